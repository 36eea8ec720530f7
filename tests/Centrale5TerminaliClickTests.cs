using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Centrale5's Terminali page in a solution the main window shows, clicked as the user clicks
    // (the mouse messages to the control under the pointer).
    public partial class PanelDriverTests
    {
        const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // A Centrale5 PR060 solution opened in the main window on screen (as DesignerPagesTests opens one), its tab selected.
        Centrale5.frmMain SoluzioneAperta(string fw)
        {
            MessageBoxes.Durante(main.Show);
            var dg = main.DatiGlobali;
            dg.InizializzaCliente(ref main.ArrayClienti[0], 5, 0, fw);
            main.ArrayClienti[0].IndiceInStruttura = 0;
            var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw) { firmware = fw };
            new Centrale5.general(0, dg, fw).InizializzaRam(ref ram, dg, main.ArrayClienti[0]);
            ((Centrale5.general.Tag_RAM_Globale[])typeof(IxraVex.frmMain).GetField("SmartLiving_Ram", Tutti).GetValue(main))[0] = ram;
            typeof(IxraVex.frmMain).GetMethod("apriCliente", Tutti).Invoke(main, new object[] { 0 });
            var soluzioni = (Infragistics.Win.UltraWinTabControl.UltraTabControl)typeof(IxraVex.frmMain).GetField("ultraTabControl1", Tutti).GetValue(main);
            soluzioni.SelectedTab = soluzioni.Tabs[1];
            return (Centrale5.frmMain)main.Talmenex_Form[0];
        }

        // A mouse button pressed and released at a point of the control (WM_xBUTTONDOWN, WM_xBUTTONUP; no release
        // once the press closed the control's window).
        static void Mouse(Control c, int giu, System.Drawing.Point p)
        {
            foreach (int msg in new[] { giu, giu + 1 })
                if (!c.IsDisposed) Centrale5PagesTests.Mouse(c, msg, p);
        }

        // A right click on a keypad's terminal opens the terminal's menu alone (the main window's solution menu
        // opened over it, its Save where 9199 stands, and Save reopened the page under the menu), and 9199 makes the
        // terminal a zone.
        [Fact]
        public void A_keypads_terminal_right_clicked_on_the_Centrale5_terminal_page_becomes_a_zone()
        {
            var f = SoluzioneAperta("4.05");
            Messaggio(() => f.VaiAScheda("TERMINALI"));
            var terminali = (Centrale5.Living_Terminali)PaginaAperta(f);
            AggiungiDalDialogo(terminali, "btnAggiungiTastiera", d => ClicSu(d.Controls.Find("pbTAST_2", true)[0]));
            var schede = (Infragistics.Win.UltraWinTabControl.UltraTabControl)terminali.Controls.Find("UT_PRJ", true)[0];
            schede.SelectedTab = schede.Tabs["TAST"];
            Mouse(terminali.Controls.Find("pbTAST_CONN_1_1", true)[0], 0x204, new System.Drawing.Point(5, 5));
            Assert.False(((ContextMenuStrip)typeof(IxraVex.frmMain).GetField("contextMenuStrip2", Tutti).GetValue(main)).Visible);
            CampoPrivato<ContextMenuStrip>(terminali, "contextMenuStrip1").Items[0].PerformClick();
            Assert.Equal(0, terminali._ram.Terminali[Centrale5.general.TrovaIndiceCorrispondente("4.05", 0, 1, 1, 0)].tipo_term);
        }

        // Every tab of a 2.0x terminal page opens on a click; the last, NEXU, hands over to the NEXUS page
        // (VaiAScheda), which closes this page inside the click (the tab control then looked for its closed pages).
        [Fact]
        public void Every_tab_of_a_Centrale5_20x_terminal_page_opens_on_a_click()
        {
            var f = SoluzioneAperta("2.0x");
            Messaggio(() => f.VaiAScheda("TERMINALI"));
            var terminali = PaginaAperta(f);
            var vista = terminali.Controls.Find("UT_PRJ", true)[0].Controls.OfType<TabControl>().Single();
            int schede = vista.TabCount;
            for (int i = 0; i < schede; i++)
            {
                var r = vista.GetTabRect(i);
                Mouse(vista, 0x201, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                if (i < schede - 1) Assert.Equal(i, vista.SelectedIndex);
            }
            Assert.True(terminali.IsDisposed);
        }
    }
}
