/*
 * Drives the program's own database code against the Firebird databases in the data folder, with
 * settings from TestDatabase.DatiGlobali, and checks the results with direct SQL through Valore.
 * Forms and Centrale5/Centrale6 classes are called either publicly or through reflection on their
 * private fields and handlers. Most steps run inside MessageBoxes.Durante, and the list of boxes
 * it returns must be empty, so any error the code reports in a message box fails the test. Saving
 * and reopening follow one order: InizializzaCliente, a RAM built for the firmware, Inizializza,
 * then saving or loading the programming. xUnit builds a new instance for each test, so the
 * constructor runs PanelSkins.BesideTheRunner before every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Xunit;

namespace Tests
{
    // The data folder's databases, made from the shipped scripts (TestDatabase), through the program's own classes.
    public partial class DatabaseTests
    {
        public DatabaseTests()
        {
            PanelSkins.BesideTheRunner();
        }

        /// <summary>
        /// Reads an instance field by name, public or not, so the tests can reach a form's designer
        /// controls. An unknown name makes GetField return null, and GetValue then throws
        /// NullReferenceException.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Invokes an instance method, usually an event handler, by name. The arguments must match
        /// the method's parameters in count and exact type, because Invoke does not convert them.
        /// </summary>
        static object Chiama(object o, string nome, params object[] argomenti) =>
            o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, argomenti);

        static object Valore(FbConnection cn, string sql, params object[] parametri)
        {
            var cmd = new FbCommand(sql, cn);
            for (int i = 0; i < parametri.Length; i++) cmd.Parameters.AddWithValue("@p" + i, parametri[i]);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Opens inimdata.fdb in the data folder with an empty user and password and asserts that
        /// the open succeeded; the caller must close the connection.
        /// </summary>
        static FbConnection Apri(globaldatatype dg)
        {
            var cn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true));
            return cn;
        }

        // The archive as it opens (frmSoluzioni's Load: its columns, then CaricaSoluzioni): the solutions' descriptions.
        static List<string> Archivio(globaldatatype dg)
        {
            // The form gets null as its second argument, and its Load handler is invoked with a
            // null sender, so the form is never shown.
            using (var archivio = new IxraVex.frmSoluzioni(ref dg, null))
            {
                Chiama(archivio, "frmArchivioClienti_Load", null, EventArgs.Empty);
                // _DESCRIZIONE carries the customer name given as Nome. For example, "Villa Rossi"
                // saved through NuovoCliente is found in this list.
                return ((UltraDataSource)Campo(archivio, "dsClienti")).Rows.Select(r => (string)r["_DESCRIZIONE"]).ToList();
            }
        }

        // As the main window makes a new solution and frmCliente names it before its first save.
        static globaldatatype.DatiAnagrafici NuovoCliente(globaldatatype dg, short tipo, string fw, string nome, string codice)
        {
            var cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, tipo, 0, fw);
            // Seriale starts at -1 before the first save. SaveProgrammazione takes the serial by
            // ref, and the tests use the value it leaves there to reload and query the solution.
            cliente.Seriale = -1;
            cliente.Nome = nome;
            cliente.Codice = codice;
            cliente.Nazione = "";
            return cliente;
        }

        static DataRow RigaCliente(globaldatatype dg, long seriale)
        {
            DataRow riga = null;
            // The long serial is narrowed to int for this call.
            myLib.general.LoadCustomerToDatarow(dg.path_data + "INIMDATA.FDB", (int)seriale, ref riga);
            return riga;
        }

        [Fact]
        public void ApriChiudiConnessione_opens_the_database_named_with_backslashes_in_another_case_and_no_user()
        {
            var dg = TestDatabase.DatiGlobali();
            var cn = new FbConnection();
            bool aperta = false;
            object versione = null;
            var box = MessageBoxes.Durante(() =>
            {
                // Turns the path's forward slashes into backslashes and gives the file name in
                // upper case, while Apri uses lower case, so the open must cope with both
                // differences.
                aperta = myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data.Replace('/', '\\') + "INIMDATA.FDB", true);
                // The query runs only after a successful open, so a failed open shows up as aperta
                // being false instead of as an exception from the query.
                if (aperta) versione = Valore(cn, "SELECT VERSIONE FROM DATABASE_VER");
                cn.Close();
            });
            Assert.Empty(box);
            Assert.True(aperta);
            Assert.Equal(242, Convert.ToInt32(versione));
        }

        [Fact]
        public void The_main_window_starts_on_the_data_folder_beside_it_with_no_error_box_and_reads_its_settings()
        {
            IxraVex.frmMain main = null;
            var box = MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                // Calls Load with main as its sender inside Durante, so any error box raised
                // during start-up while reading the data folder counts against the test.
                Chiama(main, "frmMain_Load", main, EventArgs.Empty);
            });
            using (main)
            {
                Assert.Empty(box);
                Assert.False(main.DatiGlobali.controllo_utente);
                Assert.True(main.DatiGlobali.isPingEnabled);
                Assert.Equal("0", main.DatiGlobali.DefaultTemplate);
            }
        }

        [Theory]
        [InlineData(6, "4.07")]
        [InlineData(6, "5.02")]
        [InlineData(5, "2.00")]
        [InlineData(5, "3.00")]
        [InlineData(5, "3.10")]
        [InlineData(5, "4.00")]
        [InlineData(5, "5.00")]
        public void A_new_panel_takes_its_firmware_template_with_no_error_box_and_every_key_holds_the_events(short tipo, string fw)
        {
            var dg = TestDatabase.DatiGlobali();
            var cliente = NuovoCliente(dg, tipo, fw, "", "");
            // The template file name comes from the firmware and template id "0", through the
            // helper for the panel family. That file is opened in the data folder after
            // initialisation.
            string template = tipo == 6 ? myLib.general.NomeDatabaseDefault_6(fw, "0") : myLib.general.NomeDatabaseDefault_5(fw, "0");
            var box = MessageBoxes.Durante(() =>
            {
                if (tipo == 6)
                {
                    var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                }
                else
                {
                    // A Centrale5 panel needs InizializzaVariabili for its firmware before its RAM
                    // is built; every Centrale5 path in these tests calls it first.
                    Centrale5.general.InizializzaVariabili(0, fw);
                    var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                }
            });
            var eventi = new List<int>();
            // Boxes from both phases go into one list, so the single Assert.Empty covers both the
            // initialisation and the query.
            box.AddRange(MessageBoxes.Durante(() =>
            {
                var cn = new FbConnection();
                Assert.True(myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + template, true));
                foreach (int chiave in new[] { 1, 2, 3 })
                    eventi.Add(Convert.ToInt32(Valore(cn, "SELECT COUNT(*) FROM LIVING_EVENTO WHERE NUMEROSERIE = @p0 AND NUMEROEVENTO = 5", chiave)));
                cn.Close();
            }));
            Assert.Empty(box);
            Assert.Equal(new[] { 1, 1, 1 }, eventi);
        }

        [Fact]
        public void A_Centrale6_solution_is_saved_listed_in_the_archive_and_reopened_with_its_zone_and_area_names_and_devices()
        {
            const string fw = "5.02";
            var dg = TestDatabase.DatiGlobali();
            var riletto = new globaldatatype.DatiAnagrafici();
            Centrale6.general.Tag_RAM_Globale ram2 = null;
            List<string> archivio = null;
            var box = MessageBoxes.Durante(() =>
            {
                var cliente = NuovoCliente(dg, 6, fw, "Villa Rossi", "C6-1");
                var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                ram.Descrizioni.aree[1].descrizione = "Piano terra";
                ram.Descrizioni.zone[3].descrizione = "Cucina";
                ram.Aree[1].tempo_uscita = 30;
                // These device fields are set before the save and compared after the reload, so
                // each one must make the round trip through the database unchanged.
                ram.DevPresenti.SensoriTemperatura = 3;
                ram.DevPresenti.Tapparella = 0x80000001;
                ram.DevPresenti.Nebbiogeni = 6;
                ram.DevPresenti.Sirene = 5;
                long seriale = cliente.Seriale;
                // Stores the customer and the programming and leaves the new serial in seriale;
                // both the archive and the reopen below depend on that value.
                new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                archivio = Archivio(dg);

                // As the main window reopens a solution: its customer row, a new RAM, the stored programming.
                myLib.general.LoadCliente(ref riletto, RigaCliente(dg, seriale), dg.CommSettings, dg);
                // The second RAM is built with the firmware read back from the row, not with the
                // constant, so the Firmware assert also checks what the reload used.
                ram2 = new Centrale6.general.Tag_RAM_Globale(0, dg, riletto.Firmware);
                Centrale6.general.Inizializza(ref ram2, dg, ref riletto);
                new Centrale6.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref riletto, dg, dg.path_data + "INIMDATA.fdb", ref ram2, RigaCliente(dg, seriale));
            });
            Assert.Empty(box);
            Assert.Contains("Villa Rossi", archivio);
            Assert.Equal(fw, riletto.Firmware);
            // Trim allows for padding around the stored descriptions before they are compared.
            Assert.Equal("Piano terra", ram2.Descrizioni.aree[1].descrizione.Trim());
            Assert.Equal("Cucina", ram2.Descrizioni.zone[3].descrizione.Trim());
            Assert.Equal(30, ram2.Aree[1].tempo_uscita);
            // The probes, shutter modules, fog generators and sirens present, which their pages list.
            Assert.Equal(5, ram2.DevPresenti.Sirene);
            Assert.Equal(3, ram2.DevPresenti.SensoriTemperatura);
            Assert.Equal(0x80000001u, ram2.DevPresenti.Tapparella);
            Assert.Equal(6, ram2.DevPresenti.Nebbiogeni);
        }

        [Fact]
        public void A_Centrale5_solution_is_saved_listed_in_the_archive_and_reopened_with_its_zone_and_area_names()
        {
            const string fw = "4.00";
            var dg = TestDatabase.DatiGlobali();
            var riletto = new globaldatatype.DatiAnagrafici();
            Centrale5.general.Tag_RAM_Globale ram2 = null;
            List<string> archivio = null;
            var box = MessageBoxes.Durante(() =>
            {
                var cliente = NuovoCliente(dg, 5, fw, "Negozio Bianchi", "C5-1");
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                ram.Descrizioni.aree[2].descrizione = "Magazzino";
                ram.Descrizioni.zone[7].descrizione = "Vetrina";
                long seriale = cliente.Seriale;
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                archivio = Archivio(dg);

                myLib.general.LoadCliente(ref riletto, RigaCliente(dg, seriale), dg.CommSettings, dg);
                // InizializzaVariabili runs again with the firmware read back, before the second
                // RAM is built, just as it did before the first.
                Centrale5.general.InizializzaVariabili(0, riletto.Firmware);
                ram2 = new Centrale5.general.Tag_RAM_Globale(0, dg, riletto.Firmware);
                Centrale5.general.Inizializza(ref ram2, dg, ref riletto);
                new Centrale5.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref riletto, dg, dg.path_data + "INIMDATA.fdb", ref ram2, RigaCliente(dg, seriale));
            });
            Assert.Empty(box);
            Assert.Contains("Negozio Bianchi", archivio);
            // TipoCentrale read back from the row as 5 shows that the panel family was stored.
            Assert.Equal(5, riletto.TipoCentrale);
            Assert.Equal("Magazzino", ram2.Descrizioni.aree[2].descrizione.Trim());
            Assert.Equal("Vetrina", ram2.Descrizioni.zone[7].descrizione.Trim());
        }

        // A solution whose creation date is empty (the archive's print allows for one) is listed with the others.
        [Fact]
        public void A_solution_with_no_creation_date_is_listed_in_the_archive()
        {
            const string fw = "4.00";
            var dg = TestDatabase.DatiGlobali();
            List<string> archivio = null;
            var box = MessageBoxes.Durante(() =>
            {
                var cliente = NuovoCliente(dg, 5, fw, "Casa Rossi", "C5-2");
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                long seriale = cliente.Seriale;
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                var cn = Apri(dg);
                // Clears DATACREAZIONE for this serial only, after the save, so the archive opens
                // on a row with a null creation date.
                Valore(cn, "UPDATE CLIENTI SET DATACREAZIONE = NULL WHERE NUMEROSERIE = @p0", seriale);
                cn.Close();
                archivio = Archivio(dg);
            });
            Assert.Empty(box);
            Assert.Contains("Casa Rossi", archivio);
        }

        [Fact]
        public void The_archive_duplicates_a_solution_under_a_free_code_and_deletes_it_with_its_programming()
        {
            const string fw = "4.00";
            var dg = TestDatabase.DatiGlobali();
            long seriale = -1;
            int copia = 0;
            object codice = null, area = null, zoneCopia = null, zoneOriginale = null;
            List<string> archivio = null;
            var box = MessageBoxes.Durante(() =>
            {
                var cliente = NuovoCliente(dg, 5, fw, "Ufficio", "100");
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                ram.Descrizioni.aree[1].descrizione = "Reception";
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);

                using (var finestra = new IxraVex.frmSoluzioni(ref dg, null))
                    Chiama(finestra, "DuplicaSoluzione", (int)seriale, (byte)5, (byte)0, fw);
                var cn = Apri(dg);
                // The copy is found by its name, which is the original name plus " (Copia)". Its
                // code must differ from "100", and its description for area 1 must carry over as
                // "Reception".
                copia = Convert.ToInt32(Valore(cn, "SELECT NUMEROSERIE FROM CLIENTI WHERE NOME = @p0", "Ufficio (Copia)"));
                codice = Valore(cn, "SELECT CODICE FROM CLIENTI WHERE NUMEROSERIE = @p0", copia);
                area = Valore(cn, "SELECT DESCRIZIONE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @p0 AND TIPO = 1 AND PROGRESSIVO = 1", copia);

                // As the archive's delete button does for a Centrale5 solution.
                new Centrale5.Database((Centrale5.frmMain)null, dg.StringheGlobali).EliminaProgrammazione(copia, dg.path_data + "INIMDATA.fdb");
                archivio = Archivio(dg);
                zoneCopia = Valore(cn, "SELECT COUNT(*) FROM LIVING_ZONE WHERE NUMEROSERIE = @p0", copia);
                zoneOriginale = Valore(cn, "SELECT COUNT(*) FROM LIVING_ZONE WHERE NUMEROSERIE = @p0", seriale);
                cn.Close();
            });
            Assert.Empty(box);
            Assert.NotEqual("100", codice);
            Assert.Equal("Reception", area.ToString().Trim());
            Assert.Equal(new[] { "Ufficio" }, archivio);
            Assert.Equal(0, Convert.ToInt32(zoneCopia));
            Assert.NotEqual(0, Convert.ToInt32(zoneOriginale));
        }

        [Fact]
        public void A_group_and_a_user_added_through_their_form_log_in_after_a_restart_with_login_on()
        {
            var dg = TestDatabase.DatiGlobali();
            var box = MessageBoxes.Durante(() =>
            {
                // The first form, constructed with false, saves a group named in tbnomegruppo. The
                // second, constructed with true, is shown before its user fields are filled and is
                // saved through btnOkuser_Click.
                using (var gruppo = new IxraVex.frmGestioneUtente_Gruppo(false, true, dg, ""))
                {
                    ((TextBox)Campo(gruppo, "tbnomegruppo")).Text = "Installatori";
                    Chiama(gruppo, "button2_Click", null, EventArgs.Empty);
                }
                using (var utente = new IxraVex.frmGestioneUtente_Gruppo(true, true, dg, ""))
                {
                    utente.Show();
                    ((TextBox)Campo(utente, "tbnomeutente")).Text = "mario";
                    ((TextBox)Campo(utente, "tbnome")).Text = "Mario";
                    ((TextBox)Campo(utente, "tbcognome")).Text = "Verdi";
                    ((TextBox)Campo(utente, "tbpassword")).Text = "segreta";
                    ((TextBox)Campo(utente, "tbpasswordripeti")).Text = "segreta";
                    ((CheckBox)Campo(utente, "cbAbilitato")).Checked = true;
                    ((ComboBox)Campo(utente, "cbgruppo")).SelectedValue = 2;
                    Chiama(utente, "btnOkuser_Click", null, EventArgs.Empty);
                }
                // Turns the login check on in the database, and the call must return true.
                Assert.True(new IxraVex.UpdateDatabase(dg).ModificaControlloUtente(true));
            });
            Assert.Empty(box);

            // A restart: the login check is read from the database, then frmLogin takes the user.
            var riavvio = new globaldatatype();
            riavvio.Inizializza_Global_Data(ref riavvio);
            riavvio.path_data = dg.path_data;
            box = MessageBoxes.Durante(() =>
            {
                // VerificaControlloutente must run first to set controllo_utente by ref. frmLogin
                // then fills islogged, Utente and Gruppo on the same object, which it receives by
                // ref.
                new IxraVex.UpdateDatabase(riavvio).VerificaControlloutente(ref riavvio.controllo_utente);
                using (var login = new IxraVex.frmLogin(ref riavvio))
                {
                    ((TextBox)Campo(login, "txtNomeUtente")).Text = "mario";
                    ((TextBox)Campo(login, "txtPassword")).Text = "segreta";
                    Chiama(login, "btnOk_Click", null, EventArgs.Empty);
                }
            });
            Assert.Empty(box);
            Assert.True(riavvio.controllo_utente);
            Assert.True(riavvio.islogged);
            Assert.Equal("Verdi", riavvio.Utente.Cognome);
            Assert.Equal("Installatori", riavvio.Gruppo.NomeGruppo);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void DbManager_opens_in_its_mode_on_the_program_database(byte modo)
        {
            var dg = TestDatabase.DatiGlobali();
            DbManager.AggiornaDB finestra = null;
            var box = MessageBoxes.Durante(() =>
            {
                var cn = Apri(dg);
                // Inserts one customer with serial 1 straight into CLIENTI before the form opens.
                // Mode 1 must list it in ugClienti, while modes 0 and 2 must show no rows.
                Valore(cn, "INSERT INTO CLIENTI (NUMEROSERIE, CODICE, NOME, TIPOCENTRALE, MODELLO, FIRMWARE) VALUES (1, @p0, @p1, 6, 0, @p2)", "7", "Studio Neri", "5.02");
                cn.Close();
                finestra = new DbManager.AggiornaDB(ref dg, modo);
            });
            using (finestra)
            {
                Assert.Empty(box);
                int righe = ((Infragistics.Win.UltraWinGrid.UltraGrid)Campo(finestra, "ugClienti")).Rows.Count;
                Assert.Equal(modo == 1 ? 1 : 0, righe);
            }
        }

        [Fact]
        public void DbManager_writes_the_structure_of_the_database_that_the_data_folder_ships()
        {
            var dg = TestDatabase.DatiGlobali();
            // Points path_xml at a new temporary folder and ends it with the separator, because
            // the file name is appended to it directly.
            dg.path_xml = TestDatabase.NuovaCartellaTemporanea() + Path.DirectorySeparatorChar;
            var box = MessageBoxes.Durante(() =>
            {
                using (var finestra = new DbManager.AggiornaDB(ref dg, 0))
                    Chiama(finestra, "button1_Click", null, EventArgs.Empty);
            });
            Assert.Empty(box);
            // Removes every <Data>…</Data> element before comparing, so the two files need to
            // match only outside those elements.
            Func<string, string> senzaData = file => Regex.Replace(File.ReadAllText(file), "<Data>[^<]*</Data>", "");
            // The expected structure is StructDb.xml in the xml folder under TestDatabase.Origine;
            // the written one is in path_xml.
            Assert.Equal(senzaData(Path.Combine(TestDatabase.Origine, "xml", "StructDb.xml")), senzaData(dg.path_xml + "StructDb.xml"));
        }
    }
}
