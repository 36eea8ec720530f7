namespace Centrale6
{
    partial class frmPropertyObject_SLAN
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbLink;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMappa;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.GroupBox grbAspetto;
        private System.Windows.Forms.NumericUpDown nudH;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudY;
        private System.Windows.Forms.NumericUpDown nudX;
        private System.Windows.Forms.Label lblPosY;
        private System.Windows.Forms.Label lblPosX;
        private System.Windows.Forms.NumericUpDown nudW;
        private System.Windows.Forms.GroupBox grbImg;
        private System.Windows.Forms.PictureBox pcbEvo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbImgEvo;
        private System.Windows.Forms.TextBox txtImg;
        private System.Windows.Forms.Button btnLoadImage;
        private System.Windows.Forms.RadioButton rdbImgSD;
        private System.Windows.Forms.RadioButton rdbImgEvo;
        private System.Windows.Forms.GroupBox grbPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAgent;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.ImageList imageListEvo;
        private System.Windows.Forms.Panel pnlStatoImg;
        private System.Windows.Forms.Button btnDelStato1;
        private System.Windows.Forms.Button btnDelStato4;
        private System.Windows.Forms.Button btnDelStato3;
        private System.Windows.Forms.Button btnDelStato2;
        private System.Windows.Forms.TextBox txtImgStato4;
        private System.Windows.Forms.TextBox txtImgStato3;
        private System.Windows.Forms.TextBox txtImgStato2;
        private System.Windows.Forms.TextBox txtImgStato1;
        private System.Windows.Forms.Label lblStato4;
        private System.Windows.Forms.Label lblStato3;
        private System.Windows.Forms.Label lblStato2;
        private System.Windows.Forms.Label lblStato1;
        private System.Windows.Forms.GroupBox grbWebCam;
        private System.Windows.Forms.RadioButton rdbMjpeg;
        private System.Windows.Forms.RadioButton rdbJpeg;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Button btnSetStataB4;
        private System.Windows.Forms.Button btnSetStataB3;
        private System.Windows.Forms.Button btnSetStataB2;
        private System.Windows.Forms.Button btnSetStataB1;
        private System.Windows.Forms.Button btnSetStataB9;
        private System.Windows.Forms.Label lblStato9;
        private System.Windows.Forms.TextBox txtImgStato9;
        private System.Windows.Forms.Button btnDelStato9;
        private System.Windows.Forms.Button btnSetStataB8;
        private System.Windows.Forms.Label lblStato8;
        private System.Windows.Forms.TextBox txtImgStato8;
        private System.Windows.Forms.Button btnDelStato8;
        private System.Windows.Forms.Button btnSetStataB7;
        private System.Windows.Forms.Label lblStato7;
        private System.Windows.Forms.TextBox txtImgStato7;
        private System.Windows.Forms.Button btnDelStato7;
        private System.Windows.Forms.Button btnSetStataB6;
        private System.Windows.Forms.Label lblStato6;
        private System.Windows.Forms.TextBox txtImgStato6;
        private System.Windows.Forms.Button btnDelStato6;
        private System.Windows.Forms.Button btnSetStataB5;
        private System.Windows.Forms.Label lblStato5;
        private System.Windows.Forms.TextBox txtImgStato5;
        private System.Windows.Forms.Button btnDelStato5;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.PictureBox pbStato1;
        private System.Windows.Forms.PictureBox pbStato2;
        private System.Windows.Forms.PictureBox pbStato3;
        private System.Windows.Forms.PictureBox pbStato4;
        private System.Windows.Forms.PictureBox pbStato5;
        private System.Windows.Forms.PictureBox pbStato6;
        private System.Windows.Forms.PictureBox pbStato7;
        private System.Windows.Forms.PictureBox pbStato8;
        private System.Windows.Forms.PictureBox pbStato9;
        private System.Windows.Forms.ImageList imageListStatiOggetti;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPropertyObject_SLAN));
            this.grbPanel = new System.Windows.Forms.GroupBox();
            this.cmbAgent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAgent = new System.Windows.Forms.Label();
            this.grbLink = new System.Windows.Forms.GroupBox();
            this.cmbMappa = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLink = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbAspetto = new System.Windows.Forms.GroupBox();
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
            this.pbStato9 = new System.Windows.Forms.PictureBox();
            this.pbStato8 = new System.Windows.Forms.PictureBox();
            this.pbStato7 = new System.Windows.Forms.PictureBox();
            this.pbStato6 = new System.Windows.Forms.PictureBox();
            this.pbStato5 = new System.Windows.Forms.PictureBox();
            this.pbStato4 = new System.Windows.Forms.PictureBox();
            this.pbStato3 = new System.Windows.Forms.PictureBox();
            this.pbStato2 = new System.Windows.Forms.PictureBox();
            this.pbStato1 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB9 = new System.Windows.Forms.Button();
            this.lblStato9 = new System.Windows.Forms.Label();
            this.txtImgStato9 = new System.Windows.Forms.TextBox();
            this.btnDelStato9 = new System.Windows.Forms.Button();
            this.btnSetStataB8 = new System.Windows.Forms.Button();
            this.lblStato8 = new System.Windows.Forms.Label();
            this.txtImgStato8 = new System.Windows.Forms.TextBox();
            this.btnDelStato8 = new System.Windows.Forms.Button();
            this.btnSetStataB7 = new System.Windows.Forms.Button();
            this.lblStato7 = new System.Windows.Forms.Label();
            this.txtImgStato7 = new System.Windows.Forms.TextBox();
            this.btnDelStato7 = new System.Windows.Forms.Button();
            this.btnSetStataB6 = new System.Windows.Forms.Button();
            this.lblStato6 = new System.Windows.Forms.Label();
            this.txtImgStato6 = new System.Windows.Forms.TextBox();
            this.btnDelStato6 = new System.Windows.Forms.Button();
            this.btnSetStataB5 = new System.Windows.Forms.Button();
            this.lblStato5 = new System.Windows.Forms.Label();
            this.txtImgStato5 = new System.Windows.Forms.TextBox();
            this.btnDelStato5 = new System.Windows.Forms.Button();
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
            this.pcbEvo = new System.Windows.Forms.PictureBox();
            this.cmbImgEvo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtImg = new System.Windows.Forms.TextBox();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.rdbImgSD = new System.Windows.Forms.RadioButton();
            this.rdbImgEvo = new System.Windows.Forms.RadioButton();
            this.imageListEvo = new System.Windows.Forms.ImageList(this.components);
            this.grbWebCam = new System.Windows.Forms.GroupBox();
            this.rdbMjpeg = new System.Windows.Forms.RadioButton();
            this.rdbJpeg = new System.Windows.Forms.RadioButton();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.imageListStatiOggetti = new System.Windows.Forms.ImageList(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).BeginInit();
            this.grbWebCam.SuspendLayout();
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
            this.grbPanel.Text = "_Centrale";
            // 
            // cmbAgent
            // 
            this.cmbAgent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAgent.Location = new System.Drawing.Point(89, 31);
            this.cmbAgent.Name = "cmbAgent";
            this.cmbAgent.Size = new System.Drawing.Size(289, 21);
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
            this.grbLink.Text = "_Link a Mappa";
            // 
            // cmbMappa
            // 
            this.cmbMappa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbMappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMappa.Location = new System.Drawing.Point(16, 40);
            this.cmbMappa.Name = "cmbMappa";
            this.cmbMappa.Size = new System.Drawing.Size(305, 21);
            this.cmbMappa.TabIndex = 1;
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new System.Drawing.Point(7, 20);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(76, 13);
            this.lblLink.TabIndex = 0;
            this.lblLink.Text = "_Vai a Mappa:";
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
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(329, 55);
            this.nudY.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(49, 20);
            this.nudY.TabIndex = 3;
            this.nudY.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(329, 24);
            this.nudX.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(49, 20);
            this.nudX.TabIndex = 1;
            this.nudX.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // lblPosY
            // 
            this.lblPosY.Location = new System.Drawing.Point(229, 57);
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
            this.nudW.Location = new System.Drawing.Point(107, 55);
            this.nudW.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.nudW.Name = "nudW";
            this.nudW.Size = new System.Drawing.Size(49, 20);
            this.nudW.TabIndex = 2;
            this.nudW.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // nudH
            // 
            this.nudH.Location = new System.Drawing.Point(107, 24);
            this.nudH.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.nudH.Name = "nudH";
            this.nudH.Size = new System.Drawing.Size(49, 20);
            this.nudH.TabIndex = 0;
            this.nudH.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(6, 57);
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
            this.grbImg.Controls.Add(this.pcbEvo);
            this.grbImg.Controls.Add(this.cmbImgEvo);
            this.grbImg.Controls.Add(this.txtImg);
            this.grbImg.Controls.Add(this.btnLoadImage);
            this.grbImg.Controls.Add(this.rdbImgSD);
            this.grbImg.Controls.Add(this.rdbImgEvo);
            this.grbImg.Location = new System.Drawing.Point(4, 180);
            this.grbImg.Name = "grbImg";
            this.grbImg.Size = new System.Drawing.Size(620, 346);
            this.grbImg.TabIndex = 4;
            this.grbImg.TabStop = false;
            this.grbImg.Text = "_Immagine";
            // 
            // pnlStatoImg
            // 
            this.pnlStatoImg.Controls.Add(this.pbStato9);
            this.pnlStatoImg.Controls.Add(this.pbStato8);
            this.pnlStatoImg.Controls.Add(this.pbStato7);
            this.pnlStatoImg.Controls.Add(this.pbStato6);
            this.pnlStatoImg.Controls.Add(this.pbStato5);
            this.pnlStatoImg.Controls.Add(this.pbStato4);
            this.pnlStatoImg.Controls.Add(this.pbStato3);
            this.pnlStatoImg.Controls.Add(this.pbStato2);
            this.pnlStatoImg.Controls.Add(this.pbStato1);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB9);
            this.pnlStatoImg.Controls.Add(this.lblStato9);
            this.pnlStatoImg.Controls.Add(this.txtImgStato9);
            this.pnlStatoImg.Controls.Add(this.btnDelStato9);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB8);
            this.pnlStatoImg.Controls.Add(this.lblStato8);
            this.pnlStatoImg.Controls.Add(this.txtImgStato8);
            this.pnlStatoImg.Controls.Add(this.btnDelStato8);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB7);
            this.pnlStatoImg.Controls.Add(this.lblStato7);
            this.pnlStatoImg.Controls.Add(this.txtImgStato7);
            this.pnlStatoImg.Controls.Add(this.btnDelStato7);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB6);
            this.pnlStatoImg.Controls.Add(this.lblStato6);
            this.pnlStatoImg.Controls.Add(this.txtImgStato6);
            this.pnlStatoImg.Controls.Add(this.btnDelStato6);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB5);
            this.pnlStatoImg.Controls.Add(this.lblStato5);
            this.pnlStatoImg.Controls.Add(this.txtImgStato5);
            this.pnlStatoImg.Controls.Add(this.btnDelStato5);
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
            this.pnlStatoImg.Visible = false;
            // 
            // pbStato9
            // 
            this.pbStato9.Location = new System.Drawing.Point(545, 208);
            this.pbStato9.Name = "pbStato9";
            this.pbStato9.Size = new System.Drawing.Size(46, 44);
            this.pbStato9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato9.TabIndex = 132;
            this.pbStato9.TabStop = false;
            // 
            // pbStato8
            // 
            this.pbStato8.Location = new System.Drawing.Point(545, 146);
            this.pbStato8.Name = "pbStato8";
            this.pbStato8.Size = new System.Drawing.Size(46, 44);
            this.pbStato8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato8.TabIndex = 131;
            this.pbStato8.TabStop = false;
            // 
            // pbStato7
            // 
            this.pbStato7.Location = new System.Drawing.Point(545, 82);
            this.pbStato7.Name = "pbStato7";
            this.pbStato7.Size = new System.Drawing.Size(46, 44);
            this.pbStato7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato7.TabIndex = 130;
            this.pbStato7.TabStop = false;
            // 
            // pbStato6
            // 
            this.pbStato6.Location = new System.Drawing.Point(545, 18);
            this.pbStato6.Name = "pbStato6";
            this.pbStato6.Size = new System.Drawing.Size(46, 44);
            this.pbStato6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato6.TabIndex = 129;
            this.pbStato6.TabStop = false;
            // 
            // pbStato5
            // 
            this.pbStato5.Location = new System.Drawing.Point(221, 272);
            this.pbStato5.Name = "pbStato5";
            this.pbStato5.Size = new System.Drawing.Size(46, 44);
            this.pbStato5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato5.TabIndex = 127;
            this.pbStato5.TabStop = false;
            // 
            // pbStato4
            // 
            this.pbStato4.Location = new System.Drawing.Point(221, 208);
            this.pbStato4.Name = "pbStato4";
            this.pbStato4.Size = new System.Drawing.Size(46, 44);
            this.pbStato4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato4.TabIndex = 126;
            this.pbStato4.TabStop = false;
            // 
            // pbStato3
            // 
            this.pbStato3.Location = new System.Drawing.Point(221, 146);
            this.pbStato3.Name = "pbStato3";
            this.pbStato3.Size = new System.Drawing.Size(46, 44);
            this.pbStato3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato3.TabIndex = 125;
            this.pbStato3.TabStop = false;
            // 
            // pbStato2
            // 
            this.pbStato2.Location = new System.Drawing.Point(221, 82);
            this.pbStato2.Name = "pbStato2";
            this.pbStato2.Size = new System.Drawing.Size(46, 44);
            this.pbStato2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato2.TabIndex = 124;
            this.pbStato2.TabStop = false;
            // 
            // pbStato1
            // 
            this.pbStato1.Location = new System.Drawing.Point(221, 18);
            this.pbStato1.Name = "pbStato1";
            this.pbStato1.Size = new System.Drawing.Size(46, 44);
            this.pbStato1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato1.TabIndex = 123;
            this.pbStato1.TabStop = false;
            // 
            // btnSetStataB9
            // 
            this.btnSetStataB9.Location = new System.Drawing.Point(513, 206);
            this.btnSetStataB9.Name = "btnSetStataB9";
            this.btnSetStataB9.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB9.TabIndex = 122;
            this.btnSetStataB9.Text = "...";
            this.btnSetStataB9.UseVisualStyleBackColor = true;
            this.btnSetStataB9.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato9
            // 
            this.lblStato9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato9.Location = new System.Drawing.Point(333, 191);
            this.lblStato9.Name = "lblStato9";
            this.lblStato9.Size = new System.Drawing.Size(208, 13);
            this.lblStato9.TabIndex = 121;
            this.lblStato9.Text = "lblStato9";
            // 
            // txtImgStato9
            // 
            this.txtImgStato9.Location = new System.Drawing.Point(336, 208);
            this.txtImgStato9.Name = "txtImgStato9";
            this.txtImgStato9.ReadOnly = true;
            this.txtImgStato9.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato9.TabIndex = 119;
            // 
            // btnDelStato9
            // 
            this.btnDelStato9.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato9.Image")));
            this.btnDelStato9.Location = new System.Drawing.Point(513, 230);
            this.btnDelStato9.Name = "btnDelStato9";
            this.btnDelStato9.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato9.TabIndex = 120;
            this.btnDelStato9.UseVisualStyleBackColor = true;
            this.btnDelStato9.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB8
            // 
            this.btnSetStataB8.Location = new System.Drawing.Point(513, 144);
            this.btnSetStataB8.Name = "btnSetStataB8";
            this.btnSetStataB8.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB8.TabIndex = 118;
            this.btnSetStataB8.Text = "...";
            this.btnSetStataB8.UseVisualStyleBackColor = true;
            this.btnSetStataB8.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato8
            // 
            this.lblStato8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato8.Location = new System.Drawing.Point(333, 132);
            this.lblStato8.Name = "lblStato8";
            this.lblStato8.Size = new System.Drawing.Size(208, 13);
            this.lblStato8.TabIndex = 117;
            this.lblStato8.Text = "lblStato8";
            // 
            // txtImgStato8
            // 
            this.txtImgStato8.Location = new System.Drawing.Point(336, 146);
            this.txtImgStato8.Name = "txtImgStato8";
            this.txtImgStato8.ReadOnly = true;
            this.txtImgStato8.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato8.TabIndex = 115;
            // 
            // btnDelStato8
            // 
            this.btnDelStato8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato8.Image")));
            this.btnDelStato8.Location = new System.Drawing.Point(513, 168);
            this.btnDelStato8.Name = "btnDelStato8";
            this.btnDelStato8.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato8.TabIndex = 116;
            this.btnDelStato8.UseVisualStyleBackColor = true;
            this.btnDelStato8.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB7
            // 
            this.btnSetStataB7.Location = new System.Drawing.Point(513, 83);
            this.btnSetStataB7.Name = "btnSetStataB7";
            this.btnSetStataB7.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB7.TabIndex = 114;
            this.btnSetStataB7.Text = "...";
            this.btnSetStataB7.UseVisualStyleBackColor = true;
            this.btnSetStataB7.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato7
            // 
            this.lblStato7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato7.Location = new System.Drawing.Point(333, 67);
            this.lblStato7.Name = "lblStato7";
            this.lblStato7.Size = new System.Drawing.Size(208, 13);
            this.lblStato7.TabIndex = 113;
            this.lblStato7.Text = "lblStato7";
            // 
            // txtImgStato7
            // 
            this.txtImgStato7.Location = new System.Drawing.Point(336, 83);
            this.txtImgStato7.Name = "txtImgStato7";
            this.txtImgStato7.ReadOnly = true;
            this.txtImgStato7.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato7.TabIndex = 111;
            // 
            // btnDelStato7
            // 
            this.btnDelStato7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato7.Image")));
            this.btnDelStato7.Location = new System.Drawing.Point(513, 104);
            this.btnDelStato7.Name = "btnDelStato7";
            this.btnDelStato7.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato7.TabIndex = 112;
            this.btnDelStato7.UseVisualStyleBackColor = true;
            this.btnDelStato7.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB6
            // 
            this.btnSetStataB6.Location = new System.Drawing.Point(513, 18);
            this.btnSetStataB6.Name = "btnSetStataB6";
            this.btnSetStataB6.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB6.TabIndex = 110;
            this.btnSetStataB6.Text = "...";
            this.btnSetStataB6.UseVisualStyleBackColor = true;
            this.btnSetStataB6.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato6
            // 
            this.lblStato6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato6.Location = new System.Drawing.Point(333, 6);
            this.lblStato6.Name = "lblStato6";
            this.lblStato6.Size = new System.Drawing.Size(208, 13);
            this.lblStato6.TabIndex = 109;
            this.lblStato6.Text = "lblStato6";
            // 
            // txtImgStato6
            // 
            this.txtImgStato6.Location = new System.Drawing.Point(336, 20);
            this.txtImgStato6.Name = "txtImgStato6";
            this.txtImgStato6.ReadOnly = true;
            this.txtImgStato6.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato6.TabIndex = 107;
            // 
            // btnDelStato6
            // 
            this.btnDelStato6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato6.Image")));
            this.btnDelStato6.Location = new System.Drawing.Point(513, 40);
            this.btnDelStato6.Name = "btnDelStato6";
            this.btnDelStato6.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato6.TabIndex = 108;
            this.btnDelStato6.UseVisualStyleBackColor = true;
            this.btnDelStato6.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB5
            // 
            this.btnSetStataB5.Location = new System.Drawing.Point(189, 270);
            this.btnSetStataB5.Name = "btnSetStataB5";
            this.btnSetStataB5.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB5.TabIndex = 106;
            this.btnSetStataB5.Text = "...";
            this.btnSetStataB5.UseVisualStyleBackColor = true;
            this.btnSetStataB5.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato5
            // 
            this.lblStato5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato5.Location = new System.Drawing.Point(7, 257);
            this.lblStato5.Name = "lblStato5";
            this.lblStato5.Size = new System.Drawing.Size(208, 13);
            this.lblStato5.TabIndex = 105;
            this.lblStato5.Text = "lblStato5";
            // 
            // txtImgStato5
            // 
            this.txtImgStato5.Location = new System.Drawing.Point(10, 272);
            this.txtImgStato5.Name = "txtImgStato5";
            this.txtImgStato5.ReadOnly = true;
            this.txtImgStato5.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato5.TabIndex = 103;
            // 
            // btnDelStato5
            // 
            this.btnDelStato5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato5.Image")));
            this.btnDelStato5.Location = new System.Drawing.Point(189, 294);
            this.btnDelStato5.Name = "btnDelStato5";
            this.btnDelStato5.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato5.TabIndex = 104;
            this.btnDelStato5.UseVisualStyleBackColor = true;
            this.btnDelStato5.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB4
            // 
            this.btnSetStataB4.Location = new System.Drawing.Point(189, 206);
            this.btnSetStataB4.Name = "btnSetStataB4";
            this.btnSetStataB4.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB4.TabIndex = 102;
            this.btnSetStataB4.Text = "...";
            this.btnSetStataB4.UseVisualStyleBackColor = true;
            this.btnSetStataB4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB3
            // 
            this.btnSetStataB3.Location = new System.Drawing.Point(189, 144);
            this.btnSetStataB3.Name = "btnSetStataB3";
            this.btnSetStataB3.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB3.TabIndex = 101;
            this.btnSetStataB3.Text = "...";
            this.btnSetStataB3.UseVisualStyleBackColor = true;
            this.btnSetStataB3.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB2
            // 
            this.btnSetStataB2.Location = new System.Drawing.Point(189, 83);
            this.btnSetStataB2.Name = "btnSetStataB2";
            this.btnSetStataB2.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB2.TabIndex = 100;
            this.btnSetStataB2.Text = "...";
            this.btnSetStataB2.UseVisualStyleBackColor = true;
            this.btnSetStataB2.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB1
            // 
            this.btnSetStataB1.Location = new System.Drawing.Point(189, 18);
            this.btnSetStataB1.Name = "btnSetStataB1";
            this.btnSetStataB1.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB1.TabIndex = 99;
            this.btnSetStataB1.Text = "...";
            this.btnSetStataB1.UseVisualStyleBackColor = true;
            this.btnSetStataB1.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato4
            // 
            this.lblStato4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato4.Location = new System.Drawing.Point(7, 191);
            this.lblStato4.Name = "lblStato4";
            this.lblStato4.Size = new System.Drawing.Size(208, 13);
            this.lblStato4.TabIndex = 98;
            this.lblStato4.Text = "lblStato4";
            // 
            // lblStato3
            // 
            this.lblStato3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato3.Location = new System.Drawing.Point(7, 132);
            this.lblStato3.Name = "lblStato3";
            this.lblStato3.Size = new System.Drawing.Size(208, 13);
            this.lblStato3.TabIndex = 97;
            this.lblStato3.Text = "lblStato3";
            // 
            // lblStato2
            // 
            this.lblStato2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato2.Location = new System.Drawing.Point(7, 67);
            this.lblStato2.Name = "lblStato2";
            this.lblStato2.Size = new System.Drawing.Size(208, 13);
            this.lblStato2.TabIndex = 96;
            this.lblStato2.Text = "lblStato2";
            // 
            // lblStato1
            // 
            this.lblStato1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato1.Location = new System.Drawing.Point(7, 6);
            this.lblStato1.Name = "lblStato1";
            this.lblStato1.Size = new System.Drawing.Size(208, 13);
            this.lblStato1.TabIndex = 95;
            this.lblStato1.Text = "lblStato1";
            // 
            // txtImgStato4
            // 
            this.txtImgStato4.Location = new System.Drawing.Point(10, 208);
            this.txtImgStato4.Name = "txtImgStato4";
            this.txtImgStato4.ReadOnly = true;
            this.txtImgStato4.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato4.TabIndex = 16;
            // 
            // txtImgStato3
            // 
            this.txtImgStato3.Location = new System.Drawing.Point(10, 146);
            this.txtImgStato3.Name = "txtImgStato3";
            this.txtImgStato3.ReadOnly = true;
            this.txtImgStato3.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato3.TabIndex = 13;
            // 
            // txtImgStato2
            // 
            this.txtImgStato2.Location = new System.Drawing.Point(10, 83);
            this.txtImgStato2.Name = "txtImgStato2";
            this.txtImgStato2.ReadOnly = true;
            this.txtImgStato2.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato2.TabIndex = 10;
            // 
            // txtImgStato1
            // 
            this.txtImgStato1.Location = new System.Drawing.Point(10, 20);
            this.txtImgStato1.Name = "txtImgStato1";
            this.txtImgStato1.ReadOnly = true;
            this.txtImgStato1.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato1.TabIndex = 7;
            // 
            // btnDelStato4
            // 
            this.btnDelStato4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato4.Image")));
            this.btnDelStato4.Location = new System.Drawing.Point(189, 230);
            this.btnDelStato4.Name = "btnDelStato4";
            this.btnDelStato4.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato4.TabIndex = 17;
            this.btnDelStato4.UseVisualStyleBackColor = true;
            this.btnDelStato4.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato3
            // 
            this.btnDelStato3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato3.Image")));
            this.btnDelStato3.Location = new System.Drawing.Point(189, 168);
            this.btnDelStato3.Name = "btnDelStato3";
            this.btnDelStato3.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato3.TabIndex = 14;
            this.btnDelStato3.UseVisualStyleBackColor = true;
            this.btnDelStato3.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato2
            // 
            this.btnDelStato2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato2.Image")));
            this.btnDelStato2.Location = new System.Drawing.Point(189, 104);
            this.btnDelStato2.Name = "btnDelStato2";
            this.btnDelStato2.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato2.TabIndex = 11;
            this.btnDelStato2.UseVisualStyleBackColor = true;
            this.btnDelStato2.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato1
            // 
            this.btnDelStato1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato1.Image")));
            this.btnDelStato1.Location = new System.Drawing.Point(189, 40);
            this.btnDelStato1.Name = "btnDelStato1";
            this.btnDelStato1.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato1.TabIndex = 8;
            this.btnDelStato1.UseVisualStyleBackColor = true;
            this.btnDelStato1.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pcbEvo
            // 
            this.pcbEvo.Location = new System.Drawing.Point(327, 24);
            this.pcbEvo.Name = "pcbEvo";
            this.pcbEvo.Size = new System.Drawing.Size(40, 40);
            this.pcbEvo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbEvo.TabIndex = 15;
            this.pcbEvo.TabStop = false;
            // 
            // cmbImgEvo
            // 
            this.cmbImgEvo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbImgEvo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbImgEvo.Location = new System.Drawing.Point(16, 34);
            this.cmbImgEvo.Name = "cmbImgEvo";
            this.cmbImgEvo.Size = new System.Drawing.Size(305, 21);
            this.cmbImgEvo.TabIndex = 1;
            this.cmbImgEvo.ValueChanged += new System.EventHandler(this.cmbImgEvo_ValueChanged);
            // 
            // txtImg
            // 
            this.txtImg.Location = new System.Drawing.Point(16, 88);
            this.txtImg.Name = "txtImg";
            this.txtImg.ReadOnly = true;
            this.txtImg.Size = new System.Drawing.Size(305, 20);
            this.txtImg.TabIndex = 3;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(326, 88);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(35, 23);
            this.btnLoadImage.TabIndex = 4;
            this.btnLoadImage.Text = "...";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // rdbImgSD
            // 
            this.rdbImgSD.AutoSize = true;
            this.rdbImgSD.Location = new System.Drawing.Point(7, 64);
            this.rdbImgSD.Name = "rdbImgSD";
            this.rdbImgSD.Size = new System.Drawing.Size(137, 17);
            this.rdbImgSD.TabIndex = 2;
            this.rdbImgSD.Text = "_Immagine da SD Card:";
            this.rdbImgSD.UseVisualStyleBackColor = true;
            this.rdbImgSD.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // rdbImgEvo
            // 
            this.rdbImgEvo.AutoSize = true;
            this.rdbImgEvo.Location = new System.Drawing.Point(7, 15);
            this.rdbImgEvo.Name = "rdbImgEvo";
            this.rdbImgEvo.Size = new System.Drawing.Size(142, 17);
            this.rdbImgEvo.TabIndex = 0;
            this.rdbImgEvo.Text = "_Immagine da SmartLan:";
            this.rdbImgEvo.UseVisualStyleBackColor = true;
            this.rdbImgEvo.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // imageListEvo
            // 
            this.imageListEvo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEvo.ImageStream")));
            this.imageListEvo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEvo.Images.SetKeyName(0, "home.png");
            this.imageListEvo.Images.SetKeyName(1, "arrowl.png");
            this.imageListEvo.Images.SetKeyName(2, "arrowr.png");
            this.imageListEvo.Images.SetKeyName(3, "arrowu.png");
            this.imageListEvo.Images.SetKeyName(4, "arrowd.png");
            this.imageListEvo.Images.SetKeyName(5, "image-SD.png");
            this.imageListEvo.Images.SetKeyName(6, "insert-image.png");
            this.imageListEvo.Images.SetKeyName(7, "No_image_pic.png");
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
            // imageListStatiOggetti
            // 
            this.imageListStatiOggetti.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatiOggetti.ImageStream")));
            this.imageListStatiOggetti.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatiOggetti.Images.SetKeyName(0, "dis_tot.png");
            this.imageListStatiOggetti.Images.SetKeyName(1, "ins_ist.png");
            this.imageListStatiOggetti.Images.SetKeyName(2, "ins_par.png");
            this.imageListStatiOggetti.Images.SetKeyName(3, "ins_tot.png");
            this.imageListStatiOggetti.Images.SetKeyName(4, "mm_dis.png");
            this.imageListStatiOggetti.Images.SetKeyName(5, "st-all.png");
            this.imageListStatiOggetti.Images.SetKeyName(6, "st-gua.png");
            this.imageListStatiOggetti.Images.SetKeyName(7, "st-rip.png");
            this.imageListStatiOggetti.Images.SetKeyName(8, "byv.png");
            this.imageListStatiOggetti.Images.SetKeyName(9, "byx.png");
            this.imageListStatiOggetti.Images.SetKeyName(10, "scenario_att.png");
            this.imageListStatiOggetti.Images.SetKeyName(11, "scenario_dis.png");
            this.imageListStatiOggetti.Images.SetKeyName(12, "out_off.png");
            this.imageListStatiOggetti.Images.SetKeyName(13, "out_on.png");
            // 
            // frmPropertyObject_SLAN
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(709, 528);
            this.Controls.Add(this.grbPanel);
            this.Controls.Add(this.grbImg);
            this.Controls.Add(this.grbLink);
            this.Controls.Add(this.grbWebCam);
            this.Controls.Add(this.grbAspetto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropertyObject_SLAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPropertyObject_SLAN_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPropertyObject_SLAN_KeyPress);
            this.grbPanel.ResumeLayout(false);
            this.grbPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).EndInit();
            this.grbLink.ResumeLayout(false);
            this.grbLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).EndInit();
            this.grbAspetto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).EndInit();
            this.grbImg.ResumeLayout(false);
            this.grbImg.PerformLayout();
            this.pnlStatoImg.ResumeLayout(false);
            this.pnlStatoImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).EndInit();
            this.grbWebCam.ResumeLayout(false);
            this.grbWebCam.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
