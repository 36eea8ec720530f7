/*
 * Runs main-window jobs (conversion, calendar, settings, print, About, toolbar rights) by building
 * the program's forms and calling their private handlers through reflection with Campo and Chiama.
 * Durante runs a job while a 50 ms WinForms timer closes the program's message boxes and passes
 * each new modal dialog once to a callback. That lets dialogs opened inside a handler be answered
 * without a user. SalvaSoluzione and ZonaEArea save and reload a solution of either family, so the
 * archive's state can be checked by zone and area names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using globaldef;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    // The main window's conversion, calendar, settings, print and About jobs, through the program's own classes
    // on databases made from the shipped scripts (TestDatabase).
    public partial class MainWindowJobsTests
    {
        public MainWindowJobsTests()
        {
            // Runs before every test, since xUnit creates a new instance of the class for each
            // one.
            PanelSkins.BesideTheRunner();
        }

        /// <summary>
        /// GetField and GetMethod with these flags search only the runtime type and its own
        /// members. Private members declared on a base class are not found.
        /// </summary>
        const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Returns the field's value. A wrong name gives null from GetField and fails with
        /// NullReferenceException.
        /// </summary>
        static object Campo(object o, string nome) => o.GetType().GetField(nome, Tutti).GetValue(o);

        /// <summary>
        /// Exceptions thrown by the called method come back wrapped in TargetInvocationException.
        /// </summary>
        static object Chiama(object o, string nome, params object[] argomenti) => o.GetType().GetMethod(nome, Tutti).Invoke(o, argomenti);

        // Runs an action while the dialogs it opens are handed, once each, to finestra, and the program's message boxes are
        // closed; gives the texts of those boxes.
        static List<string> Durante(Action azione, Action<Form> finestra)
        {
            var testi = new List<string>();
            var viste = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread only while messages are pumped, that is
            // inside the modal loop of a dialog or message box that the action opened.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first, because closing a form while iterating would change
                // the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The program's own message box is recognised by its private msgbox_text
                    // field. Its text is recorded before it is closed.
                    FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (testo != null)
                    {
                        testi.Add((string)testo.GetValue(f));
                        // The HashSet makes each modal form reach the callback only once, even
                        // though the timer ticks repeatedly while it stays open.
                        f.Close();
                    }
                    else if (f.Modal && viste.Add(f))
                        finestra(f);
                }
            };
            timer.Start();
            try { azione(); }
            finally { timer.Dispose(); }
            // Boxes shown after the action returns are never seen, so they are not counted.
            return testi;
        }

        // A form as the main window shows a page (CaricaForm): not top level, in a panel of a window, then shown.
        static T Ospita<T>(T f) where T : Form
        {
            // The host must be shown before the child is added and shown, as CaricaForm places a
            // page.
            var host = new Form();
            host.Show();
            f.TopLevel = false;
            host.Controls.Add(f);
            f.Show();
            // Closing the page also disposes its host window.
            f.FormClosed += (s, e) => host.Dispose();
            return f;
        }

        static globaldatatype.DatiAnagrafici NuovoCliente(globaldatatype dg, short tipo, string fw, string nome)
        {
            var cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, tipo, 0, fw);
            // −1 leaves the serial for the save to assign. Code and nation are set to empty
            // strings, not left at their defaults.
            cliente.Seriale = -1;
            cliente.Nome = nome;
            cliente.Codice = "";
            cliente.Nazione = "";
            return cliente;
        }

        static DataRow RigaCliente(globaldatatype dg, long seriale)
        {
            var ds = new DataSet();
            myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
            // Takes the first matching row. An unknown serial throws IndexOutOfRangeException.
            return ds.Tables[0].Select("NUMEROSERIE=" + seriale)[0];
        }

        // A saved solution of either family, with a zone and an area named, and its zone and area names as the program
        // loads the solution back.
        static long SalvaSoluzione(globaldatatype dg, short tipo, string fw, string nome)
        {
            var cliente = NuovoCliente(dg, tipo, fw, nome);
            long seriale = cliente.Seriale;
            if (tipo == 6)
            {
                var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                // Area 1 and logical zone 3 are the names that ZonaEArea reads back.
                ram.Descrizioni.aree[1].descrizione = "Piano terra";
                ram.Descrizioni.logici[3].descrizione = "Cucina";
                new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
            }
            else
            {
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                ram.Descrizioni.aree[1].descrizione = "Piano terra";
                ram.Descrizioni.logici[3].descrizione = "Cucina";
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
            }
            // The serial is the one SaveProgrammazione leaves in seriale, not the −1 set by
            // NuovoCliente.
            return seriale;
        }

        static string[] ZonaEArea(globaldatatype dg, long seriale, out globaldatatype.DatiAnagrafici cliente)
        {
            cliente = new globaldatatype.DatiAnagrafici();
            DataRow riga = RigaCliente(dg, seriale);
            myLib.general.LoadCliente(ref cliente, riga, dg.CommSettings, dg);
            // The stored panel type picks the family. Any type other than 6 is loaded as
            // Centrale5.
            if (cliente.TipoCentrale == 6)
            {
                // The RAM is sized from the model and firmware stored with the customer, so a
                // converted solution loads with its own layout.
                var ram = new Centrale6.general.Tag_RAM_Globale((byte)cliente.Modello, dg, cliente.Firmware);
                Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                new Centrale6.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref cliente, dg, dg.path_data + "INIMDATA.fdb", ref ram, riga);
                // Returns [zone, area], compared after Trim.
                return new[] { ram.Descrizioni.logici[3].descrizione.Trim(), ram.Descrizioni.aree[1].descrizione.Trim() };
            }
            Centrale5.general.InizializzaVariabili((byte)cliente.Modello, cliente.Firmware);
            var ram5 = new Centrale5.general.Tag_RAM_Globale((byte)cliente.Modello, dg, cliente.Firmware);
            Centrale5.general.Inizializza(ref ram5, dg, ref cliente);
            new Centrale5.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref cliente, dg, dg.path_data + "INIMDATA.fdb", ref ram5, riga);
            return new[] { ram5.Descrizioni.logici[3].descrizione.Trim(), ram5.Descrizioni.aree[1].descrizione.Trim() };
        }

        [Theory]
        [InlineData(5, "4.00")]
        [InlineData(6, "4.07")]
        public void A_solution_converted_to_the_larger_model_is_a_new_solution_that_opens_with_its_zones_and_areas(short tipo, string fw)
        {
            var dg = TestDatabase.DatiGlobali();
            long seriale = SalvaSoluzione(dg, tipo, fw, "Villa Rossi");

            // As frmApriSoluzione's Conversione opens it: the solution's row of the archive, the wizard of its family;
            // page 1 takes the release and the model, Next runs the load, the conversion and the save.
            DataRow riga = RigaCliente(dg, seriale);
            Form wizard = tipo == 5 ? (Form)new Centrale5.frmConversioneGuidataVersione(dg, riga) : new Centrale6.frmConversioneGuidataVersione(dg, riga);
            List<string> box;
            using (wizard)
            {
                box = Durante(() =>
                {
                    // Load fills the wizard's lists before the release and the model are set.
                    // Otherwise the combo box could have no item for model 1.
                    Chiama(wizard, "frmConversioneGuidataVersione_Load", null, EventArgs.Empty);
                    ((RadioButton)Campo(wizard, "rbVDest40")).Checked = true;
                    ((UltraComboEditor)Campo(wizard, "cmbModelli")).Value = (byte)1;
                    Chiama(wizard, "btnNext_Click", null, EventArgs.Empty);
                }, f => { });
            }
            Assert.Empty(box);

            var ds = new DataSet();
            myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
            // The converted copy is the one customer whose serial differs from the original's.
            DataRow[] convertite = ds.Tables[0].Select("NUMEROSERIE<>" + seriale);
            Assert.Single(convertite);
            long nuovo = Convert.ToInt64(convertite[0]["NUMEROSERIE"]);
            string[] convertita = ZonaEArea(dg, nuovo, out var cliente);
            Assert.Equal("Piano terra", convertita[1]);
            Assert.Equal("Cucina", convertita[0]);
            // The copy has the chosen model 1 and a 4.0x release, while the original keeps model 0
            // and its names.
            Assert.Equal(1, cliente.Modello);
            Assert.StartsWith("4.0", cliente.Firmware);
            Assert.Equal("Villa Rossi", cliente.Nome);
            Assert.Equal(new[] { "Cucina", "Piano terra" }, ZonaEArea(dg, seriale, out cliente));
            Assert.Equal(0, cliente.Modello);
        }

        static List<string> Appuntamenti(IxraVex.frmCalendario calendario)
        {
            var info = (Infragistics.Win.UltraWinSchedule.UltraCalendarInfo)Campo(calendario, "ultraCalendarInfo1");
            // Subject is read through Campo, so it must be a field of the appointment's runtime
            // type.
            return info.Appointments.Select(a => (string)Campo(a, "Subject")).ToList();
        }

        // As the calendar's menu Add Appointment does: the appointment dialog, its subject typed, OK.
        static void Aggiungi(IxraVex.frmCalendario calendario, string oggetto)
        {
            Durante(() => Chiama(calendario, "AddAppointmentMenu_Click", null, EventArgs.Empty), f =>
            {
                // The first TextBox of the appointment dialog takes the subject. Its AcceptButton
                // then confirms.
                f.Controls.OfType<TextBox>().First().Text = oggetto;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void Calendar_keeps_its_appointments_in_the_data_folder_from_one_opening_to_the_next()
        {
            var dg = TestDatabase.DatiGlobali();
            IxraVex.frmCalendario calendario = null;
            // The first opening finds no Appointments.sav: the program's message, an empty calendar.
            var box = Durante(() => calendario = Ospita(new IxraVex.frmCalendario(ref dg)), f => { });
            // The missing Appointments.sav gives exactly one message box, and the calendar opens
            // empty.
            Assert.Single(box);
            Aggiungi(calendario, "Collaudo impianto Villa Rossi");
            Aggiungi(calendario, "Visita Bianchi");
            calendario.Close();
            // The file exists only after Close, so the appointments are written when the calendar
            // closes.
            Assert.True(File.Exists(dg.path_data + "Appointments.sav"));

            box = Durante(() => calendario = Ospita(new IxraVex.frmCalendario(ref dg)), f => { });
            Assert.Empty(box);
            Assert.Equal(new[] { "Collaudo impianto Villa Rossi", "Visita Bianchi" }, Appuntamenti(calendario));
            // Delete Appointment on the first one (its question closed, not answered No): the file gets shorter.
            var info = (Infragistics.Win.UltraWinSchedule.UltraCalendarInfo)Campo(calendario, "ultraCalendarInfo1");
            // Selecting the first appointment makes it the one DeleteAppointmentMenu_Click
            // deletes.
            info.Appointments.First().Selected = true;
            // The callback does nothing, so the confirmation dialog stays open.
            Durante(() => Chiama(calendario, "DeleteAppointmentMenu_Click", null, EventArgs.Empty), f => { });
            calendario.Close();
            // The shorter save replaces the file whole: no tail of the longer one is left after it.
            System.Xml.Linq.XDocument.Load(dg.path_data + "Appointments.sav");

            box = Durante(() => calendario = Ospita(new IxraVex.frmCalendario(ref dg)), f => { });
            Assert.Empty(box);
            // Only the second appointment remains after the next opening.
            Assert.Equal(new[] { "Visita Bianchi" }, Appuntamenti(calendario));
            calendario.Close();
        }

        // The registry key of the program (brand PRIME) and its per-panel subkeys: the values of each, to be put back.
        internal static Dictionary<string, Dictionary<string, object>> Registro(params string[] chiavi)
        {
            var copia = new Dictionary<string, Dictionary<string, object>>();
            foreach (string chiave in chiavi)
            {
                var valori = new Dictionary<string, object>();
                // A key that doesn't exist gives an empty value set, not an error.
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(chiave))
                    if (k != null)
                        foreach (string nome in k.GetValueNames()) valori[nome] = k.GetValue(nome);
                // The copy holds a plain value-name map per key.
                copia[chiave] = valori;
            }
            return copia;
        }

        internal static void Ripristina(Dictionary<string, Dictionary<string, object>> copia)
        {
            foreach (var chiave in copia)
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(chiave.Key))
                {
                    // Values the test added are deleted first, then every saved value is written
                    // back.
                    foreach (string nome in k.GetValueNames())
                        if (!chiave.Value.ContainsKey(nome)) k.DeleteValue(nome);
                    foreach (var valore in chiave.Value) k.SetValue(valore.Key, valore.Value);
                }
        }

        [Fact]
        public void Settings_saved_with_OK_are_read_back_at_the_next_start()
        {
            const string chiave = "SOFTWARE\\TalmenexPrimeSoftware";
            // Takes a snapshot of the main key and its TALMENEX_6 subkey before anything is
            // changed, so finally can restore them.
            var registro = Registro(chiave, chiave + "\\TALMENEX_6");
            // The skin colours are static state shared by every test. They are saved here and put
            // back in finally.
            int[] skin = { myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B, myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B };
            IxraVex.frmMain main = null;
            try
            {
                MessageBoxes.Durante(() =>
                {
                    main = new IxraVex.frmMain();
                    // This first frmMain is the owner passed to the settings window. It is
                    // disposed in finally.
                    Chiama(main, "frmMain_Load", main, EventArgs.Empty);
                });
                var dg = TestDatabase.DatiGlobali();
                dg.path_lang = Path.Combine(TestDatabase.Origine, "Language") + Path.DirectorySeparatorChar;
                List<string> box;
                // Impostazioni on a Centrale6 solution's tab (as tsImpostazioni_Click opens it): the LAN address and
                // password, a print header line, the main skin colour; OK.
                using (var impostazioni = new IxraVex.frmAppSettings(dg, 6, "4.07", 0, 1, main))
                {
                    box = Durante(() =>
                    {
                        impostazioni.Show();
                        ((RadioButton)Campo(impostazioni, "rbLan")).Checked = true;
                        ((TextBox)Campo(impostazioni, "tbIndirizzo")).Text = "127.0.0.1";
                        ((TextBox)Campo(impostazioni, "txtPassword")).Text = "2468";
                        ((TextBox)Campo(impostazioni, "edRigaInt1")).Text = "Sicurezza Bianchi srl";
                        ((Button)Campo(impostazioni, "btnColorePrincipale")).BackColor = Color.FromArgb(10, 20, 30);
                        // OK saves the LAN address, password, print header and main colour. The
                        // test then expects a single notice.
                        Chiama(impostazioni, "btnOk_Click", null, EventArgs.Empty);
                    }, f => { });
                }
                // Only the program's own notice that the skin changes at the next start.
                Assert.Single(box);

                // The next start: the registry as frmMain reads it, the skin as the home page loads it from the database.
                myLib.general.Skin_Gen_R = myLib.general.Skin_Gen_G = myLib.general.Skin_Gen_B = 0;
                using (var riavvio = new IxraVex.frmMain())
                {
                    // A new frmMain's Load reads the saved settings. CommSettings[6] holds the
                    // Centrale6 LAN address and password.
                    box = MessageBoxes.Durante(() => Chiama(riavvio, "frmMain_Load", riavvio, EventArgs.Empty));
                    Assert.Empty(box);
                    Assert.Equal("Sicurezza Bianchi srl", riavvio.DatiGlobali.PrinterSettings.rigaint1);
                    Assert.Equal("127.0.0.1", riavvio.DatiGlobali.CommSettings[6].IPAddress);
                    Assert.Equal("2468", riavvio.DatiGlobali.CommSettings[6].PasswordTCP);
                }
                // The skin is read back separately from the database, the way the home page loads
                // it.
                new IxraVex.UpdateDatabase(dg).CaricaSkin();
                Assert.Equal(new[] { 10, 20, 30 }, new[] { myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B });
            }
            finally
            {
                main?.Dispose();
                // The registry and the skin statics are restored even when an assert fails.
                Ripristina(registro);
                myLib.general.Skin_Gen_R = skin[0]; myLib.general.Skin_Gen_G = skin[1]; myLib.general.Skin_Gen_B = skin[2];
                myLib.general.Skin_Font_R = skin[3]; myLib.general.Skin_Font_G = skin[4]; myLib.general.Skin_Font_B = skin[5];
            }
        }

        [Fact]
        public void Print_of_the_whole_programming_of_a_Centrale6_solution_hands_the_report_its_customer_zones_and_areas()
        {
            var dg = TestDatabase.DatiGlobali();
            var cliente = NuovoCliente(dg, 6, "4.07", "Villa Rossi");
            var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, cliente.Firmware);
            Centrale6.general.Inizializza(ref ram, dg, ref cliente);
            ram.Descrizioni.aree[1].descrizione = "Piano terra";
            ram.Descrizioni.logici[3].descrizione = "Cucina";
            // Terminal 3 becomes an input, so zone 3's name "Cucina" has an input to print with.
            ram.Terminali[3].tipo_term = (byte)Centrale6.general.TIPO_TERMINALE.INGRESSO;

            // The tab's Stampa (VaiAScheda "STAMPA_ALL"): the section choice, all ticked, OK opens the report.
            ReportDocument report = null;
            string testo = null;
            List<string> box;
            using (var scelta = Ospita(new Centrale6.FrmSelStampaALL(ram, dg, cliente)))
            {
                // Ticks every section before OK.
                Chiama(scelta, "lnkSelAll_LinkClicked", null, null);
                box = Durante(() => Chiama(scelta, "btnOK_Click", null, EventArgs.Empty), f =>
                {
                    // The report window is caught as the modal dialog that OK opens. Its viewer's
                    // source and first control's text are read before it closes.
                    var viewer = (CrystalDecisions.Windows.Forms.CrystalReportViewer)Campo(f, "CRViewer");
                    report = (ReportDocument)viewer.ReportSource;
                    testo = viewer.Controls[0].Text;
                    f.Close();
                });
            }
            Assert.Empty(box);
            Assert.EndsWith("Centrale6_ALL.rpt", report.FileName);
            // The report's ParR1 parameter carries the customer's name.
            Assert.Equal("Villa Rossi", report.DataDefinition.ParameterFields.Single(p => p.Name == "ParR1").Value);
            // The zone and area subreports, named Centrale5_Zone and Centrale5_Aree even for a
            // Centrale6 solution, hold the names set above.
            Assert.Contains(report.Subreports["Centrale5_Zone"].DataSource.Tables[0].Rows.Cast<DataRow>(), r => r.ItemArray.Contains("Cucina"));
            Assert.Contains(report.Subreports["Centrale5_Aree"].DataSource.Tables[0].Rows.Cast<DataRow>(), r => r.ItemArray.Contains("Piano terra"));
            Assert.Contains("Cucina", testo);
        }

        [Fact]
        public void About_shows_the_program_version()
        {
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                Chiama(main, "frmMain_Load", main, EventArgs.Empty);
            });
            using (main)
            {
                // The data folder the program ships holds the licence texts About shows.
                foreach (string file in Directory.GetFiles(Path.Combine(TestDatabase.Origine, "Data"), "EULA_*.rtf"))
                    File.Copy(file, main.DatiGlobali.path_data + Path.GetFileName(file), true);
                string versione = null;
                var box = Durante(() => Chiama(main, "tsAbout_Click", null, EventArgs.Empty), f =>
                {
                    versione = ((Label)Campo(f, "lblVersione")).Text;
                    f.Close();
                });
                Assert.Empty(box);
                // The label shows "Version " followed by the four-part version.
                Assert.Equal("Version 3.0.0.0", versione);
            }
        }

        // A group without read/write (bit 24) on a panel tab already read: Read, Write and Quick Write stay off; a group
        // with every right on the start page: the start page's rules keep Read, Write and Save off.
        [Fact]
        public void The_toolbar_offers_read_and_write_only_where_the_tab_and_the_users_group_allow_them()
        {
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                Chiama(main, "frmMain_Load", main, EventArgs.Empty);
            });
            using (main)
            {
                Func<string, bool> attivo = nome => ((ToolStripItem)Campo(main, nome)).Enabled;
                // 34 characters, with the only 0 at index 24, the read/write bit.
                main.DatiGlobali.Gruppo.Autorizzazioni = "1111111111111111111111110111111111";
                // Marks the first customer's panel as already read, so that rule alone doesn't
                // turn writing off.
                main.ArrayClienti[0].CentraleLetta = 1;
                Chiama(main, "AbilitaDisabilitaToolBarButton", 0);
                Assert.False(attivo("tsScriviQuick"));
                Assert.False(attivo("tsScrivi"));
                // Save stays on, since it doesn't depend on bit 24.
                Assert.True(attivo("tsSalva"));

                main.DatiGlobali.Gruppo.Autorizzazioni = "1111111111111111111111111111111111";
                // With every right granted, the start page's own rules still keep Read, Write and
                // Save off.
                Chiama(main, "refreshMenu", main.ultraTabControl1.Tabs["_start_page"]);
                Assert.False(attivo("tsLeggi"));
                Assert.False(attivo("tsScrivi"));
                Assert.False(attivo("tsSalva"));
            }
        }
    }
}
