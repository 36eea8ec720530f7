namespace Centrale5
{
    partial class frmAggiungiDispositivi_Nvr
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositivi_Nvr));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance("NVR");
      this.UP_Nvr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNvr = new System.Windows.Forms.Panel();
      this.lblNVR_1 = new System.Windows.Forms.Label();
      this.lblNVR_10 = new System.Windows.Forms.Label();
      this.lblNVR_9 = new System.Windows.Forms.Label();
      this.lblNVR_8 = new System.Windows.Forms.Label();
      this.lblNVR_7 = new System.Windows.Forms.Label();
      this.lblNVR_6 = new System.Windows.Forms.Label();
      this.lblNVR_5 = new System.Windows.Forms.Label();
      this.lblNVR_4 = new System.Windows.Forms.Label();
      this.lblNVR_3 = new System.Windows.Forms.Label();
      this.lblNVR_2 = new System.Windows.Forms.Label();
      this.pbNVR_6 = new System.Windows.Forms.PictureBox();
      this.pbNVR_10 = new System.Windows.Forms.PictureBox();
      this.pbNVR_9 = new System.Windows.Forms.PictureBox();
      this.pbNVR_8 = new System.Windows.Forms.PictureBox();
      this.pbNVR_7 = new System.Windows.Forms.PictureBox();
      this.pbNVR_1 = new System.Windows.Forms.PictureBox();
      this.pbNVR_5 = new System.Windows.Forms.PictureBox();
      this.pbNVR_4 = new System.Windows.Forms.PictureBox();
      this.pbNVR_3 = new System.Windows.Forms.PictureBox();
      this.pbNVR_2 = new System.Windows.Forms.PictureBox();
      this.btnDeselezionatutto = new System.Windows.Forms.Button();
      this.btnSelezionatutto = new System.Windows.Forms.Button();
      this.btOk = new System.Windows.Forms.Button();
      this.bntAnnulla = new System.Windows.Forms.Button();
      this.UT_PRJ = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.img_Nvr = new System.Windows.Forms.ImageList(this.components);
      this.UP_Nvr.SuspendLayout();
      this.pnlNvr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.UT_PRJ)).BeginInit();
      this.UT_PRJ.SuspendLayout();
      this.SuspendLayout();
      // 
      // UP_Nvr
      // 
      this.UP_Nvr.AutoScroll = true;
      this.UP_Nvr.Controls.Add(this.pnlNvr);
      this.UP_Nvr.Cursor = System.Windows.Forms.Cursors.Hand;
      this.UP_Nvr.Location = new System.Drawing.Point(57, 1);
      this.UP_Nvr.Margin = new System.Windows.Forms.Padding(4);
      this.UP_Nvr.Name = "UP_Nvr";
      this.UP_Nvr.Size = new System.Drawing.Size(1333, 717);
      // 
      // pnlNvr
      // 
      this.pnlNvr.Controls.Add(this.lblNVR_1);
      this.pnlNvr.Controls.Add(this.lblNVR_10);
      this.pnlNvr.Controls.Add(this.lblNVR_9);
      this.pnlNvr.Controls.Add(this.lblNVR_8);
      this.pnlNvr.Controls.Add(this.lblNVR_7);
      this.pnlNvr.Controls.Add(this.lblNVR_6);
      this.pnlNvr.Controls.Add(this.lblNVR_5);
      this.pnlNvr.Controls.Add(this.lblNVR_4);
      this.pnlNvr.Controls.Add(this.lblNVR_3);
      this.pnlNvr.Controls.Add(this.lblNVR_2);
      this.pnlNvr.Controls.Add(this.pbNVR_6);
      this.pnlNvr.Controls.Add(this.pbNVR_10);
      this.pnlNvr.Controls.Add(this.pbNVR_9);
      this.pnlNvr.Controls.Add(this.pbNVR_8);
      this.pnlNvr.Controls.Add(this.pbNVR_7);
      this.pnlNvr.Controls.Add(this.pbNVR_1);
      this.pnlNvr.Controls.Add(this.pbNVR_5);
      this.pnlNvr.Controls.Add(this.pbNVR_4);
      this.pnlNvr.Controls.Add(this.pbNVR_3);
      this.pnlNvr.Controls.Add(this.pbNVR_2);
      this.pnlNvr.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNvr.Location = new System.Drawing.Point(0, 0);
      this.pnlNvr.Margin = new System.Windows.Forms.Padding(4);
      this.pnlNvr.Name = "pnlNvr";
      this.pnlNvr.Size = new System.Drawing.Size(1333, 717);
      this.pnlNvr.TabIndex = 1186;
      // 
      // lblNVR_1
      // 
      this.lblNVR_1.AutoSize = true;
      this.lblNVR_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_1.Location = new System.Drawing.Point(17, 9);
      this.lblNVR_1.Name = "lblNVR_1";
      this.lblNVR_1.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_1.TabIndex = 1156;
      this.lblNVR_1.Text = "Nvr 001";
      this.lblNVR_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_1.Visible = false;
      // 
      // lblNVR_10
      // 
      this.lblNVR_10.AutoSize = true;
      this.lblNVR_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_10.Location = new System.Drawing.Point(577, 129);
      this.lblNVR_10.Name = "lblNVR_10";
      this.lblNVR_10.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_10.TabIndex = 1165;
      this.lblNVR_10.Text = "Nvr 010";
      this.lblNVR_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_10.Visible = false;
      // 
      // lblNVR_9
      // 
      this.lblNVR_9.AutoSize = true;
      this.lblNVR_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_9.Location = new System.Drawing.Point(437, 129);
      this.lblNVR_9.Name = "lblNVR_9";
      this.lblNVR_9.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_9.TabIndex = 1164;
      this.lblNVR_9.Text = "Nvr 009";
      this.lblNVR_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_9.Visible = false;
      // 
      // lblNVR_8
      // 
      this.lblNVR_8.AutoSize = true;
      this.lblNVR_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_8.Location = new System.Drawing.Point(297, 129);
      this.lblNVR_8.Name = "lblNVR_8";
      this.lblNVR_8.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_8.TabIndex = 1163;
      this.lblNVR_8.Text = "Nvr 008";
      this.lblNVR_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_8.Visible = false;
      // 
      // lblNVR_7
      // 
      this.lblNVR_7.AutoSize = true;
      this.lblNVR_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_7.Location = new System.Drawing.Point(157, 129);
      this.lblNVR_7.Name = "lblNVR_7";
      this.lblNVR_7.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_7.TabIndex = 1162;
      this.lblNVR_7.Text = "Nvr 007";
      this.lblNVR_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_7.Visible = false;
      // 
      // lblNVR_6
      // 
      this.lblNVR_6.AutoSize = true;
      this.lblNVR_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_6.Location = new System.Drawing.Point(17, 129);
      this.lblNVR_6.Name = "lblNVR_6";
      this.lblNVR_6.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_6.TabIndex = 1161;
      this.lblNVR_6.Text = "Nvr 006";
      this.lblNVR_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_6.Visible = false;
      // 
      // lblNVR_5
      // 
      this.lblNVR_5.AutoSize = true;
      this.lblNVR_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_5.Location = new System.Drawing.Point(577, 9);
      this.lblNVR_5.Name = "lblNVR_5";
      this.lblNVR_5.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_5.TabIndex = 1160;
      this.lblNVR_5.Text = "Nvr 005";
      this.lblNVR_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_5.Visible = false;
      // 
      // lblNVR_4
      // 
      this.lblNVR_4.AutoSize = true;
      this.lblNVR_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_4.Location = new System.Drawing.Point(437, 9);
      this.lblNVR_4.Name = "lblNVR_4";
      this.lblNVR_4.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_4.TabIndex = 1159;
      this.lblNVR_4.Text = "Nvr 004";
      this.lblNVR_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_4.Visible = false;
      // 
      // lblNVR_3
      // 
      this.lblNVR_3.AutoSize = true;
      this.lblNVR_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_3.Location = new System.Drawing.Point(297, 9);
      this.lblNVR_3.Name = "lblNVR_3";
      this.lblNVR_3.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_3.TabIndex = 1158;
      this.lblNVR_3.Text = "Nvr 003";
      this.lblNVR_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_3.Visible = false;
      // 
      // lblNVR_2
      // 
      this.lblNVR_2.AutoSize = true;
      this.lblNVR_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_2.Location = new System.Drawing.Point(157, 9);
      this.lblNVR_2.Name = "lblNVR_2";
      this.lblNVR_2.Size = new System.Drawing.Size(49, 15);
      this.lblNVR_2.TabIndex = 1157;
      this.lblNVR_2.Text = "Nvr 002";
      this.lblNVR_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_2.Visible = false;
      // 
      // pbNVR_6
      // 
      this.pbNVR_6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_6.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_6.Image")));
      this.pbNVR_6.Location = new System.Drawing.Point(17, 147);
      this.pbNVR_6.Name = "pbNVR_6";
      this.pbNVR_6.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_6.TabIndex = 1155;
      this.pbNVR_6.TabStop = false;
      this.pbNVR_6.Tag = "107";
      this.pbNVR_6.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_10
      // 
      this.pbNVR_10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_10.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_10.Image")));
      this.pbNVR_10.Location = new System.Drawing.Point(577, 147);
      this.pbNVR_10.Name = "pbNVR_10";
      this.pbNVR_10.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_10.TabIndex = 1154;
      this.pbNVR_10.TabStop = false;
      this.pbNVR_10.Tag = "111";
      this.pbNVR_10.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_9
      // 
      this.pbNVR_9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_9.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_9.Image")));
      this.pbNVR_9.Location = new System.Drawing.Point(437, 147);
      this.pbNVR_9.Name = "pbNVR_9";
      this.pbNVR_9.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_9.TabIndex = 1153;
      this.pbNVR_9.TabStop = false;
      this.pbNVR_9.Tag = "110";
      this.pbNVR_9.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_8
      // 
      this.pbNVR_8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_8.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_8.Image")));
      this.pbNVR_8.Location = new System.Drawing.Point(297, 147);
      this.pbNVR_8.Name = "pbNVR_8";
      this.pbNVR_8.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_8.TabIndex = 1152;
      this.pbNVR_8.TabStop = false;
      this.pbNVR_8.Tag = "109";
      this.pbNVR_8.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_7
      // 
      this.pbNVR_7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_7.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_7.Image")));
      this.pbNVR_7.Location = new System.Drawing.Point(157, 147);
      this.pbNVR_7.Name = "pbNVR_7";
      this.pbNVR_7.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_7.TabIndex = 1151;
      this.pbNVR_7.TabStop = false;
      this.pbNVR_7.Tag = "108";
      this.pbNVR_7.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_1
      // 
      this.pbNVR_1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_1.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_1.Image")));
      this.pbNVR_1.Location = new System.Drawing.Point(17, 27);
      this.pbNVR_1.Name = "pbNVR_1";
      this.pbNVR_1.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_1.TabIndex = 1150;
      this.pbNVR_1.TabStop = false;
      this.pbNVR_1.Tag = "102";
      this.pbNVR_1.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_5
      // 
      this.pbNVR_5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_5.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_5.Image")));
      this.pbNVR_5.Location = new System.Drawing.Point(577, 27);
      this.pbNVR_5.Name = "pbNVR_5";
      this.pbNVR_5.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_5.TabIndex = 1149;
      this.pbNVR_5.TabStop = false;
      this.pbNVR_5.Tag = "106";
      this.pbNVR_5.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_4
      // 
      this.pbNVR_4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_4.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_4.Image")));
      this.pbNVR_4.Location = new System.Drawing.Point(437, 27);
      this.pbNVR_4.Name = "pbNVR_4";
      this.pbNVR_4.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_4.TabIndex = 1148;
      this.pbNVR_4.TabStop = false;
      this.pbNVR_4.Tag = "105";
      this.pbNVR_4.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_3
      // 
      this.pbNVR_3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_3.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_3.Image")));
      this.pbNVR_3.Location = new System.Drawing.Point(297, 27);
      this.pbNVR_3.Name = "pbNVR_3";
      this.pbNVR_3.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_3.TabIndex = 1147;
      this.pbNVR_3.TabStop = false;
      this.pbNVR_3.Tag = "104";
      this.pbNVR_3.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // pbNVR_2
      // 
      this.pbNVR_2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbNVR_2.Image = ((System.Drawing.Image)(resources.GetObject("pbNVR_2.Image")));
      this.pbNVR_2.Location = new System.Drawing.Point(157, 27);
      this.pbNVR_2.Name = "pbNVR_2";
      this.pbNVR_2.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_2.TabIndex = 1146;
      this.pbNVR_2.TabStop = false;
      this.pbNVR_2.Tag = "103";
      this.pbNVR_2.Click += new System.EventHandler(this.pbDEVICE_Click);
      // 
      // btnDeselezionatutto
      // 
      this.btnDeselezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnDeselezionatutto.Location = new System.Drawing.Point(441, 726);
      this.btnDeselezionatutto.Margin = new System.Windows.Forms.Padding(4);
      this.btnDeselezionatutto.Name = "btnDeselezionatutto";
      this.btnDeselezionatutto.Size = new System.Drawing.Size(205, 32);
      this.btnDeselezionatutto.TabIndex = 104;
      this.btnDeselezionatutto.Text = "_Deseleziona tutti";
      this.btnDeselezionatutto.UseVisualStyleBackColor = true;
      this.btnDeselezionatutto.Click += new System.EventHandler(this.btnDeselezionatutto_Click);
      // 
      // btnSelezionatutto
      // 
      this.btnSelezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnSelezionatutto.Location = new System.Drawing.Point(228, 726);
      this.btnSelezionatutto.Margin = new System.Windows.Forms.Padding(4);
      this.btnSelezionatutto.Name = "btnSelezionatutto";
      this.btnSelezionatutto.Size = new System.Drawing.Size(205, 32);
      this.btnSelezionatutto.TabIndex = 103;
      this.btnSelezionatutto.Text = "_Seleziona tutti";
      this.btnSelezionatutto.UseVisualStyleBackColor = true;
      this.btnSelezionatutto.Click += new System.EventHandler(this.btnSelezionatutto_Click);
      // 
      // btOk
      // 
      this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btOk.Location = new System.Drawing.Point(1241, 726);
      this.btOk.Margin = new System.Windows.Forms.Padding(4);
      this.btOk.Name = "btOk";
      this.btOk.Size = new System.Drawing.Size(100, 32);
      this.btOk.TabIndex = 101;
      this.btOk.Text = "_OK";
      this.btOk.UseVisualStyleBackColor = true;
      this.btOk.Click += new System.EventHandler(this.btOk_Click);
      // 
      // bntAnnulla
      // 
      this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.bntAnnulla.Location = new System.Drawing.Point(1133, 726);
      this.bntAnnulla.Margin = new System.Windows.Forms.Padding(4);
      this.bntAnnulla.Name = "bntAnnulla";
      this.bntAnnulla.Size = new System.Drawing.Size(100, 32);
      this.bntAnnulla.TabIndex = 102;
      this.bntAnnulla.Text = "_Annulla";
      this.bntAnnulla.UseVisualStyleBackColor = true;
      this.bntAnnulla.Click += new System.EventHandler(this.bntAnnulla_Click);
      // 
      // UT_PRJ
      // 
      this.UT_PRJ.AllowDrop = true;
      this.UT_PRJ.Controls.Add(this.ultraTabSharedControlsPage2);
      this.UT_PRJ.Controls.Add(this.UP_Nvr);
      this.UT_PRJ.Location = new System.Drawing.Point(0, 0);
      this.UT_PRJ.Margin = new System.Windows.Forms.Padding(4);
      this.UT_PRJ.Name = "UT_PRJ";
      appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
      this.UT_PRJ.SelectedTabAppearance = appearance1;
      this.UT_PRJ.SharedControlsPage = this.ultraTabSharedControlsPage2;
      this.UT_PRJ.Size = new System.Drawing.Size(1393, 721);
      this.UT_PRJ.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
      this.UT_PRJ.TabIndex = 105;
      this.UT_PRJ.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
      this.UT_PRJ.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
      appearance10.TextHAlignAsString = "Left";
      ultraTab5.Appearance = appearance10;
      ultraTab5.Key = "NVR";
      ultraTab5.TabPage = this.UP_Nvr;
      ultraTab5.Text = "- _NVR";
      this.UT_PRJ.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5});
      this.UT_PRJ.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
      // 
      // ultraTabSharedControlsPage2
      // 
      this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(4);
      this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
      this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1333, 717);
      // 
      // img_Nvr
      // 
      this.img_Nvr.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Nvr.ImageStream")));
      this.img_Nvr.TransparentColor = System.Drawing.Color.Transparent;
      this.img_Nvr.Images.SetKeyName(0, "NVR_PRJ_2_DIS.bmp");
      this.img_Nvr.Images.SetKeyName(1, "NVR_PRJ_2.bmp");
      // 
      // frmAggiungiDispositivi_Nvr
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1385, 763);
      this.Controls.Add(this.UT_PRJ);
      this.Controls.Add(this.btnDeselezionatutto);
      this.Controls.Add(this.btnSelezionatutto);
      this.Controls.Add(this.btOk);
      this.Controls.Add(this.bntAnnulla);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAggiungiDispositivi_Nvr";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "_Aggiungi dispositivi";
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAggiungiDispositivi_Nvr_KeyPress);
      this.UP_Nvr.ResumeLayout(false);
      this.pnlNvr.ResumeLayout(false);
      this.pnlNvr.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbNVR_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UT_PRJ)).EndInit();
      this.UT_PRJ.ResumeLayout(false);
      this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btnDeselezionatutto;
        private System.Windows.Forms.Button btnSelezionatutto;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button bntAnnulla;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UT_PRJ;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Nvr;
    private System.Windows.Forms.Panel pnlNvr;
    private System.Windows.Forms.Label lblNVR_1;
    private System.Windows.Forms.Label lblNVR_10;
    private System.Windows.Forms.Label lblNVR_9;
    private System.Windows.Forms.Label lblNVR_8;
    private System.Windows.Forms.Label lblNVR_7;
    private System.Windows.Forms.Label lblNVR_6;
    private System.Windows.Forms.Label lblNVR_5;
    private System.Windows.Forms.Label lblNVR_4;
    private System.Windows.Forms.Label lblNVR_3;
    private System.Windows.Forms.Label lblNVR_2;
    private System.Windows.Forms.PictureBox pbNVR_6;
    private System.Windows.Forms.PictureBox pbNVR_10;
    private System.Windows.Forms.PictureBox pbNVR_9;
    private System.Windows.Forms.PictureBox pbNVR_8;
    private System.Windows.Forms.PictureBox pbNVR_7;
    private System.Windows.Forms.PictureBox pbNVR_1;
    private System.Windows.Forms.PictureBox pbNVR_5;
    private System.Windows.Forms.PictureBox pbNVR_4;
    private System.Windows.Forms.PictureBox pbNVR_3;
    private System.Windows.Forms.PictureBox pbNVR_2;
    private System.Windows.Forms.ImageList img_Nvr;
  }
}
