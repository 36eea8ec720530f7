/*
 * Builds the form's controls: a toolbar above five tabs, three of them data-bound grids, plus
 * settings and GPRS pages.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace Centrale6
{
    public partial class Living_Nexus : Form
    {
        /// <summary>
        /// Layout is suspended and the grids start initializing before any property is set, so all
        /// settings take effect together at EndInit and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Nexus));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcSmartLink = new System.Windows.Forms.TabControl();
            this.tpSMS = new System.Windows.Forms.TabPage();
            this.ugmacro = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udmacro = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpNumero = new System.Windows.Forms.TabPage();
            this.ugNumtel = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udNumtel = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpInvioSMS = new System.Windows.Forms.TabPage();
            this.ugSms = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udSms = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpParametri = new System.Windows.Forms.TabPage();
            this.grpIMEI_WhiteList = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.lblIMEI = new System.Windows.Forms.Label();
            this.btnIMEI_WhiteList = new System.Windows.Forms.Button();
            this.btnIMEI_Lettura = new System.Windows.Forms.Button();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chk_SMS_on_IMS = new System.Windows.Forms.CheckBox();
            this.chk_opt_segnalazione_guasto_GSM = new System.Windows.Forms.CheckBox();
            this.chk_opt_disable_gprs_warning = new System.Windows.Forms.CheckBox();
            this.nudRitardo = new System.Windows.Forms.NumericUpDown();
            this.cbdisabilitatamper = new System.Windows.Forms.CheckBox();
            this.lbRitardo = new System.Windows.Forms.Label();
            this.ugVolume = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbalto = new System.Windows.Forms.Label();
            this.lbmedio = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbbasso = new System.Windows.Forms.Label();
            this.lbUscita = new System.Windows.Forms.Label();
            this.lbIngresso = new System.Windows.Forms.Label();
            this.lbbalance = new System.Windows.Forms.Label();
            this.tbBalance = new System.Windows.Forms.TrackBar();
            this.trUscita = new System.Windows.Forms.TrackBar();
            this.trIngresso = new System.Windows.Forms.TrackBar();
            this.ugCreditoResiduo = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbintrich = new System.Windows.Forms.Label();
            this.nudintrich = new System.Windows.Forms.NumericUpDown();
            this.lbLimiteCre = new System.Windows.Forms.Label();
            this.nudLimiteCre = new System.Windows.Forms.NumericUpDown();
            this.rbabilita = new System.Windows.Forms.CheckBox();
            this.gbManuale = new System.Windows.Forms.GroupBox();
            this.gbrisposta = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkSMSRispo = new System.Windows.Forms.CheckBox();
            this.tbnumrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbsmsrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbsmsrisp = new System.Windows.Forms.Label();
            this.lbnumrisp = new System.Windows.Forms.Label();
            this.gbrichiesta = new System.Windows.Forms.GroupBox();
            this.rbrichiestaSms = new System.Windows.Forms.RadioButton();
            this.lbsmsrich = new System.Windows.Forms.Label();
            this.rbChiamata = new System.Windows.Forms.RadioButton();
            this.lbNumrich = new System.Windows.Forms.Label();
            this.rbComandorete = new System.Windows.Forms.CheckBox();
            this.tbsmsrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbnumrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rbManuale = new System.Windows.Forms.RadioButton();
            this.rbAutomatico = new System.Windows.Forms.RadioButton();
            this.tpGPRS = new System.Windows.Forms.TabPage();
            this.chkAutoAPM = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tburl = new System.Windows.Forms.TextBox();
            this.lburl = new System.Windows.Forms.Label();
            this.lbNomeConn = new System.Windows.Forms.Label();
            this.tbNomeconn = new System.Windows.Forms.TextBox();
            this.tbPorta = new System.Windows.Forms.TextBox();
            this.lbporta = new System.Windows.Forms.Label();
            this.tbAPN = new System.Windows.Forms.TextBox();
            this.lbApn = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tcSmartLink.SuspendLayout();
            this.tpSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugmacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udmacro)).BeginInit();
            this.tpNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNumtel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNumtel)).BeginInit();
            this.tpInvioSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSms)).BeginInit();
            this.tpParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIMEI_WhiteList)).BeginInit();
            this.grpIMEI_WhiteList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitardo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVolume)).BeginInit();
            this.ugVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trIngresso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).BeginInit();
            this.ugCreditoResiduo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudintrich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).BeginInit();
            this.gbManuale.SuspendLayout();
            this.gbrisposta.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).BeginInit();
            this.gbrichiesta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).BeginInit();
            this.tpGPRS.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(746, 50);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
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
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tcSmartLink);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 726);
            this.panel1.TabIndex = 41;
            // 
            // tcSmartLink
            // 
            this.tcSmartLink.Controls.Add(this.tpSMS);
            this.tcSmartLink.Controls.Add(this.tpNumero);
            this.tcSmartLink.Controls.Add(this.tpInvioSMS);
            this.tcSmartLink.Controls.Add(this.tpParametri);
            this.tcSmartLink.Controls.Add(this.tpGPRS);
            this.tcSmartLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSmartLink.Location = new System.Drawing.Point(0, 0);
            this.tcSmartLink.Name = "tcSmartLink";
            this.tcSmartLink.SelectedIndex = 0;
            this.tcSmartLink.Size = new System.Drawing.Size(746, 726);
            this.tcSmartLink.TabIndex = 51;
            // 
            // tpSMS
            // 
            this.tpSMS.AutoScroll = true;
            this.tpSMS.BackColor = System.Drawing.SystemColors.Control;
            this.tpSMS.Controls.Add(this.ugmacro);
            this.tpSMS.Location = new System.Drawing.Point(4, 22);
            this.tpSMS.Name = "tpSMS";
            this.tpSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tpSMS.Size = new System.Drawing.Size(738, 700);
            this.tpSMS.TabIndex = 0;
            this.tpSMS.Text = "_Comandi da SMS";
            // 
            // ugmacro
            // 
            this.ugmacro.DataSource = this.udmacro;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugmacro.DisplayLayout.Appearance = appearance1;
            this.ugmacro.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugmacro.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugmacro.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugmacro.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugmacro.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugmacro.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugmacro.DisplayLayout.MaxColScrollRegions = 1;
            this.ugmacro.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugmacro.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugmacro.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugmacro.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugmacro.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugmacro.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugmacro.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugmacro.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugmacro.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugmacro.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugmacro.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugmacro.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugmacro.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugmacro.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugmacro.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugmacro.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugmacro.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugmacro.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugmacro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugmacro.Location = new System.Drawing.Point(3, 3);
            this.ugmacro.Name = "ugmacro";
            this.ugmacro.Size = new System.Drawing.Size(732, 694);
            this.ugmacro.TabIndex = 43;
            this.ugmacro.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugmacro_DoubleClickRow);
            // 
            // tpNumero
            // 
            this.tpNumero.AutoScroll = true;
            this.tpNumero.BackColor = System.Drawing.SystemColors.Control;
            this.tpNumero.Controls.Add(this.ugNumtel);
            this.tpNumero.Location = new System.Drawing.Point(4, 22);
            this.tpNumero.Name = "tpNumero";
            this.tpNumero.Padding = new System.Windows.Forms.Padding(3);
            this.tpNumero.Size = new System.Drawing.Size(738, 700);
            this.tpNumero.TabIndex = 1;
            this.tpNumero.Text = "_Comandi da riconoscimento numero";
            // 
            // ugNumtel
            // 
            this.ugNumtel.DataSource = this.udNumtel;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugNumtel.DisplayLayout.Appearance = appearance13;
            this.ugNumtel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNumtel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNumtel.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNumtel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugNumtel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNumtel.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugNumtel.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugNumtel.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugNumtel.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugNumtel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugNumtel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugNumtel.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugNumtel.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugNumtel.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNumtel.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugNumtel.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugNumtel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugNumtel.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugNumtel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugNumtel.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugNumtel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNumtel.Location = new System.Drawing.Point(3, 3);
            this.ugNumtel.Name = "ugNumtel";
            this.ugNumtel.Size = new System.Drawing.Size(732, 694);
            this.ugNumtel.TabIndex = 42;
            this.ugNumtel.AfterCellActivate += new System.EventHandler(this.ugNumtel_AfterCellActivate);
            this.ugNumtel.Click += new System.EventHandler(this.ugNumtel_Click);
            this.ugNumtel.Enter += new System.EventHandler(this.ugNumtel_Enter);
            this.ugNumtel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugNumtel_KeyPress);
            this.ugNumtel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugNumtel_MouseClick);
            // 
            // tpInvioSMS
            // 
            this.tpInvioSMS.AutoScroll = true;
            this.tpInvioSMS.BackColor = System.Drawing.SystemColors.Control;
            this.tpInvioSMS.Controls.Add(this.ugSms);
            this.tpInvioSMS.Location = new System.Drawing.Point(4, 22);
            this.tpInvioSMS.Name = "tpInvioSMS";
            this.tpInvioSMS.Size = new System.Drawing.Size(738, 700);
            this.tpInvioSMS.TabIndex = 2;
            this.tpInvioSMS.Text = "_Testi per invio SMS";
            // 
            // ugSms
            // 
            this.ugSms.DataSource = this.udSms;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSms.DisplayLayout.Appearance = appearance25;
            this.ugSms.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSms.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSms.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugSms.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSms.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugSms.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSms.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSms.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSms.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugSms.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugSms.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSms.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSms.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugSms.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugSms.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugSms.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugSms.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugSms.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugSms.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSms.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugSms.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSms.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSms.Location = new System.Drawing.Point(0, 0);
            this.ugSms.Name = "ugSms";
            this.ugSms.Size = new System.Drawing.Size(738, 700);
            this.ugSms.TabIndex = 44;
            this.ugSms.Text = "ultraGrid1";
            this.ugSms.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSms_AfterCellUpdate);
            this.ugSms.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugSms_InitializeRow);
            this.ugSms.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSms_CellChange);
            this.ugSms.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugSms_BeforeCellActivate);
            this.ugSms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugSms_MouseClick);
            // 
            // tpParametri
            // 
            this.tpParametri.AutoScroll = true;
            this.tpParametri.BackColor = System.Drawing.Color.White;
            this.tpParametri.Controls.Add(this.grpIMEI_WhiteList);
            this.tpParametri.Controls.Add(this.ultraGroupBox1);
            this.tpParametri.Controls.Add(this.ugVolume);
            this.tpParametri.Controls.Add(this.ugCreditoResiduo);
            this.tpParametri.Location = new System.Drawing.Point(4, 22);
            this.tpParametri.Name = "tpParametri";
            this.tpParametri.Size = new System.Drawing.Size(738, 700);
            this.tpParametri.TabIndex = 3;
            this.tpParametri.Text = "_Altri parametri";
            // 
            // grpIMEI_WhiteList
            // 
            this.grpIMEI_WhiteList.Controls.Add(this.txtIMEI);
            this.grpIMEI_WhiteList.Controls.Add(this.lblIMEI);
            this.grpIMEI_WhiteList.Controls.Add(this.btnIMEI_WhiteList);
            this.grpIMEI_WhiteList.Controls.Add(this.btnIMEI_Lettura);
            this.grpIMEI_WhiteList.Location = new System.Drawing.Point(0, 623);
            this.grpIMEI_WhiteList.Name = "grpIMEI_WhiteList";
            this.grpIMEI_WhiteList.Size = new System.Drawing.Size(553, 76);
            this.grpIMEI_WhiteList.TabIndex = 66;
            this.grpIMEI_WhiteList.Text = "_Inserimento IMEI del dispositivo nella WhiteList";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(126, 21);
            this.txtIMEI.MaxLength = 15;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(230, 20);
            this.txtIMEI.TabIndex = 61;
            // 
            // lblIMEI
            // 
            this.lblIMEI.Location = new System.Drawing.Point(6, 24);
            this.lblIMEI.Name = "lblIMEI";
            this.lblIMEI.Size = new System.Drawing.Size(147, 15);
            this.lblIMEI.TabIndex = 62;
            this.lblIMEI.Text = "_IMEI del dispositivo";
            // 
            // btnIMEI_WhiteList
            // 
            this.btnIMEI_WhiteList.Enabled = false;
            this.btnIMEI_WhiteList.Location = new System.Drawing.Point(362, 47);
            this.btnIMEI_WhiteList.Name = "btnIMEI_WhiteList";
            this.btnIMEI_WhiteList.Size = new System.Drawing.Size(185, 23);
            this.btnIMEI_WhiteList.TabIndex = 58;
            this.btnIMEI_WhiteList.Text = "_Inserisci IMEI nella WhiteList";
            this.btnIMEI_WhiteList.UseVisualStyleBackColor = true;
            this.btnIMEI_WhiteList.Click += new System.EventHandler(this.btnIMEI_WhiteList_Click);
            // 
            // btnIMEI_Lettura
            // 
            this.btnIMEI_Lettura.Location = new System.Drawing.Point(362, 20);
            this.btnIMEI_Lettura.Name = "btnIMEI_Lettura";
            this.btnIMEI_Lettura.Size = new System.Drawing.Size(185, 23);
            this.btnIMEI_Lettura.TabIndex = 63;
            this.btnIMEI_Lettura.Text = "_Leggi IMEI";
            this.btnIMEI_Lettura.UseVisualStyleBackColor = true;
            this.btnIMEI_Lettura.Click += new System.EventHandler(this.btnIMEI_Lettura_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chk_SMS_on_IMS);
            this.ultraGroupBox1.Controls.Add(this.chk_opt_segnalazione_guasto_GSM);
            this.ultraGroupBox1.Controls.Add(this.chk_opt_disable_gprs_warning);
            this.ultraGroupBox1.Controls.Add(this.nudRitardo);
            this.ultraGroupBox1.Controls.Add(this.cbdisabilitatamper);
            this.ultraGroupBox1.Controls.Add(this.lbRitardo);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 460);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(553, 161);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "_Altri parametri";
            // 
            // chk_SMS_on_IMS
            // 
            this.chk_SMS_on_IMS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_SMS_on_IMS.Location = new System.Drawing.Point(9, 134);
            this.chk_SMS_on_IMS.Name = "chk_SMS_on_IMS";
            this.chk_SMS_on_IMS.Size = new System.Drawing.Size(503, 17);
            this.chk_SMS_on_IMS.TabIndex = 5;
            this.chk_SMS_on_IMS.Text = "_SMS su IMS";
            this.chk_SMS_on_IMS.UseVisualStyleBackColor = true;
            this.chk_SMS_on_IMS.Visible = false;
            // 
            // chk_opt_segnalazione_guasto_GSM
            // 
            this.chk_opt_segnalazione_guasto_GSM.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_opt_segnalazione_guasto_GSM.Location = new System.Drawing.Point(9, 83);
            this.chk_opt_segnalazione_guasto_GSM.Name = "chk_opt_segnalazione_guasto_GSM";
            this.chk_opt_segnalazione_guasto_GSM.Size = new System.Drawing.Size(503, 45);
            this.chk_opt_segnalazione_guasto_GSM.TabIndex = 3;
            this.chk_opt_segnalazione_guasto_GSM.Tag = "46";
            this.chk_opt_segnalazione_guasto_GSM.Text = "_Segnalazione guasto su campo GSM insufficiente (Disponibile solo dalla versione 1" +
    ".0.3 del firmware di centrale";
            this.chk_opt_segnalazione_guasto_GSM.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chk_opt_segnalazione_guasto_GSM.UseVisualStyleBackColor = true;
            this.chk_opt_segnalazione_guasto_GSM.Visible = false;
            // 
            // chk_opt_disable_gprs_warning
            // 
            this.chk_opt_disable_gprs_warning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_opt_disable_gprs_warning.Location = new System.Drawing.Point(9, 61);
            this.chk_opt_disable_gprs_warning.Name = "chk_opt_disable_gprs_warning";
            this.chk_opt_disable_gprs_warning.Size = new System.Drawing.Size(503, 17);
            this.chk_opt_disable_gprs_warning.TabIndex = 2;
            this.chk_opt_disable_gprs_warning.Tag = "41";
            this.chk_opt_disable_gprs_warning.Text = "_Disabilita warning da gprs assente (solo per Nexus G (FW 5.11 di centrale)";
            this.chk_opt_disable_gprs_warning.UseVisualStyleBackColor = true;
            // 
            // nudRitardo
            // 
            this.nudRitardo.Location = new System.Drawing.Point(458, 38);
            this.nudRitardo.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nudRitardo.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nudRitardo.Name = "nudRitardo";
            this.nudRitardo.Size = new System.Drawing.Size(54, 20);
            this.nudRitardo.TabIndex = 1;
            this.nudRitardo.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // cbdisabilitatamper
            // 
            this.cbdisabilitatamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbdisabilitatamper.Location = new System.Drawing.Point(9, 20);
            this.cbdisabilitatamper.Name = "cbdisabilitatamper";
            this.cbdisabilitatamper.Size = new System.Drawing.Size(503, 17);
            this.cbdisabilitatamper.TabIndex = 0;
            this.cbdisabilitatamper.Text = "_Disabilita tamper";
            this.cbdisabilitatamper.UseVisualStyleBackColor = true;
            // 
            // lbRitardo
            // 
            this.lbRitardo.Location = new System.Drawing.Point(10, 40);
            this.lbRitardo.Name = "lbRitardo";
            this.lbRitardo.Size = new System.Drawing.Size(449, 18);
            this.lbRitardo.TabIndex = 1;
            this.lbRitardo.Text = "_Tempo richiesto per segnalazione di emergenza (sec.)";
            // 
            // ugVolume
            // 
            this.ugVolume.Controls.Add(this.label1);
            this.ugVolume.Controls.Add(this.lbalto);
            this.ugVolume.Controls.Add(this.lbmedio);
            this.ugVolume.Controls.Add(this.label14);
            this.ugVolume.Controls.Add(this.label13);
            this.ugVolume.Controls.Add(this.label12);
            this.ugVolume.Controls.Add(this.label9);
            this.ugVolume.Controls.Add(this.label8);
            this.ugVolume.Controls.Add(this.label7);
            this.ugVolume.Controls.Add(this.label6);
            this.ugVolume.Controls.Add(this.label5);
            this.ugVolume.Controls.Add(this.label4);
            this.ugVolume.Controls.Add(this.label2);
            this.ugVolume.Controls.Add(this.lbbasso);
            this.ugVolume.Controls.Add(this.lbUscita);
            this.ugVolume.Controls.Add(this.lbIngresso);
            this.ugVolume.Controls.Add(this.lbbalance);
            this.ugVolume.Controls.Add(this.tbBalance);
            this.ugVolume.Controls.Add(this.trUscita);
            this.ugVolume.Controls.Add(this.trIngresso);
            this.ugVolume.Location = new System.Drawing.Point(0, 307);
            this.ugVolume.Name = "ugVolume";
            this.ugVolume.Size = new System.Drawing.Size(553, 149);
            this.ugVolume.TabIndex = 1;
            this.ugVolume.Text = "_Impostazioni volume";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "__";
            // 
            // lbalto
            // 
            this.lbalto.AutoSize = true;
            this.lbalto.Location = new System.Drawing.Point(123, 129);
            this.lbalto.Name = "lbalto";
            this.lbalto.Size = new System.Drawing.Size(30, 13);
            this.lbalto.TabIndex = 23;
            this.lbalto.Text = "_alto";
            // 
            // lbmedio
            // 
            this.lbmedio.AutoSize = true;
            this.lbmedio.Location = new System.Drawing.Point(61, 129);
            this.lbmedio.Name = "lbmedio";
            this.lbmedio.Size = new System.Drawing.Size(41, 13);
            this.lbmedio.TabIndex = 22;
            this.lbmedio.Text = "_medio";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(123, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "50";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(487, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "100";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(380, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "50";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "75";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(320, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "25";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(69, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "25";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "75";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "100";
            // 
            // lbbasso
            // 
            this.lbbasso.AutoSize = true;
            this.lbbasso.Location = new System.Drawing.Point(4, 129);
            this.lbbasso.Name = "lbbasso";
            this.lbbasso.Size = new System.Drawing.Size(41, 13);
            this.lbbasso.TabIndex = 8;
            this.lbbasso.Text = "_basso";
            // 
            // lbUscita
            // 
            this.lbUscita.AutoSize = true;
            this.lbUscita.Location = new System.Drawing.Point(367, 17);
            this.lbUscita.Name = "lbUscita";
            this.lbUscita.Size = new System.Drawing.Size(35, 13);
            this.lbUscita.TabIndex = 7;
            this.lbUscita.Text = "label3";
            // 
            // lbIngresso
            // 
            this.lbIngresso.AutoSize = true;
            this.lbIngresso.Location = new System.Drawing.Point(80, 17);
            this.lbIngresso.Name = "lbIngresso";
            this.lbIngresso.Size = new System.Drawing.Size(92, 13);
            this.lbIngresso.TabIndex = 6;
            this.lbIngresso.Text = "_volume_ingresso";
            // 
            // lbbalance
            // 
            this.lbbalance.AutoSize = true;
            this.lbbalance.Location = new System.Drawing.Point(57, 82);
            this.lbbalance.Name = "lbbalance";
            this.lbbalance.Size = new System.Drawing.Size(35, 13);
            this.lbbalance.TabIndex = 5;
            this.lbbalance.Text = "label1";
            // 
            // tbBalance
            // 
            this.tbBalance.Location = new System.Drawing.Point(13, 98);
            this.tbBalance.Maximum = 2;
            this.tbBalance.Name = "tbBalance";
            this.tbBalance.Size = new System.Drawing.Size(140, 45);
            this.tbBalance.TabIndex = 4;
            // 
            // trUscita
            // 
            this.trUscita.Location = new System.Drawing.Point(260, 33);
            this.trUscita.Maximum = 15;
            this.trUscita.Name = "trUscita";
            this.trUscita.Size = new System.Drawing.Size(261, 45);
            this.trUscita.TabIndex = 3;
            // 
            // trIngresso
            // 
            this.trIngresso.Location = new System.Drawing.Point(11, 33);
            this.trIngresso.Maximum = 99;
            this.trIngresso.Name = "trIngresso";
            this.trIngresso.Size = new System.Drawing.Size(241, 45);
            this.trIngresso.TabIndex = 2;
            this.trIngresso.TickFrequency = 5;
            this.trIngresso.Scroll += new System.EventHandler(this.trIngresso_Scroll);
            // 
            // ugCreditoResiduo
            // 
            this.ugCreditoResiduo.Controls.Add(this.lbintrich);
            this.ugCreditoResiduo.Controls.Add(this.nudintrich);
            this.ugCreditoResiduo.Controls.Add(this.lbLimiteCre);
            this.ugCreditoResiduo.Controls.Add(this.nudLimiteCre);
            this.ugCreditoResiduo.Controls.Add(this.rbabilita);
            this.ugCreditoResiduo.Controls.Add(this.gbManuale);
            this.ugCreditoResiduo.Controls.Add(this.rbManuale);
            this.ugCreditoResiduo.Controls.Add(this.rbAutomatico);
            this.ugCreditoResiduo.Location = new System.Drawing.Point(0, 4);
            this.ugCreditoResiduo.Name = "ugCreditoResiduo";
            this.ugCreditoResiduo.Size = new System.Drawing.Size(553, 297);
            this.ugCreditoResiduo.TabIndex = 0;
            this.ugCreditoResiduo.Text = "_credito residuo";
            // 
            // lbintrich
            // 
            this.lbintrich.Location = new System.Drawing.Point(6, 266);
            this.lbintrich.Name = "lbintrich";
            this.lbintrich.Size = new System.Drawing.Size(221, 13);
            this.lbintrich.TabIndex = 12;
            this.lbintrich.Text = "_Intervallo richiesta credito (ore)";
            // 
            // nudintrich
            // 
            this.nudintrich.Location = new System.Drawing.Point(234, 263);
            this.nudintrich.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudintrich.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudintrich.Name = "nudintrich";
            this.nudintrich.Size = new System.Drawing.Size(54, 20);
            this.nudintrich.TabIndex = 11;
            this.nudintrich.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbLimiteCre
            // 
            this.lbLimiteCre.Location = new System.Drawing.Point(6, 243);
            this.lbLimiteCre.Name = "lbLimiteCre";
            this.lbLimiteCre.Size = new System.Drawing.Size(221, 13);
            this.lbLimiteCre.TabIndex = 10;
            this.lbLimiteCre.Text = "_Soglia di credito scarso";
            // 
            // nudLimiteCre
            // 
            this.nudLimiteCre.Location = new System.Drawing.Point(234, 239);
            this.nudLimiteCre.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudLimiteCre.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLimiteCre.Name = "nudLimiteCre";
            this.nudLimiteCre.Size = new System.Drawing.Size(54, 20);
            this.nudLimiteCre.TabIndex = 7;
            this.nudLimiteCre.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbabilita
            // 
            this.rbabilita.Location = new System.Drawing.Point(9, 21);
            this.rbabilita.Name = "rbabilita";
            this.rbabilita.Size = new System.Drawing.Size(186, 17);
            this.rbabilita.TabIndex = 6;
            this.rbabilita.Text = "_Abilita controllo credito residuo";
            this.rbabilita.UseVisualStyleBackColor = true;
            this.rbabilita.CheckedChanged += new System.EventHandler(this.rbabilita_CheckedChanged);
            // 
            // gbManuale
            // 
            this.gbManuale.Controls.Add(this.gbrisposta);
            this.gbManuale.Controls.Add(this.gbrichiesta);
            this.gbManuale.Location = new System.Drawing.Point(3, 40);
            this.gbManuale.Name = "gbManuale";
            this.gbManuale.Size = new System.Drawing.Size(541, 193);
            this.gbManuale.TabIndex = 5;
            this.gbManuale.TabStop = false;
            this.gbManuale.Text = "_Parametri manuale";
            // 
            // gbrisposta
            // 
            this.gbrisposta.Controls.Add(this.panel3);
            this.gbrisposta.Location = new System.Drawing.Point(261, 15);
            this.gbrisposta.Name = "gbrisposta";
            this.gbrisposta.Size = new System.Drawing.Size(269, 157);
            this.gbrisposta.TabIndex = 15;
            this.gbrisposta.TabStop = false;
            this.gbrisposta.Text = "_Risposta";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkSMSRispo);
            this.panel3.Controls.Add(this.tbnumrisp);
            this.panel3.Controls.Add(this.tbsmsrisp);
            this.panel3.Controls.Add(this.lbsmsrisp);
            this.panel3.Controls.Add(this.lbnumrisp);
            this.panel3.Location = new System.Drawing.Point(6, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(244, 135);
            this.panel3.TabIndex = 15;
            // 
            // chkSMSRispo
            // 
            this.chkSMSRispo.Checked = true;
            this.chkSMSRispo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSMSRispo.Location = new System.Drawing.Point(13, 4);
            this.chkSMSRispo.Name = "chkSMSRispo";
            this.chkSMSRispo.Size = new System.Drawing.Size(186, 17);
            this.chkSMSRispo.TabIndex = 15;
            this.chkSMSRispo.Text = "_SMS text message";
            this.chkSMSRispo.UseVisualStyleBackColor = true;
            this.chkSMSRispo.Visible = false;
            // 
            // tbnumrisp
            // 
            this.tbnumrisp.Location = new System.Drawing.Point(89, 57);
            this.tbnumrisp.MaxLength = 20;
            this.tbnumrisp.Name = "tbnumrisp";
            this.tbnumrisp.Size = new System.Drawing.Size(141, 19);
            this.tbnumrisp.TabIndex = 7;
            this.tbnumrisp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbsmsrisp
            // 
            this.tbsmsrisp.Location = new System.Drawing.Point(89, 101);
            this.tbsmsrisp.MaxLength = 20;
            this.tbsmsrisp.Name = "tbsmsrisp";
            this.tbsmsrisp.Size = new System.Drawing.Size(141, 19);
            this.tbsmsrisp.TabIndex = 8;
            this.tbsmsrisp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lbsmsrisp
            // 
            this.lbsmsrisp.Location = new System.Drawing.Point(10, 85);
            this.lbsmsrisp.Name = "lbsmsrisp";
            this.lbsmsrisp.Size = new System.Drawing.Size(220, 13);
            this.lbsmsrisp.TabIndex = 12;
            this.lbsmsrisp.Text = "_Messaggio di risposta";
            // 
            // lbnumrisp
            // 
            this.lbnumrisp.Location = new System.Drawing.Point(10, 42);
            this.lbnumrisp.Name = "lbnumrisp";
            this.lbnumrisp.Size = new System.Drawing.Size(220, 13);
            this.lbnumrisp.TabIndex = 11;
            this.lbnumrisp.Text = "_Numero di risposta";
            // 
            // gbrichiesta
            // 
            this.gbrichiesta.Controls.Add(this.rbrichiestaSms);
            this.gbrichiesta.Controls.Add(this.lbsmsrich);
            this.gbrichiesta.Controls.Add(this.rbChiamata);
            this.gbrichiesta.Controls.Add(this.lbNumrich);
            this.gbrichiesta.Controls.Add(this.rbComandorete);
            this.gbrichiesta.Controls.Add(this.tbsmsrich);
            this.gbrichiesta.Controls.Add(this.tbnumrich);
            this.gbrichiesta.Location = new System.Drawing.Point(6, 15);
            this.gbrichiesta.Name = "gbrichiesta";
            this.gbrichiesta.Size = new System.Drawing.Size(243, 157);
            this.gbrichiesta.TabIndex = 15;
            this.gbrichiesta.TabStop = false;
            this.gbrichiesta.Text = "_Richiesta";
            // 
            // rbrichiestaSms
            // 
            this.rbrichiestaSms.AutoSize = true;
            this.rbrichiestaSms.Location = new System.Drawing.Point(6, 19);
            this.rbrichiestaSms.Name = "rbrichiestaSms";
            this.rbrichiestaSms.Size = new System.Drawing.Size(119, 17);
            this.rbrichiestaSms.TabIndex = 2;
            this.rbrichiestaSms.TabStop = true;
            this.rbrichiestaSms.Text = "_SMS text message";
            this.rbrichiestaSms.UseVisualStyleBackColor = true;
            // 
            // lbsmsrich
            // 
            this.lbsmsrich.Location = new System.Drawing.Point(3, 101);
            this.lbsmsrich.Name = "lbsmsrich";
            this.lbsmsrich.Size = new System.Drawing.Size(220, 13);
            this.lbsmsrich.TabIndex = 10;
            this.lbsmsrich.Text = "_Messaggio di richiesta";
            // 
            // rbChiamata
            // 
            this.rbChiamata.AutoSize = true;
            this.rbChiamata.Location = new System.Drawing.Point(6, 38);
            this.rbChiamata.Name = "rbChiamata";
            this.rbChiamata.Size = new System.Drawing.Size(48, 17);
            this.rbChiamata.TabIndex = 3;
            this.rbChiamata.TabStop = true;
            this.rbChiamata.Text = "_Call";
            this.rbChiamata.UseVisualStyleBackColor = true;
            // 
            // lbNumrich
            // 
            this.lbNumrich.Location = new System.Drawing.Point(3, 58);
            this.lbNumrich.Name = "lbNumrich";
            this.lbNumrich.Size = new System.Drawing.Size(220, 13);
            this.lbNumrich.TabIndex = 9;
            this.lbNumrich.Text = "_Numero di richiesta";
            // 
            // rbComandorete
            // 
            this.rbComandorete.AutoSize = true;
            this.rbComandorete.Location = new System.Drawing.Point(118, 42);
            this.rbComandorete.Name = "rbComandorete";
            this.rbComandorete.Size = new System.Drawing.Size(115, 17);
            this.rbComandorete.TabIndex = 4;
            this.rbComandorete.Text = "Network command";
            this.rbComandorete.UseVisualStyleBackColor = true;
            // 
            // tbsmsrich
            // 
            this.tbsmsrich.Location = new System.Drawing.Point(82, 117);
            this.tbsmsrich.MaxLength = 19;
            this.tbsmsrich.Name = "tbsmsrich";
            this.tbsmsrich.Size = new System.Drawing.Size(141, 19);
            this.tbsmsrich.TabIndex = 6;
            this.tbsmsrich.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbnumrich
            // 
            this.tbnumrich.Location = new System.Drawing.Point(82, 73);
            this.tbnumrich.MaxLength = 20;
            this.tbnumrich.Name = "tbnumrich";
            this.tbnumrich.Size = new System.Drawing.Size(141, 19);
            this.tbnumrich.TabIndex = 5;
            this.tbnumrich.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // rbManuale
            // 
            this.rbManuale.AutoSize = true;
            this.rbManuale.Location = new System.Drawing.Point(345, 21);
            this.rbManuale.Name = "rbManuale";
            this.rbManuale.Size = new System.Drawing.Size(72, 17);
            this.rbManuale.TabIndex = 1;
            this.rbManuale.TabStop = true;
            this.rbManuale.Text = "_Manuale";
            this.rbManuale.UseVisualStyleBackColor = true;
            this.rbManuale.CheckedChanged += new System.EventHandler(this.rbAutomatico_CheckedChanged);
            // 
            // rbAutomatico
            // 
            this.rbAutomatico.AutoSize = true;
            this.rbAutomatico.Location = new System.Drawing.Point(252, 21);
            this.rbAutomatico.Name = "rbAutomatico";
            this.rbAutomatico.Size = new System.Drawing.Size(84, 17);
            this.rbAutomatico.TabIndex = 0;
            this.rbAutomatico.TabStop = true;
            this.rbAutomatico.Text = "_Automatico";
            this.rbAutomatico.UseVisualStyleBackColor = true;
            this.rbAutomatico.CheckedChanged += new System.EventHandler(this.rbAutomatico_CheckedChanged);
            // 
            // tpGPRS
            // 
            this.tpGPRS.AutoScroll = true;
            this.tpGPRS.BackColor = System.Drawing.Color.White;
            this.tpGPRS.Controls.Add(this.chkAutoAPM);
            this.tpGPRS.Controls.Add(this.button1);
            this.tpGPRS.Controls.Add(this.tburl);
            this.tpGPRS.Controls.Add(this.lburl);
            this.tpGPRS.Controls.Add(this.lbNomeConn);
            this.tpGPRS.Controls.Add(this.tbNomeconn);
            this.tpGPRS.Controls.Add(this.tbPorta);
            this.tpGPRS.Controls.Add(this.lbporta);
            this.tpGPRS.Controls.Add(this.tbAPN);
            this.tpGPRS.Controls.Add(this.lbApn);
            this.tpGPRS.Location = new System.Drawing.Point(4, 22);
            this.tpGPRS.Name = "tpGPRS";
            this.tpGPRS.Size = new System.Drawing.Size(738, 700);
            this.tpGPRS.TabIndex = 4;
            this.tpGPRS.Text = "_Parametri GPRS (Dalla 4.02 -  Nexus/G)";
            // 
            // chkAutoAPM
            // 
            this.chkAutoAPM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoAPM.Location = new System.Drawing.Point(87, 46);
            this.chkAutoAPM.Name = "chkAutoAPM";
            this.chkAutoAPM.Size = new System.Drawing.Size(186, 17);
            this.chkAutoAPM.TabIndex = 57;
            this.chkAutoAPM.Text = "_APM automatico";
            this.chkAutoAPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoAPM.UseVisualStyleBackColor = true;
            this.chkAutoAPM.Visible = false;
            this.chkAutoAPM.CheckedChanged += new System.EventHandler(this.chkAutoAPM_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(276, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "_Avanzate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tburl
            // 
            this.tburl.Location = new System.Drawing.Point(12, 185);
            this.tburl.MaxLength = 99;
            this.tburl.Name = "tburl";
            this.tburl.Size = new System.Drawing.Size(261, 20);
            this.tburl.TabIndex = 4;
            this.tburl.Visible = false;
            // 
            // lburl
            // 
            this.lburl.Location = new System.Drawing.Point(12, 163);
            this.lburl.Name = "lburl";
            this.lburl.Size = new System.Drawing.Size(182, 18);
            this.lburl.TabIndex = 55;
            this.lburl.Text = "_url";
            this.lburl.Visible = false;
            // 
            // lbNomeConn
            // 
            this.lbNomeConn.Location = new System.Drawing.Point(12, 219);
            this.lbNomeConn.Name = "lbNomeConn";
            this.lbNomeConn.Size = new System.Drawing.Size(170, 18);
            this.lbNomeConn.TabIndex = 54;
            this.lbNomeConn.Text = "_nome_connessione";
            this.lbNomeConn.Visible = false;
            // 
            // tbNomeconn
            // 
            this.tbNomeconn.Location = new System.Drawing.Point(12, 241);
            this.tbNomeconn.MaxLength = 15;
            this.tbNomeconn.Name = "tbNomeconn";
            this.tbNomeconn.Size = new System.Drawing.Size(170, 20);
            this.tbNomeconn.TabIndex = 6;
            this.tbNomeconn.Visible = false;
            this.tbNomeconn.Leave += new System.EventHandler(this.tbNomeconn_Leave);
            // 
            // tbPorta
            // 
            this.tbPorta.Location = new System.Drawing.Point(276, 185);
            this.tbPorta.MaxLength = 5;
            this.tbPorta.Name = "tbPorta";
            this.tbPorta.Size = new System.Drawing.Size(62, 20);
            this.tbPorta.TabIndex = 5;
            this.tbPorta.Visible = false;
            // 
            // lbporta
            // 
            this.lbporta.Location = new System.Drawing.Point(276, 163);
            this.lbporta.Name = "lbporta";
            this.lbporta.Size = new System.Drawing.Size(54, 18);
            this.lbporta.TabIndex = 51;
            this.lbporta.Text = "_porta";
            this.lbporta.Visible = false;
            // 
            // tbAPN
            // 
            this.tbAPN.Location = new System.Drawing.Point(12, 69);
            this.tbAPN.MaxLength = 29;
            this.tbAPN.Name = "tbAPN";
            this.tbAPN.Size = new System.Drawing.Size(261, 20);
            this.tbAPN.TabIndex = 1;
            // 
            // lbApn
            // 
            this.lbApn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbApn.Location = new System.Drawing.Point(13, 13);
            this.lbApn.Name = "lbApn";
            this.lbApn.Size = new System.Drawing.Size(375, 18);
            this.lbApn.TabIndex = 0;
            this.lbApn.Text = "_Nome punto di accesso (APN)";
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
            // Living_Nexus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(746, 776);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Nexus";
            this.Text = "frmNexus";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formSmartLink_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tcSmartLink.ResumeLayout(false);
            this.tpSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugmacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udmacro)).EndInit();
            this.tpNumero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugNumtel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNumtel)).EndInit();
            this.tpInvioSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSms)).EndInit();
            this.tpParametri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpIMEI_WhiteList)).EndInit();
            this.grpIMEI_WhiteList.ResumeLayout(false);
            this.grpIMEI_WhiteList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRitardo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVolume)).EndInit();
            this.ugVolume.ResumeLayout(false);
            this.ugVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).EndInit();
            this.ugCreditoResiduo.ResumeLayout(false);
            this.ugCreditoResiduo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudintrich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).EndInit();
            this.gbManuale.ResumeLayout(false);
            this.gbrisposta.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).EndInit();
            this.gbrichiesta.ResumeLayout(false);
            this.gbrichiesta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).EndInit();
            this.tpGPRS.ResumeLayout(false);
            this.tpGPRS.PerformLayout();
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
