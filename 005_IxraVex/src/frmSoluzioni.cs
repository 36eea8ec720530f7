/*
 * Lists the customer records stored in INIMDATA.FDB in an editable grid, filters them by free text
 * and by the two flags packed in the NEWSTR1 field, and writes edited values back one row at a
 * time. On load, CreaListaSoluzioni builds the grid columns once, then CaricaSoluzioni clears and
 * refills the rows; every later search, filter change or duplication calls CaricaSoluzioni again.
 * The column order set in CreaListaSoluzioni is shared state: the row arrays in CaricaSoluzioni
 * and the header-index logic behind the checkbox context menu both depend on it. Other toolbar
 * buttons pass control to the owning frmMain through CaricaForm, or open a print form.
 */
using myLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabs;
using System.Collections;
using System.Drawing.Imaging;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Centrale5;
using Infragistics.Win.UltraWinEditors;
using System.Linq;

namespace IxraVex
{
    /// <summary>
    /// Form hosted by frmMain. It keeps that form only to call CaricaForm on it, and reads paths
    /// and localized strings from the shared global data.
    /// </summary>
    public class frmSoluzioni : Form
    {
        /// <summary>
        /// Global data handed in by the constructor. Its path_data is prefixed to INIMDATA.FDB for
        /// every database call, and StringheGlobali supplies every localized caption.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Owning form, used for navigation through CaricaForm with a numeric form code and an
        /// optional argument.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Filled by CaricaListaClienti with the DataRow objects returned by LoadCustomers, one per
        /// customer, before they are mapped into the array passed to the print form.
        /// </summary>
        public ArrayList ListaClienti;
        #region Windows Form Designer generated code
        private Panel pnlArchivio;
        private Button btnCercaSoluzione;
        private TextBox txtRicerca;
        private Label lblCercaSoluzione;
        private Label lblElencoSoluzioni;
        private UltraGrid dgClienti;
        /// <summary>
        /// Data source bound to dgClienti. Its band key "RIGHE" and its column order come from
        /// CreaListaSoluzioni, and its column ReadOnly flags are also read back when a header is
        /// right-clicked.
        /// </summary>
        private UltraDataSource dsClienti;
        public ImageList imageListVarie;

