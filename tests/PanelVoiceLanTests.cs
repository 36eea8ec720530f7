/*
 * Drives Centrale6's voice-message page and the LAN discovery window through their private fields
 * and click handlers, reached by reflection. Each voice test builds a fresh solution and message
 * folder in PaginaMessaggio, loads a sound through the page, then reads message 7's body and
 * coding back out of the voice image with Corpo. The discovery test starts the responder process
 * with its reply fields in environment variables, runs the window's search, pumps messages until
 * the search ends, and looks for the reply among the listed rows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Centrale6;
using globaldef;
using Xunit;

namespace Tests
{
    // The voice messages and the LAN discovery against the built stand-ins of stubs/PanelDriver (beside the runner's
    // copy of the program): libMessaggi.so for Messaggi.DLL (App.config's dllmap), the discovery_responder program.
    public partial class PanelVoiceLanTests
    {
        /// <summary>
        /// Finds an instance field whether public or not; a misspelt name makes GetField return
        /// null, and the test then fails with a NullReferenceException.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Only non-public instance methods are found, and each is called as an event handler with
        /// a null sender.
        /// </summary>
        static void Chiama(object o, string nome) =>
            o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Builds a 44-byte-header PCM WAV: one channel, 8000 Hz, 8 bits, so the byte rate is 8000
        /// and each block is one byte.
        /// </summary>
        internal static byte[] Wav8k8bit(byte[] campioni)
        {
            var wav = new MemoryStream();
            var w = new BinaryWriter(wav);
            // The RIFF size counts everything after its own field: the 36 header bytes that follow
            // plus the samples.
            w.Write("RIFF".ToCharArray()); w.Write(36 + campioni.Length); w.Write("WAVEfmt ".ToCharArray()); w.Write(16);
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write("data".ToCharArray()); w.Write(campioni.Length); w.Write(campioni);
            return wav.ToArray();
        }

        // The sheet of message 7 (Living_Messaggio) as frmMain hosts it, over a new Centrale6 solution's RAM, its message
        // folder a new one written Windows-style as the program writes it; the sheet is handed to use, then closed.
        static void PaginaMessaggio(Action<Living_Messaggio, general.Tag_RAM_Globale, string> uso)
        {
            // The page's keypad pictures are looked up beside the runner, so they must be copied
            // before any Centrale6 form is made.
            PanelSkins.BesideTheRunner();
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            new general(0, dg, "");
            var cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, 6, 0, general.Release[0, 0]);
            var ram = new general.Tag_RAM_Globale(0, dg, cliente.Firmware);
            new general(0, dg, cliente.Firmware);
            general.Inizializza(ref ram, dg, ref cliente);
            string cartella = Path.Combine(Path.GetTempPath(), "voce" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            // The trailing backslash is kept as the program writes it, so the page's file names
            // are built on a Windows-style path.
            dg.path_msg = cartella + "\\";
            dg.selected_voice_sapi = (int)globaldatatype.SAPI.SAPI5;
            var host = new Form();
            try
            {
                host.Show();
                // With TopLevel off the page is a child control, so it is shown inside the host
                // form, which must be shown first.
                var pagina = new Living_Messaggio(ref ram, ref dg, 0, 7, 7, 1, ref cliente, null, "") { TopLevel = false };
                host.Controls.Add(pagina);
                pagina.Show();
                uso(pagina, ram, cartella);
            }
            finally
            {
                // The folder is deleted even when an assertion fails; disposing the host also
                // disposes the page it holds.
                host.Dispose();
                Directory.Delete(cartella, true);
            }
        }

        // Message 7's table entry (at 60): the start and end of its body, and its coding.
        static byte[] Corpo(general.Tag_RAM_Globale ram, out short codifica)
        {
            byte[] immagine = ram.MessaggiVocali.buffmsg;
            int da = BitConverter.ToInt32(immagine, 60), a = BitConverter.ToInt32(immagine, 64);
            codifica = BitConverter.ToInt16(immagine, 68);
            // The body runs from da up to but not including a, so a - da is its length in bytes.
            return immagine.Skip(da).Take(a - da).ToArray();
        }

        [Fact]
        public void A_WAV_file_loaded_on_the_message_page_is_put_in_the_voice_image()
        {
            // 4000 samples at 8000 a second make half a second; 128 ± 100 keeps every value
            // between 28 and 228.
            byte[] campioni = Enumerable.Range(0, 4000).Select(i => (byte)(128 + 100 * Math.Sin(i / 5.0))).ToArray();
            PaginaMessaggio((pagina, ram, cartella) =>
            {
                File.WriteAllBytes(Path.Combine(cartella, "voce.wav"), Wav8k8bit(campioni));
                ((CheckBox)Campo(pagina, "chkQualita")).Checked = true;
                ((OpenFileDialog)Campo(pagina, "openFileDialog1")).FileName = Path.Combine(cartella, "voce.wav");
                // The file dialog the page opens is closed as it appears; the name chosen stays in it.
                var chiudi = new System.Windows.Forms.Timer { Interval = 100 };
                // A WinForms timer still ticks inside a modal loop, so it can close the dialog
                // while btnLoad_Click is waiting on it.
                chiudi.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                chiudi.Start();
                Chiama(pagina, "btnLoad_Click");
                // Stopped once the click returns, so it does not close forms the assertions below
                // rely on.
                chiudi.Stop();
                // The expected text is formatted with the same format and culture as the label, so
                // the decimal separator matches.
                Assert.Equal(0.5.ToString("##0.00") + " sec.", ((Label)Campo(pagina, "lblDurataMsgReale")).Text);
                // Coding 2 (8-bit, the quality box checked): the WAV's own samples.
                Assert.Equal(campioni, Corpo(ram, out short codifica));
                Assert.Equal(2, codifica);
                Assert.Equal(2, ram.MessaggiVocali.messaggi[6].TipoCodifica);
            });
        }

        [Fact]
        public void Text_spoken_on_the_message_page_is_put_in_the_voice_image()
        {
            PaginaMessaggio((pagina, ram, cartella) =>
            {
                ((TextBox)Campo(pagina, "txtTTS")).Text = "Allarme zona uno";
                Chiama(pagina, "btnRecTTS_Click");
                // The speech engine's tts.wav (48 kHz, 16-bit mono) at 8 kHz in coding 1 (the quality box unchecked):
                // two samples a byte.
                byte[] wav = File.ReadAllBytes(Path.Combine(cartella, "tts.wav"));
                // The search starts after the 12-byte RIFF header and stops four bytes from the
                // end, so i + 3 stays in the array.
                int dati = Enumerable.Range(12, wav.Length - 16).First(i => wav[i] == 'd' && wav[i + 1] == 'a' && wav[i + 2] == 't' && wav[i + 3] == 'a');
                // The chunk size in bytes over 2 gives the 16-bit samples, scaled to 8 kHz and
                // rounded up: 96000 bytes give 48000 samples, and those give 8000.
                long campioni = (BitConverter.ToInt32(wav, dati + 4) / 2 * 8000L + 47999) / 48000;
                byte[] corpo = Corpo(ram, out short codifica);
                Assert.True(campioni > 4000);
                // Two samples a byte, rounded up: 8001 samples need 4001 bytes.
                Assert.Equal((campioni + 1) / 2, corpo.Length);
                Assert.Equal(1, codifica);
                // Whole tenths of a second at 4000 bytes a second, by integer division: 5000 bytes
                // give 50000 / 4000 = 12, shown as 1.20.
                Assert.Equal((corpo.Length * 10 / 4000 / 10.0).ToString("##0.00") + " sec.", ((Label)Campo(pagina, "lblDurataMsgReale")).Text);
            });
        }

        [Fact]
        public void Discovery_lists_the_board_that_answers_the_hello()
        {
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            // The card's caption, which the window puts before the reply's fields, as the language file gives it.
            dg.StringheGlobali.stringhelinguaInd.Add(9880);
            dg.StringheGlobali.stringhelingua.Add(new myLib.StringheFunct.stringastruct { stringa = "LAN", argomento = "14" });
            var avvio = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(typeof(general).Assembly.Location), "discovery_responder"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            avvio.EnvironmentVariables["PANEL_FAMILY"] = "6";
            avvio.EnvironmentVariables["PANEL_MODEL"] = "PX040";
            avvio.EnvironmentVariables["PANEL_FIRMWARE"] = "4.05";
            avvio.EnvironmentVariables["PANEL_DESCR"] = "Villa";
            avvio.EnvironmentVariables["PANEL_LAN_FW"] = "1.02";
            avvio.EnvironmentVariables["PANEL_PORT"] = "127.0.0.1:3001";
            using (var scheda = Process.Start(avvio))
            using (var f = new IxraVex.frmDiscoverySmartLan("1", dg))
            {
                try
                {
                    // Waits for the responder's first line of output before the search starts.
                    scheda.StandardOutput.ReadLine();
                    f.Show();
                    Chiama(f, "btnSearch_Click");
                    // The loop ends when the window has cleared its progress field or after 20
                    // seconds, whichever comes first; DoEvents keeps the window's work running.
                    for (var fine = DateTime.Now.AddSeconds(20); Campo(f, "bwProgressBar") != null && DateTime.Now < fine; Thread.Sleep(20))
                        Application.DoEvents();
                    var righe = ((Infragistics.Win.UltraWinDataSource.UltraDataSource)Campo(f, "dsIndirizzi")).Rows;
                    // The port column holds only the number, 3001, taken from PANEL_PORT.
                    Assert.Contains("3001|Villa|PX040|4.05|1.02", righe.Select(r => string.Join("|",
                        new[] { "_PORT", "_PANEL_DESCRIPTION", "_PANEL_MODEL", "_PANEL_FW", "_LAN_FW" }.Select(c => r[c]))));
                }
                finally
                {
                    // Killed even on failure, so the responder does not outlive the test.
                    scheda.Kill();
                }
            }
        }
    }
}
