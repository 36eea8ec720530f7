/*
 * Windows Forms dialog that edits part of the SmartLAN configuration kept in the shared _ram
 * structure. It can also read the whole configuration back from the device. The constructor stores
 * the shared references, localizes and authorizes the controls, then copies the API-key and HTTPS
 * settings into the editors through StructToForm. FormToStruct copies them back the other way.
 * toolStripButton1_Click opens a Comm session, reads the board into _ram, and then refreshes this
 * form, the e-mail grids, the address book and any editor control hosted on the maps, ONVIF and
 * KNX tabs. NecessariaSDCard scans the e-mail grids and the ONVIF camera table to return a 0/1/2
 * storage requirement level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static globaldef.globaldatatype;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinToolTip;

namespace Centrale6
{
    public partial class Living_SmartLAN : Form
    {
        /// <summary>
        /// Shared configuration image; this form reads it in StructToForm and writes it in
        /// FormToStruct, PulisciDatiSmartLAN and the device read.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        DatiAnagrafici _Cliente;
        // Struttura dei dati globali
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Communication settings entry at index 6 of CommSettings, the same slot the read button
        /// tests before connecting.
        /// </summary>
        SerialTCPSettings _DatiSeriale;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Snapshot of the gateway, IP, netmask, user name and password. Only the branch of
        /// toolStripButton1_Click that returns early after LeggiSchedaLAN fills these in.
        /// </summary>
        string OLD_Gateway = "";
        string OLD_IP = "";
        string OLD_Netmask = "";
        string OLD_NomeUtente = "";
        string OLD_Password = "";
        string gAttRip = "";
        string gsOperazione = "";
        frmMain _myForm;
        private IxraVex.frmMain _MyPrjMain;
        /// <summary>
        /// When false, the constructor removes the matching tab, and the read path skips refreshing
        /// its hosted control.
        /// </summary>
        bool isVisibleMapsMan = true;
        bool isVisibleONVIF = true;
        /// <summary>
        /// A new personal-settings object is created for every instance of this form.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabEMail;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiA;
        private Panel panel2;
        private Label lblTipoEventi;
        private TabControl tabControl2;
        private TabPage TabAttivazione;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiA;
        private TabPage TabRipristino;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiR;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiR;
        private ContextMenuStrip contextMenuStrip1;
        private ImageList imageList1;
        private Infragistics.Win.Misc.UltraGroupBox GrpEmail;
        private TextBox txtMaiSender;
        private TextBox txtMailServerAddress;
        private Label lblMittente;
        private Label lblPort;
        private Label lblMailServer;
        private TextBox txtOggettoEMail;
        private Label lblOggettoEMail;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udAddress;
        private TabPage tabAddress;
        private UltraToolTipManager ultraToolTipManager1;
        private Label lblPasswordSMTP;
        private Label lblNomeUtenteSMTP;
        private TextBox txtPasswordSMTP;
        private TextBox txtNomeUtenteSMTP;
        private Button btnMostraPwdSMTP;
        private NumericUpDown nudMailServerPort;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAddress;
        private NumericUpDown nudMailServerTimeout;
        private Label lblMailServerTimeout;
        private TabPage tabMappeGrafiche;
        private Label lblMailAccount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMailAccount;
        private Button btnPreconfig;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAutentSMTP;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSSL;
        private Label lblAutentSMTP;
        private Label lblSSL;
        private TabPage tabONVIF;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoEventi;
        private TabPage tabKONNEX;
        private Button btnPulisci_API_KEY;
        private Infragistics.Win.Misc.UltraGroupBox ug_HTTP_API_KEY;
        private TextBox txt_HTTP_API_KEY;
        private Label lbl_HTTP_API_KEY;
        private Button btnGenera_API_KEY;
        private Label lblCodeModbus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodeAPIKey;
        private CheckBox ckbApi;
        private Infragistics.Win.Misc.UltraGroupBox ugDestinatari;
        private CheckBox chk_NoDisarmo_API;
        private CheckBox chkHTTPS_API;
        private Infragistics.Win.Misc.UltraGroupBox ug_InterfacciaWeb;
        private CheckBox chkAbilitaHTTPS;
        private Label lblWizardGenerazioneURL_Funzionalita;
        private Panel pnlWizardGenerazioneURL_Parametri_12;
        private NumericUpDown nudPNL12_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL12_2;
        private Label lblPNL12_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL12_1;
        private Label lblPNL12_1;
        private Panel pnlWizardGenerazioneURL_Parametri_16;
        private CheckBox chkPNL16_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL16_1;
        private Label lblPNL16_1;
        private Panel pnlWizardGenerazioneURL_Parametri_15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL15_1;
        private Label lblPNL15_1;
        private Panel pnlWizardGenerazioneURL_Parametri_14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL14_2;
        private Label lblPNL14_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL14_1;
        private Label lblPNL14_1;
        private Panel pnlWizardGenerazioneURL_Parametri_13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL13_2;
        private Label lblPNL13_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL13_1;
        private Label lblPNL13_1;
        private Panel pnlWizardGenerazioneURL_Parametri_11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL11_1;
        private Label lblPNL11_1;
        private Panel pnlWizardGenerazioneURL_Parametri_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL10_2;
        private Label lblPNL10_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL10_1;
        private Label lblPNL10_1;
        private Panel pnlWizardGenerazioneURL_Parametri_7;
        private NumericUpDown nudPNL7_1;
        private Label lblPNL7_1;
        private Button btnWizardGenerazioneURL_TestURL;
        private TextBox txtWizardGenerazioneURL_URL;
        private Button btnWizardGenerazioneURL_URL;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbWizardGenerazioneURL_Funzionalita;
        private Label lblWizardGenerazioneURL;

        /// <summary>
        /// Paints the toolstrip with the application-wide skin color, built from its three RGB
        /// components.
        /// </summary>
        private void ApplicaSkin()
        {
            Color cColore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = cColore;
        }

        /// <summary>
        /// Order matters: ImpostaLingua fills the combo boxes before StructToForm assigns
        /// cmbCodeAPIKey.Value, so the stored code can match a loaded item. The call to
        /// ckbApi_CheckedChanged afterwards runs that handler once with the loaded checkbox state,
        /// because setting Checked only raises the event when the value actually changes.
        /// </summary>
        public Living_SmartLAN(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, IxraVex.frmMain MyPrjMain)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            // Impostazione della struttura dei dati globali
            _DatiGlobali = DatiGlobali;
            // Index 6 is the same CommSettings slot that toolStripButton1_Click checks for
            // TipoComm 2 or 4.
            _DatiSeriale = _DatiGlobali.CommSettings[6];

            // Impostazione struct dati cliente
            _Cliente = cliente;

            // passo il puntatore della barra di avanzamento a questo form
            _pb = pb;

            _myForm = myForm;

            _MyPrjMain = MyPrjMain;

            ImpostaLingua();
            
            // Tab removal happens before StructToForm, so a removed tab is never populated here.
            if (! isVisibleMapsMan)
                tabControl1.TabPages.Remove(tabMappeGrafiche);
            if (!isVisibleONVIF)
                tabControl1.TabPages.Remove(tabONVIF);

            // Carico i dati della centrale nella struttura apposita
            StructToForm();

            // Passes ckbApi as sender and empty args, just as a real click would, so the handler
            // needs no separate initialization path.
            ckbApi_CheckedChanged(ckbApi, EventArgs.Empty);
        }

        /// <summary>
        /// Every caption is looked up by CercaStringa from a string group plus an index into the
        /// global string table. A new control caption must use a group/index pair that exists in
        /// that table.
        /// </summary>
        void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa((int)(Stringhe.ManutenzioneSLAN_18), _DatiGlobali.StringheGlobali, 131, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa((int)(Stringhe.ManutenzioneSLAN_18), _DatiGlobali.StringheGlobali, 132, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa((int)(Stringhe.AggiornamentoFirmware), _DatiGlobali.StringheGlobali, 0, true);

            tabAddress.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEvoX), _DatiGlobali.StringheGlobali, 100, true);
            tabKONNEX.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEvoX), _DatiGlobali.StringheGlobali, 101, true);
            tabEMail.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali,  111, true);
            tabMappeGrafiche.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.VisualizzazioneMesaggiLAN), _DatiGlobali.StringheGlobali, 120, true);
            tabONVIF.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.VisualizzazioneMesaggiLAN1), _DatiGlobali.StringheGlobali, 116, true);
            TabAttivazione.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 112, true);
            TabRipristino.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 113, true);
            // Pannello eventi attivazione
            lblTipoEventi.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 114, true);
            lblOggettoEMail.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 115, true);
            lblMailServer.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 116, true);
            lblSSL.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 149, true);
            lblMailServerTimeout.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 150, true);
            lblAutentSMTP.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 143, true);
            lblNomeUtenteSMTP.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 108, true);
            lblPasswordSMTP.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 109, true);
            lblPort.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 117, true);
            lblMittente.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 118, true);
            // Lista destinatari mail
            ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].Header.Caption = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConnessioneLAN), _DatiGlobali.StringheGlobali, 102, true);
            ugAddress.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 134, true);
            ugAddress.DisplayLayout.Bands[0].Columns["Indirizzo"].Header.Caption = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConnessioneLAN), _DatiGlobali.StringheGlobali, 103, true);
            ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].CellAppearance.BackColor = Color.LightSteelBlue;
            GrpEmail.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 132, true);
            ug_HTTP_API_KEY.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 100, true);
            lbl_HTTP_API_KEY.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 101, true);
            btnPulisci_API_KEY.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 102, true);
            btnGenera_API_KEY.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 103, true);
            ckbApi.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 104, true);
            lblCodeModbus.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ApiKeyHttp), _DatiGlobali.StringheGlobali, 105, true);
            chkHTTPS_API.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.HttpsEvoX), _DatiGlobali.StringheGlobali, 100, true);
            chk_NoDisarmo_API.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.HttpsEvoX), _DatiGlobali.StringheGlobali, 101, true);

            //gruppo destinatari mail
            ugDestinatari.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 123, true);
            btnMostraPwdSMTP.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 141, true);
            lblMailAccount.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 146, true);
            btnPreconfig.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneEmail), _DatiGlobali.StringheGlobali, 147, true);
            
            // Abilito disabilito i pulsanti in base alle autorizzazioni
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizzazioniGlobali.AGG_FIRMWARE));
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizzazioniGlobali.AGG_FIRMWARE));
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(AutorizzazioniGlobali.AGG_CENTRALE_REMOTA));

            // Fills the combo item lists by key. The API-key code and wizard function combos pass
            // 0 as the last argument, and every wizard parameter combo passes -1.
            CaricaCombo("CODICE", ref cmbCodeAPIKey, 0);
            CaricaCombo("CMD_HTTP", ref cmbWizardGenerazioneURL_Funzionalita, 0);
            CaricaCombo("AREE", ref cmbPNL10_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL11_1, -1);
            CaricaCombo("USCITE", ref cmbPNL12_1, -1);
            CaricaCombo("ZONE", ref cmbPNL13_1, -1);
            CaricaCombo("AREE", ref cmbPNL14_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL15_1, -1);
            CaricaCombo("AREE", ref cmbPNL16_1, -1);
            // Second-parameter combos of the URL wizard panels get their own lists, separate from
            // the area, scenario, output and zone lists above.
            CaricaCombo("INS1", ref cmbPNL10_2, -1);
            CaricaCombo("UDIM", ref cmbPNL12_2, -1);
            CaricaCombo("ESCINC", ref cmbPNL13_2, -1);
            CaricaCombo("INS2", ref cmbPNL14_2, -1);
            lblWizardGenerazioneURL.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 100, true);
            lblWizardGenerazioneURL_Funzionalita.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 101, true);
            btnWizardGenerazioneURL_URL.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 102, true);
            btnWizardGenerazioneURL_TestURL.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 103, true);
            lblPNL7_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 104, true);
            lblPNL10_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 105, true);
            lblPNL10_2.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 106, true);
            lblPNL11_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 107, true);
            lblPNL12_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 108, true);
            lblPNL12_2.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 109, true);
            lblPNL13_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 110, true);
            lblPNL13_2.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 111, true);
            lblPNL14_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 112, true);
            lblPNL14_2.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 113, true);
            lblPNL15_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 114, true);
            lblPNL16_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 115, true);
            chkPNL16_1.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 116, true);
            ug_InterfacciaWeb.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 141, true);
            chkAbilitaHTTPS.Text = myLib.StringheFunct.CercaStringa((int)(Stringhe.WizardGenerazioneURL), _DatiGlobali.StringheGlobali, 142, true);
        }

        /// <summary>
        /// Copies only the API-key block and the web HTTPS flag into the editors. The empty catch
        /// means that if one assignment throws, the remaining ones are silently skipped and the
        /// controls keep their previous values.
        /// </summary>
        void StructToForm()
        {
            try
            {
                ckbApi.Checked = _ram.SmartLan.ApiKey.Enabled;
                txt_HTTP_API_KEY.Text = _ram.SmartLan.ApiKey.ApiKey;
                // Assigning Value selects the matching item only if CaricaCombo has already loaded
                // the list, which the constructor guarantees by calling ImpostaLingua first.
                cmbCodeAPIKey.Value = _ram.SmartLan.ApiKey.CodeApiKey;
                chkHTTPS_API.Checked = _ram.SmartLan.ApiKey.isHttps;
                chk_NoDisarmo_API.Checked = _ram.SmartLan.ApiKey.isDisabilitatoDisarmo;
                chkAbilitaHTTPS.Checked = _ram.SmartLan.HTTPS;
            }
            catch { }
        }

        /// <summary>
        /// Reverse of StructToForm for the same six fields. Assignments are sequential, so a
        /// failure stops partway: the fields already written keep their new values and the later
        /// ones keep their old values.
        /// </summary>
        void FormToStruct()
        {
            try
            {
                _ram.SmartLan.ApiKey.Enabled = ckbApi.Checked;
                // Trimmed so leading or trailing spaces typed in the editor are not stored as part
                // of the key.
                _ram.SmartLan.ApiKey.ApiKey = txt_HTTP_API_KEY.Text.Trim();
                // Convert.ToUInt16 turns a null combo value into 0. A non-numeric value or one
                // above 65535 throws, which skips isHttps, isDisabilitatoDisarmo and HTTPS.
                _ram.SmartLan.ApiKey.CodeApiKey = Convert.ToUInt16(cmbCodeAPIKey.Value);
                _ram.SmartLan.ApiKey.isHttps = chkHTTPS_API.Checked;
                _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = chk_NoDisarmo_API.Checked;
                _ram.SmartLan.HTTPS = chkAbilitaHTTPS.Checked;

            }
            catch { }
        }

        /// <summary>
        /// 0 enables and 1 disables the whole toolstrip; any other value leaves it unchanged.
        /// </summary>
        void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: // Abilita
                    toolStrip1.Enabled = true;
                    break;
                case 1: // Disabilita
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Resets the SmartLAN image to blank values. Ports get defaults: 5004 for Port, and the
        /// strings "80", "443" and "25" for the web, SSL and mail server ports. The mail security
        /// switches become "off".
        /// </summary>
        void PulisciDatiSmartLAN()
        {
            _ram.SmartLan.Mac = "";
            _ram.SmartLan.BootProto = "";
            _ram.SmartLan.Protocollo = (byte)(0);
            _ram.SmartLan.Media = "";
            _ram.SmartLan.IP = "";
            _ram.SmartLan.Netmask = "";
            _ram.SmartLan.Broadcast = "";
            _ram.SmartLan.Gateway = "";
            _ram.SmartLan.DNS = "";
            _ram.SmartLan.Server = "";
            _ram.SmartLan.From = "";
            _ram.SmartLan.Port = 5004;
            _ram.SmartLan.WebServerPort = "80";
            _ram.SmartLan.SSLPort = "443";
            _ram.SmartLan.NomeUtente = "";
            _ram.SmartLan.Password = "";
            _ram.SmartLan.ObjectEmailMessage = "";
            _ram.SmartLan.MailServerAddress = "";
            _ram.SmartLan.MailServerPort = "25";
            _ram.SmartLan.MailSender = "";
            _ram.SmartLan.MailServerNomeUtente = "";
            _ram.SmartLan.MailServerPassword = "";
            _ram.SmartLan.MailChkAuth = "off";
            _ram.SmartLan.MailSTARTTLS = "off";
            _ram.SmartLan.MailTLSSSL = "off";
            _ram.SmartLan.ObjectEmailMessage = "";
            _ram.SmartLan.DynDNSDomainName = "";
            _ram.SmartLan.DynDNSUsername = "";
            _ram.SmartLan.DynDNSPassword = "";
            _ram.SmartLan.DynDNSRefresh = "";
            // Assumes AddressBook has at least 20 entries; IDs are renumbered 1 through 20.
            for (short i = 0; i < 20; i++)
            {
                _ram.SmartLan.AddressBook[i].ID = Convert.ToByte((i + 1));
                _ram.SmartLan.AddressBook[i].Nome = "";
                _ram.SmartLan.AddressBook[i].EMail = "";
            }
            // Activation (EMailA) and restore (EMailR) tables share the same index, and both are
            // renumbered from 1. Convert.ToByte throws OverflowException if MAX_NUM_EVENTI exceeds
            // 255.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                //EMail Allarmi
                _ram.SmartLan.EMailA[i].ID = Convert.ToByte((i + 1));
                _ram.SmartLan.EMailA[i].Sel = false;
                // Activation entries get Mode 0 and restore entries get Mode 1; this is the only
                // field besides ID where the two tables differ after a reset.
                _ram.SmartLan.EMailA[i].Mode = (byte)(0);
                _ram.SmartLan.EMailA[i].Address = Convert.ToByte(0);
                _ram.SmartLan.EMailA[i].Body = "";
                _ram.SmartLan.EMailA[i].Subject = "";
                _ram.SmartLan.EMailA[i].InsLog = false;
                _ram.SmartLan.EMailA[i].Attachment = "";
                _ram.SmartLan.EMailA[i].IDWebCam = "";
                _ram.SmartLan.EMailA[i].Preset1 = "";
                _ram.SmartLan.EMailA[i].Preset2 = "";
                _ram.SmartLan.EMailA[i].Store = "";
                //EMail Ripristini
                _ram.SmartLan.EMailR[i].ID = Convert.ToByte((i + 1));
                _ram.SmartLan.EMailR[i].Sel = false;
                _ram.SmartLan.EMailR[i].Mode = (byte)(1);
                _ram.SmartLan.EMailR[i].Address = Convert.ToByte(0);
                _ram.SmartLan.EMailR[i].Body = "";
                _ram.SmartLan.EMailR[i].Subject = "";
                _ram.SmartLan.EMailR[i].InsLog = false;
                _ram.SmartLan.EMailR[i].Attachment = "";
                _ram.SmartLan.EMailR[i].IDWebCam = "";
                _ram.SmartLan.EMailR[i].Preset1 = "";
                _ram.SmartLan.EMailR[i].Preset2 = "";
                _ram.SmartLan.EMailR[i].Store = "";
            }

            _ram.SmartLan.ServerNTP = "";
            _ram.SmartLan.TimeNTP = "";
            _ram.SmartLan.AbilitazioneUPNP = false;
        }

        /// <summary>
        /// Leggi configurazione dalla SMARTLAN
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only a CommSettings[6] TipoComm of 2 or 4 allows a device read. Any other value
            // shows the Simulatore message and touches nothing.
            if(_DatiGlobali.CommSettings[6].TipoComm == 2 || _DatiGlobali.CommSettings[6].TipoComm==4) {
            toolStrip1.Focus();
            Cursor = Cursors.WaitCursor;

            // The Comm session is created before the lock check, so it is closed on every path
            // below, including when VerificaBloccoCentrale fails.
            Comm myC = new Comm(_ram, _DatiGlobali, ref _Cliente, (Byte)(0), true, myLib.general.TrovaFrmMain(_myForm));

            // Se la SLAN non è bloccata memorizzo i vecchi dati di rete 
            if (myC.VerificaBloccoCentrale())
            {
                try
                {
                    // The toolstrip is disabled for the whole read, so the buttons cannot start a
                    // second operation. Each branch and the catch re-enable it.
                    AbilitaDisabilitaOperazioni(1);
                    myC.PulisciFileLocaliPrimeLan();
                    // A false return takes this branch. It refreshes the editors and tabs,
                    // snapshots the network values, hides the progress bar and shows message 105.
                    // It then closes the connection itself and returns, which skips the shared
                    // close at the end of the method.
                    if (!myC.LeggiSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1))
                    {
                        StructToForm();                        
                        // cmbTipoEventi's current value picks which event set the e-mail grids
                        // display after the read.
                        StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));
                        StructToFormAddressBook();

                        // Each hosted editor is assumed to be the first control on its tab. A
                        // control of another type raises InvalidCastException, which the catch
                        // below turns into a silent reset of the UI.
                        if (isVisibleMapsMan && tabMappeGrafiche.Controls.Count > 0)
                            ((ucConfMaps_SLAN)(object)tabMappeGrafiche.Controls[0]).StructToForm();
                        if (isVisibleONVIF && tabONVIF.Controls.Count > 0)
                            ((ucConfOnvif)(object)tabONVIF.Controls[0]).StructToForm();
                        if (tabKONNEX.Controls.Count > 0)
                            ((ucConfKNX)(object)tabKONNEX.Controls[0]).StructToForm();

                        OLD_Gateway = _ram.SmartLan.Gateway;
                        OLD_IP = _ram.SmartLan.IP;
                        OLD_Netmask = _ram.SmartLan.Netmask;
                        OLD_NomeUtente = _ram.SmartLan.NomeUtente;
                        OLD_Password = _ram.SmartLan.Password;

                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Visible = false;
                        AbilitaDisabilitaOperazioni(0);

                        MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(Stringhe.ConfigurazioneLAN), _DatiGlobali.StringheGlobali, 105, true));
                        Cursor = Cursors.Default;
                        myC.ChiudiConnessione();
                        return;
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);

                        // A true return from LeggiSchedaLAN marks the main form and _ram as read
                        // (bSchedaLetta). Unlike the other branch, it does not take the OLD_
                        // snapshot.
                        _myForm.IsReadSmartLan = true;

                        StructToForm();
                        StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));
                        StructToFormAddressBook();

                        if (isVisibleMapsMan && tabMappeGrafiche.Controls.Count > 0)
                            ((ucConfMaps_SLAN)(object)tabMappeGrafiche.Controls[0]).StructToForm();
                        if (isVisibleONVIF && tabONVIF.Controls.Count > 0)
                            ((ucConfOnvif)(object)tabONVIF.Controls[0]).StructToForm();
                        if (tabKONNEX.Controls.Count > 0)
                            ((ucConfKNX)(object)tabKONNEX.Controls[0]).StructToForm();

                        _ram.SmartLan.bSchedaLetta = true; // Setto flag lettura avvenuta
                        Cursor = Cursors.Default;
                    }
                }
                catch (Exception)
                {
                    // Any exception during the read only restores the UI. Control then falls
                    // through to the shared connection close.
                    toolStripProgressBar1.Value = 0;
                    toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                }
            }
            // Reached after the true branch, after the catch, or when the lock check fails; closes
            // the session in all three cases.
            Cursor = Cursors.Default;
            myC.ChiudiConnessione();
            } else
                MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(Stringhe.Simulatore), _DatiGlobali.StringheGlobali, 100, true));
        }

        /// <summary>
        /// Returns 0, 1 or 2. It returns 1 when any row of either e-mail grid has cell 12 true, and
        /// 2 when any ONVIF camera has a pre or post value above 0. The camera check runs last, so
        /// 2 overrides 1. Example: an activation row with cell 12 checked plus a camera with pre =
        /// 5 returns 2; the same row alone returns 1.
        /// </summary>
        byte NecessariaSDCard()
        {
            byte i = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow wriga in UGEventiA.Rows)
            {
                // Cell 12 is read as a boolean and encoded with CodificaBoolToStr, so only a value
                // encoding to "1" counts. The break stops scanning this grid at the first hit.
                if (CodificaBoolToStr(Convert.ToBoolean(wriga.Cells[12].Value)) == "1")
                {
                    i = 1;
                    break;
                }
            }

            // The restore grid is scanned even when the activation grid already gave 1; the result
            // stays 1 either way unless a camera raises it.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow wriga in UGEventiR.Rows)
            {
                if (CodificaBoolToStr(Convert.ToBoolean(wriga.Cells[12].Value)) == "1")
                {
                    i = 1;
                    break;
                }
            }

            // Without a camera table the result depends only on the two grids.
            if (_ram.TelecamereOnvif != null)
            {
                for (int i1 = 0; i1 < _ram.TelecamereOnvif.Length; i1++)
                {
                    if (_ram.TelecamereOnvif[i1].pre > 0 || _ram.TelecamereOnvif[i1].post > 0)
                    {
                        i = 2;
                        break;
                    }
                }
            }

            return i;
        }
    }
}
