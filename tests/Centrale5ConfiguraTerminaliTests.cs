using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale5's page of one terminal (ZONA, USCITA) and of several zones (ZONA_M) show and store
    // their terminals, in the solution's window on screen, over a PR060 at 4.05 on the panel stand-in.
    public partial class PanelDriverTests
    {
        // The solution's window on screen, its panel on the stand-in read first (leggi: a Scrivi follows), its first
        // terminals made zones (a blank panel's are unused, 4).
        Centrale5.frmMain Finestra5(bool leggi, out Centrale5.general.Tag_RAM_Globale ram, out globaldef.globaldatatype dg, out globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            Pannello("5", "PR060");
            dg = Dati(5, 0, "4.05", "COM3", out cliente);
            ram = Ram5(dg, ref cliente);
            var tab = Schede();
            var f = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main);
            f.Show();
            if (leggi) Assert.Equal(0, Trasferisci(f, ram, dg, cliente, false));
            for (int i = 0; i < 4; i++) ram.Terminali[i].tipo_term = 0;
            return f;
        }

        // Scrivi (scrivi) or Leggi of the whole panel, as the window's buttons give them.
        byte Trasferisci(Centrale5.frmMain f, Centrale5.general.Tag_RAM_Globale ram, globaldef.globaldatatype dg, globaldef.globaldatatype.DatiAnagrafici cliente, bool scrivi)
        {
            byte esito = 1;
            Messaggio(() => esito = scrivi ? new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale(f)
                                           : new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).LetturaGenerale(f));
            return esito;
        }

        static Control Pagina5(Centrale5.frmMain f) => PaginaAperta(f);
        static T Su<T>(Control pagina, string nome) where T : Control => (T)pagina.Controls.Find(nome, true)[0];
        static int Cella(Centrale5.frmMain f, string griglia, int riga, string colonna) =>
            Convert.ToInt32(Su<UltraGrid>(Pagina5(f), griglia).Rows[riga].Cells[colonna].Value);

        // A double click on zone 1 opens its page showing its settings; its balancing and pulses, and zone 2's sensor
        // time, changed there, show in the Zone page's cells once the page is left, and come back from the panel
        // after Scrivi, a local change and Leggi.
        [Fact]
        public void A_Centrale5_zone_page_shows_its_zone_and_stores_what_is_changed_there()
        {
            using (var f = Finestra5(true, out var ram, out var dg, out var cliente))
            {
                ram.Terminali[0].bilanciamento = 2; ram.Zone[0].impulsi = 2; ram.Zone[0].tipo_zona = 3;
                ram.Zone[1].sensibilita = 10; ram.Zone[1].impulsi = 1;
                f.VaiAScheda("ZONE");
                Clic(Su<UltraGrid>(Pagina5(f), "dgZone"), 0, "_DESCRIZIONE", "OnCellDoubleClick");
                var pagina = Assert.IsType<Centrale5.Living_ConfiguraTerminali>(Pagina5(f));
                Assert.Equal("12-0", pagina.Tag);
                Assert.Equal(2, Convert.ToInt32(Su<UltraComboEditor>(pagina, "cmbBilanciamentoZona").Value));
                Assert.Equal(3, Convert.ToInt32(Su<UltraComboEditor>(pagina, "cmbTipoZona").Value));
                Assert.Equal(2m, Su<NumericUpDown>(pagina, "nudImpulsiZona").Value);
                Su<UltraComboEditor>(pagina, "cmbBilanciamentoZona").Value = 4;
                Su<NumericUpDown>(pagina, "nudImpulsiZona").Value = 3;

                f.VaiAScheda("ZONE");
                Clic(Su<UltraGrid>(Pagina5(f), "dgZone"), 1, "_DESCRIZIONE", "OnCellDoubleClick");
                pagina = Assert.IsType<Centrale5.Living_ConfiguraTerminali>(Pagina5(f));
                Assert.Equal(10m, Su<NumericUpDown>(pagina, "nudTempoZona").Value);
                Su<NumericUpDown>(pagina, "nudTempoZona").Value = 45;

                f.VaiAScheda("ZONE");
                Assert.Equal(new[] { 4, 3, 3, 45 }, new[] { Cella(f, "dgZone", 0, "_BILANCIAMENTO"), Cella(f, "dgZone", 0, "_IMPULSI"),
                    Cella(f, "dgZone", 0, "_TIPO"), Cella(f, "dgZone", 1, "_TEMPO") });

                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, true));
                ram.Terminali[0].bilanciamento = 0; ram.Zone[0].impulsi = 1; ram.Zone[1].sensibilita = 7;
                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, false));
                Assert.Equal(new byte[] { 4, 3, 45 }, new[] { ram.Terminali[0].bilanciamento, ram.Zone[0].impulsi, ram.Zone[1].sensibilita });
            }
        }

        // A terminal made an output opens its page from the Uscite page's detail cell with its monostable time; the
        // time changed there shows in the Uscite page and comes back from the panel after Scrivi, a change and Leggi.
        [Fact]
        public void A_Centrale5_terminal_output_opens_from_Uscite_with_its_monostable_time_and_stores_it()
        {
            using (var f = Finestra5(true, out var ram, out var dg, out var cliente))
            {
                ram.Terminali[3].tipo_term = 1;
                ram.Terminali[3].tempo_mono_300 = 12;
                f.VaiAScheda("USCITE");
                var righe = Su<UltraGrid>(Pagina5(f), "dgUscite").Rows;
                int riga = righe.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["_ID"].Value) == 3).Index;
                Clic(Su<UltraGrid>(Pagina5(f), "dgUscite"), riga, "_DETTAGLIO");
                var pagina = Assert.IsType<Centrale5.Living_ConfiguraTerminali>(Pagina5(f));
                Assert.Equal("13-3", pagina.Tag);
                Assert.Equal(12m, Su<NumericUpDown>(pagina, "nudMonostabileOut_300").Value);
                Su<NumericUpDown>(pagina, "nudMonostabileOut_300").Value = 40;

                f.VaiAScheda("USCITE");
                Assert.Equal(40, Cella(f, "dgUscite", riga, "_TEMPO_MONO"));
                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, true));
                ram.Terminali[3].tempo_mono_300 = 1;
                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, false));
                Assert.Equal(40u, ram.Terminali[3].tempo_mono_300);
            }
        }

        // Zones 1 and 3 (push buttons, zone 1's time in the unit of bit 7) selected together: a time typed on the
        // page reaches both and each keeps its own time unit.
        [Fact]
        public void Two_Centrale5_zones_given_a_time_together_keep_their_time_units()
        {
            using (var f = Finestra5(false, out var ram, out var dg, out var cliente))
            {
                ram.Zone[1].sensibilita = 0x85; ram.Zone[3].sensibilita = 10;
                f.VaiAScheda("ZONE");
                var vista = Su<UltraGrid>(Pagina5(f), "dgZone").Controls.OfType<DataGridView>().Single();
                vista.Rows[1].Selected = true;
                vista.Rows[3].Selected = true;
                Su<ToolStrip>(Pagina5(f), "toolStrip1").Items["toolStripButton4"].PerformClick();

                var pagina = Assert.IsType<Centrale5.Living_ConfiguraTerminali_Multi>(Pagina5(f));
                Su<NumericUpDown>(pagina, "nudImpulsiZona").Value = 2;
                Su<NumericUpDown>(pagina, "nudTempoZona").Value = 20;
                f.VaiAScheda("ZONE");

                Assert.Equal(new byte[] { 0x80 + 20, 20 }, new[] { ram.Zone[1].sensibilita, ram.Zone[3].sensibilita });
            }
        }

        // Zones 1 and 3, with settings of their own, selected together on the Zone page (its several-zones button):
        // the balancing and cycles changed on the page reach both when it is left; the rest of each stays its own.
        [Fact]
        public void Two_Centrale5_zones_changed_together_take_the_change_and_keep_their_other_settings()
        {
            using (var f = Finestra5(false, out var ram, out var dg, out var cliente))
            {
                ram.Terminali[1].bilanciamento = 1; ram.Zone[1].impulsi = 2; ram.Zone[1].sensibilita = 0x85; ram.Zone[1].tipo_zona = 3; ram.Zone[1].cicli = 2;
                ram.Terminali[3].bilanciamento = 2; ram.Zone[3].impulsi = 3; ram.Zone[3].sensibilita = 10; ram.Zone[3].tipo_zona = 6; ram.Zone[3].cicli = 5;
                ram.Terminali[3].soglie[2] = 80;
                f.VaiAScheda("ZONE");
                var vista = Su<UltraGrid>(Pagina5(f), "dgZone").Controls.OfType<DataGridView>().Single();
                vista.Rows[1].Selected = true;
                vista.Rows[3].Selected = true;
                Su<ToolStrip>(Pagina5(f), "toolStrip1").Items["toolStripButton4"].PerformClick();

                var pagina = Assert.IsType<Centrale5.Living_ConfiguraTerminali_Multi>(Pagina5(f));
                Su<UltraComboEditor>(pagina, "cmbBilanciamentoZona").Value = 4;
                Su<NumericUpDown>(pagina, "nudCicliZona").Value = 7;
                f.VaiAScheda("ZONE");

                Assert.Equal(new byte[] { 4, 7, 2, 0x85, 3 }, new[] { ram.Terminali[1].bilanciamento, ram.Zone[1].cicli, ram.Zone[1].impulsi, ram.Zone[1].sensibilita, ram.Zone[1].tipo_zona });
                Assert.Equal(new byte[] { 4, 7, 3, 10, 6, 80 }, new[] { ram.Terminali[3].bilanciamento, ram.Zone[3].cicli, ram.Zone[3].impulsi, ram.Zone[3].sensibilita, ram.Zone[3].tipo_zona, ram.Terminali[3].soglie[2] });
                Assert.Equal(new[] { 4, 7 }, new[] { Cella(f, "dgZone", 3, "_BILANCIAMENTO"), Cella(f, "dgZone", 3, "_CICLI_ALL") });
            }
        }
    }
}
