using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The grid stand-in's cell editor takes the column's MaxLength; the cloud stand-in's panels are blank as the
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
        // After a Leggi over the cloud of a blank PX040 and PR060 the Terminali page shows every terminal free, the Zone
        // page lists none and the left menu no temperature probe; two terminals made zones are written with Scrivi and come
        // back with Leggi.
        [Fact]
        public void A_cloud_panels_terminals_read_free_and_two_made_zones_come_back_after_Scrivi_and_Leggi()
        {
            Vuota("PX040:4.07:9999", "40/40", main =>
            {
                var form = (Centrale6.frmMain)main.Talmenex_Form[0];
                var ram = Ram(main);
                var comm = new Centrale6.Comm(ram, main.DatiGlobali, ref main.ArrayClienti[0], 0, true, main);
                Assert.True(comm.LeggiRevisioneFirmware(main.ArrayClienti[0].Firmware, ref main.ArrayClienti[0], ram.Centrale.CodiceInstallatore, ref form._ActiveTab));
                return (() => comm.LeggiTerminali(ref ram, ref form.toolStripProgressBar1), () => comm.ScriviTerminali(ref ram, ref form.toolStripProgressBar1),
                    (i, tipo) => ram.Terminali[i].tipo_term = tipo, nome => { form.VaiAScheda(nome, "", "", "", "", ""); return form.mainPanel.Controls[0]; },
                    () => { Centrale6.general.AggiornaLabelDispositivi(ram, form, main.DatiGlobali, main.ArrayClienti[0]); return form.lstMenuSx.Items[form.chiavi[24]].Text; });
            });
            Vuota("PR060:4.05:9999", "60/60", main =>
            {
                var form = (Centrale5.frmMain)main.Talmenex_Form[0];
                var ram = ((Centrale5.general.Tag_RAM_Globale[])Campo(main, "SmartLiving_Ram"))[0];
                var comm = new Centrale5.Comm(ram, main.DatiGlobali, ref main.ArrayClienti[0], 0, true, main);
                Assert.True(comm.LeggiRevisioneFirmware(main.ArrayClienti[0].Firmware, ref main.ArrayClienti[0], ram.Centrale.CodiceInstallatore, false, ref form._ActiveTab));
                return (() => comm.LeggiTerminali(ref ram, ref form.toolStripProgressBar1), () => comm.ScriviTerminali(ref ram, ref form.toolStripProgressBar1),
                    (i, tipo) => ram.Terminali[i].tipo_term = tipo, nome => { form.VaiAScheda(nome); return form.mainPanel.Controls[0]; },
                    () => { Centrale5.general.AggiornaLabelDispositivi(ram, form, main.DatiGlobali, main.ArrayClienti[0]); return form.lstMenuSx.Items[form.chiavi[24]].Text; });
            });
        }

        // The stand-in with the one panel, opened in the shown main window as the guided connection opens it; apri checks
        // the connection and gives the family's terminal Leggi and Scrivi, a terminal's type, the pages by name and the
        // left menu's temperature probe entry.
        static void Vuota(string pannello, string libere, Func<IxraVex.frmMain, (Func<bool>, Func<bool>, Action<int, byte>, Func<string, Control>, Func<string>)> apri)
        {
            using (new Cloud("--panel", pannello))
            using (var msg = new Messaggi())
            using (var main = new IxraVex.frmMain())
            {
                main.Show();
                Chiama(Collega(main), "btn_tab1_Succ_Click", null, EventArgs.Empty);
                var (leggi, scrivi, tipo, pagina, sonde) = apri(main);
                Func<int> zone = () => ((UltraGrid)pagina("ZONE").Controls.Find("dgZone", true)[0]).Rows.Count;

                Assert.True(leggi());
                Assert.Equal(libere, pagina("TERMINALI").Controls.Find("lblZoneUsateNum", true)[0].Text);
                Assert.Equal(0, zone());
                Assert.EndsWith("(0)", sonde());

                tipo(0, 0);
                tipo(1, 0);
                Assert.True(scrivi());
                tipo(0, 4);
                tipo(1, 4);
                Assert.True(leggi());
                Assert.Equal(2, zone());
                Assert.Empty(msg.Testi);
            }
        }
    }
}
