namespace Centrale6
{
    public partial class Living_Centrale : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Centrale));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcParametri = new System.Windows.Forms.TabControl();
            this.tpParametriCentrale = new System.Windows.Forms.TabPage();
            this.uceDisableKeypadIcons = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSpegniLedCentrale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDisabGuastoResIntBatteria = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneAccessPoint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneWIFI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudRitRete = new System.Windows.Forms.NumericUpDown();
            this.nudRitBatteriaBassa = new System.Windows.Forms.NumericUpDown();
            this.nudTSupervisioneViaRadio = new System.Windows.Forms.NumericUpDown();
            this.uceCancellaMemoriaAlRicCodice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpAzioniAllarme = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkCancellazioneMemorie = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStopTelefonate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAbilitaAzioniAllarme = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDisinserimento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSpegnimentoSirene = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneAntistrappoCentrale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpOpzioniCloud = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkUsoGSM4G = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsoNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsoLan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPorteCloud = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.cmbManagementCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbEventsCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblManagementCloudPort = new System.Windows.Forms.Label();
            this.lblEventsCloudPort = new System.Windows.Forms.Label();
            this.rbBusRate1 = new System.Windows.Forms.RadioButton();
            this.rbBusRate2 = new System.Windows.Forms.RadioButton();
            this.rbBusRate3 = new System.Windows.Forms.RadioButton();
            this.lblRitardoRete = new System.Windows.Forms.Label();
            this.lblUDMRitardoRete = new System.Windows.Forms.Label();
            this.lblRitBattBassa = new System.Windows.Forms.Label();
            this.lblUDMRitBatteriaBassa = new System.Windows.Forms.Label();
            this.lblBusRate = new System.Windows.Forms.Label();
            this.uceSuonoAllarmeSuTastiera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSegnalazioneSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceConoSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceServ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOraLegaleAutomatica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLockInstaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceImmRestore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.lblTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.uceNoCancellazioneMem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceEscludiSabotaggio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNoInsNonPronte = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRiavviaMonostabili = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpConnessioneIP = new System.Windows.Forms.TabPage();
            this.GrpNtpClient = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkServerNTP = new System.Windows.Forms.CheckBox();
            this.lblUpdateNTPUDM = new System.Windows.Forms.Label();
            this.nudUpdateNTP = new System.Windows.Forms.NumericUpDown();
            this.lblUpdateNTP = new System.Windows.Forms.Label();
            this.txtNtpServer = new System.Windows.Forms.TextBox();
            this.lblNtpServer = new System.Windows.Forms.Label();
            this.GrpDynDNS = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTipoD1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDNSServizio = new System.Windows.Forms.Label();
            this.lblUpdateDNSUDM = new System.Windows.Forms.Label();
            this.btnMostraPwdDynDNS = new System.Windows.Forms.Button();
            this.nudUpdateDNS = new System.Windows.Forms.NumericUpDown();
            this.lblUpdateDNS = new System.Windows.Forms.Label();
            this.txtDNSPassword = new System.Windows.Forms.TextBox();
            this.txtDNSNomeUtente = new System.Windows.Forms.TextBox();
            this.lblDNSPassword = new System.Windows.Forms.Label();
            this.lblDNSNomeUtente = new System.Windows.Forms.Label();
            this.txtDNSDominio = new System.Windows.Forms.TextBox();
            this.lblDNSDominio = new System.Windows.Forms.Label();
            this.grpTestIP = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkTestInternetGSM = new System.Windows.Forms.CheckBox();
            this.chkTestInternetNEXUS = new System.Windows.Forms.CheckBox();
            this.chkTestInternetLAN = new System.Windows.Forms.CheckBox();
            this.lblTestConnessioneIP_Intervallo = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Intervallo = new System.Windows.Forms.NumericUpDown();
            this.GrpSchedaIP = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpPortePrimeLan = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudPortaWEB = new System.Windows.Forms.NumericUpDown();
            this.lblPortaWEB = new System.Windows.Forms.Label();
            this.nudPortaSSL = new System.Windows.Forms.NumericUpDown();
            this.lblPortaSSL = new System.Windows.Forms.Label();
            this.btnMostraPwdAccount = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.chkDHCP = new System.Windows.Forms.CheckBox();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.txtIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblPorta = new System.Windows.Forms.Label();
            this.txtDNS = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtGATEWAY = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtSUBNET = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblDNS = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.tpEventiPeriodici = new System.Windows.Forms.TabPage();
            this.nudTEvPer = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico = new System.Windows.Forms.Label();
            this.lblEventoPeriodico = new System.Windows.Forms.Label();
            this.evento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnScriviEvento = new System.Windows.Forms.Button();
            this.cmbUdmTempoEvPeriodico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer2 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico2 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico2 = new System.Windows.Forms.Label();
            this.evento2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer3 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico3 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico3 = new System.Windows.Forms.Label();
            this.evento3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer4 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico4 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico4 = new System.Windows.Forms.Label();
            this.evento4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkEvPeriodico = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico2 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico3 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico4 = new System.Windows.Forms.CheckBox();
            this.tpParametriNormative = new System.Windows.Forms.TabPage();
            this.chkResetAlimDaCodice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPar50131 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uce50131_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131Grado3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpGuastiNonPronto = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceG20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpIndDisp = new System.Windows.Forms.TabPage();
            this.grpSchedaDispositivo = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlSchedaDevice = new System.Windows.Forms.Panel();
            this.btnIndirizzaDevice = new System.Windows.Forms.Button();
            this.cmbIndirizziDispositivi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIndirizzoPeriferica = new System.Windows.Forms.Label();
            this.txtTipoHW = new System.Windows.Forms.Label();
            this.txtTipoPeriferica = new System.Windows.Forms.Label();
            this.txtGruppoPeriferica = new System.Windows.Forms.Label();
            this.lblTipoHW = new System.Windows.Forms.Label();
            this.lblTipoPeriferica = new System.Windows.Forms.Label();
            this.lblGruppoPeriferica = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.chbStartStop = new System.Windows.Forms.CheckBox();
            this.txtSerialNumberDisp = new System.Windows.Forms.TextBox();
            this.lblSerialNumberDisp = new System.Windows.Forms.Label();
            this.GrpDataOra = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTimeZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.btnImpostaOraLocale = new System.Windows.Forms.Button();
            this.btnScriviOra = new System.Windows.Forms.Button();
            this.dataora = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.GrpPin = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAcquisisciPIN = new System.Windows.Forms.Button();
            this.txtPinInstallatore = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.udTimeZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlGeolocalizzazione = new System.Windows.Forms.Panel();
            this.btnMaps = new System.Windows.Forms.Button();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.lblLong = new System.Windows.Forms.Label();
            this.txtLat = new System.Windows.Forms.TextBox();
            this.lblLat = new System.Windows.Forms.Label();
            this.lblGeolocalizzazione = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCompatibileCloud = new System.Windows.Forms.Label();
            this.uceCompatibileCloud = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            this.tcParametri.SuspendLayout();
            this.tpParametriCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisableKeypadIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSpegniLedCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabGuastoResIntBatteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneAccessPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCancellaMemoriaAlRicCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAzioniAllarme)).BeginInit();
            this.grpAzioniAllarme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancellazioneMemorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStopTelefonate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbilitaAzioniAllarme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisinserimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpegnimentoSirene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneAntistrappoCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOpzioniCloud)).BeginInit();
            this.grpOpzioniCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoGSM4G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoNexus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoLan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPorteCloud)).BeginInit();
            this.grpPorteCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManagementCloudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventsCloudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSuonoAllarmeSuTastiera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSegnalazioneSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceConoSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOraLegaleAutomatica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLockInstaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceImmRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNoCancellazioneMem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEscludiSabotaggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNoInsNonPronte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRiavviaMonostabili)).BeginInit();
            this.tpConnessioneIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpNtpClient)).BeginInit();
            this.GrpNtpClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateNTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDynDNS)).BeginInit();
            this.GrpDynDNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateDNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTestIP)).BeginInit();
            this.grpTestIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpSchedaIP)).BeginInit();
            this.GrpSchedaIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPortePrimeLan)).BeginInit();
            this.grpPortePrimeLan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaWEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.tpEventiPeriodici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).BeginInit();
            this.tpParametriNormative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResetAlimDaCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPar50131)).BeginInit();
            this.grpPar50131.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131Grado3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGuastiNonPronto)).BeginInit();
            this.grpGuastiNonPronto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceG20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG1)).BeginInit();
            this.tpIndDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSchedaDispositivo)).BeginInit();
            this.grpSchedaDispositivo.SuspendLayout();
            this.pnlSchedaDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndirizziDispositivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).BeginInit();
            this.GrpDataOra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPin)).BeginInit();
            this.GrpPin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlGeolocalizzazione.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCompatibileCloud)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 50);
            this.toolStrip1.TabIndex = 40;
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
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpParametriCentrale);
            this.tcParametri.Controls.Add(this.tpConnessioneIP);
            this.tcParametri.Controls.Add(this.tpEventiPeriodici);
            this.tcParametri.Controls.Add(this.tpParametriNormative);
            this.tcParametri.Controls.Add(this.tpIndDisp);
            this.tcParametri.Location = new System.Drawing.Point(0, 0);
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.Size = new System.Drawing.Size(683, 641);
            this.tcParametri.TabIndex = 51;
            // 
            // tpParametriCentrale
            // 
            this.tpParametriCentrale.BackColor = System.Drawing.Color.White;
            this.tpParametriCentrale.Controls.Add(this.uceDisableKeypadIcons);
            this.tpParametriCentrale.Controls.Add(this.uceSpegniLedCentrale);
            this.tpParametriCentrale.Controls.Add(this.uceDisabGuastoResIntBatteria);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneAccessPoint);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneWIFI);
            this.tpParametriCentrale.Controls.Add(this.nudRitRete);
            this.tpParametriCentrale.Controls.Add(this.nudRitBatteriaBassa);
            this.tpParametriCentrale.Controls.Add(this.nudTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.uceCancellaMemoriaAlRicCodice);
            this.tpParametriCentrale.Controls.Add(this.grpAzioniAllarme);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneAntistrappoCentrale);
            this.tpParametriCentrale.Controls.Add(this.grpOpzioniCloud);
            this.tpParametriCentrale.Controls.Add(this.grpPorteCloud);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate1);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate2);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate3);
            this.tpParametriCentrale.Controls.Add(this.lblRitardoRete);
            this.tpParametriCentrale.Controls.Add(this.lblUDMRitardoRete);
            this.tpParametriCentrale.Controls.Add(this.lblRitBattBassa);
            this.tpParametriCentrale.Controls.Add(this.lblUDMRitBatteriaBassa);
            this.tpParametriCentrale.Controls.Add(this.lblBusRate);
            this.tpParametriCentrale.Controls.Add(this.uceSuonoAllarmeSuTastiera);
            this.tpParametriCentrale.Controls.Add(this.uceSegnalazioneSirena);
            this.tpParametriCentrale.Controls.Add(this.uceConoSirena);
            this.tpParametriCentrale.Controls.Add(this.uceServ);
            this.tpParametriCentrale.Controls.Add(this.uceOraLegaleAutomatica);
            this.tpParametriCentrale.Controls.Add(this.uceLockInstaller);
            this.tpParametriCentrale.Controls.Add(this.uceImmRestore);
            this.tpParametriCentrale.Controls.Add(this.lblUDMTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.lblTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.uceNoCancellazioneMem);
            this.tpParametriCentrale.Controls.Add(this.uceEscludiSabotaggio);
            this.tpParametriCentrale.Controls.Add(this.uceNoInsNonPronte);
            this.tpParametriCentrale.Controls.Add(this.uceRiavviaMonostabili);
            this.tpParametriCentrale.Location = new System.Drawing.Point(4, 22);
            this.tpParametriCentrale.Name = "tpParametriCentrale";
            this.tpParametriCentrale.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriCentrale.Size = new System.Drawing.Size(675, 615);
            this.tpParametriCentrale.TabIndex = 0;
            this.tpParametriCentrale.Text = "_Parametri Centrale";
            // 
            // uceDisableKeypadIcons
            // 
            this.uceDisableKeypadIcons.Location = new System.Drawing.Point(349, 224);
            this.uceDisableKeypadIcons.Name = "uceDisableKeypadIcons";
            this.uceDisableKeypadIcons.Size = new System.Drawing.Size(324, 20);
            this.uceDisableKeypadIcons.TabIndex = 14;
            this.uceDisableKeypadIcons.Tag = "";
            this.uceDisableKeypadIcons.Text = "_Disabilita icone in tastiera";
            // 
            // uceSpegniLedCentrale
            // 
            this.uceSpegniLedCentrale.Location = new System.Drawing.Point(349, 270);
            this.uceSpegniLedCentrale.Name = "uceSpegniLedCentrale";
            this.uceSpegniLedCentrale.Size = new System.Drawing.Size(324, 20);
            this.uceSpegniLedCentrale.TabIndex = 18;
            this.uceSpegniLedCentrale.Tag = "";
            this.uceSpegniLedCentrale.Text = "_Spegni LED Centrale";
            // 
            // uceDisabGuastoResIntBatteria
            // 
            this.uceDisabGuastoResIntBatteria.Location = new System.Drawing.Point(10, 270);
            this.uceDisabGuastoResIntBatteria.Name = "uceDisabGuastoResIntBatteria";
            this.uceDisabGuastoResIntBatteria.Size = new System.Drawing.Size(324, 20);
            this.uceDisabGuastoResIntBatteria.TabIndex = 17;
            this.uceDisabGuastoResIntBatteria.Tag = "";
            this.uceDisabGuastoResIntBatteria.Text = "_Disabilita guasto resistenza interna batteria";
            // 
            // uceAbilitazioneAccessPoint
            // 
            this.uceAbilitazioneAccessPoint.Location = new System.Drawing.Point(349, 247);
            this.uceAbilitazioneAccessPoint.Name = "uceAbilitazioneAccessPoint";
            this.uceAbilitazioneAccessPoint.Size = new System.Drawing.Size(324, 20);
            this.uceAbilitazioneAccessPoint.TabIndex = 16;
            this.uceAbilitazioneAccessPoint.Tag = "";
            this.uceAbilitazioneAccessPoint.Text = "_Abilitazione  Access Point";
            // 
            // uceAbilitazioneWIFI
            // 
            this.uceAbilitazioneWIFI.Location = new System.Drawing.Point(10, 247);
            this.uceAbilitazioneWIFI.Name = "uceAbilitazioneWIFI";
            this.uceAbilitazioneWIFI.Size = new System.Drawing.Size(342, 20);
            this.uceAbilitazioneWIFI.TabIndex = 15;
            this.uceAbilitazioneWIFI.Tag = "";
            this.uceAbilitazioneWIFI.Text = "_Abilitazione  WiFi";
            // 
            // nudRitRete
            // 
            this.nudRitRete.BackColor = System.Drawing.Color.White;
            this.nudRitRete.Location = new System.Drawing.Point(290, 333);
            this.nudRitRete.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitRete.Name = "nudRitRete";
            this.nudRitRete.Size = new System.Drawing.Size(56, 20);
            this.nudRitRete.TabIndex = 27;
            this.nudRitRete.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudRitBatteriaBassa
            // 
            this.nudRitBatteriaBassa.BackColor = System.Drawing.Color.White;
            this.nudRitBatteriaBassa.Location = new System.Drawing.Point(290, 356);
            this.nudRitBatteriaBassa.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitBatteriaBassa.Name = "nudRitBatteriaBassa";
            this.nudRitBatteriaBassa.Size = new System.Drawing.Size(56, 20);
            this.nudRitBatteriaBassa.TabIndex = 28;
            this.nudRitBatteriaBassa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudTSupervisioneViaRadio
            // 
            this.nudTSupervisioneViaRadio.BackColor = System.Drawing.Color.White;
            this.nudTSupervisioneViaRadio.Location = new System.Drawing.Point(290, 310);
            this.nudTSupervisioneViaRadio.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Name = "nudTSupervisioneViaRadio";
            this.nudTSupervisioneViaRadio.Size = new System.Drawing.Size(56, 20);
            this.nudTSupervisioneViaRadio.TabIndex = 26;
            this.nudTSupervisioneViaRadio.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // uceCancellaMemoriaAlRicCodice
            // 
            this.uceCancellaMemoriaAlRicCodice.Location = new System.Drawing.Point(10, 224);
            this.uceCancellaMemoriaAlRicCodice.Name = "uceCancellaMemoriaAlRicCodice";
            this.uceCancellaMemoriaAlRicCodice.Size = new System.Drawing.Size(342, 20);
            this.uceCancellaMemoriaAlRicCodice.TabIndex = 13;
            this.uceCancellaMemoriaAlRicCodice.Tag = "39";
            this.uceCancellaMemoriaAlRicCodice.Text = "_Cancella memoria al riconoscimento codice";
            // 
            // grpAzioniAllarme
            // 
            this.grpAzioniAllarme.Controls.Add(this.chkCancellazioneMemorie);
            this.grpAzioniAllarme.Controls.Add(this.chkStopTelefonate);
            this.grpAzioniAllarme.Controls.Add(this.chkAbilitaAzioniAllarme);
            this.grpAzioniAllarme.Controls.Add(this.chkDisinserimento);
            this.grpAzioniAllarme.Controls.Add(this.chkSpegnimentoSirene);
            this.grpAzioniAllarme.Location = new System.Drawing.Point(6, 454);
            this.grpAzioniAllarme.Name = "grpAzioniAllarme";
            this.grpAzioniAllarme.Size = new System.Drawing.Size(654, 109);
            this.grpAzioniAllarme.TabIndex = 34;
            this.grpAzioniAllarme.Text = "_Azioni rapide su allarme";
            // 
            // chkCancellazioneMemorie
            // 
            this.chkCancellazioneMemorie.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCancellazioneMemorie.Location = new System.Drawing.Point(356, 68);
            this.chkCancellazioneMemorie.Name = "chkCancellazioneMemorie";
            this.chkCancellazioneMemorie.Size = new System.Drawing.Size(271, 20);
            this.chkCancellazioneMemorie.TabIndex = 4;
            this.chkCancellazioneMemorie.Tag = "0";
            this.chkCancellazioneMemorie.Text = "_Cancellazione delle memorie di allarme";
            // 
            // chkStopTelefonate
            // 
            this.chkStopTelefonate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStopTelefonate.Checked = true;
            this.chkStopTelefonate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStopTelefonate.Location = new System.Drawing.Point(355, 45);
            this.chkStopTelefonate.Name = "chkStopTelefonate";
            this.chkStopTelefonate.Size = new System.Drawing.Size(271, 20);
            this.chkStopTelefonate.TabIndex = 2;
            this.chkStopTelefonate.Tag = "0";
            this.chkStopTelefonate.Text = "_Stop telefonate";
            // 
            // chkAbilitaAzioniAllarme
            // 
            this.chkAbilitaAzioniAllarme.Checked = true;
            this.chkAbilitaAzioniAllarme.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitaAzioniAllarme.Location = new System.Drawing.Point(7, 19);
            this.chkAbilitaAzioniAllarme.Name = "chkAbilitaAzioniAllarme";
            this.chkAbilitaAzioniAllarme.Size = new System.Drawing.Size(625, 20);
            this.chkAbilitaAzioniAllarme.TabIndex = 0;
            this.chkAbilitaAzioniAllarme.Tag = "0";
            this.chkAbilitaAzioniAllarme.Text = "_Abilita menu contestuale";
            this.chkAbilitaAzioniAllarme.CheckedChanged += new System.EventHandler(this.chkAbilitaAzioniAllarme_CheckedChanged);
            // 
            // chkDisinserimento
            // 
            this.chkDisinserimento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisinserimento.Checked = true;
            this.chkDisinserimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisinserimento.Location = new System.Drawing.Point(28, 68);
            this.chkDisinserimento.Name = "chkDisinserimento";
            this.chkDisinserimento.Size = new System.Drawing.Size(271, 20);
            this.chkDisinserimento.TabIndex = 3;
            this.chkDisinserimento.Tag = "0";
            this.chkDisinserimento.Text = "_Disinserimento";
            // 
            // chkSpegnimentoSirene
            // 
            this.chkSpegnimentoSirene.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSpegnimentoSirene.Checked = true;
            this.chkSpegnimentoSirene.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpegnimentoSirene.Location = new System.Drawing.Point(27, 45);
            this.chkSpegnimentoSirene.Name = "chkSpegnimentoSirene";
            this.chkSpegnimentoSirene.Size = new System.Drawing.Size(271, 20);
            this.chkSpegnimentoSirene.TabIndex = 1;
            this.chkSpegnimentoSirene.Tag = "0";
            this.chkSpegnimentoSirene.Text = "_Spegniento sirene";
            // 
            // uceAbilitazioneAntistrappoCentrale
            // 
            this.uceAbilitazioneAntistrappoCentrale.Location = new System.Drawing.Point(349, 178);
            this.uceAbilitazioneAntistrappoCentrale.Name = "uceAbilitazioneAntistrappoCentrale";
            this.uceAbilitazioneAntistrappoCentrale.Size = new System.Drawing.Size(324, 20);
            this.uceAbilitazioneAntistrappoCentrale.TabIndex = 10;
            this.uceAbilitazioneAntistrappoCentrale.Tag = "39";
            this.uceAbilitazioneAntistrappoCentrale.Text = "_Abilitazione antistrappo centrale";
            // 
            // grpOpzioniCloud
            // 
            this.grpOpzioniCloud.Controls.Add(this.chkUsoGSM4G);
            this.grpOpzioniCloud.Controls.Add(this.chkUsoNexus);
            this.grpOpzioniCloud.Controls.Add(this.chkUsoLan);
            this.grpOpzioniCloud.Location = new System.Drawing.Point(6, 382);
            this.grpOpzioniCloud.Name = "grpOpzioniCloud";
            this.grpOpzioniCloud.Size = new System.Drawing.Size(654, 69);
            this.grpOpzioniCloud.TabIndex = 33;
            this.grpOpzioniCloud.Text = "_Opzioni cloud";
            // 
            // chkUsoGSM4G
            // 
            this.chkUsoGSM4G.Location = new System.Drawing.Point(343, 42);
            this.chkUsoGSM4G.Name = "chkUsoGSM4G";
            this.chkUsoGSM4G.Size = new System.Drawing.Size(303, 20);
            this.chkUsoGSM4G.TabIndex = 94;
            this.chkUsoGSM4G.Tag = "39";
            this.chkUsoGSM4G.Text = "_Uso GSM-4G";
            this.chkUsoGSM4G.CheckedChanged += new System.EventHandler(this.chkUsoNexus_GSM4G_CheckedChanged);
            // 
            // chkUsoNexus
            // 
            this.chkUsoNexus.Location = new System.Drawing.Point(7, 42);
            this.chkUsoNexus.Name = "chkUsoNexus";
            this.chkUsoNexus.Size = new System.Drawing.Size(312, 20);
            this.chkUsoNexus.TabIndex = 93;
            this.chkUsoNexus.Tag = "39";
            this.chkUsoNexus.Text = "_Uso Nexus";
            this.chkUsoNexus.CheckedChanged += new System.EventHandler(this.chkUsoNexus_GSM4G_CheckedChanged);
            // 
            // chkUsoLan
            // 
            this.chkUsoLan.Location = new System.Drawing.Point(7, 19);
            this.chkUsoLan.Name = "chkUsoLan";
            this.chkUsoLan.Size = new System.Drawing.Size(625, 20);
            this.chkUsoLan.TabIndex = 14;
            this.chkUsoLan.Tag = "39";
            this.chkUsoLan.Text = "_Uso LAN";
            // 
            // grpPorteCloud
            // 
            this.grpPorteCloud.Controls.Add(this.btnScrivi);
            this.grpPorteCloud.Controls.Add(this.btnLeggi);
            this.grpPorteCloud.Controls.Add(this.cmbManagementCloudPort);
            this.grpPorteCloud.Controls.Add(this.cmbEventsCloudPort);
            this.grpPorteCloud.Controls.Add(this.lblManagementCloudPort);
            this.grpPorteCloud.Controls.Add(this.lblEventsCloudPort);
            this.grpPorteCloud.Location = new System.Drawing.Point(428, 17);
            this.grpPorteCloud.Name = "grpPorteCloud";
            this.grpPorteCloud.Size = new System.Drawing.Size(245, 135);
            this.grpPorteCloud.TabIndex = 32;
            this.grpPorteCloud.Text = "Cloud Ports Settings";
            this.grpPorteCloud.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(159, 89);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(73, 23);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "Write";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(80, 89);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(73, 23);
            this.btnLeggi.TabIndex = 3;
            this.btnLeggi.Text = "Read";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // cmbManagementCloudPort
            // 
            this.cmbManagementCloudPort.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbManagementCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = new decimal(new int[] {
            143,
            0,
            0,
            0});
            valueListItem1.DisplayText = "143";
            valueListItem2.DataValue = new decimal(new int[] {
            506,
            0,
            0,
            0});
            valueListItem2.DisplayText = "506";
            this.cmbManagementCloudPort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbManagementCloudPort.Location = new System.Drawing.Point(165, 56);
            this.cmbManagementCloudPort.Name = "cmbManagementCloudPort";
            this.cmbManagementCloudPort.Size = new System.Drawing.Size(67, 21);
            this.cmbManagementCloudPort.TabIndex = 1;
            // 
            // cmbEventsCloudPort
            // 
            this.cmbEventsCloudPort.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbEventsCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = new decimal(new int[] {
            110,
            0,
            0,
            0});
            valueListItem3.DisplayText = "110";
            valueListItem4.DataValue = new decimal(new int[] {
            505,
            0,
            0,
            0});
            valueListItem4.DisplayText = "505";
            this.cmbEventsCloudPort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.cmbEventsCloudPort.Location = new System.Drawing.Point(165, 25);
            this.cmbEventsCloudPort.Name = "cmbEventsCloudPort";
            this.cmbEventsCloudPort.Size = new System.Drawing.Size(67, 21);
            this.cmbEventsCloudPort.TabIndex = 0;
            // 
            // lblManagementCloudPort
            // 
            this.lblManagementCloudPort.AutoSize = true;
            this.lblManagementCloudPort.Location = new System.Drawing.Point(15, 60);
            this.lblManagementCloudPort.Name = "lblManagementCloudPort";
            this.lblManagementCloudPort.Size = new System.Drawing.Size(119, 13);
            this.lblManagementCloudPort.TabIndex = 90;
            this.lblManagementCloudPort.Text = "Management cloud port";
            // 
            // lblEventsCloudPort
            // 
            this.lblEventsCloudPort.AutoSize = true;
            this.lblEventsCloudPort.Location = new System.Drawing.Point(15, 29);
            this.lblEventsCloudPort.Name = "lblEventsCloudPort";
            this.lblEventsCloudPort.Size = new System.Drawing.Size(90, 13);
            this.lblEventsCloudPort.TabIndex = 89;
            this.lblEventsCloudPort.Text = "Events cloud port";
            // 
            // rbBusRate1
            // 
            this.rbBusRate1.Checked = true;
            this.rbBusRate1.Location = new System.Drawing.Point(579, 308);
            this.rbBusRate1.Name = "rbBusRate1";
            this.rbBusRate1.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate1.TabIndex = 29;
            this.rbBusRate1.TabStop = true;
            this.rbBusRate1.Text = "_38.4 Kbps";
            this.rbBusRate1.UseVisualStyleBackColor = true;
            // 
            // rbBusRate2
            // 
            this.rbBusRate2.Location = new System.Drawing.Point(579, 327);
            this.rbBusRate2.Name = "rbBusRate2";
            this.rbBusRate2.Size = new System.Drawing.Size(81, 17);
            this.rbBusRate2.TabIndex = 30;
            this.rbBusRate2.Text = "_125 kbps";
            this.rbBusRate2.UseVisualStyleBackColor = true;
            // 
            // rbBusRate3
            // 
            this.rbBusRate3.Location = new System.Drawing.Point(579, 347);
            this.rbBusRate3.Name = "rbBusRate3";
            this.rbBusRate3.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate3.TabIndex = 31;
            this.rbBusRate3.Text = "_250 kbps";
            this.rbBusRate3.UseVisualStyleBackColor = true;
            // 
            // lblRitardoRete
            // 
            this.lblRitardoRete.Location = new System.Drawing.Point(10, 333);
            this.lblRitardoRete.Name = "lblRitardoRete";
            this.lblRitardoRete.Size = new System.Drawing.Size(274, 20);
            this.lblRitardoRete.TabIndex = 107;
            this.lblRitardoRete.Text = "_Ritardo Rete OFF";
            // 
            // lblUDMRitardoRete
            // 
            this.lblUDMRitardoRete.Location = new System.Drawing.Point(354, 333);
            this.lblUDMRitardoRete.Name = "lblUDMRitardoRete";
            this.lblUDMRitardoRete.Size = new System.Drawing.Size(49, 20);
            this.lblUDMRitardoRete.TabIndex = 88;
            this.lblUDMRitardoRete.Text = "_minuti";
            // 
            // lblRitBattBassa
            // 
            this.lblRitBattBassa.Location = new System.Drawing.Point(10, 356);
            this.lblRitBattBassa.Name = "lblRitBattBassa";
            this.lblRitBattBassa.Size = new System.Drawing.Size(274, 20);
            this.lblRitBattBassa.TabIndex = 189;
            this.lblRitBattBassa.Text = "_Ritardo batteria bassa";
            // 
            // lblUDMRitBatteriaBassa
            // 
            this.lblUDMRitBatteriaBassa.Location = new System.Drawing.Point(354, 358);
            this.lblUDMRitBatteriaBassa.Name = "lblUDMRitBatteriaBassa";
            this.lblUDMRitBatteriaBassa.Size = new System.Drawing.Size(49, 20);
            this.lblUDMRitBatteriaBassa.TabIndex = 91;
            this.lblUDMRitBatteriaBassa.Text = "_minuti";
            // 
            // lblBusRate
            // 
            this.lblBusRate.Location = new System.Drawing.Point(443, 310);
            this.lblBusRate.Name = "lblBusRate";
            this.lblBusRate.Size = new System.Drawing.Size(106, 20);
            this.lblBusRate.TabIndex = 103;
            this.lblBusRate.Text = "_Velocità Bus";
            // 
            // uceSuonoAllarmeSuTastiera
            // 
            this.uceSuonoAllarmeSuTastiera.Location = new System.Drawing.Point(349, 201);
            this.uceSuonoAllarmeSuTastiera.Name = "uceSuonoAllarmeSuTastiera";
            this.uceSuonoAllarmeSuTastiera.Size = new System.Drawing.Size(324, 20);
            this.uceSuonoAllarmeSuTastiera.TabIndex = 12;
            this.uceSuonoAllarmeSuTastiera.Tag = "39";
            this.uceSuonoAllarmeSuTastiera.Text = "_Suono allarme su tastiera";
            // 
            // uceSegnalazioneSirena
            // 
            this.uceSegnalazioneSirena.Location = new System.Drawing.Point(349, 155);
            this.uceSegnalazioneSirena.Name = "uceSegnalazioneSirena";
            this.uceSegnalazioneSirena.Size = new System.Drawing.Size(324, 20);
            this.uceSegnalazioneSirena.TabIndex = 8;
            this.uceSegnalazioneSirena.Tag = "36";
            this.uceSegnalazioneSirena.Text = "_Segnalazione sirena all\'inserimento";
            // 
            // uceConoSirena
            // 
            this.uceConoSirena.Location = new System.Drawing.Point(10, 201);
            this.uceConoSirena.Name = "uceConoSirena";
            this.uceConoSirena.Size = new System.Drawing.Size(342, 20);
            this.uceConoSirena.TabIndex = 11;
            this.uceConoSirena.Tag = "35";
            this.uceConoSirena.Text = "_Controllo cono sirena";
            // 
            // uceServ
            // 
            this.uceServ.Location = new System.Drawing.Point(10, 178);
            this.uceServ.Name = "uceServ";
            this.uceServ.Size = new System.Drawing.Size(342, 20);
            this.uceServ.TabIndex = 9;
            this.uceServ.Tag = "33";
            this.uceServ.Text = "_Servizio (dalla 4.02)";
            // 
            // uceOraLegaleAutomatica
            // 
            this.uceOraLegaleAutomatica.Location = new System.Drawing.Point(10, 155);
            this.uceOraLegaleAutomatica.Name = "uceOraLegaleAutomatica";
            this.uceOraLegaleAutomatica.Size = new System.Drawing.Size(342, 20);
            this.uceOraLegaleAutomatica.TabIndex = 7;
            this.uceOraLegaleAutomatica.Tag = "28";
            this.uceOraLegaleAutomatica.Text = "_Ora legale automatica";
            // 
            // uceLockInstaller
            // 
            this.uceLockInstaller.Location = new System.Drawing.Point(10, 132);
            this.uceLockInstaller.Name = "uceLockInstaller";
            this.uceLockInstaller.Size = new System.Drawing.Size(412, 20);
            this.uceLockInstaller.TabIndex = 6;
            this.uceLockInstaller.Tag = "22";
            this.uceLockInstaller.Text = "_Blocco codice installatore";
            // 
            // uceImmRestore
            // 
            this.uceImmRestore.Location = new System.Drawing.Point(10, 109);
            this.uceImmRestore.Name = "uceImmRestore";
            this.uceImmRestore.Size = new System.Drawing.Size(412, 20);
            this.uceImmRestore.TabIndex = 4;
            this.uceImmRestore.Tag = "20";
            this.uceImmRestore.Text = "_Ripristino immediato contatto magnetico via radio";
            // 
            // lblUDMTSupervisioneViaRadio
            // 
            this.lblUDMTSupervisioneViaRadio.Location = new System.Drawing.Point(354, 310);
            this.lblUDMTSupervisioneViaRadio.Name = "lblUDMTSupervisioneViaRadio";
            this.lblUDMTSupervisioneViaRadio.Size = new System.Drawing.Size(49, 20);
            this.lblUDMTSupervisioneViaRadio.TabIndex = 90;
            this.lblUDMTSupervisioneViaRadio.Text = "_minuti";
            // 
            // lblTSupervisioneViaRadio
            // 
            this.lblTSupervisioneViaRadio.Location = new System.Drawing.Point(10, 310);
            this.lblTSupervisioneViaRadio.Name = "lblTSupervisioneViaRadio";
            this.lblTSupervisioneViaRadio.Size = new System.Drawing.Size(274, 20);
            this.lblTSupervisioneViaRadio.TabIndex = 188;
            this.lblTSupervisioneViaRadio.Text = "_Tempo Supervisione via radio";
            // 
            // uceNoCancellazioneMem
            // 
            this.uceNoCancellazioneMem.Location = new System.Drawing.Point(10, 86);
            this.uceNoCancellazioneMem.Name = "uceNoCancellazioneMem";
            this.uceNoCancellazioneMem.Size = new System.Drawing.Size(412, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
