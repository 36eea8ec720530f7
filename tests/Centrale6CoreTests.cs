/*
 * Tests Centrale6's core without its window: a fresh panel image is built from the data folder's
 * template, then written into EEP/EXF byte buffers by general.CopiaProgrammazioneSuBuffer or a
 * MemoryCopy in "W" mode, and read back by a MemoryCopy in "R" mode into a second fresh image.
 * Every image comes from NuovaRam, which also resets the shared cliente record for that firmware.
 * The monitoring screens' private helpers are reached by reflection through Chiama. The last test
 * runs a walk test over the network with no address set.
 */
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Centrale6;
using Xunit;

namespace Tests
{
    public class Centrale6CoreTests
    {
        /// <summary>
        /// The 4.0x firmware; the theories also repeat their test with "5.02".
        /// </summary>
        const string Fw40 = "4.07";
        /// <summary>
        /// xUnit builds a new instance for each test, so dg and cliente are never shared between
        /// tests.
        /// </summary>
        globaldef.globaldatatype dg = new globaldef.globaldatatype();
        globaldef.globaldatatype.DatiAnagrafici cliente;

        public Centrale6CoreTests()
        {
            PanelSkins.BesideTheRunner();
            // As the program prepares its global data: the data folder holds the template general.Inizializza reads.
            dg.Inizializza_Global_Data(ref dg);
        }

        general.Tag_RAM_Globale NuovaRam(string fw)
        {
            // Each call resets cliente for panel 6, model 0 and this firmware, so the last
            // NuovaRam decides what cliente holds for the calls after it.
            dg.InizializzaCliente(ref cliente, 6, 0, fw);
            var ram = new general.Tag_RAM_Globale(0, dg, fw);
            // The image must be filled from dg and cliente here before any MemoryCopy reads or
            // writes it.
            general.Inizializza(ref ram, dg, ref cliente);
            return ram;
        }

        [Fact]
        public void A_programming_image_of_firmware_40_reads_back_into_a_fresh_panel_image()
        {
            // As frmConversioneGuidataVersione: the source image to the EEP/EXF buffers, a new image reads them.
            var src = NuovaRam(Fw40);
            src.Aree[1].tempo_uscita = 30;
            src.Aree[1].opzioni.self_arm = 1;
            src.Codici[2].aree = 0x80000005;
            src.Codici[2].timer = 7;
            byte[] eep = null, exf = null, nexus = null;
            // The buffers go in as null and come back filled by the call, ready for the reading
            // MemoryCopy below.
            general.CopiaProgrammazioneSuBuffer(src, dg, Fw40, 0, ref cliente, ref eep, ref exf, ref nexus, false);

            var dst = NuovaRam(Fw40);
            // The reading MemoryCopy needs only the eep and exf buffers, not nexus or cliente.
            var mc = new MemoryCopy(dst, dg, Fw40, Fw40, "R", 0, 0, ref eep, ref exf);
            // The && means the codes are read only if the partitions were read.
            Assert.True(mc.LeggiPartizioni(ref dst, general.LEGGI_TUTTI) && mc.LeggiCodici(ref dst, general.LEGGI_TUTTI));
            Assert.Equal(30, dst.Aree[1].tempo_uscita);
            Assert.Equal(1, dst.Aree[1].opzioni.self_arm);
            Assert.Equal(0x80000005u, dst.Codici[2].aree);
            Assert.Equal(7, dst.Codici[2].timer);
        }

