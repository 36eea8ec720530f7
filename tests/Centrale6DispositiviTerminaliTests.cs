using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Centrale6: the device codes of a shutter module and of a wireless expansion (generic._ramIndex,
    // eDevice) act on that device's own terminals, not on the panel's.
    public partial class PanelDriverTests
    {
        // Zones on T01, T02 and an output on T03; a shutter module added on the Terminali page (the Tapparelle tab's add
        // button, slot 1, OK), given a mode (its four terminals made, as its page does), then removed the same way.
        [Fact]
        public void A_shutter_module_added_and_removed_makes_and_frees_its_own_terminals_only()
        {
            const BindingFlags Privati = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var f = Finestra6Mostrata(out var ram, r =>
            {
                r.Terminali[0].tipo_term = r.Terminali[1].tipo_term = 0;
                r.Terminali[2].tipo_term = 1;
            }, "TERMINALI"))
            {
                var pagina = (Control)Pagina6(f);
                ((Infragistics.Win.UltraWinTabControl.UltraTabControl)pagina.Controls.Find("UT_PRJ", true)[0]).Tabs["STAP"].Selected = true;
                string T01_T03() => string.Join(";", Enumerable.Range(0, 3).Select(i => (ram.Terminali[i].tipo_term, ram.Terminali[i].bilanciamento, ram.Terminali[i].opt_out.opzioni, ram.Zone[i].tipo_zona)));
                var prima = T01_T03();
                void Slot1()
                {
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        var d = Application.OpenForms.OfType<Centrale6.frmAggiungiDispositiviBus>().FirstOrDefault();
                        if (d == null) return;
                        timer.Stop();
                        typeof(Centrale6.frmAggiungiDispositiviBus).GetMethod("pbDEVICE_Click", Privati).Invoke(d, new object[] { d.Controls.Find("pbTAPP_1", true)[0], EventArgs.Empty });
                        typeof(Centrale6.frmAggiungiDispositiviBus).GetMethod("btOk_Click", Privati).Invoke(d, new object[] { null, EventArgs.Empty });
                    };
                    timer.Start();
                    ((Button)pagina.Controls.Find("btnAggiungiTapparella", true)[0]).PerformClick();
                    timer.Dispose();
                    Assert.Equal(prima, T01_T03());
                }
                int modulo = Centrale6.general.TrovaIndiceCorrispondente(f._Cliente.Firmware, f._Cliente.Modello, 4, 0, 0);
                Slot1();
                Assert.True(myLib.general.IsBitSet32(ram.DevPresenti.Tapparella, 0));
                ram.tapparelle[0].tapp_options.funz_autonomo = true;
                Assert.True(Centrale6.general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref ram, f, f._DatiGlobali, f._Cliente, 0, 0, 4));
                Assert.All(Enumerable.Range(modulo, 4), i => Assert.NotEqual(4, ram.Terminali[i].tipo_term));
                Assert.Equal(prima, T01_T03());
                Slot1();
                Assert.False(myLib.general.IsBitSet32(ram.DevPresenti.Tapparella, 0));
                Assert.All(Enumerable.Range(modulo, 4), i => Assert.Equal(4, ram.Terminali[i].tipo_term));
            }
        }

        // Expansion 1 made wireless (bit 0 of exp_wireless.abilitati, indexed by the expansion's ordinal): the zone page of
        // its first terminal has the radio group; that of the first terminal of shutter module 1 (the same ordinal) has none.
        [Fact]
        public void A_wireless_expansions_zone_opens_with_its_radio_group_and_a_shutter_modules_without()
        {
            int espansione = Centrale6.general.SIZE_DATAMESS;
            using (var f = Finestra6Mostrata(out var ram, r => myLib.general.SetBit_Array(ref r.exp_wireless.abilitati, 0, true), "ZONE"))
            {
                int modulo = Centrale6.general.TrovaIndiceCorrispondente(f._Cliente.Firmware, f._Cliente.Modello, 4, 0, 0);
                ram.Terminali[espansione].tipo_term = ram.Terminali[modulo].tipo_term = 0;
                bool Radio(int terminale)
                {
                    f.VaiAScheda("ZONA", terminale.ToString(), "", "Z", "", "");
                    Application.DoEvents();
                    return Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f)).Controls.Find("grpViaRadio", true).Length == 1;
                }
                Assert.True(Radio(espansione));
                Assert.False(Radio(modulo));
            }
        }
    }
}
