/*
 * Edits the keypad section of the configuration held in _ram. A grid lists each present keypad
 * with its description, wireless flag and area ticks, and a second tab holds the options shared by
 * all keypads. StructToForm fills the grid and option controls from _ram, and FormToStruct writes
 * them back. FormToStruct runs before anything that reads _ram: closing, writing through Comm,
 * printing, and copy or paste. Toolbar buttons read or write the keypad data through Comm, print,
 * or open a detail view for several keypads. Right-click menus copy one keypad's settings onto
 * another or tick, clear or invert a whole area column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using myLib;
using general = myLib.general;

namespace Centrale6
{
    public partial class Living_Tastiere : System.Windows.Forms.Form
    {
        #region Dichiarazioni

        /// <summary>
        /// Configuration image that every grid and option mapping reads and writes; it is also
        /// handed to Comm for transfers and to HeaderDrawTastiere for the area descriptions.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record; its Modello picks the grid mapping in FormToStructGriglia and
        /// StructToFormGriglia, and it is passed by ref to Comm and to the firmware checks.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Holds the string table used for every caption and the user's group permissions checked
        /// in ImpostaLingua.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Main form: supplies the row image list, the side menu whose captions show keypad and
        /// probe counts, the shared progress bar, and VaiAScheda for opening keypad detail tabs.
        /// </summary>
        private frmMain _myForm;

        #endregion

        #region Generato in automatico
        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Tag is the bit index in _ram.Centrale.Opzioni that FormToStruct and StructToForm map
        /// to this check box; uceD1_13 and uceVisScenario work the same way.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_13;
        private System.Windows.Forms.Label lblUDMTMessLoc1;
        /// <summary>
        /// Repeat count limited to 1–254 by the designer, so the value 255 that FormToStruct stores
        /// for uceEventoPresente can never come from this control.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTMessLoc;
        private System.Windows.Forms.Label lblTMessLoc1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// When ticked, FormToStruct stores 255 in t_mess_locale instead of the numeric value, and
        /// its CheckedChanged handler disables nudTMessLoc.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEventoPresente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceVisScenario;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Summary grid bound to dsTastiere; it commits edits on row change or lost focus, which is
        /// why several handlers focus toolStrip1 before reading it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTastiere;
        private System.Windows.Forms.TabPage tpParametriTastiere;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Data source emptied and refilled by StructToFormGriglia; its column order fixes the
        /// column indexes that HeaderDrawTastiere relies on.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsTastiere;
        /// <summary>
        /// Header menu for area columns; ConfiguraContextMenuChk replaces its items each time it
        /// opens.
        /// </summary>
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList2;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Row menu for copy and paste; ConfiguraContextMenuTastiere replaces its items each time
        /// it opens.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Hidden picture boxes act as image holders: the images of pbCopy and pbPaste are reused
        /// by the copy and paste menu entries.
        /// </summary>
        private PictureBox pbPaste;
        private PictureBox pbCopy;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        /// <summary>
        /// Replaces the designer colour of toolStrip1 with the skin colour from general, so it has
        /// to run after InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            Color vecchioColore = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B); //MAIN 6.12

            this.toolStrip1.BackColor = vecchioColore;
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip manager, data source, image list
        /// and both context menus created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The option check boxes carry their bit indexes in Tag, dgTastiere is
        /// bound to dsTastiere with UpdateMode OnRowChangeOrLostFocus, and the copy, paste and
        /// check images sit on hidden picture boxes. Every toolbar button and grid event is wired
        /// here to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiere));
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
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceVisScenario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceEventoPresente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMTMessLoc1 = new System.Windows.Forms.Label();
            this.nudTMessLoc = new System.Windows.Forms.NumericUpDown();
            this.lblTMessLoc1 = new System.Windows.Forms.Label();
            this.uceD1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgTastiere = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTastiere = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.tpParametriTastiere = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceVisScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEventoPresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTastiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTastiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.tpParametriTastiere.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new System.Drawing.Point(6, 19);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(751, 20);
            this.uceD1_12.TabIndex = 13;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "_Blocco tastiere per PIN errato";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uceVisScenario);
            this.ultraGroupBox1.Controls.Add(this.uceEventoPresente);
            this.ultraGroupBox1.Controls.Add(this.lblUDMTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.nudTMessLoc);
            this.ultraGroupBox1.Controls.Add(this.lblTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.uceD1_13);
            this.ultraGroupBox1.Controls.Add(this.uceD1_12);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(763, 178);
            this.ultraGroupBox1.TabIndex = 14;
            this.ultraGroupBox1.Text = "_Parametri tastiere";
            // 
            // uceVisScenario
            // 
            this.uceVisScenario.Location = new System.Drawing.Point(6, 58);
            this.uceVisScenario.Name = "uceVisScenario";
            this.uceVisScenario.Size = new System.Drawing.Size(751, 20);
            this.uceVisScenario.TabIndex = 94;
            this.uceVisScenario.Tag = "34";
            this.uceVisScenario.Text = "_Visualizza scenario";
            // 
            // uceEventoPresente
            // 
            this.uceEventoPresente.Location = new System.Drawing.Point(299, 87);
            this.uceEventoPresente.Name = "uceEventoPresente";
            this.uceEventoPresente.Size = new System.Drawing.Size(458, 20);
            this.uceEventoPresente.TabIndex = 93;
            this.uceEventoPresente.Tag = "11";
            this.uceEventoPresente.Text = "_Fino a pressione tasto";
            this.uceEventoPresente.CheckedChanged += new System.EventHandler(this.uceEventoPresente_CheckedChanged);
            // 
            // lblUDMTMessLoc1
            // 
            this.lblUDMTMessLoc1.Location = new System.Drawing.Point(361, 109);
            this.lblUDMTMessLoc1.Name = "lblUDMTMessLoc1";
            this.lblUDMTMessLoc1.Size = new System.Drawing.Size(72, 20);
            this.lblUDMTMessLoc1.TabIndex = 92;
            this.lblUDMTMessLoc1.Text = "_Velocità Bus";
            // 
            // nudTMessLoc
            // 
            this.nudTMessLoc.BackColor = System.Drawing.Color.White;
            this.nudTMessLoc.Location = new System.Drawing.Point(299, 108);
            this.nudTMessLoc.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudTMessLoc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTMessLoc.Name = "nudTMessLoc";
            this.nudTMessLoc.Size = new System.Drawing.Size(56, 20);
            this.nudTMessLoc.TabIndex = 91;
            this.nudTMessLoc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTMessLoc1
            // 
            this.lblTMessLoc1.Location = new System.Drawing.Point(4, 87);
            this.lblTMessLoc1.Name = "lblTMessLoc1";
            this.lblTMessLoc1.Size = new System.Drawing.Size(289, 20);
            this.lblTMessLoc1.TabIndex = 90;
            this.lblTMessLoc1.Text = "_Numero ripetizione messaggio tastiera vocale";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new System.Drawing.Point(6, 38);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new System.Drawing.Size(751, 20);
            this.uceD1_13.TabIndex = 14;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "_Visualizzazione zone aperte";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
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
            this.toolStrip1.TabIndex = 41;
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
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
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
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpParametriTastiere);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 654);
            this.tcRiepGenerico.TabIndex = 60;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 628);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Tastiere configurate";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgTastiere);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 622);
            this.panel1.TabIndex = 58;
            // 
            // dgTastiere
            // 
            this.dgTastiere.DataSource = this.dsTastiere;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTastiere.DisplayLayout.Appearance = appearance1;
            this.dgTastiere.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgTastiere.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTastiere.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgTastiere.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTastiere.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgTastiere.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTastiere.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTastiere.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTastiere.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgTastiere.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgTastiere.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTastiere.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgTastiere.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgTastiere.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgTastiere.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgTastiere.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgTastiere.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgTastiere.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgTastiere.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTastiere.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgTastiere.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgTastiere.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.dgTastiere.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTastiere.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.dgTastiere.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTastiere.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTastiere.Location = new System.Drawing.Point(0, 0);
            this.dgTastiere.Name = "dgTastiere";
            this.dgTastiere.Size = new System.Drawing.Size(773, 622);
            this.dgTastiere.TabIndex = 57;
            this.dgTastiere.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.dgTastiere.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgTastiere_InitializeLayout);
            this.dgTastiere.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgTastiere_ClickCellButton);
            this.dgTastiere.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgTastiere_AfterSelectChange);
            this.dgTastiere.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTastiere_ClickCell);
            this.dgTastiere.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTastiere_DoubleClickRow);
            this.dgTastiere.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgTastiere_MouseClick);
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
            // tpParametriTastiere
            // 
            this.tpParametriTastiere.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriTastiere.Controls.Add(this.panel2);
            this.tpParametriTastiere.Location = new System.Drawing.Point(4, 22);
            this.tpParametriTastiere.Name = "tpParametriTastiere";
            this.tpParametriTastiere.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriTastiere.Size = new System.Drawing.Size(779, 628);
            this.tpParametriTastiere.TabIndex = 1;
            this.tpParametriTastiere.Text = "_Parametri tastiere";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 622);
            this.panel2.TabIndex = 59;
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
            // Living_Tastiere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 704);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Tastiere";
            this.Text = "frmParametriTastiere";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParametriTastiere_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceVisScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEventoPresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTastiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTastiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.tpParametriTastiere.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The order matters: the fields are set before ImpostaLingua and CreaRiepilogoTastiere
        /// because both read _DatiGlobali. CreaRiepilogoTastiere must also build the columns before
        /// StructToForm adds rows. A non-empty sActiveRow is parsed as a row index, the same form
        /// the grid handlers pass as the last argument of VaiAScheda. An empty string leaves no
        /// active row set.
        /// </summary>
        public Living_Tastiere(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente,
                                  ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm,string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            _ram = ram;
            ImpostaLingua();

            CreaRiepilogoTastiere();
            StructToForm();
            if (sActiveRow != "")
            {
                // The text has to be a valid index into the rows just built from the present
                // keypads.
                dgTastiere.ActiveRow = dgTastiere.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        /// <summary>
        /// Builds the grid schema, once, from the constructor. Columns go in a fixed order:
        /// _DETTAGLIO, _IDTASTIERA, _INDIRIZZO, _DESCRIZIONE and _VIA_RADIO at indexes 0 to 4. One
        /// _AREAn column per partition follows from index 5, then _SPUNTA. The positional values in
        /// StructToFormGriglia and the offset of 5 in HeaderDrawTastiere both depend on this order.
        /// </summary>
        private void CreaRiepilogoTastiere()
        {
            UltraGridGroup oGroup = null;
            UltraGridGroup oGroup1 = null;
            
            //Svuota ultradatasource
            dsTastiere.Rows.Clear();

            //Crea il nuovo UltraDataSource
            dsTastiere.Band.Key = "RIGHE";
            // Image column showing the edit icon; clicking it opens the keypad detail in
            // dgTastiere_ClickCell.
            dsTastiere.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;                          //0         
            // Zero-based keypad index used to address the _ram arrays; it is hidden further down.
            dsTastiere.Band.Columns.Add("_IDTASTIERA");
            // One-based address shown to the user; StructToFormGriglia subtracts 1 from it to get
            // back to the keypad index.
            dsTastiere.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsTastiere.Band.Columns.Add("_DESCRIZIONE");
            dsTastiere.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;                   //4

            // Groups split the header into a description block and an area block, both with empty
            // captions.
            UltraGridBand oBand = dgTastiere.DisplayLayout.Bands[0];
            oGroup = oBand.Groups.Add("descrizione", "");
            oGroup1 = oBand.Groups.Add("aree", "");

            oGroup.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"]);
            oGroup.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_IDTASTIERA"]);
            oGroup.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"]);
            oGroup.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"]);
            oGroup.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"]);             //5

            //AREE
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // Area columns are numbered from 1, so i = 0 gives _AREA1, which
                // FormToStructGriglia maps to bit 0 of aree.
                dsTastiere.Band.Columns.Add("_AREA" + (i + 1).ToString());
                dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Width = 30;
                oGroup1.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()]);
            }

            // _SPUNTA is the only Button-style column, so every ClickCellButton event comes from
            // it and starts the delete in dgTastiere_ClickCellButton.
            dsTastiere.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            oGroup1.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"]);
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali);  //Cancella
            
            dgTastiere.DisplayLayout.Bands[0].Columns["_IDTASTIERA"].Hidden = true;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);  //Descrizione
            // _DETTAGLIO has no caption; its centred icon and hand cursor mark the cell as
            // clickable.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            // Five header lines make the headers tall enough for the vertical area names drawn by
            // HeaderDrawTastiere.
            dgTastiere.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 5;
            //CLOUD
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            //CLOUD
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali);

            // The draw filter receives the current _ram, _DatiGlobali and model at construction.
            dgTastiere.DrawFilter = new HeaderDrawTastiere(_DatiGlobali, _ram, _Cliente.Modello);
        }

        /// <summary>
        /// Draws _testo in black 8-point Microsoft Sans Serif inside Rect with
        /// StringFormatFlags.DirectionVertical. The text therefore runs top to bottom and wraps
        /// within the rectangle. HeaderDrawTastiere calls it for each area header.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            System.Drawing.Font font;
            System.Drawing.PointF pointf;
            System.Drawing.StringFormat strFormat;
            System.Drawing.SolidBrush brush;
            string text;

            //Testo sulla cella
            text = _testo;
            //font e dimensioni
            font = new System.Drawing.Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            //coordinate da dove far partire il testo
            pointf = new System.Drawing.PointF(Rect.Location.X, Rect.Location.Y);
            //dichiara lo strformat (direzione)
            strFormat = new System.Drawing.StringFormat();
            //dichiara il brush (colore)
            brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 0, 0, 0));     //colore scritta zona
            //imposta lo strformat verticale
            strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            //disegna la stringa
            graf.DrawString(text, font, brush, Rect, strFormat);
        }

        #region ContextMenu

        /// <summary>
        /// Clears and refills the menu so that each opening has exactly one copy entry and one
        /// paste entry. Both are looked up in the string table by the same id with different
        /// sub-indexes.
        /// </summary>
        private void ConfiguraContextMenuTastiere(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            //Copia
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 102), pbCopy.Image, toolStripMenuItem1_Click);
            //Incolla
            contextMenu.Items.Add(StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 100), pbPaste.Image, toolStripMenuItem2_Click);
        }

        /// <summary>
        /// Saves grid edits first, then records the active row's keypad index as the source.
        /// sKeyPaste is cleared, so a paste needs a fresh right-click on the target row, which sets
        /// sKeyPaste again in dgTastiere_MouseClick.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            FormToStruct();

            sKeyCopy = Convert.ToString(dgTastiere.ActiveRow.Cells["_IDTASTIERA"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Runs only when both a source and a target are set and they differ. Example: copy on
        /// keypad 2 sets sKeyCopy to "2", and a right-click on keypad 4 sets sKeyPaste to "4".
        /// Paste then saves the grid, copies 2 onto 4 and rebuilds the rows, so keypad 4 shows the
        /// copied area ticks. Pasting onto the source row does nothing.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                FormToStruct();
                DoCopy(sKeyCopy, sKeyPaste);
                StructToFormGriglia();
            }
        }

        /// <summary>
        /// Keypad indexes kept as strings; an empty string means not set.
        /// </summary>
        private string sKeyCopy = "";
        private string sKeyPaste = "";


        /// <summary>
        /// Converts the stored keys back to _ram array indexes.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaTastiera(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Copies the settings of keypad Sorg onto keypad Dest in _ram. It covers the flags, the
        /// area mask, each function key, the hysteresis and calibration entries and the domotic
        /// output masks. The description, TipoTastiera and the presence bit of Dest are left
        /// unchanged.
        /// </summary>
        private void CopiaTastiera(int Sorg, int Dest)
        {
            _ram.tastiere[Dest].flags = _ram.tastiere[Sorg].flags;
            _ram.tastiere[Dest].aree = _ram.tastiere[Sorg].aree;

            for (byte b = 0; b < general.MAX_NUM_F_TASTIERE; b++)
            {
                _ram.tastiere[Dest].tasti_funzione[b].opzioni.opzioni = _ram.tastiere[Sorg].tasti_funzione[b].opzioni.opzioni;
                _ram.tastiere[Dest].tasti_funzione[b].parametro = _ram.tastiere[Sorg].tasti_funzione[b].parametro;
                _ram.tastiere[Dest].tasti_funzione[b].tipo = _ram.tastiere[Sorg].tasti_funzione[b].tipo;
            }

            // The skin is copied only when source and destination both have TipoTastiera 5;
            // otherwise Dest keeps its own.
            if (_ram.tastiere[Dest].TipoTastiera == 5 && _ram.tastiere[Sorg].TipoTastiera == 5)
            { //tastiera MAX
                _ram.tastiere[Dest].skin = _ram.tastiere[Sorg].skin;
            }

            _ram.VettoreIsteresi[Dest] = _ram.VettoreIsteresi[Sorg];
            _ram.VettoreTarature[Dest] = _ram.VettoreTarature[Sorg]; //tar. 5.7

            //Mappatura uscite domotiche
            for (byte a = 0; a < general.MAX_NUM_MASK_USCITE; a++)
            {
                _ram.tastiere[Dest].domotic_out[a] = _ram.tastiere[Sorg].domotic_out[a]; //5.5
            }
        }
        #endregion

        #region FormToStruct-StructToForm

        /// <summary>
        /// Writes the description and area ticks of every grid row back into _ram. Each keypad is
        /// addressed by the hidden _IDTASTIERA value, not by the row position. Only the HSPlus and
        /// MIX models are mapped, with the same code in both cases; for any other Modello nothing
        /// is written.
        /// </summary>
        private void FormToStructGriglia()
        {
            int indirizzo = 0;

            switch (_Cliente.Modello)
            {
                case (short)Costanti.TipoCentrale.HSPlus:
                    
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        indirizzo = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        _ram.Descrizioni.tastiere[indirizzo].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        // _AREA1 to _AREA10 go to bits 0 to 9 of aree, one call per bit. Example:
                        // a row with only _AREA1 and _AREA3 ticked passes true for bits 0 and 2
                        // and false for bits 1 and 3 to 9.
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));
                    }
                    break;
                    
                case (short)Costanti.TipoCentrale.MIX:
                    
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        indirizzo = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        _ram.Descrizioni.tastiere[indirizzo].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[indirizzo].aree = general.SetBit32(_ram.tastiere[indirizzo].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));
                    }
                    break;
            }

        }

        /// <summary>
        /// Saves the grid first, then the shared options on the parameter tab; callers focus
        /// toolStrip1 beforehand so the grid has committed its last edit.
        /// </summary>
        private void FormToStruct()
        {
            FormToStructGriglia();

            //*** parametri
            _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);
            _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag), uceD1_13.Checked);

            if (uceEventoPresente.Checked) //"fino a pressione tasto"
            {
                // 255 lies outside the 1–254 range of nudTMessLoc, so it cannot be confused with a
                // repeat count; StructToForm turns it back into a ticked check box.
                _ram.Centrale.t_mess_locale = 255;
            }
            else
            {
                // The control's range keeps this between 1 and 254, so Convert.ToByte cannot
                // overflow.
                _ram.Centrale.t_mess_locale = Convert.ToByte(nudTMessLoc.Value);
            }

            _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceVisScenario.Tag), uceVisScenario.Checked);


        }

        /// <summary>
        /// Rebuilds every row from _ram, one row per keypad whose bit is set in
        /// DevPresenti.Tastiere, in index order. Only the HSPlus and MIX models produce rows; other
        /// models get an empty grid. A second pass then shows or hides the delete button according
        /// to the wireless flag.
        /// </summary>
        private void StructToFormGriglia()
        {
            int i=0;

            //Riempie la griglia
            dsTastiere.Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_TASTIERE; k++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.Tastiere, k))
                {
                    switch (_Cliente.Modello)
                    {
                        case (short)Costanti.TipoCentrale.HSPlus:
                            // Values are matched to columns by position: edit icon, index k,
                            // address k + 1, description, wireless flag, ten area bits, then an
                            // empty _SPUNTA. Example: keypad k = 3 shows address "4".
                            dsTastiere.Rows.Add(_myForm.imageListVarie.Images[(int)imgListVarie.EditProperty], k.ToString(), (k + 1).ToString(), _ram.Descrizioni.tastiere[k].descrizione, _ram.TastiereViaRadio[k].is_wireless,
                               general.IsBitSet32(_ram.tastiere[k].aree, 0), general.IsBitSet32(_ram.tastiere[k].aree, 1), general.IsBitSet32(_ram.tastiere[k].aree, 2), general.IsBitSet32(_ram.tastiere[k].aree, 3), general.IsBitSet32(_ram.tastiere[k].aree, 4),
                               general.IsBitSet32(_ram.tastiere[k].aree, 5), general.IsBitSet32(_ram.tastiere[k].aree, 6), general.IsBitSet32(_ram.tastiere[k].aree, 7), general.IsBitSet32(_ram.tastiere[k].aree, 8), general.IsBitSet32(_ram.tastiere[k].aree, 9), "");
                            break;
                        case (short)Costanti.TipoCentrale.MIX:
                            dsTastiere.Rows.Add(_myForm.imageListVarie.Images[(int)imgListVarie.EditProperty], k.ToString(), (k + 1).ToString(), _ram.Descrizioni.tastiere[k].descrizione, _ram.TastiereViaRadio[k].is_wireless,
                                general.IsBitSet32(_ram.tastiere[k].aree, 0), general.IsBitSet32(_ram.tastiere[k].aree, 1), general.IsBitSet32(_ram.tastiere[k].aree, 2), general.IsBitSet32(_ram.tastiere[k].aree, 3), general.IsBitSet32(_ram.tastiere[k].aree, 4),
                                general.IsBitSet32(_ram.tastiere[k].aree, 5), general.IsBitSet32(_ram.tastiere[k].aree, 6), general.IsBitSet32(_ram.tastiere[k].aree, 7), general.IsBitSet32(_ram.tastiere[k].aree, 8), general.IsBitSet32(_ram.tastiere[k].aree, 9), "");
                            break;
                        default:
                            break;
                    }
                }
            }

             
            // Recovers the keypad index from the one-based address (row address "4" gives i = 3).
            // It hides the delete button for keypads marked wireless in TastiereViaRadio and shows
            // it for the rest.
            for (byte j = 0; j < dgTastiere.Rows.Count; j++)
            {
                    i = Convert.ToInt32(dgTastiere.Rows[j].Cells["_INDIRIZZO"].Value) - 1;
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        if (_ram.TastiereViaRadio[Convert.ToByte(i)].is_wireless)
                        {
                            dgTastiere.Rows[j].Cells["_SPUNTA"].Hidden = true;
                        }
                        else
                        {
                            dgTastiere.Rows[j].Cells["_SPUNTA"].Hidden = false;
                        }
                    }
             }
        }

        /// <summary>
        /// Fills the grid, then the three option check boxes from their Tag bits and the message
        /// repeat controls.
        /// </summary>
        private void StructToForm()
        {
            StructToFormGriglia();

            //*** parametri
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_13.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag));
            uceVisScenario.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceVisScenario.Tag));
            
            try
            {
                // Setting uceEventoPresente.Checked raises CheckedChanged, which enables or
                // disables nudTMessLoc to match.
                if (_ram.Centrale.t_mess_locale == 255)
                {
                    uceEventoPresente.Checked = true;
                    nudTMessLoc.Value = 1;
                }
                else
                {
                    uceEventoPresente.Checked = false;
                    // NumericUpDown throws when the value is outside 1–254, for example a stored
                    // 0. The catch then falls back to the minimum, 1, and leaves the check box
                    // cleared.
                    nudTMessLoc.Value = (decimal)_ram.Centrale.t_mess_locale;
                }
            }
            catch
            {
                nudTMessLoc.Value = nudTMessLoc.Minimum;
            }

        }

        #endregion

        #region Toolstrip

        private void impostaToolTip()
        {
            string[] tmpTitoli = null;
            string[] tmpStringhe = null;


            tmpTitoli = new string[1];
            tmpStringhe = new string[1];

            tmpTitoli[0] = "_Blocco tastiere per PIN errato";
            tmpStringhe[0] = "_Quando su una tastiera viene digitato un codice non valido per 5 volte consecutive, la tastiera si blocca completamente per 10 minuti. Il conteggio riparte da 10 minuti nel caso di reset di centrale o ingresso in programmazione.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceD1_12, tmpTitoli, tmpStringhe);

            tmpTitoli = new string[1];
            tmpStringhe = new string[1];

            tmpTitoli[0] = "_Visualizzazione zone aperte";
            tmpStringhe[0] = "_La tastiera mostra le descrizioni delle zone non a riposo quando le aree sono disinserite. Se la zona mostrata è autoescludibile verrà visualizzata in negativo.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceD1_13, tmpTitoli, tmpStringhe);

            tmpTitoli = new string[1];
            tmpStringhe = new string[1];

            tmpTitoli[0] = "_Visualizza scenario";
            tmpStringhe[0] = "_Sulla seconda riga del display delle tastiere, nella parte sinistra, viene mostrata la descrizione dello scenario attivo.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceVisScenario, tmpTitoli, tmpStringhe);

            tmpTitoli = new string[1];
            tmpStringhe = new string[1];

            tmpTitoli[0] = "_Numero ripetizioni messaggio tastiera vocale";
            tmpStringhe[0] = "_Numero di riproduzioni dei messaggi relativi agli eventi riprodotti vocalmente in tastiera (solo su tastiere JOY/MAX). La riproduzione può essere interrotta con la pressione di un qualsiasi tasto.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, nudTMessLoc, tmpTitoli, tmpStringhe);

            tmpTitoli = new string[1];
            tmpStringhe = new string[1];

            tmpTitoli[0] = "_Fino a pressione tasto";
            tmpStringhe[0] = "_Se attivata, la riproduzione può essere interrotta solo con la pressione di un qualsiasi tasto.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceEventoPresente, tmpTitoli, tmpStringhe);

        }
        /// <summary>
        /// Sets every caption and tooltip from the string table. The read, write and print buttons
        /// are enabled only when the user's group holds the matching permission. toolStripButton4
        /// is not gated here; its state follows the selection in dgTastiere_AfterSelectChange.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 102); //Applica valori a più schede - Tastiere

            uceD1_12.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111);
            uceD1_13.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112);

            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali);
            lblTMessLoc1.Text = StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali);
            lblUDMTMessLoc1.Visible = false;
            uceVisScenario.Visible = true;

            ultraGroupBox1.Text = StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali);
            this.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116);  //Tastiere
            uceEventoPresente.Text = StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali);  //fino a pressione tasto
            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali);  //Visualizza scenario
            API.ImpostaToolstrip(ref _myForm.chiudiToolBarStrip1, _DatiGlobali.StringheGlobali, ref toolStrip1);

            tpRiepilogo.Text = StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 100);
            tpParametriTastiere.Text = StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 101);


            if (general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)Costanti.Autorizzazioni.Auth_PRG_INI))
            {
                toolStripButton1.Enabled = true;
            }
            else
            {
                toolStripButton1.Enabled = false;
            }

            if (general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)Costanti.Autorizzazioni.Auth_PRG_FIN))
            {
                toolStripButton2.Enabled = true;
            }
            else
            {
                toolStripButton2.Enabled = false;
            }

            if (general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)Costanti.Autorizzazioni.Auth_STAMPE))
            {
                toolStripButton3.Enabled = true;
            }
            else
            {
                toolStripButton3.Enabled = false;
            }
        }

        /// <summary>
        /// Moving focus to toolStrip1 makes the grid lose focus. With UpdateMode
        /// OnRowChangeOrLostFocus that commits any pending cell edit before FormToStruct copies the
        /// grid into _ram.
        /// </summary>
        private void frmParametriTastiere_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// Writes the keypad data through Comm. Grid and options are saved to _ram first. After a
        /// successful firmware check, programming mode is switched on and the writes run as a chain
        /// in which each stage starts only if the previous one succeeded. Programming mode is
        /// switched off only when every flag is true.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Flags start true, so stages that are skipped by the firmware checks or never reached
            // count as success in the final test; rx_tastiere, declared later, is the stage that
            // can stop the chain first.
            bool rx_Riordino = true;
            bool rx_RidConfigTastiere = true;
            bool rx_Vettore_isteresi = true;
            bool lcAttivazione_X_Dev_WLS = true;
            bool rx_Par_Tastiera = true;
            bool rx_Mess_Tast = true;
            bool rx_VettoreTarature = true;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                Comm comHW = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));

                // If the firmware revision cannot be read, the connection is closed and nothing is
                // written.
                if (comHW.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    comHW.ChiudiConnessione();
                    return;
                }

                // Programming mode is entered only after the firmware revision has been read.
                comHW.Programmazione_ON_OFF("ON");

                bool rx_tastiere = comHW.ScriviTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                if (rx_tastiere)
                {
                    //configurazione
                    rx_RidConfigTastiere = comHW.ScriviConfigurazioneTastiere(ref _ram, 0XFFFF, ref _myForm.toolStripProgressBar1);
                    if (rx_RidConfigTastiere)
                    {
                        //descrizioni
                        rx_Riordino = comHW.ScriviDescrizioniTastiere(ref _ram, 0XFFFF, ref _myForm.toolStripProgressBar1);

                        if (rx_Riordino)
                        {
                            // The hysteresis vector is written only when FirmwareMinoreDi reports
                            // true for "3.0", and the calibration vector only when
                            // FirmwareMaggioreDi reports true for "5.0".
                            if (general.FirmwareMinoreDi(_Cliente, "3.0"))
                            {
                                rx_Vettore_isteresi = comHW.ScriviVettoreIsteresi(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                            }

                            //wireless
                            lcAttivazione_X_Dev_WLS = comHW.ScriviWLSDevice_TASTIERE(ref _ram);

                            //aggiunto da revision 3.5.4
                            rx_Par_Tastiera = comHW.ScriviParametriTastiera(ref _ram, ref toolStripProgressBar1);
                            // These two calls update this form's own toolStripProgressBar1, while
                            // the other stages use the main form's bar.
                            rx_Mess_Tast = comHW.ScriviMessTast(ref _ram, ref toolStripProgressBar1);

                            //tarature
                            if (general.FirmwareMaggioreDi(_Cliente, "5.0"))
                            {
                                rx_VettoreTarature = comHW.ScriviVettoreTaratureTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                            }
                        }
                    }
                }

                // If any stage failed, programming mode is left on and only the connection is
                // closed.
                if (rx_tastiere && rx_RidConfigTastiere && rx_Riordino && rx_Vettore_isteresi && lcAttivazione_X_Dev_WLS && rx_Par_Tastiera && rx_Mess_Tast && rx_VettoreTarature)
                {
                    comHW.Programmazione_ON_OFF("OFF");
                }

                comHW.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception only restores the cursor.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the keypad data through Comm into _ram, then refreshes the form and the keypad
        /// count in the side menu. The configured keypads, the keypad settings and the descriptions
        /// must each be read successfully. A failure at any of these closes the connection and
        /// returns without refreshing the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                Comm comHW = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));

                // bVerificaAreeInserite is switched off only for the firmware check and restored
                // afterwards on both the failure and the success path.
                bool la = comHW.bVerificaAreeInserite; comHW.bVerificaAreeInserite = false;
                if (comHW.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    comHW.ChiudiConnessione();
                    comHW.bVerificaAreeInserite = la;
                    return;
                }
                comHW.bVerificaAreeInserite = la;

                // Each read fills _ram directly; StructToForm near the end is what makes the new
                // values visible.
                if (comHW.LeggiTastiereConfigurate(ref _ram, ref _myForm.toolStripProgressBar1))
                {
                    if (comHW.LeggiTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1))
                    {
                        if (comHW.LeggiDescrizioniTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1) == false)
                        {
                            comHW.ChiudiConnessione();
                            return;
                        }

                        // The results of the wireless, parameter, message and calibration reads
                        // that follow are ignored, so a failure there still lets the form refresh.
                        comHW.LeggiWLSDevice_Tastiere(ref _ram);

                        //aggiunto 3.5.4
                        comHW.LeggiParametriTastiere(ref _ram, ref toolStripProgressBar1);
                        comHW.LeggiMessTast(ref _ram, ref toolStripProgressBar1);

                        //taratura 5.0
                        if (general.FirmwareMaggioreDi(_Cliente, "5.0"))
                        {
                            comHW.LeggiVettoreTaratureTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                        }

                        // Counts present keypads for the side-menu caption; for example, presence
                        // bits 0, 1 and 4 set give "(3)".
                        int quanti = 0;
                        for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            if (general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i))) quanti++;
                        }
                        _myForm.lstMenuSx.Items[_myForm.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116) + " (" + quanti.ToString() + ")";    //Tastiere

                    }
                    else
                    {
                        comHW.ChiudiConnessione();
                        return;
                    }
                }
                else
                {                   
                    comHW.ChiudiConnessione();
                    return;
                }

                StructToForm();
                
                comHW.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Ticking "until key press" disables the repeat count, whose value FormToStruct then
        /// replaces with 255.
        /// </summary>
        private void uceEventoPresente_CheckedChanged(object sender, EventArgs e)
        {
            nudTMessLoc.Enabled = !uceEventoPresente.Checked;
        }


        /// <summary>
        /// Commits grid edits and saves the form to _ram before opening the print dialog on that
        /// data.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            //--> COMPORTAMENTO TANTO IN FIRMWARE <=2 (stampa parziale di tutte le aree) QUANTO IN FIRMWARE >=3 (stampa di tutte le tastiere passategli)
            Living_Stampe st = new Living_Stampe(_ram, _DatiGlobali, 100, 0, _Cliente);
            st.ShowDialog();
        }

        #endregion

        #region grid

        /// <summary>
        /// A click on the edit icon opens the detail tab for that keypad, passing its index and the
        /// active row index. Any exception is swallowed, so a failed navigation leaves the grid as
        /// it was.
        /// </summary>
        private void dgTastiere_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int tastiera = Convert.ToInt32(e.Cell.Row.Cells["_IDTASTIERA"].Value);
                    _myForm.VaiAScheda("TASTIERA", tastiera.ToString(), "", "","", dgTastiere.ActiveRow.Index.ToString());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same navigation on double-click; a row index of -1 is skipped.
        /// </summary>
        private void dgTastiere_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    int tastiera = Convert.ToInt32(e.Row.Cells["_IDTASTIERA"].Value);
                    _myForm.VaiAScheda("TASTIERA", tastiera.ToString(), "", "","", dgTastiere.ActiveRow.Index.ToString());

                }
                catch
                {

                }
            }
        }


        #region Cancell

        /// <summary>
        /// After confirmation, removes the keypad from the configuration. Its presence bit is
        /// cleared and TipoTastiera is reset to 0, while its other settings stay in _ram. The
        /// side-menu keypad count is recomputed, and so is the temperature probe count when
        /// FirmwareMaggioreDi reports true for "3.0". The grid is then saved and rebuilt, which
        /// drops the deleted row because its presence bit is now clear.
        /// </summary>
        private void dgTastiere_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            if (MessageBox.Show(this, StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 103), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // e.Cell.Row.Index picks the row whose _SPUNTA button was clicked; its hidden
                // _IDTASTIERA value is the keypad index.
                byte tastiera = Convert.ToByte(dgTastiere.Rows[e.Cell.Row.Index].Cells["_IDTASTIERA"].Value);
                byte badge = 0;
                byte sonde_temperatura = 0;

                //svuota parametri
                _ram.DevPresenti.Tastiere = general.SetBit32(_ram.DevPresenti.Tastiere, tastiera, false);

                _ram.tastiere[tastiera].TipoTastiera = 0;

                // The count runs up to MAX_NUM_TASTIERE but tests the keypad presence bits,
                // giving the new keypad count shown in the side menu.
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                    {
                        badge++;
                    }
                }
                // Refreshes the keypad entry of the side menu; for example, deleting one of three
                // keypads shows "(2)".
                _myForm.lstMenuSx.Items[_myForm.chiavi[Costanti.ID_MenuSinistroTastiereLiving]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116) + " (" + badge.ToString() + ")";    //Tastiere

                //sonde temperatura
                if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
                {
                    // Probe count, first part: each probe whose bit is set in SensoriTemperatura
                    // counts. When FirmwareMaggioreDi reports true for "4.0", an unset probe also
                    // counts if its prg_ntc entry differs from 0xFFFF. Those entries are stored
                    // after the first MAX_NUM_TASTIERE_EVENTI entries.
                    for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, i))
                        {
                            sonde_temperatura++;
                        }
                        else if (general.FirmwareMaggioreDi(_Cliente, "4.0") && _ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 0xFFFF)
                        {//dev/gestione presenti sensori viene tirato in causa solo in caso di nuova installazione, ma se
                            //installazione fatta a partire da fw 3.x e sopra ci saranno delle sonde configurate su unità centrale
                            //non riconosciute da "dev/gestione" e quindi non mostrate su pgm/sonde_temperatura perchè consederate non esistenti.
                            sonde_temperatura++;
                        }
                    }

                    // Second part, keypad probes: only indexes below MAX_NUM_TASTIERE are
                    // examined. A present keypad with its TTY_SONDETEMP bit set counts. Otherwise,
                    // when FirmwareMaggioreDi reports true for "4.0", a prg_ntc entry other than
                    // 0xFFFF counts.
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
                    {
                        if (i < general.MAX_NUM_TASTIERE)
                        {
                            if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && general.IsBitSet32(_ram.TTY_SONDETEMP, i))
                            {
                                sonde_temperatura++;
                            }
                            else if (general.FirmwareMaggioreDi(_Cliente, "4.0") && _ram.prg_ntc[i] != 0xFFFF)
                            {
                                sonde_temperatura++;
                            }
                        }
                    }
                    _myForm.lstMenuSx.Items[_myForm.chiavi[Costanti.ID_MenuSinistroSondeTempLiving]].Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101) + " (" + sonde_temperatura.ToString() + ")";
                }

                // Saving before rebuilding keeps unsaved edits in the other rows, which the
                // rebuild would otherwise discard.
                FormToStructGriglia();
                StructToFormGriglia();
            }
        }
        #endregion

        #region Seleziona/Deseleziona/Inverti

        /// <summary>
        /// Ticks the column chosen by the last header click (indicecolonna) in every row, skipping
        /// cells whose Activation is NoEdit.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < dgTastiere.Rows.Count; i++)
            {
                if (dgTastiere.Rows[i].Cells[indicecolonna].Activation == Activation.NoEdit) continue;
                dgTastiere.Rows[i].Cells[indicecolonna].Value = true;
            }
        }
        /// <summary>
        /// Clears the chosen column in every row, skipping cells whose Activation is NoEdit.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < dgTastiere.Rows.Count; i++)
            {
                if (dgTastiere.Rows[i].Cells[indicecolonna].Activation == Activation.NoEdit) continue;
                dgTastiere.Rows[i].Cells[indicecolonna].Value = false;
            }
        }
        /// <summary>
        /// Inverts each editable cell, so a column reading true, false, true becomes false, true,
        /// false.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < dgTastiere.Rows.Count; i++)
            {
                if (dgTastiere.Rows[i].Cells[indicecolonna].Activation == Activation.NoEdit) continue;
                dgTastiere.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgTastiere.Rows[i].Cells[indicecolonna].Value);
            }

        }

        /// <summary>
        /// Column index set by isColumnCheckHeaderClick just before the header menu opens; -1 means
        /// no editable check column.
        /// </summary>
        private int indicecolonna;

        /// <summary>
        /// Finds the column header under the mouse through the grid's last entered UI element. It
        /// returns true and records the index only for a column whose editor is a check box and
        /// whose data-source column is not read-only. _VIA_RADIO is a check box but read-only, so
        /// it is refused. The editor is probed on row 0, so with an empty grid the indexer throws
        /// and the catch returns false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {

                Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = dgTastiere.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (columnHeader != null && dgTastiere.Rows[0].Cells[columnHeader.Column.Index].EditorResolved is CheckEditor)
                {
                    if (dsTastiere.Band.Columns[columnHeader.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    else
                    {

                        indicecolonna = columnHeader.Column.Index;
                        return true;
                    }
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }

            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// True when the mouse is over any column header, whatever the column type; any exception
        /// counts as not a header.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = dgTastiere.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (columnHeader != null)
                {
                    return true;

                }
                else
                {
                    return false;
                }


            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the header menu with select, deselect and invert entries, using images 1, 3 and
        /// 5 of imageList2.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali), imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali), imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali), imageList2.Images[5], InvertiAll);
        }

        /// <summary>
        /// Routes clicks. A right-click outside the headers with an active row records that row as
        /// the paste target and opens the copy and paste menu at the mouse. A click with any button
        /// on an editable check-box header opens the select menu for that column.
        /// </summary>
        private void dgTastiere_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (!isColumnHeaderClick(sender))
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right && dgTastiere.ActiveRow != null)
                {

                    Point mousepoint = new Point();
                    mousepoint.X = e.X;
                    mousepoint.Y = e.Y;
                    // The active row becomes the paste target; toolStripMenuItem1_Click resets it
                    // to "" after a copy.
                    sKeyPaste = Convert.ToString(dgTastiere.ActiveRow.Cells["_IDTASTIERA"].Value);

                    ConfiguraContextMenuTastiere(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgTastiere, mousepoint);
                }

            }
            else
            {
                if (isColumnCheckHeaderClick(sender))
                {
                    Point mousepoint = new Point();
                    mousepoint.X = e.X;
                    mousepoint.Y = e.Y;

                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(dgTastiere, mousepoint);
                }
            }

        }

        #endregion

        #endregion

        /// <summary>
        /// toolStripButton4 opens a view for several keypads, so it is enabled only while two or
        /// more rows are selected.
        /// </summary>
        private void dgTastiere_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (dgTastiere.Selected.Rows.Count >= 2)
            {
                toolStripButton4.Enabled = true;
            }
            else
            {
                toolStripButton4.Enabled = false;
            }
        }

        /// <summary>
        /// Passes the selected keypad indexes as one string with a dash after each one; for
        /// example, rows for keypads 0, 2 and 5 give "0-2-5-".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string selKeys = "";

            if (dgTastiere.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgTastiere.Selected.Rows.Count; i++)
                {
                    selKeys += Convert.ToInt32(dgTastiere.Selected.Rows[i].Cells["_IDTASTIERA"].Value).ToString() + "-";
                }

                _myForm.VaiAScheda("TASTIERA", "", selKeys, "", "", "");
            }
        }

        /// <summary>
        /// Turns on the grid's fixed-header support for this layout.
        /// </summary>
        private void dgTastiere_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true;
        }

        /// <summary>
        /// Grid draw filter that replaces the caption of each area column header with the
        /// description of that area, drawn by DisegnaTestoOrizzontale. Other headers and the row
        /// selectors are drawn by the grid as usual.
        /// </summary>
        private class HeaderDrawTastiere : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            private short _tipo;

            public HeaderDrawTastiere(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Intercepts headers and row selectors before they are drawn; every other element is
            /// left unfiltered.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                }

                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                {
                        return Infragistics.Win.DrawPhase.BeforeDrawElement;
                }
                return DrawPhase.None;
            }

            /// <summary>
            /// Returning true tells the grid the element is already drawn, so it skips its own
            /// rendering; returning false lets the grid draw normally. Only headers are handled
            /// here, and row selectors reach the final return false.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement)
                {

                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                        int offset = 5;
                        if (col != null)
                        {
                            
                            // Area columns start at index 5, after the five summary columns.
                            // Example: column index 7 is _AREA3 and shows
                            // _ram.Descrizioni.aree[2].descrizione.
                            if (col.Index >= offset && col.Index < offset + general.MAX_NUM_PARTIZIONI) //aree
                            {
                                col.Header.Caption = "";
                                Centrale6.Living_Tastiere.DisegnaTestoOrizzontale(_ram.Descrizioni.aree[col.Index - offset].descrizione, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;

                            }

                            else return false; //non disegna caratteri verticali
                        }
                        else
                        {
                            return false;
                        }

                    }
                    
                }

                //se non disegnato manualmente, lo disegna normalmente
                return false;
            }
        }

    }

}
