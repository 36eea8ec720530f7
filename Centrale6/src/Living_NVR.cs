/*
 * Lets the user edit one NVR slot, chosen by _NVR[0], inside the shared _ram structure, and shows
 * that NVR's cameras in two read-only summary grids: one for video-verification associations and
 * one for AI zones and areas. On load, the grid columns are built once, then StructToForm copies
 * the slot's description, IP and keep-alive into the editors and fills the grids. FormToStruct
 * writes the editors back, and it runs before the form closes and before the previous/next buttons
 * switch to another slot. The two usedIds sets belong to the slot on screen and are cleared on
 * every slot switch. Clicks on grid rows and the toolbar ask the main form to open other views,
 * passing NVR and row keys as strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinProgressBar;
using Personal;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_NVR : Form
    {
        #region DICHIARAZIONI

        /// <summary>
        /// Replaces the designer's fixed toolbar colour with the colour built from the three skin
        /// components in myLib.general; the constructor calls it right after InitializeComponent,
        /// so the skin colour is the one shown.
        /// </summary>
        private void ApplicaSkin()
        {
            Color BackColore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = BackColore; 
        }

        // Dichiarazioni delle variabili globali ---------------------------------
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();
        /// <summary>
        /// Holds the global data passed in by the caller; every localized label, caption and
        /// tooltip on this form is looked up in its StringheGlobali table.
        /// </summary>
        public globaldatatype _DatiGlobali;                                     // Dati caricati dalla seriale
        /// <summary>
        /// Shared programming data: StructToForm reads it, FormToStruct writes it, and the summary
        /// loaders and the PoE dialog work on it as well.
        /// </summary>
        public general.Tag_RAM_Globale _ram;                                    // Variabili da mostrare/modificare
        /// <summary>
        /// Only element 0 is used; it is the NVR slot index into nvr_prog.nvr and nvr_cfg, and the
        /// previous/next buttons change it in place.
        /// </summary>
        public byte[] _NVR;                                                     // Numero telecamera
        /// <summary>
        /// Not used by this form's own logic; it is only passed on to the PoE monitoring dialog.
        /// </summary>
        private byte _nDev;                                                     // Numero dispositivo da programmare
        private UltraProgressBar _pb1;
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Used for all navigation (VaiAScheda) and as the source of the first image of
        /// imageListVarie, which fills each grid's detail button column.
        /// </summary>
        private frmMain _myMainForm;
        public bool _isMultiPRG = false;
        public string _sIDNVRS = "";

        /// <summary>
        /// When it equals "PRJ", the back button returns to the terminals list filtered on NVR; any
        /// other value returns to the NVR list.
        /// </summary>
        private string _sWhere;
        private string _sParWhere;
        /// <summary>
        /// Row position, as a string, that is handed back to the NVR list on return; the
        /// previous/next handlers move it by one to stay in step with _NVR[0], and an empty string
        /// means there is no row to track.
        /// </summary>
        private string _sActiveRow = "";
        private Object[] Riga1 = new object[50];
        private Object[] Riga2 = new object[50];
        personalSettings MyPers = new personalSettings();
        private Comm myComm1;

        // Parte riguardane la gestione delle telecamere ---------------------------------

        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Bound as DataSource of dgTelecamereVideoverifica and dgTelecamereZoneAI in
        /// InitializeComponent, so rows added here show up as grid rows in the same order.
        /// </summary>
        private UltraDataSource dsTelecamereVideoverifica;
        private UltraDataSource dsTelecamereZoneAI;
        private ImageList imageList1;

        /// <summary>
        /// IDs already placed in each grid for the NVR on screen; ControlloIdTelecamereLiberi reads
        /// them to pick the lowest free ID for placeholder rows, so they must be emptied before the
        /// grids are reloaded for another slot.
        /// </summary>
        private HashSet<int> usedIdsVideoverifica = new HashSet<int>();
        private HashSet<int> usedIdsZoneAI = new HashSet<int>();
        #endregion

        #region Form events
        /// <summary>
        /// Stores the caller's data and navigation context without reading any NVR values; the
        /// editors and grids are filled later, in Load.
        /// </summary>
        public Living_NVR(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, byte[] NVR, byte nDev, ref UltraProgressBar pb1, ref globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDNVRS, string sWhere, string sParWhere, string sActiveRow)
        {
            // Must come first: ApplicaSkin and ImpostaLingua write to controls that
            // InitializeComponent creates.
            InitializeComponent();
            ApplicaSkin();
            _NVR = NVR;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDNVRS = sIDNVRS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            // Needs _DatiGlobali, so it must stay after that field is assigned.
            ImpostaLingua();
        }

        /// <summary>
        /// Builds the grid columns and groups before StructToForm, because CaricaRiepilogo adds
        /// rows by position and needs the columns to exist already.
        /// </summary>
        private void Living_NVR_Load(object sender, EventArgs e)
        {
            CreaRiepilogo();
            StructToForm();
        }

        /// <summary>
        /// Saves the editors into _ram every time the form closes; the close is never cancelled
        /// here.
        /// </summary>
        private void Living_NVR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moves focus to the toolbar so that an editor still being typed in ends its edit
            // before FormToStruct reads the controls' values.
            toolStrip1.Focus();
            FormToStruct();
        }


        #endregion

        #region Barra degli strumenti

        /// <summary>
        /// Sets toolbar tooltips and field labels from the string table; toolStripButton5 and
        /// toolStripButton6 get no tooltip here, and the designer turns off their automatic ones.
        /// </summary>
        private void ImpostaLingua()
        {
            // imposto i tooltip dei bottoni della maschera         
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30020, _DatiGlobali.StringheGlobali, 100, true);

            // Many captions come from the same string group with different indexes; the third
            // argument picks the entry inside the group.
            btnMonitoraggioPoE.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 120, true);
            lblDescr.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 113, true);
            lblIP.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 114, true);
            lblSecKeepalive.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 115, true);
            lblUDMKeepAlive.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 136, true);
            lblPortaInim.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 116, true);
            lblPortaHttp.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 117, true);

            lblTelecamere.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 122, true);
        }

        /// <summary>
        /// Back button: the value of _sWhere chooses which list view the main form opens.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Takes focus off the editors before leaving, as FormClosing does, so a pending edit
            // ends before the view changes.
            toolStrip1.Focus();
            // Torno all'elenco
            if (_sWhere == "PRJ")
            {
                _myMainForm.VaiAScheda("TERMINALI", "", "", "NVR", "", "");
                return;
            }
            // The stored row position is passed so the list can reselect the NVR that was on
            // screen.
            _myMainForm.VaiAScheda("NVRS", "", "", "", "", _sActiveRow);
        }

        /// <summary>
        /// Previous button: searches downward from the current slot for the nearest slot whose
        /// presence bit is set and switches to it; if none is found, nothing changes and nothing is
        /// saved.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Starts at the current slot so prec always has a value, though it is only used once
            // trovato is true.
            byte prec = _NVR[0];
            bool trovato = false;
            // Vado a caricare il dispositivo precedente presente.
            for (int i = Convert.ToInt32(_NVR[0] - 1); i >= 0; i--)
            {
                // The presence value is fetched again on each step and treated as a 64-bit mask,
                // with bit i tested for slot i. Example: current slot 5 with bits 1 and 3 set
                // stops at 3. When the current slot is 0, the loop starts at -1 and does not run.
                if (myLib.general.IsBitSet64((ulong)general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), Convert.ToByte(i)))
                {
                    prec = Convert.ToByte(i);
                    trovato = true;
                    break;
                }
            }
            // eseguo la procedura solo se ho trovato un item precedente.
            if (trovato)
            {
                // Saves the slot being left before _NVR[0] changes, so its edits go to the right
                // slot.
                FormToStruct();
                // Se devo fare decremento dei dispositivi (l'elenco parte da 1) e sono su un elenco valido( l'elenco non parte da 1) decremento.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    // Skipped for an empty string, which means no list position, and for "0", so
                    // the position never becomes negative. Example: "4" becomes "3".
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                // Writes into the caller's array, so any other holder of _NVR sees the new slot as
                // well.
                _NVR[0] = prec;
                // Emptied so placeholder IDs for the new slot start from 1 again; otherwise IDs
                // from the previous slot would stay marked as used.
                usedIdsVideoverifica.Clear();
                usedIdsZoneAI.Clear();
                // Reloads the editors and grids for the new slot; the grid columns from Load are
                // reused.
                StructToForm();
            }
        }

        /// <summary>
        /// Next button: searches upward from the current slot to MAX_NUM_NVR - 1 for the nearest
        /// present slot, then saves and switches as the previous button does.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte succ = _NVR[0];
            bool trovato = false;
            // Vado a caricare il successivo dispositivo disponibile
            for (int i = Convert.ToInt32(_NVR[0] + 1); i < general.MAX_NUM_NVR; i++)
            {
                // Same presence test as the previous button. Example: current slot 2 with bits 2
                // and 6 set gives slot 6, because the search starts at 3.
                if (myLib.general.IsBitSet64((ulong)general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), Convert.ToByte(i)))
                {
                    succ = Convert.ToByte(i);
                    trovato = true;
                    break;
                }
            }
            // eseguo la procedura solo se ho trovato un item successivo.
            if (trovato)
            {
                FormToStruct();
                // Se devo fare incremento sull'elenco e non sono l'ultimo elemento.
                if (_sActiveRow != "")
                {
                    // Stops the position at MAX_NUM_NVR - 1, so it never passes the last index of
                    // the list. A non-empty value that is not a number would throw here.
                    if (_sActiveRow != (general.MAX_NUM_NVR - 1).ToString())
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                }
                // The slot changes only after FormToStruct has saved the old slot; the two sets
                // are then cleared so placeholder numbering restarts for the new slot.
                _NVR[0] = succ;
                usedIdsVideoverifica.Clear();
                usedIdsZoneAI.Clear();
                StructToForm();
            }
        }

        #endregion


        #region Struttura e maschera dati ------------------------------------------------
        /// <summary>
        /// Copies slot _NVR[0] into the editors, then shows and fills the camera summary only when
        /// the NVR's configuration has a non-empty serial number.
        /// </summary>
        public void StructToForm()
        {
            // Trim drops the padding around the stored name; FormToStruct saves it trimmed as
            // well.
            tbDescr.Text              = _ram.nvr_prog.nvr[_NVR[0]].nome.Trim();
            // Turns the stored IP value into text for the masked editor; FormToStruct uses the
            // matching encoder to store it back.
            txtIP.Text                = general.DecodificaIndirizzoIP (_ram.nvr_prog.nvr[_NVR[0]].ip);
            // The designer limits nudKeepAlive to 10..120, and NumericUpDown throws when Value is
            // set outside that range. Example: a stored 0 or 300 shows as 10, and FormToStruct
            // will then store 10.
            try 
			{ nudKeepAlive.Value      = (decimal)_ram.nvr_prog.nvr[_NVR[0]].secondi_keepalive; }
			catch 
			{ nudKeepAlive.Value = nudKeepAlive.Minimum; }
            // Any exception in the visibility switch or while loading the grids is dropped here,
            // so whatever was set before it stays on screen.
            try
            {
                // A non-empty serial number is what makes the camera section appear; with a null
                // or empty serial number, the labels, grids and PoE button are hidden and the
                // grids are not reloaded.
                if (!string.IsNullOrEmpty(_ram.nvr_cfg[_NVR[0]].nvr.sn))
                {
                    lblTelecamere.Visible = true;
                    tableLayoutPanel1.Visible = true;
                    btnMonitoraggioPoE.Visible = true;
                    CaricaRiepilogo();
                }
                else
                {
                    lblTelecamere.Visible = false;
                    tableLayoutPanel1.Visible = false;
                    btnMonitoraggioPoE.Visible = false;
                }
            }
            catch
			{ }
        }
        /// <summary>
        /// Reverse of StructToForm for the three editable values; nothing else in the slot is
        /// changed.
        /// </summary>
        public void FormToStruct()
        {
            // Saved trimmed, so leading and trailing spaces typed by the user are dropped.
            _ram.nvr_prog.nvr[_NVR[0]].nome = tbDescr.Text.Trim();
            // The masked editor's text, with its literal dots and space prompts, is handed to the
            // encoder unchanged.
            _ram.nvr_prog.nvr[_NVR[0]].ip = general.CodificaIndirizzoIP (txtIP.Text);
            // The value is already within the 10..120 range set in the designer, so the cast to
            // ushort cannot wrap.
            _ram.nvr_prog.nvr[_NVR[0]].secondi_keepalive = (ushort)Convert.ToInt32(nudKeepAlive.Value);
        }

        /// <summary>
        /// Defines the columns and headers of both grids. It adds columns and groups each time it
        /// runs, so it is meant to run once, from Load.
        /// </summary>
        private void CreaRiepilogo()
        {
            // Crea riepilogo Videoverifica
            CreaRiepielogoVideoverifica();

            // Crea riepilogo Zone AI
            CreaRiepielogoZoneAI();
        }

        /// <summary>
        /// Sets the schema of the video-verification grid: an image column shown as a button, a
        /// hidden ID, description, hidden manufacturer, type, status and the associated zones text.
        /// The order of columns here must match the object arrays that CaricaRiepilogoVideoverifica
        /// adds.
        /// </summary>
        private void CreaRiepielogoVideoverifica()
        {
            Color gridBackColore = Color.FromArgb(195, 195, 195);

            // Clears any rows before the columns are defined; the band key "RIGHE" is then used to
            // look up the layout band.
            dsTelecamereVideoverifica.Rows.Clear();
            dsTelecamereVideoverifica.Band.Key = "RIGHE";
            // Typed as Image so the cell can show the icon from imageListVarie; the other columns
            // use the default type and are read-only too, so the grid only displays data.
            dsTelecamereVideoverifica.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_BRAND").ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_STATO").ReadOnly = DefaultableBoolean.True;
            dsTelecamereVideoverifica.Band.Columns.Add("_ZONE_VIDEOVERIFICA").ReadOnly = DefaultableBoolean.True;
            #region Impostazioni grafiche per la maschera di riepilogo Telecamere Videoverifica
            // Intestazioni colonna su una sola linea
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 1;

            // Puts all seven columns in one captioned group, so the grid shows a single header
            // over them; hidden columns stay in the group.
            UltraGridGroup grp = dgTelecamereVideoverifica.DisplayLayout.Bands[0].Groups.Add("videoverifica", StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 195, true));
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_ID"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_BRAND"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_TIPO"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_STATO"]);
            grp.Columns.Add(dgTelecamereVideoverifica.DisplayLayout.Bands[0].Columns["_ZONE_VIDEOVERIFICA"]);
            // Colore intestazione gruppo
            grp.Header.Appearance.BackColor = gridBackColore;
            grp.Header.Appearance.FontData.Bold = DefaultableBoolean.True;

            // Definizione colonna "Dettaglio"
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Appearance.BackColor = gridBackColore;
            // Button style makes the image cell clickable; dgTelecamereVideoverifica_ClickCell
            // reacts only to this column.
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            // ID telecmera
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;

            // Definizione colonna "Descrizione"
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 163, true);
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Appearance.BackColor = gridBackColore;
            // MaxLength only limits typing in the cell, and the column is read-only, so longer
            // stored names are still shown in full.
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;

            // Brand
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_BRAND"].Hidden = true;

            // Definizione colonna "Tipo"
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 167, true);
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Width = 100;

            // Definizione colonna "Stato"
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 164, true);
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].MaxLength = 16;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Width = 100;

            // Definizione colonna "Zone Videoverifica"
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ZONE_VIDEOVERIFICA"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 131, true);
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ZONE_VIDEOVERIFICA"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ZONE_VIDEOVERIFICA"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ZONE_VIDEOVERIFICA"].Width = 300;

            #endregion
        }

        /// <summary>
        /// Same layout as the video-verification grid, but with its own header colour, group
        /// caption and two text columns, _AREE and _ZONE, in place of the single zones column.
        /// </summary>
        private void CreaRiepielogoZoneAI()
        {
            Color gridBackColore = Color.FromArgb(112, 146, 190);

            dsTelecamereZoneAI.Rows.Clear();
            dsTelecamereZoneAI.Band.Key = "RIGHE";
            dsTelecamereZoneAI.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_BRAND").ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_STATO").ReadOnly = DefaultableBoolean.True;
            // The order _AREE, then _ZONE, matches the row arrays in CaricaRiepilogoZoneAI, where
            // aree comes before zona.
            dsTelecamereZoneAI.Band.Columns.Add("_AREE").ReadOnly = DefaultableBoolean.True;
            dsTelecamereZoneAI.Band.Columns.Add("_ZONE").ReadOnly = DefaultableBoolean.True;
            #region Impostazioni grafiche per la maschera di riepilogo Telecamere Zone AI
            // Intestazioni colonna su una sola linea
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 1;

            // The group key "zoneai" is separate from the other grid's "videoverifica", and the
            // caption comes from another string group.
            UltraGridGroup grp = dgTelecamereZoneAI.DisplayLayout.Bands[0].Groups.Add("zoneai", StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 103, true));
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_ID"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_BRAND"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_TIPO"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_STATO"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_AREE"]);
            grp.Columns.Add(dgTelecamereZoneAI.DisplayLayout.Bands[0].Columns["_ZONE"]);
            // Colore intestazione gruppo
            grp.Header.Appearance.BackColor = gridBackColore;
            grp.Header.Appearance.FontData.Bold = DefaultableBoolean.True;

            // Definizione colonna "Dettaglio"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            // ID telecmera
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;

            // Definizione colonna "Descrizione"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 163, true);
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;

            // Brand
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_BRAND"].Hidden = true;

            // Definizione colonna "Tipo"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 167, true);
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Width = 100;

            // Definizione colonna "Stato"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 164, true);
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].MaxLength = 16;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_STATO"].Width = 100;

            // Definizione colonna "Aree"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Header.Caption = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 104, true);
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Width = 150;

            // Definizione colonna "Zone"
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_ZONE"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 131, true);
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_ZONE"].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_ZONE"].Header.Appearance.BackColor = gridBackColore;
            dgTelecamereZoneAI.DisplayLayout.Bands["RIGHE"].Columns["_ZONE"].Width = 300;

            #endregion
        }

        /// <summary>
        /// Fills the two grids one after the other; each loader clears its own data source first,
        /// so calling this again rebuilds them rather than adding to them.
        /// </summary>
        private void CaricaRiepilogo()
        {
            // Carica riepilogo Videoverifica
            CaricaRiepilogoVideoverifica();

            // Carica Riepilogo Zone AI
            CaricaRiepilogoZoneAI();
        }

        /// <summary>
        /// Lists the configured cameras of the current NVR first, then as many disabled placeholder
        /// rows as fill the table up to num_max. Example: num 3 and num_max 8 give rows 0-2 for
        /// real cameras and rows 3-7 as placeholders.
        /// </summary>
        private void CaricaRiepilogoVideoverifica()
        {
            // Clearing here keeps each grid row index equal to its loop index i, which the
            // placeholder loops rely on when they set Rows[i].Activation.
            dsTelecamereVideoverifica.Rows.Clear();
            string zona;
            int indice = -1;
            short LBound;
            short UBound;

            try
            {
                // Checks only that sn is not null, which is looser than the non-empty check in
                // StructToForm; from that caller, the serial number is always non-empty by the
                // time this runs.
                if ((_ram.nvr_cfg != null) && (_ram.nvr_cfg[_NVR[0]].nvr.sn != null))
                {
                    // With no camera array, the else branch lists num_max placeholders only.
                    if (_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc != null)
                    {
                        // Prima mostro quelle associate
                        for (int i = 0; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num; i++)
                        {
                            // Rebuilt for each camera from all video-verification associations
                            // whose NVR and camera ID both match this row.
                            zona = "";
                            // Carico la zona vdv col.3
                            for (byte z = 0; z < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; z++)
                            {
                                // Scans the whole association table, so a camera with several
                                // associations gets a comma-separated list of zone descriptions.
                                if ((_ram.videoverifica[z].nvr == _NVR[0]) && (_ram.videoverifica[z].telecamera == _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id))
                                {
                                    LBound = 0;
                                    UBound = 0;
                                    indice = -1;
                                    // Finds the range of the event's group and turns the event
                                    // into an offset inside it. Example: a lower bound of 100 and
                                    // event 103 give offset 3, which selects
                                    // Descrizioni.logici[3].
                                    general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.videoverifica[z].evento), ref LBound, ref UBound);
                                    indice = _ram.videoverifica[z].evento - (int)LBound;
                                    if (zona == "")
                                        zona = _ram.Descrizioni.logici[indice].descrizione.Trim();
                                    else
                                        zona = zona + ", " + _ram.Descrizioni.logici[indice].descrizione.Trim();
                                }
                            }

                            // Real camera IDs are marked as used before any placeholder is
                            // numbered, so placeholders never reuse them.
                            usedIdsVideoverifica.Add(_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id);
                            // Aggiunga riga
                            dsTelecamereVideoverifica.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0], 
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id, 
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].name, 
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].manufacturer,
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].manufacturer == "INIM" ? StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 168, true) : StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 169, true),
                                general.DeterminaStatoTelecamera(ref _ram, _Cliente, _DatiGlobali, _NVR[0], i),
                                zona });

                            // A status of 0 puts the first image of imageList1 at the top-left of
                            // the status cell; any other status clears the image, since the grid
                            // row may be reused.
                            if (_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].status == 0)
                            {
                                // Rows.Count - 1 is the grid row created for the data-source row
                                // added just above.
                                dgTelecamereVideoverifica.Rows[dgTelecamereVideoverifica.Rows.Count-1].Cells["_STATO"].Appearance.Image = imageList1.Images[0];
                                dgTelecamereVideoverifica.Rows[dgTelecamereVideoverifica.Rows.Count-1].Cells["_STATO"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                dgTelecamereVideoverifica.Rows[dgTelecamereVideoverifica.Rows.Count-1].Cells["_STATO"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            }
                            else
                            {
                                dgTelecamereVideoverifica.Rows[dgTelecamereVideoverifica.Rows.Count-1].Cells["_STATO"].Appearance.Image = null;
                            }
                        }
                        // Successivamente mostro quelle non associate
                        for (int i = _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num_max; i++)
                        {
                            // Takes the lowest ID not yet used in this grid. Example: real IDs 1,
                            // 2 and 5 give placeholders 3, 4, 6, 7, 8, and "000" formatting turns
                            // 3 into "003" in the description.
                            int nuovoId = ControlloIdTelecamereLiberi(0);
                            dsTelecamereVideoverifica.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                nuovoId,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + nuovoId.ToString("000"),
                                "", null,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 174, true),
                                "" });

                            // Placeholder rows are disabled, so the click, double-click and
                            // multi-selection handlers ignore them.
                            dgTelecamereVideoverifica.Rows[i].Activation = Activation.Disabled;
                            usedIdsVideoverifica.Add(nuovoId);
                        }
                    }
                    else
                    {
                        // No camera array: every row up to num_max is a placeholder, numbered 1,
                        // 2, 3 and so on while the set starts empty.
                        for (int i = 0; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num_max; i++)
                        {
                            int nuovoId = ControlloIdTelecamereLiberi(0);
                            dsTelecamereVideoverifica.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                nuovoId,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + nuovoId.ToString("000"),
                                "", null,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 174, true),
                                "" });

                            dgTelecamereVideoverifica.Rows[i].Activation = Activation.Disabled;
                            usedIdsVideoverifica.Add(nuovoId);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same structure as CaricaRiepilogoVideoverifica, but zones and areas are filled only for
        /// cameras whose manufacturer matches the literal tested below; others get empty texts. It
        /// reads the NVR programming events, and it can also change them.
        /// </summary>
        private void CaricaRiepilogoZoneAI()
        {
            dsTelecamereZoneAI.Rows.Clear();

            try
            {
                if ((_ram.nvr_cfg != null) && (_ram.nvr_cfg[_NVR[0]].nvr.sn != null))
                {
                    if (_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc != null)
                    {
                        // Prima mostro quelle associate
                        for (int i = 0; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num; i++)
                        {
                            // Declared inside the loop, so each camera starts with empty zone and
                            // area texts.
                            string zona = "";
                            string aree = "";
                            // Only this manufacturer value is checked for zone and area links;
                            // other cameras still get a row.
                            if (_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].manufacturer == "INIM")
                            {
                                // Checks each NVR event slot for a zone value of at least 1005
                                // that targets this NVR and this camera's ID, the ID being turned
                                // into a byte for the comparison.
                                for (int z = 0; z < general.MAX_NUM_ZONE_NVR; z++)
                                {
                                    // Trovo le zone associate a questa telecamera
                                    if (((ushort)_ram.nvr_prog.nvr_prg_single_event[z].zona >= 1005) && (_ram.nvr_prog.nvr_prg_single_event[z].nvr == _NVR[0]) && (_ram.nvr_prog.nvr_prg_single_event[z].evento.id_telecamera == Convert.ToByte(_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id)))
                                    {
                                        // Only targets of the two accepted terminal types add
                                        // their description. Any other matching slot is passed to
                                        // PulisciEventiSmart with _ram by reference, so loading
                                        // this grid can change the programming data.
                                        if ((_ram.Terminali[(int)_ram.nvr_prog.nvr_prg_single_event[z].zona].tipo_term == (byte)Tipo_Term_Vir.Zona) ||
                                            (_ram.Terminali[(int)_ram.nvr_prog.nvr_prg_single_event[z].zona].tipo_term == (byte)Tipo_Term_Fisico.Apriporta))
                                        {
                                            if (zona == "")
                                                zona = _ram.Descrizioni.logici[_ram.nvr_prog.nvr_prg_single_event[z].zona].descrizione;
                                            else
                                                zona = zona + ", " + _ram.Descrizioni.logici[_ram.nvr_prog.nvr_prg_single_event[z].zona].descrizione;
                                        }
                                        else
                                        {
                                            //metti guardia per evento non trovato
                                            general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, z);
                                        }
                                    }
                                }
                                // Mostro le aree della telecamera

                                for (byte z = 0; z < general.MAX_NUM_PARTIZIONI; z++)
                                {
                                    // The camera ID is 1-based, so its settings are at
                                    // telecamere[id - 1]. Each set bit z in aree adds the
                                    // description of area z. Example: bits 0 and 2 set give the
                                    // texts of areas 0 and 2, joined by ", ".
                                    if (myLib.general.IsBitSet32(_ram.nvr_prog.nvr[_NVR[0]].telecamere[_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id - 1].aree, z))
                                    {
                                        if (aree == "")
                                            aree = _ram.Descrizioni.aree[z].descrizione;
                                        else
                                            aree = aree + ", " + _ram.Descrizioni.aree[z].descrizione;
                                    }
                                }
                            }

                            // Fills the AI-zone grid's own ID set, separate from the
                            // video-verification one, so each grid numbers its placeholders on its
                            // own.
                            usedIdsZoneAI.Add(_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id);
                            // Aggiunga riga
                            dsTelecamereZoneAI.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].id, 
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].name, 
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].manufacturer,
                                _ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].manufacturer == "INIM" ? StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 168, true) : StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 169, true), 
                                general.DeterminaStatoTelecamera(ref _ram, _Cliente, _DatiGlobali, _NVR[0], i),
                                aree,
                                zona
                                });

                            if (_ram.nvr_cfg[_NVR[0]].nvr.ipcs.ipc[i].status == 0)
                            {
                                dgTelecamereZoneAI.Rows[dgTelecamereZoneAI.Rows.Count-1].Cells["_STATO"].Appearance.Image = imageList1.Images[0];
                                dgTelecamereZoneAI.Rows[dgTelecamereZoneAI.Rows.Count-1].Cells["_STATO"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                dgTelecamereZoneAI.Rows[dgTelecamereZoneAI.Rows.Count-1].Cells["_STATO"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            }
                            else
                            {
                                dgTelecamereZoneAI.Rows[dgTelecamereZoneAI.Rows.Count-1].Cells["_STATO"].Appearance.Image = null;
                            }
                        }
                        // Successivamente mostro quelle non associate
                        for (int i = _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num_max; i++)
                        {
                            // Mode 1 picks the free ID from usedIdsZoneAI.
                            int nuovoId = ControlloIdTelecamereLiberi(1);

                            dsTelecamereZoneAI.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                nuovoId,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + nuovoId.ToString("000"),
                                "", null,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 174, true),
                                "", "" });

                            // Rows[i] is correct only because this grid was cleared and rows
                            // 0..num-1 were added first.
                            dgTelecamereZoneAI.Rows[i].Activation = Activation.Disabled;
                            usedIdsZoneAI.Add(nuovoId);
                        }
                    }
                    else
                    {
                        // Same as the video-verification fallback: num_max disabled placeholders.
                        for (int i = 0; i < _ram.nvr_cfg[_NVR[0]].nvr.ipcs.num_max; i++)
                        {
                            int nuovoId = ControlloIdTelecamereLiberi(1);

                            dsTelecamereZoneAI.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                nuovoId,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + nuovoId.ToString("000"),
                                "", null,
                                StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 174, true),
                                "", "" });

                            dgTelecamereZoneAI.Rows[i].Activation = Activation.Disabled;
                            usedIdsZoneAI.Add(nuovoId);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the AI-zone detail view only when the button column of an enabled row is clicked.
        /// The key is slot, row index and 1, separated by dashes; example: NVR 2, row 5 gives
        /// "2-5-1". It is a row position, not the camera ID.
        /// </summary>
        private void dgTelecamereZoneAI_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            string sWhere = "NVR";
            try
            {
                // Disabled rows are the placeholders added by the loaders.
                if ((e.Cell.Column.Key == "_DETTAGLIO") && (e.Cell.Row.Activation != Activation.Disabled))
                {
                    _myMainForm.VaiAScheda("ZONAAI", _NVR[0].ToString() + "-" + e.Cell.Row.Index.ToString() + "-1", "", "NVR", sWhere, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click opens the same view as the button, but from any cell of an enabled row.
        /// </summary>
        private void dgTelecamereZoneAI_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            string sWhere = "NVR";
            try
            {
                if (e.Cell.Row.Activation != Activation.Disabled)
                {
                    _myMainForm.VaiAScheda("ZONAAI", _NVR[0].ToString() + "-" + e.Cell.Row.Index.ToString() + "-1", "", "NVR", sWhere, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same view as the AI grid, but the key ends in 0 for this grid. Example: NVR 2, row 5
        /// gives "2-5-0".
        /// </summary>
        private void dgTelecamereVideoverifica_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            string sWhere = "NVR";
            try
            {
                if ((e.Cell.Column.Key == "_DETTAGLIO") && (e.Cell.Row.Activation != Activation.Disabled))
                {
                    _myMainForm.VaiAScheda("ZONAAI", _NVR[0].ToString() + "-" + e.Cell.Row.Index.ToString() + "-0", "", "NVR", sWhere, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click counterpart of dgTelecamereVideoverifica_ClickCell, with the same row-index
        /// key ending in 0.
        /// </summary>
        private void dgTelecamereVideoverifica_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            string sWhere = "NVR";
            try
            {
                if (e.Cell.Row.Activation != Activation.Disabled)
                {
                    _myMainForm.VaiAScheda("ZONAAI", _NVR[0].ToString() + "-" + e.Cell.Row.Index.ToString() + "-0", "", "NVR", sWhere, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the lowest ID from 1 to MAX_NUM_IPC_PER_NVR - 1 missing from the chosen set:
        /// mode 0 for video-verification, any other value for AI zones. It does not add the result
        /// to the set; callers do that right after using it.
        /// </summary>
        private int ControlloIdTelecamereLiberi(int mode)
        {
            // Stays -1 when every ID in the range is taken, and that -1 is then used as the
            // placeholder's ID.
            int result = -1;

            if (mode == 0)
            {
                // Starts at 1, so 0 is never given as a camera ID, which matches the id - 1
                // indexing in CaricaRiepilogoZoneAI.
                for (int i = 1; i < general.MAX_NUM_IPC_PER_NVR; i++)
                {
                    if (!usedIdsVideoverifica.Contains(i))
                    {
                        result = i;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 1; i < general.MAX_NUM_IPC_PER_NVR; i++)
                {
                    if (!usedIdsZoneAI.Contains(i))
                    {
                        result = i;
                        break;
                    }
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Opens the PoE port monitor as a modal dialog for the current NVR, only when its
        /// configuration exists and has a serial number.
        /// </summary>
        private void btnMonitoraggioPoE_Click(object sender, EventArgs e)
        {
            if ((_ram.nvr_cfg != null) && (_ram.nvr_cfg[_NVR[0]].nvr.sn != null))
            {
                // Hands over the same shared data and this form, so the dialog works on the same
                // NVR slot.
                frmMonitoringPortePoE form = new frmMonitoringPortePoE(ref _ram, ref _DatiGlobali, _NVR, _nDev, ref _Cliente, _myMainForm, this);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Toolbar action for several cameras at once: with two or more selected rows in a grid, it
        /// opens the multi-camera view with the NVR slot and the selected camera IDs.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            string row = "";
            short id = 0;
            // A single selection does nothing; one camera is opened through the row handlers
            // instead.
            if (dgTelecamereVideoverifica.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgTelecamereVideoverifica.Selected.Rows.Count; i++)
                {
                    // Reads the hidden _ID column, so the list holds camera IDs, unlike the
                    // row-index keys used by the click handlers.
                    id = Convert.ToInt16(dgTelecamereVideoverifica.Selected.Rows[i].Cells["_ID"].Value);
                    row = row + id.ToString() + "#";
                }
                // Example: NVR 3 with camera IDs 4 and 7 selected sends "3#4#7#", with a trailing
                // separator.
                _myMainForm.VaiAScheda("ZONAAI_M", "", _NVR[0].ToString() + "#" + row, "", "", "");

            }
            // Tested separately, so when both grids have two or more selected rows, the view is
            // opened a second time.
            if(dgTelecamereZoneAI.Selected.Rows.Count >=2)
            {
                for (int i = 0; i < dgTelecamereZoneAI.Selected.Rows.Count; i++)
                {
                    id = Convert.ToInt16(dgTelecamereZoneAI.Selected.Rows[i].Cells["_ID"].Value);
                    row = row + id.ToString() + "#";
                }
                _myMainForm.VaiAScheda("ZONAAI_M", "", _NVR[0].ToString() + "#" + row, "", "", "");

            }

        }
    }
}
