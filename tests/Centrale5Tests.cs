using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    public class Centrale5Tests
    {
        static Centrale5Tests()
        {
            PanelSkins.BesideTheRunner();
        }

        // As frmSoluzioni opens a solution: global data, the firmware's variables, the RAM, then general.Inizializza.
        static general.Tag_RAM_Globale NuovaRam(string fw, out globaldatatype dg, out globaldatatype.DatiAnagrafici cliente)
        {
            dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, 5, 0, fw);
            general.InizializzaVariabili(0, fw);
            var ram = new general.Tag_RAM_Globale(0, dg, fw);
            general.Inizializza(ref ram, dg, ref cliente);
            return ram;
        }

        static frmMain Finestra(general.Tag_RAM_Globale ram, globaldatatype dg, globaldatatype.DatiAnagrafici cliente)
        {
            var tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            var f = new frmMain(ref cliente, ref dg, ref ram, ref tab, null);
            return f;
        }

        // The panel options each firmware turns on, the counters left disarmed, the reference copy taken.
        [Theory]
        [InlineData("2.00", new[] { 28 })]
        [InlineData("4.00", new[] { 28, 50, 53 })]
        public void Inizializza_gives_a_blank_RAM_with_the_options_of_the_firmware(string fw, int[] bit)
        {
            var ram = NuovaRam(fw, out _, out var cliente);
            Assert.Equal(bit, Enumerable.Range(0, 64).Where(i => (ram.Centrale.Opzioni >> i & 1) != 0));
            Assert.Equal(0x3FFF, ram.temporizzatori[0].evento_reset[3].evento_fronte);
            Assert.NotNull(cliente.CopiaStruttura_RAM);
        }

        // Each G skin's pictures come from its own folder, the first one's slot-8 GIF as well.
        [Fact]
        public void Ram_reads_the_first_G_skin_slot_8_gif_from_its_own_folder()
        {
            Assert.NotNull(NuovaRam("4.00", out _, out _).GraficaAlien.Skin1_8_G_GIF);
        }

        // The programming image of firmware 4.00: MemoryCopy "W" into the eep/exf buffers, "R" back into a new RAM.
        [Fact]
        public void MemoryCopy_writes_areas_their_names_and_timers_into_the_image_and_reads_them_back()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            ram.Aree[1].tempo_uscita = 30;
            ram.Aree[1].tempo_and = 9;
            ram.Aree[1].opzioni.self_arm = 1;
            ram.Aree[2].tempo_ingresso = 0x80;
            ram.Timers[2].week_days[3].h_on = 7;
            ram.Timers[2].week_days[3].min_off2 = 45;
            ram.Timers[2].Aree = 0x10203;
            ram.AstroWatch.lat = 45.5;
            ram.Descrizioni.aree[1].descrizione = "Garage";
            byte[] eep = new byte[131072], exf = new byte[16777216], nexus = new byte[16777216];
            var w = new MemoryCopy(ram, dg, "4.00", "4.00", "W", 0, 0, ref eep, ref exf, ref nexus, cliente);
            Assert.True(w.ScriviPartizioni(ref ram, general.LEGGI_TUTTI));
            Assert.True(w.ScriviTimer_31(ref ram, general.LEGGI_TUTTI));
            Assert.True(w.ScriviDescrizioniAree(ref ram, general.LEGGI_TUTTI));

            var letta = NuovaRam("4.00", out dg, out cliente);
            letta.Aree[2].tempo_ingresso = 5;
            var r = new MemoryCopy(letta, dg, "4.00", "4.00", "R", 0, 0, ref eep, ref exf, ref nexus, cliente);
            Assert.True(r.LeggiPartizioni(ref letta, general.LEGGI_TUTTI));
            Assert.True(r.LeggiTimer_31(ref letta, general.LEGGI_TUTTI));
            Assert.True(r.LeggiDescrizioniAree(ref letta, general.LEGGI_TUTTI));
            Assert.Equal("Garage", letta.Descrizioni.aree[1].descrizione.Trim());
            Assert.Equal(30, letta.Aree[1].tempo_uscita);
            Assert.Equal(0, letta.Aree[1].tempo_and);
            Assert.Equal(1, letta.Aree[1].opzioni.self_arm);
            Assert.Equal(0, letta.Aree[2].tempo_ingresso);
            Assert.Equal(7, letta.Timers[2].week_days[3].h_on);
            Assert.Equal(45, letta.Timers[2].week_days[3].min_off2);
            Assert.Equal(0x10203u, letta.Timers[2].Aree);
            Assert.Equal(45.5, letta.AstroWatch.lat);
        }

        // The panel clock of an image: 86400 seconds after 2000-01-01, little-endian, where the panel keeps it.
        [Theory]
        [InlineData("4.00")]
        [InlineData("2.00")]
        public void MemoryCopy_reads_the_panel_clock_from_its_seconds_in_the_image(string fw)
        {
            var ram = NuovaRam(fw, out var dg, out var cliente);
            byte[] eep = new byte[131072], exf = new byte[16777216], nexus = new byte[16777216];
            new byte[] { 0x80, 0x51, 0x01, 0x00 }.CopyTo(eep, new Map(fw, 0).eep_time_cnt);
            Assert.True(new MemoryCopy(ram, dg, fw, fw, "R", 0, 0, ref eep, ref exf, ref nexus, cliente).LeggiParametriCentrale(ref ram));
            Assert.Equal(new DateTime(2000, 1, 2), ram.Centrale.DataOra);
        }

        // One area written alone lands in its own record of the image and nowhere else.
        [Fact]
        public void MemoryCopy_writes_a_single_area_at_its_own_record()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            ram.Aree[3].tempo_ronda = 12;
            ram.Aree[2].tempo_ronda = 99;
            byte[] eep = new byte[131072], exf = new byte[16777216], nexus = new byte[16777216];
            var w = new MemoryCopy(ram, dg, "4.00", "4.00", "W", 0, 0, ref eep, ref exf, ref nexus, cliente);
            Assert.True(w.ScriviPartizioni(ref ram, 3));

            var r = new MemoryCopy(ram, dg, "4.00", "4.00", "R", 0, 0, ref eep, ref exf, ref nexus, cliente);
            Assert.True(r.LeggiPartizioni(ref ram, general.LEGGI_TUTTI));
            Assert.Equal(12, ram.Aree[3].tempo_ronda);
            Assert.Equal(0, ram.Aree[2].tempo_ronda);
        }

        // An equation that does not compile (too long for its record) fails the bulk write and leaves the image's equations as they were.
        [Fact]
        public void MemoryCopy_bulk_equation_write_fails_on_an_equation_that_does_not_compile_and_keeps_the_stored_ones()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            ram.eventoprogr[1].evprog = "A1";
            byte[] eep = new byte[131072], exf = new byte[16777216], nexus = new byte[16777216];
            var w = new MemoryCopy(ram, dg, "4.00", "4.00", "W", 0, 0, ref eep, ref exf, ref nexus, cliente);
            Assert.True(w.ScriviEventiProgrammabili_30(ref ram, general.LEGGI_TUTTI));
            ram.eventoprogr[1].evprog = new string('A', 200);
            Assert.False(w.ScriviEventiProgrammabili_30(ref ram, general.LEGGI_TUTTI));

            var letta = NuovaRam("4.00", out dg, out cliente);
            Assert.True(new MemoryCopy(letta, dg, "4.00", "4.00", "R", 0, 0, ref eep, ref exf, ref nexus, cliente).LeggiEventiProgrammabili_30(ref letta, general.LEGGI_TUTTI));
            Assert.Equal("A1", letta.eventoprogr[1].evprog.Trim());
        }

        // The panel window shows the page it is asked for (the terminal page first, as on opening) and closes the one shown before.
        [Fact]
        public void VaiAScheda_shows_the_named_page_in_place_of_the_previous_one()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            using (var f = Finestra(ram, dg, cliente))
            {
                f.Show();
                Assert.IsType<Living_Terminali>(Assert.Single(f.mainPanel.Controls.Cast<Control>()));
                f.VaiAScheda("ZONE");
                Assert.IsType<Living_Zone>(Assert.Single(f.mainPanel.Controls.Cast<Control>()));
                f.VaiAScheda("USCITE");
                Assert.IsType<Living_Uscite>(Assert.Single(f.mainPanel.Controls.Cast<Control>()));
                f.VaiAScheda("NESSUNA");
                Assert.Empty(f.mainPanel.Controls);
            }
        }

        // Living_Zone: the grid shows the RAM (StructToForm), an edit goes back into it when the page closes
        // (FormToStruct), and the page opened again shows it.
        [Fact]
        public void Zone_page_keeps_the_edited_name_type_and_cycles()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            using (var f = Finestra(ram, dg, cliente))
            {
                ram.Terminali[0].tipo_term = 0;  // a zone (a blank panel's terminals are unused, 4)
                f.VaiAScheda("ZONE");
                UltraGridRow riga = Griglia(f).Rows[0];
                int id = System.Convert.ToInt32(riga.Cells["_ID"].Value);
                Assert.Equal(ram.Descrizioni.logici[id].descrizione, riga.Cells[1].Value);
                riga.Cells[1].Value = "Ingresso";
                riga.Cells[3].Value = 2;
                riga.Cells[5].Value = 4;
                _ = f.mainPanel.Controls[0].Handle;  // the page has its window, as inside the shown main window
                f.VaiAScheda("USCITE");
                Assert.Equal("Ingresso", ram.Descrizioni.logici[id].descrizione);
                Assert.Equal(2, ram.Zone[id].tipo_zona);
                Assert.Equal(4, ram.Zone[id].cicli);
                f.VaiAScheda("ZONE");
                Assert.Equal("Ingresso", Griglia(f).Rows[0].Cells[1].Value);
            }
        }

        // A double terminal's second zone (at MAX_NUM_TERMINALI_LOGICI) keeps its own opzioni2 bit 2 when the Zone
        // page closes: its grid row showed the first zone's bit, and closing the page wrote that back.
        [Fact]
        public void Zone_page_keeps_the_last_option_of_a_double_terminals_second_zone()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            int seconda = general.MAX_NUM_TERMINALI_LOGICI;
            using (var f = Finestra(ram, dg, cliente))
            {
                ram.Terminali[0].tipo_term = 3;  // a double zone
                ram.Zone[seconda].opzioni2 = 4;
                f.VaiAScheda("ZONE");
                _ = f.mainPanel.Controls[0].Handle;
                f.VaiAScheda("USCITE");
                Assert.Equal(4, ram.Zone[seconda].opzioni2 & 4);
                Assert.Equal(0, ram.Zone[0].opzioni2 & 4);
            }
        }

        static UltraGrid Griglia(frmMain f) => (UltraGrid)f.mainPanel.Controls[0].Controls.Find("dgZone", true)[0];

        // frmSubjectEmail shows the subject of the chosen e-mail; "add to all" gives the typed subject to the
        // selected e-mails of the table chosen ("0" the activations, else the restorals) and to no other.
        [Fact]
        public void Subject_dialog_writes_the_subject_to_the_selected_mails_of_its_table_only()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            ram.SmartLan.EMailR[4].Subject = "Vecchio";
            ram.SmartLan.EMailR[4].Sel = ram.SmartLan.EMailR[7].Sel = ram.SmartLan.EMailA[7].Sel = true;
            using (var d = new frmSubjectEmail(ref ram, 4, "1", 0, cliente, dg, "", null, 0))
            {
                d.Show();
                var testo = (TextBox)d.Controls.Find("txtSubject", true)[0];
                Assert.Equal("Vecchio", testo.Text);
                testo.Text = "Allarme";
                ((Button)d.Controls.Find("btnAddAll", true)[0]).PerformClick();
            }
            Assert.Equal("Allarme", ram.SmartLan.EMailR[4].Subject);
            Assert.Equal("Allarme", ram.SmartLan.EMailR[7].Subject);
            Assert.NotEqual("Allarme", ram.SmartLan.EMailR[5].Subject);
            Assert.NotEqual("Allarme", ram.SmartLan.EMailA[7].Subject);
        }

        // ucConfHTTP (the HTTP page of the services screen): the strings grid shows the RAM and goes back
        // into it, a timeout outside 200..20000 ms stored as 200.
        [Fact]
        public void Http_strings_control_keeps_names_and_timeouts_and_stores_a_wrong_timeout_as_200()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            using (var f = Finestra(ram, dg, cliente))
            {
                ram.Terminali[0].tipo_term = 0;  // a zone for the zone lists (a blank panel's terminals are unused, 4)
                ram.comandi_http_out[1].timeout = 900;
                using (var uc = new ucConfHTTP(ref ram, dg, cliente, null, f))
                {
                    var righe = ((UltraGrid)uc.Controls.Find("dgStringheHttp", true)[0]).Rows;
                    Assert.Equal(900, System.Convert.ToInt32(righe[1].Cells["_TIMEOUT"].Value));
                    righe[0].Cells["_TIMEOUT"].Value = 150;
                    righe[1].Cells["_DESCRIZIONE"].Value = "Apri cancello";
                    righe[1].Cells["_TIMEOUT"].Value = 5000;
                    uc.FormToStruct();
                }
            }
            Assert.Equal(200, ram.comandi_http_out[0].timeout);
            Assert.Equal(5000, ram.comandi_http_out[1].timeout);
            Assert.Equal("Apri cancello", new string(ram.comandi_http_out[1].descrizione));
        }

        // ucConf_CIAS (the CIAS page): a device added after a middle one is removed takes an ID no other device holds.
        [Fact]
        public void Cias_device_added_after_removing_a_middle_one_gets_an_unused_id()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            using (var f = Finestra(ram, dg, cliente))
            using (var uc = new ucConf_CIAS(ref ram, dg, cliente, null, f))
            {
                var aggiungi = typeof(ucConf_CIAS).GetMethod("btnAddDevice_A", BindingFlags.NonPublic | BindingFlags.Instance);
                var pulsante = uc.Controls.Find("btnAddDevice_A1", true)[0];
                var righe = ((Infragistics.Win.UltraWinDataSource.UltraDataSource)((UltraGrid)uc.Controls.Find("dgListaDispositivi_A1", true)[0]).DataSource).Rows;
                for (int i = 0; i < 3; i++) aggiungi.Invoke(uc, new object[] { pulsante, EventArgs.Empty });
                righe.Remove(righe[1]);
                aggiungi.Invoke(uc, new object[] { pulsante, EventArgs.Empty });
                var id = righe.Select(r => System.Convert.ToInt32(r["_ID_DISPOSITIVO"])).ToList();
                Assert.Equal(3, id.Count);
                Assert.Equal(3, id.Distinct().Count());
            }
        }

        // The CIAS page's Salva writes the setup as JSON (UTF-8) and its Carica loads it back: accented names stay.
        [Fact]
        public void A_CIAS_setup_saved_as_JSON_loads_back_with_its_accented_names()
        {
            var ram = NuovaRam("4.00", out _, out _);
            ram.prg_cias.AreeCIAS[0].DescrizioneArea = "Sala più grande";
            System.IO.MemoryStream ms = null;
            general.Serializza_Struttura_JSON(ram, ref ms);
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(file, ms.ToArray());
            ram.prg_cias.AreeCIAS[0].DescrizioneArea = "";
            general.Deserializza_JSON_Struttura(file, ref ram);
            System.IO.File.Delete(file);
            Assert.Equal("Sala più grande", ram.prg_cias.AreeCIAS[0].DescrizioneArea);
        }

        // Comm without a panel: the walk-test read Living_Monitoring_New polls fails (1) and leaves the zone states unread.
        [Fact]
        public void Without_a_panel_the_walk_test_read_fails_and_leaves_the_zone_states_unread()
        {
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            ram.firmware = cliente.Firmware;
            dg.CommSettings[5].TipoComm = 1;
            dg.CommSettings[5].PasswordTCP = "pass";
            dg.CommSettings[5].IPAddress = "";
            using (var main = new IxraVex.frmMain())
            {
                var wt = new general.T_WalkTEst_RealTime();
                Assert.Equal(1, new Comm(ram, dg, ref cliente, 2, true, main).WalkTest_Check(ref wt));
                Assert.Null(wt.TRWTZone);
            }
        }

        // The QR code list (frmAggiungiDispositivi_QRCode): one message with two codes joined by the record separator puts
        // both devices in the list; bus devices (types 001, 002) kept in the solution and reloaded still get an address.
        [Fact]
        public void Qr_codes_received_together_each_join_the_list_and_bus_devices_keep_their_address_when_reloaded()
        {
            const BindingFlags Privati = BindingFlags.NonPublic | BindingFlags.Instance;
            var ram = NuovaRam("4.00", out var dg, out var cliente);
            using (var lista = new frmAggiungiDispositivi_QRCode(ref ram, ref dg, ref cliente, "", null, null))
            {
                // The list files a device under the group named by its group's label (30204/114-128), which the
                // shipped language file leaves empty: a group of that name stands in for the language's own.
                foreach (var etichetta in Enumerable.Range(114, 15).Select(n => myLib.StringheFunct.CercaStringa(30204, dg.StringheGlobali, n)).Distinct())
                    lista.lvCodici.Groups.Add(etichetta, etichetta);
                var coda = (Queue<string>)typeof(frmAggiungiDispositivi_QRCode).GetField("qQRCODE", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                coda.Enqueue("00112345678A01£00287654321A01");
                typeof(frmAggiungiDispositivi_QRCode).GetMethod("timer1_Tick", Privati).Invoke(lista, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "12345678", "87654321" }, lista.ListaDispositivi_QRCode.Select(d => d.SerialNumber));
                typeof(frmAggiungiDispositivi_QRCode).GetMethod("FormToStruct", Privati).Invoke(lista, null);
                typeof(frmAggiungiDispositivi_QRCode).GetMethod("StructToForm", Privati).Invoke(lista, null);
                Assert.Equal(2, lista.ListaDispositivi_QRCode.Count(d => d.IsToAssignAddress));
            }
        }
    }
}
