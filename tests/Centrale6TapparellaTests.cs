using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6's shutter module page (Living_Tapparella), over a PX040 4.05 panel stand-in with two shutter
    // modules (PANEL_SHUTTERS), opened from the list page as the solution's window opens it.
    public partial class PanelDriverTests
    {
        // Leggi lists both modules; the page of each opens from the list showing its settings; two settings changed on
        // each stay after the page is left and reopened and come back from the panel after Scrivi, a local change and
        // Leggi; the page of both selected changes both.
        [Fact]
        public void The_shutter_page_shows_and_stores_its_module_and_the_several_selected()
        {
            Pannello("6", "PX040");
            Environment.SetEnvironmentVariable("PANEL_SHUTTERS", "1,2");
            try
            {
                using (var f = Finestra6(out var ram))
                {
                    var dg = f._DatiGlobali; var cliente = f._Cliente;
                    byte esito = 1;
                    void Leggi()
                    {
                        Messaggio(() => esito = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).LetturaGenerale(f));
                        Assert.Equal(0, esito);
                    }
                    UltraGrid Lista()
                    {
                        f.VaiAScheda("TAPPARELLE", "", "", "", "", "");
                        return (UltraGrid)Pagina6(f).Controls.Find("dgTapparelle", true)[0];
                    }
                    // The page of module riga of the list (its detail cell, or a double click on its row).
                    Centrale6.Living_Tapparella Scheda(int riga)
                    {
                        var griglia = Lista();
                        if (riga == 0) Clic(griglia, 0, "_DETTAGLIO");
                        else Clic(griglia, riga, "_DESCRIZIONE", "OnCellDoubleClick");
                        return Finestra(Assert.IsType<Centrale6.Living_Tapparella>(Pagina6(f)));
                    }
                    // The page has its window, as inside the shown main window (its Close then raises FormClosing).
                    T Finestra<T>(T pagina) where T : Form { _ = pagina.Handle; return pagina; }
                    NumericUpDown Nud(Form p, string nome) => Campo6<NumericUpDown>(p, nome);

                    Leggi();
                    Assert.Equal(new[] { "0", "1" }, Lista().Rows.Cast<UltraGridRow>().Select(r => r.Cells["_IDTAPPARELLA"].Value.ToString()));
                    ram.Descrizioni.tapparelle[1].descrizione = "Sala";
                    ram.tapparelle[1].tempo_discesa = 900;
                    var p = Scheda(1);
                    Assert.Equal("Sala", Campo6<TextBox>(p, "tbDescr").Text);
                    Assert.Equal(900, Nud(p, "nudTempoDiscesa").Value);
                    Assert.True(Campo6<RadioButton>(p, "rbTipo_Generico").Checked);
                    // Module 2: a venetian shutter with 7 rotation pulses.
                    Campo6<RadioButton>(p, "rbTipo_Tapparella").Checked = true;
                    Campo6<ComboBox>(p, "cmbTipoFunzionamento").SelectedIndex = 5;
                    Nud(p, "nudNumImpulsiVeneziana").Value = 7;
                    // Module 1: its travel times, one typed (the text a user types, not yet the field's Value).
                    p = Scheda(0);
                    Nud(p, "nudTempoSalita").Text = "1500";
                    Nud(p, "nudTempoDiscesa").Value = 1600;

                    void Verifica(ushort salita0, ushort discesa0)
                    {
                        var s = Scheda(0);
                        Assert.Equal(salita0, Nud(s, "nudTempoSalita").Value);
                        Assert.Equal(discesa0, Nud(s, "nudTempoDiscesa").Value);
                        s = Scheda(1);
                        Assert.True(Campo6<RadioButton>(s, "rbTipo_Tapparella").Checked);
                        Assert.Equal(5, Campo6<ComboBox>(s, "cmbTipoFunzionamento").SelectedIndex);
                        Assert.Equal(7, Nud(s, "nudNumImpulsiVeneziana").Value);
                    }
                    Lista();
                    Verifica(1500, 1600);
                    Lista();
                    Messaggio(() => esito = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale(f));
                    Assert.Equal(0, esito);
                    ram.tapparelle[0].tempo_salita = 1;
                    ram.tapparelle[1].tapp_options = new Centrale6.general.t_tapp_options();
                    Leggi();
                    Verifica(1500, 1600);

                    // Both selected, the list's toolbar button: only the field changed is written to both.
                    var lista = Lista();
                    foreach (var r in lista.Rows) r.Selected = true;
                    Campo6<ToolStripButton>(Pagina6(f), "toolStripButton4").PerformClick();
                    p = Finestra(Assert.IsType<Centrale6.Living_Tapparella>(Pagina6(f)));
                    Nud(p, "nudTempoAggiuntivo").Value = 250;
                    Lista();
                    Assert.All(ram.tapparelle.Take(2), t => Assert.Equal(250u, t.tempo_aggiunto_up_dw));
                    Assert.Equal(1500u, ram.tapparelle[0].tempo_salita);
                    Assert.True(ram.tapparelle[1].tapp_options.funz_veneziana);
                }
            }
            finally { Environment.SetEnvironmentVariable("PANEL_SHUTTERS", null); }
        }

        // The missing shutter modules' mask of a PX040 at 4.05, modules 1, 11 and 32 in its four bytes, reads whole.
        [Fact]
        public void The_missing_shutter_modules_mask_reads_all_four_bytes_of_the_panel()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            const System.Reflection.BindingFlags privato = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var m = (Centrale6.Map)typeof(Centrale6.Comm).GetField("mappaRam", privato).GetValue(comm);
            int indirizzo = m.disp_scomparsi + m.MAX_NUM_STRUCT_PROXI_SCOMPARSI + m.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI + m.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE
                + m.MAX_NUM_STRUCT_SIRENE_SCOMPARSI + m.MAX_NUM_STRUCT_SL_SCOMPARSI + m.MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI
                + m.MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI + m.MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE;
            var porta = typeof(Centrale6.Comm).GetField("PortaSeriale", privato).GetValue(comm);
            Assert.Equal((byte)0, typeof(Centrale6.Comm).GetMethod("write_d_d", privato)
                .Invoke(comm, new object[] { new byte[] { 0x01, 0x04, 0x00, 0x80 }, 4, indirizzo, 4, (byte)0, (byte)0, porta }));
            Assert.True(comm.LeggiTapparelleScomparse(ref ram));
            Assert.Equal(0x80000401u, ram.DevScomparsi.Tapparella);
        }
    }
}
