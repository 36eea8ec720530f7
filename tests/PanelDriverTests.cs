/*
 * Drives the program's own panel code (the family Comm classes, the solution window and its pages,
 * the firmware and settings forms) against a panel driver that each test configures through
 * environment variables and an image file in its own temporary directory. Every test first calls
 * Pannello to describe the panel, then builds a solution with Dati, a RAM image with Ram6 or Ram5,
 * and a Comm, often through Comm6, which identifies the panel first. Reads, writes and commands
 * are checked on values read back, often into a second, fresh solution, so a passing value must
 * have come from the panel. Message boxes are captured and closed by Messaggio so nothing blocks,
 * and private fields and handlers are reached by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using globaldef;
using Xunit;

namespace Tests
{
    // The panel jobs through the program's own classes (Comm of both families, the pages) against the built panel
    // stand-in (stubs/PanelDriver: libdriver.so beside the runner), one panel image a test, set up by the
    // environment variables the README names.
    public partial class PanelDriverTests : IDisposable
    {
        /// <summary>
        /// The installer PIN is given to the panel through PANEL_PIN and to each RAM image as
        /// CodiceInstallatore, so identification and commands agree. Tests pass other codes to see
        /// them refused.
        /// </summary>
        const string Pin = "123456";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a new directory for the
        /// panel image and its own files, and Dispose removes it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The program's main window, built once per test and handed to every Comm and form as the
        /// window they work under.
        /// </summary>
        readonly IxraVex.frmMain main;

        public PanelDriverTests()
        {
            // Runs before the main window is built, so whatever it prepares is in place when
            // frmMain's constructor runs.
            PanelSkins.BesideTheRunner();
            Directory.CreateDirectory(dir);
            main = new IxraVex.frmMain();
        }

        public void Dispose()
        {
            // The window is disposed before the directory is deleted. The recursive delete also
            // removes the panel image and any WAV or firmware file the test wrote.
            main.Dispose();
            Directory.Delete(dir, true);
        }

        void Pannello(string family, string model, string fw = "4.05", string port = "COM3")
        {
            // The image file sits in this test's new directory, so no image from another test is
            // in that path.
            Environment.SetEnvironmentVariable("PANEL_IMAGE", Path.Combine(dir, "panel.img"));
            Environment.SetEnvironmentVariable("PANEL_FAMILY", family);
            Environment.SetEnvironmentVariable("PANEL_MODEL", model);
            Environment.SetEnvironmentVariable("PANEL_FIRMWARE", fw);
            Environment.SetEnvironmentVariable("PANEL_PIN", Pin);
            Environment.SetEnvironmentVariable("PANEL_PORT", port);
            // Setting a variable to null removes it, so a firmware file, receivers or master left
            // by an earlier test in the same process don't carry over. The firmware tests set
            // PANEL_FIRMWARE_FILE again after this call.
            Environment.SetEnvironmentVariable("PANEL_FIRMWARE_FILE", null);
            Environment.SetEnvironmentVariable("PANEL_RECEIVERS", null);
            Environment.SetEnvironmentVariable("PANEL_MASTER", null);
        }

        // A solution of the family as the main window opens it, its connection on the serial port given (the family's
        // slot, as Impostazioni writes it and the family's Comm reads it) and the installer PIN of the panel.
        static globaldatatype Dati(short family, short model, string fw, string porta, out globaldatatype.DatiAnagrafici cliente)
        {
            var dg = new globaldatatype();
            // The new object initialises itself through the ref argument before the client record
            // is built from it.
            dg.Inizializza_Global_Data(ref dg);
            cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, family, model, fw);
            // CommSettings is indexed by the family number itself (5 or 6), so only that family's
            // slot is set.
            dg.CommSettings[family].TipoComm = 0;
            // The test on COM4 relies on this value differing from PANEL_PORT for the connection
            // to fail.
            dg.CommSettings[family].SerialeLocale.NumPorta = porta;
            dg.CommSettings[family].PasswordTCP = "pass";
            return dg;
        }

        static Centrale6.general.Tag_RAM_Globale Ram6(globaldatatype dg, ref globaldatatype.DatiAnagrafici cliente)
        {
            // The RAM image is sized for the client's model and firmware. Firmware and installer
            // code are assigned after Inizializza, so they hold the client's firmware and Pin
            // whatever Inizializza left there.
            var ram = new Centrale6.general.Tag_RAM_Globale((byte)cliente.Modello, dg, cliente.Firmware);
            Centrale6.general.Inizializza(ref ram, dg, ref cliente);
            ram.firmware = cliente.Firmware;
            ram.Centrale.CodiceInstallatore = Pin;
            return ram;
        }

        static Centrale5.general.Tag_RAM_Globale Ram5(globaldatatype dg, ref globaldatatype.DatiAnagrafici cliente)
        {
            // Centrale5 needs its variables initialised for model and firmware before its RAM
            // structure is built. Ram6 has no such step.
            Centrale5.general.InizializzaVariabili((byte)cliente.Modello, cliente.Firmware);
            var ram = new Centrale5.general.Tag_RAM_Globale((byte)cliente.Modello, dg, cliente.Firmware);
            Centrale5.general.Inizializza(ref ram, dg, ref cliente);
            ram.firmware = cliente.Firmware;
            ram.Centrale.CodiceInstallatore = Pin;
            return ram;
        }

        Centrale6.Comm Comm6(Centrale6.general.Tag_RAM_Globale ram, globaldatatype dg, ref globaldatatype.DatiAnagrafici cliente)
        {
            // Identification is asserted here, so every test that uses Comm6 starts from an
            // identified panel, and a refusal fails the test at this line.
            var comm = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main);
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            return comm;
        }

        // The text of the message box an action shows (closed as it opens), null when none opens.
        static string Messaggio(Action azione)
        {
            string testo = null;
            // A Windows Forms timer ticks on the UI thread, so it fires only while the action
            // pumps messages, as a modal message box does. A box opened inside the action is then
            // found and closed within about 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The box's text is read from its private field by reflection. If the
                        // action opens several boxes, each tick closes one and overwrites testo,
                        // so the last one closed is returned.
                        testo = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.Close();
                        return;
                    }
            };
            timer.Start();
            try { azione(); }
            finally { timer.Dispose(); }
            return testo;
        }

        static void Stringa(globaldatatype dg, int codice, string testo)
        {
            // The code and its text go into two parallel lists, added together so they keep the
            // same index.
            dg.StringheGlobali.stringhelinguaInd.Add(codice);
            dg.StringheGlobali.stringhelingua.Add(new myLib.StringheFunct.stringastruct { stringa = testo, argomento = "0" });
        }

        [Theory]
        [InlineData("PX020", 0)]
        [InlineData("PX040", 1)]
        public void A_Centrale6_panel_at_40x_is_identified_and_picks_the_40_address_map(string model, short modello)
        {
            Pannello("6", model);
            var dg = Dati(6, modello, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            // Cleared so that the later check for "4.05" can only pass if the identification wrote
            // the panel's version.
            ram.firmware = "";
            var comm = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main);
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            Assert.Equal("4.05", ram.firmware);
        }

        [Fact]
        public void A_Centrale5_panel_at_40x_is_identified()
        {
            Pannello("5", "PR120");
            var dg = Dati(5, 1, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            ram.firmware = "";
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main);
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            Assert.Equal("4.05", ram.firmware);
        }

        [Fact]
        public void A_panel_of_another_model_or_with_another_installer_PIN_is_refused()
        {
            // The panel is a PX020, while model 1 is the one paired with PX040 above, so the first
            // identification is refused for the model.
            Pannello("6", "PX020");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            Assert.False(new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            // Model 0 matches the PX020, but the PIN 654321 differs from the panel's Pin, so the
            // second refusal is for the code.
            dg = Dati(6, 0, "4.05", "COM3", out cliente);
            ram = Ram6(dg, ref cliente);
            Assert.False(new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).LeggiRevisioneFirmware(cliente.Firmware, ref cliente, "654321"));
        }

        [Fact]
        public void On_another_serial_port_the_connection_fails_with_the_programs_communication_message()
        {
            Pannello("6", "PX040");
            // The solution uses COM4 while the panel was set up on COM3.
            var dg = Dati(6, 1, "4.05", "COM4", out var cliente);
            // Registers the text for string code 9327, so the box the failed connection shows
            // reads "no panel" and the assertion can match it.
            Stringa(dg, 9327, "no panel");
            var ram = Ram6(dg, ref cliente);
            var comm = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main);
            // Starts at true, so the false asserted below shows that the call ran and returned
            // failure.
            bool ok = true;
            Assert.Equal("no panel", Messaggio(() => ok = comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin)));
            Assert.False(ok);
            Assert.True(comm.bComError);
        }

        static Infragistics.Win.UltraWinTabControl.UltraTabControl Schede()
        {
            // One selected tab is enough for the frmMain constructors, which take the control by
            // ref.
            var tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            tab.Tabs.AddRange(new[] { new Infragistics.Win.UltraWinTabControl.UltraTab() });
            tab.SelectedTab = tab.Tabs[0];
            return tab;
        }

        // Leggi into a new solution, an area and a zone renamed, Scrivi, then Leggi into another solution: the names
        // come back from the image. (Without the database, both report the failed open of inimdata.fdb in a
        // message box, closed here, and go on.)
        [Fact]
        public void Leggi_Scrivi_and_Leggi_again_carry_an_area_and_a_zone_name_through_a_Centrale6_panel()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main))
            {
                // Both start at 1, so an asserted 0 shows that the call ran and reported success.
                byte letto = 1, scritto = 1;
                Messaggio(() => letto = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).LetturaGenerale(finestra));
                Assert.Equal(0, letto);
                // The names are changed after the read, so the write carries everything read from
                // the panel plus these two edits.
                ram.Descrizioni.aree[2].descrizione = "Garage";
                ram.Descrizioni.logici[7].descrizione = "Porta cucina";
                Messaggio(() => scritto = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale_40(finestra));
                Assert.Equal(0, scritto);
            }

            // A fresh solution and RAM image, so the names checked below can only come from the
            // panel image.
            var dg2 = Dati(6, 1, "4.05", "COM3", out var cliente2);
            var letta = Ram6(dg2, ref cliente2);
            using (var finestra = new Centrale6.frmMain(ref cliente2, ref dg2, ref letta, ref tab, main))
            {
                byte letto = 1;
                Messaggio(() => letto = new Centrale6.Comm(letta, dg2, ref cliente2, 0, true, main).LetturaGenerale(finestra));
                Assert.Equal(0, letto);
            }
            Assert.Equal("Garage", letta.Descrizioni.aree[2].descrizione.Trim());
            Assert.Equal("Porta cucina", letta.Descrizioni.logici[7].descrizione.Trim());
            // Area 3 was not edited, so equal names in both RAM images show that the write left it
            // as read.
            Assert.Equal(ram.Descrizioni.aree[3].descrizione.Trim(), letta.Descrizioni.aree[3].descrizione.Trim());
        }

        // The same on a Centrale5 panel, with a user code's areas (read and written with the family's own limits).
        [Fact]
        public void Leggi_Scrivi_and_Leggi_again_carry_an_area_and_a_zone_name_through_a_Centrale5_panel()
        {
            Pannello("5", "PR060");
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            var tab = Schede();
            using (var finestra = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main))
            {
                byte letto = 1, scritto = 1;
                Messaggio(() => letto = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).LetturaGenerale(finestra));
                Assert.Equal(0, letto);
                ram.Descrizioni.aree[1].descrizione = "Ufficio";
                ram.Descrizioni.logici[4].descrizione = "Finestra";
                // Sets bits 0 and 2 of user code 3's area mask. The value is checked below as the
                // unsigned 0x5u.
                ram.Codici[3].aree = 0x5;
                // Centrale5 writes through ScritturaGenerale, where the Centrale6 test uses
                // ScritturaGenerale_40.
                Messaggio(() => scritto = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale(finestra));
                Assert.Equal(0, scritto);
            }

            var dg2 = Dati(5, 0, "4.05", "COM3", out var cliente2);
            var letta = Ram5(dg2, ref cliente2);
            using (var finestra = new Centrale5.frmMain(ref cliente2, ref dg2, ref letta, ref tab, main))
            {
                byte letto = 1;
                Messaggio(() => letto = new Centrale5.Comm(letta, dg2, ref cliente2, 0, true, main).LetturaGenerale(finestra));
                Assert.Equal(0, letto);
            }
            Assert.Equal("Ufficio", letta.Descrizioni.aree[1].descrizione.Trim());
            Assert.Equal("Finestra", letta.Descrizioni.logici[4].descrizione.Trim());
            Assert.Equal(0x5u, letta.Codici[3].aree);
        }

        // Scrittura veloce: only the blocks that differ from the solution's reference copy reach the panel.
        [Fact]
        public void A_quick_write_to_a_Centrale6_panel_writes_what_changed_since_the_reference_copy()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            // The panel window takes the solution's reference copy as it opens; the page changes come after.
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main))
            {
                // Changed after the window has taken its reference copy, so area 4's blocks differ
                // from it and are the ones written.
                ram.Aree[4].tempo_uscita = 45;
                ram.Descrizioni.aree[4].descrizione = "Cantina";
                // No read comes first here. The quick write sends only what differs from the
                // reference copy.
                Assert.Equal(0, new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale_Fast(finestra));
            }

            var dg2 = Dati(6, 1, "4.05", "COM3", out var cliente2);
            var letta = Ram6(dg2, ref cliente2);
            // Only the partition and area description blocks are read back, which is where the two
            // edits live.
            var comm2 = Comm6(letta, dg2, ref cliente2);
            var pb = new ToolStripProgressBar();
            Assert.True(comm2.LeggiPartizioni(ref letta, Centrale6.general.LEGGI_TUTTI, ref pb));
            Assert.True(comm2.LeggiDescrizioniAree(ref letta, Centrale6.general.LEGGI_TUTTI, ref pb));
            Assert.Equal(45, letta.Aree[4].tempo_uscita);
            // Trailing NULs and spaces are cut before the name is compared.
            Assert.Equal("Cantina", letta.Descrizioni.aree[4].descrizione.TrimEnd('\0', ' '));
        }

        // Monitoring: the states the commands set are the states read back, and a wrong user code changes nothing.
        [Fact]
        public void An_area_armed_a_zone_bypassed_and_an_output_switched_from_monitoring_read_back_as_set()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            var aree = new Centrale6.general.T_Aree_RealTime[Centrale6.general.MAX_NUM_PARTIZIONI];
            var zone = new Centrale6.general.T_Terminali_RealTime[Centrale6.general.MAX_NUM_TERMINALI + Centrale6.general.MAX_NUM_USCITE_FISSE];
            // Each entry needs its own two-element zone array before ZoneRealTime fills it.
            for (int i = 0; i < zone.Length; i++) zone[i].zone = new Centrale6.general.T_Answ_Zone[2];

            // A code other than Pin returns 255. The area readings below show that this command
            // had no effect.
            Assert.Equal(255, comm.EseguiComando("111111", 1, 1, 2, 0));
            // The same command with Pin succeeds. As the asserts pair them, command kind 1 acts on
            // area 2, kind 3 on zone 5's bypass flag and kind 4 on zone 7's analogue value.
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 2, 0));
            Assert.Equal(0, comm.EseguiComando(Pin, 3, 1, 5, 0));
            Assert.Equal(0, comm.EseguiComando(Pin, 4, 1, 7, 0));
            Assert.Equal(0, comm.AreeRealTime(ref aree));
            Assert.Equal(0, comm.ZoneRealTime(ref zone));
            Assert.Equal(2, aree[2].Inserimento);
            // Area 1 was never commanded, so its reading of 1 is the baseline that area 2's 2 is
            // compared against.
            Assert.Equal(1, aree[1].Inserimento);
            Assert.True(comm.VerificaAreeInserite());
            Assert.Equal(1, zone[5].zone[0].zone_answ_flags.esclusa);
            // Only the first of zone 5's two answers carries the bypass flag.
            Assert.Equal(0, zone[5].zone[1].zone_answ_flags.esclusa);
            Assert.Equal(1, zone[7].val_analogico);

            // Kind 1 with 4 brings area 2 back to the baseline 1, and VerificaAreeInserite then
            // reports no armed area.
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 4, 2, 0));
            // Kind 3 with 0 clears zone 5's bypass, which the last assertion reads.
            Assert.Equal(0, comm.EseguiComando(Pin, 3, 0, 5, 0));
            Assert.Equal(0, comm.AreeRealTime(ref aree));
            Assert.Equal(0, comm.ZoneRealTime(ref zone));
            Assert.Equal(1, aree[2].Inserimento);
            Assert.False(comm.VerificaAreeInserite());
            Assert.Equal(0, zone[5].zone[0].zone_answ_flags.esclusa);
        }

        [Fact]
        public void A_Centrale5_area_armed_from_monitoring_reads_back_armed()
        {
            Pannello("5", "PR060");
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            // The Comm6 helper is for family 6 only, so the Centrale5 Comm is built and identified
            // inline.
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main);
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            var aree = new Centrale5.general.T_Aree_RealTime[Centrale5.general.MAX_NUM_PARTIZIONI];
            // Acting on area 0, this command leaves that area with the reading 3.
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 2, 0, 0));
            Assert.Equal(0, comm.AreeRealTime(ref aree));
            Assert.Equal(3, aree[0].Inserimento);
        }

        // Monitoraggio's own check of the panel (Living_Monitoring_New) takes a Centrale5 panel of the solution's model.
        [Fact]
        public void Monitoring_check_takes_a_Centrale5_panel_of_the_solutions_model()
        {
            Pannello("5", "PR120");
            var dg = Dati(5, 1, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            // Unlike the other tests, the fourth constructor argument is 2 here.
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 2, true, main);
            var esito = false;
            // The NoMsg variant is expected to open no box at all, so Messaggio must return null
            // while the check succeeds.
            Assert.Null(Messaggio(() => esito = comm.LeggiRevisioneFirmwareNoMsg(cliente.Firmware, ref cliente, Pin)));
            Assert.True(esito);
        }

        // The walk test started from monitoring: the zones walked since the start (none walk past a simulated one).
        [Fact]
        public void A_walk_test_started_from_monitoring_reports_its_zones()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            var wt = new Centrale6.general.T_WalkTEst_RealTime();
            Assert.Equal(0, comm.WalkTest_Start());
            Assert.Equal(0, comm.WalkTest_Check(ref wt));
            // Expected length: MAX_NUM_ZONE times two, divided by eight in integer division, plus
            // one.
            Assert.Equal(Centrale6.general.MAX_NUM_ZONE * 2 / 8 + 1, wt.TRWTZone.Length);
            Assert.All(wt.TRWTZone, b => Assert.Equal(0, b));
        }

        // Monitoraggio's own page: Start on its areas page reads the areas from the panel and lists every area in its grid.
        [Fact]
        public void Start_on_the_monitoring_areas_page_lists_the_panels_areas()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            // TopLevel false lets the solution window be added as a child control below.
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale6.Living_Monitoring_NEW(ref dg, ref ram, cliente, finestra))
            {
                // The solution's window four levels under the main window, as its tab hosts it (TrovaFrmMain).
                Control sopra = main;
                // Three nested panels under main, then the window in the third: its parents are
                // three panels and then main, four levels up.
                for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
                sopra.Controls.Add(finestra);
                pagina.Show();
                // Searches all descendants and takes the first control with that name.
                Button Pulsante(string nome) => (Button)pagina.Controls.Find(nome, true)[0];
                // Clicks follow the page's use: choose the areas view, start, then stop.
                Pulsante("btnAree").PerformClick();
                Pulsante("btnStart").PerformClick();
                Pulsante("btnStop").PerformClick();
                var righe = ((Infragistics.Win.UltraWinGrid.UltraGrid)pagina.Controls.Find("grdAree", true)[0]).Rows;
                Assert.Equal(Centrale6.general.MAX_NUM_PARTIZIONI, righe.Count);
                // Row 2 shows "3" in its _ID cell, so the IDs listed start at 1.
                Assert.Equal("3", righe[2].Cells["_ID"].Value);
            }
        }

        // The event log page's read: the arming logged by the panel comes back with its area's name.
        [Fact]
        public void The_event_log_reads_the_arming_and_disarming_the_panel_logged()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            // Named before the Comm and the log read, so the log entry can carry this area's name.
            ram.Descrizioni.aree[3].descrizione = "Magazzino";
            var comm = Comm6(ram, dg, ref cliente);
            // Arms and then disarms area 3, so these two are the last two entries read from the
            // log.
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 3, 0));
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 4, 3, 0));
            var pb = new ToolStripProgressBar();
            Assert.True(comm.LeggiLogger(ref ram, ref pb));
            int n = ram.logger.Length;
            // Indexing from the end checks the two newest entries, whatever the log held before.
            Assert.Equal((uint)globaldef.canc_logger._TIPO_EVENTO_ARM_AREE, ram.logger[n - 2].TipoEvento);
            Assert.Equal((uint)globaldef.canc_logger._TIPO_EVENTO_DISARM_AREE, ram.logger[n - 1].TipoEvento);
            Assert.Equal("Magazzino", ram.logger[n - 1].LOG_DESCR_AREA.Trim());
            Assert.Equal(1u, ram.logger[n - 1].NumEvento);
            // The window of plus or minus 14 hours around now leaves room for a time zone offset
            // between the logged time and local time.
            Assert.InRange(myLib.general.SecondsToDateTime(1, ram.logger[n - 1].Event_Time), DateTime.Now.AddHours(-14), DateTime.Now.AddHours(14));
        }

        static Centrale6.frmAggFirmwarePrime Aggiornatore(ref Centrale6.general.Tag_RAM_Globale ram, ref globaldatatype dg, ref globaldatatype.DatiAnagrafici cliente, IxraVex.frmMain main)
        {
            // The form takes a progress bar by ref, so a new bar is built for each call.
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            return new Centrale6.frmAggFirmwarePrime(ref ram, ref dg, ref cliente, ref pb, main);
        }

        static bool AggiornaCentrale(Centrale6.frmAggFirmwarePrime form, out int esito)
        {
            // Aggiorna_CENTRALE is private and has one int argument passed by ref or out. Invoke
            // writes that argument back into args[0], which is read after the call.
            var args = new object[] { 0 };
            bool ok = (bool)typeof(Centrale6.frmAggFirmwarePrime).GetMethod("Aggiorna_CENTRALE", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            esito = (int)args[0];
            return ok;
        }

        // Firmware: the panel takes the firmware file and reports the new version; the same version again is nothing
        // to do.
        [Fact]
        public void The_panel_firmware_update_puts_the_firmware_file_on_the_panel()
        {
            Pannello("6", "PX040");
            string file = Path.Combine(dir, "fw.bin");
            // A zeroed 0x3000-byte file with only the version and model text placed at offset
            // 0x2400.
            var fw = new byte[0x3000];
            Encoding.ASCII.GetBytes("4.06 PX040  ").CopyTo(fw, 0x2400);
            File.WriteAllBytes(file, fw);
            // Set after Pannello, which clears it.
            Environment.SetEnvironmentVariable("PANEL_FIRMWARE_FILE", file);
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            using (var form = Aggiornatore(ref ram, ref dg, ref cliente, main))
            {
                Assert.True(AggiornaCentrale(form, out int esito));
                Assert.Equal(0, esito);
                // Identification after the update reports the version in the file, 4.06 instead of
                // 4.05.
                Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
                Assert.Equal("4.06", ram.firmware);
                // A second update with the same file still returns true, but with outcome 8.
                Assert.True(AggiornaCentrale(form, out esito));
                Assert.Equal(8, esito);
            }
        }

        [Fact]
        public void The_firmware_update_is_refused_while_an_area_is_armed_or_for_another_model()
        {
            Pannello("6", "PX040");
            string file = Path.Combine(dir, "fw.bin");
            var fw = new byte[0x3000];
            // The file names PX020 while the panel is a PX040, so the first attempt is refused
            // with outcome 1.
            Encoding.ASCII.GetBytes("4.06 PX020  ").CopyTo(fw, 0x2400);
            File.WriteAllBytes(file, fw);
            Environment.SetEnvironmentVariable("PANEL_FIRMWARE_FILE", file);
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            using (var form = Aggiornatore(ref ram, ref dg, ref cliente, main))
            {
                Assert.False(AggiornaCentrale(form, out int esito));
                Assert.Equal(1, esito);
                // The model text is corrected, so the next refusal comes from the armed area
                // instead.
                Encoding.ASCII.GetBytes("4.06 PX040  ").CopyTo(fw, 0x2400);
                File.WriteAllBytes(file, fw);
                // Arms area 0. The connection is then reopened before the update is tried again,
                // and that attempt is refused with outcome 2.
                Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 0, 0));
                comm.ApriConnessione();
                Assert.False(AggiornaCentrale(form, out esito));
                Assert.Equal(2, esito);
            }
        }

        // The connection check of Impostazioni over LAN (the address and port the settings take).
        [Theory]
        [InlineData("127.0.0.1:6004", true)]
        [InlineData("127.0.0.1:6005", false)]
        public void The_connection_check_of_the_settings_reports_the_panel_on_its_LAN_address_only(string indirizzo, bool trovata)
        {
            Pannello("6", "PX040", port: "127.0.0.1:6004");
            var dg = Dati(6, 1, "4.05", "COM3", out _);
            using (var form = new IxraVex.frmCheckConnection("4.05", 1, 1, indirizzo, "", "pass", "", "", 6, dg, main))
            {
                var ping = (CheckBox)typeof(IxraVex.frmCheckConnection).GetField("chkTestPING", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var comm = (CheckBox)typeof(IxraVex.frmCheckConnection).GetField("chkTestCOMM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Ping is turned off and only the communication test is left on, so the label
                // checked reflects that test alone.
                ping.Checked = false;
                comm.Checked = true;
                // The private handler is invoked directly with a null sender.
                typeof(IxraVex.frmCheckConnection).GetMethod("btnChiudi_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                var esito = (Label)typeof(IxraVex.frmCheckConnection).GetField("lblRESTestCOMM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Green when the panel answered and red when it didn't, read from the private
                // result label.
                Assert.Equal(trovata ? System.Drawing.Color.Green : System.Drawing.Color.Red, esito.ForeColor);
            }
        }

        // Key enrolment: the key presented is acquired and reported in the panel's key list.
        [Fact]
        public void A_key_enrolled_from_the_panel_is_reported_acquired()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            // Starts null. KeyEnroll fills it through the ref argument.
            byte[] r = null;
            Assert.Equal(0, comm.KeyEnroll(1, 0, 10, ref r));
            // Bytes 252 and 253 are combined low byte first into a 16-bit value, expected to be 0
            // after each of the calls.
            Assert.Equal(0, r[252] + (r[253] << 8));
            Assert.Equal(0, comm.KeyEnroll(2, 0, 10, ref r));
            Assert.Equal(0, r[252] + (r[253] << 8));
            // After the call with 2, byte 127 (126 plus 1) has bit 2 set, and after the call with
            // 0, byte 1 has bit 2 set.
            Assert.Equal(1 << 2, r[126 + 1]);
            Assert.Equal(0, comm.KeyEnroll(0, 0, 10, ref r));
            Assert.Equal(1 << 2, r[1]);
        }

        // Voice message 7 loaded from a WAV file on its page (Living_Messaggio, in the solution's window, which sits in a
        // page of the main window's tab control as frmMain.apriCliente puts it: the page's Comm finds the main window
        // four parents up) and written with the page's write button: read again from the panel into another solution,
        // its body is the WAV's samples.
        [Fact]
        public void A_voice_message_loaded_from_a_WAV_file_on_its_page_and_written_is_on_the_panel()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            // The trailing backslash is added here, so the path as set ends with a separator.
            dg.path_msg = dir + "\\";
            byte[] campioni = new byte[4000];
            // 4000 unsigned 8-bit samples of a sine centred on 128 with amplitude 100, so they run
            // from 28 to 228. For example, i = 0 gives 128.
            for (int i = 0; i < campioni.Length; i++) campioni[i] = (byte)(128 + 100 * Math.Sin(i / 5.0));
            File.WriteAllBytes(Path.Combine(dir, "voce.wav"), PanelVoiceLanTests.Wav8k8bit(campioni));
            // The main window's own tab control gets a new page holding the solution window, so
            // the page's Comm can find main through the parent chain.
            var tab = main.ultraTabControl1;
            var scheda = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tab.Controls.Add(scheda);
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var host = new Form())
            {
                scheda.Controls.Add(finestra);
                host.Show();
                // The page is not a top-level window, so it can sit inside the shown host form.
                var pagina = new Centrale6.Living_Messaggio(ref ram, ref dg, 0, 7, 7, 1, ref cliente, finestra, "") { TopLevel = false };
                host.Controls.Add(pagina);
                pagina.Show();
                // Helpers that read a private field of the page and call a private click handler
                // with a null sender.
                Func<string, object> campo = n => typeof(Centrale6.Living_Messaggio).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina);
                Action<string> clic = n => typeof(Centrale6.Living_Messaggio).GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { null, EventArgs.Empty });
                ((CheckBox)campo("chkQualita")).Checked = true;
                ((OpenFileDialog)campo("openFileDialog1")).FileName = Path.Combine(dir, "voce.wav");
                // The file dialog the page opens is closed as it appears; the name chosen stays in it.
                var chiudi = new Timer { Interval = 100 };
                // OpenForms is copied into a list first, because closing a form changes the
                // collection while it is being walked.
                chiudi.Tick += (s, e) => { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal) f.Close(); };
                chiudi.Start();
                // The file name is preset above, so the load reads voce.wav once its dialog is
                // closed.
                clic("btnLoad_Click");
                // Disposed before the write, so the timer can't close a window the write opens.
                // Messaggio handles that write's boxes.
                chiudi.Dispose();
                Messaggio(() => clic("toolStripButton2_Click"));
            }

            var dg2 = Dati(6, 1, "4.05", "COM3", out var cliente2);
            var letta = Ram6(dg2, ref cliente2);
            var pb = new ToolStripProgressBar();
            // Read back through a fresh solution, so the buffer's contents come from the panel.
            Assert.True(Comm6(letta, dg2, ref cliente2).LeggiMessaggi(ref letta, 6, ref pb));
            byte[] msg = letta.MessaggiVocali.buffmsg;
            // The int at offset 60 is where the body starts and the int at 64 is where it ends.
            // The body between them must equal the samples written.
            int da = BitConverter.ToInt32(msg, 60), a = BitConverter.ToInt32(msg, 64);
            Assert.Equal(2, BitConverter.ToInt16(msg, 68));
            Assert.Equal(campioni, msg.Skip(da).Take(a - da).ToArray());
        }

        // The NVR integration option is one bit of the panel's options byte 7; writing it keeps the byte's other options.
        [Fact]
        public void Writing_the_NVR_integration_option_keeps_the_other_options_of_its_byte()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            const BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
            // The private address map gives eep_options. The private read and write helpers are
            // then called with length 8 at that address.
            var mappa = (Centrale6.Map)typeof(Centrale6.Comm).GetField("mappaRam", privato).GetValue(comm);
            var porta = (byte)typeof(Centrale6.Comm).GetField("PortaSeriale", privato).GetValue(comm);
            var tipi = new[] { typeof(byte[]), typeof(int), typeof(int), typeof(int), typeof(byte), typeof(byte), typeof(byte) };
            Func<string, byte[], object> opzioni = (n, b) => typeof(Centrale6.Comm).GetMethod(n, privato, null, tipi, null).Invoke(comm, new object[] { b, 8, mappa.eep_options, 8, (byte)0xFF, (byte)0, porta });
            var dati = new byte[8];
            // Byte 7 is seeded with 0x81 before the option is written.
            dati[7] = 0x81;
            Assert.Equal((byte)0, opzioni("write_d_d", dati));
            // Sets bit 59 of the options. The readback of 0x89 is 0x81 plus 0x08, showing that
            // bits 0 and 7 written before survive.
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 59, true);
            var pb = new ToolStripProgressBar();
            Assert.True(comm.ScriviOpzioneIntegrazioneNVR(ref ram, ref pb));
            // The same buffer is reused and overwritten by the read.
            Assert.Equal((byte)0, opzioni("read_d_d", dati));
            Assert.Equal(0x89, dati[7]);
        }

        // A power station's status register with only the battery-disconnected bit (13) set reads with its output not
        // reduced by temperature (bit 14).
        [Fact]
        public void A_power_station_with_its_battery_disconnected_reads_its_output_not_reduced()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            const BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
            var porta = (byte)typeof(Centrale6.Comm).GetField("PortaSeriale", privato).GetValue(comm);
            var tipi = new[] { typeof(byte[]), typeof(int), typeof(int), typeof(int), typeof(byte), typeof(byte), typeof(byte) };
            var trama = new byte[48];
            // The only non-zero byte of the 48-byte frame, written at address 1092 before the
            // reading.
            trama[25] = 0x20;
            Assert.Equal((byte)0, typeof(Centrale6.Comm).GetMethod("write_d_d", privato, null, tipi, null).Invoke(comm, new object[] { trama, 48, 1092, 48, (byte)16, (byte)0, porta }));
            // Marks one station as present before station 0 is read.
            ram.DevPresenti.Stazioni = 1;
            var stato = new Centrale6.general.T_PwrStatusComplete();
            Assert.True(comm.LeggiTRStazioneAlimentazione(ref stato, 0));
            // The flags are checked in the coded values the reading reports: 2 for the battery
            // flag and 1 for the temperature reduction flag.
            Assert.Equal(2, stato.SupplierAnswer.StatusRegister.BATT_disconnect_rt);
            Assert.Equal(1, stato.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT);
        }
    }
}
