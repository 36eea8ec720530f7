namespace Centrale5
{
    partial class frmScansioneQRCode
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnFine = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.btnContinua = new System.Windows.Forms.Button();
            this.pnlSchedaPeriferica = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.lblCodice = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtTipoPeriferica = new System.Windows.Forms.Label();
            this.lblTipoPeriferica = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.Label();
            this.lblTipoHW = new System.Windows.Forms.Label();
            this.txtTipoHW = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.pnlSchedaAcquisizione = new System.Windows.Forms.Panel();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.txtInserisciQR = new System.Windows.Forms.TextBox();
            this.videoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSchedaPeriferica.SuspendLayout();
            this.pnlSchedaAcquisizione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pnlButtons);
            this.panel2.Controls.Add(this.pnlSchedaPeriferica);
            this.panel2.Controls.Add(this.pnlSchedaAcquisizione);
            this.panel2.Controls.Add(this.videoSourcePlayer);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 556);
            this.panel2.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnFine);
            this.pnlButtons.Controls.Add(this.btnSalva);
            this.pnlButtons.Controls.Add(this.btnContinua);
            this.pnlButtons.Location = new System.Drawing.Point(3, 513);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(411, 39);
            this.pnlButtons.TabIndex = 102;
            this.pnlButtons.Visible = false;
            // 
            // btnFine
            // 
            this.btnFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFine.Location = new System.Drawing.Point(279, 3);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(92, 31);
            this.btnFine.TabIndex = 97;
            this.btnFine.Text = "_Fine";
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalva.Location = new System.Drawing.Point(279, 3);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(92, 31);
            this.btnSalva.TabIndex = 101;
            this.btnSalva.Text = "_Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Visible = false;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // btnContinua
            // 
            this.btnContinua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinua.Location = new System.Drawing.Point(111, 3);
            this.btnContinua.Name = "btnContinua";
            this.btnContinua.Size = new System.Drawing.Size(164, 31);
            this.btnContinua.TabIndex = 98;
            this.btnContinua.Text = "_Continua l'acquisizione";
            this.btnContinua.UseVisualStyleBackColor = true;
            this.btnContinua.Click += new System.EventHandler(this.btnContinua_Click);
            // 
            // pnlSchedaPeriferica
            // 
            this.pnlSchedaPeriferica.Controls.Add(this.lblText);
            this.pnlSchedaPeriferica.Controls.Add(this.lblCodice);
            this.pnlSchedaPeriferica.Controls.Add(this.lblSerialNumber);
            this.pnlSchedaPeriferica.Controls.Add(this.txtTipoPeriferica);
            this.pnlSchedaPeriferica.Controls.Add(this.lblTipoPeriferica);
            this.pnlSchedaPeriferica.Controls.Add(this.txtSerialNumber);
            this.pnlSchedaPeriferica.Controls.Add(this.lblTipoHW);
            this.pnlSchedaPeriferica.Controls.Add(this.txtTipoHW);
            this.pnlSchedaPeriferica.Controls.Add(this.lblDescrizione);
            this.pnlSchedaPeriferica.Controls.Add(this.txtDescrizione);
            this.pnlSchedaPeriferica.Location = new System.Drawing.Point(3, 261);
            this.pnlSchedaPeriferica.Name = "pnlSchedaPeriferica";
            this.pnlSchedaPeriferica.Size = new System.Drawing.Size(411, 246);
            this.pnlSchedaPeriferica.TabIndex = 100;
            this.pnlSchedaPeriferica.Visible = false;
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(338, 4);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(43, 20);
            this.lblText.TabIndex = 100;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblText.Visible = false;
            // 
            // lblCodice
            // 
            this.lblCodice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodice.Location = new System.Drawing.Point(365, 4);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(43, 20);
            this.lblCodice.TabIndex = 99;
            this.lblCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodice.Visible = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(1, 75);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(106, 20);
            this.lblSerialNumber.TabIndex = 13;
            this.lblSerialNumber.Text = "_Serial Number: ";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTipoPeriferica
            // 
            this.txtTipoPeriferica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoPeriferica.Location = new System.Drawing.Point(1, 27);
            this.txtTipoPeriferica.Name = "txtTipoPeriferica";
            this.txtTipoPeriferica.Size = new System.Drawing.Size(380, 33);
            this.txtTipoPeriferica.TabIndex = 15;
            this.txtTipoPeriferica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoPeriferica
            // 
            this.lblTipoPeriferica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPeriferica.Location = new System.Drawing.Point(1, 133);
            this.lblTipoPeriferica.Name = "lblTipoPeriferica";
            this.lblTipoPeriferica.Size = new System.Drawing.Size(106, 20);
            this.lblTipoPeriferica.TabIndex = 12;
            this.lblTipoPeriferica.Text = "_Tipo periferica:";
            this.lblTipoPeriferica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumber.Location = new System.Drawing.Point(1, 98);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(380, 20);
            this.txtSerialNumber.TabIndex = 17;
            this.txtSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoHW
            // 
            this.lblTipoHW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoHW.Location = new System.Drawing.Point(1, 4);
            this.lblTipoHW.Name = "lblTipoHW";
            this.lblTipoHW.Size = new System.Drawing.Size(106, 20);
            this.lblTipoHW.TabIndex = 14;
            this.lblTipoHW.Text = "_Tipo hardware:";
            this.lblTipoHW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTipoHW
            // 
            this.txtTipoHW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoHW.Location = new System.Drawing.Point(1, 156);
            this.txtTipoHW.Name = "txtTipoHW";
            this.txtTipoHW.Size = new System.Drawing.Size(380, 20);
            this.txtTipoHW.TabIndex = 16;
            this.txtTipoHW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(1, 191);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(126, 20);
            this.lblDescrizione.TabIndex = 11;
            this.lblDescrizione.Text = "_Descrizione";
            this.lblDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizione.Location = new System.Drawing.Point(1, 213);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(371, 24);
            this.txtDescrizione.TabIndex = 0;
            // 
            // pnlSchedaAcquisizione
            // 
            this.pnlSchedaAcquisizione.Controls.Add(this.lblInfo2);
            this.pnlSchedaAcquisizione.Controls.Add(this.lblInfo1);
            this.pnlSchedaAcquisizione.Controls.Add(this.txtInserisciQR);
            this.pnlSchedaAcquisizione.Location = new System.Drawing.Point(3, 261);
            this.pnlSchedaAcquisizione.Name = "pnlSchedaAcquisizione";
            this.pnlSchedaAcquisizione.Size = new System.Drawing.Size(411, 246);
            this.pnlSchedaAcquisizione.TabIndex = 101;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(49, 142);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(312, 35);
            this.lblInfo2.TabIndex = 16;
            this.lblInfo2.Text = "_oppure";
            this.lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(49, 22);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(312, 82);
            this.lblInfo1.TabIndex = 15;
            this.lblInfo1.Text = "_Inquadra il codice QR che trovi sull'etichetta del dispositivo";
            this.lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInserisciQR
            // 
            this.txtInserisciQR.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInserisciQR.Location = new System.Drawing.Point(20, 209);
            this.txtInserisciQR.MaxLength = 16;
            this.txtInserisciQR.Name = "txtInserisciQR";
            this.txtInserisciQR.Size = new System.Drawing.Size(371, 24);
            this.txtInserisciQR.TabIndex = 0;
            this.txtInserisciQR.Text = "_Inserisci seriale manualmente";
            this.txtInserisciQR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInserisciQR.Enter += new System.EventHandler(this.txtInserisciQR_Enter);
            this.txtInserisciQR.Leave += new System.EventHandler(this.txtInserisciQR_Leave);
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.videoSourcePlayer.Location = new System.Drawing.Point(119, 12);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(178, 174);
            this.videoSourcePlayer.TabIndex = 99;
            this.videoSourcePlayer.Text = "videoSourcePlayer1";
            this.videoSourcePlayer.VideoSource = null;
            this.videoSourcePlayer.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer_NewFrame);
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(128, 2);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(160, 258);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // frmScansioneQRCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 556);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScansioneQRCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScansioneQRCode_FormClosing);
            this.Load += new System.EventHandler(this.frmScansioneQRCode_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmScansioneQRCode_KeyPress);
            this.panel2.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSchedaPeriferica.ResumeLayout(false);
            this.pnlSchedaPeriferica.PerformLayout();
            this.pnlSchedaAcquisizione.ResumeLayout(false);
            this.pnlSchedaAcquisizione.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblTipoPeriferica;
        private System.Windows.Forms.Label txtSerialNumber;
        private System.Windows.Forms.Label txtTipoPeriferica;
        private System.Windows.Forms.Button btnContinua;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Label txtTipoHW;
        private System.Windows.Forms.Label lblTipoHW;
        public AForge.Controls.VideoSourcePlayer videoSourcePlayer;
        private System.Windows.Forms.Panel pnlSchedaPeriferica;
        private System.Windows.Forms.Panel pnlSchedaAcquisizione;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.TextBox txtInserisciQR;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.Panel pnlButtons;
    }
}