        /// <summary>
        /// Paints the toolbar with the RGB skin colour from myLib.general, replacing the colour set
        /// in the designer. It must run after InitializeComponent, because toolStrip1 is created
        /// there.
        /// </summary>
        private void ApplicaSkin()
        {
            Color BackGrd;
            BackGrd = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = BackGrd;
        }

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private CheckBox chkFiltroViaRadio;
        private CheckBox chkFiltroAssistenza;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList2;
        /// <summary>
        /// Index of the checkbox column that SelectAll, DeSelectAll and InvertiAll act on.
        /// isColumnCheckHeaderClick sets it on each right-click on a header, and sets it to -1 when
        /// the header is not an editable checkbox column.
        /// </summary>
        private int indicecolonna = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Order matters here: controls must exist before the skin is applied, and _DatiGlobali
        /// must be assigned before ImpostaLingua, which reads its string table.
        /// </summary>
        public frmSoluzioni(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _myForm = myForm;

            ImpostaLingua();
        }
        /// <summary>
        /// Sets the toolbar tooltips, labels and filter checkbox captions from the global string
        /// table. Each lookup passes a group number and an index to CercaStringa.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 101, true);
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 102, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 103, true);
            toolStripButton5.ToolTipText = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 104, true);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(70, _DatiGlobali.StringheGlobali, 0, true);

            lblCercaSoluzione.Text = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 113, true);
            lblElencoSoluzioni.Text = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 114, true);

            chkFiltroViaRadio.Text = StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 103, true);
            chkFiltroAssistenza.Text = StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 104, true);

        }

        /// <summary>
        /// Columns must be defined before any row is added, so the grid layout is built first and
        /// then filled with an unfiltered list.
        /// </summary>
        private void frmArchivioClienti_Load(object sender, System.EventArgs e)
        {
            dgClienti.UseFlatMode = DefaultableBoolean.True;
            CreaListaSoluzioni();
            CaricaSoluzioni("",false,false);
        }

        
        

        /// <summary>
        /// Rebuilds the data source schema from scratch by clearing rows and columns first, so
        /// calling it again does not duplicate columns. The order of the Add calls fixes the
        /// position of each value in the object arrays built by CaricaSoluzioni.
        /// </summary>
        private void CreaListaSoluzioni()
        {
            dsClienti.Rows.Clear();
            dsClienti.Band.Columns.Clear();
            // The band key "RIGHE" is the name every later DisplayLayout.Bands lookup in this
            // method uses.
            dsClienti.Band.Key = "RIGHE";

            // Image column showing a clickable icon. A click on it opens the record's detail
            // through dgClienti_ClickCell.
            var colDettaglio = dsClienti.Band.Columns.Add("_DETTAGLIO", typeof(Image));
            colDettaglio.ReadOnly = DefaultableBoolean.True;
            var colIdSoluzione = dsClienti.Band.Columns.Add("_IDSOLUZIONE");
            colIdSoluzione.ReadOnly = DefaultableBoolean.True;
            var colCodice = dsClienti.Band.Columns.Add("_CODICE");
            colCodice.ReadOnly = DefaultableBoolean.True;
            // The four text columns marked editable here, together with the two flag columns, are
            // the values toolStripButton6_Click writes back to the database.
            var colDescrizione = dsClienti.Band.Columns.Add("_DESCRIZIONE");
            colDescrizione.ReadOnly = DefaultableBoolean.False;
            var colIndirizzo = dsClienti.Band.Columns.Add("_INDIRIZZO");
            colIndirizzo.ReadOnly = DefaultableBoolean.False;
            var colCitta = dsClienti.Band.Columns.Add("_CITTA");
            colCitta.ReadOnly = DefaultableBoolean.False;
            var colTelefono = dsClienti.Band.Columns.Add("_TELEFONO");
            colTelefono.ReadOnly = DefaultableBoolean.False;
            var colData = dsClienti.Band.Columns.Add("_DATA", typeof(DateTime));
            colData.ReadOnly = DefaultableBoolean.True;
            var colTipoCentrale = dsClienti.Band.Columns.Add("_TIPOCENTRALE");
            colTipoCentrale.ReadOnly = DefaultableBoolean.True;
            var colModello = dsClienti.Band.Columns.Add("_MODELLO");
            colModello.ReadOnly = DefaultableBoolean.True;
            var colFirmware = dsClienti.Band.Columns.Add("_FIRMWARE");
            colFirmware.ReadOnly = DefaultableBoolean.True;
            var colViaRadio = dsClienti.Band.Columns.Add("_VIARADIO");
            colViaRadio.ReadOnly = DefaultableBoolean.False;
            var colAssistenza = dsClienti.Band.Columns.Add("_ASSPROG");
            colAssistenza.ReadOnly = DefaultableBoolean.False;

            // The identifier column stays hidden but still carries the value that the detail,
            // duplicate and save actions read.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_IDSOLUZIONE"].Hidden = true;

            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CODICE"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 105, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 106, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 107, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CITTA"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 108, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_TELEFONO"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 109, true);
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DATA"].Header.Caption = StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 110, true); 
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_VIARADIO"].Header.Caption = StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100, true); 
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_ASSPROG"].Header.Caption = StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 102, true);
            // Both flag columns are shown as checkboxes. isColumnCheckHeaderClick detects a
            // checkbox column through this editor style.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_ASSPROG"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_VIARADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // Centrale type, model and firmware are hidden, but toolStripButton4_Click reads them
            // from the active row to duplicate it.
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_TIPOCENTRALE"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_MODELLO"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_FIRMWARE"].Hidden = true;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_VIARADIO"].Hidden = true;


            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_CODICE"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgClienti.DisplayLayout.Bands["RIGHE"].Columns["_DATA"].CellAppearance.BackColor = Color.LightSteelBlue;

            RidimensionaColonneClienti();
        }

        /// <summary>
        /// Escapes text for a DataTable.Select LIKE expression. The wildcards * and % and the
        /// bracket characters are wrapped in brackets so they match literally, and a single quote
        /// is doubled so it cannot end the string literal. For example, "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil".
        /// </summary>
        internal static string EscapeFiltro(string testo)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in testo)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reloads every customer from the database, then applies the text and flag filters in
        /// memory through DataTable.Select. The search text is read directly from txtRicerca. If
        /// the loaded DataSet has no tables, the grid is left empty.
        /// </summary>
        public void CaricaSoluzioni(string sFiltro, bool bAssistenza_Filtro, bool bViaRadio_Filtro)
        {
            DataSet Soluzioni = new DataSet();
            DataRow[] RowSoluzioni;
            string[] ArrInfo;

            bool Viaradio;
            bool Assistenza;
            string sFiltroCondizioni = "";

            Viaradio = false;
            Assistenza = false;

            // Loads the whole customer table on each call, so each search reads the database
            // again.
            myLib.general.LoadCustomersToDataset(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref Soluzioni);

            dsClienti.Rows.Clear();

            if (Soluzioni.Tables.Count > 0)
            {
                // The same escaped text is matched as a substring against code, name, address,
                // city and first phone number. An empty search box yields '%%' patterns, which
                // match every non-null value.
                string sTesto = EscapeFiltro(txtRicerca.Text);
                sFiltroCondizioni = "(CODICE like '%" + sTesto + "%' OR NOME like '%" + sTesto + "%' OR INDIRIZZO like '%" + sTesto + "%' OR CITTA like '%" + sTesto + "%' OR TELEFONO1 like '%" + sTesto + "%')";
                // NEWSTR1 holds two flags as "X-Y", via-radio first and assistance second. '1-%'
                // keeps rows whose first flag is 1, and '%-1' keeps rows whose second flag is 1.
                if (bViaRadio_Filtro)
                    sFiltroCondizioni += " AND (NEWSTR1 like '1-%')";
                if (bAssistenza_Filtro)
                    sFiltroCondizioni += " AND (NEWSTR1 like '%-1')";

                // Rows are ordered by last modification date, newest first, although the date
                // column shown is the creation date.
                RowSoluzioni = Soluzioni.Tables[0].Select(sFiltroCondizioni, "DATAULTMODIFICA desc");

                dsClienti.Rows.Clear();

                for (int i = 0; i < RowSoluzioni.Length; i++)
                {
                    Viaradio = false;
                    Assistenza = false;
                    // Splits NEWSTR1 on '-'. Only an exact two-part value sets the flags: "1-0"
                    // gives via-radio true and assistance false, while "", "1" or "1-0-1" leave
                    // both false.
                    ArrInfo = RowSoluzioni[i]["NEWSTR1"].ToString().Split(new char[] { '-' });
                    if (ArrInfo != null)
                    {
                        if (ArrInfo.Length == 2)
                        {
                            Viaradio = (ArrInfo[0] == "1" ? true : false);
                            Assistenza = (ArrInfo[1] == "1" ? true : false);
                        }
                    }

                    // The thirteen values follow the column order from CreaListaSoluzioni.
                    // NUMEROSERIE fills the hidden _IDSOLUZIONE column, and a null creation date
                    // stays DBNull instead of being converted.
                    dsClienti.Rows.Add(new object[] {
                        imageListVarie.Images[0],
                        RowSoluzioni[i]["NUMEROSERIE"].ToString(),
                        RowSoluzioni[i]["CODICE"].ToString(),
                        RowSoluzioni[i]["NOME"].ToString(),
                        RowSoluzioni[i]["INDIRIZZO"].ToString(),
                        RowSoluzioni[i]["CITTA"].ToString(),
                        RowSoluzioni[i]["TELEFONO1"].ToString(),
                        RowSoluzioni[i]["DATACREAZIONE"] != DBNull.Value ? (object)Convert.ToDateTime(RowSoluzioni[i]["DATACREAZIONE"]) : DBNull.Value,
                        RowSoluzioni[i]["TIPOCENTRALE"].ToString(),
                        RowSoluzioni[i]["MODELLO"].ToString(),
                        RowSoluzioni[i]["FIRMWARE"].ToString(),
                        Viaradio,
                        Assistenza});                    
                }
                // Selects the first row after a refill, so the list opens with a highlighted
                // record when at least one row matched.
                if (dgClienti.Rows.Count > 0)
                    dgClienti.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Sets fixed pixel widths on band 0, the same "RIGHE" band. Hidden columns not listed keep
        /// their default width.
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
        /// Runs the search with both flag filters off, whatever the state of the two filter
        /// checkboxes.
        /// </summary>
        private void btnCercaSoluzione_Click(object sender, EventArgs e)
        {
            CaricaSoluzioni(txtRicerca.Text, false, false);
        }

        /// <summary>
        /// Only the image column reacts. It passes the hidden identifier as text to form code 2 of
        /// the owning form. Any exception from the lookup or the call is swallowed, so a failed
        /// open has no visible effect.
        /// </summary>
        private void dgClienti_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    _myForm.CaricaForm(2, e.Cell.Row.Cells["_IDSOLUZIONE"].Value.ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// Copies a stored record into a new one. It loads the source row and its customer data,
        /// initializes the centrale structures for the given model, type and firmware, loads the
        /// programming into them, then saves it under a new name and code. The progress bar maximum
        /// of 7 matches the seven increments below.
        /// </summary>
        private void DuplicaSoluzione(int NumeroSoluzione, byte TipoCentrale, byte ModelloCentrale, string Firmware)
        {
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = 7;
            toolStripProgressBar1.Value = 0;
            Cursor = Cursors.WaitCursor;
            toolStripProgressBar1.Visible = true;

            DataRow Cliente = null;
            globaldef.globaldatatype.DatiAnagrafici DatiCliente = new globaldef.globaldatatype.DatiAnagrafici();
            
            // Cliente starts null and is filled by reference. LoadCliente then copies its fields
            // into DatiCliente using the communication settings.
            myLib.general.LoadCustomerToDatarow(_DatiGlobali.path_data + "INIMDATA.FDB", NumeroSoluzione, ref Cliente);
            myLib.general.LoadCliente(ref DatiCliente, Cliente, _DatiGlobali.CommSettings, _DatiGlobali);
            toolStripProgressBar1.Value += 1;

            // Variables for the given model and firmware are initialized before the global
            // structure g is constructed and then initialized with the customer data. The
            // programming load then writes into g by reference.
            Centrale5.general.InizializzaVariabili(ModelloCentrale, Firmware);
            toolStripProgressBar1.Value += 1;
            Centrale5.general.Tag_RAM_Globale g = new Centrale5.general.Tag_RAM_Globale(TipoCentrale, _DatiGlobali, Firmware);
            toolStripProgressBar1.Value += 1;
            Centrale5.general.Inizializza(ref g, _DatiGlobali, DatiCliente);
            toolStripProgressBar1.Value += 1;
            Database Data = new Database(_DatiGlobali.StringheGlobali, _DatiGlobali);
            toolStripProgressBar1.Value += 1;
            Data.LoadProgrammazione_No_Progress(ref DatiCliente, _DatiGlobali, _DatiGlobali.path_data + "INIMDATA.fdb", ref g, Cliente);
            toolStripProgressBar1.Value += 1;

            // The copy gets the name suffix " (Copia)" and a code from SearchCodiceLibero, which
            // starts from the source code. l starts at -1 and is passed by reference to
            // SaveProgrammazione.
            long l = -1;
            DatiCliente.Nome += " (Copia)";
            DatiCliente.Codice = myLib.general.SearchCodiceLibero(DatiCliente.Codice, _DatiGlobali.path_data + "\\INIMDATA.fdb");
            Data.SaveProgrammazione(DatiCliente, ref l, _DatiGlobali.path_data + "INIMDATA.fdb", g);
            toolStripProgressBar1.Value += 1;

            // The cursor and progress bar are restored only on this path. An exception in an
            // earlier step leaves the wait cursor and the progress bar visible.
            Cursor = Cursors.Default;
            toolStripProgressBar1.Visible = false;
        }
        
        /// <summary>
        /// Duplicates the active row after a Yes/No confirmation whose text wraps the row's
        /// description between two localized strings. It does nothing when no row is active. The
        /// list is then reloaded without filters, so the new copy appears among the rows.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int idsoluzione = 0;
            string descrizione = "";
            string sfirmGlobale = "";
            byte tipocentrale = 0;
            byte modellocentrale = 0;
            if (dgClienti.ActiveRow != null)
            {
                idsoluzione = Convert.ToInt32(dgClienti.ActiveRow.Cells["_IDSOLUZIONE"].Value);
                descrizione = dgClienti.ActiveRow.Cells["_DESCRIZIONE"].Value.ToString();
                // The hidden type and model cells hold strings from the data source, so
                // Convert.ToByte parses them. A value outside 0–255, or one that is not numeric,
                // throws here.
                tipocentrale = Convert.ToByte(dgClienti.ActiveRow.Cells["_TIPOCENTRALE"].Value);
                modellocentrale = Convert.ToByte(dgClienti.ActiveRow.Cells["_MODELLO"].Value);
                sfirmGlobale = dgClienti.ActiveRow.Cells["_FIRMWARE"].Value.ToString();
                if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 111, true) + " \"" + descrizione + ".\"" + myLib.StringheFunct.CercaStringa(30011, _DatiGlobali.StringheGlobali, 112, true), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    DuplicaSoluzione(idsoluzione, tipocentrale, modellocentrale, sfirmGlobale);
                    CaricaSoluzioni("", false, false);
                }
            }
        }

        /// <summary>
        /// Asks the owning form to open form code 3 with no argument. The two handlers below do the
        /// same with codes 4 and 5.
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
        /// Fills a new DatiAnagrafici array with one entry per customer row from LoadCustomers, in
        /// the same order. Null text columns become "" and null numbers become 0, while a null
        /// creation or modification date becomes the current time.
        /// </summary>
        private void CaricaListaClienti(ref globaldef.globaldatatype.DatiAnagrafici[] Clienti)
        {
            // ListaClienti is replaced on each call, so it only ever holds the rows of the latest
            // load.
            ListaClienti = new ArrayList();
            myLib.general.LoadCustomers(_DatiGlobali.path_data + "INIMDATA.fdb", 0, ref ListaClienti);
            Clienti = new globaldef.globaldatatype.DatiAnagrafici[ListaClienti.Count];
            for (int i = 0; i < ListaClienti.Count; i++)
            {
                DataRow dr = (DataRow)ListaClienti[i];
                if (dr["CODICE"] != DBNull.Value)
                    Clienti[i].Codice = dr["CODICE"].ToString();
                else
                    Clienti[i].Codice = "";
                if (dr["NOME"] != DBNull.Value)
                    Clienti[i].Nome = dr["NOME"].ToString();
                else
                    Clienti[i].Nome = "";
                if (dr["INDIRIZZO"] != DBNull.Value)
                    Clienti[i].Indirizzo = dr["INDIRIZZO"].ToString();
                else
                    Clienti[i].Indirizzo = "";
                if (dr["CITTA"] != DBNull.Value)
                    Clienti[i].Citta = dr["CITTA"].ToString();
                else
                    Clienti[i].Citta = "";
                if (dr["NAZIONE"] != DBNull.Value)
                    Clienti[i].Nazione = dr["NAZIONE"].ToString();
                else
                    Clienti[i].Nazione = "";
                if (dr["TELEFONO1"] != DBNull.Value)
                    Clienti[i].Tel1 = dr["TELEFONO1"].ToString();
                else
                    Clienti[i].Tel1 = "";
                if (dr["TELEFONO2"] != DBNull.Value)
                    Clienti[i].Tel2 = dr["TELEFONO2"].ToString();
                else
                    Clienti[i].Tel2 = "";
                if (dr["TELEFONO3"] != DBNull.Value)
                    Clienti[i].Tel3 = dr["TELEFONO3"].ToString();
                else
                    Clienti[i].Tel3 = "";
                if (dr["DATACREAZIONE"] != DBNull.Value)
                    Clienti[i].Datacreazione = Convert.ToDateTime(dr["DATACREAZIONE"]);
                else
                    Clienti[i].Datacreazione = DateTime.Now;
                if (dr["DATAULTMODIFICA"] != DBNull.Value)
                    Clienti[i].Datamodifica = Convert.ToDateTime(dr["DATAULTMODIFICA"]);
                else
                    Clienti[i].Datamodifica = DateTime.Now;
                if (dr["NOTE_FLD"] != DBNull.Value)
                    Clienti[i].Note = dr["NOTE_FLD"].ToString();
                else
                    Clienti[i].Note = "";
                if (dr["FIRMWARE"] != DBNull.Value)
                    Clienti[i].Firmware = dr["FIRMWARE"].ToString();
                else
                    Clienti[i].Firmware = "";
                if (dr["TIPOCENTRALE"] != DBNull.Value)
                    Clienti[i].TipoCentrale = Convert.ToInt16(dr["TIPOCENTRALE"]);
                else
                    Clienti[i].TipoCentrale = 0;
                if (dr["MODELLO"] != DBNull.Value)
                    Clienti[i].Modello = Convert.ToInt16(dr["MODELLO"]);
                else
                    Clienti[i].Modello = 0;
                if (dr["NEWSTR1"] != DBNull.Value)
                    Clienti[i].AltreInfo = dr["NEWSTR1"].ToString();
                else
                    Clienti[i].AltreInfo = "";
                if (dr["SECURESI"] != DBNull.Value)
                    Clienti[i].SecureSI = Convert.ToByte(dr["SECURESI"]);
                else
                    Clienti[i].SecureSI = 0;
                if (dr["TIPOCOM"] != DBNull.Value)
                    Clienti[i].TipoComm = Convert.ToInt32(dr["TIPOCOM"]);
                else
                    Clienti[i].TipoComm = 0;
                if (dr["IPADDRESS"] != DBNull.Value)
                    Clienti[i].IPAddress = dr["IPADDRESS"].ToString();
                else
                    Clienti[i].IPAddress = "";
                if (dr["PASSWORDTCP"] != DBNull.Value)
                    Clienti[i].PasswordTCP = dr["PASSWORDTCP"].ToString();
                else
                    Clienti[i].PasswordTCP = "";
                if (dr["USERNAMETCP"] != DBNull.Value)
                    Clienti[i].UserNameTCP = dr["USERNAMETCP"].ToString();
                else
                    Clienti[i].UserNameTCP = "";
                if (dr["CLIENTI_FLD"] != DBNull.Value)
                    Clienti[i].CLIENTI_FLD = dr["CLIENTI_FLD"].ToString();
                else
                    Clienti[i].CLIENTI_FLD = "";
            }

        }
        /// <summary>
        /// Builds the full customer array and shows it in FormStampe as a modal dialog. Any
        /// exception during loading or display is caught, and no message is shown.
        /// </summary>
        private void GeneraStampaClienti()
        {
            globaldef.globaldatatype.DatiAnagrafici[] Clienti = null;
            try
            {
                CaricaListaClienti(ref Clienti);
                FormStampe f = new FormStampe(_DatiGlobali, Clienti);
                f.ShowDialog();
            }
            catch { }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            GeneraStampaClienti();
        }

        /// <summary>
        /// Both filter checkboxes share this refresh, passing assistance first and via-radio second
        /// to match the CaricaSoluzioni parameters. The current search text stays applied.
        /// </summary>
        private void chkFiltroViaRadio_CheckedChanged(object sender, EventArgs e)
        {
            CaricaSoluzioni(txtRicerca.Text, chkFiltroAssistenza.Checked, chkFiltroViaRadio.Checked);
        }

        private void chkFiltroAssistenza_CheckedChanged(object sender, EventArgs e)
        {
            CaricaSoluzioni(txtRicerca.Text, chkFiltroAssistenza.Checked, chkFiltroViaRadio.Checked);
        }

        /// <summary>
        /// Writes the description, address, city, phone and flag columns back for every visible
        /// row. Any exception stops the loop and its message is shown, so rows before the failure
        /// are saved and later rows are not.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar makes the grid lose focus. With UpdateMode set to
            // OnRowChangeOrLostFocus, this commits a pending cell edit before the values are read.
            toolStrip1.Focus();
            try
            {
                for (int i = 0; i < dgClienti.Rows.Count; i++)
                {
                    // Riga is the fixed six-element layout passed to UpdateCustomers: identifier,
                    // description, address, city, phone, then the packed flags.
                    string[] Riga = new string[6];
                    Riga[0] = dgClienti.Rows[i].Cells["_IDSOLUZIONE"].Value.ToString();
                    Riga[1] = dgClienti.Rows[i].Cells["_DESCRIZIONE"].Value.ToString();
                    Riga[2] = dgClienti.Rows[i].Cells["_INDIRIZZO"].Value.ToString();
                    Riga[3] = dgClienti.Rows[i].Cells["_CITTA"].Value.ToString();
                    Riga[4] = dgClienti.Rows[i].Cells["_TELEFONO"].Value.ToString();
                    // Rebuilds NEWSTR1 in the same "X-Y" form that CaricaSoluzioni parses. For
                    // example, via-radio checked and assistance unchecked gives "1-0".
                    Riga[5] = (Convert.ToBoolean(dgClienti.Rows[i].Cells["_VIARADIO"].Value) ? "1" : "0") + "-" + (Convert.ToBoolean(dgClienti.Rows[i].Cells["_ASSPROG"].Value) ? "1" : "0");

                    myLib.general.UpdateCustomers(_DatiGlobali.path_data + "INIMDATA.FDB", Riga, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }
        
        /// <summary>
        /// Returns true only when the element under the mouse belongs to a column header whose
        /// cells use a checkbox editor and whose data source column is editable. It records that
        /// column index in indicecolonna, and sets it to -1 in every other case.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                UltraGrid dg = (UltraGrid)sender;
                // LastElementEntered is the element the mouse last moved over. GetContext walks
                // from it to the owning column header, or yields null outside a header.
                UIElement element = dg.DisplayLayout.UIElement.LastElementEntered;
                Infragistics.Win.UltraWinGrid.ColumnHeader ch1 = element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (ch1 != null)
                {
                    // The editor is read from the first row, so this check needs at least one row.
                    // Any exception along the way, from the cast onward, reaches the catch, which
                    // returns false.
                    if (dgClienti.Rows[0].Cells[ch1.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                    {
                        // The grid column index is used directly on the data source band. This
                        // relies on the grid columns keeping the order in which CreaListaSoluzioni
                        // added them.
                        if (dsClienti.Band.Columns[ch1.Column.Index].ReadOnly == DefaultableBoolean.True)
                        {
                            indicecolonna = -1;
                            return false;
                        }
                        else
                        {
                            indicecolonna = ch1.Column.Index;
                            return true;
                        }
                    }
                    indicecolonna = -1;
                    return false;
                }
                indicecolonna = -1;
                return false;
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }
        
        /// <summary>
        /// Returns true for any column header under the mouse, whatever its editor. It is the
        /// first, cheaper test in dgClienti_MouseClick.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                UltraGrid dg = (UltraGrid)sender;
                UIElement element = dg.DisplayLayout.UIElement.LastElementEntered;
                Infragistics.Win.UltraWinGrid.ColumnHeader ch1 = element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (ch1 != null)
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
        /// Sets the recorded checkbox column to true in every row whose cell is not disabled. It
        /// relies on indicecolonna having been set by the header check just before the menu opened.
        /// </summary>
        private void SelectAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgClienti.Rows[i].Cells[indicecolonna].Value = true;
                }
            }
        }

        /// <summary>
        /// Same loop as SelectAll, setting each enabled cell in the recorded column to false.
        /// </summary>
        private void DeSelectAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgClienti.Rows[i].Cells[indicecolonna].Value = false;
                }
            }
        }

        /// <summary>
        /// Flips each enabled cell in the recorded column. Convert.ToBoolean turns a null value
        /// into false, so such a cell becomes true.
        /// </summary>
        private void InvertiAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dgClienti.Rows.Count; i++)
            {
                if (dgClienti.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgClienti.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgClienti.Rows[i].Cells[indicecolonna].Value);
                }
            }
        }
        
        /// <summary>
        /// Clears the menu before adding three entries, so the designer's placeholder item is
        /// dropped and repeated right-clicks do not pile up items. Labels come from the string
        /// table, and each entry is bound to one bulk handler.
        /// </summary>
        private void ConfiguraContextMenuChk(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(InvertiAll));
        }

        /// <summary>
        /// A right-click on the header of an editable checkbox column opens the bulk selection menu
        /// at the click point, in grid coordinates. Clicks on other headers or on cells do nothing
        /// here.
        /// </summary>
        private void dgClienti_MouseClick(object sender, MouseEventArgs e)
        {
            if (isColumnHeaderClick(sender))
            {
                Point p = new Point();
                if (e.Button == MouseButtons.Right)
                {
                    p.X = e.X;
                    p.Y = e.Y;
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref this.menuselezione);
                        menuselezione.Show(dgClienti, p);
                    }
                }
            }
        }

        #region Windows designer
        /// <summary>
        /// Disposes the designer container, which owns the data source, image lists and context
        /// menu, before the base form cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout. Among the settings it wires the grid's click handlers, binds
		/// dgClienti to dsClienti, sets the grid update mode that toolStripButton6_Click relies on,
		/// and hides the via-radio filter checkbox and the progress bar.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoluzioni));
            this.pnlArchivio = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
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
            this.chkFiltroViaRadio = new System.Windows.Forms.CheckBox();
            this.chkFiltroAssistenza = new System.Windows.Forms.CheckBox();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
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
            this.pnlArchivio.Size = new System.Drawing.Size(961, 713);
            this.pnlArchivio.TabIndex = 26;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(961, 50);
            this.toolStrip1.TabIndex = 63;
            this.toolStrip1.Text = "toolStrip1";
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
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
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
            this.btnCercaSoluzione.Click += new System.EventHandler(this.btnCercaSoluzione_Click);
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
            this.dgClienti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgClienti.DataSource = this.dsClienti;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgClienti.DisplayLayout.Appearance = appearance1;
            this.dgClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.dgClienti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgClienti.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgClienti.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgClienti.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgClienti.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgClienti.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgClienti.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgClienti.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgClienti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgClienti.Location = new System.Drawing.Point(7, 109);
            this.dgClienti.Name = "dgClienti";
            this.dgClienti.Size = new System.Drawing.Size(783, 684);
            this.dgClienti.TabIndex = 58;
            this.dgClienti.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.dgClienti.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgClienti_ClickCell);
            this.dgClienti.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgClienti_MouseClick);
            // 
            // imageListVarie
            // 
            this.imageListVarie.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVarie.ImageStream")));
            this.imageListVarie.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListVarie.Images.SetKeyName(0, "Finger.png");
            // 
            // chkFiltroViaRadio
            // 
            this.chkFiltroViaRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroViaRadio.Location = new System.Drawing.Point(276, 86);
            this.chkFiltroViaRadio.Name = "chkFiltroViaRadio";
            this.chkFiltroViaRadio.Size = new System.Drawing.Size(198, 17);
            this.chkFiltroViaRadio.TabIndex = 67;
            this.chkFiltroViaRadio.Text = "_Filtro per impianti via-radio";
            this.chkFiltroViaRadio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroViaRadio.UseVisualStyleBackColor = true;
            this.chkFiltroViaRadio.Visible = false;
            this.chkFiltroViaRadio.CheckedChanged += new System.EventHandler(this.chkFiltroViaRadio_CheckedChanged);
            // 
            // chkFiltroAssistenza
            // 
            this.chkFiltroAssistenza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroAssistenza.Location = new System.Drawing.Point(480, 86);
            this.chkFiltroAssistenza.Name = "chkFiltroAssistenza";
            this.chkFiltroAssistenza.Size = new System.Drawing.Size(310, 17);
            this.chkFiltroAssistenza.TabIndex = 66;
            this.chkFiltroAssistenza.Text = "_Filtro per impianti con assistenza programmata";
            this.chkFiltroAssistenza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFiltroAssistenza.UseVisualStyleBackColor = true;
            this.chkFiltroAssistenza.CheckedChanged += new System.EventHandler(this.chkFiltroAssistenza_CheckedChanged);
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
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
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
            // frmSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 713);
            this.Controls.Add(this.pnlArchivio);
            this.Name = "frmSoluzioni";
            this.Tag = "CLS";
            this.Load += new System.EventHandler(this.frmArchivioClienti_Load);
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
