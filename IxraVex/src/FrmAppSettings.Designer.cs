namespace IxraVex
{
    partial class frmAppSettings
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tcImpostazioni;
        private System.Windows.Forms.TabPage tpComunicazione;
        private System.Windows.Forms.GroupBox grbCloud;
        private System.Windows.Forms.Button btnChiudiTuttiHandles;
        private System.Windows.Forms.Button btnApriHandles;
        private System.Windows.Forms.TextBox txtClientIDCloud;
        private System.Windows.Forms.TextBox txtTokenCloud;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCentraliUtenteCloud;
        private System.Windows.Forms.Button btnConnettiCloud;
        private System.Windows.Forms.Label lblCentraliUtenteCloud;
        private System.Windows.Forms.Button btnCheckConnectionCloud;
        private System.Windows.Forms.TextBox txtPasswordCloud;
        private System.Windows.Forms.TextBox txtNomeUtenteCloud;
        private System.Windows.Forms.Label lblPasswordCloud;
        private System.Windows.Forms.Label lblNomeUtenteCloud;
        private System.Windows.Forms.GroupBox gbParametriLAN;
        private System.Windows.Forms.Button btnDiscovery;
        private System.Windows.Forms.Button btnListaIP;
        private System.Windows.Forms.LinkLabel lnkCambiaPwd_LAN;
        private System.Windows.Forms.Button btnCheckConnection;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox tbIndirizzo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.GroupBox gbPortaSeriale;
        private System.Windows.Forms.LinkLabel lnkCambiaPwd_USB;
        private System.Windows.Forms.Label lblInfoUsb;
        private System.Windows.Forms.TextBox txtPassword_USB;
        private System.Windows.Forms.Label lblPassword_USB;
        private System.Windows.Forms.Button btnCercaCentrale;
        private System.Windows.Forms.ComboBox cbPorte;
        public System.Windows.Forms.GroupBox grpConnWIFI;
        private System.Windows.Forms.Label lblInfoConnWIFI;
        private System.Windows.Forms.LinkLabel lnkLeggi_WIFI;
        private System.Windows.Forms.Button btnWizardConnWIFI;
        public System.Windows.Forms.GroupBox grpSblocco;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnGetCSS;
        private System.Windows.Forms.Button btnSbloccaCentrale;
        private System.Windows.Forms.TextBox txtCSS;
        private System.Windows.Forms.Label lblCSS;
        private System.Windows.Forms.GroupBox gbTipoComunicazione;
        private System.Windows.Forms.RadioButton rbCloud;
        private System.Windows.Forms.Button btnSearchSLAN_G;
        private System.Windows.Forms.Button btnSearchSLAN_SI;
        private System.Windows.Forms.CheckBox chksecuregprs;
        private System.Windows.Forms.Button btnConfiguraGPRS;
        private System.Windows.Forms.RadioButton rbGPRS;
        private System.Windows.Forms.RadioButton rbLanAdd;
        private System.Windows.Forms.RadioButton rbLan;
        private System.Windows.Forms.RadioButton rbCom;
        private System.Windows.Forms.TabPage tpStampe;
        private System.Windows.Forms.Label lblImmagineStampe;
        private Infragistics.Win.Misc.UltraButton btnCercaImmagineStampa;
        private System.Windows.Forms.TextBox edRigaInt4;
        private System.Windows.Forms.Label lblRigaint4;
        private System.Windows.Forms.TextBox edRigaInt3;
        private System.Windows.Forms.Label lblRigaint3;
        private System.Windows.Forms.TextBox edRigaInt2;
        private System.Windows.Forms.Label lblRigaint2;
        private System.Windows.Forms.TextBox edRigaInt1;
        private System.Windows.Forms.Label lblRigaint1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edprintimage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbImmagineStampa;
        private System.Windows.Forms.TabPage tpVarie;
        private System.Windows.Forms.GroupBox gbDatabaseDefault;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDefaultSmartLiving;
        private System.Windows.Forms.GroupBox ugbVarie;
        private System.Windows.Forms.CheckBox ckbchkMessaggiSchedaVocale;
        private System.Windows.Forms.CheckBox chkPorteCloud;
        private System.Windows.Forms.CheckBox cbabilitacontrollo;
        private System.Windows.Forms.CheckBox ckbControlloAggiornamento;
        private System.Windows.Forms.GroupBox grpSkin;
        private System.Windows.Forms.LinkLabel lnkColoriDefault;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnColoreFont;
        private System.Windows.Forms.Label lblColoreFont;
        private System.Windows.Forms.Button btnColorePrincipale;
        private System.Windows.Forms.Label lblColorePrincipale;
        private System.Windows.Forms.GroupBox grpCheckPing;
        private System.Windows.Forms.CheckBox chkCheckPing;
        private System.Windows.Forms.GroupBox gbLanguage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLanguage;
        private Infragistics.Win.Misc.UltraButton ubNewLanguage;
        private Infragistics.Win.Misc.UltraButton ubChangeLanguage;
        private Infragistics.Win.Misc.UltraButton btnAnnulla;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.ImageList img_WIFI;
        private System.Windows.Forms.ImageList img_Livello;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tpPersonalizzazione;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ImageList img_Language;
        private System.Windows.Forms.CheckBox chkControllaProgCoresync;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione - non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcImpostazioni = new System.Windows.Forms.TabControl();
            this.tpComunicazione = new System.Windows.Forms.TabPage();
            this.grbCloud = new System.Windows.Forms.GroupBox();
            this.btnChiudiTuttiHandles = new System.Windows.Forms.Button();
            this.btnApriHandles = new System.Windows.Forms.Button();
            this.txtClientIDCloud = new System.Windows.Forms.TextBox();
            this.txtTokenCloud = new System.Windows.Forms.TextBox();
            this.cmbCentraliUtenteCloud = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnConnettiCloud = new System.Windows.Forms.Button();
            this.lblCentraliUtenteCloud = new System.Windows.Forms.Label();
            this.btnCheckConnectionCloud = new System.Windows.Forms.Button();
            this.txtPasswordCloud = new System.Windows.Forms.TextBox();
            this.txtNomeUtenteCloud = new System.Windows.Forms.TextBox();
            this.lblPasswordCloud = new System.Windows.Forms.Label();
            this.lblNomeUtenteCloud = new System.Windows.Forms.Label();
            this.gbParametriLAN = new System.Windows.Forms.GroupBox();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.btnListaIP = new System.Windows.Forms.Button();
            this.lnkCambiaPwd_LAN = new System.Windows.Forms.LinkLabel();
            this.btnCheckConnection = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.tbIndirizzo = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.gbPortaSeriale = new System.Windows.Forms.GroupBox();
            this.lnkCambiaPwd_USB = new System.Windows.Forms.LinkLabel();
            this.lblInfoUsb = new System.Windows.Forms.Label();
            this.txtPassword_USB = new System.Windows.Forms.TextBox();
            this.lblPassword_USB = new System.Windows.Forms.Label();
            this.btnCercaCentrale = new System.Windows.Forms.Button();
            this.cbPorte = new System.Windows.Forms.ComboBox();
            this.grpConnWIFI = new System.Windows.Forms.GroupBox();
            this.lblInfoConnWIFI = new System.Windows.Forms.Label();
            this.lnkLeggi_WIFI = new System.Windows.Forms.LinkLabel();
            this.btnWizardConnWIFI = new System.Windows.Forms.Button();
            this.grpSblocco = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnGetCSS = new System.Windows.Forms.Button();
            this.btnSbloccaCentrale = new System.Windows.Forms.Button();
            this.txtCSS = new System.Windows.Forms.TextBox();
            this.lblCSS = new System.Windows.Forms.Label();
            this.gbTipoComunicazione = new System.Windows.Forms.GroupBox();
            this.rbCloud = new System.Windows.Forms.RadioButton();
            this.btnSearchSLAN_G = new System.Windows.Forms.Button();
            this.btnSearchSLAN_SI = new System.Windows.Forms.Button();
            this.chksecuregprs = new System.Windows.Forms.CheckBox();
            this.btnConfiguraGPRS = new System.Windows.Forms.Button();
            this.rbGPRS = new System.Windows.Forms.RadioButton();
            this.rbLanAdd = new System.Windows.Forms.RadioButton();
            this.rbLan = new System.Windows.Forms.RadioButton();
            this.rbCom = new System.Windows.Forms.RadioButton();
            this.tpVarie = new System.Windows.Forms.TabPage();
            this.gbDatabaseDefault = new System.Windows.Forms.GroupBox();
            this.cmbDefaultSmartLiving = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugbVarie = new System.Windows.Forms.GroupBox();
            this.chkControllaProgCoresync = new System.Windows.Forms.CheckBox();
            this.ckbchkMessaggiSchedaVocale = new System.Windows.Forms.CheckBox();
            this.chkPorteCloud = new System.Windows.Forms.CheckBox();
            this.cbabilitacontrollo = new System.Windows.Forms.CheckBox();
            this.ckbControlloAggiornamento = new System.Windows.Forms.CheckBox();
            this.grpSkin = new System.Windows.Forms.GroupBox();
            this.lnkColoriDefault = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnColoreFont = new System.Windows.Forms.Button();
            this.lblColoreFont = new System.Windows.Forms.Label();
            this.btnColorePrincipale = new System.Windows.Forms.Button();
            this.lblColorePrincipale = new System.Windows.Forms.Label();
            this.grpCheckPing = new System.Windows.Forms.GroupBox();
            this.chkCheckPing = new System.Windows.Forms.CheckBox();
            this.tpPersonalizzazione = new System.Windows.Forms.TabPage();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubNewLanguage = new Infragistics.Win.Misc.UltraButton();
            this.ubChangeLanguage = new Infragistics.Win.Misc.UltraButton();
            this.tpStampe = new System.Windows.Forms.TabPage();
            this.lblImmagineStampe = new System.Windows.Forms.Label();
            this.btnCercaImmagineStampa = new Infragistics.Win.Misc.UltraButton();
            this.edRigaInt4 = new System.Windows.Forms.TextBox();
            this.lblRigaint4 = new System.Windows.Forms.Label();
            this.edRigaInt3 = new System.Windows.Forms.TextBox();
            this.lblRigaint3 = new System.Windows.Forms.Label();
            this.edRigaInt2 = new System.Windows.Forms.TextBox();
            this.lblRigaint2 = new System.Windows.Forms.Label();
            this.edRigaInt1 = new System.Windows.Forms.TextBox();
            this.lblRigaint1 = new System.Windows.Forms.Label();
            this.edprintimage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pbImmagineStampa = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnAnnulla = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.img_WIFI = new System.Windows.Forms.ImageList(this.components);
            this.img_Livello = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.img_Language = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.tcImpostazioni.SuspendLayout();
            this.tpComunicazione.SuspendLayout();
            this.grbCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).BeginInit();
            this.gbParametriLAN.SuspendLayout();
            this.gbPortaSeriale.SuspendLayout();
            this.grpConnWIFI.SuspendLayout();
            this.grpSblocco.SuspendLayout();
            this.gbTipoComunicazione.SuspendLayout();
            this.tpVarie.SuspendLayout();
            this.gbDatabaseDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).BeginInit();
            this.ugbVarie.SuspendLayout();
            this.grpCheckPing.SuspendLayout();
            this.tpPersonalizzazione.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
            this.grpSkin.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpStampe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tcImpostazioni);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 489);
            this.panel1.TabIndex = 61;
            // 
            // tcImpostazioni
            // 
            this.tcImpostazioni.Controls.Add(this.tpComunicazione);
            this.tcImpostazioni.Controls.Add(this.tpVarie);
            this.tcImpostazioni.Controls.Add(this.tpPersonalizzazione);
            this.tcImpostazioni.Controls.Add(this.tpStampe);
            this.tcImpostazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcImpostazioni.Location = new System.Drawing.Point(0, 0);
            this.tcImpostazioni.Name = "tcImpostazioni";
            this.tcImpostazioni.SelectedIndex = 0;
            this.tcImpostazioni.Size = new System.Drawing.Size(602, 489);
            this.tcImpostazioni.TabIndex = 60;
            // 
            // tpComunicazione
            // 
            this.tpComunicazione.BackColor = System.Drawing.Color.White;
            this.tpComunicazione.Controls.Add(this.grbCloud);
            this.tpComunicazione.Controls.Add(this.gbParametriLAN);
            this.tpComunicazione.Controls.Add(this.gbPortaSeriale);
            this.tpComunicazione.Controls.Add(this.grpConnWIFI);
            this.tpComunicazione.Controls.Add(this.grpSblocco);
            this.tpComunicazione.Controls.Add(this.gbTipoComunicazione);
            this.tpComunicazione.Location = new System.Drawing.Point(4, 25);
            this.tpComunicazione.Name = "tpComunicazione";
            this.tpComunicazione.Padding = new System.Windows.Forms.Padding(3);
            this.tpComunicazione.Size = new System.Drawing.Size(594, 460);
            this.tpComunicazione.TabIndex = 0;
            this.tpComunicazione.Text = "_Porte di Comunicazione";
            // 
            // grbCloud
            // 
            this.grbCloud.Controls.Add(this.btnChiudiTuttiHandles);
            this.grbCloud.Controls.Add(this.btnApriHandles);
            this.grbCloud.Controls.Add(this.txtClientIDCloud);
            this.grbCloud.Controls.Add(this.txtTokenCloud);
            this.grbCloud.Controls.Add(this.cmbCentraliUtenteCloud);
            this.grbCloud.Controls.Add(this.btnConnettiCloud);
            this.grbCloud.Controls.Add(this.lblCentraliUtenteCloud);
            this.grbCloud.Controls.Add(this.btnCheckConnectionCloud);
            this.grbCloud.Controls.Add(this.txtPasswordCloud);
            this.grbCloud.Controls.Add(this.txtNomeUtenteCloud);
            this.grbCloud.Controls.Add(this.lblPasswordCloud);
            this.grbCloud.Controls.Add(this.lblNomeUtenteCloud);
            this.grbCloud.Location = new System.Drawing.Point(322, 4);
            this.grbCloud.Name = "grbCloud";
            this.grbCloud.Size = new System.Drawing.Size(268, 203);
            this.grbCloud.TabIndex = 15;
            this.grbCloud.TabStop = false;
            this.grbCloud.Text = "_Parametri connessione cloud";
            // 
            // btnChiudiTuttiHandles
            // 
            this.btnChiudiTuttiHandles.Location = new System.Drawing.Point(14, 180);
            this.btnChiudiTuttiHandles.Name = "btnChiudiTuttiHandles";
            this.btnChiudiTuttiHandles.Size = new System.Drawing.Size(82, 23);
            this.btnChiudiTuttiHandles.TabIndex = 25;
            this.btnChiudiTuttiHandles.Text = "_CloseAllhand";
            this.btnChiudiTuttiHandles.UseVisualStyleBackColor = true;
            this.btnChiudiTuttiHandles.Visible = false;
            this.btnChiudiTuttiHandles.Click += new System.EventHandler(this.btnChiudiTuttiHandles_Click);
            // 
            // btnApriHandles
            // 
            this.btnApriHandles.Location = new System.Drawing.Point(14, 157);
            this.btnApriHandles.Name = "btnApriHandles";
            this.btnApriHandles.Size = new System.Drawing.Size(82, 23);
            this.btnApriHandles.TabIndex = 24;
            this.btnApriHandles.Text = "_GetOpHand";
            this.btnApriHandles.UseVisualStyleBackColor = true;
            this.btnApriHandles.Visible = false;
            this.btnApriHandles.Click += new System.EventHandler(this.btnApriHandles_Click);
            // 
            // txtClientIDCloud
            // 
            this.txtClientIDCloud.Location = new System.Drawing.Point(60, 92);
            this.txtClientIDCloud.Name = "txtClientIDCloud";
            this.txtClientIDCloud.Size = new System.Drawing.Size(38, 22);
            this.txtClientIDCloud.TabIndex = 23;
            this.txtClientIDCloud.Visible = false;
            // 
            // txtTokenCloud
            // 
            this.txtTokenCloud.Location = new System.Drawing.Point(16, 92);
            this.txtTokenCloud.Name = "txtTokenCloud";
            this.txtTokenCloud.Size = new System.Drawing.Size(38, 22);
            this.txtTokenCloud.TabIndex = 22;
            this.txtTokenCloud.Visible = false;
            // 
            // cmbCentraliUtenteCloud
            // 
            this.cmbCentraliUtenteCloud.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCentraliUtenteCloud.Location = new System.Drawing.Point(12, 129);
            this.cmbCentraliUtenteCloud.Name = "cmbCentraliUtenteCloud";
            this.cmbCentraliUtenteCloud.ShowOverflowIndicator = true;
            this.cmbCentraliUtenteCloud.Size = new System.Drawing.Size(250, 24);
            this.cmbCentraliUtenteCloud.TabIndex = 3;
            // 
            // btnConnettiCloud
            // 
            this.btnConnettiCloud.Location = new System.Drawing.Point(189, 88);
            this.btnConnettiCloud.Name = "btnConnettiCloud";
            this.btnConnettiCloud.Size = new System.Drawing.Size(70, 23);
            this.btnConnettiCloud.TabIndex = 2;
            this.btnConnettiCloud.Text = "_Login";
            this.btnConnettiCloud.UseVisualStyleBackColor = true;
            this.btnConnettiCloud.Click += new System.EventHandler(this.btnConnettiCloud_Click);
            // 
            // lblCentraliUtenteCloud
            // 
            this.lblCentraliUtenteCloud.Location = new System.Drawing.Point(9, 108);
            this.lblCentraliUtenteCloud.Name = "lblCentraliUtenteCloud";
            this.lblCentraliUtenteCloud.Size = new System.Drawing.Size(221, 20);
            this.lblCentraliUtenteCloud.TabIndex = 21;
            this.lblCentraliUtenteCloud.Text = "_Lista centrali disponibili su cloud";
            this.lblCentraliUtenteCloud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCheckConnectionCloud
            // 
            this.btnCheckConnectionCloud.Location = new System.Drawing.Point(129, 157);
            this.btnCheckConnectionCloud.Name = "btnCheckConnectionCloud";
            this.btnCheckConnectionCloud.Size = new System.Drawing.Size(130, 23);
            this.btnCheckConnectionCloud.TabIndex = 4;
            this.btnCheckConnectionCloud.Text = "_Check Connection";
            this.btnCheckConnectionCloud.UseVisualStyleBackColor = true;
            this.btnCheckConnectionCloud.Click += new System.EventHandler(this.btnCheckConnectionCloud_Click);
            // 
            // txtPasswordCloud
            // 
            this.txtPasswordCloud.Location = new System.Drawing.Point(9, 64);
            this.txtPasswordCloud.Name = "txtPasswordCloud";
            this.txtPasswordCloud.PasswordChar = '*';
            this.txtPasswordCloud.Size = new System.Drawing.Size(250, 22);
            this.txtPasswordCloud.TabIndex = 1;
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(9, 28);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(250, 22);
            this.txtNomeUtenteCloud.TabIndex = 0;
            // 
            // lblPasswordCloud
            // 
            this.lblPasswordCloud.Location = new System.Drawing.Point(9, 49);
            this.lblPasswordCloud.Name = "lblPasswordCloud";
            this.lblPasswordCloud.Size = new System.Drawing.Size(95, 13);
            this.lblPasswordCloud.TabIndex = 13;
            this.lblPasswordCloud.Text = "_Password";
            // 
            // lblNomeUtenteCloud
            // 
            this.lblNomeUtenteCloud.Location = new System.Drawing.Point(9, 14);
            this.lblNomeUtenteCloud.Name = "lblNomeUtenteCloud";
            this.lblNomeUtenteCloud.Size = new System.Drawing.Size(95, 13);
            this.lblNomeUtenteCloud.TabIndex = 12;
            this.lblNomeUtenteCloud.Text = "_Nome utente";
            // 
            // gbParametriLAN
            // 
            this.gbParametriLAN.Controls.Add(this.btnDiscovery);
            this.gbParametriLAN.Controls.Add(this.btnListaIP);
            this.gbParametriLAN.Controls.Add(this.lnkCambiaPwd_LAN);
            this.gbParametriLAN.Controls.Add(this.btnCheckConnection);
            this.gbParametriLAN.Controls.Add(this.txtPassword);
            this.gbParametriLAN.Controls.Add(this.tbIndirizzo);
            this.gbParametriLAN.Controls.Add(this.lblPassword);
            this.gbParametriLAN.Location = new System.Drawing.Point(322, 4);
            this.gbParametriLAN.Name = "gbParametriLAN";
            this.gbParametriLAN.Size = new System.Drawing.Size(268, 203);
            this.gbParametriLAN.TabIndex = 11;
            this.gbParametriLAN.TabStop = false;
            this.gbParametriLAN.Text = "_Parametri LAN";
            // 
            // btnDiscovery
            // 
            this.btnDiscovery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiscovery.BackgroundImage")));
            this.btnDiscovery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscovery.Location = new System.Drawing.Point(208, 16);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(28, 28);
            this.btnDiscovery.TabIndex = 27;
            this.btnDiscovery.UseVisualStyleBackColor = true;
            this.btnDiscovery.Click += new System.EventHandler(this.btnDiscovery_Click);
            // 
            // btnListaIP
            // 
            this.btnListaIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnListaIP.BackgroundImage")));
            this.btnListaIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListaIP.Location = new System.Drawing.Point(237, 16);
            this.btnListaIP.Name = "btnListaIP";
            this.btnListaIP.Size = new System.Drawing.Size(28, 28);
            this.btnListaIP.TabIndex = 26;
            this.btnListaIP.UseVisualStyleBackColor = true;
            this.btnListaIP.Click += new System.EventHandler(this.btnListaIP_Click);
            // 
            // lnkCambiaPwd_LAN
            // 
            this.lnkCambiaPwd_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCambiaPwd_LAN.Location = new System.Drawing.Point(162, 66);
            this.lnkCambiaPwd_LAN.Name = "lnkCambiaPwd_LAN";
            this.lnkCambiaPwd_LAN.Size = new System.Drawing.Size(103, 20);
            this.lnkCambiaPwd_LAN.TabIndex = 25;
            this.lnkCambiaPwd_LAN.TabStop = true;
            this.lnkCambiaPwd_LAN.Text = "_Cambia password";
            this.lnkCambiaPwd_LAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkCambiaPwd_LAN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCambiaPwd_LAN_LinkClicked);
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Location = new System.Drawing.Point(138, 144);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(125, 23);
            this.btnCheckConnection.TabIndex = 19;
            this.btnCheckConnection.Text = "_Check Connection";
            this.btnCheckConnection.UseVisualStyleBackColor = true;
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(6, 66);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(153, 22);
            this.txtPassword.TabIndex = 18;
            // 
            // tbIndirizzo
            // 
            this.tbIndirizzo.Location = new System.Drawing.Point(6, 20);
            this.tbIndirizzo.Name = "tbIndirizzo";
            this.tbIndirizzo.Size = new System.Drawing.Size(196, 22);
            this.tbIndirizzo.TabIndex = 16;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 48);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(95, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "_Password";
            // 
            // gbPortaSeriale
            // 
            this.gbPortaSeriale.Controls.Add(this.lnkCambiaPwd_USB);
            this.gbPortaSeriale.Controls.Add(this.lblInfoUsb);
            this.gbPortaSeriale.Controls.Add(this.txtPassword_USB);
            this.gbPortaSeriale.Controls.Add(this.lblPassword_USB);
            this.gbPortaSeriale.Controls.Add(this.btnCercaCentrale);
            this.gbPortaSeriale.Controls.Add(this.cbPorte);
            this.gbPortaSeriale.Location = new System.Drawing.Point(322, 4);
            this.gbPortaSeriale.Name = "gbPortaSeriale";
            this.gbPortaSeriale.Size = new System.Drawing.Size(268, 203);
            this.gbPortaSeriale.TabIndex = 10;
            this.gbPortaSeriale.TabStop = false;
            this.gbPortaSeriale.Text = "_Porta USB";
            // 
            // lnkCambiaPwd_USB
            // 
            this.lnkCambiaPwd_USB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCambiaPwd_USB.Location = new System.Drawing.Point(162, 66);
            this.lnkCambiaPwd_USB.Name = "lnkCambiaPwd_USB";
            this.lnkCambiaPwd_USB.Size = new System.Drawing.Size(100, 20);
            this.lnkCambiaPwd_USB.TabIndex = 24;
            this.lnkCambiaPwd_USB.TabStop = true;
            this.lnkCambiaPwd_USB.Text = "_Cambia password";
            this.lnkCambiaPwd_USB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkCambiaPwd_USB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCambiaPwd_USB_LinkClicked);
            // 
            // lblInfoUsb
            // 
            this.lblInfoUsb.Location = new System.Drawing.Point(4, 95);
            this.lblInfoUsb.Name = "lblInfoUsb";
            this.lblInfoUsb.Size = new System.Drawing.Size(238, 40);
            this.lblInfoUsb.TabIndex = 23;
            this.lblInfoUsb.Text = "_Le usb che compaiono nell\'elenco sono solo quelle compatibili con centrali  della " +
    "serie PRIME";
            // 
            // txtPassword_USB
            // 
            this.txtPassword_USB.Location = new System.Drawing.Point(6, 66);
            this.txtPassword_USB.MaxLength = 20;
            this.txtPassword_USB.Name = "txtPassword_USB";
            this.txtPassword_USB.PasswordChar = '*';
            this.txtPassword_USB.Size = new System.Drawing.Size(153, 22);
            this.txtPassword_USB.TabIndex = 19;
            // 
            // lblPassword_USB
            // 
            this.lblPassword_USB.Location = new System.Drawing.Point(6, 48);
            this.lblPassword_USB.Name = "lblPassword_USB";
            this.lblPassword_USB.Size = new System.Drawing.Size(95, 13);
            this.lblPassword_USB.TabIndex = 14;
            this.lblPassword_USB.Text = "_Password";
            // 
            // btnCercaCentrale
            // 
            this.btnCercaCentrale.Location = new System.Drawing.Point(132, 144);
            this.btnCercaCentrale.Name = "btnCercaCentrale";
            this.btnCercaCentrale.Size = new System.Drawing.Size(130, 23);
            this.btnCercaCentrale.TabIndex = 12;
            this.btnCercaCentrale.Text = "_Cerca porta seriale";
            this.btnCercaCentrale.UseVisualStyleBackColor = true;
            this.btnCercaCentrale.Click += new System.EventHandler(this.btnCercaCentrale_Click);
            // 
            // cbPorte
            // 
            this.cbPorte.FormattingEnabled = true;
            this.cbPorte.Location = new System.Drawing.Point(6, 20);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(256, 24);
            this.cbPorte.TabIndex = 0;
            this.cbPorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPorte_KeyPress);
            // 
            // grpConnWIFI
            // 
            this.grpConnWIFI.Controls.Add(this.lblInfoConnWIFI);
            this.grpConnWIFI.Controls.Add(this.lnkLeggi_WIFI);
            this.grpConnWIFI.Controls.Add(this.btnWizardConnWIFI);
            this.grpConnWIFI.Location = new System.Drawing.Point(323, 214);
            this.grpConnWIFI.Name = "grpConnWIFI";
            this.grpConnWIFI.Size = new System.Drawing.Size(268, 128);
            this.grpConnWIFI.TabIndex = 16;
            this.grpConnWIFI.TabStop = false;
            this.grpConnWIFI.Text = "_Connessione WIFI della centrale";
            this.grpConnWIFI.Visible = false;
            // 
            // lblInfoConnWIFI
            // 
            this.lblInfoConnWIFI.Location = new System.Drawing.Point(69, 63);
            this.lblInfoConnWIFI.Name = "lblInfoConnWIFI";
            this.lblInfoConnWIFI.Size = new System.Drawing.Size(187, 39);
            this.lblInfoConnWIFI.TabIndex = 45;
            this.lblInfoConnWIFI.Text = "_Per attivare o disattivare la scheda, cllicca sull\'immagine.";
            this.lblInfoConnWIFI.Visible = false;
            // 
            // lnkLeggi_WIFI
            // 
            this.lnkLeggi_WIFI.Location = new System.Drawing.Point(6, 25);
            this.lnkLeggi_WIFI.Name = "lnkLeggi_WIFI";
            this.lnkLeggi_WIFI.Size = new System.Drawing.Size(250, 24);
            this.lnkLeggi_WIFI.TabIndex = 44;
            this.lnkLeggi_WIFI.TabStop = true;
            this.lnkLeggi_WIFI.Text = "_Verifica se la scheda WIFI è presente e abilitata.";
            this.lnkLeggi_WIFI.Click += new System.EventHandler(this.lnkLeggi_WIFI_Click);
            // 
            // btnWizardConnWIFI
            // 
            this.btnWizardConnWIFI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWizardConnWIFI.BackgroundImage")));
            this.btnWizardConnWIFI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWizardConnWIFI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWizardConnWIFI.FlatAppearance.BorderSize = 0;
            this.btnWizardConnWIFI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWizardConnWIFI.Location = new System.Drawing.Point(6, 52);
            this.btnWizardConnWIFI.Name = "btnWizardConnWIFI";
            this.btnWizardConnWIFI.Size = new System.Drawing.Size(60, 60);
            this.btnWizardConnWIFI.TabIndex = 27;
            this.btnWizardConnWIFI.UseVisualStyleBackColor = true;
            this.btnWizardConnWIFI.Visible = false;
            this.btnWizardConnWIFI.Click += new System.EventHandler(this.btnWizardConnWIFI_Click);
            // 
            // grpSblocco
            // 
            this.grpSblocco.Controls.Add(this.lblInfo);
            this.grpSblocco.Controls.Add(this.btnGetCSS);
            this.grpSblocco.Controls.Add(this.btnSbloccaCentrale);
            this.grpSblocco.Controls.Add(this.txtCSS);
            this.grpSblocco.Controls.Add(this.lblCSS);
            this.grpSblocco.Location = new System.Drawing.Point(6, 214);
            this.grpSblocco.Name = "grpSblocco";
            this.grpSblocco.Size = new System.Drawing.Size(307, 164);
            this.grpSblocco.TabIndex = 12;
            this.grpSblocco.TabStop = false;
            this.grpSblocco.Text = "_Abilitazione centrale per la comunicazione";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(8, 92);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(227, 69);
            this.lblInfo.TabIndex = 28;
            this.lblInfo.Text = "_ATTENZIONE! Dopo tre tentativi di immissione non valida del SEC, sarà necessario " +
    "attendere 30 secondi per la successiva.";
            this.lblInfo.Visible = false;
            // 
            // btnGetCSS
            // 
            this.btnGetCSS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetCSS.FlatAppearance.BorderSize = 0;
            this.btnGetCSS.Location = new System.Drawing.Point(241, 44);
            this.btnGetCSS.Name = "btnGetCSS";
            this.btnGetCSS.Size = new System.Drawing.Size(60, 23);
            this.btnGetCSS.TabIndex = 27;
            this.btnGetCSS.Text = "Retrieve";
            this.btnGetCSS.UseVisualStyleBackColor = true;
            this.btnGetCSS.Click += new System.EventHandler(this.btnGetCSS_Click);
            // 
            // btnSbloccaCentrale
            // 
            this.btnSbloccaCentrale.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSbloccaCentrale.BackgroundImage")));
            this.btnSbloccaCentrale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSbloccaCentrale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSbloccaCentrale.FlatAppearance.BorderSize = 0;
            this.btnSbloccaCentrale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSbloccaCentrale.Location = new System.Drawing.Point(241, 92);
            this.btnSbloccaCentrale.Name = "btnSbloccaCentrale";
            this.btnSbloccaCentrale.Size = new System.Drawing.Size(60, 60);
            this.btnSbloccaCentrale.TabIndex = 26;
            this.btnSbloccaCentrale.UseVisualStyleBackColor = true;
            this.btnSbloccaCentrale.Click += new System.EventHandler(this.btnSbloccaCentrale_Click);
            // 
            // txtCSS
            // 
            this.txtCSS.Location = new System.Drawing.Point(12, 46);
            this.txtCSS.Name = "txtCSS";
            this.txtCSS.Size = new System.Drawing.Size(224, 22);
            this.txtCSS.TabIndex = 25;
            // 
            // lblCSS
            // 
            this.lblCSS.Location = new System.Drawing.Point(9, 25);
            this.lblCSS.Name = "lblCSS";
            this.lblCSS.Size = new System.Drawing.Size(227, 29);
            this.lblCSS.TabIndex = 24;
            this.lblCSS.Text = "_Codice di abilitazione software (SEC)";
            // 
            // gbTipoComunicazione
            // 
            this.gbTipoComunicazione.Controls.Add(this.rbCloud);
            this.gbTipoComunicazione.Controls.Add(this.btnSearchSLAN_G);
            this.gbTipoComunicazione.Controls.Add(this.btnSearchSLAN_SI);
            this.gbTipoComunicazione.Controls.Add(this.chksecuregprs);
            this.gbTipoComunicazione.Controls.Add(this.btnConfiguraGPRS);
            this.gbTipoComunicazione.Controls.Add(this.rbGPRS);
            this.gbTipoComunicazione.Controls.Add(this.rbLanAdd);
            this.gbTipoComunicazione.Controls.Add(this.rbLan);
            this.gbTipoComunicazione.Controls.Add(this.rbCom);
            this.gbTipoComunicazione.Location = new System.Drawing.Point(7, 5);
            this.gbTipoComunicazione.Name = "gbTipoComunicazione";
            this.gbTipoComunicazione.Size = new System.Drawing.Size(307, 203);
            this.gbTipoComunicazione.TabIndex = 9;
            this.gbTipoComunicazione.TabStop = false;
            this.gbTipoComunicazione.Text = "_Canale di comunicazione";
            // 
            // rbCloud
            // 
            this.rbCloud.AutoSize = true;
            this.rbCloud.Location = new System.Drawing.Point(11, 136);
            this.rbCloud.Name = "rbCloud";
            this.rbCloud.Size = new System.Drawing.Size(173, 20);
            this.rbCloud.TabIndex = 19;
            this.rbCloud.TabStop = true;
            this.rbCloud.Text = "_Connessione via Cloud";
            this.rbCloud.UseVisualStyleBackColor = true;
            // 
            // btnSearchSLAN_G
            // 
            this.btnSearchSLAN_G.Location = new System.Drawing.Point(277, 45);
            this.btnSearchSLAN_G.Name = "btnSearchSLAN_G";
            this.btnSearchSLAN_G.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_G.TabIndex = 17;
            this.btnSearchSLAN_G.Text = "...";
            this.btnSearchSLAN_G.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_G.Visible = false;
            // 
            // btnSearchSLAN_SI
            // 
            this.btnSearchSLAN_SI.Location = new System.Drawing.Point(277, 67);
            this.btnSearchSLAN_SI.Name = "btnSearchSLAN_SI";
            this.btnSearchSLAN_SI.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_SI.TabIndex = 16;
            this.btnSearchSLAN_SI.Text = "...";
            this.btnSearchSLAN_SI.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_SI.Visible = false;
            // 
            // chksecuregprs
            // 
            this.chksecuregprs.Location = new System.Drawing.Point(50, 113);
            this.chksecuregprs.Name = "chksecuregprs";
            this.chksecuregprs.Size = new System.Drawing.Size(104, 19);
            this.chksecuregprs.TabIndex = 15;
            this.chksecuregprs.Text = "_Criptazione dati";
            this.chksecuregprs.UseVisualStyleBackColor = true;
            this.chksecuregprs.Visible = false;
            // 
            // btnConfiguraGPRS
            // 
            this.btnConfiguraGPRS.Location = new System.Drawing.Point(235, 89);
            this.btnConfiguraGPRS.Name = "btnConfiguraGPRS";
            this.btnConfiguraGPRS.Size = new System.Drawing.Size(70, 23);
            this.btnConfiguraGPRS.TabIndex = 14;
            this.btnConfiguraGPRS.Text = "_Configura";
            this.btnConfiguraGPRS.UseVisualStyleBackColor = true;
            this.btnConfiguraGPRS.Visible = false;
            this.btnConfiguraGPRS.Click += new System.EventHandler(this.btnConfiguraGPRS_Click);
            // 
            // rbGPRS
            // 
            this.rbGPRS.Location = new System.Drawing.Point(11, 91);
            this.rbGPRS.Name = "rbGPRS";
            this.rbGPRS.Size = new System.Drawing.Size(218, 19);
            this.rbGPRS.TabIndex = 13;
            this.rbGPRS.TabStop = true;
            this.rbGPRS.Text = "_Connessione via GPRS";
            this.rbGPRS.UseVisualStyleBackColor = true;
            this.rbGPRS.Visible = false;
            this.rbGPRS.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbLanAdd
            // 
            this.rbLanAdd.Location = new System.Drawing.Point(11, 69);
            this.rbLanAdd.Name = "rbLanAdd";
            this.rbLanAdd.Size = new System.Drawing.Size(260, 19);
            this.rbLanAdd.TabIndex = 10;
            this.rbLanAdd.TabStop = true;
            this.rbLanAdd.Text = "_Lan-G";
            this.rbLanAdd.UseVisualStyleBackColor = true;
            this.rbLanAdd.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbLan
            // 
            this.rbLan.Location = new System.Drawing.Point(11, 47);
            this.rbLan.Name = "rbLan";
            this.rbLan.Size = new System.Drawing.Size(260, 19);
            this.rbLan.TabIndex = 9;
            this.rbLan.TabStop = true;
            this.rbLan.Text = "_Lan a bordo";
            this.rbLan.UseVisualStyleBackColor = true;
            this.rbLan.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbCom
            // 
            this.rbCom.Location = new System.Drawing.Point(11, 25);
            this.rbCom.Name = "rbCom";
            this.rbCom.Size = new System.Drawing.Size(290, 19);
            this.rbCom.TabIndex = 8;
            this.rbCom.TabStop = true;
            this.rbCom.Text = "_Porta USB";
            this.rbCom.UseVisualStyleBackColor = true;
            this.rbCom.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // tpVarie
            // 
            this.tpVarie.BackColor = System.Drawing.Color.White;
            this.tpVarie.Controls.Add(this.gbDatabaseDefault);
            this.tpVarie.Controls.Add(this.ugbVarie);
            this.tpVarie.Controls.Add(this.grpCheckPing);
            this.tpVarie.Location = new System.Drawing.Point(4, 25);
            this.tpVarie.Name = "tpVarie";
            this.tpVarie.Size = new System.Drawing.Size(594, 460);
            this.tpVarie.TabIndex = 2;
            this.tpVarie.Text = "_Varie";
            // 
            // gbDatabaseDefault
            // 
            this.gbDatabaseDefault.Controls.Add(this.cmbDefaultSmartLiving);
            this.gbDatabaseDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDatabaseDefault.Location = new System.Drawing.Point(10, 6);
            this.gbDatabaseDefault.Name = "gbDatabaseDefault";
            this.gbDatabaseDefault.Size = new System.Drawing.Size(503, 54);
            this.gbDatabaseDefault.TabIndex = 1;
            this.gbDatabaseDefault.TabStop = false;
            this.gbDatabaseDefault.Text = "_Seleziona default per le soluzioni Prime";
            // 
            // cmbDefaultSmartLiving
            // 
            this.cmbDefaultSmartLiving.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDefaultSmartLiving.Location = new System.Drawing.Point(6, 20);
            this.cmbDefaultSmartLiving.Name = "cmbDefaultSmartLiving";
            this.cmbDefaultSmartLiving.Size = new System.Drawing.Size(281, 24);
            this.cmbDefaultSmartLiving.TabIndex = 33;
            // 
            // ugbVarie
            // 
            this.ugbVarie.Controls.Add(this.chkControllaProgCoresync);
            this.ugbVarie.Controls.Add(this.ckbchkMessaggiSchedaVocale);
            this.ugbVarie.Controls.Add(this.chkPorteCloud);
            this.ugbVarie.Controls.Add(this.cbabilitacontrollo);
            this.ugbVarie.Controls.Add(this.ckbControlloAggiornamento);
            this.ugbVarie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ugbVarie.Location = new System.Drawing.Point(10, 66);
            this.ugbVarie.Name = "ugbVarie";
            this.ugbVarie.Size = new System.Drawing.Size(503, 188);
            this.ugbVarie.TabIndex = 2;
            this.ugbVarie.TabStop = false;
            this.ugbVarie.Text = "_Varie";
            // 
            // chkControllaProgCoresync
            // 
            this.chkControllaProgCoresync.Location = new System.Drawing.Point(6, 127);
            this.chkControllaProgCoresync.Name = "chkControllaProgCoresync";
            this.chkControllaProgCoresync.Size = new System.Drawing.Size(489, 24);
            this.chkControllaProgCoresync.TabIndex = 4;
            this.chkControllaProgCoresync.Text = "_Controllo variazioni della programmazione CoreSync prima della lettura";
            this.chkControllaProgCoresync.UseVisualStyleBackColor = true;
            // 
            // ckbchkMessaggiSchedaVocale
            // 
            this.ckbchkMessaggiSchedaVocale.Location = new System.Drawing.Point(6, 100);
            this.ckbchkMessaggiSchedaVocale.Name = "ckbchkMessaggiSchedaVocale";
            this.ckbchkMessaggiSchedaVocale.Size = new System.Drawing.Size(489, 24);
            this.ckbchkMessaggiSchedaVocale.TabIndex = 3;
            this.ckbchkMessaggiSchedaVocale.Text = "_Controllo di coerenza della lingua dei messaggi vocali per PrimeX";
            this.ckbchkMessaggiSchedaVocale.UseVisualStyleBackColor = true;
            // 
            // chkPorteCloud
            // 
            this.chkPorteCloud.Location = new System.Drawing.Point(6, 19);
            this.chkPorteCloud.Name = "chkPorteCloud";
            this.chkPorteCloud.Size = new System.Drawing.Size(489, 24);
            this.chkPorteCloud.TabIndex = 0;
            this.chkPorteCloud.Text = "_Permetti la configurazione delle porte cloud dalla sezione dei parametri di cent" +
    "rale";
            this.chkPorteCloud.UseVisualStyleBackColor = true;
            // 
            // cbabilitacontrollo
            // 
            this.cbabilitacontrollo.Location = new System.Drawing.Point(6, 46);
            this.cbabilitacontrollo.Name = "cbabilitacontrollo";
            this.cbabilitacontrollo.Size = new System.Drawing.Size(489, 24);
            this.cbabilitacontrollo.TabIndex = 1;
            this.cbabilitacontrollo.Text = "_Abilita controllo utente";
            this.cbabilitacontrollo.UseVisualStyleBackColor = true;
            // 
            // ckbControlloAggiornamento
            // 
            this.ckbControlloAggiornamento.Location = new System.Drawing.Point(6, 73);
            this.ckbControlloAggiornamento.Name = "ckbControlloAggiornamento";
            this.ckbControlloAggiornamento.Size = new System.Drawing.Size(489, 24);
            this.ckbControlloAggiornamento.TabIndex = 2;
            this.ckbControlloAggiornamento.Text = "_Aggiornamento Software Automatico";
            this.ckbControlloAggiornamento.UseVisualStyleBackColor = true;
            // 
            // grpSkin
            // 
            this.grpSkin.Controls.Add(this.lnkColoriDefault);
            this.grpSkin.Controls.Add(this.panel3);
            this.grpSkin.Controls.Add(this.panel4);
            this.grpSkin.Controls.Add(this.panel2);
            this.grpSkin.Controls.Add(this.panel10);
            this.grpSkin.Controls.Add(this.btnColoreFont);
            this.grpSkin.Controls.Add(this.lblColoreFont);
            this.grpSkin.Controls.Add(this.btnColorePrincipale);
            this.grpSkin.Controls.Add(this.lblColorePrincipale);
            this.grpSkin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpSkin.Location = new System.Drawing.Point(10, 80);
            this.grpSkin.Name = "grpSkin";
            this.grpSkin.Size = new System.Drawing.Size(541, 83);
            this.grpSkin.TabIndex = 4;
            this.grpSkin.TabStop = false;
            this.grpSkin.Text = "_Personalizza Skin";
            // 
            // lnkColoriDefault
            // 
            this.lnkColoriDefault.Location = new System.Drawing.Point(296, 13);
            this.lnkColoriDefault.Name = "lnkColoriDefault";
            this.lnkColoriDefault.Size = new System.Drawing.Size(113, 24);
            this.lnkColoriDefault.TabIndex = 45;
            this.lnkColoriDefault.TabStop = true;
            this.lnkColoriDefault.Text = "_Ripristina default";
            this.lnkColoriDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkColoriDefault_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.panel3.Location = new System.Drawing.Point(418, 9);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(120, 17);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.panel4.Location = new System.Drawing.Point(452, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(86, 10);
            this.panel4.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Location = new System.Drawing.Point(419, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(32, 55);
            this.panel2.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Location = new System.Drawing.Point(6, 35);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(15, 2);
            this.panel9.TabIndex = 11;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Location = new System.Drawing.Point(6, 28);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(15, 2);
            this.panel8.TabIndex = 10;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Location = new System.Drawing.Point(6, 21);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(15, 2);
            this.panel7.TabIndex = 9;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(6, 14);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(15, 2);
            this.panel6.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(6, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(15, 2);
            this.panel5.TabIndex = 7;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel10.Location = new System.Drawing.Point(419, 9);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(120, 74);
            this.panel10.TabIndex = 7;
            // 
            // btnColoreFont
            // 
            this.btnColoreFont.BackColor = System.Drawing.Color.White;
            this.btnColoreFont.FlatAppearance.BorderSize = 0;
            this.btnColoreFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColoreFont.Location = new System.Drawing.Point(165, 50);
            this.btnColoreFont.Name = "btnColoreFont";
            this.btnColoreFont.Size = new System.Drawing.Size(75, 23);
            this.btnColoreFont.TabIndex = 6;
            this.btnColoreFont.UseVisualStyleBackColor = false;
            this.btnColoreFont.Click += new System.EventHandler(this.btnColoreFont_Click);
            // 
            // lblColoreFont
            // 
            this.lblColoreFont.Location = new System.Drawing.Point(6, 55);
            this.lblColoreFont.Name = "lblColoreFont";
            this.lblColoreFont.Size = new System.Drawing.Size(140, 20);
            this.lblColoreFont.TabIndex = 5;
            this.lblColoreFont.Text = "_Colore secondario";
            // 
            // btnColorePrincipale
            // 
            this.btnColorePrincipale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.btnColorePrincipale.FlatAppearance.BorderSize = 0;
            this.btnColorePrincipale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorePrincipale.Location = new System.Drawing.Point(165, 25);
            this.btnColorePrincipale.Name = "btnColorePrincipale";
            this.btnColorePrincipale.Size = new System.Drawing.Size(75, 23);
            this.btnColorePrincipale.TabIndex = 1;
            this.btnColorePrincipale.UseVisualStyleBackColor = false;
            this.btnColorePrincipale.Click += new System.EventHandler(this.btnColorePrincipale_Click);
            // 
            // lblColorePrincipale
            // 
            this.lblColorePrincipale.Location = new System.Drawing.Point(6, 27);
            this.lblColorePrincipale.Name = "lblColorePrincipale";
            this.lblColorePrincipale.Size = new System.Drawing.Size(140, 20);
            this.lblColorePrincipale.TabIndex = 0;
            this.lblColorePrincipale.Text = "_Colore principale";
            // 
            // grpCheckPing
            // 
            this.grpCheckPing.Controls.Add(this.chkCheckPing);
            this.grpCheckPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCheckPing.Location = new System.Drawing.Point(10, 260);
            this.grpCheckPing.Name = "grpCheckPing";
            this.grpCheckPing.Size = new System.Drawing.Size(503, 67);
            this.grpCheckPing.TabIndex = 3;
            this.grpCheckPing.TabStop = false;
            this.grpCheckPing.Text = "_Controllo PING su connessione TCP";
            // 
            // chkCheckPing
            // 
            this.chkCheckPing.Location = new System.Drawing.Point(6, 24);
            this.chkCheckPing.Name = "chkCheckPing";
            this.chkCheckPing.Size = new System.Drawing.Size(497, 34);
            this.chkCheckPing.TabIndex = 0;
            this.chkCheckPing.Text = "_Effettua preventivamente il controllo tramite PING per la connessione TCP";
            this.chkCheckPing.UseVisualStyleBackColor = true;
            // 
            // tpPersonalizzazione
            // 
            this.tpPersonalizzazione.BackColor = System.Drawing.Color.White;
            this.tpPersonalizzazione.Controls.Add(this.gbLanguage);
            this.tpPersonalizzazione.Controls.Add(this.grpSkin);
            this.tpPersonalizzazione.Location = new System.Drawing.Point(4, 25);
            this.tpPersonalizzazione.Name = "tpPersonalizzazione";
            this.tpPersonalizzazione.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonalizzazione.Size = new System.Drawing.Size(594, 460);
            this.tpPersonalizzazione.TabIndex = 3;
            this.tpPersonalizzazione.Text = "_Personalizzazione";
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.panel11);
            this.gbLanguage.Controls.Add(this.cbLanguage);
            this.gbLanguage.Controls.Add(this.ubNewLanguage);
            this.gbLanguage.Controls.Add(this.ubChangeLanguage);
            this.gbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbLanguage.Location = new System.Drawing.Point(10, 6);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(541, 68);
            this.gbLanguage.TabIndex = 0;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "_Lingua";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.LightGray;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(294, 28);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(32, 21);
            this.panel11.TabIndex = 3;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(6, 28);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(281, 24);
            this.cbLanguage.TabIndex = 0;
            this.cbLanguage.ValueChanged += new System.EventHandler(this.cbLanguage_ValueChanged);
            // 
            // ubNewLanguage
            // 
            this.ubNewLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubNewLanguage.Location = new System.Drawing.Point(436, 25);
            this.ubNewLanguage.Name = "ubNewLanguage";
            this.ubNewLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubNewLanguage.TabIndex = 2;
            this.ubNewLanguage.Text = "_Nuova lingua";
            this.ubNewLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
            // 
            // ubChangeLanguage
            // 
            this.ubChangeLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubChangeLanguage.Location = new System.Drawing.Point(332, 25);
            this.ubChangeLanguage.Name = "ubChangeLanguage";
            this.ubChangeLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubChangeLanguage.TabIndex = 1;
            this.ubChangeLanguage.Text = "_Modifica";
            this.ubChangeLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
            // 
            // tpStampe
            // 
            this.tpStampe.BackColor = System.Drawing.Color.White;
            this.tpStampe.Controls.Add(this.lblImmagineStampe);
            this.tpStampe.Controls.Add(this.btnCercaImmagineStampa);
            this.tpStampe.Controls.Add(this.edRigaInt4);
            this.tpStampe.Controls.Add(this.lblRigaint4);
            this.tpStampe.Controls.Add(this.edRigaInt3);
            this.tpStampe.Controls.Add(this.lblRigaint3);
            this.tpStampe.Controls.Add(this.edRigaInt2);
            this.tpStampe.Controls.Add(this.lblRigaint2);
            this.tpStampe.Controls.Add(this.edRigaInt1);
            this.tpStampe.Controls.Add(this.lblRigaint1);
            this.tpStampe.Controls.Add(this.edprintimage);
            this.tpStampe.Controls.Add(this.pbImmagineStampa);
            this.tpStampe.Location = new System.Drawing.Point(4, 25);
            this.tpStampe.Name = "tpStampe";
            this.tpStampe.Size = new System.Drawing.Size(594, 460);
            this.tpStampe.TabIndex = 1;
            this.tpStampe.Text = "_Impostazioni per la stampa";
            // 
            // lblImmagineStampe
            // 
            this.lblImmagineStampe.Location = new System.Drawing.Point(9, 9);
            this.lblImmagineStampe.Name = "lblImmagineStampe";
            this.lblImmagineStampe.Size = new System.Drawing.Size(311, 21);
            this.lblImmagineStampe.TabIndex = 29;
            this.lblImmagineStampe.Text = "_Immagine intestazione stampe";
            this.lblImmagineStampe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCercaImmagineStampa
            // 
            this.btnCercaImmagineStampa.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCercaImmagineStampa.Location = new System.Drawing.Point(294, 31);
            this.btnCercaImmagineStampa.Name = "btnCercaImmagineStampa";
            this.btnCercaImmagineStampa.Size = new System.Drawing.Size(120, 24);
            this.btnCercaImmagineStampa.TabIndex = 20;
            this.btnCercaImmagineStampa.Text = "ultraButton1";
            this.btnCercaImmagineStampa.Click += new System.EventHandler(this.btnCercaImmagineStampa_Click);
            // 
            // edRigaInt4
            // 
            this.edRigaInt4.Location = new System.Drawing.Point(179, 178);
            this.edRigaInt4.Name = "edRigaInt4";
            this.edRigaInt4.Size = new System.Drawing.Size(235, 22);
            this.edRigaInt4.TabIndex = 28;
            this.edRigaInt4.Text = "textBox4";
            // 
            // lblRigaint4
            // 
            this.lblRigaint4.Location = new System.Drawing.Point(9, 178);
            this.lblRigaint4.Name = "lblRigaint4";
            this.lblRigaint4.Size = new System.Drawing.Size(174, 21);
            this.lblRigaint4.TabIndex = 27;
            this.lblRigaint4.Text = "label4";
            this.lblRigaint4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt3
            // 
            this.edRigaInt3.Location = new System.Drawing.Point(179, 152);
            this.edRigaInt3.Name = "edRigaInt3";
            this.edRigaInt3.Size = new System.Drawing.Size(235, 22);
            this.edRigaInt3.TabIndex = 26;
            this.edRigaInt3.Text = "textBox3";
            // 
            // lblRigaint3
            // 
            this.lblRigaint3.Location = new System.Drawing.Point(9, 152);
            this.lblRigaint3.Name = "lblRigaint3";
            this.lblRigaint3.Size = new System.Drawing.Size(174, 21);
            this.lblRigaint3.TabIndex = 25;
            this.lblRigaint3.Text = "label3";
            this.lblRigaint3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt2
            // 
            this.edRigaInt2.Location = new System.Drawing.Point(179, 126);
            this.edRigaInt2.Name = "edRigaInt2";
            this.edRigaInt2.Size = new System.Drawing.Size(235, 22);
            this.edRigaInt2.TabIndex = 24;
            this.edRigaInt2.Text = "textBox2";
            // 
            // lblRigaint2
            // 
            this.lblRigaint2.Location = new System.Drawing.Point(9, 125);
            this.lblRigaint2.Name = "lblRigaint2";
            this.lblRigaint2.Size = new System.Drawing.Size(174, 21);
            this.lblRigaint2.TabIndex = 23;
            this.lblRigaint2.Text = "label2";
            this.lblRigaint2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt1
            // 
            this.edRigaInt1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edRigaInt1.Location = new System.Drawing.Point(179, 100);
            this.edRigaInt1.Name = "edRigaInt1";
            this.edRigaInt1.Size = new System.Drawing.Size(235, 22);
            this.edRigaInt1.TabIndex = 22;
            this.edRigaInt1.Text = "textBox1";
            // 
            // lblRigaint1
            // 
            this.lblRigaint1.Location = new System.Drawing.Point(9, 100);
            this.lblRigaint1.Name = "lblRigaint1";
            this.lblRigaint1.Size = new System.Drawing.Size(174, 21);
            this.lblRigaint1.TabIndex = 21;
            this.lblRigaint1.Text = "label1";
            this.lblRigaint1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edprintimage
            // 
            this.edprintimage.Location = new System.Drawing.Point(7, 33);
            this.edprintimage.Name = "edprintimage";
            this.edprintimage.Size = new System.Drawing.Size(281, 24);
            this.edprintimage.TabIndex = 18;
            // 
            // pbImmagineStampa
            // 
            this.pbImmagineStampa.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbImmagineStampa.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pbImmagineStampa.DefaultImage")));
            this.pbImmagineStampa.DrawBorderShadow = true;
            this.pbImmagineStampa.Location = new System.Drawing.Point(432, 6);
            this.pbImmagineStampa.Name = "pbImmagineStampa";
            this.pbImmagineStampa.Size = new System.Drawing.Size(104, 72);
            this.pbImmagineStampa.TabIndex = 17;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnAnnulla.Location = new System.Drawing.Point(346, 500);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(110, 28);
            this.btnAnnulla.TabIndex = 60;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOk.Location = new System.Drawing.Point(462, 500);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(115, 28);
            this.btnOk.TabIndex = 59;
            this.btnOk.Text = "_OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // img_WIFI
            // 
            this.img_WIFI.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_WIFI.ImageStream")));
            this.img_WIFI.TransparentColor = System.Drawing.Color.Transparent;
            this.img_WIFI.Images.SetKeyName(0, "WiF_ONI.bmp");
            this.img_WIFI.Images.SetKeyName(1, "WiF_OFF.bmp");
            // 
            // img_Livello
            // 
            this.img_Livello.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Livello.ImageStream")));
            this.img_Livello.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Livello.Images.SetKeyName(0, "Level_0.bmp");
            this.img_Livello.Images.SetKeyName(1, "Level_1.bmp");
            this.img_Livello.Images.SetKeyName(2, "Level_2.bmp");
            this.img_Livello.Images.SetKeyName(3, "Level_3.bmp");
            this.img_Livello.Images.SetKeyName(4, "Level_4.bmp");
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // img_Language
            // 
            this.img_Language.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Language.ImageStream")));
            this.img_Language.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Language.Images.SetKeyName(0, "bulgarian");
            this.img_Language.Images.SetKeyName(1, "català");
            this.img_Language.Images.SetKeyName(2, "CZECH");
            this.img_Language.Images.SetKeyName(3, "deutsch");
            this.img_Language.Images.SetKeyName(4, "english");
            this.img_Language.Images.SetKeyName(5, "espanol");
            this.img_Language.Images.SetKeyName(6, "espanol_latam");
            this.img_Language.Images.SetKeyName(7, "finnish");
            this.img_Language.Images.SetKeyName(8, "francais");
            this.img_Language.Images.SetKeyName(9, "hrvatski");
            this.img_Language.Images.SetKeyName(10, "italiano");
            this.img_Language.Images.SetKeyName(11, "magyar");
            this.img_Language.Images.SetKeyName(12, "Nederlands");
            this.img_Language.Images.SetKeyName(13, "polish");
            this.img_Language.Images.SetKeyName(14, "portugues");
            this.img_Language.Images.SetKeyName(15, "romana");
            this.img_Language.Images.SetKeyName(16, "russian");
            // 
            // frmAppSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(603, 536);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAppSettings_FormClosed);
            this.Load += new System.EventHandler(this.FormAppSettings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAppSettings_KeyPress);
            this.panel1.ResumeLayout(false);
            this.tcImpostazioni.ResumeLayout(false);
            this.tpComunicazione.ResumeLayout(false);
            this.grbCloud.ResumeLayout(false);
            this.grbCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).EndInit();
            this.gbParametriLAN.ResumeLayout(false);
            this.gbParametriLAN.PerformLayout();
            this.gbPortaSeriale.ResumeLayout(false);
            this.gbPortaSeriale.PerformLayout();
            this.grpConnWIFI.ResumeLayout(false);
            this.grpSblocco.ResumeLayout(false);
            this.grpSblocco.PerformLayout();
            this.gbTipoComunicazione.ResumeLayout(false);
            this.gbTipoComunicazione.PerformLayout();
            this.tpVarie.ResumeLayout(false);
            this.gbDatabaseDefault.ResumeLayout(false);
            this.gbDatabaseDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).EndInit();
            this.ugbVarie.ResumeLayout(false);
            this.grpCheckPing.ResumeLayout(false);
            this.tpPersonalizzazione.ResumeLayout(false);
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
            this.grpSkin.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tpStampe.ResumeLayout(false);
            this.tpStampe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
