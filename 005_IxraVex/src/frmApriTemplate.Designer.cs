namespace IxraVex
{
    partial class frmApriTemplate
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApriTemplate));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbFirmwareDisp_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareDisp_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareDisp_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPlaceHolder = new System.Windows.Forms.Label();
            this.pnlTemplate3 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template3 = new System.Windows.Forms.Label();
            this.lbl1Template3 = new System.Windows.Forms.Label();
            this.btnTemplate3 = new System.Windows.Forms.Button();
            this.pnlTemplate2 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template2 = new System.Windows.Forms.Label();
            this.lbl1Template2 = new System.Windows.Forms.Label();
            this.btnTemplate2 = new System.Windows.Forms.Button();
            this.pnlTemplate1 = new Infragistics.Win.Misc.UltraPanel();
            this.lbl2Template1 = new System.Windows.Forms.Label();
            this.lbl1Template1 = new System.Windows.Forms.Label();
            this.btnTemplate1 = new System.Windows.Forms.Button();
            this.btnCrea = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.lblNuovoDocumento = new System.Windows.Forms.Label();
            this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
            this.imageList_Centrali = new System.Windows.Forms.ImageList(this.components);
            this.btnApriCollegata = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).BeginInit();
            this.pnlTemplate3.ClientArea.SuspendLayout();
            this.pnlTemplate3.SuspendLayout();
            this.pnlTemplate2.ClientArea.SuspendLayout();
            this.pnlTemplate2.SuspendLayout();
            this.pnlTemplate1.ClientArea.SuspendLayout();
            this.pnlTemplate1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.pnlMain.Controls.Add(this.btnApriCollegata);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_3);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_2);
            this.pnlMain.Controls.Add(this.cmbFirmwareDisp_1);
            this.pnlMain.Controls.Add(this.lblPlaceHolder);
            this.pnlMain.Controls.Add(this.pnlTemplate3);
            this.pnlMain.Controls.Add(this.pnlTemplate2);
            this.pnlMain.Controls.Add(this.pnlTemplate1);
            this.pnlMain.Controls.Add(this.btnCrea);
            this.pnlMain.Controls.Add(this.btnChiudi);
            this.pnlMain.Controls.Add(this.lblNuovoDocumento);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1107, 813);
            this.pnlMain.TabIndex = 26;
            this.pnlMain.MouseHover += new System.EventHandler(this.pnlMain_MouseHover);
            // 
            // cmbFirmwareDisp_3
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(65, 144, 238);
            appearance1.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_3.Appearance = appearance1;
            this.cmbFirmwareDisp_3.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            this.cmbFirmwareDisp_3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFirmwareDisp_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.cmbFirmwareDisp_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFirmwareDisp_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_3.Location = new System.Drawing.Point(716, 381);
            this.cmbFirmwareDisp_3.Name = "cmbFirmwareDisp_3";
            this.cmbFirmwareDisp_3.Size = new System.Drawing.Size(251, 20);
            this.cmbFirmwareDisp_3.TabIndex = 84;
            this.cmbFirmwareDisp_3.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_3_SelectionChanged);
            // 
            // cmbFirmwareDisp_2
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance2.ForeColor = System.Drawing.Color.FromArgb(65, 144, 238);
            appearance2.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_2.Appearance = appearance2;
            this.cmbFirmwareDisp_2.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            this.cmbFirmwareDisp_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFirmwareDisp_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.cmbFirmwareDisp_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFirmwareDisp_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_2.Location = new System.Drawing.Point(429, 381);
            this.cmbFirmwareDisp_2.Name = "cmbFirmwareDisp_2";
            this.cmbFirmwareDisp_2.Size = new System.Drawing.Size(251, 20);
            this.cmbFirmwareDisp_2.TabIndex = 83;
            this.cmbFirmwareDisp_2.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_2_SelectionChanged);
            // 
            // cmbFirmwareDisp_1
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance3.ForeColor = System.Drawing.Color.FromArgb(65, 144, 238);
            appearance3.TextHAlignAsString = "Center";
            this.cmbFirmwareDisp_1.Appearance = appearance3;
            this.cmbFirmwareDisp_1.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            this.cmbFirmwareDisp_1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFirmwareDisp_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.cmbFirmwareDisp_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFirmwareDisp_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFirmwareDisp_1.Location = new System.Drawing.Point(139, 381);
            this.cmbFirmwareDisp_1.Name = "cmbFirmwareDisp_1";
            this.cmbFirmwareDisp_1.Size = new System.Drawing.Size(251, 20);
            this.cmbFirmwareDisp_1.TabIndex = 82;
            this.cmbFirmwareDisp_1.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_1_SelectionChanged);
            // 
            // lblPlaceHolder
            // 
            this.lblPlaceHolder.AutoSize = true;
            this.lblPlaceHolder.Location = new System.Drawing.Point(1097, 800);
            this.lblPlaceHolder.Name = "lblPlaceHolder";
            this.lblPlaceHolder.Size = new System.Drawing.Size(10, 13);
            this.lblPlaceHolder.TabIndex = 76;
            this.lblPlaceHolder.Text = ".";
            // 
            // pnlTemplate3
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance4.BorderColor = System.Drawing.Color.FromArgb(65, 144, 238);
            this.pnlTemplate3.Appearance = appearance4;
            this.pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // pnlTemplate3.ClientArea
            // 
            this.pnlTemplate3.ClientArea.Controls.Add(this.lbl2Template3);
            this.pnlTemplate3.ClientArea.Controls.Add(this.lbl1Template3);
            this.pnlTemplate3.ClientArea.Controls.Add(this.btnTemplate3);
            this.pnlTemplate3.Location = new System.Drawing.Point(716, 164);
            this.pnlTemplate3.Name = "pnlTemplate3";
            this.pnlTemplate3.Size = new System.Drawing.Size(251, 216);
            this.pnlTemplate3.TabIndex = 9;
            this.pnlTemplate3.MouseHoverClient += new System.EventHandler(this.pnlTemplate3_MouseHover);
            // 
            // lbl2Template3
            // 
            this.lbl2Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Template3.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.lbl2Template3.Location = new System.Drawing.Point(0, 152);
            this.lbl2Template3.Name = "lbl2Template3";
            this.lbl2Template3.Size = new System.Drawing.Size(251, 64);
            this.lbl2Template3.TabIndex = 5;
            this.lbl2Template3.Text = "_Eventuale altre info";
            this.lbl2Template3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template3.MouseHover += new System.EventHandler(this.lbl2Template3_MouseHover);
            // 
            // lbl1Template3
            // 
            this.lbl1Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Template3.ForeColor = System.Drawing.Color.White;
            this.lbl1Template3.Location = new System.Drawing.Point(0, 122);
            this.lbl1Template3.Name = "lbl1Template3";
            this.lbl1Template3.Size = new System.Drawing.Size(251, 30);
            this.lbl1Template3.TabIndex = 4;
            this.lbl1Template3.Text = "_TASTIERA TOUCH";
            this.lbl1Template3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template3.MouseHover += new System.EventHandler(this.lbl1Template3_MouseHover);
            // 
            // btnTemplate3
            // 
            this.btnTemplate3.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTemplate3.BackgroundImage")));
            this.btnTemplate3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTemplate3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.btnTemplate3.FlatAppearance.BorderSize = 0;
            this.btnTemplate3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate3.Location = new System.Drawing.Point(65, 43);
            this.btnTemplate3.Name = "btnTemplate3";
            this.btnTemplate3.Size = new System.Drawing.Size(121, 62);
            this.btnTemplate3.TabIndex = 3;
            this.btnTemplate3.UseVisualStyleBackColor = false;
            this.btnTemplate3.Click += new System.EventHandler(this.btnTemplate3_Click);
            this.btnTemplate3.MouseHover += new System.EventHandler(this.btnTemplate3_MouseHover);
            // 
            // pnlTemplate2
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance5.BorderColor = System.Drawing.Color.FromArgb(65, 144, 238);
            this.pnlTemplate2.Appearance = appearance5;
            this.pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // pnlTemplate2.ClientArea
            // 
            this.pnlTemplate2.ClientArea.Controls.Add(this.lbl2Template2);
            this.pnlTemplate2.ClientArea.Controls.Add(this.lbl1Template2);
            this.pnlTemplate2.ClientArea.Controls.Add(this.btnTemplate2);
            this.pnlTemplate2.Location = new System.Drawing.Point(429, 164);
            this.pnlTemplate2.Name = "pnlTemplate2";
            this.pnlTemplate2.Size = new System.Drawing.Size(251, 216);
            this.pnlTemplate2.TabIndex = 8;
            this.pnlTemplate2.MouseHoverClient += new System.EventHandler(this.pnlTemplate2_MouseHover);
            // 
            // lbl2Template2
            // 
            this.lbl2Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Template2.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.lbl2Template2.Location = new System.Drawing.Point(0, 152);
            this.lbl2Template2.Name = "lbl2Template2";
            this.lbl2Template2.Size = new System.Drawing.Size(251, 64);
            this.lbl2Template2.TabIndex = 5;
            this.lbl2Template2.Text = "_Eventuale altre info";
            this.lbl2Template2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template2.MouseHover += new System.EventHandler(this.lbl2Template2_MouseHover);
            // 
            // lbl1Template2
            // 
            this.lbl1Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Template2.ForeColor = System.Drawing.Color.White;
            this.lbl1Template2.Location = new System.Drawing.Point(0, 122);
            this.lbl1Template2.Name = "lbl1Template2";
            this.lbl1Template2.Size = new System.Drawing.Size(251, 30);
            this.lbl1Template2.TabIndex = 4;
            this.lbl1Template2.Text = "_TASTIERA LCD";
            this.lbl1Template2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template2.MouseHover += new System.EventHandler(this.lbl1Template2_MouseHover);
            // 
            // btnTemplate2
            // 
            this.btnTemplate2.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTemplate2.BackgroundImage")));
            this.btnTemplate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTemplate2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.btnTemplate2.FlatAppearance.BorderSize = 0;
            this.btnTemplate2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate2.Location = new System.Drawing.Point(65, 43);
            this.btnTemplate2.Name = "btnTemplate2";
            this.btnTemplate2.Size = new System.Drawing.Size(121, 62);
            this.btnTemplate2.TabIndex = 3;
            this.btnTemplate2.UseVisualStyleBackColor = false;
            this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
            this.btnTemplate2.MouseHover += new System.EventHandler(this.btnTemplate2_MouseHover);
            // 
            // pnlTemplate1
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(38, 42, 51);
            appearance6.BorderColor = System.Drawing.Color.FromArgb(65, 144, 238);
            this.pnlTemplate1.Appearance = appearance6;
            this.pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // pnlTemplate1.ClientArea
            // 
            this.pnlTemplate1.ClientArea.Controls.Add(this.lbl2Template1);
            this.pnlTemplate1.ClientArea.Controls.Add(this.lbl1Template1);
            this.pnlTemplate1.ClientArea.Controls.Add(this.btnTemplate1);
            this.pnlTemplate1.Location = new System.Drawing.Point(139, 164);
            this.pnlTemplate1.Name = "pnlTemplate1";
            this.pnlTemplate1.Size = new System.Drawing.Size(251, 216);
            this.pnlTemplate1.TabIndex = 7;
            this.pnlTemplate1.MouseHoverClient += new System.EventHandler(this.pnlTemplate1_MouseHover);
            // 
            // lbl2Template1
            // 
            this.lbl2Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Template1.ForeColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.lbl2Template1.Location = new System.Drawing.Point(0, 152);
            this.lbl2Template1.Name = "lbl2Template1";
            this.lbl2Template1.Size = new System.Drawing.Size(251, 64);
            this.lbl2Template1.TabIndex = 2;
            this.lbl2Template1.Text = "_Eventuale altre info";
            this.lbl2Template1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Template1.MouseHover += new System.EventHandler(this.lbl2Template1_MouseHover);
            // 
            // lbl1Template1
            // 
            this.lbl1Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Template1.ForeColor = System.Drawing.Color.White;
            this.lbl1Template1.Location = new System.Drawing.Point(0, 122);
            this.lbl1Template1.Name = "lbl1Template1";
            this.lbl1Template1.Size = new System.Drawing.Size(251, 30);
            this.lbl1Template1.TabIndex = 1;
            this.lbl1Template1.Text = "_SENZA TASTIERA";
            this.lbl1Template1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1Template1.MouseHover += new System.EventHandler(this.lbl1Template1_MouseHover);
            // 
            // btnTemplate1
            // 
            this.btnTemplate1.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTemplate1.BackgroundImage")));
            this.btnTemplate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTemplate1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.btnTemplate1.FlatAppearance.BorderSize = 0;
            this.btnTemplate1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTemplate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplate1.Location = new System.Drawing.Point(66, 43);
            this.btnTemplate1.Name = "btnTemplate1";
            this.btnTemplate1.Size = new System.Drawing.Size(121, 62);
            this.btnTemplate1.TabIndex = 0;
            this.btnTemplate1.UseVisualStyleBackColor = false;
            this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
            this.btnTemplate1.MouseHover += new System.EventHandler(this.btnTemplate1_MouseHover);
            // 
            // btnCrea
            // 
            this.btnCrea.BackColor = System.Drawing.Color.FromArgb(81, 88, 105);
            this.btnCrea.Enabled = false;
            this.btnCrea.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCrea.FlatAppearance.BorderSize = 2;
            this.btnCrea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrea.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCrea.ForeColor = System.Drawing.Color.White;
            this.btnCrea.Location = new System.Drawing.Point(559, 448);
            this.btnCrea.Name = "btnCrea";
            this.btnCrea.Size = new System.Drawing.Size(126, 49);
            this.btnCrea.TabIndex = 6;
            this.btnCrea.Text = "_Crea";
            this.btnCrea.UseVisualStyleBackColor = false;
            this.btnCrea.Click += new System.EventHandler(this.btnCrea_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnChiudi.FlatAppearance.BorderSize = 2;
            this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChiudi.ForeColor = System.Drawing.Color.White;
            this.btnChiudi.Location = new System.Drawing.Point(421, 448);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(126, 49);
            this.btnChiudi.TabIndex = 5;
            this.btnChiudi.Text = "_Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // lblNuovoDocumento
            // 
            this.lblNuovoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNuovoDocumento.ForeColor = System.Drawing.Color.White;
            this.lblNuovoDocumento.Location = new System.Drawing.Point(139, 46);
            this.lblNuovoDocumento.Name = "lblNuovoDocumento";
            this.lblNuovoDocumento.Size = new System.Drawing.Size(828, 45);
            this.lblNuovoDocumento.TabIndex = 1;
            this.lblNuovoDocumento.Text = "_Nuovo documento";
            this.lblNuovoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddAppointmentMenu
            // 
            this.AddAppointmentMenu.Index = -1;
            this.AddAppointmentMenu.Text = "";
            // 
            // EditAppointmentMenu
            // 
            this.EditAppointmentMenu.Index = -1;
            this.EditAppointmentMenu.Text = "";
            // 
            // DeleteAppointmentMenu
            // 
            this.DeleteAppointmentMenu.Index = -1;
            this.DeleteAppointmentMenu.Text = "";
            // 
            // imageList_Centrali
            // 
            this.imageList_Centrali.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Centrali.ImageStream")));
            this.imageList_Centrali.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList_Centrali.Images.SetKeyName(0, "LED_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(1, "LED.bmp");
            this.imageList_Centrali.Images.SetKeyName(2, "LCD_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(3, "LCD.bmp");
            this.imageList_Centrali.Images.SetKeyName(4, "TFT1_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(5, "TFT1.bmp");
            this.imageList_Centrali.Images.SetKeyName(6, "LED_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(7, "LED.bmp");
            this.imageList_Centrali.Images.SetKeyName(8, "LCD_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(9, "LCD.bmp");
            this.imageList_Centrali.Images.SetKeyName(10, "TFT1_OFF.bmp");
            this.imageList_Centrali.Images.SetKeyName(11, "TFT1.bmp");
            // 
            // btnApriCollegata
            // 
            this.btnApriCollegata.BackColor = System.Drawing.Color.FromArgb(65, 144, 238);
            this.btnApriCollegata.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnApriCollegata.FlatAppearance.BorderSize = 2;
            this.btnApriCollegata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApriCollegata.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApriCollegata.ForeColor = System.Drawing.Color.White;
            this.btnApriCollegata.Location = new System.Drawing.Point(421, 507);
            this.btnApriCollegata.Name = "btnApriCollegata";
            this.btnApriCollegata.Size = new System.Drawing.Size(266, 49);
            this.btnApriCollegata.TabIndex = 85;
            this.btnApriCollegata.Text = "_Apri centrale collegata";
            this.btnApriCollegata.UseVisualStyleBackColor = false;
            this.btnApriCollegata.Click += new System.EventHandler(this.btnApriCollegata_Click);
            // 
            // frmApriTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 813);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmApriTemplate";
            this.Tag = "TEM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmApriTemplate_FormClosing);
            this.Load += new System.EventHandler(this.frmApriTemplate_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).EndInit();
            this.pnlTemplate3.ClientArea.ResumeLayout(false);
            this.pnlTemplate3.ResumeLayout(false);
            this.pnlTemplate2.ClientArea.ResumeLayout(false);
            this.pnlTemplate2.ResumeLayout(false);
            this.pnlTemplate1.ClientArea.ResumeLayout(false);
            this.pnlTemplate1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.MenuItem AddAppointmentMenu;
        private System.Windows.Forms.MenuItem EditAppointmentMenu;
        private System.Windows.Forms.MenuItem DeleteAppointmentMenu;
        private System.Windows.Forms.Label lblNuovoDocumento;
        private System.Windows.Forms.Button btnTemplate1;
        private System.Windows.Forms.Label lbl2Template1;
        private System.Windows.Forms.Label lbl1Template1;
        private System.Windows.Forms.Label lbl2Template3;
        private System.Windows.Forms.Label lbl1Template3;
        private System.Windows.Forms.Button btnTemplate3;
        private System.Windows.Forms.Label lbl2Template2;
        private System.Windows.Forms.Label lbl1Template2;
        private System.Windows.Forms.Button btnTemplate2;
        private System.Windows.Forms.Button btnCrea;
        private System.Windows.Forms.Button btnChiudi;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate1;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate3;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate2;
        private System.Windows.Forms.Label lblPlaceHolder;
        private System.Windows.Forms.ImageList imageList_Centrali;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_1;
        private System.Windows.Forms.Button btnApriCollegata;
    }
}
