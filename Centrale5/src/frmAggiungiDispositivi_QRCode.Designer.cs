namespace Centrale5
{
    partial class frmAggiungiDispositivi_QRCode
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("_Centrale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("_Espansioni", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("_Lettori", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("_Tastiera", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("_Modulo domotico", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("_Sirena", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("_Comunicatore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("_Rivelatore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup9 = new System.Windows.Forms.ListViewGroup("_Ssonda", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup10 = new System.Windows.Forms.ListViewGroup("_Stazione alimentazione", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup11 = new System.Windows.Forms.ListViewGroup("Ricetrasmettitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup12 = new System.Windows.Forms.ListViewGroup("_Isolatore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup13 = new System.Windows.Forms.ListViewGroup("_Universale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup14 = new System.Windows.Forms.ListViewGroup("_Ripetitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup15 = new System.Windows.Forms.ListViewGroup("_Radiocomando", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup16 = new System.Windows.Forms.ListViewGroup("_Nebbiogeno", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup17 = new System.Windows.Forms.ListViewGroup("_Altro", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositivi_QRCode));
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAcqisizioneCompleta = new System.Windows.Forms.Button();
            this.lvCodici = new System.Windows.Forms.ListView();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.btnModificaDescrizione = new System.Windows.Forms.Button();
            this.btnClearROW = new System.Windows.Forms.Button();
            this.btnClearALL = new System.Windows.Forms.Button();
            this.btnAddApp = new System.Windows.Forms.Button();
            this.btnAddScan = new System.Windows.Forms.Button();
            this.btnStopApp = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraToolTipManager1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraToolTipManager1.Appearance = appearance1;
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 100;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.btnStopApp);
            this.panel2.Controls.Add(this.btnAddApp);
            this.panel2.Controls.Add(this.btnAcqisizioneCompleta);
            this.panel2.Controls.Add(this.btnAddScan);
            this.panel2.Controls.Add(this.lvCodici);
            this.panel2.Controls.Add(this.btnModificaDescrizione);
            this.panel2.Controls.Add(this.btnClearROW);
            this.panel2.Controls.Add(this.btnClearALL);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1066, 620);
            this.panel2.TabIndex = 2;
            // 
            // btnAcqisizioneCompleta
            // 
            this.btnAcqisizioneCompleta.Location = new System.Drawing.Point(898, 288);
            this.btnAcqisizioneCompleta.Name = "btnAcqisizioneCompleta";
            this.btnAcqisizioneCompleta.Size = new System.Drawing.Size(156, 23);
            this.btnAcqisizioneCompleta.TabIndex = 1290;
            this.btnAcqisizioneCompleta.Text = "_Scrivi dispositivi in centrale";
            this.btnAcqisizioneCompleta.UseVisualStyleBackColor = true;
            this.btnAcqisizioneCompleta.Click += new System.EventHandler(this.btnAcqisizioneCompleta_Click);
            // 
            // lvCodici
            // 
            listViewGroup1.Header = "_Centrale";
            listViewGroup1.Name = "centrale";
            listViewGroup2.Header = "_Espansioni";
            listViewGroup2.Name = "espansione";
            listViewGroup3.Header = "_Lettori";
            listViewGroup3.Name = "lettore";
            listViewGroup4.Header = "_Tastiera";
            listViewGroup4.Name = "tastiera";
            listViewGroup5.Header = "_Modulo domotico";
            listViewGroup5.Name = "domotico";
            listViewGroup6.Header = "_Sirena";
            listViewGroup6.Name = "sirena";
            listViewGroup7.Header = "_Comunicatore";
            listViewGroup7.Name = "comunicatore";
            listViewGroup8.Header = "_Rivelatore";
            listViewGroup8.Name = "rivelatore";
            listViewGroup9.Header = "_Ssonda";
            listViewGroup9.Name = "sonda";
            listViewGroup10.Header = "_Stazione alimentazione";
            listViewGroup10.Name = "stazione";
            listViewGroup11.Header = "Ricetrasmettitore";
            listViewGroup11.Name = "ricetrasmettitore";
            listViewGroup12.Header = "_Isolatore";
            listViewGroup12.Name = "isolatore";
            listViewGroup13.Header = "_Universale";
            listViewGroup13.Name = "universale";
            listViewGroup14.Header = "_Ripetitore";
            listViewGroup14.Name = "ripetitore";
            listViewGroup15.Header = "_Radiocomando";
            listViewGroup15.Name = "radiocomando";
            listViewGroup16.Header = "_Nebbiogeno";
            listViewGroup16.Name = "nebbiogeno";
            listViewGroup17.Header = "_Altro";
            listViewGroup17.Name = "--";
            this.lvCodici.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5,
            listViewGroup6,
            listViewGroup7,
            listViewGroup8,
            listViewGroup9,
            listViewGroup10,
            listViewGroup11,
            listViewGroup12,
            listViewGroup13,
            listViewGroup14,
            listViewGroup15,
            listViewGroup16,
            listViewGroup17});
            this.lvCodici.HideSelection = false;
            this.lvCodici.LargeImageList = this.imageListDevices;
            this.lvCodici.Location = new System.Drawing.Point(3, 0);
            this.lvCodici.Name = "lvCodici";
            this.lvCodici.Size = new System.Drawing.Size(889, 617);
            this.lvCodici.SmallImageList = this.imageListDevices;
            this.lvCodici.TabIndex = 68;
            this.lvCodici.UseCompatibleStateImageBehavior = false;
            this.lvCodici.DoubleClick += new System.EventHandler(this.lvCodici_DoubleClick);
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "000.jpg");
            this.imageListDevices.Images.SetKeyName(1, "001.jpg");
            this.imageListDevices.Images.SetKeyName(2, "002.jpg");
            this.imageListDevices.Images.SetKeyName(3, "003.jpg");
            this.imageListDevices.Images.SetKeyName(4, "004.jpg");
            this.imageListDevices.Images.SetKeyName(5, "005_1.jpg");
            this.imageListDevices.Images.SetKeyName(6, "005_2.jpg");
            this.imageListDevices.Images.SetKeyName(7, "006.jpg");
            this.imageListDevices.Images.SetKeyName(8, "007.jpg");
            this.imageListDevices.Images.SetKeyName(9, "008.jpg");
            this.imageListDevices.Images.SetKeyName(10, "009.jpg");
            this.imageListDevices.Images.SetKeyName(11, "00A.jpg");
            this.imageListDevices.Images.SetKeyName(12, "00B.jpg");
            this.imageListDevices.Images.SetKeyName(13, "00C.jpg");
            this.imageListDevices.Images.SetKeyName(14, "00D.jpg");
            this.imageListDevices.Images.SetKeyName(15, "00E.jpg");
            this.imageListDevices.Images.SetKeyName(16, "00F.jpg");
            this.imageListDevices.Images.SetKeyName(17, "00G.jpg");
            this.imageListDevices.Images.SetKeyName(18, "00H.jpg");
            this.imageListDevices.Images.SetKeyName(19, "00I.jpg");
            this.imageListDevices.Images.SetKeyName(20, "00J.jpg");
            this.imageListDevices.Images.SetKeyName(21, "00K.jpg");
            this.imageListDevices.Images.SetKeyName(22, "00L.jpg");
            this.imageListDevices.Images.SetKeyName(23, "00M.jpg");
            this.imageListDevices.Images.SetKeyName(24, "00N_1.jpg");
            this.imageListDevices.Images.SetKeyName(25, "00N_2.jpg");
            this.imageListDevices.Images.SetKeyName(26, "00N_3.jpg");
            this.imageListDevices.Images.SetKeyName(27, "00O_1.jpg");
            this.imageListDevices.Images.SetKeyName(28, "00O_2.jpg");
            this.imageListDevices.Images.SetKeyName(29, "00P.jpg");
            this.imageListDevices.Images.SetKeyName(30, "00Q.jpg");
            this.imageListDevices.Images.SetKeyName(31, "00R.jpg");
            this.imageListDevices.Images.SetKeyName(32, "00S.jpg");
            this.imageListDevices.Images.SetKeyName(33, "00T.jpg");
            this.imageListDevices.Images.SetKeyName(34, "00U.jpg");
            this.imageListDevices.Images.SetKeyName(35, "00V.jpg");
            this.imageListDevices.Images.SetKeyName(36, "00W.jpg");
            this.imageListDevices.Images.SetKeyName(37, "00X_1.jpg");
            this.imageListDevices.Images.SetKeyName(38, "00X_2.jpg");
            this.imageListDevices.Images.SetKeyName(39, "00Y_1.jpg");
            this.imageListDevices.Images.SetKeyName(40, "00Y_2.jpg");
            this.imageListDevices.Images.SetKeyName(41, "00Z_1.jpg");
            this.imageListDevices.Images.SetKeyName(42, "00Z_2.jpg");
            this.imageListDevices.Images.SetKeyName(43, "010_1.jpg");
            this.imageListDevices.Images.SetKeyName(44, "010_2.jpg");
            this.imageListDevices.Images.SetKeyName(45, "011.jpg");
            this.imageListDevices.Images.SetKeyName(46, "012.jpg");
            this.imageListDevices.Images.SetKeyName(47, "013.jpg");
            this.imageListDevices.Images.SetKeyName(48, "014.jpg");
            this.imageListDevices.Images.SetKeyName(49, "R00.jpg");
            this.imageListDevices.Images.SetKeyName(50, "R01_1.jpg");
            this.imageListDevices.Images.SetKeyName(51, "R01_2.jpg");
            this.imageListDevices.Images.SetKeyName(52, "R02.jpg");
            this.imageListDevices.Images.SetKeyName(53, "R03.jpg");
            this.imageListDevices.Images.SetKeyName(54, "R04_1.bmp");
            this.imageListDevices.Images.SetKeyName(55, "R04_2.bmp");
            this.imageListDevices.Images.SetKeyName(56, "R04_3.bmp");
            this.imageListDevices.Images.SetKeyName(57, "R05.jpg");
            this.imageListDevices.Images.SetKeyName(58, "R06.jpg");
            this.imageListDevices.Images.SetKeyName(59, "R07.jpg");
            this.imageListDevices.Images.SetKeyName(60, "R08.jpg");
            this.imageListDevices.Images.SetKeyName(61, "R09.jpg");
            this.imageListDevices.Images.SetKeyName(62, "R0A.jpg");
            this.imageListDevices.Images.SetKeyName(63, "R0B.jpg");
            this.imageListDevices.Images.SetKeyName(64, "R0C.bmp");
            this.imageListDevices.Images.SetKeyName(65, "R0D.jpg");
            this.imageListDevices.Images.SetKeyName(66, "R0E.bmp");
            this.imageListDevices.Images.SetKeyName(67, "R0F.jpg");
            this.imageListDevices.Images.SetKeyName(68, "R0G.jpg");
            this.imageListDevices.Images.SetKeyName(69, "R0H.jpg");
            this.imageListDevices.Images.SetKeyName(70, "R0I.jpg");
            this.imageListDevices.Images.SetKeyName(71, "R0J.jpg");
            this.imageListDevices.Images.SetKeyName(72, "R0K.jpg");
            this.imageListDevices.Images.SetKeyName(73, "R0L.jpg");
            this.imageListDevices.Images.SetKeyName(74, "R0M.jpg");
            this.imageListDevices.Images.SetKeyName(75, "R0N.jpg");
            this.imageListDevices.Images.SetKeyName(76, "R0O.jpg");
            this.imageListDevices.Images.SetKeyName(77, "R0P.jpg");
            this.imageListDevices.Images.SetKeyName(78, "R0Q.jpg");
            this.imageListDevices.Images.SetKeyName(79, "R0R.jpg");
            this.imageListDevices.Images.SetKeyName(80, "R0S.jpg");
            this.imageListDevices.Images.SetKeyName(81, "R0T.jpg");
            this.imageListDevices.Images.SetKeyName(82, "R0U.jpg");
            this.imageListDevices.Images.SetKeyName(83, "R0V.jpg");
            this.imageListDevices.Images.SetKeyName(84, "R0W.jpg");
            this.imageListDevices.Images.SetKeyName(85, "R0X.jpg");
            this.imageListDevices.Images.SetKeyName(86, "R0Y.jpg");
            this.imageListDevices.Images.SetKeyName(87, "R0Z.jpg");
            this.imageListDevices.Images.SetKeyName(88, "R10.bmp");
            this.imageListDevices.Images.SetKeyName(89, "R11.bmp");
            this.imageListDevices.Images.SetKeyName(90, "R12.bmp");
            this.imageListDevices.Images.SetKeyName(91, "R13.jpg");
            this.imageListDevices.Images.SetKeyName(92, "R14.jpg");
            this.imageListDevices.Images.SetKeyName(93, "R15.jpg");
            this.imageListDevices.Images.SetKeyName(94, "R16.jpg");
            this.imageListDevices.Images.SetKeyName(95, "R17.jpg");
            this.imageListDevices.Images.SetKeyName(96, "I13.jpg");
            // 
            // btnModificaDescrizione
            // 
            this.btnModificaDescrizione.Location = new System.Drawing.Point(898, 44);
            this.btnModificaDescrizione.Name = "btnModificaDescrizione";
            this.btnModificaDescrizione.Size = new System.Drawing.Size(156, 23);
            this.btnModificaDescrizione.TabIndex = 67;
            this.btnModificaDescrizione.Text = "_Modifica descrizione";
            this.btnModificaDescrizione.UseVisualStyleBackColor = true;
            this.btnModificaDescrizione.Click += new System.EventHandler(this.btnModificaDescrizione_Click);
            // 
            // btnClearROW
            // 
            this.btnClearROW.Location = new System.Drawing.Point(898, 102);
            this.btnClearROW.Name = "btnClearROW";
            this.btnClearROW.Size = new System.Drawing.Size(156, 23);
            this.btnClearROW.TabIndex = 8;
            this.btnClearROW.Text = "_Elimina riga";
            this.btnClearROW.UseVisualStyleBackColor = true;
            this.btnClearROW.Click += new System.EventHandler(this.btnClearROW_Click);
            // 
            // btnClearALL
            // 
            this.btnClearALL.Location = new System.Drawing.Point(898, 73);
            this.btnClearALL.Name = "btnClearALL";
            this.btnClearALL.Size = new System.Drawing.Size(156, 23);
            this.btnClearALL.TabIndex = 7;
            this.btnClearALL.Text = "_Elimina tutti";
            this.btnClearALL.UseVisualStyleBackColor = true;
            this.btnClearALL.Click += new System.EventHandler(this.btnClearALL_Click);
            // 
            // btnAddApp
            // 
            this.btnAddApp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddApp.BackgroundImage")));
            this.btnAddApp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddApp.FlatAppearance.BorderSize = 0;
            this.btnAddApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddApp.Location = new System.Drawing.Point(995, 523);
            this.btnAddApp.Name = "btnAddApp";
            this.btnAddApp.Size = new System.Drawing.Size(47, 85);
            this.btnAddApp.TabIndex = 1291;
            this.btnAddApp.UseVisualStyleBackColor = true;
            this.btnAddApp.Click += new System.EventHandler(this.btnAddApp_Click);
            // 
            // btnAddScan
            // 
            this.btnAddScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddScan.BackgroundImage")));
            this.btnAddScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddScan.FlatAppearance.BorderSize = 0;
            this.btnAddScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddScan.Location = new System.Drawing.Point(915, 523);
            this.btnAddScan.Name = "btnAddScan";
            this.btnAddScan.Size = new System.Drawing.Size(47, 85);
            this.btnAddScan.TabIndex = 1289;
            this.btnAddScan.UseVisualStyleBackColor = true;
            this.btnAddScan.Click += new System.EventHandler(this.btnAddScan_Click);
            // 
            // btnStopApp
            // 
            this.btnStopApp.Location = new System.Drawing.Point(898, 317);
            this.btnStopApp.Name = "btnStopApp";
            this.btnStopApp.Size = new System.Drawing.Size(156, 23);
            this.btnStopApp.TabIndex = 1292;
            this.btnStopApp.Text = "_Fine acquisizione da APP";
            this.btnStopApp.UseVisualStyleBackColor = true;
            this.btnStopApp.Visible = false;
            this.btnStopApp.Click += new System.EventHandler(this.btnStopApp_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmAggiungiDispositivi_QRCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1066, 620);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAggiungiDispositivi_QRCode";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Aggiungi dispositivi su Bus";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAggiungiDispositivi_QRCode_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAggiungiDispositivi_QRCode_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAggiungiDispositivi_QRCode_KeyPress);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnModificaDescrizione;
        private System.Windows.Forms.Button btnClearROW;
        private System.Windows.Forms.Button btnClearALL;
        public System.Windows.Forms.ListView lvCodici;
        private System.Windows.Forms.ImageList imageListDevices;
        public System.Windows.Forms.Button btnAcqisizioneCompleta;
        public System.Windows.Forms.Button btnStopApp;
        public System.Windows.Forms.Button btnAddScan;
        public System.Windows.Forms.Button btnAddApp;
        public System.Windows.Forms.Timer timer1;
    }
}
