namespace IxraVex
{
    partial class frmImportaSoluzioni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportaSoluzioni));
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
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnScriviXmlControllo = new System.Windows.Forms.Button();
            this.btnLeggiXml = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnScriviXml = new System.Windows.Forms.Button();
            this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
            this.tpLocale = new System.Windows.Forms.TabPage();
            this.tpSmartLiving = new System.Windows.Forms.TabPage();
            this.ugClienti_SLiving = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tpCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lblSolDownload = new System.Windows.Forms.Label();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblInfoOpDownload = new System.Windows.Forms.Label();
            this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.tcLocale_Cloud.SuspendLayout();
            this.tpLocale.SuspendLayout();
            this.tpSmartLiving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_SLiving)).BeginInit();
            this.tpCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "File XML|*.xml";
            // 
            // btnScriviXmlControllo
            // 
            this.btnScriviXmlControllo.Location = new System.Drawing.Point(617, 403);
            this.btnScriviXmlControllo.Name = "btnScriviXmlControllo";
            this.btnScriviXmlControllo.Size = new System.Drawing.Size(101, 39);
            this.btnScriviXmlControllo.TabIndex = 9;
            this.btnScriviXmlControllo.Text = "_Scrivi xml di controlo";
            this.btnScriviXmlControllo.UseVisualStyleBackColor = true;
            this.btnScriviXmlControllo.Click += new System.EventHandler(this.btnScriviXmlControllo_Click);
            // 
            // btnLeggiXml
            // 
            this.btnLeggiXml.Location = new System.Drawing.Point(617, 374);
            this.btnLeggiXml.Name = "btnLeggiXml";
            this.btnLeggiXml.Size = new System.Drawing.Size(101, 23);
            this.btnLeggiXml.TabIndex = 8;
            this.btnLeggiXml.Text = "_Leggi xml struttura dati";
            this.btnLeggiXml.UseVisualStyleBackColor = true;
            this.btnLeggiXml.Click += new System.EventHandler(this.btnLeggiXml_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(6, 53);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(599, 381);
            this.textBox1.TabIndex = 10;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton2,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 50);
            this.toolStrip1.TabIndex = 55;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.AutoSize = false;
            this.toolStripProgressBar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar2.Step = 1;
            this.toolStripProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar2.Visible = false;
            // 
            // ugClienti
            // 
            this.ugClienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance1;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Location = new System.Drawing.Point(3, 3);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(709, 435);
            this.ugClienti.TabIndex = 56;
            this.ugClienti.Text = "ultraGrid1";
            this.ugClienti.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_CellChange);
            this.ugClienti.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugClienti_DoubleClickCell);
            // 
            // btnScriviXml
            // 
            this.btnScriviXml.Location = new System.Drawing.Point(617, 345);
            this.btnScriviXml.Name = "btnScriviXml";
            this.btnScriviXml.Size = new System.Drawing.Size(101, 23);
            this.btnScriviXml.TabIndex = 7;
            this.btnScriviXml.Text = "_Scrivi xml ";
            this.btnScriviXml.UseVisualStyleBackColor = true;
            this.btnScriviXml.Visible = false;
            this.btnScriviXml.Click += new System.EventHandler(this.btnScriviXml_Click);
            // 
            // tcLocale_Cloud
            // 
            this.tcLocale_Cloud.Controls.Add(this.tpLocale);
            this.tcLocale_Cloud.Controls.Add(this.tpSmartLiving);
            this.tcLocale_Cloud.Controls.Add(this.tpCloud);
            this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
            this.tcLocale_Cloud.Name = "tcLocale_Cloud";
            this.tcLocale_Cloud.SelectedIndex = 0;
            this.tcLocale_Cloud.Size = new System.Drawing.Size(723, 497);
            this.tcLocale_Cloud.TabIndex = 57;
            this.tcLocale_Cloud.SelectedIndexChanged += new System.EventHandler(this.tcLocale_Cloud_SelectedIndexChanged);
            // 
            // tpLocale
            // 
            this.tpLocale.Controls.Add(this.ugClienti);
            this.tpLocale.Location = new System.Drawing.Point(4, 22);
            this.tpLocale.Name = "tpLocale";
            this.tpLocale.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpLocale.Size = new System.Drawing.Size(715, 471);
            this.tpLocale.TabIndex = 0;
            this.tpLocale.Tag = "0";
            this.tpLocale.Text = "_Caricamento da locale";
            this.tpLocale.UseVisualStyleBackColor = true;
            // 
            // tpSmartLiving
            // 
            this.tpSmartLiving.Controls.Add(this.ugClienti_SLiving);
            this.tpSmartLiving.Location = new System.Drawing.Point(4, 22);
            this.tpSmartLiving.Name = "tpSmartLiving";
            this.tpSmartLiving.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpSmartLiving.Size = new System.Drawing.Size(715, 470);
            this.tpSmartLiving.TabIndex = 2;
            this.tpSmartLiving.Text = "_Importa soluzione SmartLiving";
            this.tpSmartLiving.UseVisualStyleBackColor = true;
            // 
            // ugClienti_SLiving
            // 
            this.ugClienti_SLiving.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_SLiving.DisplayLayout.Appearance = appearance13;
            this.ugClienti_SLiving.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugClienti_SLiving.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugClienti_SLiving.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_SLiving.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_SLiving.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_SLiving.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugClienti_SLiving.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_SLiving.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_SLiving.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugClienti_SLiving.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_SLiving.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugClienti_SLiving.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugClienti_SLiving.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_SLiving.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugClienti_SLiving.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_SLiving.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugClienti_SLiving.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_SLiving.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_SLiving.Location = new System.Drawing.Point(3, 3);
            this.ugClienti_SLiving.Name = "ugClienti_SLiving";
            this.ugClienti_SLiving.Size = new System.Drawing.Size(709, 435);
            this.ugClienti_SLiving.TabIndex = 57;
            this.ugClienti_SLiving.Text = "ultraGrid1";
            this.ugClienti_SLiving.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_SLiving_CellChange);
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.lblQuotaUsed);
            this.tpCloud.Controls.Add(this.lblQuotaAssigned);
            this.tpCloud.Controls.Add(this.pb1);
            this.tpCloud.Controls.Add(this.lblSolDownload);
            this.tpCloud.Controls.Add(this.lblProgressDownload);
            this.tpCloud.Controls.Add(this.pb2);
            this.tpCloud.Controls.Add(this.lblInfoOpDownload);
            this.tpCloud.Controls.Add(this.ugClienti_Cloud);
            this.tpCloud.Location = new System.Drawing.Point(4, 22);
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpCloud.Size = new System.Drawing.Size(715, 470);
            this.tpCloud.TabIndex = 1;
            this.tpCloud.Tag = "1";
            this.tpCloud.Text = "_Caricamento da Cloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(-1, 388);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaUsed.TabIndex = 95;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(-1, 365);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaAssigned.TabIndex = 94;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb1
            // 
            this.pb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb1.Location = new System.Drawing.Point(294, 408);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(301, 11);
            this.pb1.TabIndex = 93;
            this.pb1.Visible = false;
            // 
            // lblSolDownload
            // 
            this.lblSolDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSolDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolDownload.Location = new System.Drawing.Point(-1, 406);
            this.lblSolDownload.Name = "lblSolDownload";
            this.lblSolDownload.Size = new System.Drawing.Size(290, 15);
            this.lblSolDownload.TabIndex = 92;
            this.lblSolDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolDownload.Visible = false;
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgressDownload.Location = new System.Drawing.Point(-1, 440);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(290, 15);
            this.lblProgressDownload.TabIndex = 91;
            this.lblProgressDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressDownload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb2.Location = new System.Drawing.Point(294, 442);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(301, 11);
            this.pb2.TabIndex = 90;
            this.pb2.Visible = false;
            // 
            // lblInfoOpDownload
            // 
            this.lblInfoOpDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoOpDownload.Location = new System.Drawing.Point(-1, 423);
            this.lblInfoOpDownload.Name = "lblInfoOpDownload";
            this.lblInfoOpDownload.Size = new System.Drawing.Size(591, 15);
            this.lblInfoOpDownload.TabIndex = 89;
            this.lblInfoOpDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ugClienti_Cloud
            // 
            this.ugClienti_Cloud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_Cloud.DisplayLayout.Appearance = appearance25;
            this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 3);
            this.ugClienti_Cloud.Name = "ugClienti_Cloud";
            this.ugClienti_Cloud.Size = new System.Drawing.Size(709, 359);
            this.ugClienti_Cloud.TabIndex = 88;
            this.ugClienti_Cloud.Text = "ultraGrid1";
            this.ugClienti_Cloud.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            // 
            // frmImportaSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 547);
            this.Controls.Add(this.btnScriviXml);
            this.Controls.Add(this.tcLocale_Cloud);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnScriviXmlControllo);
            this.Controls.Add(this.btnLeggiXml);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportaSoluzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Importa soluzioni";
            this.Load += new System.EventHandler(this.frmImportaSoluzioni_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.tcLocale_Cloud.ResumeLayout(false);
            this.tpLocale.ResumeLayout(false);
            this.tpSmartLiving.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_SLiving)).EndInit();
            this.tpCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnScriviXmlControllo;
        private System.Windows.Forms.Button btnLeggiXml;
        private System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.Button btnScriviXml;
        private System.Windows.Forms.TabControl tcLocale_Cloud;
        private System.Windows.Forms.TabPage tpLocale;
        private System.Windows.Forms.TabPage tpCloud;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti_Cloud;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;
        public System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Label lblSolDownload;
        public System.Windows.Forms.Label lblProgressDownload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblInfoOpDownload;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.TabPage tpSmartLiving;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti_SLiving;
    }
}
