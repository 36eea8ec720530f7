// Stand-in for the SAPI 4 DirectSS speech control (ACTIVEVOICEPROJECTLib, a COM ActiveX control),
// over espeak-ng (see Espeak.cs): engines are numbered from 1, Speak speaks with the selected one,
// into FileName as WAV when it is set. Speaking is synchronous, so Speaking is 0 after it, and
// AudioStop (the time it stopped, as high and low 32 bits of a file time) is raised before Speak returns.
using System.Collections.Generic;
using SpeechLib;

namespace ACTIVEVOICEPROJECTLib
{
    public class DirectSS
    {
        private List<EspeakVoice> engines;
        private int selected = 1;

        public string FileName { get; set; }

        public int Speaking { get; private set; }

        public event System.Action<int, int> AudioStop;

        public int CountEngines
        {
            get { return Engines.Count; }
        }

        public string ModeName(int index)
        {
            return Engines[index - 1].Name;
        }

        public void Select(int index)
        {
            if (index < 1 || index > Engines.Count)
                throw new System.ArgumentOutOfRangeException(nameof(index));
            selected = index;
        }

        public void Speak(string text)
        {
            Speaking = 1;
            try
            {
                Espeak.Speak(text, Engines.Count > 0 ? Engines[selected - 1] : null, string.IsNullOrEmpty(FileName) ? null : FileName, 0);
            }
            finally
            {
                Speaking = 0;
            }
            long fine = System.DateTime.Now.ToFileTime();
            AudioStop?.Invoke((int)(fine >> 32), (int)fine);
        }

        private List<EspeakVoice> Engines
        {
            get { return engines ?? (engines = Espeak.Voices()); }
        }
    }
}
