namespace Centrale6
{
    partial class Living_ZonaInAND
    {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione - non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ZonaInAND));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblUdmTempo = new System.Windows.Forms.Label();
            this.nudTempo = new System.Windows.Forms.NumericUpDown();
            this.lblTempo = new Infragistics.Win.Misc.UltraLabel();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPulisciTutto = new System.Windows.Forms.Button();
            this.btnPulisci5 = new System.Windows.Forms.Button();
            this.btnPulisci4 = new System.Windows.Forms.Button();
            this.btnPulisci3 = new System.Windows.Forms.Button();
            this.btnPulisci2 = new System.Windows.Forms.Button();
            this.btnPulisci1 = new System.Windows.Forms.Button();
            this.GrpEventoZona5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbAttRipr5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZona5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFiltroZona5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoEvento5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblATTRIP5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZona5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFiltroZona5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoEvento5 = new Infragistics.Win.Misc.UltraLabel();
            this.GrpEventoZona4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbAttRipr4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZona4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFiltroZona4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoEvento4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblATTRIP4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZona4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFiltroZona4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoEvento4 = new Infragistics.Win.Misc.UltraLabel();
            this.GrpEventoZona3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbAttRipr3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZona3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFiltroZona3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoEvento3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblATTRIP3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZona3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFiltroZona3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoEvento3 = new Infragistics.Win.Misc.UltraLabel();
            this.GrpEventoZona2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbAttRipr2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZona2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFiltroZona2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoEvento2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblATTRIP2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZona2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFiltroZona2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoEvento2 = new Infragistics.Win.Misc.UltraLabel();
            this.GrpEventoZona1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbAttRipr1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbZona1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFiltroZona1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoEvento1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblATTRIP1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZona1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFiltroZona1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoEvento1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAllarmeZona = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona5)).BeginInit();
            this.GrpEventoZona5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona4)).BeginInit();
            this.GrpEventoZona4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona3)).BeginInit();
            this.GrpEventoZona3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona2)).BeginInit();
            this.GrpEventoZona2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona1)).BeginInit();
            this.GrpEventoZona1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1165, 62);
            this.toolStrip1.TabIndex = 101;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblUdmTempo
            // 
            this.lblUdmTempo.Location = new System.Drawing.Point(271, 66);
            this.lblUdmTempo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUdmTempo.Name = "lblUdmTempo";
            this.lblUdmTempo.Size = new System.Drawing.Size(53, 22);
            this.lblUdmTempo.TabIndex = 5;
            this.lblUdmTempo.Text = "_sec";
            // 
            // nudTempo
            // 
            this.nudTempo.BackColor = System.Drawing.Color.White;
            this.nudTempo.Location = new System.Drawing.Point(195, 66);
            this.nudTempo.Margin = new System.Windows.Forms.Padding(4);
            this.nudTempo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTempo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.Size = new System.Drawing.Size(68, 22);
            this.nudTempo.TabIndex = 4;
            this.nudTempo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTempo
            // 
            this.lblTempo.Location = new System.Drawing.Point(7, 66);
            this.lblTempo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(180, 20);
            this.lblTempo.TabIndex = 3;
            this.lblTempo.Text = "_Tempo massimo";
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(195, 18);
            this.tbDescr.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(363, 24);
            this.tbDescr.TabIndex = 2;
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(7, 20);
            this.lbDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(180, 20);
            this.lbDescr.TabIndex = 1;
            this.lbDescr.Text = "_Descrizione";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnPulisciTutto);
            this.panel1.Controls.Add(this.btnPulisci5);
            this.panel1.Controls.Add(this.btnPulisci4);
            this.panel1.Controls.Add(this.btnPulisci3);
            this.panel1.Controls.Add(this.btnPulisci2);
            this.panel1.Controls.Add(this.btnPulisci1);
            this.panel1.Controls.Add(this.GrpEventoZona5);
            this.panel1.Controls.Add(this.GrpEventoZona4);
            this.panel1.Controls.Add(this.GrpEventoZona3);
            this.panel1.Controls.Add(this.GrpEventoZona2);
            this.panel1.Controls.Add(this.GrpEventoZona1);
            this.panel1.Controls.Add(this.btnAllarmeZona);
            this.panel1.Controls.Add(this.lblTempo);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.nudTempo);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Controls.Add(this.lblUdmTempo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1165, 1043);
            this.panel1.TabIndex = 100;
            // 
            // btnPulisciTutto
            // 
            this.btnPulisciTutto.Location = new System.Drawing.Point(564, 18);
            this.btnPulisciTutto.Name = "btnPulisciTutto";
            this.btnPulisciTutto.Size = new System.Drawing.Size(180, 25);
            this.btnPulisciTutto.TabIndex = 7;
            this.btnPulisciTutto.Text = "_Pulisci";
            this.btnPulisciTutto.UseVisualStyleBackColor = true;
            this.btnPulisciTutto.Click += new System.EventHandler(this.btnPulisciTutto_Click);
            // 
            // btnPulisci5
            // 
            this.btnPulisci5.Location = new System.Drawing.Point(564, 865);
            this.btnPulisci5.Name = "btnPulisci5";
            this.btnPulisci5.Size = new System.Drawing.Size(180, 25);
            this.btnPulisci5.TabIndex = 17;
            this.btnPulisci5.Text = "_Pulisci";
            this.btnPulisci5.UseVisualStyleBackColor = true;
            this.btnPulisci5.Click += new System.EventHandler(this.btnPulisci5_Click);
            // 
            // btnPulisci4
            // 
            this.btnPulisci4.Location = new System.Drawing.Point(564, 683);
            this.btnPulisci4.Name = "btnPulisci4";
            this.btnPulisci4.Size = new System.Drawing.Size(180, 25);
            this.btnPulisci4.TabIndex = 15;
            this.btnPulisci4.Text = "_Pulisci";
            this.btnPulisci4.UseVisualStyleBackColor = true;
            this.btnPulisci4.Click += new System.EventHandler(this.btnPulisci4_Click);
            // 
            // btnPulisci3
            // 
            this.btnPulisci3.Location = new System.Drawing.Point(564, 503);
            this.btnPulisci3.Name = "btnPulisci3";
            this.btnPulisci3.Size = new System.Drawing.Size(180, 25);
            this.btnPulisci3.TabIndex = 13;
            this.btnPulisci3.Text = "_Pulisci";
            this.btnPulisci3.UseVisualStyleBackColor = true;
            this.btnPulisci3.Click += new System.EventHandler(this.btnPulisci3_Click);
            // 
            // btnPulisci2
            // 
            this.btnPulisci2.Location = new System.Drawing.Point(564, 322);
            this.btnPulisci2.Name = "btnPulisci2";
            this.btnPulisci2.Size = new System.Drawing.Size(180, 25);
            this.btnPulisci2.TabIndex = 11;
            this.btnPulisci2.Text = "_Pulisci";
            this.btnPulisci2.UseVisualStyleBackColor = true;
            this.btnPulisci2.Click += new System.EventHandler(this.btnPulisci2_Click);
            // 
            // btnPulisci1
            // 
            this.btnPulisci1.Location = new System.Drawing.Point(564, 142);
            this.btnPulisci1.Name = "btnPulisci1";
            this.btnPulisci1.Size = new System.Drawing.Size(180, 25);
            this.btnPulisci1.TabIndex = 9;
            this.btnPulisci1.Text = "_Pulisci";
            this.btnPulisci1.UseVisualStyleBackColor = true;
            this.btnPulisci1.Click += new System.EventHandler(this.btnPulisci1_Click);
            // 
            // GrpEventoZona5
            // 
            this.GrpEventoZona5.Controls.Add(this.cmbAttRipr5);
            this.GrpEventoZona5.Controls.Add(this.cmbZona5);
            this.GrpEventoZona5.Controls.Add(this.cmbFiltroZona5);
            this.GrpEventoZona5.Controls.Add(this.cmbTipoEvento5);
            this.GrpEventoZona5.Controls.Add(this.lblATTRIP5);
            this.GrpEventoZona5.Controls.Add(this.lblZona5);
            this.GrpEventoZona5.Controls.Add(this.lblFiltroZona5);
            this.GrpEventoZona5.Controls.Add(this.lblTipoEvento5);
            this.GrpEventoZona5.Location = new System.Drawing.Point(7, 855);
            this.GrpEventoZona5.Name = "GrpEventoZona5";
            this.GrpEventoZona5.Size = new System.Drawing.Size(551, 175);
            this.GrpEventoZona5.TabIndex = 16;
            this.GrpEventoZona5.Text = "_Evento zona 5";
            // 
            // cmbAttRipr5
            // 
            this.cmbAttRipr5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAttRipr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAttRipr5.Location = new System.Drawing.Point(195, 135);
            this.cmbAttRipr5.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAttRipr5.Name = "cmbAttRipr5";
            this.cmbAttRipr5.Size = new System.Drawing.Size(328, 23);
            this.cmbAttRipr5.TabIndex = 7;
            this.cmbAttRipr5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAttRipr5.ValueChanged += new System.EventHandler(this.cmbAttRipr5_ValueChanged);
            // 
            // cmbZona5
            // 
            this.cmbZona5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZona5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona5.Location = new System.Drawing.Point(195, 100);
            this.cmbZona5.Margin = new System.Windows.Forms.Padding(4);
            this.cmbZona5.Name = "cmbZona5";
            this.cmbZona5.Size = new System.Drawing.Size(328, 23);
            this.cmbZona5.TabIndex = 5;
            this.cmbZona5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbZona5.ValueChanged += new System.EventHandler(this.cmbZona5_ValueChanged);
            this.cmbZona5.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbZona5_BeforeEnterEditMode);
            // 
            // cmbFiltroZona5
            // 
            this.cmbFiltroZona5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFiltroZona5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltroZona5.Location = new System.Drawing.Point(195, 65);
            this.cmbFiltroZona5.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFiltroZona5.Name = "cmbFiltroZona5";
            this.cmbFiltroZona5.Size = new System.Drawing.Size(328, 23);
            this.cmbFiltroZona5.TabIndex = 3;
            this.cmbFiltroZona5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFiltroZona5.ValueChanged += new System.EventHandler(this.cmbFiltroZona5_ValueChanged);
            this.cmbFiltroZona5.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbFiltroZona5_BeforeEnterEditMode);
            // 
            // cmbTipoEvento5
            // 
            this.cmbTipoEvento5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoEvento5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEvento5.Location = new System.Drawing.Point(195, 30);
            this.cmbTipoEvento5.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEvento5.Name = "cmbTipoEvento5";
            this.cmbTipoEvento5.Size = new System.Drawing.Size(328, 23);
            this.cmbTipoEvento5.TabIndex = 1;
            this.cmbTipoEvento5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoEvento5.ValueChanged += new System.EventHandler(this.cmbTipoEvento5_ValueChanged);
            // 
            // lblATTRIP5
            // 
            this.lblATTRIP5.Location = new System.Drawing.Point(7, 136);
            this.lblATTRIP5.Margin = new System.Windows.Forms.Padding(4);
            this.lblATTRIP5.Name = "lblATTRIP5";
            this.lblATTRIP5.Size = new System.Drawing.Size(180, 20);
            this.lblATTRIP5.TabIndex = 6;
            this.lblATTRIP5.Text = "_Attivazione/Ripristino";
            // 
            // lblZona5
            // 
            this.lblZona5.Location = new System.Drawing.Point(7, 101);
            this.lblZona5.Margin = new System.Windows.Forms.Padding(4);
            this.lblZona5.Name = "lblZona5";
            this.lblZona5.Size = new System.Drawing.Size(180, 20);
            this.lblZona5.TabIndex = 4;
            this.lblZona5.Text = "_Zona";
            // 
            // lblFiltroZona5
            // 
            this.lblFiltroZona5.Location = new System.Drawing.Point(7, 66);
            this.lblFiltroZona5.Margin = new System.Windows.Forms.Padding(4);
            this.lblFiltroZona5.Name = "lblFiltroZona5";
            this.lblFiltroZona5.Size = new System.Drawing.Size(180, 20);
            this.lblFiltroZona5.TabIndex = 2;
            this.lblFiltroZona5.Text = "_Filtro Zona";
            // 
            // lblTipoEvento5
            // 
            this.lblTipoEvento5.Location = new System.Drawing.Point(7, 30);
            this.lblTipoEvento5.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipoEvento5.Name = "lblTipoEvento5";
            this.lblTipoEvento5.Size = new System.Drawing.Size(180, 20);
            this.lblTipoEvento5.TabIndex = 0;
            this.lblTipoEvento5.Text = "_Tipo Evento";
            // 
            // GrpEventoZona4
            // 
            this.GrpEventoZona4.Controls.Add(this.cmbAttRipr4);
            this.GrpEventoZona4.Controls.Add(this.cmbZona4);
            this.GrpEventoZona4.Controls.Add(this.cmbFiltroZona4);
            this.GrpEventoZona4.Controls.Add(this.cmbTipoEvento4);
            this.GrpEventoZona4.Controls.Add(this.lblATTRIP4);
            this.GrpEventoZona4.Controls.Add(this.lblZona4);
            this.GrpEventoZona4.Controls.Add(this.lblFiltroZona4);
            this.GrpEventoZona4.Controls.Add(this.lblTipoEvento4);
            this.GrpEventoZona4.Location = new System.Drawing.Point(7, 674);
            this.GrpEventoZona4.Name = "GrpEventoZona4";
            this.GrpEventoZona4.Size = new System.Drawing.Size(551, 175);
            this.GrpEventoZona4.TabIndex = 14;
            this.GrpEventoZona4.Text = "_Evento zona 4";
            // 
            // cmbAttRipr4
            // 
            this.cmbAttRipr4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAttRipr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAttRipr4.Location = new System.Drawing.Point(195, 135);
            this.cmbAttRipr4.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAttRipr4.Name = "cmbAttRipr4";
            this.cmbAttRipr4.Size = new System.Drawing.Size(328, 23);
            this.cmbAttRipr4.TabIndex = 7;
            this.cmbAttRipr4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAttRipr4.ValueChanged += new System.EventHandler(this.cmbAttRipr4_ValueChanged);
            // 
            // cmbZona4
            // 
            this.cmbZona4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZona4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona4.Location = new System.Drawing.Point(195, 100);
            this.cmbZona4.Margin = new System.Windows.Forms.Padding(4);
            this.cmbZona4.Name = "cmbZona4";
            this.cmbZona4.Size = new System.Drawing.Size(328, 23);
            this.cmbZona4.TabIndex = 5;
            this.cmbZona4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbZona4.ValueChanged += new System.EventHandler(this.cmbZona4_ValueChanged);
            this.cmbZona4.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbZona4_BeforeEnterEditMode);
            // 
            // cmbFiltroZona4
            // 
            this.cmbFiltroZona4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFiltroZona4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltroZona4.Location = new System.Drawing.Point(195, 65);
            this.cmbFiltroZona4.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFiltroZona4.Name = "cmbFiltroZona4";
            this.cmbFiltroZona4.Size = new System.Drawing.Size(328, 23);
            this.cmbFiltroZona4.TabIndex = 3;
            this.cmbFiltroZona4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFiltroZona4.ValueChanged += new System.EventHandler(this.cmbFiltroZona4_ValueChanged);
            this.cmbFiltroZona4.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbFiltroZona4_BeforeEnterEditMode);
            // 
            // cmbTipoEvento4
            // 
            this.cmbTipoEvento4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoEvento4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEvento4.Location = new System.Drawing.Point(195, 30);
            this.cmbTipoEvento4.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEvento4.Name = "cmbTipoEvento4";
            this.cmbTipoEvento4.Size = new System.Drawing.Size(328, 23);
            this.cmbTipoEvento4.TabIndex = 1;
            this.cmbTipoEvento4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoEvento4.ValueChanged += new System.EventHandler(this.cmbTipoEvento4_ValueChanged);
            // 
            // lblATTRIP4
            // 
            this.lblATTRIP4.Location = new System.Drawing.Point(7, 136);
            this.lblATTRIP4.Margin = new System.Windows.Forms.Padding(4);
            this.lblATTRIP4.Name = "lblATTRIP4";
            this.lblATTRIP4.Size = new System.Drawing.Size(180, 20);
            this.lblATTRIP4.TabIndex = 6;
            this.lblATTRIP4.Text = "_Attivazione/Ripristino";
            // 
            // lblZona4
            // 
            this.lblZona4.Location = new System.Drawing.Point(7, 101);
            this.lblZona4.Margin = new System.Windows.Forms.Padding(4);
            this.lblZona4.Name = "lblZona4";
            this.lblZona4.Size = new System.Drawing.Size(180, 20);
            this.lblZona4.TabIndex = 4;
            this.lblZona4.Text = "_Zona";
            // 
            // lblFiltroZona4
            // 
            this.lblFiltroZona4.Location = new System.Drawing.Point(7, 66);
            this.lblFiltroZona4.Margin = new System.Windows.Forms.Padding(4);
            this.lblFiltroZona4.Name = "lblFiltroZona4";
            this.lblFiltroZona4.Size = new System.Drawing.Size(180, 20);
            this.lblFiltroZona4.TabIndex = 2;
            this.lblFiltroZona4.Text = "_Filtro Zona";
            // 
            // lblTipoEvento4
            // 
            this.lblTipoEvento4.Location = new System.Drawing.Point(7, 30);
            this.lblTipoEvento4.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipoEvento4.Name = "lblTipoEvento4";
            this.lblTipoEvento4.Size = new System.Drawing.Size(180, 20);
            this.lblTipoEvento4.TabIndex = 0;
            this.lblTipoEvento4.Text = "_Tipo Evento";
            // 
            // GrpEventoZona3
            // 
            this.GrpEventoZona3.Controls.Add(this.cmbAttRipr3);
            this.GrpEventoZona3.Controls.Add(this.cmbZona3);
            this.GrpEventoZona3.Controls.Add(this.cmbFiltroZona3);
            this.GrpEventoZona3.Controls.Add(this.cmbTipoEvento3);
            this.GrpEventoZona3.Controls.Add(this.lblATTRIP3);
            this.GrpEventoZona3.Controls.Add(this.lblZona3);
            this.GrpEventoZona3.Controls.Add(this.lblFiltroZona3);
            this.GrpEventoZona3.Controls.Add(this.lblTipoEvento3);
            this.GrpEventoZona3.Location = new System.Drawing.Point(7, 493);
            this.GrpEventoZona3.Name = "GrpEventoZona3";
            this.GrpEventoZona3.Size = new System.Drawing.Size(551, 175);
            this.GrpEventoZona3.TabIndex = 12;
            this.GrpEventoZona3.Text = "_Evento zona 3";
            // 
            // cmbAttRipr3
            // 
            this.cmbAttRipr3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAttRipr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAttRipr3.Location = new System.Drawing.Point(195, 135);
            this.cmbAttRipr3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAttRipr3.Name = "cmbAttRipr3";
            this.cmbAttRipr3.Size = new System.Drawing.Size(328, 23);
            this.cmbAttRipr3.TabIndex = 7;
            this.cmbAttRipr3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAttRipr3.ValueChanged += new System.EventHandler(this.cmbAttRipr3_ValueChanged);
            // 
            // cmbZona3
            // 
            this.cmbZona3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZona3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona3.Location = new System.Drawing.Point(195, 100);
            this.cmbZona3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbZona3.Name = "cmbZona3";
            this.cmbZona3.Size = new System.Drawing.Size(328, 23);
            this.cmbZona3.TabIndex = 5;
            this.cmbZona3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbZona3.ValueChanged += new System.EventHandler(this.cmbZona3_ValueChanged);
            this.cmbZona3.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbZona3_BeforeEnterEditMode);
            // 
            // cmbFiltroZona3
            // 
            this.cmbFiltroZona3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFiltroZona3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltroZona3.Location = new System.Drawing.Point(195, 65);
            this.cmbFiltroZona3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFiltroZona3.Name = "cmbFiltroZona3";
            this.cmbFiltroZona3.Size = new System.Drawing.Size(328, 23);
            this.cmbFiltroZona3.TabIndex = 3;
            this.cmbFiltroZona3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFiltroZona3.ValueChanged += new System.EventHandler(this.cmbFiltroZona3_ValueChanged);
            this.cmbFiltroZona3.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbFiltroZona3_BeforeEnterEditMode);
            // 
            // cmbTipoEvento3
            // 
            this.cmbTipoEvento3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoEvento3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEvento3.Location = new System.Drawing.Point(195, 30);
            this.cmbTipoEvento3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEvento3.Name = "cmbTipoEvento3";
            this.cmbTipoEvento3.Size = new System.Drawing.Size(328, 23);
            this.cmbTipoEvento3.TabIndex = 1;
            this.cmbTipoEvento3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoEvento3.ValueChanged += new System.EventHandler(this.cmbTipoEvento3_ValueChanged);
            // 
            // lblATTRIP3
            // 
            this.lblATTRIP3.Location = new System.Drawing.Point(7, 136);
            this.lblATTRIP3.Margin = new System.Windows.Forms.Padding(4);
            this.lblATTRIP3.Name = "lblATTRIP3";
            this.lblATTRIP3.Size = new System.Drawing.Size(180, 20);
            this.lblATTRIP3.TabIndex = 6;
            this.lblATTRIP3.Text = "_Attivazione/Ripristino";
            // 
            // lblZona3
            // 
            this.lblZona3.Location = new System.Drawing.Point(7, 101);
            this.lblZona3.Margin = new System.Windows.Forms.Padding(4);
            this.lblZona3.Name = "lblZona3";
            this.lblZona3.Size = new System.Drawing.Size(180, 20);
            this.lblZona3.TabIndex = 4;
            this.lblZona3.Text = "_Zona";
            // 
            // lblFiltroZona3
            // 
            this.lblFiltroZona3.Location = new System.Drawing.Point(7, 66);
            this.lblFiltroZona3.Margin = new System.Windows.Forms.Padding(4);
            this.lblFiltroZona3.Name = "lblFiltroZona3";
            this.lblFiltroZona3.Size = new System.Drawing.Size(180, 20);
            this.lblFiltroZona3.TabIndex = 2;
            this.lblFiltroZona3.Text = "_Filtro Zona";
            // 
            // lblTipoEvento3
            // 
            this.lblTipoEvento3.Location = new System.Drawing.Point(7, 30);
            this.lblTipoEvento3.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipoEvento3.Name = "lblTipoEvento3";
            this.lblTipoEvento3.Size = new System.Drawing.Size(180, 20);
            this.lblTipoEvento3.TabIndex = 0;
            this.lblTipoEvento3.Text = "_Tipo Evento";
            // 
            // GrpEventoZona2
            // 
            this.GrpEventoZona2.Controls.Add(this.cmbAttRipr2);
            this.GrpEventoZona2.Controls.Add(this.cmbZona2);
            this.GrpEventoZona2.Controls.Add(this.cmbFiltroZona2);
            this.GrpEventoZona2.Controls.Add(this.cmbTipoEvento2);
            this.GrpEventoZona2.Controls.Add(this.lblATTRIP2);
            this.GrpEventoZona2.Controls.Add(this.lblZona2);
            this.GrpEventoZona2.Controls.Add(this.lblFiltroZona2);
            this.GrpEventoZona2.Controls.Add(this.lblTipoEvento2);
            this.GrpEventoZona2.Location = new System.Drawing.Point(7, 312);
            this.GrpEventoZona2.Name = "GrpEventoZona2";
            this.GrpEventoZona2.Size = new System.Drawing.Size(551, 175);
            this.GrpEventoZona2.TabIndex = 10;
            this.GrpEventoZona2.Text = "_Evento zona 2";
            // 
            // cmbAttRipr2
            // 
            this.cmbAttRipr2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAttRipr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAttRipr2.Location = new System.Drawing.Point(195, 135);
            this.cmbAttRipr2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAttRipr2.Name = "cmbAttRipr2";
            this.cmbAttRipr2.Size = new System.Drawing.Size(328, 23);
            this.cmbAttRipr2.TabIndex = 7;
            this.cmbAttRipr2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAttRipr2.ValueChanged += new System.EventHandler(this.cmbAttRipr2_ValueChanged);
            // 
            // cmbZona2
            // 
            this.cmbZona2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZona2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona2.Location = new System.Drawing.Point(195, 100);
            this.cmbZona2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbZona2.Name = "cmbZona2";
            this.cmbZona2.Size = new System.Drawing.Size(328, 23);
            this.cmbZona2.TabIndex = 5;
            this.cmbZona2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbZona2.ValueChanged += new System.EventHandler(this.cmbZona2_ValueChanged);
            this.cmbZona2.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbZona2_BeforeEnterEditMode);
            // 
            // cmbFiltroZona2
            // 
            this.cmbFiltroZona2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFiltroZona2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltroZona2.Location = new System.Drawing.Point(195, 65);
            this.cmbFiltroZona2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFiltroZona2.Name = "cmbFiltroZona2";
            this.cmbFiltroZona2.Size = new System.Drawing.Size(328, 23);
            this.cmbFiltroZona2.TabIndex = 3;
            this.cmbFiltroZona2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFiltroZona2.ValueChanged += new System.EventHandler(this.cmbFiltroZona2_ValueChanged);
            this.cmbFiltroZona2.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbFiltroZona2_BeforeEnterEditMode);
            // 
            // cmbTipoEvento2
            // 
            this.cmbTipoEvento2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoEvento2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEvento2.Location = new System.Drawing.Point(195, 30);
            this.cmbTipoEvento2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEvento2.Name = "cmbTipoEvento2";
            this.cmbTipoEvento2.Size = new System.Drawing.Size(328, 23);
            this.cmbTipoEvento2.TabIndex = 1;
            this.cmbTipoEvento2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoEvento2.ValueChanged += new System.EventHandler(this.cmbTipoEvento2_ValueChanged);
            // 
            // lblATTRIP2
            // 
            this.lblATTRIP2.Location = new System.Drawing.Point(7, 136);
            this.lblATTRIP2.Margin = new System.Windows.Forms.Padding(4);
            this.lblATTRIP2.Name = "lblATTRIP2";
            this.lblATTRIP2.Size = new System.Drawing.Size(180, 20);
            this.lblATTRIP2.TabIndex = 6;
            this.lblATTRIP2.Text = "_Attivazione/Ripristino";
            // 
            // lblZona2
            // 
            this.lblZona2.Location = new System.Drawing.Point(7, 101);
            this.lblZona2.Margin = new System.Windows.Forms.Padding(4);
            this.lblZona2.Name = "lblZona2";
            this.lblZona2.Size = new System.Drawing.Size(180, 20);
            this.lblZona2.TabIndex = 4;
            this.lblZona2.Text = "_Zona";
            // 
            // lblFiltroZona2
            // 
            this.lblFiltroZona2.Location = new System.Drawing.Point(7, 66);
            this.lblFiltroZona2.Margin = new System.Windows.Forms.Padding(4);
            this.lblFiltroZona2.Name = "lblFiltroZona2";
            this.lblFiltroZona2.Size = new System.Drawing.Size(180, 20);
            this.lblFiltroZona2.TabIndex = 2;
            this.lblFiltroZona2.Text = "_Filtro Zona";
            // 
            // lblTipoEvento2
            // 
            this.lblTipoEvento2.Location = new System.Drawing.Point(7, 30);
            this.lblTipoEvento2.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipoEvento2.Name = "lblTipoEvento2";
            this.lblTipoEvento2.Size = new System.Drawing.Size(180, 20);
            this.lblTipoEvento2.TabIndex = 0;
            this.lblTipoEvento2.Text = "_Tipo Evento";
            // 
            // GrpEventoZona1
            // 
            this.GrpEventoZona1.Controls.Add(this.cmbAttRipr1);
            this.GrpEventoZona1.Controls.Add(this.cmbZona1);
            this.GrpEventoZona1.Controls.Add(this.cmbFiltroZona1);
            this.GrpEventoZona1.Controls.Add(this.cmbTipoEvento1);
            this.GrpEventoZona1.Controls.Add(this.lblATTRIP1);
            this.GrpEventoZona1.Controls.Add(this.lblZona1);
            this.GrpEventoZona1.Controls.Add(this.lblFiltroZona1);
            this.GrpEventoZona1.Controls.Add(this.lblTipoEvento1);
            this.GrpEventoZona1.Location = new System.Drawing.Point(7, 131);
            this.GrpEventoZona1.Name = "GrpEventoZona1";
            this.GrpEventoZona1.Size = new System.Drawing.Size(551, 175);
            this.GrpEventoZona1.TabIndex = 8;
            this.GrpEventoZona1.Text = "_Evento zona 1";
            // 
            // cmbAttRipr1
            // 
            this.cmbAttRipr1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAttRipr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAttRipr1.Location = new System.Drawing.Point(195, 135);
            this.cmbAttRipr1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAttRipr1.Name = "cmbAttRipr1";
            this.cmbAttRipr1.Size = new System.Drawing.Size(328, 23);
            this.cmbAttRipr1.TabIndex = 7;
            this.cmbAttRipr1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAttRipr1.ValueChanged += new System.EventHandler(this.cmbAttRipr1_ValueChanged);
            // 
            // cmbZona1
            // 
            this.cmbZona1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona1.Location = new System.Drawing.Point(195, 100);
            this.cmbZona1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbZona1.Name = "cmbZona1";
            this.cmbZona1.Size = new System.Drawing.Size(328, 23);
            this.cmbZona1.TabIndex = 5;
            this.cmbZona1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbZona1.ValueChanged += new System.EventHandler(this.cmbZona1_ValueChanged);
            this.cmbZona1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbZona1_BeforeEnterEditMode);
            // 
            // cmbFiltroZona1
            // 
            this.cmbFiltroZona1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFiltroZona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltroZona1.Location = new System.Drawing.Point(195, 65);
            this.cmbFiltroZona1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFiltroZona1.Name = "cmbFiltroZona1";
            this.cmbFiltroZona1.Size = new System.Drawing.Size(328, 23);
            this.cmbFiltroZona1.TabIndex = 3;
            this.cmbFiltroZona1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFiltroZona1.ValueChanged += new System.EventHandler(this.cmbFiltroZona1_ValueChanged);
            this.cmbFiltroZona1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cmbFiltroZona1_BeforeEnterEditMode);
            // 
            // cmbTipoEvento1
            // 
            this.cmbTipoEvento1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoEvento1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEvento1.Location = new System.Drawing.Point(195, 30);
            this.cmbTipoEvento1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEvento1.Name = "cmbTipoEvento1";
            this.cmbTipoEvento1.Size = new System.Drawing.Size(328, 23);
            this.cmbTipoEvento1.TabIndex = 1;
            this.cmbTipoEvento1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoEvento1.ValueChanged += new System.EventHandler(this.cmbTipoEvento1_ValueChanged);
            // 
            // lblATTRIP1
            // 
            this.lblATTRIP1.Location = new System.Drawing.Point(7, 136);
            this.lblATTRIP1.Margin = new System.Windows.Forms.Padding(4);
            this.lblATTRIP1.Name = "lblATTRIP1";
            this.lblATTRIP1.Size = new System.Drawing.Size(180, 20);
            this.lblATTRIP1.TabIndex = 6;
            this.lblATTRIP1.Text = "_Attivazione/Ripristino";
            // 
            // lblZona1
            // 
            this.lblZona1.Location = new System.Drawing.Point(7, 101);
            this.lblZona1.Margin = new System.Windows.Forms.Padding(4);
            this.lblZona1.Name = "lblZona1";
            this.lblZona1.Size = new System.Drawing.Size(180, 20);
            this.lblZona1.TabIndex = 4;
            this.lblZona1.Text = "_Zona";
            // 
            // lblFiltroZona1
            // 
            this.lblFiltroZona1.Location = new System.Drawing.Point(7, 66);
            this.lblFiltroZona1.Margin = new System.Windows.Forms.Padding(4);
            this.lblFiltroZona1.Name = "lblFiltroZona1";
            this.lblFiltroZona1.Size = new System.Drawing.Size(180, 20);
            this.lblFiltroZona1.TabIndex = 2;
            this.lblFiltroZona1.Text = "_Filtro Zona";
            // 
            // lblTipoEvento1
            // 
            this.lblTipoEvento1.Location = new System.Drawing.Point(7, 30);
            this.lblTipoEvento1.Margin = new System.Windows.Forms.Padding(4);
            this.lblTipoEvento1.Name = "lblTipoEvento1";
            this.lblTipoEvento1.Size = new System.Drawing.Size(180, 20);
            this.lblTipoEvento1.TabIndex = 0;
            this.lblTipoEvento1.Text = "_Tipo Evento";
            // 
            // btnAllarmeZona
            // 
            this.btnAllarmeZona.Location = new System.Drawing.Point(195, 96);
            this.btnAllarmeZona.Margin = new System.Windows.Forms.Padding(4);
            this.btnAllarmeZona.Name = "btnAllarmeZona";
            this.btnAllarmeZona.Size = new System.Drawing.Size(221, 28);
            this.btnAllarmeZona.TabIndex = 6;
            this.btnAllarmeZona.Text = "_Allarme di Zona";
            this.btnAllarmeZona.UseVisualStyleBackColor = true;
            this.btnAllarmeZona.Click += new System.EventHandler(this.btnAllarmeZona_Click);
            // 
            // Living_ZonaInAND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1165, 1105);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Living_ZonaInAND";
            this.Text = "_Living_ZonaInAND";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ZonaInAND_FormClosing);
            this.Load += new System.EventHandler(this.Living_ZonaInAND_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona5)).EndInit();
            this.GrpEventoZona5.ResumeLayout(false);
            this.GrpEventoZona5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona4)).EndInit();
            this.GrpEventoZona4.ResumeLayout(false);
            this.GrpEventoZona4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona3)).EndInit();
            this.GrpEventoZona3.ResumeLayout(false);
            this.GrpEventoZona3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona2)).EndInit();
            this.GrpEventoZona2.ResumeLayout(false);
            this.GrpEventoZona2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoZona1)).EndInit();
            this.GrpEventoZona1.ResumeLayout(false);
            this.GrpEventoZona1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttRipr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZona1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltroZona1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEvento1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
