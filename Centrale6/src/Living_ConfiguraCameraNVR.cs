/*
 * A WinForms form for viewing and editing one NVR camera's settings in the shared global RAM
 * structure: the areas it belongs to, its privacy flags, its video verification data and the AI
 * zones linked to it. The constructor reads the NVR index, camera index and an optional tab
 * selector from a dash-separated string. Load sets the texts and fills the combo box first, then
 * Inizializza copies values from the structure into the controls, builds the AI zone labels and
 * chooses the tab and enabled state. FormClosing copies the controls back through the FormToStruct
 * methods. The previous and next buttons run that closing step before reloading the form for a
 * neighbouring camera.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        /// <summary>
        /// Global RAM image passed by reference to the constructor; every StructToForm step and
        /// CaricaLabels read the camera and terminal data from it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        public Personal.personalSettings mypers;
        public frmMain _myForm;
        /// <summary>
        /// Dash-separated selector "NVR-camera" with an optional third part for the tab, e.g. "2-5"
        /// or "2-5-0".
        /// </summary>
        private string _VettApp = "";
        /// <summary>
        /// Code of the page that opened the form ("NVR", "T" or "E"); it picks the page the back
        /// button returns to and whether previous/next can move. "E" also hides two buttons and
        /// selects an AI zone.
        /// </summary>
        private string _sWhere = "";
        private string _sParWhere = "";
        /// <summary>
        /// Row index kept as a string for the calling page; previous/next shift it by one unless it
        /// is empty or "0".
        /// </summary>
        private string _sActiveRow = "";
        /// <summary>
        /// Index into _ram.nvr_cfg; _Camera is the index into that NVR's ipcs.ipc array, not the
        /// camera id.
        /// </summary>
        private int _NVR;
        private int _Camera;
        private ushort _Indice;
        /// <summary>
        /// Number of AI zone labels made visible by CaricaLabels; it sets the height of the label
        /// panel.
        /// </summary>
        private int countZoneAI;
        /// <summary>
        /// Terminal range scanned for AI zones: 1005 up to but not including 1205, so 200
        /// terminals; J - InizioZoneAI maps them onto nvr_prg_single_event entries 0..199.
        /// </summary>
        private ushort InizioZoneAI = 1005;
        private ushort FineZoneAI = 1205;
        private Dictionary<Tuple<Byte, Byte, UInt16, Byte>, Boolean> ZoneAIPresenti = new Dictionary<Tuple<byte, byte, ushort, byte>, bool>();
        /// <summary>
        /// Camera state text from general.DeterminaStatoTelecamera; editing is enabled only when it
        /// equals localized string 30192/170.
        /// </summary>
        private String _Stato = "";
        private Boolean _TelecameraTalmenex;
        /// <summary>
        /// Tab selector from the third part of _VettApp; it defaults to 1, and Inizializza treats
        /// only 0 specially.
        /// </summary>
        private int _TabSel = 1;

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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ugbAreeTelecamera;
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
        private Infragistics.Win.UltraWinGrid.UltraGrid dgVideoverifica;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsVideoverifica;
        private System.Windows.Forms.Button btnAbilitaZonaAI_Z1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescSottoTipoZ1;
        private System.Windows.Forms.Label lblDescSottoTipoZ1;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pnlAreePrivacy;
        private System.Windows.Forms.Panel pnlVideoVerifica;

        /// <summary>
        /// Requires at least two dash-separated integers in VettApp. A missing part makes the array
        /// index throw, and a non-numeric part makes Convert.ToInt32 throw. Example: "3-7" gives
        /// NVR 3 and camera 7 with _TabSel left at 1; "3-7-0" also sets _TabSel to 0.
        /// </summary>
        public Living_ConfiguraCameraNVR(ref general.Tag_RAM_Globale ram, string VettApp, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myform, string sWhere, string sParWhere, string sActiveRow)
        {
            InitializeComponent();
            // Called right after InitializeComponent because it colours toolStrip1, which must
            // already exist.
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
            _NVR = Convert.ToInt32(_VettApp.Split('-')[0]);
            _Camera = Convert.ToInt32(_VettApp.Split('-')[1]);
            if (_VettApp.Split('-').Length > 2)
            {
                _TabSel = Convert.ToInt32(_VettApp.Split('-')[2]);
            }
        }

        private void ApplicaSkin()
        {
            // Tool strip colour comes from the global skin RGB components in myLib.general.
            Color coloreSkin = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = coloreSkin;
        }

        /// <summary>
        /// ImpostaLingua runs before Inizializza so the type combo has its items before values are
        /// loaded. The alarm and disable buttons are hidden when the form is opened from the event
        /// page ("E").
        /// </summary>
        private void Living_ConfiguraCameraNVR_Load(Object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            ControlloZoneAIPresenti();
            btnAllarmeZona_Z1.Visible = _sWhere != "E";
            btnDisabilitaZonaAi_Z1.Visible = _sWhere != "E";

            lblCamera.Focus();
        }

        /// <summary>
        /// Also called directly by the previous/next handlers with null arguments, so it must not
        /// use sender or e.
        /// </summary>
        private void Living_ConfiguraCameraNVR_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Moves focus off the editing controls before their values are copied back into the
            // structure.
            toolStrip1.Focus();
            FormToStructTelecamera();
            FormToStructVideoverifica();
            FormToStructZonaAI();

            pnlZonaAi.Visible = false;
            _Indice = 0;
        }

        #region METODI CHIAMATI IN <<LOAD>> E CHISI IN <<FORMCLOSING>> (TUTTA L'ARCHITETTURA UI)

        /// <summary>
        /// Order matters. The structure is copied into the controls, the video verification summary
        /// is built before being filled, and the labels are cleared before CaricaLabels.
        /// CaricaLabels only reuses hidden labels whose tag splits into fewer than three parts.
        /// </summary>
        private void Inizializza()
        {
            StructToFormTelecamera();
            CreaRiepilogoVideoverifica();
            StructToFormVideoverifica();
            PulizaDelleLabels();
            CaricaLabels();
            // When opened from the event page, an AI zone is selected.
            if (_sWhere == "E")
            {
                SelezionaZonaAI();
            }

            // Case-sensitive exact comparison of the manufacturer string.
            if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].manufacturer == "TALMENEX")
            {
                _TelecameraTalmenex = true;
            }
            else
            {
                _TelecameraTalmenex = false;
            }

            // The first tab is shown only for cameras whose manufacturer is exactly "TALMENEX".
            // Any other camera opens on the second tab with the first one hidden.
            if (_TelecameraTalmenex == false)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                ultraTabControl1.Tabs[0].Visible = false;
            }
            else
            {
                ultraTabControl1.Tabs[0].Visible = true;
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
            }

            // Editing groups, the AI zone panel, the info panel and the grid are enabled only when
            // the state text equals string 30192/170; any other state disables all five.
            _Stato = general.DeterminaStatoTelecamera(ref _ram, _cliente, _DatiGlobali, _NVR, _Camera);
            if (_Stato != StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 170, true))
            {
                ugbAreeTelecamera.Enabled = false;
                ugbPrivacyTelecamera.Enabled = false;
                pnlZonaAi.Enabled = false;
                pnlInfo.Enabled = false;
                dgVideoverifica.Enabled = false;
            }
            else
            {
                ugbAreeTelecamera.Enabled = true;
                ugbPrivacyTelecamera.Enabled = true;
                pnlZonaAi.Enabled = true;
                pnlInfo.Enabled = true;
                dgVideoverifica.Enabled = true;
            }

            // Runs after the manufacturer check, so a tab selector of 0 forces the second tab even
            // for a TALMENEX camera.
            if (_TabSel == 0)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
            }
        }

        /// <summary>
        /// Labels the ten area check boxes uceT1_1..uceT1_10 with descriptions of areas 0..9 and
        /// hides 11..30. It also loads the remaining captions from the global string table using
        /// section and entry pairs.
        /// </summary>
        private void ImpostaLingua()
        {
            lblCamera.Text = _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].name;
            ultraTabPageControl1.Tab.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 103, true);
            ultraTabPageControl2.Tab.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 115, true);

            uceT1_1.Text = _ram.Descrizioni.aree[0].descrizione;
            uceT1_2.Text = _ram.Descrizioni.aree[1].descrizione;
            uceT1_3.Text = _ram.Descrizioni.aree[2].descrizione;
            uceT1_4.Text = _ram.Descrizioni.aree[3].descrizione;
            uceT1_5.Text = _ram.Descrizioni.aree[4].descrizione;
            uceT1_6.Text = _ram.Descrizioni.aree[5].descrizione;
            uceT1_7.Text = _ram.Descrizioni.aree[6].descrizione;
            uceT1_8.Text = _ram.Descrizioni.aree[7].descrizione;
            uceT1_9.Text = _ram.Descrizioni.aree[8].descrizione;
            uceT1_10.Text = _ram.Descrizioni.aree[9].descrizione;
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
            ugbAreeTelecamera.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 104, true);
            ugbPrivacyTelecamera.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 105, true);

            GrpOpzioniZ1.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 106, true);
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            // Fills the type combo with keys 0, 1, 4 and 5 and selects key 0.
            CaricaCombo("TIPO", ref cmbTipoZ1, 0);

            // Relies on the first four controls of GrpOpzioniZ1 being the option check boxes. Tag
            // 12 takes string 30125/100; any other tag takes entry 100 + tag of section 9065, e.g.
            // tag 4 reads 9065/104.
            for (Byte i = 0; i < 4; i++)
            {
                if (Convert.ToByte(GrpOpzioniZ1.Controls[i].Tag) == 12)
                {
                    GrpOpzioniZ1.Controls[i].Text = StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100, true);
                }
                else
                {
                    GrpOpzioniZ1.Controls[i].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZ1.Controls[i].Tag), true);
                }

                GrpOpzioniZ1.Controls[i].Visible = true;
            }

            lblInfo.Text = StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 107, true);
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

        /// <summary>
        /// Scans terminals 1005..1204 for intrusion types 0 and 10. A terminal matches when its
        /// single event program entry belongs to this NVR and its camera id equals this camera's
        /// id. Each match takes the first hidden label whose tag has fewer than three dash parts.
        /// </summary>
        private void CaricaLabels()
        {
            Infragistics.Win.Misc.UltraLabel myLabel = new Infragistics.Win.Misc.UltraLabel();
            for (int J = InizioZoneAI; J < FineZoneAI; J++)
            {
                if (_ram.Terminali[J].tipo_term == 0 || _ram.Terminali[J].tipo_term == 10) //CERCA LE ZONE INTRUSIONE E INTRUSIONE+END DI TUTTO IL SISTEMA
                {
                    if (_ram.nvr_prog.nvr_prg_single_event[J - InizioZoneAI].nvr == Convert.ToByte(_NVR) && _ram.nvr_prog.nvr_prg_single_event[J - InizioZoneAI].evento.id_telecamera == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id) //CERCA UNA DELLE ZONE ASSOCIATE ALLA TELECAMERA PRESA IN ESAME
                    {
                        for (int K = 0; K < flowLayoutPanel1.Controls.Count; K++)
                        {
                            myLabel = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[K];
                            if (myLabel.Visible == false && myLabel.Tag.ToString().Split('-').Length < 3)
                            {
                                countZoneAI++;
                                myLabel.Visible = true;
                                // Appends the terminal number and then "-1" to the tag. Once the
                                // tag splits into three or more parts, the label is treated as
                                // taken and skipped on later matches.
                                myLabel.Tag = myLabel.Tag?.ToString() + J;
                                myLabel.Tag = myLabel.Tag?.ToString() + "-1";
                                myLabel.Text = _ram.Descrizioni.logici[J].descrizione.Trim();
                                // The info panel is hidden as soon as one linked zone is found.
                                pnlInfo.Visible = false;
                                break;
                            }
                        }
                    }
                }
            }
            // myLabel still holds the last label examined, normally the one given to the last
            // matching terminal. That label is passed to Label_Click with a null event.
            if (countZoneAI > 0)
            {
                Label_Click(myLabel, null);
            }

            // Panel height grows in steps. 13 or more zones give 120, 7 to 12 give 80, and fewer
            // give 40; e.g. 8 zones give 80.
            if (countZoneAI >= 13)
            {
                flowLayoutPanel1.Height = 120;
            }
            else if (countZoneAI >= 7)
            {
                flowLayoutPanel1.Height = 80;
            }
            else
            {
                flowLayoutPanel1.Height = 40;
            }
        }

        /// <summary>
        /// Refills the given combo for a mode, using the item values as the stored data codes, then
        /// selects sel. If sel is not among the keys, it falls back to the first item.
        /// </summary>
        private void CaricaCombo(String mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, Int32 sel)
        {
            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(5, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Value = sel;
                    break;
                case "BILAZONA":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 6; i++)
                    {
                        // BILAZONA keeps keys 0..3, with texts 9073/100..103.
                        if ((i != 4) & (i != 5))
                        {
                            cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                        }
                    }

                    cmb.Value = sel;
                    break;
                case "BILADOUBLE":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 6; i++)
                    {
                        // BILADOUBLE keeps only keys 4 and 5, and defaults to 4 when sel is not
                        // one of them.
                        if (i == 4 || i == 5)
                        {
                            cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                        }
                    }

                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 4;
                    }

                    break;
                case "TAPP_ZG":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        cmb.Value = 0;
                    }

                    break;
                case "TAPPDOUBLE":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Value = sel;
                    break;
                case "SEMI": //9307,100=FALSO,101=VERO
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }

                    cmb.Value = sel;
                    break;
                case "SEMI1": //9873,100=Disabilitato,101=Abilitato
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9873, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }

                    cmb.Value = sel;
                    break;
            }

            // A null Value after assignment is taken to mean sel was not a key. An unknown mode
            // leaves the items untouched and only this fallback runs.
            if (cmb.Value == null)
            {
                cmb.SelectedIndex = 0;
            }
        }

        #endregion

        #region PULSANTI DI NAVIGAZIONE

        /// <summary>
        /// Returns to the page named by _sWhere, passing the saved parameters and row. For any
        /// other code, nothing happens.
        /// </summary>
        private void toolStripButton1_Click(Object sender, EventArgs e)
        {
            if (_sWhere == "NVR")
            {
                _myForm.VaiAScheda("NVR", _NVR.ToString(), "", _sParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "T")
            {
                _myForm.VaiAScheda("TERMINALI", "", "", _sParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// The loop body runs at most once. It moves to camera _Camera - 1 only when the form was
        /// opened from the NVR page; from "E" or other codes, no move happens. Example: with
        /// _Camera 0 the loop does not run and the form stays on camera 0.
        /// </summary>
        private void toolStripButton2_Click(Object sender, EventArgs e)
        {
            Int32 tempNvr = _NVR;
            Int32 tempCam = _Camera;
            Boolean nextCam = false;
            for (Int16 i = Convert.ToInt16(_Camera - 1); i >= 0; i--)
            {
                if (_sWhere == "NVR")
                {
                    tempCam = i;
                    nextCam = true;
                    break;
                }
                else if (_sWhere == "E")
                {
                    nextCam = false;
                    break;
                }
            }

            if (nextCam)
            {
                // Saves the current camera's controls into the structure before the indices
                // change.
                Living_ConfiguraCameraNVR_FormClosing(null, null);
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }

                _NVR = tempNvr;
                _Camera = tempCam;
                // Only texts and values are reloaded; the Load-only steps (ControlloZoneAIPresenti
                // and button visibility) are not repeated.
                ImpostaLingua();
                Inizializza();
            }
        }

        /// <summary>
        /// Moves to camera _Camera + 1 when it is below ipcs.num and the form was opened from the
        /// NVR page. Example: with num 4 and _Camera 3, CicCam is 4, the loop does not run and
        /// nothing changes.
        /// </summary>
        private void toolStripButton3_Click(Object sender, EventArgs e)
        {
            Int32 tempNvr = _NVR;
            Int32 tempCam = _Camera;
            Boolean nextCam = false;
            Int16 CicCam = Convert.ToInt16(_Camera + 1);

            for (Int16 i = CicCam; i < _ram.nvr_cfg[_NVR].nvr.ipcs.num; i++)
            {
                if (_sWhere == "NVR")
                {
                    tempCam = i;
                    nextCam = true;
                    break;
                }
                else if (_sWhere == "E")
                {
                    nextCam = false;
                    break;
                }
            }

            if (nextCam)
            {
                Living_ConfiguraCameraNVR_FormClosing(null, null);
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                }

                _NVR = tempNvr;
                _Camera = tempCam;
                ImpostaLingua();
                Inizializza();
            }
        }

        #endregion

        #region AGGIORNAMENTO DELLA STRUTTURA E CARICAMENTO DELLE COMBO, CHECKBOX E DELLE TXT PER TELECAMERA

        /// <summary>
        /// Area check boxes take their Tag as a bit number in the 32-bit aree mask, and privacy
        /// check boxes take their Tag as a bit number in the 16-bit flags. Both values come from
        /// the programmed camera entry for this NVR. Area boxes are set only when EsisteArea
        /// accepts their tag.
        /// </summary>
        private void StructToFormTelecamera()
        {
            // The programmed camera entry is indexed by the camera's id minus one, so ids are
            // treated as starting at 1.
            for (Byte i = 0; i < ugbAreeTelecamera.Controls.Count; i++)
            {
                if (ugbAreeTelecamera.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & EsisteArea(Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Tag)))
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Checked = myLib.general.IsBitSet32(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Tag));
                }
            }

            for (Int32 i = 0; i < ugbPrivacyTelecamera.Controls.Count; i++)
            {
                if (ugbPrivacyTelecamera.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbPrivacyTelecamera.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags, Convert.ToByte(ugbPrivacyTelecamera.Controls[i].Tag));
                }
            }
        }

        #endregion
    }
}
