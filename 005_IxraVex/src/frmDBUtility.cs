/*
 * Backs up and restores the database file inimdata.fdb under the data path, either as a copy to
 * and from a chosen local file or as a zipped upload to and download from a cloud store. Local
 * import and every cloud restore run the same two Firebird checks on the incoming file, copy the
 * current database to inimdata_BKP.fdb, and only then overwrite it. Cloud work runs on a
 * background Task while the UI thread loops on Application.DoEvents, so the stop buttons stay
 * clickable and the Op field tells btn_Stop which job to cancel. Each cloud action first checks
 * the stored login and token and opens the login dialog instead when any of them is missing.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

using FirebirdSql.Data.FirebirdClient;
using myLib;
using Personal;

namespace IxraVex
{
    public partial class frmDBUtility : Form
    {
        /// <summary>
        /// Shared application settings; supplies the data path, localized strings, cloud
        /// credentials and token map, and the quota dictionaries read by StructToFormQuota.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Supplies prime_Url_Data_Cloud, the base address passed to every cloud call, and is
        /// handed to LeggiQuotaInstallatore when quotas are refreshed.
        /// </summary>
        Personal.personalSettings MyPers;
        /// <summary>
        /// Rows behind the backup grid; ScriviBKP_Cloud clears and refills it after each successful
        /// listing.
        /// </summary>
        UltraDataSource udBackup = null;
        /// <summary>
        /// Main window, used only by the toolbar home button to switch forms.
        /// </summary>
        frmMain _MyFrm = null;
        /// <summary>
        /// Cloud client for the current operation; upload, listing and restore each create a new
        /// one, restore sets it back to null when done, and delete reuses it when present.
        /// </summary>
        MyCloud_CFG myCloud = null;
        /// <summary>
        /// Zip helper, created in the Load handler, so cloud backup and restore can run only after
        /// the form has loaded.
        /// </summary>
        MyZip MyZip;

        /// <summary>
        /// Current cloud backup phase read by btn_Stop_Click: "1" while zipping, "2" while
        /// uploading; any other value makes the stop button do nothing.
        /// </summary>
        string Op = "";

        /// <summary>
        /// The settings are copied into the field; the ref parameter only avoids copying the value
        /// on the call.
        /// </summary>
        public frmDBUtility(ref globaldef.globaldatatype DatiGlobali, frmMain MyFrm)
        {
            _DatiGlobali = DatiGlobali;
            _MyFrm = MyFrm;
            this.MyPers = new personalSettings();

            // Must come before CreaDataSourceClienti, which binds ugBackup and sets its columns,
            // and before the labels are localized.
            InitializeComponent();
            // The grid needs its columns defined before any listing can be written into it.
            CreaDataSourceClienti();

            ApplicaSkin();
            ImpostaLingua(false);
            // Fills the quota labels from values already held in the settings; nothing is fetched
            // from the cloud here.
            StructToFormQuota();
        }
        // ***************************  ApplicaSkin  *******************************
        // Applica i colori al form
        // **************************************************************************
        private void ApplicaSkin()
        {
            // The toolbar colour comes from the skin RGB values in myLib.general, replacing the
            // fixed colour set by the designer.
            System.Drawing.Color MyColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = MyColor;
        }

        /// <summary>
        /// Crea tutte le origini dati che dovrà utilizzare la maschera
        /// </summary>
        // ************************  CreaDataSourceClienti  *************************
        // crea la datasource della griglia dei backup
        // **************************************************************************
        private void CreaDataSourceClienti()
        {
            // The grid's data source is built in code with five columns: the hidden cloud id, the
            // display name, the size and two button columns for restore and delete.
            udBackup = new UltraDataSource();
            udBackup = new UltraDataSource();

            // Column order matters: ScriviBKP_Cloud adds rows as plain arrays in this same order
            // (id, name, size, restore, delete).
            udBackup.Band.Columns.Add("codice");
            udBackup.Band.Columns.Add("nome");
            udBackup.Band.Columns.Add("dimensione");
            udBackup.Band.Columns.Add("btnrip").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns.Add("btndel").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            udBackup.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns["dimensione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;


            // Binding must happen after the columns exist so that Bands[0] exposes them by key
            // below.
            ugBackup.DataSource = udBackup;

            // The id stays in the row so ugBackup_ClickCellButton can read it, but the user never
            // sees it.
            ugBackup.DisplayLayout.Bands[0].Columns["codice"].Hidden = true;

            // banda Impianto
            ugBackup.DisplayLayout.Bands[0].Columns["nome"].Width = 300;
            ugBackup.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 113, true); //"Nome";

            ugBackup.DisplayLayout.Bands[0].Columns["dimensione"].Width = 100;
            ugBackup.DisplayLayout.Bands[0].Columns["dimensione"].Header.Caption = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 114, true); //"Dimensione";
            
            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Width = 60;
            // Button style makes clicks on this column raise ClickCellButton, where the column key
            // picks restore or delete.
            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Style = ColumnStyle.Button;
            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Header.Caption = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 115, true); //"Ripristina";

            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Width = 60;
            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Style = ColumnStyle.Button;
            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Header.Caption = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 116, true); //"Cancella";
        }

        ////// ************************** ImpostaLingua ***************************
        // Imposta la lingua
        // /// ********************************************************************
        private void ImpostaLingua(bool anchegriglia)
        {
            // The size label is refreshed every time the language is applied, so it always
            // reflects the file on disk at that moment.
            MostraDimensioniFile(ref this.lblUti1_Info2, _DatiGlobali.path_data + "inimdata.fdb");

            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 100, true); //"_Home";
            // The window title is cleared; the localized title is not applied here.
            this.Text = "";
            tcLocale_Cloud.TabPages["tpLocale"].Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 101, true); //"Backup Locale";
            tcLocale_Cloud.TabPages["tpCloud"].Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 102, true); //"Backup su Cloud";
            lblImportdb1.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 103, true); //"Importa il file di Database";
            lblImportdb2.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 104, true); //"Consente di importare il file di database MS Access sull'installazione corrente. Attenzione: questa operazione sostituirà tutti i dati presenti in questa installazione.";
            lblExportdb1.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 105, true); //"Esporta il file di Database";
            lblExportdb2.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 106, true); //"Consente di esportare il file del database MS Access a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            lblUtil3.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 107, true); //"Esporta il file di Database su Cloud";
            lblUtil3_1.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 108, true); //"Consente di esportare il file del database sul Cloud a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            lblUtil3_2.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 109, true); //"Prima di operare backup/restore via cloud è opportuno disporre di un backup locale di sicurezza da poter ripristinare in caso di malfunzionamento dello strumento.";
            btn_Stop.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 110, true); //"Annulla operazione";
            GrpBackUpDisponibili.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 111, true); // "Backup disponibili";
            btnBkpDisponibili.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 112, true); // "Leggi Backup disponibili";
            btnStop_Download.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 110, true); //"Annulla operazione";
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Hands control back to the main window through CaricaForm; this form does no
            // navigation of its own.
            _MyFrm.CaricaForm(1, "");
        }

        // ******************************   MostraDimensioniFile   ******************************
        // Mostra le dimensioni del database
        // **************************************************************
        void MostraDimensioniFile(ref Label MyLbl, string DBName)
        {
            // FileInfo.Length throws FileNotFoundException if the database file is absent, and
            // nothing here catches it.
            System.IO.FileInfo MyInfo = new System.IO.FileInfo(DBName);
            double MyLen = 0;
            // Size is divided by 1000, not 1024: a 2,048,000-byte file gives 2048.00; the "#.00"
            // format shows a zero-length file as ".00".
            MyLen = MyInfo.Length / 1000d;

            // The label text is the localized prefix, the size and the localized unit string, each
            // joined by a space.
            MyLbl.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 117, true) // "Database di dimensioni: "
                + " " + MyLen.ToString("#.00") + " " + StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 118, true); // + " KB";
        }
        /// <summary>
        /// Compacts the live database through UpdateDatabase, then shows the new size; the wait
        /// cursor is not restored if the compaction throws.
        /// </summary>
        private void btnShrink_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            UpdateDatabase DBupdater = new UpdateDatabase(_DatiGlobali);

            // esegue la compattazione del database
            DBupdater.Compatta_Ripristina_DB(_DatiGlobali.path_data, "inimdata.fdb");

            MostraDimensioniFile(ref this.lblUti1_Info2, _DatiGlobali.path_data + "inimdata.fdb");

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns true only when the file opens and neither LINE_CENTRALE nor LIVING_SMARTLAN_KNX
        /// exists in it; a failed open or a Firebird error gives false.
        /// </summary>
        bool VerificaSeDatabase_SOL(string PathDB)
        {
            bool MyRes = true;
            bool Ok1 = false, Ok2 = false;
            Personal.personalSettings mPer = new Personal.personalSettings();
            FbConnection MyFBConn = new FbConnection();

            // esegue la verifica del file dati di importazione
            if (myLib.general.ApriChiudiConnessione(ref MyFBConn, PathDB, true))
            {
                // Only FbException is caught here; any other exception leaves the method to the
                // caller's handler.
                try
                {
                    DataSet MyDataset = new DataSet();

                    FbDataAdapter MyFBDataAdapter = null;

                    // Prima verifica sulla tabella LINE_CENTRALE
                    MyFBDataAdapter = new FbDataAdapter("SELECT count(*) CNT FROM rdb$relations WHERE rdb$relation_name = 'LINE_CENTRALE'", MyFBConn);
                    // rdb$relations is Firebird's system table listing the tables of the database,
                    // so count(*) is 1 when the table exists and 0 when it does not.
                    MyFBDataAdapter.Fill(MyDataset, "LINE_CENTRALE");

                    // Ok1 is true when the table is absent; for example a file holding
                    // LINE_CENTRALE yields CNT 1, Ok1 false, and the whole check fails.
                    Ok1 = Convert.ToInt32(MyDataset.Tables[0].Rows[0]["CNT"]) == 0;

                    MyDataset = new DataSet();

                    // Seconda verifica sulla tabella LIVING_SMARTLAN_KNX
                    MyFBDataAdapter = new FbDataAdapter("SELECT count(*) CNT FROM rdb$relations WHERE rdb$relation_name = 'LIVING_SMARTLAN_KNX'", MyFBConn);
                    MyFBDataAdapter.Fill(MyDataset, "LIVING_SMARTLAN_KNX");

                    // Same test for the second table; both results must hold for the file to be
                    // accepted.
                    Ok2 = Convert.ToInt32(MyDataset.Tables[0].Rows[0]["CNT"]) == 0;
                    MyFBConn.Close();
                }
                catch (FbException exc)
                {
                    Ok1 = false;
                    Ok2 = false;
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
            }

            // If the connection could not be opened both flags keep their initial false, so the
            // result is false.
            MyRes = Ok1 && Ok2;
            MyFBConn = null;
            return MyRes;
        }
        /// <summary>
        /// Accepts the file when a connection opens and the CLIENTI table can be read; the rows are
        /// discarded, only success of the query matters.
        /// </summary>
        bool VerificaDatabase(string PathDB)
        {
            bool MyRes = true;
            bool Ok1 = false;
            Personal.personalSettings mPer = new Personal.personalSettings();
            FbConnection MyFBConn = new FbConnection();

            // esegue la verifica del file dati di importazione
            if (myLib.general.ApriChiudiConnessione(ref MyFBConn, PathDB, true))
            {
                try
                {
                    DataSet MyDataset = new DataSet();

                    FbDataAdapter MyFBDataAdapter = null;

                    // Prima verifica sulla tabella relativa ai clienti
                    MyFBDataAdapter = new FbDataAdapter("SELECT * FROM CLIENTI ORDER BY UPPER(NOME)", MyFBConn);
                    // Fill throws when the CLIENTI table is missing or unreadable, which is what
                    // makes this a validity check.
                    MyFBDataAdapter.Fill(MyDataset, "CLIENTI");
                    MyFBConn.Close();

                    // Reached only if the query ran, so a file that opened but lacks CLIENTI still
                    // fails.
                    Ok1 = true;
                }
                catch (FbException exc)
                {
                    Ok1 = false;
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
            }

            MyRes = Ok1;
            MyFBConn = null;
            return MyRes;
        }
        // ***************************  btnExport_DB_Click  *******************************
        // permette di importare il database
        // ********************************************************************************
        private void btnExport_DB_Click(object sender, EventArgs e)
        {
            // Wired to the import button: validates the chosen file, asks for confirmation, then
            // replaces the live database with it.
            try
            {
                // Nothing happens and the cursor is untouched when the dialog is cancelled.
                if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    string MyFinalDB = this.openFileDialog1.FileName;

                    // verifica se è un database giusto
                    if (VerificaDatabase(MyFinalDB))
                    {
                        // The structure check runs only after the basic read check, so a file that
                        // fails to open is reported as invalid rather than as not matching.
                        if (VerificaSeDatabase_SOL(MyFinalDB))
                        {
                            // The user can still back out here; choosing Cancel leaves the live
                            // database untouched.
                            if (System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 119, true) // "ATTENZIONE! Verranno cancellati i dati presenti in questa installazione e sostituiti con quelli del database appena importato, procedere?"
                                + "",
                                "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // copia di sicurezza del database corrente
                                File.Copy(_DatiGlobali.path_data + "inimdata.fdb", _DatiGlobali.path_data + "inimdata_BKP.fdb", true);

                                // copia il database nella nuova directory
                                File.Copy(MyFinalDB, _DatiGlobali.path_data + "inimdata.fdb", true);

                                // Runs after the current file was first copied to
                                // inimdata_BKP.fdb, overwriting any earlier copy, and only then
                                // replaced with the chosen file.
                                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 120, true)); // "Nuovo database importato con successo. Eseguire un aggiornamento parziale dei dati per verificare la compatibilià");
                            }
                        }
                        else
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30095, _DatiGlobali.StringheGlobali, 100, true)); // "Il database non corrisponde");
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 121, true)); // "Database non valido");
                    // Restores the cursor in every outcome of the OK branch, including both
                    // rejection messages.
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                // Any uncaught exception, such as a locked file during File.Copy, ends up here
                // with the same message regardless of cause.
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 122, true)); // "Database corrotto");
                this.Cursor = Cursors.Default;
            }
        }
        // ***************************  btnImport_DB_Click  *******************************
        // permette di esportare il database
        // ********************************************************************************
        private void btnImport_DB_Click(object sender, EventArgs e)
        {
            // Wired to the export button: copies the live database to the path chosen in the save
            // dialog.
            try
            {
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    string MyFinalDB = this.saveFileDialog1.FileName;
                    // Overwrites an existing target; with AddExtension off in the designer the
                    // file name is used exactly as typed.
                    File.Copy(_DatiGlobali.path_data + "inimdata.fdb", MyFinalDB, true);
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 123, true)); // "Database esportato con successo");
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 124, true)); // "Database corrotto");
            }
        }
        /// <summary>
        /// Scrive nel form i dati della quota dell'installatore loggato
        /// </summary>
        private void StructToFormQuota()
        {
            // Every exception is swallowed so a missing or short CommSettings list never stops the
            // form from opening.
            try
            {
                // Without a cloud user name the labels keep whatever text they had.
                if (_DatiGlobali.CommSettings[5].UserNameCloud != null)
                {
                    // Quota values are looked up by user name; a missing key leaves that label
                    // unchanged.
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        this.lblQuotaAssigned.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 125, true) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud].ToString(); // "Spazio totale disponibile: ";
                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        this.lblQuotaUsed.Text =StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 126, true)  + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud].ToString(); // "Spazio totale utilizzato: ";
                }
            }
            catch
            { }
        }
        private void btnExport_DB_Cloud_Click(object sender, EventArgs e)
        {
            // Any missing piece of login state (client id, empty token map, user name or password)
            // opens the login dialog; the backup is not started afterwards, so the user must click
            // again.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyLogin = new frmLoginCloud(ref _DatiGlobali);
                MyLogin.ShowDialog();
                // Refreshes the quota labels in case the login dialog loaded new quota values into
                // the settings.
                StructToFormQuota();
            }
            else
            {
                // Upload first, then listing, so the new backup appears in the grid once the
                // upload returns.
                BackUpDatabaseSuCloud();
                LeggiBackupSuCloud();
            }

        }
        /// <summary>
        /// Esegue il Backup del Database
        /// </summary>
        private void BackUpDatabaseSuCloud()
        {
            // Repeats the login check so the method stays usable on its own.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyLogin = new frmLoginCloud(ref _DatiGlobali);
                MyLogin.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                // A fresh client per upload; btn_Stop_Click cancels through this same field.
                myCloud = new MyCloud_CFG();

                // The backup name is the localized prefix, then "_3" and today's short date in
                // parentheses.
                string SolName = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 127, true) + "_3 (" + DateTime.Now.ToShortDateString() + ")"; // "BKP";
                byte bres = 0;
                byte ZipRes = 0;

                lblProgressUpload.Visible = true;
                pb2.Visible = true;

                // The staging folder and the archive sit under the data path; the folder is
                // rebuilt from scratch so the zip holds only the database copy.
                string PathDireZip = _DatiGlobali.path_data + @"\MyArchive";
                string sPathSol = _DatiGlobali.path_data + @"\MyArchive.zip";

                if (System.IO.Directory.Exists(PathDireZip))
                    System.IO.Directory.Delete(PathDireZip, true);

                // A short pause between deleting and recreating the folder before the copy.
                System.Threading.Thread.Sleep(300);

                System.IO.Directory.CreateDirectory(PathDireZip);

                // The database is copied rather than zipped in place, so the archiver never reads
                // the live file directly.
                File.Copy(_DatiGlobali.path_data + "inimdata.fdb", PathDireZip + @"\inimdata.fdb", true);

                pb2.Minimum = 0;
                pb2.Maximum = 100;
                pb2.Visible = true;
                // Marks the zipping phase so the stop button calls CancelZip.
                this.Op = "1";
                this.btn_Stop.Visible = true;
                this.btnExport_DB_Cloud.Enabled = false;
                this.btnBkpDisponibili.Enabled = false;
                // These controls are disabled until the finally-like block at the end, blocking a
                // second backup, listing or restore during this one.
                this.ugBackup.Enabled = false;
                this.btn_Stop.Select();
                // Zipping runs off the UI thread; the form itself is passed along with the
                // localized status text.
                Task taskZIP = Task.Factory.StartNew(() =>
                {
                    ZipRes = MyZip.CreateFromDirectory_Label(PathDireZip, sPathSol, this, StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 128, true)); // "Sto creando l'archivio dell'impianto...");
                });

                // Busy-wait that pumps the message queue so the stop button and progress controls
                // keep working; Sleep(1) keeps the loop from spinning at full speed.
                while (!taskZIP.IsCompleted)
                {
                    // Attende completamento Task
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }

                // Proceeds only when the zip reported 0 and the task did not throw; otherwise the
                // method goes straight to restoring the controls.
                if (ZipRes == 0 && taskZIP.Exception == null)
                {
                    // The archive size in bytes is checked against the user's remaining quota
                    // before anything is sent.
                    if (myLib.general.VerificaPossibilitaUpload(_DatiGlobali, new FileInfo(sPathSol).Length))
                    {
                        // Attende che i file siano in fase di upload
                        this.pb2.Visible = true;
                        this.lblProgressUpload.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 129, true); // "Upload dell'impianto su cloud...";
                        this.lblProgressUpload.Refresh();
                        // Switches the stop button to cancelling the upload instead of the zip.
                        this.Op = "2";

                        // Uploads the archive tagged "BKP_SO", one of the two tags ScriviBKP_Cloud
                        // lists; the token is taken from TokenCloud by the cloud user name.
                        Task task = Task.Factory.StartNew(() =>
                        {
                            bres = myCloud.SaveConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud
                                , _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], sPathSol, SolName, "BKP_SO", this);
                        });

                        while (!task.IsCompleted)
                        {
                            // Attende completamento Task
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }
                        // Quota is re-read after the upload so the labels show the space now used.
                        myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                        StructToFormQuota();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 130, true)); // "Raggiunto limite quota massima");
                }
                // Reached on every path through the else branch, returning the cloud tab to its
                // idle state.
                lblProgressUpload.Text = "";
                lblProgressUpload.Visible = false;
                pb2.Visible = false;
                this.btn_Stop.Visible = false;
                this.btnExport_DB_Cloud.Enabled = true;
                this.btnBkpDisponibili.Enabled = true;
                this.ugBackup.Enabled = true;
            }
        }

        private void frmDBUtility_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor; btn_Stop_Click checks for null before
            // using it.
            MyZip = new myLib.MyZip();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // Op decides what to cancel: "1" stops the zip, "2" stops the cloud transfer.
            switch (this.Op)
            {
                case "1":
                    if (this.MyZip != null)
                        this.MyZip.CancelZip();
                    break;
                case "2":
                    if (this.myCloud != null)
                        this.myCloud.Cancel_Upload_Download();
                    break;
            }       
        }
        private void ScriviBKP_Cloud(MyCloud_CFG.Lista_Soluzioni[] ListaBkp)
        {
            // The grid is emptied first, so an empty list leaves it empty rather than keeping old
            // rows.
            udBackup.Rows.Clear();

            for (int i = 0; i<ListaBkp.Length;i++)
            {
                // Only entries tagged "BKP" or "BKP_SO" are shown; other stored items are skipped.
                if (ListaBkp[i].Info == "BKP" || ListaBkp[i].Info == "BKP_SO")
                {
                    // Values follow the column order set in CreaDataSourceClienti; the displayed
                    // name is the localized prefix plus the creation time in parentheses, and the
                    // button cells are empty strings.
                    udBackup.Rows.Add(new object[] { ListaBkp[i].Id, StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 127, true) + " (" + ListaBkp[i].CreatedAt + ")",
                                                ListaBkp[i].DataLength, "", "" });
                }
            }

            ugBackup.DisplayLayout.Bands[0].SortedColumns.Clear();
            // Sorts ascending by the name column, so order follows the text of CreatedAt inside
            // each name.
            ugBackup.DisplayLayout.Bands[0].SortedColumns.Add("nome", false);

            ugBackup.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

}
        private void LeggiBackupSuCloud()
        {
            // Runs on the UI thread with a wait cursor; the listing call blocks until it returns.
            this.Cursor = Cursors.WaitCursor;
            MyCloud_CFG.Lista_Soluzioni[] ListaBKP = null;
            byte bres = 0;

            this.myCloud = new MyCloud_CFG();
            // The empty string and the ref array are passed to ListConfigurations, which fills
            // ListaBKP.
            bres =  this.myCloud.ListConfigurations(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud
                , _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref ListaBKP);

            // A non-zero result leaves the grid with its previous rows and shows no message.
            if (bres == 0)
            {
                ScriviBKP_Cloud(ListaBKP);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnBkpDisponibili_Click(object sender, EventArgs e)
        {
            // Same login gate as the other cloud actions; the list is read only when all login
            // state is present.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyLogin = new frmLoginCloud(ref _DatiGlobali);
                MyLogin.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                LeggiBackupSuCloud();
            }        
        }
        private void btnStop_Download_Click(object sender, EventArgs e)
        {
            // Uses the current client directly; it is set while a restore runs and reset to null
            // when the restore ends.
            this.myCloud.Cancel_Upload_Download();
        }


        private byte DecompattaDatabaseDaFileZIP(string sPathDir,string sPathSol,string solNome)
        {
            byte Res = 0;

            // The extraction folder is rebuilt so only files from this archive are present before
            // unzipping.
            if (System.IO.Directory.Exists(sPathDir))
                 System.IO.Directory.Delete(sPathDir, true);

            System.IO.Directory.CreateDirectory(sPathDir);

            this.lblProgressDownload.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 131, true); // "Estraggo i file";
            this.lblProgressDownload.Refresh();

            // Extracts the downloaded archive into sPathDir; the restore then expects inimdata.fdb
            // at its top level.
            this.MyZip.Unzip(sPathSol, sPathDir);

            this.lblProgressDownload.Text = "";

            return Res;
        }
        private void RestoreDatabaseDaCloud(int codiceSel,string nomeSel)
        {                                  

                // Uses the same archive and folder paths as the backup, so a restore overwrites
                // any leftovers from an earlier backup.
                int bres = 0;
                string sPathSol = _DatiGlobali.path_data + @"\MyArchive.zip";

                string sPathDir = _DatiGlobali.path_data + @"\MyArchive";

                // The stop button is shown and focused so Enter or Space cancels the download.
                btnStop_Download.Visible = true;
                btnStop_Download.Select();
                myCloud = new MyCloud_CFG();

                this.Cursor = Cursors.WaitCursor;

                // A stale archive is removed so the downloaded file is never mixed with an old
                // one.
                if (File.Exists(sPathSol))
                    File.Delete(sPathSol);

                // Mostra un messaggio all'utente 
                this.lblProgressDownload.Visible = true;
                this.lblProgressDownload.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 132, true) + ": " + nomeSel; // "Sto scaricando il database selezionato";
                this.lblProgressDownload.Refresh();
                this.pb1.Visible = true;
                this.pb1.Minimum = 0;
                this.pb1.Maximum = 100;
                this.pb1.Value = 0;
                this.pb1.Refresh();

                this.lblProgressDownload.Visible = true;
                // Downloads the chosen backup by its cloud id into sPathSol on a background task;
                // the result code lands in bres.
                Task task = Task.Factory.StartNew(() =>
                {
                    bres = myCloud.GetConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud
                    , _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], codiceSel, sPathSol, this);
                });

                // Same DoEvents loop as the upload, keeping the stop button responsive during the
                // download.
                while (!task.IsCompleted)   // Attende completamento Task download
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
                this.pb2.Visible = false;
                this.btnStop_Download.Visible = false;
                this.btnStop_Download.Refresh();

                // Only a zero result with no task exception leads to unzipping, checking and
                // replacing the database.
                if (bres == 0 && task.Exception == null)
                {
                    this.lblProgressDownload.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 133, true); // "Sto scompattando il file";
                    this.lblProgressDownload.Refresh();

                    DecompattaDatabaseDaFileZIP(sPathDir, sPathSol, nomeSel);

                    this.lblProgressDownload.Text = StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 134, true); // "Verifica correttezza database scaricato";
                    this.lblProgressDownload.Refresh();
                    // The extracted file goes through the same two checks as a local import before
                    // it may replace the live database.
                    if (VerificaDatabase(sPathDir + "\\inimdata.fdb"))
                    {
                        // The current database is saved to inimdata_BKP.fdb before being
                        // overwritten, mirroring the local import.
                        if (VerificaSeDatabase_SOL(sPathDir + "\\inimdata.fdb"))
                        {
                            // copia di sicurezza del database corrente
                            File.Copy(_DatiGlobali.path_data + "inimdata.fdb", _DatiGlobali.path_data + "inimdata_BKP.fdb", true);

                            // copia il database nella nuova directory
                            File.Copy(sPathDir + "\\inimdata.fdb", _DatiGlobali.path_data + "inimdata.fdb", true);

                            this.pb1.Refresh();
                            this.pb1.Visible = false;
                            this.lblProgressDownload.Text = "";
                            this.lblProgressDownload.Visible = false;
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 135, true)); // "Installazione ripristinata con successo");
                        }
                        else
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30095, _DatiGlobali.StringheGlobali, 100, true)); // "Il database non corrisponde");
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 136, true)); // "Database non valido");

                }
                else if (bres != 200)
                {
                    // Shown for any non-zero download result except 200, which ends the restore
                    // without a message.
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 137, true)); // "Operazione di Ripristino fallita");
                }

                pb1.Refresh();
                this.pb1.Visible = false;
                this.lblProgressDownload.Text = "";
                this.lblProgressDownload.Visible = false;
                // The client is dropped at the end of every restore; the next cloud action creates
                // its own.
                myCloud = null;
                this.Cursor = Cursors.Default;

                System.GC.Collect();
        }


        private void ugBackup_ClickCellButton(object sender, CellEventArgs e)
        {
            byte bres = 0;
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyLogin = new frmLoginCloud(ref _DatiGlobali);
                MyLogin.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                // The hidden "codice" cell holds the cloud id and "nome" the displayed name, both
                // read from the clicked row.
                int ID_SOL_sel = Convert.ToInt32(ugBackup.Rows[e.Cell.Row.Index].Cells["codice"].Value);
                string NomeSol = Convert.ToString(ugBackup.Rows[e.Cell.Row.Index].Cells["nome"].Value);
                // The column key of the clicked button picks the action: "btndel" deletes,
                // "btnrip" restores.
                if (e.Cell.Column.Key == "btndel")
                {
                    // Deletion asks for Yes/No first; restore below starts without a prompt.
                    if (System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 138, true), //"Procedo con la cancellazione",
                                                "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Delete reuses an existing client when there is one, unlike the other
                        // actions, which always make a new one.
                        if (myCloud == null)
                            myCloud = new MyCloud_CFG();

                        // The result of the delete is stored but the quota and list are refreshed
                        // whatever it is.
                        bres = myCloud.DeleteConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud
                                                           , _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], ID_SOL_sel);
                        myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                        StructToFormQuota();

                        // Reloading the list shows the grid without the deleted entry when the
                        // delete succeeded.
                        LeggiBackupSuCloud();
                    }
                }
                else if (e.Cell.Column.Key == "btnrip")
                {
                    // Runs the full download, unzip, check and replace sequence for the clicked
                    // backup.
                    RestoreDatabaseDaCloud(ID_SOL_sel, NomeSol);
                }
            }
        }
    }
}
