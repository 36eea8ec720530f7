namespace Centrale5
{
	/// <summary>
	/// The form's layout, which the first commit lacks (its fields, handlers and Dispose stand in the
	/// other pieces). Modelled on IxraVex.frmImportSmartLiving, the same three-page wizard: panel1
	/// chooses the target model and version, panel2 shows the three steps, panel3 the end. The
	/// captions come from ImpostaLingua.
	/// </summary>
	partial class frmConversioneGuidataVersione
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConversioneGuidataVersione));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnFine = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblMsg_1_1 = new System.Windows.Forms.Label();
			this.lblMsg_1_2 = new System.Windows.Forms.Label();
			this.lblMsg_1_3 = new System.Windows.Forms.Label();
			this.cmbModelli = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.rbVDest1 = new System.Windows.Forms.RadioButton();
			this.rbVDest2 = new System.Windows.Forms.RadioButton();
			this.rbVDest3 = new System.Windows.Forms.RadioButton();
			this.rbVDest31 = new System.Windows.Forms.RadioButton();
			this.rbVDest40 = new System.Windows.Forms.RadioButton();
			this.rbVDest50 = new System.Windows.Forms.RadioButton();
			this.lblMsg_1_4 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblMsg_2_1 = new System.Windows.Forms.Label();
			this.lblMsg_2_21 = new System.Windows.Forms.Label();
			this.lblMsg_2_22 = new System.Windows.Forms.Label();
			this.lblMsg_2_23 = new System.Windows.Forms.Label();
			this.lblMsg_2_3 = new System.Windows.Forms.Label();
			this.pbOp1_0 = new System.Windows.Forms.PictureBox();
			this.pbOp1_1 = new System.Windows.Forms.PictureBox();
			this.pbOp2_0 = new System.Windows.Forms.PictureBox();
			this.pbOp2_1 = new System.Windows.Forms.PictureBox();
			this.pbOp3_0 = new System.Windows.Forms.PictureBox();
			this.pbOp3_1 = new System.Windows.Forms.PictureBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblMsg_3_1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 314);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.TabStop = false;
			// 
			// btnPrev
			// 
			this.btnPrev.Location = new System.Drawing.Point(229, 320);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPrev.TabIndex = 1;
			this.btnPrev.UseVisualStyleBackColor = true;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(310, 320);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// btnFine
			// 
			this.btnFine.Location = new System.Drawing.Point(407, 320);
			this.btnFine.Name = "btnFine";
			this.btnFine.Size = new System.Drawing.Size(75, 23);
			this.btnFine.TabIndex = 6;
			this.btnFine.UseVisualStyleBackColor = true;
			this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(145, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(348, 314);
			this.panel1.TabIndex = 4;
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.lblMsg_1_1);
			this.panel1.Controls.Add(this.lblMsg_1_2);
			this.panel1.Controls.Add(this.lblMsg_1_3);
			this.panel1.Controls.Add(this.cmbModelli);
			this.panel1.Controls.Add(this.rbVDest1);
			this.panel1.Controls.Add(this.rbVDest2);
			this.panel1.Controls.Add(this.rbVDest3);
			this.panel1.Controls.Add(this.rbVDest31);
			this.panel1.Controls.Add(this.rbVDest40);
			this.panel1.Controls.Add(this.rbVDest50);
			this.panel1.Controls.Add(this.lblMsg_1_4);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(145, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(348, 314);
			this.panel2.TabIndex = 5;
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.lblMsg_2_1);
			this.panel2.Controls.Add(this.lblMsg_2_21);
			this.panel2.Controls.Add(this.lblMsg_2_22);
			this.panel2.Controls.Add(this.lblMsg_2_23);
			this.panel2.Controls.Add(this.lblMsg_2_3);
			this.panel2.Controls.Add(this.pbOp1_0);
			this.panel2.Controls.Add(this.pbOp1_1);
			this.panel2.Controls.Add(this.pbOp2_0);
			this.panel2.Controls.Add(this.pbOp2_1);
			this.panel2.Controls.Add(this.pbOp3_0);
			this.panel2.Controls.Add(this.pbOp3_1);
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.progressBar2);
			// 
			// panel3
			// 
			this.panel3.Location = new System.Drawing.Point(145, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(348, 314);
			this.panel3.TabIndex = 8;
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.lblMsg_3_1);
			// 
			// lblMsg_1_1
			// 
			this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
			this.lblMsg_1_1.Name = "lblMsg_1_1";
			this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
			this.lblMsg_1_1.TabIndex = 0;
			this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_1_2
			// 
			this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
			this.lblMsg_1_2.Name = "lblMsg_1_2";
			this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
			this.lblMsg_1_2.TabIndex = 1;
			this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_1_3
			// 
			this.lblMsg_1_3.Location = new System.Drawing.Point(8, 168);
			this.lblMsg_1_3.Name = "lblMsg_1_3";
			this.lblMsg_1_3.Size = new System.Drawing.Size(317, 18);
			this.lblMsg_1_3.TabIndex = 2;
			this.lblMsg_1_3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// cmbModelli
			// 
			this.cmbModelli.Location = new System.Drawing.Point(8, 188);
			this.cmbModelli.Name = "cmbModelli";
			this.cmbModelli.Size = new System.Drawing.Size(200, 21);
			this.cmbModelli.TabIndex = 3;
			this.cmbModelli.ValueChanged += new System.EventHandler(this.cmbModelli_ValueChanged);
			// 
			// rbVDest1
			// 
			this.rbVDest1.Location = new System.Drawing.Point(8, 216);
			this.rbVDest1.Name = "rbVDest1";
			this.rbVDest1.Size = new System.Drawing.Size(105, 20);
			this.rbVDest1.TabIndex = 4;
			this.rbVDest1.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// rbVDest2
			// 
			this.rbVDest2.Location = new System.Drawing.Point(118, 216);
			this.rbVDest2.Name = "rbVDest2";
			this.rbVDest2.Size = new System.Drawing.Size(105, 20);
			this.rbVDest2.TabIndex = 5;
			this.rbVDest2.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// rbVDest3
			// 
			this.rbVDest3.Location = new System.Drawing.Point(228, 216);
			this.rbVDest3.Name = "rbVDest3";
			this.rbVDest3.Size = new System.Drawing.Size(105, 20);
			this.rbVDest3.TabIndex = 6;
			this.rbVDest3.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// rbVDest31
			// 
			this.rbVDest31.Location = new System.Drawing.Point(8, 240);
			this.rbVDest31.Name = "rbVDest31";
			this.rbVDest31.Size = new System.Drawing.Size(105, 20);
			this.rbVDest31.TabIndex = 7;
			this.rbVDest31.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// rbVDest40
			// 
			this.rbVDest40.Location = new System.Drawing.Point(118, 240);
			this.rbVDest40.Name = "rbVDest40";
			this.rbVDest40.Size = new System.Drawing.Size(105, 20);
			this.rbVDest40.TabIndex = 8;
			this.rbVDest40.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// rbVDest50
			// 
			this.rbVDest50.Location = new System.Drawing.Point(228, 240);
			this.rbVDest50.Name = "rbVDest50";
			this.rbVDest50.Size = new System.Drawing.Size(105, 20);
			this.rbVDest50.TabIndex = 9;
			this.rbVDest50.CheckedChanged += new System.EventHandler(this.rbVDest_Changed);
			// 
			// lblMsg_1_4
			// 
			this.lblMsg_1_4.Location = new System.Drawing.Point(15, 288);
			this.lblMsg_1_4.Name = "lblMsg_1_4";
			this.lblMsg_1_4.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_1_4.TabIndex = 10;
			this.lblMsg_1_4.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_2_1
			// 
			this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
			this.lblMsg_2_1.Name = "lblMsg_2_1";
			this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
			this.lblMsg_2_1.TabIndex = 0;
			this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_2_21
			// 
			this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
			this.lblMsg_2_21.Name = "lblMsg_2_21";
			this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_21.TabIndex = 1;
			this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_2_22
			// 
			this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
			this.lblMsg_2_22.Name = "lblMsg_2_22";
			this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_22.TabIndex = 2;
			this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_2_23
			// 
			this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
			this.lblMsg_2_23.Name = "lblMsg_2_23";
			this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_23.TabIndex = 3;
			this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// lblMsg_2_3
			// 
			this.lblMsg_2_3.Location = new System.Drawing.Point(15, 288);
			this.lblMsg_2_3.Name = "lblMsg_2_3";
			this.lblMsg_2_3.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_2_3.TabIndex = 4;
			this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_3.Visible = false;
			// 
			// pbOp1_0
			// 
			this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
			this.pbOp1_0.Name = "pbOp1_0";
			this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_0.TabIndex = 5;
			this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
			this.pbOp1_0.TabStop = false;
			// 
			// pbOp1_1
			// 
			this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
			this.pbOp1_1.Name = "pbOp1_1";
			this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_1.TabIndex = 6;
			this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
			this.pbOp1_1.TabStop = false;
			// 
			// pbOp2_0
			// 
			this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
			this.pbOp2_0.Name = "pbOp2_0";
			this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_0.TabIndex = 7;
			this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
			this.pbOp2_0.TabStop = false;
			// 
			// pbOp2_1
			// 
			this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
			this.pbOp2_1.Name = "pbOp2_1";
			this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_1.TabIndex = 8;
			this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
			this.pbOp2_1.TabStop = false;
			// 
			// pbOp3_0
			// 
			this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
			this.pbOp3_0.Name = "pbOp3_0";
			this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_0.TabIndex = 9;
			this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
			this.pbOp3_0.TabStop = false;
			// 
			// pbOp3_1
			// 
			this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
			this.pbOp3_1.Name = "pbOp3_1";
			this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_1.TabIndex = 10;
			this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
			this.pbOp3_1.TabStop = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 192);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(309, 11);
			this.progressBar1.TabIndex = 11;
			this.progressBar1.Maximum = 3;
			this.progressBar1.Visible = false;
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(16, 209);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(309, 11);
			this.progressBar2.TabIndex = 12;
			this.progressBar2.Visible = false;
			// 
			// lblMsg_3_1
			// 
			this.lblMsg_3_1.Location = new System.Drawing.Point(11, 192);
			this.lblMsg_3_1.Name = "lblMsg_3_1";
			this.lblMsg_3_1.Size = new System.Drawing.Size(322, 22);
			this.lblMsg_3_1.TabIndex = 0;
			this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmConversioneGuidataVersione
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
			this.Name = "frmConversioneGuidataVersione";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmConversioneGuidataVersione_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConversioneGuidataVersione_KeyPress);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
