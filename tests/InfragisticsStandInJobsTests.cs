using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The Infragistics stand-in under Centrale6's pages: a combo list a page clears and fills again, a drop-down cell
    // whose edit ends with a click into another row.
    public partial class PanelDriverTests
    {
        // Output scenarios (menu 9866): scenario 2 picked and renamed, then the default descriptions button (30123): the
        // selector lists the default descriptions and the page is left (closed, as the menu closes it) without error.
        [Fact]
        public void The_default_descriptions_of_the_output_scenarios_replace_a_renamed_one_and_the_page_is_left()
        {
            using (var f = Finestra6(out var ram))
            {
                var pagina = Mostra(new Centrale6.Living_ScenariUscite(ref ram, f._DatiGlobali, 47, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, ""));
                var scenari = Campo6<UltraComboEditor>(pagina, "cmbScenarioUscita");
                scenari.SelectedIndex = 1;
                Campo6<UltraTextEditor>(pagina, "txtDescrizione").Text = "Sala";
                Campo6<Button>(pagina, "btnDescrizioniDefault").PerformClick();
                Assert.Equal(ram.uscite_dimmer_eventi.Select(s => s.Descrizione), scenari.Items.Select(i => i.DisplayText));
                Assert.DoesNotContain("Sala", ram.uscite_dimmer_eventi.Select(s => s.Descrizione));
                pagina.Close();
            }
        }

        // Output scenarios: zone 1's alarm alone linked to scenario 1, its event list opened and "delete all" answered Yes:
        // the alarm is no longer linked.
        [Fact]
        public void Delete_all_unlinks_the_only_event_linked_to_an_output_scenario()
        {
            using (var f = Finestra6(out var ram))
            {
                short allarme = 0, ultimo = 0;
                Centrale6.general.DeterminaLUBound_NoMSC(Centrale6.general.IDX_ALLARME_ZONA, ref allarme, ref ultimo);
                ram.Terminali[0].tipo_term = 0;   // terminal 1 a zone
                ram.evento4[allarme].uscita_on_dimmer = 1;
                var pagina = Mostra(new Centrale6.Living_ScenariUscite(ref ram, f._DatiGlobali, 47, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, ""));
                Action<string> clic = n => pagina.GetType().GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { null, null });
                Campo6<UltraComboEditor>(pagina, "cmbScenarioUscita").SelectedIndex = 0;
                clic("btnEventi_Click");
                Assert.Equal("on_dimmer", Assert.Single(Campo6<UltraGrid>(pagina, "GridListaOggetti").Rows).Cells["_ONOFF"].Value);
                var si = new Timer { Interval = 100 };
                si.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList()) m.DialogResult = DialogResult.Yes; };
                si.Start();
                try { clic("lntEliminaTutti_LinkClicked"); }
                finally { si.Dispose(); }
                Assert.Equal(0, ram.evento4[allarme].uscita_on_dimmer);
                pagina.Close();
            }
        }

        // Aree: Tab from area 1's exit time into its unit's drop-down (in edit), then area 3's autoreset ticked: the
        // tick is in the panel's programming once the page is left for Codici.
        [Fact]
        public void A_tick_in_another_area_after_Tab_into_a_drop_down_cell_is_kept_when_the_page_is_left()
        {
            using (var f = Finestra6Mostrata(out var ram, r => { }, "AREE"))
            {
                var griglia = (UltraGrid)Pagina6(f).Controls.Find("dgAree", true)[0];
                var tempo = ClicCella(griglia, 0, "_TEMPO_USCITA");
                var tab = Message.Create(tempo.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);   // WM_KEYDOWN
                tempo.PreProcessMessage(ref tab);
                Assert.Equal("_UDM_TEMPO_USCITA", Vista(griglia).CurrentCell.OwningColumn.Name);
                ClicCella(griglia, 2, "_AUTORESET");
                f.VaiAScheda("CODICI", "", "", "", "", "");
                Assert.Equal(1, ram.Aree[2].opzioni.autoreset);
            }
        }
    }
}
