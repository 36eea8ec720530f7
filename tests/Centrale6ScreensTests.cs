/*
 * Tests for the Centrale6 pages and dialogs. Each test builds a fresh, initialised RAM with
 * NuovaRam, sets a few RAM fields, then opens a page through Apri or a shown host form. Opening
 * the page runs its Load, which fills the controls from the RAM. The test then blanks those RAM
 * fields and calls the page's private FormToStruct (or a handler) through Chiama. The assertion
 * passes only if the values came back from the controls, so it checks the whole RAM-to-form-to-RAM
 * round trip. Campo reads private controls and fields. NuovaRam must run before any page, because
 * the page constructors take its ram, dg and cliente.
 */
using System;
using System.Windows.Forms;
using Centrale6;
using globaldef;
using Xunit;

namespace Tests
{
    public partial class Centrale6ScreensTests
    {
        // As the main window opens a Centrale6 solution (frmMain.ApriCliente): the release list, the customer, the RAM,
        // the firmware's variables, then general.Inizializza as Centrale6.frmMain's constructor runs it.
        static general.Tag_RAM_Globale NuovaRam(out globaldatatype dg, out globaldatatype.DatiAnagrafici cliente)
        {
            PanelSkins.BesideTheRunner();
            dg = new globaldatatype();
            // The global data initialises itself: the same instance is passed by ref as its own
            // argument.
            dg.Inizializza_Global_Data(ref dg);
            // The instance is discarded, so it is built only for what its constructor sets up;
            // general.Release, read two lines down, is used only after this call.
            new general(0, dg, "");
            cliente = new globaldatatype.DatiAnagrafici();
            // The customer is made for model family 6 with the first entry of the release table as
            // its firmware.
            dg.InizializzaCliente(ref cliente, 6, 0, general.Release[0, 0]);
            // The RAM is sized for model 0 and the customer's firmware, then general is built
            // again with that firmware before Inizializza fills the defaults, as frmMain's
            // constructor does.
            var ram = new general.Tag_RAM_Globale(0, dg, cliente.Firmware);
            new general(0, dg, cliente.Firmware);
            general.Inizializza(ref ram, dg, ref cliente);
            return ram;
        }

        /// <summary>
        /// Only non-public instance fields are searched; GetField returns null for any other name,
        /// so a wrong name fails here with a NullReferenceException.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The params array is handed to Invoke as it is, so a ref or out parameter of the called
        /// method is written back into that array; the maps test relies on this to get the backup
        /// file out of GeneralFileMaps4Me.
        /// </summary>
        static object Chiama(object o, string nome, params object[] a) =>
            o.GetType().GetMethod(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, a);

        // The page as frmMain's VaiAScheda hosts it: not top level, in the main window's panel, then shown
        // (Load runs StructToForm).
        static T Apri<T>(T f) where T : Form
        {
            // The host is shown first, so the page's Show below has a visible parent and its Load
            // runs at once.
            var host = new Form();
            host.Show();
            // A Form can be added as a child control only once TopLevel is false; adding it while
            // it is still top level throws.
            f.TopLevel = false;
            host.Controls.Add(f);
            f.Show();
            // Disposing the page, at the end of each using block, also removes it from the host
            // and disposes the host, so no hidden windows pile up between tests.
            f.Disposed += (s, e) => { host.Controls.Remove(f); host.Dispose(); };
            return f;
        }

