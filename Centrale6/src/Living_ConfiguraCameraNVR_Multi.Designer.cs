using System;

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR_Multi
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale6.Living_ConfiguraCameraNVR_Multi));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMainZoneAI = new System.Windows.Forms.Panel();
            this.pnlOpzioni = new System.Windows.Forms.Panel();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.cmbTipoZ1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipoZ1 = new System.Windows.Forms.Label();
            this.uceCicliIllimitatiZ1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUdmCicliZ1 = new System.Windows.Forms.Label();
            this.nudCicliZ1 = new System.Windows.Forms.NumericUpDown();
            this.lblCicliZ1 = new System.Windows.Forms.Label();
            this.GrpOpzioniZ = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceOPTZ1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlAreePrivacy = new System.Windows.Forms.Panel();
            this.lnklblClearAree = new System.Windows.Forms.LinkLabel();
            this.ugbAreeTelecamera = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceT1_30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbPrivacyTelecamera = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceP1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceP1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlTelecamera = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlMainZoneAI.SuspendLayout();
            this.pnlOpzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCicliIllimitatiZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCicliZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniZ)).BeginInit();
            this.GrpOpzioniZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_4)).BeginInit();
            this.pnlAreePrivacy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAreeTelecamera)).BeginInit();
            this.ugbAreeTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPrivacyTelecamera)).BeginInit();
            this.ugbPrivacyTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_1)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlMainZoneAI);
            this.ultraTabPageControl1.Controls.Add(this.pnlAreePrivacy);
            this.ultraTabPageControl1.Controls.Add(this.pnlInfo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(759, 732);
            // 
            // pnlMainZoneAI
            // 
            this.pnlMainZoneAI.Controls.Add(this.pnlOpzioni);
            this.pnlMainZoneAI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainZoneAI.Location = new System.Drawing.Point(0, 296);
            this.pnlMainZoneAI.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMainZoneAI.Name = "pnlMainZoneAI";
            this.pnlMainZoneAI.Size = new System.Drawing.Size(759, 436);
            this.pnlMainZoneAI.TabIndex = 3;
            // 
            // pnlOpzioni
            // 
            this.pnlOpzioni.BackColor = System.Drawing.Color.White;
            this.pnlOpzioni.Controls.Add(this.lnklblClear);
            this.pnlOpzioni.Controls.Add(this.cmbTipoZ1);
            this.pnlOpzioni.Controls.Add(this.lblTipoZ1);
            this.pnlOpzioni.Controls.Add(this.uceCicliIllimitatiZ1);
            this.pnlOpzioni.Controls.Add(this.lblUdmCicliZ1);
            this.pnlOpzioni.Controls.Add(this.nudCicliZ1);
            this.pnlOpzioni.Controls.Add(this.lblCicliZ1);
            this.pnlOpzioni.Controls.Add(this.GrpOpzioniZ);
            this.pnlOpzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOpzioni.Location = new System.Drawing.Point(0, 0);
            this.pnlOpzioni.Name = "pnlOpzioni";
            this.pnlOpzioni.Size = new System.Drawing.Size(759, 436);
            this.pnlOpzioni.TabIndex = 2;
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(350, 47);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear.TabIndex = 118;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // cmbTipoZ1
            // 
            this.cmbTipoZ1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoZ1.Location = new System.Drawing.Point(97, 10);
            this.cmbTipoZ1.Name = "cmbTipoZ1";
            this.cmbTipoZ1.Size = new System.Drawing.Size(145, 21);
            this.cmbTipoZ1.TabIndex = 8;
            this.cmbTipoZ1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblTipoZ1
            // 
            this.lblTipoZ1.Location = new System.Drawing.Point(4, 11);
            this.lblTipoZ1.Name = "lblTipoZ1";
            this.lblTipoZ1.Size = new System.Drawing.Size(88, 18);
            this.lblTipoZ1.TabIndex = 7;
            this.lblTipoZ1.Text = "_Tipo";
            // 
            // uceCicliIllimitatiZ1
            // 
            this.uceCicliIllimitatiZ1.Location = new System.Drawing.Point(454, 9);
            this.uceCicliIllimitatiZ1.Name = "uceCicliIllimitatiZ1";
            this.uceCicliIllimitatiZ1.Size = new System.Drawing.Size(74, 21);
            this.uceCicliIllimitatiZ1.TabIndex = 12;
            this.uceCicliIllimitatiZ1.Tag = "";
            this.uceCicliIllimitatiZ1.Text = "_Illimitato";
            this.uceCicliIllimitatiZ1.CheckedChanged += new System.EventHandler(this.uceCicliIllimitati_CheckedChanged);
            // 
            // lblUdmCicliZ1
            // 
            this.lblUdmCicliZ1.Location = new System.Drawing.Point(406, 11);
            this.lblUdmCicliZ1.Name = "lblUdmCicliZ1";
            this.lblUdmCicliZ1.Size = new System.Drawing.Size(40, 18);
            this.lblUdmCicliZ1.TabIndex = 11;
            this.lblUdmCicliZ1.Text = "_Unità";
            // 
            // nudCicliZ1
            // 
            this.nudCicliZ1.BackColor = System.Drawing.Color.White;
            this.nudCicliZ1.Location = new System.Drawing.Point(366, 11);
            this.nudCicliZ1.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nudCicliZ1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCicliZ1.Name = "nudCicliZ1";
            this.nudCicliZ1.ReadOnly = true;
            this.nudCicliZ1.Size = new System.Drawing.Size(38, 20);
            this.nudCicliZ1.TabIndex = 10;
            this.nudCicliZ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCicliZ1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblCicliZ1
            // 
            this.lblCicliZ1.Location = new System.Drawing.Point(272, 11);
            this.lblCicliZ1.Name = "lblCicliZ1";
            this.lblCicliZ1.Size = new System.Drawing.Size(94, 18);
            this.lblCicliZ1.TabIndex = 9;
            this.lblCicliZ1.Text = "_Cicli di allarme";
            // 
            // GrpOpzioniZ
            // 
            this.GrpOpzioniZ.Controls.Add(this.uceOPTZ1_9);
            this.GrpOpzioniZ.Controls.Add(this.uceOPTZ1_8);
            this.GrpOpzioniZ.Controls.Add(this.uceOPTZ1_1);
            this.GrpOpzioniZ.Controls.Add(this.uceOPTZ1_4);
            this.GrpOpzioniZ.Location = new System.Drawing.Point(4, 59);
            this.GrpOpzioniZ.Name = "GrpOpzioniZ";
            this.GrpOpzioniZ.Size = new System.Drawing.Size(494, 134);
            this.GrpOpzioniZ.TabIndex = 13;
            this.GrpOpzioniZ.Text = "_opzioni";
            // 
            // uceOPTZ1_9
            // 
            this.uceOPTZ1_9.Location = new System.Drawing.Point(6, 88);
            this.uceOPTZ1_9.Name = "uceOPTZ1_9";
            this.uceOPTZ1_9.Size = new System.Drawing.Size(241, 20);
            this.uceOPTZ1_9.TabIndex = 9;
            this.uceOPTZ1_9.Tag = "8";
            this.uceOPTZ1_9.Text = "_ultima di uscita";
            this.uceOPTZ1_9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceOPTZ1_8
            // 
            this.uceOPTZ1_8.Location = new System.Drawing.Point(6, 65);
            this.uceOPTZ1_8.Name = "uceOPTZ1_8";
            this.uceOPTZ1_8.Size = new System.Drawing.Size(241, 20);
            this.uceOPTZ1_8.TabIndex = 8;
            this.uceOPTZ1_8.Tag = "7";
            this.uceOPTZ1_8.Text = "_Attiva tempo ingresso 2";
            this.uceOPTZ1_8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceOPTZ1_1
            // 
            this.uceOPTZ1_1.Location = new System.Drawing.Point(6, 19);
            this.uceOPTZ1_1.Name = "uceOPTZ1_1";
            this.uceOPTZ1_1.Size = new System.Drawing.Size(241, 20);
            this.uceOPTZ1_1.TabIndex = 1;
            this.uceOPTZ1_1.Tag = "0";
            this.uceOPTZ1_1.Text = "_Interna";
            this.uceOPTZ1_1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceOPTZ1_4
            // 
            this.uceOPTZ1_4.Location = new System.Drawing.Point(6, 42);
            this.uceOPTZ1_4.Name = "uceOPTZ1_4";
            this.uceOPTZ1_4.Size = new System.Drawing.Size(241, 20);
            this.uceOPTZ1_4.TabIndex = 4;
            this.uceOPTZ1_4.Tag = "3";
            this.uceOPTZ1_4.Text = "_Campanello";
            this.uceOPTZ1_4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // pnlAreePrivacy
            // 
            this.pnlAreePrivacy.Controls.Add(this.lnklblClearAree);
            this.pnlAreePrivacy.Controls.Add(this.ugbAreeTelecamera);
            this.pnlAreePrivacy.Controls.Add(this.ugbPrivacyTelecamera);
            this.pnlAreePrivacy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAreePrivacy.Location = new System.Drawing.Point(0, 0);
            this.pnlAreePrivacy.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAreePrivacy.Name = "pnlAreePrivacy";
            this.pnlAreePrivacy.Size = new System.Drawing.Size(759, 732);
            this.pnlAreePrivacy.TabIndex = 3;
            // 
            // lnklblClearAree
            // 
            this.lnklblClearAree.Location = new System.Drawing.Point(350, 4);
            this.lnklblClearAree.Name = "lnklblClearAree";
            this.lnklblClearAree.Size = new System.Drawing.Size(148, 18);
            this.lnklblClearAree.TabIndex = 118;
            this.lnklblClearAree.TabStop = true;
            this.lnklblClearAree.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClearAree.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClearAree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClearAree_LinkClicked);
            // 
            // ugbAreeTelecamera
            // 
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_30);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_29);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_28);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_27);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_26);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_25);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_24);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_23);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_22);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_21);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_20);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_19);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_18);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_17);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_16);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_15);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_14);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_13);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_12);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_11);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_10);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_9);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_8);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_7);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_6);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_5);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_4);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_3);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_2);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_1);
            this.ugbAreeTelecamera.Location = new System.Drawing.Point(4, 15);
            this.ugbAreeTelecamera.Name = "ugbAreeTelecamera";
            this.ugbAreeTelecamera.Size = new System.Drawing.Size(494, 244);
            this.ugbAreeTelecamera.TabIndex = 1;
            this.ugbAreeTelecamera.Text = "_aree";
            // 
            // uceT1_30
            // 
            this.uceT1_30.Location = new System.Drawing.Point(342, 221);
            this.uceT1_30.Name = "uceT1_30";
            this.uceT1_30.Size = new System.Drawing.Size(128, 20);
            this.uceT1_30.TabIndex = 30;
            this.uceT1_30.Tag = "29";
            this.uceT1_30.Text = "_Area30";
            this.uceT1_30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_29
            // 
            this.uceT1_29.Location = new System.Drawing.Point(342, 198);
            this.uceT1_29.Name = "uceT1_29";
            this.uceT1_29.Size = new System.Drawing.Size(128, 20);
            this.uceT1_29.TabIndex = 29;
            this.uceT1_29.Tag = "28";
            this.uceT1_29.Text = "_Area29";
            this.uceT1_29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_28
            // 
            this.uceT1_28.Location = new System.Drawing.Point(342, 175);
            this.uceT1_28.Name = "uceT1_28";
            this.uceT1_28.Size = new System.Drawing.Size(128, 20);
            this.uceT1_28.TabIndex = 28;
            this.uceT1_28.Tag = "27";
            this.uceT1_28.Text = "_Area28";
            this.uceT1_28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_27
            // 
            this.uceT1_27.Location = new System.Drawing.Point(342, 152);
            this.uceT1_27.Name = "uceT1_27";
            this.uceT1_27.Size = new System.Drawing.Size(128, 20);
            this.uceT1_27.TabIndex = 27;
            this.uceT1_27.Tag = "26";
            this.uceT1_27.Text = "_Area27";
            this.uceT1_27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_26
            // 
            this.uceT1_26.Location = new System.Drawing.Point(342, 129);
            this.uceT1_26.Name = "uceT1_26";
            this.uceT1_26.Size = new System.Drawing.Size(128, 20);
            this.uceT1_26.TabIndex = 26;
            this.uceT1_26.Tag = "25";
            this.uceT1_26.Text = "_Area26";
            this.uceT1_26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_25
            // 
            this.uceT1_25.Location = new System.Drawing.Point(342, 106);
            this.uceT1_25.Name = "uceT1_25";
            this.uceT1_25.Size = new System.Drawing.Size(128, 20);
            this.uceT1_25.TabIndex = 25;
            this.uceT1_25.Tag = "24";
            this.uceT1_25.Text = "_Area25";
            this.uceT1_25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_24
            // 
            this.uceT1_24.Location = new System.Drawing.Point(342, 83);
            this.uceT1_24.Name = "uceT1_24";
            this.uceT1_24.Size = new System.Drawing.Size(128, 20);
            this.uceT1_24.TabIndex = 24;
            this.uceT1_24.Tag = "23";
            this.uceT1_24.Text = "_Area24";
            this.uceT1_24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_23
            // 
            this.uceT1_23.Location = new System.Drawing.Point(342, 60);
            this.uceT1_23.Name = "uceT1_23";
            this.uceT1_23.Size = new System.Drawing.Size(128, 20);
            this.uceT1_23.TabIndex = 23;
            this.uceT1_23.Tag = "22";
            this.uceT1_23.Text = "_Area23";
            this.uceT1_23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_22
            // 
            this.uceT1_22.Location = new System.Drawing.Point(342, 37);
            this.uceT1_22.Name = "uceT1_22";
            this.uceT1_22.Size = new System.Drawing.Size(128, 20);
            this.uceT1_22.TabIndex = 22;
            this.uceT1_22.Tag = "21";
            this.uceT1_22.Text = "_Area22";
            this.uceT1_22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_21
            // 
            this.uceT1_21.Location = new System.Drawing.Point(342, 15);
            this.uceT1_21.Name = "uceT1_21";
            this.uceT1_21.Size = new System.Drawing.Size(128, 20);
            this.uceT1_21.TabIndex = 21;
            this.uceT1_21.Tag = "20";
            this.uceT1_21.Text = "_Area21";
            this.uceT1_21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_20
            // 
            this.uceT1_20.Location = new System.Drawing.Point(172, 221);
            this.uceT1_20.Name = "uceT1_20";
            this.uceT1_20.Size = new System.Drawing.Size(128, 20);
            this.uceT1_20.TabIndex = 20;
            this.uceT1_20.Tag = "19";
            this.uceT1_20.Text = "_Area20";
            this.uceT1_20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_19
            // 
            this.uceT1_19.Location = new System.Drawing.Point(172, 198);
            this.uceT1_19.Name = "uceT1_19";
            this.uceT1_19.Size = new System.Drawing.Size(128, 20);
            this.uceT1_19.TabIndex = 19;
            this.uceT1_19.Tag = "18";
            this.uceT1_19.Text = "_Area19";
            this.uceT1_19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_18
            // 
            this.uceT1_18.Location = new System.Drawing.Point(172, 175);
            this.uceT1_18.Name = "uceT1_18";
            this.uceT1_18.Size = new System.Drawing.Size(128, 20);
            this.uceT1_18.TabIndex = 18;
            this.uceT1_18.Tag = "17";
            this.uceT1_18.Text = "_Area18";
            this.uceT1_18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_17
            // 
            this.uceT1_17.Location = new System.Drawing.Point(172, 152);
            this.uceT1_17.Name = "uceT1_17";
            this.uceT1_17.Size = new System.Drawing.Size(128, 20);
            this.uceT1_17.TabIndex = 17;
            this.uceT1_17.Tag = "16";
            this.uceT1_17.Text = "_Area17";
            this.uceT1_17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_16
            // 
            this.uceT1_16.Location = new System.Drawing.Point(172, 129);
            this.uceT1_16.Name = "uceT1_16";
            this.uceT1_16.Size = new System.Drawing.Size(128, 20);
            this.uceT1_16.TabIndex = 16;
            this.uceT1_16.Tag = "15";
            this.uceT1_16.Text = "_Area16";
            this.uceT1_16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_15
            // 
            this.uceT1_15.Location = new System.Drawing.Point(172, 106);
            this.uceT1_15.Name = "uceT1_15";
            this.uceT1_15.Size = new System.Drawing.Size(128, 20);
            this.uceT1_15.TabIndex = 15;
            this.uceT1_15.Tag = "14";
            this.uceT1_15.Text = "_Area15";
            this.uceT1_15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_14
            // 
            this.uceT1_14.Location = new System.Drawing.Point(172, 83);
            this.uceT1_14.Name = "uceT1_14";
            this.uceT1_14.Size = new System.Drawing.Size(128, 20);
            this.uceT1_14.TabIndex = 14;
            this.uceT1_14.Tag = "13";
            this.uceT1_14.Text = "_Area14";
            this.uceT1_14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_13
            // 
            this.uceT1_13.Location = new System.Drawing.Point(172, 60);
            this.uceT1_13.Name = "uceT1_13";
            this.uceT1_13.Size = new System.Drawing.Size(128, 20);
            this.uceT1_13.TabIndex = 13;
            this.uceT1_13.Tag = "12";
            this.uceT1_13.Text = "_Area13";
            this.uceT1_13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_12
            // 
            this.uceT1_12.Location = new System.Drawing.Point(172, 37);
            this.uceT1_12.Name = "uceT1_12";
            this.uceT1_12.Size = new System.Drawing.Size(128, 20);
            this.uceT1_12.TabIndex = 12;
            this.uceT1_12.Tag = "11";
            this.uceT1_12.Text = "_Area12";
            this.uceT1_12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_11
            // 
            this.uceT1_11.Location = new System.Drawing.Point(172, 15);
            this.uceT1_11.Name = "uceT1_11";
            this.uceT1_11.Size = new System.Drawing.Size(128, 20);
            this.uceT1_11.TabIndex = 11;
            this.uceT1_11.Tag = "10";
            this.uceT1_11.Text = "_Area11";
            this.uceT1_11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_10
            // 
            this.uceT1_10.Location = new System.Drawing.Point(6, 221);
            this.uceT1_10.Name = "uceT1_10";
            this.uceT1_10.Size = new System.Drawing.Size(128, 20);
            this.uceT1_10.TabIndex = 10;
            this.uceT1_10.Tag = "9";
            this.uceT1_10.Text = "_Area10";
            this.uceT1_10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_9
            // 
            this.uceT1_9.Location = new System.Drawing.Point(6, 198);
            this.uceT1_9.Name = "uceT1_9";
            this.uceT1_9.Size = new System.Drawing.Size(128, 20);
            this.uceT1_9.TabIndex = 9;
            this.uceT1_9.Tag = "8";
            this.uceT1_9.Text = "_Area9";
            this.uceT1_9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_8
            // 
            this.uceT1_8.Location = new System.Drawing.Point(6, 175);
            this.uceT1_8.Name = "uceT1_8";
            this.uceT1_8.Size = new System.Drawing.Size(128, 20);
            this.uceT1_8.TabIndex = 8;
            this.uceT1_8.Tag = "7";
            this.uceT1_8.Text = "_Area8";
            this.uceT1_8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_7
            // 
            this.uceT1_7.Location = new System.Drawing.Point(6, 152);
            this.uceT1_7.Name = "uceT1_7";
            this.uceT1_7.Size = new System.Drawing.Size(128, 20);
            this.uceT1_7.TabIndex = 7;
            this.uceT1_7.Tag = "6";
            this.uceT1_7.Text = "_Area7";
            this.uceT1_7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_6
            // 
            this.uceT1_6.Location = new System.Drawing.Point(6, 129);
            this.uceT1_6.Name = "uceT1_6";
            this.uceT1_6.Size = new System.Drawing.Size(128, 20);
            this.uceT1_6.TabIndex = 6;
            this.uceT1_6.Tag = "5";
            this.uceT1_6.Text = "_Area6";
            this.uceT1_6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_5
            // 
            this.uceT1_5.Location = new System.Drawing.Point(6, 106);
            this.uceT1_5.Name = "uceT1_5";
            this.uceT1_5.Size = new System.Drawing.Size(128, 20);
            this.uceT1_5.TabIndex = 5;
            this.uceT1_5.Tag = "4";
            this.uceT1_5.Text = "_Area5";
            this.uceT1_5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_4
            // 
            this.uceT1_4.Location = new System.Drawing.Point(6, 83);
            this.uceT1_4.Name = "uceT1_4";
            this.uceT1_4.Size = new System.Drawing.Size(128, 20);
            this.uceT1_4.TabIndex = 4;
            this.uceT1_4.Tag = "3";
            this.uceT1_4.Text = "_Area4";
            this.uceT1_4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_3
            // 
            this.uceT1_3.Location = new System.Drawing.Point(6, 60);
            this.uceT1_3.Name = "uceT1_3";
            this.uceT1_3.Size = new System.Drawing.Size(128, 20);
            this.uceT1_3.TabIndex = 3;
            this.uceT1_3.Tag = "2";
            this.uceT1_3.Text = "_Area3";
            this.uceT1_3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_2
            // 
            this.uceT1_2.Location = new System.Drawing.Point(6, 37);
            this.uceT1_2.Name = "uceT1_2";
            this.uceT1_2.Size = new System.Drawing.Size(128, 20);
            this.uceT1_2.TabIndex = 2;
            this.uceT1_2.Tag = "1";
            this.uceT1_2.Text = "_Area2";
            this.uceT1_2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceT1_1
            // 
            this.uceT1_1.Location = new System.Drawing.Point(6, 15);
            this.uceT1_1.Name = "uceT1_1";
            this.uceT1_1.Size = new System.Drawing.Size(128, 20);
            this.uceT1_1.TabIndex = 1;
            this.uceT1_1.Tag = "0";
            this.uceT1_1.Text = "_Area1";
            this.uceT1_1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ugbPrivacyTelecamera
            // 
            this.ugbPrivacyTelecamera.Controls.Add(this.uceP1_2);
            this.ugbPrivacyTelecamera.Controls.Add(this.uceP1_1);
            this.ugbPrivacyTelecamera.Location = new System.Drawing.Point(516, 15);
            this.ugbPrivacyTelecamera.Name = "ugbPrivacyTelecamera";
            this.ugbPrivacyTelecamera.Size = new System.Drawing.Size(238, 244);
            this.ugbPrivacyTelecamera.TabIndex = 2;
            this.ugbPrivacyTelecamera.Text = "_privacy";
            this.ugbPrivacyTelecamera.Visible = false;
            // 
            // uceP1_2
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.uceP1_2.Appearance = appearance1;
            this.uceP1_2.Location = new System.Drawing.Point(6, 54);
            this.uceP1_2.Name = "uceP1_2";
            this.uceP1_2.Size = new System.Drawing.Size(225, 37);
            this.uceP1_2.TabIndex = 2;
            this.uceP1_2.Tag = "1";
            this.uceP1_2.Text = "_Flag2";
            this.uceP1_2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceP1_1
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.uceP1_1.Appearance = appearance2;
            this.uceP1_1.Location = new System.Drawing.Point(6, 15);
            this.uceP1_1.Name = "uceP1_1";
            this.uceP1_1.Size = new System.Drawing.Size(225, 37);
            this.uceP1_1.TabIndex = 1;
            this.uceP1_1.Tag = "0";
            this.uceP1_1.Text = "_Flag1";
            this.uceP1_1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(0, 300);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(760, 436);
            this.pnlInfo.TabIndex = 502;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(3, 1);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(728, 230);
            this.lblInfo.TabIndex = 70;
            this.lblInfo.Text = "_Informazioni su come attivare la pagina di monitoraggio";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ZonaAI_2_2.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(769, 50);
            this.toolStrip1.TabIndex = 110;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // pnlTelecamera
            // 
            this.pnlTelecamera.AutoScroll = true;
            this.pnlTelecamera.BackColor = System.Drawing.Color.White;
            this.pnlTelecamera.Controls.Add(this.ultraTabControl1);
            this.pnlTelecamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTelecamera.Location = new System.Drawing.Point(0, 50);
            this.pnlTelecamera.Name = "pnlTelecamera";
            this.pnlTelecamera.Size = new System.Drawing.Size(769, 812);
            this.pnlTelecamera.TabIndex = 111;
            // 
            // ultraTabControl1
            // 
            appearance3.ForeColor = System.Drawing.Color.Gray;
            this.ultraTabControl1.Appearance = appearance3;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Location = new System.Drawing.Point(4, 1);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTabControl1.Name = "ultraTabControl1";
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl1.SelectedTabAppearance = appearance4;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(763, 758);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.ultraTabControl1.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "_Zone Ai";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(759, 732);
            // 
            // Living_ConfiguraCameraNVR_Multi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(769, 862);
            this.Controls.Add(this.pnlTelecamera);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Living_ConfiguraCameraNVR_Multi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Living_ConfiguraCameraNVR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ConfiguraCameraNVR_FormClosing);
            this.Load += new System.EventHandler(this.Living_ConfiguraCameraNVR_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlMainZoneAI.ResumeLayout(false);
            this.pnlOpzioni.ResumeLayout(false);
            this.pnlOpzioni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCicliIllimitatiZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCicliZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniZ)).EndInit();
            this.GrpOpzioniZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_4)).EndInit();
            this.pnlAreePrivacy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbAreeTelecamera)).EndInit();
            this.ugbAreeTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPrivacyTelecamera)).EndInit();
            this.ugbPrivacyTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_1)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ApplicaSkin()
        {
            System.Drawing.Color Sfondo = System.Drawing.Color.FromArgb((int)myLib.general.Skin_Gen_R, (int)myLib.general.Skin_Gen_G, (int)myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = Sfondo;
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel pnlTelecamera;
        private System.Windows.Forms.Panel pnlMainZoneAI;
        private System.Windows.Forms.Panel pnlOpzioni;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoZ1;
        private System.Windows.Forms.Label lblTipoZ1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiZ1;
        private System.Windows.Forms.Label lblUdmCicliZ1;
        private System.Windows.Forms.NumericUpDown nudCicliZ1;
        private System.Windows.Forms.Label lblCicliZ1;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniZ;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTZ1_4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlAreePrivacy;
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
        private System.Windows.Forms.LinkLabel lnklblClearAree;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.LinkLabel lnklblClear;
    }
}
