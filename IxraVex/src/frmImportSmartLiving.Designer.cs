namespace IxraVex
{
	partial class frmImportSmartLiving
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSmartLiving));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFirmwareSoluzione = new System.Windows.Forms.Label();
			this.lblModelloSoluzione = new System.Windows.Forms.Label();
			this.cmbModelloSoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbFirmwareSoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblNomeSoluzione = new System.Windows.Forms.Label();
			this.txtNomeSoluzione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnBrowseFileBn = new System.Windows.Forms.Button();
			this.lblBinFile = new System.Windows.Forms.Label();
			this.txtBinFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblMsg_1_4 = new System.Windows.Forms.Label();
			this.lblMsg_1_2 = new System.Windows.Forms.Label();
			this.lblMsg_1_1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pbOp3_1 = new System.Windows.Forms.PictureBox();
			this.pbOp2_1 = new System.Windows.Forms.PictureBox();
			this.pbOp1_1 = new System.Windows.Forms.PictureBox();
			this.pbOp3_0 = new System.Windows.Forms.PictureBox();
			this.pbOp2_0 = new System.Windows.Forms.PictureBox();
			this.pbOp1_0 = new System.Windows.Forms.PictureBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblMsg_2_23 = new System.Windows.Forms.Label();
			this.lblMsg_2_22 = new System.Windows.Forms.Label();
			this.lblMsg_2_1 = new System.Windows.Forms.Label();
			this.lblMsg_2_3 = new System.Windows.Forms.Label();
			this.lblMsg_2_21 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.btnFine = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblMsg_3_1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbModelloSoluzione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareSoluzione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeSoluzione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBinFile)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 314);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// btnPrev
			// 
			this.btnPrev.Location = new System.Drawing.Point(229, 320);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPrev.TabIndex = 1;
			this.btnPrev.Text = "<< _Indietro";
			this.btnPrev.UseVisualStyleBackColor = true;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(310, 320);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "_Avanti >>";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "_Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.lblFirmwareSoluzione);
			this.panel1.Controls.Add(this.lblModelloSoluzione);
			this.panel1.Controls.Add(this.cmbModelloSoluzione);
			this.panel1.Controls.Add(this.cmbFirmwareSoluzione);
			this.panel1.Controls.Add(this.lblNomeSoluzione);
			this.panel1.Controls.Add(this.txtNomeSoluzione);
			this.panel1.Controls.Add(this.btnBrowseFileBn);
			this.panel1.Controls.Add(this.lblBinFile);
			this.panel1.Controls.Add(this.txtBinFile);
			this.panel1.Controls.Add(this.lblMsg_1_4);
			this.panel1.Controls.Add(this.lblMsg_1_2);
			this.panel1.Controls.Add(this.lblMsg_1_1);
			this.panel1.Location = new System.Drawing.Point(145, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(348, 314);
			this.panel1.TabIndex = 4;
			// 
			// lblFirmwareSoluzione
			// 
			this.lblFirmwareSoluzione.Location = new System.Drawing.Point(174, 242);
			this.lblFirmwareSoluzione.Name = "lblFirmwareSoluzione";
			this.lblFirmwareSoluzione.Size = new System.Drawing.Size(163, 21);
			this.lblFirmwareSoluzione.TabIndex = 64;
			this.lblFirmwareSoluzione.Text = "_Firmware";
			this.lblFirmwareSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblModelloSoluzione
			// 
			this.lblModelloSoluzione.Location = new System.Drawing.Point(8, 242);
			this.lblModelloSoluzione.Name = "lblModelloSoluzione";
			this.lblModelloSoluzione.Size = new System.Drawing.Size(163, 21);
			this.lblModelloSoluzione.TabIndex = 63;
			this.lblModelloSoluzione.Text = "_Importa come";
			this.lblModelloSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbModelloSoluzione
			// 
			this.cmbModelloSoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			valueListItem1.DataValue = "4";
			valueListItem1.DisplayText = "Prime 20X";
			valueListItem2.DataValue = "5";
			valueListItem2.DisplayText = "Prime 40X";
			valueListItem3.DataValue = "0";
			valueListItem3.DisplayText = "Prime 60";
			valueListItem4.DataValue = "1";
			valueListItem4.DisplayText = "Prime 120";
			valueListItem5.DataValue = "2";
			valueListItem5.DisplayText = "Prime 240";
			valueListItem6.DataValue = "3";
			valueListItem6.DisplayText = "Prime 500";
			this.cmbModelloSoluzione.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.cmbModelloSoluzione.Location = new System.Drawing.Point(11, 263);
			this.cmbModelloSoluzione.Name = "cmbModelloSoluzione";
			this.cmbModelloSoluzione.Size = new System.Drawing.Size(160, 21);
			this.cmbModelloSoluzione.TabIndex = 3;
			this.cmbModelloSoluzione.ValueChanged += new System.EventHandler(this.cmbModelloSoluzione_ValueChanged);
			// 
			// cmbFirmwareSoluzione
			// 
			this.cmbFirmwareSoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			valueListItem7.DataValue = "100";
			valueListItem7.DisplayText = "1.00";
			valueListItem8.DataValue = "200";
			valueListItem8.DisplayText = "2.00";
			valueListItem9.DataValue = "300";
			valueListItem9.DisplayText = "3.00";
			valueListItem10.DataValue = "310";
			valueListItem10.DisplayText = "3.10";
			valueListItem11.DataValue = "400";
			valueListItem11.DisplayText = "4.00";
			valueListItem12.DataValue = "500";
			valueListItem12.DisplayText = "5.00";
			this.cmbFirmwareSoluzione.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
			this.cmbFirmwareSoluzione.Location = new System.Drawing.Point(177, 263);
			this.cmbFirmwareSoluzione.Name = "cmbFirmwareSoluzione";
			this.cmbFirmwareSoluzione.Size = new System.Drawing.Size(156, 21);
			this.cmbFirmwareSoluzione.TabIndex = 4;
			// 
			// lblNomeSoluzione
			// 
			this.lblNomeSoluzione.Location = new System.Drawing.Point(13, 199);
			this.lblNomeSoluzione.Name = "lblNomeSoluzione";
			this.lblNomeSoluzione.Size = new System.Drawing.Size(311, 21);
			this.lblNomeSoluzione.TabIndex = 35;
			this.lblNomeSoluzione.Text = "_Nome programmazione";
			this.lblNomeSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtNomeSoluzione
			// 
			this.txtNomeSoluzione.Location = new System.Drawing.Point(11, 220);
			this.txtNomeSoluzione.Name = "txtNomeSoluzione";
			this.txtNomeSoluzione.Size = new System.Drawing.Size(322, 21);
			this.txtNomeSoluzione.TabIndex = 2;
			// 
			// btnBrowseFileBn
			// 
			this.btnBrowseFileBn.Location = new System.Drawing.Point(303, 174);
			this.btnBrowseFileBn.Name = "btnBrowseFileBn";
			this.btnBrowseFileBn.Size = new System.Drawing.Size(30, 23);
			this.btnBrowseFileBn.TabIndex = 1;
			this.btnBrowseFileBn.Text = "...";
			this.btnBrowseFileBn.UseVisualStyleBackColor = true;
			this.btnBrowseFileBn.Click += new System.EventHandler(this.btnBrowseFileBn_Click);
			// 
			// lblBinFile
			// 
			this.lblBinFile.Location = new System.Drawing.Point(13, 152);
			this.lblBinFile.Name = "lblBinFile";
			this.lblBinFile.Size = new System.Drawing.Size(311, 21);
			this.lblBinFile.TabIndex = 32;
			this.lblBinFile.Text = "_File .bin della programmazione da importare";
			this.lblBinFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBinFile
			// 
			this.txtBinFile.Location = new System.Drawing.Point(11, 176);
			this.txtBinFile.Name = "txtBinFile";
			this.txtBinFile.ReadOnly = true;
			this.txtBinFile.Size = new System.Drawing.Size(286, 21);
			this.txtBinFile.TabIndex = 0;
			// 
			// lblMsg_1_4
			// 
			this.lblMsg_1_4.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_4.Location = new System.Drawing.Point(15, 288);
			this.lblMsg_1_4.Name = "lblMsg_1_4";
			this.lblMsg_1_4.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_1_4.TabIndex = 5;
			this.lblMsg_1_4.Text = "_Cliccare su Avanti per continuare";
			// 
			// lblMsg_1_2
			// 
			this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
			this.lblMsg_1_2.Name = "lblMsg_1_2";
			this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
			this.lblMsg_1_2.TabIndex = 4;
			this.lblMsg_1_2.Text = "_Questo processo ti guiderà alla importazione di una programmazione per centrale SmartLiving precedentemente esportata in formato .dat dal software SmartLeague";
			// 
			// lblMsg_1_1
			// 
			this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
			this.lblMsg_1_1.Name = "lblMsg_1_1";
			this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
			this.lblMsg_1_1.TabIndex = 3;
			this.lblMsg_1_1.Text = "_Benvenuto nel Wizad di importazione di una programmazione SmarLiving";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.pbOp3_1);
			this.panel2.Controls.Add(this.pbOp2_1);
			this.panel2.Controls.Add(this.pbOp1_1);
			this.panel2.Controls.Add(this.pbOp3_0);
			this.panel2.Controls.Add(this.pbOp2_0);
			this.panel2.Controls.Add(this.pbOp1_0);
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.lblMsg_2_23);
			this.panel2.Controls.Add(this.lblMsg_2_22);
			this.panel2.Controls.Add(this.lblMsg_2_1);
			this.panel2.Controls.Add(this.lblMsg_2_3);
			this.panel2.Controls.Add(this.lblMsg_2_21);
			this.panel2.Controls.Add(this.progressBar2);
			this.panel2.Location = new System.Drawing.Point(145, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(348, 314);
			this.panel2.TabIndex = 5;
			// 
			// pbOp3_1
			// 
			this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
			this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
			this.pbOp3_1.Name = "pbOp3_1";
			this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_1.TabIndex = 15;
			this.pbOp3_1.TabStop = false;
			// 
			// pbOp2_1
			// 
			this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
			this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
			this.pbOp2_1.Name = "pbOp2_1";
			this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_1.TabIndex = 14;
			this.pbOp2_1.TabStop = false;
			// 
			// pbOp1_1
			// 
			this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
			this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
			this.pbOp1_1.Name = "pbOp1_1";
			this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_1.TabIndex = 13;
			this.pbOp1_1.TabStop = false;
			// 
			// pbOp3_0
			// 
			this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
			this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
			this.pbOp3_0.Name = "pbOp3_0";
			this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_0.TabIndex = 12;
			this.pbOp3_0.TabStop = false;
			// 
			// pbOp2_0
			// 
			this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
			this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
			this.pbOp2_0.Name = "pbOp2_0";
			this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_0.TabIndex = 11;
			this.pbOp2_0.TabStop = false;
			// 
			// pbOp1_0
			// 
			this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
			this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
			this.pbOp1_0.Name = "pbOp1_0";
			this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_0.TabIndex = 10;
			this.pbOp1_0.TabStop = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 192);
			this.progressBar1.Maximum = 3;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(309, 11);
			this.progressBar1.TabIndex = 9;
			this.progressBar1.Visible = false;
			// 
			// lblMsg_2_23
			// 
			this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
			this.lblMsg_2_23.Name = "lblMsg_2_23";
			this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_23.TabIndex = 8;
			this.lblMsg_2_23.Text = "_Salvataggio della programmazione";
			// 
			// lblMsg_2_22
			// 
			this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
			this.lblMsg_2_22.Name = "lblMsg_2_22";
			this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_22.TabIndex = 7;
			this.lblMsg_2_22.Text = "_Conversione della programmazione";
			// 
			// lblMsg_2_1
			// 
			this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
			this.lblMsg_2_1.Name = "lblMsg_2_1";
			this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
			this.lblMsg_2_1.TabIndex = 6;
			this.lblMsg_2_1.Text = "_Importazione di una programmazione SmartLeague";
			// 
			// lblMsg_2_3
			// 
			this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_3.Location = new System.Drawing.Point(15, 288);
			this.lblMsg_2_3.Name = "lblMsg_2_3";
			this.lblMsg_2_3.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_2_3.TabIndex = 5;
			this.lblMsg_2_3.Text = "_Cliccare su Avanti per continuare";
			this.lblMsg_2_3.Visible = false;
			// 
			// lblMsg_2_21
			// 
			this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
			this.lblMsg_2_21.Name = "lblMsg_2_21";
			this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_21.TabIndex = 4;
			this.lblMsg_2_21.Text = "_Caricamento della programmazione";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(16, 209);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(309, 11);
			this.progressBar2.TabIndex = 0;
			this.progressBar2.Visible = false;
			// 
			// btnFine
			// 
			this.btnFine.Location = new System.Drawing.Point(407, 320);
			this.btnFine.Name = "btnFine";
			this.btnFine.Size = new System.Drawing.Size(75, 23);
			this.btnFine.TabIndex = 6;
			this.btnFine.Text = "_Fine";
			this.btnFine.UseVisualStyleBackColor = true;
			this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.lblMsg_3_1);
			this.panel3.Location = new System.Drawing.Point(145, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(348, 314);
			this.panel3.TabIndex = 8;
			// 
			// lblMsg_3_1
			// 
			this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_3_1.Location = new System.Drawing.Point(11, 192);
			this.lblMsg_3_1.Name = "lblMsg_3_1";
			this.lblMsg_3_1.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_3_1.TabIndex = 6;
			this.lblMsg_3_1.Text = "_Importazione completata con successo";
			this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmImportSmartLiving
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(494, 347);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnFine);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "frmImportSmartLiving";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "_Importazione di una programmazione SmartLiving";
			this.Load += new System.EventHandler(this.frmImportSmartLiving_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConversioneGuidataVersione_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbModelloSoluzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareSoluzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeSoluzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBinFile)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblMsg_1_4;
		private System.Windows.Forms.Label lblMsg_1_2;
		private System.Windows.Forms.Label lblMsg_1_1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblMsg_2_3;
		private System.Windows.Forms.Label lblMsg_2_21;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.Button btnFine;
		private System.Windows.Forms.Label lblMsg_2_23;
		private System.Windows.Forms.Label lblMsg_2_22;
		private System.Windows.Forms.Label lblMsg_2_1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.PictureBox pbOp1_0;
		private System.Windows.Forms.PictureBox pbOp3_0;
		private System.Windows.Forms.PictureBox pbOp2_0;
		private System.Windows.Forms.PictureBox pbOp3_1;
		private System.Windows.Forms.PictureBox pbOp2_1;
		private System.Windows.Forms.PictureBox pbOp1_1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblMsg_3_1;
		private System.Windows.Forms.Button btnBrowseFileBn;
		private System.Windows.Forms.Label lblBinFile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBinFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label lblNomeSoluzione;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNomeSoluzione;
		private System.Windows.Forms.Label lblFirmwareSoluzione;
		private System.Windows.Forms.Label lblModelloSoluzione;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModelloSoluzione;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareSoluzione;
	}
}
