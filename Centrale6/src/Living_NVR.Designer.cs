namespace Centrale6
{
    partial class Living_NVR
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_NVR));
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
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolTip1_1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgTelecamereVideoverifica = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTelecamereVideoverifica = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dgTelecamereZoneAI = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTelecamereZoneAI = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblTelecamere = new System.Windows.Forms.Label();
            this.btnMonitoraggioPoE = new System.Windows.Forms.Button();
            this.lblPortaInim = new System.Windows.Forms.Label();
            this.nudPortaInim = new System.Windows.Forms.NumericUpDown();
            this.lblPortaHttp = new System.Windows.Forms.Label();
            this.nudPortaHttp = new System.Windows.Forms.NumericUpDown();
            this.nudKeepAlive = new System.Windows.Forms.NumericUpDown();
            this.lblSecKeepalive = new System.Windows.Forms.Label();
            this.lblUDMKeepAlive = new System.Windows.Forms.Label();
            this.txtIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblIP = new System.Windows.Forms.Label();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescr = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamereVideoverifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamereVideoverifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamereZoneAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamereZoneAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaInim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaHttp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1193, 62);
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolTip1_1
            // 
            this.toolTip1_1.ContainingControl = this;
            this.toolTip1_1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Standard;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.lblTelecamere);
            this.panel1.Controls.Add(this.btnMonitoraggioPoE);
            this.panel1.Controls.Add(this.lblPortaInim);
            this.panel1.Controls.Add(this.nudPortaInim);
            this.panel1.Controls.Add(this.lblPortaHttp);
            this.panel1.Controls.Add(this.nudPortaHttp);
            this.panel1.Controls.Add(this.nudKeepAlive);
            this.panel1.Controls.Add(this.lblSecKeepalive);
            this.panel1.Controls.Add(this.lblUDMKeepAlive);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.lblIP);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lblDescr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 599);
            this.panel1.TabIndex = 59;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.07F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.13F));
            this.tableLayoutPanel1.Controls.Add(this.dgTelecamereVideoverifica, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgTelecamereZoneAI, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 239);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1170, 356);
            this.tableLayoutPanel1.TabIndex = 15;
            this.tableLayoutPanel1.Visible = false;
            // 
            // dgTelecamereVideoverifica
            // 
            this.dgTelecamereVideoverifica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTelecamereVideoverifica.DataSource = this.dsTelecamereVideoverifica;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTelecamereVideoverifica.DisplayLayout.Appearance = appearance4;
            this.dgTelecamereVideoverifica.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereVideoverifica.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamereVideoverifica.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamereVideoverifica.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.dgTelecamereVideoverifica.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTelecamereVideoverifica.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.CellAppearance = appearance11;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.HotTrackRowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTelecamereVideoverifica.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.dgTelecamereVideoverifica.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTelecamereVideoverifica.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTelecamereVideoverifica.Location = new System.Drawing.Point(4, 4);
            this.dgTelecamereVideoverifica.Margin = new System.Windows.Forms.Padding(4);
            this.dgTelecamereVideoverifica.Name = "dgTelecamereVideoverifica";
            this.dgTelecamereVideoverifica.Size = new System.Drawing.Size(527, 348);
            this.dgTelecamereVideoverifica.TabIndex = 1;
            this.dgTelecamereVideoverifica.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgTelecamereVideoverifica.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTelecamereVideoverifica_ClickCell);
            this.dgTelecamereVideoverifica.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.dgTelecamereVideoverifica_DoubleClickCell);
            // 
            // dgTelecamereZoneAI
            // 
            this.dgTelecamereZoneAI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTelecamereZoneAI.DataSource = this.dsTelecamereZoneAI;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTelecamereZoneAI.DisplayLayout.Appearance = appearance17;
            this.dgTelecamereZoneAI.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereZoneAI.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamereZoneAI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelecamereZoneAI.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.dgTelecamereZoneAI.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTelecamereZoneAI.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTelecamereZoneAI.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamereZoneAI.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.dgTelecamereZoneAI.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTelecamereZoneAI.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereZoneAI.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamereZoneAI.DisplayLayout.Override.CellAppearance = appearance26;
            this.dgTelecamereZoneAI.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelecamereZoneAI.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.dgTelecamereZoneAI.DisplayLayout.Override.HeaderAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelecamereZoneAI.DisplayLayout.Override.HotTrackRowAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.dgTelecamereZoneAI.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTelecamereZoneAI.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.dgTelecamereZoneAI.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTelecamereZoneAI.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTelecamereZoneAI.Location = new System.Drawing.Point(551, 4);
            this.dgTelecamereZoneAI.Margin = new System.Windows.Forms.Padding(4);
            this.dgTelecamereZoneAI.Name = "dgTelecamereZoneAI";
            this.dgTelecamereZoneAI.Size = new System.Drawing.Size(615, 348);
            this.dgTelecamereZoneAI.TabIndex = 2;
            this.dgTelecamereZoneAI.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgTelecamereZoneAI.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTelecamereZoneAI_ClickCell);
            this.dgTelecamereZoneAI.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.dgTelecamereZoneAI_DoubleClickCell);
            // 
            // lblTelecamere
            // 
            this.lblTelecamere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelecamere.Location = new System.Drawing.Point(9, 206);
            this.lblTelecamere.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTelecamere.Name = "lblTelecamere";
            this.lblTelecamere.Size = new System.Drawing.Size(371, 25);
            this.lblTelecamere.TabIndex = 13;
            this.lblTelecamere.Text = "_Telecamere presenti in questo NVR";
            this.lblTelecamere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTelecamere.Visible = false;
            // 
            // btnMonitoraggioPoE
            // 
            this.btnMonitoraggioPoE.Location = new System.Drawing.Point(189, 108);
            this.btnMonitoraggioPoE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMonitoraggioPoE.Name = "btnMonitoraggioPoE";
            this.btnMonitoraggioPoE.Size = new System.Drawing.Size(191, 25);
            this.btnMonitoraggioPoE.TabIndex = 12;
            this.btnMonitoraggioPoE.Text = "_Monitoraggio Porte POE";
            this.btnMonitoraggioPoE.UseVisualStyleBackColor = true;
            this.btnMonitoraggioPoE.Visible = false;
            this.btnMonitoraggioPoE.Click += new System.EventHandler(this.btnMonitoraggioPoE_Click);
            // 
            // lblPortaInim
            // 
            this.lblPortaInim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortaInim.Location = new System.Drawing.Point(9, 107);
            this.lblPortaInim.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortaInim.Name = "lblPortaInim";
            this.lblPortaInim.Size = new System.Drawing.Size(172, 25);
            this.lblPortaInim.TabIndex = 8;
            this.lblPortaInim.Text = "_Porta Velnor";
            this.lblPortaInim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPortaInim.Visible = false;
            // 
            // nudPortaInim
            // 
            this.nudPortaInim.Location = new System.Drawing.Point(189, 108);
            this.nudPortaInim.Margin = new System.Windows.Forms.Padding(4);
            this.nudPortaInim.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPortaInim.Name = "nudPortaInim";
            this.nudPortaInim.ReadOnly = true;
            this.nudPortaInim.Size = new System.Drawing.Size(127, 22);
            this.nudPortaInim.TabIndex = 9;
            this.nudPortaInim.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            this.nudPortaInim.Visible = false;
            // 
            // lblPortaHttp
            // 
            this.lblPortaHttp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortaHttp.Location = new System.Drawing.Point(9, 140);
            this.lblPortaHttp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortaHttp.Name = "lblPortaHttp";
            this.lblPortaHttp.Size = new System.Drawing.Size(172, 25);
            this.lblPortaHttp.TabIndex = 10;
            this.lblPortaHttp.Text = "_Porta Http";
            this.lblPortaHttp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPortaHttp.Visible = false;
            // 
            // nudPortaHttp
            // 
            this.nudPortaHttp.Location = new System.Drawing.Point(189, 142);
            this.nudPortaHttp.Margin = new System.Windows.Forms.Padding(4);
            this.nudPortaHttp.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPortaHttp.Name = "nudPortaHttp";
            this.nudPortaHttp.ReadOnly = true;
            this.nudPortaHttp.Size = new System.Drawing.Size(127, 22);
            this.nudPortaHttp.TabIndex = 11;
            this.nudPortaHttp.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            this.nudPortaHttp.Visible = false;
            // 
            // nudKeepAlive
            // 
            this.nudKeepAlive.BackColor = System.Drawing.Color.White;
            this.nudKeepAlive.Location = new System.Drawing.Point(189, 75);
            this.nudKeepAlive.Margin = new System.Windows.Forms.Padding(4);
            this.nudKeepAlive.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudKeepAlive.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKeepAlive.Name = "nudKeepAlive";
            this.nudKeepAlive.Size = new System.Drawing.Size(127, 22);
            this.nudKeepAlive.TabIndex = 6;
            this.nudKeepAlive.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblSecKeepalive
            // 
            this.lblSecKeepalive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            this.lblSecKeepalive.Location = new System.Drawing.Point(9, 74);
            this.lblSecKeepalive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecKeepalive.Name = "lblSecKeepalive";
            this.lblSecKeepalive.Size = new System.Drawing.Size(172, 25);
            this.lblSecKeepalive.TabIndex = 5;
            this.lblSecKeepalive.Text = "_Keep Alive";
            this.lblSecKeepalive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDMKeepAlive
            // 
            this.lblUDMKeepAlive.Location = new System.Drawing.Point(324, 71);
            this.lblUDMKeepAlive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUDMKeepAlive.Name = "lblUDMKeepAlive";
            this.lblUDMKeepAlive.Size = new System.Drawing.Size(56, 30);
            this.lblUDMKeepAlive.TabIndex = 7;
            this.lblUDMKeepAlive.Text = "_sec.";
            this.lblUDMKeepAlive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIP
            // 
            this.txtIP.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.CurrentCulture;
            this.txtIP.InputMask = "999\\.999\\.999\\.999";
            this.txtIP.Location = new System.Drawing.Point(189, 41);
            this.txtIP.Margin = new System.Windows.Forms.Padding(4);
            this.txtIP.Name = "txtIP";
            this.txtIP.NonAutoSizeHeight = 20;
            this.txtIP.PromptChar = ' ';
            this.txtIP.Size = new System.Drawing.Size(127, 22);
            this.txtIP.TabIndex = 4;
            this.txtIP.Text = "...";
            // 
            // lblIP
            // 
            this.lblIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            this.lblIP.Location = new System.Drawing.Point(9, 39);
            this.lblIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(172, 25);
            this.lblIP.TabIndex = 3;
            this.lblIP.Text = "_IP";
            this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(189, 7);
            this.tbDescr.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescr.MaxLength = 50;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.ReadOnly = true;
            this.tbDescr.Size = new System.Drawing.Size(451, 24);
            this.tbDescr.TabIndex = 2;
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            this.lblDescr.Location = new System.Drawing.Point(9, 7);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(172, 25);
            this.lblDescr.TabIndex = 1;
            this.lblDescr.Text = "_Descrizione";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "videocam_off_24dp_000000_FILL0_wght400_GRAD0_opsz24.bmp");
            // 
            // Living_NVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1193, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Living_NVR";
            this.Text = "Living_NVR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_NVR_FormClosing);
            this.Load += new System.EventHandler(this.Living_NVR_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamereVideoverifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamereVideoverifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelecamereZoneAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelecamereZoneAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaInim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaHttp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTip1_1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSecKeepalive;
        private System.Windows.Forms.Label lblUDMKeepAlive;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
        private System.Windows.Forms.Label lblIP;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.NumericUpDown nudKeepAlive;
        private System.Windows.Forms.Label lblPortaHttp;
        private System.Windows.Forms.NumericUpDown nudPortaHttp;
        private System.Windows.Forms.Label lblPortaInim;
        private System.Windows.Forms.NumericUpDown nudPortaInim;
        private System.Windows.Forms.Button btnMonitoraggioPoE;
        private System.Windows.Forms.Label lblTelecamere;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTelecamereVideoverifica;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTelecamereZoneAI;
    }
}
