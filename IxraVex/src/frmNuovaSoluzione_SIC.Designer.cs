namespace IxraVex
{
    partial class frmNuovaSoluzione_SIC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovaSoluzione_SIC));
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.grpINFO = new System.Windows.Forms.GroupBox();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblTipoCentrale = new System.Windows.Forms.Label();
            this.lblTipoProgetto = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblModelli = new System.Windows.Forms.Label();
            this.imageListNuovaSoluzione_Small = new System.Windows.Forms.ImageList(this.components);
            this.lblFirmwareDisp = new System.Windows.Forms.Label();
            this.cmbFirmwareDisp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnModello1 = new System.Windows.Forms.Button();
            this.btnModello2 = new System.Windows.Forms.Button();
            this.btnModello3 = new System.Windows.Forms.Button();
            this.btnModello4 = new System.Windows.Forms.Button();
            this.imageList_TALMENEX = new System.Windows.Forms.ImageList(this.components);
            this.imageList_BRIROLIX = new System.Windows.Forms.ImageList(this.components);
            this.grpINFO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageList2.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // grpINFO
            // 
            this.grpINFO.Controls.Add(this.lblFirmware);
            this.grpINFO.Controls.Add(this.lblTipoCentrale);
            this.grpINFO.Controls.Add(this.lblTipoProgetto);
            this.grpINFO.Location = new System.Drawing.Point(9, 242);
            this.grpINFO.Name = "grpINFO";
            this.grpINFO.Size = new System.Drawing.Size(415, 53);
            this.grpINFO.TabIndex = 2;
            this.grpINFO.TabStop = false;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(6, 30);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(339, 13);
            this.lblFirmware.TabIndex = 8;
            // 
            // lblTipoCentrale
            // 
            this.lblTipoCentrale.Location = new System.Drawing.Point(6, 11);
            this.lblTipoCentrale.Name = "lblTipoCentrale";
            this.lblTipoCentrale.Size = new System.Drawing.Size(403, 13);
            this.lblTipoCentrale.TabIndex = 7;
            // 
            // lblTipoProgetto
            // 
            this.lblTipoProgetto.Location = new System.Drawing.Point(6, 52);
            this.lblTipoProgetto.Name = "lblTipoProgetto";
            this.lblTipoProgetto.Size = new System.Drawing.Size(339, 13);
            this.lblTipoProgetto.TabIndex = 6;
            this.lblTipoProgetto.Visible = false;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(347, 309);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(77, 25);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(264, 309);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblModelli
            // 
            this.lblModelli.AutoSize = true;
            this.lblModelli.Location = new System.Drawing.Point(4, 12);
            this.lblModelli.Name = "lblModelli";
            this.lblModelli.Size = new System.Drawing.Size(43, 13);
            this.lblModelli.TabIndex = 6;
            this.lblModelli.Text = "Modelli:";
            // 
            // imageListNuovaSoluzione_Small
            // 
            this.imageListNuovaSoluzione_Small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNuovaSoluzione_Small.ImageStream")));
            this.imageListNuovaSoluzione_Small.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNuovaSoluzione_Small.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageListNuovaSoluzione_Small.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // lblFirmwareDisp
            // 
            this.lblFirmwareDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareDisp.Location = new System.Drawing.Point(15, 205);
            this.lblFirmwareDisp.Name = "lblFirmwareDisp";
            this.lblFirmwareDisp.Size = new System.Drawing.Size(142, 22);
            this.lblFirmwareDisp.TabIndex = 10;
            this.lblFirmwareDisp.Text = "_Release firmware";
            // 
            // cmbFirmwareDisp
            // 
            this.cmbFirmwareDisp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFirmwareDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp.Location = new System.Drawing.Point(164, 204);
            this.cmbFirmwareDisp.Name = "cmbFirmwareDisp";
            this.cmbFirmwareDisp.Size = new System.Drawing.Size(78, 24);
            this.cmbFirmwareDisp.TabIndex = 11;
            this.cmbFirmwareDisp.ValueChanged += new System.EventHandler(this.cmbFirmwareDisp_ValueChanged);
            // 
            // btnModello1
            // 
            this.btnModello1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello1.FlatAppearance.BorderSize = 2;
            this.btnModello1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello1.Location = new System.Drawing.Point(7, 36);
            this.btnModello1.Name = "btnModello1";
            this.btnModello1.Size = new System.Drawing.Size(100, 125);
            this.btnModello1.TabIndex = 12;
            this.btnModello1.Tag = "0";
            this.btnModello1.UseVisualStyleBackColor = true;
            this.btnModello1.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello1.MouseHover += new System.EventHandler(this.btnModello1_MouseHover);
            // 
            // btnModello2
            // 
            this.btnModello2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello2.FlatAppearance.BorderSize = 2;
            this.btnModello2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello2.Location = new System.Drawing.Point(113, 36);
            this.btnModello2.Name = "btnModello2";
            this.btnModello2.Size = new System.Drawing.Size(100, 125);
            this.btnModello2.TabIndex = 13;
            this.btnModello2.Tag = "1";
            this.btnModello2.UseVisualStyleBackColor = true;
            this.btnModello2.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello2.MouseHover += new System.EventHandler(this.btnModello2_MouseHover);
            // 
            // btnModello3
            // 
            this.btnModello3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello3.FlatAppearance.BorderSize = 2;
            this.btnModello3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello3.Location = new System.Drawing.Point(219, 36);
            this.btnModello3.Name = "btnModello3";
            this.btnModello3.Size = new System.Drawing.Size(100, 125);
            this.btnModello3.TabIndex = 14;
            this.btnModello3.Tag = "2";
            this.btnModello3.UseVisualStyleBackColor = true;
            this.btnModello3.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello3.MouseHover += new System.EventHandler(this.btnModello3_MouseHover);
            // 
            // btnModello4
            // 
            this.btnModello4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello4.FlatAppearance.BorderSize = 2;
            this.btnModello4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello4.Location = new System.Drawing.Point(325, 36);
            this.btnModello4.Name = "btnModello4";
            this.btnModello4.Size = new System.Drawing.Size(100, 125);
            this.btnModello4.TabIndex = 15;
            this.btnModello4.Tag = "3";
            this.btnModello4.UseVisualStyleBackColor = true;
            this.btnModello4.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello4.MouseHover += new System.EventHandler(this.btnModello4_MouseHover);
            // 
            // imageList_TALMENEX
            // 
            this.imageList_TALMENEX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_TALMENEX.ImageStream")));
            this.imageList_TALMENEX.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_TALMENEX.Images.SetKeyName(0, "LogoPrimeStudio_60_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(1, "LogoPrimeStudio_120_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(2, "LogoPrimeStudio_240_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(3, "LogoPrimeStudio_500_100x125.bmp");
            // 
            // imageList_BRIROLIX
            // 
            this.imageList_BRIROLIX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_BRIROLIX.ImageStream")));
            this.imageList_BRIROLIX.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_BRIROLIX.Images.SetKeyName(0, "combimax-evolution_60zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(1, "combimax-evolution_120zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(2, "combimax-evolution_240zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(3, "combimax-evolution_500zone_100x125.bmp");
            // 
            // frmNuovaSoluzione_SIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(436, 346);
            this.Controls.Add(this.btnModello4);
            this.Controls.Add(this.btnModello3);
            this.Controls.Add(this.btnModello2);
            this.Controls.Add(this.btnModello1);
            this.Controls.Add(this.cmbFirmwareDisp);
            this.Controls.Add(this.lblFirmwareDisp);
            this.Controls.Add(this.lblModelli);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.grpINFO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuovaSoluzione";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuova  soluzione";
            this.Load += new System.EventHandler(this.frmNuovaSoluzione_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frpApriSoluzione_KeyPress);
            this.grpINFO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpINFO;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblModelli;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblTipoCentrale;
        private System.Windows.Forms.Label lblTipoProgetto;
        public System.Windows.Forms.ImageList imageListNuovaSoluzione_Small;
        private System.Windows.Forms.Label lblFirmwareDisp;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp;
        private System.Windows.Forms.Button btnModello1;
        private System.Windows.Forms.Button btnModello2;
        private System.Windows.Forms.Button btnModello3;
        private System.Windows.Forms.Button btnModello4;
        private System.Windows.Forms.ImageList imageList_TALMENEX;
        private System.Windows.Forms.ImageList imageList_BRIROLIX;
    }
}