        [Theory]
        [InlineData(Fw40)]
        [InlineData("5.02")]
        public void One_partition_written_alone_lands_in_its_own_record_with_the_default_times_stored_as_zero(string fw)
        {
            var ram = NuovaRam(fw);
            // The asserts below expect this exit time of 0x80 and the AND time of 9 to come back
            // as 0, while the entry time of 12 comes back as written.
            ram.Aree[3].tempo_uscita = 0x80;
            ram.Aree[3].tempo_ingresso = 12;
            ram.Aree[3].tempo_and = 9;
            // A 128 KiB eep buffer, and 16 MiB buffers for exf and nexus.
            byte[] eep = new byte[0x20000], exf = new byte[0x1000000], nexus = new byte[0x1000000];
            var mc = new MemoryCopy(ram, dg, fw, fw, "W", 0, 0, ref eep, ref exf, ref nexus, cliente);
            // Writes only the record of partition 3.
            Assert.True(mc.ScriviPartizioni(ref ram, 3));

            var dst = NuovaRam(fw);
            Assert.True(new MemoryCopy(dst, dg, fw, fw, "R", 0, 0, ref eep, ref exf).LeggiPartizioni(ref dst, general.LEGGI_TUTTI));
            Assert.Equal(0, dst.Aree[3].tempo_uscita);
            Assert.Equal(12, dst.Aree[3].tempo_ingresso);
            Assert.Equal(0, dst.Aree[3].tempo_and);
            // Partition 2's entry time stays 0, so the write of partition 3 did not spill into the
            // record beside it.
            Assert.Equal(0, dst.Aree[2].tempo_ingresso);
        }

        [Fact]
        public void A_keypad_probe_mask_above_bit_31_reads_back_from_the_image()
        {
            var ram = NuovaRam(Fw40);
            // Bits 2 and 40 are set; bit 40 is lost if any step keeps only 32 bits.
            ram.tastiere[1].sonde_temperatura = 0x0000010000000004;
            byte[] eep = new byte[0x20000], exf = new byte[0x1000000], nexus = new byte[0x1000000];
            Assert.True(new MemoryCopy(ram, dg, Fw40, Fw40, "W", 0, 0, ref eep, ref exf, ref nexus, cliente).ScriviTastiere_40(ref ram, general.LEGGI_TUTTI));

            var dst = NuovaRam(Fw40);
            Assert.True(new MemoryCopy(dst, dg, Fw40, Fw40, "R", 0, 0, ref eep, ref exf).LeggiTastiere_40(ref dst, general.LEGGI_TUTTI));
            Assert.Equal(0x0000010000000004UL, dst.tastiere[1].sonde_temperatura);
        }

        [Theory]
        [InlineData(Fw40)]
        [InlineData("5.02")]
        public void The_panel_clock_reads_back_from_its_seconds_in_the_image(string fw)
        {
            byte[] eep = new byte[0x20000], exf = new byte[0x1000000];
            // 86400 seconds after 2000-01-01, little-endian, where the panel keeps its clock.
            new byte[] { 0x80, 0x51, 0x01, 0x00 }.CopyTo(eep, new Map(fw, 0).eep_time_cnt);

            var dst = NuovaRam(fw);
            Assert.True(new MemoryCopy(dst, dg, fw, fw, "R", 0, 0, ref eep, ref exf).LeggiParametriCentrale(ref dst));
            // 86400 seconds are one day, so the clock reads as midnight of the day after the
            // epoch.
            Assert.Equal(new System.DateTime(2000, 1, 2), dst.Centrale.DataOra);
        }

        [Fact]
        public void A_firmware_family_without_a_map_gets_no_programming_image()
        {
            var ram = NuovaRam(Fw40);
            // The firmware is changed after NuovaRam, so the call sees the "3.10" family. The
            // buffers start non-null, so the null asserts show that the call cleared them.
            cliente.Firmware = "3.10";
            byte[] eep = new byte[1], exf = new byte[1], nexus = new byte[1];
            general.CopiaProgrammazioneSuBuffer(ram, dg, "3.10", 0, ref cliente, ref eep, ref exf, ref nexus, false);
            Assert.Null(eep);
            Assert.Null(exf);
            Assert.Null(nexus);
        }

