using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Issue 41: the grid stand-in's cell editor takes the column's MaxLength; the cloud stand-in's panels are blank as the
    // panel stand-in makes them.
    public partial class PanelDriverTests
    {
        // Telefono's customer code takes six characters (hex digits, its key filter) and the Zone page's names sixteen, on
        // two rows each: the key past the limit is not taken.
        [Fact]
        public void A_grid_text_cell_takes_its_columns_MaxLength_and_no_more()
        {
            using (var f = Finestra6(out var ram))
            {
                using (var pagina = Mostra(new Centrale6.Living_Telefoni(ref ram, f._DatiGlobali, 9, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgTelefoni", true)[0];
                    for (int riga = 0; riga < 2; riga++)
                        Assert.Equal("ABCDEF", Digita(ClicCella(griglia, riga, "_CODICE_CLIENTE"), "ABCDEF7"));
                }
                for (int i = 0; i < 2; i++) ram.Terminali[i].tipo_term = 0;
                using (var pagina = Mostra(new Centrale6.Living_Zone(ref ram, f._DatiGlobali, 12, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgZone", true)[0];
                    for (int riga = 0; riga < 2; riga++)
                    {
                        var cella = ClicCella(griglia, riga, "_DESCRIZIONE");
                        cella.Text = "";
                        Assert.Equal("Ingresso princip", Digita(cella, "Ingresso principale"));
                    }
                }
            }
        }
    }

    public partial class CloudTests
    {
        // After a Leggi over the cloud of a blank PX040 the Terminali page shows its 40 terminals free and the Zone page
        // lists none; two terminals made zones are written with Scrivi and come back with Leggi.
        [Fact]
        public void A_cloud_panels_terminals_read_free_and_two_made_zones_come_back_after_Scrivi_and_Leggi()
        {
            using (new Cloud("--panel", "PX040:4.07:9999"))
            using (var msg = new Messaggi())
            using (var main = new IxraVex.frmMain())
            {
                main.Show();
                Chiama(Collega(main), "btn_tab1_Succ_Click", null, EventArgs.Empty);
                var form = (Centrale6.frmMain)main.Talmenex_Form[0];
                var ram = Ram(main);
                var comm = new Centrale6.Comm(ram, main.DatiGlobali, ref main.ArrayClienti[0], 0, true, main);
                Assert.True(comm.LeggiRevisioneFirmware(main.ArrayClienti[0].Firmware, ref main.ArrayClienti[0], ram.Centrale.CodiceInstallatore, ref form._ActiveTab));
                Func<string, Control> pagina = nome =>
                {
                    form.VaiAScheda(nome, "", "", "", "", "");
                    return form.mainPanel.Controls[0];
                };
                Func<int> zone = () => ((UltraGrid)pagina("ZONE").Controls.Find("dgZone", true)[0]).Rows.Count;

                Assert.True(comm.LeggiTerminali(ref ram, ref form.toolStripProgressBar1));
                Assert.Equal("40/40", ((Centrale6.Living_Terminali)pagina("TERMINALI")).lblZoneUsateNum.Text);
                Assert.Equal(0, zone());

                ram.Terminali[0].tipo_term = ram.Terminali[1].tipo_term = 0;
                Assert.True(comm.ScriviTerminali(ref ram, ref form.toolStripProgressBar1));
                ram.Terminali[0].tipo_term = ram.Terminali[1].tipo_term = 4;
                Assert.True(comm.LeggiTerminali(ref ram, ref form.toolStripProgressBar1));
                Assert.Equal(2, zone());
                Assert.Empty(msg.Testi);
            }
        }
    }
}
