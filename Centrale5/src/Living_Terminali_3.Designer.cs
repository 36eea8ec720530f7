namespace Centrale5
{
    public partial class Living_Terminali_3
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali_3));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblPlaceHolder = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlDrawing = new System.Windows.Forms.Panel();
            this.pbTapparellaD = new System.Windows.Forms.PictureBox();
            this.pbTapparella = new System.Windows.Forms.PictureBox();
            this.pbMorsettoOFFV_1 = new System.Windows.Forms.PictureBox();
            this.pbOTT100_1 = new System.Windows.Forms.PictureBox();
            this.pbXIR200_1 = new System.Windows.Forms.PictureBox();
            this.pbXDT200_1 = new System.Windows.Forms.PictureBox();
            this.pbDT200_1 = new System.Windows.Forms.PictureBox();
            this.pbMC200_1 = new System.Windows.Forms.PictureBox();
            this.pbcontattomagn_1 = new System.Windows.Forms.PictureBox();
            this.pbSensfumo_1 = new System.Windows.Forms.PictureBox();
            this.pbBuzzer_1 = new System.Windows.Forms.PictureBox();
            this.pbRele_1 = new System.Windows.Forms.PictureBox();
            this.pbDimmer_1 = new System.Windows.Forms.PictureBox();
            this.pbVideoSensore_1 = new System.Windows.Forms.PictureBox();
            this.pbSensore_T_1 = new System.Windows.Forms.PictureBox();
            this.pbSensore_I_1 = new System.Windows.Forms.PictureBox();
            this.pbDouble_1 = new System.Windows.Forms.PictureBox();
            this.pbIO_1 = new System.Windows.Forms.PictureBox();
            this.pbBadenia_1 = new System.Windows.Forms.PictureBox();
            this.pbSensore_1 = new System.Windows.Forms.PictureBox();
            this.pbMorsettoOFFO_1 = new System.Windows.Forms.PictureBox();
            this.pbConnessioniO1 = new System.Windows.Forms.PictureBox();
            this.pbConnessioniV1 = new System.Windows.Forms.PictureBox();
            this.pbBuzzer = new System.Windows.Forms.PictureBox();
            this.pbRele = new System.Windows.Forms.PictureBox();
            this.pbDimmer = new System.Windows.Forms.PictureBox();
            this.pbTastieraAriaWire_D = new System.Windows.Forms.PictureBox();
            this.pbTastieraAriaWire = new System.Windows.Forms.PictureBox();
            this.pbTastieraAria_D = new System.Windows.Forms.PictureBox();
            this.pbTastieraAlienS_D = new System.Windows.Forms.PictureBox();
            this.pbTastieraAlienG_D = new System.Windows.Forms.PictureBox();
            this.pbTastieraAlienS = new System.Windows.Forms.PictureBox();
            this.pbTastieraAria = new System.Windows.Forms.PictureBox();
            this.pbTastieraAlienG = new System.Windows.Forms.PictureBox();
            this.pbVideoSensore = new System.Windows.Forms.PictureBox();
            this.pbOTT100 = new System.Windows.Forms.PictureBox();
            this.pbXIR200 = new System.Windows.Forms.PictureBox();
            this.pbXDT200 = new System.Windows.Forms.PictureBox();
            this.pbDT200 = new System.Windows.Forms.PictureBox();
            this.pbMC200 = new System.Windows.Forms.PictureBox();
            this.pbcontattomagn = new System.Windows.Forms.PictureBox();
            this.pbSensfumo = new System.Windows.Forms.PictureBox();
            this.pbWirelessoff = new System.Windows.Forms.PictureBox();
            this.PBwireless = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pbTastieraD = new System.Windows.Forms.PictureBox();
            this.pbEspansioneD = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCut = new System.Windows.Forms.PictureBox();
            this.pbDouble = new System.Windows.Forms.PictureBox();
            this.pbIO = new System.Windows.Forms.PictureBox();
            this.pbDescrizione = new System.Windows.Forms.PictureBox();
            this.pbElimina = new System.Windows.Forms.PictureBox();
            this.pbCentrale10Z = new System.Windows.Forms.PictureBox();
            this.pbMorsettoSELO = new System.Windows.Forms.PictureBox();
            this.pbMorsettoSELV = new System.Windows.Forms.PictureBox();
            this.pbConnessioniO = new System.Windows.Forms.PictureBox();
            this.pbMorsettoOFFO = new System.Windows.Forms.PictureBox();
            this.pbMorsettoOFFV = new System.Windows.Forms.PictureBox();
            this.pbConnessioniV = new System.Windows.Forms.PictureBox();
            this.pbBadenia = new System.Windows.Forms.PictureBox();
            this.pbSensore_T = new System.Windows.Forms.PictureBox();
            this.pbSensore = new System.Windows.Forms.PictureBox();
            this.pbSensore_I = new System.Windows.Forms.PictureBox();
            this.pbEspansione = new System.Windows.Forms.PictureBox();
            this.pbTastiera = new System.Windows.Forms.PictureBox();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.pictureBox56 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlDrawing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparellaD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRele_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDimmer_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_T_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_I_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDouble_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIO_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBadenia_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDimmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWirelessoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBwireless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEspansioneD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbElimina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCentrale10Z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEspansione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(114, 70);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 22);
            this.toolStripMenuItem2.Text = "Input";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
            this.toolStripMenuItem1.Text = "Output";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(113, 22);
            this.toolStripMenuItem3.Text = "Elimina";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // lblPlaceHolder
            // 
            this.lblPlaceHolder.AutoSize = true;
            this.lblPlaceHolder.Location = new System.Drawing.Point(965, 1200);
            this.lblPlaceHolder.Name = "lblPlaceHolder";
            this.lblPlaceHolder.Size = new System.Drawing.Size(12, 13);
            this.lblPlaceHolder.TabIndex = 75;
            this.lblPlaceHolder.Text = ".";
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
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1502, 50);
            this.toolStrip1.TabIndex = 76;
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
            this.toolStripButton1.Visible = false;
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
            this.toolStripButton2.Visible = false;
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
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.AllowDrop = true;
            this.pnlDrawing.BackColor = System.Drawing.Color.White;
            this.pnlDrawing.Controls.Add(this.pbTapparellaD);
            this.pnlDrawing.Controls.Add(this.pbTapparella);
            this.pnlDrawing.Controls.Add(this.pbMorsettoOFFV_1);
            this.pnlDrawing.Controls.Add(this.pbOTT100_1);
            this.pnlDrawing.Controls.Add(this.pbXIR200_1);
            this.pnlDrawing.Controls.Add(this.pbXDT200_1);
            this.pnlDrawing.Controls.Add(this.pbDT200_1);
            this.pnlDrawing.Controls.Add(this.pbMC200_1);
            this.pnlDrawing.Controls.Add(this.pbcontattomagn_1);
            this.pnlDrawing.Controls.Add(this.pbSensfumo_1);
            this.pnlDrawing.Controls.Add(this.pbBuzzer_1);
            this.pnlDrawing.Controls.Add(this.pbRele_1);
            this.pnlDrawing.Controls.Add(this.pbDimmer_1);
            this.pnlDrawing.Controls.Add(this.pbVideoSensore_1);
            this.pnlDrawing.Controls.Add(this.pbSensore_T_1);
            this.pnlDrawing.Controls.Add(this.pbSensore_I_1);
            this.pnlDrawing.Controls.Add(this.pbDouble_1);
            this.pnlDrawing.Controls.Add(this.pbIO_1);
            this.pnlDrawing.Controls.Add(this.pbBadenia_1);
            this.pnlDrawing.Controls.Add(this.pbSensore_1);
            this.pnlDrawing.Controls.Add(this.pbMorsettoOFFO_1);
            this.pnlDrawing.Controls.Add(this.pbConnessioniO1);
            this.pnlDrawing.Controls.Add(this.pbConnessioniV1);
            this.pnlDrawing.Controls.Add(this.pbBuzzer);
            this.pnlDrawing.Controls.Add(this.pbRele);
            this.pnlDrawing.Controls.Add(this.pbDimmer);
            this.pnlDrawing.Controls.Add(this.pbTastieraAriaWire_D);
            this.pnlDrawing.Controls.Add(this.pbTastieraAriaWire);
            this.pnlDrawing.Controls.Add(this.pbTastieraAria_D);
            this.pnlDrawing.Controls.Add(this.pbTastieraAlienS_D);
            this.pnlDrawing.Controls.Add(this.pbTastieraAlienG_D);
            this.pnlDrawing.Controls.Add(this.pbTastieraAlienS);
            this.pnlDrawing.Controls.Add(this.pbTastieraAria);
            this.pnlDrawing.Controls.Add(this.pbTastieraAlienG);
            this.pnlDrawing.Controls.Add(this.pbVideoSensore);
            this.pnlDrawing.Controls.Add(this.pbOTT100);
            this.pnlDrawing.Controls.Add(this.pbXIR200);
            this.pnlDrawing.Controls.Add(this.pbXDT200);
            this.pnlDrawing.Controls.Add(this.pbDT200);
            this.pnlDrawing.Controls.Add(this.pbMC200);
            this.pnlDrawing.Controls.Add(this.pbcontattomagn);
            this.pnlDrawing.Controls.Add(this.pbSensfumo);
            this.pnlDrawing.Controls.Add(this.pbWirelessoff);
            this.pnlDrawing.Controls.Add(this.PBwireless);
            this.pnlDrawing.Controls.Add(this.pbCopy);
            this.pnlDrawing.Controls.Add(this.pbTastieraD);
            this.pnlDrawing.Controls.Add(this.pbEspansioneD);
            this.pnlDrawing.Controls.Add(this.pbPaste);
            this.pnlDrawing.Controls.Add(this.pbCut);
            this.pnlDrawing.Controls.Add(this.pbDouble);
            this.pnlDrawing.Controls.Add(this.pbIO);
            this.pnlDrawing.Controls.Add(this.pbDescrizione);
            this.pnlDrawing.Controls.Add(this.pbElimina);
            this.pnlDrawing.Controls.Add(this.pbCentrale10Z);
            this.pnlDrawing.Controls.Add(this.pbMorsettoSELO);
            this.pnlDrawing.Controls.Add(this.pbMorsettoSELV);
            this.pnlDrawing.Controls.Add(this.pbConnessioniO);
            this.pnlDrawing.Controls.Add(this.pbMorsettoOFFO);
            this.pnlDrawing.Controls.Add(this.pbMorsettoOFFV);
            this.pnlDrawing.Controls.Add(this.pbConnessioniV);
            this.pnlDrawing.Controls.Add(this.pbBadenia);
            this.pnlDrawing.Controls.Add(this.pbSensore_T);
            this.pnlDrawing.Controls.Add(this.pbSensore);
            this.pnlDrawing.Controls.Add(this.pbSensore_I);
            this.pnlDrawing.Controls.Add(this.pbEspansione);
            this.pnlDrawing.Controls.Add(this.pbTastiera);
            this.pnlDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDrawing.Location = new System.Drawing.Point(0, 50);
            this.pnlDrawing.Name = "pnlDrawing";
            this.pnlDrawing.Size = new System.Drawing.Size(1502, 1163);
            this.pnlDrawing.TabIndex = 78;
            this.pnlDrawing.Click += new System.EventHandler(this.pnlDrawing_Click);
            this.pnlDrawing.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDrawing_DragDrop);
            this.pnlDrawing.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDrawing_DragEnter);
            this.pnlDrawing.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDrawing_Paint);
            this.pnlDrawing.DoubleClick += new System.EventHandler(this.pnlDrawing_DoubleClick);
            this.pnlDrawing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDrawing_MouseDown);
            this.pnlDrawing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDrawing_MouseMove);
            // 
            // pbTapparellaD
            // 
            this.pbTapparellaD.Image = ((System.Drawing.Image)(resources.GetObject("pbTapparellaD.Image")));
            this.pbTapparellaD.Location = new System.Drawing.Point(301, 925);
            this.pbTapparellaD.Name = "pbTapparellaD";
            this.pbTapparellaD.Size = new System.Drawing.Size(67, 56);
            this.pbTapparellaD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTapparellaD.TabIndex = 153;
            this.pbTapparellaD.TabStop = false;
            this.pbTapparellaD.Visible = false;
            // 
            // pbTapparella
            // 
            this.pbTapparella.Image = ((System.Drawing.Image)(resources.GetObject("pbTapparella.Image")));
            this.pbTapparella.Location = new System.Drawing.Point(301, 846);
            this.pbTapparella.Name = "pbTapparella";
            this.pbTapparella.Size = new System.Drawing.Size(67, 56);
            this.pbTapparella.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTapparella.TabIndex = 152;
            this.pbTapparella.TabStop = false;
            this.pbTapparella.Visible = false;
            // 
            // pbMorsettoOFFV_1
            // 
            this.pbMorsettoOFFV_1.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFV_1.Image")));
            this.pbMorsettoOFFV_1.InitialImage = null;
            this.pbMorsettoOFFV_1.Location = new System.Drawing.Point(296, 574);
            this.pbMorsettoOFFV_1.Name = "pbMorsettoOFFV_1";
            this.pbMorsettoOFFV_1.Size = new System.Drawing.Size(7, 12);
            this.pbMorsettoOFFV_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMorsettoOFFV_1.TabIndex = 151;
            this.pbMorsettoOFFV_1.TabStop = false;
            this.pbMorsettoOFFV_1.Visible = false;
            // 
            // pbOTT100_1
            // 
            this.pbOTT100_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100_1.Image")));
            this.pbOTT100_1.InitialImage = null;
            this.pbOTT100_1.Location = new System.Drawing.Point(706, 401);
            this.pbOTT100_1.Name = "pbOTT100_1";
            this.pbOTT100_1.Size = new System.Drawing.Size(23, 23);
            this.pbOTT100_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOTT100_1.TabIndex = 150;
            this.pbOTT100_1.TabStop = false;
            this.pbOTT100_1.Visible = false;
            // 
            // pbXIR200_1
            // 
            this.pbXIR200_1.Image = ((System.Drawing.Image)(resources.GetObject("pbXIR200_1.Image")));
            this.pbXIR200_1.InitialImage = null;
            this.pbXIR200_1.Location = new System.Drawing.Point(707, 429);
            this.pbXIR200_1.Name = "pbXIR200_1";
            this.pbXIR200_1.Size = new System.Drawing.Size(23, 23);
            this.pbXIR200_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbXIR200_1.TabIndex = 149;
            this.pbXIR200_1.TabStop = false;
            this.pbXIR200_1.Visible = false;
            // 
            // pbXDT200_1
            // 
            this.pbXDT200_1.Image = ((System.Drawing.Image)(resources.GetObject("pbXDT200_1.Image")));
            this.pbXDT200_1.InitialImage = null;
            this.pbXDT200_1.Location = new System.Drawing.Point(707, 458);
            this.pbXDT200_1.Name = "pbXDT200_1";
            this.pbXDT200_1.Size = new System.Drawing.Size(23, 23);
            this.pbXDT200_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbXDT200_1.TabIndex = 148;
            this.pbXDT200_1.TabStop = false;
            this.pbXDT200_1.Visible = false;
            // 
            // pbDT200_1
            // 
            this.pbDT200_1.Image = ((System.Drawing.Image)(resources.GetObject("pbDT200_1.Image")));
            this.pbDT200_1.InitialImage = null;
            this.pbDT200_1.Location = new System.Drawing.Point(707, 487);
            this.pbDT200_1.Name = "pbDT200_1";
            this.pbDT200_1.Size = new System.Drawing.Size(23, 23);
            this.pbDT200_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDT200_1.TabIndex = 147;
            this.pbDT200_1.TabStop = false;
            this.pbDT200_1.Visible = false;
            // 
            // pbMC200_1
            // 
            this.pbMC200_1.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200_1.Image")));
            this.pbMC200_1.InitialImage = null;
            this.pbMC200_1.Location = new System.Drawing.Point(706, 516);
            this.pbMC200_1.Name = "pbMC200_1";
            this.pbMC200_1.Size = new System.Drawing.Size(23, 23);
            this.pbMC200_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMC200_1.TabIndex = 146;
            this.pbMC200_1.TabStop = false;
            this.pbMC200_1.Visible = false;
            // 
            // pbcontattomagn_1
            // 
            this.pbcontattomagn_1.Image = ((System.Drawing.Image)(resources.GetObject("pbcontattomagn_1.Image")));
            this.pbcontattomagn_1.InitialImage = null;
            this.pbcontattomagn_1.Location = new System.Drawing.Point(706, 552);
            this.pbcontattomagn_1.Name = "pbcontattomagn_1";
            this.pbcontattomagn_1.Size = new System.Drawing.Size(23, 23);
            this.pbcontattomagn_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbcontattomagn_1.TabIndex = 145;
            this.pbcontattomagn_1.TabStop = false;
            this.pbcontattomagn_1.Visible = false;
            // 
            // pbSensfumo_1
            // 
            this.pbSensfumo_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSensfumo_1.Image")));
            this.pbSensfumo_1.InitialImage = null;
            this.pbSensfumo_1.Location = new System.Drawing.Point(706, 581);
            this.pbSensfumo_1.Name = "pbSensfumo_1";
            this.pbSensfumo_1.Size = new System.Drawing.Size(23, 23);
            this.pbSensfumo_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSensfumo_1.TabIndex = 144;
            this.pbSensfumo_1.TabStop = false;
            this.pbSensfumo_1.Visible = false;
            // 
            // pbBuzzer_1
            // 
            this.pbBuzzer_1.Image = ((System.Drawing.Image)(resources.GetObject("pbBuzzer_1.Image")));
            this.pbBuzzer_1.InitialImage = null;
            this.pbBuzzer_1.Location = new System.Drawing.Point(793, 581);
            this.pbBuzzer_1.Name = "pbBuzzer_1";
            this.pbBuzzer_1.Size = new System.Drawing.Size(23, 23);
            this.pbBuzzer_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBuzzer_1.TabIndex = 143;
            this.pbBuzzer_1.TabStop = false;
            this.pbBuzzer_1.Visible = false;
            // 
            // pbRele_1
            // 
            this.pbRele_1.Image = ((System.Drawing.Image)(resources.GetObject("pbRele_1.Image")));
            this.pbRele_1.InitialImage = null;
            this.pbRele_1.Location = new System.Drawing.Point(764, 581);
            this.pbRele_1.Name = "pbRele_1";
            this.pbRele_1.Size = new System.Drawing.Size(23, 23);
            this.pbRele_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRele_1.TabIndex = 142;
            this.pbRele_1.TabStop = false;
            this.pbRele_1.Visible = false;
            // 
            // pbDimmer_1
            // 
            this.pbDimmer_1.Image = ((System.Drawing.Image)(resources.GetObject("pbDimmer_1.Image")));
            this.pbDimmer_1.InitialImage = null;
            this.pbDimmer_1.Location = new System.Drawing.Point(735, 581);
            this.pbDimmer_1.Name = "pbDimmer_1";
            this.pbDimmer_1.Size = new System.Drawing.Size(23, 23);
            this.pbDimmer_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDimmer_1.TabIndex = 141;
            this.pbDimmer_1.TabStop = false;
            this.pbDimmer_1.Visible = false;
            // 
            // pbVideoSensore_1
            // 
            this.pbVideoSensore_1.Image = ((System.Drawing.Image)(resources.GetObject("pbVideoSensore_1.Image")));
            this.pbVideoSensore_1.InitialImage = null;
            this.pbVideoSensore_1.Location = new System.Drawing.Point(735, 552);
            this.pbVideoSensore_1.Name = "pbVideoSensore_1";
            this.pbVideoSensore_1.Size = new System.Drawing.Size(23, 23);
            this.pbVideoSensore_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVideoSensore_1.TabIndex = 138;
            this.pbVideoSensore_1.TabStop = false;
            this.pbVideoSensore_1.Visible = false;
            // 
            // pbSensore_T_1
            // 
            this.pbSensore_T_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore_T_1.Image")));
            this.pbSensore_T_1.InitialImage = null;
            this.pbSensore_T_1.Location = new System.Drawing.Point(764, 552);
            this.pbSensore_T_1.Name = "pbSensore_T_1";
            this.pbSensore_T_1.Size = new System.Drawing.Size(23, 23);
            this.pbSensore_T_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSensore_T_1.TabIndex = 139;
            this.pbSensore_T_1.TabStop = false;
            this.pbSensore_T_1.Visible = false;
            // 
            // pbSensore_I_1
            // 
            this.pbSensore_I_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore_I_1.Image")));
            this.pbSensore_I_1.InitialImage = null;
            this.pbSensore_I_1.Location = new System.Drawing.Point(793, 552);
            this.pbSensore_I_1.Name = "pbSensore_I_1";
            this.pbSensore_I_1.Size = new System.Drawing.Size(23, 23);
            this.pbSensore_I_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSensore_I_1.TabIndex = 140;
            this.pbSensore_I_1.TabStop = false;
            this.pbSensore_I_1.Visible = false;
            // 
            // pbDouble_1
            // 
            this.pbDouble_1.Image = ((System.Drawing.Image)(resources.GetObject("pbDouble_1.Image")));
            this.pbDouble_1.InitialImage = null;
            this.pbDouble_1.Location = new System.Drawing.Point(706, 700);
            this.pbDouble_1.Name = "pbDouble_1";
            this.pbDouble_1.Size = new System.Drawing.Size(23, 23);
            this.pbDouble_1.TabIndex = 137;
            this.pbDouble_1.TabStop = false;
            this.pbDouble_1.Visible = false;
            // 
            // pbIO_1
            // 
            this.pbIO_1.Image = ((System.Drawing.Image)(resources.GetObject("pbIO_1.Image")));
            this.pbIO_1.InitialImage = null;
            this.pbIO_1.Location = new System.Drawing.Point(707, 669);
            this.pbIO_1.Name = "pbIO_1";
            this.pbIO_1.Size = new System.Drawing.Size(23, 23);
            this.pbIO_1.TabIndex = 136;
            this.pbIO_1.TabStop = false;
            this.pbIO_1.Visible = false;
            // 
            // pbBadenia_1
            // 
            this.pbBadenia_1.Image = ((System.Drawing.Image)(resources.GetObject("pbBadenia_1.Image")));
            this.pbBadenia_1.InitialImage = null;
            this.pbBadenia_1.Location = new System.Drawing.Point(706, 640);
            this.pbBadenia_1.Name = "pbBadenia_1";
            this.pbBadenia_1.Size = new System.Drawing.Size(23, 23);
            this.pbBadenia_1.TabIndex = 135;
            this.pbBadenia_1.TabStop = false;
            this.pbBadenia_1.Visible = false;
            // 
            // pbSensore_1
            // 
            this.pbSensore_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore_1.Image")));
            this.pbSensore_1.InitialImage = null;
            this.pbSensore_1.Location = new System.Drawing.Point(706, 611);
            this.pbSensore_1.Name = "pbSensore_1";
            this.pbSensore_1.Size = new System.Drawing.Size(23, 23);
            this.pbSensore_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSensore_1.TabIndex = 134;
            this.pbSensore_1.TabStop = false;
            this.pbSensore_1.Visible = false;
            // 
            // pbMorsettoOFFO_1
            // 
            this.pbMorsettoOFFO_1.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFO_1.Image")));
            this.pbMorsettoOFFO_1.InitialImage = null;
            this.pbMorsettoOFFO_1.Location = new System.Drawing.Point(298, 645);
            this.pbMorsettoOFFO_1.Name = "pbMorsettoOFFO_1";
            this.pbMorsettoOFFO_1.Size = new System.Drawing.Size(13, 17);
            this.pbMorsettoOFFO_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMorsettoOFFO_1.TabIndex = 133;
            this.pbMorsettoOFFO_1.TabStop = false;
            this.pbMorsettoOFFO_1.Visible = false;
            // 
            // pbConnessioniO1
            // 
            this.pbConnessioniO1.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniO1.Image")));
            this.pbConnessioniO1.InitialImage = null;
            this.pbConnessioniO1.Location = new System.Drawing.Point(385, 719);
            this.pbConnessioniO1.Name = "pbConnessioniO1";
            this.pbConnessioniO1.Size = new System.Drawing.Size(25, 4);
            this.pbConnessioniO1.TabIndex = 132;
            this.pbConnessioniO1.TabStop = false;
            this.pbConnessioniO1.Visible = false;
            // 
            // pbConnessioniV1
            // 
            this.pbConnessioniV1.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniV1.Image")));
            this.pbConnessioniV1.InitialImage = null;
            this.pbConnessioniV1.Location = new System.Drawing.Point(421, 683);
            this.pbConnessioniV1.Name = "pbConnessioniV1";
            this.pbConnessioniV1.Size = new System.Drawing.Size(4, 25);
            this.pbConnessioniV1.TabIndex = 131;
            this.pbConnessioniV1.TabStop = false;
            this.pbConnessioniV1.Visible = false;
            // 
            // pbBuzzer
            // 
            this.pbBuzzer.Image = ((System.Drawing.Image)(resources.GetObject("pbBuzzer.Image")));
            this.pbBuzzer.InitialImage = null;
            this.pbBuzzer.Location = new System.Drawing.Point(633, 536);
            this.pbBuzzer.Name = "pbBuzzer";
            this.pbBuzzer.Size = new System.Drawing.Size(32, 32);
            this.pbBuzzer.TabIndex = 130;
            this.pbBuzzer.TabStop = false;
            this.pbBuzzer.Visible = false;
            // 
            // pbRele
            // 
            this.pbRele.Image = ((System.Drawing.Image)(resources.GetObject("pbRele.Image")));
            this.pbRele.InitialImage = null;
            this.pbRele.Location = new System.Drawing.Point(595, 538);
            this.pbRele.Name = "pbRele";
            this.pbRele.Size = new System.Drawing.Size(32, 32);
            this.pbRele.TabIndex = 129;
            this.pbRele.TabStop = false;
            this.pbRele.Visible = false;
            // 
            // pbDimmer
            // 
            this.pbDimmer.Image = ((System.Drawing.Image)(resources.GetObject("pbDimmer.Image")));
            this.pbDimmer.InitialImage = null;
            this.pbDimmer.Location = new System.Drawing.Point(557, 538);
            this.pbDimmer.Name = "pbDimmer";
            this.pbDimmer.Size = new System.Drawing.Size(32, 32);
            this.pbDimmer.TabIndex = 128;
            this.pbDimmer.TabStop = false;
            this.pbDimmer.Visible = false;
            // 
            // pbTastieraAriaWire_D
            // 
            this.pbTastieraAriaWire_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAriaWire_D.Image")));
            this.pbTastieraAriaWire_D.Location = new System.Drawing.Point(1163, 238);
            this.pbTastieraAriaWire_D.Name = "pbTastieraAriaWire_D";
            this.pbTastieraAriaWire_D.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAriaWire_D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAriaWire_D.TabIndex = 125;
            this.pbTastieraAriaWire_D.TabStop = false;
            this.pbTastieraAriaWire_D.Visible = false;
            // 
            // pbTastieraAriaWire
            // 
            this.pbTastieraAriaWire.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAriaWire.Image")));
            this.pbTastieraAriaWire.Location = new System.Drawing.Point(1163, 120);
            this.pbTastieraAriaWire.Name = "pbTastieraAriaWire";
            this.pbTastieraAriaWire.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAriaWire.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAriaWire.TabIndex = 124;
            this.pbTastieraAriaWire.TabStop = false;
            this.pbTastieraAriaWire.Visible = false;
            // 
            // pbTastieraAria_D
            // 
            this.pbTastieraAria_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAria_D.Image")));
            this.pbTastieraAria_D.Location = new System.Drawing.Point(1090, 238);
            this.pbTastieraAria_D.Name = "pbTastieraAria_D";
            this.pbTastieraAria_D.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAria_D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAria_D.TabIndex = 120;
            this.pbTastieraAria_D.TabStop = false;
            this.pbTastieraAria_D.Visible = false;
            // 
            // pbTastieraAlienS_D
            // 
            this.pbTastieraAlienS_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS_D.Image")));
            this.pbTastieraAlienS_D.Location = new System.Drawing.Point(1017, 238);
            this.pbTastieraAlienS_D.Name = "pbTastieraAlienS_D";
            this.pbTastieraAlienS_D.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAlienS_D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAlienS_D.TabIndex = 119;
            this.pbTastieraAlienS_D.TabStop = false;
            this.pbTastieraAlienS_D.Visible = false;
            // 
            // pbTastieraAlienG_D
            // 
            this.pbTastieraAlienG_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG_D.Image")));
            this.pbTastieraAlienG_D.Location = new System.Drawing.Point(937, 238);
            this.pbTastieraAlienG_D.Name = "pbTastieraAlienG_D";
            this.pbTastieraAlienG_D.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAlienG_D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAlienG_D.TabIndex = 118;
            this.pbTastieraAlienG_D.TabStop = false;
            this.pbTastieraAlienG_D.Visible = false;
            // 
            // pbTastieraAlienS
            // 
            this.pbTastieraAlienS.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS.Image")));
            this.pbTastieraAlienS.Location = new System.Drawing.Point(1017, 120);
            this.pbTastieraAlienS.Name = "pbTastieraAlienS";
            this.pbTastieraAlienS.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAlienS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAlienS.TabIndex = 117;
            this.pbTastieraAlienS.TabStop = false;
            this.pbTastieraAlienS.Visible = false;
            // 
            // pbTastieraAria
            // 
            this.pbTastieraAria.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAria.Image")));
            this.pbTastieraAria.Location = new System.Drawing.Point(1090, 120);
            this.pbTastieraAria.Name = "pbTastieraAria";
            this.pbTastieraAria.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAria.TabIndex = 116;
            this.pbTastieraAria.TabStop = false;
            this.pbTastieraAria.Visible = false;
            // 
            // pbTastieraAlienG
            // 
            this.pbTastieraAlienG.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG.Image")));
            this.pbTastieraAlienG.Location = new System.Drawing.Point(937, 120);
            this.pbTastieraAlienG.Name = "pbTastieraAlienG";
            this.pbTastieraAlienG.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraAlienG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraAlienG.TabIndex = 115;
            this.pbTastieraAlienG.TabStop = false;
            this.pbTastieraAlienG.Visible = false;
            // 
            // pbVideoSensore
            // 
            this.pbVideoSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbVideoSensore.Image")));
            this.pbVideoSensore.InitialImage = null;
            this.pbVideoSensore.Location = new System.Drawing.Point(555, 498);
            this.pbVideoSensore.Name = "pbVideoSensore";
            this.pbVideoSensore.Size = new System.Drawing.Size(32, 32);
            this.pbVideoSensore.TabIndex = 114;
            this.pbVideoSensore.TabStop = false;
            this.pbVideoSensore.Visible = false;
            // 
            // pbOTT100
            // 
            this.pbOTT100.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100.Image")));
            this.pbOTT100.InitialImage = null;
            this.pbOTT100.Location = new System.Drawing.Point(522, 298);
            this.pbOTT100.Name = "pbOTT100";
            this.pbOTT100.Size = new System.Drawing.Size(32, 32);
            this.pbOTT100.TabIndex = 113;
            this.pbOTT100.TabStop = false;
            this.pbOTT100.Visible = false;
            // 
            // pbXIR200
            // 
            this.pbXIR200.Image = ((System.Drawing.Image)(resources.GetObject("pbXIR200.Image")));
            this.pbXIR200.InitialImage = null;
            this.pbXIR200.Location = new System.Drawing.Point(522, 336);
            this.pbXIR200.Name = "pbXIR200";
            this.pbXIR200.Size = new System.Drawing.Size(32, 32);
            this.pbXIR200.TabIndex = 112;
            this.pbXIR200.TabStop = false;
            this.pbXIR200.Visible = false;
            // 
            // pbXDT200
            // 
            this.pbXDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbXDT200.Image")));
            this.pbXDT200.InitialImage = null;
            this.pbXDT200.Location = new System.Drawing.Point(522, 374);
            this.pbXDT200.Name = "pbXDT200";
            this.pbXDT200.Size = new System.Drawing.Size(32, 32);
            this.pbXDT200.TabIndex = 111;
            this.pbXDT200.TabStop = false;
            this.pbXDT200.Visible = false;
            // 
            // pbDT200
            // 
            this.pbDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbDT200.Image")));
            this.pbDT200.InitialImage = null;
            this.pbDT200.Location = new System.Drawing.Point(523, 413);
            this.pbDT200.Name = "pbDT200";
            this.pbDT200.Size = new System.Drawing.Size(32, 32);
            this.pbDT200.TabIndex = 110;
            this.pbDT200.TabStop = false;
            this.pbDT200.Visible = false;
            // 
            // pbMC200
            // 
            this.pbMC200.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200.Image")));
            this.pbMC200.InitialImage = null;
            this.pbMC200.Location = new System.Drawing.Point(523, 451);
            this.pbMC200.Name = "pbMC200";
            this.pbMC200.Size = new System.Drawing.Size(32, 32);
            this.pbMC200.TabIndex = 109;
            this.pbMC200.TabStop = false;
            this.pbMC200.Visible = false;
            // 
            // pbcontattomagn
            // 
            this.pbcontattomagn.Image = ((System.Drawing.Image)(resources.GetObject("pbcontattomagn.Image")));
            this.pbcontattomagn.InitialImage = null;
            this.pbcontattomagn.Location = new System.Drawing.Point(522, 499);
            this.pbcontattomagn.Name = "pbcontattomagn";
            this.pbcontattomagn.Size = new System.Drawing.Size(32, 32);
            this.pbcontattomagn.TabIndex = 108;
            this.pbcontattomagn.TabStop = false;
            this.pbcontattomagn.Visible = false;
            // 
            // pbSensfumo
            // 
            this.pbSensfumo.Image = ((System.Drawing.Image)(resources.GetObject("pbSensfumo.Image")));
            this.pbSensfumo.InitialImage = null;
            this.pbSensfumo.Location = new System.Drawing.Point(522, 537);
            this.pbSensfumo.Name = "pbSensfumo";
            this.pbSensfumo.Size = new System.Drawing.Size(32, 32);
            this.pbSensfumo.TabIndex = 107;
            this.pbSensfumo.TabStop = false;
            this.pbSensfumo.Visible = false;
            // 
            // pbWirelessoff
            // 
            this.pbWirelessoff.Image = ((System.Drawing.Image)(resources.GetObject("pbWirelessoff.Image")));
            this.pbWirelessoff.Location = new System.Drawing.Point(518, 774);
            this.pbWirelessoff.Name = "pbWirelessoff";
            this.pbWirelessoff.Size = new System.Drawing.Size(70, 50);
            this.pbWirelessoff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWirelessoff.TabIndex = 106;
            this.pbWirelessoff.TabStop = false;
            this.pbWirelessoff.Visible = false;
            // 
            // PBwireless
            // 
            this.PBwireless.Image = ((System.Drawing.Image)(resources.GetObject("PBwireless.Image")));
            this.PBwireless.Location = new System.Drawing.Point(412, 774);
            this.PBwireless.Name = "PBwireless";
            this.PBwireless.Size = new System.Drawing.Size(70, 50);
            this.PBwireless.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBwireless.TabIndex = 105;
            this.PBwireless.TabStop = false;
            this.PBwireless.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(392, 645);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 104;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pbTastieraD
            // 
            this.pbTastieraD.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraD.Image")));
            this.pbTastieraD.Location = new System.Drawing.Point(863, 238);
            this.pbTastieraD.Name = "pbTastieraD";
            this.pbTastieraD.Size = new System.Drawing.Size(67, 56);
            this.pbTastieraD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastieraD.TabIndex = 103;
            this.pbTastieraD.TabStop = false;
            this.pbTastieraD.Visible = false;
            // 
            // pbEspansioneD
            // 
            this.pbEspansioneD.Image = ((System.Drawing.Image)(resources.GetObject("pbEspansioneD.Image")));
            this.pbEspansioneD.Location = new System.Drawing.Point(302, 774);
            this.pbEspansioneD.Name = "pbEspansioneD";
            this.pbEspansioneD.Size = new System.Drawing.Size(70, 50);
            this.pbEspansioneD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEspansioneD.TabIndex = 102;
            this.pbEspansioneD.TabStop = false;
            this.pbEspansioneD.Visible = false;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(430, 611);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 101;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCut
            // 
            this.pbCut.Image = ((System.Drawing.Image)(resources.GetObject("pbCut.Image")));
            this.pbCut.InitialImage = null;
            this.pbCut.Location = new System.Drawing.Point(429, 589);
            this.pbCut.Name = "pbCut";
            this.pbCut.Size = new System.Drawing.Size(16, 18);
            this.pbCut.TabIndex = 100;
            this.pbCut.TabStop = false;
            this.pbCut.Visible = false;
            // 
            // pbDouble
            // 
            this.pbDouble.Image = ((System.Drawing.Image)(resources.GetObject("pbDouble.Image")));
            this.pbDouble.InitialImage = null;
            this.pbDouble.Location = new System.Drawing.Point(523, 691);
            this.pbDouble.Name = "pbDouble";
            this.pbDouble.Size = new System.Drawing.Size(32, 32);
            this.pbDouble.TabIndex = 99;
            this.pbDouble.TabStop = false;
            this.pbDouble.Visible = false;
            // 
            // pbIO
            // 
            this.pbIO.Image = ((System.Drawing.Image)(resources.GetObject("pbIO.Image")));
            this.pbIO.InitialImage = null;
            this.pbIO.Location = new System.Drawing.Point(523, 653);
            this.pbIO.Name = "pbIO";
            this.pbIO.Size = new System.Drawing.Size(32, 32);
            this.pbIO.TabIndex = 98;
            this.pbIO.TabStop = false;
            this.pbIO.Visible = false;
            // 
            // pbDescrizione
            // 
            this.pbDescrizione.Image = ((System.Drawing.Image)(resources.GetObject("pbDescrizione.Image")));
            this.pbDescrizione.InitialImage = null;
            this.pbDescrizione.Location = new System.Drawing.Point(392, 613);
            this.pbDescrizione.Name = "pbDescrizione";
            this.pbDescrizione.Size = new System.Drawing.Size(32, 26);
            this.pbDescrizione.TabIndex = 97;
            this.pbDescrizione.TabStop = false;
            this.pbDescrizione.Visible = false;
            // 
            // pbElimina
            // 
            this.pbElimina.Image = ((System.Drawing.Image)(resources.GetObject("pbElimina.Image")));
            this.pbElimina.InitialImage = null;
            this.pbElimina.Location = new System.Drawing.Point(394, 589);
            this.pbElimina.Name = "pbElimina";
            this.pbElimina.Size = new System.Drawing.Size(16, 18);
            this.pbElimina.TabIndex = 96;
            this.pbElimina.TabStop = false;
            this.pbElimina.Visible = false;
            // 
            // pbCentrale10Z
            // 
            this.pbCentrale10Z.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale10Z.Image")));
            this.pbCentrale10Z.Location = new System.Drawing.Point(3, 392);
            this.pbCentrale10Z.Name = "pbCentrale10Z";
            this.pbCentrale10Z.Size = new System.Drawing.Size(278, 108);
            this.pbCentrale10Z.TabIndex = 95;
            this.pbCentrale10Z.TabStop = false;
            this.pbCentrale10Z.Visible = false;
            // 
            // pbMorsettoSELO
            // 
            this.pbMorsettoSELO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoSELO.Image")));
            this.pbMorsettoSELO.InitialImage = null;
            this.pbMorsettoSELO.Location = new System.Drawing.Point(322, 615);
            this.pbMorsettoSELO.Name = "pbMorsettoSELO";
            this.pbMorsettoSELO.Size = new System.Drawing.Size(18, 24);
            this.pbMorsettoSELO.TabIndex = 93;
            this.pbMorsettoSELO.TabStop = false;
            this.pbMorsettoSELO.Visible = false;
            // 
            // pbMorsettoSELV
            // 
            this.pbMorsettoSELV.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoSELV.Image")));
            this.pbMorsettoSELV.InitialImage = null;
            this.pbMorsettoSELV.Location = new System.Drawing.Point(317, 544);
            this.pbMorsettoSELV.Name = "pbMorsettoSELV";
            this.pbMorsettoSELV.Size = new System.Drawing.Size(15, 24);
            this.pbMorsettoSELV.TabIndex = 92;
            this.pbMorsettoSELV.TabStop = false;
            this.pbMorsettoSELV.Visible = false;
            // 
            // pbConnessioniO
            // 
            this.pbConnessioniO.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniO.Image")));
            this.pbConnessioniO.InitialImage = null;
            this.pbConnessioniO.Location = new System.Drawing.Point(435, 756);
            this.pbConnessioniO.Name = "pbConnessioniO";
            this.pbConnessioniO.Size = new System.Drawing.Size(50, 8);
            this.pbConnessioniO.TabIndex = 91;
            this.pbConnessioniO.TabStop = false;
            this.pbConnessioniO.Visible = false;
            // 
            // pbMorsettoOFFO
            // 
            this.pbMorsettoOFFO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFO.Image")));
            this.pbMorsettoOFFO.InitialImage = null;
            this.pbMorsettoOFFO.Location = new System.Drawing.Point(298, 615);
            this.pbMorsettoOFFO.Name = "pbMorsettoOFFO";
            this.pbMorsettoOFFO.Size = new System.Drawing.Size(18, 24);
            this.pbMorsettoOFFO.TabIndex = 90;
            this.pbMorsettoOFFO.TabStop = false;
            this.pbMorsettoOFFO.Visible = false;
            // 
            // pbMorsettoOFFV
            // 
            this.pbMorsettoOFFV.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFV.Image")));
            this.pbMorsettoOFFV.InitialImage = null;
            this.pbMorsettoOFFV.Location = new System.Drawing.Point(296, 544);
            this.pbMorsettoOFFV.Name = "pbMorsettoOFFV";
            this.pbMorsettoOFFV.Size = new System.Drawing.Size(15, 24);
            this.pbMorsettoOFFV.TabIndex = 89;
            this.pbMorsettoOFFV.TabStop = false;
            this.pbMorsettoOFFV.Visible = false;
            // 
            // pbConnessioniV
            // 
            this.pbConnessioniV.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniV.Image")));
            this.pbConnessioniV.InitialImage = null;
            this.pbConnessioniV.Location = new System.Drawing.Point(456, 683);
            this.pbConnessioniV.Name = "pbConnessioniV";
            this.pbConnessioniV.Size = new System.Drawing.Size(8, 50);
            this.pbConnessioniV.TabIndex = 88;
            this.pbConnessioniV.TabStop = false;
            this.pbConnessioniV.Visible = false;
            // 
            // pbBadenia
            // 
            this.pbBadenia.Image = ((System.Drawing.Image)(resources.GetObject("pbBadenia.Image")));
            this.pbBadenia.InitialImage = null;
            this.pbBadenia.Location = new System.Drawing.Point(522, 615);
            this.pbBadenia.Name = "pbBadenia";
            this.pbBadenia.Size = new System.Drawing.Size(32, 32);
            this.pbBadenia.TabIndex = 87;
            this.pbBadenia.TabStop = false;
            this.pbBadenia.Visible = false;
            // 
            // pbSensore_T
            // 
            this.pbSensore_T.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore_T.Image")));
            this.pbSensore_T.InitialImage = null;
            this.pbSensore_T.Location = new System.Drawing.Point(595, 498);
            this.pbSensore_T.Name = "pbSensore_T";
            this.pbSensore_T.Size = new System.Drawing.Size(32, 32);
            this.pbSensore_T.TabIndex = 126;
            this.pbSensore_T.TabStop = false;
            this.pbSensore_T.Visible = false;
            // 
            // pbSensore
            // 
            this.pbSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore.Image")));
            this.pbSensore.InitialImage = null;
            this.pbSensore.Location = new System.Drawing.Point(522, 575);
            this.pbSensore.Name = "pbSensore";
            this.pbSensore.Size = new System.Drawing.Size(32, 32);
            this.pbSensore.TabIndex = 86;
            this.pbSensore.TabStop = false;
            this.pbSensore.Visible = false;
            // 
            // pbSensore_I
            // 
            this.pbSensore_I.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore_I.Image")));
            this.pbSensore_I.InitialImage = null;
            this.pbSensore_I.Location = new System.Drawing.Point(633, 498);
            this.pbSensore_I.Name = "pbSensore_I";
            this.pbSensore_I.Size = new System.Drawing.Size(32, 32);
            this.pbSensore_I.TabIndex = 127;
            this.pbSensore_I.TabStop = false;
            this.pbSensore_I.Visible = false;
            // 
            // pbEspansione
            // 
            this.pbEspansione.Image = ((System.Drawing.Image)(resources.GetObject("pbEspansione.Image")));
            this.pbEspansione.Location = new System.Drawing.Point(301, 704);
            this.pbEspansione.Name = "pbEspansione";
            this.pbEspansione.Size = new System.Drawing.Size(70, 50);
            this.pbEspansione.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEspansione.TabIndex = 32;
            this.pbEspansione.TabStop = false;
            this.pbEspansione.Visible = false;
            // 
            // pbTastiera
            // 
            this.pbTastiera.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera.Image")));
            this.pbTastiera.Location = new System.Drawing.Point(863, 120);
            this.pbTastiera.Name = "pbTastiera";
            this.pbTastiera.Size = new System.Drawing.Size(67, 56);
            this.pbTastiera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTastiera.TabIndex = 31;
            this.pbTastiera.TabStop = false;
            this.pbTastiera.Visible = false;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox52.Image")));
            this.pictureBox52.InitialImage = null;
            this.pictureBox52.Location = new System.Drawing.Point(865, 846);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(38, 37);
            this.pictureBox52.TabIndex = 74;
            this.pictureBox52.TabStop = false;
            // 
            // pictureBox53
            // 
            this.pictureBox53.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox53.Image")));
            this.pictureBox53.InitialImage = null;
            this.pictureBox53.Location = new System.Drawing.Point(840, 880);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(38, 37);
            this.pictureBox53.TabIndex = 73;
            this.pictureBox53.TabStop = false;
            // 
            // pictureBox54
            // 
            this.pictureBox54.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox54.Image")));
            this.pictureBox54.InitialImage = null;
            this.pictureBox54.Location = new System.Drawing.Point(807, 846);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(38, 37);
            this.pictureBox54.TabIndex = 72;
            this.pictureBox54.TabStop = false;
            // 
            // pictureBox55
            // 
            this.pictureBox55.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox55.Image")));
            this.pictureBox55.InitialImage = null;
            this.pictureBox55.Location = new System.Drawing.Point(778, 880);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(38, 37);
            this.pictureBox55.TabIndex = 71;
            this.pictureBox55.TabStop = false;
            // 
            // pictureBox56
            // 
            this.pictureBox56.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox56.Image")));
            this.pictureBox56.InitialImage = null;
            this.pictureBox56.Location = new System.Drawing.Point(746, 846);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(38, 37);
            this.pictureBox56.TabIndex = 70;
            this.pictureBox56.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
            this.pictureBox26.Location = new System.Drawing.Point(426, 739);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(155, 106);
            this.pictureBox26.TabIndex = 43;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new System.Drawing.Point(265, 739);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(155, 106);
            this.pictureBox27.TabIndex = 42;
            this.pictureBox27.TabStop = false;
            // 
            // Living_Terminali_3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1519, 767);
            this.Controls.Add(this.pnlDrawing);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblPlaceHolder);
            this.Controls.Add(this.pictureBox52);
            this.Controls.Add(this.pictureBox53);
            this.Controls.Add(this.pictureBox54);
            this.Controls.Add(this.pictureBox55);
            this.Controls.Add(this.pictureBox56);
            this.Controls.Add(this.pictureBox26);
            this.Controls.Add(this.pictureBox27);
            this.Name = "Living_Terminali_3";
            this.Text = "Living_Terminali";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Terminali_FormClosing);
            this.Load += new System.EventHandler(this.Living_Terminali_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlDrawing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparellaD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRele_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDimmer_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_T_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_I_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDouble_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIO_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBadenia_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWirelessoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBwireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastieraD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEspansioneD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbElimina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCentrale10Z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensore_I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEspansione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
