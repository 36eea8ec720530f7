using System;
namespace IxraVex {
    partial class frmAppSettings {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcImpostazioni = new System.Windows.Forms.TabControl();
            this.tpComunicazione = new System.Windows.Forms.TabPage();
            this.grbCloud = new System.Windows.Forms.GroupBox();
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
            this.gbPortaSeriale = new System.Windows.Forms.GroupBox();
            this.lnkCambiaPwd_USB = new System.Windows.Forms.LinkLabel();
            this.lblInfoUsb = new System.Windows.Forms.Label();
            this.txtPassword_USB = new System.Windows.Forms.TextBox();
            this.lblPassword_USB = new System.Windows.Forms.Label();
            this.btnCercaCentrale = new System.Windows.Forms.Button();
            this.cbPorte = new System.Windows.Forms.ComboBox();
            this.gbParametriLAN = new System.Windows.Forms.GroupBox();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.btnListaIP = new System.Windows.Forms.Button();
            this.lnkCambiaPwd_LAN = new System.Windows.Forms.LinkLabel();
            this.btnCheckConnection = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.tbIndirizzo = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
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
            this.grpCheckPing = new System.Windows.Forms.GroupBox();
            this.chkCheckPing = new System.Windows.Forms.CheckBox();
            this.ugbVarie = new System.Windows.Forms.GroupBox();
            this.cbabilitacontrollo = new System.Windows.Forms.CheckBox();
            this.ckbControlloAggiornamento = new System.Windows.Forms.CheckBox();
            this.chkPorteCloud = new System.Windows.Forms.CheckBox();
            this.tpPersonalizzazione = new System.Windows.Forms.TabPage();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.pnlFlag = new System.Windows.Forms.Panel();
            this.cbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubNewLanguage = new Infragistics.Win.Misc.UltraButton();
            this.ubChangeLanguage = new Infragistics.Win.Misc.UltraButton();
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
            this.tpStampe = new System.Windows.Forms.TabPage();
            this.lblImmagineStampe = new System.Windows.Forms.Label();
            this.btnCercaImmagineStampa = new Infragistics.Win.Misc.UltraButton();
            this.edRigaInt4 = new System.Windows.Forms.TextBox();
            this.lblRigaInt4 = new System.Windows.Forms.Label();
            this.edRigaInt3 = new System.Windows.Forms.TextBox();
            this.lblRigaInt3 = new System.Windows.Forms.Label();
            this.edRigaInt2 = new System.Windows.Forms.TextBox();
            this.lblRigaInt2 = new System.Windows.Forms.Label();
            this.edRigaInt1 = new System.Windows.Forms.TextBox();
            this.lblRigaInt1 = new System.Windows.Forms.Label();
            this.edprintimage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pbImmagineStampa = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnAnnulla = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.img_Language = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.tcImpostazioni.SuspendLayout();
            this.tpComunicazione.SuspendLayout();
            this.grbCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).BeginInit();
            this.gbPortaSeriale.SuspendLayout();
            this.gbParametriLAN.SuspendLayout();
            this.grpSblocco.SuspendLayout();
            this.gbTipoComunicazione.SuspendLayout();
            this.tpVarie.SuspendLayout();
            this.gbDatabaseDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).BeginInit();
            this.grpCheckPing.SuspendLayout();
            this.ugbVarie.SuspendLayout();
            this.tpPersonalizzazione.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
            this.grpSkin.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpStampe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).BeginInit();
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
            this.tpComunicazione.Controls.Add(this.gbPortaSeriale);
            this.tpComunicazione.Controls.Add(this.gbParametriLAN);
            this.tpComunicazione.Controls.Add(this.grpSblocco);
            this.tpComunicazione.Controls.Add(this.gbTipoComunicazione);
            this.tpComunicazione.Location = new System.Drawing.Point(4, 22);
            this.tpComunicazione.Name = "tpComunicazione";
            this.tpComunicazione.Padding = new System.Windows.Forms.Padding(3);
            this.tpComunicazione.Size = new System.Drawing.Size(594, 463);
            this.tpComunicazione.TabIndex = 0;
            this.tpComunicazione.Text = "_Porte di Comunicazione";
            // 
            // grbCloud
            // 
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
            this.grbCloud.Location = new System.Drawing.Point(323, 5);
            this.grbCloud.Name = "grbCloud";
            this.grbCloud.Size = new System.Drawing.Size(268, 196);
            this.grbCloud.TabIndex = 15;
            this.grbCloud.TabStop = false;
            this.grbCloud.Text = "_Parametri connessione cloud";
            // 
            // txtClientIDCloud
            // 
            this.txtClientIDCloud.Location = new System.Drawing.Point(60, 92);
            this.txtClientIDCloud.Name = "txtClientIDCloud";
            this.txtClientIDCloud.Size = new System.Drawing.Size(38, 20);
            this.txtClientIDCloud.TabIndex = 23;
            this.txtClientIDCloud.Visible = false;
            // 
            // txtTokenCloud
            // 
            this.txtTokenCloud.Location = new System.Drawing.Point(16, 92);
            this.txtTokenCloud.Name = "txtTokenCloud";
            this.txtTokenCloud.Size = new System.Drawing.Size(38, 20);
            this.txtTokenCloud.TabIndex = 22;
            this.txtTokenCloud.Visible = false;
            // 
            // cmbCentraliUtenteCloud
            // 
            this.cmbCentraliUtenteCloud.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbCentraliUtenteCloud.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCentraliUtenteCloud.Location = new System.Drawing.Point(12, 129);
            this.cmbCentraliUtenteCloud.Name = "cmbCentraliUtenteCloud";
            this.cmbCentraliUtenteCloud.ShowOverflowIndicator = true;
            this.cmbCentraliUtenteCloud.Size = new System.Drawing.Size(250, 21);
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
            this.txtPasswordCloud.Size = new System.Drawing.Size(250, 20);
            this.txtPasswordCloud.TabIndex = 1;
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(9, 28);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(250, 20);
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
            // gbPortaSeriale
            // 
            this.gbPortaSeriale.Controls.Add(this.lnkCambiaPwd_USB);
            this.gbPortaSeriale.Controls.Add(this.lblInfoUsb);
            this.gbPortaSeriale.Controls.Add(this.txtPassword_USB);
            this.gbPortaSeriale.Controls.Add(this.lblPassword_USB);
            this.gbPortaSeriale.Controls.Add(this.btnCercaCentrale);
            this.gbPortaSeriale.Controls.Add(this.cbPorte);
            this.gbPortaSeriale.Location = new System.Drawing.Point(323, 5);
            this.gbPortaSeriale.Name = "gbPortaSeriale";
            this.gbPortaSeriale.Size = new System.Drawing.Size(268, 196);
            this.gbPortaSeriale.TabIndex = 10;
            this.gbPortaSeriale.TabStop = false;
            this.gbPortaSeriale.Text = "_Porta USB";
            // 
            // lnkCambiaPwd_USB
            // 
            this.lnkCambiaPwd_USB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCambiaPwd_USB.Location = new System.Drawing.Point(156, 66);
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
            this.lblInfoUsb.Size = new System.Drawing.Size(252, 40);
            this.lblInfoUsb.TabIndex = 23;
            this.lblInfoUsb.Text = "_Le usb che compaiono nell\'elenco sono solo quelle compatibili con centrali  della" +
    " serie PRIME";
            // 
            // txtPassword_USB
            // 
            this.txtPassword_USB.Location = new System.Drawing.Point(9, 64);
            this.txtPassword_USB.Name = "txtPassword_USB";
            this.txtPassword_USB.PasswordChar = '*';
            this.txtPassword_USB.Size = new System.Drawing.Size(144, 20);
            this.txtPassword_USB.TabIndex = 19;
            // 
            // lblPassword_USB
            // 
            this.lblPassword_USB.Location = new System.Drawing.Point(9, 49);
            this.lblPassword_USB.Name = "lblPassword_USB";
            this.lblPassword_USB.Size = new System.Drawing.Size(95, 13);
            this.lblPassword_USB.TabIndex = 14;
            this.lblPassword_USB.Text = "_Password";
            // 
            // btnCercaCentrale
            // 
            this.btnCercaCentrale.Location = new System.Drawing.Point(129, 157);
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
            this.cbPorte.Location = new System.Drawing.Point(9, 27);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(250, 21);
            this.cbPorte.TabIndex = 0;
            this.cbPorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPorte_KeyPress);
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
            this.gbParametriLAN.Location = new System.Drawing.Point(323, 5);
            this.gbParametriLAN.Name = "gbParametriLAN";
            this.gbParametriLAN.Size = new System.Drawing.Size(268, 196);
            this.gbParametriLAN.TabIndex = 11;
            this.gbParametriLAN.TabStop = false;
            this.gbParametriLAN.Text = "_Parametri LAN";
            // 
            // btnDiscovery
            // 
            this.btnDiscovery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiscovery.BackgroundImage")));
            this.btnDiscovery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscovery.Location = new System.Drawing.Point(181, 16);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(28, 28);
            this.btnDiscovery.TabIndex = 29;
            this.btnDiscovery.UseVisualStyleBackColor = true;
            this.btnDiscovery.Click += new System.EventHandler(this.btnDiscovery_Click);
            // 
            // btnListaIP
            // 
            this.btnListaIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnListaIP.BackgroundImage")));
            this.btnListaIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListaIP.Location = new System.Drawing.Point(210, 16);
            this.btnListaIP.Name = "btnListaIP";
            this.btnListaIP.Size = new System.Drawing.Size(28, 28);
            this.btnListaIP.TabIndex = 28;
            this.btnListaIP.UseVisualStyleBackColor = true;
            this.btnListaIP.Click += new System.EventHandler(this.btnListaIP_Click);
            // 
            // lnkCambiaPwd_LAN
            // 
            this.lnkCambiaPwd_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkCambiaPwd_LAN.Location = new System.Drawing.Point(138, 66);
            this.lnkCambiaPwd_LAN.Name = "lnkCambiaPwd_LAN";
            this.lnkCambiaPwd_LAN.Size = new System.Drawing.Size(100, 20);
            this.lnkCambiaPwd_LAN.TabIndex = 25;
            this.lnkCambiaPwd_LAN.TabStop = true;
            this.lnkCambiaPwd_LAN.Text = "_Cambia password";
            this.lnkCambiaPwd_LAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkCambiaPwd_LAN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCambiaPwd_LAN_LinkClicked);
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Location = new System.Drawing.Point(129, 157);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(130, 23);
            this.btnCheckConnection.TabIndex = 19;
            this.btnCheckConnection.Text = "_Check Connection";
            this.btnCheckConnection.UseVisualStyleBackColor = true;
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(9, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(127, 20);
            this.txtPassword.TabIndex = 18;
            // 
            // tbIndirizzo
            // 
            this.tbIndirizzo.Location = new System.Drawing.Point(9, 28);
            this.tbIndirizzo.Name = "tbIndirizzo";
            this.tbIndirizzo.Size = new System.Drawing.Size(169, 20);
            this.tbIndirizzo.TabIndex = 16;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(9, 49);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(95, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "_Password";
            // 
            // grpSblocco
            // 
            this.grpSblocco.Controls.Add(this.lblInfo);
            this.grpSblocco.Controls.Add(this.btnGetCSS);
            this.grpSblocco.Controls.Add(this.btnSbloccaCentrale);
            this.grpSblocco.Controls.Add(this.txtCSS);
            this.grpSblocco.Controls.Add(this.lblCSS);
            this.grpSblocco.Location = new System.Drawing.Point(6, 207);
            this.grpSblocco.Name = "grpSblocco";
            this.grpSblocco.Size = new System.Drawing.Size(307, 164);
            this.grpSblocco.TabIndex = 12;
            this.grpSblocco.TabStop = false;
            this.grpSblocco.Text = "_Abilitazione centrale per la comunicazione";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(9, 90);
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
            this.btnSbloccaCentrale.Location = new System.Drawing.Point(241, 90);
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
            this.txtCSS.Size = new System.Drawing.Size(224, 20);
            this.txtCSS.TabIndex = 25;
            // 
            // lblCSS
            // 
            this.lblCSS.Location = new System.Drawing.Point(9, 25);
            this.lblCSS.Name = "lblCSS";
            this.lblCSS.Size = new System.Drawing.Size(193, 29);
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
            this.gbTipoComunicazione.Size = new System.Drawing.Size(307, 196);
            this.gbTipoComunicazione.TabIndex = 9;
            this.gbTipoComunicazione.TabStop = false;
            this.gbTipoComunicazione.Text = "_Canale di comunicazione";
            // 
            // rbCloud
            // 
            this.rbCloud.Location = new System.Drawing.Point(11, 70);
            this.rbCloud.Name = "rbCloud";
            this.rbCloud.Size = new System.Drawing.Size(190, 19);
            this.rbCloud.TabIndex = 19;
            this.rbCloud.TabStop = true;
            this.rbCloud.Text = "_Connessione via Cloud";
            this.rbCloud.UseVisualStyleBackColor = true;
            // 
            // btnSearchSLAN_G
            // 
            this.btnSearchSLAN_G.Location = new System.Drawing.Point(207, 41);
            this.btnSearchSLAN_G.Name = "btnSearchSLAN_G";
            this.btnSearchSLAN_G.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_G.TabIndex = 17;
            this.btnSearchSLAN_G.Text = "...";
            this.btnSearchSLAN_G.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_G.Visible = false;
            // 
            // btnSearchSLAN_SI
            // 
            this.btnSearchSLAN_SI.Location = new System.Drawing.Point(207, 118);
            this.btnSearchSLAN_SI.Name = "btnSearchSLAN_SI";
            this.btnSearchSLAN_SI.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_SI.TabIndex = 16;
            this.btnSearchSLAN_SI.Text = "...";
            this.btnSearchSLAN_SI.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_SI.Visible = false;
            // 
            // chksecuregprs
            // 
            this.chksecuregprs.Location = new System.Drawing.Point(50, 166);
            this.chksecuregprs.Name = "chksecuregprs";
            this.chksecuregprs.Size = new System.Drawing.Size(104, 19);
            this.chksecuregprs.TabIndex = 15;
            this.chksecuregprs.Text = "_Criptazione dati";
            this.chksecuregprs.UseVisualStyleBackColor = true;
            this.chksecuregprs.Visible = false;
            // 
            // btnConfiguraGPRS
            // 
            this.btnConfiguraGPRS.Location = new System.Drawing.Point(235, 140);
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
            this.rbGPRS.Location = new System.Drawing.Point(11, 141);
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
            this.rbLanAdd.Location = new System.Drawing.Point(11, 119);
            this.rbLanAdd.Name = "rbLanAdd";
            this.rbLanAdd.Size = new System.Drawing.Size(190, 19);
            this.rbLanAdd.TabIndex = 10;
            this.rbLanAdd.TabStop = true;
            this.rbLanAdd.Text = "_Lan-G";
            this.rbLanAdd.UseVisualStyleBackColor = true;
            this.rbLanAdd.Visible = false;
            this.rbLanAdd.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbLan
            // 
            this.rbLan.Location = new System.Drawing.Point(11, 47);
            this.rbLan.Name = "rbLan";
            this.rbLan.Size = new System.Drawing.Size(190, 19);
            this.rbLan.TabIndex = 9;
            this.rbLan.TabStop = true;
            this.rbLan.Text = "_Lan a bordo";
            this.rbLan.UseVisualStyleBackColor = true;
            this.rbLan.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbCom
            // 
            this.rbCom.Location = new System.Drawing.Point(11, 24);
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
            this.tpVarie.Controls.Add(this.grpCheckPing);
            this.tpVarie.Controls.Add(this.ugbVarie);
            this.tpVarie.Location = new System.Drawing.Point(4, 22);
            this.tpVarie.Name = "tpVarie";
            this.tpVarie.Size = new System.Drawing.Size(594, 463);
            this.tpVarie.TabIndex = 2;
            this.tpVarie.Text = "_Varie";
            // 
            // gbDatabaseDefault
            // 
            this.gbDatabaseDefault.Controls.Add(this.cmbDefaultSmartLiving);
            this.gbDatabaseDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDatabaseDefault.Location = new System.Drawing.Point(7, 5);
            this.gbDatabaseDefault.Name = "gbDatabaseDefault";
            this.gbDatabaseDefault.Size = new System.Drawing.Size(503, 54);
            this.gbDatabaseDefault.TabIndex = 1;
            this.gbDatabaseDefault.TabStop = false;
            this.gbDatabaseDefault.Text = "_Seleziona default per le soluzioni SOL";
            // 
            // cmbDefaultSmartLiving
            // 
            this.cmbDefaultSmartLiving.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDefaultSmartLiving.Location = new System.Drawing.Point(6, 20);
            this.cmbDefaultSmartLiving.Name = "cmbDefaultSmartLiving";
            this.cmbDefaultSmartLiving.Size = new System.Drawing.Size(281, 21);
            this.cmbDefaultSmartLiving.TabIndex = 33;
            // 
            // grpCheckPing
            // 
            this.grpCheckPing.Controls.Add(this.chkCheckPing);
            this.grpCheckPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCheckPing.Location = new System.Drawing.Point(7, 185);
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
            this.chkCheckPing.Size = new System.Drawing.Size(491, 34);
            this.chkCheckPing.TabIndex = 0;
            this.chkCheckPing.Text = "_Effettua preventivamente il controllo tramite PING per la connessione TCP";
            this.chkCheckPing.UseVisualStyleBackColor = true;
            // 
            // ugbVarie
            // 
            this.ugbVarie.Controls.Add(this.cbabilitacontrollo);
            this.ugbVarie.Controls.Add(this.ckbControlloAggiornamento);
            this.ugbVarie.Controls.Add(this.chkPorteCloud);
            this.ugbVarie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ugbVarie.Location = new System.Drawing.Point(7, 65);
            this.ugbVarie.Name = "ugbVarie";
            this.ugbVarie.Size = new System.Drawing.Size(503, 114);
            this.ugbVarie.TabIndex = 5;
            this.ugbVarie.TabStop = false;
            this.ugbVarie.Text = "_Varie";
            // 
            // cbabilitacontrollo
            // 
            this.cbabilitacontrollo.Location = new System.Drawing.Point(6, 54);
            this.cbabilitacontrollo.Name = "cbabilitacontrollo";
            this.cbabilitacontrollo.Size = new System.Drawing.Size(491, 17);
            this.cbabilitacontrollo.TabIndex = 0;
            this.cbabilitacontrollo.Text = "_Abilita controllo utente";
            this.cbabilitacontrollo.UseVisualStyleBackColor = true;
            // 
            // ckbControlloAggiornamento
            // 
            this.ckbControlloAggiornamento.Location = new System.Drawing.Point(6, 86);
            this.ckbControlloAggiornamento.Name = "ckbControlloAggiornamento";
            this.ckbControlloAggiornamento.Size = new System.Drawing.Size(490, 17);
            this.ckbControlloAggiornamento.TabIndex = 6;
            this.ckbControlloAggiornamento.Text = "_Verifica aggiornamento automatico";
            this.ckbControlloAggiornamento.UseVisualStyleBackColor = true;
            // 
            // chkPorteCloud
            // 
            this.chkPorteCloud.Location = new System.Drawing.Point(6, 22);
            this.chkPorteCloud.Name = "chkPorteCloud";
            this.chkPorteCloud.Size = new System.Drawing.Size(490, 17);
            this.chkPorteCloud.TabIndex = 0;
            this.chkPorteCloud.Text = "_Permetti la configurazione delle porte cloud dalla sezione dei parametri di cent" +
    "rale";
            this.chkPorteCloud.UseVisualStyleBackColor = true;
            // 
            // tpPersonalizzazione
            // 
            this.tpPersonalizzazione.BackColor = System.Drawing.Color.White;
            this.tpPersonalizzazione.Controls.Add(this.gbLanguage);
            this.tpPersonalizzazione.Controls.Add(this.grpSkin);
            this.tpPersonalizzazione.Location = new System.Drawing.Point(4, 22);
            this.tpPersonalizzazione.Name = "tpPersonalizzazione";
            this.tpPersonalizzazione.Size = new System.Drawing.Size(594, 463);
            this.tpPersonalizzazione.TabIndex = 3;
            this.tpPersonalizzazione.Text = "_Personalizzazione";
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.pnlFlag);
            this.gbLanguage.Controls.Add(this.cbLanguage);
            this.gbLanguage.Controls.Add(this.ubNewLanguage);
            this.gbLanguage.Controls.Add(this.ubChangeLanguage);
            this.gbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbLanguage.Location = new System.Drawing.Point(7, 5);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(541, 68);
            this.gbLanguage.TabIndex = 0;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "_Lingua";
            // 
            // pnlFlag
            // 
            this.pnlFlag.BackColor = System.Drawing.Color.LightGray;
            this.pnlFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlag.Location = new System.Drawing.Point(294, 29);
            this.pnlFlag.Name = "pnlFlag";
            this.pnlFlag.Size = new System.Drawing.Size(32, 21);
            this.pnlFlag.TabIndex = 35;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(6, 29);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(281, 21);
            this.cbLanguage.TabIndex = 34;
            this.cbLanguage.ValueChanged += new System.EventHandler(this.cbLanguage_ValueChanged);
            // 
            // ubNewLanguage
            // 
            this.ubNewLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ubNewLanguage.Location = new System.Drawing.Point(436, 26);
            this.ubNewLanguage.Name = "ubNewLanguage";
            this.ubNewLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubNewLanguage.TabIndex = 33;
            this.ubNewLanguage.Text = "_Nuova lingua";
            this.ubNewLanguage.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubNewLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
            // 
            // ubChangeLanguage
            // 
            this.ubChangeLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ubChangeLanguage.Location = new System.Drawing.Point(332, 26);
            this.ubChangeLanguage.Name = "ubChangeLanguage";
            this.ubChangeLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubChangeLanguage.TabIndex = 32;
            this.ubChangeLanguage.Text = "_Modifica";
            this.ubChangeLanguage.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubChangeLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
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
            this.grpSkin.Location = new System.Drawing.Point(7, 79);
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
            this.lnkColoriDefault.TabIndex = 46;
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
            this.panel2.Location = new System.Drawing.Point(418, 28);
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
            this.panel10.Location = new System.Drawing.Point(418, 9);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(120, 74);
            this.panel10.TabIndex = 7;
            // 
            // btnColoreFont
            // 
            this.btnColoreFont.BackColor = System.Drawing.Color.White;
            this.btnColoreFont.FlatAppearance.BorderSize = 0;
            this.btnColoreFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColoreFont.Location = new System.Drawing.Point(152, 50);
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
            this.lblColoreFont.Text = "_Colore principale";
            // 
            // btnColorePrincipale
            // 
            this.btnColorePrincipale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.btnColorePrincipale.FlatAppearance.BorderSize = 0;
            this.btnColorePrincipale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorePrincipale.Location = new System.Drawing.Point(152, 25);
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
            // tpStampe
            // 
            this.tpStampe.BackColor = System.Drawing.Color.White;
            this.tpStampe.Controls.Add(this.lblImmagineStampe);
            this.tpStampe.Controls.Add(this.btnCercaImmagineStampa);
            this.tpStampe.Controls.Add(this.edRigaInt4);
            this.tpStampe.Controls.Add(this.lblRigaInt4);
            this.tpStampe.Controls.Add(this.edRigaInt3);
            this.tpStampe.Controls.Add(this.lblRigaInt3);
            this.tpStampe.Controls.Add(this.edRigaInt2);
            this.tpStampe.Controls.Add(this.lblRigaInt2);
            this.tpStampe.Controls.Add(this.edRigaInt1);
            this.tpStampe.Controls.Add(this.lblRigaInt1);
            this.tpStampe.Controls.Add(this.edprintimage);
            this.tpStampe.Controls.Add(this.pbImmagineStampa);
            this.tpStampe.Location = new System.Drawing.Point(4, 22);
            this.tpStampe.Name = "tpStampe";
            this.tpStampe.Size = new System.Drawing.Size(594, 463);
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
            this.btnCercaImmagineStampa.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnCercaImmagineStampa.Location = new System.Drawing.Point(294, 31);
            this.btnCercaImmagineStampa.Name = "btnCercaImmagineStampa";
            this.btnCercaImmagineStampa.Size = new System.Drawing.Size(120, 24);
            this.btnCercaImmagineStampa.TabIndex = 20;
            this.btnCercaImmagineStampa.Text = "ultraButton1";
            this.btnCercaImmagineStampa.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnCercaImmagineStampa.Click += new System.EventHandler(this.btnCercaImmagineStampa_Click);
            // 
            // edRigaInt4
            // 
            this.edRigaInt4.Location = new System.Drawing.Point(179, 178);
            this.edRigaInt4.Name = "edRigaInt4";
            this.edRigaInt4.Size = new System.Drawing.Size(235, 20);
            this.edRigaInt4.TabIndex = 28;
            this.edRigaInt4.Text = "textBox3";
            // 
            // lblRigaInt4
            // 
            this.lblRigaInt4.Location = new System.Drawing.Point(9, 178);
            this.lblRigaInt4.Name = "lblRigaInt4";
            this.lblRigaInt4.Size = new System.Drawing.Size(174, 21);
            this.lblRigaInt4.TabIndex = 27;
            this.lblRigaInt4.Text = "label4";
            this.lblRigaInt4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt3
            // 
            this.edRigaInt3.Location = new System.Drawing.Point(179, 152);
            this.edRigaInt3.Name = "edRigaInt3";
            this.edRigaInt3.Size = new System.Drawing.Size(235, 20);
            this.edRigaInt3.TabIndex = 26;
            this.edRigaInt3.Text = "textBox3";
            // 
            // lblRigaInt3
            // 
            this.lblRigaInt3.Location = new System.Drawing.Point(9, 152);
            this.lblRigaInt3.Name = "lblRigaInt3";
            this.lblRigaInt3.Size = new System.Drawing.Size(174, 21);
            this.lblRigaInt3.TabIndex = 25;
            this.lblRigaInt3.Text = "label3";
            this.lblRigaInt3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt2
            // 
            this.edRigaInt2.Location = new System.Drawing.Point(179, 126);
            this.edRigaInt2.Name = "edRigaInt2";
            this.edRigaInt2.Size = new System.Drawing.Size(235, 20);
            this.edRigaInt2.TabIndex = 24;
            this.edRigaInt2.Text = "textBox2";
            // 
            // lblRigaInt2
            // 
            this.lblRigaInt2.Location = new System.Drawing.Point(9, 125);
            this.lblRigaInt2.Name = "lblRigaInt2";
            this.lblRigaInt2.Size = new System.Drawing.Size(174, 21);
            this.lblRigaInt2.TabIndex = 23;
            this.lblRigaInt2.Text = "label2";
            this.lblRigaInt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edRigaInt1
            // 
            this.edRigaInt1.Location = new System.Drawing.Point(179, 100);
            this.edRigaInt1.Name = "edRigaInt1";
            this.edRigaInt1.Size = new System.Drawing.Size(235, 20);
            this.edRigaInt1.TabIndex = 22;
            this.edRigaInt1.Text = "textBox1";
            // 
            // lblRigaInt1
            // 
            this.lblRigaInt1.Location = new System.Drawing.Point(9, 100);
            this.lblRigaInt1.Name = "lblRigaInt1";
            this.lblRigaInt1.Size = new System.Drawing.Size(174, 21);
            this.lblRigaInt1.TabIndex = 21;
            this.lblRigaInt1.Text = "label1";
            this.lblRigaInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edprintimage
            // 
            this.edprintimage.Location = new System.Drawing.Point(7, 33);
            this.edprintimage.Name = "edprintimage";
            this.edprintimage.Size = new System.Drawing.Size(281, 21);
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
            this.btnAnnulla.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnAnnulla.Location = new System.Drawing.Point(346, 500);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(110, 28);
            this.btnAnnulla.TabIndex = 60;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnOk.Location = new System.Drawing.Point(462, 500);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(115, 28);
            this.btnOk.TabIndex = 59;
            this.btnOk.Text = "_OK";
            this.btnOk.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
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
            this.img_Language.Images.SetKeyName(8, "hrvatski");
            this.img_Language.Images.SetKeyName(9, "francais");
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
            this.Text = "WinForm1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAppSettings_FormClosed);
            this.Load += new System.EventHandler(this.FormAppSettings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAppSettings_KeyPress);
            this.panel1.ResumeLayout(false);
            this.tcImpostazioni.ResumeLayout(false);
            this.tpComunicazione.ResumeLayout(false);
            this.grbCloud.ResumeLayout(false);
            this.grbCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).EndInit();
            this.gbPortaSeriale.ResumeLayout(false);
            this.gbPortaSeriale.PerformLayout();
            this.gbParametriLAN.ResumeLayout(false);
            this.gbParametriLAN.PerformLayout();
            this.grpSblocco.ResumeLayout(false);
            this.grpSblocco.PerformLayout();
            this.gbTipoComunicazione.ResumeLayout(false);
            this.tpVarie.ResumeLayout(false);
            this.gbDatabaseDefault.ResumeLayout(false);
            this.gbDatabaseDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).EndInit();
            this.grpCheckPing.ResumeLayout(false);
            this.ugbVarie.ResumeLayout(false);
            this.tpPersonalizzazione.ResumeLayout(false);
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
            this.grpSkin.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tpStampe.ResumeLayout(false);
            this.tpStampe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.TabControl tcImpostazioni;
        private System.Windows.Forms.TabPage tpComunicazione;
        private Infragistics.Win.Misc.UltraButton btnAnnulla;
        private Infragistics.Win.Misc.UltraButton btnOk;
        public System.Windows.Forms.Label lblInfo;
        public System.Windows.Forms.GroupBox grpSblocco;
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
        private System.Windows.Forms.Label lblRigaInt4;
        private System.Windows.Forms.TextBox edRigaInt3;
        private System.Windows.Forms.Label lblRigaInt3;
        private System.Windows.Forms.TextBox edRigaInt2;
        private System.Windows.Forms.Label lblRigaInt2;
        private System.Windows.Forms.TextBox edRigaInt1;
        private System.Windows.Forms.Label lblRigaInt1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edprintimage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbImmagineStampa;
        private System.Windows.Forms.GroupBox gbParametriLAN;
        private System.Windows.Forms.TabPage tpVarie;
        private System.Windows.Forms.GroupBox gbDatabaseDefault;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDefaultSmartLiving;
        private System.Windows.Forms.GroupBox grpSkin;
        private System.Windows.Forms.GroupBox gbPortaSeriale;
        private System.Windows.Forms.LinkLabel lnkCambiaPwd_USB;
        private System.Windows.Forms.Label lblInfoUsb;
        private System.Windows.Forms.TextBox txtPassword_USB;
        private System.Windows.Forms.Label lblPassword_USB;
        private System.Windows.Forms.Button btnCercaCentrale;
        private System.Windows.Forms.Button btnDiscovery;
        private System.Windows.Forms.Button btnListaIP;
        private System.Windows.Forms.LinkLabel lnkCambiaPwd_LAN;
        private System.Windows.Forms.Button btnCheckConnection;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox tbIndirizzo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.ComboBox cbPorte;
        private System.Windows.Forms.GroupBox grbCloud;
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
        private System.Windows.Forms.GroupBox grpCheckPing;
        private System.Windows.Forms.CheckBox chkCheckPing;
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
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.GroupBox ugbVarie;
        private System.Windows.Forms.CheckBox cbabilitacontrollo;
        private System.Windows.Forms.CheckBox ckbControlloAggiornamento;
        private System.Windows.Forms.TabPage tpPersonalizzazione;
        private System.Windows.Forms.GroupBox gbLanguage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLanguage;
        private Infragistics.Win.Misc.UltraButton ubNewLanguage;
        private Infragistics.Win.Misc.UltraButton ubChangeLanguage;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.LinkLabel lnkColoriDefault;
        private System.Windows.Forms.Panel pnlFlag;
        private System.Windows.Forms.CheckBox chkPorteCloud;
        private System.Windows.Forms.ImageList img_Language;
    }
}
