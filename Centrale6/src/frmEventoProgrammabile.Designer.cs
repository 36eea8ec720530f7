namespace Centrale6 {
    using Infragistics.Win.UltraWinDataSource;
    using System;

    public partial class frmEventoProgrammabile : System.Windows.Forms.Form {

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventoProgrammabile));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("_id");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("_evento");
            this.ugbOperatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.tlOperatori = new System.Windows.Forms.TableLayoutPanel();
            this.b1 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.button5 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button6 = new System.Windows.Forms.Button();
            this.txtEquazione = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.ugcontat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udcontatori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.cbOnsucont = new System.Windows.Forms.CheckBox();
            this.ugtempo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udtemporizzatori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugvalore = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnvalore = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ugevento = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucEventi1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceCatEventi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnevento = new System.Windows.Forms.Button();
            this.ueeventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugoperatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.b10 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.b13 = new System.Windows.Forms.Button();
            this.b12 = new System.Windows.Forms.Button();
            this.b11 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescr = new System.Windows.Forms.Label();
            this.tabEventoProgrammabile = new System.Windows.Forms.TabControl();
            this.tabPageEquazione = new System.Windows.Forms.TabPage();
            this.ugContatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceContatori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnContatori = new System.Windows.Forms.Button();
            this.ugTemporizzatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceTemporizzatori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnTemporizzatori = new System.Windows.Forms.Button();
            this.txtEquazioneDesc = new System.Windows.Forms.TextBox();
            this.btnEqToDes = new System.Windows.Forms.Button();
            this.lblNota = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.tabTempCont = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTemporizzatori = new System.Windows.Forms.TabPage();
            this.lblEventoOff2 = new System.Windows.Forms.Label();
            this.lblEventoOn2 = new System.Windows.Forms.Label();
            this.lblEventoOn1 = new System.Windows.Forms.Label();
            this.lblTempo2 = new System.Windows.Forms.Label();
            this.lblTempo1 = new System.Windows.Forms.Label();
            this.lblTP2 = new System.Windows.Forms.Label();
            this.lblTP1 = new System.Windows.Forms.Label();
            this.lblTA2 = new System.Windows.Forms.Label();
            this.lblTA1 = new System.Windows.Forms.Label();
            this.grpTimers = new System.Windows.Forms.GroupBox();
            this.cbrestemp4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrestemp3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrestemp2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrestemp1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbontemp4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbontemp3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbontemp2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbontemp1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbfronteres4 = new System.Windows.Forms.Label();
            this.lbevon1 = new System.Windows.Forms.Label();
            this.fronteontem1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbfronteon1 = new System.Windows.Forms.Label();
            this.lbevres4 = new System.Windows.Forms.Label();
            this.lbevon2 = new System.Windows.Forms.Label();
            this.lbevres1 = new System.Windows.Forms.Label();
            this.lbevon3 = new System.Windows.Forms.Label();
            this.lbevon4 = new System.Windows.Forms.Label();
            this.lbevres3 = new System.Windows.Forms.Label();
            this.lbevres2 = new System.Windows.Forms.Label();
            this.fronteontem2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteontem3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteontem4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbfronteon2 = new System.Windows.Forms.Label();
            this.lbfronteres1 = new System.Windows.Forms.Label();
            this.lbfronteon3 = new System.Windows.Forms.Label();
            this.lbfronteon4 = new System.Windows.Forms.Label();
            this.lbfronteres3 = new System.Windows.Forms.Label();
            this.lbfronteres2 = new System.Windows.Forms.Label();
            this.tabContatori = new System.Windows.Forms.TabPage();
            this.grpContatori = new System.Windows.Forms.GroupBox();
            this.cbrescon4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrescon3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrescon2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrescon1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboncont4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboncont3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboncont2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboncont1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconon2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconon3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconon4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.fronteconon1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).BeginInit();
            this.tlOperatori.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugcontat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcontatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugtempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtemporizzatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugvalore)).BeginInit();
            this.ugvalore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugevento)).BeginInit();
            this.ugevento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucEventi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCatEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugoperatori)).BeginInit();
            this.ugoperatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            this.tabEventoProgrammabile.SuspendLayout();
            this.tabPageEquazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugContatori)).BeginInit();
            this.ugContatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceContatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTemporizzatori)).BeginInit();
            this.ugTemporizzatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTemporizzatori)).BeginInit();
            this.tabTempCont.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabTemporizzatori.SuspendLayout();
            this.grpTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem2)).BeginInit();
            this.tabContatori.SuspendLayout();
            this.grpContatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbOperatori
            // 
            this.ugbOperatori.Location = new System.Drawing.Point(0, 0);
            this.ugbOperatori.Name = "ugbOperatori";
            this.ugbOperatori.Size = new System.Drawing.Size(200, 110);
            this.ugbOperatori.TabIndex = 0;
            // 
            // tlOperatori
            // 
            this.tlOperatori.ColumnCount = 2;
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.Controls.Add(this.b1, 0, 0);
            this.tlOperatori.Location = new System.Drawing.Point(0, 0);
            this.tlOperatori.Name = "tlOperatori";
            this.tlOperatori.RowCount = 1;
            this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.Size = new System.Drawing.Size(200, 100);
            this.tlOperatori.TabIndex = 0;
            // 
            // b1
            // 
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.b1.Location = new System.Drawing.Point(3, 3);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(35, 94);
            this.b1.TabIndex = 21;
            this.b1.Text = "button12";
            this.b1.UseVisualStyleBackColor = true;
            // 
            // b2
            // 
            this.b2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.b2.Location = new System.Drawing.Point(44, 3);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(35, 21);
            this.b2.TabIndex = 22;
            this.b2.Text = "button1";
            this.b2.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(889, 50);
            this.toolStrip1.TabIndex = 52;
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
            this.toolStripButton3.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // button5
            // 
            this.button5.ImageIndex = 0;
            this.button5.ImageList = this.imageList1;
            this.button5.Location = new System.Drawing.Point(150, 155);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(58, 40);
            this.button5.TabIndex = 13;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1293526126_Erase.png");
            this.imageList1.Images.SetKeyName(1, "1293526225_Back.png");
            this.imageList1.Images.SetKeyName(2, "1293526289_undo.png");
            this.imageList1.Images.SetKeyName(3, "1293527029_arrow_right.png");
            this.imageList1.Images.SetKeyName(4, "1293527035_arrow_left.png");
            this.imageList1.Images.SetKeyName(5, "1293527039_arrow_down.png");
            this.imageList1.Images.SetKeyName(6, "1293527042_arrow_up.png");
            // 
            // button6
            // 
            this.button6.ImageIndex = 1;
            this.button6.ImageList = this.imageList1;
            this.button6.Location = new System.Drawing.Point(216, 155);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(58, 40);
            this.button6.TabIndex = 14;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtEquazione
            // 
            this.txtEquazione.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEquazione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEquazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquazione.Location = new System.Drawing.Point(22, 214);
            this.txtEquazione.Multiline = true;
            this.txtEquazione.Name = "txtEquazione";
            this.txtEquazione.Size = new System.Drawing.Size(835, 148);
            this.txtEquazione.TabIndex = 10;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(259, 508);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(26, 20);
            this.textBox2.TabIndex = 71;
            this.textBox2.Visible = false;
            // 
            // ugcontat
            // 
            this.ugcontat.DataSource = this.udcontatori;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugcontat.DisplayLayout.Appearance = appearance2;
            this.ugcontat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugcontat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugcontat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ugcontat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugcontat.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ugcontat.DisplayLayout.MaxColScrollRegions = 1;
            this.ugcontat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugcontat.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugcontat.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ugcontat.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugcontat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugcontat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugcontat.DisplayLayout.Override.CellAppearance = appearance31;
            this.ugcontat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugcontat.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance29.TextHAlignAsString = "Left";
            this.ugcontat.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ugcontat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.ugcontat.DisplayLayout.Override.RowAppearance = appearance30;
            this.ugcontat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugcontat.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugcontat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugcontat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugcontat.Location = new System.Drawing.Point(0, 0);
            this.ugcontat.Name = "ugcontat";
            this.ugcontat.Size = new System.Drawing.Size(253, 528);
            this.ugcontat.TabIndex = 0;
            this.ugcontat.Text = "ultraGrid1";
            this.ugcontat.AfterCellActivate += new System.EventHandler(this.ugcontat_AfterCellActivate);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(577, 372);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(283, 65);
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(577, 288);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(283, 65);
            this.pictureBox1.TabIndex = 76;
            this.pictureBox1.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton2.Location = new System.Drawing.Point(255, 372);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(316, 50);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton1.Location = new System.Drawing.Point(255, 288);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(316, 50);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(255, 318);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(32, 20);
            this.textBox3.TabIndex = 73;
            this.textBox3.Visible = false;
            // 
            // cbOnsucont
            // 
            this.cbOnsucont.AutoSize = true;
            this.cbOnsucont.Location = new System.Drawing.Point(293, 321);
            this.cbOnsucont.Name = "cbOnsucont";
            this.cbOnsucont.Size = new System.Drawing.Size(80, 17);
            this.cbOnsucont.TabIndex = 72;
            this.cbOnsucont.Text = "checkBox1";
            this.cbOnsucont.UseVisualStyleBackColor = true;
            this.cbOnsucont.Visible = false;
            // 
            // ugtempo
            // 
            this.ugtempo.DataSource = this.udtemporizzatori;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugtempo.DisplayLayout.Appearance = appearance37;
            this.ugtempo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugtempo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugtempo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugtempo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugtempo.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugtempo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugtempo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugtempo.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugtempo.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ugtempo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugtempo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugtempo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugtempo.DisplayLayout.Override.CellAppearance = appearance45;
            this.ugtempo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugtempo.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance46.TextHAlignAsString = "Left";
            this.ugtempo.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ugtempo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.ugtempo.DisplayLayout.Override.RowAppearance = appearance44;
            this.ugtempo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugtempo.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.ugtempo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugtempo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugtempo.Location = new System.Drawing.Point(0, 0);
            this.ugtempo.Name = "ugtempo";
            this.ugtempo.Size = new System.Drawing.Size(253, 528);
            this.ugtempo.TabIndex = 1;
            this.ugtempo.Text = "ultraGrid1";
            this.ugtempo.AfterCellActivate += new System.EventHandler(this.ugtempo_AfterCellActivate);
            // 
            // ugvalore
            // 
            this.ugvalore.Controls.Add(this.btnvalore);
            this.ugvalore.Controls.Add(this.numericUpDown1);
            this.ugvalore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ugvalore.Location = new System.Drawing.Point(22, 159);
            this.ugvalore.Name = "ugvalore";
            this.ugvalore.Size = new System.Drawing.Size(484, 51);
            this.ugvalore.TabIndex = 4;
            this.ugvalore.Text = "_Valore";
            // 
            // btnvalore
            // 
            this.btnvalore.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnvalore.Image = ((System.Drawing.Image)(resources.GetObject("btnvalore.Image")));
            this.btnvalore.Location = new System.Drawing.Point(423, 9);
            this.btnvalore.Name = "btnvalore";
            this.btnvalore.Size = new System.Drawing.Size(58, 39);
            this.btnvalore.TabIndex = 1;
            this.btnvalore.Tag = "0";
            this.btnvalore.UseVisualStyleBackColor = true;
            this.btnvalore.Click += new System.EventHandler(this.btnvalore_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown1.Location = new System.Drawing.Point(10, 22);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(246, 20);
            this.numericUpDown1.TabIndex = 0;
            // 
            // ugevento
            // 
            this.ugevento.Controls.Add(this.ucEventi1);
            this.ugevento.Controls.Add(this.uceCatEventi);
            this.ugevento.Controls.Add(this.btnevento);
            this.ugevento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ugevento.Location = new System.Drawing.Point(22, 5);
            this.ugevento.Name = "ugevento";
            this.ugevento.Size = new System.Drawing.Size(484, 52);
            this.ugevento.TabIndex = 1;
            this.ugevento.Text = "_Evento";
            // 
            // ucEventi1
            // 
            this.ucEventi1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucEventi1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.ucEventi1.DataMember = "Band 0";
            this.ucEventi1.DisplayMember = "";
            this.ucEventi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ucEventi1.Location = new System.Drawing.Point(262, 23);
            this.ucEventi1.Name = "ucEventi1";
            this.ucEventi1.Size = new System.Drawing.Size(155, 19);
            this.ucEventi1.TabIndex = 1;
            this.ucEventi1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ucEventi1.ValueMember = "_id";
            // 
            // uceCatEventi
            // 
            this.uceCatEventi.DataMember = "Band 0";
            this.uceCatEventi.DisplayMember = "";
            this.uceCatEventi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceCatEventi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceCatEventi.Location = new System.Drawing.Point(10, 23);
            this.uceCatEventi.Name = "uceCatEventi";
            this.uceCatEventi.Size = new System.Drawing.Size(246, 19);
            this.uceCatEventi.TabIndex = 0;
            this.uceCatEventi.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uceCatEventi.ValueMember = "_id";
            this.uceCatEventi.ValueChanged += new System.EventHandler(this.uceCatEventi_ValueChanged);
            // 
            // btnevento
            // 
            this.btnevento.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnevento.Image = ((System.Drawing.Image)(resources.GetObject("btnevento.Image")));
            this.btnevento.Location = new System.Drawing.Point(423, 12);
            this.btnevento.Name = "btnevento";
            this.btnevento.Size = new System.Drawing.Size(58, 39);
            this.btnevento.TabIndex = 2;
            this.btnevento.Tag = "0";
            this.btnevento.UseVisualStyleBackColor = true;
            this.btnevento.Click += new System.EventHandler(this.btnevento_Click);
            // 
            // ueeventi
            // 
            this.ueeventi.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ugoperatori
            // 
            this.ugoperatori.Controls.Add(this.button5);
            this.ugoperatori.Controls.Add(this.button6);
            this.ugoperatori.Controls.Add(this.b10);
            this.ugoperatori.Controls.Add(this.b9);
            this.ugoperatori.Controls.Add(this.b8);
            this.ugoperatori.Controls.Add(this.b7);
            this.ugoperatori.Controls.Add(this.b13);
            this.ugoperatori.Controls.Add(this.b12);
            this.ugoperatori.Controls.Add(this.b11);
            this.ugoperatori.Controls.Add(this.b6);
            this.ugoperatori.Controls.Add(this.b5);
            this.ugoperatori.Controls.Add(this.b4);
            this.ugoperatori.Controls.Add(this.b3);
            this.ugoperatori.Controls.Add(this.button1);
            this.ugoperatori.Controls.Add(this.button2);
            this.ugoperatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ugoperatori.Location = new System.Drawing.Point(567, 2);
            this.ugoperatori.Name = "ugoperatori";
            this.ugoperatori.Size = new System.Drawing.Size(289, 209);
            this.ugoperatori.TabIndex = 5;
            this.ugoperatori.Text = "_Operatori";
            // 
            // b10
            // 
            this.b10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b10.Location = new System.Drawing.Point(88, 67);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(58, 40);
            this.b10.TabIndex = 5;
            this.b10.Tag = "9";
            this.b10.Text = "==";
            this.b10.UseVisualStyleBackColor = true;
            this.b10.Click += new System.EventHandler(this.button1_Click);
            // 
            // b9
            // 
            this.b9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b9.Location = new System.Drawing.Point(23, 155);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(58, 40);
            this.b9.TabIndex = 12;
            this.b9.Tag = "8";
            this.b9.Text = "!=";
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Click += new System.EventHandler(this.button1_Click);
            // 
            // b8
            // 
            this.b8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b8.Location = new System.Drawing.Point(216, 67);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(58, 40);
            this.b8.TabIndex = 7;
            this.b8.Tag = "7";
            this.b8.Text = "<=";
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Click += new System.EventHandler(this.button1_Click);
            // 
            // b7
            // 
            this.b7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b7.Location = new System.Drawing.Point(150, 67);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(58, 40);
            this.b7.TabIndex = 6;
            this.b7.Tag = "6";
            this.b7.Text = ">=";
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Click += new System.EventHandler(this.button1_Click);
            // 
            // b13
            // 
            this.b13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b13.Location = new System.Drawing.Point(216, 110);
            this.b13.Name = "b13";
            this.b13.Size = new System.Drawing.Size(58, 40);
            this.b13.TabIndex = 11;
            this.b13.Tag = "12";
            this.b13.Text = "NOT";
            this.b13.UseVisualStyleBackColor = true;
            this.b13.Click += new System.EventHandler(this.button1_Click);
            // 
            // b12
            // 
            this.b12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b12.Location = new System.Drawing.Point(88, 110);
            this.b12.Name = "b12";
            this.b12.Size = new System.Drawing.Size(58, 40);
            this.b12.TabIndex = 9;
            this.b12.Tag = "11";
            this.b12.Text = "OR";
            this.b12.UseVisualStyleBackColor = true;
            this.b12.Click += new System.EventHandler(this.button1_Click);
            // 
            // b11
            // 
            this.b11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b11.Location = new System.Drawing.Point(23, 110);
            this.b11.Name = "b11";
            this.b11.Size = new System.Drawing.Size(58, 40);
            this.b11.TabIndex = 8;
            this.b11.Tag = "10";
            this.b11.Text = "AND";
            this.b11.UseVisualStyleBackColor = true;
            this.b11.Click += new System.EventHandler(this.button1_Click);
            // 
            // b6
            // 
            this.b6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b6.Location = new System.Drawing.Point(216, 21);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(58, 40);
            this.b6.TabIndex = 3;
            this.b6.Tag = "5";
            this.b6.Text = "<";
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Click += new System.EventHandler(this.button1_Click);
            // 
            // b5
            // 
            this.b5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b5.Location = new System.Drawing.Point(150, 21);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(58, 40);
            this.b5.TabIndex = 2;
            this.b5.Tag = "4";
            this.b5.Text = ">";
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Click += new System.EventHandler(this.button1_Click);
            // 
            // b4
            // 
            this.b4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b4.Location = new System.Drawing.Point(23, 67);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(58, 40);
            this.b4.TabIndex = 4;
            this.b4.Tag = "3";
            this.b4.Text = "+";
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Click += new System.EventHandler(this.button1_Click);
            // 
            // b3
            // 
            this.b3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b3.Location = new System.Drawing.Point(150, 110);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(58, 40);
            this.b3.TabIndex = 10;
            this.b3.Tag = "2";
            this.b3.Text = "XOR";
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(23, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 40);
            this.button1.TabIndex = 0;
            this.button1.Tag = "0";
            this.button1.Text = ")";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(88, 21);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 40);
            this.button2.TabIndex = 1;
            this.button2.Tag = "1";
            this.button2.Text = "(";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.txtDescrizione);
            this.panel3.Controls.Add(this.lblDescr);
            this.panel3.Controls.Add(this.tabEventoProgrammabile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(889, 613);
            this.panel3.TabIndex = 9;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(122, 5);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(212, 21);
            this.txtDescrizione.TabIndex = 53;
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescr.Location = new System.Drawing.Point(1, 7);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(119, 18);
            this.lblDescr.TabIndex = 54;
            this.lblDescr.Text = "_Descrizione";
            // 
            // tabEventoProgrammabile
            // 
            this.tabEventoProgrammabile.Controls.Add(this.tabPageEquazione);
            this.tabEventoProgrammabile.Controls.Add(this.tabTempCont);
            this.tabEventoProgrammabile.Location = new System.Drawing.Point(3, 31);
            this.tabEventoProgrammabile.Name = "tabEventoProgrammabile";
            this.tabEventoProgrammabile.SelectedIndex = 0;
            this.tabEventoProgrammabile.Size = new System.Drawing.Size(882, 576);
            this.tabEventoProgrammabile.TabIndex = 0;
            // 
            // tabPageEquazione
            // 
            this.tabPageEquazione.Controls.Add(this.ugContatori);
            this.tabPageEquazione.Controls.Add(this.ugTemporizzatori);
            this.tabPageEquazione.Controls.Add(this.txtEquazioneDesc);
            this.tabPageEquazione.Controls.Add(this.btnEqToDes);
            this.tabPageEquazione.Controls.Add(this.lblNota);
            this.tabPageEquazione.Controls.Add(this.txtNota);
            this.tabPageEquazione.Controls.Add(this.ugevento);
            this.tabPageEquazione.Controls.Add(this.ugoperatori);
            this.tabPageEquazione.Controls.Add(this.txtEquazione);
            this.tabPageEquazione.Controls.Add(this.ugvalore);
            this.tabPageEquazione.Location = new System.Drawing.Point(4, 22);
            this.tabPageEquazione.Name = "tabPageEquazione";
            this.tabPageEquazione.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEquazione.Size = new System.Drawing.Size(874, 550);
            this.tabPageEquazione.TabIndex = 0;
            this.tabPageEquazione.Text = "_Equazione";
            this.tabPageEquazione.UseVisualStyleBackColor = true;
            // 
            // ugContatori
            // 
            this.ugContatori.Controls.Add(this.uceContatori);
            this.ugContatori.Controls.Add(this.btnContatori);
            this.ugContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ugContatori.Location = new System.Drawing.Point(22, 107);
            this.ugContatori.Name = "ugContatori";
            this.ugContatori.Size = new System.Drawing.Size(484, 52);
            this.ugContatori.TabIndex = 3;
            this.ugContatori.Text = "_Contatori";
            // 
            // uceContatori
            // 
            this.uceContatori.DisplayMember = "";
            this.uceContatori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceContatori.Location = new System.Drawing.Point(10, 23);
            this.uceContatori.Name = "uceContatori";
            this.uceContatori.Size = new System.Drawing.Size(246, 19);
            this.uceContatori.TabIndex = 0;
            this.uceContatori.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uceContatori.ValueMember = "_id";
            // 
            // btnContatori
            // 
            this.btnContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnContatori.Image = ((System.Drawing.Image)(resources.GetObject("btnContatori.Image")));
            this.btnContatori.Location = new System.Drawing.Point(423, 8);
            this.btnContatori.Name = "btnContatori";
            this.btnContatori.Size = new System.Drawing.Size(58, 39);
            this.btnContatori.TabIndex = 1;
            this.btnContatori.Tag = "0";
            this.btnContatori.UseVisualStyleBackColor = true;
            this.btnContatori.Click += new System.EventHandler(this.btnContatori_Click);
            // 
            // ugTemporizzatori
            // 
            this.ugTemporizzatori.Controls.Add(this.uceTemporizzatori);
            this.ugTemporizzatori.Controls.Add(this.btnTemporizzatori);
            this.ugTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ugTemporizzatori.Location = new System.Drawing.Point(22, 55);
            this.ugTemporizzatori.Name = "ugTemporizzatori";
            this.ugTemporizzatori.Size = new System.Drawing.Size(484, 52);
            this.ugTemporizzatori.TabIndex = 2;
            this.ugTemporizzatori.Text = "_Temporizzatori";
            // 
            // uceTemporizzatori
            // 
            this.uceTemporizzatori.DisplayMember = "";
            this.uceTemporizzatori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceTemporizzatori.Location = new System.Drawing.Point(10, 23);
            this.uceTemporizzatori.Name = "uceTemporizzatori";
            this.uceTemporizzatori.Size = new System.Drawing.Size(246, 19);
            this.uceTemporizzatori.TabIndex = 0;
            this.uceTemporizzatori.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uceTemporizzatori.ValueMember = "_id";
            // 
            // btnTemporizzatori
            // 
            this.btnTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnTemporizzatori.Image = ((System.Drawing.Image)(resources.GetObject("btnTemporizzatori.Image")));
            this.btnTemporizzatori.Location = new System.Drawing.Point(423, 10);
            this.btnTemporizzatori.Name = "btnTemporizzatori";
            this.btnTemporizzatori.Size = new System.Drawing.Size(58, 39);
            this.btnTemporizzatori.TabIndex = 1;
            this.btnTemporizzatori.Tag = "0";
            this.btnTemporizzatori.UseVisualStyleBackColor = true;
            this.btnTemporizzatori.Click += new System.EventHandler(this.btnTemporizzatori_Click);
            // 
            // txtEquazioneDesc
            // 
            this.txtEquazioneDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEquazioneDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEquazioneDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquazioneDesc.Location = new System.Drawing.Point(22, 214);
            this.txtEquazioneDesc.Multiline = true;
            this.txtEquazioneDesc.Name = "txtEquazioneDesc";
            this.txtEquazioneDesc.ReadOnly = true;
            this.txtEquazioneDesc.Size = new System.Drawing.Size(835, 148);
            this.txtEquazioneDesc.TabIndex = 16;
            this.txtEquazioneDesc.Visible = false;
            // 
            // btnEqToDes
            // 
            this.btnEqToDes.Image = ((System.Drawing.Image)(resources.GetObject("btnEqToDes.Image")));
            this.btnEqToDes.Location = new System.Drawing.Point(779, 366);
            this.btnEqToDes.Name = "btnEqToDes";
            this.btnEqToDes.Size = new System.Drawing.Size(78, 59);
            this.btnEqToDes.TabIndex = 17;
            this.btnEqToDes.UseVisualStyleBackColor = true;
            this.btnEqToDes.Click += new System.EventHandler(this.btnEqToDes_Click);
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.Location = new System.Drawing.Point(22, 409);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(41, 13);
            this.lblNota.TabIndex = 14;
            this.lblNota.Tag = "1";
            this.lblNota.Text = "_Nota";
            // 
            // txtNota
            // 
            this.txtNota.BackColor = System.Drawing.Color.White;
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.Location = new System.Drawing.Point(22, 428);
            this.txtNota.MaxLength = 500;
            this.txtNota.Multiline = true;
            this.txtNota.Name = "txtNota";
            this.txtNota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNota.Size = new System.Drawing.Size(835, 119);
            this.txtNota.TabIndex = 18;
            // 
            // tabTempCont
            // 
            this.tabTempCont.Controls.Add(this.tabControl1);
            this.tabTempCont.Location = new System.Drawing.Point(4, 22);
            this.tabTempCont.Name = "tabTempCont";
            this.tabTempCont.Padding = new System.Windows.Forms.Padding(3);
            this.tabTempCont.Size = new System.Drawing.Size(874, 550);
            this.tabTempCont.TabIndex = 1;
            this.tabTempCont.Text = "_Dettagli Temporizzatori e Contatori";
            this.tabTempCont.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTemporizzatori);
            this.tabControl1.Controls.Add(this.tabContatori);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(870, 563);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTemporizzatori
            // 
            this.tabTemporizzatori.BackColor = System.Drawing.SystemColors.Control;
            this.tabTemporizzatori.Controls.Add(this.lblEventoOff2);
            this.tabTemporizzatori.Controls.Add(this.lblEventoOn2);
            this.tabTemporizzatori.Controls.Add(this.lblEventoOn1);
            this.tabTemporizzatori.Controls.Add(this.lblTempo2);
            this.tabTemporizzatori.Controls.Add(this.lblTempo1);
            this.tabTemporizzatori.Controls.Add(this.lblTP2);
            this.tabTemporizzatori.Controls.Add(this.lblTP1);
            this.tabTemporizzatori.Controls.Add(this.lblTA2);
            this.tabTemporizzatori.Controls.Add(this.lblTA1);
            this.tabTemporizzatori.Controls.Add(this.grpTimers);
            this.tabTemporizzatori.Controls.Add(this.radioButton2);
            this.tabTemporizzatori.Controls.Add(this.radioButton1);
            this.tabTemporizzatori.Controls.Add(this.textBox3);
            this.tabTemporizzatori.Controls.Add(this.cbOnsucont);
            this.tabTemporizzatori.Controls.Add(this.ugtempo);
            this.tabTemporizzatori.Controls.Add(this.pictureBox1);
            this.tabTemporizzatori.Controls.Add(this.pictureBox2);
            this.tabTemporizzatori.Location = new System.Drawing.Point(4, 22);
            this.tabTemporizzatori.Name = "tabTemporizzatori";
            this.tabTemporizzatori.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemporizzatori.Size = new System.Drawing.Size(862, 537);
            this.tabTemporizzatori.TabIndex = 0;
            this.tabTemporizzatori.Text = "_Temporizzatori";
            // 
            // lblEventoOff2
            // 
            this.lblEventoOff2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOff2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOff2.Location = new System.Drawing.Point(771, 425);
            this.lblEventoOff2.Name = "lblEventoOff2";
            this.lblEventoOff2.Size = new System.Drawing.Size(89, 12);
            this.lblEventoOff2.TabIndex = 87;
            this.lblEventoOff2.Text = "_Evento reset";
            // 
            // lblEventoOn2
            // 
            this.lblEventoOn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOn2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOn2.Location = new System.Drawing.Point(695, 425);
            this.lblEventoOn2.Name = "lblEventoOn2";
            this.lblEventoOn2.Size = new System.Drawing.Size(83, 12);
            this.lblEventoOn2.TabIndex = 86;
            this.lblEventoOn2.Text = "_Evento On";
            // 
            // lblEventoOn1
            // 
            this.lblEventoOn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOn1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOn1.Location = new System.Drawing.Point(695, 341);
            this.lblEventoOn1.Name = "lblEventoOn1";
            this.lblEventoOn1.Size = new System.Drawing.Size(144, 12);
            this.lblEventoOn1.TabIndex = 85;
            this.lblEventoOn1.Text = "_Evento On";
            // 
            // lblTempo2
            // 
            this.lblTempo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTempo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTempo2.Location = new System.Drawing.Point(730, 372);
            this.lblTempo2.Name = "lblTempo2";
            this.lblTempo2.Size = new System.Drawing.Size(109, 12);
            this.lblTempo2.TabIndex = 84;
            this.lblTempo2.Text = "_Tempo";
            // 
            // lblTempo1
            // 
            this.lblTempo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTempo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTempo1.Location = new System.Drawing.Point(730, 288);
            this.lblTempo1.Name = "lblTempo1";
            this.lblTempo1.Size = new System.Drawing.Size(109, 12);
            this.lblTempo1.TabIndex = 83;
            this.lblTempo1.Text = "_Tempo";
            // 
            // lblTP2
            // 
            this.lblTP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTP2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTP2.Location = new System.Drawing.Point(577, 407);
            this.lblTP2.Name = "lblTP2";
            this.lblTP2.Size = new System.Drawing.Size(147, 24);
            this.lblTP2.TabIndex = 82;
            this.lblTP2.Text = "_Temporizzatore non attivo";
            // 
            // lblTP1
            // 
            this.lblTP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTP1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTP1.Location = new System.Drawing.Point(577, 323);
            this.lblTP1.Name = "lblTP1";
            this.lblTP1.Size = new System.Drawing.Size(147, 24);
            this.lblTP1.TabIndex = 81;
            this.lblTP1.Text = "_Temporizzatore non attivo";
            // 
            // lblTA2
            // 
            this.lblTA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTA2.ForeColor = System.Drawing.Color.Red;
            this.lblTA2.Location = new System.Drawing.Point(577, 380);
            this.lblTA2.Name = "lblTA2";
            this.lblTA2.Size = new System.Drawing.Size(147, 24);
            this.lblTA2.TabIndex = 80;
            this.lblTA2.Text = "_Temporizzatore attivo";
            // 
            // lblTA1
            // 
            this.lblTA1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTA1.ForeColor = System.Drawing.Color.Red;
            this.lblTA1.Location = new System.Drawing.Point(577, 296);
            this.lblTA1.Name = "lblTA1";
            this.lblTA1.Size = new System.Drawing.Size(147, 24);
            this.lblTA1.TabIndex = 79;
            this.lblTA1.Text = "_Temporizzatore attivo";
            // 
            // grpTimers
            // 
            this.grpTimers.Controls.Add(this.cbrestemp4);
            this.grpTimers.Controls.Add(this.cbrestemp3);
            this.grpTimers.Controls.Add(this.cbrestemp2);
            this.grpTimers.Controls.Add(this.cbrestemp1);
            this.grpTimers.Controls.Add(this.cbontemp4);
            this.grpTimers.Controls.Add(this.cbontemp3);
            this.grpTimers.Controls.Add(this.cbontemp2);
            this.grpTimers.Controls.Add(this.cbontemp1);
            this.grpTimers.Controls.Add(this.fronterestem4);
            this.grpTimers.Controls.Add(this.lbfronteres4);
            this.grpTimers.Controls.Add(this.lbevon1);
            this.grpTimers.Controls.Add(this.fronteontem1);
            this.grpTimers.Controls.Add(this.lbfronteon1);
            this.grpTimers.Controls.Add(this.lbevres4);
            this.grpTimers.Controls.Add(this.lbevon2);
            this.grpTimers.Controls.Add(this.lbevres1);
            this.grpTimers.Controls.Add(this.lbevon3);
            this.grpTimers.Controls.Add(this.lbevon4);
            this.grpTimers.Controls.Add(this.lbevres3);
            this.grpTimers.Controls.Add(this.lbevres2);
            this.grpTimers.Controls.Add(this.fronteontem2);
            this.grpTimers.Controls.Add(this.fronterestem1);
            this.grpTimers.Controls.Add(this.fronteontem3);
            this.grpTimers.Controls.Add(this.fronteontem4);
            this.grpTimers.Controls.Add(this.fronterestem3);
            this.grpTimers.Controls.Add(this.fronterestem2);
            this.grpTimers.Controls.Add(this.lbfronteon2);
            this.grpTimers.Controls.Add(this.lbfronteres1);
            this.grpTimers.Controls.Add(this.lbfronteon3);
            this.grpTimers.Controls.Add(this.lbfronteon4);
            this.grpTimers.Controls.Add(this.lbfronteres3);
            this.grpTimers.Controls.Add(this.lbfronteres2);
            this.grpTimers.Location = new System.Drawing.Point(259, 3);
            this.grpTimers.Name = "grpTimers";
            this.grpTimers.Size = new System.Drawing.Size(597, 269);
            this.grpTimers.TabIndex = 0;
            this.grpTimers.TabStop = false;
            // 
            // cbrestemp4
            // 
            this.cbrestemp4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrestemp4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrestemp4.DataMember = "Band 0";
            this.cbrestemp4.DisplayMember = "";
            this.cbrestemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrestemp4.Location = new System.Drawing.Point(126, 217);
            this.cbrestemp4.Name = "cbrestemp4";
            this.cbrestemp4.Size = new System.Drawing.Size(301, 19);
            this.cbrestemp4.TabIndex = 14;
            this.cbrestemp4.Tag = "7";
            this.cbrestemp4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrestemp4.ValueMember = "_id";
            // 
            // cbrestemp3
            // 
            this.cbrestemp3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrestemp3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrestemp3.DataMember = "Band 0";
            this.cbrestemp3.DisplayMember = "";
            this.cbrestemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrestemp3.Location = new System.Drawing.Point(126, 190);
            this.cbrestemp3.Name = "cbrestemp3";
            this.cbrestemp3.Size = new System.Drawing.Size(301, 19);
            this.cbrestemp3.TabIndex = 12;
            this.cbrestemp3.Tag = "5";
            this.cbrestemp3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrestemp3.ValueMember = "_id";
            // 
            // cbrestemp2
            // 
            this.cbrestemp2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrestemp2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrestemp2.DataMember = "Band 0";
            this.cbrestemp2.DisplayMember = "";
            this.cbrestemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrestemp2.Location = new System.Drawing.Point(126, 163);
            this.cbrestemp2.Name = "cbrestemp2";
            this.cbrestemp2.Size = new System.Drawing.Size(301, 19);
            this.cbrestemp2.TabIndex = 10;
            this.cbrestemp2.Tag = "3";
            this.cbrestemp2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrestemp2.ValueMember = "_id";
            // 
            // cbrestemp1
            // 
            this.cbrestemp1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrestemp1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrestemp1.DataMember = "Band 0";
            this.cbrestemp1.DisplayMember = "";
            this.cbrestemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrestemp1.Location = new System.Drawing.Point(126, 136);
            this.cbrestemp1.Name = "cbrestemp1";
            this.cbrestemp1.Size = new System.Drawing.Size(301, 19);
            this.cbrestemp1.TabIndex = 8;
            this.cbrestemp1.Tag = "1";
            this.cbrestemp1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrestemp1.ValueMember = "_id";
            // 
            // cbontemp4
            // 
            this.cbontemp4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbontemp4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbontemp4.DataMember = "Band 0";
            this.cbontemp4.DisplayMember = "";
            this.cbontemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbontemp4.Location = new System.Drawing.Point(126, 109);
            this.cbontemp4.Name = "cbontemp4";
            this.cbontemp4.Size = new System.Drawing.Size(301, 19);
            this.cbontemp4.TabIndex = 6;
            this.cbontemp4.Tag = "6";
            this.cbontemp4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbontemp4.ValueMember = "_id";
            // 
            // cbontemp3
            // 
            this.cbontemp3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbontemp3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbontemp3.DataMember = "Band 0";
            this.cbontemp3.DisplayMember = "";
            this.cbontemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbontemp3.Location = new System.Drawing.Point(126, 82);
            this.cbontemp3.Name = "cbontemp3";
            this.cbontemp3.Size = new System.Drawing.Size(301, 19);
            this.cbontemp3.TabIndex = 4;
            this.cbontemp3.Tag = "4";
            this.cbontemp3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbontemp3.ValueMember = "_id";
            // 
            // cbontemp2
            // 
            this.cbontemp2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbontemp2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbontemp2.DataMember = "Band 0";
            this.cbontemp2.DisplayMember = "";
            this.cbontemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbontemp2.Location = new System.Drawing.Point(126, 55);
            this.cbontemp2.Name = "cbontemp2";
            this.cbontemp2.Size = new System.Drawing.Size(301, 19);
            this.cbontemp2.TabIndex = 2;
            this.cbontemp2.Tag = "2";
            this.cbontemp2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbontemp2.ValueMember = "_id";
            // 
            // cbontemp1
            // 
            this.cbontemp1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbontemp1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbontemp1.DataMember = "Band 0";
            this.cbontemp1.DisplayMember = "";
            this.cbontemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbontemp1.Location = new System.Drawing.Point(126, 28);
            this.cbontemp1.Name = "cbontemp1";
            this.cbontemp1.Size = new System.Drawing.Size(301, 19);
            this.cbontemp1.TabIndex = 0;
            this.cbontemp1.Tag = "0";
            this.cbontemp1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbontemp1.ValueMember = "_id";
            // 
            // fronterestem4
            // 
            this.fronterestem4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem4.Location = new System.Drawing.Point(502, 217);
            this.fronterestem4.Name = "fronterestem4";
            this.fronterestem4.Size = new System.Drawing.Size(91, 19);
            this.fronterestem4.TabIndex = 15;
            this.fronterestem4.Tag = "fronte";
            this.fronterestem4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lbfronteres4
            // 
            this.lbfronteres4.Location = new System.Drawing.Point(433, 220);
            this.lbfronteres4.Name = "lbfronteres4";
            this.lbfronteres4.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres4.TabIndex = 124;
            this.lbfronteres4.Tag = "27";
            this.lbfronteres4.Text = "label8";
            // 
            // lbevon1
            // 
            this.lbevon1.Location = new System.Drawing.Point(2, 31);
            this.lbevon1.Name = "lbevon1";
            this.lbevon1.Size = new System.Drawing.Size(133, 13);
            this.lbevon1.TabIndex = 93;
            this.lbevon1.Tag = "1";
            this.lbevon1.Text = "lbevon1";
            // 
            // fronteontem1
            // 
            this.fronteontem1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem1.Location = new System.Drawing.Point(502, 28);
            this.fronteontem1.Name = "fronteontem1";
            this.fronteontem1.Size = new System.Drawing.Size(91, 19);
            this.fronteontem1.TabIndex = 1;
            this.fronteontem1.Tag = "fronte";
            this.fronteontem1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lbfronteon1
            // 
            this.lbfronteon1.Location = new System.Drawing.Point(433, 31);
            this.lbfronteon1.Name = "lbfronteon1";
            this.lbfronteon1.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon1.TabIndex = 117;
            this.lbfronteon1.Tag = "20";
            this.lbfronteon1.Text = "label1";
            // 
            // lbevres4
            // 
            this.lbevres4.Location = new System.Drawing.Point(2, 220);
            this.lbevres4.Name = "lbevres4";
            this.lbevres4.Size = new System.Drawing.Size(135, 13);
            this.lbevres4.TabIndex = 114;
            this.lbevres4.Tag = "13";
            this.lbevres4.Text = "lbevres4";
            // 
            // lbevon2
            // 
            this.lbevon2.Location = new System.Drawing.Point(2, 58);
            this.lbevon2.Name = "lbevon2";
            this.lbevon2.Size = new System.Drawing.Size(133, 13);
            this.lbevon2.TabIndex = 99;
            this.lbevon2.Tag = "2";
            this.lbevon2.Text = "lbevon2";
            // 
            // lbevres1
            // 
            this.lbevres1.Location = new System.Drawing.Point(2, 139);
            this.lbevres1.Name = "lbevres1";
            this.lbevres1.Size = new System.Drawing.Size(135, 13);
            this.lbevres1.TabIndex = 96;
            this.lbevres1.Tag = "10";
            this.lbevres1.Text = "lbevres1";
            // 
            // lbevon3
            // 
            this.lbevon3.Location = new System.Drawing.Point(2, 85);
            this.lbevon3.Name = "lbevon3";
            this.lbevon3.Size = new System.Drawing.Size(133, 13);
            this.lbevon3.TabIndex = 106;
            this.lbevon3.Tag = "3";
            this.lbevon3.Text = "lbevon3";
            // 
            // lbevon4
            // 
            this.lbevon4.Location = new System.Drawing.Point(2, 112);
            this.lbevon4.Name = "lbevon4";
            this.lbevon4.Size = new System.Drawing.Size(133, 13);
            this.lbevon4.TabIndex = 112;
            this.lbevon4.Tag = "4";
            this.lbevon4.Text = "lbevon4";
            // 
            // lbevres3
            // 
            this.lbevres3.Location = new System.Drawing.Point(2, 193);
            this.lbevres3.Name = "lbevres3";
            this.lbevres3.Size = new System.Drawing.Size(135, 13);
            this.lbevres3.TabIndex = 108;
            this.lbevres3.Tag = "12";
            this.lbevres3.Text = "lbevres3";
            // 
            // lbevres2
            // 
            this.lbevres2.Location = new System.Drawing.Point(2, 166);
            this.lbevres2.Name = "lbevres2";
            this.lbevres2.Size = new System.Drawing.Size(135, 13);
            this.lbevres2.TabIndex = 102;
            this.lbevres2.Tag = "11";
            this.lbevres2.Text = "lbevres2";
            // 
            // fronteontem2
            // 
            this.fronteontem2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem2.Location = new System.Drawing.Point(502, 55);
            this.fronteontem2.Name = "fronteontem2";
            this.fronteontem2.Size = new System.Drawing.Size(91, 19);
            this.fronteontem2.TabIndex = 3;
            this.fronteontem2.Tag = "fronte";
            this.fronteontem2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronterestem1
            // 
            this.fronterestem1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem1.Location = new System.Drawing.Point(502, 136);
            this.fronterestem1.Name = "fronterestem1";
            this.fronterestem1.Size = new System.Drawing.Size(91, 19);
            this.fronterestem1.TabIndex = 9;
            this.fronterestem1.Tag = "fronte";
            this.fronterestem1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteontem3
            // 
            this.fronteontem3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem3.Location = new System.Drawing.Point(502, 82);
            this.fronteontem3.Name = "fronteontem3";
            this.fronteontem3.Size = new System.Drawing.Size(91, 19);
            this.fronteontem3.TabIndex = 5;
            this.fronteontem3.Tag = "fronte";
            this.fronteontem3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteontem4
            // 
            this.fronteontem4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem4.Location = new System.Drawing.Point(502, 109);
            this.fronteontem4.Name = "fronteontem4";
            this.fronteontem4.Size = new System.Drawing.Size(91, 19);
            this.fronteontem4.TabIndex = 7;
            this.fronteontem4.Tag = "fronte";
            this.fronteontem4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronterestem3
            // 
            this.fronterestem3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem3.Location = new System.Drawing.Point(502, 190);
            this.fronterestem3.Name = "fronterestem3";
            this.fronterestem3.Size = new System.Drawing.Size(91, 19);
            this.fronterestem3.TabIndex = 13;
            this.fronterestem3.Tag = "fronte";
            this.fronterestem3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronterestem2
            // 
            this.fronterestem2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem2.Location = new System.Drawing.Point(502, 163);
            this.fronterestem2.Name = "fronterestem2";
            this.fronterestem2.Size = new System.Drawing.Size(91, 19);
            this.fronterestem2.TabIndex = 11;
            this.fronterestem2.Tag = "fronte";
            this.fronterestem2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lbfronteon2
            // 
            this.lbfronteon2.Location = new System.Drawing.Point(433, 58);
            this.lbfronteon2.Name = "lbfronteon2";
            this.lbfronteon2.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon2.TabIndex = 119;
            this.lbfronteon2.Tag = "22";
            this.lbfronteon2.Text = "label3";
            // 
            // lbfronteres1
            // 
            this.lbfronteres1.Location = new System.Drawing.Point(433, 139);
            this.lbfronteres1.Name = "lbfronteres1";
            this.lbfronteres1.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres1.TabIndex = 118;
            this.lbfronteres1.Tag = "21";
            this.lbfronteres1.Text = "label2";
            // 
            // lbfronteon3
            // 
            this.lbfronteon3.Location = new System.Drawing.Point(433, 85);
            this.lbfronteon3.Name = "lbfronteon3";
            this.lbfronteon3.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon3.TabIndex = 121;
            this.lbfronteon3.Tag = "24";
            this.lbfronteon3.Text = "label5";
            // 
            // lbfronteon4
            // 
            this.lbfronteon4.Location = new System.Drawing.Point(433, 112);
            this.lbfronteon4.Name = "lbfronteon4";
            this.lbfronteon4.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon4.TabIndex = 123;
            this.lbfronteon4.Tag = "26";
            this.lbfronteon4.Text = "label7";
            // 
            // lbfronteres3
            // 
            this.lbfronteres3.Location = new System.Drawing.Point(433, 193);
            this.lbfronteres3.Name = "lbfronteres3";
            this.lbfronteres3.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres3.TabIndex = 122;
            this.lbfronteres3.Tag = "25";
            this.lbfronteres3.Text = "label6";
            // 
            // lbfronteres2
            // 
            this.lbfronteres2.Location = new System.Drawing.Point(433, 166);
            this.lbfronteres2.Name = "lbfronteres2";
            this.lbfronteres2.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres2.TabIndex = 120;
            this.lbfronteres2.Tag = "23";
            this.lbfronteres2.Text = "label4";
            // 
            // tabContatori
            // 
            this.tabContatori.BackColor = System.Drawing.SystemColors.Control;
            this.tabContatori.Controls.Add(this.grpContatori);
            this.tabContatori.Controls.Add(this.textBox2);
            this.tabContatori.Controls.Add(this.ugcontat);
            this.tabContatori.Location = new System.Drawing.Point(4, 22);
            this.tabContatori.Name = "tabContatori";
            this.tabContatori.Padding = new System.Windows.Forms.Padding(3);
            this.tabContatori.Size = new System.Drawing.Size(862, 537);
            this.tabContatori.TabIndex = 1;
            this.tabContatori.Text = "_Contatori";
            // 
            // grpContatori
            // 
            this.grpContatori.Controls.Add(this.cbrescon4);
            this.grpContatori.Controls.Add(this.cbrescon3);
            this.grpContatori.Controls.Add(this.cbrescon2);
            this.grpContatori.Controls.Add(this.cbrescon1);
            this.grpContatori.Controls.Add(this.cboncont4);
            this.grpContatori.Controls.Add(this.cboncont3);
            this.grpContatori.Controls.Add(this.cboncont2);
            this.grpContatori.Controls.Add(this.cboncont1);
            this.grpContatori.Controls.Add(this.fronteconon2);
            this.grpContatori.Controls.Add(this.fronteconres1);
            this.grpContatori.Controls.Add(this.fronteconon3);
            this.grpContatori.Controls.Add(this.fronteconon4);
            this.grpContatori.Controls.Add(this.fronteconres3);
            this.grpContatori.Controls.Add(this.fronteconres2);
            this.grpContatori.Controls.Add(this.fronteconres4);
            this.grpContatori.Controls.Add(this.label9);
            this.grpContatori.Controls.Add(this.label2);
            this.grpContatori.Controls.Add(this.label3);
            this.grpContatori.Controls.Add(this.label4);
            this.grpContatori.Controls.Add(this.label5);
            this.grpContatori.Controls.Add(this.label6);
            this.grpContatori.Controls.Add(this.label7);
            this.grpContatori.Controls.Add(this.label14);
            this.grpContatori.Controls.Add(this.fronteconon1);
            this.grpContatori.Controls.Add(this.label16);
            this.grpContatori.Controls.Add(this.label12);
            this.grpContatori.Controls.Add(this.label15);
            this.grpContatori.Controls.Add(this.label10);
            this.grpContatori.Controls.Add(this.label8);
            this.grpContatori.Controls.Add(this.label11);
            this.grpContatori.Controls.Add(this.label13);
            this.grpContatori.Controls.Add(this.label1);
            this.grpContatori.Location = new System.Drawing.Point(259, 3);
            this.grpContatori.Name = "grpContatori";
            this.grpContatori.Size = new System.Drawing.Size(597, 269);
            this.grpContatori.TabIndex = 1;
            this.grpContatori.TabStop = false;
            // 
            // cbrescon4
            // 
            this.cbrescon4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrescon4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrescon4.DataMember = "Band 0";
            this.cbrescon4.DisplayMember = "";
            this.cbrescon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrescon4.Location = new System.Drawing.Point(126, 217);
            this.cbrescon4.Name = "cbrescon4";
            this.cbrescon4.Size = new System.Drawing.Size(301, 19);
            this.cbrescon4.TabIndex = 14;
            this.cbrescon4.Tag = "15";
            this.cbrescon4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrescon4.ValueMember = "_id";
            // 
            // cbrescon3
            // 
            this.cbrescon3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrescon3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrescon3.DataMember = "Band 0";
            this.cbrescon3.DisplayMember = "";
            this.cbrescon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrescon3.Location = new System.Drawing.Point(126, 190);
            this.cbrescon3.Name = "cbrescon3";
            this.cbrescon3.Size = new System.Drawing.Size(301, 19);
            this.cbrescon3.TabIndex = 12;
            this.cbrescon3.Tag = "13";
            this.cbrescon3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrescon3.ValueMember = "_id";
            // 
            // cbrescon2
            // 
            this.cbrescon2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrescon2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrescon2.DataMember = "Band 0";
            this.cbrescon2.DisplayMember = "";
            this.cbrescon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrescon2.Location = new System.Drawing.Point(126, 163);
            this.cbrescon2.Name = "cbrescon2";
            this.cbrescon2.Size = new System.Drawing.Size(301, 19);
            this.cbrescon2.TabIndex = 10;
            this.cbrescon2.Tag = "11";
            this.cbrescon2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrescon2.ValueMember = "_id";
            // 
            // cbrescon1
            // 
            this.cbrescon1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbrescon1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbrescon1.DataMember = "Band 0";
            this.cbrescon1.DisplayMember = "";
            this.cbrescon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbrescon1.Location = new System.Drawing.Point(126, 136);
            this.cbrescon1.Name = "cbrescon1";
            this.cbrescon1.Size = new System.Drawing.Size(301, 19);
            this.cbrescon1.TabIndex = 8;
            this.cbrescon1.Tag = "9";
            this.cbrescon1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cbrescon1.ValueMember = "_id";
            // 
            // cboncont4
            // 
            this.cboncont4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboncont4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboncont4.DataMember = "Band 0";
            this.cboncont4.DisplayMember = "";
            this.cboncont4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboncont4.Location = new System.Drawing.Point(126, 109);
            this.cboncont4.Name = "cboncont4";
            this.cboncont4.Size = new System.Drawing.Size(301, 19);
            this.cboncont4.TabIndex = 6;
            this.cboncont4.Tag = "14";
            this.cboncont4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cboncont4.ValueMember = "_id";
            // 
            // cboncont3
            // 
            this.cboncont3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboncont3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboncont3.DataMember = "Band 0";
            this.cboncont3.DisplayMember = "";
            this.cboncont3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboncont3.Location = new System.Drawing.Point(126, 82);
            this.cboncont3.Name = "cboncont3";
            this.cboncont3.Size = new System.Drawing.Size(301, 19);
            this.cboncont3.TabIndex = 4;
            this.cboncont3.Tag = "12";
            this.cboncont3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cboncont3.ValueMember = "_id";
            // 
            // cboncont2
            // 
            this.cboncont2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboncont2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboncont2.DataMember = "Band 0";
            this.cboncont2.DisplayMember = "";
            this.cboncont2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboncont2.Location = new System.Drawing.Point(126, 55);
            this.cboncont2.Name = "cboncont2";
            this.cboncont2.Size = new System.Drawing.Size(301, 19);
            this.cboncont2.TabIndex = 2;
            this.cboncont2.Tag = "10";
            this.cboncont2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cboncont2.ValueMember = "_id";
            // 
            // cboncont1
            // 
            this.cboncont1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboncont1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboncont1.DataMember = "Band 0";
            this.cboncont1.DisplayMember = "";
            this.cboncont1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboncont1.Location = new System.Drawing.Point(126, 28);
            this.cboncont1.Name = "cboncont1";
            this.cboncont1.Size = new System.Drawing.Size(301, 19);
            this.cboncont1.TabIndex = 0;
            this.cboncont1.Tag = "8";
            this.cboncont1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cboncont1.ValueMember = "_id";
            // 
            // fronteconon2
            // 
            this.fronteconon2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon2.Location = new System.Drawing.Point(502, 55);
            this.fronteconon2.Name = "fronteconon2";
            this.fronteconon2.Size = new System.Drawing.Size(91, 19);
            this.fronteconon2.TabIndex = 3;
            this.fronteconon2.Tag = "fronte";
            this.fronteconon2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconres1
            // 
            this.fronteconres1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres1.Location = new System.Drawing.Point(502, 136);
            this.fronteconres1.Name = "fronteconres1";
            this.fronteconres1.Size = new System.Drawing.Size(91, 19);
            this.fronteconres1.TabIndex = 9;
            this.fronteconres1.Tag = "fronte";
            this.fronteconres1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconon3
            // 
            this.fronteconon3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon3.Location = new System.Drawing.Point(502, 82);
            this.fronteconon3.Name = "fronteconon3";
            this.fronteconon3.Size = new System.Drawing.Size(91, 19);
            this.fronteconon3.TabIndex = 5;
            this.fronteconon3.Tag = "fronte";
            this.fronteconon3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconon4
            // 
            this.fronteconon4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon4.Location = new System.Drawing.Point(502, 109);
            this.fronteconon4.Name = "fronteconon4";
            this.fronteconon4.Size = new System.Drawing.Size(91, 19);
            this.fronteconon4.TabIndex = 7;
            this.fronteconon4.Tag = "fronte";
            this.fronteconon4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconres3
            // 
            this.fronteconres3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres3.Location = new System.Drawing.Point(502, 190);
            this.fronteconres3.Name = "fronteconres3";
            this.fronteconres3.Size = new System.Drawing.Size(91, 19);
            this.fronteconres3.TabIndex = 13;
            this.fronteconres3.Tag = "fronte";
            this.fronteconres3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconres2
            // 
            this.fronteconres2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres2.Location = new System.Drawing.Point(502, 163);
            this.fronteconres2.Name = "fronteconres2";
            this.fronteconres2.Size = new System.Drawing.Size(91, 19);
            this.fronteconres2.TabIndex = 11;
            this.fronteconres2.Tag = "fronte";
            this.fronteconres2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // fronteconres4
            // 
            this.fronteconres4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres4.Location = new System.Drawing.Point(502, 217);
            this.fronteconres4.Name = "fronteconres4";
            this.fronteconres4.Size = new System.Drawing.Size(91, 19);
            this.fronteconres4.TabIndex = 15;
            this.fronteconres4.Tag = "fronte";
            this.fronteconres4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 13);
            this.label9.TabIndex = 133;
            this.label9.Tag = "13";
            this.label9.Text = "label9";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(433, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 131;
            this.label2.Tag = "26";
            this.label2.Text = "label7";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(433, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 130;
            this.label3.Tag = "25";
            this.label3.Text = "label6";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(433, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 129;
            this.label4.Tag = "24";
            this.label4.Text = "label5";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(433, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 128;
            this.label5.Tag = "23";
            this.label5.Text = "label4";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(433, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 127;
            this.label6.Tag = "22";
            this.label6.Text = "label3";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(433, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 126;
            this.label7.Tag = "21";
            this.label7.Text = "label2";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(2, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 13);
            this.label14.TabIndex = 102;
            this.label14.Tag = "1";
            this.label14.Text = "label14";
            // 
            // fronteconon1
            // 
            this.fronteconon1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon1.Location = new System.Drawing.Point(502, 28);
            this.fronteconon1.Name = "fronteconon1";
            this.fronteconon1.Size = new System.Drawing.Size(91, 19);
            this.fronteconon1.TabIndex = 1;
            this.fronteconon1.Tag = "fronte";
            this.fronteconon1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(433, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 125;
            this.label16.Tag = "20";
            this.label16.Text = "label1";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(2, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 108;
            this.label12.Tag = "2";
            this.label12.Text = "label12";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(2, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 13);
            this.label15.TabIndex = 105;
            this.label15.Tag = "10";
            this.label15.Text = "label15";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(2, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 115;
            this.label10.Tag = "3";
            this.label10.Text = "label10";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 13);
            this.label8.TabIndex = 121;
            this.label8.Tag = "4";
            this.label8.Text = "label8";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(2, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 13);
            this.label11.TabIndex = 118;
            this.label11.Tag = "12";
            this.label11.Text = "label11";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(2, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 13);
            this.label13.TabIndex = 112;
            this.label13.Tag = "11";
            this.label13.Text = "label13";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(433, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 132;
            this.label1.Tag = "27";
            this.label1.Text = "label8";
            // 
            // frmEventoProgrammabile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(889, 663);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEventoProgrammabile";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEventoProgrammabile_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEventoProgrammabile_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).EndInit();
            this.tlOperatori.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugcontat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcontatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugtempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtemporizzatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugvalore)).EndInit();
            this.ugvalore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugevento)).EndInit();
            this.ugevento.ResumeLayout(false);
            this.ugevento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucEventi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCatEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugoperatori)).EndInit();
            this.ugoperatori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            this.tabEventoProgrammabile.ResumeLayout(false);
            this.tabPageEquazione.ResumeLayout(false);
            this.tabPageEquazione.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugContatori)).EndInit();
            this.ugContatori.ResumeLayout(false);
            this.ugContatori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceContatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTemporizzatori)).EndInit();
            this.ugTemporizzatori.ResumeLayout(false);
            this.ugTemporizzatori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTemporizzatori)).EndInit();
            this.tabTempCont.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabTemporizzatori.ResumeLayout(false);
            this.tabTemporizzatori.PerformLayout();
            this.grpTimers.ResumeLayout(false);
            this.grpTimers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrestemp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbontemp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem2)).EndInit();
            this.tabContatori.ResumeLayout(false);
            this.tabContatori.PerformLayout();
            this.grpContatori.ResumeLayout(false);
            this.grpContatori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbrescon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboncont1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
