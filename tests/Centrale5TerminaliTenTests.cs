using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Centrale5's Terminali page draws the panel's ten terminals (it drew 1 to 5 and stopped at the sixth).
    public partial class PanelDriverTests
    {
        // The page loads with the tenth terminal's connector drawn; a right click on it opens the terminal's menu, whose
        // 9199 makes terminal 10 a zone, drawn on the page.
        [Fact]
        public void The_tenth_panel_terminal_on_the_Centrale5_terminal_page_becomes_a_zone()
        {
            var f = SoluzioneAperta("4.05");
            Messaggio(() => f.VaiAScheda("TERMINALI"));
            var terminali = (Centrale5.Living_Terminali)PaginaAperta(f);
            var connettore = terminali.Controls.Find("pbCEN_CONN_10", true)[0];
            Assert.Equal("3-0-9-0", connettore.Tag);
            Mouse(connettore, 0x204, new System.Drawing.Point(5, 5));
            CampoPrivato<ContextMenuStrip>(terminali, "contextMenuStrip1").Items[0].PerformClick();
            Assert.Equal(0, terminali._ram.Terminali[Centrale5.general.TrovaIndiceCorrispondente("4.05", 0, 3, 0, 9)].tipo_term);
            Assert.True(terminali.Controls.Find("pbCEN_TERM_10", true)[0].Visible);
        }
    }
}
