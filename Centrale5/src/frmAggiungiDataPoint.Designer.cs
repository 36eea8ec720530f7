namespace Centrale5
{
	partial class frmAggiungiDataPoint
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDataPoint));
			this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tvTelegrammi = new System.Windows.Forms.TreeView();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.utDataPoint = new Infragistics.Win.UltraWinTree.UltraTree();
			this.lblInfo = new System.Windows.Forms.Label();
			this.gbValue_3007 = new System.Windows.Forms.GroupBox();
			this.lblRipristino_3007 = new System.Windows.Forms.Label();
			this.lblAttivazione_3007 = new System.Windows.Forms.Label();
			this.lblValore_Ripristino_3007 = new System.Windows.Forms.Label();
			this.tbValore_Ripristino_3007 = new System.Windows.Forms.TrackBar();
			this.lblValore_Attivazione_3007 = new System.Windows.Forms.Label();
			this.tbValore_Attivazione_3007 = new System.Windows.Forms.TrackBar();
			this.gbValue_5001 = new System.Windows.Forms.GroupBox();
			this.lblRipristino_5001 = new System.Windows.Forms.Label();
			this.lblValore_Ripristino_5001 = new System.Windows.Forms.Label();
			this.nudValore_Ripristino_5001 = new System.Windows.Forms.NumericUpDown();
			this.lblAttivazione_5001 = new System.Windows.Forms.Label();
			this.lblValore_Attivazione_5001 = new System.Windows.Forms.Label();
			this.nudValore_Attivazione_5001 = new System.Windows.Forms.NumericUpDown();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gbValue_1001 = new System.Windows.Forms.GroupBox();
			this.lblRipristino_1001 = new System.Windows.Forms.Label();
			this.nudValore_Ripristino_1001 = new System.Windows.Forms.NumericUpDown();
			this.lblAttivazione_1001 = new System.Windows.Forms.Label();
			this.nudValore_Attivazione_1001 = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.utDataPoint)).BeginInit();
			this.gbValue_3007.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbValore_Ripristino_3007)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbValore_Attivazione_3007)).BeginInit();
			this.gbValue_5001.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Ripristino_5001)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Attivazione_5001)).BeginInit();
			this.gbValue_1001.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Ripristino_1001)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Attivazione_1001)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListDevices
			// 
			this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
			this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListDevices.Images.SetKeyName(0, "Air2_Small.jpg");
			this.imageListDevices.Images.SetKeyName(1, "Contatto_Small.jpg");
			this.imageListDevices.Images.SetKeyName(2, "Air2_FD100_Small.jpg");
			this.imageListDevices.Images.SetKeyName(3, "MC200_Small.jpg");
			this.imageListDevices.Images.SetKeyName(4, "DT200T.jpg");
			this.imageListDevices.Images.SetKeyName(5, "XDT200.jpg");
			this.imageListDevices.Images.SetKeyName(6, "XDT200.jpg");
			this.imageListDevices.Images.SetKeyName(7, "OTT100W.jpg");
			this.imageListDevices.Images.SetKeyName(8, "UT200.jpg");
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(620, 50);
			this.toolStrip1.TabIndex = 41;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tvTelegrammi
			// 
			this.tvTelegrammi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvTelegrammi.Location = new System.Drawing.Point(0, 50);
			this.tvTelegrammi.Name = "tvTelegrammi";
			this.tvTelegrammi.Size = new System.Drawing.Size(620, 478);
			this.tvTelegrammi.TabIndex = 42;
			// 
			// utDataPoint
			// 
			this.utDataPoint.Location = new System.Drawing.Point(12, 60);
			this.utDataPoint.Name = "utDataPoint";
			this.utDataPoint.Size = new System.Drawing.Size(364, 254);
			this.utDataPoint.TabIndex = 0;
			this.utDataPoint.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utDataPoint_AfterSelect);
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(382, 60);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(228, 405);
			this.lblInfo.TabIndex = 0;
			// 
			// gbValue_3007
			// 
			this.gbValue_3007.Controls.Add(this.lblRipristino_3007);
			this.gbValue_3007.Controls.Add(this.lblAttivazione_3007);
			this.gbValue_3007.Controls.Add(this.lblValore_Ripristino_3007);
			this.gbValue_3007.Controls.Add(this.tbValore_Ripristino_3007);
			this.gbValue_3007.Controls.Add(this.lblValore_Attivazione_3007);
			this.gbValue_3007.Controls.Add(this.tbValore_Attivazione_3007);
			this.gbValue_3007.Location = new System.Drawing.Point(12, 318);
			this.gbValue_3007.Name = "gbValue_3007";
			this.gbValue_3007.Size = new System.Drawing.Size(364, 207);
			this.gbValue_3007.TabIndex = 1;
			this.gbValue_3007.TabStop = false;
			this.gbValue_3007.Text = "_Valore";
			this.gbValue_3007.Visible = false;
			// 
			// lblRipristino_3007
			// 
			this.lblRipristino_3007.Enabled = false;
			this.lblRipristino_3007.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRipristino_3007.Location = new System.Drawing.Point(10, 107);
			this.lblRipristino_3007.Name = "lblRipristino_3007";
			this.lblRipristino_3007.Size = new System.Drawing.Size(113, 18);
			this.lblRipristino_3007.TabIndex = 112;
			this.lblRipristino_3007.Text = "_Ripristino";
			this.lblRipristino_3007.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAttivazione_3007
			// 
			this.lblAttivazione_3007.Enabled = false;
			this.lblAttivazione_3007.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAttivazione_3007.Location = new System.Drawing.Point(6, 13);
			this.lblAttivazione_3007.Name = "lblAttivazione_3007";
			this.lblAttivazione_3007.Size = new System.Drawing.Size(113, 18);
			this.lblAttivazione_3007.TabIndex = 111;
			this.lblAttivazione_3007.Text = "_Attivazione";
			this.lblAttivazione_3007.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblValore_Ripristino_3007
			// 
			this.lblValore_Ripristino_3007.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValore_Ripristino_3007.Location = new System.Drawing.Point(9, 175);
			this.lblValore_Ripristino_3007.Name = "lblValore_Ripristino_3007";
			this.lblValore_Ripristino_3007.Size = new System.Drawing.Size(349, 25);
			this.lblValore_Ripristino_3007.TabIndex = 3;
			this.lblValore_Ripristino_3007.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbValore_Ripristino_3007
			// 
			this.tbValore_Ripristino_3007.Location = new System.Drawing.Point(9, 131);
			this.tbValore_Ripristino_3007.Maximum = 15;
			this.tbValore_Ripristino_3007.Name = "tbValore_Ripristino_3007";
			this.tbValore_Ripristino_3007.Size = new System.Drawing.Size(342, 45);
			this.tbValore_Ripristino_3007.TabIndex = 2;
			this.tbValore_Ripristino_3007.Tag = "R";
			this.tbValore_Ripristino_3007.ValueChanged += new System.EventHandler(this.tbValore_3007_ValueChanged);
			// 
			// lblValore_Attivazione_3007
			// 
			this.lblValore_Attivazione_3007.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValore_Attivazione_3007.Location = new System.Drawing.Point(9, 78);
			this.lblValore_Attivazione_3007.Name = "lblValore_Attivazione_3007";
			this.lblValore_Attivazione_3007.Size = new System.Drawing.Size(349, 25);
			this.lblValore_Attivazione_3007.TabIndex = 1;
			this.lblValore_Attivazione_3007.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbValore_Attivazione_3007
			// 
			this.tbValore_Attivazione_3007.Location = new System.Drawing.Point(9, 34);
			this.tbValore_Attivazione_3007.Maximum = 15;
			this.tbValore_Attivazione_3007.Name = "tbValore_Attivazione_3007";
			this.tbValore_Attivazione_3007.Size = new System.Drawing.Size(342, 45);
			this.tbValore_Attivazione_3007.TabIndex = 0;
			this.tbValore_Attivazione_3007.Tag = "A";
			this.tbValore_Attivazione_3007.ValueChanged += new System.EventHandler(this.tbValore_3007_ValueChanged);
			// 
			// gbValue_5001
			// 
			this.gbValue_5001.Controls.Add(this.lblRipristino_5001);
			this.gbValue_5001.Controls.Add(this.lblValore_Ripristino_5001);
			this.gbValue_5001.Controls.Add(this.nudValore_Ripristino_5001);
			this.gbValue_5001.Controls.Add(this.lblAttivazione_5001);
			this.gbValue_5001.Controls.Add(this.lblValore_Attivazione_5001);
			this.gbValue_5001.Controls.Add(this.nudValore_Attivazione_5001);
			this.gbValue_5001.Location = new System.Drawing.Point(12, 318);
			this.gbValue_5001.Name = "gbValue_5001";
			this.gbValue_5001.Size = new System.Drawing.Size(364, 207);
			this.gbValue_5001.TabIndex = 1;
			this.gbValue_5001.TabStop = false;
			this.gbValue_5001.Text = "_Valore";
			this.gbValue_5001.Visible = false;
			// 
			// lblRipristino_5001
			// 
			this.lblRipristino_5001.Enabled = false;
			this.lblRipristino_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRipristino_5001.Location = new System.Drawing.Point(25, 103);
			this.lblRipristino_5001.Name = "lblRipristino_5001";
			this.lblRipristino_5001.Size = new System.Drawing.Size(148, 29);
			this.lblRipristino_5001.TabIndex = 115;
			this.lblRipristino_5001.Text = "_Ripristino";
			this.lblRipristino_5001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblValore_Ripristino_5001
			// 
			this.lblValore_Ripristino_5001.AutoSize = true;
			this.lblValore_Ripristino_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValore_Ripristino_5001.Location = new System.Drawing.Point(272, 105);
			this.lblValore_Ripristino_5001.Name = "lblValore_Ripristino_5001";
			this.lblValore_Ripristino_5001.Size = new System.Drawing.Size(25, 24);
			this.lblValore_Ripristino_5001.TabIndex = 114;
			this.lblValore_Ripristino_5001.Text = "%";
			// 
			// nudValore_Ripristino_5001
			// 
			this.nudValore_Ripristino_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudValore_Ripristino_5001.Location = new System.Drawing.Point(178, 103);
			this.nudValore_Ripristino_5001.Name = "nudValore_Ripristino_5001";
			this.nudValore_Ripristino_5001.Size = new System.Drawing.Size(88, 29);
			this.nudValore_Ripristino_5001.TabIndex = 113;
			this.nudValore_Ripristino_5001.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudValore_Att_Rip_5001_KeyPress);
			// 
			// lblAttivazione_5001
			// 
			this.lblAttivazione_5001.Enabled = false;
			this.lblAttivazione_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAttivazione_5001.Location = new System.Drawing.Point(25, 45);
			this.lblAttivazione_5001.Name = "lblAttivazione_5001";
			this.lblAttivazione_5001.Size = new System.Drawing.Size(148, 29);
			this.lblAttivazione_5001.TabIndex = 112;
			this.lblAttivazione_5001.Text = "_Attivazione";
			this.lblAttivazione_5001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblValore_Attivazione_5001
			// 
			this.lblValore_Attivazione_5001.AutoSize = true;
			this.lblValore_Attivazione_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValore_Attivazione_5001.Location = new System.Drawing.Point(272, 47);
			this.lblValore_Attivazione_5001.Name = "lblValore_Attivazione_5001";
			this.lblValore_Attivazione_5001.Size = new System.Drawing.Size(25, 24);
			this.lblValore_Attivazione_5001.TabIndex = 1;
			this.lblValore_Attivazione_5001.Text = "%";
			// 
			// nudValore_Attivazione_5001
			// 
			this.nudValore_Attivazione_5001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudValore_Attivazione_5001.Location = new System.Drawing.Point(178, 45);
			this.nudValore_Attivazione_5001.Name = "nudValore_Attivazione_5001";
			this.nudValore_Attivazione_5001.Size = new System.Drawing.Size(88, 29);
			this.nudValore_Attivazione_5001.TabIndex = 0;
			this.nudValore_Attivazione_5001.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudValore_Att_Rip_5001_KeyPress);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Location = new System.Drawing.Point(446, 490);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(79, 26);
			this.btnAnnulla.TabIndex = 46;
			this.btnAnnulla.Text = "_Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(531, 490);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(79, 26);
			this.btnOK.TabIndex = 47;
			this.btnOK.Text = "_OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// gbValue_1001
			// 
			this.gbValue_1001.Controls.Add(this.lblRipristino_1001);
			this.gbValue_1001.Controls.Add(this.nudValore_Ripristino_1001);
			this.gbValue_1001.Controls.Add(this.lblAttivazione_1001);
			this.gbValue_1001.Controls.Add(this.nudValore_Attivazione_1001);
			this.gbValue_1001.Location = new System.Drawing.Point(12, 318);
			this.gbValue_1001.Name = "gbValue_1001";
			this.gbValue_1001.Size = new System.Drawing.Size(364, 207);
			this.gbValue_1001.TabIndex = 48;
			this.gbValue_1001.TabStop = false;
			this.gbValue_1001.Text = "_Valore";
			this.gbValue_1001.Visible = false;
			// 
			// lblRipristino_1001
			// 
			this.lblRipristino_1001.Enabled = false;
			this.lblRipristino_1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRipristino_1001.Location = new System.Drawing.Point(25, 103);
			this.lblRipristino_1001.Name = "lblRipristino_1001";
			this.lblRipristino_1001.Size = new System.Drawing.Size(148, 29);
			this.lblRipristino_1001.TabIndex = 115;
			this.lblRipristino_1001.Text = "_Ripristino";
			this.lblRipristino_1001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudValore_Ripristino_1001
			// 
			this.nudValore_Ripristino_1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudValore_Ripristino_1001.Location = new System.Drawing.Point(179, 103);
			this.nudValore_Ripristino_1001.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudValore_Ripristino_1001.Name = "nudValore_Ripristino_1001";
			this.nudValore_Ripristino_1001.Size = new System.Drawing.Size(39, 29);
			this.nudValore_Ripristino_1001.TabIndex = 113;
			// 
			// lblAttivazione_1001
			// 
			this.lblAttivazione_1001.Enabled = false;
			this.lblAttivazione_1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAttivazione_1001.Location = new System.Drawing.Point(25, 45);
			this.lblAttivazione_1001.Name = "lblAttivazione_1001";
			this.lblAttivazione_1001.Size = new System.Drawing.Size(148, 29);
			this.lblAttivazione_1001.TabIndex = 112;
			this.lblAttivazione_1001.Text = "_Attivazione";
			this.lblAttivazione_1001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudValore_Attivazione_1001
			// 
			this.nudValore_Attivazione_1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudValore_Attivazione_1001.Location = new System.Drawing.Point(179, 45);
			this.nudValore_Attivazione_1001.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudValore_Attivazione_1001.Name = "nudValore_Attivazione_1001";
			this.nudValore_Attivazione_1001.Size = new System.Drawing.Size(39, 29);
			this.nudValore_Attivazione_1001.TabIndex = 0;
			// 
			// frmAggiungiDataPoint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(620, 528);
			this.Controls.Add(this.gbValue_5001);
			this.Controls.Add(this.gbValue_3007);
			this.Controls.Add(this.gbValue_1001);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.utDataPoint);
			this.Controls.Add(this.tvTelegrammi);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAggiungiDataPoint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Aggiungi DataPoint";
			this.Load += new System.EventHandler(this.frmAggiungiDataPoint_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAggiungiDataPoint_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.utDataPoint)).EndInit();
			this.gbValue_3007.ResumeLayout(false);
			this.gbValue_3007.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbValore_Ripristino_3007)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbValore_Attivazione_3007)).EndInit();
			this.gbValue_5001.ResumeLayout(false);
			this.gbValue_5001.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Ripristino_5001)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Attivazione_5001)).EndInit();
			this.gbValue_1001.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Ripristino_1001)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValore_Attivazione_1001)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ImageList imageListDevices;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.TreeView tvTelegrammi;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.UltraWinTree.UltraTree utDataPoint;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.GroupBox gbValue_3007;
		private System.Windows.Forms.GroupBox gbValue_5001;
		private System.Windows.Forms.Label lblValore_Attivazione_5001;
		private System.Windows.Forms.NumericUpDown nudValore_Attivazione_5001;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblValore_Attivazione_3007;
		private System.Windows.Forms.TrackBar tbValore_Attivazione_3007;
		private System.Windows.Forms.Label lblValore_Ripristino_3007;
		private System.Windows.Forms.TrackBar tbValore_Ripristino_3007;
		private System.Windows.Forms.Label lblRipristino_3007;
		private System.Windows.Forms.Label lblAttivazione_3007;
		private System.Windows.Forms.Label lblRipristino_5001;
		private System.Windows.Forms.Label lblValore_Ripristino_5001;
		private System.Windows.Forms.NumericUpDown nudValore_Ripristino_5001;
		private System.Windows.Forms.Label lblAttivazione_5001;
		private System.Windows.Forms.GroupBox gbValue_1001;
		private System.Windows.Forms.Label lblRipristino_1001;
		private System.Windows.Forms.NumericUpDown nudValore_Ripristino_1001;
		private System.Windows.Forms.Label lblAttivazione_1001;
		private System.Windows.Forms.NumericUpDown nudValore_Attivazione_1001;
	}
}
