/*
 * Lists folders and files on the panel through the myCloud FTP calls, starting at sPathDirAttach,
 * and lets the user browse, upload local files packed into one zip, create, rename and delete
 * remote entries, and return a chosen path in RetPath. BrowseDir is the hub: it clears udBrowse,
 * which ugBrowse displays, and refills it from FtpListDir, while the hidden read-only txtAddress
 * holds the current path that every handler reads and sets after navigating. Each remote call gets
 * the same four leading arguments: the cloud URL from MyPers, the panel ID, the client ID, and the
 * token looked up by the user name in _DatiSeriale. Rows carry a kind code in cell 0 and the name
 * in cell 2, and the selection and double-click handlers branch on those cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    /// <summary>
    /// This dialog browses the card folder of the panel through the cloud FTP calls. It fills
    /// RetPath with the path the user picks, and RetPath stays empty if the dialog is closed
    /// without a choice.
    /// </summary>
    public class frmBrowseFTP2_Cloud : System.Windows.Forms.Form
    {
        #region Legge in una directory
        /// <summary>
        /// Verifica se il nome specificato rappresenta una directory
        /// </summary>
        private bool isDir(string DirName)
        {
            // ListaFile only receives the ref output here. The listing itself is discarded and
            // just the return code decides the result.
            myLib.MyCloud_FTP.File_Directory[] ListaFile = null;

            try
            {
                // The path counts as a directory exactly when FtpListDir returns 0. Any other
                // code, or an exception from the call or from the argument lookups, gives false.
                if (myCloud.FtpListDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                    _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], DirName, ref ListaFile) == 0)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Legge il contenuto della directory specificata
        /// </summary>
        /// <param name="DirName"></param>
        private void BrowseDir(string DirName)
        {
            // The listing is requested twice: once here as the directory check, and once more
            // below to fill the rows.
            bool bIsDir = isDir(DirName);

            // These three strings are reused across loop iterations. The folder branch resets
            // Dimensione to "" so a previous file's size is not copied onto a folder row.
            string Dimensione = "";
            string TipoRiga = "";
            string Data = "";

            myLib.MyCloud_FTP.File_Directory[] ListaFile = null;

            // The rows are cleared before any remote check, so when the listing fails the grid is
            // left empty rather than showing the previous folder.
            udBrowse.Rows.Clear();

            if (bIsDir)
            {
                if (myCloud.FtpListDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                    _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], DirName, ref ListaFile) == 0)
                {
                    for (int i = 0; i < ListaFile.Length; i++)
                    {
                        // The "." and ".." entries never become rows. Going up is only possible
                        // through tsbUp and btnUp_Click.
                        if (ListaFile[i].Name != "." && ListaFile[i].Name != "..")
                        {
                            // Any entry whose Type is neither "D" nor "F" is skipped and produces
                            // no row.
                            if (ListaFile[i].Type == "D" || ListaFile[i].Type == "F")
                            {
                                object[] myRow;

                                // The row array follows the data source column order: TipoRiga,
                                // FileDir (icon), Nome, Dimensione, Tipo, Data. Its length must
                                // match the six columns.
                                myRow = new object[6];

                                if (ListaFile[i].Type == "D")
                                {
                                    // Folders are stored as 0 and files as 1. The event handlers
                                    // switch on this value.
                                    myRow[0] = "0";
                                    // Image index 0 is the folder bitmap and index 1 is the file
                                    // bitmap, matching the keys set on imageList1 in
                                    // InitializeComponent.
                                    myRow[1] = imageList1.Images[0];
                                    Dimensione = "";
                                    TipoRiga = "Folder";
                                }
                                else if (ListaFile[i].Type == "F")
                                {
                                    myRow[0] = "1";
                                    myRow[1] = imageList1.Images[1];
                                    // The size is shown in raw bytes, with no unit scaling. For
                                    // example, 2048 is shown as "2048 B".
                                    Dimensione = ListaFile[i].Size.ToString() + " B";
                                    TipoRiga = "File";
                                }

                                // The date string is shown exactly as the server returns it, with
                                // no parsing or reformatting.
                                Data = ListaFile[i].Date;

                                // The name is trimmed here, and every handler rebuilds paths from
                                // cell 2, so the trimmed name is the one joined to txtAddress.
                                myRow[2] = ListaFile[i].Name.Trim();
                                myRow[3] = Dimensione;
                                myRow[4] = TipoRiga;
                                myRow[5] = Data;
                                udBrowse.Rows.Add(myRow);
                            }
                        }
                    }

                    // The root is matched with and without a trailing slash, so both "/mnt/card"
                    // and "/mnt/card/" count as the top level. Going up is disabled there, so the
                    // user cannot leave the card folder with the Up button.
                    if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                    {
                        // Upload is enabled after any successful listing, at the root and in
                        // subfolders alike. Only tsbUp depends on the root check.
                        tsbLocalBrowse.Enabled = true;

                        tsbUp.Enabled = false;
                    }
                    else
                    {
                        tsbLocalBrowse.Enabled = true;

                        tsbUp.Enabled = true;
                    }
                    // After every successful listing nothing is selected. Delete and rename stay
                    // off until AfterSelectChange enables them.
                    tsbRemoveRemoteFile.Enabled = false;

                    tsbFolderRename.Enabled = false;
                }
                else
                {
                    // On a failed listing, upload and delete are turned off and a message is
                    // shown. tsbUp, tsbRenameFile and tsbFolderRename keep whatever state they
                    // had.
                    tsbLocalBrowse.Enabled = false;
                   
                    tsbRemoveRemoteFile.Enabled = false;

                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9857,_DatiGlobali.StringheGlobali, 100, true));
                }
            }
            else
            {
                // This branch mirrors the failed-listing branch above, for the case where isDir
                // already rejected the path.
                tsbLocalBrowse.Enabled = false;
               
                tsbRemoveRemoteFile.Enabled = false;

                MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
            }
        }



        #endregion

        #region Riconfigura l'aspetto della form
        private void ApplicaSkin()
        {
            // The toolbar colour comes from the global skin RGB values and replaces the fixed
            // colour set in InitializeComponent. That is why this runs after InitializeComponent
            // in the constructor.
            System.Drawing.Color ctlcolor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = ctlcolor;
        }

        #endregion

        /// <summary>
        /// This is set only by a file double-click or by btnAdd_Click, each just before Close. The
        /// caller reads it after the dialog returns.
        /// </summary>
        public string RetPath = "";

        /// <summary>
        /// This is the home folder used by Load, Refresh and Home. Both root strings are public, so
        /// a caller can change them before showing the dialog.
        /// </summary>
        public string sPathDirAttach = "/mnt/card";
        
        /// <summary>
        /// This is the trailing-slash form of the root, and it is read only by the root comparison
        /// in BrowseDir.
        /// </summary>
        public string sPathDirAttach1 = "/mnt/card/";

        private general.Tag_RAM_Globale _RamGlobale;

        private globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// When true, btnLocalBrowse_Click leaves out local files larger than 1,500,000 bytes.
        /// </summary>
        public bool bLimiteDim = true;

        /// <summary>
        /// When true, selecting a file row disables btnAdd, so only folders can be returned through
        /// that button.
        /// </summary>
        public bool IsOnlyDir = false;

        /// <summary>
        /// This supplies the panel ID, the user-name key into TokenCloud, and the TipoComm value
        /// checked in Load.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;

        /// <summary>
        /// A single instance serves every remote call the form makes.
        /// </summary>
        private myLib.MyCloud_FTP myCloud = new myLib.MyCloud_FTP();

        /// <summary>
        /// Its prime_Url_Data_Cloud is the base URL passed as the first argument to every cloud
        /// call.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings(); 


        /// <summary>
        /// No remote call happens here, because listing waits for Load. _DatiGlobali must be
        /// assigned before ImpostaLingua reads its string table.
        /// </summary>
        public frmBrowseFTP2_Cloud(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali)
        {
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;

            // Entry 6 of CommSettings holds the cloud connection data: its ID, user name, and the
            // connection type checked on load.
            _DatiSeriale = DatiGlobali.CommSettings[6];

            // InitializeComponent must come first, because ApplicaSkin and ImpostaLingua both set
            // properties on controls it creates.
            InitializeComponent();

            ApplicaSkin();

            ImpostaLingua();
        }

        private void frmBrowseFTP2_Cloud_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The form has KeyPreview enabled, so Escape closes the dialog whichever control has
            // focus.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }

        private void frmBrowseFTP2_Cloud_Load(object sender, System.EventArgs e)
        {
            //Verifica che la connessione cloud sia impostata
            if (_DatiSeriale.TipoComm == (int)general.SERIALCOMMTYPE.SERIALCOMMTYPE_NONE)
            {
                // When no connection type is configured, the dialog shows the message and closes
                // during Load, so RetPath stays "".
                MessageBox.Show(myLib.StringheFunct.CercaStringa(181, _DatiGlobali.StringheGlobali, 0, true));

                this.Close();
            }
            else
            {
                // The card folder is created if it is missing, so there is always a starting
                // folder to show.
                if (!isDir(sPathDirAttach))
                {
                    // A non-zero FtpMakeDir result is treated as failure. The grid then stays
                    // unfilled and txtAddress is never set, so it keeps its initial empty text.
                    if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    else
                    {
                        // The path is passed to BrowseDir directly, and txtAddress is set
                        // afterwards whether or not the listing succeeded.
                        BrowseDir(sPathDirAttach);

                        txtAddress.Text = sPathDirAttach;
                    }
                }
                else
                {
                    BrowseDir(sPathDirAttach);

                    txtAddress.Text = sPathDirAttach;
                }
                // The first row is preselected so that Enter and btnAdd have a target right away.
                if (ugBrowse.Rows.Count > 0)
                {
                    ugBrowse.Rows[0].Selected = true;
                }
                // RestoreDirectory keeps the application's working directory unchanged after the
                // local file picker closes.
                openFileDialog1.RestoreDirectory = true;
            }
        }
        #region Impostazione delle stringhe
        /// <summary>
        /// Imposta i testi dei controlli della form utilizzando il file relativo alla lingua 
        /// selezionata. Se il file non esiste oppure non contiene la stringa, viene utilizzato 
        /// il testo di default
        /// </summary>
        private void ImpostaLingua()
        {
            // Each caption comes from CercaStringa with a group number and an index into
            // _DatiGlobali.StringheGlobali.
            this.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 104, true);
                     
            this.lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 105, true);

            // The type column is hidden and the icon column needs no title, so both captions are
            // left empty.
            this.ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption =
            this.ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";

            this.ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 106, true);

            this.ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 107, true);

            this.ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 108, true);

            this.ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 109, true);

            this.btnAdd.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 110, true);

            tsbHome.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 111, true);
            // The toolbar buttons show only their image (DisplayStyle Image), so the localized
            // text reaches the user only as the tooltip.
            tsbHome.ToolTipText = this.tsbHome.Text;

            this.tsbLocalBrowse.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 112, true);
            tsbLocalBrowse.ToolTipText = this.tsbLocalBrowse.Text;

            tsbRenameFile.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 113, true);
            tsbRenameFile.ToolTipText = this.tsbRenameFile.Text;

            tsbNewFolder.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 114, true);
            tsbNewFolder.ToolTipText = this.tsbNewFolder.Text;

            this.tsbFolderRename.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 115, true);
            tsbFolderRename.ToolTipText = this.tsbFolderRename.Text;

            this.tsbUp.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 116, true);
            tsbUp.ToolTipText = this.tsbUp.Text;

            this.tsbRemoveRemoteFile.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 117, true);
            tsbRemoveRemoteFile.ToolTipText = this.tsbRemoveRemoteFile.Text;

            this.tsbRefresh.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 118, true);
            tsbRefresh.ToolTipText = this.tsbRefresh.Text;
        }
        #endregion

        #region Eventi

        /// <summary>
        /// Double-click and Enter share the same folder-navigation logic. Only double-click can
        /// return a file.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            string Path;

            try
            {
                // The cursor is restored on both the normal path and the catch path, so a failed
                // conversion or listing never leaves the wait cursor on.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Cell 0 holds the row kind written by BrowseDir: 0 means folder and 1 means file.
                // Double-clicking a folder opens it, and double-clicking a file returns its full
                // path in RetPath and closes the dialog.
                switch (Convert.ToByte(e.Row.Cells[0].Value))
                {
                    case 0:
                        Path = "";

                        // At the root "/" the name is appended without an extra slash, so the
                        // result is "/name" rather than "//name".
                        if (txtAddress.Text == "/")
                        {
                            Path = "/" + e.Row.Cells[2].Value.ToString();
                        }
                        else
                        {
                            Path = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
                        }
                        // The list is loaded before txtAddress moves. If the listing fails,
                        // txtAddress still takes the new path while the grid stays empty.
                        BrowseDir(Path);
                        txtAddress.Text = Path;
                        break;
                    case 1:
                        if (txtAddress.Text == "/")
                        {
                            // This reads the selected row rather than e.Row and relies on the row
                            // being selected by the click (CellClickAction is RowSelect). With no
                            // selection, the index throws, the catch restores the cursor and the
                            // dialog stays open.
                            RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        else
                        {
                            RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        this.Close();
                        break;
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
                // Any exception only restores the cursor. No message is shown and RetPath is left
                // unchanged.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ugBrowse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string Path;

            // Enter only opens folders. A file row falls through the switch, so pressing Enter
            // never selects a file.
            if (e.KeyChar == '\r')
            {
                try
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Exactly one selected row is required. With SelectTypeRow set to Single, the
                    // count is 0 or 1.
                    if (ugBrowse.Selected.Rows.Count == 1)
                    {
                        switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                        {
                            case 0:

                                Path = "";

                                if (txtAddress.Text == "/")
                                {
                                    Path = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                                else
                                {
                                    Path = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                                // As with double-click, txtAddress is updated after BrowseDir,
                                // even when the listing fails.
                                BrowseDir(Path);
                                txtAddress.Text = Path;

                                break;
                        }
                    }
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
                catch
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The buttons change only when exactly one row is selected. The grid allows single row
        /// selection only.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // With no selection, for example right after BrowseDir clears the rows, this handler
            // leaves every button as it was.
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1)
                {
                    tsbRemoveRemoteFile.Enabled = true;

                    // The tag records whether the selected row is a file ("F") or a folder ("D").
                    // btnRemoveRemoteFile_Click reads it from the sender to choose between
                    // deleting a file and deleting a folder.
                    tsbRemoveRemoteFile.Tag = "F";

                    // Exactly one of the two rename buttons is enabled for a selection: file rows
                    // use tsbRenameFile and folder rows use tsbFolderRename.
                    tsbRenameFile.Enabled = true;

                    tsbFolderRename.Enabled = false;

                    // When IsOnlyDir is set, a file cannot be returned through btnAdd. A folder
                    // can always be returned.
                    btnAdd.Enabled = !IsOnlyDir;
                }
                else
                {
                    tsbRemoveRemoteFile.Enabled = true;

                    tsbRemoveRemoteFile.Tag = "D";

                    tsbRenameFile.Enabled = false;

                    tsbFolderRename.Enabled = true;

                    btnAdd.Enabled = true;
                }
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int i;

            // The rebuild starts from "/" so the result is always absolute. For example, "/mnt"
            // keeps no segment before "mnt" and ends as "/".
            string Path = "/";

            try
            {
                // Character 47 is '/', the separator of the remote paths.
                string[] Cartelle = txtAddress.Text.Split((char)47);

                // The last segment is the current folder and is dropped, and empty segments from
                // leading or doubled slashes are skipped. For example, "/mnt/card/foto" splits
                // into "", "mnt", "card", "foto", and the loop rebuilds "/mnt/card/".
                for (i = 0; i < Cartelle.Length - 1; i++)
                {
                    if (Cartelle[i].Trim() != "")
                    {
                        Path = Path + Cartelle[i] + "/";
                    }
                }
                // This strips the trailing slash added by the loop, but not when the result is the
                // bare root "/". So "/mnt/card/" becomes "/mnt/card", and "/" stays "/".
                if (Path.Length > 1)
                    Path = Path.Substring(0, Path.Length - 1);

                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The cursor is reset before txtAddress changes, and the address is updated even
                // if BrowseDir found no listing.
                BrowseDir(Path);

                Cursor = System.Windows.Forms.Cursors.Default;

                txtAddress.Text = Path;
            }
            catch
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnLocalBrowse_Click(object sender, EventArgs e)
        {
            // j counts the accepted files in the first pass, and y is the write index into
            // ListaFile in the second pass.
            int j = 0;
            int y = 0;
            string myNomeFile = "";
            bool bDaAttivare = true;

            try
            {
                // The picker allows several files (Multiselect is set in InitializeComponent).
                // Cancelling does nothing and the wait cursor is never shown.
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    foreach (string NomeFile in openFileDialog1.FileNames)
                    {
                        myNomeFile = NomeFile;

                        if (bLimiteDim)
                        {
                            // FileInfo.Length reads the local size and throws if the file no
                            // longer exists. The outer catch then shows the exception message and
                            // nothing is uploaded.
                            FileInfo myFile = new FileInfo(myNomeFile);

                            // The limit is 1,500,000 bytes, and FileInfo.Length is in bytes. A
                            // file of exactly that size is still accepted, and larger files are
                            // left out of the archive without any message.
                            if (myFile.Length <= 1500000)
                            {
                                bDaAttivare = true;
                            }
                            else
                            {
                                bDaAttivare = false;
                            }
                        }
                        else
                        {
                            bDaAttivare = true;
                        }
                        if (bDaAttivare)
                        {
                            j++;
                        }
                    }

                    // The array is sized from the first pass over the selection, so this second
                    // pass must apply the same size rule. If the two passes disagreed, y would run
                    // past j or leave entries unfilled.
                    general.File2Zip[] ListaFile = new general.File2Zip[j];

                    foreach (string NomeFile in openFileDialog1.FileNames)
                    {
                        myNomeFile = NomeFile;

                        if (bLimiteDim)
                        {
                            FileInfo myFile = new FileInfo(myNomeFile);

                            if (myFile.Length <= 1500000)
                            {
                                bDaAttivare = true;
                            }
                            else
                            {
                                bDaAttivare = false;
                            }
                        }
                        else
                        {
                            bDaAttivare = true;
                        }

                        if (bDaAttivare)
                        {
                            // The result of this Split is not used, so the full local path stays
                            // in NomeFile.
                            myNomeFile.Split((char)92);

                            // NomeFile keeps the full local path. All entries share the same
                            // RelPath, because they all go into the current remote folder.
                            ListaFile[y].NomeFile = myNomeFile;
                            // The current remote folder is stored with backslashes as the file's
                            // relative path inside the archive. For example, "/mnt/card/foto"
                            // becomes "\mnt\card\foto".
                            ListaFile[y].RelPath = txtAddress.Text.Trim().Replace("/", "\\");

                            y++;
                        }
                    }

                    // All accepted files are packed into one archive under path_data, and that
                    // single archive is what gets uploaded. The count passed to the upload is the
                    // number of accepted files, not the number the user picked.
                    general.ComprimiFileSuArchivio(ListaFile, _DatiGlobali.path_data + "\\MyArchive", _DatiGlobali.path_data + "\\MyArchive.zip");

                    // The upload is given the local zip path and the file count but no remote
                    // folder argument. The current folder reaches the archive only through each
                    // entry's RelPath. If every file was over the limit, j is 0 and an empty list
                    // is still packed and sent.
                    if (myCloud.FtpUploadFile(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud],
                        _DatiGlobali.path_data + "\\MyArchive.zip", ListaFile.Length) != 0)
                    {
                        // A non-zero upload result shows a message, but the folder is still
                        // reloaded afterwards.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));
                    }

                    // The current folder is reloaded so the uploaded files appear in the list.
                    BrowseDir(txtAddress.Text.Trim());

                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Default;

                // Errors from reading file sizes, packing or uploading all show their raw
                // exception message.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRemoveRemoteFile_Click(object sender, EventArgs e)
        {
            // The delete calls return a byte code. 0 reloads the folder and 100 shows a localized
            // message, while any other non-zero code changes nothing on screen.
            byte i;
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    string myTag = "";

                    // The tag is read from the sender, so both a plain Button and a
                    // ToolStripButton can trigger this. The designer wires it only to
                    // tsbRemoveRemoteFile.
                    if (sender is System.Windows.Forms.Button)
                    {
                        System.Windows.Forms.Button myButton = (System.Windows.Forms.Button)sender;

                        if (myButton.Tag != null)
                        {
                            myTag = myButton.Tag.ToString();
                        }
                    }
                    else if (sender is System.Windows.Forms.ToolStripButton)
                    {
                        System.Windows.Forms.ToolStripButton myButton = (System.Windows.Forms.ToolStripButton)sender;

                        if (myButton.Tag != null)
                        {
                            myTag = myButton.Tag.ToString();
                        }
                    }

                    // If the tag is empty, or the sender is neither a Button nor a
                    // ToolStripButton, no branch runs and nothing is deleted.
                    if (myTag == "F")
                    {
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // The path is built by joining with "/", with no special case for the
                        // root.
                        string Path = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();

                        // FtpDeleteFiles removes a single file at the path built from the current
                        // folder and the selected name.
                        i = myCloud.FtpDeleteFiles(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], Path);
                        if (i == 0)
                        {
                            BrowseDir(txtAddress.Text.Trim());
                        }
                        else if (i == 100)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30014, _DatiGlobali.StringheGlobali, 100, true));
                        }
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else if (myTag == "D")
                    {
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        string Path = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();

                        // Folders go through FtpDeleteDir with a path built the same way. A
                        // success reloads the current folder.
                        i = myCloud.FtpDeleteDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], Path);
                        if (i == 0)
                        {
                            BrowseDir(txtAddress.Text.Trim());
                        }
                        else if (i == 100)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30014, _DatiGlobali.StringheGlobali, 101, true));
                        }

                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                catch
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The wait cursor is set outside the try block. The reset after the catch runs in
            // every case, so the cursor is always restored.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {


                // Refresh always returns to the card folder, recreating it if needed, rather than
                // reloading the current folder.
                if (!isDir(sPathDirAttach))
                {
                    if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    else
                    {
                        // The grid is re-enabled only on paths where the folder is listed.
                        ugBrowse.Enabled = true;

                        BrowseDir(sPathDirAttach);

                        txtAddress.Text = sPathDirAttach;
                    }
                }
                else
                {
                    // When the folder already exists, this branch skips FtpMakeDir but shows the
                    // same listing.
                    ugBrowse.Enabled = true;
                    BrowseDir(sPathDirAttach);

                    txtAddress.Text = sPathDirAttach;
                }
            }
            catch
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// btnAdd is enabled from the start, so it can return the current folder before any row is
        /// selected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, the current folder itself is returned. Otherwise the
                // selected row's name is appended to the current path.
                if (ugBrowse.Selected.Rows.Count == 0)
                {
                    // When the address was never set because creating the root failed, this
                    // returns the empty text.
                    RetPath = txtAddress.Text;
                }
                else if (txtAddress.Text == "/")
                {
                    RetPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                }
                else
                {
                    RetPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                }
                this.Close();
            }
            catch
            {
                // On an exception the dialog stays open and RetPath keeps its previous value.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void tsbNewFolder_Click(object sender, System.EventArgs e)
        {
            // FrmNewFolder is shown modally, and its txtFolderName is read directly after it
            // closes.
            FrmNewFolder myFolder = new FrmNewFolder(_DatiGlobali);
            myFolder.ShowDialog();
            // An empty or blank name, including one left by cancelling the dialog, creates
            // nothing.
            if (myFolder.txtFolderName.Text.Trim() != "")
            {
                // The new folder goes under the current address, joined with "/". A failed
                // FtpMakeDir shows nothing and the list is not reloaded.
                if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                    _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], txtAddress.Text + "/" + myFolder.txtFolderName.Text.Trim()) == 0)
                {
                    BrowseDir(txtAddress.Text);
                }
            }
            // FrmNewFolder is shown modally, so it is disposed here by hand once its text has been
            // read.
            myFolder.Dispose();
        }

        /// <summary>
        /// This is the Home button handler. It runs the same steps as the load handler: make sure
        /// the card folder exists, then show it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Unlike btnRefresh_Click, this sets no wait cursor, does not touch ugBrowse.Enabled,
            // and has no try block.
            if (!isDir(sPathDirAttach))
            {
                if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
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

        private void tsbRenameFile_Click(object sender, EventArgs e)
        {
            string PathVecchio = "";
            string PathNuovo = "";
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // The cell's displayed Text is used here and trimmed, whereas the navigation
                    // handlers use Value.
                    string myOldName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();

                    FrmNewFolder myFile = new FrmNewFolder(_DatiGlobali);
                    // Setting RenameFile puts FrmNewFolder into rename mode for the selected name.
                    // The text it returns becomes the new name in the same folder.
                    myFile.RenameFile = myOldName;
                    myFile.ShowDialog();
                    // A blank result, including the one left by cancelling, skips the rename call.
                    // The unconditional reload below still runs.
                    if (myFile.txtFolderName.Text.Trim() != "")
                    {
                        PathVecchio = txtAddress.Text.Trim() + "/" + myOldName;

                        PathNuovo = txtAddress.Text.Trim() + "/" + myFile.txtFolderName.Text.Trim();

                        // Both paths stay in the same folder, so FtpRename changes only the name.
                        // On success the folder is listed here and again just below.
                        if (myCloud.FtpRename(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], PathVecchio, PathNuovo) == 0)
                        {
                            BrowseDir(txtAddress.Text.Trim());
                        }
                    }

                    // The folder is listed again even when no rename happened. This clears the
                    // selection and resets the buttons.
                    BrowseDir(txtAddress.Text.Trim());

                    Cursor = System.Windows.Forms.Cursors.Default;
                }
                catch
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void tsbFolderRename_Click(object sender, EventArgs e)
        {
            string PathVecchio = "";
            string PathNuovo = "";
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;


                    string myOldName = ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();

                    FrmNewFolder myFolder = new FrmNewFolder(_DatiGlobali);
                    // RenameFile puts the dialog into rename mode for the folder name, just as
                    // tsbRenameFile_Click does for files.
                    myFolder.RenameFile = myOldName;
                    myFolder.ShowDialog();
                    if (myFolder.txtFolderName.Text.Trim() != "")
                    {
                        PathVecchio = txtAddress.Text.Trim() + "/" + myOldName;

                        PathNuovo = txtAddress.Text.Trim() + "/" + myFolder.txtFolderName.Text.Trim();

                        // Only a zero result reloads the list. After a cancelled or failed rename,
                        // the selection and buttons remain as they were.
                        if (myCloud.FtpRename(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud,
                        _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], PathVecchio, PathNuovo) == 0)
                        {
                            BrowseDir(txtAddress.Text.Trim());
                        }
                    }

                    Cursor = System.Windows.Forms.Cursors.Default;
                }
                catch
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region Componenti della form

        /// <summary>
        /// This container owns the components created with it (udBrowse and imageList1), and
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.Label lblIndirizzo;
        /// <summary>
        /// The grid displays udBrowse. BrowseDir writes rows into udBrowse, and the handlers read
        /// the selection from this grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBrowse;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbLocalBrowse;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbUp;
        private System.Windows.Forms.ToolStripButton tsbRemoveRemoteFile;
        private System.Windows.Forms.ToolStripButton tsbNewFolder;
        private System.Windows.Forms.ToolStripButton tsbHome;
        private System.Windows.Forms.ToolStripButton tsbFolderRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRenameFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// This text box is created hidden and read-only. It holds the current remote path for the
        /// handlers and is never shown or edited.
        /// </summary>
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Components in the container are disposed only on an explicit Dispose, and not when the
        /// finalizer runs.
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
        /// Each grid column matches a udBrowse column by key: TipoRiga is hidden, and row selection
        /// is Single. KeyPreview lets Escape reach the form's KeyPress handler. The toolbar Click
        /// events are tsbHome to toolStripButton2_Click, tsbLocalBrowse to btnLocalBrowse_Click,
        /// tsbUp to btnUp_Click, tsbRemoveRemoteFile to btnRemoveRemoteFile_Click, and tsbRefresh
        /// to btnRefresh_Click. Both rename buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseFTP2_Cloud));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoRiga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensione");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoRiga");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileDir");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dimensione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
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
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.btnGO.Location = new System.Drawing.Point(381, 50);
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
            this.lblIndirizzo.Location = new System.Drawing.Point(7, 72);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(51, 13);
            this.lblIndirizzo.TabIndex = 13;
            this.lblIndirizzo.Text = "_Indirizzo";
            this.lblIndirizzo.Visible = false;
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
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Override.CellAppearance = appearance2;
            this.ugBrowse.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBrowse.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ugBrowse.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.ugBrowse.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.ugBrowse.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ugBrowse.DisplayLayout.Override.RowAppearance = appearance3;
            this.ugBrowse.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugBrowse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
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
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(64, 59);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(311, 20);
            this.txtAddress.TabIndex = 24;
            this.txtAddress.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 450);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Cloud";
            // 
            // frmBrowseFTP2_Cloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(564, 469);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ugBrowse);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnGO);
            this.Controls.Add(this.lblIndirizzo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP2_Cloud";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse";
            this.Load += new System.EventHandler(this.frmBrowseFTP2_Cloud_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBrowseFTP2_Cloud_KeyPress);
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
