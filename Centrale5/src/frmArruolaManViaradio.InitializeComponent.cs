/*
 * Builds the form's controls, nests them in panels and tab pages, and wires their events to the
 * form's handlers.
 */
namespace Centrale5
{
    public partial class frmArruolaManViaradio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended until every control is set up, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaManViaradio));
            panel1 = new System.Windows.Forms.Panel();
            btnAnnulla2 = new System.Windows.Forms.Button();
            btnArruola = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            rbRepeater = new System.Windows.Forms.RadioButton();
            btnClearALL = new System.Windows.Forms.Button();
            btnModificaDescrizione = new System.Windows.Forms.Button();
            chkStreamLive = new System.Windows.Forms.CheckBox();
            grpDirTen = new System.Windows.Forms.GroupBox();
            rbTenda = new System.Windows.Forms.RadioButton();
            rbDirezionale = new System.Windows.Forms.RadioButton();
            grpMC300 = new System.Windows.Forms.GroupBox();
            rbMC300Terminale2_OUT_Cod = new System.Windows.Forms.RadioButton();
            rbMC300Terminale1_OUT_Cod = new System.Windows.Forms.RadioButton();
            rbMC300Terminale2_IN_Cod = new System.Windows.Forms.RadioButton();
            rbMC300Contatto_Cod = new System.Windows.Forms.RadioButton();
            rbMC300Terminale1_IN_Cod = new System.Windows.Forms.RadioButton();
            videoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            lblCodice = new System.Windows.Forms.Label();
            btnClearROW = new System.Windows.Forms.Button();
            lstCodici = new System.Windows.Forms.ListBox();
            pbImage = new System.Windows.Forms.PictureBox();
            rbRic_1 = new System.Windows.Forms.RadioButton();
            rbRic_0 = new System.Windows.Forms.RadioButton();
            lstScan = new System.Windows.Forms.ListBox();
            btnScan = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            txtCodice = new System.Windows.Forms.TextBox();
            imageListDevices = new System.Windows.Forms.ImageList(components);
            tcRiepGenerico = new System.Windows.Forms.TabControl();
            tpAggiuntaSensori = new System.Windows.Forms.TabPage();
            panel1_3 = new System.Windows.Forms.Panel();
            rbRepeater1 = new System.Windows.Forms.RadioButton();
            tcEnroll = new System.Windows.Forms.TabControl();
            tpEnrollClassico = new System.Windows.Forms.TabPage();
            btnStartEnroll = new System.Windows.Forms.Button();
            btnAnnullaEnroll = new System.Windows.Forms.Button();
            lblInfoEnrollManuale = new Infragistics.Win.Misc.UltraLabel();
            tpEnrollCodice = new System.Windows.Forms.TabPage();
            txtModello = new System.Windows.Forms.TextBox();
            lblModello = new System.Windows.Forms.Label();
            txtBrand = new System.Windows.Forms.TextBox();
            lblBrand = new System.Windows.Forms.Label();
            txtMinorFw = new System.Windows.Forms.TextBox();
            txtMajorFw = new System.Windows.Forms.TextBox();
            lblFW = new System.Windows.Forms.Label();
            lblSerialNumber = new System.Windows.Forms.Label();
            txtSerialNumber = new System.Windows.Forms.TextBox();
            rbRicevitoreAggiuntivo = new System.Windows.Forms.RadioButton();
            rbRicevitoreIntegrato = new System.Windows.Forms.RadioButton();
            pbImage2 = new System.Windows.Forms.PictureBox();
            panel1_2 = new System.Windows.Forms.Panel();
            gbRepeater = new System.Windows.Forms.GroupBox();
            txtDescrizioneRepeater = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescrizioneRepeater = new System.Windows.Forms.Label();
            gbRivelatori = new System.Windows.Forms.GroupBox();
            grpTipologiaDT200 = new System.Windows.Forms.GroupBox();
            rbDT200Tenda = new System.Windows.Forms.RadioButton();
            rbDT200Direzionale = new System.Windows.Forms.RadioButton();
            grpTipologiaMC300 = new System.Windows.Forms.GroupBox();
            rbMC300Terminale2_OUT = new System.Windows.Forms.RadioButton();
            rbMC300Terminale1_OUT = new System.Windows.Forms.RadioButton();
            rbMC300Terminale2_IN = new System.Windows.Forms.RadioButton();
            rbMC300Contatto = new System.Windows.Forms.RadioButton();
            rbMC300Terminale1_IN = new System.Windows.Forms.RadioButton();
            ucArea5_Rivelatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea4_Rivelatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea3_Rivelatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea2_Rivelatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea1_Rivelatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            txtDescrizioneRivelatore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescrizioneRivelatore = new System.Windows.Forms.Label();
            gbRadiochiavi = new System.Windows.Forms.GroupBox();
            txtDescrizioneRadioChiave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescrizioneRadioChiave = new System.Windows.Forms.Label();
            cmbListaChiavi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblChiaveRif = new System.Windows.Forms.Label();
            gbSirena = new System.Windows.Forms.GroupBox();
            txtDescr_Sirena = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescr_Sirena = new System.Windows.Forms.Label();
            gbTastiera = new System.Windows.Forms.GroupBox();
            txtDescr_Tastiera = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescr_Tastiera = new System.Windows.Forms.Label();
            ucArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ucArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pbImage1 = new System.Windows.Forms.PictureBox();
            panel1_1 = new System.Windows.Forms.Panel();
            lblRepeater = new System.Windows.Forms.Label();
            radioButton1 = new System.Windows.Forms.RadioButton();
            lblDS100 = new System.Windows.Forms.Label();
            rbDS100 = new System.Windows.Forms.RadioButton();
            lblMC400 = new System.Windows.Forms.Label();
            rbMC400 = new System.Windows.Forms.RadioButton();
            lblSMARTY = new System.Windows.Forms.Label();
            rbSMARTY = new System.Windows.Forms.RadioButton();
            lblRCHIAVE = new System.Windows.Forms.Label();
            rbRCHIAVE = new System.Windows.Forms.RadioButton();
            lblEDERA = new System.Windows.Forms.Label();
            lblARIA = new System.Windows.Forms.Label();
            lblFD100 = new System.Windows.Forms.Label();
            lblBobby = new System.Windows.Forms.Label();
            lblDT_Dir = new System.Windows.Forms.Label();
            lblXDT = new System.Windows.Forms.Label();
            lblXIR = new System.Windows.Forms.Label();
            lblMC300 = new System.Windows.Forms.Label();
            lblMC200 = new System.Windows.Forms.Label();
            rbEDERA = new System.Windows.Forms.RadioButton();
            rbARIA = new System.Windows.Forms.RadioButton();
            rbFD100 = new System.Windows.Forms.RadioButton();
            rbBobby = new System.Windows.Forms.RadioButton();
            rbDT = new System.Windows.Forms.RadioButton();
            rbXDT = new System.Windows.Forms.RadioButton();
            rbXIR = new System.Windows.Forms.RadioButton();
            rbMC300 = new System.Windows.Forms.RadioButton();
            rbMC200 = new System.Windows.Forms.RadioButton();
            panel1_4 = new System.Windows.Forms.Panel();
            btnAgain = new System.Windows.Forms.Button();
            lblEstito = new Infragistics.Win.Misc.UltraLabel();
            pbImage3 = new System.Windows.Forms.PictureBox();
            panel4 = new System.Windows.Forms.Panel();
            btnAnnulla1 = new System.Windows.Forms.Button();
            btnFine = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            btnPrev = new System.Windows.Forms.Button();
            tpAggiuntaCodici = new System.Windows.Forms.TabPage();
            panel0 = new System.Windows.Forms.Panel();
            lblInfo2 = new System.Windows.Forms.Label();
            lblInfo1 = new System.Windows.Forms.Label();
            lblAggiungiCodici = new System.Windows.Forms.Label();
            lblAggiungiDispositivi = new System.Windows.Forms.Label();
            rbAggiungiCodici = new System.Windows.Forms.RadioButton();
            rbAggiungiDispositivi = new System.Windows.Forms.RadioButton();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            grpDirTen.SuspendLayout();
            grpMC300.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage).BeginInit();
            tcRiepGenerico.SuspendLayout();
            tpAggiuntaSensori.SuspendLayout();
            panel1_3.SuspendLayout();
            tcEnroll.SuspendLayout();
            tpEnrollClassico.SuspendLayout();
            tpEnrollCodice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage2).BeginInit();
            panel1_2.SuspendLayout();
            gbRepeater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRepeater).BeginInit();
            gbRivelatori.SuspendLayout();
            grpTipologiaDT200.SuspendLayout();
            grpTipologiaMC300.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ucArea5_Rivelatore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea4_Rivelatore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea3_Rivelatore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea2_Rivelatore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea1_Rivelatore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRivelatore).BeginInit();
            gbRadiochiavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRadioChiave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbListaChiavi).BeginInit();
            gbSirena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescr_Sirena).BeginInit();
            gbTastiera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescr_Tastiera).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucArea1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbImage1).BeginInit();
            panel1_1.SuspendLayout();
            panel1_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage3).BeginInit();
            panel4.SuspendLayout();
            tpAggiuntaCodici.SuspendLayout();
            panel0.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Silver;
            panel1.Controls.Add(btnAnnulla2);
            panel1.Controls.Add(btnArruola);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 398);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(653, 48);
            panel1.TabIndex = 0;
            // 
            // btnAnnulla2
            // 
            btnAnnulla2.Location = new System.Drawing.Point(3, 6);
            btnAnnulla2.Name = "btnAnnulla2";
            btnAnnulla2.Size = new System.Drawing.Size(90, 35);
            btnAnnulla2.TabIndex = 10;
            btnAnnulla2.Text = "_Annulla";
            btnAnnulla2.UseVisualStyleBackColor = true;
            btnAnnulla2.Click += new System.EventHandler(btnAnnulla_Click);
            // 
            // btnArruola
            // 
            btnArruola.Location = new System.Drawing.Point(448, 6);
            btnArruola.Name = "btnArruola";
            btnArruola.Size = new System.Drawing.Size(90, 35);
            btnArruola.TabIndex = 9;
            btnArruola.Text = "_Arruola";
            btnArruola.UseVisualStyleBackColor = true;
            btnArruola.Click += new System.EventHandler(btnArruola_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(rbRepeater);
            panel2.Controls.Add(btnClearALL);
            panel2.Controls.Add(btnModificaDescrizione);
            panel2.Controls.Add(chkStreamLive);
            panel2.Controls.Add(grpDirTen);
            panel2.Controls.Add(grpMC300);
            panel2.Controls.Add(videoSourcePlayer);
            panel2.Controls.Add(lblCodice);
            panel2.Controls.Add(btnClearROW);
            panel2.Controls.Add(lstCodici);
            panel2.Controls.Add(pbImage);
            panel2.Controls.Add(rbRic_1);
            panel2.Controls.Add(rbRic_0);
            panel2.Controls.Add(lstScan);
            panel2.Controls.Add(btnScan);
            panel2.Controls.Add(btnAdd);
            panel2.Controls.Add(txtCodice);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(653, 395);
            panel2.TabIndex = 1;
            // 
            // rbRepeater
            // 
            rbRepeater.Location = new System.Drawing.Point(311, 35);
            rbRepeater.Name = "rbRepeater";
            rbRepeater.Size = new System.Drawing.Size(162, 24);
            rbRepeater.TabIndex = 68;
            rbRepeater.Text = "_Repeater";
            rbRepeater.UseVisualStyleBackColor = true;
            // 
            // btnClearALL
            // 
            btnClearALL.Location = new System.Drawing.Point(388, 64);
            btnClearALL.Name = "btnClearALL";
            btnClearALL.Size = new System.Drawing.Size(150, 23);
            btnClearALL.TabIndex = 7;
            btnClearALL.Text = "_Elimina tutti";
            btnClearALL.UseVisualStyleBackColor = true;
            btnClearALL.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnModificaDescrizione
            // 
            btnModificaDescrizione.Location = new System.Drawing.Point(388, 136);
            btnModificaDescrizione.Name = "btnModificaDescrizione";
            btnModificaDescrizione.Size = new System.Drawing.Size(150, 23);
            btnModificaDescrizione.TabIndex = 67;
            btnModificaDescrizione.Text = "_Modifica descrizione";
            btnModificaDescrizione.UseVisualStyleBackColor = true;
            btnModificaDescrizione.Click += new System.EventHandler(btnModificaDescrizione_Click);
            // 
            // chkStreamLive
            // 
            chkStreamLive.Appearance = System.Windows.Forms.Appearance.Button;
            chkStreamLive.Location = new System.Drawing.Point(488, 8);
            chkStreamLive.Name = "chkStreamLive";
            chkStreamLive.Size = new System.Drawing.Size(52, 24);
            chkStreamLive.TabIndex = 14;
            chkStreamLive.Text = "_Live";
            chkStreamLive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkStreamLive.UseVisualStyleBackColor = true;
            chkStreamLive.Visible = false;
            chkStreamLive.CheckedChanged += new System.EventHandler(chkStreamLive_CheckedChanged);
            // 
            // grpDirTen
            // 
            grpDirTen.Controls.Add(rbTenda);
            grpDirTen.Controls.Add(rbDirezionale);
            grpDirTen.Location = new System.Drawing.Point(388, 166);
            grpDirTen.Name = "grpDirTen";
            grpDirTen.Size = new System.Drawing.Size(152, 111);
            grpDirTen.TabIndex = 63;
            grpDirTen.TabStop = false;
            grpDirTen.Text = "_Tipo dispositivo";
            grpDirTen.Visible = false;
            // 
            // rbTenda
            // 
            rbTenda.Checked = true;
            rbTenda.Location = new System.Drawing.Point(6, 28);
            rbTenda.Name = "rbTenda";
            rbTenda.Size = new System.Drawing.Size(130, 24);
            rbTenda.TabIndex = 0;
            rbTenda.TabStop = true;
            rbTenda.Text = "_Tipo Tenda";
            rbTenda.UseVisualStyleBackColor = true;
            rbTenda.CheckedChanged += new System.EventHandler(rbDirezionaleTenda_CheckedChanged);
            // 
            // rbDirezionale
            // 
            rbDirezionale.Location = new System.Drawing.Point(6, 58);
            rbDirezionale.Name = "rbDirezionale";
            rbDirezionale.Size = new System.Drawing.Size(130, 24);
            rbDirezionale.TabIndex = 1;
            rbDirezionale.Text = "_Tipo Direzionale";
            rbDirezionale.UseVisualStyleBackColor = true;
            rbDirezionale.CheckedChanged += new System.EventHandler(rbDirezionaleTenda_CheckedChanged);
            // 
            // grpMC300
            // 
            grpMC300.Controls.Add(rbMC300Terminale2_OUT_Cod);
            grpMC300.Controls.Add(rbMC300Terminale1_OUT_Cod);
            grpMC300.Controls.Add(rbMC300Terminale2_IN_Cod);
            grpMC300.Controls.Add(rbMC300Contatto_Cod);
            grpMC300.Controls.Add(rbMC300Terminale1_IN_Cod);
            grpMC300.Location = new System.Drawing.Point(388, 166);
            grpMC300.Name = "grpMC300";
            grpMC300.Size = new System.Drawing.Size(152, 122);
            grpMC300.TabIndex = 64;
            grpMC300.TabStop = false;
            grpMC300.Text = "_Tipo dispositivo";
            grpMC300.Visible = false;
            // 
            // rbMC300Terminale2_OUT_Cod
            // 
            rbMC300Terminale2_OUT_Cod.Location = new System.Drawing.Point(6, 101);
            rbMC300Terminale2_OUT_Cod.Name = "rbMC300Terminale2_OUT_Cod";
            rbMC300Terminale2_OUT_Cod.Size = new System.Drawing.Size(140, 17);
            rbMC300Terminale2_OUT_Cod.TabIndex = 4;
            rbMC300Terminale2_OUT_Cod.Text = "_Terminale2 OUT";
            rbMC300Terminale2_OUT_Cod.UseVisualStyleBackColor = true;
            rbMC300Terminale2_OUT_Cod.CheckedChanged += new System.EventHandler(rbMC300Contatto_Cod_CheckedChanged);
            // 
            // rbMC300Terminale1_OUT_Cod
            // 
            rbMC300Terminale1_OUT_Cod.Location = new System.Drawing.Point(6, 59);
            rbMC300Terminale1_OUT_Cod.Name = "rbMC300Terminale1_OUT_Cod";
            rbMC300Terminale1_OUT_Cod.Size = new System.Drawing.Size(140, 17);
            rbMC300Terminale1_OUT_Cod.TabIndex = 2;
            rbMC300Terminale1_OUT_Cod.Text = "_Terminale1 OUT";
            rbMC300Terminale1_OUT_Cod.UseVisualStyleBackColor = true;
            rbMC300Terminale1_OUT_Cod.CheckedChanged += new System.EventHandler(rbMC300Contatto_Cod_CheckedChanged);
            // 
            // rbMC300Terminale2_IN_Cod
            // 
            rbMC300Terminale2_IN_Cod.Location = new System.Drawing.Point(6, 82);
            rbMC300Terminale2_IN_Cod.Name = "rbMC300Terminale2_IN_Cod";
            rbMC300Terminale2_IN_Cod.Size = new System.Drawing.Size(140, 17);
            rbMC300Terminale2_IN_Cod.TabIndex = 3;
            rbMC300Terminale2_IN_Cod.Text = "_Terminale2 IN";
            rbMC300Terminale2_IN_Cod.UseVisualStyleBackColor = true;
            rbMC300Terminale2_IN_Cod.CheckedChanged += new System.EventHandler(rbMC300Contatto_Cod_CheckedChanged);
            // 
            // rbMC300Contatto_Cod
            // 
            rbMC300Contatto_Cod.Checked = true;
            rbMC300Contatto_Cod.Location = new System.Drawing.Point(6, 18);
            rbMC300Contatto_Cod.Name = "rbMC300Contatto_Cod";
            rbMC300Contatto_Cod.Size = new System.Drawing.Size(140, 17);
            rbMC300Contatto_Cod.TabIndex = 0;
            rbMC300Contatto_Cod.TabStop = true;
            rbMC300Contatto_Cod.Text = "_Contatto";
            rbMC300Contatto_Cod.UseVisualStyleBackColor = true;
            rbMC300Contatto_Cod.CheckedChanged += new System.EventHandler(rbMC300Contatto_Cod_CheckedChanged);
            // 
            // rbMC300Terminale1_IN_Cod
            // 
            rbMC300Terminale1_IN_Cod.Location = new System.Drawing.Point(6, 39);
            rbMC300Terminale1_IN_Cod.Name = "rbMC300Terminale1_IN_Cod";
            rbMC300Terminale1_IN_Cod.Size = new System.Drawing.Size(140, 17);
            rbMC300Terminale1_IN_Cod.TabIndex = 1;
            rbMC300Terminale1_IN_Cod.Text = "_Terminale1 IN";
            rbMC300Terminale1_IN_Cod.UseVisualStyleBackColor = true;
            rbMC300Terminale1_IN_Cod.CheckedChanged += new System.EventHandler(rbMC300Contatto_Cod_CheckedChanged);
            // 
            // videoSourcePlayer
            // 
            videoSourcePlayer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            videoSourcePlayer.Location = new System.Drawing.Point(125, 65);
            videoSourcePlayer.Name = "videoSourcePlayer";
            videoSourcePlayer.Size = new System.Drawing.Size(257, 225);
            videoSourcePlayer.TabIndex = 8;
            videoSourcePlayer.Text = "videoSourcePlayer1";
            videoSourcePlayer.VideoSource = null;
            videoSourcePlayer.Visible = false;
            videoSourcePlayer.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(videoSourcePlayer_NewFrame);
            // 
            // lblCodice
            // 
            lblCodice.Location = new System.Drawing.Point(4, 10);
            lblCodice.Name = "lblCodice";
            lblCodice.Size = new System.Drawing.Size(86, 20);
            lblCodice.TabIndex = 11;
            lblCodice.Text = "_Codice";
            lblCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearROW
            // 
            btnClearROW.Location = new System.Drawing.Point(388, 93);
            btnClearROW.Name = "btnClearROW";
            btnClearROW.Size = new System.Drawing.Size(150, 23);
            btnClearROW.TabIndex = 8;
            btnClearROW.Text = "_Elimina riga";
            btnClearROW.UseVisualStyleBackColor = true;
            btnClearROW.Click += new System.EventHandler(btnClearROW_Click);
            // 
            // lstCodici
            // 
            lstCodici.FormattingEnabled = true;
            lstCodici.Location = new System.Drawing.Point(125, 65);
            lstCodici.Name = "lstCodici";
            lstCodici.Size = new System.Drawing.Size(257, 264);
            lstCodici.TabIndex = 6;
            lstCodici.SelectedIndexChanged += new System.EventHandler(lstCodici_SelectedIndexChanged);
            lstCodici.DoubleClick += new System.EventHandler(lstCodici_DoubleClick);
            // 
            // pbImage
            // 
            pbImage.Location = new System.Drawing.Point(12, 67);
            pbImage.Name = "pbImage";
            pbImage.Size = new System.Drawing.Size(107, 172);
            pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImage.TabIndex = 0;
            pbImage.TabStop = false;
            // 
            // rbRic_1
            // 
            rbRic_1.Location = new System.Drawing.Point(156, 35);
            rbRic_1.Name = "rbRic_1";
            rbRic_1.Size = new System.Drawing.Size(162, 24);
            rbRic_1.TabIndex = 5;
            rbRic_1.Text = "_Ricevitore su bus";
            rbRic_1.UseVisualStyleBackColor = true;
            // 
            // rbRic_0
            // 
            rbRic_0.Checked = true;
            rbRic_0.Location = new System.Drawing.Point(12, 35);
            rbRic_0.Name = "rbRic_0";
            rbRic_0.Size = new System.Drawing.Size(162, 24);
            rbRic_0.TabIndex = 4;
            rbRic_0.TabStop = true;
            rbRic_0.Text = "_Ricevitore in centrale";
            rbRic_0.UseVisualStyleBackColor = true;
            // 
            // lstScan
            // 
            lstScan.FormattingEnabled = true;
            lstScan.Location = new System.Drawing.Point(96, 66);
            lstScan.Name = "lstScan";
            lstScan.Size = new System.Drawing.Size(193, 56);
            lstScan.TabIndex = 10;
            lstScan.Visible = false;
            // 
            // btnScan
            // 
            btnScan.Location = new System.Drawing.Point(432, 8);
            btnScan.Name = "btnScan";
            btnScan.Size = new System.Drawing.Size(51, 23);
            btnScan.TabIndex = 3;
            btnScan.Text = "_Scan";
            btnScan.UseVisualStyleBackColor = true;
            btnScan.Click += new System.EventHandler(btnScan_Click);
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(375, 8);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(51, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "_Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // txtCodice
            // 
            txtCodice.Location = new System.Drawing.Point(125, 9);
            txtCodice.MaxLength = 14;
            txtCodice.Name = "txtCodice";
            txtCodice.Size = new System.Drawing.Size(244, 20);
            txtCodice.TabIndex = 0;
            // 
            // imageListDevices
            // 
            imageListDevices.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListDevices.ImageStream");
            imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            imageListDevices.Images.SetKeyName(0, "Air2_Small.jpg");
            imageListDevices.Images.SetKeyName(1, "MC300_107x172.jpg");
            imageListDevices.Images.SetKeyName(2, "Air2_FD100_Small.jpg");
            imageListDevices.Images.SetKeyName(3, "MC200_Small.jpg");
            imageListDevices.Images.SetKeyName(4, "DT200T.jpg");
            imageListDevices.Images.SetKeyName(5, "XDT200.jpg");
            imageListDevices.Images.SetKeyName(6, "XDT200.jpg");
            imageListDevices.Images.SetKeyName(7, "QDT900_UT100_2.bmp");
            imageListDevices.Images.SetKeyName(8, "UT200.jpg");
            imageListDevices.Images.SetKeyName(9, "Aria_fronte107x172.jpg");
            imageListDevices.Images.SetKeyName(10, "SirenaOFF_107x172.gif");
            imageListDevices.Images.SetKeyName(11, "RadioChiavi_107x172.bmp");
            imageListDevices.Images.SetKeyName(12, "Smarty_bianca_lato_LO_107x172.jpg");
            imageListDevices.Images.SetKeyName(13, "MC400_107x172.bmp");
            imageListDevices.Images.SetKeyName(14, "DS100_107x172.bmp");
            imageListDevices.Images.SetKeyName(15, "RepeaterRadio2_107x172.bmp");
            imageListDevices.Images.SetKeyName(16, "UT100_107x172.bmp");
            // 
            // tcRiepGenerico
            // 
            tcRiepGenerico.Controls.Add(tpAggiuntaSensori);
            tcRiepGenerico.Controls.Add(tpAggiuntaCodici);
            tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
            tcRiepGenerico.Name = "tcRiepGenerico";
            tcRiepGenerico.SelectedIndex = 0;
            tcRiepGenerico.Size = new System.Drawing.Size(667, 475);
            tcRiepGenerico.TabIndex = 60;
            // 
            // tpAggiuntaSensori
            // 
            tpAggiuntaSensori.BackColor = System.Drawing.Color.Transparent;
            tpAggiuntaSensori.Controls.Add(panel1_1);
            tpAggiuntaSensori.Controls.Add(panel1_3);
            tpAggiuntaSensori.Controls.Add(panel1_2);
            tpAggiuntaSensori.Controls.Add(panel1_4);
            tpAggiuntaSensori.Controls.Add(panel4);
            tpAggiuntaSensori.Location = new System.Drawing.Point(4, 22);
            tpAggiuntaSensori.Name = "tpAggiuntaSensori";
            tpAggiuntaSensori.Padding = new System.Windows.Forms.Padding(3);
            tpAggiuntaSensori.Size = new System.Drawing.Size(659, 449);
            tpAggiuntaSensori.TabIndex = 0;
            tpAggiuntaSensori.Text = "_Aggiungi dispositivi";
            // 
            // panel1_3
            // 
            panel1_3.BackColor = System.Drawing.Color.White;
            panel1_3.Controls.Add(rbRepeater1);
            panel1_3.Controls.Add(tcEnroll);
            panel1_3.Controls.Add(rbRicevitoreAggiuntivo);
            panel1_3.Controls.Add(rbRicevitoreIntegrato);
            panel1_3.Controls.Add(pbImage2);
            panel1_3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1_3.Location = new System.Drawing.Point(3, 3);
            panel1_3.Name = "panel1_3";
            panel1_3.Size = new System.Drawing.Size(653, 395);
            panel1_3.TabIndex = 10;
            // 
            // rbRepeater1
            // 
            rbRepeater1.Location = new System.Drawing.Point(418, 6);
            rbRepeater1.Name = "rbRepeater1";
            rbRepeater1.Size = new System.Drawing.Size(162, 24);
            rbRepeater1.TabIndex = 51;
            rbRepeater1.Text = "_Repeater";
            rbRepeater1.UseVisualStyleBackColor = true;
            rbRepeater1.CheckedChanged += new System.EventHandler(rbRepeater1_CheckedChanged);
            // 
            // tcEnroll
            // 
            tcEnroll.Controls.Add(tpEnrollClassico);
            tcEnroll.Controls.Add(tpEnrollCodice);
            tcEnroll.Location = new System.Drawing.Point(118, 26);
            tcEnroll.Name = "tcEnroll";
            tcEnroll.SelectedIndex = 0;
            tcEnroll.Size = new System.Drawing.Size(354, 238);
            tcEnroll.TabIndex = 2;
            // 
            // tpEnrollClassico
            // 
            tpEnrollClassico.BackColor = System.Drawing.Color.White;
            tpEnrollClassico.Controls.Add(btnStartEnroll);
            tpEnrollClassico.Controls.Add(btnAnnullaEnroll);
            tpEnrollClassico.Controls.Add(lblInfoEnrollManuale);
            tpEnrollClassico.Location = new System.Drawing.Point(4, 22);
            tpEnrollClassico.Name = "tpEnrollClassico";
            tpEnrollClassico.Padding = new System.Windows.Forms.Padding(3);
            tpEnrollClassico.Size = new System.Drawing.Size(346, 212);
            tpEnrollClassico.TabIndex = 1;
            tpEnrollClassico.Tag = "1";
            tpEnrollClassico.Text = "_Arruola manuale";
            // 
            // btnStartEnroll
            // 
            btnStartEnroll.Location = new System.Drawing.Point(154, 161);
            btnStartEnroll.Name = "btnStartEnroll";
            btnStartEnroll.Size = new System.Drawing.Size(90, 35);
            btnStartEnroll.TabIndex = 0;
            btnStartEnroll.Text = "_Start";
            btnStartEnroll.UseVisualStyleBackColor = true;
            btnStartEnroll.Click += new System.EventHandler(btnStartEnroll_Click);
            // 
            // btnAnnullaEnroll
            // 
            btnAnnullaEnroll.Location = new System.Drawing.Point(250, 161);
            btnAnnullaEnroll.Name = "btnAnnullaEnroll";
            btnAnnullaEnroll.Size = new System.Drawing.Size(90, 35);
            btnAnnullaEnroll.TabIndex = 1;
            btnAnnullaEnroll.Text = "_Annulla";
            btnAnnullaEnroll.UseVisualStyleBackColor = true;
            btnAnnullaEnroll.Click += new System.EventHandler(btnAnnullaEnroll_Click);
            // 
            // lblInfoEnrollManuale
            // 
            lblInfoEnrollManuale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfoEnrollManuale.Location = new System.Drawing.Point(58, 6);
            lblInfoEnrollManuale.Name = "lblInfoEnrollManuale";
            lblInfoEnrollManuale.Size = new System.Drawing.Size(247, 120);
            lblInfoEnrollManuale.TabIndex = 2;
            // 
            // tpEnrollCodice
            // 
            tpEnrollCodice.BackColor = System.Drawing.Color.White;
            tpEnrollCodice.Controls.Add(txtModello);
            tpEnrollCodice.Controls.Add(lblModello);
            tpEnrollCodice.Controls.Add(txtBrand);
            tpEnrollCodice.Controls.Add(lblBrand);
            tpEnrollCodice.Controls.Add(txtMinorFw);
            tpEnrollCodice.Controls.Add(txtMajorFw);
            tpEnrollCodice.Controls.Add(lblFW);
            tpEnrollCodice.Controls.Add(lblSerialNumber);
            tpEnrollCodice.Controls.Add(txtSerialNumber);
            tpEnrollCodice.Location = new System.Drawing.Point(4, 22);
            tpEnrollCodice.Name = "tpEnrollCodice";
            tpEnrollCodice.Padding = new System.Windows.Forms.Padding(3);
            tpEnrollCodice.Size = new System.Drawing.Size(346, 212);
            tpEnrollCodice.TabIndex = 0;
            tpEnrollCodice.Tag = "0";
            tpEnrollCodice.Text = "_Arruola per codice";
            // 
            // txtModello
            // 
            txtModello.Location = new System.Drawing.Point(283, 80);
            txtModello.MaxLength = 1;
            txtModello.Name = "txtModello";
            txtModello.Size = new System.Drawing.Size(46, 20);
            txtModello.TabIndex = 4;
            txtModello.Text = "0";
            txtModello.Visible = false;
            // 
            // lblModello
            // 
            lblModello.Location = new System.Drawing.Point(186, 80);
            lblModello.Name = "lblModello";
            lblModello.Size = new System.Drawing.Size(90, 20);
            lblModello.TabIndex = 19;
            lblModello.Text = "_Modello";
            lblModello.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblModello.Visible = false;
            // 
            // txtBrand
            // 
            txtBrand.Location = new System.Drawing.Point(132, 80);
            txtBrand.MaxLength = 1;
            txtBrand.Name = "txtBrand";
            txtBrand.Size = new System.Drawing.Size(46, 20);
            txtBrand.TabIndex = 3;
            txtBrand.Text = "0";
            txtBrand.Visible = false;
            // 
            // lblBrand
            // 
            lblBrand.Location = new System.Drawing.Point(7, 80);
            lblBrand.Name = "lblBrand";
            lblBrand.Size = new System.Drawing.Size(119, 20);
            lblBrand.TabIndex = 17;
            lblBrand.Text = "_Brand";
            lblBrand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblBrand.Visible = false;
            // 
            // txtMinorFw
            // 
            txtMinorFw.Location = new System.Drawing.Point(189, 49);
            txtMinorFw.MaxLength = 2;
            txtMinorFw.Name = "txtMinorFw";
            txtMinorFw.Size = new System.Drawing.Size(46, 20);
            txtMinorFw.TabIndex = 2;
            txtMinorFw.Text = "00";
            txtMinorFw.Visible = false;
            // 
            // txtMajorFw
            // 
            txtMajorFw.Location = new System.Drawing.Point(132, 49);
            txtMajorFw.MaxLength = 2;
            txtMajorFw.Name = "txtMajorFw";
            txtMajorFw.Size = new System.Drawing.Size(46, 20);
            txtMajorFw.TabIndex = 1;
            txtMajorFw.Text = "01";
            txtMajorFw.Visible = false;
            // 
            // lblFW
            // 
            lblFW.Location = new System.Drawing.Point(7, 49);
            lblFW.Name = "lblFW";
            lblFW.Size = new System.Drawing.Size(119, 20);
            lblFW.TabIndex = 14;
            lblFW.Text = "_Release firmware";
            lblFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFW.Visible = false;
            // 
            // lblSerialNumber
            // 
            lblSerialNumber.Location = new System.Drawing.Point(7, 18);
            lblSerialNumber.Name = "lblSerialNumber";
            lblSerialNumber.Size = new System.Drawing.Size(86, 20);
            lblSerialNumber.TabIndex = 13;
            lblSerialNumber.Text = "_Serial Number";
            lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialNumber
            // 
            txtSerialNumber.Location = new System.Drawing.Point(132, 18);
            txtSerialNumber.MaxLength = 6;
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Size = new System.Drawing.Size(197, 20);
            txtSerialNumber.TabIndex = 0;
            // 
            // rbRicevitoreAggiuntivo
            // 
            rbRicevitoreAggiuntivo.Location = new System.Drawing.Point(281, 6);
            rbRicevitoreAggiuntivo.Name = "rbRicevitoreAggiuntivo";
            rbRicevitoreAggiuntivo.Size = new System.Drawing.Size(162, 24);
            rbRicevitoreAggiuntivo.TabIndex = 1;
            rbRicevitoreAggiuntivo.Text = "_Ricevitore su bus";
            rbRicevitoreAggiuntivo.UseVisualStyleBackColor = true;
            rbRicevitoreAggiuntivo.CheckedChanged += new System.EventHandler(rbRepeater1_CheckedChanged);
            // 
            // rbRicevitoreIntegrato
            // 
            rbRicevitoreIntegrato.Checked = true;
            rbRicevitoreIntegrato.Location = new System.Drawing.Point(118, 4);
            rbRicevitoreIntegrato.Name = "rbRicevitoreIntegrato";
            rbRicevitoreIntegrato.Size = new System.Drawing.Size(162, 24);
            rbRicevitoreIntegrato.TabIndex = 0;
            rbRicevitoreIntegrato.TabStop = true;
            rbRicevitoreIntegrato.Text = "_Ricevitore in centrale";
            rbRicevitoreIntegrato.UseVisualStyleBackColor = true;
            rbRicevitoreIntegrato.CheckedChanged += new System.EventHandler(rbRepeater1_CheckedChanged);
            // 
            // pbImage2
            // 
            pbImage2.Location = new System.Drawing.Point(5, 23);
            pbImage2.Name = "pbImage2";
            pbImage2.Size = new System.Drawing.Size(107, 172);
            pbImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImage2.TabIndex = 50;
            pbImage2.TabStop = false;
            // 
            // panel1_2
            // 
            panel1_2.BackColor = System.Drawing.Color.White;
            panel1_2.Controls.Add(gbRepeater);
            panel1_2.Controls.Add(gbRivelatori);
            panel1_2.Controls.Add(gbRadiochiavi);
            panel1_2.Controls.Add(gbSirena);
            panel1_2.Controls.Add(gbTastiera);
            panel1_2.Controls.Add(pbImage1);
            panel1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1_2.Location = new System.Drawing.Point(3, 3);
            panel1_2.Name = "panel1_2";
            panel1_2.Size = new System.Drawing.Size(653, 395);
            panel1_2.TabIndex = 9;
            // 
            // gbRepeater
            // 
            gbRepeater.Controls.Add(txtDescrizioneRepeater);
            gbRepeater.Controls.Add(lblDescrizioneRepeater);
            gbRepeater.Location = new System.Drawing.Point(116, 2);
            gbRepeater.Name = "gbRepeater";
            gbRepeater.Size = new System.Drawing.Size(353, 259);
            gbRepeater.TabIndex = 7;
            gbRepeater.TabStop = false;
            gbRepeater.Text = "_Repeater";
            // 
            // txtDescrizioneRepeater
            // 
            txtDescrizioneRepeater.Location = new System.Drawing.Point(123, 19);
            txtDescrizioneRepeater.MaxLength = 16;
            txtDescrizioneRepeater.Name = "txtDescrizioneRepeater";
            txtDescrizioneRepeater.Size = new System.Drawing.Size(221, 21);
            txtDescrizioneRepeater.TabIndex = 0;
            // 
            // lblDescrizioneRepeater
            // 
            lblDescrizioneRepeater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescrizioneRepeater.Location = new System.Drawing.Point(9, 21);
            lblDescrizioneRepeater.Name = "lblDescrizioneRepeater";
            lblDescrizioneRepeater.Size = new System.Drawing.Size(112, 18);
            lblDescrizioneRepeater.TabIndex = 45;
            lblDescrizioneRepeater.Text = "_Descrizione";
            // 
            // gbRivelatori
            // 
            gbRivelatori.Controls.Add(grpTipologiaDT200);
            gbRivelatori.Controls.Add(grpTipologiaMC300);
            gbRivelatori.Controls.Add(ucArea5_Rivelatore);
            gbRivelatori.Controls.Add(ucArea4_Rivelatore);
            gbRivelatori.Controls.Add(ucArea3_Rivelatore);
            gbRivelatori.Controls.Add(ucArea2_Rivelatore);
            gbRivelatori.Controls.Add(ucArea1_Rivelatore);
            gbRivelatori.Controls.Add(txtDescrizioneRivelatore);
            gbRivelatori.Controls.Add(lblDescrizioneRivelatore);
            gbRivelatori.Location = new System.Drawing.Point(116, 2);
            gbRivelatori.Name = "gbRivelatori";
            gbRivelatori.Size = new System.Drawing.Size(353, 259);
            gbRivelatori.TabIndex = 4;
            gbRivelatori.TabStop = false;
            gbRivelatori.Text = "_Rivelatore";
            gbRivelatori.Visible = false;
            // 
            // grpTipologiaDT200
            // 
            grpTipologiaDT200.Controls.Add(rbDT200Tenda);
            grpTipologiaDT200.Controls.Add(rbDT200Direzionale);
            grpTipologiaDT200.Location = new System.Drawing.Point(12, 41);
            grpTipologiaDT200.Name = "grpTipologiaDT200";
            grpTipologiaDT200.Size = new System.Drawing.Size(335, 51);
            grpTipologiaDT200.TabIndex = 53;
            grpTipologiaDT200.TabStop = false;
            grpTipologiaDT200.Text = "_Tipologia";
            grpTipologiaDT200.Visible = false;
            // 
            // rbDT200Tenda
            // 
            rbDT200Tenda.AutoSize = true;
            rbDT200Tenda.Checked = true;
            rbDT200Tenda.Location = new System.Drawing.Point(8, 20);
            rbDT200Tenda.Name = "rbDT200Tenda";
            rbDT200Tenda.Size = new System.Drawing.Size(86, 17);
            rbDT200Tenda.TabIndex = 51;
            rbDT200Tenda.TabStop = true;
            rbDT200Tenda.Text = "_Tipo Tenda";
            rbDT200Tenda.UseVisualStyleBackColor = true;
            // 
            // rbDT200Direzionale
            // 
            rbDT200Direzionale.AutoSize = true;
            rbDT200Direzionale.Location = new System.Drawing.Point(138, 20);
            rbDT200Direzionale.Name = "rbDT200Direzionale";
            rbDT200Direzionale.Size = new System.Drawing.Size(107, 17);
            rbDT200Direzionale.TabIndex = 52;
            rbDT200Direzionale.Text = "_Tipo Direzionale";
            rbDT200Direzionale.UseVisualStyleBackColor = true;
            // 
            // grpTipologiaMC300
            // 
            grpTipologiaMC300.Controls.Add(rbMC300Terminale2_OUT);
            grpTipologiaMC300.Controls.Add(rbMC300Terminale1_OUT);
            grpTipologiaMC300.Controls.Add(rbMC300Terminale2_IN);
            grpTipologiaMC300.Controls.Add(rbMC300Contatto);
            grpTipologiaMC300.Controls.Add(rbMC300Terminale1_IN);
            grpTipologiaMC300.Location = new System.Drawing.Point(12, 41);
            grpTipologiaMC300.Name = "grpTipologiaMC300";
            grpTipologiaMC300.Size = new System.Drawing.Size(335, 73);
            grpTipologiaMC300.TabIndex = 1;
            grpTipologiaMC300.TabStop = false;
            grpTipologiaMC300.Text = "_Tipologia";
            grpTipologiaMC300.Visible = false;
            // 
            // rbMC300Terminale2_OUT
            // 
            rbMC300Terminale2_OUT.AutoSize = true;
            rbMC300Terminale2_OUT.Location = new System.Drawing.Point(218, 48);
            rbMC300Terminale2_OUT.Name = "rbMC300Terminale2_OUT";
            rbMC300Terminale2_OUT.Size = new System.Drawing.Size(109, 17);
            rbMC300Terminale2_OUT.TabIndex = 4;
            rbMC300Terminale2_OUT.Text = "_Terminale2 OUT";
            rbMC300Terminale2_OUT.UseVisualStyleBackColor = true;
            rbMC300Terminale2_OUT.CheckedChanged += new System.EventHandler(ControllaMC300_Aree);
            // 
            // rbMC300Terminale1_OUT
            // 
            rbMC300Terminale1_OUT.AutoSize = true;
            rbMC300Terminale1_OUT.Location = new System.Drawing.Point(91, 48);
            rbMC300Terminale1_OUT.Name = "rbMC300Terminale1_OUT";
            rbMC300Terminale1_OUT.Size = new System.Drawing.Size(109, 17);
            rbMC300Terminale1_OUT.TabIndex = 2;
            rbMC300Terminale1_OUT.Text = "_Terminale1 OUT";
            rbMC300Terminale1_OUT.UseVisualStyleBackColor = true;
            rbMC300Terminale1_OUT.CheckedChanged += new System.EventHandler(ControllaMC300_Aree);
            // 
            // rbMC300Terminale2_IN
            // 
            rbMC300Terminale2_IN.AutoSize = true;
            rbMC300Terminale2_IN.Location = new System.Drawing.Point(218, 20);
            rbMC300Terminale2_IN.Name = "rbMC300Terminale2_IN";
            rbMC300Terminale2_IN.Size = new System.Drawing.Size(97, 17);
            rbMC300Terminale2_IN.TabIndex = 3;
            rbMC300Terminale2_IN.Text = "_Terminale2 IN";
            rbMC300Terminale2_IN.UseVisualStyleBackColor = true;
            rbMC300Terminale2_IN.CheckedChanged += new System.EventHandler(ControllaMC300_Aree);
            // 
            // rbMC300Contatto
            // 
            rbMC300Contatto.AutoSize = true;
            rbMC300Contatto.Checked = true;
            rbMC300Contatto.Location = new System.Drawing.Point(8, 20);
            rbMC300Contatto.Name = "rbMC300Contatto";
            rbMC300Contatto.Size = new System.Drawing.Size(71, 17);
            rbMC300Contatto.TabIndex = 0;
            rbMC300Contatto.TabStop = true;
            rbMC300Contatto.Text = "_Contatto";
            rbMC300Contatto.UseVisualStyleBackColor = true;
            rbMC300Contatto.CheckedChanged += new System.EventHandler(ControllaMC300_Aree);
            // 
            // rbMC300Terminale1_IN
            // 
            rbMC300Terminale1_IN.AutoSize = true;
            rbMC300Terminale1_IN.Location = new System.Drawing.Point(91, 20);
            rbMC300Terminale1_IN.Name = "rbMC300Terminale1_IN";
            rbMC300Terminale1_IN.Size = new System.Drawing.Size(97, 17);
            rbMC300Terminale1_IN.TabIndex = 1;
            rbMC300Terminale1_IN.Text = "_Terminale1 IN";
            rbMC300Terminale1_IN.UseVisualStyleBackColor = true;
            rbMC300Terminale1_IN.CheckedChanged += new System.EventHandler(ControllaMC300_Aree);
            // 
            // ucArea5_Rivelatore
            // 
            ucArea5_Rivelatore.Location = new System.Drawing.Point(12, 219);
            ucArea5_Rivelatore.Name = "ucArea5_Rivelatore";
            ucArea5_Rivelatore.Size = new System.Drawing.Size(221, 20);
            ucArea5_Rivelatore.TabIndex = 6;
            ucArea5_Rivelatore.Tag = "4";
            ucArea5_Rivelatore.Text = "_Area5";
            // 
            // ucArea4_Rivelatore
            // 
            ucArea4_Rivelatore.Location = new System.Drawing.Point(12, 196);
            ucArea4_Rivelatore.Name = "ucArea4_Rivelatore";
            ucArea4_Rivelatore.Size = new System.Drawing.Size(221, 20);
            ucArea4_Rivelatore.TabIndex = 5;
            ucArea4_Rivelatore.Tag = "3";
            ucArea4_Rivelatore.Text = "_Area4";
            // 
            // ucArea3_Rivelatore
            // 
            ucArea3_Rivelatore.Location = new System.Drawing.Point(12, 173);
            ucArea3_Rivelatore.Name = "ucArea3_Rivelatore";
            ucArea3_Rivelatore.Size = new System.Drawing.Size(221, 20);
            ucArea3_Rivelatore.TabIndex = 4;
            ucArea3_Rivelatore.Tag = "2";
            ucArea3_Rivelatore.Text = "_Area3";
            // 
            // ucArea2_Rivelatore
            // 
            ucArea2_Rivelatore.Location = new System.Drawing.Point(12, 150);
            ucArea2_Rivelatore.Name = "ucArea2_Rivelatore";
            ucArea2_Rivelatore.Size = new System.Drawing.Size(221, 20);
            ucArea2_Rivelatore.TabIndex = 3;
            ucArea2_Rivelatore.Tag = "1";
            ucArea2_Rivelatore.Text = "_Area2";
            // 
            // ucArea1_Rivelatore
            // 
            ucArea1_Rivelatore.Location = new System.Drawing.Point(12, 127);
            ucArea1_Rivelatore.Name = "ucArea1_Rivelatore";
            ucArea1_Rivelatore.Size = new System.Drawing.Size(221, 20);
            ucArea1_Rivelatore.TabIndex = 2;
            ucArea1_Rivelatore.Tag = "0";
            ucArea1_Rivelatore.Text = "_Area1";
            // 
            // txtDescrizioneRivelatore
            // 
            txtDescrizioneRivelatore.Location = new System.Drawing.Point(123, 19);
            txtDescrizioneRivelatore.MaxLength = 16;
            txtDescrizioneRivelatore.Name = "txtDescrizioneRivelatore";
            txtDescrizioneRivelatore.Size = new System.Drawing.Size(221, 21);
            txtDescrizioneRivelatore.TabIndex = 0;
            // 
            // lblDescrizioneRivelatore
            // 
            lblDescrizioneRivelatore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescrizioneRivelatore.Location = new System.Drawing.Point(9, 21);
            lblDescrizioneRivelatore.Name = "lblDescrizioneRivelatore";
            lblDescrizioneRivelatore.Size = new System.Drawing.Size(112, 18);
            lblDescrizioneRivelatore.TabIndex = 45;
            lblDescrizioneRivelatore.Text = "_Descrizione";
            // 
            // gbRadiochiavi
            // 
            gbRadiochiavi.Controls.Add(txtDescrizioneRadioChiave);
            gbRadiochiavi.Controls.Add(lblDescrizioneRadioChiave);
            gbRadiochiavi.Controls.Add(cmbListaChiavi);
            gbRadiochiavi.Controls.Add(lblChiaveRif);
            gbRadiochiavi.Location = new System.Drawing.Point(116, 2);
            gbRadiochiavi.Name = "gbRadiochiavi";
            gbRadiochiavi.Size = new System.Drawing.Size(353, 259);
            gbRadiochiavi.TabIndex = 5;
            gbRadiochiavi.TabStop = false;
            gbRadiochiavi.Text = "_Radio comando";
            gbRadiochiavi.Visible = false;
            // 
            // txtDescrizioneRadioChiave
            // 
            txtDescrizioneRadioChiave.Location = new System.Drawing.Point(123, 21);
            txtDescrizioneRadioChiave.MaxLength = 16;
            txtDescrizioneRadioChiave.Name = "txtDescrizioneRadioChiave";
            txtDescrizioneRadioChiave.Size = new System.Drawing.Size(221, 21);
            txtDescrizioneRadioChiave.TabIndex = 47;
            // 
            // lblDescrizioneRadioChiave
            // 
            lblDescrizioneRadioChiave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescrizioneRadioChiave.Location = new System.Drawing.Point(9, 23);
            lblDescrizioneRadioChiave.Name = "lblDescrizioneRadioChiave";
            lblDescrizioneRadioChiave.Size = new System.Drawing.Size(112, 18);
            lblDescrizioneRadioChiave.TabIndex = 48;
            lblDescrizioneRadioChiave.Text = "_Descrizione";
            // 
            // cmbListaChiavi
            // 
            cmbListaChiavi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbListaChiavi.Location = new System.Drawing.Point(123, 52);
            cmbListaChiavi.Name = "cmbListaChiavi";
            cmbListaChiavi.Size = new System.Drawing.Size(221, 21);
            cmbListaChiavi.TabIndex = 46;
            // 
            // lblChiaveRif
            // 
            lblChiaveRif.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChiaveRif.Location = new System.Drawing.Point(9, 55);
            lblChiaveRif.Name = "lblChiaveRif";
            lblChiaveRif.Size = new System.Drawing.Size(112, 18);
            lblChiaveRif.TabIndex = 45;
            lblChiaveRif.Text = "_Chiave";
            // 
            // gbSirena
            // 
            gbSirena.Controls.Add(txtDescr_Sirena);
            gbSirena.Controls.Add(lblDescr_Sirena);
            gbSirena.Location = new System.Drawing.Point(116, 2);
            gbSirena.Name = "gbSirena";
            gbSirena.Size = new System.Drawing.Size(353, 259);
            gbSirena.TabIndex = 3;
            gbSirena.TabStop = false;
            gbSirena.Text = "_Sirena";
            gbSirena.Visible = false;
            // 
            // txtDescr_Sirena
            // 
            txtDescr_Sirena.Location = new System.Drawing.Point(123, 19);
            txtDescr_Sirena.MaxLength = 16;
            txtDescr_Sirena.Name = "txtDescr_Sirena";
            txtDescr_Sirena.Size = new System.Drawing.Size(221, 21);
            txtDescr_Sirena.TabIndex = 0;
            // 
            // lblDescr_Sirena
            // 
            lblDescr_Sirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescr_Sirena.Location = new System.Drawing.Point(9, 21);
            lblDescr_Sirena.Name = "lblDescr_Sirena";
            lblDescr_Sirena.Size = new System.Drawing.Size(112, 18);
            lblDescr_Sirena.TabIndex = 45;
            lblDescr_Sirena.Text = "_Descrizione";
            // 
            // gbTastiera
            // 
            gbTastiera.Controls.Add(txtDescr_Tastiera);
            gbTastiera.Controls.Add(lblDescr_Tastiera);
            gbTastiera.Controls.Add(ucArea5);
            gbTastiera.Controls.Add(ucArea4);
            gbTastiera.Controls.Add(ucArea3);
            gbTastiera.Controls.Add(ucArea2);
            gbTastiera.Controls.Add(ucArea1);
            gbTastiera.Location = new System.Drawing.Point(116, 2);
            gbTastiera.Name = "gbTastiera";
            gbTastiera.Size = new System.Drawing.Size(353, 259);
            gbTastiera.TabIndex = 2;
            gbTastiera.TabStop = false;
            gbTastiera.Text = "_Tastiera";
            gbTastiera.Visible = false;
            // 
            // txtDescr_Tastiera
            // 
            txtDescr_Tastiera.Location = new System.Drawing.Point(123, 19);
            txtDescr_Tastiera.MaxLength = 16;
            txtDescr_Tastiera.Name = "txtDescr_Tastiera";
            txtDescr_Tastiera.Size = new System.Drawing.Size(221, 21);
            txtDescr_Tastiera.TabIndex = 0;
            // 
            // lblDescr_Tastiera
            // 
            lblDescr_Tastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescr_Tastiera.Location = new System.Drawing.Point(9, 21);
            lblDescr_Tastiera.Name = "lblDescr_Tastiera";
            lblDescr_Tastiera.Size = new System.Drawing.Size(112, 18);
            lblDescr_Tastiera.TabIndex = 45;
            lblDescr_Tastiera.Text = "_Descrizione";
            // 
            // ucArea5
            // 
            ucArea5.Location = new System.Drawing.Point(9, 141);
            ucArea5.Name = "ucArea5";
            ucArea5.Size = new System.Drawing.Size(221, 20);
            ucArea5.TabIndex = 5;
            ucArea5.Tag = "4";
            ucArea5.Text = "_Area5";
            // 
            // ucArea4
            // 
            ucArea4.Location = new System.Drawing.Point(9, 118);
            ucArea4.Name = "ucArea4";
            ucArea4.Size = new System.Drawing.Size(221, 20);
            ucArea4.TabIndex = 4;
            ucArea4.Tag = "3";
            ucArea4.Text = "_Area4";
            // 
            // ucArea3
            // 
            ucArea3.Location = new System.Drawing.Point(9, 95);
            ucArea3.Name = "ucArea3";
            ucArea3.Size = new System.Drawing.Size(221, 20);
            ucArea3.TabIndex = 3;
            ucArea3.Tag = "2";
            ucArea3.Text = "_Area3";
            // 
            // ucArea2
            // 
            ucArea2.Location = new System.Drawing.Point(9, 72);
            ucArea2.Name = "ucArea2";
            ucArea2.Size = new System.Drawing.Size(221, 20);
            ucArea2.TabIndex = 2;
            ucArea2.Tag = "1";
            ucArea2.Text = "_Area2";
            // 
            // ucArea1
            // 
            ucArea1.Location = new System.Drawing.Point(9, 49);
            ucArea1.Name = "ucArea1";
            ucArea1.Size = new System.Drawing.Size(221, 20);
            ucArea1.TabIndex = 1;
            ucArea1.Tag = "0";
            ucArea1.Text = "_Area1";
            // 
            // pbImage1
            // 
            pbImage1.Location = new System.Drawing.Point(5, 23);
            pbImage1.Name = "pbImage1";
            pbImage1.Size = new System.Drawing.Size(107, 172);
            pbImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImage1.TabIndex = 1;
            pbImage1.TabStop = false;
            // 
            // panel1_1
            // 
            panel1_1.BackColor = System.Drawing.Color.White;
            panel1_1.Controls.Add(lblRepeater);
            panel1_1.Controls.Add(radioButton1);
            panel1_1.Controls.Add(lblDS100);
            panel1_1.Controls.Add(rbDS100);
            panel1_1.Controls.Add(lblMC400);
            panel1_1.Controls.Add(rbMC400);
            panel1_1.Controls.Add(lblSMARTY);
            panel1_1.Controls.Add(rbSMARTY);
            panel1_1.Controls.Add(lblRCHIAVE);
            panel1_1.Controls.Add(rbRCHIAVE);
            panel1_1.Controls.Add(lblEDERA);
            panel1_1.Controls.Add(lblARIA);
            panel1_1.Controls.Add(lblFD100);
            panel1_1.Controls.Add(lblBobby);
            panel1_1.Controls.Add(lblDT_Dir);
            panel1_1.Controls.Add(lblXDT);
            panel1_1.Controls.Add(lblXIR);
            panel1_1.Controls.Add(lblMC300);
            panel1_1.Controls.Add(lblMC200);
            panel1_1.Controls.Add(rbEDERA);
            panel1_1.Controls.Add(rbARIA);
            panel1_1.Controls.Add(rbFD100);
            panel1_1.Controls.Add(rbBobby);
            panel1_1.Controls.Add(rbDT);
            panel1_1.Controls.Add(rbXDT);
            panel1_1.Controls.Add(rbXIR);
            panel1_1.Controls.Add(rbMC300);
            panel1_1.Controls.Add(rbMC200);
            panel1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1_1.Location = new System.Drawing.Point(3, 3);
            panel1_1.Name = "panel1_1";
            panel1_1.Size = new System.Drawing.Size(653, 395);
            panel1_1.TabIndex = 0;
            // 
            // lblRepeater
            // 
            lblRepeater.Location = new System.Drawing.Point(8, 370);
            lblRepeater.Name = "lblRepeater";
            lblRepeater.Size = new System.Drawing.Size(82, 20);
            lblRepeater.TabIndex = 122;
            lblRepeater.Text = "_Repeater";
            lblRepeater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton1
            // 
            radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            radioButton1.BackgroundImage = (System.Drawing.Image)resources.GetObject("radioButton1.BackgroundImage");
            radioButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            radioButton1.Location = new System.Drawing.Point(8, 319);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(60, 52);
            radioButton1.TabIndex = 121;
            radioButton1.TabStop = true;
            radioButton1.Tag = "R01";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lblDS100
            // 
            lblDS100.Location = new System.Drawing.Point(172, 213);
            lblDS100.Name = "lblDS100";
            lblDS100.Size = new System.Drawing.Size(82, 20);
            lblDS100.TabIndex = 30;
            lblDS100.Text = "_Sirena DS100";
            lblDS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDS100.Visible = false;
            // 
            // rbDS100
            // 
            rbDS100.Appearance = System.Windows.Forms.Appearance.Button;
            rbDS100.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbDS100.BackgroundImage");
            rbDS100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbDS100.Location = new System.Drawing.Point(172, 161);
            rbDS100.Name = "rbDS100";
            rbDS100.Size = new System.Drawing.Size(60, 52);
            rbDS100.TabIndex = 11;
            rbDS100.TabStop = true;
            rbDS100.Tag = "R11";
            rbDS100.UseVisualStyleBackColor = true;
            rbDS100.Visible = false;
            rbDS100.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lblMC400
            // 
            lblMC400.Location = new System.Drawing.Point(582, 61);
            lblMC400.Name = "lblMC400";
            lblMC400.Size = new System.Drawing.Size(65, 20);
            lblMC400.TabIndex = 28;
            lblMC400.Text = "_MC400";
            lblMC400.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMC400.Visible = false;
            // 
            // rbMC400
            // 
            rbMC400.Appearance = System.Windows.Forms.Appearance.Button;
            rbMC400.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbMC400.BackgroundImage");
            rbMC400.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbMC400.Image = (System.Drawing.Image)resources.GetObject("rbMC400.Image");
            rbMC400.Location = new System.Drawing.Point(582, 6);
            rbMC400.Name = "rbMC400";
            rbMC400.Size = new System.Drawing.Size(60, 52);
            rbMC400.TabIndex = 7;
            rbMC400.TabStop = true;
            rbMC400.Tag = "R12";
            rbMC400.UseVisualStyleBackColor = true;
            rbMC400.Visible = false;
            rbMC400.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lblSMARTY
            // 
            lblSMARTY.Location = new System.Drawing.Point(90, 213);
            lblSMARTY.Name = "lblSMARTY";
            lblSMARTY.Size = new System.Drawing.Size(82, 20);
            lblSMARTY.TabIndex = 26;
            lblSMARTY.Text = "_Sirena Smarty";
            lblSMARTY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbSMARTY
            // 
            rbSMARTY.Appearance = System.Windows.Forms.Appearance.Button;
            rbSMARTY.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbSMARTY.BackgroundImage");
            rbSMARTY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbSMARTY.Location = new System.Drawing.Point(90, 161);
            rbSMARTY.Name = "rbSMARTY";
            rbSMARTY.Size = new System.Drawing.Size(60, 52);
            rbSMARTY.TabIndex = 10;
            rbSMARTY.TabStop = true;
            rbSMARTY.Tag = "R05";
            rbSMARTY.UseVisualStyleBackColor = true;
            rbSMARTY.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lblRCHIAVE
            // 
            lblRCHIAVE.Location = new System.Drawing.Point(8, 294);
            lblRCHIAVE.Name = "lblRCHIAVE";
            lblRCHIAVE.Size = new System.Drawing.Size(104, 20);
            lblRCHIAVE.TabIndex = 22;
            lblRCHIAVE.Text = "_Radio comandi";
            lblRCHIAVE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbRCHIAVE
            // 
            rbRCHIAVE.Appearance = System.Windows.Forms.Appearance.Button;
            rbRCHIAVE.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbRCHIAVE.BackgroundImage");
            rbRCHIAVE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbRCHIAVE.Location = new System.Drawing.Point(8, 243);
            rbRCHIAVE.Name = "rbRCHIAVE";
            rbRCHIAVE.Size = new System.Drawing.Size(60, 52);
            rbRCHIAVE.TabIndex = 12;
            rbRCHIAVE.TabStop = true;
            rbRCHIAVE.Tag = "R04";
            rbRCHIAVE.UseVisualStyleBackColor = true;
            rbRCHIAVE.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lblEDERA
            // 
            lblEDERA.Location = new System.Drawing.Point(8, 213);
            lblEDERA.Name = "lblEDERA";
            lblEDERA.Size = new System.Drawing.Size(82, 20);
            lblEDERA.TabIndex = 20;
            lblEDERA.Text = "_Sirena Edera";
            lblEDERA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblARIA
            // 
            lblARIA.Location = new System.Drawing.Point(8, 137);
            lblARIA.Name = "lblARIA";
            lblARIA.Size = new System.Drawing.Size(82, 20);
            lblARIA.TabIndex = 19;
            lblARIA.Text = "_Tastiera Aria";
            lblARIA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFD100
            // 
            lblFD100.Location = new System.Drawing.Point(500, 61);
            lblFD100.Name = "lblFD100";
            lblFD100.Size = new System.Drawing.Size(65, 20);
            lblFD100.TabIndex = 18;
            lblFD100.Text = "_FD100";
            lblFD100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBobby
            // 
            lblBobby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBobby.Location = new System.Drawing.Point(418, 61);
            lblBobby.Name = "lblBobby";
            lblBobby.Size = new System.Drawing.Size(91, 33);
            lblBobby.TabIndex = 17;
            lblBobby.Text = "_OTT100W ";
            // 
            // lblDT_Dir
            // 
            lblDT_Dir.Location = new System.Drawing.Point(336, 61);
            lblDT_Dir.Name = "lblDT_Dir";
            lblDT_Dir.Size = new System.Drawing.Size(65, 20);
            lblDT_Dir.TabIndex = 16;
            lblDT_Dir.Text = "_DT200T";
            lblDT_Dir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblXDT
            // 
            lblXDT.Location = new System.Drawing.Point(254, 61);
            lblXDT.Name = "lblXDT";
            lblXDT.Size = new System.Drawing.Size(65, 20);
            lblXDT.TabIndex = 15;
            lblXDT.Text = "_XDT200W";
            lblXDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblXIR
            // 
            lblXIR.Location = new System.Drawing.Point(172, 61);
            lblXIR.Name = "lblXIR";
            lblXIR.Size = new System.Drawing.Size(65, 20);
            lblXIR.TabIndex = 14;
            lblXIR.Text = "_XIR200W";
            lblXIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMC300
            // 
            lblMC300.Location = new System.Drawing.Point(90, 59);
            lblMC300.Name = "lblMC300";
            lblMC300.Size = new System.Drawing.Size(65, 20);
            lblMC300.TabIndex = 13;
            lblMC300.Text = "_MC300";
            lblMC300.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMC200
            // 
            lblMC200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMC200.Location = new System.Drawing.Point(8, 59);
            lblMC200.Name = "lblMC200";
            lblMC200.Size = new System.Drawing.Size(102, 20);
            lblMC200.TabIndex = 120;
            lblMC200.Text = "M200/S";
            lblMC200.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbEDERA
            // 
            rbEDERA.Appearance = System.Windows.Forms.Appearance.Button;
            rbEDERA.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbEDERA.BackgroundImage");
            rbEDERA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbEDERA.Location = new System.Drawing.Point(8, 161);
            rbEDERA.Name = "rbEDERA";
            rbEDERA.Size = new System.Drawing.Size(60, 52);
            rbEDERA.TabIndex = 9;
            rbEDERA.TabStop = true;
            rbEDERA.Tag = "R07";
            rbEDERA.UseVisualStyleBackColor = true;
            rbEDERA.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbARIA
            // 
            rbARIA.Appearance = System.Windows.Forms.Appearance.Button;
            rbARIA.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbARIA.BackgroundImage");
            rbARIA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbARIA.Location = new System.Drawing.Point(8, 85);
            rbARIA.Name = "rbARIA";
            rbARIA.Size = new System.Drawing.Size(60, 52);
            rbARIA.TabIndex = 8;
            rbARIA.TabStop = true;
            rbARIA.Tag = "R06";
            rbARIA.UseVisualStyleBackColor = true;
            rbARIA.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbFD100
            // 
            rbFD100.Appearance = System.Windows.Forms.Appearance.Button;
            rbFD100.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbFD100.BackgroundImage");
            rbFD100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbFD100.Location = new System.Drawing.Point(500, 6);
            rbFD100.Name = "rbFD100";
            rbFD100.Size = new System.Drawing.Size(60, 52);
            rbFD100.TabIndex = 6;
            rbFD100.TabStop = true;
            rbFD100.Tag = "R08";
            rbFD100.UseVisualStyleBackColor = true;
            rbFD100.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbBobby
            // 
            rbBobby.Appearance = System.Windows.Forms.Appearance.Button;
            rbBobby.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbBobby.BackgroundImage");
            rbBobby.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbBobby.Location = new System.Drawing.Point(418, 6);
            rbBobby.Name = "rbBobby";
            rbBobby.Size = new System.Drawing.Size(60, 52);
            rbBobby.TabIndex = 5;
            rbBobby.TabStop = true;
            rbBobby.Tag = "R0C";
            rbBobby.UseVisualStyleBackColor = true;
            rbBobby.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbDT
            // 
            rbDT.Appearance = System.Windows.Forms.Appearance.Button;
            rbDT.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbDT.BackgroundImage");
            rbDT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbDT.Location = new System.Drawing.Point(336, 6);
            rbDT.Name = "rbDT";
            rbDT.Size = new System.Drawing.Size(60, 52);
            rbDT.TabIndex = 4;
            rbDT.TabStop = true;
            rbDT.Tag = "R09";
            rbDT.UseVisualStyleBackColor = true;
            rbDT.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbXDT
            // 
            rbXDT.Appearance = System.Windows.Forms.Appearance.Button;
            rbXDT.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbXDT.BackgroundImage");
            rbXDT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbXDT.Location = new System.Drawing.Point(254, 6);
            rbXDT.Name = "rbXDT";
            rbXDT.Size = new System.Drawing.Size(60, 52);
            rbXDT.TabIndex = 3;
            rbXDT.TabStop = true;
            rbXDT.Tag = "R0B";
            rbXDT.UseVisualStyleBackColor = true;
            rbXDT.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbXIR
            // 
            rbXIR.Appearance = System.Windows.Forms.Appearance.Button;
            rbXIR.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbXIR.BackgroundImage");
            rbXIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbXIR.Location = new System.Drawing.Point(172, 6);
            rbXIR.Name = "rbXIR";
            rbXIR.Size = new System.Drawing.Size(60, 52);
            rbXIR.TabIndex = 2;
            rbXIR.TabStop = true;
            rbXIR.Tag = "R0D";
            rbXIR.UseVisualStyleBackColor = true;
            rbXIR.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbMC300
            // 
            rbMC300.Appearance = System.Windows.Forms.Appearance.Button;
            rbMC300.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbMC300.BackgroundImage");
            rbMC300.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbMC300.Location = new System.Drawing.Point(90, 4);
            rbMC300.Name = "rbMC300";
            rbMC300.Size = new System.Drawing.Size(60, 52);
            rbMC300.TabIndex = 1;
            rbMC300.TabStop = true;
            rbMC300.Tag = "R03";
            rbMC300.UseVisualStyleBackColor = true;
            rbMC300.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbMC200
            // 
            rbMC200.Appearance = System.Windows.Forms.Appearance.Button;
            rbMC200.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbMC200.BackgroundImage");
            rbMC200.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbMC200.Location = new System.Drawing.Point(8, 4);
            rbMC200.Name = "rbMC200";
            rbMC200.Size = new System.Drawing.Size(60, 52);
            rbMC200.TabIndex = 0;
            rbMC200.Tag = "R0A";
            rbMC200.UseVisualStyleBackColor = true;
            rbMC200.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // panel1_4
            // 
            panel1_4.BackColor = System.Drawing.Color.White;
            panel1_4.Controls.Add(btnAgain);
            panel1_4.Controls.Add(lblEstito);
            panel1_4.Controls.Add(pbImage3);
            panel1_4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1_4.Location = new System.Drawing.Point(3, 3);
            panel1_4.Name = "panel1_4";
            panel1_4.Size = new System.Drawing.Size(653, 395);
            panel1_4.TabIndex = 11;
            // 
            // btnAgain
            // 
            btnAgain.Location = new System.Drawing.Point(311, 160);
            btnAgain.Name = "btnAgain";
            btnAgain.Size = new System.Drawing.Size(154, 35);
            btnAgain.TabIndex = 11;
            btnAgain.Text = "_Arruola nuovo dispositivo";
            btnAgain.UseVisualStyleBackColor = true;
            btnAgain.Click += new System.EventHandler(btnAgain_Click);
            // 
            // lblEstito
            // 
            lblEstito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblEstito.Location = new System.Drawing.Point(128, 26);
            lblEstito.Name = "lblEstito";
            lblEstito.Size = new System.Drawing.Size(337, 120);
            lblEstito.TabIndex = 3;
            // 
            // pbImage3
            // 
            pbImage3.Location = new System.Drawing.Point(5, 23);
            pbImage3.Name = "pbImage3";
            pbImage3.Size = new System.Drawing.Size(107, 172);
            pbImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImage3.TabIndex = 2;
            pbImage3.TabStop = false;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Silver;
            panel4.Controls.Add(btnAnnulla1);
            panel4.Controls.Add(btnFine);
            panel4.Controls.Add(btnNext);
            panel4.Controls.Add(btnPrev);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(3, 398);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(653, 48);
            panel4.TabIndex = 1;
            // 
            // btnAnnulla1
            // 
            btnAnnulla1.Location = new System.Drawing.Point(3, 6);
            btnAnnulla1.Name = "btnAnnulla1";
            btnAnnulla1.Size = new System.Drawing.Size(90, 35);
            btnAnnulla1.TabIndex = 14;
            btnAnnulla1.Text = "_Annulla";
            btnAnnulla1.UseVisualStyleBackColor = true;
            btnAnnulla1.Click += new System.EventHandler(btnAnnulla_Click);
            // 
            // btnFine
            // 
            btnFine.Location = new System.Drawing.Point(560, 8);
            btnFine.Name = "btnFine";
            btnFine.Size = new System.Drawing.Size(90, 35);
            btnFine.TabIndex = 13;
            btnFine.Text = "_Fine";
            btnFine.UseVisualStyleBackColor = true;
            btnFine.Visible = false;
            btnFine.Click += new System.EventHandler(btnFine_Click);
            // 
            // btnNext
            // 
            btnNext.Location = new System.Drawing.Point(450, 8);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(90, 35);
            btnNext.TabIndex = 12;
            btnNext.Text = "_Avanti >>";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new System.EventHandler(btnNext_Click);
            // 
            // btnPrev
            // 
            btnPrev.Location = new System.Drawing.Point(358, 8);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new System.Drawing.Size(90, 35);
            btnPrev.TabIndex = 11;
            btnPrev.Text = "<< _Indietro";
            btnPrev.UseVisualStyleBackColor = true;
            btnPrev.Click += new System.EventHandler(btnPrev_Click);
            // 
            // tpAggiuntaCodici
            // 
            tpAggiuntaCodici.Controls.Add(panel2);
            tpAggiuntaCodici.Controls.Add(panel1);
            tpAggiuntaCodici.Location = new System.Drawing.Point(4, 22);
            tpAggiuntaCodici.Name = "tpAggiuntaCodici";
            tpAggiuntaCodici.Padding = new System.Windows.Forms.Padding(3);
            tpAggiuntaCodici.Size = new System.Drawing.Size(659, 449);
            tpAggiuntaCodici.TabIndex = 1;
            tpAggiuntaCodici.Text = "_Aggiungi codici";
            tpAggiuntaCodici.UseVisualStyleBackColor = true;
            // 
            // panel0
            // 
            panel0.BackColor = System.Drawing.Color.White;
            panel0.Controls.Add(lblInfo2);
            panel0.Controls.Add(lblInfo1);
            panel0.Controls.Add(lblAggiungiCodici);
            panel0.Controls.Add(lblAggiungiDispositivi);
            panel0.Controls.Add(rbAggiungiCodici);
            panel0.Controls.Add(rbAggiungiDispositivi);
            panel0.Dock = System.Windows.Forms.DockStyle.Fill;
            panel0.Location = new System.Drawing.Point(0, 0);
            panel0.Name = "panel0";
            panel0.Size = new System.Drawing.Size(667, 475);
            panel0.TabIndex = 61;
            // 
            // lblInfo2
            // 
            lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfo2.ForeColor = System.Drawing.Color.DimGray;
            lblInfo2.Location = new System.Drawing.Point(19, 356);
            lblInfo2.Name = "lblInfo2";
            lblInfo2.Size = new System.Drawing.Size(638, 35);
            lblInfo2.TabIndex = 20;
            lblInfo2.Text = "_Selezionare \"Aggiungi codici\" se si desidera operare l'apprendimento tramite scansione di QRCode per dispodivi singoli o per gruppi di dispositivi;;;30067;;;85;-1;";
            lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo1
            // 
            lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfo1.ForeColor = System.Drawing.Color.DimGray;
            lblInfo1.Location = new System.Drawing.Point(19, 318);
            lblInfo1.Name = "lblInfo1";
            lblInfo1.Size = new System.Drawing.Size(638, 35);
            lblInfo1.TabIndex = 19;
            lblInfo1.Text = "_Selezionare \"Aggiungi dispositivo\" se si desidera arruolare il singolo dispositivo tramite l'immissione del  numero seriale o la pressione del tasto \"enroll\".";
            lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAggiungiCodici
            // 
            lblAggiungiCodici.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAggiungiCodici.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            lblAggiungiCodici.Location = new System.Drawing.Point(367, 222);
            lblAggiungiCodici.Name = "lblAggiungiCodici";
            lblAggiungiCodici.Size = new System.Drawing.Size(203, 47);
            lblAggiungiCodici.TabIndex = 18;
            lblAggiungiCodici.Text = "_Aggiungi codici";
            lblAggiungiCodici.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAggiungiDispositivi
            // 
            lblAggiungiDispositivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAggiungiDispositivi.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            lblAggiungiDispositivi.Location = new System.Drawing.Point(100, 222);
            lblAggiungiDispositivi.Name = "lblAggiungiDispositivi";
            lblAggiungiDispositivi.Size = new System.Drawing.Size(203, 47);
            lblAggiungiDispositivi.TabIndex = 17;
            lblAggiungiDispositivi.Text = "_Aggiungi dispositivi";
            lblAggiungiDispositivi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbAggiungiCodici
            // 
            rbAggiungiCodici.Appearance = System.Windows.Forms.Appearance.Button;
            rbAggiungiCodici.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbAggiungiCodici.BackgroundImage");
            rbAggiungiCodici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbAggiungiCodici.Location = new System.Drawing.Point(367, 19);
            rbAggiungiCodici.Name = "rbAggiungiCodici";
            rbAggiungiCodici.Size = new System.Drawing.Size(200, 200);
            rbAggiungiCodici.TabIndex = 5;
            rbAggiungiCodici.TabStop = true;
            rbAggiungiCodici.Tag = "08";
            rbAggiungiCodici.UseVisualStyleBackColor = true;
            rbAggiungiCodici.CheckedChanged += new System.EventHandler(rbAggiungiCodici_CheckedChanged);
            // 
            // rbAggiungiDispositivi
            // 
            rbAggiungiDispositivi.Appearance = System.Windows.Forms.Appearance.Button;
            rbAggiungiDispositivi.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbAggiungiDispositivi.BackgroundImage");
            rbAggiungiDispositivi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            rbAggiungiDispositivi.Location = new System.Drawing.Point(103, 19);
            rbAggiungiDispositivi.Name = "rbAggiungiDispositivi";
            rbAggiungiDispositivi.Size = new System.Drawing.Size(200, 200);
            rbAggiungiDispositivi.TabIndex = 4;
            rbAggiungiDispositivi.TabStop = true;
            rbAggiungiDispositivi.Tag = "0C";
            rbAggiungiDispositivi.UseVisualStyleBackColor = true;
            rbAggiungiDispositivi.CheckedChanged += new System.EventHandler(rbAggiungiDispositivi_CheckedChanged);
            // 
            // frmArruolaManViaradio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(667, 475);
            Controls.Add(panel0);
            Controls.Add(tcRiepGenerico);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArruolaManViaradio";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmArruolaViaradio";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmArruolaManViaradio_FormClosing);
            Load += new System.EventHandler(frmArruolaManViaradio_Load);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmArruolaManViaradio_KeyPress);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            grpDirTen.ResumeLayout(false);
            grpMC300.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbImage).EndInit();
            tcRiepGenerico.ResumeLayout(false);
            tpAggiuntaSensori.ResumeLayout(false);
            panel1_3.ResumeLayout(false);
            tcEnroll.ResumeLayout(false);
            tpEnrollClassico.ResumeLayout(false);
            tpEnrollCodice.ResumeLayout(false);
            tpEnrollCodice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage2).EndInit();
            panel1_2.ResumeLayout(false);
            gbRepeater.ResumeLayout(false);
            gbRepeater.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRepeater).EndInit();
            gbRivelatori.ResumeLayout(false);
            gbRivelatori.PerformLayout();
            grpTipologiaDT200.ResumeLayout(false);
            grpTipologiaDT200.PerformLayout();
            grpTipologiaMC300.ResumeLayout(false);
            grpTipologiaMC300.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ucArea5_Rivelatore).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea4_Rivelatore).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea3_Rivelatore).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea2_Rivelatore).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea1_Rivelatore).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRivelatore).EndInit();
            gbRadiochiavi.ResumeLayout(false);
            gbRadiochiavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescrizioneRadioChiave).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbListaChiavi).EndInit();
            gbSirena.ResumeLayout(false);
            gbSirena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescr_Sirena).EndInit();
            gbTastiera.ResumeLayout(false);
            gbTastiera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescr_Tastiera).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea5).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucArea1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbImage1).EndInit();
            panel1_1.ResumeLayout(false);
            panel1_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbImage3).EndInit();
            panel4.ResumeLayout(false);
            tpAggiuntaCodici.ResumeLayout(false);
            panel0.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
