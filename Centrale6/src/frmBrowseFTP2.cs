/*
 * Implements a modal picker over an FTP connection. The user can browse a remote folder tree
 * rooted at sPathDirAttach, upload local files into it, create, rename and delete entries, and
 * hand a chosen remote path back in RetPath. Load checks that communication channel 6 has type 2,
 * opens the connection through client, makes sure the root folder exists and lists it. Every
 * listing goes through BrowseDir, which clears udBrowse, reopens the connection, adds one row per
 * file or folder and closes the connection again. txtAddress holds the current remote folder, and
 * every other action joins entry names onto it.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#region LEGENDA codici caption
// (9857, _DatiGlobali.StringheGlobali, 100, true);	LogMessage
// (9857, _DatiGlobali.StringheGlobali, 101, true);	Validator
// (9857, _DatiGlobali.StringheGlobali, 102, true);	Report Log Data
// (9857, _DatiGlobali.StringheGlobali, 103, true);	Impossibile creare cartella principale: '/mnt/card'. Contattare l'amministratore di sistema per correggere il problema.
// (9857, _DatiGlobali.StringheGlobali, 104, true);	Browse Remote Card
// (9857, _DatiGlobali.StringheGlobali, 105, true);	Indirizzo :
// (9857, _DatiGlobali.StringheGlobali, 106, true);	Nome
// (9857, _DatiGlobali.StringheGlobali, 107, true);	Dimensione
// (9857, _DatiGlobali.StringheGlobali, 108, true);	Tipo
// (9857, _DatiGlobali.StringheGlobali, 109, true);	Data Modifica
// (9857, _DatiGlobali.StringheGlobali, 110, true);	Aggiungi
// (9857, _DatiGlobali.StringheGlobali, 111, true);	Home
// (9857, _DatiGlobali.StringheGlobali, 112, true);	Invia file
// (9857, _DatiGlobali.StringheGlobali, 113, true);	Rinomina file
// (9857, _DatiGlobali.StringheGlobali, 114, true);	Crea Nuova Cartella
// (9857, _DatiGlobali.StringheGlobali, 115, true);	Rinomina Cartella
// (9857, _DatiGlobali.StringheGlobali, 116, true);	Cartella superiore
// (9857, _DatiGlobali.StringheGlobali, 117, true);	Elimina
// (9857, _DatiGlobali.StringheGlobali, 118, true);	Aggiorna
// (9857, _DatiGlobali.StringheGlobali, 119, true);	File superiore a 1,5 Mbyte
#endregion

namespace Centrale6
{
    /// <summary>
    /// Designer-built form whose grid rows carry, in cell order, a kind code (0 folder, 1 file), an
    /// icon, the name, the size, a type label and the date; the handlers read cells 0 and 2 by
    /// index, so that order must match the udBrowse band.
    /// </summary>
    public class frmBrowseFTP2 : Form
    {
        #region Variabili
        /// <summary>
        /// FTP helper built in the constructor and set to null in FormClosing, so no handler may
        /// use it after the form starts closing.
        /// </summary>
        public Comm_FTP client;
        /// <summary>
        /// Set by Load and by the refresh button from the outcome of ApriConnessione; when false,
        /// both of them disable the address box, grid and main toolbar buttons.
        /// </summary>
        private bool bIsConnected;

        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private IxraVex.frmMain _MyMain;
        /// <summary>
        /// Remote path handed back to the caller after Close: a file picked by double-click, or the
        /// current folder or selected entry when btnAdd is pressed; it stays empty if the form
        /// closes any other way.
        /// </summary>
        public string RetPath = "";

        /// <summary>
        /// When true, btnAdd stays disabled while a file row is selected, so only folder paths can
        /// be returned through it.
        /// </summary>
        public bool IsOnlyDir;
        /// <summary>
        /// Root folder of the browser: it is listed at start, by Home and by Refresh, and it is
        /// created if isDir reports it missing.
        /// </summary>
        public string sPathDirAttach = "/mnt/card";
        /// <summary>
        /// Same root with a trailing slash; BrowseDir compares against both forms so the Up button
        /// is disabled at the root whichever form the path arrives in.
        /// </summary>
        public string sPathDirAttach1 = "/mnt/card/";
        /// <summary>
        /// When true, uploads larger than 1500000 bytes are refused with caption message 119
        /// instead of being sent.
        /// </summary>
        public bool bLimiteDim = true;
        /// <summary>
        /// Settings of communication channel 6, copied in the constructor; Load only proceeds when
        /// its TipoComm is 2.
        /// </summary>
        private global::globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;

        private IContainer components;
        private Button btnGO;
        private Label lblIndirizzo;
        private TextBox txtAddress;
        private UltraGrid ugBrowse;
        private ImageList imageList1;
        private OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private Button btnAdd;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbLocalBrowse;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbUp;
        private ToolStripButton tsbRemoveRemoteFile;
        private ToolStripButton tsbNewFolder;
        private ToolStripButton tsbHome;
        private ToolStripButton tsbFolderRename;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRenameFile;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        #endregion
        #region Metodi
        /// <summary>
        /// Treats a path as a folder whenever FtpIsDir returns without throwing; any exception,
        /// whatever its cause, is reported as false.
        /// </summary>
        private bool isDir(string DirName)
        {
            bool sRitorno;
            try
            {
                client.FtpIsDir(DirName);
                sRitorno = true;
            }
            catch
            {
                sRitorno = false;
            }
            return sRitorno;
        }
        /// <summary>
        /// Creates a folder and reports success as true unless FtpMakeDir throws; the boolean
        /// result is the only error signal callers get.
        /// </summary>
        private bool CreaDir(string DirName)
        {
            bool sRitorno;
            try
            {
                // A relative name is joined under the folder shown in txtAddress. At first load
                // the box is still empty, so the root path is passed on unchanged; afterwards a
                // name such as "New" in "/mnt/card" becomes "/mnt/card/New".
                if (txtAddress.Text != "")
                {
                    DirName = txtAddress.Text + "/" + DirName;
                }
                client.FtpMakeDir(DirName);
                sRitorno = true;
            }
            catch
            {
                sRitorno = false;
            }
            return sRitorno;
        }
        /// <summary>
        /// Rebuilds the grid for one remote folder. The grid is cleared first, so on any failure it
        /// is left empty and message 100 is shown; buttons are enabled for the root or for a
        /// subfolder only when a listing arrives.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            bool bFolder = isDir(DirName);
            string sSize = "";
            string sTipo = "";
            string sDate = "";
            Comm_FTP.File_Directory[] fd_arr = null;

            // Cleared before the folder check, so a failed browse never leaves rows from the
            // previous folder on screen.
            udBrowse.Rows.Clear();
            if (bFolder)
            {
                // The connection is opened just for the listing and closed right after, so each
                // refresh works on a fresh session whatever state Load left it in.
                client.ApriConnessione();
                byte b_att = client.FtpListDir(DirName, ref fd_arr);
                client.ChiudiConnessione();

                // A return code of 0 means the listing succeeded. A null array with code 0 leaves
                // the grid empty and keeps the previous button states.
                if (b_att == 0)
                {
                    if (fd_arr != null)
                    {
                        for (int x = 0; x <= fd_arr.Length - 1; x++)
                        {
                            // Skips the self and parent entries so the Up button is the only way
                            // to climb.
                            if (fd_arr[x].Name != "." && fd_arr[x].Name != "..")
                            {
                                // Only directory ("d") and regular file ("-") type codes get rows;
                                // entries with any other code are left out of the grid.
                                if (fd_arr[x].Type == "d" || fd_arr[x].Type == "-")
                                {
                                    object[] cel = new object[6];
                                    if (fd_arr[x].Type == "d")
                                    {
                                        // Kind code kept as the string "0" or "1"; the TipoRiga
                                        // column is typed byte, and the handlers read it back with
                                        // Convert.ToByte to choose folder or file behaviour.
                                        cel[0] = "0";
                                        cel[1] = imageList1.Images[0];
                                        sSize = fd_arr[x].Size;
                                        sTipo = "Folder";
                                    }
                                    else if (fd_arr[x].Type == "-")
                                    {
                                        cel[0] = "1";
                                        cel[1] = imageList1.Images[1];
                                        sSize = fd_arr[x].Size;
                                        sTipo = "File";
                                    }
                                    sDate = fd_arr[x].Date;
                                    cel[2] = fd_arr[x].Name.Trim();
                                    cel[3] = sSize;
                                    cel[4] = sTipo;
                                    cel[5] = sDate;
                                    udBrowse.Rows.Add(cel);
                                }
                            }
                        }
                        // At the root, Up is disabled so browsing cannot leave sPathDirAttach
                        // through the toolbar; deeper folders enable it.
                        if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                        {
                            tsbLocalBrowse.Enabled = true;
                            tsbUp.Enabled = false;
                        }
                        else
                        {
                            tsbLocalBrowse.Enabled = true;
                            tsbUp.Enabled = true;
                        }
                        // Delete and folder rename stay off after every listing until
                        // AfterSelectChange sees a selected row.
                        tsbRemoveRemoteFile.Enabled = false;
                        tsbFolderRename.Enabled = false;
                    }
                }
                else
                {
                    // A failed listing also disables upload, so no file can be sent into a folder
                    // that could not be read.
                    tsbLocalBrowse.Enabled = false;
                    tsbRemoveRemoteFile.Enabled = false;
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
                }
            }
            else
            {
                tsbLocalBrowse.Enabled = false;
                tsbRemoveRemoteFile.Enabled = false;
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
            }
        }
        private void ApplicaSkin()
        {
            // Paints the toolbar with the shared skin colour, replacing the fixed colour set in
            // InitializeComponent.
            Color _Col = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = _Col;
        }
        #endregion
        #region Init
        /// <summary>
        /// The FTP client is created before InitializeComponent, and the skin and captions are
        /// applied after it because they write to controls that exist only once it has run.
        /// </summary>
        public frmBrowseFTP2(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, IxraVex.frmMain MyMain)
        {
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _DatiSeriale = DatiGlobali.CommSettings[6];
            _MyMain = MyMain;
            client = new Comm_FTP(_DatiGlobali, _MyMain);
            InitializeComponent();
            ApplicaSkin();
            ImpostaLingua();
        }
        /// <summary>
        /// Closes the FTP session and drops the client on every close path, including the early
        /// closes in Load.
        /// </summary>
        private void frmBrowseFTP2_FormClosing(object sender, FormClosingEventArgs e)
        {
            client.ChiudiConnessione();
            client = null;
        }
        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control and
        /// closes the form on the key matched here.
        /// </summary>
        private void frmBrowseFTP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Keys.Escape.GetHashCode())
                Close();
        }
        /// <summary>
        /// Startup sequence: check the channel type, connect with one retry, then make sure the
        /// root exists and list it. Each failure shows a message and closes the form or leaves it
        /// without a listing.
        /// </summary>
        private void frmBrowseFTP2_Load(object sender, EventArgs e)
        {
            try
            {
                // Only channel type 2 is browsed here; any other type shows caption 181/0 and
                // closes at once.
                if (_DatiSeriale.TipoComm != 2)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(181, _DatiGlobali.StringheGlobali, 0, true));
                    Close();
                    return;
                }
                try
                {
                    // ApriConnessione signals success with 0; a non-zero code counts as not
                    // connected without a retry.
                    if (client.ApriConnessione() == 0)
                        bIsConnected = true;
                    else
                        bIsConnected = false;
                }
                catch
                {
                    // An exception on the first attempt triggers exactly one more attempt; a
                    // second exception leaves the form disconnected.
                    try
                    {
                        if (client.ApriConnessione() == 0)
                            bIsConnected = true;
                        else
                            bIsConnected = false;
                    }
                    catch
                    {
                        bIsConnected = false;
                    }
                }
            }
            catch
            {
                bIsConnected = false;
            }
            if (!bIsConnected)
            {
                // Controls are disabled before Close so nothing can be used while the close is
                // pending.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30012, _DatiGlobali.StringheGlobali, 104, true));
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                tsbLocalBrowse.Enabled = false;
                tsbRemoveRemoteFile.Enabled = false;
                tsbUp.Enabled = false;
                Close();
                return;
            }
            // If the root is missing it is created first, and it is listed only if creation
            // succeeds; otherwise message 103 is shown and the grid stays empty.
            if (!isDir(sPathDirAttach))
            {
                if (!CreaDir(sPathDirAttach))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                }
                else
                {
                    BrowseDir(sPathDirAttach);
                    // The address is set after BrowseDir, because later actions join names onto
                    // txtAddress and need the folder that was actually listed.
                    txtAddress.Text = sPathDirAttach;
                }
            }
            else
            {
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
            // The first row is pre-selected so Enter and the toolbar act on something straight
            // away.
            if (bIsConnected && ugBrowse.Rows.Count > 0)
            {
                ugBrowse.Rows[0].Selected = true;
            }
            // Makes the local dialog restore the process working directory after each upload
            // selection.
            openFileDialog1.RestoreDirectory = true;
        }
        /// <summary>
        /// Loads captions from caption table 9857. The column keys must match the names given to
        /// the grid band in InitializeComponent, or the lookup fails when the form is built.
        /// </summary>
        private void ImpostaLingua()
        {
            Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 104, true);
            lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 105, true);
            // Kind and icon columns get empty headers; the kind column is hidden anyway.
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 106, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 107, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 108, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 109, true);
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 110, true);
            this.tsbHome.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 111, true);
            this.tsbHome.ToolTipText = this.tsbHome.Text;
            this.tsbLocalBrowse.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 112, true);
            this.tsbLocalBrowse.ToolTipText = this.tsbLocalBrowse.Text;
            this.tsbRenameFile.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 113, true);
            this.tsbRenameFile.ToolTipText = this.tsbRenameFile.Text;
            this.tsbNewFolder.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 114, true);
            this.tsbNewFolder.ToolTipText = this.tsbNewFolder.Text;
            this.tsbFolderRename.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 115, true);
            this.tsbFolderRename.ToolTipText = this.tsbFolderRename.Text;
            this.tsbUp.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 116, true);
            this.tsbUp.ToolTipText = this.tsbUp.Text;
            this.tsbRemoveRemoteFile.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 117, true);
            this.tsbRemoveRemoteFile.ToolTipText = this.tsbRemoveRemoteFile.Text;
            this.tsbRefresh.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 118, true);
            this.tsbRefresh.ToolTipText = this.tsbRefresh.Text;
        }
        #endregion
        #region Metodi di GUI

        /// <summary>
        /// Double-click on a folder row moves into it; on a file row it stores the full remote path
        /// in RetPath and closes, which returns the file to the caller.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Cell 0 holds the kind code, 0 for folder and 1 for file; any other value does
                // nothing.
                switch (Convert.ToByte(e.Row.Cells[0].Value))
                {
                    case 0:
                        String DirPath = "";
                        // cartella
                        if (txtAddress.Text == "/")
                            DirPath = "/" + e.Row.Cells[2].Value.ToString();
                        else
                            DirPath = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
                        // Listed first and then written to the address box, so the box always
                        // names the folder on screen.
                        BrowseDir(DirPath);
                        txtAddress.Text = DirPath;
                        break;
                    case 1:
                        // file
                        if (txtAddress.Text == "/")
                            RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        else
                            RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        // Any exception while building the path only resets the cursor, and then
                        // the form stays open.
                        Close();
                        break;
                }
                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter on a selected folder row opens it like a double-click; Enter on a file row is
        /// ignored, so files are picked only by double-click or btnAdd.
        /// </summary>
        private void ugBrowse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ugBrowse.Selected.Rows.Count == 1)
                    {
                        switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                        {
                            case 0:
                                String DirPath = "";
                                // cartella
                                if (txtAddress.Text == "/")
                                    DirPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                else
                                    DirPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                BrowseDir(DirPath);
                                txtAddress.Text = DirPath;
                                break;
                        }
                    }
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Enables actions for the selected row. A file enables delete and file rename, and btnAdd
        /// only when IsOnlyDir is false; a folder enables delete, folder rename and btnAdd.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1)
                {
                    tsbRemoveRemoteFile.Enabled = true;
                    // The tag marks the selection as file ("F") or folder ("D"); the delete
                    // handler reads it but deletes by path either way.
                    tsbRemoveRemoteFile.Tag = "F";
                    tsbRenameFile.Enabled = true;
                    tsbFolderRename.Enabled = false;
                    btnAdd.Enabled = !IsOnlyDir;
                }
                else // folder
                {
                    tsbRemoveRemoteFile.Enabled = true;
                    tsbRemoveRemoteFile.Tag = "D";
                    tsbRenameFile.Enabled = false;
                    tsbFolderRename.Enabled = true;
                    btnAdd.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Relists whatever the address box holds, trimmed; a path that is not a folder empties the
        /// grid and shows message 100.
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter in the address box lists the typed folder but does not otherwise change
        /// txtAddress.
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        private void btnGO_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                Cursor = Cursors.Default;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds the parent path by dropping the last segment. For "/mnt/card/sub" the split gives
        /// "", "mnt", "card", "sub"; the loop keeps the non-empty parts before the last, giving
        /// "/mnt/card/", and the trailing slash is cut to "/mnt/card".
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                String Ret = "/";
                String[] strArr = txtAddress.Text.Split('/');
                for (int ix = 0; ix <= strArr.Length - 2; ix++)
                {
                    if (strArr[ix].Trim() != "")
                        Ret = Ret + strArr[ix] + "/";
                }
                // A single-segment path such as "/mnt" leaves Ret as "/", which is kept whole
                // because its length is 1.
                if (Ret.Length > 1)
                    Ret = Ret.Substring(0, Ret.Length - 1);
                Cursor = Cursors.WaitCursor;
                BrowseDir(Ret);
                Cursor = Cursors.Default;
                txtAddress.Text = Ret;
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uploads each file picked in the multi-select dialog into the current remote folder under
        /// its local file name, then relists after each file so the grid shows progress.
        /// </summary>
        private void btnLocalBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string strFileToSend = "";
                string sRemoteFile = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (string sf in openFileDialog1.FileNames)
                    {
                        strFileToSend = sf;

                        if (bLimiteDim)
                        {
                            System.IO.FileInfo f = new FileInfo(strFileToSend);
                            // With the size limit on, a file over 1500000 bytes shows message 119
                            // and is skipped; the loop goes on with the remaining files.
                            if (f.Length <= 1500000)
                            {
                                // The remote name is the text after the last backslash of the
                                // local path, e.g. "C:\data\a.txt" becomes "a.txt" under the
                                // current folder.
                                string[] strArr = strFileToSend.Split('\\');
                                sRemoteFile = txtAddress.Text.Trim() + "/" + strArr[strArr.Length - 1].ToString();
                                Cursor = Cursors.WaitCursor;
                                client.sendfile(strFileToSend, sRemoteFile);
                                BrowseDir(txtAddress.Text.Trim());
                            }
                            else
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 119, true));
                        }
                        else
                        {
                            string[] strArr = strFileToSend.Split('\\');
                            sRemoteFile = txtAddress.Text.Trim() + "/" + strArr[strArr.Length - 1].ToString();
                            Cursor = Cursors.WaitCursor;
                            client.sendfile(strFileToSend, sRemoteFile);
                            BrowseDir(txtAddress.Text.Trim());
                        }
                    }
                    // The cursor is reset only after the whole batch; an exception in any file
                    // stops the rest of the batch and falls to the catch.
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Deletes the selected entry by joining its grid name onto the current folder and calling
        /// FtpRemoveFileDir for files and folders alike, then relists.
        /// </summary>
        private void btnRemoveRemoteFile_Click(object sender, EventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    string sDelete_File_Dir = "";
                    if (sender is Button)
                    {
                        Button bt = (Button)sender;
                        if (bt.Tag != null)
                        {
                            string sTag = bt.Tag.ToString();
                        }
                    }
                    else if (sender is ToolStripButton)
                    {
                        ToolStripButton bt = (ToolStripButton)sender;
                        if (bt.Tag != null)
                        {
                            string sTag = bt.Tag.ToString();
                        }
                    }
                    Cursor = Cursors.WaitCursor;
                    // The name is read from the cell's display text, trimmed, so it matches the
                    // value BrowseDir stored.
                    sDelete_File_Dir = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    client.FtpRemoveFileDir(sDelete_File_Dir);
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Drops and reopens the connection, retrying once, then returns to the root folder. Here
        /// any call that returns without throwing counts as connected; the return code is not
        /// checked as it is in Load.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            client.ChiudiConnessione();
            try
            {
                try
                {
                    client.ApriConnessione();
                    bIsConnected = true;
                }
                catch
                {
                    try
                    {
                        client.ApriConnessione();
                        bIsConnected = true;
                    }
                    catch (Exception)
                    {
                        bIsConnected = false;
                    }
                }
            }
            catch
            {
                bIsConnected = false;
            }
            // When not connected the controls are disabled but the form stays open, so a later
            // refresh can bring it back.
            if (!bIsConnected)
            {
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                tsbLocalBrowse.Enabled = false;
                tsbRemoveRemoteFile.Enabled = false;
                tsbUp.Enabled = false;
            }
            else
            {
                try
                {
                    if (!isDir(sPathDirAttach))
                    {
                        if (!CreaDir(sPathDirAttach))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                        }
                        else
                        {
                            // The grid is re-enabled here because an earlier failed refresh may
                            // have disabled it.
                            ugBrowse.Enabled = true;
                            BrowseDir(sPathDirAttach);
                            txtAddress.Text = sPathDirAttach;
                        }
                    }
                    else
                    {
                        ugBrowse.Enabled = true;
                        BrowseDir(sPathDirAttach);
                        txtAddress.Text = sPathDirAttach;
                    }
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns the selected entry's full path, or the current folder when nothing is selected,
        /// and closes. With "/" as the address the result is "/" plus the name, so no double slash
        /// appears.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ugBrowse.Selected.Rows.Count == 0)
                    RetPath = txtAddress.Text;
                else if (txtAddress.Text == "/")
                    RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                else
                    RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                Close();
            }
            catch
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Asks for a name in FrmNewFolder; an empty name means nothing is created. CreaDir joins
        /// the name under the current folder, and the listing is rebuilt whether or not creation
        /// succeeded.
        /// </summary>
        private void tsbNewFolder_Click(object sender, EventArgs e)
        {
            FrmNewFolder oFinput = new FrmNewFolder(_DatiGlobali);
            oFinput.ShowDialog();
            if (oFinput.txtFolderName.Text.Trim() != "")
            {
                CreaDir(oFinput.txtFolderName.Text.Trim());
                BrowseDir(txtAddress.Text);
            }
            oFinput.Dispose();
        }
        /// <summary>
        /// Home button: returns to the root, creating it first if missing, in the same order Load
        /// uses.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!isDir(sPathDirAttach))
            {
                if (!CreaDir(sPathDirAttach))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                }
                else
                {
                    BrowseDir(sPathDirAttach);
                    txtAddress.Text = sPathDirAttach;
                }
            }
            else
            {
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
        }
        /// <summary>
        /// Renames the selected file within the current folder; old and new paths share txtAddress
        /// as their base, so a rename never moves the entry. The dialog starts from the current
        /// name, and a blank answer skips the rename.
        /// </summary>
        private void tsbRenameFile_Click(object sender, EventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    string sFileName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    FrmNewFolder oFinput = new FrmNewFolder(_DatiGlobali);
                    oFinput.RenameFile = sFileName;
                    oFinput.ShowDialog();
                    if (oFinput.txtFolderName.Text.Trim() != "")
                    {
                        client.FtpRenameFileDir(txtAddress.Text.Trim() + "/" + sFileName, txtAddress.Text.Trim() + "/" + oFinput.txtFolderName.Text.Trim());
                    }
                    // The listing is rebuilt even when the rename was skipped, which also clears
                    // the selection-driven button states.
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Same flow as the file rename, started from the folder rename button; FtpRenameFileDir
        /// takes folders and files through the same call.
        /// </summary>
        private void tsbFolderRename_Click(object sender, EventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    string sFileName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    FrmNewFolder oFinput = new FrmNewFolder(_DatiGlobali);
                    oFinput.RenameFile = sFileName;
                    oFinput.ShowDialog();
                    if (oFinput.txtFolderName.Text.Trim() != "")
                    {
                        client.FtpRenameFileDir(txtAddress.Text.Trim() + "/" + sFileName, txtAddress.Text.Trim() + "/" + oFinput.txtFolderName.Text.Trim());
                    }
                    BrowseDir(txtAddress.Text.Trim());
                    Cursor = Cursors.Default;
                }
                catch
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container, which owns udBrowse and imageList1,
            // before the base form disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseFTP2));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoRiga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensione");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoRiga");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileDir");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dimensione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLocalBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsbRenameFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNewFolder = new System.Windows.Forms.ToolStripButton();
            this.tsbFolderRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUp = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveRemoteFile = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGO
            // 
            this.btnGO.FlatAppearance.BorderSize = 0;
            this.btnGO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGO.Image = ((System.Drawing.Image)(resources.GetObject("btnGO.Image")));
            this.btnGO.Location = new System.Drawing.Point(381, 37);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(34, 29);
            this.btnGO.TabIndex = 12;
            this.btnGO.UseVisualStyleBackColor = true;
            this.btnGO.Visible = false;
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(6, 45);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(51, 13);
            this.lblIndirizzo.TabIndex = 13;
            this.lblIndirizzo.Text = "_Indirizzo";
            this.lblIndirizzo.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(63, 42);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(311, 20);
            this.txtAddress.TabIndex = 11;
            this.txtAddress.Visible = false;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // ugBrowse
            // 
            this.ugBrowse.DataSource = this.udBrowse;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 20;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 230;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 50;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugBrowse.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugBrowse.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBrowse.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugBrowse.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugBrowse.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Override.CellAppearance = appearance6;
            this.ugBrowse.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBrowse.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ugBrowse.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.ugBrowse.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.ugBrowse.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ugBrowse.DisplayLayout.Override.RowAppearance = appearance2;
            this.ugBrowse.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugBrowse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBrowse.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBrowse.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugBrowse.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugBrowse.Location = new System.Drawing.Point(0, 50);
            this.ugBrowse.Name = "ugBrowse";
            this.ugBrowse.Size = new System.Drawing.Size(562, 368);
            this.ugBrowse.TabIndex = 14;
            this.ugBrowse.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugBrowse_AfterSelectChange);
            this.ugBrowse.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugBrowse_DoubleClickRow);
            this.ugBrowse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugBrowse_KeyPress);
            // 
            // udBrowse
            // 
            ultraDataColumn1.DataType = typeof(byte);
            ultraDataColumn2.DataType = typeof(System.Drawing.Bitmap);
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udBrowse.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder.bmp");
            this.imageList1.Images.SetKeyName(1, "File.bmp");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(411, 424);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHome,
            this.toolStripSeparator1,
            this.tsbLocalBrowse,
            this.tsbRenameFile,
            this.toolStripSeparator2,
            this.tsbNewFolder,
            this.tsbFolderRename,
            this.toolStripSeparator3,
            this.tsbUp,
            this.tsbRemoveRemoteFile,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(564, 50);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbHome
            // 
            this.tsbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHome.Image")));
            this.tsbHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(34, 47);
            this.tsbHome.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // tsbLocalBrowse
            // 
            this.tsbLocalBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLocalBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsbLocalBrowse.Image")));
            this.tsbLocalBrowse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLocalBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLocalBrowse.Name = "tsbLocalBrowse";
            this.tsbLocalBrowse.Size = new System.Drawing.Size(34, 47);
            this.tsbLocalBrowse.Click += new System.EventHandler(this.btnLocalBrowse_Click);
            // 
            // tsbRenameFile
            // 
            this.tsbRenameFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRenameFile.Enabled = false;
            this.tsbRenameFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbRenameFile.Image")));
            this.tsbRenameFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRenameFile.Name = "tsbRenameFile";
            this.tsbRenameFile.Size = new System.Drawing.Size(23, 47);
            this.tsbRenameFile.Click += new System.EventHandler(this.tsbRenameFile_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // tsbNewFolder
            // 
            this.tsbNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewFolder.Image")));
            this.tsbNewFolder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewFolder.Name = "tsbNewFolder";
            this.tsbNewFolder.Size = new System.Drawing.Size(34, 47);
            this.tsbNewFolder.Click += new System.EventHandler(this.tsbNewFolder_Click);
            // 
            // tsbFolderRename
            // 
            this.tsbFolderRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFolderRename.Enabled = false;
            this.tsbFolderRename.Image = ((System.Drawing.Image)(resources.GetObject("tsbFolderRename.Image")));
            this.tsbFolderRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFolderRename.Name = "tsbFolderRename";
            this.tsbFolderRename.Size = new System.Drawing.Size(23, 47);
            this.tsbFolderRename.Click += new System.EventHandler(this.tsbFolderRename_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // tsbUp
            // 
            this.tsbUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUp.Image = ((System.Drawing.Image)(resources.GetObject("tsbUp.Image")));
            this.tsbUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUp.Name = "tsbUp";
            this.tsbUp.Size = new System.Drawing.Size(34, 47);
            this.tsbUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // tsbRemoveRemoteFile
            // 
            this.tsbRemoveRemoteFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveRemoteFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveRemoteFile.Image")));
            this.tsbRemoveRemoteFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveRemoteFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveRemoteFile.Name = "tsbRemoveRemoteFile";
            this.tsbRemoveRemoteFile.Size = new System.Drawing.Size(34, 47);
            this.tsbRemoveRemoteFile.Click += new System.EventHandler(this.btnRemoveRemoteFile_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(34, 47);
            this.tsbRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmBrowseFTP2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(564, 469);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ugBrowse);
            this.Controls.Add(this.btnGO);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBrowseFTP2_FormClosing);
            this.Load += new System.EventHandler(this.frmBrowseFTP2_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBrowseFTP2_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
