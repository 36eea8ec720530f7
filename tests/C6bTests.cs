using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    public partial class PanelVoiceLanTests
    {
        // SAPI 4 chosen in the TTS settings: the message page speaks through the DirectSS control, whose AudioStop puts
        // the speech in the voice image.
        [Fact]
        public void Text_spoken_with_SAPI_4_on_the_message_page_is_put_in_the_voice_image()
        {
            PaginaMessaggio((pagina, ram, cartella) =>
            {
                ((globaldatatype)Campo(pagina, "_DatiGlobali")).selected_voice_sapi = (int)globaldatatype.SAPI.SAPI4;
                ((TextBox)Campo(pagina, "txtTTS")).Text = "Allarme zona due";
                string messaggio = null;
                var chiudi = new System.Windows.Forms.Timer { Interval = 100 };
                chiudi.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { messaggio = f.Text; f.Close(); } };
                chiudi.Start();
                Chiama(pagina, "btnRecTTS_Click");
                chiudi.Dispose();
                Assert.Null(messaggio);
                Assert.True(Corpo(ram, out short codifica).Length > 2000);
                Assert.Equal(1, codifica);
            });
        }
    }
}
