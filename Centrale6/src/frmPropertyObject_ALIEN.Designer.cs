namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN
    {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPropertyObject_ALIEN));
            this.grbPanel = new System.Windows.Forms.GroupBox();
            this.cmbAgent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAgent = new System.Windows.Forms.Label();
            this.grbLink = new System.Windows.Forms.GroupBox();
            this.cmbMappa = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLink = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbAspetto = new System.Windows.Forms.GroupBox();
            this.lblObjStringColor1 = new System.Windows.Forms.Label();
            this.btnStringColorOBJ_D = new System.Windows.Forms.Button();
            this.btnStringColorOBJ_U = new System.Windows.Forms.Button();
            this.txtTypeString = new System.Windows.Forms.TextBox();
            this.lblStringa = new System.Windows.Forms.Label();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.lblPosY = new System.Windows.Forms.Label();
            this.lblPosX = new System.Windows.Forms.Label();
            this.nudW = new System.Windows.Forms.NumericUpDown();
            this.nudH = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.grbImg = new System.Windows.Forms.GroupBox();
            this.pnlStatoImg = new System.Windows.Forms.Panel();
            this.btnStringColor10_D = new System.Windows.Forms.Button();
            this.btnStringColor10_U = new System.Windows.Forms.Button();
            this.btnStringColor9_D = new System.Windows.Forms.Button();
            this.btnStringColor9_U = new System.Windows.Forms.Button();
            this.btnStringColor8_D = new System.Windows.Forms.Button();
            this.btnStringColor8_U = new System.Windows.Forms.Button();
            this.btnStringColor7_D = new System.Windows.Forms.Button();
            this.btnStringColor7_U = new System.Windows.Forms.Button();
            this.lblStringColor10 = new System.Windows.Forms.Label();
            this.lblStringColor9 = new System.Windows.Forms.Label();
            this.lblStringColor8 = new System.Windows.Forms.Label();
            this.lblStringColor7 = new System.Windows.Forms.Label();
            this.btnStringColor6_D = new System.Windows.Forms.Button();
            this.btnStringColor6_U = new System.Windows.Forms.Button();
            this.lblStringColor6 = new System.Windows.Forms.Label();
            this.btnStringColor5_D = new System.Windows.Forms.Button();
            this.btnStringColor5_U = new System.Windows.Forms.Button();
            this.btnStringColor4_D = new System.Windows.Forms.Button();
            this.btnStringColor4_U = new System.Windows.Forms.Button();
            this.btnStringColor3_D = new System.Windows.Forms.Button();
            this.btnStringColor3_U = new System.Windows.Forms.Button();
            this.btnStringColor2_D = new System.Windows.Forms.Button();
            this.btnStringColor2_U = new System.Windows.Forms.Button();
            this.lblStringColor5 = new System.Windows.Forms.Label();
            this.lblStringColor4 = new System.Windows.Forms.Label();
            this.lblStringColor3 = new System.Windows.Forms.Label();
            this.lblStringColor2 = new System.Windows.Forms.Label();
            this.lblStringColor1 = new System.Windows.Forms.Label();
            this.btnStringColor1_D = new System.Windows.Forms.Button();
            this.btnStringColor1_U = new System.Windows.Forms.Button();
            this.txtString10 = new System.Windows.Forms.TextBox();
            this.txtString9 = new System.Windows.Forms.TextBox();
            this.txtString8 = new System.Windows.Forms.TextBox();
            this.txtString7 = new System.Windows.Forms.TextBox();
            this.txtString6 = new System.Windows.Forms.TextBox();
            this.txtString5 = new System.Windows.Forms.TextBox();
            this.txtString4 = new System.Windows.Forms.TextBox();
            this.txtString3 = new System.Windows.Forms.TextBox();
            this.txtString2 = new System.Windows.Forms.TextBox();
            this.txtString1 = new System.Windows.Forms.TextBox();
            this.pbStato10 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB10 = new System.Windows.Forms.Button();
            this.lblStato10 = new System.Windows.Forms.Label();
            this.txtImgStato10 = new System.Windows.Forms.TextBox();
            this.btnDelStato10 = new System.Windows.Forms.Button();
            this.pbStato9 = new System.Windows.Forms.PictureBox();
            this.pbStato8 = new System.Windows.Forms.PictureBox();
            this.pbStato7 = new System.Windows.Forms.PictureBox();
            this.pbStato6 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB9 = new System.Windows.Forms.Button();
            this.btnSetStataB8 = new System.Windows.Forms.Button();
            this.btnSetStataB7 = new System.Windows.Forms.Button();
            this.btnSetStataB6 = new System.Windows.Forms.Button();
            this.lblStato9 = new System.Windows.Forms.Label();
            this.lblStato8 = new System.Windows.Forms.Label();
            this.lblStato7 = new System.Windows.Forms.Label();
            this.lblStato6 = new System.Windows.Forms.Label();
            this.txtImgStato9 = new System.Windows.Forms.TextBox();
            this.txtImgStato8 = new System.Windows.Forms.TextBox();
            this.txtImgStato7 = new System.Windows.Forms.TextBox();
            this.txtImgStato6 = new System.Windows.Forms.TextBox();
            this.btnDelStato9 = new System.Windows.Forms.Button();
            this.btnDelStato8 = new System.Windows.Forms.Button();
            this.btnDelStato7 = new System.Windows.Forms.Button();
            this.btnDelStato6 = new System.Windows.Forms.Button();
            this.pbStato5 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB5 = new System.Windows.Forms.Button();
            this.lblStato5 = new System.Windows.Forms.Label();
            this.txtImgStato5 = new System.Windows.Forms.TextBox();
            this.btnDelStato5 = new System.Windows.Forms.Button();
            this.pbStato4 = new System.Windows.Forms.PictureBox();
            this.pbStato3 = new System.Windows.Forms.PictureBox();
            this.pbStato2 = new System.Windows.Forms.PictureBox();
            this.pbStato1 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB4 = new System.Windows.Forms.Button();
            this.btnSetStataB3 = new System.Windows.Forms.Button();
            this.btnSetStataB2 = new System.Windows.Forms.Button();
            this.btnSetStataB1 = new System.Windows.Forms.Button();
            this.lblStato4 = new System.Windows.Forms.Label();
            this.lblStato3 = new System.Windows.Forms.Label();
            this.lblStato2 = new System.Windows.Forms.Label();
            this.lblStato1 = new System.Windows.Forms.Label();
            this.txtImgStato4 = new System.Windows.Forms.TextBox();
            this.txtImgStato3 = new System.Windows.Forms.TextBox();
            this.txtImgStato2 = new System.Windows.Forms.TextBox();
            this.txtImgStato1 = new System.Windows.Forms.TextBox();
            this.btnDelStato4 = new System.Windows.Forms.Button();
            this.btnDelStato3 = new System.Windows.Forms.Button();
            this.btnDelStato2 = new System.Windows.Forms.Button();
            this.btnDelStato1 = new System.Windows.Forms.Button();
            this.grbWebCam = new System.Windows.Forms.GroupBox();
            this.rdbMjpeg = new System.Windows.Forms.RadioButton();
            this.rdbJpeg = new System.Windows.Forms.RadioButton();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.grbAltriParametri = new System.Windows.Forms.GroupBox();
            this.cmbParComToggle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelezionareAree = new System.Windows.Forms.Label();
            this.btnResetParametri = new System.Windows.Forms.Button();
            this.cmbParSubito = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkStato = new System.Windows.Forms.CheckBox();
            this.chkComSubito = new System.Windows.Forms.CheckBox();
            this.chkComReqCode = new System.Windows.Forms.CheckBox();
            this.chkComToggle = new System.Windows.Forms.CheckBox();
            this.chkCom = new System.Windows.Forms.CheckBox();
            this.chkListaAree = new System.Windows.Forms.CheckedListBox();
            this.btnListaAree = new System.Windows.Forms.Button();
            this.grbPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).BeginInit();
            this.grbLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).BeginInit();
            this.grbAspetto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).BeginInit();
            this.grbImg.SuspendLayout();
            this.pnlStatoImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).BeginInit();
            this.grbWebCam.SuspendLayout();
            this.grbAltriParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParComToggle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParSubito)).BeginInit();
            this.SuspendLayout();
            // 
            // grbPanel
            // 
            this.grbPanel.Controls.Add(this.cmbAgent);
            this.grbPanel.Controls.Add(this.lblAgent);
            this.grbPanel.Location = new System.Drawing.Point(4, 105);
            this.grbPanel.Name = "grbPanel";
            this.grbPanel.Size = new System.Drawing.Size(384, 74);
            this.grbPanel.TabIndex = 3;
            this.grbPanel.TabStop = false;
            this.grbPanel.Text = "_Parametro";
            // 
            // cmbAgent
            // 
            this.cmbAgent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAgent.Location = new System.Drawing.Point(119, 31);
            this.cmbAgent.Name = "cmbAgent";
            this.cmbAgent.Size = new System.Drawing.Size(257, 21);
            this.cmbAgent.TabIndex = 3;
            // 
            // lblAgent
            // 
            this.lblAgent.Location = new System.Drawing.Point(6, 36);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(84, 13);
            this.lblAgent.TabIndex = 2;
            this.lblAgent.Text = "_Agent:";
            // 
            // grbLink
            // 
            this.grbLink.Controls.Add(this.cmbMappa);
            this.grbLink.Controls.Add(this.lblLink);
            this.grbLink.Location = new System.Drawing.Point(4, 105);
            this.grbLink.Name = "grbLink";
            this.grbLink.Size = new System.Drawing.Size(384, 74);
            this.grbLink.TabIndex = 2;
            this.grbLink.TabStop = false;
            this.grbLink.Text = "_Link a Mappa/Home";
            // 
            // cmbMappa
            // 
            this.cmbMappa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMappa.Location = new System.Drawing.Point(119, 31);
            this.cmbMappa.Name = "cmbMappa";
            this.cmbMappa.Size = new System.Drawing.Size(257, 21);
            this.cmbMappa.TabIndex = 1;
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new System.Drawing.Point(7, 36);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(106, 13);
            this.lblLink.TabIndex = 0;
            this.lblLink.Text = "_Vai a Mappa/Home";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(630, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(630, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "_Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grbAspetto
            // 
            this.grbAspetto.Controls.Add(this.lblObjStringColor1);
            this.grbAspetto.Controls.Add(this.btnStringColorOBJ_D);
            this.grbAspetto.Controls.Add(this.btnStringColorOBJ_U);
            this.grbAspetto.Controls.Add(this.txtTypeString);
            this.grbAspetto.Controls.Add(this.lblStringa);
            this.grbAspetto.Controls.Add(this.nudY);
            this.grbAspetto.Controls.Add(this.nudX);
            this.grbAspetto.Controls.Add(this.lblPosY);
            this.grbAspetto.Controls.Add(this.lblPosX);
            this.grbAspetto.Controls.Add(this.nudW);
            this.grbAspetto.Controls.Add(this.nudH);
            this.grbAspetto.Controls.Add(this.lblWidth);
            this.grbAspetto.Controls.Add(this.lblHeight);
            this.grbAspetto.Location = new System.Drawing.Point(4, 3);
            this.grbAspetto.Name = "grbAspetto";
            this.grbAspetto.Size = new System.Drawing.Size(384, 99);
            this.grbAspetto.TabIndex = 0;
            this.grbAspetto.TabStop = false;
            this.grbAspetto.Text = "_Dimensione e Posizione";
            // 
            // lblObjStringColor1
            // 
            this.lblObjStringColor1.BackColor = System.Drawing.Color.Black;
            this.lblObjStringColor1.Location = new System.Drawing.Point(342, 71);
            this.lblObjStringColor1.Name = "lblObjStringColor1";
            this.lblObjStringColor1.Size = new System.Drawing.Size(18, 20);
            this.lblObjStringColor1.TabIndex = 142;
            // 
            // btnStringColorOBJ_D
            // 
            this.btnStringColorOBJ_D.Location = new System.Drawing.Point(360, 81);
            this.btnStringColorOBJ_D.Name = "btnStringColorOBJ_D";
            this.btnStringColorOBJ_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColorOBJ_D.TabIndex = 141;
            this.btnStringColorOBJ_D.Tag = "1";
            this.btnStringColorOBJ_D.UseVisualStyleBackColor = true;
            this.btnStringColorOBJ_D.Click += new System.EventHandler(this.btnStringColorOBJ_D_Click);
            // 
            // btnStringColorOBJ_U
            // 
            this.btnStringColorOBJ_U.Location = new System.Drawing.Point(360, 68);
            this.btnStringColorOBJ_U.Name = "btnStringColorOBJ_U";
            this.btnStringColorOBJ_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColorOBJ_U.TabIndex = 140;
            this.btnStringColorOBJ_U.Tag = "1";
            this.btnStringColorOBJ_U.UseVisualStyleBackColor = true;
            this.btnStringColorOBJ_U.Click += new System.EventHandler(this.btnStringColorOBJ_U_Click);
            // 
            // txtTypeString
            // 
            this.txtTypeString.Location = new System.Drawing.Point(119, 72);
            this.txtTypeString.MaxLength = 16;
            this.txtTypeString.Name = "txtTypeString";
            this.txtTypeString.Size = new System.Drawing.Size(221, 20);
            this.txtTypeString.TabIndex = 7;
            // 
            // lblStringa
            // 
            this.lblStringa.Location = new System.Drawing.Point(7, 75);
            this.lblStringa.Name = "lblStringa";
            this.lblStringa.Size = new System.Drawing.Size(95, 13);
            this.lblStringa.TabIndex = 6;
            this.lblStringa.Text = "_Stringa";
            // 
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(329, 46);
            this.nudY.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(49, 20);
            this.nudY.TabIndex = 3;
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(329, 24);
            this.nudX.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(49, 20);
            this.nudX.TabIndex = 1;
            // 
            // lblPosY
            // 
            this.lblPosY.Location = new System.Drawing.Point(229, 48);
            this.lblPosY.Name = "lblPosY";
            this.lblPosY.Size = new System.Drawing.Size(95, 13);
            this.lblPosY.TabIndex = 5;
            this.lblPosY.Text = "_Posizione Y";
            // 
            // lblPosX
            // 
            this.lblPosX.Location = new System.Drawing.Point(229, 26);
            this.lblPosX.Name = "lblPosX";
            this.lblPosX.Size = new System.Drawing.Size(95, 13);
            this.lblPosX.TabIndex = 4;
            this.lblPosX.Text = "_Posizione X";
            // 
            // nudW
            // 
            this.nudW.Location = new System.Drawing.Point(119, 46);
            this.nudW.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudW.Name = "nudW";
            this.nudW.Size = new System.Drawing.Size(49, 20);
            this.nudW.TabIndex = 2;
            this.nudW.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // nudH
            // 
            this.nudH.Location = new System.Drawing.Point(119, 24);
            this.nudH.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudH.Name = "nudH";
            this.nudH.Size = new System.Drawing.Size(49, 20);
            this.nudH.TabIndex = 0;
            this.nudH.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(6, 48);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(95, 13);
            this.lblWidth.TabIndex = 1;
            this.lblWidth.Text = "_Width";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(6, 26);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(95, 13);
            this.lblHeight.TabIndex = 0;
            this.lblHeight.Text = "_Height";
            // 
            // grbImg
            // 
            this.grbImg.Controls.Add(this.pnlStatoImg);
            this.grbImg.Location = new System.Drawing.Point(4, 180);
            this.grbImg.Name = "grbImg";
            this.grbImg.Size = new System.Drawing.Size(620, 346);
            this.grbImg.TabIndex = 4;
            this.grbImg.TabStop = false;
            this.grbImg.Text = "_Immagine";
            // 
            // pnlStatoImg
            // 
            this.pnlStatoImg.Controls.Add(this.btnStringColor10_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor10_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor9_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor9_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor8_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor8_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor7_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor7_U);
            this.pnlStatoImg.Controls.Add(this.lblStringColor10);
            this.pnlStatoImg.Controls.Add(this.lblStringColor9);
            this.pnlStatoImg.Controls.Add(this.lblStringColor8);
            this.pnlStatoImg.Controls.Add(this.lblStringColor7);
            this.pnlStatoImg.Controls.Add(this.btnStringColor6_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor6_U);
            this.pnlStatoImg.Controls.Add(this.lblStringColor6);
            this.pnlStatoImg.Controls.Add(this.btnStringColor5_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor5_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor4_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor4_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor3_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor3_U);
            this.pnlStatoImg.Controls.Add(this.btnStringColor2_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor2_U);
            this.pnlStatoImg.Controls.Add(this.lblStringColor5);
            this.pnlStatoImg.Controls.Add(this.lblStringColor4);
            this.pnlStatoImg.Controls.Add(this.lblStringColor3);
            this.pnlStatoImg.Controls.Add(this.lblStringColor2);
            this.pnlStatoImg.Controls.Add(this.lblStringColor1);
            this.pnlStatoImg.Controls.Add(this.btnStringColor1_D);
            this.pnlStatoImg.Controls.Add(this.btnStringColor1_U);
            this.pnlStatoImg.Controls.Add(this.txtString10);
            this.pnlStatoImg.Controls.Add(this.txtString9);
            this.pnlStatoImg.Controls.Add(this.txtString8);
            this.pnlStatoImg.Controls.Add(this.txtString7);
            this.pnlStatoImg.Controls.Add(this.txtString6);
            this.pnlStatoImg.Controls.Add(this.txtString5);
            this.pnlStatoImg.Controls.Add(this.txtString4);
            this.pnlStatoImg.Controls.Add(this.txtString3);
            this.pnlStatoImg.Controls.Add(this.txtString2);
            this.pnlStatoImg.Controls.Add(this.txtString1);
            this.pnlStatoImg.Controls.Add(this.pbStato10);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB10);
            this.pnlStatoImg.Controls.Add(this.lblStato10);
            this.pnlStatoImg.Controls.Add(this.txtImgStato10);
            this.pnlStatoImg.Controls.Add(this.btnDelStato10);
            this.pnlStatoImg.Controls.Add(this.pbStato9);
            this.pnlStatoImg.Controls.Add(this.pbStato8);
            this.pnlStatoImg.Controls.Add(this.pbStato7);
            this.pnlStatoImg.Controls.Add(this.pbStato6);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB9);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB8);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB7);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB6);
            this.pnlStatoImg.Controls.Add(this.lblStato9);
            this.pnlStatoImg.Controls.Add(this.lblStato8);
            this.pnlStatoImg.Controls.Add(this.lblStato7);
            this.pnlStatoImg.Controls.Add(this.lblStato6);
            this.pnlStatoImg.Controls.Add(this.txtImgStato9);
            this.pnlStatoImg.Controls.Add(this.txtImgStato8);
            this.pnlStatoImg.Controls.Add(this.txtImgStato7);
            this.pnlStatoImg.Controls.Add(this.txtImgStato6);
            this.pnlStatoImg.Controls.Add(this.btnDelStato9);
            this.pnlStatoImg.Controls.Add(this.btnDelStato8);
            this.pnlStatoImg.Controls.Add(this.btnDelStato7);
            this.pnlStatoImg.Controls.Add(this.btnDelStato6);
            this.pnlStatoImg.Controls.Add(this.pbStato5);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB5);
            this.pnlStatoImg.Controls.Add(this.lblStato5);
            this.pnlStatoImg.Controls.Add(this.txtImgStato5);
            this.pnlStatoImg.Controls.Add(this.btnDelStato5);
            this.pnlStatoImg.Controls.Add(this.pbStato4);
            this.pnlStatoImg.Controls.Add(this.pbStato3);
            this.pnlStatoImg.Controls.Add(this.pbStato2);
            this.pnlStatoImg.Controls.Add(this.pbStato1);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB4);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB3);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB2);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB1);
            this.pnlStatoImg.Controls.Add(this.lblStato4);
            this.pnlStatoImg.Controls.Add(this.lblStato3);
            this.pnlStatoImg.Controls.Add(this.lblStato2);
            this.pnlStatoImg.Controls.Add(this.lblStato1);
            this.pnlStatoImg.Controls.Add(this.txtImgStato4);
            this.pnlStatoImg.Controls.Add(this.txtImgStato3);
            this.pnlStatoImg.Controls.Add(this.txtImgStato2);
            this.pnlStatoImg.Controls.Add(this.txtImgStato1);
            this.pnlStatoImg.Controls.Add(this.btnDelStato4);
            this.pnlStatoImg.Controls.Add(this.btnDelStato3);
            this.pnlStatoImg.Controls.Add(this.btnDelStato2);
            this.pnlStatoImg.Controls.Add(this.btnDelStato1);
            this.pnlStatoImg.Location = new System.Drawing.Point(3, 17);
            this.pnlStatoImg.Name = "pnlStatoImg";
            this.pnlStatoImg.Size = new System.Drawing.Size(611, 322);
            this.pnlStatoImg.TabIndex = 5;
            // 
            // btnStringColor10_D
            // 
            this.btnStringColor10_D.Location = new System.Drawing.Point(526, 284);
            this.btnStringColor10_D.Name = "btnStringColor10_D";
            this.btnStringColor10_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor10_D.TabIndex = 166;
            this.btnStringColor10_D.Tag = "10";
            this.btnStringColor10_D.UseVisualStyleBackColor = true;
            this.btnStringColor10_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor10_U
            // 
            this.btnStringColor10_U.Location = new System.Drawing.Point(526, 271);
            this.btnStringColor10_U.Name = "btnStringColor10_U";
            this.btnStringColor10_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor10_U.TabIndex = 165;
            this.btnStringColor10_U.Tag = "10";
            this.btnStringColor10_U.UseVisualStyleBackColor = true;
            this.btnStringColor10_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor9_D
            // 
            this.btnStringColor9_D.Location = new System.Drawing.Point(526, 220);
            this.btnStringColor9_D.Name = "btnStringColor9_D";
            this.btnStringColor9_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor9_D.TabIndex = 164;
            this.btnStringColor9_D.Tag = "9";
            this.btnStringColor9_D.UseVisualStyleBackColor = true;
            this.btnStringColor9_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor9_U
            // 
            this.btnStringColor9_U.Location = new System.Drawing.Point(526, 207);
            this.btnStringColor9_U.Name = "btnStringColor9_U";
            this.btnStringColor9_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor9_U.TabIndex = 163;
            this.btnStringColor9_U.Tag = "9";
            this.btnStringColor9_U.UseVisualStyleBackColor = true;
            this.btnStringColor9_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor8_D
            // 
            this.btnStringColor8_D.Location = new System.Drawing.Point(526, 158);
            this.btnStringColor8_D.Name = "btnStringColor8_D";
            this.btnStringColor8_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor8_D.TabIndex = 162;
            this.btnStringColor8_D.Tag = "8";
            this.btnStringColor8_D.UseVisualStyleBackColor = true;
            this.btnStringColor8_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor8_U
            // 
            this.btnStringColor8_U.Location = new System.Drawing.Point(526, 145);
            this.btnStringColor8_U.Name = "btnStringColor8_U";
            this.btnStringColor8_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor8_U.TabIndex = 161;
            this.btnStringColor8_U.Tag = "8";
            this.btnStringColor8_U.UseVisualStyleBackColor = true;
            this.btnStringColor8_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor7_D
            // 
            this.btnStringColor7_D.Location = new System.Drawing.Point(526, 95);
            this.btnStringColor7_D.Name = "btnStringColor7_D";
            this.btnStringColor7_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor7_D.TabIndex = 160;
            this.btnStringColor7_D.Tag = "7";
            this.btnStringColor7_D.UseVisualStyleBackColor = true;
            this.btnStringColor7_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor7_U
            // 
            this.btnStringColor7_U.Location = new System.Drawing.Point(526, 82);
            this.btnStringColor7_U.Name = "btnStringColor7_U";
            this.btnStringColor7_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor7_U.TabIndex = 159;
            this.btnStringColor7_U.Tag = "7";
            this.btnStringColor7_U.UseVisualStyleBackColor = true;
            this.btnStringColor7_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // lblStringColor10
            // 
            this.lblStringColor10.BackColor = System.Drawing.Color.Black;
            this.lblStringColor10.Location = new System.Drawing.Point(508, 272);
            this.lblStringColor10.Name = "lblStringColor10";
            this.lblStringColor10.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor10.TabIndex = 158;
            // 
            // lblStringColor9
            // 
            this.lblStringColor9.BackColor = System.Drawing.Color.Black;
            this.lblStringColor9.Location = new System.Drawing.Point(508, 208);
            this.lblStringColor9.Name = "lblStringColor9";
            this.lblStringColor9.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor9.TabIndex = 157;
            // 
            // lblStringColor8
            // 
            this.lblStringColor8.BackColor = System.Drawing.Color.Black;
            this.lblStringColor8.Location = new System.Drawing.Point(508, 146);
            this.lblStringColor8.Name = "lblStringColor8";
            this.lblStringColor8.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor8.TabIndex = 156;
            // 
            // lblStringColor7
            // 
            this.lblStringColor7.BackColor = System.Drawing.Color.Black;
            this.lblStringColor7.Location = new System.Drawing.Point(508, 83);
            this.lblStringColor7.Name = "lblStringColor7";
            this.lblStringColor7.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor7.TabIndex = 155;
            // 
            // btnStringColor6_D
            // 
            this.btnStringColor6_D.Location = new System.Drawing.Point(526, 31);
            this.btnStringColor6_D.Name = "btnStringColor6_D";
            this.btnStringColor6_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor6_D.TabIndex = 154;
            this.btnStringColor6_D.Tag = "6";
            this.btnStringColor6_D.UseVisualStyleBackColor = true;
            this.btnStringColor6_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor6_U
            // 
            this.btnStringColor6_U.Location = new System.Drawing.Point(526, 18);
            this.btnStringColor6_U.Name = "btnStringColor6_U";
            this.btnStringColor6_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor6_U.TabIndex = 153;
            this.btnStringColor6_U.Tag = "6";
            this.btnStringColor6_U.UseVisualStyleBackColor = true;
            this.btnStringColor6_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // lblStringColor6
            // 
            this.lblStringColor6.BackColor = System.Drawing.Color.Black;
            this.lblStringColor6.Location = new System.Drawing.Point(508, 20);
            this.lblStringColor6.Name = "lblStringColor6";
            this.lblStringColor6.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor6.TabIndex = 152;
            // 
            // btnStringColor5_D
            // 
            this.btnStringColor5_D.Location = new System.Drawing.Point(201, 284);
            this.btnStringColor5_D.Name = "btnStringColor5_D";
            this.btnStringColor5_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor5_D.TabIndex = 151;
            this.btnStringColor5_D.Tag = "5";
            this.btnStringColor5_D.UseVisualStyleBackColor = true;
            this.btnStringColor5_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor5_U
            // 
            this.btnStringColor5_U.Location = new System.Drawing.Point(201, 271);
            this.btnStringColor5_U.Name = "btnStringColor5_U";
            this.btnStringColor5_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor5_U.TabIndex = 150;
            this.btnStringColor5_U.Tag = "5";
            this.btnStringColor5_U.UseVisualStyleBackColor = true;
            this.btnStringColor5_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor4_D
            // 
            this.btnStringColor4_D.Location = new System.Drawing.Point(201, 220);
            this.btnStringColor4_D.Name = "btnStringColor4_D";
            this.btnStringColor4_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor4_D.TabIndex = 149;
            this.btnStringColor4_D.Tag = "4";
            this.btnStringColor4_D.UseVisualStyleBackColor = true;
            this.btnStringColor4_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor4_U
            // 
            this.btnStringColor4_U.Location = new System.Drawing.Point(201, 207);
            this.btnStringColor4_U.Name = "btnStringColor4_U";
            this.btnStringColor4_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor4_U.TabIndex = 148;
            this.btnStringColor4_U.Tag = "4";
            this.btnStringColor4_U.UseVisualStyleBackColor = true;
            this.btnStringColor4_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor3_D
            // 
            this.btnStringColor3_D.Location = new System.Drawing.Point(201, 158);
            this.btnStringColor3_D.Name = "btnStringColor3_D";
            this.btnStringColor3_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor3_D.TabIndex = 147;
            this.btnStringColor3_D.Tag = "3";
            this.btnStringColor3_D.UseVisualStyleBackColor = true;
            this.btnStringColor3_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor3_U
            // 
            this.btnStringColor3_U.Location = new System.Drawing.Point(201, 145);
            this.btnStringColor3_U.Name = "btnStringColor3_U";
            this.btnStringColor3_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor3_U.TabIndex = 146;
            this.btnStringColor3_U.Tag = "3";
            this.btnStringColor3_U.UseVisualStyleBackColor = true;
            this.btnStringColor3_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // btnStringColor2_D
            // 
            this.btnStringColor2_D.Location = new System.Drawing.Point(201, 95);
            this.btnStringColor2_D.Name = "btnStringColor2_D";
            this.btnStringColor2_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor2_D.TabIndex = 145;
            this.btnStringColor2_D.Tag = "2";
            this.btnStringColor2_D.UseVisualStyleBackColor = true;
            this.btnStringColor2_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor2_U
            // 
            this.btnStringColor2_U.Location = new System.Drawing.Point(201, 82);
            this.btnStringColor2_U.Name = "btnStringColor2_U";
            this.btnStringColor2_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor2_U.TabIndex = 144;
            this.btnStringColor2_U.Tag = "2";
            this.btnStringColor2_U.UseVisualStyleBackColor = true;
            this.btnStringColor2_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // lblStringColor5
            // 
            this.lblStringColor5.BackColor = System.Drawing.Color.Black;
            this.lblStringColor5.Location = new System.Drawing.Point(183, 272);
            this.lblStringColor5.Name = "lblStringColor5";
            this.lblStringColor5.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor5.TabIndex = 143;
            // 
            // lblStringColor4
            // 
            this.lblStringColor4.BackColor = System.Drawing.Color.Black;
            this.lblStringColor4.Location = new System.Drawing.Point(183, 208);
            this.lblStringColor4.Name = "lblStringColor4";
            this.lblStringColor4.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor4.TabIndex = 142;
            // 
            // lblStringColor3
            // 
            this.lblStringColor3.BackColor = System.Drawing.Color.Black;
            this.lblStringColor3.Location = new System.Drawing.Point(183, 146);
            this.lblStringColor3.Name = "lblStringColor3";
            this.lblStringColor3.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor3.TabIndex = 141;
            // 
            // lblStringColor2
            // 
            this.lblStringColor2.BackColor = System.Drawing.Color.Black;
            this.lblStringColor2.Location = new System.Drawing.Point(183, 83);
            this.lblStringColor2.Name = "lblStringColor2";
            this.lblStringColor2.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor2.TabIndex = 140;
            // 
            // lblStringColor1
            // 
            this.lblStringColor1.BackColor = System.Drawing.Color.Black;
            this.lblStringColor1.Location = new System.Drawing.Point(183, 20);
            this.lblStringColor1.Name = "lblStringColor1";
            this.lblStringColor1.Size = new System.Drawing.Size(18, 20);
            this.lblStringColor1.TabIndex = 139;
            // 
            // btnStringColor1_D
            // 
            this.btnStringColor1_D.Location = new System.Drawing.Point(201, 31);
            this.btnStringColor1_D.Name = "btnStringColor1_D";
            this.btnStringColor1_D.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor1_D.TabIndex = 138;
            this.btnStringColor1_D.Tag = "1";
            this.btnStringColor1_D.UseVisualStyleBackColor = true;
            this.btnStringColor1_D.Click += new System.EventHandler(this.btnStringColor_D_Click);
            // 
            // btnStringColor1_U
            // 
            this.btnStringColor1_U.Location = new System.Drawing.Point(201, 18);
            this.btnStringColor1_U.Name = "btnStringColor1_U";
            this.btnStringColor1_U.Size = new System.Drawing.Size(18, 14);
            this.btnStringColor1_U.TabIndex = 137;
            this.btnStringColor1_U.Tag = "1";
            this.btnStringColor1_U.UseVisualStyleBackColor = true;
            this.btnStringColor1_U.Click += new System.EventHandler(this.btnStringColor_U_Click);
            // 
            // txtString10
            // 
            this.txtString10.Location = new System.Drawing.Point(336, 272);
            this.txtString10.MaxLength = 40;
            this.txtString10.Name = "txtString10";
            this.txtString10.Size = new System.Drawing.Size(172, 20);
            this.txtString10.TabIndex = 36;
            // 
            // txtString9
            // 
            this.txtString9.Location = new System.Drawing.Point(336, 208);
            this.txtString9.MaxLength = 40;
            this.txtString9.Name = "txtString9";
            this.txtString9.Size = new System.Drawing.Size(172, 20);
            this.txtString9.TabIndex = 32;
            // 
            // txtString8
            // 
            this.txtString8.Location = new System.Drawing.Point(336, 146);
            this.txtString8.MaxLength = 40;
            this.txtString8.Name = "txtString8";
            this.txtString8.Size = new System.Drawing.Size(172, 20);
            this.txtString8.TabIndex = 28;
            // 
            // txtString7
            // 
            this.txtString7.Location = new System.Drawing.Point(336, 83);
            this.txtString7.MaxLength = 40;
            this.txtString7.Name = "txtString7";
            this.txtString7.Size = new System.Drawing.Size(172, 20);
            this.txtString7.TabIndex = 24;
            // 
            // txtString6
            // 
            this.txtString6.Location = new System.Drawing.Point(336, 20);
            this.txtString6.MaxLength = 40;
            this.txtString6.Name = "txtString6";
            this.txtString6.Size = new System.Drawing.Size(172, 20);
            this.txtString6.TabIndex = 20;
            // 
            // txtString5
            // 
            this.txtString5.Location = new System.Drawing.Point(10, 272);
            this.txtString5.MaxLength = 40;
            this.txtString5.Name = "txtString5";
            this.txtString5.Size = new System.Drawing.Size(172, 20);
            this.txtString5.TabIndex = 16;
            // 
            // txtString4
            // 
            this.txtString4.Location = new System.Drawing.Point(10, 208);
            this.txtString4.MaxLength = 40;
            this.txtString4.Name = "txtString4";
            this.txtString4.Size = new System.Drawing.Size(172, 20);
            this.txtString4.TabIndex = 12;
            // 
            // txtString3
            // 
            this.txtString3.Location = new System.Drawing.Point(10, 146);
            this.txtString3.MaxLength = 40;
            this.txtString3.Name = "txtString3";
            this.txtString3.Size = new System.Drawing.Size(172, 20);
            this.txtString3.TabIndex = 8;
            // 
            // txtString2
            // 
            this.txtString2.Location = new System.Drawing.Point(10, 83);
            this.txtString2.MaxLength = 40;
            this.txtString2.Name = "txtString2";
            this.txtString2.Size = new System.Drawing.Size(172, 20);
            this.txtString2.TabIndex = 4;
            // 
            // txtString1
            // 
            this.txtString1.Location = new System.Drawing.Point(10, 20);
            this.txtString1.MaxLength = 40;
            this.txtString1.Name = "txtString1";
            this.txtString1.Size = new System.Drawing.Size(172, 20);
            this.txtString1.TabIndex = 0;
            // 
            // pbStato10
            // 
            this.pbStato10.Location = new System.Drawing.Point(545, 272);
            this.pbStato10.Name = "pbStato10";
            this.pbStato10.Size = new System.Drawing.Size(46, 44);
            this.pbStato10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato10.TabIndex = 136;
            this.pbStato10.TabStop = false;
            // 
            // btnSetStataB10
            // 
            this.btnSetStataB10.Location = new System.Drawing.Point(474, 296);
            this.btnSetStataB10.Name = "btnSetStataB10";
            this.btnSetStataB10.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB10.TabIndex = 38;
            this.btnSetStataB10.Text = "...";
            this.btnSetStataB10.UseVisualStyleBackColor = true;
            this.btnSetStataB10.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // lblStato10
            // 
            this.lblStato10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato10.Location = new System.Drawing.Point(333, 257);
            this.lblStato10.Name = "lblStato10";
            this.lblStato10.Size = new System.Drawing.Size(143, 13);
            this.lblStato10.TabIndex = 134;
            this.lblStato10.Text = "lblStato10";
            // 
            // txtImgStato10
            // 
            this.txtImgStato10.Location = new System.Drawing.Point(336, 296);
            this.txtImgStato10.Name = "txtImgStato10";
            this.txtImgStato10.ReadOnly = true;
            this.txtImgStato10.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato10.TabIndex = 37;
            this.txtImgStato10.TabStop = false;
            // 
            // btnDelStato10
            // 
            this.btnDelStato10.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato10.Image")));
            this.btnDelStato10.Location = new System.Drawing.Point(501, 296);
            this.btnDelStato10.Name = "btnDelStato10";
            this.btnDelStato10.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato10.TabIndex = 39;
            this.btnDelStato10.UseVisualStyleBackColor = true;
            this.btnDelStato10.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pbStato9
            // 
            this.pbStato9.Location = new System.Drawing.Point(545, 208);
            this.pbStato9.Name = "pbStato9";
            this.pbStato9.Size = new System.Drawing.Size(46, 44);
            this.pbStato9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato9.TabIndex = 131;
            this.pbStato9.TabStop = false;
            // 
            // pbStato8
            // 
            this.pbStato8.Location = new System.Drawing.Point(545, 146);
            this.pbStato8.Name = "pbStato8";
            this.pbStato8.Size = new System.Drawing.Size(46, 44);
            this.pbStato8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato8.TabIndex = 130;
            this.pbStato8.TabStop = false;
            // 
            // pbStato7
            // 
            this.pbStato7.Location = new System.Drawing.Point(545, 82);
            this.pbStato7.Name = "pbStato7";
            this.pbStato7.Size = new System.Drawing.Size(46, 44);
            this.pbStato7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato7.TabIndex = 129;
            this.pbStato7.TabStop = false;
            // 
            // pbStato6
            // 
            this.pbStato6.Location = new System.Drawing.Point(545, 18);
            this.pbStato6.Name = "pbStato6";
            this.pbStato6.Size = new System.Drawing.Size(46, 44);
            this.pbStato6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato6.TabIndex = 128;
            this.pbStato6.TabStop = false;
            // 
            // btnSetStataB9
            // 
            this.btnSetStataB9.Location = new System.Drawing.Point(474, 231);
            this.btnSetStataB9.Name = "btnSetStataB9";
            this.btnSetStataB9.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB9.TabIndex = 34;
            this.btnSetStataB9.Text = "...";
            this.btnSetStataB9.UseVisualStyleBackColor = true;
            this.btnSetStataB9.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB8
            // 
            this.btnSetStataB8.Location = new System.Drawing.Point(474, 169);
            this.btnSetStataB8.Name = "btnSetStataB8";
            this.btnSetStataB8.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB8.TabIndex = 30;
            this.btnSetStataB8.Text = "...";
            this.btnSetStataB8.UseVisualStyleBackColor = true;
            this.btnSetStataB8.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB7
            // 
            this.btnSetStataB7.Location = new System.Drawing.Point(474, 106);
            this.btnSetStataB7.Name = "btnSetStataB7";
            this.btnSetStataB7.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB7.TabIndex = 26;
            this.btnSetStataB7.Text = "...";
            this.btnSetStataB7.UseVisualStyleBackColor = true;
            this.btnSetStataB7.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB6
            // 
            this.btnSetStataB6.Location = new System.Drawing.Point(474, 40);
            this.btnSetStataB6.Name = "btnSetStataB6";
            this.btnSetStataB6.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB6.TabIndex = 22;
            this.btnSetStataB6.Text = "...";
            this.btnSetStataB6.UseVisualStyleBackColor = true;
            this.btnSetStataB6.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // lblStato9
            // 
            this.lblStato9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato9.Location = new System.Drawing.Point(333, 191);
            this.lblStato9.Name = "lblStato9";
            this.lblStato9.Size = new System.Drawing.Size(143, 13);
            this.lblStato9.TabIndex = 123;
            this.lblStato9.Text = "lblStato9";
            // 
            // lblStato8
            // 
            this.lblStato8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato8.Location = new System.Drawing.Point(333, 132);
            this.lblStato8.Name = "lblStato8";
            this.lblStato8.Size = new System.Drawing.Size(143, 13);
            this.lblStato8.TabIndex = 122;
            this.lblStato8.Text = "lblStato8";
            // 
            // lblStato7
            // 
            this.lblStato7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato7.Location = new System.Drawing.Point(333, 67);
            this.lblStato7.Name = "lblStato7";
            this.lblStato7.Size = new System.Drawing.Size(143, 13);
            this.lblStato7.TabIndex = 121;
            this.lblStato7.Text = "lblStato7";
            // 
            // lblStato6
            // 
            this.lblStato6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato6.Location = new System.Drawing.Point(333, 6);
            this.lblStato6.Name = "lblStato6";
            this.lblStato6.Size = new System.Drawing.Size(143, 13);
            this.lblStato6.TabIndex = 120;
            this.lblStato6.Text = "lblStato6";
            // 
            // txtImgStato9
            // 
            this.txtImgStato9.Location = new System.Drawing.Point(336, 231);
            this.txtImgStato9.Name = "txtImgStato9";
            this.txtImgStato9.ReadOnly = true;
            this.txtImgStato9.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato9.TabIndex = 33;
            this.txtImgStato9.TabStop = false;
            // 
            // txtImgStato8
            // 
            this.txtImgStato8.Location = new System.Drawing.Point(336, 169);
            this.txtImgStato8.Name = "txtImgStato8";
            this.txtImgStato8.ReadOnly = true;
            this.txtImgStato8.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato8.TabIndex = 29;
            this.txtImgStato8.TabStop = false;
            // 
            // txtImgStato7
            // 
            this.txtImgStato7.Location = new System.Drawing.Point(336, 106);
            this.txtImgStato7.Name = "txtImgStato7";
            this.txtImgStato7.ReadOnly = true;
            this.txtImgStato7.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato7.TabIndex = 25;
            this.txtImgStato7.TabStop = false;
            // 
            // txtImgStato6
            // 
            this.txtImgStato6.Location = new System.Drawing.Point(336, 42);
            this.txtImgStato6.Name = "txtImgStato6";
            this.txtImgStato6.ReadOnly = true;
            this.txtImgStato6.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato6.TabIndex = 21;
            this.txtImgStato6.TabStop = false;
            // 
            // btnDelStato9
            // 
            this.btnDelStato9.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato9.Image")));
            this.btnDelStato9.Location = new System.Drawing.Point(501, 231);
            this.btnDelStato9.Name = "btnDelStato9";
            this.btnDelStato9.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato9.TabIndex = 35;
            this.btnDelStato9.UseVisualStyleBackColor = true;
            this.btnDelStato9.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato8
            // 
            this.btnDelStato8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato8.Image")));
            this.btnDelStato8.Location = new System.Drawing.Point(501, 169);
            this.btnDelStato8.Name = "btnDelStato8";
            this.btnDelStato8.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato8.TabIndex = 31;
            this.btnDelStato8.UseVisualStyleBackColor = true;
            this.btnDelStato8.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato7
            // 
            this.btnDelStato7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato7.Image")));
            this.btnDelStato7.Location = new System.Drawing.Point(501, 106);
            this.btnDelStato7.Name = "btnDelStato7";
            this.btnDelStato7.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato7.TabIndex = 27;
            this.btnDelStato7.UseVisualStyleBackColor = true;
            this.btnDelStato7.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato6
            // 
            this.btnDelStato6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato6.Image")));
            this.btnDelStato6.Location = new System.Drawing.Point(501, 40);
            this.btnDelStato6.Name = "btnDelStato6";
            this.btnDelStato6.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato6.TabIndex = 23;
            this.btnDelStato6.UseVisualStyleBackColor = true;
            this.btnDelStato6.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pbStato5
            // 
            this.pbStato5.Location = new System.Drawing.Point(221, 272);
            this.pbStato5.Name = "pbStato5";
            this.pbStato5.Size = new System.Drawing.Size(46, 44);
            this.pbStato5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato5.TabIndex = 111;
            this.pbStato5.TabStop = false;
            // 
            // btnSetStataB5
            // 
            this.btnSetStataB5.Location = new System.Drawing.Point(149, 294);
            this.btnSetStataB5.Name = "btnSetStataB5";
            this.btnSetStataB5.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB5.TabIndex = 18;
            this.btnSetStataB5.Text = "...";
            this.btnSetStataB5.UseVisualStyleBackColor = true;
            this.btnSetStataB5.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // lblStato5
            // 
            this.lblStato5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato5.Location = new System.Drawing.Point(7, 257);
            this.lblStato5.Name = "lblStato5";
            this.lblStato5.Size = new System.Drawing.Size(143, 13);
            this.lblStato5.TabIndex = 109;
            this.lblStato5.Text = "lblStato5";
            // 
            // txtImgStato5
            // 
            this.txtImgStato5.Location = new System.Drawing.Point(10, 296);
            this.txtImgStato5.Name = "txtImgStato5";
            this.txtImgStato5.ReadOnly = true;
            this.txtImgStato5.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato5.TabIndex = 17;
            this.txtImgStato5.TabStop = false;
            // 
            // btnDelStato5
            // 
            this.btnDelStato5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato5.Image")));
            this.btnDelStato5.Location = new System.Drawing.Point(176, 294);
            this.btnDelStato5.Name = "btnDelStato5";
            this.btnDelStato5.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato5.TabIndex = 19;
            this.btnDelStato5.UseVisualStyleBackColor = true;
            this.btnDelStato5.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pbStato4
            // 
            this.pbStato4.Location = new System.Drawing.Point(221, 208);
            this.pbStato4.Name = "pbStato4";
            this.pbStato4.Size = new System.Drawing.Size(46, 44);
            this.pbStato4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato4.TabIndex = 106;
            this.pbStato4.TabStop = false;
            // 
            // pbStato3
            // 
            this.pbStato3.Location = new System.Drawing.Point(221, 146);
            this.pbStato3.Name = "pbStato3";
            this.pbStato3.Size = new System.Drawing.Size(46, 44);
            this.pbStato3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato3.TabIndex = 105;
            this.pbStato3.TabStop = false;
            // 
            // pbStato2
            // 
            this.pbStato2.Location = new System.Drawing.Point(221, 82);
            this.pbStato2.Name = "pbStato2";
            this.pbStato2.Size = new System.Drawing.Size(46, 44);
            this.pbStato2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato2.TabIndex = 104;
            this.pbStato2.TabStop = false;
            // 
            // pbStato1
            // 
            this.pbStato1.Location = new System.Drawing.Point(221, 18);
            this.pbStato1.Name = "pbStato1";
            this.pbStato1.Size = new System.Drawing.Size(46, 44);
            this.pbStato1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato1.TabIndex = 103;
            this.pbStato1.TabStop = false;
            // 
            // btnSetStataB4
            // 
            this.btnSetStataB4.Location = new System.Drawing.Point(149, 229);
            this.btnSetStataB4.Name = "btnSetStataB4";
            this.btnSetStataB4.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB4.TabIndex = 14;
            this.btnSetStataB4.Text = "...";
            this.btnSetStataB4.UseVisualStyleBackColor = true;
            this.btnSetStataB4.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB3
            // 
            this.btnSetStataB3.Location = new System.Drawing.Point(149, 167);
            this.btnSetStataB3.Name = "btnSetStataB3";
            this.btnSetStataB3.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB3.TabIndex = 10;
            this.btnSetStataB3.Text = "...";
            this.btnSetStataB3.UseVisualStyleBackColor = true;
            this.btnSetStataB3.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB2
            // 
            this.btnSetStataB2.Location = new System.Drawing.Point(149, 104);
            this.btnSetStataB2.Name = "btnSetStataB2";
            this.btnSetStataB2.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB2.TabIndex = 6;
            this.btnSetStataB2.Text = "...";
            this.btnSetStataB2.UseVisualStyleBackColor = true;
            this.btnSetStataB2.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // btnSetStataB1
            // 
            this.btnSetStataB1.Location = new System.Drawing.Point(149, 40);
            this.btnSetStataB1.Name = "btnSetStataB1";
            this.btnSetStataB1.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB1.TabIndex = 2;
            this.btnSetStataB1.Text = "...";
            this.btnSetStataB1.UseVisualStyleBackColor = true;
            this.btnSetStataB1.Click += new System.EventHandler(this.btnSetStataB1_Click);
            // 
            // lblStato4
            // 
            this.lblStato4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato4.Location = new System.Drawing.Point(7, 191);
            this.lblStato4.Name = "lblStato4";
            this.lblStato4.Size = new System.Drawing.Size(143, 13);
            this.lblStato4.TabIndex = 98;
            this.lblStato4.Text = "lblStato4";
            // 
            // lblStato3
            // 
            this.lblStato3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato3.Location = new System.Drawing.Point(7, 132);
            this.lblStato3.Name = "lblStato3";
            this.lblStato3.Size = new System.Drawing.Size(143, 13);
            this.lblStato3.TabIndex = 97;
            this.lblStato3.Text = "lblStato3";
            // 
            // lblStato2
            // 
            this.lblStato2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato2.Location = new System.Drawing.Point(7, 67);
            this.lblStato2.Name = "lblStato2";
            this.lblStato2.Size = new System.Drawing.Size(143, 13);
            this.lblStato2.TabIndex = 96;
            this.lblStato2.Text = "lblStato2";
            // 
            // lblStato1
            // 
            this.lblStato1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato1.Location = new System.Drawing.Point(7, 6);
            this.lblStato1.Name = "lblStato1";
            this.lblStato1.Size = new System.Drawing.Size(172, 13);
            this.lblStato1.TabIndex = 95;
            this.lblStato1.Text = "lblStato1";
            // 
            // txtImgStato4
            // 
            this.txtImgStato4.Location = new System.Drawing.Point(10, 231);
            this.txtImgStato4.Name = "txtImgStato4";
            this.txtImgStato4.ReadOnly = true;
            this.txtImgStato4.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato4.TabIndex = 13;
            this.txtImgStato4.TabStop = false;
            // 
            // txtImgStato3
            // 
            this.txtImgStato3.Location = new System.Drawing.Point(10, 169);
            this.txtImgStato3.Name = "txtImgStato3";
            this.txtImgStato3.ReadOnly = true;
            this.txtImgStato3.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato3.TabIndex = 9;
            this.txtImgStato3.TabStop = false;
            // 
            // txtImgStato2
            // 
            this.txtImgStato2.Location = new System.Drawing.Point(10, 106);
            this.txtImgStato2.Name = "txtImgStato2";
            this.txtImgStato2.ReadOnly = true;
            this.txtImgStato2.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato2.TabIndex = 5;
            this.txtImgStato2.TabStop = false;
            // 
            // txtImgStato1
            // 
            this.txtImgStato1.Location = new System.Drawing.Point(10, 42);
            this.txtImgStato1.Name = "txtImgStato1";
            this.txtImgStato1.ReadOnly = true;
            this.txtImgStato1.Size = new System.Drawing.Size(137, 20);
            this.txtImgStato1.TabIndex = 1;
            this.txtImgStato1.TabStop = false;
            // 
            // btnDelStato4
            // 
            this.btnDelStato4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato4.Image")));
            this.btnDelStato4.Location = new System.Drawing.Point(176, 229);
            this.btnDelStato4.Name = "btnDelStato4";
            this.btnDelStato4.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato4.TabIndex = 15;
            this.btnDelStato4.UseVisualStyleBackColor = true;
            this.btnDelStato4.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato3
            // 
            this.btnDelStato3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato3.Image")));
            this.btnDelStato3.Location = new System.Drawing.Point(176, 167);
            this.btnDelStato3.Name = "btnDelStato3";
            this.btnDelStato3.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato3.TabIndex = 11;
            this.btnDelStato3.UseVisualStyleBackColor = true;
            this.btnDelStato3.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato2
            // 
            this.btnDelStato2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato2.Image")));
            this.btnDelStato2.Location = new System.Drawing.Point(176, 104);
            this.btnDelStato2.Name = "btnDelStato2";
            this.btnDelStato2.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato2.TabIndex = 7;
            this.btnDelStato2.UseVisualStyleBackColor = true;
            this.btnDelStato2.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato1
            // 
            this.btnDelStato1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato1.Image")));
            this.btnDelStato1.Location = new System.Drawing.Point(176, 40);
            this.btnDelStato1.Name = "btnDelStato1";
            this.btnDelStato1.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato1.TabIndex = 3;
            this.btnDelStato1.UseVisualStyleBackColor = true;
            this.btnDelStato1.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // grbWebCam
            // 
            this.grbWebCam.Controls.Add(this.rdbMjpeg);
            this.grbWebCam.Controls.Add(this.rdbJpeg);
            this.grbWebCam.Controls.Add(this.txtUrl);
            this.grbWebCam.Controls.Add(this.lblUrl);
            this.grbWebCam.Location = new System.Drawing.Point(4, 105);
            this.grbWebCam.Name = "grbWebCam";
            this.grbWebCam.Size = new System.Drawing.Size(384, 74);
            this.grbWebCam.TabIndex = 1;
            this.grbWebCam.TabStop = false;
            this.grbWebCam.Text = "_Web Cam";
            // 
            // rdbMjpeg
            // 
            this.rdbMjpeg.AutoSize = true;
            this.rdbMjpeg.Location = new System.Drawing.Point(193, 45);
            this.rdbMjpeg.Name = "rdbMjpeg";
            this.rdbMjpeg.Size = new System.Drawing.Size(60, 17);
            this.rdbMjpeg.TabIndex = 74;
            this.rdbMjpeg.TabStop = true;
            this.rdbMjpeg.Text = "_Mjpeg";
            this.rdbMjpeg.UseVisualStyleBackColor = true;
            // 
            // rdbJpeg
            // 
            this.rdbJpeg.AutoSize = true;
            this.rdbJpeg.Location = new System.Drawing.Point(96, 45);
            this.rdbJpeg.Name = "rdbJpeg";
            this.rdbJpeg.Size = new System.Drawing.Size(54, 17);
            this.rdbJpeg.TabIndex = 73;
            this.rdbJpeg.TabStop = true;
            this.rdbJpeg.Text = "_Jpeg";
            this.rdbJpeg.UseVisualStyleBackColor = true;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(81, 22);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(232, 20);
            this.txtUrl.TabIndex = 66;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 22);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(55, 13);
            this.lblUrl.TabIndex = 2;
            this.lblUrl.Text = "_Da URL:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "SmartLan";
            // 
            // grbAltriParametri
            // 
            this.grbAltriParametri.Controls.Add(this.cmbParComToggle);
            this.grbAltriParametri.Controls.Add(this.lblSelezionareAree);
            this.grbAltriParametri.Controls.Add(this.btnResetParametri);
            this.grbAltriParametri.Controls.Add(this.cmbParSubito);
            this.grbAltriParametri.Controls.Add(this.chkStato);
            this.grbAltriParametri.Controls.Add(this.chkComSubito);
            this.grbAltriParametri.Controls.Add(this.chkComReqCode);
            this.grbAltriParametri.Controls.Add(this.chkComToggle);
            this.grbAltriParametri.Controls.Add(this.chkCom);
            this.grbAltriParametri.Location = new System.Drawing.Point(394, 3);
            this.grbAltriParametri.Name = "grbAltriParametri";
            this.grbAltriParametri.Size = new System.Drawing.Size(230, 176);
            this.grbAltriParametri.TabIndex = 7;
            this.grbAltriParametri.TabStop = false;
            this.grbAltriParametri.Text = "_Altri Parametri";
            // 
            // cmbParComToggle
            // 
            this.cmbParComToggle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbParComToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbParComToggle.Location = new System.Drawing.Point(21, 91);
            this.cmbParComToggle.Name = "cmbParComToggle";
            this.cmbParComToggle.Size = new System.Drawing.Size(134, 21);
            this.cmbParComToggle.TabIndex = 9;
            this.cmbParComToggle.Visible = false;
            // 
            // lblSelezionareAree
            // 
            this.lblSelezionareAree.Location = new System.Drawing.Point(18, 138);
            this.lblSelezionareAree.Name = "lblSelezionareAree";
            this.lblSelezionareAree.Size = new System.Drawing.Size(118, 13);
            this.lblSelezionareAree.TabIndex = 8;
            this.lblSelezionareAree.Text = "_Selezionare aree";
            this.lblSelezionareAree.Visible = false;
            // 
            // btnResetParametri
            // 
            this.btnResetParametri.Image = ((System.Drawing.Image)(resources.GetObject("btnResetParametri.Image")));
            this.btnResetParametri.Location = new System.Drawing.Point(199, 9);
            this.btnResetParametri.Name = "btnResetParametri";
            this.btnResetParametri.Size = new System.Drawing.Size(26, 22);
            this.btnResetParametri.TabIndex = 7;
            this.btnResetParametri.UseVisualStyleBackColor = true;
            this.btnResetParametri.Click += new System.EventHandler(this.btnResetParametri_Click);
            // 
            // cmbParSubito
            // 
            this.cmbParSubito.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbParSubito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbParSubito.Location = new System.Drawing.Point(21, 134);
            this.cmbParSubito.Name = "cmbParSubito";
            this.cmbParSubito.Size = new System.Drawing.Size(134, 21);
            this.cmbParSubito.TabIndex = 6;
            this.cmbParSubito.Visible = false;
            // 
            // chkStato
            // 
            this.chkStato.Location = new System.Drawing.Point(6, 155);
            this.chkStato.Name = "chkStato";
            this.chkStato.Size = new System.Drawing.Size(224, 24);
            this.chkStato.TabIndex = 4;
            this.chkStato.Text = "_Visualizzazione stato";
            this.chkStato.UseVisualStyleBackColor = true;
            this.chkStato.CheckedChanged += new System.EventHandler(this.chkStato_CheckedChanged);
            // 
            // chkComSubito
            // 
            this.chkComSubito.Location = new System.Drawing.Point(6, 114);
            this.chkComSubito.Name = "chkComSubito";
            this.chkComSubito.Size = new System.Drawing.Size(224, 24);
            this.chkComSubito.TabIndex = 3;
            this.chkComSubito.Text = "_Comando immediato";
            this.chkComSubito.UseVisualStyleBackColor = true;
            this.chkComSubito.CheckedChanged += new System.EventHandler(this.chkComSubito_CheckedChanged);
            // 
            // chkComReqCode
            // 
            this.chkComReqCode.Location = new System.Drawing.Point(6, 41);
            this.chkComReqCode.Name = "chkComReqCode";
            this.chkComReqCode.Size = new System.Drawing.Size(224, 24);
            this.chkComReqCode.TabIndex = 1;
            this.chkComReqCode.Text = "_Comando con richiesta autorizzazione";
            this.chkComReqCode.UseVisualStyleBackColor = true;
            this.chkComReqCode.CheckedChanged += new System.EventHandler(this.chkComReqCode_CheckedChanged);
            // 
            // chkComToggle
            // 
            this.chkComToggle.Location = new System.Drawing.Point(6, 64);
            this.chkComToggle.Name = "chkComToggle";
            this.chkComToggle.Size = new System.Drawing.Size(224, 24);
            this.chkComToggle.TabIndex = 2;
            this.chkComToggle.Text = "_Commutazione/inversione";
            this.chkComToggle.UseVisualStyleBackColor = true;
            this.chkComToggle.CheckedChanged += new System.EventHandler(this.chkComToggle_CheckedChanged);
            // 
            // chkCom
            // 
            this.chkCom.Location = new System.Drawing.Point(6, 18);
            this.chkCom.Name = "chkCom";
            this.chkCom.Size = new System.Drawing.Size(224, 24);
            this.chkCom.TabIndex = 0;
            this.chkCom.Text = "_Finestra scelta comando";
            this.chkCom.UseVisualStyleBackColor = true;
            this.chkCom.CheckedChanged += new System.EventHandler(this.chkCom_CheckedChanged);
            // 
            // chkListaAree
            // 
            this.chkListaAree.CheckOnClick = true;
            this.chkListaAree.FormattingEnabled = true;
            this.chkListaAree.Location = new System.Drawing.Point(415, 69);
            this.chkListaAree.Name = "chkListaAree";
            this.chkListaAree.Size = new System.Drawing.Size(115, 34);
            this.chkListaAree.TabIndex = 8;
            this.chkListaAree.Visible = false;
            // 
            // btnListaAree
            // 
            this.btnListaAree.Location = new System.Drawing.Point(532, 136);
            this.btnListaAree.Name = "btnListaAree";
            this.btnListaAree.Size = new System.Drawing.Size(21, 23);
            this.btnListaAree.TabIndex = 9;
            this.btnListaAree.Text = "...";
            this.btnListaAree.UseVisualStyleBackColor = true;
            this.btnListaAree.Visible = false;
            this.btnListaAree.Click += new System.EventHandler(this.btnListaAree_Click);
            // 
            // frmPropertyObject_ALIEN
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(709, 533);
            this.Controls.Add(this.grbPanel);
            this.Controls.Add(this.grbLink);
            this.Controls.Add(this.btnListaAree);
            this.Controls.Add(this.chkListaAree);
            this.Controls.Add(this.grbAltriParametri);
            this.Controls.Add(this.grbWebCam);
            this.Controls.Add(this.grbImg);
            this.Controls.Add(this.grbAspetto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropertyObject_ALIEN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPropertyObject_ALIEN_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPropertyObject_ALIEN_KeyPress);
            this.grbPanel.ResumeLayout(false);
            this.grbPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).EndInit();
            this.grbLink.ResumeLayout(false);
            this.grbLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).EndInit();
            this.grbAspetto.ResumeLayout(false);
            this.grbAspetto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).EndInit();
            this.grbImg.ResumeLayout(false);
            this.pnlStatoImg.ResumeLayout(false);
            this.pnlStatoImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).EndInit();
            this.grbWebCam.ResumeLayout(false);
            this.grbWebCam.PerformLayout();
            this.grbAltriParametri.ResumeLayout(false);
            this.grbAltriParametri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParComToggle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParSubito)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
