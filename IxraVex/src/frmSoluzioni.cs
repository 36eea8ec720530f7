/*
 * Lists the panel setups stored in the INIMDATA.FDB database in a grid and lets the user search
 * and filter them, edit a few fields inline and write them back, and duplicate, print, import or
 * delete setups. On load, CreaListaSoluzioni builds the grid's columns once and CaricaSoluzioni
 * fills them from a fresh read of the database; duplication, import and deletion call
 * CaricaSoluzioni again so the grid is rebuilt after the database changes. Every handler that
 * reads cells relies on the column keys set in CreaListaSoluzioni, and CaricaSoluzioni adds values
 * by position in that same column order. The header context menu passes the clicked column through
 * the indicecolonna field, which isColumnCheckHeaderClick sets before the bulk select, deselect
 * and invert handlers run. Duplication and deletion hand off to the Centrale5 or Centrale6
 * database classes, depending on the panel type stored with each row.
 */
namespace IxraVex
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using globaldef;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Centrale6;
    using System.Collections.Generic;

    /// <summary>
    /// Shown inside frmMain, which it calls through CaricaForm to open other views, and whose
    /// ArrayClienti list it reads to keep some setups from being deleted.
    /// </summary>
    public class frmSoluzioni : Form
    {
        /// <summary>
        /// Shared settings received by the constructor: the data folder path that every database
        /// call joins with the file name, the string table used for all captions, and the
        /// communication settings passed to LoadCliente.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The main form, used for navigation through CaricaForm and read by SoluzioniEliminabili
        /// through its ArrayClienti array.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Filled by CaricaListaClienti with one item per stored setup, and each item is cast to
        /// DataRow when it is read.
        /// </summary>
        public ArrayList ListaClienti;
        /// <summary>
        /// Index of the check-box column whose header was last right-clicked, or -1. SelectAll,
        /// DeSelectAll and InvertiAll use it to index each row's cells.
        /// </summary>
        private int indicecolonna;
        private IContainer components;
        private Panel pnlArchivio;
        private Button btnCercaSoluzione;
        private TextBox txtRicerca;
        private Label lblCercaSoluzione;
        private Label lblElencoSoluzioni;
        /// <summary>
        /// Bound to dsClienti in InitializeComponent. Columns are defined on dsClienti's band and
        /// formatted through this grid's DisplayLayout.
        /// </summary>
        private UltraGrid dgClienti;
        private UltraDataSource dsClienti;
        /// <summary>
        /// Image 0 is placed in the _DETTAGLIO cell of every loaded row and serves as the click
        /// target that opens the detail view.
        /// </summary>
        public ImageList imageListVarie;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Hidden by the designer and shown only while DuplicaSoluzione runs.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private CheckBox chkFiltroViaRadio;
        private CheckBox chkFiltroAssistenza;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Its designer item is replaced by ConfiguraContextMenuChk before each time the menu is
        /// shown.
        /// </summary>
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Supplies the icons for the three bulk menu items, at indexes 1, 3 and 5.
        /// </summary>
        private ImageList imageList2;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Replaces the designer's toolbar color with the skin values held in myLib.general. It is
        /// called after InitializeComponent because toolStrip1 does not exist until then.
        /// </summary>
        private void ApplicaSkin()
        {
            Color col = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = col;
        }

        /// <summary>
        /// Serial of the selected row most recently read by the delete handler, or -1 before any
        /// deletion.
        /// </summary>
        private int PosCliente = -1;
        /// <summary>
        /// Working list for deletion. It is filled with the rows of the selected setups, narrowed
        /// by SoluzioniEliminabili, and cleared both before and after each delete.
        /// </summary>
        public List<DataRow> dataRows = new List<DataRow>();

        /// <summary>
        /// InitializeComponent must run first, because ApplicaSkin and ImpostaLingua set properties
        /// on controls it creates. _DatiGlobali is assigned before ImpostaLingua, which reads its
        /// string table.
        /// </summary>
        public frmSoluzioni(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
        {
            this.InitializeComponent();

            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            // Imposta la lingua
            ImpostaLingua();
        }


        /// <summary>
        /// Replaces the designer's placeholder texts, such as "_Cerca soluzione", with entries
        /// found by myLib.StringheFunct.CercaStringa in the shared string table, so the captions
        /// follow whatever that table holds.
        /// </summary>
        private void ImpostaLingua()
        {
            // Tastiera
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 101, true);
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 102, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 103, true);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 104, true);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton7.ToolTipText = myLib.StringheFunct.CercaStringa(70, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton8.ToolTipText = myLib.StringheFunct.CercaStringa(30185, _DatiGlobali.StringheGlobali, 100, true);
            //End Tastiera

            lblCercaSoluzione.Text = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 113, true);
            lblElencoSoluzioni.Text = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 114, true);
            chkFiltroViaRadio.Text = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 103, true);
            chkFiltroAssistenza.Text = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 104, true);
        }


        /// <summary>
        /// The columns are built before any rows are loaded, because CaricaSoluzioni adds each row
        /// by position and needs the band's columns in place. The first load runs with both flag
        /// filters off.
        /// </summary>
        private void frmArchivioClienti_Load(object sender, EventArgs e)
        {
            this.dgClienti.UseFlatMode = DefaultableBoolean.True;
            CreaListaSoluzioni();
            CaricaSoluzioni("", false, false);
        }



        /// <summary>
        /// Rebuilds the columns of the grid's data source. The band key "RIGHE" must be set before
        /// the DisplayLayout lookups below, which find the band by that name. Only the description,
        /// address, city, phone and the two flag columns can be edited.
        /// </summary>
        private void CreaListaSoluzioni()
        {
            // clear all the rows from this data source
            this.dsClienti.Rows.Clear();
            // work with the Band's collection instead of removing the columns directly 
            this.dsClienti.Band.Columns.Clear();
            // Set the KEY property 
            this.dsClienti.Band.Key = "RIGHE";


            // add some columns to the Band's collection 
            dsClienti.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_IDSOLUZIONE").ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_CODICE").ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.False;
            dsClienti.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.False;
            dsClienti.Band.Columns.Add("_CITTA").ReadOnly = DefaultableBoolean.False;
            dsClienti.Band.Columns.Add("_TELEFONO").ReadOnly = DefaultableBoolean.False;
            // Typed as DateTime. CaricaSoluzioni puts DBNull here when the stored creation date is
            // missing, so the cell stays empty instead of showing a default date.
            dsClienti.Band.Columns.Add("_DATA", typeof(DateTime)).ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_TIPOCENTRALE").ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_MODELLO").ReadOnly = DefaultableBoolean.True;
            dsClienti.Band.Columns.Add("_FIRMWARE").ReadOnly = DefaultableBoolean.True;
            // _VIARADIO and _ASSPROG are editable so their check boxes can be toggled, and
            // toolStripButton7_Click then saves them. isColumnCheckHeaderClick reads this ReadOnly
            // flag to decide whether the bulk menu may open.
            dsClienti.Band.Columns.Add("_VIARADIO").ReadOnly = DefaultableBoolean.False;
            dsClienti.Band.Columns.Add("_ASSPROG").ReadOnly = DefaultableBoolean.False;

            // Hidden from view, but the detail click, duplication, save and delete all read the
            // setup's serial from this column.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_IDSOLUZIONE"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CODICE"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 105, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 106, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 107, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CITTA"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 108, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_TELEFONO"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 109, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DATA"].Header.Caption = myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 110, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_VIARADIO"].Header.Caption = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_ASSPROG"].Header.Caption = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 102, true);

            // The two flag columns show as check boxes, and the context menu on their headers can
            // set them in bulk.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_ASSPROG"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_VIARADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // These three hidden columns carry the panel type, model and firmware that
            // toolStripButton4_Click passes to DuplicaSoluzione.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_TIPOCENTRALE"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_MODELLO"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_FIRMWARE"].Hidden = true;

            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CODICE"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DATA"].CellAppearance.BackColor = Color.LightSteelBlue;


            // calculate needed column width and autosize them accordingly
            RidimensionaColonneClienti();
        }

        /// <summary>
        /// Returns text that can sit between the quotes of a LIKE pattern in a DataTable.Select
        /// filter. A null input gives an empty string, because of the ?? "" in the loop.
        /// </summary>
        internal static string EscapeFiltro(string valore)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in valore ?? "")
            {
                // DataTable.Select filter syntax treats * and % as wildcards and [ ] as the escape
                // brackets, so each of these is wrapped as a literal; a quote is doubled so it
                // cannot close the string. For example, 50%'a becomes 50[%]''a.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        // Caricamento dati dal database
        public void CaricaSoluzioni(string sFiltro, bool bAssistenza_Filtro, bool bViaRadio_Filtro)
        {
            // Each call reads the whole customer table again from the database file. The rows are
            // then filtered in memory by DataTable.Select, not by the database.
            DataSet ds = new DataSet();
            myLib.general.LoadCustomersToDataset(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ds);

            // The grid is emptied even when the dataset comes back with no tables, so a failed or
            // empty load shows an empty list.
            dsClienti.Rows.Clear();

            if (ds.Tables.Count > 0)
            {
                // Cerca nel dataset per i termini di Ricerca
                string testo = EscapeFiltro(txtRicerca.Text);
                // The text box is read directly, so the sFiltro argument does not change the
                // result. An empty box becomes like '%%', which matches every row with a non-null
                // value in at least one of these columns.
                string Filtro = "(CODICE like '%" + testo + "%'";
                Filtro += " OR NOME like '%" + testo + "%'";
                Filtro += " OR INDIRIZZO like '%" + testo + "%'";
                Filtro += " OR CITTA like '%" + testo + "%'";
                // Example: typing Rossi gives (CODICE like '%Rossi%' OR NOME like '%Rossi%' ... OR
                // TELEFONO1 like '%Rossi%'). A row matches when any one of the five columns
                // contains the text.
                Filtro += " OR TELEFONO1 like '%" + testo + "%')";

                // Both flag patterns are joined with AND, so each one can only narrow the text
                // match.
                if (bViaRadio_Filtro)
                {
                    // NEWSTR1 holds two flags as "radio-service", e.g. "1-0". This pattern keeps
                    // rows whose first flag is 1.
                    Filtro += " AND (NEWSTR1 like '1-%')";
                }

                if (bAssistenza_Filtro)
                {
                    // This pattern keeps rows whose second flag is 1. With both filters on, only
                    // "1-1" passes.
                    Filtro += " AND (NEWSTR1 like '%-1')";
                }
                // The filter picks the rows and the sort puts the most recently modified first;
                // the order of the grid rows follows it.
                DataRow[] righe = ds.Tables[0].Select(Filtro, "DATAULTMODIFICA desc");

                dsClienti.Rows.Clear();
                string[] dummy;
                bool bAssistenza = false;
                bool bViarRadio = false;
                // Carica il risultato della ricerca nella lista
                for (int t = 0; t < righe.Length; t++)
                {
                    // Both flags are reset on every pass, so a row with a malformed NEWSTR1 does
                    // not keep the flags of the row before it.
                    bAssistenza = false;
                    bViarRadio = false;
                    // Any value that does not split into exactly two parts (empty, null, or more
                    // dashes) leaves both flags false.
                    dummy = righe[t]["NEWSTR1"].ToString().Split('-');
                    if ((dummy != null) && (dummy.Length == 2))
                    {
                        // Only the exact text "1" sets a flag. "0", " 1" or any other value counts
                        // as false; for example, "1-0" gives radio true and service false.
                        bViarRadio = (dummy[0] == "1") ? true : false;
                        bAssistenza = (dummy[1] == "1") ? true : false;
                    }

                    // The values must follow the column order set in CreaListaSoluzioni, because
                    // the row is added by position and not by key. NUMEROSERIE goes into the
                    // hidden _IDSOLUZIONE column.
                    dsClienti.Rows.Add(new object[] {imageListVarie.Images[0],
                   righe[t]["NUMEROSERIE"].ToString(),
                   righe[t]["CODICE"].ToString(),
                   righe[t]["NOME"].ToString(),
                   righe[t]["INDIRIZZO"].ToString(),
                   righe[t]["CITTA"].ToString(),
                   righe[t]["TELEFONO1"].ToString(),
                   righe[t]["DATACREAZIONE"] != DBNull.Value ? (object)Convert.ToDateTime(righe[t]["DATACREAZIONE"]) : DBNull.Value,
                   righe[t]["TIPOCENTRALE"].ToString(),
                   righe[t]["MODELLO"].ToString(),
                   righe[t]["FIRMWARE"].ToString(),
                   bViarRadio,
                   bAssistenza});
                }
                // Only the first row is selected. ActiveRow, which duplication uses, is not set
                // here.
                if (dgClienti.Rows.Count > 0)
                    dgClienti.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Sets fixed pixel widths. Bands[0] is the band that CreaListaSoluzioni keyed "RIGHE".
        /// Columns not listed here, which are the hidden ones, keep the grid's default widths.
        /// </summary>
        private void RidimensionaColonneClienti()
        {
            dgClienti.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 30;
            dgClienti.DisplayLayout.Bands[0].Columns["_CODICE"].Width = 50;
            dgClienti.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 160;
            dgClienti.DisplayLayout.Bands[0].Columns["_INDIRIZZO"].Width = 100;
            dgClienti.DisplayLayout.Bands[0].Columns["_CITTA"].Width = 80;
            dgClienti.DisplayLayout.Bands[0].Columns["_TELEFONO"].Width = 80;
            dgClienti.DisplayLayout.Bands[0].Columns["_DATA"].Width = 80;
            dgClienti.DisplayLayout.Bands[0].Columns["_ASSPROG"].Width = 80;
            dgClienti.DisplayLayout.Bands[0].Columns["_VIARADIO"].Width = 80;
        }


        /// <summary>
        /// Runs the query with the typed text only. Both flag filters are passed as false, whatever
        /// the check boxes show.
        /// </summary>
        private void btnCercaSoluzione_Click(object sender, EventArgs e)
        {
            CaricaSoluzioni(txtRicerca.Text, false, false);
        }

        /// <summary>
        /// Only the image column opens the detail view, using the hidden id. Any failure, such as a
        /// null id, is swallowed.
        /// </summary>
        private void dgClienti_ClickCell(object sender, ClickCellEventArgs e)
        {
            // controlla se è stata premuta la colonna per passare ai dettagli
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // Sends view 2 and the row's serial as text to the main form. Reading
                    // Value.ToString() on an empty cell throws, and the catch below absorbs it.
                    _myForm.CaricaForm(2, e.Cell.Row.Cells["_IDSOLUZIONE"].Value.ToString());
                }
                catch { }
            }
        }


        /// <summary>
        /// Copies a stored setup under a free code, with " (Copia)" added to the name. The progress
        /// bar has 7 steps, one for each increment below. No step is guarded, so an exception
        /// leaves the wait cursor and the bar showing.
        /// </summary>
        private void DuplicaSoluzione(int NumeroSoluzione, byte TipoCentrale, byte ModelloCentrale, string Firmware)
        {


            // The bar is reset to 0 of 7 on every run, so a previous duplication leaves no trace
            // on it.
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = 7;
            toolStripProgressBar1.Value = 0;

            this.Cursor = Cursors.WaitCursor;
            toolStripProgressBar1.Visible = true;
            // Define the record set for the selected customer
            DataRow RigaRiferimento = null;
            // Define types for new Cliente info
            globaldef.globaldatatype.DatiAnagrafici _Cliente;
            // A fresh record that LoadCliente fills from the source row read just below.
            _Cliente = new globaldef.globaldatatype.DatiAnagrafici();
            // Load the generic customer data in a datarow
            myLib.general.LoadCustomerToDatarow(_DatiGlobali.path_data + "INIMDATA.FDB", NumeroSoluzione, ref RigaRiferimento);
            // Load the generic customer data in a cliente object
            myLib.general.LoadCliente(ref _Cliente, RigaRiferimento, _DatiGlobali.CommSettings, _DatiGlobali);
            // First of the seven increments; it is shared by the type 5 and type 6 paths.
            toolStripProgressBar1.Value++;
            // A Centrale6 solution is loaded and saved through Centrale6's classes, as frmMain opens it.
            if (TipoCentrale == 6)
            {
                // The type 6 path runs the same load, rename, new code and save sequence with
                // Centrale6 types. It returns early, so the bar stops at 1 before it is hidden.
                Centrale6.general.Tag_RAM_Globale RAM6 = new Centrale6.general.Tag_RAM_Globale(ModelloCentrale, _DatiGlobali, Firmware);
                Centrale6.general.Inizializza(ref RAM6, _DatiGlobali, ref _Cliente);
                Centrale6.Database obDatabase6 = new Centrale6.Database(_DatiGlobali.StringheGlobali, _DatiGlobali);
                obDatabase6.LoadProgrammazione_No_Progress(ref _Cliente, _DatiGlobali, _DatiGlobali.path_data + "INIMDATA.fdb", ref RAM6, RigaRiferimento);
                // Plays the same role as dummy in the type 5 path: -1 makes the save create a new
                // record.
                long seriale6 = -1;
                _Cliente.Nome = _Cliente.Nome + " (Copia)";
                _Cliente.Codice = myLib.general.SearchCodiceLibero(_Cliente.Codice, _DatiGlobali.path_data + @"\INIMDATA.fdb");
                obDatabase6.SaveProgrammazione(_Cliente, ref seriale6, _DatiGlobali.path_data + "INIMDATA.fdb", RAM6);
                this.Cursor = Cursors.Default;
                toolStripProgressBar1.Visible = false;
                return;
            }
            // Definisce le variabili e le stringhe per il Firmware richiesto
            Centrale5.general.InizializzaVariabili(ModelloCentrale, Firmware);
            // Second increment, after the type 5 firmware variables are set up for this model.
            toolStripProgressBar1.Value++;
            //-------------------------------------------------------------------------------------
            //   INIZIALIZZA STRUTTURA DATI RAM CENTRALE
            //-------------------------------------------------------------------------------------
            Centrale5.general.Tag_RAM_Globale RAM5 = new Centrale5.general.Tag_RAM_Globale(ModelloCentrale, _DatiGlobali, Firmware);
            // Third increment, after the RAM structure has been sized for the model and firmware.
            toolStripProgressBar1.Value++;
            //------------------------------
            //  Inizializza dati in RAM
            //------------------------------
            Centrale5.general.Inizializza(ref RAM5, _DatiGlobali, ref _Cliente);
            // Fourth increment, after Inizializza has prepared RAM5 and _Cliente for the load that
            // follows.
            toolStripProgressBar1.Value++;
            //-------------------------------------------------------------------------
            //  DATABASE
            //-------------------------------------------------------------------------
            Centrale5.Database obDatabase;
            obDatabase = new Centrale5.Database(_DatiGlobali.StringheGlobali, _DatiGlobali);
            // Fifth increment, after the database object is built from the string table and shared
            // settings.
            toolStripProgressBar1.Value++;
            // Loads the whole setup of the source row into RAM5 and _Cliente. It runs after
            // Inizializza has prepared both.
            obDatabase.LoadProgrammazione_No_Progress(ref _Cliente, _DatiGlobali, _DatiGlobali.path_data + "INIMDATA.fdb", ref RAM5, RigaRiferimento);
            // Sixth increment, once the source setup is fully in memory.
            toolStripProgressBar1.Value++;
            long dummy = -1;
            // Example: a setup named Villa is saved as "Villa (Copia)", and duplicating that copy
            // gives "Villa (Copia) (Copia)".
            _Cliente.Nome = _Cliente.Nome + " (Copia)";
            // A free code is looked up starting from the source code, so the copy does not clash
            // with it. This path has a backslash before the file name, unlike the other paths.
            _Cliente.Codice = myLib.general.SearchCodiceLibero(_Cliente.Codice, _DatiGlobali.path_data + @"\INIMDATA.fdb");
            // Passing -1 as the id makes the save go in as a new record, so the source setup is
            // left unchanged.
            obDatabase.SaveProgrammazione(_Cliente, ref dummy, _DatiGlobali.path_data + "INIMDATA.fdb", RAM5);
            // Seventh increment, which brings the bar to its Maximum of 7.
            toolStripProgressBar1.Value++;

            this.Cursor = Cursors.Default;
            toolStripProgressBar1.Visible = false;
        }


        /// <summary>
        /// Works on the active row, not the selection. It reads the hidden panel type, model and
        /// firmware that the duplication needs.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // These defaults are used only if there is no active row, and in that case nothing is
            // sent on.
            int idsoluzione = 0;
            string desSoluzione = "";
            string firmware = "";
            byte tipocentrale = 0;
            byte modelloCentrale = 0;
            // With no active row the click does nothing and shows no message.
            if (dgClienti.ActiveRow != null)
            {
                // Convert.ToInt32 and Convert.ToByte turn a null cell value into 0. Any other
                // non-numeric text throws.
                idsoluzione = Convert.ToInt32(dgClienti.ActiveRow.Cells["_IDSOLUZIONE"].Value);
                desSoluzione = dgClienti.ActiveRow.Cells["_DESCRIZIONE"].Value.ToString();
                tipocentrale = Convert.ToByte(dgClienti.ActiveRow.Cells["_TIPOCENTRALE"].Value);
                modelloCentrale = Convert.ToByte(dgClienti.ActiveRow.Cells["_MODELLO"].Value);
                firmware = dgClienti.ActiveRow.Cells["_FIRMWARE"].Value.ToString();

                // The prompt is built from two string-table entries placed around the quoted
                // description. Only Yes goes on to duplicate.
                if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 111, true) + " \"" + desSoluzione + ".\"" + myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 112, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DuplicaSoluzione(idsoluzione, tipocentrale, modelloCentrale, firmware);
                    // The list is reloaded without text or flag filters so that the new copy shows
                    // in the grid.
                    CaricaSoluzioni("", false, false);
                }
            }
        }

        /// <summary>
        /// Navigation buttons pass a view number and an empty id to frmMain.CaricaForm. This form
        /// keeps no state for them.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _myForm.CaricaForm(3, "");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _myForm.CaricaForm(4, "");
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            _myForm.CaricaForm(5, "");
        }

        /// <summary>
        /// Builds one DatiAnagrafici entry per database row. Each DBNull is replaced with an empty
        /// string or zero, and the dates with the current time.
        /// </summary>
        private void CaricaListaClienti(ref globaldef.globaldatatype.DatiAnagrafici[] Clienti)
        {
            // A new list is made on every call, so it holds only the result of the latest load.
            ListaClienti = new ArrayList();
            myLib.general.LoadCustomers(_DatiGlobali.path_data + "INIMDATA.fdb", 0, ref ListaClienti);

            // The array is sized to the number of loaded rows, so an empty database gives an empty
            // array.
            Clienti = new globaldef.globaldatatype.DatiAnagrafici[ListaClienti.Count];

            for (int t = 0; t < ListaClienti.Count; t++)
            {
                // Every ArrayList item is cast to DataRow, and any other item type would throw
                // here.
                DataRow row = (DataRow)ListaClienti[t];

                if (row["CODICE"] != DBNull.Value)
                {
                    Clienti[t].Codice = row["CODICE"].ToString();
                }
                else { Clienti[t].Codice = ""; }
                if (row["NOME"] != DBNull.Value)
                {
                    Clienti[t].Nome = row["NOME"].ToString();
                }
                else { Clienti[t].Nome = ""; }
                if (row["INDIRIZZO"] != DBNull.Value)
                {
                    Clienti[t].Indirizzo = row["INDIRIZZO"].ToString();
                }
                else { Clienti[t].Indirizzo = ""; }
                if (row["CITTA"] != DBNull.Value)
                {
                    Clienti[t].Citta = row["CITTA"].ToString();
                }
                else { Clienti[t].Citta = ""; }
                if (row["NAZIONE"] != DBNull.Value)
                {
                    Clienti[t].Nazione = row["NAZIONE"].ToString();
                }
                else { Clienti[t].Nazione = ""; }
                if (row["TELEFONO1"] != DBNull.Value)
                {
                    Clienti[t].Tel1 = row["TELEFONO1"].ToString();
                }
                else { Clienti[t].Tel1 = ""; }
                if (row["TELEFONO2"] != DBNull.Value)
                {
                    Clienti[t].Tel2 = row["TELEFONO2"].ToString();
                }
                else { Clienti[t].Tel2 = ""; }
                if (row["TELEFONO3"] != DBNull.Value)
                {
                    Clienti[t].Tel3 = row["TELEFONO3"].ToString();
                }
                else { Clienti[t].Tel3 = ""; }
                // A missing date falls back to the time of this call rather than to a fixed value,
                // so two printouts can show different dates for the same record.
                if (row["DATACREAZIONE"] != DBNull.Value)
                {
                    Clienti[t].Datacreazione = Convert.ToDateTime(row["DATACREAZIONE"]);
                }
                else { Clienti[t].Datacreazione = DateTime.Now; }
                if (row["DATAULTMODIFICA"] != DBNull.Value)
                {
                    Clienti[t].Datamodifica = Convert.ToDateTime(row["DATAULTMODIFICA"]);
                }
                else { Clienti[t].Datamodifica = DateTime.Now; }
                if (row["NOTE_FLD"] != DBNull.Value)
                {
                    Clienti[t].Note = row["NOTE_FLD"].ToString();
                }
                else { Clienti[t].Note = ""; }

                if (row["FIRMWARE"] != DBNull.Value)
                {
                    Clienti[t].Firmware = row["FIRMWARE"].ToString();
                }
                else { Clienti[t].Firmware = ""; }

                // TIPOCENTRALE and MODELLO are converted to Int16 here, while the duplicate path
                // converts the same values to byte.
                if (row["TIPOCENTRALE"] != DBNull.Value)
                {
                    Clienti[t].TipoCentrale = Convert.ToInt16(row["TIPOCENTRALE"]);
                }
                else { Clienti[t].TipoCentrale = 0; }

                if (row["MODELLO"] != DBNull.Value)
                {
                    Clienti[t].Modello = Convert.ToInt16(row["MODELLO"]);
                }
                else { Clienti[t].Modello = 0; }

                // NEWSTR1 is copied as raw text, so the radio-service pair such as "1-0" is kept
                // unsplit.
                if (row["NEWSTR1"] != DBNull.Value)
                {
                    Clienti[t].AltreInfo = row["NEWSTR1"].ToString();
                }
                else { Clienti[t].AltreInfo = ""; }

                if (row["SECURESI"] != DBNull.Value)
                {
                    Clienti[t].SecureSI = Convert.ToByte(row["SECURESI"]);
                }
                else { Clienti[t].SecureSI = 0; }

                if (row["TIPOCOM"] != DBNull.Value)
                {
                    Clienti[t].TipoComm = Convert.ToInt32(row["TIPOCOM"]);
                }
                else { Clienti[t].TipoComm = 0; }

                if (row["IPADDRESS"] != DBNull.Value)
                {
                    Clienti[t].IPAddress = row["IPADDRESS"].ToString();
                }
                else { Clienti[t].IPAddress = ""; }

                if (row["PASSWORDTCP"] != DBNull.Value)
                {
                    Clienti[t].PasswordTCP = row["PASSWORDTCP"].ToString();
                }
                else { Clienti[t].PasswordTCP = ""; }

                if (row["USERNAMETCP"] != DBNull.Value)
                {
                    Clienti[t].UserNameTCP = row["USERNAMETCP"].ToString();
                }
                else { Clienti[t].UserNameTCP = ""; }

                if (row["CLIENTI_FLD"] != DBNull.Value)
                {
                    Clienti[t].CLIENTI_FLD = row["CLIENTI_FLD"].ToString();
                }
                else { Clienti[t].CLIENTI_FLD = ""; }

            }
        }

        /// <summary>
        /// Stampa l'elenco dei clienti
        /// </summary>
        private void GeneraStampaClienti()
        {
            // Define the array for customer's info
            globaldef.globaldatatype.DatiAnagrafici[] Clienti = null;
            // An exception while loading or printing is swallowed, so nothing is printed and no
            // message is shown.
            try
            {
                // Load all the customers
                CaricaListaClienti(ref Clienti);

                //Anteprima di stampa
                FormStampe frmStampe = new FormStampe(_DatiGlobali, Clienti);
                // ShowDialog is modal, so this method returns only after the preview closes.
                frmStampe.ShowDialog();
            }
            catch { }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Prints the full stored list, not only the rows that are filtered into the grid.
            GeneraStampaClienti();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The list is reloaded after the dialog closes so that imported setups appear.
            frmImportSmartLiving frmImport = new frmImportSmartLiving(_DatiGlobali);
            frmImport.ShowDialog();
            // The dialog is closed and disposed before the list is reloaded, so its resources are
            // released once it has been used.
            frmImport.Close();
            frmImport.Dispose();
            CaricaSoluzioni("", false, false);
        }

        /// <summary>
        /// Wired to FormClosing but empty, so closing is never cancelled here.
        /// </summary>
        private void frmSoluzioni_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void chkFiltroAssistenza_CheckedChanged(object sender, EventArgs e)
        {
            // Both check boxes rebuild the list from the current text and both filter states, so
            // the filters combine.
            CaricaSoluzioni(txtRicerca.Text, chkFiltroAssistenza.Checked, chkFiltroViaRadio.Checked);
        }

        /// <summary>
        /// Makes the same call as the other check box, so the order in which the two are toggled
        /// does not change the result.
        /// </summary>
        private void chkFiltroViaRadio_CheckedChanged(object sender, EventArgs e)
        {
            CaricaSoluzioni(txtRicerca.Text, chkFiltroAssistenza.Checked, chkFiltroViaRadio.Checked);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar lets the grid leave edit mode on the active cell before
            // the values are read.
            toolStrip1.Focus();
            try
            {
                // One array is reused for every row. All six slots are rewritten before each
                // UpdateCustomers call, so no value carries over from the row before.
                string[] ExchangeParam = new string[6];
                // Every row shown in the grid is written back, edited or not. The first exception
                // stops the loop and its message is shown, so the rows already written stay saved.
                for (int i = 0; i < dgClienti.Rows.Count; i++)
                {
                    // The serial identifies which stored record UpdateCustomers changes. The other
                    // five slots carry the edited values.
                    ExchangeParam[0] = dgClienti.Rows[i].Cells["_IDSOLUZIONE"].Value.ToString();
                    ExchangeParam[1] = dgClienti.Rows[i].Cells["_DESCRIZIONE"].Value.ToString();
                    ExchangeParam[2] = dgClienti.Rows[i].Cells["_INDIRIZZO"].Value.ToString();
                    ExchangeParam[3] = dgClienti.Rows[i].Cells["_CITTA"].Value.ToString();
                    ExchangeParam[4] = dgClienti.Rows[i].Cells["_TELEFONO"].Value.ToString();
                    // Writes the flags back in the same "radio-service" form that CaricaSoluzioni
                    // splits, e.g. radio on and service off gives "1-0".
                    ExchangeParam[5] = (Convert.ToBoolean(dgClienti.Rows[i].Cells["_VIARADIO"].Value) ? "1" : "0") + "-" + (Convert.ToBoolean(dgClienti.Rows[i].Cells["_ASSPROG"].Value) ? "1" : "0");

                    // Aggiorna il dataset
                    myLib.general.UpdateCustomers(_DatiGlobali.path_data + "INIMDATA.FDB", ExchangeParam, 0);
                }
            }
            catch (Exception ex)
            {
                // Shows the message of the first failure. Rows later in the grid are not written.
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Sets indicecolonna to the clicked header's column only when the column is an editable
        /// check-box column, and to -1 otherwise. Row 0 is used to read the editor, so an empty
        /// grid throws and ends up in the catch.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                // LastElementEntered is the UI element most recently entered by the mouse, so the
                // header is found from the pointer position and not from the click arguments.
                Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                // The editor is read from the row 0 cell of that column. Since the check is made
                // on a single cell, it stands for the whole column.
                if ((colHeader != null) && dgClienti.Rows[0].Cells[colHeader.Column.Index].EditorResolved is CheckEditor)
                {
                    // The data source column's ReadOnly flag decides. In CreaListaSoluzioni, only
                    // _VIARADIO and _ASSPROG are both check boxes and editable.
                    if (this.dsClienti.Band.Columns[colHeader.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    // This index is used both on the data source band and on the row cells, which
                    // relies on both keeping the column order set in CreaListaSoluzioni.
                    indicecolonna = colHeader.Column.Index;
                    return true;
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Makes the same pointer test as isColumnCheckHeaderClick without the check-box rule. Any
        /// failure reads as "not a header".
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                if (colHeader != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// indicecolonna must already be set by isColumnCheckHeaderClick. The menu is shown only
        /// after that call returns true, so the index is valid whenever this runs.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            // Changes only the grid cells. Nothing reaches the database until the save button
            // writes every row back.
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit) dgClienti.Rows[i].Cells[indicecolonna].Value = true;
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit) dgClienti.Rows[i].Cells[indicecolonna].Value = false;
            }
        }
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                // A null cell value converts to false, so inverting it sets true.
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit) dgClienti.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgClienti.Rows[i].Cells[indicecolonna].Value);
            }
        }

        /// <summary>
        /// The menu is cleared first so that repeated right-clicks do not stack duplicate items.
        /// Images 1, 3 and 5 are the "_Page" icons from imageList2.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            // The menu is built again on each right-click, so item texts follow the current string
            // table.
            contextMenu.Items.Clear();
            // Each item binds its click to one of the three bulk handlers, which all act on the
            // column held in indicecolonna.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// The selection menu opens only on a right-click over the header of an editable check-box
        /// column.
        /// </summary>
        private void dgClienti_MouseClick(object sender, MouseEventArgs e)
        {
            if (isColumnHeaderClick(sender))
            {
                // The point is taken in grid coordinates, because Show receives dgClienti as the
                // control it positions against.
                Point pnt = new Point();
                // Left clicks on a header fall through to the grid's own header action, which is
                // set to single-column sort.
                if (e.Button == MouseButtons.Right)
                {
                    pnt.X = e.X;
                    pnt.Y = e.Y;
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(dgClienti, pnt);
                    }
                }
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // The dataset is loaded before the user is asked, so it is read even when the answer
            // is No.
            DataSet ds = new DataSet();
            myLib.general.LoadCustomersToDataset(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ds);

            int minimumSoluzioni = 0;
            int maximumSoluzioni = 0;

            // A warning prompt comes first, and only Yes goes on to check the selection.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30185, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Multiple rows can be selected because the grid's SelectTypeRow is Extended. With
                // none selected, a message is shown instead.
                if (dgClienti.Selected.Rows.Count > 0)
                {
                    dataRows.Clear();
                    for (int i = 0; i < dgClienti.Selected.Rows.Count; ++i)
                    {
                        // The hidden serial of each selected row is kept in PosCliente and used to
                        // find its stored row.
                        PosCliente = Convert.ToInt32(dgClienti.Selected.Rows[i].Cells["_IDSOLUZIONE"].Value);
                        // The selected ids are looked up again in a fresh load of the database.
                        // Indexing with [0] throws if an id is no longer there. The rows are added
                        // to the dataRows field, which is cleared before the loop and at the end.
                        dataRows.Add(ds.Tables[0].Select("" + "NUMEROSERIE=" + PosCliente)[0]);
                    }

                    // SoluzioniEliminabili drops the setups that match a Seriale in the main
                    // form's ArrayClienti, and it always returns true.
                    if (SoluzioniEliminabili())
                    {
                        // Holds the count after the filtering. When it is smaller than the
                        // selection count, the message shown below reports that some setups were
                        // not deleted.
                        minimumSoluzioni = dataRows.Count;

                        for (int t = 0; t < dataRows.Count; t++)
                        {
                            // Delete is run only for panel types 5 and 6. Any other type is left
                            // as it is, with no message.
                            switch (Convert.ToByte(dataRows[t]["TIPOCENTRALE"]))
                            {
                                // Both branches delete by serial in the same database file; they
                                // differ only in which panel library runs the delete.
                                case 5:
                                    Centrale5.Database centrale5 = new Centrale5.Database((Centrale5.frmMain)null, _DatiGlobali.StringheGlobali);
                                    centrale5.EliminaProgrammazione(Convert.ToInt32(dataRows[t]["NUMEROSERIE"]), _DatiGlobali.path_data + "INIMDATA.fdb");
                                    break;

                                case 6:
                                    Centrale6.Database centrale6 = new Centrale6.Database((Centrale6.frmMain)null, _DatiGlobali.StringheGlobali);
                                    centrale6.EliminaProgrammazione(Convert.ToInt32(dataRows[t]["NUMEROSERIE"]), _DatiGlobali.path_data + "INIMDATA.fdb");
                                    break;
                            }
                        }
                        ds.Clear();
                        myLib.general.LoadCustomersToDataset(_DatiGlobali.path_data + "INIMDATA.fdb", 0, ref ds);
                    }

                    // This is read before CaricaSoluzioni clears the grid, which also clears the
                    // selection.
                    maximumSoluzioni = dgClienti.Selected.Rows.Count;
                    // The grid is refilled unfiltered from a fresh read, so the deleted setups
                    // disappear.
                    CaricaSoluzioni("", false, false);            
                    dataRows.Clear();

                    // Example: with 3 rows selected and 1 serial found in ArrayClienti, 2 < 3 and
                    // the message is shown. Rows of a type other than 5 or 6 still count toward
                    // the 2.
                    if(minimumSoluzioni < maximumSoluzioni)
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30185, _DatiGlobali.StringheGlobali, 102, true));
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30185, _DatiGlobali.StringheGlobali, 103, true));
            }
        }

        /// <summary>
        /// Removes from dataRows every setup whose serial matches an entry in _myForm.ArrayClienti.
        /// The index steps back after RemoveAt so the next element is not skipped.
        /// </summary>
        private bool SoluzioniEliminabili()
        {
            // The outer loop walks the main form's list and the inner loop walks the pending rows,
            // so n entries and m rows take up to n times m comparisons.
            for (int t = 0; t < _myForm.ArrayClienti.Length; t++)
            {
                for (int i = 0; i < dataRows.Count; i++)
                {
                    // NUMEROSERIE is converted to int and compared with each entry's Seriale.
                    if (Convert.ToInt32(dataRows[i]["NUMEROSERIE"]) == _myForm.ArrayClienti[t].Seriale)
                    {
                        dataRows.RemoveAt(i);
                        i--;
                    }
                }
            }

            return true;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds dsClienti, both image lists and menuselezione, which
            // InitializeComponent creates with it, so disposing it frees them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, sets placeholder texts that ImpostaLingua
        /// later replaces, and wires the Load, click, check-change and mouse handlers. The grid is
        /// bound to dsClienti, and its UpdateMode of OnCellChange pushes each cell edit to the data
        /// source as the cell changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSoluzioni));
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
            this.pnlArchivio = new System.Windows.Forms.Panel();
            this.chkFiltroViaRadio = new CheckBox();
            this.chkFiltroAssistenza = new CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.btnCercaSoluzione = new System.Windows.Forms.Button();
            this.txtRicerca = new System.Windows.Forms.TextBox();
            this.lblCercaSoluzione = new System.Windows.Forms.Label();
            this.lblElencoSoluzioni = new System.Windows.Forms.Label();
            this.dgClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsClienti = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageListVarie = new System.Windows.Forms.ImageList(this.components);
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlArchivio.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgClienti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienti)).BeginInit();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlArchivio
            // 
            this.pnlArchivio.BackColor = System.Drawing.Color.White;
            this.pnlArchivio.Controls.Add(this.chkFiltroViaRadio);
            this.pnlArchivio.Controls.Add(this.chkFiltroAssistenza);
            this.pnlArchivio.Controls.Add(this.toolStrip1);
            this.pnlArchivio.Controls.Add(this.btnCercaSoluzione);
            this.pnlArchivio.Controls.Add(this.txtRicerca);
            this.pnlArchivio.Controls.Add(this.lblCercaSoluzione);
            this.pnlArchivio.Controls.Add(this.lblElencoSoluzioni);
            this.pnlArchivio.Controls.Add(this.dgClienti);
            this.pnlArchivio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArchivio.Location = new System.Drawing.Point(0, 0);
            this.pnlArchivio.Name = "pnlArchivio";
            this.pnlArchivio.Size = new System.Drawing.Size(961, 748);
            this.pnlArchivio.TabIndex = 26;
            // 
            // chkFiltroViaRadio
            // 
            this.chkFiltroViaRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroViaRadio.Location = new System.Drawing.Point(276, 86);
            this.chkFiltroViaRadio.Name = "chkFiltroViaRadio";
            this.chkFiltroViaRadio.Size = new System.Drawing.Size(198, 17);
            this.chkFiltroViaRadio.TabIndex = 65;
            this.chkFiltroViaRadio.Text = "_Filtro per impianti via-radio";
            this.chkFiltroViaRadio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroViaRadio.UseVisualStyleBackColor = true;
            this.chkFiltroViaRadio.CheckedChanged += new EventHandler(this.chkFiltroViaRadio_CheckedChanged);
            // 
            // chkFiltroAssistenza
            // 
            this.chkFiltroAssistenza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroAssistenza.Location = new System.Drawing.Point(480, 86);
            this.chkFiltroAssistenza.Name = "chkFiltroAssistenza";
            this.chkFiltroAssistenza.Size = new System.Drawing.Size(310, 17);
            this.chkFiltroAssistenza.TabIndex = 64;
            this.chkFiltroAssistenza.Text = "_Filtro per impianti con assistenza programmata";
            this.chkFiltroAssistenza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroAssistenza.UseVisualStyleBackColor = true;
            this.chkFiltroAssistenza.CheckedChanged += new EventHandler(this.chkFiltroAssistenza_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton8,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(961, 50);
            this.toolStrip1.TabIndex = 63;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.ToolTipText = "_Importa dati da export Smartliving";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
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
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // btnCercaSoluzione
            // 
            this.btnCercaSoluzione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCercaSoluzione.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaSoluzione.Image")));
            this.btnCercaSoluzione.Location = new System.Drawing.Point(771, 53);
            this.btnCercaSoluzione.Name = "btnCercaSoluzione";
            this.btnCercaSoluzione.Size = new System.Drawing.Size(19, 19);
            this.btnCercaSoluzione.TabIndex = 61;
            this.btnCercaSoluzione.UseVisualStyleBackColor = true;
            this.btnCercaSoluzione.Click += new EventHandler(this.btnCercaSoluzione_Click);
            // 
            // txtRicerca
            // 
            this.txtRicerca.Location = new System.Drawing.Point(432, 53);
            this.txtRicerca.Name = "txtRicerca";
            this.txtRicerca.Size = new System.Drawing.Size(335, 20);
            this.txtRicerca.TabIndex = 60;
            // 
            // lblCercaSoluzione
            // 
            this.lblCercaSoluzione.Location = new System.Drawing.Point(341, 57);
            this.lblCercaSoluzione.Name = "lblCercaSoluzione";
            this.lblCercaSoluzione.Size = new System.Drawing.Size(95, 15);
            this.lblCercaSoluzione.TabIndex = 62;
            this.lblCercaSoluzione.Text = "_Cerca soluzione";
            // 
            // lblElencoSoluzioni
            // 
            this.lblElencoSoluzioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElencoSoluzioni.Location = new System.Drawing.Point(7, 54);
            this.lblElencoSoluzioni.Name = "lblElencoSoluzioni";
            this.lblElencoSoluzioni.Size = new System.Drawing.Size(379, 23);
            this.lblElencoSoluzioni.TabIndex = 59;
            this.lblElencoSoluzioni.Text = "_Elenco soluzioni";
            this.lblElencoSoluzioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // dgClienti
            //
            this.dgClienti.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom
            | AnchorStyles.Left)));
            this.dgClienti.DataSource = this.dsClienti;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgClienti.DisplayLayout.Appearance = appearance1;
            this.dgClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgClienti.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgClienti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.dgClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgClienti.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgClienti.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgClienti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgClienti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgClienti.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.dgClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgClienti.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgClienti.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.dgClienti.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgClienti.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgClienti.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgClienti.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgClienti.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgClienti.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.dgClienti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgClienti.Location = new System.Drawing.Point(7, 109);
            this.dgClienti.Name = "dgClienti";
            this.dgClienti.Size = new System.Drawing.Size(783, 684);
            this.dgClienti.TabIndex = 58;
            this.dgClienti.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.dgClienti.ClickCell += new ClickCellEventHandler(this.dgClienti_ClickCell);
            this.dgClienti.MouseClick += new MouseEventHandler(this.dgClienti_MouseClick);
            // 
            // imageListVarie
            // 
            this.imageListVarie.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVarie.ImageStream")));
            this.imageListVarie.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListVarie.Images.SetKeyName(0, "Finger.png");
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 47);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // frmSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 748);
            this.Controls.Add(this.pnlArchivio);
            this.Name = "frmSoluzioni";
            this.Tag = "CLS";
            this.FormClosing += new FormClosingEventHandler(this.frmSoluzioni_FormClosing);
            this.Load += new EventHandler(this.frmArchivioClienti_Load);
            this.pnlArchivio.ResumeLayout(false);
            this.pnlArchivio.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgClienti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienti)).EndInit();
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
