using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6: the page of one terminal (Living_ConfiguraTerminali) as the solution's
    // window opens it from the Zone and Uscite pages, over a PX040 4.05 panel stand-in.
    public partial class PanelDriverTests
    {
        // The solution's window shown (its pages load as they are shown), with its page of that name open.
        Centrale6.frmMain Finestra6Mostrata(out Centrale6.general.Tag_RAM_Globale ram, Action<Centrale6.general.Tag_RAM_Globale> prepara, string scheda)
        {
            var f = Finestra6(out ram);
            prepara(ram);
            MessageBoxes.Durante(() => main.Show());
            f.Show();
            f.VaiAScheda(scheda, "", "", "", "", "");
            Application.DoEvents();
            return f;
        }

        static T Campo43<T>(Control pagina, string nome) where T : Control => (T)pagina.Controls.Find(nome, true)[0];

        // Leaves the terminal's page by its back button (to the page it was opened from) and gives that page's grid.
        static UltraGrid Indietro(Centrale6.frmMain f, string griglia)
        {
            var pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f));
            pagina.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            Application.DoEvents();
            return Campo43<UltraGrid>((Control)Pagina6(f), griglia);
        }

        static void Pulsante(Control pagina, string nome) =>
            pagina.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(b => b.Name == nome).PerformClick();

        [Fact]
        public void A_zones_page_shows_its_settings_and_the_changes_reach_the_Zone_page_and_the_panel()
        {
            Pannello("6", "PX040");
            using (var f = Finestra6Mostrata(out var ram, r =>
            {
                for (int i = 0; i < 2; i++) r.Terminali[i].tipo_term = 0;
                r.Terminali[0].bilanciamento = 2;
                r.Zone[0].impulsi = 3;
                r.Zone[1].sensibilita = 20;
            }, "ZONE"))
            {
                // Zone 2 first: the page's row made active before the page is laid out (the grid stand-in under Mono).
                var griglia = Campo43<UltraGrid>((Control)Pagina6(f), "dgZone");
                Clic(griglia, 1, "_DESCRIZIONE", "OnCellDoubleClick");
                var pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f));
                Assert.Equal(20, Campo43<NumericUpDown>(pagina, "nudTempoZona").Value);
                Campo43<NumericUpDown>(pagina, "nudTempoZona").Value = 45;
                griglia = Indietro(f, "dgZone");

                Clic(griglia, 0, "_DESCRIZIONE", "OnCellDoubleClick");
                pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f));
                Assert.Equal(2, Convert.ToInt32(Campo43<UltraComboEditor>(pagina, "cmbBilanciamentoZona").Value));
                Assert.Equal(3, Campo43<NumericUpDown>(pagina, "nudImpulsiZona").Value);
                Campo43<UltraComboEditor>(pagina, "cmbBilanciamentoZona").Value = 4;
                Campo43<NumericUpDown>(pagina, "nudImpulsiZona").Value = 2;
                griglia = Indietro(f, "dgZone");
                Action celle = () =>
                {
                    Assert.Equal("4", Convert.ToString(griglia.Rows[0].Cells["_BILANCIAMENTO"].Value));
                    Assert.Equal("2", Convert.ToString(griglia.Rows[0].Cells["_IMPULSI"].Value));
                    Assert.Equal("45", Convert.ToString(griglia.Rows[1].Cells["_TEMPO"].Value));
                };
                celle();

                // Scrivi, a change in the solution, Leggi: the panel gives the page's values back.
                var zone = (Control)Pagina6(f);
                Assert.Empty(MessageBoxes.Durante(() => Pulsante(zone, "toolStripButton2")));
                ram.Terminali[0].bilanciamento = 0; ram.Zone[0].impulsi = 0; ram.Zone[1].sensibilita = 0;
                Assert.Empty(MessageBoxes.Durante(() => Pulsante(zone, "toolStripButton1")));
                celle();
                Assert.Equal(4, ram.Terminali[0].bilanciamento);
            }
        }

        [Fact]
        public void A_terminal_made_an_output_opens_from_Uscite_with_its_monostable_time_and_stores_it()
        {
            Pannello("6", "PX040");
            using (var f = Finestra6Mostrata(out var ram, r => { r.Terminali[3].tipo_term = 1; r.Terminali[3].tempo_mono_300 = 1500; }, "USCITE"))
            {
                var griglia = Campo43<UltraGrid>((Control)Pagina6(f), "dgUscite");
                int riga = griglia.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["_ID"].Value) == 3).Index;
                Clic(griglia, riga, "_DETTAGLIO");
                var pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f));
                Assert.Equal(1500, Campo43<NumericUpDown>(pagina, "nudMonostabileOut_300").Value);
                Campo43<NumericUpDown>(pagina, "nudMonostabileOut_300").Value = 2500;
                griglia = Indietro(f, "dgUscite");
                Assert.Equal("2500", Convert.ToString(griglia.Rows[riga].Cells["_TEMPO_MONO"].Value));

                var uscite = (Control)Pagina6(f);
                griglia.ActiveRow = griglia.Rows[riga];
                Assert.Empty(MessageBoxes.Durante(() => Pulsante(uscite, "toolStripButton2")));
                ram.Terminali[3].tempo_mono_300 = 0;
                Assert.Empty(MessageBoxes.Durante(() => Pulsante(uscite, "toolStripButton1")));
                Assert.Equal(2500u, ram.Terminali[3].tempo_mono_300);
            }
        }

        // A terminal of the first expander, enrolled as a wireless one (its bit in exp_wireless.abilitati): its page
        // has the radio group, whose button enrols the sensor type chosen on the panel (with receiver 1).
        [Fact]
        public void The_page_of_a_wireless_expanders_terminal_enrols_a_sensor_on_the_panel()
        {
            Pannello("6", "PX040");
            Environment.SetEnvironmentVariable("PANEL_RECEIVERS", "1");
            const int terminale = Centrale6.general.SIZE_DATAMESS;
            using (var f = Finestra6Mostrata(out var ram, r =>
            {
                r.Terminali[terminale].tipo_term = 0;
                myLib.general.SetBit_Array(ref r.exp_wireless.abilitati, 0, true);
            }, "ZONE"))
            {
                f.VaiAScheda("ZONA", terminale.ToString(), "", "Z", "", "");
                Application.DoEvents();
                var pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f));
                Assert.False(myLib.general.IsBitSet_Array(ram.DevPresenti.Expander, 0));
                Campo43<UltraComboEditor>(pagina, "cmbTipoSensoreWireless").Value = (int)Centrale6.general.WLS_ENROLL_T.ENROLL_PIR_SW;
                var messaggi = MessageBoxes.Durante(() =>
                {
                    var t = new Timer { Interval = 100 };
                    t.Tick += (s, e) =>
                    {
                        var arruola = Application.OpenForms.OfType<Centrale6.frmArruolaViaradio>().FirstOrDefault();
                        if (arruola == null) return;
                        t.Stop();
                        Campo43<Button>(arruola, "btnArruola").PerformClick();
                        arruola.Close();
                    };
                    t.Start();
                    Campo43<Button>(pagina, "btnArruola").PerformClick();
                    t.Dispose();
                });
                Assert.Empty(messaggi);
                // The enrolment ended as enrolled on the panel (what frmArruolaViaradio does then: the expander present)
                // and the page stored the sensor's firmware code.
                Assert.True(myLib.general.IsBitSet_Array(ram.DevPresenti.Expander, 0));
                Assert.Equal((int)Centrale6.general.WLS_ENROLL_T.ENROLL_PIR_FW, ram.prg_generic_term[terminale].type_amp & 0x0F);
            }
        }
    }
}
