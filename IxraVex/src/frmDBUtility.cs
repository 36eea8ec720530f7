/*
 * Manages the program's Firebird database file inimdata.fdb: it shows the file's size, copies the
 * file out to a chosen path, replaces it from a chosen file, and backs it up to or restores it
 * from a cloud account. Local import and cloud restore both run VerificaDatabase and then
 * VerificaSeDatabase_PR on the candidate file, and both copy the live file to inimdata_BKP.fdb
 * before overwriting it. The zip, upload and download steps run on Tasks while the UI thread loops
 * on Application.DoEvents. The Op and myCloud fields are shared between those loops and the two
 * stop buttons, and that is how a running step gets cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>
    /// Works on the shared globaldatatype held in _DatiGlobali. Every cloud action first checks the
    /// cloud id, the token collection, and the user name and password in CommSettings[5], and opens
    /// frmLoginCloud when any of them is missing.
    /// </summary>
    public class frmDBUtility : Form
    {
        #region Protected

        /// <summary>
        /// Holds the data path, the localized string table, the cloud credentials and the quota
        /// dictionaries. frmLoginCloud and LeggiQuotaInstallatore receive it by ref, and
        /// StructToFormQuota reads it again after each of those calls so the labels match.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;

        #endregion Protected

        #region Private variables

        /// <summary>
        /// Supplies prime_Url_Data_Cloud, the first argument of every cloud call in this form, and
        /// is passed to LeggiQuotaInstallatore.
        /// </summary>
        private Personal.personalSettings MyPers;
        /// <summary>
        /// Bound to ugBackup by CreaDataSourceClienti. Its rows are cleared and rebuilt by
        /// ScriviBKP_Cloud on each successful listing.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBackup;
        /// <summary>
        /// Used only by the back button, which calls CaricaForm on it with 1 and an empty string.
        /// </summary>
        private frmMain _MyFrm;
        /// <summary>
        /// Upload, listing and restore each replace this with a new instance, and a restore sets it
        /// back to null when it ends. Delete reuses the current instance and creates one only when
        /// this is null. The stop buttons cancel through whichever instance is current.
        /// </summary>
        private myLib.MyCloud_CFG myCloud;
        /// <summary>
        /// Shared by the upload's zip step, the restore's unzip step and the zip cancel in
        /// btn_Stop_Click.
        /// </summary>
        private myLib.MyZip MyZip;

        #endregion Private variables

        #region Private

        /// <summary>
        /// Overrides the fixed toolbar colour set in InitializeComponent with the RGB skin values
        /// from myLib.general, so it must run after InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color MyCol = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R,
                myLib.general.Skin_Gen_G,
                myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = MyCol;
        }

        /// <summary>
        /// The grid columns come from this data source. Their keys ("codice", "nome", "btnrip",
        /// "btndel") are what ugBackup_ClickCellButton matches on, so renaming one breaks the
        /// buttons.
        /// </summary>
        private void CreaDataSourceClienti()
        {
            udBackup = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            udBackup = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            // Column order matters, because ScriviBKP_Cloud adds each row as a positional object
            // array in this same order: id, name, size, then the two button columns.
            udBackup.Band.Columns.Add("codice");
            udBackup.Band.Columns.Add("nome");
            udBackup.Band.Columns.Add("dimensione");
            // The button cells get only empty text. Every column here is read-only, so no cell
            // value in the grid can be edited.
            udBackup.Band.Columns.Add("btnrip").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns.Add("btndel").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udBackup.Band.Columns["dimensione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Binding has to come before the DisplayLayout lookups below, because Bands[0] and its
            // column keys exist only once the grid takes its layout from udBackup.
            ugBackup.DataSource = udBackup;

            // The id stays in the row but is hidden from the user. It is the value passed to the
            // cloud calls.
            ugBackup.DisplayLayout.Bands[0].Columns["codice"].Hidden = true;

            ugBackup.DisplayLayout.Bands[0].Columns["nome"].Width = 300;
            // Header captions are looked up in the localized string table, like the other texts on
            // this form, so they follow the current language.
            ugBackup.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 113);
            ugBackup.DisplayLayout.Bands[0].Columns["dimensione"].Width = 100;
            ugBackup.DisplayLayout.Bands[0].Columns["dimensione"].Header.Caption =
                myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 114);

            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Width = 60;
            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugBackup.DisplayLayout.Bands[0].Columns["btnrip"].Header.Caption =
                myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 115);

            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Width = 60;
            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugBackup.DisplayLayout.Bands[0].Columns["btndel"].Header.Caption =
                myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 116);
        }

        /// <summary>
        /// Starts empty, so btn_Stop_Click does nothing until the first upload sets it.
        /// </summary>
        private string Op = "";

        /// <summary>
        /// Refreshes the database size label and then sets every caption, tooltip and tab title
        /// from the localized string table. The two stop buttons share one text entry. The window
        /// title is set to empty.
        /// </summary>
        private void ImpostaLingua(bool anchegriglia)
        {
            // Runs first, and it reads the length of inimdata.fdb. FileInfo.Length throws when
            // that file does not exist, so the constructor fails in that case.
            MostraDimensioniFile(ref lblUti1_Info2, _DatiGlobali.path_data + "inimdata.fdb");
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 100);
            Text = "";
            tcLocale_Cloud.TabPages["tpLocale"].Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 101);
            tcLocale_Cloud.TabPages["tpCloud"].Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 102);
            lblImportdb1.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 103);
            lblImportdb2.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 104);
            lblExportdb1.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 105);
            lblExportdb2.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 106);
            lblUtil3.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 107);
            lblUtil3_1.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 108);
            lblUtil3_2.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 109);
            btn_Stop.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 110);
            GrpBackUpDisponibili.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 111);
            btnBkpDisponibili.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 112);
            btnStop_Download.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 110);
        }

        // Indietro
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _MyFrm.CaricaForm(1, "");
        }

        // Mostra dimensioni file

        private void MostraDimensioniFile(ref Label MyLbl, string DBName)
        {
            System.IO.FileInfo f = new System.IO.FileInfo(DBName);
            double dimensione = 0;
            // Dividing by the double literal 1000d keeps the fraction. Dividing the long length by
            // an integer would truncate, and 2,345,678 would become 2345.
            dimensione = f.Length / 1000d;
            MyLbl.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 117) + " " + dimensione.ToString("#.00") + " " + myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 118);
        }

        #endregion Private

        #region Construction and Initializations

        /// <summary>
        /// InitializeComponent must run before CreaDataSourceClienti and ImpostaLingua, because
        /// they use the grid and labels it creates.
        /// </summary>
        public frmDBUtility(ref globaldef.globaldatatype DatiGlobali, frmMain MyFrm)
        {
            _DatiGlobali = DatiGlobali;
            _MyFrm = MyFrm;
            MyPers = new Personal.personalSettings();
            InitializeComponent();
            CreaDataSourceClienti();
            ApplicaSkin();
            ImpostaLingua(false);
            // Fills the quota labels only from the quota data already held in _DatiGlobali. No
            // cloud call is made while the form is being built.
            StructToFormQuota();
        }

        #endregion Construction and Initializations

        #region Event Handling

        // Shrink and Repair DB

        private void btnShrink_Click(object sender, EventArgs e)
        {
            // Compacts and repairs the live file through UpdateDatabase, then reads its size again
            // so the label shows the size after the operation.
            Cursor = Cursors.WaitCursor;
            UpdateDatabase MyUpd = new UpdateDatabase(_DatiGlobali);
            MyUpd.Compatta_Ripristina_DB(_DatiGlobali.path_data, "inimdata.fdb");
            MostraDimensioniFile(ref lblUti1_Info2, _DatiGlobali.path_data + "inimdata.fdb");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns true only if the file opens as a Firebird database and its CLIENTI table can be
        /// read. A Firebird error is shown to the user and gives false. Only FbException is caught
        /// here, so other exceptions reach the caller.
        /// </summary>
        private bool VerificaDatabase(String PathDB)
        {
            bool bres = false;
            Personal.personalSettings mpers = new Personal.personalSettings();
            FirebirdSql.Data.FirebirdClient.FbConnection myConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // When ApriChiudiConnessione returns false, the method returns false without showing
            // any message of its own.
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", PathDB, true))
            {
                try
                {

                    DataSet objDS_Tabelle = new DataSet();
                    // Reading the whole CLIENTI table is the test itself. The filled DataSet is
                    // thrown away, and only the fact that the read succeeded counts.
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter cmd_Tabelle = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM CLIENTI ORDER BY UPPER(NOME)", myConnection);
                    cmd_Tabelle.Fill(objDS_Tabelle, "CLIENTI");
                    myConnection.Close();
                    bres = true;
                }
                catch (FirebirdSql.Data.FirebirdClient.FbException ex)
                {
                    bres = false;
                    MessageBox.Show(ex.Message);
                }
            }
            myConnection = null;
            return bres;
        }
        /// <summary>
        /// Returns true only when the database has no LINE_CENTRALE table and does have
        /// LIVING_SMARTLAN_KNX. Both tests are counts on the Firebird system table rdb$relations. A
        /// Firebird error gives false.
        /// </summary>
        private bool VerificaSeDatabase_PR(String PathDB)
        {
            // res stands for "LINE_CENTRALE is absent" and res2 for "LIVING_SMARTLAN_KNX is
            // present". For example, a file that has both tables gives res false, so the method
            // returns false.
            bool res = false;
            bool res2 = false;
            Personal.personalSettings mpers = new Personal.personalSettings();

            FirebirdSql.Data.FirebirdClient.FbConnection myConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", PathDB, true))
            {
                try
                {

                    DataSet objDS_Tabelle = new DataSet();
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter cmd_Tabelle = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT count(*) CNT " +
                        "FROM rdb$relations " +
                        "WHERE rdb$relation_name = 'LINE_CENTRALE'", myConnection);
                    cmd_Tabelle.Fill(objDS_Tabelle, "LINE_CENTRALE");
                    // count(*) returns one row, so Rows[0] always exists. A CNT of 0 means no
                    // relation has that exact name.
                    res = (System.Convert.ToInt32(objDS_Tabelle.Tables[0].Rows[0]["CNT"]) == 0);

                    objDS_Tabelle = new DataSet();
                    cmd_Tabelle = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT count(*) CNT " +
                        "FROM rdb$relations " +
                        "WHERE rdb$relation_name = 'LIVING_SMARTLAN_KNX'", myConnection);
                    cmd_Tabelle.Fill(objDS_Tabelle, "LIVING_SMARTLAN_KNX");
                    // This requires exactly one match. A count of 0 leaves res2 false.
                    res2 = (System.Convert.ToInt32(objDS_Tabelle.Tables[0].Rows[0]["CNT"]) == 1);

                    myConnection.Close();
                }
                catch (FirebirdSql.Data.FirebirdClient.FbException ex)
                {
                    res = false;
                    res2 = false;
                    MessageBox.Show(ex.Message);
                }
            }

            myConnection = null;
            // The non-short-circuit & is harmless here, because both flags are already computed
            // before this line.
            return (res & res2);
        }
        // Importa DB da file
        private void btnExport_DB_Click(object sender, EventArgs e)
        {
            // InitializeComponent wires this handler to btnImport_DB. It asks for a .fdb file,
            // checks it, and after confirmation replaces the live database with it.
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    String sPath_Database = openFileDialog1.FileName;
                    // The general readability check comes first. VerificaSeDatabase_PR then runs
                    // only on a file that opened as a Firebird database with a readable CLIENTI
                    // table.
                    if (VerificaDatabase(sPath_Database))
                    {
                        if (VerificaSeDatabase_PR(sPath_Database))
                        {
                            // Cancel at this prompt leaves both the live file and inimdata_BKP.fdb
                            // untouched.
                            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 119), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // The current database is copied to inimdata_BKP.fdb first, so it
                                // can be recovered if the replacement turns out wrong. This
                                // overwrites any earlier copy there, so only one previous version
                                // is ever kept.
                                System.IO.File.Copy(_DatiGlobali.path_data + "inimdata.fdb", _DatiGlobali.path_data + "inimdata_BKP.fdb", true);
                                System.IO.File.Copy(sPath_Database, _DatiGlobali.path_data + "inimdata.fdb", true);
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 120));
                            }
                        }
                        else
                        {
                            // A file that is readable but fails the table test gets this message,
                            // which comes from a different string section than the others.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30141, _DatiGlobali.StringheGlobali, 100));
                        }
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 121));
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 122));
                Cursor = Cursors.Default;
            }
        }

        // Esporta DB su file
        private void btnImport_DB_Click(object sender, EventArgs e)
        {
            // InitializeComponent wires this handler to btnExport_DB. It copies the live database
            // to the path chosen in saveFileDialog1.
            try
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    String sPath_Database = saveFileDialog1.FileName;
                    // File.Copy without the overwrite flag throws if the target exists, so picking
                    // an existing file leads to the error message below.
                    System.IO.File.Copy(_DatiGlobali.path_data + "inimdata.fdb", sPath_Database);
                    Cursor = Cursors.Default;
                    // The cursor is reset before the success message, so the message box does not
                    // show with the wait cursor.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 123));
                }
            }
            catch
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 124));
            }
        }
        /// <summary>
        /// CommSettings[5] holds the cloud account. Each label changes only when the quota
        /// dictionary has an entry for that user, otherwise it keeps its old text. Any exception is
        /// swallowed, so a missing entry never blocks opening the form.
        /// </summary>
        private void StructToFormQuota()
        {
            try
            {
                // A null cloud user name skips both dictionary lookups, and both labels keep their
                // current text.
                if (_DatiGlobali.CommSettings[5].UserNameCloud != null)
                {
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                    {
                        lblQuotaAssigned.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 125) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud];
                    }
                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                    {
                        lblQuotaUsed.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 126) + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud];
                    }
                }
            }
            catch
            {

            }
        }
        #endregion Event Handling

        #region Backup Cloud

        /// <summary>
        /// Any missing cloud credential opens the login dialog in place of the backup. After login
        /// only the quota labels are refreshed, and the user must press the button again to start
        /// the upload.
        /// </summary>
        private void btnExport_DB_Cloud_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.ClientIDCloud == null ||
                _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null ||
                _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyFrm = new frmLoginCloud(ref _DatiGlobali);
                MyFrm.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                BackUpDatabaseSuCloud();
                // The list is read again after every upload attempt, including one that was
                // cancelled or refused for quota, so the grid shows what the account holds now.
                LeggiBackupSuCloud();
            }
        }

        /// <summary>
        /// Copies the live database into a scratch folder, zips it, checks it fits the account
        /// quota, and uploads it as a "BKP_PR" entry. Both long steps run on a worker task while
        /// this UI thread pumps messages, so the progress bar and the stop button stay live.
        /// </summary>
        private void BackUpDatabaseSuCloud()
        {
            // Repeats the credential check made by the caller, so this method also opens the login
            // dialog when it is called without credentials.
            if (_DatiGlobali.ClientIDCloud == null ||
                _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null ||
                _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyFrm = new frmLoginCloud(ref _DatiGlobali);
                MyFrm.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                myCloud = new myLib.MyCloud_CFG();
                // Builds a 14-digit stamp: a 4-digit year followed by month, day, hour, minute and
                // second, each padded to 2 digits. It goes in brackets after the localized backup
                // name.
                string SolNome = System.DateTime.Now.Year.ToString("0000") + System.DateTime.Now.Month.ToString("00") + System.DateTime.Now.Day.ToString("00")
                    + System.DateTime.Now.Hour.ToString("00") + System.DateTime.Now.Minute.ToString("00")
                    + System.DateTime.Now.Second.ToString("00");
                // The name is the localized backup name, then "_2 (", the 14-digit stamp and ")".
                // ScriviBKP_Cloud does not show this name: it builds its own text from CreatedAt.
                String SolName = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 127) + "_2 (" + SolNome + ")";
                byte bres = 0;

                byte ZipRes = 0;
                // The upload label and pb2 belong to this operation. The restore uses
                // lblProgressDownload and pb1.
                lblProgressUpload.Visible = true;
                pb2.Visible = true;
                // MyArchive and MyArchive.zip are the same scratch paths the restore uses. Running
                // an upload and a restore together would make them overwrite each other's files.
                String PathDireZip = _DatiGlobali.path_data + "\\MyArchive";
                String sPathSol = _DatiGlobali.path_data + "\\MyArchive.zip";
                // The scratch folder is wiped on every run, so the zip only ever holds the
                // database copied just below.
                if (System.IO.Directory.Exists(PathDireZip)) System.IO.Directory.Delete(PathDireZip, true);
                // Gives the file system a moment to finish removing the old folder before a folder
                // of the same name is created again.
                System.Threading.Thread.Sleep(300);
                System.IO.Directory.CreateDirectory(PathDireZip);
                // The zip is built from a copy, so the live database file is not read while it is
                // being compressed.
                System.IO.File.Copy(_DatiGlobali.path_data + "inimdata.fdb", PathDireZip + "\\inimdata.fdb", true);
                pb2.Minimum = 0;
                pb2.Maximum = 100;
                pb2.Visible = true;
                // Op tells btn_Stop which operation is running. "1" cancels the zip, and "2" (set
                // before the upload) cancels the transfer. It is never reset to empty, so it keeps
                // its last value afterwards.
                Op = "1";
                btn_Stop.Visible = true;
                // These three controls stay disabled while DoEvents keeps the form responsive, so
                // a second upload, a listing or a restore cannot start in the middle of this one.
                btnExport_DB_Cloud.Enabled = false;
                btnBkpDisponibili.Enabled = false;
                ugBackup.Enabled = false;
                // Gives the stop button the focus, because it is the only cloud control still
                // usable during the run.
                btn_Stop.Select();
                // Esegue compattazione da thread
                System.Threading.Tasks.Task TaskZIP = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    // The form is passed in so the zip routine can report progress on this form's
                    // controls.
                    ZipRes = MyZip.CreateFromDirectory_Label(PathDireZip, sPathSol, this, myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 128));
                });
                // Attedo completamento operazione
                while (!TaskZIP.IsCompleted)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
                // A nonzero zip result, including a cancelled zip, skips the upload and goes
                // straight to hiding the progress controls.
                if (ZipRes == 0 && TaskZIP.Exception == null)
                {
                    // Carica su CLOUD
                    if (myLib.general.VerificaPossibilitaUpload(_DatiGlobali, (new System.IO.FileInfo(sPathSol)).Length))
                    {
                        pb2.Visible = true;
                        lblProgressUpload.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 129);
                        lblProgressUpload.Refresh();
                        // Op changes before the upload task starts, so from this point btn_Stop
                        // cancels the transfer through myCloud and no longer cancels the zip.
                        Op = "2";
                        System.Threading.Tasks.Task myTask = System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            bres = myCloud.SaveConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], sPathSol, SolName, "BKP_PR", this);
                        });
                        // Attedo completamento operazione
                        while (!myTask.IsCompleted)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }
                        // The quota is read again after the upload so the labels show the space
                        // the new backup uses. This happens whatever SaveConfiguration returned.
                        myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                        StructToFormQuota();
                    }
                    else
                    {
                        // Shown when VerificaPossibilitaUpload refuses the zip's size. Nothing is
                        // uploaded, and the quota is not read again.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 130));
                    }
                }
                // Runs on every way out of the else branch (zip failure, quota refusal or finished
                // upload) and re-enables the controls disabled above.
                lblProgressUpload.Text = "";
                lblProgressUpload.Visible = false;
                pb2.Visible = false;
                btn_Stop.Visible = false;
                btnExport_DB_Cloud.Enabled = true;
                btnBkpDisponibili.Enabled = true;
                ugBackup.Enabled = true;
            }
        }

        /// <summary>
        /// MyZip is created only on Load, which is why btn_Stop checks it for null.
        /// </summary>
        private void frmDBUtility_Load(object sender, EventArgs e)
        {
            MyZip = new myLib.MyZip();
        }

        /// <summary>
        /// Does nothing when Op holds no known value. The download uses its own stop button
        /// instead.
        /// </summary>
        private void btn_Stop_Click(object sender, EventArgs e)
        {
            switch (Op)
            {
                case "1":
                    if (MyZip != null)
                    {
                        MyZip.CancelZip();
                    }
                    break;

                case "2":
                    if (myCloud != null)
                    {
                        myCloud.Cancel_Upload_Download();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Lists only entries whose Info is "BKP" or "BKP_PR" and ignores every other kind stored
        /// on the account. Rows are sorted on "nome" in ascending order. That text embeds
        /// CreatedAt, so the order follows that string.
        /// </summary>
        private void ScriviBKP_Cloud(myLib.MyCloud_CFG.Lista_Soluzioni[] ListaBkp)
        {
            // Clearing first means that reading the list again replaces the rows instead of adding
            // a second copy of them.
            udBackup.Rows.Clear();
            for (int i = 0; i < ListaBkp.Length; i++)
            {
                // These are exact, case-sensitive string comparisons, so an Info value that
                // differs only in case is left out of the list.
                if (ListaBkp[i].Info == "BKP" || ListaBkp[i].Info == "BKP_PR")
                {
                    // The object array follows the column order set in CreaDataSourceClienti: Id
                    // goes to the hidden "codice", then the display name, DataLength, and empty
                    // text for the two buttons.
                    udBackup.Rows.Add(new object[]
                    {
                        ListaBkp[i].Id,
                        myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 127) + " (" + ListaBkp[i].CreatedAt + ")",
                        ListaBkp[i].DataLength,
                        "",
                        ""
                    });
                }
            }
            ugBackup.DisplayLayout.Bands[0].SortedColumns.Clear();
            // false asks for ascending order. Because "nome" is text, the order follows the
            // characters of CreatedAt, not any date value.
            ugBackup.DisplayLayout.Bands[0].SortedColumns.Add("nome", false);
            // With header clicks set to select, clicking a header does not sort the grid again, so
            // the order set above stays in place.
            ugBackup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
        }

        /// <summary>
        /// The grid is refilled only when ListConfigurations returns 0. On any other result the
        /// previous rows stay on screen.
        /// </summary>
        private void LeggiBackupSuCloud()
        {
            // The listing runs on the UI thread with no DoEvents loop, so the form does not
            // repaint until ListConfigurations returns.
            Cursor = Cursors.WaitCursor;
            myLib.MyCloud_CFG.Lista_Soluzioni[] ListaBkp = null;

            // A new client replaces any instance left in myCloud, so a stop button press
            // afterwards reaches this instance.
            myCloud = new myLib.MyCloud_CFG();
            // ListaBkp stays null unless the call fills it through ref. ScriviBKP_Cloud is reached
            // only when the call returns 0.
            if (myCloud.ListConfigurations(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref ListaBkp) == 0)
            {
                ScriviBKP_Cloud(ListaBkp);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same credential gate as the other cloud buttons. It reads the list only when
        /// every credential is present.
        /// </summary>
        private void btnBkpDisponibili_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.ClientIDCloud == null ||
                _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null ||
                _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyFrm = new frmLoginCloud(ref _DatiGlobali);
                MyFrm.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                LeggiBackupSuCloud();
            }
        }

        /// <summary>
        /// myCloud is set only while a restore runs and is null after one ends, so this button must
        /// only be visible during a download.
        /// </summary>
        private void btnStop_Download_Click(object sender, EventArgs e)
        {
            myCloud.Cancel_Upload_Download();
        }

        /// <summary>
        /// Questa routine esegue la decompattazione del DB da file ZIP on-line
        /// </summary>
        /// <param name="sPathDir"></param>
        /// <param name="sPathSol"></param>
        /// <param name="solNome"></param>
        /// <returns></returns>
        private byte DecompattaDatabaseDaFileZIP(String sPathDir, String sPathSol, String solNome)
        {
            // bres is not changed after this line, so the method returns 0 whatever Unzip does.
            int bres = 0;

            // The folder is removed and created again, so the later check of sPathDir\inimdata.fdb
            // can only see a file taken from this archive.
            if (System.IO.Directory.Exists(sPathDir)) System.IO.Directory.Delete(sPathDir, true);
            System.IO.Directory.CreateDirectory(sPathDir);

            lblProgressDownload.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 131);
            // The unzip below runs on the UI thread with no message loop, so Refresh is needed to
            // draw the label before the form freezes.
            lblProgressDownload.Refresh();

            MyZip.Unzip(sPathSol, sPathDir);
            lblProgressDownload.Text = "";
            return (byte)bres;
        }

        /// <summary>
        /// Recupero un backup salvato nel cloud
        /// </summary>
        /// <param name="codiceSel"></param>
        /// <param name="nomeSel"></param>
        private void RestoreDatabaseDaCloud(int codiceSel, String nomeSel)
        {
            int bres = 0;
            // These are the same scratch paths the upload uses, built with the same separators.
            String sPathSol = _DatiGlobali.path_data + "\\MyArchive.zip";
            String sPathDir = _DatiGlobali.path_data + "\\MyArchive";
            btnStop_Download.Visible = true;
            btnStop_Download.Select();
            myCloud = new myLib.MyCloud_CFG();
            Cursor = Cursors.WaitCursor;
            // Removes any archive left from an earlier upload or restore before GetConfiguration
            // writes to this path.
            if (System.IO.File.Exists(sPathSol)) System.IO.File.Delete(sPathSol);
            lblProgressDownload.Visible = true;
            lblProgressDownload.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 132) + ": " + nomeSel;
            lblProgressDownload.Refresh();
            pb1.Visible = true;
            // pb1 is reset to a 0 to 100 range, starting at 0, before each download, so a bar left
            // full by an earlier restore does not show.
            pb1.Minimum = 0;
            pb1.Maximum = 100;
            pb1.Value = 0;
            pb1.Refresh();
            lblProgressDownload.Visible = true;
            System.Threading.Tasks.Task myTask = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                bres = myCloud.GetConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], codiceSel, sPathSol, this);
            });
            // Attedo completamento operazione
            while (!myTask.IsCompleted)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
            pb2.Visible = false;
            btnStop_Download.Visible = false;
            btnStop_Download.Refresh();
            // 0 means the download succeeded. A result of 200 closes the operation without an
            // error message, and any other value shows the generic failure text.
            if (bres == 0 && myTask.Exception == null)
            {
                lblProgressDownload.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 133);
                lblProgressDownload.Refresh();

                // Decompatta il file ZIP scaricato
                DecompattaDatabaseDaFileZIP(sPathDir, sPathSol, nomeSel);
                lblProgressDownload.Text = myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 134);
                lblProgressDownload.Refresh();
                // The unzipped file is checked before anything touches the live database. On
                // failure the live file is left unchanged.
                if (VerificaDatabase(sPathDir + "\\inimdata.fdb"))
                {
                    if (VerificaSeDatabase_PR(sPathDir + "\\inimdata.fdb"))
                    {
                        // Same safeguard as the local import: the current file is copied to
                        // inimdata_BKP.fdb, replacing any earlier copy, before the restored file
                        // overwrites the live one.
                        System.IO.File.Copy(_DatiGlobali.path_data + "inimdata.fdb", _DatiGlobali.path_data + "inimdata_BKP.fdb", true);
                        System.IO.File.Copy(sPathDir + "\\inimdata.fdb", _DatiGlobali.path_data + "inimdata.fdb", true);
                        pb1.Refresh();
                        pb1.Visible = false;
                        lblProgressDownload.Text = "";
                        lblProgressDownload.Visible = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 135));
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30141, _DatiGlobali.StringheGlobali, 100));
                    }
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 136));
                }
            }
            else if (bres != 200)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 137));
            }
            // This cleanup runs on every path, so the bar and label are hidden again even when a
            // check failed or the download returned 200.
            pb1.Refresh();
            pb1.Visible = false;
            lblProgressDownload.Text = "";
            lblProgressDownload.Visible = false;
            myCloud = null;
            Cursor = Cursors.Default;
            // Forces a collection after the download, once the cloud client reference has been
            // dropped.
            GC.Collect();
        }

        /// <summary>
        /// Cell buttons act on the hidden "codice" id of the clicked row. "btndel" deletes after a
        /// Yes answer, then reloads the quota and the list. "btnrip" starts a restore.
        /// </summary>
        private void ugBackup_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (_DatiGlobali.ClientIDCloud == null ||
                _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null ||
                _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud MyFrm = new frmLoginCloud(ref _DatiGlobali);
                MyFrm.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                // The id comes from the hidden "codice" cell of the clicked row and is converted
                // to int for the cloud calls. The name is used only for the restore's progress
                // text.
                int codiceSel = System.Convert.ToInt32(ugBackup.Rows[e.Cell.Row.Index].Cells["codice"].Value);

                String nomeSel = System.Convert.ToString(ugBackup.Rows[e.Cell.Row.Index].Cells["nome"].Value);
                // Only the two button columns are handled. A button click in any other column does
                // nothing.
                if (e.Cell.Column.Key == "btndel")
                {
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30004, _DatiGlobali.StringheGlobali, 138), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Elimino backup on-line
                        if (myCloud == null) myCloud = new myLib.MyCloud_CFG();
                        myCloud.DeleteConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], codiceSel);
                        // The quota is read again after the delete so the labels show the freed
                        // space. The list is then reloaded so the deleted row disappears.
                        myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                        StructToFormQuota();
                        LeggiBackupSuCloud();
                    }
                }
                else if (e.Cell.Column.Key == "btnrip")
                {
                    // Unlike delete, the restore starts with no confirmation of its own. The only
                    // prompts come from the checks and messages inside RestoreDatabaseDaCloud.
                    RestoreDatabaseDaCloud(codiceSel, nomeSel);
                }
            }

        }
        #endregion Backup Cloud

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Button btnImport_DB;
        private System.Windows.Forms.Label lblImportdb2;
        private System.Windows.Forms.Label lblImportdb1;
        private System.Windows.Forms.Label lblExportdb1;
        private System.Windows.Forms.Label lblUti1_Info2;
        private System.Windows.Forms.Button btnExport_DB;
        private System.Windows.Forms.Label lblExportdb2;
        private System.Windows.Forms.TabControl tcLocale_Cloud;
        private System.Windows.Forms.TabPage tpLocale;
        private System.Windows.Forms.TabPage tpCloud;
        private System.Windows.Forms.Label lblUtil3_2;
        private Infragistics.Win.Misc.UltraGroupBox GrpBackUpDisponibili;
        private System.Windows.Forms.Button btnStop_Download;
        public System.Windows.Forms.Label lblProgressDownload;
        public System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Button btnBkpDisponibili;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBackup;
        private System.Windows.Forms.Button btn_Stop;
        public System.Windows.Forms.Label lblProgressUpload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblUtil3;
        private System.Windows.Forms.Label lblUtil3_1;
        private System.Windows.Forms.Button btnExport_DB_Cloud;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;

        /// <summary>
        /// Disposes the components container, which holds imageList1. base.Dispose then handles the
        /// controls on the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages, the toolbar and the grid layout, and wires the event handlers.
        /// btnImport_DB runs btnExport_DB_Click and btnExport_DB runs btnImport_DB_Click, so check
        /// this wiring before renaming either handler. Both file dialogs filter on *.fdb.
        /// ImpostaLingua later overwrites the label, button, tab and title texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBUtility));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnImport_DB = new System.Windows.Forms.Button();
            this.lblImportdb2 = new System.Windows.Forms.Label();
            this.lblImportdb1 = new System.Windows.Forms.Label();
            this.lblExportdb1 = new System.Windows.Forms.Label();
            this.lblUti1_Info2 = new System.Windows.Forms.Label();
            this.btnExport_DB = new System.Windows.Forms.Button();
            this.lblExportdb2 = new System.Windows.Forms.Label();
            this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
            this.tpLocale = new System.Windows.Forms.TabPage();
            this.tpCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.lblUtil3_2 = new System.Windows.Forms.Label();
            this.GrpBackUpDisponibili = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStop_Download = new System.Windows.Forms.Button();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.btnBkpDisponibili = new System.Windows.Forms.Button();
            this.ugBackup = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.lblProgressUpload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblUtil3 = new System.Windows.Forms.Label();
            this.lblUtil3_1 = new System.Windows.Forms.Label();
            this.btnExport_DB_Cloud = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.tcLocale_Cloud.SuspendLayout();
            this.tpLocale.SuspendLayout();
            this.tpCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackUpDisponibili)).BeginInit();
            this.GrpBackUpDisponibili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "File FDB|*.fdb";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "File FDB|*.fdb";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 50);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnImport_DB
            // 
            this.btnImport_DB.BackColor = System.Drawing.Color.Transparent;
            this.btnImport_DB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImport_DB.BackgroundImage")));
            this.btnImport_DB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImport_DB.FlatAppearance.BorderSize = 0;
            this.btnImport_DB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport_DB.Location = new System.Drawing.Point(9, 62);
            this.btnImport_DB.Name = "btnImport_DB";
            this.btnImport_DB.Size = new System.Drawing.Size(140, 140);
            this.btnImport_DB.TabIndex = 55;
            this.btnImport_DB.UseVisualStyleBackColor = false;
            this.btnImport_DB.Click += new System.EventHandler(this.btnExport_DB_Click);
            // 
            // lblImportdb2
            // 
            this.lblImportdb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportdb2.Location = new System.Drawing.Point(168, 97);
            this.lblImportdb2.Name = "lblImportdb2";
            this.lblImportdb2.Size = new System.Drawing.Size(525, 105);
            this.lblImportdb2.TabIndex = 61;
            this.lblImportdb2.Text = "_Consente di importare il file di database MS Access sull'installazione corrente. Attenzione: questa operazione sostituirà tutti i dati presenti in questa installazione.";
            // 
            // lblImportdb1
            // 
            this.lblImportdb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportdb1.Location = new System.Drawing.Point(168, 62);
            this.lblImportdb1.Name = "lblImportdb1";
            this.lblImportdb1.Size = new System.Drawing.Size(525, 23);
            this.lblImportdb1.TabIndex = 60;
            this.lblImportdb1.Text = "_Importa il file di Database";
            // 
            // lblExportdb1
            // 
            this.lblExportdb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportdb1.Location = new System.Drawing.Point(168, 225);
            this.lblExportdb1.Name = "lblExportdb1";
            this.lblExportdb1.Size = new System.Drawing.Size(525, 23);
            this.lblExportdb1.TabIndex = 62;
            this.lblExportdb1.Text = "_Esporta il file di Database";
            // 
            // lblUti1_Info2
            // 
            this.lblUti1_Info2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUti1_Info2.ForeColor = System.Drawing.Color.Maroon;
            this.lblUti1_Info2.Location = new System.Drawing.Point(6, 17);
            this.lblUti1_Info2.Name = "lblUti1_Info2";
            this.lblUti1_Info2.Size = new System.Drawing.Size(764, 18);
            this.lblUti1_Info2.TabIndex = 64;
            this.lblUti1_Info2.Text = "_Database di dimensioni:";
            // 
            // btnExport_DB
            // 
            this.btnExport_DB.BackColor = System.Drawing.Color.Transparent;
            this.btnExport_DB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport_DB.BackgroundImage")));
            this.btnExport_DB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExport_DB.FlatAppearance.BorderSize = 0;
            this.btnExport_DB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport_DB.Location = new System.Drawing.Point(9, 225);
            this.btnExport_DB.Name = "btnExport_DB";
            this.btnExport_DB.Size = new System.Drawing.Size(140, 140);
            this.btnExport_DB.TabIndex = 56;
            this.btnExport_DB.UseVisualStyleBackColor = false;
            this.btnExport_DB.Click += new System.EventHandler(this.btnImport_DB_Click);
            // 
            // lblExportdb2
            // 
            this.lblExportdb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportdb2.Location = new System.Drawing.Point(169, 260);
            this.lblExportdb2.Name = "lblExportdb2";
            this.lblExportdb2.Size = new System.Drawing.Size(525, 105);
            this.lblExportdb2.TabIndex = 63;
            this.lblExportdb2.Text = "_Consente di esportare il file del database MS Access a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            // 
            // tcLocale_Cloud
            // 
            this.tcLocale_Cloud.Controls.Add(this.tpLocale);
            this.tcLocale_Cloud.Controls.Add(this.tpCloud);
            this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
            this.tcLocale_Cloud.Name = "tcLocale_Cloud";
            this.tcLocale_Cloud.SelectedIndex = 0;
            this.tcLocale_Cloud.Size = new System.Drawing.Size(784, 595);
            this.tcLocale_Cloud.TabIndex = 65;
            // 
            // tpLocale
            // 
            this.tpLocale.Controls.Add(this.lblExportdb2);
            this.tpLocale.Controls.Add(this.lblExportdb1);
            this.tpLocale.Controls.Add(this.btnExport_DB);
            this.tpLocale.Controls.Add(this.lblImportdb2);
            this.tpLocale.Controls.Add(this.btnImport_DB);
            this.tpLocale.Controls.Add(this.lblUti1_Info2);
            this.tpLocale.Controls.Add(this.lblImportdb1);
            this.tpLocale.Location = new System.Drawing.Point(4, 22);
            this.tpLocale.Name = "tpLocale";
            this.tpLocale.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocale.Size = new System.Drawing.Size(776, 569);
            this.tpLocale.TabIndex = 0;
            this.tpLocale.Text = "_Backup locale";
            this.tpLocale.UseVisualStyleBackColor = true;
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.lblQuotaUsed);
            this.tpCloud.Controls.Add(this.lblQuotaAssigned);
            this.tpCloud.Controls.Add(this.lblUtil3_2);
            this.tpCloud.Controls.Add(this.GrpBackUpDisponibili);
            this.tpCloud.Controls.Add(this.btn_Stop);
            this.tpCloud.Controls.Add(this.lblProgressUpload);
            this.tpCloud.Controls.Add(this.pb2);
            this.tpCloud.Controls.Add(this.lblUtil3);
            this.tpCloud.Controls.Add(this.lblUtil3_1);
            this.tpCloud.Controls.Add(this.btnExport_DB_Cloud);
            this.tpCloud.Location = new System.Drawing.Point(4, 22);
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.Padding = new System.Windows.Forms.Padding(3);
            this.tpCloud.Size = new System.Drawing.Size(776, 569);
            this.tpCloud.TabIndex = 1;
            this.tpCloud.Text = "_Backup su Cloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(11, 239);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(292, 15);
            this.lblQuotaUsed.TabIndex = 91;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(11, 218);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(292, 15);
            this.lblQuotaAssigned.TabIndex = 90;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUtil3_2
            // 
            this.lblUtil3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3_2.Location = new System.Drawing.Point(179, 138);
            this.lblUtil3_2.Name = "lblUtil3_2";
            this.lblUtil3_2.Size = new System.Drawing.Size(525, 50);
            this.lblUtil3_2.TabIndex = 89;
            this.lblUtil3_2.Text = "_Prima di operare backup/restore via cloud è opportuno disporre di un backup locale di sicurezza da poter ripristinare in caso di malfunzionamento dello strumento.";
            // 
            // GrpBackUpDisponibili
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.GrpBackUpDisponibili.Appearance = appearance1;
            this.GrpBackUpDisponibili.BackColorInternal = System.Drawing.SystemColors.Control;
            this.GrpBackUpDisponibili.Controls.Add(this.btnStop_Download);
            this.GrpBackUpDisponibili.Controls.Add(this.lblProgressDownload);
            this.GrpBackUpDisponibili.Controls.Add(this.pb1);
            this.GrpBackUpDisponibili.Controls.Add(this.btnBkpDisponibili);
            this.GrpBackUpDisponibili.Controls.Add(this.ugBackup);
            this.GrpBackUpDisponibili.Location = new System.Drawing.Point(9, 279);
            this.GrpBackUpDisponibili.Name = "GrpBackUpDisponibili";
            this.GrpBackUpDisponibili.Size = new System.Drawing.Size(712, 250);
            this.GrpBackUpDisponibili.TabIndex = 86;
            this.GrpBackUpDisponibili.Text = "_Backup disponibili";
            // 
            // btnStop_Download
            // 
            this.btnStop_Download.Location = new System.Drawing.Point(565, 224);
            this.btnStop_Download.Name = "btnStop_Download";
            this.btnStop_Download.Size = new System.Drawing.Size(133, 23);
            this.btnStop_Download.TabIndex = 78;
            this.btnStop_Download.Text = "_Annulla operazione";
            this.btnStop_Download.UseVisualStyleBackColor = true;
            this.btnStop_Download.Visible = false;
            this.btnStop_Download.Click += new System.EventHandler(this.btnStop_Download_Click);
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressDownload.Location = new System.Drawing.Point(300, 187);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(398, 15);
            this.lblProgressDownload.TabIndex = 77;
            this.lblProgressDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressDownload.Visible = false;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(300, 205);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(398, 11);
            this.pb1.TabIndex = 76;
            this.pb1.Visible = false;
            // 
            // btnBkpDisponibili
            // 
            this.btnBkpDisponibili.Location = new System.Drawing.Point(565, 19);
            this.btnBkpDisponibili.Name = "btnBkpDisponibili";
            this.btnBkpDisponibili.Size = new System.Drawing.Size(133, 47);
            this.btnBkpDisponibili.TabIndex = 9;
            this.btnBkpDisponibili.Text = "_Leggi Backup disponibili ";
            this.btnBkpDisponibili.UseVisualStyleBackColor = true;
            this.btnBkpDisponibili.Click += new System.EventHandler(this.btnBkpDisponibili_Click);
            // 
            // ugBackup
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBackup.DisplayLayout.Appearance = appearance2;
            this.ugBackup.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBackup.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBackup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugBackup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBackup.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugBackup.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBackup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBackup.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBackup.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugBackup.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBackup.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBackup.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugBackup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugBackup.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugBackup.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugBackup.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugBackup.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugBackup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBackup.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugBackup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBackup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBackup.Location = new System.Drawing.Point(6, 19);
            this.ugBackup.Name = "ugBackup";
            this.ugBackup.Size = new System.Drawing.Size(538, 165);
            this.ugBackup.TabIndex = 1;
            this.ugBackup.Text = "ultraGrid1";
            this.ugBackup.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugBackup_ClickCellButton);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(572, 235);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(135, 23);
            this.btn_Stop.TabIndex = 85;
            this.btn_Stop.Text = "_Annulla operazione";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Visible = false;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // lblProgressUpload
            // 
            this.lblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressUpload.Location = new System.Drawing.Point(309, 198);
            this.lblProgressUpload.Name = "lblProgressUpload";
            this.lblProgressUpload.Size = new System.Drawing.Size(398, 15);
            this.lblProgressUpload.TabIndex = 84;
            this.lblProgressUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressUpload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(309, 218);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(398, 11);
            this.pb2.TabIndex = 83;
            this.pb2.Visible = false;
            // 
            // lblUtil3
            // 
            this.lblUtil3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3.Location = new System.Drawing.Point(182, 65);
            this.lblUtil3.Name = "lblUtil3";
            this.lblUtil3.Size = new System.Drawing.Size(525, 23);
            this.lblUtil3.TabIndex = 82;
            this.lblUtil3.Text = "_Esporta il file di Database su Cloud";
            // 
            // lblUtil3_1
            // 
            this.lblUtil3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3_1.Location = new System.Drawing.Point(182, 88);
            this.lblUtil3_1.Name = "lblUtil3_1";
            this.lblUtil3_1.Size = new System.Drawing.Size(525, 50);
            this.lblUtil3_1.TabIndex = 81;
            this.lblUtil3_1.Text = "_Consente di esportare il file del database sul Cloud a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            // 
            // btnExport_DB_Cloud
            // 
            this.btnExport_DB_Cloud.BackColor = System.Drawing.Color.Transparent;
            this.btnExport_DB_Cloud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport_DB_Cloud.BackgroundImage")));
            this.btnExport_DB_Cloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExport_DB_Cloud.FlatAppearance.BorderSize = 0;
            this.btnExport_DB_Cloud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport_DB_Cloud.Location = new System.Drawing.Point(9, 62);
            this.btnExport_DB_Cloud.Name = "btnExport_DB_Cloud";
            this.btnExport_DB_Cloud.Size = new System.Drawing.Size(140, 140);
            this.btnExport_DB_Cloud.TabIndex = 80;
            this.btnExport_DB_Cloud.UseVisualStyleBackColor = false;
            this.btnExport_DB_Cloud.Click += new System.EventHandler(this.btnExport_DB_Cloud_Click);
            // 
            // frmDBUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 645);
            this.Controls.Add(this.tcLocale_Cloud);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBUtility";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Utilita Database";
            this.Load += new System.EventHandler(this.frmDBUtility_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcLocale_Cloud.ResumeLayout(false);
            this.tpLocale.ResumeLayout(false);
            this.tpCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackUpDisponibili)).EndInit();
            this.GrpBackUpDisponibili.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugBackup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
