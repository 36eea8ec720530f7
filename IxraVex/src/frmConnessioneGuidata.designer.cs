namespace IxraVex
{
    partial class frmConnessioneGuidata {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabWizard;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabConnessione;
        private System.Windows.Forms.Label lbl_Tab0_Q1;
        private System.Windows.Forms.Label lbl_Tab0_Q2;
        private System.Windows.Forms.Button btn_tab0_Annulla;
        private System.Windows.Forms.Button btn_tab0_Succ;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabVerifica;
        private System.Windows.Forms.Label lbl_Tab1_Q1;
        private System.Windows.Forms.GroupBox gb_tab1_Q1;
        private System.Windows.Forms.Button btn_tab1_Succ;
        private System.Windows.Forms.Button btn_tab1_Annulla;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.GroupBox gbLAN;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIPAddress;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox txtPassword_LAN;
        private System.Windows.Forms.Label lblPasswordLAN;
        private System.Windows.Forms.GroupBox gbUSB;
        private System.Windows.Forms.Label lblPortaSeriale;
        private System.Windows.Forms.TextBox txtPassword_USB;
        private System.Windows.Forms.Label lblPasswordUSB;
        private System.Windows.Forms.Button btnCercaCentrale;
        private System.Windows.Forms.ComboBox cbPorte;
        private System.Windows.Forms.GroupBox gbConnUsb;
        private System.Windows.Forms.RadioButton rbPrimeLan;
        private System.Windows.Forms.RadioButton rbLanOnBoad;
        private System.Windows.Forms.RadioButton rbUsb;
        private System.Windows.Forms.RadioButton rbCloud;
        private System.Windows.Forms.GroupBox gbCloud;
        private System.Windows.Forms.Label lblNomeUtenteCloud;
        private System.Windows.Forms.TextBox txtPasswordCloud;
        private System.Windows.Forms.Label lblPasswodCloud;
        private System.Windows.Forms.TextBox txtNomeUtenteCloud;
        private System.Windows.Forms.Label lblListaCentrali;
        private System.Windows.Forms.Button btnAggiornaCloud;
        private System.Windows.Forms.Button btn_tab1_Pred;
        private System.Windows.Forms.Panel pnlCentraleRilevata;
        private System.Windows.Forms.PictureBox pbPrime;
        private System.Windows.Forms.Label lblInfoModello;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblTipoCentrale;
        private System.Windows.Forms.Label lblNoConnessione;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaCentrali;
        private System.Windows.Forms.Label lblSerialNumber_V;
        private System.Windows.Forms.Label lblDescrizione_V;
        private System.Windows.Forms.Label lblFirmware_V;
        private System.Windows.Forms.Label lblTipoCentrale_V;
        private System.Windows.Forms.Button btnCercaSchedaIP;
        private System.Windows.Forms.PictureBox pbPrimeX;
        private System.Windows.Forms.Label lblInfoModelloSIC;
        private System.Windows.Forms.PictureBox pbCombimaxEvo;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnessioneGuidata));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.tabConnessione = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbl_Tab0_Q1 = new System.Windows.Forms.Label();
            this.gbConnUsb = new System.Windows.Forms.GroupBox();
            this.gbCloud = new System.Windows.Forms.GroupBox();
            this.cmbListaCentrali = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnAggiornaCloud = new System.Windows.Forms.Button();
            this.txtNomeUtenteCloud = new System.Windows.Forms.TextBox();
            this.lblListaCentrali = new System.Windows.Forms.Label();
            this.lblNomeUtenteCloud = new System.Windows.Forms.Label();
            this.txtPasswordCloud = new System.Windows.Forms.TextBox();
            this.lblPasswodCloud = new System.Windows.Forms.Label();
            this.gbLAN = new System.Windows.Forms.GroupBox();
            this.btnCercaSchedaIP = new System.Windows.Forms.Button();
            this.txtIPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtPassword_LAN = new System.Windows.Forms.TextBox();
            this.lblPasswordLAN = new System.Windows.Forms.Label();
            this.gbUSB = new System.Windows.Forms.GroupBox();
            this.lblPortaSeriale = new System.Windows.Forms.Label();
            this.txtPassword_USB = new System.Windows.Forms.TextBox();
            this.lblPasswordUSB = new System.Windows.Forms.Label();
            this.btnCercaCentrale = new System.Windows.Forms.Button();
            this.cbPorte = new System.Windows.Forms.ComboBox();
            this.rbCloud = new System.Windows.Forms.RadioButton();
            this.rbPrimeLan = new System.Windows.Forms.RadioButton();
            this.rbLanOnBoad = new System.Windows.Forms.RadioButton();
            this.rbUsb = new System.Windows.Forms.RadioButton();
            this.lbl_Tab0_Q2 = new System.Windows.Forms.Label();
            this.btn_tab0_Annulla = new System.Windows.Forms.Button();
            this.btn_tab0_Succ = new System.Windows.Forms.Button();
            this.tabVerifica = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbl_Tab1_Q1 = new System.Windows.Forms.Label();
            this.gb_tab1_Q1 = new System.Windows.Forms.GroupBox();
            this.lblNoConnessione = new System.Windows.Forms.Label();
            this.pnlCentraleRilevata = new System.Windows.Forms.Panel();
            this.lblInfoModello = new System.Windows.Forms.Label();
            this.pbPrimeX = new System.Windows.Forms.PictureBox();
            this.lblSerialNumber_V = new System.Windows.Forms.Label();
            this.lblDescrizione_V = new System.Windows.Forms.Label();
            this.lblFirmware_V = new System.Windows.Forms.Label();
            this.lblTipoCentrale_V = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblTipoCentrale = new System.Windows.Forms.Label();
            this.pbPrime = new System.Windows.Forms.PictureBox();
            this.btn_tab1_Pred = new System.Windows.Forms.Button();
            this.btn_tab1_Succ = new System.Windows.Forms.Button();
            this.btn_tab1_Annulla = new System.Windows.Forms.Button();
            this.tabWizard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pbCombimaxEvo = new System.Windows.Forms.PictureBox();
            this.lblInfoModelloSIC = new System.Windows.Forms.Label();
            this.tabConnessione.SuspendLayout();
            this.gbConnUsb.SuspendLayout();
            this.gbCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaCentrali)).BeginInit();
            this.gbLAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.gbUSB.SuspendLayout();
            this.tabVerifica.SuspendLayout();
            this.gb_tab1_Q1.SuspendLayout();
            this.pnlCentraleRilevata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrimeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWizard)).BeginInit();
            this.tabWizard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCombimaxEvo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabConnessione
            // 
            this.tabConnessione.AutoScroll = true;
            this.tabConnessione.Controls.Add(this.lbl_Tab0_Q1);
            this.tabConnessione.Controls.Add(this.gbConnUsb);
            this.tabConnessione.Location = new System.Drawing.Point(-10000, -10000);
            this.tabConnessione.Name = "tabConnessione";
            this.tabConnessione.Size = new System.Drawing.Size(677, 372);
            // 
            // lbl_Tab0_Q1
            // 
            this.lbl_Tab0_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab0_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab0_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab0_Q1.Location = new System.Drawing.Point(18, 9);
            this.lbl_Tab0_Q1.Name = "lbl_Tab0_Q1";
            this.lbl_Tab0_Q1.Size = new System.Drawing.Size(653, 35);
            this.lbl_Tab0_Q1.TabIndex = 0;
            this.lbl_Tab0_Q1.Text = "_Come vuoi comunicare con la centrale?";
            this.lbl_Tab0_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbConnUsb
            // 
            this.gbConnUsb.Controls.Add(this.gbCloud);
            this.gbConnUsb.Controls.Add(this.gbLAN);
            this.gbConnUsb.Controls.Add(this.gbUSB);
            this.gbConnUsb.Controls.Add(this.rbCloud);
            this.gbConnUsb.Controls.Add(this.rbPrimeLan);
            this.gbConnUsb.Controls.Add(this.rbLanOnBoad);
            this.gbConnUsb.Controls.Add(this.rbUsb);
            this.gbConnUsb.Controls.Add(this.lbl_Tab0_Q2);
            this.gbConnUsb.Controls.Add(this.btn_tab0_Annulla);
            this.gbConnUsb.Controls.Add(this.btn_tab0_Succ);
            this.gbConnUsb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbConnUsb.Location = new System.Drawing.Point(18, 44);
            this.gbConnUsb.Name = "gbConnUsb";
            this.gbConnUsb.Size = new System.Drawing.Size(653, 320);
            this.gbConnUsb.TabIndex = 17;
            this.gbConnUsb.TabStop = false;
            // 
            // gbCloud
            // 
            this.gbCloud.Controls.Add(this.cmbListaCentrali);
            this.gbCloud.Controls.Add(this.btnAggiornaCloud);
            this.gbCloud.Controls.Add(this.txtNomeUtenteCloud);
            this.gbCloud.Controls.Add(this.lblListaCentrali);
            this.gbCloud.Controls.Add(this.lblNomeUtenteCloud);
            this.gbCloud.Controls.Add(this.txtPasswordCloud);
            this.gbCloud.Controls.Add(this.lblPasswodCloud);
            this.gbCloud.Location = new System.Drawing.Point(21, 41);
            this.gbCloud.Name = "gbCloud";
            this.gbCloud.Size = new System.Drawing.Size(606, 146);
            this.gbCloud.TabIndex = 24;
            this.gbCloud.TabStop = false;
            this.gbCloud.Visible = false;
            // 
            // cmbListaCentrali
            // 
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbListaCentrali.Appearance = appearance7;
            this.cmbListaCentrali.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbListaCentrali.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbListaCentrali.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbListaCentrali.Location = new System.Drawing.Point(186, 108);
            this.cmbListaCentrali.Name = "cmbListaCentrali";
            this.cmbListaCentrali.Size = new System.Drawing.Size(283, 31);
            this.cmbListaCentrali.TabIndex = 3;
            // 
            // btnAggiornaCloud
            // 
            this.btnAggiornaCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAggiornaCloud.Location = new System.Drawing.Point(475, 107);
            this.btnAggiornaCloud.Name = "btnAggiornaCloud";
            this.btnAggiornaCloud.Size = new System.Drawing.Size(105, 32);
            this.btnAggiornaCloud.TabIndex = 2;
            this.btnAggiornaCloud.Text = "_Aggiorna";
            this.btnAggiornaCloud.UseVisualStyleBackColor = true;
            this.btnAggiornaCloud.Click += new System.EventHandler(this.btnAggiornaCloud_Click);
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeUtenteCloud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(186, 22);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(283, 29);
            this.txtNomeUtenteCloud.TabIndex = 0;
            // 
            // lblListaCentrali
            // 
            this.lblListaCentrali.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListaCentrali.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblListaCentrali.Location = new System.Drawing.Point(2, 111);
            this.lblListaCentrali.Name = "lblListaCentrali";
            this.lblListaCentrali.Size = new System.Drawing.Size(183, 25);
            this.lblListaCentrali.TabIndex = 26;
            this.lblListaCentrali.Text = "_Lista centrali";
            // 
            // lblNomeUtenteCloud
            // 
            this.lblNomeUtenteCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeUtenteCloud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNomeUtenteCloud.Location = new System.Drawing.Point(2, 26);
            this.lblNomeUtenteCloud.Name = "lblNomeUtenteCloud";
            this.lblNomeUtenteCloud.Size = new System.Drawing.Size(183, 25);
            this.lblNomeUtenteCloud.TabIndex = 24;
            this.lblNomeUtenteCloud.Text = "_Nome utente";
            // 
            // txtPasswordCloud
            // 
            this.txtPasswordCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPasswordCloud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPasswordCloud.Location = new System.Drawing.Point(186, 65);
            this.txtPasswordCloud.Name = "txtPasswordCloud";
            this.txtPasswordCloud.PasswordChar = '*';
            this.txtPasswordCloud.Size = new System.Drawing.Size(283, 29);
            this.txtPasswordCloud.TabIndex = 1;
            // 
            // lblPasswodCloud
            // 
            this.lblPasswodCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswodCloud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPasswodCloud.Location = new System.Drawing.Point(2, 69);
            this.lblPasswodCloud.Name = "lblPasswodCloud";
            this.lblPasswodCloud.Size = new System.Drawing.Size(183, 25);
            this.lblPasswodCloud.TabIndex = 22;
            this.lblPasswodCloud.Text = "_Password";
            // 
            // gbLAN
            // 
            this.gbLAN.Controls.Add(this.btnCercaSchedaIP);
            this.gbLAN.Controls.Add(this.txtIPAddress);
            this.gbLAN.Controls.Add(this.nudPorta);
            this.gbLAN.Controls.Add(this.lblIPAddress);
            this.gbLAN.Controls.Add(this.txtPassword_LAN);
            this.gbLAN.Controls.Add(this.lblPasswordLAN);
            this.gbLAN.Location = new System.Drawing.Point(21, 41);
            this.gbLAN.Name = "gbLAN";
            this.gbLAN.Size = new System.Drawing.Size(606, 146);
            this.gbLAN.TabIndex = 22;
            this.gbLAN.TabStop = false;
            this.gbLAN.Visible = false;
            // 
            // btnCercaSchedaIP
            // 
            this.btnCercaSchedaIP.Location = new System.Drawing.Point(475, 64);
            this.btnCercaSchedaIP.Name = "btnCercaSchedaIP";
            this.btnCercaSchedaIP.Size = new System.Drawing.Size(124, 31);
            this.btnCercaSchedaIP.TabIndex = 25;
            this.btnCercaSchedaIP.Text = "_Cerca scheda LAN";
            this.btnCercaSchedaIP.UseVisualStyleBackColor = true;
            this.btnCercaSchedaIP.Click += new System.EventHandler(this.btnCercaSchedaIP_Click);
            // 
            // txtIPAddress
            // 
            appearance10.FontData.SizeInPoints = 14F;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtIPAddress.Appearance = appearance10;
            this.txtIPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.txtIPAddress.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress.Location = new System.Drawing.Point(186, 22);
            this.txtIPAddress.MaxValue = resources.GetObject("txtIPAddress.MaxValue");
            this.txtIPAddress.MinValue = resources.GetObject("txtIPAddress.MinValue");
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.NonAutoSizeHeight = 20;
            this.txtIPAddress.PromptChar = ' ';
            this.txtIPAddress.Size = new System.Drawing.Size(283, 29);
            this.txtIPAddress.TabIndex = 0;
            this.txtIPAddress.Text = "...";
            // 
            // nudPorta
            // 
            this.nudPorta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPorta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nudPorta.Location = new System.Drawing.Point(475, 22);
            this.nudPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(105, 29);
            this.nudPorta.TabIndex = 1;
            this.nudPorta.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIPAddress.Location = new System.Drawing.Point(2, 26);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(183, 25);
            this.lblIPAddress.TabIndex = 24;
            this.lblIPAddress.Text = "_IPAddress/Porta";
            // 
            // txtPassword_LAN
            // 
            this.txtPassword_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_LAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPassword_LAN.Location = new System.Drawing.Point(186, 65);
            this.txtPassword_LAN.Name = "txtPassword_LAN";
            this.txtPassword_LAN.PasswordChar = '*';
            this.txtPassword_LAN.Size = new System.Drawing.Size(283, 29);
            this.txtPassword_LAN.TabIndex = 2;
            this.txtPassword_LAN.Text = "pass";
            // 
            // lblPasswordLAN
            // 
            this.lblPasswordLAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswordLAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPasswordLAN.Location = new System.Drawing.Point(2, 69);
            this.lblPasswordLAN.Name = "lblPasswordLAN";
            this.lblPasswordLAN.Size = new System.Drawing.Size(183, 25);
            this.lblPasswordLAN.TabIndex = 22;
            this.lblPasswordLAN.Text = "_Password";
            // 
            // gbUSB
            // 
            this.gbUSB.Controls.Add(this.lblPortaSeriale);
            this.gbUSB.Controls.Add(this.txtPassword_USB);
            this.gbUSB.Controls.Add(this.lblPasswordUSB);
            this.gbUSB.Controls.Add(this.btnCercaCentrale);
            this.gbUSB.Controls.Add(this.cbPorte);
            this.gbUSB.Location = new System.Drawing.Point(21, 41);
            this.gbUSB.Name = "gbUSB";
            this.gbUSB.Size = new System.Drawing.Size(606, 146);
            this.gbUSB.TabIndex = 21;
            this.gbUSB.TabStop = false;
            // 
            // lblPortaSeriale
            // 
            this.lblPortaSeriale.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortaSeriale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPortaSeriale.Location = new System.Drawing.Point(2, 26);
            this.lblPortaSeriale.Name = "lblPortaSeriale";
            this.lblPortaSeriale.Size = new System.Drawing.Size(183, 25);
            this.lblPortaSeriale.TabIndex = 24;
            this.lblPortaSeriale.Text = "_Porta Seriale";
            // 
            // txtPassword_USB
            // 
            this.txtPassword_USB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_USB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPassword_USB.Location = new System.Drawing.Point(186, 65);
            this.txtPassword_USB.Name = "txtPassword_USB";
            this.txtPassword_USB.PasswordChar = '*';
            this.txtPassword_USB.Size = new System.Drawing.Size(283, 29);
            this.txtPassword_USB.TabIndex = 2;
            this.txtPassword_USB.Text = "pass";
            // 
            // lblPasswordUSB
            // 
            this.lblPasswordUSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswordUSB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPasswordUSB.Location = new System.Drawing.Point(2, 69);
            this.lblPasswordUSB.Name = "lblPasswordUSB";
            this.lblPasswordUSB.Size = new System.Drawing.Size(183, 25);
            this.lblPasswordUSB.TabIndex = 22;
            this.lblPasswordUSB.Text = "_Password";
            // 
            // btnCercaCentrale
            // 
            this.btnCercaCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCercaCentrale.Location = new System.Drawing.Point(475, 22);
            this.btnCercaCentrale.Name = "btnCercaCentrale";
            this.btnCercaCentrale.Size = new System.Drawing.Size(105, 32);
            this.btnCercaCentrale.TabIndex = 1;
            this.btnCercaCentrale.Text = "_Aggiorna";
            this.btnCercaCentrale.UseVisualStyleBackColor = true;
            this.btnCercaCentrale.Click += new System.EventHandler(this.btnCercaCentrale_Click);
            // 
            // cbPorte
            // 
            this.cbPorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbPorte.FormattingEnabled = true;
            this.cbPorte.Location = new System.Drawing.Point(186, 22);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(283, 32);
            this.cbPorte.TabIndex = 0;
            // 
            // rbCloud
            // 
            this.rbCloud.AutoSize = true;
            this.rbCloud.Location = new System.Drawing.Point(370, 18);
            this.rbCloud.Name = "rbCloud";
            this.rbCloud.Size = new System.Drawing.Size(58, 17);
            this.rbCloud.TabIndex = 23;
            this.rbCloud.Text = "_Cloud";
            this.rbCloud.UseVisualStyleBackColor = true;
            this.rbCloud.CheckedChanged += new System.EventHandler(this.rbCanale_CheckedChanged);
            // 
            // rbPrimeLan
            // 
            this.rbPrimeLan.AutoSize = true;
            this.rbPrimeLan.Location = new System.Drawing.Point(263, 18);
            this.rbPrimeLan.Name = "rbPrimeLan";
            this.rbPrimeLan.Size = new System.Drawing.Size(81, 17);
            this.rbPrimeLan.TabIndex = 20;
            this.rbPrimeLan.Text = "_Prime LAN";
            this.rbPrimeLan.UseVisualStyleBackColor = true;
            this.rbPrimeLan.CheckedChanged += new System.EventHandler(this.rbCanale_CheckedChanged);
            // 
            // rbLanOnBoad
            // 
            this.rbLanOnBoad.AutoSize = true;
            this.rbLanOnBoad.Location = new System.Drawing.Point(147, 18);
            this.rbLanOnBoad.Name = "rbLanOnBoad";
            this.rbLanOnBoad.Size = new System.Drawing.Size(91, 17);
            this.rbLanOnBoad.TabIndex = 19;
            this.rbLanOnBoad.Text = "_LAN a bordo";
            this.rbLanOnBoad.UseVisualStyleBackColor = true;
            this.rbLanOnBoad.CheckedChanged += new System.EventHandler(this.rbCanale_CheckedChanged);
            // 
            // rbUsb
            // 
            this.rbUsb.AutoSize = true;
            this.rbUsb.Checked = true;
            this.rbUsb.Location = new System.Drawing.Point(21, 18);
            this.rbUsb.Name = "rbUsb";
            this.rbUsb.Size = new System.Drawing.Size(53, 17);
            this.rbUsb.TabIndex = 18;
            this.rbUsb.TabStop = true;
            this.rbUsb.Text = "_USB";
            this.rbUsb.UseVisualStyleBackColor = true;
            this.rbUsb.CheckedChanged += new System.EventHandler(this.rbCanale_CheckedChanged);
            // 
            // lbl_Tab0_Q2
            // 
            this.lbl_Tab0_Q2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab0_Q2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab0_Q2.Location = new System.Drawing.Point(6, 190);
            this.lbl_Tab0_Q2.Name = "lbl_Tab0_Q2";
            this.lbl_Tab0_Q2.Size = new System.Drawing.Size(641, 59);
            this.lbl_Tab0_Q2.TabIndex = 17;
            this.lbl_Tab0_Q2.Text = "_Scrivi i parametri di connessione necessari per comunicare con la centrale che vu" +
    "oi programmare";
            this.lbl_Tab0_Q2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_tab0_Annulla
            // 
            this.btn_tab0_Annulla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab0_Annulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab0_Annulla.FlatAppearance.BorderSize = 0;
            this.btn_tab0_Annulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab0_Annulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab0_Annulla.ForeColor = System.Drawing.Color.White;
            this.btn_tab0_Annulla.Location = new System.Drawing.Point(241, 259);
            this.btn_tab0_Annulla.Name = "btn_tab0_Annulla";
            this.btn_tab0_Annulla.Size = new System.Drawing.Size(169, 44);
            this.btn_tab0_Annulla.TabIndex = 4;
            this.btn_tab0_Annulla.Text = "_Annulla";
            this.btn_tab0_Annulla.UseVisualStyleBackColor = false;
            this.btn_tab0_Annulla.Click += new System.EventHandler(this.btn_tab0_Annulla_Click);
            // 
            // btn_tab0_Succ
            // 
            this.btn_tab0_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab0_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab0_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab0_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab0_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab0_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab0_Succ.Location = new System.Drawing.Point(451, 259);
            this.btn_tab0_Succ.Name = "btn_tab0_Succ";
            this.btn_tab0_Succ.Size = new System.Drawing.Size(169, 44);
            this.btn_tab0_Succ.TabIndex = 3;
            this.btn_tab0_Succ.Text = "_Successivo";
            this.btn_tab0_Succ.UseVisualStyleBackColor = false;
            this.btn_tab0_Succ.Click += new System.EventHandler(this.btn_tab0_Succ_Click);
            // 
            // tabVerifica
            // 
            this.tabVerifica.AutoScroll = true;
            this.tabVerifica.Controls.Add(this.lbl_Tab1_Q1);
            this.tabVerifica.Controls.Add(this.gb_tab1_Q1);
            this.tabVerifica.Location = new System.Drawing.Point(0, 0);
            this.tabVerifica.Name = "tabVerifica";
            this.tabVerifica.Size = new System.Drawing.Size(677, 372);
            // 
            // lbl_Tab1_Q1
            // 
            this.lbl_Tab1_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab1_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab1_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab1_Q1.Location = new System.Drawing.Point(18, 9);
            this.lbl_Tab1_Q1.Name = "lbl_Tab1_Q1";
            this.lbl_Tab1_Q1.Size = new System.Drawing.Size(653, 35);
            this.lbl_Tab1_Q1.TabIndex = 10;
            this.lbl_Tab1_Q1.Text = "_Verifica del canale di comunicazione";
            this.lbl_Tab1_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_tab1_Q1
            // 
            this.gb_tab1_Q1.Controls.Add(this.lblNoConnessione);
            this.gb_tab1_Q1.Controls.Add(this.pnlCentraleRilevata);
            this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Pred);
            this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Succ);
            this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Annulla);
            this.gb_tab1_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_tab1_Q1.Location = new System.Drawing.Point(18, 44);
            this.gb_tab1_Q1.Name = "gb_tab1_Q1";
            this.gb_tab1_Q1.Size = new System.Drawing.Size(653, 320);
            this.gb_tab1_Q1.TabIndex = 9;
            this.gb_tab1_Q1.TabStop = false;
            // 
            // lblNoConnessione
            // 
            this.lblNoConnessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoConnessione.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblNoConnessione.Location = new System.Drawing.Point(7, 209);
            this.lblNoConnessione.Name = "lblNoConnessione";
            this.lblNoConnessione.Size = new System.Drawing.Size(641, 36);
            this.lblNoConnessione.TabIndex = 18;
            this.lblNoConnessione.Text = "_Non sono state rilevate centrali. Controlla i parametri di connessione.";
            this.lblNoConnessione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoConnessione.Visible = false;
            // 
            // pnlCentraleRilevata
            // 
            this.pnlCentraleRilevata.Controls.Add(this.lblInfoModelloSIC);
            this.pnlCentraleRilevata.Controls.Add(this.lblInfoModello);
            this.pnlCentraleRilevata.Controls.Add(this.pbCombimaxEvo);
            this.pnlCentraleRilevata.Controls.Add(this.pbPrimeX);
            this.pnlCentraleRilevata.Controls.Add(this.lblSerialNumber_V);
            this.pnlCentraleRilevata.Controls.Add(this.lblDescrizione_V);
            this.pnlCentraleRilevata.Controls.Add(this.lblFirmware_V);
            this.pnlCentraleRilevata.Controls.Add(this.lblTipoCentrale_V);
            this.pnlCentraleRilevata.Controls.Add(this.lblSerialNumber);
            this.pnlCentraleRilevata.Controls.Add(this.lblDescrizione);
            this.pnlCentraleRilevata.Controls.Add(this.lblFirmware);
            this.pnlCentraleRilevata.Controls.Add(this.lblTipoCentrale);
            this.pnlCentraleRilevata.Controls.Add(this.pbPrime);
            this.pnlCentraleRilevata.Location = new System.Drawing.Point(31, 39);
            this.pnlCentraleRilevata.Name = "pnlCentraleRilevata";
            this.pnlCentraleRilevata.Size = new System.Drawing.Size(616, 208);
            this.pnlCentraleRilevata.TabIndex = 14;
            this.pnlCentraleRilevata.Visible = false;
            // 
            // lblInfoModello
            // 
            this.lblInfoModello.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoModello.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfoModello.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoModello.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(129)))), ((int)(((byte)(32)))));
            this.lblInfoModello.Location = new System.Drawing.Point(73, 106);
            this.lblInfoModello.Name = "lblInfoModello";
            this.lblInfoModello.Size = new System.Drawing.Size(84, 55);
            this.lblInfoModello.TabIndex = 15;
            this.lblInfoModello.Text = "20";
            this.lblInfoModello.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPrimeX
            // 
            this.pbPrimeX.Image = ((System.Drawing.Image)(resources.GetObject("pbPrimeX.Image")));
            this.pbPrimeX.Location = new System.Drawing.Point(5, 17);
            this.pbPrimeX.Name = "pbPrimeX";
            this.pbPrimeX.Size = new System.Drawing.Size(121, 151);
            this.pbPrimeX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrimeX.TabIndex = 26;
            this.pbPrimeX.TabStop = false;
            this.pbPrimeX.Visible = false;
            // 
            // lblSerialNumber_V
            // 
            this.lblSerialNumber_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblSerialNumber_V.Location = new System.Drawing.Point(380, 123);
            this.lblSerialNumber_V.Name = "lblSerialNumber_V";
            this.lblSerialNumber_V.Size = new System.Drawing.Size(233, 23);
            this.lblSerialNumber_V.TabIndex = 25;
            this.lblSerialNumber_V.Text = "19530132000000";
            this.lblSerialNumber_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizione_V
            // 
            this.lblDescrizione_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblDescrizione_V.Location = new System.Drawing.Point(380, 88);
            this.lblDescrizione_V.Name = "lblDescrizione_V";
            this.lblDescrizione_V.Size = new System.Drawing.Size(233, 23);
            this.lblDescrizione_V.TabIndex = 24;
            this.lblDescrizione_V.Text = "\"Prova centrlae\"";
            this.lblDescrizione_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmware_V
            // 
            this.lblFirmware_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblFirmware_V.Location = new System.Drawing.Point(380, 52);
            this.lblFirmware_V.Name = "lblFirmware_V";
            this.lblFirmware_V.Size = new System.Drawing.Size(233, 23);
            this.lblFirmware_V.TabIndex = 23;
            this.lblFirmware_V.Text = "4.00";
            this.lblFirmware_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoCentrale_V
            // 
            this.lblTipoCentrale_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCentrale_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblTipoCentrale_V.Location = new System.Drawing.Point(380, 17);
            this.lblTipoCentrale_V.Name = "lblTipoCentrale_V";
            this.lblTipoCentrale_V.Size = new System.Drawing.Size(233, 23);
            this.lblTipoCentrale_V.TabIndex = 22;
            this.lblTipoCentrale_V.Text = "PrimeX - 20 zone";
            this.lblTipoCentrale_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblSerialNumber.Location = new System.Drawing.Point(164, 123);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(213, 23);
            this.lblSerialNumber.TabIndex = 21;
            this.lblSerialNumber.Text = "_Numero seriale";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblDescrizione.Location = new System.Drawing.Point(164, 88);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(213, 23);
            this.lblDescrizione.TabIndex = 20;
            this.lblDescrizione.Text = "_La cui descrizione è";
            this.lblDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblFirmware.Location = new System.Drawing.Point(164, 52);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(213, 23);
            this.lblFirmware.TabIndex = 19;
            this.lblFirmware.Text = "_Release firmware";
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoCentrale
            // 
            this.lblTipoCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCentrale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
            this.lblTipoCentrale.Location = new System.Drawing.Point(164, 17);
            this.lblTipoCentrale.Name = "lblTipoCentrale";
            this.lblTipoCentrale.Size = new System.Drawing.Size(213, 23);
            this.lblTipoCentrale.TabIndex = 18;
            this.lblTipoCentrale.Text = "_Ho rilevato una centrale";
            this.lblTipoCentrale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPrime
            // 
            this.pbPrime.Image = ((System.Drawing.Image)(resources.GetObject("pbPrime.Image")));
            this.pbPrime.Location = new System.Drawing.Point(5, 17);
            this.pbPrime.Name = "pbPrime";
            this.pbPrime.Size = new System.Drawing.Size(121, 151);
            this.pbPrime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrime.TabIndex = 17;
            this.pbPrime.TabStop = false;
            // 
            // btn_tab1_Pred
            // 
            this.btn_tab1_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab1_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab1_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab1_Pred.Location = new System.Drawing.Point(241, 259);
            this.btn_tab1_Pred.Name = "btn_tab1_Pred";
            this.btn_tab1_Pred.Size = new System.Drawing.Size(169, 44);
            this.btn_tab1_Pred.TabIndex = 9;
            this.btn_tab1_Pred.Text = "_Precedente";
            this.btn_tab1_Pred.UseVisualStyleBackColor = false;
            this.btn_tab1_Pred.Click += new System.EventHandler(this.btn_tab1_Pred_Click);
            // 
            // btn_tab1_Succ
            // 
            this.btn_tab1_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab1_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab1_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab1_Succ.Location = new System.Drawing.Point(451, 259);
            this.btn_tab1_Succ.Name = "btn_tab1_Succ";
            this.btn_tab1_Succ.Size = new System.Drawing.Size(169, 44);
            this.btn_tab1_Succ.TabIndex = 7;
            this.btn_tab1_Succ.Text = "_Apri centrale";
            this.btn_tab1_Succ.UseVisualStyleBackColor = false;
            this.btn_tab1_Succ.Click += new System.EventHandler(this.btn_tab1_Succ_Click);
            // 
            // btn_tab1_Annulla
            // 
            this.btn_tab1_Annulla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab1_Annulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Annulla.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Annulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Annulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab1_Annulla.ForeColor = System.Drawing.Color.White;
            this.btn_tab1_Annulla.Location = new System.Drawing.Point(32, 259);
            this.btn_tab1_Annulla.Name = "btn_tab1_Annulla";
            this.btn_tab1_Annulla.Size = new System.Drawing.Size(169, 44);
            this.btn_tab1_Annulla.TabIndex = 8;
            this.btn_tab1_Annulla.Text = "_Annulla";
            this.btn_tab1_Annulla.UseVisualStyleBackColor = false;
            this.btn_tab1_Annulla.Click += new System.EventHandler(this.btn_tab1_Annulla_Click);
            // 
            // tabWizard
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.tabWizard.Appearance = appearance3;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabWizard.ClientAreaAppearance = appearance2;
            this.tabWizard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabWizard.Controls.Add(this.tabConnessione);
            this.tabWizard.Controls.Add(this.tabVerifica);
            this.tabWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWizard.Location = new System.Drawing.Point(0, 0);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.NavigationStyle = Infragistics.Win.UltraWinTabControl.NavigationStyle.Buttons;
            this.tabWizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabWizard.Size = new System.Drawing.Size(677, 372);
            this.tabWizard.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsXPCommandArea;
            this.tabWizard.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Browser3D;
            appearance8.BackColor = System.Drawing.Color.White;
            this.tabWizard.TabHeaderAreaAppearance = appearance8;
            this.tabWizard.TabIndex = 43;
            this.tabWizard.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.SizeInPoints = 12F;
            appearance9.TextHAlignAsString = "Left";
            ultraTab1.Appearance = appearance9;
            ultraTab1.Key = "CONN";
            ultraTab1.TabPage = this.tabConnessione;
            ultraTab1.Text = "_1 - Comunicazione";
            appearance27.FontData.SizeInPoints = 12F;
            appearance27.TextHAlignAsString = "Left";
            ultraTab2.Appearance = appearance27;
            ultraTab2.Key = "OPEN";
            ultraTab2.TabPage = this.tabVerifica;
            ultraTab2.Text = "_2 - Seleziona rete";
            this.tabWizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabWizard.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacing;
            this.tabWizard.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(677, 372);
            // 
            // pbCombimaxEvo
            // 
            this.pbCombimaxEvo.Image = ((System.Drawing.Image)(resources.GetObject("pbCombimaxEvo.Image")));
            this.pbCombimaxEvo.Location = new System.Drawing.Point(5, 17);
            this.pbCombimaxEvo.Name = "pbCombimaxEvo";
            this.pbCombimaxEvo.Size = new System.Drawing.Size(121, 151);
            this.pbCombimaxEvo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCombimaxEvo.TabIndex = 19;
            this.pbCombimaxEvo.TabStop = false;
            // 
            // lblInfoModelloSIC
            // 
            this.lblInfoModelloSIC.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoModelloSIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfoModelloSIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoModelloSIC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(7)))), ((int)(((byte)(15)))));
            this.lblInfoModelloSIC.Location = new System.Drawing.Point(5, 126);
            this.lblInfoModelloSIC.Name = "lblInfoModelloSIC";
            this.lblInfoModelloSIC.Size = new System.Drawing.Size(121, 38);
            this.lblInfoModelloSIC.TabIndex = 19;
            this.lblInfoModelloSIC.Text = "20";
            this.lblInfoModelloSIC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmConnessioneGuidata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(677, 372);
            this.Controls.Add(this.tabWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnessioneGuidata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Connessione guidata alla centrale";
            this.Load += new System.EventHandler(this.frmConnessioneGuidata_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConnessioneGuidata_KeyPress);
            this.tabConnessione.ResumeLayout(false);
            this.gbConnUsb.ResumeLayout(false);
            this.gbConnUsb.PerformLayout();
            this.gbCloud.ResumeLayout(false);
            this.gbCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaCentrali)).EndInit();
            this.gbLAN.ResumeLayout(false);
            this.gbLAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.gbUSB.ResumeLayout(false);
            this.gbUSB.PerformLayout();
            this.tabVerifica.ResumeLayout(false);
            this.gb_tab1_Q1.ResumeLayout(false);
            this.pnlCentraleRilevata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPrimeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWizard)).EndInit();
            this.tabWizard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCombimaxEvo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
