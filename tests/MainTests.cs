/*
 * Exercises main-window jobs of several test classes through the program's forms, called by
 * reflection. Dialogs are handled by Durante, or by MessageBoxes.Durante, which collect the text
 * of every message box and close it. Most tests save a solution with SalvaSoluzione or
 * NuovoCliente, run the job under test, then reload from the Firebird archive with RigaCliente and
 * ZonaEArea and compare names, serials or RAM values. An empty list of boxes is each test's sign
 * that nothing failed along the way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The archive's duplicate, the recent solutions, About under another language, a 5.0x solution
    // with a 32-bit NTP refresh, DbManager's import, through the program's own classes on databases made from the scripts.
    public partial class MainWindowJobsTests
    {
        // Gestione archivio's duplicate of a Centrale6 solution: the copy opens with its name, zones and areas.
        [Fact]
        public void A_duplicated_Centrale6_solution_opens_with_its_zones_and_areas()
        {
            // A fresh database per test, so the only customers in the archive are the ones the
            // test saves.
            var dg = TestDatabase.DatiGlobali();
            long seriale = SalvaSoluzione(dg, 6, "4.07", "Villa Rossi");
            string[] nomi = null;
            var cliente = new globaldatatype.DatiAnagrafici();
            // Other dialogs the duplicate opens are left open to their caller. Only the message
            // boxes are closed and counted.
            var box = Durante(() =>
            {
                // The archive window is disposed straight after the call. Only the database change
                // it made is used afterwards.
                using (var archivio = new IxraVex.frmSoluzioni(ref dg, null))
                    Chiama(archivio, "DuplicaSoluzione", (int)seriale, (byte)6, (byte)0, "4.07");
                var ds = new DataSet();
                myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
                // The copy is the single customer whose serial differs from the original's. Single
                // fails if the duplicate made none, or more than one.
                nomi = ZonaEArea(dg, Convert.ToInt64(ds.Tables[0].Select("NUMEROSERIE<>" + seriale).Single()["NUMEROSERIE"]), out cliente);
            }, f => { });
            Assert.Empty(box);
            // The copy keeps the zone and area names, and its name gets " (Copia)" appended.
            Assert.Equal(new[] { "Cucina", "Piano terra" }, nomi);
            Assert.Equal("Villa Rossi (Copia)", cliente.Nome);
        }

        // The right bar's recent solutions: each solution opened is written to the data folder's lastsol.dat (shipped
        // empty), from which the bar lists them, the latest first, with the serial a click opens.
        [Fact]
        public void Solutions_opened_are_listed_as_recent_from_the_data_folder()
        {
            // The form is built and its Load handler is called inside MessageBoxes.Durante, so any
            // box shown during start-up is closed.
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                Chiama(main, "frmMain_Load", main, EventArgs.Empty);
            });
            using (main)
            {
                globaldatatype dg = main.DatiGlobali;
                // The data folder is switched to the folder TestDatabase.Cartella gives, and the
                // shipped lastsol.dat is copied into it. The list starts from that file's
                // contents.
                dg.path_data = TestDatabase.Cartella();
                File.Copy(Path.Combine(TestDatabase.Origine, "Data", "lastsol.dat"), dg.path_data + "lastsol.dat");
                var seriali = new List<long>();
                foreach (var (nome, codice) in new[] { ("Villa Rossi", "C1"), ("Ufficio Bianchi", "C2") })
                {
                    var cliente = NuovoCliente(dg, 6, "4.07", nome);
                    cliente.Codice = codice;
                    // A serial of −1 goes in, and SaveCliente leaves in seriale the serial the
                    // customer is stored under. The Tag checks below compare against these.
                    long seriale = -1;
                    var cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
                    myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true);
                    myLib.general.SaveCliente(cliente, ref seriale, dg.path_data + "inimdata.fdb", ref cn);
                    cn.Close();
                    seriali.Add(seriale);
                    // The recent list is written by customer code, not by serial.
                    Chiama(main, "scriviultimasoluzione", codice);
                }
                // Rebuilds the bar's labels from lastsol.dat after both writes.
                Chiama(main, "AggiungiListaClienti");
                Func<string, Label> etichetta = nome => (Label)Campo(main, nome);
                // The latest solution written takes the first label. Its Tag holds the serial as a
                // string.
                Assert.Equal("Ufficio Bianchi", etichetta("lblRecenti_1").Text);
                Assert.Equal(seriali[1].ToString(), etichetta("lblRecenti_1").Tag);
                Assert.Equal("Villa Rossi", etichetta("lblRecenti_2").Text);
                Assert.Equal(seriali[0].ToString(), etichetta("lblRecenti_2").Tag);
            }
        }

        // About under a language other than ITALIANO (as the Translator makes one) shows the licence text of the
        // data folder's EULA_ENG.rtf.
        [Fact]
        public void About_opens_under_a_language_other_than_the_italian_one()
        {
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                Chiama(main, "frmMain_Load", main, EventArgs.Empty);
            });
            using (main)
            {
                // Overwriting is allowed, since the data folder may already hold these files.
                foreach (string file in Directory.GetFiles(Path.Combine(TestDatabase.Origine, "Data"), "EULA_*.rtf"))
                    File.Copy(file, main.DatiGlobali.path_data + Path.GetFileName(file), true);
                // Any language other than ITALIANO should lead About to the English licence.
                main.DatiGlobali.LinguaCorrente = "NUOVA";
                Form about = null;
                // The About form is caught as the modal dialog it opens, then closed so the click
                // handler can return.
                var box = Durante(() => Chiama(main, "tsAbout_Click", null, EventArgs.Empty), f =>
                {
                    about = f;
                    f.Close();
                });
                Assert.Empty(box);
                Assert.IsType<Personal.frmAbout>(about);
            }
        }

        // The NTP refresh is a 32-bit value (the conversion to 5.0x gives 0x02020202): a new 5.0x solution holding
        // one is saved and opened again with it.
        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void A_50x_solution_with_a_32_bit_NTP_refresh_opens_again(short tipo)
        {
            const string fw = "5.00";
            // 0x02020202 is 33,686,018, beyond 16 bits. Only storage at least 32 bits wide brings
            // it back equal.
            const uint ntp = 0x02020202;
            var dg = TestDatabase.DatiGlobali();
            var cliente = NuovoCliente(dg, tipo, fw, "Villa Rossi");
            long seriale = -1;
            uint letto = 0;
            var box = Durante(() =>
            {
                // Each family saves and then reloads into a freshly built RAM, so letto can only
                // come from the database.
                if (tipo == 6)
                {
                    var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                    ram.Centrale.ServiziIP.ntp.refresh = ntp;
                    new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                    ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                    new Centrale6.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref cliente, dg, dg.path_data + "INIMDATA.fdb", ref ram, RigaCliente(dg, seriale));
                    letto = ram.Centrale.ServiziIP.ntp.refresh;
                }
                else
                {
                    // As in SalvaSoluzione, Centrale5 needs InizializzaVariabili before its RAM is
                    // built.
                    Centrale5.general.InizializzaVariabili(0, fw);
                    var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                    ram.Centrale.ServiziIP.ntp.refresh = ntp;
                    new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                    ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                    new Centrale5.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref cliente, dg, dg.path_data + "INIMDATA.fdb", ref ram, RigaCliente(dg, seriale));
                    letto = ram.Centrale.ServiziIP.ntp.refresh;
                }
            }, f => { });
            Assert.Empty(box);
            // The refresh value must come back whole for both families, 5 and 6.
            Assert.Equal(ntp, letto);
        }

        // DbManager exports a customer (mode 1) and imports it (mode 2) into the database it was deleted from: the
        // import makes it again, under the serial the database gives it, with its zones and areas.
        [Fact]
        public void DbManager_imports_a_deleted_customer_again_with_its_zones_and_areas()
        {
            var dg = TestDatabase.DatiGlobali();
            long seriale = SalvaSoluzione(dg, 6, "4.07", "Villa Rossi");
            var cliente = new globaldatatype.DatiAnagrafici();
            // The customer is reloaded and saved again under the same serial with code V1, so the
            // reimport can be recognised by that code.
            myLib.general.LoadCliente(ref cliente, RigaCliente(dg, seriale), dg.CommSettings, dg);
            cliente.Codice = "V1";
            var cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true);
            myLib.general.SaveCliente(cliente, ref seriale, dg.path_data + "inimdata.fdb", ref cn);
            cn.Close();
            string cartella = TestDatabase.NuovaCartellaTemporanea();
            // UpdateData commits pending grid edits before every row's sel cell is ticked, so the
            // export and the import take all customers.
            Action<DbManager.AggiornaDB> tutti = finestra =>
            {
                var griglia = (UltraGrid)Campo(finestra, "ugClienti");
                griglia.UpdateData();
                foreach (UltraGridRow r in griglia.Rows) r.Cells["sel"].Value = true;
            };
            var box = Durante(() =>
            {
                // Mode 1 is export. The save dialog's file name is preset, so btnEsporta_Click
                // writes under that name.
                using (var esporta = new DbManager.AggiornaDB(ref dg, 1))
                {
                    tutti(esporta);
                    ((SaveFileDialog)Campo(esporta, "saveFileDialog1")).FileName = Path.Combine(cartella, "clientiexp");
                    Chiama(esporta, "btnEsporta_Click", null, EventArgs.Empty);
                }
                // The customer is removed from the database, so the import has to create it again.
                new Centrale6.Database((Centrale6.frmMain)null, dg.StringheGlobali).EliminaProgrammazione(seriale, dg.path_data + "INIMDATA.fdb");
                using (var importa = new DbManager.AggiornaDB(ref dg, 2))
                {
                    ((OpenFileDialog)Campo(importa, "openFileDialog1")).FileName = Directory.GetFiles(cartella, "clientiexp*.xml").Single();
                    // The file is loaded into the grid before rows can be ticked and imported.
                    Chiama(importa, "btnCarica_Click", null, EventArgs.Empty);
                    tutti(importa);
                    Chiama(importa, "btnImporta_Click", null, EventArgs.Empty);
                }
            }, f => f.AcceptButton.PerformClick());
            Assert.Empty(box);
            var ds = new DataSet();
            myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
            // Only the reimported customer remains, under whatever serial the database gave it.
            DataRow riga = ds.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("V1", riga["CODICE"]);
            Assert.Equal(new[] { "Cucina", "Piano terra" }, ZonaEArea(dg, Convert.ToInt64(riga["NUMEROSERIE"]), out _));
        }

        // An import over the same customer that the database refuses (two fog generators under one number) leaves the
        // customer as it was, with its zones and areas.
        [Fact]
        public void DbManager_import_refused_by_the_database_leaves_the_customer_as_it_was()
        {
            var dg = TestDatabase.DatiGlobali();
            long seriale = SalvaSoluzione(dg, 6, "4.07", "Villa Rossi");
            var cliente = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref cliente, RigaCliente(dg, seriale), dg.CommSettings, dg);
            cliente.Codice = "V1";
            var cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true);
            myLib.general.SaveCliente(cliente, ref seriale, dg.path_data + "inimdata.fdb", ref cn);
            cn.Close();
            string cartella = TestDatabase.NuovaCartellaTemporanea();
            Action<DbManager.AggiornaDB> tutti = finestra =>
            {
                var griglia = (UltraGrid)Campo(finestra, "ugClienti");
                griglia.UpdateData();
                foreach (UltraGridRow r in griglia.Rows) r.Cells["sel"].Value = true;
            };
            var box = Durante(() =>
            {
                using (var esporta = new DbManager.AggiornaDB(ref dg, 1))
                {
                    tutti(esporta);
                    ((SaveFileDialog)Campo(esporta, "saveFileDialog1")).FileName = Path.Combine(cartella, "clientiexp");
                    Chiama(esporta, "btnEsporta_Click", null, EventArgs.Empty);
                }
                string file = Directory.GetFiles(cartella, "clientiexp*.xml").Single();
                // Rewrites each LIVING_NEBBIOGENO entry whose INDICE is 1 to 0, keeping the text
                // before it through ${1}. Two fog generators then share one number, which the
                // database rejects.
                File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(file),
                    "(<LIVING_NEBBIOGENO>\\s*<NUMEROSERIE>\\d+</NUMEROSERIE>\\s*<INDICE>)1<", "${1}0<"));
                using (var importa = new DbManager.AggiornaDB(ref dg, 2))
                {
                    ((OpenFileDialog)Campo(importa, "openFileDialog1")).FileName = file;
                    Chiama(importa, "btnCarica_Click", null, EventArgs.Empty);
                    tutti(importa);
                    Chiama(importa, "btnImporta_Click", null, EventArgs.Empty);
                }
            }, f => f.AcceptButton.PerformClick());
            // Here the refusal must reach a message box.
            Assert.NotEmpty(box);
            string[] nomi = null;
            // Reloading the original serial raises no box and still finds its zone and area.
            Assert.Empty(MessageBoxes.Durante(() => nomi = ZonaEArea(dg, seriale, out _)));
            Assert.Equal(new[] { "Cucina", "Piano terra" }, nomi);
        }
    }

    public partial class PanelDriverTests
    {
        // A new solution (the template) shows all the panel's terminals free on the Terminali page, and so does
        // one read from a blank panel; terminals the panel's board takes count down.
        [Fact]
        public void Free_terminals_of_a_new_solution_and_of_a_blank_panel_count_down_as_terminals_are_taken()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            // Not top level, so the panel window can be shown inside the test without a frame of
            // its own.
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            {
                // Going to TERMINALI again each time rebuilds the page, so the label reflects the
                // current RAM. The page is the first control of mainPanel, and its label reads
                // "free/total".
                Func<string> libere = () =>
                {
                    finestra.VaiAScheda("TERMINALI", "", "", "", "", "");
                    return ((Centrale6.Living_Terminali)finestra.mainPanel.Controls[0]).lblZoneUsateNum.Text;
                };
                finestra.Show();
                Assert.Equal("40/40", libere());
                var barra = new ToolStripProgressBar();
                // Reading all 40 terminals back must succeed and leave every terminal free.
                Assert.True(Comm6(ram, dg, ref cliente).LeggiTerminali_40(ref ram, ref barra));
                Assert.Equal("40/40", libere());
                // Inserts the terminals found for indices j = 0, 1 and 2 of the customer's
                // firmware and model. Three taken out of 40 leaves 37.
                for (short j = 0; j < 3; j++)
                    Centrale6.general.InserisciTerminale(ref ram, finestra, dg, cliente, Centrale6.general.TrovaIndiceCorrispondente(cliente.Firmware, cliente.Modello, 0, 0, j), 0);
                Assert.Equal("37/40", libere());
            }
        }
    }

    public partial class CloudTests
    {
        // Aggiornamento software (frmMain.tsSoftware_Click: the cloud test, the manifest, then the window): the
        // update window opens, showing the program's version and the one the stand-in's manifest offers, both listed
        // from the change log the manifest names, and its forward button to the download step.
        [Fact]
        public void The_update_window_opens_with_the_programs_version_and_the_manifests()
        {
            // The arguments "--update-build" and "15" set up what Cloud provides for the update
            // check.
            using (new Cloud("--update-build", "15"))
            {
                // test returns 0 when the cloud is reachable, as frmMain.tsSoftware_Click checks
                // before going further.
                Assert.Equal(0, new myLib.MyCloud().test(new Personal.personalSettings().prime_Url_Data_Cloud));
                // The manifest is read before the window is built, since the window lists the
                // version it offers.
                myLib.general.ReadManifest();
                var dg = new globaldatatype();
                dg.Inizializza_Global_Data(ref dg);
                using (var finestra = new IxraVex.frmLiveUpdate(null, dg, true))
                {
                    Assert.EndsWith("3.0.0.0", ((Label)Campo(finestra, "lblLiveUpdateInfo1")).Text);
                    Assert.EndsWith("3.0.0.1 (Rev. 0)", ((Label)Campo(finestra, "lblLiveUpdateInfo2")).Text);
                    // The version list holds each version with ".0" appended, the newest first.
                    Assert.Equal(new[] { "3.0.0.1.0", "3.0.0.0.0" }, ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(finestra, "cmbLiveUpdateVersion"))
                        .Items.Cast<Infragistics.Win.ValueListItem>().Select(v => v.DataValue));
                    // A control only reports Visible as true while its form is shown, so Show
                    // comes before the check.
                    finestra.Show();
                    Assert.True(((Button)Campo(finestra, "btnLiveUpdateForwBack")).Visible);
                }
            }
        }
    }
}
