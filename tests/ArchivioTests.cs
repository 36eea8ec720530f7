using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The main window's archive jobs: Archivio (frmSoluzioni), the export and import of solutions to a backup
    // file (frmEsportaSoluzioni / frmImportaSoluzioni) and the database utility (frmDBUtility), each on two solutions
    // saved through the program's own classes in a database made from the shipped scripts.
    public class ArchivioTests
    {
        public ArchivioTests() { PanelSkins.BesideTheRunner(); }

        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        static void Chiama(object o, string nome) =>
            o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        // A Centrale6 and a Centrale5 solution, saved as the program saves a new one, the name in zone 4's description.
        static void DueSoluzioni(globaldatatype dg)
        {
            foreach (var (tipo, fw, nome, codice) in new[] { ((short)6, "5.02", "Villa Rossi", "C6-1"), ((short)5, "4.00", "Negozio Bianchi", "C5-1") })
            {
                var cliente = new globaldatatype.DatiAnagrafici();
                dg.InizializzaCliente(ref cliente, tipo, 0, fw);
                cliente.Seriale = -1;
                cliente.Nome = nome;
                cliente.Codice = codice;
                cliente.Nazione = "";
                long seriale = -1;
                if (tipo == 6)
                {
                    var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                    ram.Descrizioni.zone[3].descrizione = "Zona " + nome;
                    new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                }
                else
                {
                    Centrale5.general.InizializzaVariabili(0, fw);
                    var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                    Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                    ram.Descrizioni.zone[3].descrizione = "Zona " + nome;
                    new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                }
            }
            // The program's texts, so that each message box shows its code (the language file's placeholder text).
            myLib.StringheFunct.LoadStringheInd(Path.Combine(TestDatabase.Origine, "Language", dg.LinguaCorrente + new Personal.personalSettings().lngExt), 0, 99999, ref dg.StringheGlobali);
        }

        // Runs the action answering every dialog it opens as a user who presses its default button: a file dialog opens the
        // name set in it beforehand, a message box gives OK (Yes); the texts of the message boxes are returned.
        static List<string> Rispondendo(Action azione)
        {
            var testi = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (testo != null) testi.Add((string)testo.GetValue(f));
                    if (f.AcceptButton != null) f.AcceptButton.PerformClick();
                    else f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { azione(); }
            finally { timer.Dispose(); }
            return testi;
        }

        static T Mostra<T>(Form host, T form) where T : Form
        {
            form.TopLevel = false;
            host.Controls.Add(form);
            form.Show();
            return form;
        }

        static DataTable Clienti(globaldatatype dg)
        {
            var ds = new DataSet();
            myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
            return ds.Tables[0];
        }

        static object Scalare(globaldatatype dg, string sql)
        {
            var cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true);
            try { return new FirebirdSql.Data.FirebirdClient.FbCommand(sql, cn).ExecuteScalar(); }
            finally { cn.Close(); }
        }

        [Fact]
        public void Archivio_searches_filters_saves_an_edited_row_and_prints_the_customer_list()
        {
            var dg = TestDatabase.DatiGlobali();
            DueSoluzioni(dg);
            using (var host = new Form())
            {
                host.Show();
                var archivio = Mostra(host, new IxraVex.frmSoluzioni(ref dg, null));
                var righe = (Infragistics.Win.UltraWinDataSource.UltraDataSource)Campo(archivio, "dsClienti");
                Func<string> elenco = () => string.Join(",", righe.Rows.Select(r => (string)r["_DESCRIZIONE"] + "/" + r["_CITTA"]));
                Assert.Equal("Negozio Bianchi/,Villa Rossi/", elenco());

                var ricerca = (TextBox)Campo(archivio, "txtRicerca");
                ricerca.Text = "rossi";
                Chiama(archivio, "btnCercaSoluzione_Click");
                Assert.Equal("Villa Rossi/", elenco());

                // The row edited in the grid (city, radio flag) is saved with the toolbar's Salva, and the radio filter keeps it.
                ricerca.Text = "";
                Chiama(archivio, "btnCercaSoluzione_Click");
                var grid = (UltraGrid)Campo(archivio, "dgClienti");
                UltraGridRow villa = grid.Rows.Single(r => (string)r.Cells["_DESCRIZIONE"].Value == "Villa Rossi");
                villa.Cells["_CITTA"].Value = "Torino";
                villa.Cells["_VIARADIO"].Value = true;
                Chiama(archivio, "toolStripButton7_Click");
                DataRow salvato = Clienti(dg).Select("NOME = 'Villa Rossi'").Single();
                Assert.Equal("Torino", salvato["CITTA"]);
                Assert.Equal("1-0", salvato["NEWSTR1"]);
                ((CheckBox)Campo(archivio, "chkFiltroViaRadio")).Checked = true;
                Assert.Equal("Villa Rossi/Torino", elenco());

                // Stampa: the customer list goes to the report stand-in, which shows the data it was given.
                string stampa = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.OfType<IxraVex.FormStampe>().ToList())
                    {
                        stampa = ((Control)Campo(f, "CRViewer")).Controls[0].Text;
                        f.Close();
                    }
                };
                timer.Start();
                Chiama(archivio, "toolStripButton3_Click");
                timer.Dispose();
                Assert.Contains("Table soluzioni", stampa);
                Assert.Contains("C6-1 | Villa Rossi |  | Torino |", stampa);
                Assert.Contains("C5-1 | Negozio Bianchi |", stampa);

                // A search that finds nothing, then Elimina: the program's message that no solution is selected.
                ((CheckBox)Campo(archivio, "chkFiltroViaRadio")).Checked = false;
                ricerca.Text = "nessuno";
                Chiama(archivio, "btnCercaSoluzione_Click");
                Assert.Empty(righe.Rows);
                Assert.Equal(new[] { "30185", "30185" }, Rispondendo(() => Chiama(archivio, "toolStripButton8_Click")));
                Assert.Equal(2, Clienti(dg).Rows.Count);
            }
        }

        // Elimina on a selection whose last solution was deleted meanwhile stops at that one; the next Elimina deletes
        // only the solution then selected.
        [Fact]
        public void Elimina_deletes_only_the_solutions_selected_at_that_moment()
        {
            var dg = TestDatabase.DatiGlobali();
            DueSoluzioni(dg);
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() => main = new IxraVex.frmMain());
            using (main)
            using (var host = new Form())
            {
                host.Show();
                var archivio = Mostra(host, new IxraVex.frmSoluzioni(ref dg, main));
                var bar = new globaldatatype.DatiAnagrafici();
                dg.InizializzaCliente(ref bar, 5, 0, "4.00");
                bar.Seriale = -1;
                bar.Nome = "Bar Verdi";
                bar.Codice = "C5-2";
                bar.Nazione = "";
                long nuovo = -1;
                var cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
                myLib.general.ApriChiudiConnessione(ref cn, "", "", dg.path_data + "inimdata.fdb", true);
                myLib.general.SaveCliente(bar, ref nuovo, dg.path_data + "inimdata.fdb", ref cn);
                cn.Close();
                Chiama(archivio, "btnCercaSoluzione_Click");
                var grid = (UltraGrid)Campo(archivio, "dgClienti");
                UltraGridRow riga(string nome) => grid.Rows.Single(r => (string)r.Cells["_DESCRIZIONE"].Value == nome);
                riga("Negozio Bianchi").Selected = true;
                riga("Villa Rossi").Selected = true;
                new Centrale6.Database((Centrale6.frmMain)null, dg.StringheGlobali).EliminaProgrammazione(Convert.ToInt32(Clienti(dg).Select("NOME = 'Villa Rossi'").Single()["NUMEROSERIE"]), dg.path_data + "INIMDATA.fdb");
                Assert.ThrowsAny<Exception>(() => Rispondendo(() => Chiama(archivio, "toolStripButton8_Click")));

                Chiama(archivio, "btnCercaSoluzione_Click");
                riga("Bar Verdi").Selected = true;
                Rispondendo(() => Chiama(archivio, "toolStripButton8_Click"));
                Assert.Equal(new[] { "Negozio Bianchi" }, Clienti(dg).Rows.Cast<DataRow>().Select(r => (string)r["NOME"]));
            }
        }

        [Fact]
        public void Open_solution_dialog_searches_a_name_with_a_star_in_it_as_plain_text()
        {
            var dg = TestDatabase.DatiGlobali();
            DueSoluzioni(dg);
            using (var host = new Form())
            {
                host.Show();
                var apri = Mostra(host, new IxraVex.frmApriSoluzione(ref dg, null));
                var lista = (ListView)Campo(apri, "lstRight");
                var ricerca = (TextBox)Campo(apri, "txtRicerca");
                ricerca.Text = "Rossi";
                Chiama(apri, "btnCercaSoluzione_Click");
                Assert.Equal(new[] { "Villa Rossi" }, lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                ricerca.Text = "Villa*Rossi";
                Chiama(apri, "btnCercaSoluzione_Click");
                Assert.Empty(lista.Items);
            }
        }

        [Fact]
        public void Solutions_exported_to_a_backup_file_are_imported_and_checked_against_the_customers_there()
        {
            var dg = TestDatabase.DatiGlobali();
            DueSoluzioni(dg);
            string cartella = TestDatabase.NuovaCartellaTemporanea();
            using (var host = new Form())
            {
                host.Show();
                var esporta = Mostra(host, new IxraVex.frmEsportaSoluzioni(ref dg, null));
                var grid = (UltraGrid)Campo(esporta, "ugClienti");
                grid.UpdateData();
                foreach (UltraGridRow r in grid.Rows) r.Cells["sel"].Value = true;
                ((SaveFileDialog)Campo(esporta, "saveFileDialog1")).FileName = Path.Combine(cartella, "backup");
                Assert.Equal(new[] { "30069" }, Rispondendo(() => Chiama(esporta, "toolStripButton2_Click")));
                string file = Directory.GetFiles(cartella, "backup*.xml").Single();

                // Into another database: both customers with their programming.
                var dg2 = TestDatabase.DatiGlobali();
                myLib.StringheFunct.LoadStringheInd(Path.Combine(TestDatabase.Origine, "Language", dg2.LinguaCorrente + new Personal.personalSettings().lngExt), 0, 99999, ref dg2.StringheGlobali);
                var importa = Mostra(host, new IxraVex.frmImportaSoluzioni(ref dg2, null));
                var righe = (UltraGrid)Campo(importa, "ugClienti");
                var apri = (OpenFileDialog)Campo(importa, "openFileDialog1");
                Func<List<string>> leggi = () => { apri.FileName = file; return Rispondendo(() => Chiama(importa, "toolStripButton3_Click")); };
                Func<List<string>> importaTutte = () =>
                {
                    righe.UpdateData();
                    foreach (UltraGridRow r in righe.Rows) r.Cells["sel"].Value = true;
                    return Rispondendo(() => Chiama(importa, "toolStripButton2_Click"));
                };
                Assert.Empty(leggi());
                Assert.Equal(2, righe.Rows.Count);
                Assert.All(righe.Rows, r => Assert.Equal("1", Convert.ToString(r.Cells["tipooperazione"].Value)));
                Assert.Equal(new[] { "30069" }, importaTutte());
                Assert.Equal(new[] { "Negozio Bianchi", "Villa Rossi" }, Clienti(dg2).Rows.Cast<DataRow>().Select(r => (string)r["NOME"]).OrderBy(n => n));
                foreach (string nome in new[] { "Villa Rossi", "Negozio Bianchi" })
                    Assert.Equal(1, Convert.ToInt32(Scalare(dg2, "SELECT COUNT(*) FROM LIVING_DESCRIZIONI d JOIN CLIENTI c ON c.NUMEROSERIE = d.NUMEROSERIE WHERE c.NOME = '" + nome + "' AND d.DESCRIZIONE = 'Zona " + nome + "'")));

                // The same file again: each customer now exists there (same code, name and panel), so it is overwritten.
                Assert.Empty(leggi());
                DataTable presenti = Clienti(dg2);
                Assert.All(righe.Rows, r =>
                {
                    Assert.Equal("0", Convert.ToString(r.Cells["tipooperazione"].Value));
                    Assert.Equal(presenti.Select("CODICE = '" + r.Cells["codice"].Value + "'").Single()["NUMEROSERIE"].ToString(), Convert.ToString(r.Cells["impseriale"].Value));
                });
                Assert.Equal(new[] { "30069" }, importaTutte());
                Assert.Equal(2, Clienti(dg2).Rows.Count);

                // A file that is no backup lists no solution, and Importa gives the program's message that none is selected.
                File.WriteAllText(Path.Combine(cartella, "altro.xml"), "<impianto><zona>1</zona></impianto>");
                file = Path.Combine(cartella, "altro.xml");
                Assert.Empty(leggi());
                Assert.Equal(0, righe.Rows.Count);
                Assert.Equal(new[] { "30007" }, Rispondendo(() => Chiama(importa, "toolStripButton2_Click")));
                Assert.Equal(2, Clienti(dg2).Rows.Count);
            }
        }

        [Fact]
        public void DB_utility_compacts_exports_and_replaces_the_database_keeping_a_backup_copy()
        {
            var dg = TestDatabase.DatiGlobali();
            DueSoluzioni(dg);
            string db = dg.path_data + "inimdata.fdb";
            string cartella = TestDatabase.NuovaCartellaTemporanea();
            using (var host = new Form())
            {
                host.Show();
                var utility = Mostra(host, new IxraVex.frmDBUtility(ref dg, null));

                // Compatta: the pages a deleted solution leaves are given back, the solutions stay.
                new Centrale5.Database((Centrale5.frmMain)null, dg.StringheGlobali).EliminaProgrammazione(Convert.ToInt32(Clienti(dg).Select("NOME = 'Negozio Bianchi'").Single()["NUMEROSERIE"]), db);
                long prima = new FileInfo(db).Length;
                Assert.Empty(Rispondendo(() => Chiama(utility, "btnShrink_Click")));
                Assert.True(new FileInfo(db).Length < prima, new FileInfo(db).Length + " >= " + prima);
                Assert.Equal("Villa Rossi", Clienti(dg).Rows.Cast<DataRow>().Single()["NOME"]);
                Assert.Equal(1, Convert.ToInt32(Scalare(dg, "SELECT COUNT(*) FROM LIVING_DESCRIZIONI WHERE DESCRIZIONE = 'Zona Villa Rossi'")));

                // Esporta: a copy of the database file where the user names it.
                ((SaveFileDialog)Campo(utility, "saveFileDialog1")).FileName = Path.Combine(cartella, "copia.fdb");
                Assert.Equal(new[] { "30004" }, Rispondendo(() => Chiama(utility, "btnImport_DB_Click")));
                byte[] attuale = File.ReadAllBytes(db);
                Assert.Equal(attuale, File.ReadAllBytes(Path.Combine(cartella, "copia.fdb")));

                // A file that is no database of the program: its message, and the database stays.
                var apri = (OpenFileDialog)Campo(utility, "openFileDialog1");
                File.WriteAllText(Path.Combine(cartella, "altro.fdb"), "non un database");
                apri.FileName = Path.Combine(cartella, "altro.fdb");
                Assert.Equal("30004", Rispondendo(() => Chiama(utility, "btnExport_DB_Click")).Last());
                Assert.Equal(attuale, File.ReadAllBytes(db));
                Assert.False(File.Exists(dg.path_data + "inimdata_BKP.fdb"));

                // Sostituisci with another database of the program (made from the scripts, no solution): confirmed, the
                // old one is kept as inimdata_BKP.fdb.
                apri.FileName = TestDatabase.Cartella() + "inimdata.fdb";
                Assert.Equal(new[] { "30004", "30004" }, Rispondendo(() => Chiama(utility, "btnExport_DB_Click")));
                Assert.Equal(attuale, File.ReadAllBytes(dg.path_data + "inimdata_BKP.fdb"));
                Assert.Equal(File.ReadAllBytes(apri.FileName), File.ReadAllBytes(db));
                Assert.Empty(Clienti(dg).Rows);
            }
        }

        // Archivio's SmartLiving import (frmImportSmartLiving) of a file too short to hold a programming: the error is
        // shown and the wizard is back on its first page, so another file can be chosen.
        [Fact]
        public void SmartLiving_import_of_a_too_short_file_shows_the_error_and_goes_back_to_the_first_page()
        {
            var dg = TestDatabase.DatiGlobali();
            string file = Path.Combine(TestDatabase.NuovaCartellaTemporanea(), "impianto.bin");
            File.WriteAllBytes(file, new byte[4096]);
            using (var host = new Form())
            {
                host.Show();
                var import = Mostra(host, new IxraVex.frmImportSmartLiving(dg));
                ((Control)Campo(import, "txtBinFile")).Text = file;
                ((Control)Campo(import, "txtNomeSoluzione")).Text = "Villa Rossi";
                Assert.Single(Rispondendo(() => Chiama(import, "btnNext_Click")));
                Assert.True(((Panel)Campo(import, "panel1")).Visible);
            }
        }
    }
}
