namespace Centrale5
{
    partial class frmArruolaManViaradio_REPEATER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaManViaradio_REPEATER));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAnnulla2 = new System.Windows.Forms.Button();
            this.btnArruola = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.videoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            this.lstCodici = new System.Windows.Forms.ListBox();
            this.btnModificaDescrizione = new System.Windows.Forms.Button();
            this.chkStreamLive = new System.Windows.Forms.CheckBox();
            this.lblCodice = new System.Windows.Forms.Label();
            this.btnClearROW = new System.Windows.Forms.Button();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.lstScan = new System.Windows.Forms.ListBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnClearALL = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtCodice = new System.Windows.Forms.TextBox();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpAggiuntaSensori = new System.Windows.Forms.TabPage();
            this.panel1_4 = new System.Windows.Forms.Panel();
            this.lblEstito = new Infragistics.Win.Misc.UltraLabel();
            this.pbImage3 = new System.Windows.Forms.PictureBox();
            this.panel1_3 = new System.Windows.Forms.Panel();
            this.tcEnroll = new System.Windows.Forms.TabControl();
            this.tpEnrollClassico = new System.Windows.Forms.TabPage();
            this.btnStartEnroll = new System.Windows.Forms.Button();
            this.btnAnnullaEnroll = new System.Windows.Forms.Button();
            this.lblInfoEnrollManuale = new Infragistics.Win.Misc.UltraLabel();
            this.tpEnrollCodice = new System.Windows.Forms.TabPage();
            this.txtModello = new System.Windows.Forms.TextBox();
            this.lblModello = new System.Windows.Forms.Label();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtMinorFw = new System.Windows.Forms.TextBox();
            this.txtMajorFw = new System.Windows.Forms.TextBox();
            this.lblFW = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.pbImage2 = new System.Windows.Forms.PictureBox();
            this.panel1_2 = new System.Windows.Forms.Panel();
            this.gbRepeater = new System.Windows.Forms.GroupBox();
            this.txtDescrizioneRepeater = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescrizioneRepeater = new System.Windows.Forms.Label();
            this.pbImage1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAnnulla1 = new System.Windows.Forms.Button();
            this.btnFine = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.tpAggiuntaCodici = new System.Windows.Forms.TabPage();
            this.panel0 = new System.Windows.Forms.Panel();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblAggiungiCodici = new System.Windows.Forms.Label();
            this.lblAggiungiDispositivi = new System.Windows.Forms.Label();
            this.rbAggiungiCodici = new System.Windows.Forms.RadioButton();
            this.rbAggiungiDispositivi = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.tcRiepGenerico.SuspendLayout();
            this.tpAggiuntaSensori.SuspendLayout();
            this.panel1_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage3)).BeginInit();
            this.panel1_3.SuspendLayout();
            this.tcEnroll.SuspendLayout();
            this.tpEnrollClassico.SuspendLayout();
            this.tpEnrollCodice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage2)).BeginInit();
            this.panel1_2.SuspendLayout();
            this.gbRepeater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneRepeater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage1)).BeginInit();
            this.panel4.SuspendLayout();
            this.tpAggiuntaCodici.SuspendLayout();
            this.panel0.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnAnnulla2);
            this.panel1.Controls.Add(this.btnArruola);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnAnnulla2
            // 
            this.btnAnnulla2.Location = new System.Drawing.Point(3, 6);
            this.btnAnnulla2.Name = "btnAnnulla2";
            this.btnAnnulla2.Size = new System.Drawing.Size(90, 35);
            this.btnAnnulla2.TabIndex = 10;
            this.btnAnnulla2.Text = "_Annulla";
            this.btnAnnulla2.UseVisualStyleBackColor = true;
            this.btnAnnulla2.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnArruola
            // 
            this.btnArruola.Location = new System.Drawing.Point(448, 6);
            this.btnArruola.Name = "btnArruola";
            this.btnArruola.Size = new System.Drawing.Size(90, 35);
            this.btnArruola.TabIndex = 9;
            this.btnArruola.Text = "_Arruola";
            this.btnArruola.UseVisualStyleBackColor = true;
            this.btnArruola.Click += new System.EventHandler(this.btnArruola_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.videoSourcePlayer);
            this.panel2.Controls.Add(this.lstCodici);
            this.panel2.Controls.Add(this.btnModificaDescrizione);
            this.panel2.Controls.Add(this.chkStreamLive);
            this.panel2.Controls.Add(this.lblCodice);
            this.panel2.Controls.Add(this.btnClearROW);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Controls.Add(this.lstScan);
            this.panel2.Controls.Add(this.btnScan);
            this.panel2.Controls.Add(this.btnClearALL);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.txtCodice);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 319);
            this.panel2.TabIndex = 1;
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.videoSourcePlayer.Location = new System.Drawing.Point(125, 49);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(257, 225);
            this.videoSourcePlayer.TabIndex = 8;
            this.videoSourcePlayer.Text = "videoSourcePlayer1";
            this.videoSourcePlayer.VideoSource = null;
            this.videoSourcePlayer.Visible = false;
            this.videoSourcePlayer.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer_NewFrame);
            // 
            // lstCodici
            // 
            this.lstCodici.FormattingEnabled = true;
            this.lstCodici.Location = new System.Drawing.Point(125, 49);
            this.lstCodici.Name = "lstCodici";
            this.lstCodici.Size = new System.Drawing.Size(257, 264);
            this.lstCodici.TabIndex = 6;
            this.lstCodici.SelectedIndexChanged += new System.EventHandler(this.lstCodici_SelectedIndexChanged);
            this.lstCodici.DoubleClick += new System.EventHandler(this.lstCodici_DoubleClick);
            // 
            // btnModificaDescrizione
            // 
            this.btnModificaDescrizione.Location = new System.Drawing.Point(388, 136);
            this.btnModificaDescrizione.Name = "btnModificaDescrizione";
            this.btnModificaDescrizione.Size = new System.Drawing.Size(150, 23);
            this.btnModificaDescrizione.TabIndex = 67;
            this.btnModificaDescrizione.Text = "_Modifica descrizione";
            this.btnModificaDescrizione.UseVisualStyleBackColor = true;
            this.btnModificaDescrizione.Click += new System.EventHandler(this.btnModificaDescrizione_Click);
            // 
            // chkStreamLive
            // 
            this.chkStreamLive.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkStreamLive.Location = new System.Drawing.Point(488, 8);
            this.chkStreamLive.Name = "chkStreamLive";
            this.chkStreamLive.Size = new System.Drawing.Size(52, 24);
            this.chkStreamLive.TabIndex = 14;
            this.chkStreamLive.Text = "_Live";
            this.chkStreamLive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStreamLive.UseVisualStyleBackColor = true;
            this.chkStreamLive.Visible = false;
            this.chkStreamLive.CheckedChanged += new System.EventHandler(this.chkStreamLive_CheckedChanged);
            // 
            // lblCodice
            // 
            this.lblCodice.Location = new System.Drawing.Point(4, 10);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(86, 20);
            this.lblCodice.TabIndex = 11;
            this.lblCodice.Text = "_Codice";
            this.lblCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearROW
            // 
            this.btnClearROW.Location = new System.Drawing.Point(388, 84);
            this.btnClearROW.Name = "btnClearROW";
            this.btnClearROW.Size = new System.Drawing.Size(150, 23);
            this.btnClearROW.TabIndex = 8;
            this.btnClearROW.Text = "_Elimina riga";
            this.btnClearROW.UseVisualStyleBackColor = true;
            this.btnClearROW.Click += new System.EventHandler(this.btnClearROW_Click);
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(12, 50);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(107, 172);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // lstScan
            // 
            this.lstScan.FormattingEnabled = true;
            this.lstScan.Location = new System.Drawing.Point(15, 228);
            this.lstScan.Name = "lstScan";
            this.lstScan.Size = new System.Drawing.Size(78, 56);
            this.lstScan.TabIndex = 10;
            this.lstScan.Visible = false;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(432, 8);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(51, 23);
            this.btnScan.TabIndex = 3;
            this.btnScan.Text = "_Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClearALL
            // 
            this.btnClearALL.Location = new System.Drawing.Point(388, 55);
            this.btnClearALL.Name = "btnClearALL";
            this.btnClearALL.Size = new System.Drawing.Size(150, 23);
            this.btnClearALL.TabIndex = 7;
            this.btnClearALL.Text = "_Elimina tutti";
            this.btnClearALL.UseVisualStyleBackColor = true;
            this.btnClearALL.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(375, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(51, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "_Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtCodice
            // 
            this.txtCodice.Location = new System.Drawing.Point(125, 10);
            this.txtCodice.MaxLength = 14;
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(244, 20);
            this.txtCodice.TabIndex = 0;
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Air2_Small.jpg");
            this.imageListDevices.Images.SetKeyName(1, "MC300_107x172.jpg");
            this.imageListDevices.Images.SetKeyName(2, "Air2_FD100_Small.jpg");
            this.imageListDevices.Images.SetKeyName(3, "MC200_Small.jpg");
            this.imageListDevices.Images.SetKeyName(4, "DT200T.jpg");
            this.imageListDevices.Images.SetKeyName(5, "XDT200.jpg");
            this.imageListDevices.Images.SetKeyName(6, "XDT200.jpg");
            this.imageListDevices.Images.SetKeyName(7, "UT100_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(8, "UT200.jpg");
            this.imageListDevices.Images.SetKeyName(9, "Aria_fronte107x172.jpg");
            this.imageListDevices.Images.SetKeyName(10, "SirenaOFF_107x172.gif");
            this.imageListDevices.Images.SetKeyName(11, "RadioChiavi_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(12, "Smarty_bianca_lato_LO_107x172.jpg");
            this.imageListDevices.Images.SetKeyName(13, "MC400_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(14, "DS100_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(15, "RepeaterRadio2_107x172.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpAggiuntaSensori);
            this.tcRiepGenerico.Controls.Add(this.tpAggiuntaCodici);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(568, 399);
            this.tcRiepGenerico.TabIndex = 60;
            // 
            // tpAggiuntaSensori
            // 
            this.tpAggiuntaSensori.BackColor = System.Drawing.Color.Transparent;
            this.tpAggiuntaSensori.Controls.Add(this.panel1_2);
            this.tpAggiuntaSensori.Controls.Add(this.panel1_3);
            this.tpAggiuntaSensori.Controls.Add(this.panel1_4);
            this.tpAggiuntaSensori.Controls.Add(this.panel4);
            this.tpAggiuntaSensori.Location = new System.Drawing.Point(4, 22);
            this.tpAggiuntaSensori.Name = "tpAggiuntaSensori";
            this.tpAggiuntaSensori.Padding = new System.Windows.Forms.Padding(3);
            this.tpAggiuntaSensori.Size = new System.Drawing.Size(560, 373);
            this.tpAggiuntaSensori.TabIndex = 0;
            this.tpAggiuntaSensori.Text = "_Aggiungi dispositivi";
            // 
            // panel1_4
            // 
            this.panel1_4.BackColor = System.Drawing.Color.White;
            this.panel1_4.Controls.Add(this.lblEstito);
            this.panel1_4.Controls.Add(this.pbImage3);
            this.panel1_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_4.Location = new System.Drawing.Point(3, 3);
            this.panel1_4.Name = "panel1_4";
            this.panel1_4.Size = new System.Drawing.Size(554, 319);
            this.panel1_4.TabIndex = 11;
            // 
            // lblEstito
            // 
            this.lblEstito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstito.Location = new System.Drawing.Point(128, 26);
            this.lblEstito.Name = "lblEstito";
            this.lblEstito.Size = new System.Drawing.Size(337, 120);
            this.lblEstito.TabIndex = 3;
            // 
            // pbImage3
            // 
            this.pbImage3.Image = ((System.Drawing.Image)(resources.GetObject("pbImage3.Image")));
            this.pbImage3.Location = new System.Drawing.Point(12, 50);
            this.pbImage3.Name = "pbImage3";
            this.pbImage3.Size = new System.Drawing.Size(107, 172);
            this.pbImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage3.TabIndex = 2;
            this.pbImage3.TabStop = false;
            // 
            // panel1_3
            // 
            this.panel1_3.BackColor = System.Drawing.Color.White;
            this.panel1_3.Controls.Add(this.tcEnroll);
            this.panel1_3.Controls.Add(this.pbImage2);
            this.panel1_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_3.Location = new System.Drawing.Point(3, 3);
            this.panel1_3.Name = "panel1_3";
            this.panel1_3.Size = new System.Drawing.Size(554, 319);
            this.panel1_3.TabIndex = 10;
            // 
            // tcEnroll
            // 
            this.tcEnroll.Controls.Add(this.tpEnrollClassico);
            this.tcEnroll.Controls.Add(this.tpEnrollCodice);
            this.tcEnroll.Location = new System.Drawing.Point(128, 26);
            this.tcEnroll.Name = "tcEnroll";
            this.tcEnroll.SelectedIndex = 0;
            this.tcEnroll.Size = new System.Drawing.Size(354, 238);
            this.tcEnroll.TabIndex = 2;
            // 
            // tpEnrollClassico
            // 
            this.tpEnrollClassico.BackColor = System.Drawing.Color.White;
            this.tpEnrollClassico.Controls.Add(this.btnStartEnroll);
            this.tpEnrollClassico.Controls.Add(this.btnAnnullaEnroll);
            this.tpEnrollClassico.Controls.Add(this.lblInfoEnrollManuale);
            this.tpEnrollClassico.Location = new System.Drawing.Point(4, 22);
            this.tpEnrollClassico.Name = "tpEnrollClassico";
            this.tpEnrollClassico.Padding = new System.Windows.Forms.Padding(3);
            this.tpEnrollClassico.Size = new System.Drawing.Size(346, 212);
            this.tpEnrollClassico.TabIndex = 1;
            this.tpEnrollClassico.Tag = "1";
            this.tpEnrollClassico.Text = "_Arruola manuale";
            // 
            // btnStartEnroll
            // 
            this.btnStartEnroll.Location = new System.Drawing.Point(154, 161);
            this.btnStartEnroll.Name = "btnStartEnroll";
            this.btnStartEnroll.Size = new System.Drawing.Size(90, 35);
            this.btnStartEnroll.TabIndex = 0;
            this.btnStartEnroll.Text = "_Start";
            this.btnStartEnroll.UseVisualStyleBackColor = true;
            this.btnStartEnroll.Click += new System.EventHandler(this.btnStartEnroll_Click);
            // 
            // btnAnnullaEnroll
            // 
            this.btnAnnullaEnroll.Location = new System.Drawing.Point(250, 161);
            this.btnAnnullaEnroll.Name = "btnAnnullaEnroll";
            this.btnAnnullaEnroll.Size = new System.Drawing.Size(90, 35);
            this.btnAnnullaEnroll.TabIndex = 1;
            this.btnAnnullaEnroll.Text = "_Annulla";
            this.btnAnnullaEnroll.UseVisualStyleBackColor = true;
            this.btnAnnullaEnroll.Click += new System.EventHandler(this.btnAnnullaEnroll_Click);
            // 
            // lblInfoEnrollManuale
            // 
            this.lblInfoEnrollManuale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoEnrollManuale.Location = new System.Drawing.Point(58, 6);
            this.lblInfoEnrollManuale.Name = "lblInfoEnrollManuale";
            this.lblInfoEnrollManuale.Size = new System.Drawing.Size(247, 120);
            this.lblInfoEnrollManuale.TabIndex = 2;
            // 
            // tpEnrollCodice
            // 
            this.tpEnrollCodice.BackColor = System.Drawing.Color.White;
            this.tpEnrollCodice.Controls.Add(this.txtModello);
            this.tpEnrollCodice.Controls.Add(this.lblModello);
            this.tpEnrollCodice.Controls.Add(this.txtBrand);
            this.tpEnrollCodice.Controls.Add(this.lblBrand);
            this.tpEnrollCodice.Controls.Add(this.txtMinorFw);
            this.tpEnrollCodice.Controls.Add(this.txtMajorFw);
            this.tpEnrollCodice.Controls.Add(this.lblFW);
            this.tpEnrollCodice.Controls.Add(this.lblSerialNumber);
            this.tpEnrollCodice.Controls.Add(this.txtSerialNumber);
            this.tpEnrollCodice.Location = new System.Drawing.Point(4, 22);
            this.tpEnrollCodice.Name = "tpEnrollCodice";
            this.tpEnrollCodice.Padding = new System.Windows.Forms.Padding(3);
            this.tpEnrollCodice.Size = new System.Drawing.Size(346, 212);
            this.tpEnrollCodice.TabIndex = 0;
            this.tpEnrollCodice.Tag = "0";
            this.tpEnrollCodice.Text = "_Arruola per codice";
            // 
            // txtModello
            // 
            this.txtModello.Location = new System.Drawing.Point(283, 80);
            this.txtModello.MaxLength = 1;
            this.txtModello.Name = "txtModello";
            this.txtModello.Size = new System.Drawing.Size(46, 20);
            this.txtModello.TabIndex = 4;
            this.txtModello.Text = "0";
            this.txtModello.Visible = false;
            // 
            // lblModello
            // 
            this.lblModello.Location = new System.Drawing.Point(186, 80);
            this.lblModello.Name = "lblModello";
            this.lblModello.Size = new System.Drawing.Size(90, 20);
            this.lblModello.TabIndex = 19;
            this.lblModello.Text = "_Modello";
            this.lblModello.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModello.Visible = false;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(132, 80);
            this.txtBrand.MaxLength = 1;
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(46, 20);
            this.txtBrand.TabIndex = 3;
            this.txtBrand.Text = "0";
            this.txtBrand.Visible = false;
            // 
            // lblBrand
            // 
            this.lblBrand.Location = new System.Drawing.Point(7, 80);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(119, 20);
            this.lblBrand.TabIndex = 17;
            this.lblBrand.Text = "_Brand";
            this.lblBrand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBrand.Visible = false;
            // 
            // txtMinorFw
            // 
            this.txtMinorFw.Location = new System.Drawing.Point(189, 49);
            this.txtMinorFw.MaxLength = 2;
            this.txtMinorFw.Name = "txtMinorFw";
            this.txtMinorFw.Size = new System.Drawing.Size(46, 20);
            this.txtMinorFw.TabIndex = 2;
            this.txtMinorFw.Text = "00";
            this.txtMinorFw.Visible = false;
            // 
            // txtMajorFw
            // 
            this.txtMajorFw.Location = new System.Drawing.Point(132, 49);
            this.txtMajorFw.MaxLength = 2;
            this.txtMajorFw.Name = "txtMajorFw";
            this.txtMajorFw.Size = new System.Drawing.Size(46, 20);
            this.txtMajorFw.TabIndex = 1;
            this.txtMajorFw.Text = "01";
            this.txtMajorFw.Visible = false;
            // 
            // lblFW
            // 
            this.lblFW.Location = new System.Drawing.Point(7, 49);
            this.lblFW.Name = "lblFW";
            this.lblFW.Size = new System.Drawing.Size(119, 20);
            this.lblFW.TabIndex = 14;
            this.lblFW.Text = "_Release firmware";
            this.lblFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFW.Visible = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(7, 18);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(86, 20);
            this.lblSerialNumber.TabIndex = 13;
            this.lblSerialNumber.Text = "_Serial Number";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(132, 18);
            this.txtSerialNumber.MaxLength = 6;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(197, 20);
            this.txtSerialNumber.TabIndex = 0;
            // 
            // pbImage2
            // 
            this.pbImage2.Image = ((System.Drawing.Image)(resources.GetObject("pbImage2.Image")));
            this.pbImage2.Location = new System.Drawing.Point(12, 50);
            this.pbImage2.Name = "pbImage2";
            this.pbImage2.Size = new System.Drawing.Size(107, 172);
            this.pbImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage2.TabIndex = 50;
            this.pbImage2.TabStop = false;
            // 
            // panel1_2
            // 
            this.panel1_2.BackColor = System.Drawing.Color.White;
            this.panel1_2.Controls.Add(this.gbRepeater);
            this.panel1_2.Controls.Add(this.pbImage1);
            this.panel1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_2.Location = new System.Drawing.Point(3, 3);
            this.panel1_2.Name = "panel1_2";
            this.panel1_2.Size = new System.Drawing.Size(554, 319);
            this.panel1_2.TabIndex = 9;
            // 
            // gbRepeater
            // 
            this.gbRepeater.Controls.Add(this.txtDescrizioneRepeater);
            this.gbRepeater.Controls.Add(this.lblDescrizioneRepeater);
            this.gbRepeater.Location = new System.Drawing.Point(128, 23);
            this.gbRepeater.Name = "gbRepeater";
            this.gbRepeater.Size = new System.Drawing.Size(353, 259);
            this.gbRepeater.TabIndex = 6;
            this.gbRepeater.TabStop = false;
            this.gbRepeater.Text = "_Repeater";
            // 
            // txtDescrizioneRepeater
            // 
            this.txtDescrizioneRepeater.Location = new System.Drawing.Point(123, 19);
            this.txtDescrizioneRepeater.MaxLength = 16;
            this.txtDescrizioneRepeater.Name = "txtDescrizioneRepeater";
            this.txtDescrizioneRepeater.Size = new System.Drawing.Size(221, 21);
            this.txtDescrizioneRepeater.TabIndex = 0;
            // 
            // lblDescrizioneRepeater
            // 
            this.lblDescrizioneRepeater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneRepeater.Location = new System.Drawing.Point(9, 21);
            this.lblDescrizioneRepeater.Name = "lblDescrizioneRepeater";
            this.lblDescrizioneRepeater.Size = new System.Drawing.Size(112, 18);
            this.lblDescrizioneRepeater.TabIndex = 45;
            this.lblDescrizioneRepeater.Text = "_Descrizione";
            // 
            // pbImage1
            // 
            this.pbImage1.Image = ((System.Drawing.Image)(resources.GetObject("pbImage1.Image")));
            this.pbImage1.Location = new System.Drawing.Point(12, 50);
            this.pbImage1.Name = "pbImage1";
            this.pbImage1.Size = new System.Drawing.Size(107, 172);
            this.pbImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage1.TabIndex = 1;
            this.pbImage1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Silver;
            this.panel4.Controls.Add(this.btnAnnulla1);
            this.panel4.Controls.Add(this.btnFine);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.btnPrev);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 322);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(554, 48);
            this.panel4.TabIndex = 1;
            // 
            // btnAnnulla1
            // 
            this.btnAnnulla1.Location = new System.Drawing.Point(3, 6);
            this.btnAnnulla1.Name = "btnAnnulla1";
            this.btnAnnulla1.Size = new System.Drawing.Size(90, 35);
            this.btnAnnulla1.TabIndex = 14;
            this.btnAnnulla1.Text = "_Annulla";
            this.btnAnnulla1.UseVisualStyleBackColor = true;
            this.btnAnnulla1.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnFine
            // 
            this.btnFine.Location = new System.Drawing.Point(458, 6);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(90, 35);
            this.btnFine.TabIndex = 13;
            this.btnFine.Text = "_Fine";
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Visible = false;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(348, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 35);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "_Avanti >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(256, 6);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(90, 35);
            this.btnPrev.TabIndex = 11;
            this.btnPrev.Text = "<< _Indietro";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tpAggiuntaCodici
            // 
            this.tpAggiuntaCodici.Controls.Add(this.panel2);
            this.tpAggiuntaCodici.Controls.Add(this.panel1);
            this.tpAggiuntaCodici.Location = new System.Drawing.Point(4, 22);
            this.tpAggiuntaCodici.Name = "tpAggiuntaCodici";
            this.tpAggiuntaCodici.Padding = new System.Windows.Forms.Padding(3);
            this.tpAggiuntaCodici.Size = new System.Drawing.Size(560, 373);
            this.tpAggiuntaCodici.TabIndex = 1;
            this.tpAggiuntaCodici.Text = "_Aggiungi codici";
            this.tpAggiuntaCodici.UseVisualStyleBackColor = true;
            // 
            // panel0
            // 
            this.panel0.BackColor = System.Drawing.Color.White;
            this.panel0.Controls.Add(this.lblInfo2);
            this.panel0.Controls.Add(this.lblInfo1);
            this.panel0.Controls.Add(this.lblAggiungiCodici);
            this.panel0.Controls.Add(this.lblAggiungiDispositivi);
            this.panel0.Controls.Add(this.rbAggiungiCodici);
            this.panel0.Controls.Add(this.rbAggiungiDispositivi);
            this.panel0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel0.Location = new System.Drawing.Point(0, 0);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(568, 399);
            this.panel0.TabIndex = 62;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo2.Location = new System.Drawing.Point(19, 356);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(518, 35);
            this.lblInfo2.TabIndex = 20;
            this.lblInfo2.Text = "_Selezionare \"Aggiungi Repeater per codice\" se si desidera operare l'apprendimento tramite scansione di QRCode ";
            this.lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo1.Location = new System.Drawing.Point(19, 318);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(518, 35);
            this.lblInfo1.TabIndex = 19;
            this.lblInfo1.Text = "_Selezionare \"Aggiungi Repeater\" se si desidera arruolare il ripetitore tramite l'immissione del  numero seriale o la pressione del tasto \"enroll\".";
            this.lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAggiungiCodici
            // 
            this.lblAggiungiCodici.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAggiungiCodici.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblAggiungiCodici.Location = new System.Drawing.Point(272, 222);
            this.lblAggiungiCodici.Name = "lblAggiungiCodici";
            this.lblAggiungiCodici.Size = new System.Drawing.Size(288, 47);
            this.lblAggiungiCodici.TabIndex = 18;
            this.lblAggiungiCodici.Text = "_Aggiungi Repeater per codice";
            this.lblAggiungiCodici.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAggiungiDispositivi
            // 
            this.lblAggiungiDispositivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAggiungiDispositivi.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblAggiungiDispositivi.Location = new System.Drawing.Point(38, 222);
            this.lblAggiungiDispositivi.Name = "lblAggiungiDispositivi";
            this.lblAggiungiDispositivi.Size = new System.Drawing.Size(203, 47);
            this.lblAggiungiDispositivi.TabIndex = 17;
            this.lblAggiungiDispositivi.Text = "_Aggiungi Repeater";
            this.lblAggiungiDispositivi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbAggiungiCodici
            // 
            this.rbAggiungiCodici.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAggiungiCodici.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbAggiungiCodici.BackgroundImage")));
            this.rbAggiungiCodici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rbAggiungiCodici.Location = new System.Drawing.Point(312, 19);
            this.rbAggiungiCodici.Name = "rbAggiungiCodici";
            this.rbAggiungiCodici.Size = new System.Drawing.Size(200, 200);
            this.rbAggiungiCodici.TabIndex = 5;
            this.rbAggiungiCodici.TabStop = true;
            this.rbAggiungiCodici.Tag = "08";
            this.rbAggiungiCodici.UseVisualStyleBackColor = true;
            this.rbAggiungiCodici.CheckedChanged += new System.EventHandler(this.rbAggiungiCodici_CheckedChanged);
            // 
            // rbAggiungiDispositivi
            // 
            this.rbAggiungiDispositivi.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAggiungiDispositivi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbAggiungiDispositivi.BackgroundImage")));
            this.rbAggiungiDispositivi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rbAggiungiDispositivi.Location = new System.Drawing.Point(41, 19);
            this.rbAggiungiDispositivi.Name = "rbAggiungiDispositivi";
            this.rbAggiungiDispositivi.Size = new System.Drawing.Size(200, 200);
            this.rbAggiungiDispositivi.TabIndex = 4;
            this.rbAggiungiDispositivi.TabStop = true;
            this.rbAggiungiDispositivi.Tag = "0C";
            this.rbAggiungiDispositivi.UseVisualStyleBackColor = true;
            this.rbAggiungiDispositivi.CheckedChanged += new System.EventHandler(this.rbAggiungiDispositivi_CheckedChanged);
            // 
            // frmArruolaManViaradio_REPEATER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 399);
            this.Controls.Add(this.panel0);
            this.Controls.Add(this.tcRiepGenerico);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaManViaradio_REPEATER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmArruolaManViaradio_REPEATER_FormClosing);
            this.Load += new System.EventHandler(this.frmArruolaManViaradio_REPEATER_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmArruolaManViaradio_REPEATER_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpAggiuntaSensori.ResumeLayout(false);
            this.panel1_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage3)).EndInit();
            this.panel1_3.ResumeLayout(false);
            this.tcEnroll.ResumeLayout(false);
            this.tpEnrollClassico.ResumeLayout(false);
            this.tpEnrollCodice.ResumeLayout(false);
            this.tpEnrollCodice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage2)).EndInit();
            this.panel1_2.ResumeLayout(false);
            this.gbRepeater.ResumeLayout(false);
            this.gbRepeater.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneRepeater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tpAggiuntaCodici.ResumeLayout(false);
            this.panel0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Button btnArruola;
        private System.Windows.Forms.Button btnAnnulla2;
        private System.Windows.Forms.ImageList imageListDevices;
        private System.Windows.Forms.TextBox txtCodice;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClearALL;
        private System.Windows.Forms.ListBox lstCodici;
        private System.Windows.Forms.Button btnScan;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer;
        private System.Windows.Forms.ListBox lstScan;
        private System.Windows.Forms.Button btnClearROW;
        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.CheckBox chkStreamLive;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpAggiuntaSensori;
        private System.Windows.Forms.TabPage tpAggiuntaCodici;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1_2;
        private System.Windows.Forms.Panel panel1_4;
        private System.Windows.Forms.Panel panel1_3;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.PictureBox pbImage1;
        private System.Windows.Forms.PictureBox pbImage2;
        private System.Windows.Forms.TabControl tcEnroll;
        private System.Windows.Forms.TabPage tpEnrollCodice;
        private System.Windows.Forms.TabPage tpEnrollClassico;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtMinorFw;
        private System.Windows.Forms.TextBox txtMajorFw;
        private System.Windows.Forms.Label lblFW;
        private System.Windows.Forms.TextBox txtModello;
        private System.Windows.Forms.Label lblModello;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.PictureBox pbImage3;
        private Infragistics.Win.Misc.UltraLabel lblInfoEnrollManuale;
        private System.Windows.Forms.Button btnAnnullaEnroll;
        private Infragistics.Win.Misc.UltraLabel lblEstito;
        private System.Windows.Forms.Button btnStartEnroll;
        private System.Windows.Forms.Button btnAnnulla1;
        private System.Windows.Forms.Button btnModificaDescrizione;
        private System.Windows.Forms.GroupBox gbRepeater;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizioneRepeater;
        private System.Windows.Forms.Label lblDescrizioneRepeater;
        private System.Windows.Forms.Panel panel0;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblAggiungiCodici;
        private System.Windows.Forms.Label lblAggiungiDispositivi;
        private System.Windows.Forms.RadioButton rbAggiungiCodici;
        private System.Windows.Forms.RadioButton rbAggiungiDispositivi;
    }
}
