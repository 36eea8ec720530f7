namespace IxraVex
{
    partial class frmNuovaSoluzione
    {
        public struct TipoCentrali
        {
            public string Tipo;
            public string Descrizione;
            public Centrali[] ListaCentrali;
        }
        public struct Centrali
        {
            public short TipoCentrale;
            public short Modello;
            public short Firmware;
            public string DescrizioneBreve;
            public string DescrizioneLunga;
            public string DescrizioneFirmware;
        }
        public struct Categorie
        {
            public string Cat;
            public string Descrizione;
            public TipoCentrali[] MyListCentrali;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovaSoluzione));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            this.imageList_TALMENEX = new System.Windows.Forms.ImageList(this.components);
            this.imageList_BRIROLIX = new System.Windows.Forms.ImageList(this.components);
            this.upPagina1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnNextPage = new Infragistics.Win.Misc.UltraButton();
            this.btnModello1 = new System.Windows.Forms.Button();
            this.btnModello6 = new System.Windows.Forms.Button();
            this.btnModello5 = new System.Windows.Forms.Button();
            this.upPagina2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnModello2 = new System.Windows.Forms.Button();
            this.btnPrevPage = new Infragistics.Win.Misc.UltraButton();
            this.btnModello4 = new System.Windows.Forms.Button();
            this.btnModello3 = new System.Windows.Forms.Button();
            this.grpINFO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp)).BeginInit();
            this.upPagina1.ClientArea.SuspendLayout();
            this.upPagina1.SuspendLayout();
            this.upPagina2.ClientArea.SuspendLayout();
            this.upPagina2.SuspendLayout();
            this.SuspendLayout();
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
            this.cmbFirmwareDisp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFirmwareDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp.Location = new System.Drawing.Point(164, 204);
            this.cmbFirmwareDisp.Name = "cmbFirmwareDisp";
            this.cmbFirmwareDisp.Size = new System.Drawing.Size(78, 24);
            this.cmbFirmwareDisp.TabIndex = 11;
            this.cmbFirmwareDisp.ValueChanged += new System.EventHandler(this.cmbFirmwareDisp_ValueChanged);
            // 
            // imageList_TALMENEX
            // 
            this.imageList_TALMENEX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_TALMENEX.ImageStream")));
            this.imageList_TALMENEX.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_TALMENEX.Images.SetKeyName(0, "LogoPrimeStudio_60_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(1, "LogoPrimeStudio_120_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(2, "LogoPrimeStudio_240_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(3, "LogoPrimeStudio_500_100x125.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(4, "PrimeX_100x125_20.bmp");
            this.imageList_TALMENEX.Images.SetKeyName(5, "PrimeX_100x125_40.bmp");
            // 
            // imageList_BRIROLIX
            // 
            this.imageList_BRIROLIX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_BRIROLIX.ImageStream")));
            this.imageList_BRIROLIX.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_BRIROLIX.Images.SetKeyName(0, "combimax-evolution_60zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(1, "combimax-evolution_120zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(2, "combimax-evolution_240zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(3, "combimax-evolution_500zone_100x125.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(4, "PrimeX_100x125_20.bmp");
            this.imageList_BRIROLIX.Images.SetKeyName(5, "PrimeX_100x125_40.bmp");
            // 
            // upPagina1
            // 
            // 
            // upPagina1.ClientArea
            // 
            this.upPagina1.ClientArea.Controls.Add(this.btnNextPage);
            this.upPagina1.ClientArea.Controls.Add(this.btnModello1);
            this.upPagina1.ClientArea.Controls.Add(this.btnModello6);
            this.upPagina1.ClientArea.Controls.Add(this.btnModello5);
            this.upPagina1.Location = new System.Drawing.Point(12, 52);
            this.upPagina1.Name = "upPagina1";
            this.upPagina1.Size = new System.Drawing.Size(413, 150);
            this.upPagina1.TabIndex = 16;
            // 
            // btnNextPage
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNextPage.Appearance = appearance1;
            this.btnNextPage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance2.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.btnNextPage.HotTrackAppearance = appearance2;
            this.btnNextPage.Location = new System.Drawing.Point(385, 12);
            this.btnNextPage.Name = "btnNextPage";
            appearance3.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.btnNextPage.PressedAppearance = appearance3;
            this.btnNextPage.Size = new System.Drawing.Size(21, 125);
            this.btnNextPage.TabIndex = 17;
            this.btnNextPage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnModello1
            // 
            this.btnModello1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello1.FlatAppearance.BorderSize = 2;
            this.btnModello1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello1.Location = new System.Drawing.Point(276, 12);
            this.btnModello1.Name = "btnModello1";
            this.btnModello1.Size = new System.Drawing.Size(100, 125);
            this.btnModello1.TabIndex = 15;
            this.btnModello1.Tag = "0";
            this.btnModello1.UseVisualStyleBackColor = true;
            this.btnModello1.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello1.MouseHover += new System.EventHandler(this.btnModello1_MouseHover);
            // 
            // btnModello6
            // 
            this.btnModello6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello6.FlatAppearance.BorderSize = 2;
            this.btnModello6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello6.Location = new System.Drawing.Point(154, 12);
            this.btnModello6.Name = "btnModello6";
            this.btnModello6.Size = new System.Drawing.Size(100, 125);
            this.btnModello6.TabIndex = 14;
            this.btnModello6.Tag = "5";
            this.btnModello6.UseVisualStyleBackColor = true;
            this.btnModello6.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello6.MouseHover += new System.EventHandler(this.btnModello6_MouseHover);
            // 
            // btnModello5
            // 
            this.btnModello5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello5.FlatAppearance.BorderSize = 2;
            this.btnModello5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello5.Location = new System.Drawing.Point(33, 12);
            this.btnModello5.Name = "btnModello5";
            this.btnModello5.Size = new System.Drawing.Size(100, 125);
            this.btnModello5.TabIndex = 13;
            this.btnModello5.Tag = "4";
            this.btnModello5.UseVisualStyleBackColor = true;
            this.btnModello5.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello5.MouseHover += new System.EventHandler(this.btnModello5_MouseHover);
            // 
            // upPagina2
            // 
            // 
            // upPagina2.ClientArea
            // 
            this.upPagina2.ClientArea.Controls.Add(this.btnModello2);
            this.upPagina2.ClientArea.Controls.Add(this.btnPrevPage);
            this.upPagina2.ClientArea.Controls.Add(this.btnModello4);
            this.upPagina2.ClientArea.Controls.Add(this.btnModello3);
            this.upPagina2.Location = new System.Drawing.Point(12, 52);
            this.upPagina2.Name = "upPagina2";
            this.upPagina2.Size = new System.Drawing.Size(413, 150);
            this.upPagina2.TabIndex = 17;
            // 
            // btnModello2
            // 
            this.btnModello2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello2.FlatAppearance.BorderSize = 2;
            this.btnModello2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello2.Location = new System.Drawing.Point(33, 12);
            this.btnModello2.Name = "btnModello2";
            this.btnModello2.Size = new System.Drawing.Size(100, 125);
            this.btnModello2.TabIndex = 18;
            this.btnModello2.Tag = "1";
            this.btnModello2.UseVisualStyleBackColor = true;
            this.btnModello2.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello2.MouseHover += new System.EventHandler(this.btnModello2_MouseHover);
            // 
            // btnPrevPage
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrevPage.Appearance = appearance4;
            this.btnPrevPage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance5.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.btnPrevPage.HotTrackAppearance = appearance5;
            this.btnPrevPage.Location = new System.Drawing.Point(6, 12);
            this.btnPrevPage.Name = "btnPrevPage";
            appearance6.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.btnPrevPage.PressedAppearance = appearance6;
            this.btnPrevPage.Size = new System.Drawing.Size(21, 125);
            this.btnPrevPage.TabIndex = 17;
            this.btnPrevPage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // 
            // btnModello4
            // 
            this.btnModello4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello4.FlatAppearance.BorderSize = 2;
            this.btnModello4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello4.Location = new System.Drawing.Point(276, 12);
            this.btnModello4.Name = "btnModello4";
            this.btnModello4.Size = new System.Drawing.Size(100, 125);
            this.btnModello4.TabIndex = 15;
            this.btnModello4.Tag = "3";
            this.btnModello4.UseVisualStyleBackColor = true;
            this.btnModello4.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello4.MouseHover += new System.EventHandler(this.btnModello4_MouseHover);
            // 
            // btnModello3
            // 
            this.btnModello3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModello3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModello3.FlatAppearance.BorderSize = 2;
            this.btnModello3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModello3.Location = new System.Drawing.Point(154, 12);
            this.btnModello3.Name = "btnModello3";
            this.btnModello3.Size = new System.Drawing.Size(100, 125);
            this.btnModello3.TabIndex = 14;
            this.btnModello3.Tag = "2";
            this.btnModello3.UseVisualStyleBackColor = true;
            this.btnModello3.Click += new System.EventHandler(this.btnModello_Click);
            this.btnModello3.MouseHover += new System.EventHandler(this.btnModello3_MouseHover);
            // 
            // frmNuovaSoluzione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(436, 346);
            this.Controls.Add(this.upPagina2);
            this.Controls.Add(this.upPagina1);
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
            this.upPagina1.ClientArea.ResumeLayout(false);
            this.upPagina1.ResumeLayout(false);
            this.upPagina2.ClientArea.ResumeLayout(false);
            this.upPagina2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpINFO;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblModelli;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblTipoCentrale;
        private System.Windows.Forms.Label lblTipoProgetto;
        public System.Windows.Forms.ImageList imageListNuovaSoluzione_Small;
        private System.Windows.Forms.Label lblFirmwareDisp;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp;
        private System.Windows.Forms.ImageList imageList_TALMENEX;
        private System.Windows.Forms.ImageList imageList_BRIROLIX;
        private Infragistics.Win.Misc.UltraPanel upPagina1;
        private System.Windows.Forms.Button btnModello1;
        private System.Windows.Forms.Button btnModello6;
        private System.Windows.Forms.Button btnModello5;
        private Infragistics.Win.Misc.UltraButton btnNextPage;
        private Infragistics.Win.Misc.UltraPanel upPagina2;
        private Infragistics.Win.Misc.UltraButton btnPrevPage;
        private System.Windows.Forms.Button btnModello4;
        private System.Windows.Forms.Button btnModello3;
        private System.Windows.Forms.Button btnModello2;

    }
}
