/*
 * Lets the user browse a folder tree on the panel through MyCloud_FTP, upload local files, delete
 * a file at the attachment root, and store a chosen file name as the e-mail attachment of events
 * held in _ram. Load checks the connection type and lists the attachment root. BrowseDir refills
 * the grid from FtpListDir, and the handlers that change folder also update the hidden txtAddress,
 * whose text is the only record of the current folder. The add buttons write into EMailA or EMailR
 * as _AttRip selects: btnAdd for slot _SelIndex, btnAddPage for the Sel-marked slots of group
 * _dett, and btnAddAll for every Sel-marked slot.
 */
using myLib;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Dialog for picking a file in the panel's attachment folder through the cloud service. It
    /// writes the chosen name into the e-mail attachment of one event, of the selected events in
    /// one group, or of every selected event.
    /// </summary>
    public class frmBrowseFTP1_Cloud : Form
    {
        /// <summary>
        /// Panel data the dialog works on. Terminali gives the terminal types read by isZona and
        /// isDouble. SmartLan.EMailA and SmartLan.EMailR are the flat per-event arrays; the add
        /// buttons read their Sel flags and write their Attachment strings. No other member of this
        /// object is written here.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Absolute slot in EMailA or EMailR, used directly as an array index by btnAdd and by the
        /// double-click pick. No group offset is ever added to it. btnAddPage and btnAddAll work
        /// from their own indexes and do not read this field, so it only matters for single-event
        /// picks.
        /// </summary>
        private int _SelIndex;
        /// <summary>
        /// Event group id, compared with the general.IDX_* constants. btnAddPage passes it to both
        /// range methods and to isZona. An id that matches no branch leaves every bound at 0, so
        /// the main loop runs zero times and that button only closes the dialog.
        /// </summary>
        private int _dett;
        /// <summary>
        /// Settings of the cloud port. IDCentraleCloud names the panel in every cloud call, and
        /// UserNameCloud is the key that picks the token out of _DatiGlobali.TokenCloud. TipoComm
        /// is the field Load tests before any request is made.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// Global program data. It supplies the shared string table for every caption and message,
        /// ClientIDCloud and TokenCloud for the cloud calls, and path_data, the local folder where
        /// btnLocalBrowse_Click builds the archive it uploads.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// One client object serves every cloud call of the dialog: listing, folder creation,
        /// upload and delete. Each call passes the base URL, panel ID, client ID and token again,
        /// so the object itself holds no session state that this form relies on. The callers here
        /// treat a return of 0 as success.
        /// </summary>
        private MyCloud_FTP myCloud;

        /// <summary>
        /// Container that owns udBrowse and imageList1, which InitializeComponent creates with it.
        /// Dispose releases them through this container, so a component added without it would not
        /// be released there.
        /// </summary>
        private IContainer components;
        private Button btnGO;
        private Label lblIndirizzo;
        /// <summary>
        /// Hidden and read-only, so the user never types into it. Its Text is the current remote
        /// folder: child paths are built by appending to it, btnUp_Click splits it, uploads and
        /// deletes are aimed at it, and ugBrowse_AfterSelectChange compares it with the attachment
        /// root. Any new navigation code must keep it in step with the grid.
        /// </summary>
        private TextBox txtAddress;
        /// <summary>
        /// Grid bound to udBrowse, with single-row selection and no editing. Cells[0] holds the row
        /// kind and Cells[2] the trimmed entry name, which is the value written as an attachment
        /// and the last segment of every child or delete path.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBrowse;
        /// <summary>
        /// Image 0 is the folder icon and image 1 the file icon. BrowseDir picks them by these
        /// indexes, so reordering the stored images would swap the icons shown for folders and
        /// files.
        /// </summary>
        private ImageList imageList1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Data source with six columns in the order TipoRiga, FileDir, Nome, Dimensione, Tipo,
        /// Data. BrowseDir adds each row as an object array in exactly that order. TipoRiga is
        /// typed byte and FileDir is typed Bitmap.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private Button btnAddAll;
        private Button btnAddPage;
        private Button btnAdd;
        private Label label1;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Upload button, wired to btnLocalBrowse_Click. BrowseDir enables it after each listing,
        /// so it stays available at every level of the tree.
        /// </summary>
        private ToolStripButton tsLocalBrowse;
        /// <summary>
        /// Delete button, wired to btnRemoveRemoteFile_Click. BrowseDir disables it on every
        /// listing, and only ugBrowse_AfterSelectChange can turn it back on.
        /// </summary>
        private ToolStripButton tsEliminaFile;
        /// <summary>
        /// Wired to btnRefresh_Click, which goes back to the attachment root from any folder and
        /// creates the root first if needed.
        /// </summary>
        private ToolStripButton tsRefresh;
        /// <summary>
        /// Up button, wired to btnUp_Click. BrowseDir turns it off when the listed folder is the
        /// attachment root and on everywhere else.
        /// </summary>
        private ToolStripButton tsLivelloSuperiore;

        /// <summary>
        /// The constructor only stores its arguments. The cloud port settings are always read from
        /// CommSettings slot 5. InitializeComponent must run before ApplicaSkin and ImpostaLingua,
        /// because both touch controls and grid columns that it creates.
        /// </summary>
        public frmBrowseFTP1_Cloud(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali)
        {
            // Only field assignments run before InitializeComponent; nothing here touches a
            // control, because the controls do not exist yet.
            _dett = dett;
            _ram = ram;
            _SelIndex = SelIndex;
            // Decides, for the life of the dialog, whether picks go to EMailA or EMailR. The
            // handlers compare it as an exact string with "0", so a value such as " 0" or "00"
            // selects EMailR.
            this._AttRip = AttRip;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // Frm_Load checks TipoComm on these settings; any value other than 4 closes the dialog
            // before any cloud call is made.
            _DatiSeriale = DatiGlobali.CommSettings[5];		//Porta Cloud sempre numerica 5
            // The first cloud request made by this dialog comes from the Load handler, not from
            // the constructor.
            myCloud = new MyCloud_FTP();
            InitializeComponent();
            // InitializeComponent gives toolStrip1 a fixed colour; running ApplicaSkin after it
            // lets the skin colour replace that value instead of being overwritten by it.
            ApplicaSkin();
            ImpostaLingua();
        }

        /// <summary>
        /// Captions come from the shared string table. The TipoRiga and FileDir columns get empty
        /// headers because they hold the row kind and the icon.
        /// </summary>
        private void ImpostaLingua()
        {
            // Window title and address label come from table 9434, entries 100 and 101. The same
            // table holds the grid headers below and the messages shown by BrowseDir and Load.
            this.Text = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 100, true);
            lblIndirizzo.Text = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 101, true);
            // Headers are looked up by column key, so renaming a column in InitializeComponent
            // without changing these keys makes these lines fail while the form is being
            // constructed.
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 102, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 103, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 104, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 105, true);
            // The three add buttons take their captions from table 9433, entries 104 to 106, which
            // replace the texts set in InitializeComponent.
            btnAdd.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
        }

        private bool isDir(string DirName)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Refills the grid with the listing of DirName. The grid is cleared first, so a failed
        /// listing (nonzero return) leaves it empty rather than showing the previous folder.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            // Filled through ref by FtpListDir and read only when that call returns 0.
            myLib.MyCloud_FTP.File_Directory[] myDir = null;

            bool bDir = isDir(DirName);
            string sDimens = "";
            string sTipo = "";
            string sDate = "";

            // Clearing happens before the cloud call, so while the request is running the grid is
            // already empty.
            udBrowse.Rows.Clear();

            if (bDir == true)
            {
                // A return of 0 means the listing succeeded and myDir is filled; any other value
                // skips the loop.
                if (myCloud.FtpListDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], DirName, ref myDir) == 0)
                {
                    // Rows are added in the order the service returns them; nothing here sorts the
                    // listing, and the grid has no sort set in InitializeComponent.
                    for (int i = 0; i < myDir.Length; i++)
                    {
                        // The "." and ".." entries are dropped, so moving up is only possible
                        // through the toolbar button.
                        if (myDir[i].Name != "." && myDir[i].Name != "..")
                        {
                            // Only entries of type "D" (directory) or "F" (file) become rows;
                            // anything else is ignored.
                            if (myDir[i].Type == "D" || myDir[i].Type == "F")
                            {
                                // The row layout is TipoRiga, FileDir, Nome, Dimensione, Tipo,
                                // Data, matching the data source columns. Column 0 is later read
                                // as a byte: 0 means folder, 1 means file.
                                object[] row = new object[6];
                                // row[0] is stored as the string "0" or "1" in a byte column. The
                                // handlers read it back with Convert.ToByte, which accepts either
                                // a byte or such a string.
                                if (myDir[i].Type == "D")
                                {
                                    row[0] = "0";
                                    // The icon goes into the Bitmap column FileDir. It is display
                                    // only: no handler reads this cell.
                                    row[1] = imageList1.Images[0];
                                    // sDimens and sTipo are reassigned on every row, so a folder
                                    // never inherits the size of the file listed before it.
                                    sDimens = "";
                                    sTipo = "Folder";
                                }
                                else if (myDir[i].Type == "F")
                                {
                                    row[0] = "1";
                                    row[1] = imageList1.Images[1];
                                    // The size is shown as a plain byte count, for example 2048
                                    // becomes "2048 B".
                                    sDimens = myDir[i].Size + " B";
                                    sTipo = "File";
                                }
                                // The date string is shown as the service sends it, with no
                                // parsing or reformatting, so its format depends entirely on the
                                // listing.
                                sDate = myDir[i].Date;
                                // The trimmed name is what every later step uses: child paths, the
                                // delete path and the attachment value all read it from this cell,
                                // so a name with leading or trailing spaces is used without them.
                                row[2] = myDir[i].Name.Trim();
                                row[3] = sDimens;
                                row[4] = sTipo;
                                row[5] = sDate;
                                // If the listing holds no D or F entries, the grid stays empty,
                                // but the toolbar states below are still set.
                                udBrowse.Rows.Add(row);
                            }
                        }
                    }
                }
                // The attachment root is compared both with and without its trailing slash,
                // because paths built elsewhere may carry either form. At the root, the "up"
                // button is disabled so the user cannot leave the attachment folder.
                if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                {
                    // Upload stays enabled at every level, so files can be uploaded into
                    // subfolders as well as into the root.
                    tsLocalBrowse.Enabled = true;
                    tsLivelloSuperiore.Enabled = false;
                }
                else
                {
                    tsLocalBrowse.Enabled = true;
                    tsLivelloSuperiore.Enabled = true;
                }
                // The delete button always starts disabled after a listing.
                // ugBrowse_AfterSelectChange may enable it once a file is selected.
                tsEliminaFile.Enabled = false;
                //----- Elimina File Remoto ----- (Disabilitato)
                tsEliminaFile.Enabled = false;
            }
            else
            {
                tsLocalBrowse.Enabled = false;
                tsEliminaFile.Enabled = false;
                MessageBox.Show(StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 108, true));
            }
        }

        /// <summary>
        /// Gives the local index range [LBound, UBound) of the items in one event group. For
        /// example, a partition group runs from 0 to MAX_NUM_PARTIZIONI. A dettaglio that matches
        /// no branch leaves both values untouched, so callers that pass 0 and 0 get an empty range.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Each group is tested by its own independent if, not else-if. As long as the IDX
            // constants are distinct, at most one branch runs; if two were equal, the later branch
            // would overwrite both bounds.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone alarms span the normal zones plus the doubled ones. With MAX_NUM_ZONE 8 and
                // MAX_NUM_ZONE_DOUBLING 8, this gives 0..16, and isZona then drops indexes 8..15
                // from the main loop in btnAddPage.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tampering has no doubled part, so its local range stops at
                // MAX_NUM_ZONE, and btnAddPage runs no doubled pass for it.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                // Partition groups all use 0..MAX_NUM_PARTIZIONI. Every index in that range passes
                // isZona, so each Sel-marked slot of such a group is written.
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                // Exclusions use the same local size as zone alarms and are filtered by isZona and
                // isDouble in the same way.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                // Real-time zones also take the doubled size, but isZona does not filter this
                // group, so btnAddPage writes every Sel-marked slot of the whole range, doubled
                // part included, in its main loop.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // Identification groups take their sizes from MAX_NUM_CODICI, MAX_NUM_CHIAVI,
                // MAX_NUM_TASTIERE and MAX_NUM_PROXI in turn; the two partition-based ones after
                // them use MAX_NUM_PARTIZIONI.
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                // IDX_TELEFONATA_FALLITA, IDX_TIMER, IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO and
                // IDX_PROGRAMMABILE each use their own general maximum, and isZona accepts every
                // index in them.
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            // These three groups have fixed sizes (3, 15 and 4) instead of a general constant. The
            // same literals appear in DeterminaLUBound1 and must be kept in step.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
            // The group just after the periodic tests uses MAX_NUM_EVENTI_LIBERI minus 14 as its
            // local size.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                // With a MAX_NUM_EVENTI_LIBERI of 20, this local range would be 0..6, so
                // btnAddPage visits six slots of the group.
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }
        }

        /// <summary>
        /// Gives the absolute range of a group inside the flat EMailA and EMailR arrays. Groups are
        /// laid out back to back in the order of these branches, so each LBound equals the UBound
        /// of the branch before it. For example, if MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING were
        /// both 8, zone alarms would take 0..16 and terminal tampering 16..24. Inserting, removing
        /// or resizing a group shifts every group after it.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // The first group starts at 0, so for zone alarms the absolute range equals the local
            // one and lBoundOffset in btnAddPage is 0.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Terminal tampering takes only MAX_NUM_ZONE slots and has no doubled part, unlike
                // zone alarms and exclusions.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // Convert.ToInt16 throws OverflowException if a sum goes above 32767, so the
                // constants must stay small enough.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            // Continuing with MAX_NUM_ZONE 8, MAX_NUM_ZONE_DOUBLING 8 and MAX_NUM_PARTIZIONI 4:
            // this group takes 24..28, IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE 28..32 and
            // IDX_SABOTAGGIO_PARTIZIONE 32..36.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Exclusions and real-time zones each reserve MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING
            // slots. btnAddPage addresses their doubled part at + MAX_NUM_ZONE from the group
            // start.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // In the same example, exclusions take 36..52. btnAddPage writes local zone 3 at
                // slot 39 and, for a type-3 terminal, its doubled half at 39 + 8 = 47, which still
                // lies inside the group.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Real-time zones follow at 52..68 in the example, so the partition chain that
                // starts with IDX_PARTIZIONE_NON_PRONTA_INS begins at 68 and its first group takes
                // 68..72.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // Each following partition group repeats the previous UBound sum as its LBound and
                // adds one more MAX_NUM_PARTIZIONI term. Dropping or adding a term in one line
                // shifts or overlaps every group after it.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // The code and key groups append MAX_NUM_CODICI and then MAX_NUM_CHIAVI to the
                // running sum built from all the partition groups before them.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // Two partition-sized groups follow the reader group, then IDX_TELEFONATA_FALLITA
                // adds MAX_NUM_TELEFONO.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                // Timers, keypad thermostats, IDX_SCENARIO (sized by MAX_NUM_MODI_INS) and
                // IDX_PROGRAMMABILE extend the chain in that order, each starting where the
                // previous one ends.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            }
            // Fixed-size groups continue the chain with the same literals used in
            // DeterminaLUBound: +3, then +15, then +4.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // IDX_SUPERTASTO starts where IDX_PROGRAMMABILE ends; from here on the chain adds
                // the literal sizes instead of general constants.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
            }
            // This last range's upper end adds the full MAX_NUM_EVENTI_LIBERI, while
            // DeterminaLUBound uses MAX_NUM_EVENTI_LIBERI - 14 for the same group.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4 + general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Tells whether local index term counts as a real zone for this group. For the zone
        /// groups, only terminals of type 0, 2 or 3 below MAX_NUM_ZONE qualify. Every other group
        /// accepts every index.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // Only IDX_ALLARME_ZONA, IDX_SABOTAGGIO_TERMINALE and IDX_ESCLUSIONE_ZONA are
            // filtered. Any other id, IDX_TEMPOREALE_ZONE included, reaches the final return true.
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // This check comes before the Terminali lookup, so indexes in the doubled range
                // never reach the array.
                if (term < general.MAX_NUM_ZONE)
                {
                    // Terminali is indexed with the local zone number, so term must be
                    // group-local, as in btnAddPage, and not an absolute EMail slot. Only types 0,
                    // 2 and 3 pass; any other type keeps that slot out of the group update.
                    if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Indexes from MAX_NUM_ZONE upward belong to the doubled range; btnAddPage
                    // reaches those only through its isDouble pass.
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the display text for item i of a group. Each group reads its own description
        /// table. Supertasto items get a generic label plus a three-digit number, for example i = 0
        /// gives "... 001". Any other group takes string 126 + i from table 9150. Any exception
        /// yields an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                else if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                else if (dettaglio == general.IDX_SUPERTASTO)
                {
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                }
                else
                {
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + i + 1, true);
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Terminal type 3 marks a doubled zone. Its second half has its own event slot
        /// MAX_NUM_ZONE places after the first.
        /// </summary>
        public bool isDouble(int term)
        {
            // Reads Terminali with no range check, so term must be a valid index there. btnAddPage
            // passes only values below MAX_NUM_ZONE.
            if (_ram.Terminali[term].tipo_term == 3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of the address-book e-mails whose bit is set in Address.
        /// For example, Address 5 (bits 0 and 2) gives "mail0; mail2". The final "; " is cut off;
        /// with no bits set, the result is an empty string.
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string sTemp = "";
            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                if (general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(i)))
                {
                    sTemp += _ram.SmartLan.AddressBook[i].EMail + "; ";
                }
            }
            if (sTemp.Length > 2)
            {
                sTemp = sTemp.Substring(0, sTemp.Length - 2);
            }
            return sTemp;
        }

        /// <summary>
        /// Attachment root on the panel, in both forms that BrowseDir and
        /// ugBrowse_AfterSelectChange accept.
        /// </summary>
        private string sPathDirAttach = "/mnt/card/attach";
        private string sPathDirAttach1 = "/mnt/card/attach/";
        /// <summary>
        /// "0" routes every write to EMailA; any other value routes it to EMailR.
        /// </summary>
        private string _AttRip = "";

        /// <summary>
        /// Indicatore per limitazione dimensioni file.
        /// false: Nessun limite.
        /// true: Massimo 1.5 Mb.
        /// </summary>
        public bool bLimiteDim = true;

        /// <summary>
        /// Replaces the toolbar colour set in InitializeComponent with the general skin colour
        /// built from general.Skin_Gen_R, Skin_Gen_G and Skin_Gen_B. Only toolStrip1 is recoloured;
        /// the form and grid keep their white backgrounds.
        /// </summary>
        private void ApplicaSkin()
        {
            Color myColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);

            toolStrip1.BackColor = myColor;
        }
        /// <summary>
        /// Field initializers run before the constructor body, so MyPers exists before any handler
        /// runs. Its prime_Url_Data_Cloud is the base URL passed to every cloud call in this form.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Requires the cloud connection type (TipoComm 4). Otherwise it shows a message and
        /// closes. Any exception from that check is swallowed and loading goes on.
        /// </summary>
        private void frmBrowseFTP1_Cloud_Load(object sender, EventArgs e)
        {
            try
            {
                // Tests the settings taken from CommSettings slot 5 in the constructor, not the
                // connection currently in use elsewhere.
                if (_DatiSeriale.TipoComm != 4)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30013, _DatiGlobali.StringheGlobali, 100, true));
                    // Close only requests that the form close, so the return is needed to keep the
                    // listing below from running on a non-cloud connection.
                    Close();
                    return;
                }
            }
            catch
            {
            }
            if (!isDir(sPathDirAttach))
            {
                // If the attachment folder has to be created and creation fails, the grid stays
                // empty and the address is left unset.
                if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
                    return;
                }
                // BrowseDir sets the up-button state from the path it is given, not from
                // txtAddress, so setting the text afterwards is enough. The same two steps run on
                // both branches.
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
            else
            {
                BrowseDir(sPathDirAttach);
                txtAddress.Text = sPathDirAttach;
            }
        }

        /// <summary>
        /// Double-clicking a folder (column 0 = 0) opens it. Double-clicking a file (column 0 = 1)
        /// stores only its bare name, with no folder path, as the attachment and closes the dialog.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                // Any exception, from the cell conversion or from BrowseDir, lands in the catch,
                // which only restores the cursor; the user sees no message.
                this.Cursor = Cursors.WaitCursor;
                // Cells[0] is TipoRiga: 0 for a folder, 1 for a file. A value outside the switch
                // cases does nothing and leaves the dialog open.
                switch (Convert.ToByte(e.Row.Cells[0].Value))
                {
                    case 0:
                        string sPath = "";
                        // At "/", no extra slash is inserted, so the path becomes "/name" rather
                        // than "//name".
                        if (txtAddress.Text == "/")
                        {
                            sPath = "/" + e.Row.Cells[2].Value.ToString();
                        }
                        else
                        {
                            // For example, "/mnt/card/attach" plus folder "img" gives
                            // "/mnt/card/attach/img".
                            sPath = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
                        }
                        BrowseDir(sPath);
                        // txtAddress changes only after BrowseDir returns, so an exception during
                        // the listing leaves the old path in place while the grid may already be
                        // cleared.
                        txtAddress.Text = sPath;
                        break;
                    case 1:
                        if (_AttRip == "0")
                        {
                            // The name is read from the current selection rather than from e.Row,
                            // and _SelIndex is used as an absolute slot in the chosen array.
                            _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        Close();
                        break;
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter opens the selected folder. Enter on a file does nothing, so a file can only be
        /// chosen by double-click or Aggiungi.
        /// </summary>
        private void ugBrowse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Enter does nothing unless exactly one row is selected.
                    if (ugBrowse.Selected.Rows.Count == 1)
                    {
                        if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 0)
                        {
                            string sPath = "";
                            if (txtAddress.Text == "/")
                            {
                                sPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            else
                            {
                                // Builds the child path in the same way as ugBrowse_DoubleClickRow
                                // and btnAdd_Click; the three must stay alike, or Enter,
                                // double-click and Aggiungi would open different folders.
                                sPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            BrowseDir(sPath);
                            txtAddress.Text = sPath;
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Deletion is offered only for a single selected file directly in the attachment root.
        /// Folders and subfolders keep the button disabled.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // The test reads txtAddress, so the button reflects the folder currently recorded as
            // shown.
            if (txtAddress.Text.Trim() == sPathDirAttach.Trim() || txtAddress.Text.Trim() == sPathDirAttach1.Trim())
            {
                // At the root with a selection count other than one, no branch runs and the button
                // keeps whatever state it already had.
                if (ugBrowse.Selected.Rows.Count == 1)
                {
                    if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1)
                    {
                        tsEliminaFile.Enabled = true;
                    }
                    else
                    {
                        tsEliminaFile.Enabled = false;
                    }
                }
            }
            else
            {
                tsEliminaFile.Enabled = false;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter re-lists the path in txtAddress without changing it. InitializeComponent makes
            // txtAddress hidden and read-only.
            if (e.KeyChar == '\r')
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    BrowseDir(txtAddress.Text.Trim());
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
            // Re-lists the folder in txtAddress and leaves the path unchanged; btnGO is hidden in
            // InitializeComponent.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Drops the last path segment. "/mnt/card/attach/x" becomes "/mnt/card/attach", and a bare
        /// segment goes up to "/". With a trailing slash, the empty last part is the one dropped,
        /// so "/a/b/" gives "/a/b". Empty segments are skipped, so doubled slashes collapse.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                string sPath = "/";
                // For "/mnt/card/attach/img", Split gives "", "mnt", "card", "attach", "img". The
                // loop stops before the last part, so sPath becomes "/mnt/card/attach/" and, after
                // the trim below, "/mnt/card/attach".
                string[] parts = txtAddress.Text.Split(new char[] { '/' });
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (parts[i].Trim() != "")
                    {
                        sPath = sPath + parts[i] + "/";
                    }
                }
                // Removes the trailing slash added by the loop, but keeps a lone "/" as the root.
                if (sPath.Length > 1)
                {
                    sPath = sPath.Substring(0, sPath.Length - 1);
                }
                this.Cursor = Cursors.WaitCursor;
                BrowseDir(sPath);
                this.Cursor = Cursors.Default;
                // The path is written only after BrowseDir returns; if the listing throws, the
                // catch leaves txtAddress on the old folder.
                txtAddress.Text = sPath;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Packs the chosen local files into MyArchive.zip under path_data and uploads it with the
        /// file count. The listing is then refreshed.
        /// </summary>
        private void btnLocalBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                int nFiles = 0;
                int idx = 0;
                string sFile = "";
                bool bOk = true;
                // InitializeComponent does not set Multiselect, which defaults to false, so
                // FileNames holds one path after OK; the loops below still handle any count.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    general.File2Zip[] files;
                    foreach (string sName in openFileDialog1.FileNames)
                    {
                        sFile = sName;
                        // Files above 1,500,000 bytes are silently skipped while bLimiteDim is
                        // true. Exactly 1,500,000 bytes is still accepted.
                        if (bLimiteDim)
                        {
                            // FileInfo.Length throws if the file can no longer be found; the outer
                            // catch then restores the cursor and nothing is zipped or uploaded.
                            FileInfo fileInfo = new FileInfo(sFile);
                            if (fileInfo.Length <= 1500000L)
                            {
                                bOk = true;
                            }
                            else
                            {
                                bOk = false;
                            }
                        }
                        else
                        {
                            bOk = true;
                        }
                        if (bOk)
                        {
                            nFiles++;
                        }
                    }
                    // A first pass counts the accepted files so the array has exactly that size.
                    // The second pass must apply the same size test, or idx would run past the end
                    // of the array.
                    files = new general.File2Zip[nFiles];
                    foreach (string sName in openFileDialog1.FileNames)
                    {
                        sFile = sName;
                        if (bLimiteDim)
                        {
                            FileInfo fileInfo = new FileInfo(sFile);
                            if (fileInfo.Length <= 1500000L)
                            {
                                bOk = true;
                            }
                            else
                            {
                                bOk = false;
                            }
                        }
                        else
                        {
                            bOk = true;
                        }
                        if (bOk)
                        {
                            // NomeFile keeps the full local path of the source file, not just its
                            // name.
                            files[idx].NomeFile = sFile;
                            // The current remote path is turned into a relative path with
                            // backslashes, for example "/mnt/card/attach" becomes
                            // "\mnt\card\attach".
                            files[idx].RelPath = txtAddress.Text.Trim().Replace("/", "\\");
                            idx++;
                        }
                    }
                    // The archive is built under path_data with the fixed name MyArchive.zip from
                    // the accepted files only.
                    general.ComprimiFileSuArchivio(files, _DatiGlobali.path_data + "\\MyArchive", _DatiGlobali.path_data + "\\MyArchive.zip");
                    // The upload passes files.Length as the file count. Its return code is not
                    // read, and the listing below is refreshed either way. When every file was
                    // over the limit, both calls still run, with an empty list and a count of 0.
                    myCloud.FtpUploadFile(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data + "\\MyArchive.zip", files.Length);
                    // Re-listing the current folder shows the result of the upload in the grid.
                    BrowseDir(txtAddress.Text.Trim());
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected entry in the current folder. A result of 0 refreshes the listing
        /// and 100 shows a message. Other codes leave the grid as it was without notice.
        /// </summary>
        private void btnRemoveRemoteFile_Click(object sender, EventArgs e)
        {
            byte result = 0;
            // With no selection the whole method does nothing, not even a cursor change.
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The target is the current folder plus the row's displayed name;
                    // "/mnt/card/attach" and "a.jpg" give "/mnt/card/attach/a.jpg". Cells[2].Text
                    // is read here where the other handlers read Value.
                    string sFile = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    result = myCloud.FtpDeleteFiles(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sFile);
                    // Only code 0 triggers a new listing; after any other code the grid still
                    // shows the entry.
                    if (result == 0)
                    {
                        BrowseDir(txtAddress.Text.Trim());
                    }
                    else if (result == 100)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(30013, _DatiGlobali.StringheGlobali, 101, true));
                    }
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Goes back to the attachment root, creating it first if needed. If creation fails, the
        /// grid is not re-enabled or reloaded.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the try; the last line of the method restores it on
            // every path, catch included.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (!isDir(sPathDirAttach))
                {
                    // Same creation step as Load, but on success it also enables the grid before
                    // listing.
                    if (myCloud.FtpMakeDir(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
                    {
                        // This message comes from table 9857, while Load reports the same kind of
                        // failure from table 9434.
                        MessageBox.Show(StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    else
                    {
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
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// KeyPreview is set, so Escape closes the dialog from any control, without changing any
        /// attachment.
        /// </summary>
        private void frmBrowseFTP1_Cloud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Escape is 27, the ESC character that KeyPress reports.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Sets the attachment of the single event _SelIndex. With no row selected, it clears that
        /// attachment and closes. With a folder selected, it opens the folder instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The count is checked first, so Selected.Rows[0] below is read only when a row
            // exists.
            if (ugBrowse.Selected.Rows.Count > 0)
            {
                switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                {
                    // A folder row behaves like a double-click on it: the folder opens and the
                    // dialog stays open.
                    case 0:
                        try
                        {
                            string sPath = "";
                            if (txtAddress.Text == "/")
                            {
                                sPath = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            else
                            {
                                sPath = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            BrowseDir(sPath);
                            txtAddress.Text = sPath;
                        }
                        catch
                        {
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    // A file row stores its bare name in slot _SelIndex of the array chosen by
                    // _AttRip, then closes the dialog.
                    case 1:
                        if (_AttRip == "0")
                        {
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                        else if (ugBrowse.Selected.Rows.Count == 0)
                        {
                            _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                        Close();
                        break;
                }
            }
            else
            {
                // With nothing selected, the attachment of _SelIndex is cleared, so this button
                // also removes an attachment.
                if (_AttRip == "0")
                {
                    _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                }
                else
                {
                    _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                }
                Close();
            }
        }

        /// <summary>
        /// Applies the selected file, or an empty attachment if none is selected, to every event of
        /// group _dett that is marked Sel. Local index i maps to slot i + lBoundOffset in the flat
        /// array.
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            // lBound and uBound are the group-local range from DeterminaLUBound. lBoundOffset is
            // where the group starts in the flat arrays, from DeterminaLUBound1.
            short lBound = 0;
            short uBound = 0;
            short lBoundOffset = 0;
            short uBoundOffset = 0;
            DeterminaLUBound(_dett, ref lBound, ref uBound);
            DeterminaLUBound1(_dett, ref lBoundOffset, ref uBoundOffset);
            // Local index i maps to absolute slot i + lBoundOffset; with the exclusion example of
            // DeterminaLUBound1, i = 3 and offset 36 give slot 39.
            for (short i = lBound; i < uBound; i++)
            {
                // Indexes that are not real zones for this group are left unchanged.
                if (isZona(_dett, i))
                {
                    if (_AttRip == "0")
                    {
                        // Only slots whose Sel flag is set are touched; the rest keep their
                        // attachment, whatever the grid selection is.
                        if (_ram.SmartLan.EMailA[i + lBoundOffset].Sel)
                        {
                            // With no grid row selected, the Sel-marked slots are cleared instead
                            // of set.
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailA[i + lBoundOffset].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + lBoundOffset].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                    }
                    else if (_ram.SmartLan.EMailR[i + lBoundOffset].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0)
                        {
                            _ram.SmartLan.EMailR[i + lBoundOffset].Attachment = "";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + lBoundOffset].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                }
            }
            // For zone alarms and exclusions, the doubled half of each type-3 terminal is updated
            // too, at MAX_NUM_ZONE slots after its first half.
            if (_dett == general.IDX_ALLARME_ZONA || _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                // This pass walks only indexes below MAX_NUM_ZONE, because isZona already rejected
                // the doubled range in the loop above. For local zone 3 of a type-3 terminal, with
                // offset 36 and MAX_NUM_ZONE 8, slot 47 is written.
                for (short j = lBound; j < general.MAX_NUM_ZONE; j++)
                {
                    if (isDouble(j))
                    {
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[j + lBoundOffset + general.MAX_NUM_ZONE].Sel)
                            {
                                if (ugBrowse.Selected.Rows.Count == 0)
                                {
                                    _ram.SmartLan.EMailA[j + lBoundOffset + general.MAX_NUM_ZONE].Attachment = "";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailA[j + lBoundOffset + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                            }
                        }
                        else if (_ram.SmartLan.EMailR[j + lBoundOffset + general.MAX_NUM_ZONE].Sel)
                        {
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailR[j + lBoundOffset + general.MAX_NUM_ZONE].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[j + lBoundOffset + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                    }
                }
            }
            // The dialog closes whether or not any slot changed.
            Close();
        }

        /// <summary>
        /// Applies the selected file, or clears the attachment, for every event marked Sel across
        /// all MAX_NUM_EVENTI slots. Entries not marked Sel keep their attachment.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Walks the first MAX_NUM_EVENTI slots of the chosen array by absolute index, with no
            // group ranges and no isZona or isDouble filter; the Sel flag alone decides.
            for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[i].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0)
                        {
                            _ram.SmartLan.EMailA[i].Attachment = "";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                }
                else if (_ram.SmartLan.EMailR[i].Sel)
                {
                    if (ugBrowse.Selected.Rows.Count == 0)
                    {
                        _ram.SmartLan.EMailR[i].Attachment = "";
                    }
                    else
                    {
                        _ram.SmartLan.EMailR[i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                    }
                }
            }
            // Closes even when no slot was marked Sel.
            Close();
        }

        /// <summary>
        /// Releases the components container, and with it udBrowse and imageList1, then lets the
        /// base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler: Load, the form KeyPress for Escape, the
        /// grid's DoubleClickRow, KeyPress and AfterSelectChange, the four toolbar buttons, the
        /// three add buttons, btnGO and txtAddress KeyPress. It hides TipoRiga, txtAddress,
        /// lblIndirizzo and btnGO, sets KeyPreview, and makes the grid select single rows with no
        /// editing, which ImpostaLingua and BrowseDir rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseFTP1_Cloud));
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
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLocalBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsEliminaFile = new System.Windows.Forms.ToolStripButton();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsLivelloSuperiore = new System.Windows.Forms.ToolStripButton();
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
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 92;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 120;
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
            this.ugBrowse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBrowse.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBrowse.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugBrowse.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugBrowse.Location = new System.Drawing.Point(6, 54);
            this.ugBrowse.Name = "ugBrowse";
            this.ugBrowse.Size = new System.Drawing.Size(409, 368);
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
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(421, 144);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 24;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(421, 99);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 23;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(421, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(533, 387);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Cloud";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLocalBrowse,
            this.tsEliminaFile,
            this.tsRefresh,
            this.tsLivelloSuperiore});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(580, 50);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsLocalBrowse
            // 
            this.tsLocalBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLocalBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsLocalBrowse.Image")));
            this.tsLocalBrowse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLocalBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLocalBrowse.Name = "tsLocalBrowse";
            this.tsLocalBrowse.Size = new System.Drawing.Size(34, 47);
            this.tsLocalBrowse.Text = "toolStripButton14";
            this.tsLocalBrowse.Click += new System.EventHandler(this.btnLocalBrowse_Click);
            // 
            // tsEliminaFile
            // 
            this.tsEliminaFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEliminaFile.Image = ((System.Drawing.Image)(resources.GetObject("tsEliminaFile.Image")));
            this.tsEliminaFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEliminaFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminaFile.Name = "tsEliminaFile";
            this.tsEliminaFile.Size = new System.Drawing.Size(34, 47);
            this.tsEliminaFile.Text = "toolStripButton1";
            this.tsEliminaFile.Click += new System.EventHandler(this.btnRemoveRemoteFile_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsRefresh.Image")));
            this.tsRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(34, 47);
            this.tsRefresh.Text = "toolStripButton2";
            this.tsRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsLivelloSuperiore
            // 
            this.tsLivelloSuperiore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLivelloSuperiore.Image = ((System.Drawing.Image)(resources.GetObject("tsLivelloSuperiore.Image")));
            this.tsLivelloSuperiore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLivelloSuperiore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLivelloSuperiore.Name = "tsLivelloSuperiore";
            this.tsLivelloSuperiore.Size = new System.Drawing.Size(34, 47);
            this.tsLivelloSuperiore.Text = "toolStripButton3";
            this.tsLivelloSuperiore.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // frmBrowseFTP1_Cloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(580, 425);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ugBrowse);
            this.Controls.Add(this.btnGO);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP1_Cloud";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse";
            this.Load += new System.EventHandler(this.frmBrowseFTP1_Cloud_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBrowseFTP1_Cloud_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private struct File2Zip
        {
            public string NomeFile;
            public string RelPath;
        }
    }
}
