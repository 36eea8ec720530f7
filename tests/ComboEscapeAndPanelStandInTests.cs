using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The combo editor's Escape, the panel stand-in's master-code check and its wireless receivers.
    public partial class OnvifTests
    {
        // The profile list opened and closed with Escape (the key as the X server hands it to the focused combo: down,
        // character, up) keeps the profile chosen, whose presets the presets button then reads.
        [Fact]
        public void The_presets_are_read_after_the_profile_list_is_closed_with_Escape()
        {
            using (var camera = new Telecamera())
            using (var host = new Form())
            {
                var uc = Pagina(host, camera.Porta, "segreta");
                Assert.Empty(MessageBoxes.Durante(() => Clic(uc, "btnLeggiProfili")));
                var combo = ((Control)Campo(uc, "cmbProfili")).Controls.OfType<ComboBox>().Single();
                combo.Focus();
                combo.DroppedDown = true;
                foreach (int messaggio in new[] { 0x100, 0x102, 0x101 })
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(combo, new object[] { Message.Create(combo.Handle, messaggio, (IntPtr)Keys.Escape, IntPtr.Zero) });
                Assert.False(combo.DroppedDown);
                Assert.Empty(MessageBoxes.Durante(() => Clic(uc, "btnLeggiPreset")));
                Assert.Equal(new[] { "Porta", "Cancello" }, ((ListBox)Campo(uc, "lbPreset")).Items.Cast<string>());
            }
        }
    }

    public partial class PanelDriverTests
    {
        // Pin/Key's write and read pass the master-code check with the PIN of the panel's master code (user type 2, active
        // on all areas: code 3, 9999); a PIN no code has gets the page's message and reads nothing.
        [Fact]
        public void Pin_Key_writes_and_reads_the_PINs_with_the_master_code_and_refuses_an_unknown_code()
        {
            Pannello("6", "PX040");
            Environment.SetEnvironmentVariable("PANEL_MASTER", "3:9999");
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali; var cliente = f._Cliente;
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                using (var pagina = Mostra(new Centrale6.frmPinKey(ref ram, ref dg, ref cliente, ref pb, f)))
                {
                    var pin = Campo6<UltraGrid>(pagina, "ugpin").Rows;
                    for (int i = 0; i < pin.Count; i++) pin[i].Cells["_codInv"].Value = i == 2 ? "9999" : i == 0 ? "1234" : i == 1 ? "567890" : "1" + i;
                    var master = Campo6<TextBox>(pagina, "txtMasterCode");
                    master.Text = "9999";
                    Assert.Null(Messaggio(() => Campo6<Button>(pagina, "bt_scrivi_pin").PerformClick()));
                    ram.Codici[0].pin = ram.Codici[1].pin = "";
                    Assert.Null(Messaggio(() => Campo6<Button>(pagina, "bt_leggi_pin").PerformClick()));
                    Assert.Equal(new[] { "1234", "567890" }, new[] { ram.Codici[0].pin, ram.Codici[1].pin });

                    ram.Codici[0].pin = "";
                    master.Text = "1111";
                    Assert.Equal(myLib.StringheFunct.CercaStringa(30061, dg.StringheGlobali, 105, true),
                        Messaggio(() => Campo6<Button>(pagina, "bt_leggi_pin").PerformClick()));
                    Assert.Equal("", ram.Codici[0].pin);
                }
            }
        }

        // A panel made with receivers 1 and 3 (PANEL_RECEIVERS): the Wireless page's Leggi lists both.
        [Fact]
        public void The_wireless_page_lists_the_panels_receivers_after_Leggi()
        {
            Pannello("6", "PX040");
            Environment.SetEnvironmentVariable("PANEL_RECEIVERS", "1,3");
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali; var cliente = f._Cliente;
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                using (var pagina = Mostra(new Centrale6.frmRicevitoreWireless(ref ram, ref dg, ref cliente, ref pb, f, main)))
                {
                    Assert.Null(Messaggio(() => Campo6<ToolStripButton>(pagina, "toolStripButton1").PerformClick()));
                    Assert.Equal(new[] { "0", "2" }, Campo6<TabControl>(pagina, "tabRicevitori").TabPages.Cast<TabPage>().Select(t => t.Name));
                }
            }
        }
    }
}
