/*
 * Settings form for the alarm panel, built from designer-declared controls, that receives shared
 * references to the RAM image, global data, customer record, progress bar and main form. The
 * constructor runs a fixed sequence: create controls, apply the skin colour, adjust controls by
 * caller and firmware, load localized text, apply the "LIVING_CENTRALE" section of param.ini, then
 * call StructToForm with bFromStructToForm cleared. Each step relies on the controls created by
 * InitializeComponent. CaricaCombo fills an UltraComboEditor in one of three modes: one item per
 * code slot in the RAM image, two fixed localized strings, or the machine's time zones.
 */
using Centrale6;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Designer component container; InitializeComponent creates it and registers non-visual
        /// components in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only control recoloured by ApplicaSkin; the other controls keep their designer colours.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox GrpPin;
        private System.Windows.Forms.TextBox txtPinInstallatore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblUDMRitardoRete;
        private System.Windows.Forms.NumericUpDown nudRitRete;
        private System.Windows.Forms.NumericUpDown nudTEvPer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dataora;
        private System.Windows.Forms.Label lblRitardoRete;
        private System.Windows.Forms.Label lblTEventoPeriodico;
        private System.Windows.Forms.Label lblEventoPeriodico;
        private System.Windows.Forms.Label lblDataOra;
        private System.Windows.Forms.Label lblBusRate;
        private System.Windows.Forms.RadioButton rbBusRate3;
        private System.Windows.Forms.RadioButton rbBusRate2;
        private System.Windows.Forms.RadioButton rbBusRate1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRiavviaMonostabili;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNoInsNonPronte;
        private Infragistics.Win.Misc.UltraGroupBox GrpDataOra;
        private System.Windows.Forms.Button btnScriviEvento;
        private System.Windows.Forms.Button btnImpostaOraLocale;
        private System.Windows.Forms.Button btnScriviOra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEscludiSabotaggio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNoCancellazioneMem;
        private System.Windows.Forms.Button btnAcquisisciPIN;
        private System.Windows.Forms.Label lblUDMTSupervisioneViaRadio;
        private System.Windows.Forms.Label lblTSupervisioneViaRadio;
        private System.Windows.Forms.NumericUpDown nudTSupervisioneViaRadio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceImmRestore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLockInstaller;
        private System.Windows.Forms.Label lblUDMRitBatteriaBassa;
        private System.Windows.Forms.NumericUpDown nudRitBatteriaBassa;
        private System.Windows.Forms.Label lblRitBattBassa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOraLegaleAutomatica;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceServ;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConoSirena;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSegnalazioneSirena;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoAllarmeSuTastiera;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131Grado3;
        private System.Windows.Forms.TabControl tcParametri;
        private System.Windows.Forms.TabPage tpParametriCentrale;
        private System.Windows.Forms.TabPage tpParametriNormative;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento4;
        private System.Windows.Forms.Label lblEventoPeriodico4;
        private System.Windows.Forms.Label lblTEventoPeriodico4;
        private System.Windows.Forms.NumericUpDown nudTEvPer4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento3;
        private System.Windows.Forms.Label lblEventoPeriodico3;
        private System.Windows.Forms.Label lblTEventoPeriodico3;
        private System.Windows.Forms.NumericUpDown nudTEvPer3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento2;
        private System.Windows.Forms.Label lblEventoPeriodico2;
        private System.Windows.Forms.Label lblTEventoPeriodico2;
        private System.Windows.Forms.NumericUpDown nudTEvPer2;
        private System.Windows.Forms.CheckBox chkEvPeriodico4;
        private System.Windows.Forms.CheckBox chkEvPeriodico3;
        private System.Windows.Forms.CheckBox chkEvPeriodico2;
        private System.Windows.Forms.CheckBox chkEvPeriodico;
        private System.Windows.Forms.TabPage tpConnessioneIP;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeZone;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox GrpSchedaIP;
        private System.Windows.Forms.CheckBox chkDHCP;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
        private System.Windows.Forms.Label lblPorta;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDNS;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtGATEWAY;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSUBNET;
        private System.Windows.Forms.Label lblDNS;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Label lblIPAddress;
        private Infragistics.Win.Misc.UltraGroupBox grpTestIP;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Intervallo;
        /// <summary>
        /// inizializza sets its Minimum to 10, whatever the designer set.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Intervallo;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TabPage tpEventiPeriodici;
        private System.Windows.Forms.Label lblPortaWEB;
        private System.Windows.Forms.NumericUpDown nudPortaWEB;
        private System.Windows.Forms.NumericUpDown nudPortaSSL;
        private System.Windows.Forms.Label lblPortaSSL;
        private Infragistics.Win.Misc.UltraGroupBox GrpNtpClient;
        private System.Windows.Forms.CheckBox chkServerNTP;
        private System.Windows.Forms.Label lblUpdateNTPUDM;
        private System.Windows.Forms.NumericUpDown nudUpdateNTP;
        private System.Windows.Forms.Label lblUpdateNTP;
        private System.Windows.Forms.TextBox txtNtpServer;
        private System.Windows.Forms.Label lblNtpServer;
        private Infragistics.Win.Misc.UltraGroupBox GrpDynDNS;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoD1;
        private System.Windows.Forms.Label lblDNSServizio;
        private System.Windows.Forms.Label lblUpdateDNSUDM;
        private System.Windows.Forms.Button btnMostraPwdDynDNS;
        private System.Windows.Forms.NumericUpDown nudUpdateDNS;
        private System.Windows.Forms.Label lblUpdateDNS;
        private System.Windows.Forms.TextBox txtDNSPassword;
        private System.Windows.Forms.TextBox txtDNSNomeUtente;
        private System.Windows.Forms.Label lblDNSPassword;
        private System.Windows.Forms.Label lblDNSNomeUtente;
        private System.Windows.Forms.TextBox txtDNSDominio;
        private System.Windows.Forms.Label lblDNSDominio;
        private System.Windows.Forms.Button btnMostraPwdAccount;
        private Infragistics.Win.Misc.UltraGroupBox grpPorteCloud;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Button btnLeggi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbManagementCloudPort;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventsCloudPort;
        private System.Windows.Forms.Label lblManagementCloudPort;
        private System.Windows.Forms.Label lblEventsCloudPort;
        private System.Windows.Forms.Label lblCompatibileCloud;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCompatibileCloud;
        private Infragistics.Win.Misc.UltraGroupBox grpOpzioniCloud;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoLan;
        private Infragistics.Win.Misc.UltraGroupBox grpPar50131;
        private Infragistics.Win.Misc.UltraGroupBox grpGuastiNonPronto;
        private Infragistics.Win.Misc.UltraGroupBox grpPortePrimeLan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneAntistrappoCentrale;
        private Infragistics.Win.Misc.UltraGroupBox grpAzioniAllarme;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCancellazioneMemorie;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStopTelefonate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAbilitaAzioniAllarme;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisinserimento;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSpegnimentoSirene;
        /// <summary>
        /// inizializza makes this button visible only when the form is opened with a non-empty
        /// SWhere.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCancellaMemoriaAlRicCodice;
        private System.Windows.Forms.CheckBox chkTestInternetNEXUS;
        private System.Windows.Forms.CheckBox chkTestInternetLAN;
        private System.Windows.Forms.Label lblGeolocalizzazione;
        private System.Windows.Forms.Button btnMaps;
        private System.Windows.Forms.TextBox txtLong;
        private System.Windows.Forms.TextBox txtLat;
        private System.Windows.Forms.Label lblLong;
        private System.Windows.Forms.Label lblLat;
        private System.Windows.Forms.Panel pnlGeolocalizzazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneWIFI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneAccessPoint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoGSM4G;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoNexus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisabGuastoResIntBatteria;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSpegniLedCentrale;
        private System.Windows.Forms.CheckBox chkTestInternetGSM;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResetAlimDaCodice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisableKeypadIcons;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG20;
        /// <summary>
        /// Device-addressing tab; inizializza removes it from tcParametri for firmware below 5.0,
        /// so code that touches its controls must not assume the tab is shown.
        /// </summary>
        private System.Windows.Forms.TabPage tpIndDisp;
        private System.Windows.Forms.CheckBox chbStartStop;
        private System.Windows.Forms.TextBox txtSerialNumberDisp;
        private System.Windows.Forms.Label lblSerialNumberDisp;
        private Infragistics.Win.Misc.UltraGroupBox grpSchedaDispositivo;
        private System.Windows.Forms.Panel pnlSchedaDevice;
        private System.Windows.Forms.Button btnIndirizzaDevice;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndirizziDispositivi;
        private System.Windows.Forms.Label lblIndirizzoPeriferica;
        private System.Windows.Forms.Label txtTipoHW;
        private System.Windows.Forms.Label txtTipoPeriferica;
        private System.Windows.Forms.Label txtGruppoPeriferica;
        private System.Windows.Forms.Label lblTipoHW;
        private System.Windows.Forms.Label lblTipoPeriferica;
        private System.Windows.Forms.Label lblGruppoPeriferica;
        private System.Windows.Forms.PictureBox pbImage;

        /// <summary>
        /// Builds the toolbar background from the three skin components stored in myLib.general.
        /// Color.FromArgb(r, g, b) throws ArgumentException if any component is outside 0–255, so
        /// the skin values must stay in that range or the constructor fails.
        /// </summary>
        private void ApplicaSkin()
        {
            Color bkg = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = bkg;

        }

        #region On Form



        /// <summary>
        /// RAM image of the panel. CaricaCombo's "CODICE" mode reads Codici and Descrizioni.codici
        /// from it to build code lists.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record; inizializza passes it to FirmwareMinoreDi to decide whether the device
        /// tab stays.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Global data; its StringheGlobali table supplies the localized texts looked up with
        /// CercaStringa.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private frmMain _myForm;
        /// <summary>
        /// The constructor sets this to false immediately before calling StructToForm.
        /// </summary>
        bool bFromStructToForm;

        private System.Threading.CancellationTokenSource _acquisizioneCts;
        private System.Threading.Tasks.Task _acquisizioneTask;

        /// <summary>
        /// Default NTP server host and update value kept with the NTP client controls.
        /// </summary>
        private string sServerNTPDefault = "0.it.pool.ntp.org";
        private int iUpdateNTPDefault = 300;
        /// <summary>
        /// Caller-supplied context string; the default empty value leaves toolStripButton4 as the
        /// designer left it.
        /// </summary>
        private string _SWhere = "";

        /// <summary>
        /// The order of the steps matters. InitializeComponent must run first because every later
        /// call dereferences controls. The fields must be assigned before inizializza, which reads
        /// _SWhere and _Cliente. inizializzaParametri runs after ImpostaLingua, so whatever it
        /// applies to the form is set after the language step.
        /// </summary>
        public Living_Centrale(
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,
            ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
            frmMain myForm,
            string SWhere = "")
        {
            // Creates every control field declared above; before this call they are all null.
            InitializeComponent();
            ApplicaSkin();

            // Stores the caller's references so the helper methods below can reach them;
            // inizializza is the first to read them.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            _SWhere = SWhere;

            inizializza();
            ImpostaLingua();
            inizializzaParametri();

            // Cleared just before the form is filled from the data structures.
            bFromStructToForm = false;
            StructToForm();
        }

        /// <summary>
        /// Adjusts the controls before any text or data is loaded: the optional toolbar button, the
        /// lower bound of the IP test interval, and the device tab.
        /// </summary>
        private void inizializza()
        {
            // The button is only ever shown here, never hidden, so an empty SWhere keeps the
            // designer's visibility.
            if (_SWhere != "") { this.toolStripButton4.Visible = true; }
            // If the control's current Value is below 10, NumericUpDown raises Value to the new
            // Minimum. A designer value of 5, for example, becomes 10.
            nudTestConnessioneIP_Intervallo.Minimum = 10;
            // When FirmwareMinoreDi reports the customer's firmware as older than "5.0", the
            // device-addressing tab is removed from the tab control. This runs before StructToForm
            // fills the form.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "5.0"))
            {
                // Remove only detaches the page from tcParametri; the page and its controls still
                // exist as fields.
                tcParametri.TabPages.Remove(tpIndDisp);
            }
        }

        /// <summary>
        /// Looks for param.ini in the process's current working directory, which may differ from
        /// the executable's folder. If the file has the "LIVING_CENTRALE" section, it hands the
        /// form, the ini reader and the section name to general.ImpostaParametriForm.
        /// </summary>
        private void inizializzaParametri()
        {
            string path = Directory.GetCurrentDirectory();
            // A missing file is not an error: the method returns and the form keeps its designer
            // and language settings.
            if (!File.Exists(path + "\\param.ini")) return;

            aejw.cIni MyIni = new aejw.cIni(path + "\\param.ini");
            // Empty placeholder passed by ref; ReadSections replaces it with the list of section
            // names.
            Array Divisorie = new Array[] { };
            MyIni.ReadSections(ref Divisorie);

            // The loop does not stop at the first match, so a section name listed twice makes
            // ImpostaParametriForm run twice. The comparison is exact and case-sensitive, so
            // "living_centrale" would not match.
            for (int i = 0; i < Divisorie.Length; i++)
            {
                if (Divisorie.GetValue(i).ToString() == "LIVING_CENTRALE")
                {
                    Centrale6.general.ImpostaParametriForm(this, MyIni, "LIVING_CENTRALE");
                }
            }
        }

        /// <summary>
        /// Fills cmb according to mode and selects the entry given by sel. The mode must be exactly
        /// "CODICE", "ORMI" or "TIME_ZONE"; any other string leaves the combo unchanged. In
        /// "TIME_ZONE" mode sel is not used.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // One item per code slot. The data value is the slot index and the text is that slot's
            // description, so Descrizioni.codici must have at least as many entries as Codici. If
            // it has fewer, indexing it throws IndexOutOfRangeException.
            if (mode == "CODICE")
            {
                cmb.Items.Clear();
                for (int i = 0; i < _ram.Codici.Length; i++)
                {
                    cmb.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
                }
                // Selects by data value, not by position. Because the values are the indexes
                // 0..n-1 here, sel 3 picks the fourth code.
                cmb.Value = sel;
            }
            else if (mode == "ORMI")
            {
                cmb.Items.Clear();
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 103, true));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 104, true));
                // Selects by position. Position and data value coincide for these two items, so
                // sel is expected to be 0 or 1.
                cmb.SelectedIndex = sel;
            }
            else if (mode == "TIME_ZONE")
            {
                var localZone = TimeZoneInfo.Local;
                var systemTimeZones = TimeZoneInfo.GetSystemTimeZones();
                foreach (var timeZoneInfo in systemTimeZones)
                {
                    cmb.Items.Add(timeZoneInfo.Id, timeZoneInfo.DisplayName);

                }

                // Preselects the computer's own zone by Id, so the initial choice reflects the
                // local machine rather than sel or any stored panel value.
                cmb.Value = localZone.Id;
            }
        }
        #endregion
    }
}
