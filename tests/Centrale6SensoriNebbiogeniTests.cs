using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6 PX040 at 4.05: the temperature probe's and the fog generator's pages, opened from their list
    // pages as the solution's window opens them (VaiAScheda), over two devices present in the solution and written to the
    // panel stand-in with Scrivi.
    public partial class PanelDriverTests
    {
        // Leaves the page shown in the window by opening the list page again (the window closes the page: FormClosing).
        static UltraGrid Lista6(Centrale6.frmMain f, string scheda, string griglia)
        {
            f.VaiAScheda(scheda, "", "", "", "", "");
            return (UltraGrid)Pagina6(f).Controls.Find(griglia, true)[0];
        }

        // The page the window shows, with its window as inside the shown main window (so that the window's Close of it
        // raises its FormClosing).
        static Control Scheda6(Centrale6.frmMain f)
        {
            var pagina = Pagina6(f);
            _ = pagina.Handle;
            return pagina;
        }

        void Scrivi_Leggi6(Centrale6.frmMain f, Centrale6.general.Tag_RAM_Globale ram, System.Action modifica)
        {
            byte scritto = 1, letto = 1;
            Messaggio(() => scritto = new Centrale6.Comm(ram, f._DatiGlobali, ref f._Cliente, 0, true, main).ScritturaGenerale_40(f));
            Assert.Equal(0, scritto);
            modifica();
            Messaggio(() => letto = new Centrale6.Comm(ram, f._DatiGlobali, ref f._Cliente, 0, true, main).LetturaGenerale(f));
            Assert.Equal(0, letto);
        }

        [Fact]
        public void The_temperature_probe_page_shows_and_stores_two_probes_settings_through_Scrivi_and_Leggi()
        {
            Pannello("6", "PX040");
            using (var f = Finestra6(out var ram))
            {
                f.Size = new System.Drawing.Size(1400, 900);
                int t = Centrale6.general.MAX_NUM_TASTIERE_EVENTI;
                ram.DevPresenti.SensoriTemperatura = 0x0003;
                var griglia = Lista6(f, "SENSORITEMPERATURA", "dgSensoritemperatura");
                Assert.Equal(2, griglia.Rows.Count);

                for (int r = 0; r < 2; r++)
                {
                    Clic(griglia, r, "_DETTAGLIO");
                    var pagina = Assert.IsType<Centrale6.Living_SensoreTemperatura>(Scheda6(f));
                    Assert.Equal("24-" + (t + r), pagina.Tag);
                    Assert.Equal(2, Campo6<NumericUpDown>(pagina, "nudIsteresi").Value);
                    Campo6<NumericUpDown>(pagina, "nudIsteresi").Value = 5 + r;
                    Campo6<NumericUpDown[]>(pagina, "nudInverno")[1].Value = 3 + r;
                    griglia = Lista6(f, "SENSORITEMPERATURA", "dgSensoritemperatura");
                }
                Clic(griglia, 1, "_DETTAGLIO");
                Assert.Equal(6, Campo6<NumericUpDown>(Scheda6(f), "nudIsteresi").Value);
                Assert.Equal(4, Campo6<NumericUpDown[]>(Pagina6(f), "nudInverno")[1].Value);
                Lista6(f, "SENSORITEMPERATURA", "dgSensoritemperatura");

                Scrivi_Leggi6(f, ram, () => { ram.VettoreIsteresi[t] = 1; ram.out_termostato[t + 1].inverno[1] = 9; });
                Assert.Equal(2, Lista6(f, "SENSORITEMPERATURA", "dgSensoritemperatura").Rows.Count);
                Assert.Equal(new byte[] { 5, 6 }, new[] { ram.VettoreIsteresi[t], ram.VettoreIsteresi[t + 1] });
                Assert.Equal(new ushort[] { 3, 4 }, new[] { ram.out_termostato[t].inverno[1], ram.out_termostato[t + 1].inverno[1] });

                // The several-probes page: the hysteresis changed there goes to both, the outputs stay each probe's own.
                f.VaiAScheda("SENSORETEMPERATURA", "", t + "-" + (t + 1) + "-", "", "", "");
                Campo6<NumericUpDown>(Scheda6(f), "nudIsteresi").Value = 8;
                Lista6(f, "SENSORITEMPERATURA", "dgSensoritemperatura");
                Assert.Equal(new byte[] { 8, 8 }, new[] { ram.VettoreIsteresi[t], ram.VettoreIsteresi[t + 1] });
                Assert.Equal(new ushort[] { 3, 4 }, new[] { ram.out_termostato[t].inverno[1], ram.out_termostato[t + 1].inverno[1] });
            }
        }

        [Fact]
        public void The_fog_generator_page_shows_and_stores_two_fog_generators_settings_through_Scrivi_and_Leggi()
        {
            Pannello("6", "PX040");
            using (var f = Finestra6(out var ram))
            {
                f.Size = new System.Drawing.Size(1400, 900);
                ram.DevPresenti.Nebbiogeni = 0x0003;
                var griglia = Lista6(f, "NEBBIOGENI", "dgNebbiogeni");
                Assert.Equal(2, griglia.Rows.Count);

                for (int r = 0; r < 2; r++)
                {
                    Clic(griglia, r, "_DETTAGLIO");
                    var pagina = Assert.IsType<Centrale6.Living_Nebbiogeno>(Scheda6(f));
                    Assert.Equal("23-" + r, pagina.Tag);
                    Assert.Equal(2, Campo6<NumericUpDown>(pagina, "nudShootTime").Value);
                    Assert.True(Campo6<CheckBox>(pagina, "chkBatteriaBassa").Checked);
                    Campo6<NumericUpDown>(pagina, "nudShootTime").Value = 10 + r;
                    Campo6<CheckBox>(pagina, "chkBatteriaBassa").Checked = false;
                    griglia = Lista6(f, "NEBBIOGENI", "dgNebbiogeni");
                }
                Clic(griglia, 1, "_DETTAGLIO");
                Assert.Equal(11, Campo6<NumericUpDown>(Scheda6(f), "nudShootTime").Value);
                Assert.False(Campo6<CheckBox>(Pagina6(f), "chkBatteriaBassa").Checked);
                Lista6(f, "NEBBIOGENI", "dgNebbiogeni");

                Scrivi_Leggi6(f, ram, () => { ram.nebbiogeno[0].fog.ShootTime = 1; ram.nebbiogeno[1].fog.FaultEnable.b09_battery_voltage_low = 1; });
                Assert.Equal(2, Lista6(f, "NEBBIOGENI", "dgNebbiogeni").Rows.Count);
                Assert.Equal(new byte[] { 10, 11 }, new[] { ram.nebbiogeno[0].fog.ShootTime, ram.nebbiogeno[1].fog.ShootTime });
                Assert.Equal(new byte[] { 0, 0 }, new[] { ram.nebbiogeno[0].fog.FaultEnable.b09_battery_voltage_low, ram.nebbiogeno[1].fog.FaultEnable.b09_battery_voltage_low });

                // The several-fog-generators page: the tamper option changed there goes to both, the shoot times stay.
                f.VaiAScheda("NEBBIOGENO", "", "0-1-", "", "", "");
                Campo6<CheckBox>(Scheda6(f), "chkDisableTamper").Checked = true;
                Lista6(f, "NEBBIOGENI", "dgNebbiogeni");
                Assert.Equal(new byte[] { 1, 1 }, new[] { ram.nebbiogeno[0].fog.Options.DisableTamper, ram.nebbiogeno[1].fog.Options.DisableTamper });
                Assert.Equal(new byte[] { 10, 11 }, new[] { ram.nebbiogeno[0].fog.ShootTime, ram.nebbiogeno[1].fog.ShootTime });
            }
        }

        // Maintenance, fog generators: a generator only the receiver knows, its correction confirmed while the panel
        // takes no write (the port the program holds as none, 255, is the panel's): programming mode is switched off.
        [Fact]
        public void A_fog_generator_correction_whose_write_fails_switches_programming_mode_off()
        {
            Pannello("6", "PX040", port: "COM255");
            using (var f = Finestra6(out var ram))
            using (var pagina = Mostra(new Centrale6.Living_Servizio(ref ram, f._DatiGlobali, f._Cliente, f)))
            {
                f._DatiGlobali.CommSettings[6].SerialeLocale.NumPorta = "COM255";
                Campo6<Infragistics.Win.UltraWinDataSource.UltraDataSource>(pagina, "UDListaOggetti_Nebbiogeni").Rows.Add(
                    new object[] { "NEB", "0", "", "", "", "", 0, 0, 1, "", "1", "" });
                var griglia = Campo6<UltraGrid>(pagina, "GridListaOggetti_Nebbiogeni");
                var si = new Timer { Interval = 100 };
                si.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList()) m.DialogResult = DialogResult.Yes; };
                si.Start();
                try
                {
                    pagina.GetType().GetMethod("GridListaOggetti_Nebbiogeni_ClickCellButton", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pagina, new object[] { griglia, new CellEventArgs(griglia.Rows[0].Cells["_SPUNTA"]) });
                }
                finally { si.Dispose(); }
                // The stand-in's image header: its programming session flag (1 while open) at byte 51.
                Assert.Equal(0, File.ReadAllBytes(Path.Combine(dir, "panel.img"))[51]);
            }
        }
    }
}
