/*
 * Builds the form's controls and wires their event handlers, then completes setup by calling three
 * further initialization parts in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;



namespace Centrale6
{
    public partial class Living_SensoreVideo : Form
    {
        #region SISTEMA
        /// <summary>
        /// Area check boxes carry zero-based Tags, so uceD1_1 holds "0" and uceD1_15 holds "14".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoreVideo));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GrpAreeD1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.btnIdentificaSensore = new System.Windows.Forms.Button();
            this.lblTerminaleAssociato = new System.Windows.Forms.Label();
            this.cmbTerminali = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnIndirizzamento = new System.Windows.Forms.Button();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugDispositivo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSync_rec = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDisabilita = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUdmDurataImp = new System.Windows.Forms.Label();
            this.lblSensibilita = new System.Windows.Forms.Label();
            this.nudSensibilita = new System.Windows.Forms.NumericUpDown();
            this.lblImpulsi = new System.Windows.Forms.Label();
            this.nudImpulsi = new System.Windows.Forms.NumericUpDown();
            this.lblUdmImpulsi = new System.Windows.Forms.Label();
            this.lblDurata = new System.Windows.Forms.Label();
            this.nudDurata = new System.Windows.Forms.NumericUpDown();
            this.tcEventi = new System.Windows.Forms.TabControl();
            this.tpEvento1 = new System.Windows.Forms.TabPage();
            this.lblEventi_E1 = new System.Windows.Forms.Label();
            this.lblCatEventi_E1 = new System.Windows.Forms.Label();
            this.cmbEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger_E1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E1 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E1 = new System.Windows.Forms.Label();
            this.lblFrameRate_E1 = new System.Windows.Forms.Label();
            this.lblTRec_E1 = new System.Windows.Forms.Label();
            this.tpEvento2 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E2 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E2 = new System.Windows.Forms.Label();
            this.lblFrameRate_E2 = new System.Windows.Forms.Label();
            this.lblTRec_E2 = new System.Windows.Forms.Label();
            this.lblEventi_E2 = new System.Windows.Forms.Label();
            this.lblCatEventi_E2 = new System.Windows.Forms.Label();
            this.cmbEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento3 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E3 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E3 = new System.Windows.Forms.Label();
            this.lblFrameRate_E3 = new System.Windows.Forms.Label();
            this.lblTRec_E3 = new System.Windows.Forms.Label();
            this.lblEventi_E3 = new System.Windows.Forms.Label();
            this.lblCatEventi_E3 = new System.Windows.Forms.Label();
            this.cmbEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento4 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E4 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E4 = new System.Windows.Forms.Label();
            this.lblFrameRate_E4 = new System.Windows.Forms.Label();
            this.lblTRec_E4 = new System.Windows.Forms.Label();
            this.lblEventi_E4 = new System.Windows.Forms.Label();
            this.lblCatEventi_E4 = new System.Windows.Forms.Label();
            this.cmbEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento5 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E5 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E5 = new System.Windows.Forms.Label();
            this.lblFrameRate_E5 = new System.Windows.Forms.Label();
            this.lblTRec_E5 = new System.Windows.Forms.Label();
            this.lblEventi_E5 = new System.Windows.Forms.Label();
            this.lblCatEventi_E5 = new System.Windows.Forms.Label();
            this.cmbEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento6 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E6 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E6 = new System.Windows.Forms.Label();
            this.lblFrameRate_E6 = new System.Windows.Forms.Label();
            this.lblTRec_E6 = new System.Windows.Forms.Label();
            this.lblEventi_E6 = new System.Windows.Forms.Label();
            this.lblCatEventi_E6 = new System.Windows.Forms.Label();
            this.cmbEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento7 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E7 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E7 = new System.Windows.Forms.Label();
            this.lblFrameRate_E7 = new System.Windows.Forms.Label();
            this.lblTRec_E7 = new System.Windows.Forms.Label();
            this.lblEventi_E7 = new System.Windows.Forms.Label();
            this.lblCatEventi_E7 = new System.Windows.Forms.Label();
            this.cmbEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento8 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E8 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E8 = new System.Windows.Forms.Label();
            this.lblFrameRate_E8 = new System.Windows.Forms.Label();
            this.lblTRec_E8 = new System.Windows.Forms.Label();
            this.lblEventi_E8 = new System.Windows.Forms.Label();
            this.lblCatEventi_E8 = new System.Windows.Forms.Label();
            this.cmbEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento9 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E9 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E9 = new System.Windows.Forms.Label();
            this.lblFrameRate_E9 = new System.Windows.Forms.Label();
            this.lblTRec_E9 = new System.Windows.Forms.Label();
            this.lblEventi_E9 = new System.Windows.Forms.Label();
            this.lblCatEventi_E9 = new System.Windows.Forms.Label();
            this.cmbEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento10 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E10 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E10 = new System.Windows.Forms.Label();
            this.lblFrameRate_E10 = new System.Windows.Forms.Label();
            this.lblTRec_E10 = new System.Windows.Forms.Label();
            this.lblEventi_E10 = new System.Windows.Forms.Label();
            this.lblCatEventi_E10 = new System.Windows.Forms.Label();
            this.cmbEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbQualita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbl_tbZoom_val = new System.Windows.Forms.Label();
            this.lblQualita = new System.Windows.Forms.Label();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.grpVideoGen = new Infragistics.Win.Misc.UltraGroupBox();
            this.uegAvanzati = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uceMirror = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFlip = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLightFrequency = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnProva = new System.Windows.Forms.Button();
            this.lbl_tbSaturazione_val = new System.Windows.Forms.Label();
            this.lbl_tbContrasto_val = new System.Windows.Forms.Label();
            this.lbl_tbLuminosita_val = new System.Windows.Forms.Label();
            this.tbSaturazione = new System.Windows.Forms.TrackBar();
            this.tbContrasto = new System.Windows.Forms.TrackBar();
            this.tbLuminosita = new System.Windows.Forms.TrackBar();
            this.uceDayNightAuto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblContrast = new System.Windows.Forms.Label();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.ueeventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uceD1_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).BeginInit();
            this.GrpAreeD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_1)).BeginInit();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).BeginInit();
            this.ugDispositivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSync_rec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).BeginInit();
            this.tcEventi.SuspendLayout();
            this.tpEvento1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).BeginInit();
            this.grpPreTrigger_E1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E1)).BeginInit();
            this.tpEvento2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).BeginInit();
            this.grpPreTrigger_E2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E2)).BeginInit();
            this.tpEvento3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).BeginInit();
            this.grpPreTrigger_E3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E3)).BeginInit();
            this.tpEvento4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).BeginInit();
            this.grpPreTrigger_E4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E4)).BeginInit();
            this.tpEvento5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).BeginInit();
            this.grpPreTrigger_E5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E5)).BeginInit();
            this.tpEvento6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).BeginInit();
            this.grpPreTrigger_E6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E6)).BeginInit();
            this.tpEvento7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).BeginInit();
            this.grpPreTrigger_E7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E7)).BeginInit();
            this.tpEvento8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).BeginInit();
            this.grpPreTrigger_E8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E8)).BeginInit();
            this.tpEvento9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).BeginInit();
            this.grpPreTrigger_E9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E9)).BeginInit();
            this.tpEvento10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).BeginInit();
            this.grpPreTrigger_E10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).BeginInit();
            this.grpPreTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).BeginInit();
            this.grpVideoGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegAvanzati)).BeginInit();
            this.uegAvanzati.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceMirror)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLightFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDayNightAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_21)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(718, 50);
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // GrpAreeD1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.GrpAreeD1.Appearance = appearance14;
            this.GrpAreeD1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.GrpAreeD1.Controls.Add(this.uceD1_30);
            this.GrpAreeD1.Controls.Add(this.uceD1_29);
            this.GrpAreeD1.Controls.Add(this.uceD1_28);
            this.GrpAreeD1.Controls.Add(this.uceD1_27);
            this.GrpAreeD1.Controls.Add(this.uceD1_26);
            this.GrpAreeD1.Controls.Add(this.uceD1_25);
            this.GrpAreeD1.Controls.Add(this.uceD1_24);
            this.GrpAreeD1.Controls.Add(this.uceD1_23);
            this.GrpAreeD1.Controls.Add(this.uceD1_22);
            this.GrpAreeD1.Controls.Add(this.uceD1_21);
            this.GrpAreeD1.Controls.Add(this.uceD1_20);
            this.GrpAreeD1.Controls.Add(this.uceD1_19);
            this.GrpAreeD1.Controls.Add(this.uceD1_18);
            this.GrpAreeD1.Controls.Add(this.uceD1_17);
            this.GrpAreeD1.Controls.Add(this.uceD1_16);
            this.GrpAreeD1.Controls.Add(this.uceD1_15);
            this.GrpAreeD1.Controls.Add(this.uceD1_14);
            this.GrpAreeD1.Controls.Add(this.uceD1_13);
            this.GrpAreeD1.Controls.Add(this.uceD1_12);
            this.GrpAreeD1.Controls.Add(this.uceD1_11);
            this.GrpAreeD1.Controls.Add(this.uceD1_10);
            this.GrpAreeD1.Controls.Add(this.uceD1_9);
            this.GrpAreeD1.Controls.Add(this.uceD1_8);
            this.GrpAreeD1.Controls.Add(this.uceD1_7);
            this.GrpAreeD1.Controls.Add(this.uceD1_6);
            this.GrpAreeD1.Controls.Add(this.uceD1_5);
            this.GrpAreeD1.Controls.Add(this.uceD1_4);
            this.GrpAreeD1.Controls.Add(this.uceD1_3);
            this.GrpAreeD1.Controls.Add(this.uceD1_2);
            this.GrpAreeD1.Controls.Add(this.uceD1_1);
            this.GrpAreeD1.Location = new System.Drawing.Point(12, 72);
            this.GrpAreeD1.Name = "GrpAreeD1";
            this.GrpAreeD1.Size = new System.Drawing.Size(423, 254);
            this.GrpAreeD1.TabIndex = 1;
            this.GrpAreeD1.Text = "_Aree";
            // 
            // uceD1_15
            // 
            this.uceD1_15.Location = new System.Drawing.Point(146, 111);
            this.uceD1_15.Name = "uceD1_15";
            this.uceD1_15.Size = new System.Drawing.Size(128, 20);
            this.uceD1_15.TabIndex = 14;
            this.uceD1_15.Tag = "14";
            this.uceD1_15.Text = "_Area 15";
            // 
            // uceD1_14
            // 
            this.uceD1_14.Location = new System.Drawing.Point(146, 88);
            this.uceD1_14.Name = "uceD1_14";
            this.uceD1_14.Size = new System.Drawing.Size(128, 20);
            this.uceD1_14.TabIndex = 13;
            this.uceD1_14.Tag = "13";
            this.uceD1_14.Text = "_Area 14";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new System.Drawing.Point(146, 65);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new System.Drawing.Size(128, 20);
            this.uceD1_13.TabIndex = 12;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "_Area 13";
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new System.Drawing.Point(146, 42);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(128, 20);
            this.uceD1_12.TabIndex = 11;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "_Area 12";
            // 
            // uceD1_11
            // 
            this.uceD1_11.Location = new System.Drawing.Point(146, 20);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(128, 20);
            this.uceD1_11.TabIndex = 10;
            this.uceD1_11.Tag = "10";
            this.uceD1_11.Text = "_Area 11";
            // 
            // uceD1_10
            // 
            this.uceD1_10.Location = new System.Drawing.Point(9, 226);
            this.uceD1_10.Name = "uceD1_10";
            this.uceD1_10.Size = new System.Drawing.Size(128, 20);
            this.uceD1_10.TabIndex = 9;
            this.uceD1_10.Tag = "9";
            this.uceD1_10.Text = "_Area 10";
            // 
            // uceD1_9
            // 
            this.uceD1_9.Location = new System.Drawing.Point(9, 203);
            this.uceD1_9.Name = "uceD1_9";
            this.uceD1_9.Size = new System.Drawing.Size(128, 20);
            this.uceD1_9.TabIndex = 8;
            this.uceD1_9.Tag = "8";
            this.uceD1_9.Text = "_Area 9";
            // 
            // uceD1_8
            // 
            this.uceD1_8.Location = new System.Drawing.Point(9, 180);
            this.uceD1_8.Name = "uceD1_8";
            this.uceD1_8.Size = new System.Drawing.Size(128, 20);
            this.uceD1_8.TabIndex = 7;
            this.uceD1_8.Tag = "7";
            this.uceD1_8.Text = "_Area 8";
            // 
            // uceD1_7
            // 
            this.uceD1_7.Location = new System.Drawing.Point(9, 157);
            this.uceD1_7.Name = "uceD1_7";
            this.uceD1_7.Size = new System.Drawing.Size(128, 20);
            this.uceD1_7.TabIndex = 6;
            this.uceD1_7.Tag = "6";
            this.uceD1_7.Text = "_Area 7";
            // 
            // uceD1_6
            // 
            this.uceD1_6.Location = new System.Drawing.Point(9, 134);
            this.uceD1_6.Name = "uceD1_6";
            this.uceD1_6.Size = new System.Drawing.Size(128, 20);
            this.uceD1_6.TabIndex = 5;
            this.uceD1_6.Tag = "5";
            this.uceD1_6.Text = "_Area 6";
            // 
            // uceD1_5
            // 
            this.uceD1_5.Location = new System.Drawing.Point(9, 111);
            this.uceD1_5.Name = "uceD1_5";
            this.uceD1_5.Size = new System.Drawing.Size(128, 20);
            this.uceD1_5.TabIndex = 4;
            this.uceD1_5.Tag = "4";
            this.uceD1_5.Text = "_Area 5";
            // 
            // uceD1_4
            // 
            this.uceD1_4.Location = new System.Drawing.Point(9, 88);
            this.uceD1_4.Name = "uceD1_4";
            this.uceD1_4.Size = new System.Drawing.Size(128, 20);
            this.uceD1_4.TabIndex = 3;
            this.uceD1_4.Tag = "3";
            this.uceD1_4.Text = "_Area 4";
            // 
            // uceD1_3
            // 
            this.uceD1_3.Location = new System.Drawing.Point(9, 65);
            this.uceD1_3.Name = "uceD1_3";
            this.uceD1_3.Size = new System.Drawing.Size(128, 20);
            this.uceD1_3.TabIndex = 2;
            this.uceD1_3.Tag = "2";
            this.uceD1_3.Text = "_Area 3";
            // 
            // uceD1_2
            // 
            this.uceD1_2.Location = new System.Drawing.Point(9, 42);
            this.uceD1_2.Name = "uceD1_2";
            this.uceD1_2.Size = new System.Drawing.Size(128, 20);
            this.uceD1_2.TabIndex = 1;
            this.uceD1_2.Tag = "1";
            this.uceD1_2.Text = "_Area 2";
            // 
            // uceD1_1
            // 
            this.uceD1_1.Location = new System.Drawing.Point(9, 20);
            this.uceD1_1.Name = "uceD1_1";
            this.uceD1_1.Size = new System.Drawing.Size(128, 20);
            this.uceD1_1.TabIndex = 0;
            this.uceD1_1.Tag = "0";
            this.uceD1_1.Text = "_Area 1";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(12, 14);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(95, 18);
            this.lblDescrizione.TabIndex = 47;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pnlBack
            // 
            this.pnlBack.AutoScroll = true;
            this.pnlBack.Controls.Add(this.btnIdentificaSensore);
            this.pnlBack.Controls.Add(this.lblTerminaleAssociato);
            this.pnlBack.Controls.Add(this.cmbTerminali);
            this.pnlBack.Controls.Add(this.btnIndirizzamento);
            this.pnlBack.Controls.Add(this.txtDescrizione);
            this.pnlBack.Controls.Add(this.ugDispositivo);
            this.pnlBack.Controls.Add(this.tcEventi);
            this.pnlBack.Controls.Add(this.grpPreTrigger);
            this.pnlBack.Controls.Add(this.grpVideoGen);
            this.pnlBack.Controls.Add(this.lblDescrizione);
            this.pnlBack.Controls.Add(this.GrpAreeD1);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 50);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(718, 791);
            this.pnlBack.TabIndex = 48;
            // 
            // btnIdentificaSensore
            // 
            this.btnIdentificaSensore.Location = new System.Drawing.Point(531, 10);
            this.btnIdentificaSensore.Name = "btnIdentificaSensore";
            this.btnIdentificaSensore.Size = new System.Drawing.Size(180, 23);
            this.btnIdentificaSensore.TabIndex = 73;
            this.btnIdentificaSensore.Text = "_Identifica dispositivo";
            this.btnIdentificaSensore.UseVisualStyleBackColor = true;
            this.btnIdentificaSensore.Click += new System.EventHandler(this.btnIdentificaSensore_Click);
            // 
            // lblTerminaleAssociato
            // 
            this.lblTerminaleAssociato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminaleAssociato.Location = new System.Drawing.Point(12, 46);
            this.lblTerminaleAssociato.Name = "lblTerminaleAssociato";
            this.lblTerminaleAssociato.Size = new System.Drawing.Size(319, 18);
            this.lblTerminaleAssociato.TabIndex = 72;
            this.lblTerminaleAssociato.Text = "_Associa il seguente terminale al sensore video";
            // 
            // cmbTerminali
            // 
            this.cmbTerminali.DataMember = "Band 0";
            this.cmbTerminali.DisplayMember = "";
            this.cmbTerminali.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTerminali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbTerminali.Location = new System.Drawing.Point(336, 45);
            this.cmbTerminali.Name = "cmbTerminali";
            this.cmbTerminali.Size = new System.Drawing.Size(375, 19);
            this.cmbTerminali.TabIndex = 71;
            this.cmbTerminali.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTerminali.ValueMember = "_id";
            this.cmbTerminali.ValueChanged += new System.EventHandler(this.cmbTerminali_ValueChanged);
            // 
            // btnIndirizzamento
            // 
            this.btnIndirizzamento.Location = new System.Drawing.Point(340, 10);
            this.btnIndirizzamento.Name = "btnIndirizzamento";
            this.btnIndirizzamento.Size = new System.Drawing.Size(180, 23);
            this.btnIndirizzamento.TabIndex = 51;
            this.btnIndirizzamento.Text = "_Indirizzamento dispositivo";
            this.btnIndirizzamento.UseVisualStyleBackColor = true;
            this.btnIndirizzamento.Click += new System.EventHandler(this.btnIndirizzamento_Click);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(110, 12);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(212, 21);
            this.txtDescrizione.TabIndex = 50;
            this.txtDescrizione.ValueChanged += new System.EventHandler(this.txtDescrizione_ValueChanged);
            // 
            // ugDispositivo
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.ugDispositivo.Appearance = appearance18;
            this.ugDispositivo.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ugDispositivo.Controls.Add(this.uceSync_rec);
            this.ugDispositivo.Controls.Add(this.uceDisabilita);
            this.ugDispositivo.Controls.Add(this.lblUdmDurataImp);
            this.ugDispositivo.Controls.Add(this.lblSensibilita);
            this.ugDispositivo.Controls.Add(this.nudSensibilita);
            this.ugDispositivo.Controls.Add(this.lblImpulsi);
            this.ugDispositivo.Controls.Add(this.nudImpulsi);
            this.ugDispositivo.Controls.Add(this.lblUdmImpulsi);
            this.ugDispositivo.Controls.Add(this.lblDurata);
            this.ugDispositivo.Controls.Add(this.nudDurata);
            this.ugDispositivo.Location = new System.Drawing.Point(437, 72);
            this.ugDispositivo.Name = "ugDispositivo";
            this.ugDispositivo.Size = new System.Drawing.Size(274, 146);
            this.ugDispositivo.TabIndex = 2;
            this.ugDispositivo.Text = "_Dispositivo generico";
            // 
            // uceSync_rec
            // 
            this.uceSync_rec.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSync_rec.Location = new System.Drawing.Point(6, 104);
            this.uceSync_rec.Name = "uceSync_rec";
            this.uceSync_rec.Size = new System.Drawing.Size(170, 20);
            this.uceSync_rec.TabIndex = 52;
            this.uceSync_rec.Tag = "0";
            this.uceSync_rec.Text = "_Sincronizza registrazione";
            // 
            // uceDisabilita
            // 
            this.uceDisabilita.Location = new System.Drawing.Point(180, 24);
            this.uceDisabilita.Name = "uceDisabilita";
            this.uceDisabilita.Size = new System.Drawing.Size(90, 20);
            this.uceDisabilita.TabIndex = 51;
            this.uceDisabilita.Tag = "1";
            this.uceDisabilita.Text = "_Disabilitato";
            this.uceDisabilita.CheckedChanged += new System.EventHandler(this.uceDisabilita_CheckedChanged);
            // 
            // lblUdmDurataImp
            // 
            this.lblUdmDurataImp.Location = new System.Drawing.Point(178, 79);
            this.lblUdmDurataImp.Name = "lblUdmDurataImp";
            this.lblUdmDurataImp.Size = new System.Drawing.Size(63, 18);
            this.lblUdmDurataImp.TabIndex = 50;
            this.lblUdmDurataImp.Text = "_unità";
            // 
            // lblSensibilita
            // 
            this.lblSensibilita.Location = new System.Drawing.Point(6, 26);
            this.lblSensibilita.Name = "lblSensibilita";
            this.lblSensibilita.Size = new System.Drawing.Size(124, 18);
            this.lblSensibilita.TabIndex = 49;
            this.lblSensibilita.Text = "_Sensibilità";
            // 
            // nudSensibilita
            // 
            this.nudSensibilita.BackColor = System.Drawing.Color.White;
            this.nudSensibilita.Location = new System.Drawing.Point(136, 24);
            this.nudSensibilita.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudSensibilita.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSensibilita.Name = "nudSensibilita";
            this.nudSensibilita.Size = new System.Drawing.Size(40, 20);
            this.nudSensibilita.TabIndex = 0;
            this.nudSensibilita.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblImpulsi
            // 
            this.lblImpulsi.Location = new System.Drawing.Point(6, 53);
            this.lblImpulsi.Name = "lblImpulsi";
            this.lblImpulsi.Size = new System.Drawing.Size(124, 18);
            this.lblImpulsi.TabIndex = 46;
            this.lblImpulsi.Text = "_Impulsi allarme";
            // 
            // nudImpulsi
            // 
            this.nudImpulsi.BackColor = System.Drawing.Color.White;
            this.nudImpulsi.Location = new System.Drawing.Point(136, 51);
            this.nudImpulsi.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudImpulsi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudImpulsi.Name = "nudImpulsi";
            this.nudImpulsi.Size = new System.Drawing.Size(40, 20);
            this.nudImpulsi.TabIndex = 2;
            this.nudImpulsi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUdmImpulsi
            // 
            this.lblUdmImpulsi.Location = new System.Drawing.Point(178, 52);
            this.lblUdmImpulsi.Name = "lblUdmImpulsi";
            this.lblUdmImpulsi.Size = new System.Drawing.Size(63, 18);
            this.lblUdmImpulsi.TabIndex = 47;
            this.lblUdmImpulsi.Text = "_unità";
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(6, 78);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(124, 18);
            this.lblDurata.TabIndex = 45;
            this.lblDurata.Text = "_Durata impulsi allarme";
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Location = new System.Drawing.Point(136, 78);
            this.nudDurata.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudDurata.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurata.Name = "nudDurata";
            this.nudDurata.Size = new System.Drawing.Size(40, 20);
            this.nudDurata.TabIndex = 3;
            this.nudDurata.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tcEventi
            // 
            this.tcEventi.Controls.Add(this.tpEvento1);
            this.tcEventi.Controls.Add(this.tpEvento2);
            this.tcEventi.Controls.Add(this.tpEvento3);
            this.tcEventi.Controls.Add(this.tpEvento4);
            this.tcEventi.Controls.Add(this.tpEvento5);
            this.tcEventi.Controls.Add(this.tpEvento6);
            this.tcEventi.Controls.Add(this.tpEvento7);
            this.tcEventi.Controls.Add(this.tpEvento8);
            this.tcEventi.Controls.Add(this.tpEvento9);
            this.tcEventi.Controls.Add(this.tpEvento10);
            this.tcEventi.Location = new System.Drawing.Point(12, 567);
            this.tcEventi.Name = "tcEventi";
            this.tcEventi.SelectedIndex = 0;
            this.tcEventi.Size = new System.Drawing.Size(699, 215);
            this.tcEventi.TabIndex = 5;
            // 
            // tpEvento1
            // 
            this.tpEvento1.BackColor = System.Drawing.Color.White;
            this.tpEvento1.Controls.Add(this.lblEventi_E1);
            this.tpEvento1.Controls.Add(this.lblCatEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbCatEventi_E1);
            this.tpEvento1.Controls.Add(this.ucePreTrigger_E1);
            this.tpEvento1.Controls.Add(this.uceIlluminatore_E1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    #endregion
    }
}
