/*
 * Lays out a two-tab form: a grid summary, plus installer PIN and permission controls.
 */
using System;
using myLib;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Each permission checkbox stores its index, 0 to 25, as a string Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Codici));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgCodici = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.tpCodiciInstallatore = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpCodice1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnShow1 = new System.Windows.Forms.Button();
            this.txtPINInstallatore1 = new System.Windows.Forms.MaskedTextBox();
            this.btnCambiaCodiceInstallatore1 = new System.Windows.Forms.Button();
            this.lblCodiceInstallatore1 = new System.Windows.Forms.Label();
            this.grpCodice2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnShow2 = new System.Windows.Forms.Button();
            this.txtPINInstallatore2 = new System.Windows.Forms.MaskedTextBox();
            this.btnLeggiAbilitazioneCodice2 = new System.Windows.Forms.Button();
            this.lblAbilitazioniSecondoCodice = new System.Windows.Forms.Label();
            this.btnScriviAbilitazioneCodice2 = new System.Windows.Forms.Button();
            this.btnCambiaCodiceInstallatore2 = new System.Windows.Forms.Button();
            this.chkAltriParatetri = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFunzUtente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkParFabbrica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMessaggi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLingua = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAcquPerif = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkModDomotici = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMacro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEspansioni = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTastiere = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSirene = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLettori = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSondeTemperatura = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScenariInserimento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkChiavi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCodInstallatore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCodici = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblCodiceInstallatore2 = new System.Windows.Forms.Label();
            this.chkAree = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTimers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEventi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkParametri = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTerminali = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkZone = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkWalkTest = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUscite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTelefono = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodici)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.tpCodiciInstallatore.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCodice1)).BeginInit();
            this.grpCodice1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCodice2)).BeginInit();
            this.grpCodice2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltriParatetri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFunzUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParFabbrica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessaggi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLingua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcquPerif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModDomotici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEspansioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTastiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSirene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLettori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSondeTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScenariInserimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChiavi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodInstallatore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWalkTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUscite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTelefono)).BeginInit();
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
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(787, 50);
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
            // dgCodici
            // 
            this.dgCodici.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgCodici.DisplayLayout.Appearance = appearance2;
            this.dgCodici.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgCodici.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.dgCodici.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgCodici.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgCodici.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgCodici.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgCodici.DisplayLayout.MaxColScrollRegions = 1;
            this.dgCodici.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgCodici.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance1.BackColor = System.Drawing.SystemColors.Highlight;
            appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgCodici.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.dgCodici.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgCodici.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgCodici.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgCodici.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgCodici.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.dgCodici.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgCodici.DisplayLayout.Override.CellAppearance = appearance7;
            this.dgCodici.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgCodici.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.dgCodici.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.dgCodici.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.dgCodici.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.dgCodici.DisplayLayout.Override.RowAppearance = appearance10;
            this.dgCodici.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgCodici.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgCodici.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.dgCodici.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgCodici.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgCodici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCodici.Location = new System.Drawing.Point(0, 0);
            this.dgCodici.Name = "dgCodici";
            this.dgCodici.Size = new System.Drawing.Size(773, 630);
            this.dgCodici.TabIndex = 57;
            this.dgCodici.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgCodici.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.dgCodici.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgCodici_InitializeLayout);
            this.dgCodici.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgCodici_ClickCell);
            this.dgCodici.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.dgCodici.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgCodici_DoubleClickRow);
            this.dgCodici.MouseClick += new MouseEventHandler(this.ultraGrid1_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgCodici);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 630);
            this.panel1.TabIndex = 58;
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
            this.tcRiepGenerico.Controls.Add(this.tpCodiciInstallatore);
            this.tcRiepGenerico.Dock = DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 662);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 636);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // tpCodiciInstallatore
            // 
            this.tpCodiciInstallatore.Controls.Add(this.panel2);
            this.tpCodiciInstallatore.Location = new System.Drawing.Point(4, 22);
            this.tpCodiciInstallatore.Name = "tpCodiciInstallatore";
            this.tpCodiciInstallatore.Padding = new System.Windows.Forms.Padding(3);
            this.tpCodiciInstallatore.Size = new System.Drawing.Size(779, 636);
            this.tpCodiciInstallatore.TabIndex = 1;
            this.tpCodiciInstallatore.Text = "_Codici installatore";
            this.tpCodiciInstallatore.UseVisualStyleBackColor = true;
            //
            // panel2
            //
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.grpCodice1);
            this.panel2.Controls.Add(this.grpCodice2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 630);
            this.panel2.TabIndex = 59;

            // Primo codice installatore
            this.grpCodice1.Controls.Add(this.btnShow1);
            this.grpCodice1.Controls.Add(this.txtPINInstallatore1);
            this.grpCodice1.Controls.Add(this.btnCambiaCodiceInstallatore1);
            this.grpCodice1.Controls.Add(this.lblCodiceInstallatore1);
            this.grpCodice1.Location = new System.Drawing.Point(15, 20);
            this.grpCodice1.Name = "grpCodice1";
            this.grpCodice1.Size = new System.Drawing.Size(698, 139);
            this.grpCodice1.TabIndex = 0;
            this.grpCodice1.Text = "_Primo codice installatore";
            // 
            // btnShow1
            // 
            this.btnShow1.BackColor = System.Drawing.Color.White;
            this.btnShow1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShow1.BackgroundImage")));
            this.btnShow1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow1.FlatAppearance.BorderSize = 0;
            this.btnShow1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow1.Location = new System.Drawing.Point(339, 36);
            this.btnShow1.Name = "btnShow1";
            this.btnShow1.Size = new System.Drawing.Size(22, 19);
            this.btnShow1.TabIndex = 3;
            this.btnShow1.Tag = "";
            this.btnShow1.UseVisualStyleBackColor = false;
            this.btnShow1.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txtPINInstallatore1
            // 
            this.txtPINInstallatore1.Location = new System.Drawing.Point(239, 35);
            this.txtPINInstallatore1.Mask = "999999";
            this.txtPINInstallatore1.Name = "txtPINInstallatore1";
            this.txtPINInstallatore1.PasswordChar = '*';
            this.txtPINInstallatore1.Size = new System.Drawing.Size(99, 20);
            this.txtPINInstallatore1.TabIndex = 0;
            // 
            // btnCambiaCodiceInstallatore1
            // 
            this.btnCambiaCodiceInstallatore1.Location = new System.Drawing.Point(374, 34);
            this.btnCambiaCodiceInstallatore1.Name = "btnCambiaCodiceInstallatore1";
            this.btnCambiaCodiceInstallatore1.Size = new System.Drawing.Size(108, 23);
            this.btnCambiaCodiceInstallatore1.TabIndex = 2;
            this.btnCambiaCodiceInstallatore1.Text = "_Cambia";
            this.btnCambiaCodiceInstallatore1.UseVisualStyleBackColor = true;
            this.btnCambiaCodiceInstallatore1.Click += new System.EventHandler(this.btnCambiaCodiceInstallatore1_Click);
            // 
            // lblCodiceInstallatore1
            // 
            this.lblCodiceInstallatore1.Location = new System.Drawing.Point(23, 34);
            this.lblCodiceInstallatore1.Name = "lblCodiceInstallatore1";
            this.lblCodiceInstallatore1.Size = new System.Drawing.Size(210, 22);
            this.lblCodiceInstallatore1.TabIndex = 100;
            this.lblCodiceInstallatore1.Text = "_Cambia PIN installatore";
            this.lblCodiceInstallatore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // Secondo codice installatore
            this.grpCodice2.Controls.Add(this.btnShow2);
            this.grpCodice2.Controls.Add(this.txtPINInstallatore2);
            this.grpCodice2.Controls.Add(this.btnLeggiAbilitazioneCodice2);
            this.grpCodice2.Controls.Add(this.lblAbilitazioniSecondoCodice);
            this.grpCodice2.Controls.Add(this.btnScriviAbilitazioneCodice2);
            this.grpCodice2.Controls.Add(this.btnCambiaCodiceInstallatore2);
            this.grpCodice2.Controls.Add(this.chkAltriParatetri);
            this.grpCodice2.Controls.Add(this.chkFunzUtente);
            this.grpCodice2.Controls.Add(this.chkParFabbrica);
            this.grpCodice2.Controls.Add(this.chkMessaggi);
            this.grpCodice2.Controls.Add(this.chkLingua);
            this.grpCodice2.Controls.Add(this.chkAcquPerif);
            this.grpCodice2.Controls.Add(this.chkModDomotici);
            this.grpCodice2.Controls.Add(this.chkMacro);
            this.grpCodice2.Controls.Add(this.chkEspansioni);
            this.grpCodice2.Controls.Add(this.chkTastiere);
            this.grpCodice2.Controls.Add(this.chkSirene);
            this.grpCodice2.Controls.Add(this.chkLettori);
            this.grpCodice2.Controls.Add(this.chkSondeTemperatura);
            this.grpCodice2.Controls.Add(this.chkScenariInserimento);
            this.grpCodice2.Controls.Add(this.chkChiavi);
            this.grpCodice2.Controls.Add(this.chkCodInstallatore);
            this.grpCodice2.Controls.Add(this.chkCodici);
            this.grpCodice2.Controls.Add(lblCodiceInstallatore2);
            this.grpCodice2.Controls.Add(this.chkAree);
            this.grpCodice2.Controls.Add(this.chkTimers);
            this.grpCodice2.Controls.Add(this.chkEventi);
            this.grpCodice2.Controls.Add(this.chkParametri);
            this.grpCodice2.Controls.Add(this.chkTerminali);
            this.grpCodice2.Controls.Add(this.chkZone);
            this.grpCodice2.Controls.Add(this.chkWalkTest);
            this.grpCodice2.Controls.Add(this.chkUscite);
            this.grpCodice2.Controls.Add(this.chkTelefono);
            this.grpCodice2.Location = new System.Drawing.Point(15, 174);
            this.grpCodice2.Name = "grpCodice2";
            this.grpCodice2.Size = new System.Drawing.Size(698, 451);
            this.grpCodice2.TabIndex = 1;
            this.grpCodice2.Text = "_Secondo codice installatore";
            // 
            // btnShow2
            // 
            this.btnShow2.BackColor = System.Drawing.Color.White;
            this.btnShow2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShow2.BackgroundImage")));
            this.btnShow2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow2.FlatAppearance.BorderSize = 0;
            this.btnShow2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow2.Location = new System.Drawing.Point(339, 29);
            this.btnShow2.Name = "btnShow2";
            this.btnShow2.Size = new System.Drawing.Size(22, 19);
            this.btnShow2.TabIndex = 30;
            this.btnShow2.Tag = "";
            this.btnShow2.UseVisualStyleBackColor = false;
            this.btnShow2.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txtPINInstallatore2
            // 
            this.txtPINInstallatore2.Location = new System.Drawing.Point(239, 28);
            this.txtPINInstallatore2.Mask = "999999";
            this.txtPINInstallatore2.Name = "txtPINInstallatore2";
            this.txtPINInstallatore2.PasswordChar = '*';
            this.txtPINInstallatore2.Size = new System.Drawing.Size(99, 20);
            this.txtPINInstallatore2.TabIndex = 0;
            // 
            // btnLeggiAbilitazioneCodice2
            // 
            this.btnLeggiAbilitazioneCodice2.Location = new System.Drawing.Point(374, 421);
            this.btnLeggiAbilitazioneCodice2.Name = "btnLeggiAbilitazioneCodice2";
            this.btnLeggiAbilitazioneCodice2.Size = new System.Drawing.Size(108, 23);
            this.btnLeggiAbilitazioneCodice2.TabIndex = 29;
            this.btnLeggiAbilitazioneCodice2.Text = "_Leggi abilitazioni";
            this.btnLeggiAbilitazioneCodice2.UseVisualStyleBackColor = true;
            this.btnLeggiAbilitazioneCodice2.Click += new System.EventHandler(this.btnLeggiAbilitazioneCodice2_Click);
            // 
            // lblAbilitazioniSecondoCodice
            //
            this.lblAbilitazioniSecondoCodice.Location = new System.Drawing.Point(23, 70);
            this.lblAbilitazioniSecondoCodice.Name = "lblAbilitazioniSecondoCodice";
            this.lblAbilitazioniSecondoCodice.Size = new System.Drawing.Size(472, 22);
            this.lblAbilitazioniSecondoCodice.TabIndex = 102;
            this.lblAbilitazioniSecondoCodice.Text = "_Abilitazioni del secondo codice installatore";
            this.lblAbilitazioniSecondoCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnScriviAbilitazioneCodice2
            // 
            this.btnScriviAbilitazioneCodice2.Location = new System.Drawing.Point(486, 421);
            this.btnScriviAbilitazioneCodice2.Name = "btnScriviAbilitazioneCodice2";
            this.btnScriviAbilitazioneCodice2.Size = new System.Drawing.Size(108, 23);
            this.btnScriviAbilitazioneCodice2.TabIndex = 28;
            this.btnScriviAbilitazioneCodice2.Text = "_Scrivi abilitazioni";
            this.btnScriviAbilitazioneCodice2.UseVisualStyleBackColor = true;
            this.btnScriviAbilitazioneCodice2.Click += new System.EventHandler(this.btnScriviAbilitazioneCodice2_Click);
            // 
            // btnCambiaCodiceInstallatore2
            // 
            this.btnCambiaCodiceInstallatore2.Location = new System.Drawing.Point(374, 27);
            this.btnCambiaCodiceInstallatore2.Name = "btnCambiaCodiceInstallatore2";
            this.btnCambiaCodiceInstallatore2.Size = new System.Drawing.Size(108, 23);
            this.btnCambiaCodiceInstallatore2.TabIndex = 1;
            this.btnCambiaCodiceInstallatore2.Text = "_Cambia";
            this.btnCambiaCodiceInstallatore2.UseVisualStyleBackColor = true;
            this.btnCambiaCodiceInstallatore2.Click += new System.EventHandler(this.btnCambiaCodiceInstallatore2_Click);
            // 
            // chkAltriParatetri
            // 
            this.chkAltriParatetri.Location = new System.Drawing.Point(379, 383);
            this.chkAltriParatetri.Name = "chkAltriParatetri";
            this.chkAltriParatetri.Size = new System.Drawing.Size(313, 21);
            this.chkAltriParatetri.TabIndex = 27;
            this.chkAltriParatetri.Tag = "25";
            this.chkAltriParatetri.Text = "_Altri parametri";
            // 
            // chkFunzUtente
            // 
            this.chkFunzUtente.Location = new System.Drawing.Point(379, 359);
            this.chkFunzUtente.Name = "chkFunzUtente";
            this.chkFunzUtente.Size = new System.Drawing.Size(313, 21);
            this.chkFunzUtente.TabIndex = 26;
            this.chkFunzUtente.Tag = "24";
            this.chkFunzUtente.Text = "_Funzioni utente";
            // 
            // chkParFabbrica
            // 
            this.chkParFabbrica.Location = new System.Drawing.Point(379, 335);
            this.chkParFabbrica.Name = "chkParFabbrica";
            this.chkParFabbrica.Size = new System.Drawing.Size(313, 21);
            this.chkParFabbrica.TabIndex = 25;
            this.chkParFabbrica.Tag = "23";
            this.chkParFabbrica.Text = "_Parametri di fabbrica";
            // 
            // chkMessaggi
            // 
            this.chkMessaggi.Location = new System.Drawing.Point(379, 311);
            this.chkMessaggi.Name = "chkMessaggi";
            this.chkMessaggi.Size = new System.Drawing.Size(313, 21);
            this.chkMessaggi.TabIndex = 24;
            this.chkMessaggi.Tag = "22";
            this.chkMessaggi.Text = "_Messaggi";
            // 
            // chkLingua
            // 
            this.chkLingua.Location = new System.Drawing.Point(379, 287);
            this.chkLingua.Name = "chkLingua";
            this.chkLingua.Size = new System.Drawing.Size(313, 21);
            this.chkLingua.TabIndex = 23;
            this.chkLingua.Tag = "21";
            this.chkLingua.Text = "_Lingua";
            // 
            // chkAcquPerif
            // 
            this.chkAcquPerif.Location = new System.Drawing.Point(379, 263);
            this.chkAcquPerif.Name = "chkAcquPerif";
            this.chkAcquPerif.Size = new System.Drawing.Size(313, 21);
            this.chkAcquPerif.TabIndex = 22;
            this.chkAcquPerif.Tag = "20";
            this.chkAcquPerif.Text = "_Acquisizione periferiche";
            // 
            // chkModDomotici
            // 
            this.chkModDomotici.Location = new System.Drawing.Point(379, 239);
            this.chkModDomotici.Name = "chkModDomotici";
            this.chkModDomotici.Size = new System.Drawing.Size(313, 21);
            this.chkModDomotici.TabIndex = 21;
            this.chkModDomotici.Tag = "19";
            this.chkModDomotici.Text = "_Moduli domotici";
            // 
            // chkMacro
            // 
            this.chkMacro.Location = new System.Drawing.Point(379, 95);
            this.chkMacro.Name = "chkMacro";
            this.chkMacro.Size = new System.Drawing.Size(313, 21);
            this.chkMacro.TabIndex = 15;
            this.chkMacro.Tag = "13";
            this.chkMacro.Text = "_Macro";
            // 
            // chkEspansioni
            // 
            this.chkEspansioni.Location = new System.Drawing.Point(379, 119);
            this.chkEspansioni.Name = "chkEspansioni";
            this.chkEspansioni.Size = new System.Drawing.Size(313, 21);
            this.chkEspansioni.TabIndex = 16;
            this.chkEspansioni.Tag = "14";
            this.chkEspansioni.Text = "_Espansioni";
            // 
            // chkTastiere
            // 
            this.chkTastiere.Location = new System.Drawing.Point(379, 143);
            this.chkTastiere.Name = "chkTastiere";
            this.chkTastiere.Size = new System.Drawing.Size(313, 21);
            this.chkTastiere.TabIndex = 17;
            this.chkTastiere.Tag = "15";
            this.chkTastiere.Text = "_Tastiere";
            // 
            // chkSirene
            // 
            this.chkSirene.Location = new System.Drawing.Point(379, 191);
            this.chkSirene.Name = "chkSirene";
            this.chkSirene.Size = new System.Drawing.Size(313, 21);
            this.chkSirene.TabIndex = 19;
            this.chkSirene.Tag = "17";
            this.chkSirene.Text = "_Sirene";
            // 
            // chkLettori
            // 
            this.chkLettori.Location = new System.Drawing.Point(379, 167);
            this.chkLettori.Name = "chkLettori";
            this.chkLettori.Size = new System.Drawing.Size(313, 21);
            this.chkLettori.TabIndex = 18;
            this.chkLettori.Tag = "16";
            this.chkLettori.Text = "_Lettori";
            // 
            // chkSondeTemperatura
            // 
            this.chkSondeTemperatura.Location = new System.Drawing.Point(379, 215);
            this.chkSondeTemperatura.Name = "chkSondeTemperatura";
            this.chkSondeTemperatura.Size = new System.Drawing.Size(313, 21);
            this.chkSondeTemperatura.TabIndex = 20;
            this.chkSondeTemperatura.Tag = "18";
            this.chkSondeTemperatura.Text = "_Sonde di temperatura";
            // 
            // chkScenariInserimento
            // 
            this.chkScenariInserimento.Location = new System.Drawing.Point(60, 383);
            this.chkScenariInserimento.Name = "chkScenariInserimento";
            this.chkScenariInserimento.Size = new System.Drawing.Size(313, 21);
            this.chkScenariInserimento.TabIndex = 14;
            this.chkScenariInserimento.Tag = "12";
            this.chkScenariInserimento.Text = "_Scenari di inserimento";
            // 
            // chkChiavi
            // 
            this.chkChiavi.Location = new System.Drawing.Point(60, 359);
            this.chkChiavi.Name = "chkChiavi";
            this.chkChiavi.Size = new System.Drawing.Size(313, 21);
            this.chkChiavi.TabIndex = 13;
            this.chkChiavi.Tag = "11";
            this.chkChiavi.Text = "_Chiavi";
            // 
            // chkCodInstallatore
            // 
            this.chkCodInstallatore.Location = new System.Drawing.Point(60, 335);
            this.chkCodInstallatore.Name = "chkCodInstallatore";
            this.chkCodInstallatore.Size = new System.Drawing.Size(313, 21);
            this.chkCodInstallatore.TabIndex = 12;
            this.chkCodInstallatore.Tag = "10";
            this.chkCodInstallatore.Text = "_Codice installatore";
            // 
            // chkCodici
            // 
            this.chkCodici.Location = new System.Drawing.Point(60, 311);
            this.chkCodici.Name = "chkCodici";
            this.chkCodici.Size = new System.Drawing.Size(313, 21);
            this.chkCodici.TabIndex = 11;
            this.chkCodici.Tag = "9";
            this.chkCodici.Text = "_Codici";
            // 
            // lblCodiceInstallatore2
            // 
            lblCodiceInstallatore2.Location = new System.Drawing.Point(23, 27);
            lblCodiceInstallatore2.Name = "lblCodiceInstallatore2";
            lblCodiceInstallatore2.Size = new System.Drawing.Size(210, 22);
            lblCodiceInstallatore2.TabIndex = 100;
            lblCodiceInstallatore2.Text = "_Cambia PIN secondo installatore";
            lblCodiceInstallatore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAree
            // 
            this.chkAree.Location = new System.Drawing.Point(60, 287);
            this.chkAree.Name = "chkAree";
            this.chkAree.Size = new System.Drawing.Size(313, 21);
            this.chkAree.TabIndex = 10;
            this.chkAree.Tag = "8";
            this.chkAree.Text = "_Aree";
            // 
            // chkTimers
            // 
            this.chkTimers.Location = new System.Drawing.Point(60, 263);
            this.chkTimers.Name = "chkTimers";
            this.chkTimers.Size = new System.Drawing.Size(313, 21);
            this.chkTimers.TabIndex = 9;
            this.chkTimers.Tag = "7";
            this.chkTimers.Text = "_Timers";
            // 
            // chkEventi
            // 
            this.chkEventi.Location = new System.Drawing.Point(60, 239);
            this.chkEventi.Name = "chkEventi";
            this.chkEventi.Size = new System.Drawing.Size(313, 21);
            this.chkEventi.TabIndex = 8;
            this.chkEventi.Tag = "6";
            this.chkEventi.Text = "_Eventi";
            // 
            // chkParametri
            // 
            this.chkParametri.Location = new System.Drawing.Point(60, 95);
            this.chkParametri.Name = "chkParametri";
            this.chkParametri.Size = new System.Drawing.Size(313, 21);
            this.chkParametri.TabIndex = 2;
            this.chkParametri.Tag = "0";
            this.chkParametri.Text = "_Parametri";
            // 
            // chkTerminali
            // 
            this.chkTerminali.Location = new System.Drawing.Point(60, 119);
            this.chkTerminali.Name = "chkTerminali";
            this.chkTerminali.Size = new System.Drawing.Size(313, 21);
            this.chkTerminali.TabIndex = 3;
            this.chkTerminali.Tag = "1";
            this.chkTerminali.Text = "_Terminali";
            // 
            // chkZone
            // 
            this.chkZone.Location = new System.Drawing.Point(60, 143);
            this.chkZone.Name = "chkZone";
            this.chkZone.Size = new System.Drawing.Size(313, 21);
            this.chkZone.TabIndex = 4;
            this.chkZone.Tag = "2";
            this.chkZone.Text = "_Zone";
            // 
            // chkWalkTest
            // 
            this.chkWalkTest.Location = new System.Drawing.Point(60, 191);
            this.chkWalkTest.Name = "chkWalkTest";
            this.chkWalkTest.Size = new System.Drawing.Size(313, 21);
            this.chkWalkTest.TabIndex = 6;
            this.chkWalkTest.Tag = "4";
            this.chkWalkTest.Text = "_WalkTest";
            // 
            // chkUscite
            // 
            this.chkUscite.Location = new System.Drawing.Point(60, 167);
            this.chkUscite.Name = "chkUscite";
            this.chkUscite.Size = new System.Drawing.Size(313, 21);
            this.chkUscite.TabIndex = 5;
            this.chkUscite.Tag = "3";
            this.chkUscite.Text = "_Uscite";
            // 
            // chkTelefono
            // 
            this.chkTelefono.Location = new System.Drawing.Point(60, 215);
            this.chkTelefono.Name = "chkTelefono";
            this.chkTelefono.Size = new System.Drawing.Size(313, 21);
            this.chkTelefono.TabIndex = 7;
            this.chkTelefono.Tag = "5";
            this.chkTelefono.Text = "_Telefono";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Watch.bmp");
            this.imageList1.Images.SetKeyName(1, "NoWatch.bmp");
            // 
            // Living_Codici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 712);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Codici";
            this.Text = "_Codici";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Codici_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodici)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.tpCodiciInstallatore.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCodice1)).EndInit();
            this.grpCodice1.ResumeLayout(false);
            this.grpCodice1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCodice2)).EndInit();
            this.grpCodice2.ResumeLayout(false);
            this.grpCodice2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltriParatetri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFunzUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParFabbrica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessaggi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLingua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcquPerif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModDomotici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEspansioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTastiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSirene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLettori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSondeTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScenariInserimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChiavi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodInstallatore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWalkTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUscite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTelefono)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
