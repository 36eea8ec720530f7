/*
 * Edits one camera of one NVR inside the shared configuration memory: its area checkboxes, privacy
 * options, video-verification grid and the analytic zones linked to it. The constructor reads the
 * NVR and camera indices from a dash-separated string. Load then sets the localized texts, fills
 * the controls from the shared structures and builds one clickable label for each analytic zone
 * found for this camera. The editors stay enabled only when the camera's computed status equals
 * one particular localized string, and the first tab is shown only for one manufacturer value. On
 * closing, the form runs its FormToStruct routines to read the controls back, before it hides the
 * zone panel.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using myLib;
using DorraLia;

namespace Centrale5
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        #region Inizializazione
        /// <summary>
        /// Shared configuration memory received through the constructor. Every lookup of NVRs,
        /// cameras, terminals, descriptions and zone events in this form reads from it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Supplies the StringheGlobali table that every CercaStringa call searches for localized
        /// texts.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Its Modello value decides in ImpostaLingua how many area checkboxes get a caption and
        /// how many are hidden.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;

        public Personal.personalSettings mypers;

        public frmMain _myForm;
        /// <summary>
        /// Raw "NVR-camera" or "NVR-camera-tab" string. The constructor parses it once into _NVR,
        /// _Camera and _TabSel.
        /// </summary>
        private string _VettApp = "";
        /// <summary>
        /// The value "E" hides the alarm and disable buttons in Load and makes Inizializza call
        /// SelezionaZonaAI.
        /// </summary>
        private string _sWhere = "";
        private string _sParWhere = "";
        private string _sActiveRow = "";

        /// <summary>
        /// ApplicaSkin must run after InitializeComponent, because toolStrip1 only exists once the
        /// designer code has created it.
        /// </summary>
        public Living_ConfiguraCameraNVR(ref general.Tag_RAM_Globale ram, string VettApp, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myform, string sWhere, string sParWhere, string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();
            mypers = new Personal.personalSettings();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _myForm = myform;
            _VettApp = VettApp;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            // For VettApp "2-5-0" the first part gives _NVR 2 and the next line gives _Camera 5. A
            // string with fewer than two parts makes the indexing throw IndexOutOfRangeException,
            // and a non-numeric part makes Convert.ToInt32 throw FormatException.
            _NVR = Convert.ToInt32(_VettApp.Split('-')[0]);
            _Camera = Convert.ToInt32(_VettApp.Split('-')[1]);
            // Without a third part, _TabSel keeps the 1 from its field initializer. Field
            // initializers run before the constructor body even though they are declared further
            // down.
            if ((_VettApp.Split('-').Length > 2))
                _TabSel = Convert.ToInt32(_VettApp.Split('-')[2]);
        }
        private void ApplicaSkin()
        {
            Color col;
            // Builds the toolbar colour from the three skin components held in myLib.general.
            col = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = col;
        }
        /// <summary>
        /// Used unchecked as indices into nvr_cfg and into that NVR's ipc array, so the values
        /// parsed from VettApp must point at an existing NVR and camera.
        /// </summary>
        private int _NVR = 0;
        private int _Camera = 0;
        /// <summary>
        /// Set back to 0 when the form closes.
        /// </summary>
        private ushort _Indice;
        /// <summary>
        /// Half-open range of terminal indices scanned for analytic zones: 1005 through 1204, or
        /// 200 terminals. Terminal i maps to entry i - 1005 of nvr_prg_single_event.
        /// </summary>
        private ushort InizioZoneAI = 1005;
        private ushort FineZoneAI = 1205;
        /// <summary>
        /// Status text from general.DeterminaStatoTelecamera. Inizializza compares it with a
        /// localized string to decide whether editing is allowed.
        /// </summary>
        private string _Stato = "";
        /// <summary>
        /// A value of 0 makes Inizializza select the second tab after the manufacturer check has
        /// run.
        /// </summary>
        private int _TabSel = 1;
        /// <summary>
        /// Counts the zone labels CaricaLabels made visible and sets the height of the label panel.
        /// It is never reset, so a second call to CaricaLabels would add to the previous count.
        /// </summary>
        private int countZoneAI = 0;
        /// <summary>
        /// True only when the camera's manufacturer field equals "TALMENEX". It decides whether the
        /// first tab is visible.
        /// </summary>
        private bool _TelecameraTalmenex = false;
        private Dictionary<Tuple<byte, byte, ushort, byte>, bool> ZoneAIPresenti = new Dictionary<Tuple<byte, byte, ushort, byte>, bool>();
        /// <summary>
        /// The order matters: texts and checkbox visibility are set before Inizializza fills values
        /// and builds zone labels, and the zone-presence check runs after the labels exist.
        /// </summary>
        private void Living_ConfiguraCameraNVR_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            ControlloZoneAIPresenti();
            // In "E" mode the alarm and disable buttons for the selected zone are hidden. The
            // enable button keeps its designer visibility.
            this.btnAllarmeZona_Z1.Visible = !(this._sWhere == "E");
            btnDisabilitaZonaAi_Z1.Visible = !(this._sWhere == "E");
            lblCamera.Focus();
        }
        /// <summary>
        /// Focus moves to the toolbar first, so whichever editor had focus loses it before the
        /// three FormToStruct routines read the controls. The zone panel is hidden and _Indice
        /// cleared afterwards.
        /// </summary>
        private void Living_ConfiguraCameraNVR_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStructTelecamera();
            FormToStructVideoverifica();
            FormToStructZonaAI();
            this.pnlZonaAi.Visible = false;
            _Indice = 0;
        }
        /// <summary>
        /// Fills camera and video-verification controls, clears and rebuilds the zone labels, then
        /// applies tab and enable rules. The _TabSel check comes last, so a tab index of 0
        /// overrides the tab chosen for a "TALMENEX" camera.
        /// </summary>
        private void Inizializza()
        {
            StructToFormTelecamera();

            CreaRiepilogoVideoverifica();
            StructToFormVideoverifica();
            PulizaDelleLabels();
            CaricaLabels();

            // SelezionaZonaAI runs only after CaricaLabels, so in "E" mode the labels it may
            // depend on are already in place.
            if (this._sWhere == "E")
                SelezionaZonaAI();

            // Only a camera whose manufacturer is exactly "TALMENEX" keeps the first tab. The
            // comparison is case-sensitive, and any other value hides that tab and selects the
            // second one.
            if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].manufacturer == "TALMENEX")
            {
                _TelecameraTalmenex = true;
            }
            else
            {
                _TelecameraTalmenex = false;
            }
            // A camera of any other manufacturer has the first tab hidden. The second tab is
            // selected first, so the hidden tab is not left as the selected one.
            if (!_TelecameraTalmenex)
            {
                this.ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                this.ultraTabControl1.Tabs[0].Visible = false;
            }
            else
            {
                this.ultraTabControl1.Tabs[0].Visible = true;
                this.ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
            }
            // The status string is computed from the shared memory, customer and global data for
            // this NVR and camera. Editing is allowed only when it equals string 170 of group
            // 30192.
            _Stato = general.DeterminaStatoTelecamera(ref _ram, _cliente, _DatiGlobali, _NVR, _Camera);
            if (_Stato != myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 170, true))
            {
                // On a status mismatch the area, privacy, zone, info and video-verification
                // controls are disabled but stay visible.
                this.ugbAreeTelecamera.Enabled = false;
                ugbPrivacyTelecamera.Enabled = false;
                pnlZonaAi.Enabled = false;
                pnlInfo.Enabled = false;
                dgVideoverifica.Enabled = false;
            }
            else
            {
                this.ugbAreeTelecamera.Enabled = true;
                ugbPrivacyTelecamera.Enabled = true;
                pnlZonaAi.Enabled = true;
                pnlInfo.Enabled = true;
                dgVideoverifica.Enabled = true;
            }
            // Applied after the manufacturer branch, so a tab index of 0 from VettApp always ends
            // on the second tab.
            if (_TabSel == 0)
                this.ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];

        }
        /// <summary>
        /// Sets the camera name, tab captions, area checkbox captions, option labels and field
        /// labels from the string tables and the shared descriptions.
        /// </summary>
        private void ImpostaLingua()
        {
            lblCamera.Text = _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].name;
            ultraTabPageControl1.Tab.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 103, true);
            ultraTabPageControl2.Tab.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 115, true);
            // Modello 0 captions 10 area checkboxes, 1 captions 20, and 2 or 3 caption all 30.
            // Checkboxes beyond the captioned count are hidden. Any other Modello value leaves
            // every checkbox as designed, with no caption set and none hidden. The aree array must
            // hold at least as many entries as the case reads.
            switch (_cliente.Modello)
            {
                case 0:
                    this.uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // hide label
                    uceT1_11.Visible = false;
                    uceT1_12.Visible = false;
                    uceT1_13.Visible = false;
                    uceT1_14.Visible = false;
                    uceT1_15.Visible = false;
                    uceT1_16.Visible = false;
                    uceT1_17.Visible = false;
                    uceT1_18.Visible = false;
                    uceT1_19.Visible = false;
                    uceT1_20.Visible = false;
                    uceT1_21.Visible = false;
                    uceT1_22.Visible = false;
                    uceT1_23.Visible = false;
                    uceT1_24.Visible = false;
                    uceT1_25.Visible = false;
                    uceT1_26.Visible = false;
                    uceT1_27.Visible = false;
                    uceT1_28.Visible = false;
                    uceT1_29.Visible = false;
                    uceT1_30.Visible = false;
                    break;
                case 1:
                    this.uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceT1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceT1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceT1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceT1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceT1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceT1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceT1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceT1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceT1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceT1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    // hide label
                    uceT1_21.Visible = false;
                    uceT1_22.Visible = false;
                    uceT1_23.Visible = false;
                    uceT1_24.Visible = false;
                    uceT1_25.Visible = false;
                    uceT1_26.Visible = false;
                    uceT1_27.Visible = false;
                    uceT1_28.Visible = false;
                    uceT1_29.Visible = false;
                    uceT1_30.Visible = false;
                    break;
                // Cases 2 and 3 behave the same: all 30 checkboxes take the first 30 area
                // descriptions and none are hidden.
                case 2:
                    this.uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceT1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceT1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceT1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceT1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceT1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceT1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceT1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceT1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceT1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceT1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    this.uceT1_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.uceT1_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    this.uceT1_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    this.uceT1_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    this.uceT1_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    this.uceT1_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    this.uceT1_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    this.uceT1_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    this.uceT1_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    this.uceT1_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
                case 3:
                    this.uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceT1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceT1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceT1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceT1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceT1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceT1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceT1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceT1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceT1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceT1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    this.uceT1_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.uceT1_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    this.uceT1_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    this.uceT1_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    this.uceT1_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    this.uceT1_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    this.uceT1_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    this.uceT1_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    this.uceT1_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    this.uceT1_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
            }
            ugbAreeTelecamera.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 104, true);
            ugbPrivacyTelecamera.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 105, true);
            GrpOpzioniZ1.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 106, true);
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            CaricaCombo("TIPO", ref cmbTipoZ1, 0);
            // Captions the first four controls of the options group by their numeric Tag. The
            // group must contain at least four controls whose Tag converts to a byte. The order of
            // these controls follows the group's Controls collection.
            for (byte j = 0; j < 4; j++)
            {
                // Tag 12 takes string 100 of group 30125. Any other Tag takes string 100 plus Tag
                // from group 9065, so Tag 4 reads string 104.
                if (Convert.ToByte(GrpOpzioniZ1.Controls[j].Tag) == 12)
                {
                    GrpOpzioniZ1.Controls[j].Text = StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100, true);
                }
                else
                {
                    GrpOpzioniZ1.Controls[j].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + Convert.ToByte(GrpOpzioniZ1.Controls[j].Tag)), true);
                }
                // Every one of the four option controls is made visible here, whatever visibility
                // it had in the designer.
                GrpOpzioniZ1.Controls[j].Visible = true;
            }
            this.lblInfo.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 107, true);
            uceP1_1.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 111, true);
            uceP1_2.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 112, true);
            lblDescSottoTipoZ1.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 199, true);
            btnAllarmeZona_Z1.Text = StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 100, true);
            lblDescEventoZ1.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 198, true);
            lbDescrZ1.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoZ1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblContactIDZ1.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            lblCicliZ1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            lblUdmCicliZ1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            uceCicliIllimitatiZ1.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            btnDisabilitaZonaAi_Z1.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 191, true);
            btnAbilitaZonaAI_Z1.Text = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 193, true);
        }
        #endregion

        #region Zone Video Analitiche
        /// <summary>
        /// Scans terminals 1005 through 1204. For each one of type 0 or 10 whose event belongs to
        /// this NVR and to this camera's id, it claims the next free label in flowLayoutPanel1 and
        /// shows the terminal's description.
        /// </summary>
        private void CaricaLabels()
        {
            Infragistics.Win.Misc.UltraLabel lbl = new Infragistics.Win.Misc.UltraLabel();
            // For i = 1010 the event entry read is nvr_prg_single_event[5].
            for (int i = InizioZoneAI; i < FineZoneAI; i++)
            {
                // Both checks must pass: a type of 0 or 10 on the terminal, then an event entry
                // for this NVR whose camera id equals the id of the camera being edited.
                if ((_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 10))
                    if ((_ram.nvr_prog.nvr_prg_single_event[i - InizioZoneAI].nvr == Convert.ToByte(_NVR) && _ram.nvr_prog.nvr_prg_single_event[i - InizioZoneAI].evento.id_telecamera == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id))
                    {
                        for (int j = 0; j < flowLayoutPanel1.Controls.Count; j++)
                        {
                            lbl = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[j];
                            // A label is free when it is hidden and its Tag splits on '-' into
                            // fewer than three parts. After the two appends below it splits into
                            // more parts, so the same label is not claimed twice. When no free
                            // label is left, the zone is skipped without a label.
                            if (!lbl.Visible && lbl.Tag.ToString().Split('-').Length < 3)
                            {
                                countZoneAI++;
                                lbl.Visible = true;
                                // Tag is an object, so += concatenates strings. The terminal index
                                // and then "-1" are appended to the label's existing Tag text, and
                                // later readers of the label can recover the terminal index from
                                // it.
                                lbl.Tag += i.ToString();
                                lbl.Tag += "-1";
                                lbl.Text = _ram.Descrizioni.logici[i].descrizione.Trim();
                                // The info panel is hidden as soon as any zone label is shown, so
                                // it stays visible only for a camera without analytic zones.
                                this.pnlInfo.Visible = false;
                                break;
                            }
                        }
                    }
            }
            // Clicking is simulated with a null EventArgs on the label variable as the scan left
            // it. This happens only when at least one zone was found.
            if (countZoneAI > 0)
            {
                Label_Click(lbl, null);
            }
            // The panel height grows in three steps: 13 or more zones give 120, 7 to 12 give 80,
            // and 0 to 6 give 40. For example, 8 zones give 80.
            if (countZoneAI >= 13)
            {
                flowLayoutPanel1.Height = 120;
            }
            else if (countZoneAI >= 7)
            {
                flowLayoutPanel1.Height = 80;
            }
            else
                flowLayoutPanel1.Height = 40;
        }
        #endregion

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel pnlTelecamera;
        private System.Windows.Forms.Panel pnlZonaAi;
        private System.Windows.Forms.Label lblCamera;
        private System.Windows.Forms.TextBox txtContactIDZ1;
        private System.Windows.Forms.Label lblContactIDZ1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoZ1;
        private System.Windows.Forms.Label lblTipoZ1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiZ1;
        private System.Windows.Forms.Label lblUdmCicliZ1;
        private System.Windows.Forms.NumericUpDown nudCicliZ1;
        private System.Windows.Forms.Label lblCicliZ1;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniZ1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_4;
        private System.Windows.Forms.Button btnAllarmeZona_Z1;
        private System.Windows.Forms.Label lblDescEventoZ1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescrZ1;
        private System.Windows.Forms.Label lbDescrZ1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescEventoZ1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Holds the zone labels. Each label's Tag grows with the terminal index when CaricaLabels
        /// claims it, and its Visible flag marks whether it is in use.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ugbAreeTelecamera;
        /// <summary>
        /// The thirty area checkboxes are captioned from aree[0] to aree[29] in order. How many are
        /// shown depends on the customer's Modello.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceT1_1;
        private Infragistics.Win.Misc.UltraGroupBox ugbPrivacyTelecamera;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceP1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceP1_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Panel pnlMainZoneAI;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Button btnDisabilitaZonaAi_Z1;
        /// <summary>
        /// The video-verification grid. It is disabled, not hidden, when the camera status does not
        /// allow editing.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgVideoverifica;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsVideoverifica;
        private System.Windows.Forms.Button btnAbilitaZonaAI_Z1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescSottoTipoZ1;
        private System.Windows.Forms.Label lblDescSottoTipoZ1;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pnlAreePrivacy;
        private System.Windows.Forms.Panel pnlVideoVerifica;
    }
}
