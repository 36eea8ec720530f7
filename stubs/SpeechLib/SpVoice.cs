// Stand-in for the SAPI 5 voice objects of SpeechLib (COM interop on Windows), over espeak-ng
// (see Espeak.cs): SpVoice lists the voices and speaks, to the sound card or, once an open
// SpFileStream is its AudioOutputStream, into that stream's WAV file.
using System.Collections;
using System.Collections.Generic;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0
    }

    public enum SpeechStreamFileMode
    {
        SSFMOpenForRead = 0,
        SSFMOpenReadWrite = 1,
        SSFMCreate = 2,
        SSFMCreateForWrite = 3
    }

    public enum SpeechAudioFormatType
    {
        SAFTDefault = -1,
        SAFT48kHz16BitMono = 38
    }

    public interface ISpeechObjectToken
    {
        string GetDescription(int locale);
    }

    public interface ISpeechObjectTokens : IEnumerable
    {
        int Count { get; }
        ISpeechObjectToken Item(int index);
    }

    internal class VoiceToken : ISpeechObjectToken
    {
        public VoiceToken(EspeakVoice voice)
        {
            Voice = voice;
        }

        public EspeakVoice Voice { get; }

        public string GetDescription(int locale)
        {
            return Voice.Name;
        }
    }

    internal class VoiceTokens : ISpeechObjectTokens
    {
        private readonly List<ISpeechObjectToken> tokens = new List<ISpeechObjectToken>();

        public VoiceTokens()
        {
            foreach (EspeakVoice voice in Espeak.Voices())
                tokens.Add(new VoiceToken(voice));
        }

        public int Count
        {
            get { return tokens.Count; }
        }

        public ISpeechObjectToken Item(int index)
        {
            return tokens[index];
        }

        public IEnumerator GetEnumerator()
        {
            return tokens.GetEnumerator();
        }
    }

    public class SpAudioFormat
    {
        public SpeechAudioFormatType Type { get; set; } = SpeechAudioFormatType.SAFTDefault;
    }

    public class SpFileStream
    {
        public SpAudioFormat Format { get; } = new SpAudioFormat();

        internal string FileName { get; private set; }

        public void Open(string fileName, SpeechStreamFileMode fileMode, bool doEvents)
        {
            FileName = fileName;
        }

        public void Close()
        {
            FileName = null;
        }

        /// <summary>The sample rate the format asks for; 0 keeps espeak-ng's own.</summary>
        internal int SampleRate
        {
            get { return Format.Type == SpeechAudioFormatType.SAFT48kHz16BitMono ? 48000 : 0; }
        }
    }

    public class SpFileStreamClass : SpFileStream
    {
    }

    public class SpVoice
    {
        public ISpeechObjectToken Voice { get; set; }
        public SpFileStream AudioOutputStream { get; set; }

        public ISpeechObjectTokens GetVoices(string requiredAttributes = "", string optionalAttributes = "")
        {
            return new VoiceTokens();
        }

        public int Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            var token = Voice as VoiceToken;
            SpFileStream stream = AudioOutputStream;
            Espeak.Speak(text, token?.Voice, stream?.FileName, stream == null ? 0 : stream.SampleRate);
            return 1;
        }
    }

    public class SpVoiceClass : SpVoice
    {
    }
}
