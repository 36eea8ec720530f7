namespace Centrale5
{
    public partial class Living_SmartLAN
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SmartLAN));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IDAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Indirizzo");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDAddress");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Indirizzo");
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDTimeZone");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Continente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Paese");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Regione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Timezone");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAddress = new System.Windows.Forms.TabPage();
            this.ugDestinatari = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugAddress = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udAddress = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ug_InterfacciaWeb = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAbilitaHTTPS = new System.Windows.Forms.CheckBox();
            this.GrpEmail = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbSSL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAutentSMTP = new System.Windows.Forms.Label();
            this.lblSSL = new System.Windows.Forms.Label();
            this.cmbAutentSMTP = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblMailAccount = new System.Windows.Forms.Label();
            this.cmbMailAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnPreconfig = new System.Windows.Forms.Button();
            this.nudMailServerTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblMailServerTimeout = new System.Windows.Forms.Label();
            this.nudMailServerPort = new System.Windows.Forms.NumericUpDown();
            this.btnMostraPwdSMTP = new System.Windows.Forms.Button();
            this.lblPasswordSMTP = new System.Windows.Forms.Label();
            this.lblNomeUtenteSMTP = new System.Windows.Forms.Label();
            this.txtPasswordSMTP = new System.Windows.Forms.TextBox();
            this.txtNomeUtenteSMTP = new System.Windows.Forms.TextBox();
            this.txtMaiSender = new System.Windows.Forms.TextBox();
            this.txtMailServerAddress = new System.Windows.Forms.TextBox();
            this.lblMittente = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblMailServer = new System.Windows.Forms.Label();
            this.txtOggettoEMail = new System.Windows.Forms.TextBox();
            this.lblOggettoEMail = new System.Windows.Forms.Label();
            this.tabEMail = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.TabAttivazione = new System.Windows.Forms.TabPage();
            this.UGEventiA = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDSEventiA = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TabRipristino = new System.Windows.Forms.TabPage();
            this.UGEventiR = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDSEventiR = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbTipoEventi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipoEventi = new System.Windows.Forms.Label();
            this.tabMappeGrafiche = new System.Windows.Forms.TabPage();
            this.tabONVIF = new System.Windows.Forms.TabPage();
            this.tabKONNEX = new System.Windows.Forms.TabPage();
            this.tabCIAS = new System.Windows.Forms.TabPage();
            this.tabHttp = new System.Windows.Forms.TabPage();
            this.udTimeZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDestinatari)).BeginInit();
            this.ugDestinatari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug_InterfacciaWeb)).BeginInit();
            this.ug_InterfacciaWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEmail)).BeginInit();
            this.GrpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutentSMTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMailAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerPort)).BeginInit();
            this.tabEMail.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.TabAttivazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGEventiA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDSEventiA)).BeginInit();
            this.TabRipristino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGEventiR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDSEventiR)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1264, 62);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 1041);
            this.panel1.TabIndex = 41;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAddress);
            this.tabControl1.Controls.Add(this.tabEMail);
            this.tabControl1.Controls.Add(this.tabMappeGrafiche);
            this.tabControl1.Controls.Add(this.tabONVIF);
            this.tabControl1.Controls.Add(this.tabKONNEX);
            this.tabControl1.Controls.Add(this.tabCIAS);
            this.tabControl1.Controls.Add(this.tabHttp);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1264, 1041);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Deselected);
            // 
            // tabAddress
            // 
            this.tabAddress.AutoScroll = true;
            this.tabAddress.Controls.Add(this.ugDestinatari);
            this.tabAddress.Controls.Add(this.ug_InterfacciaWeb);
            this.tabAddress.Controls.Add(this.GrpEmail);
            this.tabAddress.Location = new System.Drawing.Point(4, 25);
            this.tabAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Size = new System.Drawing.Size(1256, 1012);
            this.tabAddress.TabIndex = 2;
            this.tabAddress.Text = "_Address book";
            this.tabAddress.UseVisualStyleBackColor = true;
            // 
            // ugDestinatari
            // 
            this.ugDestinatari.Controls.Add(this.ugAddress);
            this.ugDestinatari.Location = new System.Drawing.Point(11, 340);
            this.ugDestinatari.Margin = new System.Windows.Forms.Padding(4);
            this.ugDestinatari.Name = "ugDestinatari";
            this.ugDestinatari.Size = new System.Drawing.Size(955, 481);
            this.ugDestinatari.TabIndex = 3;
            this.ugDestinatari.Text = "_Destinatari";
            // 
            // ugAddress
            // 
            this.ugAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ugAddress.DataSource = this.udAddress;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAddress.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 280;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ugAddress.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugAddress.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAddress.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAddress.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAddress.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugAddress.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAddress.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugAddress.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAddress.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAddress.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAddress.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.ugAddress.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugAddress.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugAddress.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugAddress.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAddress.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance238.BackColor = System.Drawing.SystemColors.Window;
            this.ugAddress.DisplayLayout.Override.CardAreaAppearance = appearance238;
            appearance237.BorderColor = System.Drawing.Color.Silver;
            appearance237.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAddress.DisplayLayout.Override.CellAppearance = appearance237;
            this.ugAddress.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAddress.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAddress.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugAddress.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugAddress.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.ugAddress.DisplayLayout.Override.RowAppearance = appearance38;
            this.ugAddress.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugAddress.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance240.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAddress.DisplayLayout.Override.TemplateAddRowAppearance = appearance240;
            this.ugAddress.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAddress.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAddress.Location = new System.Drawing.Point(11, 20);
            this.ugAddress.Margin = new System.Windows.Forms.Padding(4);
            this.ugAddress.Name = "ugAddress";
            this.ugAddress.Size = new System.Drawing.Size(932, 454);
            this.ugAddress.TabIndex = 3;
            // 
            // udAddress
            // 
            ultraDataColumn1.DataType = typeof(decimal);
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udAddress.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ug_InterfacciaWeb
            // 
            this.ug_InterfacciaWeb.Controls.Add(this.chkAbilitaHTTPS);
            this.ug_InterfacciaWeb.Location = new System.Drawing.Point(11, 270);
            this.ug_InterfacciaWeb.Margin = new System.Windows.Forms.Padding(4);
            this.ug_InterfacciaWeb.Name = "ug_InterfacciaWeb";
            this.ug_InterfacciaWeb.Size = new System.Drawing.Size(955, 60);
            this.ug_InterfacciaWeb.TabIndex = 2;
            this.ug_InterfacciaWeb.Text = "_Abilitazione HTTPS";
            // 
            // chkAbilitaHTTPS
            // 
            this.chkAbilitaHTTPS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitaHTTPS.Location = new System.Drawing.Point(11, 20);
            this.chkAbilitaHTTPS.Margin = new System.Windows.Forms.Padding(4);
            this.chkAbilitaHTTPS.Name = "chkAbilitaHTTPS";
            this.chkAbilitaHTTPS.Size = new System.Drawing.Size(479, 30);
            this.chkAbilitaHTTPS.TabIndex = 109;
            this.chkAbilitaHTTPS.Text = "_Abilita HTTPS (da 3.10 di PrimeLan)";
            this.chkAbilitaHTTPS.UseVisualStyleBackColor = true;
            // 
            // GrpEmail
            // 
            this.GrpEmail.Controls.Add(this.cmbSSL);
            this.GrpEmail.Controls.Add(this.lblAutentSMTP);
            this.GrpEmail.Controls.Add(this.lblSSL);
            this.GrpEmail.Controls.Add(this.cmbAutentSMTP);
            this.GrpEmail.Controls.Add(this.lblMailAccount);
            this.GrpEmail.Controls.Add(this.cmbMailAccount);
            this.GrpEmail.Controls.Add(this.btnPreconfig);
            this.GrpEmail.Controls.Add(this.nudMailServerTimeout);
            this.GrpEmail.Controls.Add(this.lblMailServerTimeout);
            this.GrpEmail.Controls.Add(this.nudMailServerPort);
            this.GrpEmail.Controls.Add(this.btnMostraPwdSMTP);
            this.GrpEmail.Controls.Add(this.lblPasswordSMTP);
            this.GrpEmail.Controls.Add(this.lblNomeUtenteSMTP);
            this.GrpEmail.Controls.Add(this.txtPasswordSMTP);
            this.GrpEmail.Controls.Add(this.txtNomeUtenteSMTP);
            this.GrpEmail.Controls.Add(this.txtMaiSender);
            this.GrpEmail.Controls.Add(this.txtMailServerAddress);
            this.GrpEmail.Controls.Add(this.lblMittente);
            this.GrpEmail.Controls.Add(this.lblPort);
            this.GrpEmail.Controls.Add(this.lblMailServer);
            this.GrpEmail.Controls.Add(this.txtOggettoEMail);
            this.GrpEmail.Controls.Add(this.lblOggettoEMail);
            this.GrpEmail.Location = new System.Drawing.Point(11, 4);
            this.GrpEmail.Margin = new System.Windows.Forms.Padding(4);
            this.GrpEmail.Name = "GrpEmail";
            this.GrpEmail.Size = new System.Drawing.Size(955, 263);
            this.GrpEmail.TabIndex = 0;
            this.GrpEmail.Text = "_Parametri email";
            // 
            // cmbSSL
            // 
            this.cmbSSL.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbSSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem3.DataValue = ((byte)(0));
            valueListItem3.DisplayText = "dyndns.org";
            valueListItem4.DataValue = ((byte)(1));
            valueListItem4.DisplayText = "freedns.afraid.org";
            valueListItem5.DataValue = ((byte)(2));
            valueListItem5.DisplayText = "no-ip.com";
            valueListItem6.DataValue = ((byte)(3));
            valueListItem6.DisplayText = "camsec.net";
            this.cmbSSL.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cmbSSL.Location = new System.Drawing.Point(715, 124);
            this.cmbSSL.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSSL.Name = "cmbSSL";
            this.cmbSSL.Size = new System.Drawing.Size(183, 25);
            this.cmbSSL.TabIndex = 8;
            this.cmbSSL.SelectionChangeCommitted += new System.EventHandler(this.cmbSSL_SelectionChangeCommitted);
            // 
            // lblAutentSMTP
            // 
            this.lblAutentSMTP.Location = new System.Drawing.Point(12, 158);
            this.lblAutentSMTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAutentSMTP.Name = "lblAutentSMTP";
            this.lblAutentSMTP.Size = new System.Drawing.Size(245, 25);
            this.lblAutentSMTP.TabIndex = 88;
            this.lblAutentSMTP.Text = "_Auth";
            this.lblAutentSMTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSSL
            // 
            this.lblSSL.Location = new System.Drawing.Point(628, 123);
            this.lblSSL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Size = new System.Drawing.Size(89, 25);
            this.lblSSL.TabIndex = 87;
            this.lblSSL.Text = "_SSL";
            this.lblSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAutentSMTP
            // 
            this.cmbAutentSMTP.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbAutentSMTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem7.DataValue = ((byte)(0));
            valueListItem7.DisplayText = "dyndns.org";
            valueListItem8.DataValue = ((byte)(1));
            valueListItem8.DisplayText = "freedns.afraid.org";
            valueListItem9.DataValue = ((byte)(2));
            valueListItem9.DisplayText = "no-ip.com";
            valueListItem10.DataValue = ((byte)(3));
            valueListItem10.DisplayText = "camsec.net";
            this.cmbAutentSMTP.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.cmbAutentSMTP.Location = new System.Drawing.Point(263, 159);
            this.cmbAutentSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAutentSMTP.Name = "cmbAutentSMTP";
            this.cmbAutentSMTP.Size = new System.Drawing.Size(356, 25);
            this.cmbAutentSMTP.TabIndex = 9;
            this.cmbAutentSMTP.SelectionChangeCommitted += new System.EventHandler(this.cmbAutentSMTP_SelectionChangeCommitted);
            // 
            // lblMailAccount
            // 
            this.lblMailAccount.Location = new System.Drawing.Point(12, 124);
            this.lblMailAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMailAccount.Name = "lblMailAccount";
            this.lblMailAccount.Size = new System.Drawing.Size(245, 25);
            this.lblMailAccount.TabIndex = 84;
            this.lblMailAccount.Text = "_Account";
            this.lblMailAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMailAccount
            // 
            this.cmbMailAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbMailAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem11.DataValue = ((byte)(0));
            valueListItem11.DisplayText = "dyndns.org";
            valueListItem12.DataValue = ((byte)(1));
            valueListItem12.DisplayText = "freedns.afraid.org";
            valueListItem13.DataValue = ((byte)(2));
            valueListItem13.DisplayText = "no-ip.com";
            valueListItem14.DataValue = ((byte)(3));
            valueListItem14.DisplayText = "camsec.net";
            this.cmbMailAccount.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.cmbMailAccount.Location = new System.Drawing.Point(263, 124);
            this.cmbMailAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMailAccount.Name = "cmbMailAccount";
            this.cmbMailAccount.Size = new System.Drawing.Size(227, 25);
            this.cmbMailAccount.TabIndex = 6;
            this.cmbMailAccount.SelectionChangeCommitted += new System.EventHandler(this.cmbMailAccount_SelectionChangeCommitted);
            // 
            // btnPreconfig
            // 
            this.btnPreconfig.Location = new System.Drawing.Point(499, 122);
            this.btnPreconfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreconfig.Name = "btnPreconfig";
            this.btnPreconfig.Size = new System.Drawing.Size(121, 28);
            this.btnPreconfig.TabIndex = 7;
            this.btnPreconfig.Text = "_Preconfigura";
            this.btnPreconfig.UseVisualStyleBackColor = true;
            this.btnPreconfig.Click += new System.EventHandler(this.btnPreconfig_Click);
            // 
            // nudMailServerTimeout
            // 
            this.nudMailServerTimeout.BackColor = System.Drawing.Color.White;
            this.nudMailServerTimeout.Location = new System.Drawing.Point(823, 159);
            this.nudMailServerTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.nudMailServerTimeout.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudMailServerTimeout.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMailServerTimeout.Name = "nudMailServerTimeout";
            this.nudMailServerTimeout.Size = new System.Drawing.Size(75, 22);
            this.nudMailServerTimeout.TabIndex = 10;
            this.nudMailServerTimeout.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lblMailServerTimeout
            // 
            this.lblMailServerTimeout.Location = new System.Drawing.Point(715, 158);
            this.lblMailServerTimeout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMailServerTimeout.Name = "lblMailServerTimeout";
            this.lblMailServerTimeout.Size = new System.Drawing.Size(108, 25);
            this.lblMailServerTimeout.TabIndex = 81;
            this.lblMailServerTimeout.Text = "_Timeout (s)";
            this.lblMailServerTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMailServerPort
            // 
            this.nudMailServerPort.BackColor = System.Drawing.Color.White;
            this.nudMailServerPort.Location = new System.Drawing.Point(823, 94);
            this.nudMailServerPort.Margin = new System.Windows.Forms.Padding(4);
            this.nudMailServerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMailServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMailServerPort.Name = "nudMailServerPort";
            this.nudMailServerPort.Size = new System.Drawing.Size(75, 22);
            this.nudMailServerPort.TabIndex = 5;
            this.nudMailServerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnMostraPwdSMTP
            // 
            this.btnMostraPwdSMTP.Enabled = false;
            this.btnMostraPwdSMTP.Location = new System.Drawing.Point(823, 224);
            this.btnMostraPwdSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.btnMostraPwdSMTP.Name = "btnMostraPwdSMTP";
            this.btnMostraPwdSMTP.Size = new System.Drawing.Size(75, 28);
            this.btnMostraPwdSMTP.TabIndex = 13;
            this.btnMostraPwdSMTP.Text = "_Mostra";
            this.btnMostraPwdSMTP.UseVisualStyleBackColor = true;
            this.btnMostraPwdSMTP.Click += new System.EventHandler(this.btnMostraPwdSMTP_Click);
            // 
            // lblPasswordSMTP
            // 
            this.lblPasswordSMTP.Location = new System.Drawing.Point(12, 224);
            this.lblPasswordSMTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPasswordSMTP.Name = "lblPasswordSMTP";
            this.lblPasswordSMTP.Size = new System.Drawing.Size(244, 25);
            this.lblPasswordSMTP.TabIndex = 78;
            this.lblPasswordSMTP.Text = "_Password";
            // 
            // lblNomeUtenteSMTP
            // 
            this.lblNomeUtenteSMTP.Location = new System.Drawing.Point(12, 192);
            this.lblNomeUtenteSMTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNomeUtenteSMTP.Name = "lblNomeUtenteSMTP";
            this.lblNomeUtenteSMTP.Size = new System.Drawing.Size(244, 25);
            this.lblNomeUtenteSMTP.TabIndex = 77;
            this.lblNomeUtenteSMTP.Text = "_Nome utente";
            // 
            // txtPasswordSMTP
            // 
            this.txtPasswordSMTP.Enabled = false;
            this.txtPasswordSMTP.Location = new System.Drawing.Point(263, 225);
            this.txtPasswordSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.txtPasswordSMTP.MaxLength = 25;
            this.txtPasswordSMTP.Name = "txtPasswordSMTP";
            this.txtPasswordSMTP.PasswordChar = '*';
            this.txtPasswordSMTP.Size = new System.Drawing.Size(551, 22);
            this.txtPasswordSMTP.TabIndex = 12;
            // 
            // txtNomeUtenteSMTP
            // 
            this.txtNomeUtenteSMTP.Enabled = false;
            this.txtNomeUtenteSMTP.Location = new System.Drawing.Point(263, 192);
            this.txtNomeUtenteSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.txtNomeUtenteSMTP.Name = "txtNomeUtenteSMTP";
            this.txtNomeUtenteSMTP.Size = new System.Drawing.Size(633, 22);
            this.txtNomeUtenteSMTP.TabIndex = 11;
            // 
            // txtMaiSender
            // 
            this.txtMaiSender.Location = new System.Drawing.Point(263, 60);
            this.txtMaiSender.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaiSender.Name = "txtMaiSender";
            this.txtMaiSender.Size = new System.Drawing.Size(633, 22);
            this.txtMaiSender.TabIndex = 1;
            // 
            // txtMailServerAddress
            // 
            this.txtMailServerAddress.Location = new System.Drawing.Point(263, 92);
            this.txtMailServerAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtMailServerAddress.Name = "txtMailServerAddress";
            this.txtMailServerAddress.Size = new System.Drawing.Size(487, 22);
            this.txtMailServerAddress.TabIndex = 4;
            // 
            // lblMittente
            // 
            this.lblMittente.Location = new System.Drawing.Point(11, 59);
            this.lblMittente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMittente.Name = "lblMittente";
            this.lblMittente.Size = new System.Drawing.Size(247, 25);
            this.lblMittente.TabIndex = 73;
            this.lblMittente.Text = "_Mittente";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(759, 92);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(65, 25);
            this.lblPort.TabIndex = 72;
            this.lblPort.Text = "_Porta";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMailServer
            // 
            this.lblMailServer.Location = new System.Drawing.Point(12, 94);
            this.lblMailServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMailServer.Name = "lblMailServer";
            this.lblMailServer.Size = new System.Drawing.Size(245, 25);
            this.lblMailServer.TabIndex = 71;
            this.lblMailServer.Text = "_Mail Server";
            // 
            // txtOggettoEMail
            // 
            this.txtOggettoEMail.Location = new System.Drawing.Point(263, 27);
            this.txtOggettoEMail.Margin = new System.Windows.Forms.Padding(4);
            this.txtOggettoEMail.Name = "txtOggettoEMail";
            this.txtOggettoEMail.Size = new System.Drawing.Size(633, 22);
            this.txtOggettoEMail.TabIndex = 0;
            // 
            // lblOggettoEMail
            // 
            this.lblOggettoEMail.Location = new System.Drawing.Point(11, 26);
            this.lblOggettoEMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOggettoEMail.Name = "lblOggettoEMail";
            this.lblOggettoEMail.Size = new System.Drawing.Size(247, 30);
            this.lblOggettoEMail.TabIndex = 70;
            this.lblOggettoEMail.Text = "_Oggetto";
            // 
            // tabEMail
            // 
            this.tabEMail.BackColor = System.Drawing.Color.Transparent;
            this.tabEMail.Controls.Add(this.tabControl2);
            this.tabEMail.Controls.Add(this.panel2);
            this.tabEMail.Location = new System.Drawing.Point(4, 25);
            this.tabEMail.Margin = new System.Windows.Forms.Padding(4);
            this.tabEMail.Name = "tabEMail";
            this.tabEMail.Padding = new System.Windows.Forms.Padding(4);
            this.tabEMail.Size = new System.Drawing.Size(1256, 1012);
            this.tabEMail.TabIndex = 1;
            this.tabEMail.Text = "_Configurazione parametri Email";
            this.tabEMail.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.TabAttivazione);
            this.tabControl2.Controls.Add(this.TabRipristino);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(4, 50);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1248, 958);
            this.tabControl2.TabIndex = 5;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // TabAttivazione
            // 
            this.TabAttivazione.Controls.Add(this.UGEventiA);
            this.TabAttivazione.Location = new System.Drawing.Point(4, 25);
            this.TabAttivazione.Margin = new System.Windows.Forms.Padding(4);
            this.TabAttivazione.Name = "TabAttivazione";
            this.TabAttivazione.Padding = new System.Windows.Forms.Padding(4);
            this.TabAttivazione.Size = new System.Drawing.Size(1240, 929);
            this.TabAttivazione.TabIndex = 0;
            this.TabAttivazione.Text = "_Attivazione";
            this.TabAttivazione.UseVisualStyleBackColor = true;
            // 
            // UGEventiA
            // 
            this.UGEventiA.DataSource = this.UDSEventiA;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UGEventiA.DisplayLayout.Appearance = appearance10;
            this.UGEventiA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGEventiA.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.UGEventiA.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGEventiA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.UGEventiA.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGEventiA.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.UGEventiA.DisplayLayout.MaxColScrollRegions = 1;
            this.UGEventiA.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UGEventiA.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UGEventiA.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.UGEventiA.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.UGEventiA.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGEventiA.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGEventiA.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UGEventiA.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.UGEventiA.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGEventiA.DisplayLayout.Override.CellAppearance = appearance17;
            this.UGEventiA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UGEventiA.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.UGEventiA.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.UGEventiA.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.UGEventiA.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.UGEventiA.DisplayLayout.Override.RowAppearance = appearance20;
            this.UGEventiA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.UGEventiA.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGEventiA.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.UGEventiA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGEventiA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGEventiA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGEventiA.Location = new System.Drawing.Point(4, 4);
            this.UGEventiA.Margin = new System.Windows.Forms.Padding(4);
            this.UGEventiA.Name = "UGEventiA";
            this.UGEventiA.Size = new System.Drawing.Size(1232, 921);
            this.UGEventiA.TabIndex = 2;
            this.UGEventiA.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGEventiA_ClickCellButton);
            this.UGEventiA.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UGEventiA_DoubleClickCell);
            this.UGEventiA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UGEventiA_MouseDown);
            // 
            // TabRipristino
            // 
            this.TabRipristino.Controls.Add(this.UGEventiR);
            this.TabRipristino.Location = new System.Drawing.Point(4, 25);
            this.TabRipristino.Margin = new System.Windows.Forms.Padding(4);
            this.TabRipristino.Name = "TabRipristino";
            this.TabRipristino.Padding = new System.Windows.Forms.Padding(4);
            this.TabRipristino.Size = new System.Drawing.Size(1240, 929);
            this.TabRipristino.TabIndex = 1;
            this.TabRipristino.Text = "_Ripristino";
            this.TabRipristino.UseVisualStyleBackColor = true;
            // 
            // UGEventiR
            // 
            this.UGEventiR.DataSource = this.UDSEventiR;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UGEventiR.DisplayLayout.Appearance = appearance22;
            this.UGEventiR.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGEventiR.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.UGEventiR.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGEventiR.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.UGEventiR.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGEventiR.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.UGEventiR.DisplayLayout.MaxColScrollRegions = 1;
            this.UGEventiR.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UGEventiR.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UGEventiR.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.UGEventiR.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.UGEventiR.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGEventiR.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGEventiR.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UGEventiR.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.UGEventiR.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGEventiR.DisplayLayout.Override.CellAppearance = appearance29;
            this.UGEventiR.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UGEventiR.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.UGEventiR.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.UGEventiR.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.UGEventiR.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.UGEventiR.DisplayLayout.Override.RowAppearance = appearance32;
            this.UGEventiR.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.UGEventiR.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGEventiR.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.UGEventiR.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGEventiR.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGEventiR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGEventiR.Location = new System.Drawing.Point(4, 4);
            this.UGEventiR.Margin = new System.Windows.Forms.Padding(4);
            this.UGEventiR.Name = "UGEventiR";
            this.UGEventiR.Size = new System.Drawing.Size(1232, 921);
            this.UGEventiR.TabIndex = 3;
            this.UGEventiR.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGEventiR_ClickCellButton);
            this.UGEventiR.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UGEventiR_DoubleClickCell);
            this.UGEventiR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UGEventiR_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbTipoEventi);
            this.panel2.Controls.Add(this.lblTipoEventi);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1248, 46);
            this.panel2.TabIndex = 0;
            // 
            // cmbTipoEventi
            // 
            this.cmbTipoEventi.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbTipoEventi.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cmbTipoEventi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEventi.Location = new System.Drawing.Point(172, 7);
            this.cmbTipoEventi.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoEventi.Name = "cmbTipoEventi";
            this.cmbTipoEventi.Size = new System.Drawing.Size(356, 25);
            this.cmbTipoEventi.TabIndex = 0;
            this.cmbTipoEventi.ValueChanged += new System.EventHandler(this.cmbTipoEventi_ValueChanged);
            // 
            // lblTipoEventi
            // 
            this.lblTipoEventi.Location = new System.Drawing.Point(7, 11);
            this.lblTipoEventi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipoEventi.Name = "lblTipoEventi";
            this.lblTipoEventi.Size = new System.Drawing.Size(201, 22);
            this.lblTipoEventi.TabIndex = 61;
            this.lblTipoEventi.Text = "_Tipologia di evento";
            // 
            // tabMappeGrafiche
            // 
            this.tabMappeGrafiche.Location = new System.Drawing.Point(4, 25);
            this.tabMappeGrafiche.Margin = new System.Windows.Forms.Padding(4);
            this.tabMappeGrafiche.Name = "tabMappeGrafiche";
            this.tabMappeGrafiche.Size = new System.Drawing.Size(1256, 1012);
            this.tabMappeGrafiche.TabIndex = 3;
            this.tabMappeGrafiche.Text = "_Mappe grafiche (solo da FW 5.00 SmartLanG)";
            this.tabMappeGrafiche.UseVisualStyleBackColor = true;
            // 
            // tabONVIF
            // 
            this.tabONVIF.AutoScroll = true;
            this.tabONVIF.Location = new System.Drawing.Point(4, 25);
            this.tabONVIF.Margin = new System.Windows.Forms.Padding(4);
            this.tabONVIF.Name = "tabONVIF";
            this.tabONVIF.Size = new System.Drawing.Size(1256, 1012);
            this.tabONVIF.TabIndex = 4;
            this.tabONVIF.Text = "_Gestione Telecamere ONVIF";
            this.tabONVIF.UseVisualStyleBackColor = true;
            // 
            // tabKONNEX
            // 
            this.tabKONNEX.Location = new System.Drawing.Point(4, 25);
            this.tabKONNEX.Margin = new System.Windows.Forms.Padding(4);
            this.tabKONNEX.Name = "tabKONNEX";
            this.tabKONNEX.Padding = new System.Windows.Forms.Padding(4);
            this.tabKONNEX.Size = new System.Drawing.Size(1256, 1012);
            this.tabKONNEX.TabIndex = 5;
            this.tabKONNEX.Text = "_Programmazione KONNEX";
            this.tabKONNEX.UseVisualStyleBackColor = true;
            // 
            // tabCIAS
            // 
            this.tabCIAS.Location = new System.Drawing.Point(4, 25);
            this.tabCIAS.Margin = new System.Windows.Forms.Padding(4);
            this.tabCIAS.Name = "tabCIAS";
            this.tabCIAS.Size = new System.Drawing.Size(1256, 1012);
            this.tabCIAS.TabIndex = 6;
            this.tabCIAS.Text = "_Programmazione CIAS";
            this.tabCIAS.UseVisualStyleBackColor = true;
            // 
            // tabHttp
            // 
            this.tabHttp.Location = new System.Drawing.Point(4, 25);
            this.tabHttp.Margin = new System.Windows.Forms.Padding(4);
            this.tabHttp.Name = "tabHttp";
            this.tabHttp.Size = new System.Drawing.Size(1256, 1012);
            this.tabHttp.TabIndex = 7;
            this.tabHttp.Text = "_Servizi";
            this.tabHttp.UseVisualStyleBackColor = true;
            // 
            // udTimeZone
            // 
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udTimeZone.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.udTimeZone.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {1, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Abidjan",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {2, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Accra",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {3, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Addis Ababa",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {4, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Algiers",
                        "Timezone",
                        "CET-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {5, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Asmara",
                        "Timezone",
                        @"EAT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {6, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bamako",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {7, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bangui",
                        "Timezone",
                        @"WAT-1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {8, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Banjul",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {9, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bissau",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {10, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Blantyre",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {11, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Brazzaville",
                        "Timezone",
                        @"WAT-1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {12, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bujumbura",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {13, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Casablanca",
                        "Timezone",
                        @"WET0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {14, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Ceuta",
                        "Timezone",
                        "CET-1CEST,M3.5.0,M10.5.0/3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {15, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Conakry",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {16, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Dakar",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {17, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Dar es Salaam",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {18, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Djibouti",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {19, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Douala",
                        "Timezone",
                        @"WAT-1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {20, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "El Aaiun",
                        "Timezone",
                        "WET0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {21, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Freetown",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {22, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Gaborone",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {23, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Harare",
                        "Timezone",
                        @"CAT-2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {24, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Johannesburg",
                        "Timezone",
                        "SAST-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {25, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kampala",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {26, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Khartoum",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {27, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kigali",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {28, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kinshasa",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {29, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lagos",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {30, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Libreville",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {31, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lome",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {32, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Luanda",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {33, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lubumbashi",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {34, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lusaka",
                        "Timezone",
                        "CAT-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {35, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Malabo",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {36, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Maputo",
                        "Timezone",
                        @"CAT-2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {37, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Maseru",
                        "Timezone",
                        "SAST-2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {38, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Mbabane",
                        "Timezone",
                        @"SAST-2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {39, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Mogadishu",
                        "Timezone",
                        "EAT-3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {40, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Monrovia",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {41, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Nairobi",
                        "Timezone",
                        @"EAT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {42, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Ndjamena",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {43, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Niamey",
                        "Timezone",
                        @"WAT-1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {44, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Nouakchott",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {45, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Ouagadougou",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {46, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Porto-Novo",
                        "Timezone",
                        "WAT-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {47, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Sao Tome",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {48, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Tripoli",
                        "Timezone",
                        @"EET-2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {49, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Tunis",
                        "Timezone",
                        "CET-1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {50, 0, 0, 0}),
                        "Continente",
                        "Africa",
                        "Paese",
                        "Windhoek",
                        "Timezone",
                        "WAT-1WAST,M9.1.0,M4.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {51, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Adak",
                        "Timezone",
                        "HAST10HADT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {52, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Anchorage",
                        "Timezone",
                        "AKST9AKDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {53, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Anguilla",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {54, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Antigua",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {55, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Araguaina",
                        "Timezone",
                        @"BRT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {56, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Buenos Aires",
                        "Timezone",
                        "ART3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {57, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Catamarca",
                        "Timezone",
                        "ART3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {58, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Cordoba",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {59, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Jujuy",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {60, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "La Rioja",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {61, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Mendoza",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {62, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Rio Gallegos",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {63, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Salta",
                        "Timezone",
                        "ART3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {64, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "San Juan",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {65, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Tucuman",
                        "Timezone",
                        "ART3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {66, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Ushuaia",
                        "Timezone",
                        @"ART3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {67, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Aruba",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {68, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Asuncion",
                        "Timezone",
                        @"PYT4PYST,M10.1.0/0,M4.2.0/0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {69, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Atikokan",
                        "Timezone",
                        @"#EST5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {70, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Bahia",
                        "Timezone",
                        @"#BRT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {71, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Barbados",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {72, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Belem",
                        "Timezone",
                        @"BRT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {73, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Belize",
                        "Timezone",
                        @"CST6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {74, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Blanc-Sablon",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {75, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Boa Vista",
                        "Timezone",
                        @"AMT4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {76, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Bogota",
                        "Timezone",
                        "COT5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {77, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Boise",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {78, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Cambridge Bay",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {79, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Campo Grande",
                        "Timezone",
                        @"AMT4AMST,M10.3.0/0,M2.3.0/0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {80, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Cancun",
                        "Timezone",
                        @"CST6CDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {81, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Caracas",
                        "Timezone",
                        @"VET4:30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {82, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Cayenne",
                        "Timezone",
                        @"GFT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {83, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Cayman",
                        "Timezone",
                        "EST5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {84, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Chicago",
                        "Timezone",
                        "CST6CDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {85, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Chihuahua",
                        "Timezone",
                        "MST7MDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {86, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Costa Rica",
                        "Timezone",
                        "CST6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {87, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Cuiaba",
                        "Timezone",
                        @"AMT4AMST,M10.3.0/0,M2.3.0/0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {88, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Curacao",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {89, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Danmarkshavn\n",
                        "Timezone",
                        "GMT0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {90, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Dawson",
                        "Timezone",
                        "PST8PDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {91, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Dawson Creek",
                        "Timezone",
                        @"MST7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {92, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Denver",
                        "Timezone",
                        "MST7MDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {93, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Detroit",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {94, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Dominica",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {95, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Edmonton",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {96, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Eirunepe",
                        "Timezone",
                        "AMT4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {97, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "El Salvador",
                        "Timezone",
                        "CST6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {98, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Fortaleza",
                        "Timezone",
                        "BRT3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {99, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Glace Bay",
                        "Timezone",
                        "AST4ADT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {100, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Goose Bay",
                        "Timezone",
                        @"AST4ADT,M3.2.0/0:01,M11.1.0/0:01"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {101, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Grand Turk",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {102, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Grenada",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {103, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Guadeloupe",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {104, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Guatemala",
                        "Timezone",
                        @"CST6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {105, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Guayaquil",
                        "Timezone",
                        "ECT5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {106, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Guyana",
                        "Timezone",
                        @"GYT4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {107, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Halifax",
                        "Timezone",
                        @"AST4ADT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {108, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Havana",
                        "Timezone",
                        @"CST5CDT,M3.2.0/0,M10.5.0/1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {109, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Hermosillo",
                        "Timezone",
                        "MST7"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {110, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Indianapolis",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {111, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Knox",
                        "Timezone",
                        "CST6CDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {112, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Marengo",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {113, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Petersburg",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {114, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Tell City",
                        "Timezone",
                        @"CST6CDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {115, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Vevay",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {116, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Vincennes",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {117, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Indiana",
                        "Regione",
                        "Winamac",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {118, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Inuvik",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {119, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Iqaluit",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {120, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Jamaica",
                        "Timezone",
                        @"EST5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {121, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Juneau",
                        "Timezone",
                        "AKST9AKDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {122, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Kentucky",
                        "Regione",
                        "Louisville",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {123, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Kentucky",
                        "Regione",
                        "Monticello",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {124, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "La Paz",
                        "Timezone",
                        @"BOT4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {125, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Lima",
                        "Timezone",
                        "PET5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {126, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Los Angeles",
                        "Timezone",
                        @"PST8PDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {127, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Maceio",
                        "Timezone",
                        "BRT3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {128, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Managua",
                        "Timezone",
                        "CST6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {129, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Manaus",
                        "Timezone",
                        "AMT4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {130, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Marigot",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {131, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Martinique",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {132, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Matamoros",
                        "Timezone",
                        @"CST6CDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {133, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Mazatlan",
                        "Timezone",
                        "MST7MDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {134, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Menominee",
                        "Timezone",
                        "CST6CDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {135, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Merida",
                        "Timezone",
                        @"CST6CDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {136, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Mexico City",
                        "Timezone",
                        @"CST6CDT,M4.1.0,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {137, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Miquelon",
                        "Timezone",
                        "PMST3PMDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {138, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Moncton",
                        "Timezone",
                        @"AST4ADT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {139, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Monterrey",
                        "Timezone",
                        "CST6CDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {140, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Montevideo",
                        "Timezone",
                        @"UYT3UYST,M10.1.0,M3.2.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {141, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Montreal",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {142, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Montserrat",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {143, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Nassau",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {144, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "New York",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {145, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Nipigon",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {146, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Nome",
                        "Timezone",
                        "AKST9AKDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {147, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Noronha",
                        "Timezone",
                        @"FNT2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {148, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "North Dakota",
                        "Regione",
                        "Center",
                        "Timezone",
                        @"CST6CDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {149, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "North Dakota",
                        "Regione",
                        "New Salem",
                        "Timezone",
                        "CST6CDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {150, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Ojinaga",
                        "Timezone",
                        "MST7MDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {151, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Panama",
                        "Timezone",
                        "EST5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {152, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Pangnirtung",
                        "Timezone",
                        "EST5EDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {153, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Paramaribo",
                        "Timezone",
                        @"SRT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {154, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Phoenix",
                        "Timezone",
                        @"MST7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {155, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Port of Spain",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {156, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Port-au-Prince",
                        "Timezone",
                        "EST5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {157, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Porto Velho",
                        "Timezone",
                        @"AMT4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {158, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Puerto Rico",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {159, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Rainy River",
                        "Timezone",
                        @"CST6CDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {160, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Rankin Inlet",
                        "Timezone",
                        @"CST6CDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {161, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Recife",
                        "Timezone",
                        "BRT3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {162, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Regina",
                        "Timezone",
                        @"CST6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {163, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Rio Branco",
                        "Timezone",
                        "AMT4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {164, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Santa Isabel",
                        "Timezone",
                        "PST8PDT,M4.1.0,M10.5.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {165, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Santarem",
                        "Timezone",
                        @"BRT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {166, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Santo Domingo",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {167, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Sao Paulo",
                        "Timezone",
                        @"BRT3BRST,M10.3.0/0,M2.3.0/0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {168, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Scoresbysund",
                        "Timezone",
                        @"EGT1EGST,M3.5.0/0,M10.5.0/1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {169, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Shiprock",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {170, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Barthelemy",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {171, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Johns",
                        "Timezone",
                        "NST3:30NDT,M3.2.0/0:01,M11.1.0/0:01"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {172, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Kitts",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {173, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Lucia",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {174, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Thomas",
                        "Timezone",
                        "AST4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {175, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "St Vincent",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {176, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Swift Current",
                        "Timezone",
                        "CST6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {177, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Tegucigalpa",
                        "Timezone",
                        @"CST6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {178, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Thule",
                        "Timezone",
                        "AST4ADT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {179, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Thunder Bay",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {180, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Tijuana",
                        "Timezone",
                        "PST8PDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {181, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Toronto",
                        "Timezone",
                        @"EST5EDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {182, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Tortola",
                        "Timezone",
                        @"AST4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {183, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Vancouver",
                        "Timezone",
                        @"PST8PDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {184, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Whitehorse",
                        "Timezone",
                        "PST8PDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {185, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Winnipeg",
                        "Timezone",
                        "CST6CDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {186, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Yakutat",
                        "Timezone",
                        "AKST9AKDT,M3.2.0,M11.1.0"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {187, 0, 0, 0}),
                        "Continente",
                        "America",
                        "Paese",
                        "Yellowknife",
                        "Timezone",
                        @"MST7MDT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {188, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Casey",
                        "Timezone",
                        @"WST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {189, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Davis",
                        "Timezone",
                        @"DAVT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {190, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "DumontDUrville",
                        "Timezone",
                        @"DDUT-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {191, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Macquarie",
                        "Timezone",
                        @"MIST-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {192, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Mawson",
                        "Timezone",
                        @"MAWT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {193, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "McMurdo",
                        "Timezone",
                        @"NZST-12NZDT,M9.5.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {194, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Rothera",
                        "Timezone",
                        @"ROTT3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {195, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "South Pole",
                        "Timezone",
                        @"NZST-12NZDT,M9.5.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {196, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Syowa",
                        "Timezone",
                        @"SYOT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {197, 0, 0, 0}),
                        "Continente",
                        "Antarctica",
                        "Paese",
                        "Vostok",
                        "Timezone",
                        @"VOST-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {198, 0, 0, 0}),
                        "Continente",
                        "Arctic",
                        "Paese",
                        "Longyearbyen",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {199, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aden",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {200, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Almaty",
                        "Timezone",
                        @"ALMT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {201, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Anadyr",
                        "Timezone",
                        @"ANAT-11ANAST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {202, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aqtau",
                        "Timezone",
                        @"AQTT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {203, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aqtobe",
                        "Timezone",
                        @"AQTT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {204, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ashgabat",
                        "Timezone",
                        @"TMT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {205, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Baghdad",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {206, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bahrain",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {207, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Baku",
                        "Timezone",
                        @"AZT-4AZST,M3.5.0/4,M10.5.0/5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {208, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bangkok",
                        "Timezone",
                        @"ICT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {209, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Beirut",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/0,M10.5.0/0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {210, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bishkek",
                        "Timezone",
                        @"KGT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {211, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Brunei",
                        "Timezone",
                        @"BNT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {212, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Choibalsan",
                        "Timezone",
                        @"CHOT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {213, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Chongqing",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {214, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Colombo",
                        "Timezone",
                        @"IST-5:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {215, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Damascus",
                        "Timezone",
                        @"EET-2EEST,M4.1.5/0,M10.5.5/0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {216, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dhaka",
                        "Timezone",
                        @"BDT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {217, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dili",
                        "Timezone",
                        @"TLT-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {218, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dubai",
                        "Timezone",
                        @"GST-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {219, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dushanbe",
                        "Timezone",
                        @"TJT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {220, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Gaza",
                        "Timezone",
                        @"EET-2EEST,M3.5.6/0:01,M9.1.5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {221, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Harbin",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {222, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ho Chi Minh",
                        "Timezone",
                        @"ICT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {223, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Hong Kong",
                        "Timezone",
                        @"HKT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {224, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Hovd",
                        "Timezone",
                        @"HOVT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {225, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Irkutsk",
                        "Timezone",
                        @"IRKT-8IRKST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {226, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Jakarta",
                        "Timezone",
                        @"WIT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {227, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Jayapura",
                        "Timezone",
                        @"EIT-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {228, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kabul",
                        "Timezone",
                        @"AFT-4:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {229, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kamchatka",
                        "Timezone",
                        @"PETT-11PETST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {230, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Karachi",
                        "Timezone",
                        @"PKT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {231, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kashgar",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {232, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kathmandu",
                        "Timezone",
                        @"NPT-5:45
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {233, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kolkata",
                        "Timezone",
                        @"IST-5:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {234, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Krasnoyarsk",
                        "Timezone",
                        @"KRAT-7KRAST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {235, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kuala Lumpur",
                        "Timezone",
                        @"MYT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {236, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kuching",
                        "Timezone",
                        @"MYT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {237, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kuwait",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {238, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Macau",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {239, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Magadan",
                        "Timezone",
                        @"MAGT-11MAGST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {240, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Makassar",
                        "Timezone",
                        @"CIT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {241, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Manila",
                        "Timezone",
                        @"PHT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {242, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Muscat",
                        "Timezone",
                        @"GST-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {243, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Nicosia",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {244, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Novokuznetsk",
                        "Timezone",
                        @"NOVT-6NOVST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {245, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Novosibirsk",
                        "Timezone",
                        @"NOVT-6NOVST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {246, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Omsk",
                        "Timezone",
                        @"OMST-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {247, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Oral",
                        "Timezone",
                        @"ORAT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {248, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Phnom Penh",
                        "Timezone",
                        @"ICT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {249, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Pontianak",
                        "Timezone",
                        @"WIT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {250, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Pyongyang",
                        "Timezone",
                        @"KST-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {251, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Qatar",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {252, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Qyzylorda",
                        "Timezone",
                        @"QYZT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {253, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Rangoon",
                        "Timezone",
                        @"MMT-6:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {254, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Riyadh",
                        "Timezone",
                        @"AST-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {255, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Sakhalin",
                        "Timezone",
                        @"SAKT-10SAKST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {256, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Samarkand\n",
                        "Timezone",
                        "UZT-5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {257, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Seoul",
                        "Timezone",
                        @"KST-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {258, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Shanghai",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {259, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Singapore",
                        "Timezone",
                        @"SGT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {260, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Taipei",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {261, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tashkent",
                        "Timezone",
                        @"UZT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {262, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tbilisi",
                        "Timezone",
                        @"GET-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {263, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Thimphu",
                        "Timezone",
                        @"BTT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {264, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tokyo",
                        "Timezone",
                        @"JST-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {265, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ulaanbaatar",
                        "Timezone",
                        @"ULAT-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {266, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Urumqi",
                        "Timezone",
                        @"CST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {267, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Vientiane",
                        "Timezone",
                        @"ICT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {268, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Vladivostok",
                        "Timezone",
                        @"VLAT-10VLAST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {269, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yakutsk",
                        "Timezone",
                        @"YAKT-9YAKST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {270, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yekaterinburg",
                        "Timezone",
                        @"YEKT-5YEKST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {271, 0, 0, 0}),
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yerevan",
                        "Timezone",
                        @"AMT-4AMST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {272, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Azores",
                        "Timezone",
                        @"AZOT1AZOST,M3.5.0/0,M10.5.0/1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {273, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Bermuda",
                        "Timezone",
                        @"AST4ADT,M3.2.0,M11.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {274, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Canary",
                        "Timezone",
                        @"WET0WEST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {275, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Cape Verde",
                        "Timezone",
                        @"CVT1
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {276, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Faroe",
                        "Timezone",
                        @"WET0WEST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {277, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Madeira",
                        "Timezone",
                        @"WET0WEST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {278, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Reykjavik",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {279, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "South Georgia",
                        "Timezone",
                        @"GST2
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {280, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "St Helena",
                        "Timezone",
                        @"GMT0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {281, 0, 0, 0}),
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Stanley",
                        "Timezone",
                        @"FKT4FKST,M9.1.0,M4.3.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {282, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Adelaide",
                        "Timezone",
                        @"CST-9:30CST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {283, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Brisbane",
                        "Timezone",
                        @"EST-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {284, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Broken Hill",
                        "Timezone",
                        @"CST-9:30CST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {285, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Currie",
                        "Timezone",
                        @"EST-10EST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {286, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Darwin",
                        "Timezone",
                        @"CST-9:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {287, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Eucla",
                        "Timezone",
                        @"CWST-8:45
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {288, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Hobart",
                        "Timezone",
                        @"EST-10EST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {289, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Lindeman",
                        "Timezone",
                        @"EST-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {290, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Lord Howe",
                        "Timezone",
                        @"LHST-10:30LHST-11,M10.1.0,M4.1.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {291, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Melbourne",
                        "Timezone",
                        @"EST-10EST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {292, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Perth",
                        "Timezone",
                        @"WST-8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {293, 0, 0, 0}),
                        "Continente",
                        "Australia",
                        "Paese",
                        "Sydney",
                        "Timezone",
                        @"EST-10EST,M10.1.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {294, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Amsterdam",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {295, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Andorra",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {296, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Athens",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {297, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Belgrade",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {298, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Berlin",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {299, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Bratislava",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {300, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Brussels",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {301, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Bucharest",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {302, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Budapest",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {303, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Chisinau",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {304, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Copenhagen",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {305, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Dublin",
                        "Timezone",
                        @"GMT0IST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {306, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Gibraltar",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {307, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Guernsey",
                        "Timezone",
                        @"GMT0BST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {308, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Helsinki",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {309, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Isle of Man",
                        "Timezone",
                        @"GMT0BST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {310, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Istanbul",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {311, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Jersey",
                        "Timezone",
                        @"GMT0BST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {312, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Kaliningrad",
                        "Timezone",
                        @"EET-2EEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {313, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Kiev",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {314, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Lisbon",
                        "Timezone",
                        @"WET0WEST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {315, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Ljubljana",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {316, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "London",
                        "Timezone",
                        @"GMT0BST,M3.5.0/1,M10.5.0
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {317, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Luxembourg",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {318, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Madrid",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {319, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Malta",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {320, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Mariehamn",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {321, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Minsk",
                        "Timezone",
                        @"EET-2EEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {322, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Monaco",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {323, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Moscow",
                        "Timezone",
                        @"MSK-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {324, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Oslo",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {325, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Paris",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {326, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Podgorica",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {327, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Prague",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {328, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Riga",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {329, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Rome",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {330, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Samara",
                        "Timezone",
                        @"SAMT-3SAMST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {331, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "San Marino",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {332, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Sarajevo",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {333, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Simferopol",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {334, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Skopje",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {335, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Sofia",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {336, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Stockholm",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {337, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Tallinn",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {338, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Tirane",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {339, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Uzhgorod",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {340, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vaduz",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {341, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vatican",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {342, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vienna",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {343, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vilnius",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {344, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Volgograd",
                        "Timezone",
                        @"VOLT-3VOLST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {345, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Warsaw",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {346, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Zagreb",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {347, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Zaporozhye",
                        "Timezone",
                        @"EET-2EEST,M3.5.0/3,M10.5.0/4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {348, 0, 0, 0}),
                        "Continente",
                        "Europe",
                        "Paese",
                        "Zurich",
                        "Timezone",
                        @"CET-1CEST,M3.5.0,M10.5.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {349, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Antananarivo",
                        "Timezone",
                        @"EAT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {350, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Chagos",
                        "Timezone",
                        @"IOT-6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {351, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Christmas",
                        "Timezone",
                        @"CXT-7
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {352, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Cocos",
                        "Timezone",
                        @"CCT-6:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {353, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Comoro",
                        "Timezone",
                        @"EAT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {354, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Kerguelen",
                        "Timezone",
                        @"TFT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {355, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mahe",
                        "Timezone",
                        @"SCT-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {356, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Maldives",
                        "Timezone",
                        @"MVT-5
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {357, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mauritius",
                        "Timezone",
                        @"MUT-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {358, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mayotte",
                        "Timezone",
                        @"EAT-3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {359, 0, 0, 0}),
                        "Continente",
                        "Indian",
                        "Paese",
                        "Reunion",
                        "Timezone",
                        @"RET-4
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {360, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Apia",
                        "Timezone",
                        @"WST11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {361, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Auckland",
                        "Timezone",
                        @"NZST-12NZDT,M9.5.0,M4.1.0/3
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {362, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Chatham",
                        "Timezone",
                        @"CHAST-12:45CHADT,M9.5.0/2:45,M4.1.0/3:45
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {363, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Efate",
                        "Timezone",
                        @"VUT-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {364, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Enderbury",
                        "Timezone",
                        @"PHOT-13
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {365, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Fakaofo",
                        "Timezone",
                        @"TKT10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {366, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Fiji",
                        "Timezone",
                        @"FJT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {367, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Funafuti",
                        "Timezone",
                        @"TVT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {368, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Galapagos",
                        "Timezone",
                        @"GALT6
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {369, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Gambier",
                        "Timezone",
                        @"GAMT9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {370, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Guadalcanal",
                        "Timezone",
                        @"SBT-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {371, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Guam",
                        "Timezone",
                        @"ChST-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {372, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Honolulu",
                        "Timezone",
                        @"HST10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {373, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Johnston",
                        "Timezone",
                        @"HST10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {374, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Kiritimati",
                        "Timezone",
                        @"LINT-14
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {375, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Kosrae",
                        "Timezone",
                        @"KOST-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {376, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Kwajalein",
                        "Timezone",
                        @"MHT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {377, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Majuro",
                        "Timezone",
                        @"MHT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {378, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Marquesas",
                        "Timezone",
                        @"MART9:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {379, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Midway",
                        "Timezone",
                        @"SST11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {380, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Nauru",
                        "Timezone",
                        @"NRT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {381, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Niue",
                        "Timezone",
                        @"NUT11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {382, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Norfolk",
                        "Timezone",
                        @"NFT-11:30
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {383, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Noumea",
                        "Timezone",
                        @"NCT-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {384, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Pago Pago",
                        "Timezone",
                        @"SST11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {385, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Palau",
                        "Timezone",
                        @"PWT-9
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {386, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Pitcairn",
                        "Timezone",
                        @"PST8
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {387, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Ponape",
                        "Timezone",
                        @"PONT-11
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {388, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Port Moresby",
                        "Timezone",
                        @"PGT-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {389, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Rarotonga",
                        "Timezone",
                        @"CKT10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {390, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Saipan",
                        "Timezone",
                        @"ChST-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {391, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tahiti",
                        "Timezone",
                        @"TAHT10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {392, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tarawa",
                        "Timezone",
                        @"GILT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {393, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tongatapu",
                        "Timezone",
                        @"TOT-13
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {394, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Truk",
                        "Timezone",
                        @"TRUT-10
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {395, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Wake",
                        "Timezone",
                        @"WAKT-12
"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        new decimal(new int[] {396, 0, 0, 0}),
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Wallis",
                        "Timezone",
                        @"WFT-12
"})});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList1.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList1.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList1.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList1.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList1.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // Living_SmartLAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1264, 1109);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Living_SmartLAN";
            this.Text = "Living_SmartLAN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SmartLAN_FormClosing);
            this.Load += new System.EventHandler(this.Living_SmartLAN_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDestinatari)).EndInit();
            this.ugDestinatari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug_InterfacciaWeb)).EndInit();
            this.ug_InterfacciaWeb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpEmail)).EndInit();
            this.GrpEmail.ResumeLayout(false);
            this.GrpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutentSMTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMailAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerPort)).EndInit();
            this.tabEMail.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.TabAttivazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGEventiA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDSEventiA)).EndInit();
            this.TabRipristino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGEventiR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDSEventiR)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
