namespace Centrale5
{
    partial class ucConfHTTP
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfHTTP));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ug_HTTP_MANAGEMENT = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsEventiCollegati = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgStringheHttp = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsStringheHttp = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ug_HTTP_API_KEY = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_Abilita_API_HTTP = new System.Windows.Forms.Label();
            this.ckbApi = new CustomCheckBox.CustomCheckBoxControl();
            this.chkFunzHTTPSAvanzate = new System.Windows.Forms.CheckBox();
            this.lblWizardGenerazioneURL_Funzionalita = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_12 = new System.Windows.Forms.Panel();
            this.nudPNL12_2 = new System.Windows.Forms.NumericUpDown();
            this.cmbPNL12_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL12_2 = new System.Windows.Forms.Label();
            this.cmbPNL12_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL12_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_16 = new System.Windows.Forms.Panel();
            this.chkPNL16_1 = new System.Windows.Forms.CheckBox();
            this.cmbPNL16_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL16_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_15 = new System.Windows.Forms.Panel();
            this.cmbPNL15_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL15_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_14 = new System.Windows.Forms.Panel();
            this.cmbPNL14_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL14_2 = new System.Windows.Forms.Label();
            this.cmbPNL14_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL14_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_13 = new System.Windows.Forms.Panel();
            this.cmbPNL13_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL13_2 = new System.Windows.Forms.Label();
            this.cmbPNL13_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL13_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_11 = new System.Windows.Forms.Panel();
            this.cmbPNL11_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL11_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_10 = new System.Windows.Forms.Panel();
            this.cmbPNL10_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL10_2 = new System.Windows.Forms.Label();
            this.cmbPNL10_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPNL10_1 = new System.Windows.Forms.Label();
            this.pnlWizardGenerazioneURL_Parametri_7 = new System.Windows.Forms.Panel();
            this.nudPNL7_1 = new System.Windows.Forms.NumericUpDown();
            this.lblPNL7_1 = new System.Windows.Forms.Label();
            this.btnWizardGenerazioneURL_TestURL = new System.Windows.Forms.Button();
            this.txtWizardGenerazioneURL_URL = new System.Windows.Forms.TextBox();
            this.btnWizardGenerazioneURL_URL = new System.Windows.Forms.Button();
            this.cmbWizardGenerazioneURL_Funzionalita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblWizardGenerazioneURL = new System.Windows.Forms.Label();
            this.chk_NoDisarmo_API = new System.Windows.Forms.CheckBox();
            this.chkHTTPS_API = new System.Windows.Forms.CheckBox();
            this.lblCodeModbus = new System.Windows.Forms.Label();
            this.cmbCodeAPIKey = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnGenera_API_KEY = new System.Windows.Forms.Button();
            this.btnPulisci_API_KEY = new System.Windows.Forms.Button();
            this.txt_HTTP_API_KEY = new System.Windows.Forms.TextBox();
            this.lbl_HTTP_API_KEY = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug_HTTP_MANAGEMENT)).BeginInit();
            this.ug_HTTP_MANAGEMENT.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEventiCollegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStringheHttp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStringheHttp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug_HTTP_API_KEY)).BeginInit();
            this.ug_HTTP_API_KEY.SuspendLayout();
            this.pnlWizardGenerazioneURL_Parametri_12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPNL12_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL12_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL12_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL16_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL15_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL14_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL14_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL13_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL13_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL11_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL10_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL10_1)).BeginInit();
            this.pnlWizardGenerazioneURL_Parametri_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPNL7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWizardGenerazioneURL_Funzionalita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeAPIKey)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ug_HTTP_MANAGEMENT);
            this.panel1.Controls.Add(this.ug_HTTP_API_KEY);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 772);
            this.panel1.TabIndex = 0;
            // 
            // ug_HTTP_MANAGEMENT
            // 
            this.ug_HTTP_MANAGEMENT.Controls.Add(this.panel2);
            this.ug_HTTP_MANAGEMENT.Location = new System.Drawing.Point(8, 283);
            this.ug_HTTP_MANAGEMENT.Name = "ug_HTTP_MANAGEMENT";
            this.ug_HTTP_MANAGEMENT.Size = new System.Drawing.Size(877, 479);
            this.ug_HTTP_MANAGEMENT.TabIndex = 1;
            this.ug_HTTP_MANAGEMENT.Text = "_Gestione delle stringhe http";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.pnlListaOggetti);
            this.panel2.Controls.Add(this.dgStringheHttp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(871, 460);
            this.panel2.TabIndex = 59;
            // 
            // pnlListaOggetti
            // 
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.lntEliminaTutti);
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Location = new System.Drawing.Point(1, 119);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(530, 271);
            this.pnlListaOggetti.TabIndex = 107;
            this.pnlListaOggetti.Visible = false;
            // 
            // lntEliminaTutti
            // 
            this.lntEliminaTutti.AutoSize = true;
            this.lntEliminaTutti.Location = new System.Drawing.Point(459, 23);
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Size = new System.Drawing.Size(66, 13);
            this.lntEliminaTutti.TabIndex = 62;
            this.lntEliminaTutti.TabStop = true;
            this.lntEliminaTutti.Text = "_Elimina tutti";
            this.lntEliminaTutti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lntEliminaTutti_LinkClicked);
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.dsEventiCollegati;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance1;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance9;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance12;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 43);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(524, 224);
            this.GridListaOggetti.TabIndex = 58;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(514, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // dgStringheHttp
            // 
            this.dgStringheHttp.DataSource = this.dsStringheHttp;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgStringheHttp.DisplayLayout.Appearance = appearance14;
            this.dgStringheHttp.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgStringheHttp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.dgStringheHttp.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgStringheHttp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.dgStringheHttp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgStringheHttp.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.dgStringheHttp.DisplayLayout.MaxColScrollRegions = 1;
            this.dgStringheHttp.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStringheHttp.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgStringheHttp.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.dgStringheHttp.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgStringheHttp.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgStringheHttp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgStringheHttp.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgStringheHttp.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.dgStringheHttp.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgStringheHttp.DisplayLayout.Override.CellAppearance = appearance21;
            this.dgStringheHttp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgStringheHttp.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.dgStringheHttp.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.dgStringheHttp.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.dgStringheHttp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.dgStringheHttp.DisplayLayout.Override.RowAppearance = appearance24;
            this.dgStringheHttp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgStringheHttp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgStringheHttp.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.dgStringheHttp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgStringheHttp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgStringheHttp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStringheHttp.Location = new System.Drawing.Point(0, 0);
            this.dgStringheHttp.Name = "dgStringheHttp";
            this.dgStringheHttp.Size = new System.Drawing.Size(871, 460);
            this.dgStringheHttp.TabIndex = 106;
            this.dgStringheHttp.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgStringheHttp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgStringheHttp.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgStringheHttp_ClickCellButton);
            this.dgStringheHttp.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgStringheHttp_ClickCell);
            this.dgStringheHttp.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgStringheHttp_DoubleClickRow);
            // 
            // ug_HTTP_API_KEY
            // 
            this.ug_HTTP_API_KEY.Controls.Add(this.lbl_Abilita_API_HTTP);
            this.ug_HTTP_API_KEY.Controls.Add(this.ckbApi);
            this.ug_HTTP_API_KEY.Controls.Add(this.chkFunzHTTPSAvanzate);
            this.ug_HTTP_API_KEY.Controls.Add(this.lblWizardGenerazioneURL_Funzionalita);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_12);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_16);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_15);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_14);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_13);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_11);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_10);
            this.ug_HTTP_API_KEY.Controls.Add(this.pnlWizardGenerazioneURL_Parametri_7);
            this.ug_HTTP_API_KEY.Controls.Add(this.btnWizardGenerazioneURL_TestURL);
            this.ug_HTTP_API_KEY.Controls.Add(this.txtWizardGenerazioneURL_URL);
            this.ug_HTTP_API_KEY.Controls.Add(this.btnWizardGenerazioneURL_URL);
            this.ug_HTTP_API_KEY.Controls.Add(this.cmbWizardGenerazioneURL_Funzionalita);
            this.ug_HTTP_API_KEY.Controls.Add(this.lblWizardGenerazioneURL);
            this.ug_HTTP_API_KEY.Controls.Add(this.chk_NoDisarmo_API);
            this.ug_HTTP_API_KEY.Controls.Add(this.chkHTTPS_API);
            this.ug_HTTP_API_KEY.Controls.Add(this.lblCodeModbus);
            this.ug_HTTP_API_KEY.Controls.Add(this.cmbCodeAPIKey);
            this.ug_HTTP_API_KEY.Controls.Add(this.btnGenera_API_KEY);
            this.ug_HTTP_API_KEY.Controls.Add(this.btnPulisci_API_KEY);
            this.ug_HTTP_API_KEY.Controls.Add(this.txt_HTTP_API_KEY);
            this.ug_HTTP_API_KEY.Controls.Add(this.lbl_HTTP_API_KEY);
            this.ug_HTTP_API_KEY.Location = new System.Drawing.Point(8, 3);
            this.ug_HTTP_API_KEY.Name = "ug_HTTP_API_KEY";
            this.ug_HTTP_API_KEY.Size = new System.Drawing.Size(877, 276);
            this.ug_HTTP_API_KEY.TabIndex = 0;
            this.ug_HTTP_API_KEY.Text = "_Gestione della chiave per le API";
            // 
            // lbl_Abilita_API_HTTP
            // 
            this.lbl_Abilita_API_HTTP.Location = new System.Drawing.Point(8, 15);
            this.lbl_Abilita_API_HTTP.Name = "lbl_Abilita_API_HTTP";
            this.lbl_Abilita_API_HTTP.Size = new System.Drawing.Size(185, 23);
            this.lbl_Abilita_API_HTTP.TabIndex = 0;
            this.lbl_Abilita_API_HTTP.Text = "_Abilita API HTTP";
            this.lbl_Abilita_API_HTTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbApi
            // 
            this.ckbApi.BackColor = System.Drawing.Color.Transparent;
            this.ckbApi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckbApi.DisableBackgroundColor = System.Drawing.Color.Gainsboro;
            this.ckbApi.DisableToggleColor = System.Drawing.Color.Gainsboro;
            this.ckbApi.Location = new System.Drawing.Point(197, 17);
            this.ckbApi.Name = "ckbApi";
            this.ckbApi.OffBackgroundColor = System.Drawing.Color.Gray;
            this.ckbApi.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.ckbApi.OnBackgroundColor = System.Drawing.Color.Green;
            this.ckbApi.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.ckbApi.Size = new System.Drawing.Size(38, 18);
            this.ckbApi.SolidStyle = true;
            this.ckbApi.TabIndex = 1;
            this.ckbApi.UseVisualStyleBackColor = false;
            this.ckbApi.CheckedChanged += new System.EventHandler(this.ckbApi_CheckedChanged);
            this.ckbApi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ckbApi_KeyDown);
            this.ckbApi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ckbApi_MouseDown);
            // 
            // chkFunzHTTPSAvanzate
            // 
            this.chkFunzHTTPSAvanzate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFunzHTTPSAvanzate.Location = new System.Drawing.Point(106, 179);
            this.chkFunzHTTPSAvanzate.Name = "chkFunzHTTPSAvanzate";
            this.chkFunzHTTPSAvanzate.Size = new System.Drawing.Size(227, 24);
            this.chkFunzHTTPSAvanzate.TabIndex = 13;
            this.chkFunzHTTPSAvanzate.Text = "_Mostra funzionalità avanzate";
            this.chkFunzHTTPSAvanzate.UseVisualStyleBackColor = true;
            this.chkFunzHTTPSAvanzate.CheckedChanged += new System.EventHandler(this.chkFunzHTTPSAvanzate_CheckedChanged);
            // 
            // lblWizardGenerazioneURL_Funzionalita
            // 
            this.lblWizardGenerazioneURL_Funzionalita.Location = new System.Drawing.Point(12, 181);
            this.lblWizardGenerazioneURL_Funzionalita.Name = "lblWizardGenerazioneURL_Funzionalita";
            this.lblWizardGenerazioneURL_Funzionalita.Size = new System.Drawing.Size(88, 21);
            this.lblWizardGenerazioneURL_Funzionalita.TabIndex = 12;
            this.lblWizardGenerazioneURL_Funzionalita.Text = "_Funzionalità";
            this.lblWizardGenerazioneURL_Funzionalita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_12
            // 
            this.pnlWizardGenerazioneURL_Parametri_12.Controls.Add(this.nudPNL12_2);
            this.pnlWizardGenerazioneURL_Parametri_12.Controls.Add(this.cmbPNL12_2);
            this.pnlWizardGenerazioneURL_Parametri_12.Controls.Add(this.lblPNL12_2);
            this.pnlWizardGenerazioneURL_Parametri_12.Controls.Add(this.cmbPNL12_1);
            this.pnlWizardGenerazioneURL_Parametri_12.Controls.Add(this.lblPNL12_1);
            this.pnlWizardGenerazioneURL_Parametri_12.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_12.Name = "pnlWizardGenerazioneURL_Parametri_12";
            this.pnlWizardGenerazioneURL_Parametri_12.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_12.TabIndex = 15;
            this.pnlWizardGenerazioneURL_Parametri_12.Visible = false;
            // 
            // nudPNL12_2
            // 
            this.nudPNL12_2.BackColor = System.Drawing.Color.White;
            this.nudPNL12_2.Location = new System.Drawing.Point(221, 26);
            this.nudPNL12_2.Name = "nudPNL12_2";
            this.nudPNL12_2.Size = new System.Drawing.Size(110, 20);
            this.nudPNL12_2.TabIndex = 1;
            this.nudPNL12_2.Visible = false;
            // 
            // cmbPNL12_2
            // 
            this.cmbPNL12_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL12_2.Location = new System.Drawing.Point(221, 26);
            this.cmbPNL12_2.Name = "cmbPNL12_2";
            this.cmbPNL12_2.Size = new System.Drawing.Size(110, 21);
            this.cmbPNL12_2.TabIndex = 1;
            // 
            // lblPNL12_2
            // 
            this.lblPNL12_2.Location = new System.Drawing.Point(218, 5);
            this.lblPNL12_2.Name = "lblPNL12_2";
            this.lblPNL12_2.Size = new System.Drawing.Size(116, 21);
            this.lblPNL12_2.TabIndex = 116;
            this.lblPNL12_2.Text = "_Valore uscita";
            this.lblPNL12_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPNL12_1
            // 
            this.cmbPNL12_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL12_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL12_1.Name = "cmbPNL12_1";
            this.cmbPNL12_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL12_1.TabIndex = 0;
            this.cmbPNL12_1.ValueChanged += new System.EventHandler(this.cmbPNL12_1_ValueChanged);
            // 
            // lblPNL12_1
            // 
            this.lblPNL12_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL12_1.Name = "lblPNL12_1";
            this.lblPNL12_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL12_1.TabIndex = 114;
            this.lblPNL12_1.Text = "_Uscita";
            this.lblPNL12_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_16
            // 
            this.pnlWizardGenerazioneURL_Parametri_16.Controls.Add(this.chkPNL16_1);
            this.pnlWizardGenerazioneURL_Parametri_16.Controls.Add(this.cmbPNL16_1);
            this.pnlWizardGenerazioneURL_Parametri_16.Controls.Add(this.lblPNL16_1);
            this.pnlWizardGenerazioneURL_Parametri_16.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_16.Name = "pnlWizardGenerazioneURL_Parametri_16";
            this.pnlWizardGenerazioneURL_Parametri_16.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_16.TabIndex = 16;
            this.pnlWizardGenerazioneURL_Parametri_16.Visible = false;
            // 
            // chkPNL16_1
            // 
            this.chkPNL16_1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPNL16_1.Location = new System.Drawing.Point(172, 26);
            this.chkPNL16_1.Name = "chkPNL16_1";
            this.chkPNL16_1.Size = new System.Drawing.Size(159, 21);
            this.chkPNL16_1.TabIndex = 1;
            this.chkPNL16_1.Text = "_Cancella memorie di area";
            this.chkPNL16_1.UseVisualStyleBackColor = true;
            // 
            // cmbPNL16_1
            // 
            this.cmbPNL16_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL16_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL16_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL16_1.Name = "cmbPNL16_1";
            this.cmbPNL16_1.Size = new System.Drawing.Size(163, 21);
            this.cmbPNL16_1.TabIndex = 0;
            // 
            // lblPNL16_1
            // 
            this.lblPNL16_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL16_1.Name = "lblPNL16_1";
            this.lblPNL16_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL16_1.TabIndex = 126;
            this.lblPNL16_1.Text = "_Area";
            this.lblPNL16_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_15
            // 
            this.pnlWizardGenerazioneURL_Parametri_15.Controls.Add(this.cmbPNL15_1);
            this.pnlWizardGenerazioneURL_Parametri_15.Controls.Add(this.lblPNL15_1);
            this.pnlWizardGenerazioneURL_Parametri_15.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_15.Name = "pnlWizardGenerazioneURL_Parametri_15";
            this.pnlWizardGenerazioneURL_Parametri_15.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_15.TabIndex = 17;
            this.pnlWizardGenerazioneURL_Parametri_15.Visible = false;
            // 
            // cmbPNL15_1
            // 
            this.cmbPNL15_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL15_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL15_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL15_1.Name = "cmbPNL15_1";
            this.cmbPNL15_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL15_1.TabIndex = 0;
            // 
            // lblPNL15_1
            // 
            this.lblPNL15_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL15_1.Name = "lblPNL15_1";
            this.lblPNL15_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL15_1.TabIndex = 124;
            this.lblPNL15_1.Text = "_Scenario";
            this.lblPNL15_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_14
            // 
            this.pnlWizardGenerazioneURL_Parametri_14.Controls.Add(this.cmbPNL14_2);
            this.pnlWizardGenerazioneURL_Parametri_14.Controls.Add(this.lblPNL14_2);
            this.pnlWizardGenerazioneURL_Parametri_14.Controls.Add(this.cmbPNL14_1);
            this.pnlWizardGenerazioneURL_Parametri_14.Controls.Add(this.lblPNL14_1);
            this.pnlWizardGenerazioneURL_Parametri_14.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_14.Name = "pnlWizardGenerazioneURL_Parametri_14";
            this.pnlWizardGenerazioneURL_Parametri_14.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_14.TabIndex = 18;
            this.pnlWizardGenerazioneURL_Parametri_14.Visible = false;
            // 
            // cmbPNL14_2
            // 
            this.cmbPNL14_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL14_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL14_2.Location = new System.Drawing.Point(221, 26);
            this.cmbPNL14_2.Name = "cmbPNL14_2";
            this.cmbPNL14_2.Size = new System.Drawing.Size(110, 21);
            this.cmbPNL14_2.TabIndex = 1;
            // 
            // lblPNL14_2
            // 
            this.lblPNL14_2.Location = new System.Drawing.Point(218, 5);
            this.lblPNL14_2.Name = "lblPNL14_2";
            this.lblPNL14_2.Size = new System.Drawing.Size(129, 21);
            this.lblPNL14_2.TabIndex = 124;
            this.lblPNL14_2.Text = "_Tipo inserimento";
            this.lblPNL14_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPNL14_1
            // 
            this.cmbPNL14_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL14_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL14_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL14_1.Name = "cmbPNL14_1";
            this.cmbPNL14_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL14_1.TabIndex = 0;
            // 
            // lblPNL14_1
            // 
            this.lblPNL14_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL14_1.Name = "lblPNL14_1";
            this.lblPNL14_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL14_1.TabIndex = 122;
            this.lblPNL14_1.Text = "_Area";
            this.lblPNL14_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_13
            // 
            this.pnlWizardGenerazioneURL_Parametri_13.Controls.Add(this.cmbPNL13_2);
            this.pnlWizardGenerazioneURL_Parametri_13.Controls.Add(this.lblPNL13_2);
            this.pnlWizardGenerazioneURL_Parametri_13.Controls.Add(this.cmbPNL13_1);
            this.pnlWizardGenerazioneURL_Parametri_13.Controls.Add(this.lblPNL13_1);
            this.pnlWizardGenerazioneURL_Parametri_13.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_13.Name = "pnlWizardGenerazioneURL_Parametri_13";
            this.pnlWizardGenerazioneURL_Parametri_13.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_13.TabIndex = 19;
            this.pnlWizardGenerazioneURL_Parametri_13.Visible = false;
            // 
            // cmbPNL13_2
            // 
            this.cmbPNL13_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL13_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL13_2.Location = new System.Drawing.Point(221, 26);
            this.cmbPNL13_2.Name = "cmbPNL13_2";
            this.cmbPNL13_2.Size = new System.Drawing.Size(110, 21);
            this.cmbPNL13_2.TabIndex = 1;
            // 
            // lblPNL13_2
            // 
            this.lblPNL13_2.Location = new System.Drawing.Point(218, 5);
            this.lblPNL13_2.Name = "lblPNL13_2";
            this.lblPNL13_2.Size = new System.Drawing.Size(129, 21);
            this.lblPNL13_2.TabIndex = 120;
            this.lblPNL13_2.Text = "_Esclusione/Inclusione";
            this.lblPNL13_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPNL13_1
            // 
            this.cmbPNL13_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL13_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL13_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL13_1.Name = "cmbPNL13_1";
            this.cmbPNL13_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL13_1.TabIndex = 0;
            // 
            // lblPNL13_1
            // 
            this.lblPNL13_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL13_1.Name = "lblPNL13_1";
            this.lblPNL13_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL13_1.TabIndex = 118;
            this.lblPNL13_1.Text = "_Zona";
            this.lblPNL13_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_11
            // 
            this.pnlWizardGenerazioneURL_Parametri_11.Controls.Add(this.cmbPNL11_1);
            this.pnlWizardGenerazioneURL_Parametri_11.Controls.Add(this.lblPNL11_1);
            this.pnlWizardGenerazioneURL_Parametri_11.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_11.Name = "pnlWizardGenerazioneURL_Parametri_11";
            this.pnlWizardGenerazioneURL_Parametri_11.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_11.TabIndex = 20;
            this.pnlWizardGenerazioneURL_Parametri_11.Visible = false;
            // 
            // cmbPNL11_1
            // 
            this.cmbPNL11_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL11_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL11_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL11_1.Name = "cmbPNL11_1";
            this.cmbPNL11_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL11_1.TabIndex = 0;
            // 
            // lblPNL11_1
            // 
            this.lblPNL11_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL11_1.Name = "lblPNL11_1";
            this.lblPNL11_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL11_1.TabIndex = 112;
            this.lblPNL11_1.Text = "_Scenario";
            this.lblPNL11_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_10
            // 
            this.pnlWizardGenerazioneURL_Parametri_10.Controls.Add(this.cmbPNL10_2);
            this.pnlWizardGenerazioneURL_Parametri_10.Controls.Add(this.lblPNL10_2);
            this.pnlWizardGenerazioneURL_Parametri_10.Controls.Add(this.cmbPNL10_1);
            this.pnlWizardGenerazioneURL_Parametri_10.Controls.Add(this.lblPNL10_1);
            this.pnlWizardGenerazioneURL_Parametri_10.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_10.Name = "pnlWizardGenerazioneURL_Parametri_10";
            this.pnlWizardGenerazioneURL_Parametri_10.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_10.TabIndex = 21;
            this.pnlWizardGenerazioneURL_Parametri_10.Visible = false;
            // 
            // cmbPNL10_2
            // 
            this.cmbPNL10_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL10_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            valueListItem1.DisplayText = "_Visualizzare lo stato del dispositivo GSM/3G/4G collgato";
            this.cmbPNL10_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.cmbPNL10_2.Location = new System.Drawing.Point(221, 26);
            this.cmbPNL10_2.Name = "cmbPNL10_2";
            this.cmbPNL10_2.Size = new System.Drawing.Size(110, 21);
            this.cmbPNL10_2.TabIndex = 1;
            // 
            // lblPNL10_2
            // 
            this.lblPNL10_2.Location = new System.Drawing.Point(218, 5);
            this.lblPNL10_2.Name = "lblPNL10_2";
            this.lblPNL10_2.Size = new System.Drawing.Size(116, 21);
            this.lblPNL10_2.TabIndex = 112;
            this.lblPNL10_2.Text = "_Tipo inserimento";
            this.lblPNL10_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPNL10_1
            // 
            this.cmbPNL10_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPNL10_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPNL10_1.Location = new System.Drawing.Point(3, 26);
            this.cmbPNL10_1.Name = "cmbPNL10_1";
            this.cmbPNL10_1.Size = new System.Drawing.Size(212, 21);
            this.cmbPNL10_1.TabIndex = 0;
            // 
            // lblPNL10_1
            // 
            this.lblPNL10_1.Location = new System.Drawing.Point(3, 5);
            this.lblPNL10_1.Name = "lblPNL10_1";
            this.lblPNL10_1.Size = new System.Drawing.Size(88, 21);
            this.lblPNL10_1.TabIndex = 110;
            this.lblPNL10_1.Text = "_Area";
            this.lblPNL10_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWizardGenerazioneURL_Parametri_7
            // 
            this.pnlWizardGenerazioneURL_Parametri_7.Controls.Add(this.nudPNL7_1);
            this.pnlWizardGenerazioneURL_Parametri_7.Controls.Add(this.lblPNL7_1);
            this.pnlWizardGenerazioneURL_Parametri_7.Location = new System.Drawing.Point(339, 176);
            this.pnlWizardGenerazioneURL_Parametri_7.Name = "pnlWizardGenerazioneURL_Parametri_7";
            this.pnlWizardGenerazioneURL_Parametri_7.Size = new System.Drawing.Size(334, 48);
            this.pnlWizardGenerazioneURL_Parametri_7.TabIndex = 22;
            this.pnlWizardGenerazioneURL_Parametri_7.Visible = false;
            // 
            // nudPNL7_1
            // 
            this.nudPNL7_1.BackColor = System.Drawing.Color.White;
            this.nudPNL7_1.Location = new System.Drawing.Point(172, 27);
            this.nudPNL7_1.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.nudPNL7_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPNL7_1.Name = "nudPNL7_1";
            this.nudPNL7_1.Size = new System.Drawing.Size(56, 20);
            this.nudPNL7_1.TabIndex = 0;
            this.nudPNL7_1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblPNL7_1
            // 
            this.lblPNL7_1.Location = new System.Drawing.Point(3, 26);
            this.lblPNL7_1.Name = "lblPNL7_1";
            this.lblPNL7_1.Size = new System.Drawing.Size(163, 21);
            this.lblPNL7_1.TabIndex = 111;
            this.lblPNL7_1.Text = "_Numero di eventi";
            this.lblPNL7_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWizardGenerazioneURL_TestURL
            // 
            this.btnWizardGenerazioneURL_TestURL.Enabled = false;
            this.btnWizardGenerazioneURL_TestURL.Location = new System.Drawing.Point(575, 249);
            this.btnWizardGenerazioneURL_TestURL.Name = "btnWizardGenerazioneURL_TestURL";
            this.btnWizardGenerazioneURL_TestURL.Size = new System.Drawing.Size(101, 22);
            this.btnWizardGenerazioneURL_TestURL.TabIndex = 25;
            this.btnWizardGenerazioneURL_TestURL.Text = "_Prova url";
            this.btnWizardGenerazioneURL_TestURL.UseVisualStyleBackColor = true;
            this.btnWizardGenerazioneURL_TestURL.Click += new System.EventHandler(this.btnWizardGenerazioneURL_TestURL_Click);
            // 
            // txtWizardGenerazioneURL_URL
            // 
            this.txtWizardGenerazioneURL_URL.Location = new System.Drawing.Point(12, 229);
            this.txtWizardGenerazioneURL_URL.Multiline = true;
            this.txtWizardGenerazioneURL_URL.Name = "txtWizardGenerazioneURL_URL";
            this.txtWizardGenerazioneURL_URL.Size = new System.Drawing.Size(557, 41);
            this.txtWizardGenerazioneURL_URL.TabIndex = 23;
            this.txtWizardGenerazioneURL_URL.TextChanged += new System.EventHandler(this.txtWizardGenerazioneURL_URL_TextChanged);
            // 
            // btnWizardGenerazioneURL_URL
            // 
            this.btnWizardGenerazioneURL_URL.Location = new System.Drawing.Point(575, 228);
            this.btnWizardGenerazioneURL_URL.Name = "btnWizardGenerazioneURL_URL";
            this.btnWizardGenerazioneURL_URL.Size = new System.Drawing.Size(101, 22);
            this.btnWizardGenerazioneURL_URL.TabIndex = 24;
            this.btnWizardGenerazioneURL_URL.Text = "_Genera url";
            this.btnWizardGenerazioneURL_URL.UseVisualStyleBackColor = true;
            this.btnWizardGenerazioneURL_URL.Click += new System.EventHandler(this.btnWizardGenerazioneURL_URL_Click);
            // 
            // cmbWizardGenerazioneURL_Funzionalita
            // 
            this.cmbWizardGenerazioneURL_Funzionalita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbWizardGenerazioneURL_Funzionalita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem2.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            valueListItem2.DisplayText = "_Visualizzare lo stato del dispositivo GSM/3G/4G collgato";
            this.cmbWizardGenerazioneURL_Funzionalita.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2});
            this.cmbWizardGenerazioneURL_Funzionalita.Location = new System.Drawing.Point(12, 203);
            this.cmbWizardGenerazioneURL_Funzionalita.Name = "cmbWizardGenerazioneURL_Funzionalita";
            this.cmbWizardGenerazioneURL_Funzionalita.Size = new System.Drawing.Size(321, 21);
            this.cmbWizardGenerazioneURL_Funzionalita.TabIndex = 14;
            this.cmbWizardGenerazioneURL_Funzionalita.ValueChanged += new System.EventHandler(this.cmbWizardGenerazioneURL_Funzionalita_ValueChanged);
            // 
            // lblWizardGenerazioneURL
            // 
            this.lblWizardGenerazioneURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWizardGenerazioneURL.Location = new System.Drawing.Point(9, 163);
            this.lblWizardGenerazioneURL.Name = "lblWizardGenerazioneURL";
            this.lblWizardGenerazioneURL.Size = new System.Drawing.Size(217, 23);
            this.lblWizardGenerazioneURL.TabIndex = 11;
            this.lblWizardGenerazioneURL.Text = "_Generazione automatica URL";
            this.lblWizardGenerazioneURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_NoDisarmo_API
            // 
            this.chk_NoDisarmo_API.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_NoDisarmo_API.Location = new System.Drawing.Point(8, 115);
            this.chk_NoDisarmo_API.Name = "chk_NoDisarmo_API";
            this.chk_NoDisarmo_API.Size = new System.Drawing.Size(359, 24);
            this.chk_NoDisarmo_API.TabIndex = 9;
            this.chk_NoDisarmo_API.Text = "_Non permetttere il disarmo (da 3.10 Primelan)";
            this.chk_NoDisarmo_API.UseVisualStyleBackColor = true;
            // 
            // chkHTTPS_API
            // 
            this.chkHTTPS_API.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHTTPS_API.Location = new System.Drawing.Point(8, 89);
            this.chkHTTPS_API.Name = "chkHTTPS_API";
            this.chkHTTPS_API.Size = new System.Drawing.Size(359, 24);
            this.chkHTTPS_API.TabIndex = 8;
            this.chkHTTPS_API.Text = "_Permetti solo connessioni via HTTPS (da 3.10 di PrimeLan)";
            this.chkHTTPS_API.UseVisualStyleBackColor = true;
            // 
            // lblCodeModbus
            // 
            this.lblCodeModbus.Location = new System.Drawing.Point(9, 66);
            this.lblCodeModbus.Name = "lblCodeModbus";
            this.lblCodeModbus.Size = new System.Drawing.Size(185, 23);
            this.lblCodeModbus.TabIndex = 6;
            this.lblCodeModbus.Text = "_Codice";
            // 
            // cmbCodeAPIKey
            // 
            this.cmbCodeAPIKey.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCodeAPIKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem3.DataValue = ((byte)(0));
            valueListItem3.DisplayText = "dyndns.org";
            valueListItem4.DataValue = ((byte)(1));
            valueListItem4.DisplayText = "freedns.afraid.org";
            valueListItem5.DataValue = ((byte)(2));
            valueListItem5.DisplayText = "no-ip.com";
            valueListItem6.DataValue = ((byte)(3));
            valueListItem6.DisplayText = "camsec.net";
            this.cmbCodeAPIKey.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cmbCodeAPIKey.Location = new System.Drawing.Point(197, 66);
            this.cmbCodeAPIKey.Name = "cmbCodeAPIKey";
            this.cmbCodeAPIKey.Size = new System.Drawing.Size(266, 21);
            this.cmbCodeAPIKey.TabIndex = 7;
            // 
            // btnGenera_API_KEY
            // 
            this.btnGenera_API_KEY.Location = new System.Drawing.Point(572, 38);
            this.btnGenera_API_KEY.Name = "btnGenera_API_KEY";
            this.btnGenera_API_KEY.Size = new System.Drawing.Size(101, 23);
            this.btnGenera_API_KEY.TabIndex = 5;
            this.btnGenera_API_KEY.Text = "_Genera";
            this.btnGenera_API_KEY.UseVisualStyleBackColor = true;
            this.btnGenera_API_KEY.Click += new System.EventHandler(this.btnGenera_API_KEY_Click);
            // 
            // btnPulisci_API_KEY
            // 
            this.btnPulisci_API_KEY.Location = new System.Drawing.Point(468, 38);
            this.btnPulisci_API_KEY.Name = "btnPulisci_API_KEY";
            this.btnPulisci_API_KEY.Size = new System.Drawing.Size(101, 23);
            this.btnPulisci_API_KEY.TabIndex = 4;
            this.btnPulisci_API_KEY.Text = "_Pulisci";
            this.btnPulisci_API_KEY.UseVisualStyleBackColor = true;
            this.btnPulisci_API_KEY.Click += new System.EventHandler(this.btnPulisci_API_KEY_Click);
            // 
            // txt_HTTP_API_KEY
            // 
            this.txt_HTTP_API_KEY.Location = new System.Drawing.Point(197, 40);
            this.txt_HTTP_API_KEY.Name = "txt_HTTP_API_KEY";
            this.txt_HTTP_API_KEY.Size = new System.Drawing.Size(265, 20);
            this.txt_HTTP_API_KEY.TabIndex = 3;
            this.txt_HTTP_API_KEY.TextChanged += new System.EventHandler(this.txt_HTTP_API_KEY_TextChanged);
            // 
            // lbl_HTTP_API_KEY
            // 
            this.lbl_HTTP_API_KEY.Location = new System.Drawing.Point(8, 38);
            this.lbl_HTTP_API_KEY.Name = "lbl_HTTP_API_KEY";
            this.lbl_HTTP_API_KEY.Size = new System.Drawing.Size(185, 23);
            this.lbl_HTTP_API_KEY.TabIndex = 2;
            this.lbl_HTTP_API_KEY.Text = "_Chiave per le API";
            this.lbl_HTTP_API_KEY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucConfHTTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucConfHTTP";
            this.Size = new System.Drawing.Size(896, 772);
            this.Load += new System.EventHandler(this.ucConfHTTP_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug_HTTP_MANAGEMENT)).EndInit();
            this.ug_HTTP_MANAGEMENT.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlListaOggetti.ResumeLayout(false);
            this.pnlListaOggetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEventiCollegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStringheHttp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStringheHttp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug_HTTP_API_KEY)).EndInit();
            this.ug_HTTP_API_KEY.ResumeLayout(false);
            this.ug_HTTP_API_KEY.PerformLayout();
            this.pnlWizardGenerazioneURL_Parametri_12.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPNL12_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL12_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL12_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_16.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL16_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_15.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL15_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_14.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL14_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL14_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_13.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL13_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL13_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_11.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL11_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_10.ResumeLayout(false);
            this.pnlWizardGenerazioneURL_Parametri_10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL10_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPNL10_1)).EndInit();
            this.pnlWizardGenerazioneURL_Parametri_7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPNL7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWizardGenerazioneURL_Funzionalita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeAPIKey)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ug_HTTP_API_KEY;
        private System.Windows.Forms.CheckBox chkFunzHTTPSAvanzate;
        private System.Windows.Forms.Label lblWizardGenerazioneURL_Funzionalita;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_12;
        private System.Windows.Forms.NumericUpDown nudPNL12_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL12_2;
        private System.Windows.Forms.Label lblPNL12_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL12_1;
        private System.Windows.Forms.Label lblPNL12_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_16;
        private System.Windows.Forms.CheckBox chkPNL16_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL16_1;
        private System.Windows.Forms.Label lblPNL16_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL15_1;
        private System.Windows.Forms.Label lblPNL15_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL14_2;
        private System.Windows.Forms.Label lblPNL14_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL14_1;
        private System.Windows.Forms.Label lblPNL14_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL13_2;
        private System.Windows.Forms.Label lblPNL13_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL13_1;
        private System.Windows.Forms.Label lblPNL13_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL11_1;
        private System.Windows.Forms.Label lblPNL11_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL10_2;
        private System.Windows.Forms.Label lblPNL10_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPNL10_1;
        private System.Windows.Forms.Label lblPNL10_1;
        private System.Windows.Forms.Panel pnlWizardGenerazioneURL_Parametri_7;
        private System.Windows.Forms.NumericUpDown nudPNL7_1;
        private System.Windows.Forms.Label lblPNL7_1;
        private System.Windows.Forms.Button btnWizardGenerazioneURL_TestURL;
        private System.Windows.Forms.TextBox txtWizardGenerazioneURL_URL;
        private System.Windows.Forms.Button btnWizardGenerazioneURL_URL;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbWizardGenerazioneURL_Funzionalita;
        private System.Windows.Forms.Label lblWizardGenerazioneURL;
        private System.Windows.Forms.CheckBox chk_NoDisarmo_API;
        private System.Windows.Forms.CheckBox chkHTTPS_API;
        private System.Windows.Forms.Label lblCodeModbus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodeAPIKey;
        private System.Windows.Forms.Button btnGenera_API_KEY;
        private System.Windows.Forms.Button btnPulisci_API_KEY;
        private System.Windows.Forms.TextBox txt_HTTP_API_KEY;
        private System.Windows.Forms.Label lbl_HTTP_API_KEY;
        private Infragistics.Win.Misc.UltraGroupBox ug_HTTP_MANAGEMENT;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgStringheHttp;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsStringheHttp;
        private System.Windows.Forms.Panel pnlListaOggetti;
        private System.Windows.Forms.LinkLabel lntEliminaTutti;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsEventiCollegati;
        private System.Windows.Forms.Label lbl_Abilita_API_HTTP;
        private CustomCheckBox.CustomCheckBoxControl ckbApi;
    }
}