        /// <summary>
        /// Reflection writes ref and out results back into args, so a caller that keeps the array
        /// can read them after the call.
        /// </summary>
        static object Chiama(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void The_walk_test_screen_reads_each_zone_state_from_its_bit_of_the_status_data()
        {
            var ram = NuovaRam(Fw40);
            using (var screen = new Living_Monitoring(ref dg, ref ram, cliente, null))
            {
                // With 8 zones a byte, 0x20 in byte 1 is bit 5, which is zone 8+5 = 13. Zone 12
                // (bit 4) and zone 5 (byte 0) are clear.
                var wt = new general.T_WalkTEst_RealTime { TRWTZone = new byte[] { 0, 0x20 } };
                screen.GetType().GetField("WTZoneRealTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, wt);
                Assert.Equal((byte)1, Chiama(screen, "DeterminaStatoWT", 13));
                Assert.Equal((byte)0, Chiama(screen, "DeterminaStatoWT", 12));
                Assert.Equal((byte)0, Chiama(screen, "DeterminaStatoWT", 5));
            }
        }

        [Theory]
        [InlineData("13.8 V", "13.8", Costanti.UDM.Volt)]
        [InlineData("1.2A", "1.2", Costanti.UDM.Ampere)]
        [InlineData("250mA", "250", Costanti.UDM.MilliAmpere)]
        public void The_power_station_readings_lose_their_unit_and_report_it(string letto, string valore, Costanti.UDM udm)
        {
            var ram = NuovaRam(Fw40);
            using (var screen = new Living_Monitoring(ref dg, ref ram, cliente, null))
            {
                // The unit starts at 255 and is read from args[1] after the call, which shows that
                // FormattaCorrTens sets it through its ref parameter.
                var args = new object[] { letto, (byte)255 };
                Assert.Equal(valore, Chiama(screen, "FormattaCorrTens", args));
                Assert.Equal((byte)udm, args[1]);
            }
        }

        [Fact]
        public void The_monitoring_screen_reports_an_expander_change_and_no_change_when_the_expanders_stay_the_same()
        {
            var ram = NuovaRam(Fw40);
            using (var screen = new Living_Monitoring(ref dg, ref ram, cliente, null))
            {
                // The first call records the current expanders and its result is ignored. The
                // second call, with nothing changed, must give false.
                Chiama(screen, "isAggiornabilePeriferiche", "EXP");
                Assert.False((bool)Chiama(screen, "isAggiornabilePeriferiche", "EXP"));
                // The Expander array reached through the screen's _ram field is the one the next
                // call compares, so setting an element of it counts as a change.
                var letta = (general.Tag_RAM_Globale)screen.GetType().GetField("_ram", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                letta.DevPresenti.Expander[0] = 1;
                Assert.True((bool)Chiama(screen, "isAggiornabilePeriferiche", "EXP"));
            }
        }

        [Fact]
        public void The_SIC_monitoring_screen_shows_the_raw_registration_state_only_past_the_named_ones()
        {
            var ram = NuovaRam(Fw40);
            using (var screen = new Living_Monitoring_SIC(ref dg, ref ram, cliente, null))
            {
                // States 5 and below have names and no raw value; 7 and 11 end with their raw
                // number in parentheses.
                Assert.DoesNotContain("(", (string)Chiama(screen, "CodificaStatiRegistrazione", "CS_STATUS", (byte)5));
                Assert.EndsWith("(7)", (string)Chiama(screen, "CodificaStatiRegistrazione", "CS_STATUS", (byte)7));
                Assert.EndsWith("(11)", (string)Chiama(screen, "CodificaStatiRegistrazione", "CS_STATUS", (byte)11));
            }
        }

        [Fact]
        public void Without_a_panel_a_walk_test_read_over_the_network_fails_and_leaves_the_zone_states_unread()
        {
            // As the main window opens a solution: its firmware on the image, the default password and no address.
            var ram = NuovaRam(Fw40);
            ram.firmware = cliente.Firmware;
            // The settings of entry 6 are the ones used for this panel family here: TipoComm 1,
            // the default password and an empty IPAddress.
            dg.CommSettings[6].TipoComm = 1;
            dg.CommSettings[6].PasswordTCP = "pass";
            dg.CommSettings[6].IPAddress = "";
            using (var main = new IxraVex.frmMain())
            {
                var wt = new general.T_WalkTEst_RealTime();
                // With no address, WalkTest_Check returns 1 and never fills the zone states.
                Assert.Equal(1, new Comm(ram, dg, ref cliente, 2, true, main).WalkTest_Check(ref wt));
                Assert.Null(wt.TRWTZone);
            }
        }
    }
}
