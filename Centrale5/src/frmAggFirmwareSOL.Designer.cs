namespace Centrale5
{
    partial class frmAggFirmwareSOL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggFirmwareSOL));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.btnGO_SOL = new System.Windows.Forms.Button();
            this.grpSOL = new System.Windows.Forms.GroupBox();
            this.pbOp0_0_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_0_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_0_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_0_0 = new System.Windows.Forms.PictureBox();
            this.lblFase1_0_SOL = new System.Windows.Forms.Label();
            this.pbOp0_7_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_6_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_5_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_4_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_3_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_2_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_1_3 = new System.Windows.Forms.PictureBox();
            this.pbOp0_7_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_6_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_5_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_4_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_3_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_2_2 = new System.Windows.Forms.PictureBox();
            this.pbOp0_1_2 = new System.Windows.Forms.PictureBox();
            this.lblDoing = new System.Windows.Forms.Label();
            this.btnCheckUpdate_SOL = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pbOp0_7_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_7_0 = new System.Windows.Forms.PictureBox();
            this.lblFase1_7_SOL = new System.Windows.Forms.Label();
            this.pbOp0_6_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_6_0 = new System.Windows.Forms.PictureBox();
            this.pbOp0_5_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_5_0 = new System.Windows.Forms.PictureBox();
            this.pbOp0_4_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_4_0 = new System.Windows.Forms.PictureBox();
            this.lblFase1_6_SOL = new System.Windows.Forms.Label();
            this.lblFase1_5_SOL = new System.Windows.Forms.Label();
            this.lblFase1_4_SOL = new System.Windows.Forms.Label();
            this.lblPkgName_SOL_Code = new System.Windows.Forms.Label();
            this.pbOp0_3_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_3_0 = new System.Windows.Forms.PictureBox();
            this.pbOp0_2_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_2_0 = new System.Windows.Forms.PictureBox();
            this.lblFase0_Info_SOL = new System.Windows.Forms.Label();
            this.lblFase0_SOL = new System.Windows.Forms.Label();
            this.pbOp0_1_1 = new System.Windows.Forms.PictureBox();
            this.pbOp0_1_0 = new System.Windows.Forms.PictureBox();
            this.lblFase1_3_SOL = new System.Windows.Forms.Label();
            this.lblFase1_2_SOL = new System.Windows.Forms.Label();
            this.lblFase1_1_SOL = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pbProgressDownload = new System.Windows.Forms.ProgressBar();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.grpSOL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_0)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(752, 50);
            this.toolStrip1.TabIndex = 43;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(279, 47);
            this.toolStripButton1.Text = "_Controlla nuovi aggiornamenti Firmware";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.Location = new System.Drawing.Point(12, 59);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(729, 33);
            this.lblTitolo.TabIndex = 44;
            this.lblTitolo.Text = "_Aggiornamento Firmware ";
            // 
            // btnGO_SOL
            // 
            this.btnGO_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGO_SOL.Location = new System.Drawing.Point(562, 75);
            this.btnGO_SOL.Name = "btnGO_SOL";
            this.btnGO_SOL.Size = new System.Drawing.Size(173, 46);
            this.btnGO_SOL.TabIndex = 45;
            this.btnGO_SOL.Text = "_Aggiorna";
            this.btnGO_SOL.UseVisualStyleBackColor = true;
            this.btnGO_SOL.Click += new System.EventHandler(this.btnGO_SOL_Click);
            // 
            // grpSOL
            // 
            this.grpSOL.Controls.Add(this.pbOp0_0_3);
            this.grpSOL.Controls.Add(this.pbOp0_0_2);
            this.grpSOL.Controls.Add(this.pbOp0_0_1);
            this.grpSOL.Controls.Add(this.pbOp0_0_0);
            this.grpSOL.Controls.Add(this.lblFase1_0_SOL);
            this.grpSOL.Controls.Add(this.pbOp0_7_3);
            this.grpSOL.Controls.Add(this.pbOp0_6_3);
            this.grpSOL.Controls.Add(this.pbOp0_5_3);
            this.grpSOL.Controls.Add(this.pbOp0_4_3);
            this.grpSOL.Controls.Add(this.pbOp0_3_3);
            this.grpSOL.Controls.Add(this.pbOp0_2_3);
            this.grpSOL.Controls.Add(this.pbOp0_1_3);
            this.grpSOL.Controls.Add(this.pbOp0_7_2);
            this.grpSOL.Controls.Add(this.pbOp0_6_2);
            this.grpSOL.Controls.Add(this.pbOp0_5_2);
            this.grpSOL.Controls.Add(this.pbOp0_4_2);
            this.grpSOL.Controls.Add(this.pbOp0_3_2);
            this.grpSOL.Controls.Add(this.pbOp0_2_2);
            this.grpSOL.Controls.Add(this.pbOp0_1_2);
            this.grpSOL.Controls.Add(this.lblDoing);
            this.grpSOL.Controls.Add(this.btnCheckUpdate_SOL);
            this.grpSOL.Controls.Add(this.progressBar1);
            this.grpSOL.Controls.Add(this.btnGO_SOL);
            this.grpSOL.Controls.Add(this.pbOp0_7_1);
            this.grpSOL.Controls.Add(this.pbOp0_7_0);
            this.grpSOL.Controls.Add(this.lblFase1_7_SOL);
            this.grpSOL.Controls.Add(this.pbOp0_6_1);
            this.grpSOL.Controls.Add(this.pbOp0_6_0);
            this.grpSOL.Controls.Add(this.pbOp0_5_1);
            this.grpSOL.Controls.Add(this.pbOp0_5_0);
            this.grpSOL.Controls.Add(this.pbOp0_4_1);
            this.grpSOL.Controls.Add(this.pbOp0_4_0);
            this.grpSOL.Controls.Add(this.lblFase1_6_SOL);
            this.grpSOL.Controls.Add(this.lblFase1_5_SOL);
            this.grpSOL.Controls.Add(this.lblFase1_4_SOL);
            this.grpSOL.Controls.Add(this.lblPkgName_SOL_Code);
            this.grpSOL.Controls.Add(this.pbOp0_3_1);
            this.grpSOL.Controls.Add(this.pbOp0_3_0);
            this.grpSOL.Controls.Add(this.pbOp0_2_1);
            this.grpSOL.Controls.Add(this.pbOp0_2_0);
            this.grpSOL.Controls.Add(this.lblFase0_Info_SOL);
            this.grpSOL.Controls.Add(this.lblFase0_SOL);
            this.grpSOL.Controls.Add(this.pbOp0_1_1);
            this.grpSOL.Controls.Add(this.pbOp0_1_0);
            this.grpSOL.Controls.Add(this.lblFase1_3_SOL);
            this.grpSOL.Controls.Add(this.lblFase1_2_SOL);
            this.grpSOL.Controls.Add(this.lblFase1_1_SOL);
            this.grpSOL.Location = new System.Drawing.Point(0, 93);
            this.grpSOL.Name = "grpSOL";
            this.grpSOL.Size = new System.Drawing.Size(741, 383);
            this.grpSOL.TabIndex = 46;
            this.grpSOL.TabStop = false;
            this.grpSOL.Text = "_Aggiornamento Firmware SOL e periferiche";
            // 
            // pbOp0_0_3
            // 
            this.pbOp0_0_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0_3.Image")));
            this.pbOp0_0_3.Location = new System.Drawing.Point(74, 87);
            this.pbOp0_0_3.Name = "pbOp0_0_3";
            this.pbOp0_0_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_0_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_0_3.TabIndex = 90;
            this.pbOp0_0_3.TabStop = false;
            this.pbOp0_0_3.Visible = false;
            // 
            // pbOp0_0_2
            // 
            this.pbOp0_0_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0_2.Image")));
            this.pbOp0_0_2.Location = new System.Drawing.Point(74, 87);
            this.pbOp0_0_2.Name = "pbOp0_0_2";
            this.pbOp0_0_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_0_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_0_2.TabIndex = 89;
            this.pbOp0_0_2.TabStop = false;
            this.pbOp0_0_2.Visible = false;
            // 
            // pbOp0_0_1
            // 
            this.pbOp0_0_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0_1.Image")));
            this.pbOp0_0_1.Location = new System.Drawing.Point(74, 87);
            this.pbOp0_0_1.Name = "pbOp0_0_1";
            this.pbOp0_0_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_0_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_0_1.TabIndex = 88;
            this.pbOp0_0_1.TabStop = false;
            this.pbOp0_0_1.Visible = false;
            // 
            // pbOp0_0_0
            // 
            this.pbOp0_0_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0_0.Image")));
            this.pbOp0_0_0.Location = new System.Drawing.Point(74, 87);
            this.pbOp0_0_0.Name = "pbOp0_0_0";
            this.pbOp0_0_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_0_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_0_0.TabIndex = 87;
            this.pbOp0_0_0.TabStop = false;
            this.pbOp0_0_0.Visible = false;
            // 
            // lblFase1_0_SOL
            // 
            this.lblFase1_0_SOL.Enabled = false;
            this.lblFase1_0_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_0_SOL.Location = new System.Drawing.Point(115, 87);
            this.lblFase1_0_SOL.Name = "lblFase1_0_SOL";
            this.lblFase1_0_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_0_SOL.TabIndex = 86;
            this.lblFase1_0_SOL.Text = "_Alien";
            // 
            // pbOp0_7_3
            // 
            this.pbOp0_7_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_7_3.Image")));
            this.pbOp0_7_3.Location = new System.Drawing.Point(74, 269);
            this.pbOp0_7_3.Name = "pbOp0_7_3";
            this.pbOp0_7_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_7_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_7_3.TabIndex = 85;
            this.pbOp0_7_3.TabStop = false;
            this.pbOp0_7_3.Visible = false;
            // 
            // pbOp0_6_3
            // 
            this.pbOp0_6_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_6_3.Image")));
            this.pbOp0_6_3.Location = new System.Drawing.Point(74, 243);
            this.pbOp0_6_3.Name = "pbOp0_6_3";
            this.pbOp0_6_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_6_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_6_3.TabIndex = 84;
            this.pbOp0_6_3.TabStop = false;
            this.pbOp0_6_3.Visible = false;
            // 
            // pbOp0_5_3
            // 
            this.pbOp0_5_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_5_3.Image")));
            this.pbOp0_5_3.Location = new System.Drawing.Point(74, 217);
            this.pbOp0_5_3.Name = "pbOp0_5_3";
            this.pbOp0_5_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_5_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_5_3.TabIndex = 83;
            this.pbOp0_5_3.TabStop = false;
            this.pbOp0_5_3.Visible = false;
            // 
            // pbOp0_4_3
            // 
            this.pbOp0_4_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_4_3.Image")));
            this.pbOp0_4_3.Location = new System.Drawing.Point(74, 192);
            this.pbOp0_4_3.Name = "pbOp0_4_3";
            this.pbOp0_4_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_4_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_4_3.TabIndex = 82;
            this.pbOp0_4_3.TabStop = false;
            this.pbOp0_4_3.Visible = false;
            // 
            // pbOp0_3_3
            // 
            this.pbOp0_3_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_3_3.Image")));
            this.pbOp0_3_3.Location = new System.Drawing.Point(74, 165);
            this.pbOp0_3_3.Name = "pbOp0_3_3";
            this.pbOp0_3_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_3_3.TabIndex = 81;
            this.pbOp0_3_3.TabStop = false;
            this.pbOp0_3_3.Visible = false;
            // 
            // pbOp0_2_3
            // 
            this.pbOp0_2_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_2_3.Image")));
            this.pbOp0_2_3.Location = new System.Drawing.Point(74, 139);
            this.pbOp0_2_3.Name = "pbOp0_2_3";
            this.pbOp0_2_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_2_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_2_3.TabIndex = 80;
            this.pbOp0_2_3.TabStop = false;
            this.pbOp0_2_3.Visible = false;
            // 
            // pbOp0_1_3
            // 
            this.pbOp0_1_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1_3.Image")));
            this.pbOp0_1_3.Location = new System.Drawing.Point(74, 113);
            this.pbOp0_1_3.Name = "pbOp0_1_3";
            this.pbOp0_1_3.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_1_3.TabIndex = 79;
            this.pbOp0_1_3.TabStop = false;
            this.pbOp0_1_3.Visible = false;
            // 
            // pbOp0_7_2
            // 
            this.pbOp0_7_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_7_2.Image")));
            this.pbOp0_7_2.Location = new System.Drawing.Point(74, 269);
            this.pbOp0_7_2.Name = "pbOp0_7_2";
            this.pbOp0_7_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_7_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_7_2.TabIndex = 78;
            this.pbOp0_7_2.TabStop = false;
            this.pbOp0_7_2.Visible = false;
            // 
            // pbOp0_6_2
            // 
            this.pbOp0_6_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_6_2.Image")));
            this.pbOp0_6_2.Location = new System.Drawing.Point(74, 243);
            this.pbOp0_6_2.Name = "pbOp0_6_2";
            this.pbOp0_6_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_6_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_6_2.TabIndex = 77;
            this.pbOp0_6_2.TabStop = false;
            this.pbOp0_6_2.Visible = false;
            // 
            // pbOp0_5_2
            // 
            this.pbOp0_5_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_5_2.Image")));
            this.pbOp0_5_2.Location = new System.Drawing.Point(74, 217);
            this.pbOp0_5_2.Name = "pbOp0_5_2";
            this.pbOp0_5_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_5_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_5_2.TabIndex = 76;
            this.pbOp0_5_2.TabStop = false;
            this.pbOp0_5_2.Visible = false;
            // 
            // pbOp0_4_2
            // 
            this.pbOp0_4_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_4_2.Image")));
            this.pbOp0_4_2.Location = new System.Drawing.Point(74, 192);
            this.pbOp0_4_2.Name = "pbOp0_4_2";
            this.pbOp0_4_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_4_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_4_2.TabIndex = 75;
            this.pbOp0_4_2.TabStop = false;
            this.pbOp0_4_2.Visible = false;
            // 
            // pbOp0_3_2
            // 
            this.pbOp0_3_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_3_2.Image")));
            this.pbOp0_3_2.Location = new System.Drawing.Point(74, 165);
            this.pbOp0_3_2.Name = "pbOp0_3_2";
            this.pbOp0_3_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_3_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_3_2.TabIndex = 74;
            this.pbOp0_3_2.TabStop = false;
            this.pbOp0_3_2.Visible = false;
            // 
            // pbOp0_2_2
            // 
            this.pbOp0_2_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_2_2.Image")));
            this.pbOp0_2_2.Location = new System.Drawing.Point(74, 139);
            this.pbOp0_2_2.Name = "pbOp0_2_2";
            this.pbOp0_2_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_2_2.TabIndex = 73;
            this.pbOp0_2_2.TabStop = false;
            this.pbOp0_2_2.Visible = false;
            // 
            // pbOp0_1_2
            // 
            this.pbOp0_1_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1_2.Image")));
            this.pbOp0_1_2.Location = new System.Drawing.Point(74, 113);
            this.pbOp0_1_2.Name = "pbOp0_1_2";
            this.pbOp0_1_2.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_1_2.TabIndex = 72;
            this.pbOp0_1_2.TabStop = false;
            this.pbOp0_1_2.Visible = false;
            // 
            // lblDoing
            // 
            this.lblDoing.Enabled = false;
            this.lblDoing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoing.Location = new System.Drawing.Point(32, 298);
            this.lblDoing.Name = "lblDoing";
            this.lblDoing.Size = new System.Drawing.Size(692, 23);
            this.lblDoing.TabIndex = 71;
            this.lblDoing.Text = "...";
            // 
            // btnCheckUpdate_SOL
            // 
            this.btnCheckUpdate_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckUpdate_SOL.Location = new System.Drawing.Point(562, 22);
            this.btnCheckUpdate_SOL.Name = "btnCheckUpdate_SOL";
            this.btnCheckUpdate_SOL.Size = new System.Drawing.Size(173, 46);
            this.btnCheckUpdate_SOL.TabIndex = 69;
            this.btnCheckUpdate_SOL.Text = "_Controlla dispositivi da aggirnare";
            this.btnCheckUpdate_SOL.UseVisualStyleBackColor = true;
            this.btnCheckUpdate_SOL.Click += new System.EventHandler(this.btnCheckUpdate_SOL_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(35, 334);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(549, 10);
            this.progressBar1.TabIndex = 47;
            this.progressBar1.Visible = false;
            // 
            // pbOp0_7_1
            // 
            this.pbOp0_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_7_1.Image")));
            this.pbOp0_7_1.Location = new System.Drawing.Point(74, 269);
            this.pbOp0_7_1.Name = "pbOp0_7_1";
            this.pbOp0_7_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_7_1.TabIndex = 68;
            this.pbOp0_7_1.TabStop = false;
            this.pbOp0_7_1.Visible = false;
            // 
            // pbOp0_7_0
            // 
            this.pbOp0_7_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_7_0.Image")));
            this.pbOp0_7_0.Location = new System.Drawing.Point(74, 269);
            this.pbOp0_7_0.Name = "pbOp0_7_0";
            this.pbOp0_7_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_7_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_7_0.TabIndex = 67;
            this.pbOp0_7_0.TabStop = false;
            this.pbOp0_7_0.Visible = false;
            // 
            // lblFase1_7_SOL
            // 
            this.lblFase1_7_SOL.Enabled = false;
            this.lblFase1_7_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_7_SOL.Location = new System.Drawing.Point(115, 269);
            this.lblFase1_7_SOL.Name = "lblFase1_7_SOL";
            this.lblFase1_7_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_7_SOL.TabIndex = 66;
            this.lblFase1_7_SOL.Text = "_Modulo GSM";
            // 
            // pbOp0_6_1
            // 
            this.pbOp0_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_6_1.Image")));
            this.pbOp0_6_1.Location = new System.Drawing.Point(74, 243);
            this.pbOp0_6_1.Name = "pbOp0_6_1";
            this.pbOp0_6_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_6_1.TabIndex = 65;
            this.pbOp0_6_1.TabStop = false;
            this.pbOp0_6_1.Visible = false;
            // 
            // pbOp0_6_0
            // 
            this.pbOp0_6_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_6_0.Image")));
            this.pbOp0_6_0.Location = new System.Drawing.Point(74, 243);
            this.pbOp0_6_0.Name = "pbOp0_6_0";
            this.pbOp0_6_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_6_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_6_0.TabIndex = 64;
            this.pbOp0_6_0.TabStop = false;
            this.pbOp0_6_0.Visible = false;
            // 
            // pbOp0_5_1
            // 
            this.pbOp0_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_5_1.Image")));
            this.pbOp0_5_1.Location = new System.Drawing.Point(74, 217);
            this.pbOp0_5_1.Name = "pbOp0_5_1";
            this.pbOp0_5_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_5_1.TabIndex = 63;
            this.pbOp0_5_1.TabStop = false;
            this.pbOp0_5_1.Visible = false;
            // 
            // pbOp0_5_0
            // 
            this.pbOp0_5_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_5_0.Image")));
            this.pbOp0_5_0.Location = new System.Drawing.Point(74, 217);
            this.pbOp0_5_0.Name = "pbOp0_5_0";
            this.pbOp0_5_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_5_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_5_0.TabIndex = 62;
            this.pbOp0_5_0.TabStop = false;
            this.pbOp0_5_0.Visible = false;
            // 
            // pbOp0_4_1
            // 
            this.pbOp0_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_4_1.Image")));
            this.pbOp0_4_1.Location = new System.Drawing.Point(74, 192);
            this.pbOp0_4_1.Name = "pbOp0_4_1";
            this.pbOp0_4_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_4_1.TabIndex = 61;
            this.pbOp0_4_1.TabStop = false;
            this.pbOp0_4_1.Visible = false;
            // 
            // pbOp0_4_0
            // 
            this.pbOp0_4_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_4_0.Image")));
            this.pbOp0_4_0.Location = new System.Drawing.Point(74, 192);
            this.pbOp0_4_0.Name = "pbOp0_4_0";
            this.pbOp0_4_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_4_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_4_0.TabIndex = 60;
            this.pbOp0_4_0.TabStop = false;
            this.pbOp0_4_0.Visible = false;
            // 
            // lblFase1_6_SOL
            // 
            this.lblFase1_6_SOL.Enabled = false;
            this.lblFase1_6_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_6_SOL.Location = new System.Drawing.Point(115, 243);
            this.lblFase1_6_SOL.Name = "lblFase1_6_SOL";
            this.lblFase1_6_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_6_SOL.TabIndex = 59;
            this.lblFase1_6_SOL.Text = "_Lettori di prossibiltà";
            // 
            // lblFase1_5_SOL
            // 
            this.lblFase1_5_SOL.Enabled = false;
            this.lblFase1_5_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_5_SOL.Location = new System.Drawing.Point(115, 217);
            this.lblFase1_5_SOL.Name = "lblFase1_5_SOL";
            this.lblFase1_5_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_5_SOL.TabIndex = 58;
            this.lblFase1_5_SOL.Text = "_Radioricevitori Via radio";
            // 
            // lblFase1_4_SOL
            // 
            this.lblFase1_4_SOL.Enabled = false;
            this.lblFase1_4_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_4_SOL.Location = new System.Drawing.Point(115, 191);
            this.lblFase1_4_SOL.Name = "lblFase1_4_SOL";
            this.lblFase1_4_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_4_SOL.TabIndex = 57;
            this.lblFase1_4_SOL.Text = "_Tastiere wireless";
            // 
            // lblPkgName_SOL_Code
            // 
            this.lblPkgName_SOL_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPkgName_SOL_Code.Location = new System.Drawing.Point(567, 34);
            this.lblPkgName_SOL_Code.Name = "lblPkgName_SOL_Code";
            this.lblPkgName_SOL_Code.Size = new System.Drawing.Size(123, 33);
            this.lblPkgName_SOL_Code.TabIndex = 56;
            this.lblPkgName_SOL_Code.Visible = false;
            // 
            // pbOp0_3_1
            // 
            this.pbOp0_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_3_1.Image")));
            this.pbOp0_3_1.Location = new System.Drawing.Point(74, 165);
            this.pbOp0_3_1.Name = "pbOp0_3_1";
            this.pbOp0_3_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_3_1.TabIndex = 55;
            this.pbOp0_3_1.TabStop = false;
            this.pbOp0_3_1.Visible = false;
            // 
            // pbOp0_3_0
            // 
            this.pbOp0_3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_3_0.Image")));
            this.pbOp0_3_0.Location = new System.Drawing.Point(74, 165);
            this.pbOp0_3_0.Name = "pbOp0_3_0";
            this.pbOp0_3_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_3_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_3_0.TabIndex = 54;
            this.pbOp0_3_0.TabStop = false;
            this.pbOp0_3_0.Visible = false;
            // 
            // pbOp0_2_1
            // 
            this.pbOp0_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_2_1.Image")));
            this.pbOp0_2_1.Location = new System.Drawing.Point(74, 139);
            this.pbOp0_2_1.Name = "pbOp0_2_1";
            this.pbOp0_2_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_2_1.TabIndex = 53;
            this.pbOp0_2_1.TabStop = false;
            this.pbOp0_2_1.Visible = false;
            // 
            // pbOp0_2_0
            // 
            this.pbOp0_2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_2_0.Image")));
            this.pbOp0_2_0.Location = new System.Drawing.Point(74, 139);
            this.pbOp0_2_0.Name = "pbOp0_2_0";
            this.pbOp0_2_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_2_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_2_0.TabIndex = 52;
            this.pbOp0_2_0.TabStop = false;
            this.pbOp0_2_0.Visible = false;
            // 
            // lblFase0_Info_SOL
            // 
            this.lblFase0_Info_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase0_Info_SOL.Location = new System.Drawing.Point(6, 45);
            this.lblFase0_Info_SOL.Name = "lblFase0_Info_SOL";
            this.lblFase0_Info_SOL.Size = new System.Drawing.Size(550, 35);
            this.lblFase0_Info_SOL.TabIndex = 49;
            this.lblFase0_Info_SOL.Text = "_Effettua una serie di verifiche preliminari sull'impianto per valutare quali e quanti dispositivi aggiornare";
            // 
            // lblFase0_SOL
            // 
            this.lblFase0_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase0_SOL.Location = new System.Drawing.Point(6, 22);
            this.lblFase0_SOL.Name = "lblFase0_SOL";
            this.lblFase0_SOL.Size = new System.Drawing.Size(479, 23);
            this.lblFase0_SOL.TabIndex = 48;
            this.lblFase0_SOL.Text = "_Verifica Dispositivi da aggiornare";
            // 
            // pbOp0_1_1
            // 
            this.pbOp0_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1_1.Image")));
            this.pbOp0_1_1.Location = new System.Drawing.Point(74, 113);
            this.pbOp0_1_1.Name = "pbOp0_1_1";
            this.pbOp0_1_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_1_1.TabIndex = 17;
            this.pbOp0_1_1.TabStop = false;
            this.pbOp0_1_1.Visible = false;
            // 
            // pbOp0_1_0
            // 
            this.pbOp0_1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1_0.Image")));
            this.pbOp0_1_0.Location = new System.Drawing.Point(74, 113);
            this.pbOp0_1_0.Name = "pbOp0_1_0";
            this.pbOp0_1_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp0_1_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOp0_1_0.TabIndex = 16;
            this.pbOp0_1_0.TabStop = false;
            this.pbOp0_1_0.Visible = false;
            // 
            // lblFase1_3_SOL
            // 
            this.lblFase1_3_SOL.Enabled = false;
            this.lblFase1_3_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_3_SOL.Location = new System.Drawing.Point(115, 165);
            this.lblFase1_3_SOL.Name = "lblFase1_3_SOL";
            this.lblFase1_3_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_3_SOL.TabIndex = 4;
            this.lblFase1_3_SOL.Text = "_Modulo LED \"a bordo\"";
            // 
            // lblFase1_2_SOL
            // 
            this.lblFase1_2_SOL.Enabled = false;
            this.lblFase1_2_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_2_SOL.Location = new System.Drawing.Point(115, 139);
            this.lblFase1_2_SOL.Name = "lblFase1_2_SOL";
            this.lblFase1_2_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_2_SOL.TabIndex = 3;
            this.lblFase1_2_SOL.Text = "_Tastiera LCD \"a bordo\"";
            // 
            // lblFase1_1_SOL
            // 
            this.lblFase1_1_SOL.Enabled = false;
            this.lblFase1_1_SOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFase1_1_SOL.Location = new System.Drawing.Point(115, 113);
            this.lblFase1_1_SOL.Name = "lblFase1_1_SOL";
            this.lblFase1_1_SOL.Size = new System.Drawing.Size(441, 23);
            this.lblFase1_1_SOL.TabIndex = 0;
            this.lblFase1_1_SOL.Text = "_Centrale";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Package.bmp");
            // 
            // pbProgressDownload
            // 
            this.pbProgressDownload.Location = new System.Drawing.Point(35, 500);
            this.pbProgressDownload.Name = "pbProgressDownload";
            this.pbProgressDownload.Size = new System.Drawing.Size(549, 10);
            this.pbProgressDownload.TabIndex = 48;
            this.pbProgressDownload.Visible = false;
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Enabled = false;
            this.lblProgressDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressDownload.Location = new System.Drawing.Point(32, 513);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(441, 23);
            this.lblProgressDownload.TabIndex = 87;
            // 
            // frmAggFirmwareSOL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(752, 768);
            this.Controls.Add(this.lblProgressDownload);
            this.Controls.Add(this.pbProgressDownload);
            this.Controls.Add(this.grpSOL);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmAggFirmwareSOL";
            this.Text = "frmAggFirmwareSOL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAggFirmwarePrime_FormClosing);
            this.Load += new System.EventHandler(this.frmAggFirmwarePrime_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpSOL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Button btnGO_SOL;
        private System.Windows.Forms.GroupBox grpSOL;
        private System.Windows.Forms.Label lblFase1_3_SOL;
        private System.Windows.Forms.Label lblFase1_2_SOL;
        private System.Windows.Forms.PictureBox pbOp0_1_0;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblFase0_Info_SOL;
        private System.Windows.Forms.Label lblFase0_SOL;
        private System.Windows.Forms.PictureBox pbOp0_3_1;
        private System.Windows.Forms.PictureBox pbOp0_3_0;
        private System.Windows.Forms.PictureBox pbOp0_2_1;
        private System.Windows.Forms.PictureBox pbOp0_2_0;
        private System.Windows.Forms.Label lblPkgName_SOL_Code;
        private System.Windows.Forms.PictureBox pbOp0_7_1;
        private System.Windows.Forms.PictureBox pbOp0_7_0;
        private System.Windows.Forms.Label lblFase1_7_SOL;
        private System.Windows.Forms.PictureBox pbOp0_6_1;
        private System.Windows.Forms.PictureBox pbOp0_6_0;
        private System.Windows.Forms.PictureBox pbOp0_5_1;
        private System.Windows.Forms.PictureBox pbOp0_5_0;
        private System.Windows.Forms.PictureBox pbOp0_4_1;
        private System.Windows.Forms.PictureBox pbOp0_4_0;
        private System.Windows.Forms.Label lblFase1_6_SOL;
        private System.Windows.Forms.Label lblFase1_5_SOL;
        private System.Windows.Forms.Label lblFase1_4_SOL;
        private System.Windows.Forms.PictureBox pbOp0_1_1;
        private System.Windows.Forms.Label lblFase1_1_SOL;
        private System.Windows.Forms.Button btnCheckUpdate_SOL;
        private System.Windows.Forms.Label lblDoing;
        private System.Windows.Forms.PictureBox pbOp0_7_2;
        private System.Windows.Forms.PictureBox pbOp0_6_2;
        private System.Windows.Forms.PictureBox pbOp0_5_2;
        private System.Windows.Forms.PictureBox pbOp0_4_2;
        private System.Windows.Forms.PictureBox pbOp0_3_2;
        private System.Windows.Forms.PictureBox pbOp0_2_2;
        private System.Windows.Forms.PictureBox pbOp0_1_2;
        private System.Windows.Forms.PictureBox pbOp0_7_3;
        private System.Windows.Forms.PictureBox pbOp0_6_3;
        private System.Windows.Forms.PictureBox pbOp0_5_3;
        private System.Windows.Forms.PictureBox pbOp0_4_3;
        private System.Windows.Forms.PictureBox pbOp0_3_3;
        private System.Windows.Forms.PictureBox pbOp0_2_3;
        private System.Windows.Forms.PictureBox pbOp0_1_3;
        private System.Windows.Forms.PictureBox pbOp0_0_3;
        private System.Windows.Forms.PictureBox pbOp0_0_2;
        private System.Windows.Forms.PictureBox pbOp0_0_1;
        private System.Windows.Forms.PictureBox pbOp0_0_0;
        private System.Windows.Forms.Label lblFase1_0_SOL;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ProgressBar pbProgressDownload;
        public System.Windows.Forms.Label lblProgressDownload;
    }
}
