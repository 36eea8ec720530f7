using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Servizio : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Servizio));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();


            this.tabVerificaSireneTastiere = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazione = new System.Windows.Forms.Label();
            this.lblInfoVerifica1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica = new System.Windows.Forms.Label();
            this.btnLetturaDati = new System.Windows.Forms.Button();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab0_Q1 = new System.Windows.Forms.Label();
            this.tabVerificaSensori = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazioneSensori = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Sensori1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Sensori = new System.Windows.Forms.Label();
            this.btnLetturaDati_Sensori = new System.Windows.Forms.Button();
            this.GridListaOggetti_Sensori = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti_Sensori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab1_Q1 = new System.Windows.Forms.Label();
            this.tabVerificaRadiocomandi = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazioneRadiocomandi = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Radiocomandi1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Radiocomandi = new System.Windows.Forms.Label();
            this.btnLetturaDati_Radiocomandi = new System.Windows.Forms.Button();
            this.GridListaOggetti_Radiocomandi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti_Radiocomandi = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab2_Q1 = new System.Windows.Forms.Label();
            this.tabVerificaSonde = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazioneSonde = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Sonde1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Sonde = new System.Windows.Forms.Label();
            this.btnLetturaDati_Sonde = new System.Windows.Forms.Button();
            this.GridListaOggetti_Sonde = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti_Sonde = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab3_Q1 = new System.Windows.Forms.Label();
            this.tabVerificaTapparelle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazioneTapparelle = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Tapparelle1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Tapparelle = new System.Windows.Forms.Label();
            this.btnLetturaDati_Tapparelle = new System.Windows.Forms.Button();
            this.GridListaOggetti_Tapparelle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti_Tapparelle = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab4_Q1 = new System.Windows.Forms.Label();
            this.tabVerificaNebbiogeni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblOperazioneNebbiogeni = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Nebbiogeni1 = new System.Windows.Forms.Label();
            this.lblInfoVerifica_Nebbiogeni = new System.Windows.Forms.Label();
            this.btnLetturaDati_Nebbiogeni = new System.Windows.Forms.Button();
            this.GridListaOggetti_Nebbiogeni = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UDListaOggetti_Nebbiogeni = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lbl_Tab5_Q1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabServizio = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabVerificaSireneTastiere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti)).BeginInit();
            this.tabVerificaSensori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Sensori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sensori)).BeginInit();
            this.tabVerificaRadiocomandi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Radiocomandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Radiocomandi)).BeginInit();
            this.tabVerificaSonde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Sonde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sonde)).BeginInit();
            this.tabVerificaTapparelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Tapparelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Tapparelle)).BeginInit();
            this.tabVerificaNebbiogeni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Nebbiogeni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Nebbiogeni)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabServizio)).BeginInit();
            this.tabServizio.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabVerificaSireneTastiere
            // 
            this.tabVerificaSireneTastiere.AutoScroll = true;
            this.tabVerificaSireneTastiere.Controls.Add(this.lblOperazione);
            this.tabVerificaSireneTastiere.Controls.Add(this.lblInfoVerifica1);
            this.tabVerificaSireneTastiere.Controls.Add(this.lblInfoVerifica);
            this.tabVerificaSireneTastiere.Controls.Add(this.btnLetturaDati);
            this.tabVerificaSireneTastiere.Controls.Add(this.GridListaOggetti);
            this.tabVerificaSireneTastiere.Controls.Add(this.lbl_Tab0_Q1);
            this.tabVerificaSireneTastiere.Location = new System.Drawing.Point(211, 0);
            this.tabVerificaSireneTastiere.Name = "tabVerificaSireneTastiere";
            this.tabVerificaSireneTastiere.Size = new System.Drawing.Size(731, 812);

            this.lblOperazione.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazione.Location = new System.Drawing.Point(19, 149);
            this.lblOperazione.Name = "lblOperazione";
            this.lblOperazione.Size = new System.Drawing.Size(601, 20);
            this.lblOperazione.TabIndex = 77;

            this.lblInfoVerifica1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica1.Name = "lblInfoVerifica1";
            this.lblInfoVerifica1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica1.TabIndex = 76;
            this.lblInfoVerifica1.Text = resources.GetString("lblInfoVerifica1.Text");

            this.lblInfoVerifica.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica.Name = "lblInfoVerifica";
            this.lblInfoVerifica.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica.TabIndex = 75;
            this.lblInfoVerifica.Text = resources.GetString("lblInfoVerifica.Text");

            this.btnLetturaDati.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati.Name = "btnLetturaDati";
            this.btnLetturaDati.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati.TabIndex = 74;
            this.btnLetturaDati.Text = "_Verifica coerenza";
            this.btnLetturaDati.UseVisualStyleBackColor = true;
            this.btnLetturaDati.Click += new System.EventHandler(this.btnLetturaDati_Click);

            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti.DataSource = this.UDListaOggetti;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance2;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance20;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance1;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance5.TextHAlignAsString = "Left";
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti.TabIndex = 73;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            
            this.lbl_Tab0_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab0_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab0_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab0_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab0_Q1.Name = "lbl_Tab0_Q1";
            this.lbl_Tab0_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab0_Q1.TabIndex = 0;
            this.lbl_Tab0_Q1.Text = "_Verifica dei dati per Sirene e Tastiere";
            this.lbl_Tab0_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabVerificaSensori
            // 
            this.tabVerificaSensori.AutoScroll = true;
            this.tabVerificaSensori.Controls.Add(this.lblOperazioneSensori);
            this.tabVerificaSensori.Controls.Add(this.lblInfoVerifica_Sensori1);
            this.tabVerificaSensori.Controls.Add(this.lblInfoVerifica_Sensori);
            this.tabVerificaSensori.Controls.Add(this.btnLetturaDati_Sensori);
            this.tabVerificaSensori.Controls.Add(this.GridListaOggetti_Sensori);
            this.tabVerificaSensori.Controls.Add(this.lbl_Tab1_Q1);
            this.tabVerificaSensori.Location = new System.Drawing.Point(-7500, -8125);
            this.tabVerificaSensori.Name = "tabVerificaSensori";
            this.tabVerificaSensori.Size = new System.Drawing.Size(731, 812);

            this.lblOperazioneSensori.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazioneSensori.Location = new System.Drawing.Point(19, 149);
            this.lblOperazioneSensori.Name = "lblOperazioneSensori";
            this.lblOperazioneSensori.Size = new System.Drawing.Size(601, 20);
            this.lblOperazioneSensori.TabIndex = 78;

            this.lblInfoVerifica_Sensori1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica_Sensori1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica_Sensori1.Name = "lblInfoVerifica_Sensori1";
            this.lblInfoVerifica_Sensori1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica_Sensori1.TabIndex = 75;
            this.lblInfoVerifica_Sensori1.Text = resources.GetString("lblInfoVerifica_Sensori1.Text");

            this.lblInfoVerifica_Sensori.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica_Sensori.Name = "lblInfoVerifica_Sensori";
            this.lblInfoVerifica_Sensori.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica_Sensori.TabIndex = 74;
            this.lblInfoVerifica_Sensori.Text = resources.GetString("lblInfoVerifica_Sensori.Text");

            this.btnLetturaDati_Sensori.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati_Sensori.Name = "btnLetturaDati_Sensori";
            this.btnLetturaDati_Sensori.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati_Sensori.TabIndex = 73;
            this.btnLetturaDati_Sensori.Text = "_Verifica coerenza";
            this.btnLetturaDati_Sensori.UseVisualStyleBackColor = true;
            this.btnLetturaDati_Sensori.Click += new System.EventHandler(this.btnLetturaDati_Sensori_Click);

            // 
            // GridListaOggetti_Sensori
            // 
            this.GridListaOggetti_Sensori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti_Sensori.DataSource = this.UDListaOggetti_Sensori;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti_Sensori.DisplayLayout.Appearance = appearance57;
            this.GridListaOggetti_Sensori.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti_Sensori.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sensori.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sensori.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Sensori.DisplayLayout.GroupByBox.BandLabelAppearance = appearance58;
            this.GridListaOggetti_Sensori.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Sensori.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
            this.GridListaOggetti_Sensori.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti_Sensori.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance62;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.CardAreaAppearance = appearance66;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.CellAppearance = appearance56;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.CellPadding = 0;
            appearance65.BackColor = System.Drawing.SystemColors.Control;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.GroupByRowAppearance = appearance65;
            appearance64.TextHAlignAsString = "Left";
            this.GridListaOggetti_Sensori.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti_Sensori.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.GridListaOggetti_Sensori.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti_Sensori.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti_Sensori.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti_Sensori.Name = "GridListaOggetti_Sensori";
            this.GridListaOggetti_Sensori.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti_Sensori.TabIndex = 72;
            this.GridListaOggetti_Sensori.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_Sensori_ClickCellButton);
            
            this.lbl_Tab1_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab1_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab1_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab1_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab1_Q1.Name = "lbl_Tab1_Q1";
            this.lbl_Tab1_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab1_Q1.TabIndex = 10;
            this.lbl_Tab1_Q1.Text = "_Verifica dei dati per Sensori";
            this.lbl_Tab1_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabVerificaRadiocomandi
            // 
            this.tabVerificaRadiocomandi.AutoScroll = true;
            this.tabVerificaRadiocomandi.Controls.Add(this.lblOperazioneRadiocomandi);
            this.tabVerificaRadiocomandi.Controls.Add(this.lblInfoVerifica_Radiocomandi1);
            this.tabVerificaRadiocomandi.Controls.Add(this.lblInfoVerifica_Radiocomandi);
            this.tabVerificaRadiocomandi.Controls.Add(this.btnLetturaDati_Radiocomandi);
            this.tabVerificaRadiocomandi.Controls.Add(this.GridListaOggetti_Radiocomandi);
            this.tabVerificaRadiocomandi.Controls.Add(this.lbl_Tab2_Q1);
            this.tabVerificaRadiocomandi.Location = new System.Drawing.Point(-7500, -8125);
            this.tabVerificaRadiocomandi.Name = "tabVerificaRadiocomandi";
            this.tabVerificaRadiocomandi.Size = new System.Drawing.Size(731, 812);

            this.lblOperazioneRadiocomandi.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazioneRadiocomandi.Location = new System.Drawing.Point(19, 149);
            this.lblOperazioneRadiocomandi.Name = "lblOperazioneRadiocomandi";
            this.lblOperazioneRadiocomandi.Size = new System.Drawing.Size(601, 20);
            this.lblOperazioneRadiocomandi.TabIndex = 84;

            this.lblInfoVerifica_Radiocomandi1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica_Radiocomandi1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica_Radiocomandi1.Name = "lblInfoVerifica_Radiocomandi1";
            this.lblInfoVerifica_Radiocomandi1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica_Radiocomandi1.TabIndex = 83;
            this.lblInfoVerifica_Radiocomandi1.Text = resources.GetString("lblInfoVerifica_Radiocomandi1.Text");

            this.lblInfoVerifica_Radiocomandi.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica_Radiocomandi.Name = "lblInfoVerifica_Radiocomandi";
            this.lblInfoVerifica_Radiocomandi.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica_Radiocomandi.TabIndex = 82;
            this.lblInfoVerifica_Radiocomandi.Text = resources.GetString("lblInfoVerifica_Radiocomandi.Text");

            this.btnLetturaDati_Radiocomandi.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati_Radiocomandi.Name = "btnLetturaDati_Radiocomandi";
            this.btnLetturaDati_Radiocomandi.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati_Radiocomandi.TabIndex = 81;
            this.btnLetturaDati_Radiocomandi.Text = "_Verifica coerenza";
            this.btnLetturaDati_Radiocomandi.UseVisualStyleBackColor = true;
            this.btnLetturaDati_Radiocomandi.Click += new System.EventHandler(this.btnLetturaDati_Radiocomandi_Click);

            // 
            // GridListaOggetti_Radiocomandi
            // 
            this.GridListaOggetti_Radiocomandi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti_Radiocomandi.DataSource = this.UDListaOggetti_Radiocomandi;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Appearance = appearance13;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance12;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.CellAppearance = appearance15;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance23.TextHAlignAsString = "Left";
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti_Radiocomandi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti_Radiocomandi.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti_Radiocomandi.Name = "GridListaOggetti_Radiocomandi";
            this.GridListaOggetti_Radiocomandi.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti_Radiocomandi.TabIndex = 80;
            this.GridListaOggetti_Radiocomandi.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_Radiocomandi_ClickCellButton);
            
            this.lbl_Tab2_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab2_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab2_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab2_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab2_Q1.Name = "lbl_Tab2_Q1";
            this.lbl_Tab2_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab2_Q1.TabIndex = 79;
            this.lbl_Tab2_Q1.Text = "_Verifica dei dati per Radiocomandi";
            this.lbl_Tab2_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabVerificaSonde
            // 
            this.tabVerificaSonde.AutoScroll = true;
            this.tabVerificaSonde.Controls.Add(this.lblOperazioneSonde);
            this.tabVerificaSonde.Controls.Add(this.lblInfoVerifica_Sonde1);
            this.tabVerificaSonde.Controls.Add(this.lblInfoVerifica_Sonde);
            this.tabVerificaSonde.Controls.Add(this.btnLetturaDati_Sonde);
            this.tabVerificaSonde.Controls.Add(this.GridListaOggetti_Sonde);
            this.tabVerificaSonde.Controls.Add(this.lbl_Tab3_Q1);
            this.tabVerificaSonde.Location = new System.Drawing.Point(-7500, -8125);
            this.tabVerificaSonde.Name = "tabVerificaSonde";
            this.tabVerificaSonde.Size = new System.Drawing.Size(731, 812);

            this.lblOperazioneSonde.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazioneSonde.Location = new System.Drawing.Point(19, 149);
            this.lblOperazioneSonde.Name = "lblOperazioneSonde";
            this.lblOperazioneSonde.Size = new System.Drawing.Size(601, 20);
            this.lblOperazioneSonde.TabIndex = 90;

            this.lblInfoVerifica_Sonde1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica_Sonde1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica_Sonde1.Name = "lblInfoVerifica_Sonde1";
            this.lblInfoVerifica_Sonde1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica_Sonde1.TabIndex = 89;
            this.lblInfoVerifica_Sonde1.Text = resources.GetString("lblInfoVerifica_Sonde1.Text");

            this.lblInfoVerifica_Sonde.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica_Sonde.Name = "lblInfoVerifica_Sonde";
            this.lblInfoVerifica_Sonde.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica_Sonde.TabIndex = 88;
            this.lblInfoVerifica_Sonde.Text = resources.GetString("lblInfoVerifica_Sonde.Text");

            this.btnLetturaDati_Sonde.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati_Sonde.Name = "btnLetturaDati_Sonde";
            this.btnLetturaDati_Sonde.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati_Sonde.TabIndex = 87;
            this.btnLetturaDati_Sonde.Text = "_Verifica coerenza";
            this.btnLetturaDati_Sonde.UseVisualStyleBackColor = true;
            this.btnLetturaDati_Sonde.Click += new System.EventHandler(this.btnLetturaDati_Sonde_Click);

            // 
            // GridListaOggetti_Sonde
            // 
            this.GridListaOggetti_Sonde.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti_Sonde.DataSource = this.UDListaOggetti_Sonde;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti_Sonde.DisplayLayout.Appearance = appearance35;
            this.GridListaOggetti_Sonde.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti_Sonde.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sonde.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sonde.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Sonde.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.GridListaOggetti_Sonde.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Sonde.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.GridListaOggetti_Sonde.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti_Sonde.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance46;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.CellAppearance = appearance42;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance50.TextHAlignAsString = "Left";
            this.GridListaOggetti_Sonde.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti_Sonde.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.GridListaOggetti_Sonde.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti_Sonde.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti_Sonde.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti_Sonde.Name = "GridListaOggetti_Sonde";
            this.GridListaOggetti_Sonde.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti_Sonde.TabIndex = 86;
            this.GridListaOggetti_Sonde.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_Sonde_ClickCellButton);
            
            this.lbl_Tab3_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab3_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab3_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab3_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab3_Q1.Name = "lbl_Tab3_Q1";
            this.lbl_Tab3_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab3_Q1.TabIndex = 85;
            this.lbl_Tab3_Q1.Text = "_Verifica dei dati per Sensori di temperatura";
            this.lbl_Tab3_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabVerificaTapparelle
            // 
            this.tabVerificaTapparelle.AutoScroll = true;
            this.tabVerificaTapparelle.Controls.Add(this.lblOperazioneTapparelle);
            this.tabVerificaTapparelle.Controls.Add(this.lblInfoVerifica_Tapparelle1);
            this.tabVerificaTapparelle.Controls.Add(this.lblInfoVerifica_Tapparelle);
            this.tabVerificaTapparelle.Controls.Add(this.btnLetturaDati_Tapparelle);
            this.tabVerificaTapparelle.Controls.Add(this.GridListaOggetti_Tapparelle);
            this.tabVerificaTapparelle.Controls.Add(this.lbl_Tab4_Q1);
            this.tabVerificaTapparelle.Location = new System.Drawing.Point(-7500, -8125);
            this.tabVerificaTapparelle.Name = "tabVerificaTapparelle";
            this.tabVerificaTapparelle.Size = new System.Drawing.Size(731, 812);

            this.lblOperazioneTapparelle.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazioneTapparelle.Location = new System.Drawing.Point(19, 149);
            this.lblOperazioneTapparelle.Name = "lblOperazioneTapparelle";
            this.lblOperazioneTapparelle.Size = new System.Drawing.Size(601, 20);
            this.lblOperazioneTapparelle.TabIndex = 95;

            this.lblInfoVerifica_Tapparelle1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica_Tapparelle1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica_Tapparelle1.Name = "lblInfoVerifica_Tapparelle1";
            this.lblInfoVerifica_Tapparelle1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica_Tapparelle1.TabIndex = 94;
            this.lblInfoVerifica_Tapparelle1.Text = resources.GetString("lblInfoVerifica_Tapparelle1.Text");

            this.lblInfoVerifica_Tapparelle.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica_Tapparelle.Name = "lblInfoVerifica_Tapparelle";
            this.lblInfoVerifica_Tapparelle.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica_Tapparelle.TabIndex = 93;
            this.lblInfoVerifica_Tapparelle.Text = resources.GetString("lblInfoVerifica_Tapparelle.Text");

            this.btnLetturaDati_Tapparelle.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati_Tapparelle.Name = "btnLetturaDati_Tapparelle";
            this.btnLetturaDati_Tapparelle.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati_Tapparelle.TabIndex = 92;
            this.btnLetturaDati_Tapparelle.Text = "_Verifica coerenza";
            this.btnLetturaDati_Tapparelle.UseVisualStyleBackColor = true;
            this.btnLetturaDati_Tapparelle.Click += new System.EventHandler(this.btnLetturaDati_Tapparelle_Click);

            // 
            // GridListaOggetti_Tapparelle
            // 
            this.GridListaOggetti_Tapparelle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti_Tapparelle.DataSource = this.UDListaOggetti_Tapparelle;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Appearance = appearance24;
            this.GridListaOggetti_Tapparelle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti_Tapparelle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Tapparelle.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Tapparelle.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Tapparelle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.GridListaOggetti_Tapparelle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Tapparelle.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.GridListaOggetti_Tapparelle.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti_Tapparelle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance28;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.CellAppearance = appearance30;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti_Tapparelle.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.GridListaOggetti_Tapparelle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti_Tapparelle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti_Tapparelle.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti_Tapparelle.Name = "GridListaOggetti_Tapparelle";
            this.GridListaOggetti_Tapparelle.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti_Tapparelle.TabIndex = 91;
            this.GridListaOggetti_Tapparelle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_Tapparelle_ClickCellButton);
            
            this.lbl_Tab4_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab4_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab4_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab4_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab4_Q1.Name = "lbl_Tab4_Q1";
            this.lbl_Tab4_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab4_Q1.TabIndex = 90;
            this.lbl_Tab4_Q1.Text = "_Verifica dei dati per i Moduli Domotici";
            this.lbl_Tab4_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabVerificaNebbiogeni
            // 
            this.tabVerificaNebbiogeni.AutoScroll = true;
            this.tabVerificaNebbiogeni.Controls.Add(this.lblOperazioneNebbiogeni);
            this.tabVerificaNebbiogeni.Controls.Add(this.lblInfoVerifica_Nebbiogeni1);
            this.tabVerificaNebbiogeni.Controls.Add(this.lblInfoVerifica_Nebbiogeni);
            this.tabVerificaNebbiogeni.Controls.Add(this.btnLetturaDati_Nebbiogeni);
            this.tabVerificaNebbiogeni.Controls.Add(this.GridListaOggetti_Nebbiogeni);
            this.tabVerificaNebbiogeni.Controls.Add(this.lbl_Tab5_Q1);
            this.tabVerificaNebbiogeni.Location = new System.Drawing.Point(-7500, -8125);
            this.tabVerificaNebbiogeni.Name = "tabVerificaNebbiogeni";
            this.tabVerificaNebbiogeni.Size = new System.Drawing.Size(731, 812);

            this.lblOperazioneNebbiogeni.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperazioneNebbiogeni.Location = new System.Drawing.Point(19, 149);
            this.lblOperazioneNebbiogeni.Name = "lblOperazioneNebbiogeni";
            this.lblOperazioneNebbiogeni.Size = new System.Drawing.Size(601, 20);
            this.lblOperazioneNebbiogeni.TabIndex = 101;

            this.lblInfoVerifica_Nebbiogeni1.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoVerifica_Nebbiogeni1.Location = new System.Drawing.Point(19, 96);
            this.lblInfoVerifica_Nebbiogeni1.Name = "lblInfoVerifica_Nebbiogeni1";
            this.lblInfoVerifica_Nebbiogeni1.Size = new System.Drawing.Size(601, 51);
            this.lblInfoVerifica_Nebbiogeni1.TabIndex = 100;
            this.lblInfoVerifica_Nebbiogeni1.Text = resources.GetString("lblInfoVerifica_Nebbiogeni1.Text");

            this.lblInfoVerifica_Nebbiogeni.Location = new System.Drawing.Point(19, 50);
            this.lblInfoVerifica_Nebbiogeni.Name = "lblInfoVerifica_Nebbiogeni";
            this.lblInfoVerifica_Nebbiogeni.Size = new System.Drawing.Size(601, 53);
            this.lblInfoVerifica_Nebbiogeni.TabIndex = 99;
            this.lblInfoVerifica_Nebbiogeni.Text = resources.GetString("lblInfoVerifica_Nebbiogeni.Text");

            this.btnLetturaDati_Nebbiogeni.Location = new System.Drawing.Point(626, 172);
            this.btnLetturaDati_Nebbiogeni.Name = "btnLetturaDati_Nebbiogeni";
            this.btnLetturaDati_Nebbiogeni.Size = new System.Drawing.Size(97, 37);
            this.btnLetturaDati_Nebbiogeni.TabIndex = 98;
            this.btnLetturaDati_Nebbiogeni.Text = "_Verifica coerenza";
            this.btnLetturaDati_Nebbiogeni.UseVisualStyleBackColor = true;
            this.btnLetturaDati_Nebbiogeni.Click += new System.EventHandler(this.btnLetturaDati_Nebbiogeni_Click);

            // 
            // GridListaOggetti_Nebbiogeni
            // 
            this.GridListaOggetti_Nebbiogeni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridListaOggetti_Nebbiogeni.DataSource = this.UDListaOggetti_Nebbiogeni;
            appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Appearance = appearance69;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance71.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.GroupByBox.Appearance = appearance71;
            appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.GroupByBox.BandLabelAppearance = appearance70;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance72.BackColor2 = System.Drawing.SystemColors.Control;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.GroupByBox.PromptAppearance = appearance72;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.MaxRowScrollRegions = 1;
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance74;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.CardAreaAppearance = appearance76;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.CellAppearance = appearance68;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.CellPadding = 0;
            appearance75.BackColor = System.Drawing.SystemColors.Control;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.GroupByRowAppearance = appearance75;
            appearance73.TextHAlignAsString = "Left";
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.HeaderAppearance = appearance73;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti_Nebbiogeni.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti_Nebbiogeni.Location = new System.Drawing.Point(19, 172);
            this.GridListaOggetti_Nebbiogeni.Name = "GridListaOggetti_Nebbiogeni";
            this.GridListaOggetti_Nebbiogeni.Size = new System.Drawing.Size(601, 628);
            this.GridListaOggetti_Nebbiogeni.TabIndex = 97;
            this.GridListaOggetti_Nebbiogeni.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_Nebbiogeni_ClickCellButton);
            
            this.lbl_Tab5_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab5_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab5_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab5_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab5_Q1.Name = "lbl_Tab5_Q1";
            this.lbl_Tab5_Q1.Size = new System.Drawing.Size(701, 35);
            this.lbl_Tab5_Q1.TabIndex = 96;
            this.lbl_Tab5_Q1.Text = "_Verifica dei dati per i Nebbiogeni ";
            this.lbl_Tab5_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(942, 50);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 3);
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(731, 812);
            // 
            // tabServizio
            // 
            appearance78.BackColor = System.Drawing.Color.White;
            this.tabServizio.Appearance = appearance78;

            appearance79.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tabServizio.ClientAreaAppearance = appearance79;

            this.tabServizio.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabServizio.Controls.Add(this.tabVerificaSireneTastiere);

            this.tabServizio.Controls.Add(this.tabVerificaSensori);
            this.tabServizio.Controls.Add(this.tabVerificaRadiocomandi);
            this.tabServizio.Controls.Add(this.tabVerificaSonde);
            this.tabServizio.Controls.Add(this.tabVerificaTapparelle);
            this.tabServizio.Controls.Add(this.tabVerificaNebbiogeni);
            this.tabServizio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabServizio.Location = new System.Drawing.Point(0, 50);
            this.tabServizio.Name = "tabServizio";
            this.tabServizio.NavigationStyle = Infragistics.Win.UltraWinTabControl.NavigationStyle.AutoSelect;
            this.tabServizio.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabServizio.Size = new System.Drawing.Size(942, 812);

            this.tabServizio.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.StateButtons;
            this.tabServizio.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            appearance81.BackColor = System.Drawing.Color.White;
            this.tabServizio.TabHeaderAreaAppearance = appearance81;
            this.tabServizio.TabIndex = 0;
            this.tabServizio.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.tabServizio.TabPadding = new System.Drawing.Size(35, 1);
            appearance90.FontData.BoldAsString = "False";
            appearance90.FontData.SizeInPoints = 12F;
            appearance90.TextHAlignAsString = "Left";
            ultraTab1.Appearance = appearance90;
            ultraTab1.Key = "TAS";
            ultraTab1.TabPage = this.tabVerificaSireneTastiere;
            ultraTab1.Text = "_Verifica Sirene e Tastiere";
            appearance91.FontData.SizeInPoints = 12F;
            appearance91.TextHAlignAsString = "Left";
            ultraTab2.Appearance = appearance91;
            ultraTab2.Key = "SEN";
            ultraTab2.TabPage = this.tabVerificaSensori;
            ultraTab2.Text = "_Verifica Sensori";
            appearance92.FontData.SizeInPoints = 12F;
            appearance92.TextHAlignAsString = "Left";
            ultraTab3.Appearance = appearance92;
            ultraTab3.Key = "KEY";
            ultraTab3.TabPage = this.tabVerificaRadiocomandi;
            ultraTab3.Text = "_Verifica Radiocomandi";
            ultraTab3.Visible = false;
            appearance95.FontData.BoldAsString = "False";
            appearance95.FontData.SizeInPoints = 12F;
            appearance95.TextHAlignAsString = "Left";
            ultraTab4.Appearance = appearance95;
            ultraTab4.Key = "SON";
            ultraTab4.TabPage = this.tabVerificaSonde;
            ultraTab4.Text = "_Verifica Sonde Termiche";
            appearance96.FontData.BoldAsString = "False";
            appearance96.FontData.SizeInPoints = 12F;
            appearance96.TextHAlignAsString = "Left";
            ultraTab9.Appearance = appearance96;
            ultraTab9.Key = "TAP";
            ultraTab9.TabPage = this.tabVerificaTapparelle;
            ultraTab9.Text = "_Verifica Moduli Domotici";
            appearance97.FontData.BoldAsString = "False";
            appearance97.FontData.SizeInPoints = 12F;
            appearance97.TextHAlignAsString = "Left";
            ultraTab10.Appearance = appearance97;
            ultraTab10.Key = "NEB";
            ultraTab10.TabPage = this.tabVerificaNebbiogeni;
            ultraTab10.Text = "_Verifica Nebbiogeni";
            this.tabServizio.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab9,
            ultraTab10});
            this.tabServizio.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.tabServizio.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Living_Servizio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(942, 862);
            this.Controls.Add(this.tabServizio);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Servizio";
            this.Text = "Wizard di Programmazione";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Wizard_FormClosing);
            this.Load += new System.EventHandler(this.Living_Servizio_Load);
            this.tabVerificaSireneTastiere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti)).EndInit();
            this.tabVerificaSensori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Sensori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sensori)).EndInit();
            this.tabVerificaRadiocomandi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Radiocomandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Radiocomandi)).EndInit();
            this.tabVerificaSonde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Sonde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sonde)).EndInit();
            this.tabVerificaTapparelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Tapparelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Tapparelle)).EndInit();
            this.tabVerificaNebbiogeni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti_Nebbiogeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Nebbiogeni)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabServizio)).EndInit();
            this.tabServizio.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