        [Fact]
        public void Timer_page_shows_the_week_and_stores_the_edits_back()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Timer 2, week day index 1: on at 07:30, off at 18:45; the page shows day index 1 in
            // the lunOn1 field.
            ram.Descrizioni.timers[2].descrizione = "Garage";
            ram.Timers[2].week_days[1].h_on = 7; ram.Timers[2].week_days[1].min_on = 30;
            ram.Timers[2].week_days[1].h_off = 18; ram.Timers[2].week_days[1].min_off = 45;
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Timer(ref ram, ref dg, new byte[] { 2 }, 1, pb, ref cliente, null, "", "", "", "")))
            {
                Assert.Equal("07:30", ((Control)Campo(f, "lunOn1")).Text);
                // The RAM is cleared only after the page has loaded, so the asserts below can pass
                // only if FormToStruct reads the values back from the controls.
                ram.Descrizioni.timers[2].descrizione = "";
                ram.Timers[2].week_days[1].h_on = 0; ram.Timers[2].week_days[1].min_on = 0;
                ram.Timers[2].week_days[1].h_off = 0; ram.Timers[2].week_days[1].min_off = 0;
                Chiama(f, "FormToStruct");
            }
            Assert.Equal("Garage", ram.Descrizioni.timers[2].descrizione);
            Assert.Equal(new[] { 7, 30, 18, 45 }, new int[] { ram.Timers[2].week_days[1].h_on, ram.Timers[2].week_days[1].min_on, ram.Timers[2].week_days[1].h_off, ram.Timers[2].week_days[1].min_off });
        }

        [Fact]
        public void Timer_page_for_several_timers_keeps_the_clear_when_it_stores_the_form()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            // Two timers, 2 and 3, are edited at once; "2-3-" is their list and 2 their count.
            using (var f = Apri(new Living_Timer(ref ram, ref dg, new byte[] { 2, 3 }, 2, pb, ref cliente, null, "2-3-", "", "", "")))
            {
                ((Control)Campo(f, "lunOn1")).Text = "07:30";
                // The clear link is clicked after a time has been typed, so FormToStruct must
                // store the clear rather than the typed 07:30.
                Chiama(f, "lnklblClear_LinkClicked", null, null);
                Chiama(f, "FormToStruct");
            }
            // 0xff is what a cleared time stores, on every selected timer: here both 2 and 3.
            Assert.Equal(0xff, ram.Timers[2].week_days[1].h_on);
            Assert.Equal(0xff, ram.Timers[3].week_days[1].h_on);
        }

        [Fact]
        public void Timer_print_hands_the_report_a_row_per_timer_with_its_times()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.Descrizioni.timers[2].descrizione = "Garage";
            ram.Timers[2].week_days[1].h_on = 7; ram.Timers[2].week_days[1].min_on = 30;
            // Report code 7 selects the timers report, which is checked below through the file
            // name of the viewer's report source.
            using (var f = Apri(new Living_Stampe(ram, dg, 7, 0, cliente)))
            {
                var rpt = (CrystalDecisions.CrystalReports.Engine.ReportDocument)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Campo(f, "CRViewer")).ReportSource;
                Assert.EndsWith("Centrale6_Timers.rpt", rpt.FileName);
                var timers = rpt.DataSource.Tables["timers"];
                // The report has one row per timer in the RAM, not only per named timer; row 2 is
                // timer 2.
                Assert.Equal(ram.Timers.Length, timers.Rows.Count);
                Assert.Equal("Garage", timers.Rows[2]["Descrizione"]);
                // The report writes the time with a dot, 07.30, while the page shows it with a
                // colon.
                Assert.Equal("07.30", timers.Rows[2]["OraON2_1"]);
            }
        }

        [Fact]
        public void Code_page_round_trips_name_areas_and_options()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.Descrizioni.codici[3].descrizione = "Mario";
            // Areas 0x21 are bits 0 and 5, that is areas 1 and 6.
            ram.Codici[3].aree = 0x21;
            ram.Codici[3].opzioni.byte_opzioni = myLib.general.SetBit(ram.Codici[3].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, true);
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Codice(ref ram, ref dg, new ushort[] { 3 }, 1, pb, ref cliente, null, "", "", "", "")))
            {
                ram.Descrizioni.codici[3].descrizione = "";
                ram.Codici[3].aree = 0;
                ram.Codici[3].opzioni.byte_opzioni = 0;
                Chiama(f, "FormToStruct");
            }
            Assert.Equal("Mario", ram.Descrizioni.codici[3].descrizione);
            Assert.Equal(0x21u, ram.Codici[3].aree);
            Assert.True(myLib.general.IsBitSet(ram.Codici[3].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO));
        }

        [Fact]
        public void Code_page_keeps_a_function_key_parameter_chosen_from_a_named_list()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Function key 0 is of type 1, whose parameter is picked from a named list; the list
            // choice must map back to the stored parameter 2, not to 0.
            ram.Codici[3].tasti_funzione[0].tipo = 1;
            ram.Codici[3].tasti_funzione[0].parametro = 2;
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Codice(ref ram, ref dg, new ushort[] { 3 }, 1, pb, ref cliente, null, "", "", "", "")))
            {
                ram.Codici[3].tasti_funzione[0].parametro = 0;
                Chiama(f, "FormToStruct");
            }
            Assert.Equal(2, ram.Codici[3].tasti_funzione[0].parametro);
        }

        [Fact]
        public void Several_outputs_page_closed_untouched_keeps_their_icons_and_type()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Terminals 12 and 13 are outputs (type 1); "#12#13#" is how the multi-output page
            // gets the terminals it edits.
            ram.Terminali[12].tipo_term = 1; ram.Terminali[13].tipo_term = 1;
            ram.VettoreIconeUscite_ON[12] = 7; ram.VettoreIconeUscite_OFF[13] = 9;
            ram.tipizzazioni_terminale[12].tipo_uscita = 2;
            using (var f = Apri(new Living_ConfiguraUscite_Multi(ref ram, dg, cliente, null, "#12#13#")))
                f.FormToStruct();
            Assert.Equal(new byte[] { 7, 9, 2 }, new[] { ram.VettoreIconeUscite_ON[12], ram.VettoreIconeUscite_OFF[13], ram.tipizzazioni_terminale[12].tipo_uscita });
        }

        [Fact]
        public void Panel_page_round_trips_its_data_and_stores_the_bus_speed_buttons_in_reverse()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.Centrale.Descrizione = "Villa";
            ram.Centrale.CodiceInstallatore = "9999";
            // Bus speed 2 checks the rbBusRate1 button: the buttons run in the opposite order to
            // the stored value, and FormToStruct must map back the same way.
            ram.Centrale.ibus_baudrate = 2;
            // Bit 13 of the 64-bit panel options is set here and cleared after load, to check that
            // it round-trips.
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 13, true);
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Centrale(ref ram, ref dg, ref cliente, ref pb, null, "")))
            {
                Assert.True(((RadioButton)Campo(f, "rbBusRate1")).Checked);
                ram.Centrale.Descrizione = ""; ram.Centrale.CodiceInstallatore = ""; ram.Centrale.ibus_baudrate = 0;
                ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 13, false);
                Chiama(f, "FormToStruct");
            }
            Assert.Equal("Villa", ram.Centrale.Descrizione);
            Assert.Equal("9999", ram.Centrale.CodiceInstallatore);
            Assert.Equal(2, ram.Centrale.ibus_baudrate);
            Assert.True(myLib.general.IsBitSet64(ram.Centrale.Opzioni, 13));
        }

        [Fact]
        public void Pin_page_masks_the_pins_and_stores_the_hidden_column_back()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // The default template (no database here) would give every code a PIN text.
            for (int i = 0; i < ram.Codici.Length; i++) ram.Codici[i].pin = "";
            ram.Codici[1].pin = "123456";
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new frmPinKey(ref ram, ref dg, ref cliente, ref pb, null)))
            {
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Campo(f, "ugpin");
                // A PIN is masked as four stars whatever its length (here six digits); a code with
                // no PIN shows an empty cell.
                Assert.Equal("****", grid.Rows[1].Cells["_cod"].Value);
                Assert.Equal("", grid.Rows[2].Cells["_cod"].Value);
                ram.Codici[1].pin = "";
                // What frmPinKey_FormClosing does before the page goes.
                Chiama(f, "formtostruct_PIN");
            }
            Assert.Equal("123456", ram.Codici[1].pin);
        }

        [Fact]
        public void Keypad_page_round_trips_name_areas_and_flags()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.Descrizioni.tastiere[4].descrizione = "Ingresso";
            // Areas 0x6 are areas 2 and 3; the flags 0x42 have bits 1 and 6 set.
            ram.tastiere[4].aree = 0x6;
            ram.tastiere[4].flags = 0x42;
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Tastiera(ref ram, ref dg, new byte[] { 4 }, 1, ref pb, ref cliente, null, "", "", "", "")))
            {
                ram.Descrizioni.tastiere[4].descrizione = "";
                ram.tastiere[4].aree = 0;
                ram.tastiere[4].flags = 0;
                f.FormToStruct();
            }
            Assert.Equal("Ingresso", ram.Descrizioni.tastiere[4].descrizione);
            Assert.Equal(0x6u, ram.tastiere[4].aree);
            Assert.Equal(0x42, ram.tastiere[4].flags);
        }

        // A keypad map's object whose state picture is scaled and centred (numeratore/denominatore, st_x/st_y): the maps'
        // backup, read back, gives the state the same scale and offset.
        [Fact]
        public void Maps_backup_read_back_keeps_each_states_scale_and_offset()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // A keypad map (0) and an object placed on it; state 2 of the object is scaled 100/400
            // and offset 25 down, with no x offset.
            ram.tastiere[4].MapAlien[0].Presente = true;
            ram.tastiere[4].MapAlien[0].FileName = ram.tastiere[4].MapAlien[0].Img = "casa.jpg";
            ram.tastiere[4].MapObjectAlien[0].Presente = true;
            ram.tastiere[4].MapObjectAlien[0].IDMap = 0;
            ram.tastiere[4].MapObjectAlien[0].Type = "1";
            ram.tastiere[4].MapObjectAlien[0].stati[2].numeratore = 100;
            ram.tastiere[4].MapObjectAlien[0].stati[2].denominatore = 400;
            ram.tastiere[4].MapObjectAlien[0].stati[2].st_y = 25;
            using (var mappe = new ucConfMaps_ALIEN(ref ram, dg, cliente, 4, null))
            {
                var file = new object[] { null };
                // The backup comes back through the out or ref slot of the array that Chiama
                // passes to Invoke.
                Chiama(mappe, "GeneralFileMaps4Me", file);
                ram.tastiere[4].MapObjectAlien[0].Presente = false;
                // The states are replaced by a new, all-zero array, so the values asserted below
                // can only come from reading the backup back.
                ram.tastiere[4].MapObjectAlien[0].stati = new general.t_stati[ram.tastiere[4].MapObjectAlien[0].stati.Length];
                Chiama(mappe, "ConvertiArrayInMappa", 0, file[0]);
            }
            var stato = ram.tastiere[4].MapObjectAlien[0].stati[2];
            // All four values are expected unchanged, including st_x at 0, so the scale and the
            // offset are read back into their own fields.
            Assert.Equal(new uint[] { 100, 400, 0, 25 }, new[] { stato.numeratore, stato.denominatore, stato.st_x, stato.st_y });
        }

        [Fact]
        public void Phone_page_for_several_numbers_keeps_each_numbers_own_areas()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Numbers 1 and 2 have different areas (0x3 and 0x5); storing the two-number page must
            // not copy one number's areas onto the other.
            ram.NumeriTel[1].aree = 0x3;
            ram.NumeriTel[2].aree = 0x5;
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Telefono(ref ram, ref dg, new byte[] { 1, 2 }, 2, pb, ref cliente, null, "1-2-", "", "", "")))
                Chiama(f, "FormToStruct");
            Assert.Equal(0x3u, ram.NumeriTel[1].aree);
            Assert.Equal(0x5u, ram.NumeriTel[2].aree);
        }

        [Fact]
        public void Keypad_print_lists_only_the_present_keypads()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // The presence mask 0x12 has bits 1 and 4 set, so only keypads 1 and 4 are printed:
            // two rows, and row 1 is keypad 4.
            ram.DevPresenti.Tastiere = 0x12;
            ram.Descrizioni.tastiere[4].descrizione = "Ingresso";
            ram.tastiere[4].aree = 0x5;
            using (var f = Apri(new Living_Stampe(ram, dg, 100, 0, cliente)))
            {
                var rpt = (CrystalDecisions.CrystalReports.Engine.ReportDocument)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Campo(f, "CRViewer")).ReportSource;
                Assert.EndsWith("Centrale6_Tastiere.rpt", rpt.FileName);
                var t = rpt.DataSource.Tables["tastiere"];
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("Ingresso", t.Rows[1]["Descrizione"]);
                // Areas 0x5 (areas 1 and 3): each area gets one mark, 2 where the area is set and
                // 1 where it is not, up to the partition count, then 0 up to 30 characters.
                Assert.Equal("2121".PadRight(general.MAX_NUM_PARTIZIONI, '1').PadRight(30, '0'), t.Rows[1]["Aree"]);
            }
        }

        [Fact]
        public void Full_print_gives_each_code_one_area_mark_per_area()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.Codici[0].aree = 0x5;
            using (var f = new Living_Stampe_ALL(ram, dg, cliente, "", "all"))
            {
                // Both arguments of CreaDataset go in one array, the dataset and the table name,
                // and a[0] is read back afterwards as the dataset to fill.
                var a = new object[] { new System.Data.DataSet(), "codici" };
                Chiama(f, "CreaDataset", a);
                Chiama(f, "RiempiDatasetCodici", a[0]);
                var t = ((System.Data.DataSet)a[0]).Tables[0];
                Assert.Equal("2121".PadRight(general.MAX_NUM_PARTIZIONI, '1').PadRight(30, '0'), t.Rows[0]["Aree"]);
            }
        }

        [Fact]
        public void Siren_preview_stops_blinking_when_no_pattern_is_chosen()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Pattern 0's options are set to 0x02 before the page opens.
            ram.PatternSirene[0].Opzioni1 = 0x02;
            using (var f = Apri(new Living_Sirene(ref ram, ref dg, ref cliente, null, "")))
            {
                var pattern = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(f, "cmbPattern");
                pattern.Value = 1;
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(f, "cmbFlash")).Value = 1;
                // With a pattern and a flash chosen, Visualizza starts the blink timer.
                Chiama(f, "Visualizza");
                var timer = (Timer)Campo(f, "timer1");
                Assert.True(timer.Enabled);
                // Setting the pattern back to 0 ("none") must stop the timer through the combo's
                // own change handling, with no other call in between.
                pattern.Value = 0;
                Assert.False(timer.Enabled);
            }
        }

        [Theory]
        [InlineData("1.2.3", 1, 2, 3)]
        [InlineData("1.2", 1, 1, 1)]
        [InlineData("1.x.3", 1, 0, 3)]
        // The page as Living_SmartLAN hosts it; an address that is not three numbers keeps 1.1.1, a part that is not a
        // number takes the field's minimum, times in ms show in seconds.
        public void Knx_page_shows_the_gateway_settings_it_is_given(string indirizzo, int a, int b, int c)
        {
            var ram = NuovaRam(out var dg, out var cliente);
            ram.SmartLan.KNX.gw_knx = indirizzo;
            ram.SmartLan.KNX.gw_port = 3671;
            // The polling is stored in ms: 2500 shows as 2 seconds in its field.
            ram.SmartLan.KNX.polling = 2500;
            using (var host = new Form())
            using (var uc = new ucConfKNX(ref ram, dg, cliente, null, null))
            {
                host.Controls.Add(uc);
                // The control fills its fields only once its host is shown.
                host.Show();
                Func<string, decimal> v = n => ((NumericUpDown)Campo(uc, n)).Value;
                Assert.Equal(new decimal[] { a, b, c }, new[] { v("nudIndFisico1_KNX"), v("nudIndFisico2_KNX"), v("nudIndFisico3_KNX") });
                Assert.Equal(3671, v("nudPorta_KNX"));
                Assert.Equal(2, v("nudPolling_KNX"));
            }
        }

        [Fact]
        // The data point dialog opened on a stored 7.011 (length in mm) value above 100 shows that value.
        public void Data_point_dialog_shows_a_stored_length_above_100()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // A 7.011 data point with an activation value of 500 must show 500 in its editor, not
            // a value cut to 100.
            var f = new frmAggiungiDataPoint(dg, cliente, null) { strDataPoint_Key = "7.011", iValueAttivazione = 500, bAttivazione = true };
            using (Apri(f))
                Assert.Equal(500, ((NumericUpDown)Campo(f, "nudValore_Attivazione_5001")).Value);
        }

        [Fact]
        // A telegram file (ESF) that ends with a blank line still shows its telegrams in the tree.
        public void Telegram_dialog_shows_an_esf_file_that_ends_with_a_blank_line()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            string file = System.IO.Path.GetTempFileName();
            // The ESF text has a project line, a tab-separated telegram for 1.2.3 named Luce, then
            // an empty line before the end of the file.
            System.IO.File.WriteAllText(file, "Casa\r\n1.2.3\tLuce\tEIS 1\tLow\t\r\n\r\n");
            using (var f = new frmAggiungiTelegramma(new general.t_knx_telegramma(), dg, cliente, null))
            {
                ((OpenFileDialog)Campo(f, "openFileDialog1")).FileName = file;
                Chiama(f, "CaricaFileDaESF", file);
                Chiama(f, "CaricaListaTelegrammi");
                var tree = (TreeView)Campo(f, "tvTelegrammi");
                // The tree nests one node per address part, keyed 1, 2 and 3; the leaf's text is
                // its last part and its name.
                Assert.Equal("3 - Luce", tree.Nodes["1"].Nodes["2"].Nodes["3"].Text);
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        // Panel-to-bus list: after deleting the first of three rows, a new row gets its own hidden index, so its delete
        // button removes that row and not another one.
        public void Knx_page_new_row_after_a_delete_is_deleted_by_its_own_button()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Three panel-to-bus rows with group addresses 1/1/1 to 1/1/3, each with a matching
            // settings entry and sync flag.
            ram.SmartLan.KNX.Centrale2KNX = new[] { "0|0|0=1/1/1", "0|0|1=1/1/2", "0|0|2=1/1/3" };
            ram.SmartLan.KNX.Centrale2KNX_AttRip = new[] { "1.001,1,0", "1.001,1,0", "1.001,1,0" };
            ram.SmartLan.KNX.Centrale2KNX_Sync = new bool[3];
            using (var host = new Form())
            using (var uc = new ucConfKNX(ref ram, dg, cliente, null, null))
            {
                host.Controls.Add(uc);
                host.Show();
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Campo(uc, "dgCentraleKnx");
                // Each row is deleted through the button cell of its _SPUNTA column, as a click on
                // it would do.
                Action<string> cancella = t =>
                {
                    foreach (var r in grid.Rows)
                        if (r.Cells["_TELEGRAMMAKNX_STR"].Value.ToString() == t)
                        {
                            Chiama(uc, "dgCentraleKnx_ClickCellButton", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs(r.Cells["_SPUNTA"]));
                            return;
                        }
                };
                cancella("1/1/1");
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(uc, "cmbTipoTrigger")).Value = 0;
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(uc, "cmbElementoTrigger")).Value = 0;
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(uc, "cmbValoreTrigger")).Value = 3;
                ((NumericUpDown)Campo(uc, "nudTelegrammaKNX_A")).Value = 1;
                ((NumericUpDown)Campo(uc, "nudTelegrammaKNX_B")).Value = 1;
                ((NumericUpDown)Campo(uc, "nudTelegrammaKNX_C")).Value = 4;
                // The new row, 1/1/4, is added after 1/1/1 has been deleted, so it has to get its
                // own hidden index rather than repeat one still in use.
                Chiama(uc, "btnAddCentraleKnx_Click", null, EventArgs.Empty);
                cancella("1/1/4");
                var resto = new System.Collections.Generic.List<string>();
                foreach (var r in grid.Rows) resto.Add(r.Cells["_TELEGRAMMAKNX_STR"].Value.ToString());
                // Only 1/1/2 and 1/1/3 may remain: deleting 1/1/4 must not remove a neighbouring
                // row.
                Assert.Equal(new[] { "1/1/2", "1/1/3" }, resto);
            }
        }

        [Fact]
        // The list's edit command opens the card on a stored code (mode = its index); Salva renames it in the list.
        public void Scanned_device_card_decodes_the_code_and_saves_the_new_name_in_the_list()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            using (var lista = new frmAggiungiDispositivi_QRCode(ref ram, ref dg, ref cliente, "", null, null))
            {
                // The stored device and its list entry are tied by the serial number 12345678,
                // which is also the name of the list item.
                lista.ListaDispositivi_QRCode.Add(new frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde { CodiceQR = "R0212345678A01", SerialNumber = "12345678", Descrizione = "Vecchio" });
                lista.lvCodici.Items.Add(new ListViewItem("Vecchio") { Name = "12345678" });
                // The last argument, 0, makes the card edit stored device 0 of the list.
                var f = Apri(new frmScansioneQRCode(ref ram, dg, cliente, lista, null, 0));
                Assert.Equal("12345678", ((Control)Campo(f, "txtSerialNumber")).Text);
                Assert.Equal("Vecchio", ((Control)Campo(f, "txtDescrizione")).Text);
                ((Control)Campo(f, "txtDescrizione")).Text = "Nuovo ";
                // The typed name has a trailing space; Salva stores it trimmed, and the list
                // item's text starts with the name followed by a new line.
                Chiama(f, "btnSalva_Click", null, EventArgs.Empty);
                Assert.Equal("Nuovo", lista.ListaDispositivi_QRCode[0].Descrizione);
                Assert.StartsWith("Nuovo" + Environment.NewLine, lista.lvCodici.Items[0].Text);
            }
        }

        [Fact]
        // Servizi's zone alarm e-mails, zone 1 a double zone, both its events ticked; the attachment browser's "Add to page"
        // with no file chosen clears both attachments.
        public void Attachment_browsers_add_to_page_clears_both_events_of_a_double_zone()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Terminal type 3 makes zone 1 a double zone; its second half's e-mail entry sits
            // MAX_NUM_ZONE entries after the first.
            ram.Terminali[0].tipo_term = 3;
            foreach (int i in new[] { 0, general.MAX_NUM_ZONE })
            {
                ram.SmartLan.EMailA[i].Sel = true;
                ram.SmartLan.EMailA[i].Attachment = "planimetria.jpg";
            }
            using (var f = new frmBrowseFTP1(ref ram, 0, "0", general.IDX_ALLARME_ZONA, cliente, ref dg, null))
                Chiama(f, "btnAddPage_Click", null, EventArgs.Empty);
            Assert.Equal("", ram.SmartLan.EMailA[0].Attachment);
            Assert.Equal("", ram.SmartLan.EMailA[general.MAX_NUM_ZONE].Attachment);
        }

        [Fact]
        // A SmartLAN command that switches the first fixed output on: changing its first action to an arm mode offers the modes,
        // the first one chosen.
        public void Smartlan_command_on_an_output_changed_to_an_arm_mode_shows_the_first_mode()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // Macro type 5 switches an output on; its parameter, MAX_NUM_ZONE + 1 (the first fixed
            // output), is stored little-endian in two bytes, low byte first.
            ram.MacroSmartLink[0].tipo_macro = 5;
            ram.MacroSmartLink[0].parametro[0] = (byte)(general.MAX_NUM_ZONE + 1);
            ram.MacroSmartLink[0].parametro[1] = (byte)((general.MAX_NUM_ZONE + 1) >> 8);
            using (var f = Apri(new frmMacroSlink(ref ram, ref dg, ref cliente, 0)))
            {
                var tipo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(f, "ucTipo1");
                // Action type 1 is an arm mode: the parameter combo must offer the modes with the
                // first one selected, even though the stored parameter was an output number.
                tipo.Value = 1;
                Assert.Equal(0, ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(f, "ucPar1")).SelectedIndex);
            }
        }

        [Fact]
        // A map object of type 8 keeps state 4's picture in File5 (File4 is the duplicate of state 3): deleting state 4
        // clears File5 and leaves File4.
        public void Map_object_dialog_deleting_state_four_of_a_scenario_clears_that_states_own_picture()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // For type 8, File4 holds a copy of state 3's picture and File5 holds state 4's own
            // picture.
            ram.MapObject[0].Type = "8";
            ram.MapObject[0].Img = "";
            ram.MapObject[0].File4 = new byte[] { 3 };
            ram.MapObject[0].File5 = new byte[] { 4 };
            var oggetto = ram.MapObject[0];
            using (var f = new frmPropertyObject_SLAN(ref oggetto, ram, dg, 0, cliente, "", "", "", ""))
                Chiama(f, "btnDelStato1_Click", Campo(f, "btnDelStato4"), EventArgs.Empty);
            Assert.Null(ram.MapObject[0].File5);
            Assert.Equal(new byte[] { 3 }, ram.MapObject[0].File4);
        }

        [Fact]
        // A reader whose red LED macro switches the second fixed output on: the page opens on that output and stores it back.
        public void Reader_page_keeps_an_output_macros_stored_output()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            // The red LED macro of reader 0 is of type 5 (output on), with the output number
            // MAX_NUM_ZONE + 1, the second fixed output.
            ram.proxi[0].mod_ins_rosso.tipo = 5;
            ram.proxi[0].mod_ins_rosso.parametro = (ushort)(general.MAX_NUM_ZONE + 1);
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            using (var f = Apri(new Living_Lettore(ref ram, ref dg, new byte[] { 0 }, 1, ref pb, ref cliente, null, "", "", "", "")))
            {
                // The parameter is cleared after the page has loaded, so FormToStruct must write
                // the output back from the page's selection.
                ram.proxi[0].mod_ins_rosso.parametro = 0;
                f.FormToStruct();
            }
            Assert.Equal(general.MAX_NUM_ZONE + 1, ram.proxi[0].mod_ins_rosso.parametro);
        }
    }
}
