namespace Personal
{
    public partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox PnlTop;
        private Infragistics.Win.Misc.UltraGroupBox PnlBottom;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.ListBox lstProdotti;
        private System.Windows.Forms.Label lblDettaglioProdotto;
        private System.Windows.Forms.Label lblProdottiInstallati;
        private System.Windows.Forms.Button btnSysInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblProdotto;
        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblEULA;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnEULA;
        private Infragistics.Win.Misc.UltraGroupBox PnlEULA;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.RichTextBox rtbEula;
        private System.Windows.Forms.Button btn_Eula_Ok;
        private System.Windows.Forms.Label lblDettaglioFW;
        private System.Windows.Forms.Label lblDataVersione;
        private System.Windows.Forms.Label lblDettaglioFW2;
        private System.Windows.Forms.Label lblDettaglioFW1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.PnlTop = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.PnlBottom = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblDataVersione = new System.Windows.Forms.Label();
            this.btnEULA = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDettaglioFW2 = new System.Windows.Forms.Label();
            this.lblDettaglioFW1 = new System.Windows.Forms.Label();
            this.lblDettaglioFW = new System.Windows.Forms.Label();
            this.lblEULA = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblProdotto = new System.Windows.Forms.Label();
            this.lblDettaglioProdotto = new System.Windows.Forms.Label();
            this.lblProdottiInstallati = new System.Windows.Forms.Label();
            this.btnSysInfo = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstProdotti = new System.Windows.Forms.ListBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PnlEULA = new Infragistics.Win.Misc.UltraGroupBox();
            this.btn_Eula_Ok = new System.Windows.Forms.Button();
            this.rtbEula = new System.Windows.Forms.RichTextBox();
            this.btnAbout = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlEULA)).BeginInit();
            this.PnlEULA.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Circular;
            this.PnlTop.Appearance = appearance1;
            this.PnlTop.Controls.Add(this.lblTitolo);
            this.PnlTop.Controls.Add(this.logoPictureBox);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(542, 100);
            this.PnlTop.TabIndex = 11;
            // 
            // lblTitolo
            // 
            this.lblTitolo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.ForeColor = System.Drawing.Color.Black;
            this.lblTitolo.Location = new System.Drawing.Point(324, 25);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(212, 33);
            this.lblTitolo.TabIndex = 14;
            this.lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
            this.logoPictureBox.Location = new System.Drawing.Point(6, 5);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(213, 80);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabIndex = 13;
            this.logoPictureBox.TabStop = false;
            // 
            // PnlBottom
            // 
            this.PnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.PnlBottom.Appearance = appearance2;
            this.PnlBottom.Controls.Add(this.lblDataVersione);
            this.PnlBottom.Controls.Add(this.btnEULA);
            this.PnlBottom.Controls.Add(this.panel1);
            this.PnlBottom.Controls.Add(this.lblEULA);
            this.PnlBottom.Controls.Add(this.lblRight);
            this.PnlBottom.Controls.Add(this.lblCopyright);
            this.PnlBottom.Controls.Add(this.lblVersione);
            this.PnlBottom.Controls.Add(this.lblProdotto);
            this.PnlBottom.Controls.Add(this.lblDettaglioProdotto);
            this.PnlBottom.Controls.Add(this.lblProdottiInstallati);
            this.PnlBottom.Controls.Add(this.btnSysInfo);
            this.PnlBottom.Controls.Add(this.btnOK);
            this.PnlBottom.Controls.Add(this.lstProdotti);
            this.PnlBottom.Location = new System.Drawing.Point(0, 91);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(542, 308);
            this.PnlBottom.TabIndex = 12;
            // 
            // lblDataVersione
            // 
            this.lblDataVersione.BackColor = System.Drawing.Color.Transparent;
            this.lblDataVersione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataVersione.Location = new System.Drawing.Point(346, 19);
            this.lblDataVersione.Name = "lblDataVersione";
            this.lblDataVersione.Size = new System.Drawing.Size(187, 17);
            this.lblDataVersione.TabIndex = 22;
            this.lblDataVersione.Text = "25/11/2022 (.NET framework 4.6.2)";
            this.lblDataVersione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEULA
            // 
            this.btnEULA.BackColor = System.Drawing.SystemColors.Control;
            this.btnEULA.Location = new System.Drawing.Point(445, 279);
            this.btnEULA.Name = "btnEULA";
            this.btnEULA.Size = new System.Drawing.Size(91, 23);
            this.btnEULA.TabIndex = 21;
            this.btnEULA.Text = "EULA";
            this.btnEULA.UseVisualStyleBackColor = false;
            this.btnEULA.Click += new System.EventHandler(this.btnEULA_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblDettaglioFW2);
            this.panel1.Controls.Add(this.lblDettaglioFW1);
            this.panel1.Controls.Add(this.lblDettaglioFW);
            this.panel1.Location = new System.Drawing.Point(13, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 35);
            this.panel1.TabIndex = 20;
            // 
            // lblDettaglioFW2
            // 
            this.lblDettaglioFW2.Location = new System.Drawing.Point(154, 19);
            this.lblDettaglioFW2.Name = "lblDettaglioFW2";
            this.lblDettaglioFW2.Size = new System.Drawing.Size(180, 14);
            this.lblDettaglioFW2.TabIndex = 3;
            // 
            // lblDettaglioFW1
            // 
            this.lblDettaglioFW1.Location = new System.Drawing.Point(154, 3);
            this.lblDettaglioFW1.Name = "lblDettaglioFW1";
            this.lblDettaglioFW1.Size = new System.Drawing.Size(180, 14);
            this.lblDettaglioFW1.TabIndex = 2;
            // 
            // lblDettaglioFW
            // 
            this.lblDettaglioFW.Location = new System.Drawing.Point(3, 3);
            this.lblDettaglioFW.Name = "lblDettaglioFW";
            this.lblDettaglioFW.Size = new System.Drawing.Size(147, 14);
            this.lblDettaglioFW.TabIndex = 1;
            // 
            // lblEULA
            // 
            this.lblEULA.BackColor = System.Drawing.Color.Transparent;
            this.lblEULA.Location = new System.Drawing.Point(14, 222);
            this.lblEULA.Name = "lblEULA";
            this.lblEULA.Size = new System.Drawing.Size(424, 79);
            this.lblEULA.TabIndex = 19;
            this.lblEULA.Text = resources.GetString("lblEULA.Text");
            // 
            // lblRight
            // 
            this.lblRight.BackColor = System.Drawing.Color.Transparent;
            this.lblRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRight.Location = new System.Drawing.Point(321, 36);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(188, 17);
            this.lblRight.TabIndex = 18;
            this.lblRight.Text = "_All right reserved";
            this.lblRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(11, 36);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(304, 17);
            this.lblCopyright.TabIndex = 17;
            this.lblCopyright.Text = "_Copyright Talmenex srl - 2009.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersione
            // 
            this.lblVersione.BackColor = System.Drawing.Color.Transparent;
            this.lblVersione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersione.Location = new System.Drawing.Point(176, 19);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(164, 17);
            this.lblVersione.TabIndex = 16;
            this.lblVersione.Text = "Version 1.0.0.0 (R01) Beta";
            this.lblVersione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProdotto
            // 
            this.lblProdotto.BackColor = System.Drawing.Color.Transparent;
            this.lblProdotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdotto.Location = new System.Drawing.Point(11, 19);
            this.lblProdotto.Name = "lblProdotto";
            this.lblProdotto.Size = new System.Drawing.Size(170, 17);
            this.lblProdotto.TabIndex = 15;
            this.lblProdotto.Text = "_Talmenex Ability Suite";
            this.lblProdotto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDettaglioProdotto
            // 
            this.lblDettaglioProdotto.BackColor = System.Drawing.Color.Transparent;
            this.lblDettaglioProdotto.Location = new System.Drawing.Point(12, 151);
            this.lblDettaglioProdotto.Name = "lblDettaglioProdotto";
            this.lblDettaglioProdotto.Size = new System.Drawing.Size(170, 14);
            this.lblDettaglioProdotto.TabIndex = 7;
            this.lblDettaglioProdotto.Text = "Details";
            this.lblDettaglioProdotto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProdottiInstallati
            // 
            this.lblProdottiInstallati.BackColor = System.Drawing.Color.Transparent;
            this.lblProdottiInstallati.Location = new System.Drawing.Point(12, 62);
            this.lblProdottiInstallati.Name = "lblProdottiInstallati";
            this.lblProdottiInstallati.Size = new System.Drawing.Size(170, 14);
            this.lblProdottiInstallati.TabIndex = 6;
            this.lblProdottiInstallati.Text = "Product installed";
            this.lblProdottiInstallati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSysInfo
            // 
            this.btnSysInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnSysInfo.Location = new System.Drawing.Point(445, 107);
            this.btnSysInfo.Name = "btnSysInfo";
            this.btnSysInfo.Size = new System.Drawing.Size(91, 23);
            this.btnSysInfo.TabIndex = 5;
            this.btnSysInfo.Text = "System";
            this.btnSysInfo.UseVisualStyleBackColor = false;
            this.btnSysInfo.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Location = new System.Drawing.Point(445, 79);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstProdotti
            // 
            this.lstProdotti.FormattingEnabled = true;
            this.lstProdotti.Location = new System.Drawing.Point(12, 79);
            this.lstProdotti.Name = "lstProdotti";
            this.lstProdotti.ScrollAlwaysVisible = true;
            this.lstProdotti.Size = new System.Drawing.Size(424, 69);
            this.lstProdotti.TabIndex = 2;
            this.lstProdotti.SelectedIndexChanged += new System.EventHandler(this.lstProdotti_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Antintrusione.bmp");
            this.imageList1.Images.SetKeyName(1, "Antincendio.bmp");
            // 
            // PnlEULA
            // 
            this.PnlEULA.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.PnlEULA.Appearance = appearance3;
            this.PnlEULA.Controls.Add(this.btn_Eula_Ok);
            this.PnlEULA.Controls.Add(this.rtbEula);
            this.PnlEULA.Controls.Add(this.btnAbout);
            this.PnlEULA.Location = new System.Drawing.Point(0, 91);
            this.PnlEULA.Name = "PnlEULA";
            this.PnlEULA.Size = new System.Drawing.Size(542, 308);
            this.PnlEULA.TabIndex = 13;
            // 
            // btn_Eula_Ok
            // 
            this.btn_Eula_Ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Eula_Ok.Location = new System.Drawing.Point(445, 79);
            this.btn_Eula_Ok.Name = "btn_Eula_Ok";
            this.btn_Eula_Ok.Size = new System.Drawing.Size(91, 23);
            this.btn_Eula_Ok.TabIndex = 23;
            this.btn_Eula_Ok.Text = "OK";
            this.btn_Eula_Ok.UseVisualStyleBackColor = false;
            this.btn_Eula_Ok.Click += new System.EventHandler(this.btn_Eula_Ok_Click);
            // 
            // rtbEula
            // 
            this.rtbEula.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEula.Location = new System.Drawing.Point(5, 6);
            this.rtbEula.Name = "rtbEula";
            this.rtbEula.Size = new System.Drawing.Size(440, 296);
            this.rtbEula.TabIndex = 22;
            this.rtbEula.Text = "";
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.SystemColors.Control;
            this.btnAbout.Location = new System.Drawing.Point(445, 279);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(91, 23);
            this.btnAbout.TabIndex = 21;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(542, 399);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlEULA);
            this.Controls.Add(this.PnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_About";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbout_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlEULA)).EndInit();
            this.PnlEULA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
