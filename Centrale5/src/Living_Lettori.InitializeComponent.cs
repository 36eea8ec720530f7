// Living_Lettori's constructor and InitializeComponent, which no piece of the first commit holds (the page's methods and
// handlers are in Living_Lettori.cs/.2.cs, its control fields there and in Living_Lettori.Core.cs): the constructor of
// Centrale6's Living_Lettori, which frmMain opens for the menu's Proxi entry, and that page's layout for the controls
// Centrale5's class declares, wired to the handlers it holds. CreaRiepilogoLettori builds the grid's columns in the
// order StructToFormGriglia fills them, as Centrale6's page does.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using globaldef;
using myLib;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale5
{
    public partial class Living_Lettori
    {
        /// <summary>
        /// Owns dsLettori and ultraToolTipManager1, which InitializeComponent creates with this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // The containers of Centrale6's layout: no code names them, so no piece declares them.
        private System.Windows.Forms.TabControl tcRiepGenerico;
        /// <summary>
        /// Fills the summary tab and holds the grid and the two hidden copy/paste picture boxes.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Fills the parameters tab and holds the address-coding group, the two programming
        /// buttons, the info label and ultraGroupBox1.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The body of UEGBCodiciLed, docked to fill it.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;

        /// <summary>
        /// The page keeps the objects it is given and FormToStruct writes the edits into them when it closes.
        /// sActiveRow is the grid row to select (a position among the readers present), "" for none.
        /// </summary>
        public Living_Lettori(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, frmMain mymain, string sActiveRow)
        {
            // Must run first: dgLettori and dsLettori only exist after this call, and
            // CreaRiepilogoLettori adds columns to both.
            InitializeComponent();
            _ram = ram;
            // Set before CreaRiepilogoLettori, because that method reads header captions from
            // _DatiGlobali.StringheGlobali.
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myMain = mymain;
            ImpostaLingua();
            // The columns must exist before StructToForm adds the rows, which it fills by position.
            CreaRiepilogoLettori();

            StructToForm();

            // Converted with Convert.ToInt32, so it must be a numeric row position: "2" selects
            // the third row. A non-numeric string throws FormatException.
            if (sActiveRow != "")
                dgLettori.ActiveRow = dgLettori.Rows[Convert.ToInt32(sActiveRow)];
        }

        /// <summary>
        /// The grid's columns in the order of StructToFormGriglia's rows: the detail image, the reader's index (hidden,
        /// FormToStructGriglia reads it back), its number, description and radio flag, one check box per area of the
        /// panel model (general.MAX_NUM_PARTIZIONI: 10, 20 or 30, the areas StructToFormGriglia fills) and the button.
        /// </summary>
        void CreaRiepilogoLettori()
        {
            // Columns are split into two header groups: reader identity on the left, and areas
            // plus the button on the right.
            UltraGridGroup GroupDescription = null;
            UltraGridGroup GroupAreas = null;

            // Data rows are cleared before the columns are defined, so StructToForm starts from an
            // empty grid.
            dsLettori.Rows.Clear();

            // The key set here is the one the lines below use to find the grid band. Bands[0] and
            // Bands["RIGHE"] are the same band.
            dsLettori.Band.Key = "RIGHE";
            // Typed as Image so each cell can hold the detail picture shown with ColumnStyle.Image
            // below.
            dsLettori.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            // Left editable but hidden at the end of this method, so it carries the index without
            // being shown.
            dsLettori.Band.Columns.Add("_IDLETTORE");
            dsLettori.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsLettori.Band.Columns.Add("_DESCRIZIONE");
            dsLettori.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;

            UltraGridBand Band = dgLettori.DisplayLayout.Bands[0];
            GroupDescription = Band.Groups.Add("descrizione", "");
            GroupAreas = Band.Groups.Add("aree", "");

            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_IDLETTORE"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"]);

            // The loop counts from zero, but column names start at 1. For example, i = 0 gives
            // "_AREA1" and, with 10 areas, i = 9 gives "_AREA10". Each column is added to the data
            // source before the grid looks it up by the same key.
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                dsLettori.Band.Columns.Add("_AREA" + (i + 1).ToString());
                dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Style = ColumnStyle.CheckBox;
                dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Width = 30;
                GroupAreas.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()]);
            }

            // Added after the loop, so the button column comes last and sits after every area
            // column in the areas group.
            dsLettori.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;

            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            // The caption comes from the global string table, looked up by number.
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);
            GroupAreas.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"]);

            dgLettori.DisplayLayout.Bands[0].Columns["_IDLETTORE"].Hidden = true;
            // Limits typing in the description column to 16 characters.
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            // Lets long localized header captions wrap over up to five lines.
            dgLettori.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 5;

            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;

            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Creates every control, suspends layout while positions, appearances and the grid's
        /// DataSource are set, and then resumes it. Clicks on btnPrgProxi, btnEndPrgProxi and
        /// toolStripButton1 to 3 are wired to handlers, and toolStripButton4 gets none. FormClosing
        /// goes to Riepilogo_Proxi_FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.btnPrgProxi = new System.Windows.Forms.Button();
            this.btnEndPrgProxi = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgLettori = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsLettori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.tpParametriLettori = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.UEGBCodiciLed = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.pnl_Lettori_INIM = new System.Windows.Forms.Panel();
            this.lblInfoIndirizzi = new System.Windows.Forms.Label();
            this.lblLettoreNBYX = new System.Windows.Forms.Label();
            this.lblLettoreNBYS = new System.Windows.Forms.Label();
            this.pnl_Lettori_LORVIVO = new System.Windows.Forms.Panel();
            this.lblInfoIndirizzi_LORVIVO = new System.Windows.Forms.Label();
            this.lblLettoreNBYX_LORVIVO = new System.Windows.Forms.Label();
            this.lblLettoreNBYS_LORVIVO = new System.Windows.Forms.Label();
            this.rbtIndirizzo31 = new System.Windows.Forms.RadioButton();
            this.lblindirizzi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLettori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLettori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            this.tpParametriLettori.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UEGBCodiciLed)).BeginInit();
            this.UEGBCodiciLed.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.pnl_Lettori_INIM.SuspendLayout();
            this.pnl_Lettori_LORVIVO.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrgProxi
            // 
            this.btnPrgProxi.Location = new System.Drawing.Point(524, 88);
            this.btnPrgProxi.Name = "btnPrgProxi";
            this.btnPrgProxi.Size = new System.Drawing.Size(186, 32);
            this.btnPrgProxi.TabIndex = 0;
            this.btnPrgProxi.Text = "_Programmazione indirizzo Proxi";
            this.btnPrgProxi.UseVisualStyleBackColor = true;
            this.btnPrgProxi.Click += new System.EventHandler(btnPrgProxi_Click);
            // 
            // btnEndPrgProxi
            // 
            this.btnEndPrgProxi.Location = new System.Drawing.Point(525, 126);
            this.btnEndPrgProxi.Name = "btnEndPrgProxi";
            this.btnEndPrgProxi.Size = new System.Drawing.Size(186, 32);
            this.btnEndPrgProxi.TabIndex = 1;
            this.btnEndPrgProxi.Text = "_Termine programmazione indirizzo Proxi";
            this.btnEndPrgProxi.UseVisualStyleBackColor = true;
            this.btnEndPrgProxi.Click += new System.EventHandler(this.btnEndPrgProxi_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(65, 88);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(455, 103);
            this.lblInfo.TabIndex = 88;
            this.lblInfo.Text = "label1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uceD1_11);
            this.ultraGroupBox1.Location = new System.Drawing.Point(4, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(703, 75);
            this.ultraGroupBox1.TabIndex = 89;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // uceD1_11
            // 
            this.uceD1_11.Location = new System.Drawing.Point(9, 28);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(220, 20);
            this.uceD1_11.TabIndex = 12;
            this.uceD1_11.Tag = "10";
            this.uceD1_11.Text = "uceD1_11";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(773, 50);
            this.toolStrip1.TabIndex = 90;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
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
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpParametriLettori);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(773, 663);
            this.tcRiepGenerico.TabIndex = 93;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(765, 637);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Lettori configurati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgLettori);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 631);
            this.panel1.TabIndex = 58;
            // 
            // dgLettori
            // 
            this.dgLettori.DataSource = this.dsLettori;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgLettori.DisplayLayout.Appearance = appearance9;
            this.dgLettori.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgLettori.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgLettori.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.dgLettori.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgLettori.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.dgLettori.DisplayLayout.MaxColScrollRegions = 1;
            this.dgLettori.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgLettori.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgLettori.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.dgLettori.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgLettori.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgLettori.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgLettori.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgLettori.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgLettori.DisplayLayout.Override.CellAppearance = appearance29;
            this.dgLettori.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgLettori.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.dgLettori.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.dgLettori.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.dgLettori.DisplayLayout.Override.RowAppearance = appearance32;
            this.dgLettori.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgLettori.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgLettori.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.dgLettori.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgLettori.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgLettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLettori.Location = new System.Drawing.Point(0, 0);
            this.dgLettori.Name = "dgLettori";
            this.dgLettori.Size = new System.Drawing.Size(759, 631);
            this.dgLettori.TabIndex = 57;
            this.dgLettori.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            // 
            // pbPaste
            // 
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
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // tpParametriLettori
            // 
            this.tpParametriLettori.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriLettori.Controls.Add(this.panel2);
            this.tpParametriLettori.Location = new System.Drawing.Point(4, 22);
            this.tpParametriLettori.Name = "tpParametriLettori";
            this.tpParametriLettori.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriLettori.Size = new System.Drawing.Size(765, 637);
            this.tpParametriLettori.TabIndex = 1;
            this.tpParametriLettori.Text = "_Parametri lettori";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.UEGBCodiciLed);
            this.panel2.Controls.Add(this.btnPrgProxi);
            this.panel2.Controls.Add(this.btnEndPrgProxi);
            this.panel2.Controls.Add(this.lblInfo);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(759, 631);
            this.panel2.TabIndex = 59;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // UEGBCodiciLed
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.White;
            this.UEGBCodiciLed.Appearance = appearance44;
            this.UEGBCodiciLed.BackColorInternal = System.Drawing.SystemColors.Control;
            this.UEGBCodiciLed.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.UEGBCodiciLed.ExpandedSize = new System.Drawing.Size(703, 426);
            this.UEGBCodiciLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UEGBCodiciLed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UEGBCodiciLed.Location = new System.Drawing.Point(4, 200);
            this.UEGBCodiciLed.Name = "UEGBCodiciLed";
            this.UEGBCodiciLed.Size = new System.Drawing.Size(703, 426);
            this.UEGBCodiciLed.TabIndex = 93;
            this.UEGBCodiciLed.Text = "_Codifica degli  indirizzi ";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.pnl_Lettori_INIM);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.pnl_Lettori_LORVIVO);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo31);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblindirizzi);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(697, 404);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // pnl_Lettori_INIM
            // 
            this.pnl_Lettori_INIM.Controls.Add(this.lblInfoIndirizzi);
            this.pnl_Lettori_INIM.Controls.Add(this.lblLettoreNBYX);
            this.pnl_Lettori_INIM.Controls.Add(this.lblLettoreNBYS);
            this.pnl_Lettori_INIM.Location = new System.Drawing.Point(145, 21);
            this.pnl_Lettori_INIM.Name = "pnl_Lettori_INIM";
            this.pnl_Lettori_INIM.Size = new System.Drawing.Size(540, 349);
            this.pnl_Lettori_INIM.TabIndex = 191;
            // 
            // lblInfoIndirizzi
            // 
            this.lblInfoIndirizzi.Location = new System.Drawing.Point(42, 280);
            this.lblInfoIndirizzi.Name = "lblInfoIndirizzi";
            this.lblInfoIndirizzi.Size = new System.Drawing.Size(495, 27);
            this.lblInfoIndirizzi.TabIndex = 218;
            this.lblInfoIndirizzi.Tag = "";
            this.lblInfoIndirizzi.Text = "_L\'operazione di indirizzamento per indirizzi maggiori di 30, avviene solo tramit" +
    "e il menù di tastiera: PROGRAMMAZIONE->LETTORI_Prog.indirizzo";
            this.lblInfoIndirizzi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoIndirizzi.Visible = false;
            // 
            // lblLettoreNBYX
            // 
            this.lblLettoreNBYX.Location = new System.Drawing.Point(259, 70);
            this.lblLettoreNBYX.Name = "lblLettoreNBYX";
            this.lblLettoreNBYX.Size = new System.Drawing.Size(270, 29);
            this.lblLettoreNBYX.TabIndex = 217;
            this.lblLettoreNBYX.Text = "_Lettore nBy/X";
            this.lblLettoreNBYX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLettoreNBYS
            // 
            this.lblLettoreNBYS.Location = new System.Drawing.Point(4, 10);
            this.lblLettoreNBYS.Name = "lblLettoreNBYS";
            this.lblLettoreNBYS.Size = new System.Drawing.Size(269, 26);
            this.lblLettoreNBYS.TabIndex = 203;
            this.lblLettoreNBYS.Text = "_Lettore nBy/S";
            this.lblLettoreNBYS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Lettori_LORVIVO
            // 
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblInfoIndirizzi_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblLettoreNBYX_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblLettoreNBYS_LORVIVO);
            this.pnl_Lettori_LORVIVO.Location = new System.Drawing.Point(145, 21);
            this.pnl_Lettori_LORVIVO.Name = "pnl_Lettori_LORVIVO";
            this.pnl_Lettori_LORVIVO.Size = new System.Drawing.Size(540, 349);
            this.pnl_Lettori_LORVIVO.TabIndex = 192;
            // 
            // lblInfoIndirizzi_LORVIVO
            // 
            this.lblInfoIndirizzi_LORVIVO.Location = new System.Drawing.Point(42, 281);
            this.lblInfoIndirizzi_LORVIVO.Name = "lblInfoIndirizzi_LORVIVO";
            this.lblInfoIndirizzi_LORVIVO.Size = new System.Drawing.Size(495, 27);
            this.lblInfoIndirizzi_LORVIVO.TabIndex = 219;
            this.lblInfoIndirizzi_LORVIVO.Tag = "";
            this.lblInfoIndirizzi_LORVIVO.Text = "_L\'operazione di indirizzamento per indirizzi maggiori di 30, avviene solo tramit" +
    "e il menù di tastiera: PROGRAMMAZIONE->LETTORI_Prog.indirizzo";
            this.lblInfoIndirizzi_LORVIVO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoIndirizzi_LORVIVO.Visible = false;
            // 
            // lblLettoreNBYX_LORVIVO
            // 
            this.lblLettoreNBYX_LORVIVO.Location = new System.Drawing.Point(259, 67);
            this.lblLettoreNBYX_LORVIVO.Name = "lblLettoreNBYX_LORVIVO";
            this.lblLettoreNBYX_LORVIVO.Size = new System.Drawing.Size(270, 29);
            this.lblLettoreNBYX_LORVIVO.TabIndex = 217;
            this.lblLettoreNBYX_LORVIVO.Text = "_Lettore nBy/X";
            this.lblLettoreNBYX_LORVIVO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLettoreNBYS_LORVIVO
            // 
            this.lblLettoreNBYS_LORVIVO.Location = new System.Drawing.Point(4, 10);
            this.lblLettoreNBYS_LORVIVO.Name = "lblLettoreNBYS_LORVIVO";
            this.lblLettoreNBYS_LORVIVO.Size = new System.Drawing.Size(269, 26);
            this.lblLettoreNBYS_LORVIVO.TabIndex = 203;
            this.lblLettoreNBYS_LORVIVO.Text = "_Lettore nBy/S";
            this.lblLettoreNBYS_LORVIVO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rbtIndirizzo31
            // 
            this.rbtIndirizzo31.Location = new System.Drawing.Point(15, 375);
            this.rbtIndirizzo31.Name = "rbtIndirizzo31";
            this.rbtIndirizzo31.Size = new System.Drawing.Size(240, 17);
            this.rbtIndirizzo31.TabIndex = 193;
            this.rbtIndirizzo31.Tag = "31";
            this.rbtIndirizzo31.Text = "_Indirizzo maggiore di 30";
            this.rbtIndirizzo31.UseVisualStyleBackColor = true;
            // 
            // lblindirizzi
            // 
            this.lblindirizzi.Location = new System.Drawing.Point(12, 7);
            this.lblindirizzi.Name = "lblindirizzi";
            this.lblindirizzi.Size = new System.Drawing.Size(88, 20);
            this.lblindirizzi.TabIndex = 188;
            this.lblindirizzi.Text = "_Indirizzi";
            this.lblindirizzi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Living_Lettori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(773, 713);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Lettori";
            this.Text = "Riepilogo_Lettori";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Riepilogo_Proxi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLettori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLettori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            this.tpParametriLettori.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UEGBCodiciLed)).EndInit();
            this.UEGBCodiciLed.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.pnl_Lettori_INIM.ResumeLayout(false);
            this.pnl_Lettori_LORVIVO.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
