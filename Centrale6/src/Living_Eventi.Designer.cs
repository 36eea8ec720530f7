namespace Centrale6 {
    public partial class Living_Eventi : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Eventi));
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.dsEventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgEventi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpLimiteEventi = new System.Windows.Forms.GroupBox();
            this.chkDoNotDisturd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudNumeroEventi = new System.Windows.Forms.NumericUpDown();
            this.lblOgni = new System.Windows.Forms.Label();
            this.lblNumeroEventi = new System.Windows.Forms.Label();
            this.cmbFinestra = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblInfoLimiteEventi = new System.Windows.Forms.Label();
            this.cmbTipiEvento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipiEvento = new System.Windows.Forms.Label();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.tpManutenzioneEventi = new System.Windows.Forms.TabPage();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaCloudRipristino = new System.Windows.Forms.Button();
            this.lblCloudRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaCloudAttivazione = new System.Windows.Forms.Button();
            this.lblCloudAttivazione = new System.Windows.Forms.Label();
            this.grpReimpostaMacroEvento = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnReimpostaMacroEvento = new System.Windows.Forms.Button();
            this.lblReimpostaMacroEvento = new System.Windows.Forms.Label();
            this.grpReimpostaProtocolliSIA = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRipristinaSIA = new System.Windows.Forms.Button();
            this.lblReimpostaProtocolliSIA = new System.Windows.Forms.Label();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaRiproduzioneRip = new System.Windows.Forms.Button();
            this.lblRiproduzioneRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaRiproduzioneAtt = new System.Windows.Forms.Button();
            this.lblRiproduzioneAttivazione = new System.Windows.Forms.Label();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaUsciteRipristino = new System.Windows.Forms.Button();
            this.lblUsciteRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaUsciteAttivazione = new System.Windows.Forms.Button();
            this.lblUsciteAttivazione = new System.Windows.Forms.Label();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaTelefonateRipristino = new System.Windows.Forms.Button();
            this.lblTelefonoRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaTelefonateAttivazione = new System.Windows.Forms.Button();
            this.lblTelefonoAttivazione = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRigenera = new System.Windows.Forms.Button();
            this.lblInfoContactID = new System.Windows.Forms.Label();
            this.tpUsciteSelezionabili = new System.Windows.Forms.TabPage();
            this.ugbImpostazioniUscite = new Infragistics.Win.Misc.UltraGroupBox();
            this.blUscitaSel16 = new System.Windows.Forms.Label();
            this.blUscitaSel15 = new System.Windows.Forms.Label();
            this.blUscitaSel14 = new System.Windows.Forms.Label();
            this.blUscitaSel13 = new System.Windows.Forms.Label();
            this.blUscitaSel12 = new System.Windows.Forms.Label();
            this.blUscitaSel11 = new System.Windows.Forms.Label();
            this.blUscitaSel10 = new System.Windows.Forms.Label();
            this.lblUscitaSel9 = new System.Windows.Forms.Label();
            this.lblUscitaSel8 = new System.Windows.Forms.Label();
            this.lblUscitaSel7 = new System.Windows.Forms.Label();
            this.lblUscitaSel6 = new System.Windows.Forms.Label();
            this.lblUscitaSel5 = new System.Windows.Forms.Label();
            this.lblUscitaSel4 = new System.Windows.Forms.Label();
            this.lblUscitaSel3 = new System.Windows.Forms.Label();
            this.lblUscitaSel2 = new System.Windows.Forms.Label();
            this.lblUscitaSel1 = new System.Windows.Forms.Label();
            this.lblRIPRISTINO = new System.Windows.Forms.Label();
            this.lblATTIVAZIONE = new System.Windows.Forms.Label();
            this.uceAttivazioneUscita16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRipristinoUscita1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceAttivazioneUscita1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblImpostazioniUscite = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsEventi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEventi)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpLimiteEventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotDisturd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFinestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipiEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.tpManutenzioneEventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReimpostaMacroEvento)).BeginInit();
            this.grpReimpostaMacroEvento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReimpostaProtocolliSIA)).BeginInit();
            this.grpReimpostaProtocolliSIA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tpUsciteSelezionabili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbImpostazioniUscite)).BeginInit();
            this.ugbImpostazioniUscite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1317, 50);
            this.toolStrip1.TabIndex = 52;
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
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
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
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // dgEventi
            // 
            this.dgEventi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgEventi.DataSource = this.dsEventi;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgEventi.DisplayLayout.Appearance = appearance1;
            this.dgEventi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgEventi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgEventi.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgEventi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgEventi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgEventi.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgEventi.DisplayLayout.MaxColScrollRegions = 1;
            this.dgEventi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgEventi.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgEventi.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgEventi.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgEventi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgEventi.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgEventi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgEventi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgEventi.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgEventi.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgEventi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.dgEventi.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgEventi.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgEventi.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgEventi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgEventi.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgEventi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgEventi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgEventi.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgEventi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgEventi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgEventi.Location = new System.Drawing.Point(0, 60);
            this.dgEventi.Name = "dgEventi";
            this.dgEventi.Size = new System.Drawing.Size(1300, 737);
            this.dgEventi.TabIndex = 57;
            this.dgEventi.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.dgEventi.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgEventi_InitializeLayout);
            this.dgEventi.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgEventi_CellChange);
            this.dgEventi.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgEventi_CellListSelect);
            this.dgEventi.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgEventi_ClickCell);
            this.dgEventi.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgEventi_DoubleClickRow);
            this.dgEventi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraGrid1_KeyPress);
            this.dgEventi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grpLimiteEventi);
            this.panel1.Controls.Add(this.lblInfoLimiteEventi);
            this.panel1.Controls.Add(this.cmbTipiEvento);
            this.panel1.Controls.Add(this.lblTipiEvento);
            this.panel1.Controls.Add(this.dgEventi);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1303, 800);
            this.panel1.TabIndex = 58;
            // 
            // grpLimiteEventi
            // 
            this.grpLimiteEventi.Controls.Add(this.chkDoNotDisturd);
            this.grpLimiteEventi.Controls.Add(this.nudNumeroEventi);
            this.grpLimiteEventi.Controls.Add(this.lblOgni);
            this.grpLimiteEventi.Controls.Add(this.lblNumeroEventi);
            this.grpLimiteEventi.Controls.Add(this.cmbFinestra);
            this.grpLimiteEventi.Location = new System.Drawing.Point(539, 3);
            this.grpLimiteEventi.Name = "grpLimiteEventi";
            this.grpLimiteEventi.Size = new System.Drawing.Size(523, 51);
            this.grpLimiteEventi.TabIndex = 109;
            this.grpLimiteEventi.TabStop = false;
            this.grpLimiteEventi.Text = "_Limite numero massimo di eventi per una finestra temporale";
            this.grpLimiteEventi.Visible = false;
            // 
            // chkDoNotDisturd
            // 
            this.chkDoNotDisturd.Enabled = false;
            this.chkDoNotDisturd.Location = new System.Drawing.Point(363, 19);
            this.chkDoNotDisturd.Name = "chkDoNotDisturd";
            this.chkDoNotDisturd.Size = new System.Drawing.Size(154, 21);
            this.chkDoNotDisturd.TabIndex = 2;
            this.chkDoNotDisturd.Tag = "";
            this.chkDoNotDisturd.Text = "_Non disturbare di notte";
            // 
            // nudNumeroEventi
            // 
            this.nudNumeroEventi.BackColor = System.Drawing.Color.White;
            this.nudNumeroEventi.Location = new System.Drawing.Point(173, 20);
            this.nudNumeroEventi.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nudNumeroEventi.Name = "nudNumeroEventi";
            this.nudNumeroEventi.Size = new System.Drawing.Size(54, 20);
            this.nudNumeroEventi.TabIndex = 0;
            this.nudNumeroEventi.ValueChanged += new System.EventHandler(this.nudNumeroEventi_ValueChanged);
            // 
            // lblOgni
            // 
            this.lblOgni.Location = new System.Drawing.Point(242, 20);
            this.lblOgni.Name = "lblOgni";
            this.lblOgni.Size = new System.Drawing.Size(47, 19);
            this.lblOgni.TabIndex = 140;
            this.lblOgni.Text = "_ogni";
            this.lblOgni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroEventi
            // 
            this.lblNumeroEventi.Location = new System.Drawing.Point(8, 19);
            this.lblNumeroEventi.Name = "lblNumeroEventi";
            this.lblNumeroEventi.Size = new System.Drawing.Size(159, 19);
            this.lblNumeroEventi.TabIndex = 139;
            this.lblNumeroEventi.Text = "_Numero massimo di eventi";
            this.lblNumeroEventi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFinestra
            // 
            this.cmbFinestra.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFinestra.Enabled = false;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem5.DataValue = "ValueListItem4";
            this.cmbFinestra.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.cmbFinestra.Location = new System.Drawing.Point(289, 20);
            this.cmbFinestra.Name = "cmbFinestra";
            this.cmbFinestra.Size = new System.Drawing.Size(68, 21);
            this.cmbFinestra.TabIndex = 1;
            // 
            // lblInfoLimiteEventi
            // 
            this.lblInfoLimiteEventi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoLimiteEventi.Location = new System.Drawing.Point(539, 11);
            this.lblInfoLimiteEventi.Name = "lblInfoLimiteEventi";
            this.lblInfoLimiteEventi.Size = new System.Drawing.Size(759, 35);
            this.lblInfoLimiteEventi.TabIndex = 141;
            this.lblInfoLimiteEventi.Text = "_Per questa categoria di eventi, il limite massimo per una finestra temporale vie" +
    "ne definito su ogni singolo evento.";
            this.lblInfoLimiteEventi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoLimiteEventi.Visible = false;
            // 
            // cmbTipiEvento
            // 
            this.cmbTipiEvento.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbTipiEvento.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cmbTipiEvento.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmbTipiEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipiEvento.Location = new System.Drawing.Point(170, 14);
            this.cmbTipiEvento.Name = "cmbTipiEvento";
            this.cmbTipiEvento.Size = new System.Drawing.Size(355, 28);
            this.cmbTipiEvento.TabIndex = 107;
            this.cmbTipiEvento.ValueChanged += new System.EventHandler(this.cmbTipiEvento_ValueChanged);
            // 
            // lblTipiEvento
            // 
            this.lblTipiEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipiEvento.Location = new System.Drawing.Point(6, 14);
            this.lblTipiEvento.Name = "lblTipiEvento";
            this.lblTipiEvento.Size = new System.Drawing.Size(175, 28);
            this.lblTipiEvento.TabIndex = 108;
            this.lblTipiEvento.Text = "_Tipologia evento";
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpManutenzioneEventi);
            this.tcRiepGenerico.Controls.Add(this.tpUsciteSelezionabili);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(1317, 832);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(1309, 806);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // tpManutenzioneEventi
            // 
            this.tpManutenzioneEventi.AutoScroll = true;
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox8);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox9);
            this.tpManutenzioneEventi.Controls.Add(this.grpReimpostaMacroEvento);
            this.tpManutenzioneEventi.Controls.Add(this.grpReimpostaProtocolliSIA);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox7);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox6);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox4);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox2);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox5);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox3);
            this.tpManutenzioneEventi.Controls.Add(this.ultraGroupBox1);
            this.tpManutenzioneEventi.Location = new System.Drawing.Point(4, 22);
            this.tpManutenzioneEventi.Name = "tpManutenzioneEventi";
            this.tpManutenzioneEventi.Padding = new System.Windows.Forms.Padding(3);
            this.tpManutenzioneEventi.Size = new System.Drawing.Size(1309, 806);
            this.tpManutenzioneEventi.TabIndex = 1;
            this.tpManutenzioneEventi.Text = "_Manutenzione eventi";
            this.tpManutenzioneEventi.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.btnEliminaCloudRipristino);
            this.ultraGroupBox8.Controls.Add(this.lblCloudRipristino);
            this.ultraGroupBox8.Location = new System.Drawing.Point(285, 229);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox8.TabIndex = 10;
            this.ultraGroupBox8.Text = "_Elimina Notifiche a Cloud di ripristino";
            // 
            // btnEliminaCloudRipristino
            // 
            this.btnEliminaCloudRipristino.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaCloudRipristino.Name = "btnEliminaCloudRipristino";
            this.btnEliminaCloudRipristino.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaCloudRipristino.TabIndex = 2;
            this.btnEliminaCloudRipristino.Text = "_Elimina";
            this.btnEliminaCloudRipristino.UseVisualStyleBackColor = true;
            this.btnEliminaCloudRipristino.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCloudRipristino
            // 
            this.lblCloudRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblCloudRipristino.Name = "lblCloudRipristino";
            this.lblCloudRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblCloudRipristino.TabIndex = 1;
            this.lblCloudRipristino.Text = "_Questa attività consente di eliminare tutte le notifiche a cloud impostate per i" +
    "l ripristino di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.btnEliminaCloudAttivazione);
            this.ultraGroupBox9.Controls.Add(this.lblCloudAttivazione);
            this.ultraGroupBox9.Location = new System.Drawing.Point(8, 229);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox9.TabIndex = 9;
            this.ultraGroupBox9.Text = "_Elimina Notifiche a Cloud di attivazione";
            // 
            // btnEliminaCloudAttivazione
            // 
            this.btnEliminaCloudAttivazione.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaCloudAttivazione.Name = "btnEliminaCloudAttivazione";
            this.btnEliminaCloudAttivazione.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaCloudAttivazione.TabIndex = 2;
            this.btnEliminaCloudAttivazione.Text = "_Elimina";
            this.btnEliminaCloudAttivazione.UseVisualStyleBackColor = true;
            this.btnEliminaCloudAttivazione.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblCloudAttivazione
            // 
            this.lblCloudAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblCloudAttivazione.Name = "lblCloudAttivazione";
            this.lblCloudAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblCloudAttivazione.TabIndex = 1;
            this.lblCloudAttivazione.Text = "_Questa attività consente di eliminare tutte le notifiche a cloud impostate per l" +
    "\'attivazione di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // grpReimpostaMacroEvento
            // 
            this.grpReimpostaMacroEvento.Controls.Add(this.btnReimpostaMacroEvento);
            this.grpReimpostaMacroEvento.Controls.Add(this.lblReimpostaMacroEvento);
            this.grpReimpostaMacroEvento.Location = new System.Drawing.Point(10, 701);
            this.grpReimpostaMacroEvento.Name = "grpReimpostaMacroEvento";
            this.grpReimpostaMacroEvento.Size = new System.Drawing.Size(528, 93);
            this.grpReimpostaMacroEvento.TabIndex = 16;
            this.grpReimpostaMacroEvento.Text = "_Elimina le macro funzioni legate a tutti gli eventi";
            // 
            // btnReimpostaMacroEvento
            // 
            this.btnReimpostaMacroEvento.Location = new System.Drawing.Point(381, 64);
            this.btnReimpostaMacroEvento.Name = "btnReimpostaMacroEvento";
            this.btnReimpostaMacroEvento.Size = new System.Drawing.Size(136, 23);
            this.btnReimpostaMacroEvento.TabIndex = 1;
            this.btnReimpostaMacroEvento.Tag = "def1";
            this.btnReimpostaMacroEvento.Text = "_Elimina Macro Funzioni";
            this.btnReimpostaMacroEvento.UseVisualStyleBackColor = true;
            this.btnReimpostaMacroEvento.Click += new System.EventHandler(this.btnReimpostaMacroEvento_Click);
            // 
            // lblReimpostaMacroEvento
            // 
            this.lblReimpostaMacroEvento.Location = new System.Drawing.Point(6, 16);
            this.lblReimpostaMacroEvento.Name = "lblReimpostaMacroEvento";
            this.lblReimpostaMacroEvento.Size = new System.Drawing.Size(516, 45);
            this.lblReimpostaMacroEvento.TabIndex = 0;
            this.lblReimpostaMacroEvento.Text = "_Questa attività consente di eliminare le Macro Funzioni e i relativi parametri p" +
    "recedentemente legate da tutti gli eventi. Per procedere cliccare sul tasto \"Elim" +
    "ina Macro Funzioni\"";
            // 
            // grpReimpostaProtocolliSIA
            // 
            this.grpReimpostaProtocolliSIA.Controls.Add(this.btnRipristinaSIA);
            this.grpReimpostaProtocolliSIA.Controls.Add(this.lblReimpostaProtocolliSIA);
            this.grpReimpostaProtocolliSIA.Location = new System.Drawing.Point(10, 602);
            this.grpReimpostaProtocolliSIA.Name = "grpReimpostaProtocolliSIA";
            this.grpReimpostaProtocolliSIA.Size = new System.Drawing.Size(528, 93);
            this.grpReimpostaProtocolliSIA.TabIndex = 15;
            this.grpReimpostaProtocolliSIA.Text = "_Reimposta i protocolli SIA di Default";
            // 
            // btnRipristinaSIA
            // 
            this.btnRipristinaSIA.Location = new System.Drawing.Point(381, 64);
            this.btnRipristinaSIA.Name = "btnRipristinaSIA";
            this.btnRipristinaSIA.Size = new System.Drawing.Size(136, 23);
            this.btnRipristinaSIA.TabIndex = 1;
            this.btnRipristinaSIA.Tag = "def1";
            this.btnRipristinaSIA.Text = "_Ripristina default";
            this.btnRipristinaSIA.UseVisualStyleBackColor = true;
            this.btnRipristinaSIA.Click += new System.EventHandler(this.btnRipristinaSIA_Click);
            // 
            // lblReimpostaProtocolliSIA
            // 
            this.lblReimpostaProtocolliSIA.Location = new System.Drawing.Point(6, 16);
            this.lblReimpostaProtocolliSIA.Name = "lblReimpostaProtocolliSIA";
            this.lblReimpostaProtocolliSIA.Size = new System.Drawing.Size(516, 45);
            this.lblReimpostaProtocolliSIA.TabIndex = 0;
            this.lblReimpostaProtocolliSIA.Text = "_Questa attività consente di ripristinare i valori di default del protocollo SIA" +
    " per tutti gli eventi. Per procedere cliccare sul tasto \"Ripristina default\"";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.btnEliminaRiproduzioneRip);
            this.ultraGroupBox7.Controls.Add(this.lblRiproduzioneRipristino);
            this.ultraGroupBox7.Location = new System.Drawing.Point(285, 477);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox7.TabIndex = 14;
            this.ultraGroupBox7.Text = "_Elimina riproduzione su tasteira di ripristino";
            // 
            // btnEliminaRiproduzioneRip
            // 
            this.btnEliminaRiproduzioneRip.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaRiproduzioneRip.Name = "btnEliminaRiproduzioneRip";
            this.btnEliminaRiproduzioneRip.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaRiproduzioneRip.TabIndex = 2;
            this.btnEliminaRiproduzioneRip.Text = "_Elimina";
            this.btnEliminaRiproduzioneRip.UseVisualStyleBackColor = true;
            this.btnEliminaRiproduzioneRip.Click += new System.EventHandler(this.btnEliminaRiproduzioneRip_Click);
            // 
            // lblRiproduzioneRipristino
            // 
            this.lblRiproduzioneRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblRiproduzioneRipristino.Name = "lblRiproduzioneRipristino";
            this.lblRiproduzioneRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblRiproduzioneRipristino.TabIndex = 1;
            this.lblRiproduzioneRipristino.Text = "_Questa attività consente di eliminare la riproduzione su tastiera per il ripris" +
    "tino di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.btnEliminaRiproduzioneAtt);
            this.ultraGroupBox6.Controls.Add(this.lblRiproduzioneAttivazione);
            this.ultraGroupBox6.Location = new System.Drawing.Point(8, 477);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox6.TabIndex = 13;
            this.ultraGroupBox6.Text = "_Elimina riproduzione su tastiera di attivazione";
            // 
            // btnEliminaRiproduzioneAtt
            // 
            this.btnEliminaRiproduzioneAtt.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaRiproduzioneAtt.Name = "btnEliminaRiproduzioneAtt";
            this.btnEliminaRiproduzioneAtt.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaRiproduzioneAtt.TabIndex = 2;
            this.btnEliminaRiproduzioneAtt.Text = "_Elimina";
            this.btnEliminaRiproduzioneAtt.UseVisualStyleBackColor = true;
            this.btnEliminaRiproduzioneAtt.Click += new System.EventHandler(this.btnEliminaRiproduzioneAtt_Click);
            // 
            // lblRiproduzioneAttivazione
            // 
            this.lblRiproduzioneAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblRiproduzioneAttivazione.Name = "lblRiproduzioneAttivazione";
            this.lblRiproduzioneAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblRiproduzioneAttivazione.TabIndex = 1;
            this.lblRiproduzioneAttivazione.Text = "_Questa attività consente di eliminare la riprodizione su tastiera per l\'attivazi" +
    "one di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.btnEliminaUsciteRipristino);
            this.ultraGroupBox4.Controls.Add(this.lblUsciteRipristino);
            this.ultraGroupBox4.Location = new System.Drawing.Point(285, 353);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(251, 119);
            this.ultraGroupBox4.TabIndex = 12;
            this.ultraGroupBox4.Text = "_Elimina uscite di ripristino";
            // 
            // btnEliminaUsciteRipristino
            // 
            this.btnEliminaUsciteRipristino.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaUsciteRipristino.Name = "btnEliminaUsciteRipristino";
            this.btnEliminaUsciteRipristino.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaUsciteRipristino.TabIndex = 2;
            this.btnEliminaUsciteRipristino.Text = "_Elimina";
            this.btnEliminaUsciteRipristino.UseVisualStyleBackColor = true;
            this.btnEliminaUsciteRipristino.Click += new System.EventHandler(this.btnEliminaUsciteRipristino_Click);
            // 
            // lblUsciteRipristino
            // 
            this.lblUsciteRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblUsciteRipristino.Name = "lblUsciteRipristino";
            this.lblUsciteRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblUsciteRipristino.TabIndex = 1;
            this.lblUsciteRipristino.Text = "_Questa attività consente di eliminare tutte le uscite impostate per il ripristin" +
    "o di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.btnEliminaUsciteAttivazione);
            this.ultraGroupBox2.Controls.Add(this.lblUsciteAttivazione);
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 353);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox2.TabIndex = 11;
            this.ultraGroupBox2.Text = "_Elimina uscite di attivazione";
            // 
            // btnEliminaUsciteAttivazione
            // 
            this.btnEliminaUsciteAttivazione.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaUsciteAttivazione.Name = "btnEliminaUsciteAttivazione";
            this.btnEliminaUsciteAttivazione.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaUsciteAttivazione.TabIndex = 2;
            this.btnEliminaUsciteAttivazione.Text = "_Elimina";
            this.btnEliminaUsciteAttivazione.UseVisualStyleBackColor = true;
            this.btnEliminaUsciteAttivazione.Click += new System.EventHandler(this.btnEliminaUsciteAttivazione_Click);
            // 
            // lblUsciteAttivazione
            // 
            this.lblUsciteAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblUsciteAttivazione.Name = "lblUsciteAttivazione";
            this.lblUsciteAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblUsciteAttivazione.TabIndex = 1;
            this.lblUsciteAttivazione.Text = "_Questa attività consente di eliminare tutte le uscite impostate per l\'attivazio" +
    "ne di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.btnEliminaTelefonateRipristino);
            this.ultraGroupBox5.Controls.Add(this.lblTelefonoRipristino);
            this.ultraGroupBox5.Location = new System.Drawing.Point(285, 105);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox5.TabIndex = 8;
            this.ultraGroupBox5.Text = "_Elimina telefonate di ripristino";
            // 
            // btnEliminaTelefonateRipristino
            // 
            this.btnEliminaTelefonateRipristino.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaTelefonateRipristino.Name = "btnEliminaTelefonateRipristino";
            this.btnEliminaTelefonateRipristino.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaTelefonateRipristino.TabIndex = 2;
            this.btnEliminaTelefonateRipristino.Text = "_Elimina";
            this.btnEliminaTelefonateRipristino.UseVisualStyleBackColor = true;
            this.btnEliminaTelefonateRipristino.Click += new System.EventHandler(this.btnEliminaTelefonateRipristino_Click);
            // 
            // lblTelefonoRipristino
            // 
            this.lblTelefonoRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblTelefonoRipristino.Name = "lblTelefonoRipristino";
            this.lblTelefonoRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblTelefonoRipristino.TabIndex = 1;
            this.lblTelefonoRipristino.Text = "_Questa attività consente di eliminare tutte le telefonate impostate per il ripr" +
    "istino di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.btnEliminaTelefonateAttivazione);
            this.ultraGroupBox3.Controls.Add(this.lblTelefonoAttivazione);
            this.ultraGroupBox3.Location = new System.Drawing.Point(8, 105);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox3.TabIndex = 7;
            this.ultraGroupBox3.Text = "_Elimina telefonate di attivazione";
            // 
            // btnEliminaTelefonateAttivazione
            // 
            this.btnEliminaTelefonateAttivazione.Location = new System.Drawing.Point(165, 88);
            this.btnEliminaTelefonateAttivazione.Name = "btnEliminaTelefonateAttivazione";
            this.btnEliminaTelefonateAttivazione.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaTelefonateAttivazione.TabIndex = 2;
            this.btnEliminaTelefonateAttivazione.Text = "_Elimina";
            this.btnEliminaTelefonateAttivazione.UseVisualStyleBackColor = true;
            this.btnEliminaTelefonateAttivazione.Click += new System.EventHandler(this.btnEliminaTelefonateAttivazione_Click);
            // 
            // lblTelefonoAttivazione
            // 
            this.lblTelefonoAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblTelefonoAttivazione.Name = "lblTelefonoAttivazione";
            this.lblTelefonoAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblTelefonoAttivazione.TabIndex = 1;
            this.lblTelefonoAttivazione.Text = "_Questa attività consente di eliminare tutte le telefonate impostate per l\'attiv" +
    "azione di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnRigenera);
            this.ultraGroupBox1.Controls.Add(this.lblInfoContactID);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(528, 93);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "_Reimposta dati avvisatore digitale di default ";
            // 
            // btnRigenera
            // 
            this.btnRigenera.Location = new System.Drawing.Point(381, 64);
            this.btnRigenera.Name = "btnRigenera";
            this.btnRigenera.Size = new System.Drawing.Size(136, 23);
            this.btnRigenera.TabIndex = 1;
            this.btnRigenera.Tag = "def1";
            this.btnRigenera.Text = "_Ripristina default";
            this.btnRigenera.UseVisualStyleBackColor = true;
            this.btnRigenera.Click += new System.EventHandler(this.btnRigenera_Click);
            // 
            // lblInfoContactID
            // 
            this.lblInfoContactID.Location = new System.Drawing.Point(6, 16);
            this.lblInfoContactID.Name = "lblInfoContactID";
            this.lblInfoContactID.Size = new System.Drawing.Size(516, 45);
            this.lblInfoContactID.TabIndex = 0;
            this.lblInfoContactID.Text = "_Questa attività consente di ripristinare i valori di default dell\'avvisatore di" +
    "gitale per tutti gli eventi. Per procedere cliccare sul tasto \"Ripristina defaul" +
    "t\"";
            // 
            // tpUsciteSelezionabili
            // 
            this.tpUsciteSelezionabili.AutoScroll = true;
            this.tpUsciteSelezionabili.Controls.Add(this.ugbImpostazioniUscite);
            this.tpUsciteSelezionabili.Location = new System.Drawing.Point(4, 22);
            this.tpUsciteSelezionabili.Name = "tpUsciteSelezionabili";
            this.tpUsciteSelezionabili.Padding = new System.Windows.Forms.Padding(3);
            this.tpUsciteSelezionabili.Size = new System.Drawing.Size(1309, 806);
            this.tpUsciteSelezionabili.TabIndex = 2;
            this.tpUsciteSelezionabili.Text = "_Configurazione uscite selezionabili";
            this.tpUsciteSelezionabili.UseVisualStyleBackColor = true;
            // 
            // ugbImpostazioniUscite
            // 
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel16);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel15);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel14);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel13);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel12);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel11);
            this.ugbImpostazioniUscite.Controls.Add(this.blUscitaSel10);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel9);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel8);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel7);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel6);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel5);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel4);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel3);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel2);
            this.ugbImpostazioniUscite.Controls.Add(this.lblUscitaSel1);
            this.ugbImpostazioniUscite.Controls.Add(this.lblRIPRISTINO);
            this.ugbImpostazioniUscite.Controls.Add(this.lblATTIVAZIONE);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita16);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita15);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita14);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita13);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita12);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita11);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita10);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita9);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita8);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita8);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita7);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita7);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita6);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita6);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita5);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita5);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita4);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita4);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita3);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita3);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita2);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita2);
            this.ugbImpostazioniUscite.Controls.Add(this.uceRipristinoUscita1);
            this.ugbImpostazioniUscite.Controls.Add(this.uceAttivazioneUscita1);
            this.ugbImpostazioniUscite.Controls.Add(this.lblImpostazioniUscite);
            this.ugbImpostazioniUscite.Location = new System.Drawing.Point(8, 10);
            this.ugbImpostazioniUscite.Name = "ugbImpostazioniUscite";
            this.ugbImpostazioniUscite.Size = new System.Drawing.Size(530, 532);
            this.ugbImpostazioniUscite.TabIndex = 10;
            // 
            // blUscitaSel16
            // 
            this.blUscitaSel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel16.Location = new System.Drawing.Point(0, 505);
            this.blUscitaSel16.Name = "blUscitaSel16";
            this.blUscitaSel16.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel16.TabIndex = 119;
            this.blUscitaSel16.Text = "_Uscita 016";
            // 
            // blUscitaSel15
            // 
            this.blUscitaSel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel15.Location = new System.Drawing.Point(0, 478);
            this.blUscitaSel15.Name = "blUscitaSel15";
            this.blUscitaSel15.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel15.TabIndex = 118;
            this.blUscitaSel15.Text = "_Uscita 015";
            // 
            // blUscitaSel14
            // 
            this.blUscitaSel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel14.Location = new System.Drawing.Point(0, 451);
            this.blUscitaSel14.Name = "blUscitaSel14";
            this.blUscitaSel14.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel14.TabIndex = 117;
            this.blUscitaSel14.Text = "_Uscita 014";
            // 
            // blUscitaSel13
            // 
            this.blUscitaSel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel13.Location = new System.Drawing.Point(0, 422);
            this.blUscitaSel13.Name = "blUscitaSel13";
            this.blUscitaSel13.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel13.TabIndex = 116;
            this.blUscitaSel13.Text = "_Uscita 013";
            // 
            // blUscitaSel12
            // 
            this.blUscitaSel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel12.Location = new System.Drawing.Point(0, 397);
            this.blUscitaSel12.Name = "blUscitaSel12";
            this.blUscitaSel12.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel12.TabIndex = 115;
            this.blUscitaSel12.Text = "_Uscita 012";
            // 
            // blUscitaSel11
            // 
            this.blUscitaSel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel11.Location = new System.Drawing.Point(0, 370);
            this.blUscitaSel11.Name = "blUscitaSel11";
            this.blUscitaSel11.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel11.TabIndex = 114;
            this.blUscitaSel11.Text = "_Uscita 011";
            // 
            // blUscitaSel10
            // 
            this.blUscitaSel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blUscitaSel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.blUscitaSel10.Location = new System.Drawing.Point(0, 343);
            this.blUscitaSel10.Name = "blUscitaSel10";
            this.blUscitaSel10.Size = new System.Drawing.Size(103, 19);
            this.blUscitaSel10.TabIndex = 113;
            this.blUscitaSel10.Text = "_Uscita 010";
            // 
            // lblUscitaSel9
            // 
            this.lblUscitaSel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel9.Location = new System.Drawing.Point(0, 314);
            this.lblUscitaSel9.Name = "lblUscitaSel9";
            this.lblUscitaSel9.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel9.TabIndex = 112;
            this.lblUscitaSel9.Text = "_Uscita 009";
            // 
            // lblUscitaSel8
            // 
            this.lblUscitaSel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel8.Location = new System.Drawing.Point(0, 289);
            this.lblUscitaSel8.Name = "lblUscitaSel8";
            this.lblUscitaSel8.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel8.TabIndex = 111;
            this.lblUscitaSel8.Text = "_Uscita 008";
            // 
            // lblUscitaSel7
            // 
            this.lblUscitaSel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel7.Location = new System.Drawing.Point(0, 262);
            this.lblUscitaSel7.Name = "lblUscitaSel7";
            this.lblUscitaSel7.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel7.TabIndex = 110;
            this.lblUscitaSel7.Text = "_Uscita 007";
            // 
            // lblUscitaSel6
            // 
            this.lblUscitaSel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel6.Location = new System.Drawing.Point(0, 235);
            this.lblUscitaSel6.Name = "lblUscitaSel6";
            this.lblUscitaSel6.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel6.TabIndex = 109;
            this.lblUscitaSel6.Text = "_Uscita 006";
            // 
            // lblUscitaSel5
            // 
            this.lblUscitaSel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel5.Location = new System.Drawing.Point(0, 206);
            this.lblUscitaSel5.Name = "lblUscitaSel5";
            this.lblUscitaSel5.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel5.TabIndex = 108;
            this.lblUscitaSel5.Text = "_Uscita 005";
            // 
            // lblUscitaSel4
            // 
            this.lblUscitaSel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel4.Location = new System.Drawing.Point(0, 181);
            this.lblUscitaSel4.Name = "lblUscitaSel4";
            this.lblUscitaSel4.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel4.TabIndex = 107;
            this.lblUscitaSel4.Text = "_Uscita 004";
            // 
            // lblUscitaSel3
            // 
            this.lblUscitaSel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel3.Location = new System.Drawing.Point(0, 154);
            this.lblUscitaSel3.Name = "lblUscitaSel3";
            this.lblUscitaSel3.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel3.TabIndex = 106;
            this.lblUscitaSel3.Text = "_Uscita 003";
            // 
            // lblUscitaSel2
            // 
            this.lblUscitaSel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel2.Location = new System.Drawing.Point(0, 127);
            this.lblUscitaSel2.Name = "lblUscitaSel2";
            this.lblUscitaSel2.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel2.TabIndex = 105;
            this.lblUscitaSel2.Text = "_Uscita 002";
            // 
            // lblUscitaSel1
            // 
            this.lblUscitaSel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaSel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUscitaSel1.Location = new System.Drawing.Point(0, 98);
            this.lblUscitaSel1.Name = "lblUscitaSel1";
            this.lblUscitaSel1.Size = new System.Drawing.Size(103, 19);
            this.lblUscitaSel1.TabIndex = 104;
            this.lblUscitaSel1.Text = "_Uscita 001";
            // 
            // lblRIPRISTINO
            // 
            this.lblRIPRISTINO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRIPRISTINO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRIPRISTINO.Location = new System.Drawing.Point(323, 76);
            this.lblRIPRISTINO.Name = "lblRIPRISTINO";
            this.lblRIPRISTINO.Size = new System.Drawing.Size(192, 19);
            this.lblRIPRISTINO.TabIndex = 103;
            this.lblRIPRISTINO.Text = "_Ripristino";
            this.lblRIPRISTINO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblATTIVAZIONE
            // 
            this.lblATTIVAZIONE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblATTIVAZIONE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATTIVAZIONE.Location = new System.Drawing.Point(114, 76);
            this.lblATTIVAZIONE.Name = "lblATTIVAZIONE";
            this.lblATTIVAZIONE.Size = new System.Drawing.Size(192, 19);
            this.lblATTIVAZIONE.TabIndex = 102;
            this.lblATTIVAZIONE.Text = "_Attivazione";
            this.lblATTIVAZIONE.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uceAttivazioneUscita16
            // 
            this.uceAttivazioneUscita16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita16.Location = new System.Drawing.Point(114, 503);
            this.uceAttivazioneUscita16.Name = "uceAttivazioneUscita16";
            this.uceAttivazioneUscita16.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita16.TabIndex = 24;
            // 
            // uceAttivazioneUscita15
            // 
            this.uceAttivazioneUscita15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita15.Location = new System.Drawing.Point(114, 476);
            this.uceAttivazioneUscita15.Name = "uceAttivazioneUscita15";
            this.uceAttivazioneUscita15.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita15.TabIndex = 23;
            // 
            // uceAttivazioneUscita14
            // 
            this.uceAttivazioneUscita14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita14.Location = new System.Drawing.Point(114, 449);
            this.uceAttivazioneUscita14.Name = "uceAttivazioneUscita14";
            this.uceAttivazioneUscita14.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita14.TabIndex = 22;
            // 
            // uceAttivazioneUscita13
            // 
            this.uceAttivazioneUscita13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita13.Location = new System.Drawing.Point(114, 422);
            this.uceAttivazioneUscita13.Name = "uceAttivazioneUscita13";
            this.uceAttivazioneUscita13.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita13.TabIndex = 21;
            // 
            // uceAttivazioneUscita12
            // 
            this.uceAttivazioneUscita12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita12.Location = new System.Drawing.Point(114, 395);
            this.uceAttivazioneUscita12.Name = "uceAttivazioneUscita12";
            this.uceAttivazioneUscita12.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita12.TabIndex = 20;
            // 
            // uceAttivazioneUscita11
            // 
            this.uceAttivazioneUscita11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita11.Location = new System.Drawing.Point(114, 368);
            this.uceAttivazioneUscita11.Name = "uceAttivazioneUscita11";
            this.uceAttivazioneUscita11.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita11.TabIndex = 19;
            // 
            // uceAttivazioneUscita10
            // 
            this.uceAttivazioneUscita10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita10.Location = new System.Drawing.Point(114, 341);
            this.uceAttivazioneUscita10.Name = "uceAttivazioneUscita10";
            this.uceAttivazioneUscita10.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita10.TabIndex = 18;
            // 
            // uceAttivazioneUscita9
            // 
            this.uceAttivazioneUscita9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita9.Location = new System.Drawing.Point(114, 314);
            this.uceAttivazioneUscita9.Name = "uceAttivazioneUscita9";
            this.uceAttivazioneUscita9.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita9.TabIndex = 17;
            // 
            // uceRipristinoUscita8
            // 
            this.uceRipristinoUscita8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita8.Location = new System.Drawing.Point(323, 287);
            this.uceRipristinoUscita8.Name = "uceRipristinoUscita8";
            this.uceRipristinoUscita8.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita8.TabIndex = 16;
            // 
            // uceAttivazioneUscita8
            // 
            this.uceAttivazioneUscita8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita8.Location = new System.Drawing.Point(114, 287);
            this.uceAttivazioneUscita8.Name = "uceAttivazioneUscita8";
            this.uceAttivazioneUscita8.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita8.TabIndex = 15;
            // 
            // uceRipristinoUscita7
            // 
            this.uceRipristinoUscita7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita7.Location = new System.Drawing.Point(323, 260);
            this.uceRipristinoUscita7.Name = "uceRipristinoUscita7";
            this.uceRipristinoUscita7.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita7.TabIndex = 14;
            // 
            // uceAttivazioneUscita7
            // 
            this.uceAttivazioneUscita7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita7.Location = new System.Drawing.Point(114, 260);
            this.uceAttivazioneUscita7.Name = "uceAttivazioneUscita7";
            this.uceAttivazioneUscita7.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita7.TabIndex = 13;
            // 
            // uceRipristinoUscita6
            // 
            this.uceRipristinoUscita6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita6.Location = new System.Drawing.Point(323, 233);
            this.uceRipristinoUscita6.Name = "uceRipristinoUscita6";
            this.uceRipristinoUscita6.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita6.TabIndex = 12;
            // 
            // uceAttivazioneUscita6
            // 
            this.uceAttivazioneUscita6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita6.Location = new System.Drawing.Point(114, 233);
            this.uceAttivazioneUscita6.Name = "uceAttivazioneUscita6";
            this.uceAttivazioneUscita6.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita6.TabIndex = 11;
            // 
            // uceRipristinoUscita5
            // 
            this.uceRipristinoUscita5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita5.Location = new System.Drawing.Point(323, 206);
            this.uceRipristinoUscita5.Name = "uceRipristinoUscita5";
            this.uceRipristinoUscita5.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita5.TabIndex = 10;
            // 
            // uceAttivazioneUscita5
            // 
            this.uceAttivazioneUscita5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita5.Location = new System.Drawing.Point(114, 206);
            this.uceAttivazioneUscita5.Name = "uceAttivazioneUscita5";
            this.uceAttivazioneUscita5.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita5.TabIndex = 9;
            // 
            // uceRipristinoUscita4
            // 
            this.uceRipristinoUscita4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita4.Location = new System.Drawing.Point(323, 179);
            this.uceRipristinoUscita4.Name = "uceRipristinoUscita4";
            this.uceRipristinoUscita4.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita4.TabIndex = 8;
            // 
            // uceAttivazioneUscita4
            // 
            this.uceAttivazioneUscita4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita4.Location = new System.Drawing.Point(114, 179);
            this.uceAttivazioneUscita4.Name = "uceAttivazioneUscita4";
            this.uceAttivazioneUscita4.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita4.TabIndex = 7;
            // 
            // uceRipristinoUscita3
            // 
            this.uceRipristinoUscita3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita3.Location = new System.Drawing.Point(323, 152);
            this.uceRipristinoUscita3.Name = "uceRipristinoUscita3";
            this.uceRipristinoUscita3.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita3.TabIndex = 6;
            // 
            // uceAttivazioneUscita3
            // 
            this.uceAttivazioneUscita3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita3.Location = new System.Drawing.Point(114, 152);
            this.uceAttivazioneUscita3.Name = "uceAttivazioneUscita3";
            this.uceAttivazioneUscita3.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita3.TabIndex = 5;
            // 
            // uceRipristinoUscita2
            // 
            this.uceRipristinoUscita2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita2.Location = new System.Drawing.Point(323, 125);
            this.uceRipristinoUscita2.Name = "uceRipristinoUscita2";
            this.uceRipristinoUscita2.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita2.TabIndex = 4;
            // 
            // uceAttivazioneUscita2
            // 
            this.uceAttivazioneUscita2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita2.Location = new System.Drawing.Point(114, 125);
            this.uceAttivazioneUscita2.Name = "uceAttivazioneUscita2";
            this.uceAttivazioneUscita2.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita2.TabIndex = 3;
            // 
            // uceRipristinoUscita1
            // 
            this.uceRipristinoUscita1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRipristinoUscita1.Location = new System.Drawing.Point(323, 98);
            this.uceRipristinoUscita1.Name = "uceRipristinoUscita1";
            this.uceRipristinoUscita1.Size = new System.Drawing.Size(192, 21);
            this.uceRipristinoUscita1.TabIndex = 2;
            // 
            // uceAttivazioneUscita1
            // 
            this.uceAttivazioneUscita1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAttivazioneUscita1.Location = new System.Drawing.Point(114, 98);
            this.uceAttivazioneUscita1.Name = "uceAttivazioneUscita1";
            this.uceAttivazioneUscita1.Size = new System.Drawing.Size(192, 21);
            this.uceAttivazioneUscita1.TabIndex = 1;
            // 
            // lblImpostazioniUscite
            // 
            this.lblImpostazioniUscite.Location = new System.Drawing.Point(5, 7);
            this.lblImpostazioniUscite.Name = "lblImpostazioniUscite";
            this.lblImpostazioniUscite.Size = new System.Drawing.Size(519, 61);
            this.lblImpostazioniUscite.TabIndex = 0;
            this.lblImpostazioniUscite.Text = "_Utilizzare quest\'area per configurare il set delle uscite selezionabili da ogni " +
    "singolo evento";
            // 
            // Living_Eventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1317, 882);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Eventi";
            this.Text = "_Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Eventi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsEventi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEventi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpLimiteEventi.ResumeLayout(false);
            this.grpLimiteEventi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotDisturd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFinestra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipiEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.tpManutenzioneEventi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReimpostaMacroEvento)).EndInit();
            this.grpReimpostaMacroEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReimpostaProtocolliSIA)).EndInit();
            this.grpReimpostaProtocolliSIA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tpUsciteSelezionabili.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbImpostazioniUscite)).EndInit();
            this.ugbImpostazioniUscite.ResumeLayout(false);
            this.ugbImpostazioniUscite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRipristinoUscita1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAttivazioneUscita1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
