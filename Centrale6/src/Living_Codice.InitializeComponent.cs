/*
 * Builds the code-editing form's tabs, area checkboxes and toolbar, wiring most edits to shared
 * change handlers.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

using myLib;



#endregion

namespace Centrale6
{
    public partial class Living_Codice : Form
    {
        /// <summary>
        /// Area checkbox Tags hold zero-based indexes: ucArea1 has "0" and ucArea30 has "29".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Codice));
            //
            // udTastiFunzione
            // 
            this.udTastiFunzione = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            // 
            // udTastiInterni
            // 
            this.udTastiInterni = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            // 
            // udTerminali
            // 
            this.udTerminali = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAbilitazioni = new System.Windows.Forms.TabPage();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor36 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear3 = new System.Windows.Forms.LinkLabel();
            this.lnklblClear2 = new System.Windows.Forms.LinkLabel();
            this.uceTimers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCodici = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTeleassistenzaNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCheckEditor26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabMacro = new System.Windows.Forms.TabPage();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear4 = new System.Windows.Forms.LinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear5 = new System.Windows.Forms.LinkLabel();
            this.ucmacro_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabUtente = new System.Windows.Forms.TabPage();
            this.cmbTipoPin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.password = new System.Windows.Forms.Button();
            this.txtNuovoPin = new System.Windows.Forms.MaskedTextBox();
            this.txtVecchioPin = new System.Windows.Forms.MaskedTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblNuovoPin = new System.Windows.Forms.Label();
            this.btnModificaPin = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRicCodice = new System.Windows.Forms.Button();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucArea30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear1 = new System.Windows.Forms.LinkLabel();
            this.ucArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucTipoUtente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipo = new System.Windows.Forms.Label();
            this.ucbCodLungFissa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAbilitazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCodici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTeleassistenzaNexus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).BeginInit();
            this.tabMacro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).BeginInit();
            this.tabUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPin)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCodLungFissa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lnklblClear);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 695);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(656, 2);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear.TabIndex = 114;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci tutto";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.Visible = false;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAbilitazioni);
            this.tabControl1.Controls.Add(this.tabMacro);
            this.tabControl1.Controls.Add(this.tabUtente);
            this.tabControl1.Location = new System.Drawing.Point(6, 257);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(798, 437);
            this.tabControl1.TabIndex = 14;
            // 
            // tabAbilitazioni
            // 
            this.tabAbilitazioni.AutoScroll = true;
            this.tabAbilitazioni.BackColor = System.Drawing.Color.White;
            this.tabAbilitazioni.Controls.Add(this.ultraGroupBox5);
            this.tabAbilitazioni.Location = new System.Drawing.Point(4, 22);
            this.tabAbilitazioni.Name = "tabAbilitazioni";
            this.tabAbilitazioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbilitazioni.Size = new System.Drawing.Size(790, 411);
            this.tabAbilitazioni.TabIndex = 0;
            this.tabAbilitazioni.Text = "_Dettaglio abilitazioni";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox5.Controls.Add(this.lnklblClear3);
            this.ultraGroupBox5.Controls.Add(this.lnklblClear2);
            this.ultraGroupBox5.Controls.Add(this.uceTimers);
            this.ultraGroupBox5.Controls.Add(this.uceCodici);
            this.ultraGroupBox5.Controls.Add(this.uceTeleassistenzaNexus);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor26);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor27);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor28);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor21);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor22);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor23);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor24);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor17);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor18);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor19);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor20);
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(785, 405);
            this.ultraGroupBox5.TabIndex = 6;
            this.ultraGroupBox5.Text = "_Abilitazioni";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraComboEditor1);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(414, 347);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(206, 53);
            this.ultraGroupBox3.TabIndex = 7;
            this.ultraGroupBox3.Text = "_Timer";
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(7, 17);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(162, 21);
            this.ultraComboEditor1.TabIndex = 3;
            this.ultraComboEditor1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor36);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor15);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor16);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 347);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(359, 53);
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "_Opzioni";
            // 
            // ultraCheckEditor36
            // 
            this.ultraCheckEditor36.Location = new System.Drawing.Point(185, 14);
            this.ultraCheckEditor36.Name = "ultraCheckEditor36";
            this.ultraCheckEditor36.Size = new System.Drawing.Size(161, 20);
            this.ultraCheckEditor36.TabIndex = 11;
            this.ultraCheckEditor36.Tag = "1";
            this.ultraCheckEditor36.Text = "Ronda";
            this.ultraCheckEditor36.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(6, 30);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(173, 20);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "1";
            this.ultraCheckEditor15.Text = "_Accesso remoto";
            this.ultraCheckEditor15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 14);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor16.TabIndex = 9;
            this.ultraCheckEditor16.Tag = "0";
            this.ultraCheckEditor16.Text = "_Aiuto vocale";
            this.ultraCheckEditor16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear3
            // 
            this.lnklblClear3.Location = new System.Drawing.Point(623, 14);
            this.lnklblClear3.Name = "lnklblClear3";
            this.lnklblClear3.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear3.TabIndex = 117;
            this.lnklblClear3.TabStop = true;
            this.lnklblClear3.Text = "_Pulisci uscite";
            this.lnklblClear3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear3.Visible = false;
            this.lnklblClear3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear3_LinkClicked);
            // 
            // lnklblClear2
            // 
            this.lnklblClear2.Location = new System.Drawing.Point(256, 14);
            this.lnklblClear2.Name = "lnklblClear2";
            this.lnklblClear2.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear2.TabIndex = 116;
            this.lnklblClear2.TabStop = true;
            this.lnklblClear2.Text = "_Pulisci opzioni";
            this.lnklblClear2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear2.Visible = false;
            this.lnklblClear2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear2_LinkClicked);
            // 
            // uceTimers
            // 
            this.uceTimers.Location = new System.Drawing.Point(12, 315);
            this.uceTimers.Name = "uceTimers";
            this.uceTimers.Size = new System.Drawing.Size(398, 20);
            this.uceTimers.TabIndex = 22;
            this.uceTimers.Tag = "1";
            this.uceTimers.Text = "_Timers";
            this.uceTimers.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceCodici
            // 
            this.uceCodici.Location = new System.Drawing.Point(12, 295);
            this.uceCodici.Name = "uceCodici";
            this.uceCodici.Size = new System.Drawing.Size(398, 20);
            this.uceCodici.TabIndex = 21;
            this.uceCodici.Tag = "1";
            this.uceCodici.Text = "_Codici";
            this.uceCodici.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceTeleassistenzaNexus
            // 
            this.uceTeleassistenzaNexus.Location = new System.Drawing.Point(421, 303);
            this.uceTeleassistenzaNexus.Name = "uceTeleassistenzaNexus";
            this.uceTeleassistenzaNexus.Size = new System.Drawing.Size(350, 20);
            this.uceTeleassistenzaNexus.TabIndex = 20;
            this.uceTeleassistenzaNexus.Tag = "1";
            this.uceTeleassistenzaNexus.Text = "_Teleassistenza Nexus (solo FW 4.02 e successivi)";
            this.uceTeleassistenzaNexus.Visible = false;
            this.uceTeleassistenzaNexus.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(12, 275);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor3.TabIndex = 19;
            this.ultraCheckEditor3.Tag = "0";
            this.ultraCheckEditor3.Text = "_Termostato ambientale";
            this.ultraCheckEditor3.Visible = false;
            this.ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(12, 215);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor1.TabIndex = 16;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "_Numeri di telefono";
            this.ultraCheckEditor1.Visible = false;
            this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox8.Location = new System.Drawing.Point(414, 32);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(364, 265);
            this.ultraGroupBox8.TabIndex = 23;
            this.ultraGroupBox8.Text = "ultraGroupBox8";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Location = new System.Drawing.Point(11, 19);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(346, 240);
            this.ultraGrid1.TabIndex = 21;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            // 
            // ultraCheckEditor26
            // 
            this.ultraCheckEditor26.Location = new System.Drawing.Point(12, 255);
            this.ultraCheckEditor26.Name = "ultraCheckEditor26";
            this.ultraCheckEditor26.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor26.TabIndex = 18;
            this.ultraCheckEditor26.Tag = "0";
            this.ultraCheckEditor26.Text = "_Richiesta straordinario";
            this.ultraCheckEditor26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor27
            // 
            this.ultraCheckEditor27.Location = new System.Drawing.Point(12, 235);
            this.ultraCheckEditor27.Name = "ultraCheckEditor27";
            this.ultraCheckEditor27.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor27.TabIndex = 17;
            this.ultraCheckEditor27.Tag = "1";
            this.ultraCheckEditor27.Text = "_Impostazioni";
            this.ultraCheckEditor27.Visible = false;
            this.ultraCheckEditor27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor28
            // 
            this.ultraCheckEditor28.Location = new System.Drawing.Point(12, 195);
            this.ultraCheckEditor28.Name = "ultraCheckEditor28";
            this.ultraCheckEditor28.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor28.TabIndex = 15;
            this.ultraCheckEditor28.Tag = "0";
            this.ultraCheckEditor28.Text = "_Menu cambio PIN";
            this.ultraCheckEditor28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor21
            // 
            this.ultraCheckEditor21.Location = new System.Drawing.Point(12, 175);
            this.ultraCheckEditor21.Name = "ultraCheckEditor21";
            this.ultraCheckEditor21.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor21.TabIndex = 14;
            this.ultraCheckEditor21.Tag = "1";
            this.ultraCheckEditor21.Text = "_Menù impostazione tastiera";
            this.ultraCheckEditor21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor22
            // 
            this.ultraCheckEditor22.Location = new System.Drawing.Point(12, 155);
            this.ultraCheckEditor22.Name = "ultraCheckEditor22";
            this.ultraCheckEditor22.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor22.TabIndex = 13;
            this.ultraCheckEditor22.Tag = "0";
            this.ultraCheckEditor22.Text = "_Menù data/ora";
            this.ultraCheckEditor22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor23
            // 
            this.ultraCheckEditor23.Location = new System.Drawing.Point(12, 135);
            this.ultraCheckEditor23.Name = "ultraCheckEditor23";
            this.ultraCheckEditor23.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor23.TabIndex = 12;
            this.ultraCheckEditor23.Tag = "1";
            this.ultraCheckEditor23.Text = "_Menù di controllo uscite";
            this.ultraCheckEditor23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor24
            // 
            this.ultraCheckEditor24.Location = new System.Drawing.Point(12, 115);
            this.ultraCheckEditor24.Name = "ultraCheckEditor24";
            this.ultraCheckEditor24.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor24.TabIndex = 11;
            this.ultraCheckEditor24.Tag = "0";
            this.ultraCheckEditor24.Text = "_Menù visualizzazione";
            this.ultraCheckEditor24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(12, 95);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor17.TabIndex = 10;
            this.ultraCheckEditor17.Tag = "1";
            this.ultraCheckEditor17.Text = "_Menù attivazioni";
            this.ultraCheckEditor17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(12, 75);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor18.TabIndex = 9;
            this.ultraCheckEditor18.Tag = "0";
            this.ultraCheckEditor18.Text = "_Menù funzioni vocali";
            this.ultraCheckEditor18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.Location = new System.Drawing.Point(12, 55);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor19.TabIndex = 8;
            this.ultraCheckEditor19.Tag = "1";
            this.ultraCheckEditor19.Text = "_Menù inserimenti";
            this.ultraCheckEditor19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.Location = new System.Drawing.Point(12, 35);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor20.TabIndex = 7;
            this.ultraCheckEditor20.Tag = "0";
            this.ultraCheckEditor20.Text = "_Menù gestione allarmi";
            this.ultraCheckEditor20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // tabMacro
            // 
            this.tabMacro.BackColor = System.Drawing.Color.White;
            this.tabMacro.Controls.Add(this.ultraGroupBox6);
            this.tabMacro.Controls.Add(this.ultraGroupBox7);
            this.tabMacro.Location = new System.Drawing.Point(4, 22);
            this.tabMacro.Name = "tabMacro";
            this.tabMacro.Size = new System.Drawing.Size(790, 411);
            this.tabMacro.TabIndex = 2;
            this.tabMacro.Text = "_Dettaglio macro";
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.lnklblClear4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox6.Controls.Add(this.ucpar12);
            this.ultraGroupBox6.Controls.Add(this.ucmacro12);
            this.ultraGroupBox6.Controls.Add(this.ucpar11);
            this.ultraGroupBox6.Controls.Add(this.ucmacro11);
            this.ultraGroupBox6.Controls.Add(this.ucpar10);
            this.ultraGroupBox6.Controls.Add(this.ucmacro10);
            this.ultraGroupBox6.Controls.Add(this.ucpar9);
            this.ultraGroupBox6.Controls.Add(this.ucmacro9);
            this.ultraGroupBox6.Controls.Add(this.ucpar8);
            this.ultraGroupBox6.Controls.Add(this.ucmacro8);
            this.ultraGroupBox6.Controls.Add(this.ucpar7);
            this.ultraGroupBox6.Controls.Add(this.ucmacro7);
            this.ultraGroupBox6.Controls.Add(this.ucpar6);
            this.ultraGroupBox6.Controls.Add(this.ucmacro6);
            this.ultraGroupBox6.Controls.Add(this.ucpar5);
            this.ultraGroupBox6.Controls.Add(this.ucmacro5);
            this.ultraGroupBox6.Controls.Add(this.ucpar4);
            this.ultraGroupBox6.Controls.Add(this.ucmacro4);
            this.ultraGroupBox6.Controls.Add(this.ucpar3);
            this.ultraGroupBox6.Controls.Add(this.ucmacro3);
            this.ultraGroupBox6.Controls.Add(this.ucpar2);
            this.ultraGroupBox6.Controls.Add(this.ucmacro2);
            this.ultraGroupBox6.Controls.Add(this.ucpar1);
            this.ultraGroupBox6.Controls.Add(this.ucmacro1);
            this.ultraGroupBox6.Location = new System.Drawing.Point(14, 6);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(380, 389);
            this.ultraGroupBox6.TabIndex = 12;
            this.ultraGroupBox6.Text = "_Menu attivabili da tasti funzione";
            // 
            // lnklblClear4
            // 
            this.lnklblClear4.Location = new System.Drawing.Point(226, 16);
            this.lnklblClear4.Name = "lnklblClear4";
            this.lnklblClear4.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear4.TabIndex = 138;
            this.lnklblClear4.TabStop = true;
            this.lnklblClear4.Text = "_Pulisci tasti funzione";
            this.lnklblClear4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear4.Visible = false;
            this.lnklblClear4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear4_LinkClicked);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(244, 34);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel4.TabIndex = 137;
            this.ultraLabel4.Text = "F1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(37, 34);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel2.TabIndex = 136;
            this.ultraLabel2.Text = "F1";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(4, 353);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel17.TabIndex = 135;
            this.ultraLabel17.Text = "F12";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(4, 326);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel16.TabIndex = 134;
            this.ultraLabel16.Text = "F11";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(4, 271);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel15.TabIndex = 132;
            this.ultraLabel15.Text = "F9";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(4, 300);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel14.TabIndex = 133;
            this.ultraLabel14.Text = "F10";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(4, 245);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel13.TabIndex = 131;
            this.ultraLabel13.Text = "F8";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(4, 218);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel12.TabIndex = 130;
            this.ultraLabel12.Text = "F7";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(4, 191);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel11.TabIndex = 129;
            this.ultraLabel11.Text = "F6";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(4, 162);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel10.TabIndex = 128;
            this.ultraLabel10.Text = "F5";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(4, 136);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel9.TabIndex = 127;
            this.ultraLabel9.Text = "F4";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(4, 110);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel8.TabIndex = 126;
            this.ultraLabel8.Text = "F3";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(4, 82);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel7.TabIndex = 125;
            this.ultraLabel7.Text = "F2";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(4, 55);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel6.TabIndex = 124;
            this.ultraLabel6.Text = "F1";
            // 
            // ucpar12
            // 
            this.ucpar12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar12.Location = new System.Drawing.Point(244, 349);
            this.ucpar12.Name = "ucpar12";
            this.ucpar12.Size = new System.Drawing.Size(130, 21);
            this.ucpar12.TabIndex = 123;
            this.ucpar12.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro12
            // 
            this.ucmacro12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro12.Location = new System.Drawing.Point(37, 349);
            this.ucmacro12.Name = "ucmacro12";
            this.ucmacro12.Size = new System.Drawing.Size(201, 21);
            this.ucmacro12.TabIndex = 122;
            this.ucmacro12.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar11
            // 
            this.ucpar11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar11.Location = new System.Drawing.Point(244, 322);
            this.ucpar11.Name = "ucpar11";
            this.ucpar11.Size = new System.Drawing.Size(130, 21);
            this.ucpar11.TabIndex = 121;
            this.ucpar11.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro11
            // 
            this.ucmacro11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro11.Location = new System.Drawing.Point(37, 322);
            this.ucmacro11.Name = "ucmacro11";
            this.ucmacro11.Size = new System.Drawing.Size(201, 21);
            this.ucmacro11.TabIndex = 120;
            this.ucmacro11.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar10
            // 
            this.ucpar10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar10.Location = new System.Drawing.Point(244, 295);
            this.ucpar10.Name = "ucpar10";
            this.ucpar10.Size = new System.Drawing.Size(130, 21);
            this.ucpar10.TabIndex = 119;
            this.ucpar10.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro10
            // 
            this.ucmacro10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro10.Location = new System.Drawing.Point(37, 295);
            this.ucmacro10.Name = "ucmacro10";
            this.ucmacro10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro10.TabIndex = 118;
            this.ucmacro10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar9
            // 
            this.ucpar9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar9.Location = new System.Drawing.Point(244, 266);
            this.ucpar9.Name = "ucpar9";
            this.ucpar9.Size = new System.Drawing.Size(130, 21);
            this.ucpar9.TabIndex = 117;
            this.ucpar9.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro9
            // 
            this.ucmacro9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro9.Location = new System.Drawing.Point(37, 268);
            this.ucmacro9.Name = "ucmacro9";
            this.ucmacro9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro9.TabIndex = 116;
            this.ucmacro9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar8
            // 
            this.ucpar8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar8.Location = new System.Drawing.Point(244, 241);
            this.ucpar8.Name = "ucpar8";
            this.ucpar8.Size = new System.Drawing.Size(130, 21);
            this.ucpar8.TabIndex = 115;
            this.ucpar8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro8
            // 
            this.ucmacro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro8.Location = new System.Drawing.Point(37, 241);
            this.ucmacro8.Name = "ucmacro8";
            this.ucmacro8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro8.TabIndex = 114;
            this.ucmacro8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar7
            // 
            this.ucpar7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar7.Location = new System.Drawing.Point(244, 214);
            this.ucpar7.Name = "ucpar7";
            this.ucpar7.Size = new System.Drawing.Size(130, 21);
            this.ucpar7.TabIndex = 113;
            this.ucpar7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro7
            // 
            this.ucmacro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro7.Location = new System.Drawing.Point(37, 214);
            this.ucmacro7.Name = "ucmacro7";
            this.ucmacro7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro7.TabIndex = 112;
            this.ucmacro7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar6
            // 
            this.ucpar6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar6.Location = new System.Drawing.Point(244, 187);
            this.ucpar6.Name = "ucpar6";
            this.ucpar6.Size = new System.Drawing.Size(130, 21);
            this.ucpar6.TabIndex = 111;
            this.ucpar6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro6
            // 
            this.ucmacro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro6.Location = new System.Drawing.Point(37, 187);
            this.ucmacro6.Name = "ucmacro6";
            this.ucmacro6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro6.TabIndex = 110;
            this.ucmacro6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar5
            // 
            this.ucpar5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar5.Location = new System.Drawing.Point(244, 159);
            this.ucpar5.Name = "ucpar5";
            this.ucpar5.Size = new System.Drawing.Size(130, 21);
            this.ucpar5.TabIndex = 109;
            this.ucpar5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro5
            // 
            this.ucmacro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro5.Location = new System.Drawing.Point(37, 159);
            this.ucmacro5.Name = "ucmacro5";
            this.ucmacro5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro5.TabIndex = 108;
            this.ucmacro5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar4
            // 
            this.ucpar4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar4.Location = new System.Drawing.Point(244, 132);
            this.ucpar4.Name = "ucpar4";
            this.ucpar4.Size = new System.Drawing.Size(130, 21);
            this.ucpar4.TabIndex = 107;
            this.ucpar4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro4
            // 
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro4.Location = new System.Drawing.Point(37, 132);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro4.TabIndex = 106;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar3
            // 
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar3.Location = new System.Drawing.Point(244, 105);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(130, 21);
            this.ucpar3.TabIndex = 105;
            this.ucpar3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro3
            // 
            this.ucmacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro3.Location = new System.Drawing.Point(37, 105);
            this.ucmacro3.Name = "ucmacro3";
            this.ucmacro3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro3.TabIndex = 104;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar2
            // 
            this.ucpar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar2.Location = new System.Drawing.Point(244, 78);
            this.ucpar2.Name = "ucpar2";
            this.ucpar2.Size = new System.Drawing.Size(130, 21);
            this.ucpar2.TabIndex = 103;
            this.ucpar2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro2
            // 
            this.ucmacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro2.Location = new System.Drawing.Point(37, 78);
            this.ucmacro2.Name = "ucmacro2";
            this.ucmacro2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro2.TabIndex = 102;
            this.ucmacro2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar1
            // 
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar1.Location = new System.Drawing.Point(244, 51);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(130, 21);
            this.ucpar1.TabIndex = 101;
            this.ucpar1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro1
            // 
            this.ucmacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro1.Location = new System.Drawing.Point(37, 51);
            this.ucmacro1.Name = "ucmacro1";
            this.ucmacro1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro1.TabIndex = 100;
            this.ucmacro1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.lnklblClear5);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_10);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_9);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_8);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_7);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_6);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_5);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_4);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_3);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_2);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox7.Controls.Add(this.ucpar_10);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox7.Controls.Add(this.ucpar_9);
            this.ultraGroupBox7.Controls.Add(this.ucpar_8);
            this.ultraGroupBox7.Controls.Add(this.ucpar_7);
            this.ultraGroupBox7.Controls.Add(this.ucpar_6);
            this.ultraGroupBox7.Controls.Add(this.ucpar_5);
            this.ultraGroupBox7.Controls.Add(this.ucpar_4);
            this.ultraGroupBox7.Controls.Add(this.ucpar_3);
            this.ultraGroupBox7.Controls.Add(this.ucpar_2);
            this.ultraGroupBox7.Controls.Add(this.ucpar_1);
            this.ultraGroupBox7.Location = new System.Drawing.Point(405, 6);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(370, 389);
            this.ultraGroupBox7.TabIndex = 13;
            this.ultraGroupBox7.Text = "_Menu attivabili da tasti interni";
            // 
            // lnklblClear5
            // 
            this.lnklblClear5.Location = new System.Drawing.Point(216, 16);
            this.lnklblClear5.Name = "lnklblClear5";
            this.lnklblClear5.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear5.TabIndex = 140;
            this.lnklblClear5.TabStop = true;
            this.lnklblClear5.Text = "_Pulisci tasti generici";
            this.lnklblClear5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear5.Visible = false;
            this.lnklblClear5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear5_LinkClicked);
            // 
            // ucmacro_10
            // 
            this.ucmacro_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_10.Location = new System.Drawing.Point(27, 295);
            this.ucmacro_10.Name = "ucmacro_10";
            this.ucmacro_10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_10.TabIndex = 134;
            this.ucmacro_10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_9
            // 
            this.ucmacro_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_9.Location = new System.Drawing.Point(27, 266);
            this.ucmacro_9.Name = "ucmacro_9";
            this.ucmacro_9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_9.TabIndex = 116;
            this.ucmacro_9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_8
            // 
            this.ucmacro_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_8.Location = new System.Drawing.Point(27, 241);
            this.ucmacro_8.Name = "ucmacro_8";
            this.ucmacro_8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_8.TabIndex = 114;
            this.ucmacro_8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_7
            // 
            this.ucmacro_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_7.Location = new System.Drawing.Point(27, 214);
            this.ucmacro_7.Name = "ucmacro_7";
            this.ucmacro_7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_7.TabIndex = 112;
            this.ucmacro_7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_6
            // 
            this.ucmacro_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_6.Location = new System.Drawing.Point(27, 187);
            this.ucmacro_6.Name = "ucmacro_6";
            this.ucmacro_6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_6.TabIndex = 110;
            this.ucmacro_6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_5
            // 
            this.ucmacro_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_5.Location = new System.Drawing.Point(27, 159);
            this.ucmacro_5.Name = "ucmacro_5";
            this.ucmacro_5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_5.TabIndex = 108;
            this.ucmacro_5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_4
            // 
            this.ucmacro_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_4.Location = new System.Drawing.Point(27, 132);
            this.ucmacro_4.Name = "ucmacro_4";
            this.ucmacro_4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_4.TabIndex = 106;
            this.ucmacro_4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_3
            // 
            this.ucmacro_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_3.Location = new System.Drawing.Point(27, 105);
            this.ucmacro_3.Name = "ucmacro_3";
            this.ucmacro_3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_3.TabIndex = 104;
            this.ucmacro_3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_2
            // 
            this.ucmacro_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_2.Location = new System.Drawing.Point(27, 78);
            this.ucmacro_2.Name = "ucmacro_2";
            this.ucmacro_2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_2.TabIndex = 102;
            this.ucmacro_2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_1
            // 
            this.ucmacro_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_1.Location = new System.Drawing.Point(27, 51);
            this.ucmacro_1.Name = "ucmacro_1";
            this.ucmacro_1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_1.TabIndex = 100;
            this.ucmacro_1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel26.Location = new System.Drawing.Point(236, 34);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel26.TabIndex = 139;
            this.ultraLabel26.Text = "F1";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel25.Location = new System.Drawing.Point(27, 34);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel25.TabIndex = 138;
            this.ultraLabel25.Text = "F1";
            // 
            // ucpar_10
            // 
            this.ucpar_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_10.Location = new System.Drawing.Point(234, 295);
            this.ucpar_10.Name = "ucpar_10";
            this.ucpar_10.Size = new System.Drawing.Size(130, 21);
            this.ucpar_10.TabIndex = 135;
            this.ucpar_10.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(6, 301);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel1.TabIndex = 133;
            this.ultraLabel1.Text = "9";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 269);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel3.TabIndex = 132;
            this.ultraLabel3.Text = "8";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(6, 243);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel5.TabIndex = 131;
            this.ultraLabel5.Text = "7";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(6, 216);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel18.TabIndex = 130;
            this.ultraLabel18.Text = "6";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(6, 189);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel19.TabIndex = 129;
            this.ultraLabel19.Text = "5";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(6, 161);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel20.TabIndex = 128;
            this.ultraLabel20.Text = "4";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(6, 135);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel21.TabIndex = 127;
            this.ultraLabel21.Text = "3";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(6, 109);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel22.TabIndex = 126;
            this.ultraLabel22.Text = "2";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.Location = new System.Drawing.Point(6, 81);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel23.TabIndex = 125;
            this.ultraLabel23.Text = "1";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(6, 54);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel24.TabIndex = 124;
            this.ultraLabel24.Text = "0";
            // 
            // ucpar_9
            // 
            this.ucpar_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_9.Location = new System.Drawing.Point(234, 266);
            this.ucpar_9.Name = "ucpar_9";
            this.ucpar_9.Size = new System.Drawing.Size(130, 21);
            this.ucpar_9.TabIndex = 117;
            this.ucpar_9.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_8
            // 
            this.ucpar_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_8.Location = new System.Drawing.Point(234, 241);
            this.ucpar_8.Name = "ucpar_8";
            this.ucpar_8.Size = new System.Drawing.Size(130, 21);
            this.ucpar_8.TabIndex = 115;
            this.ucpar_8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_7
            // 
            this.ucpar_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_7.Location = new System.Drawing.Point(234, 214);
            this.ucpar_7.Name = "ucpar_7";
            this.ucpar_7.Size = new System.Drawing.Size(130, 21);
            this.ucpar_7.TabIndex = 113;
            this.ucpar_7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_6
            // 
            this.ucpar_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_6.Location = new System.Drawing.Point(234, 187);
            this.ucpar_6.Name = "ucpar_6";
            this.ucpar_6.Size = new System.Drawing.Size(130, 21);
            this.ucpar_6.TabIndex = 111;
            this.ucpar_6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_5
            // 
            this.ucpar_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_5.Location = new System.Drawing.Point(234, 159);
            this.ucpar_5.Name = "ucpar_5";
            this.ucpar_5.Size = new System.Drawing.Size(130, 21);
            this.ucpar_5.TabIndex = 109;
            this.ucpar_5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_4
            // 
            this.ucpar_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_4.Location = new System.Drawing.Point(234, 132);
            this.ucpar_4.Name = "ucpar_4";
            this.ucpar_4.Size = new System.Drawing.Size(130, 21);
            this.ucpar_4.TabIndex = 107;
            this.ucpar_4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_3
            // 
            this.ucpar_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_3.Location = new System.Drawing.Point(234, 105);
            this.ucpar_3.Name = "ucpar_3";
            this.ucpar_3.Size = new System.Drawing.Size(130, 21);
            this.ucpar_3.TabIndex = 105;
            this.ucpar_3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_2
            // 
            this.ucpar_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_2.Location = new System.Drawing.Point(234, 78);
            this.ucpar_2.Name = "ucpar_2";
            this.ucpar_2.Size = new System.Drawing.Size(130, 21);
            this.ucpar_2.TabIndex = 103;
            this.ucpar_2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_1
            // 
            this.ucpar_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_1.Location = new System.Drawing.Point(234, 51);
            this.ucpar_1.Name = "ucpar_1";
            this.ucpar_1.Size = new System.Drawing.Size(130, 21);
            this.ucpar_1.TabIndex = 101;
            this.ucpar_1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tabUtente
            // 
            this.tabUtente.BackColor = System.Drawing.Color.White;
            this.tabUtente.Controls.Add(this.cmbTipoPin);
            this.tabUtente.Controls.Add(this.password);
            this.tabUtente.Controls.Add(this.txtNuovoPin);
            this.tabUtente.Controls.Add(this.txtVecchioPin);
            this.tabUtente.Controls.Add(this.progressBar1);
            this.tabUtente.Controls.Add(this.lblNuovoPin);
            this.tabUtente.Controls.Add(this.btnModificaPin);
            this.tabUtente.Location = new System.Drawing.Point(4, 22);
            this.tabUtente.Name = "tabUtente";
            this.tabUtente.Size = new System.Drawing.Size(790, 411);
            this.tabUtente.TabIndex = 3;
            this.tabUtente.Text = "_Modifica PIN utente";
            // 
            // cmbTipoPin
            // 
            this.cmbTipoPin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoPin.Location = new System.Drawing.Point(29, 24);
            this.cmbTipoPin.Name = "cmbTipoPin";
            this.cmbTipoPin.Size = new System.Drawing.Size(219, 21);
            this.cmbTipoPin.TabIndex = 0;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(387, 100);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(97, 23);
            this.password.TabIndex = 4;
            this.password.Text = "_Mostra";
            this.password.UseVisualStyleBackColor = true;
            this.password.Click += new System.EventHandler(this.password_Click);
            // 
            // txtNuovoPin
            // 
            this.txtNuovoPin.Location = new System.Drawing.Point(254, 70);
            this.txtNuovoPin.Mask = "999999";
            this.txtNuovoPin.Name = "txtNuovoPin";
            this.txtNuovoPin.PasswordChar = '*';
            this.txtNuovoPin.Size = new System.Drawing.Size(99, 20);
            this.txtNuovoPin.TabIndex = 2;
            // 
            // txtVecchioPin
            // 
            this.txtVecchioPin.Location = new System.Drawing.Point(254, 24);
            this.txtVecchioPin.Mask = "999999";
            this.txtVecchioPin.Name = "txtVecchioPin";
            this.txtVecchioPin.PasswordChar = '*';
            this.txtVecchioPin.Size = new System.Drawing.Size(99, 20);
            this.txtVecchioPin.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(254, 110);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(99, 12);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // lblNuovoPin
            // 
            this.lblNuovoPin.Location = new System.Drawing.Point(26, 73);
            this.lblNuovoPin.Name = "lblNuovoPin";
            this.lblNuovoPin.Size = new System.Drawing.Size(222, 19);
            this.lblNuovoPin.TabIndex = 6;
            this.lblNuovoPin.Text = "_Nuovo Pin";
            // 
            // btnModificaPin
            // 
            this.btnModificaPin.Location = new System.Drawing.Point(387, 71);
            this.btnModificaPin.Name = "btnModificaPin";
            this.btnModificaPin.Size = new System.Drawing.Size(97, 23);
            this.btnModificaPin.TabIndex = 3;
            this.btnModificaPin.Text = "_Modifica Pin";
            this.btnModificaPin.UseVisualStyleBackColor = true;
            this.btnModificaPin.Click += new System.EventHandler(this.btnModificaPin_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.btnRicCodice);
            this.panel2.Controls.Add(this.tbDescr);
            this.panel2.Controls.Add(this.lbDescr);
            this.panel2.Controls.Add(this.ultraGroupBox9);
            this.panel2.Controls.Add(this.ultraGroupBox4);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(807, 235);
            this.panel2.TabIndex = 12;
            // 
            // btnRicCodice
            // 
            this.btnRicCodice.Location = new System.Drawing.Point(597, 183);
            this.btnRicCodice.Name = "btnRicCodice";
            this.btnRicCodice.Size = new System.Drawing.Size(178, 49);
            this.btnRicCodice.TabIndex = 40;
            this.btnRicCodice.Text = "_Riconoscimento codice utente valido";
            this.btnRicCodice.UseVisualStyleBackColor = true;
            this.btnRicCodice.Click += new System.EventHandler(this.btnRicCodice_Click);
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(106, 6);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(12, 7);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(95, 18);
            this.lbDescr.TabIndex = 45;
            this.lbDescr.Text = "_Descrizione";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.ultraComboEditor2);
            this.ultraGroupBox9.Location = new System.Drawing.Point(597, 106);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(178, 42);
            this.ultraGroupBox9.TabIndex = 13;
            this.ultraGroupBox9.Text = "_Ingresso nel menù utente";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(5, 16);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(168, 21);
            this.ultraComboEditor2.TabIndex = 4;
            this.ultraComboEditor2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ucArea30);
            this.ultraGroupBox4.Controls.Add(this.ucArea29);
            this.ultraGroupBox4.Controls.Add(this.ucArea28);
            this.ultraGroupBox4.Controls.Add(this.ucArea27);
            this.ultraGroupBox4.Controls.Add(this.ucArea26);
            this.ultraGroupBox4.Controls.Add(this.ucArea25);
            this.ultraGroupBox4.Controls.Add(this.ucArea24);
            this.ultraGroupBox4.Controls.Add(this.ucArea23);
            this.ultraGroupBox4.Controls.Add(this.ucArea22);
            this.ultraGroupBox4.Controls.Add(this.ucArea21);
            this.ultraGroupBox4.Controls.Add(this.ucArea20);
            this.ultraGroupBox4.Controls.Add(this.ucArea19);
            this.ultraGroupBox4.Controls.Add(this.ucArea18);
            this.ultraGroupBox4.Controls.Add(this.ucArea17);
            this.ultraGroupBox4.Controls.Add(this.ucArea16);
            this.ultraGroupBox4.Controls.Add(this.lnklblClear1);
            this.ultraGroupBox4.Controls.Add(this.ucArea15);
            this.ultraGroupBox4.Controls.Add(this.ucArea14);
            this.ultraGroupBox4.Controls.Add(this.ucArea13);
            this.ultraGroupBox4.Controls.Add(this.ucArea12);
            this.ultraGroupBox4.Controls.Add(this.ucArea11);
            this.ultraGroupBox4.Controls.Add(this.ucArea10);
            this.ultraGroupBox4.Controls.Add(this.ucArea9);
            this.ultraGroupBox4.Controls.Add(this.ucArea8);
            this.ultraGroupBox4.Controls.Add(this.ucArea7);
            this.ultraGroupBox4.Controls.Add(this.ucArea6);
            this.ultraGroupBox4.Controls.Add(this.ucArea5);
            this.ultraGroupBox4.Controls.Add(this.ucArea4);
            this.ultraGroupBox4.Controls.Add(this.ucArea3);
            this.ultraGroupBox4.Controls.Add(this.ucArea2);
            this.ultraGroupBox4.Controls.Add(this.ucArea1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(8, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(574, 205);
            this.ultraGroupBox4.TabIndex = 11;
            this.ultraGroupBox4.Text = "_Aree";
            // 
            // ucArea30
            // 
            this.ucArea30.Location = new System.Drawing.Point(383, 183);
            this.ucArea30.Name = "ucArea30";
            this.ucArea30.Size = new System.Drawing.Size(183, 20);
            this.ucArea30.TabIndex = 34;
            this.ucArea30.Tag = "29";
            this.ucArea30.Text = "_Area30";
            this.ucArea30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea29
            // 
            this.ucArea29.Location = new System.Drawing.Point(383, 166);
            this.ucArea29.Name = "ucArea29";
            this.ucArea29.Size = new System.Drawing.Size(183, 20);
            this.ucArea29.TabIndex = 33;
            this.ucArea29.Tag = "28";
            this.ucArea29.Text = "_Area29";
            this.ucArea29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea28
            // 
            this.ucArea28.Location = new System.Drawing.Point(383, 149);
            this.ucArea28.Name = "ucArea28";
            this.ucArea28.Size = new System.Drawing.Size(183, 20);
            this.ucArea28.TabIndex = 32;
            this.ucArea28.Tag = "27";
            this.ucArea28.Text = "_Area28";
            this.ucArea28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea27
            // 
            this.ucArea27.Location = new System.Drawing.Point(383, 132);
            this.ucArea27.Name = "ucArea27";
            this.ucArea27.Size = new System.Drawing.Size(183, 20);
            this.ucArea27.TabIndex = 31;
            this.ucArea27.Tag = "26";
            this.ucArea27.Text = "_Area27";
            this.ucArea27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea26
            // 
            this.ucArea26.Location = new System.Drawing.Point(383, 115);
            this.ucArea26.Name = "ucArea26";
            this.ucArea26.Size = new System.Drawing.Size(183, 20);
            this.ucArea26.TabIndex = 30;
            this.ucArea26.Tag = "25";
            this.ucArea26.Text = "_Area26";
            this.ucArea26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea25
            // 
            this.ucArea25.Location = new System.Drawing.Point(383, 98);
            this.ucArea25.Name = "ucArea25";
            this.ucArea25.Size = new System.Drawing.Size(183, 20);
            this.ucArea25.TabIndex = 29;
            this.ucArea25.Tag = "24";
            this.ucArea25.Text = "_Area25";
            this.ucArea25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea24
            // 
            this.ucArea24.Location = new System.Drawing.Point(383, 81);
            this.ucArea24.Name = "ucArea24";
            this.ucArea24.Size = new System.Drawing.Size(183, 20);
            this.ucArea24.TabIndex = 28;
            this.ucArea24.Tag = "23";
            this.ucArea24.Text = "_Area24";
            this.ucArea24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea23
            // 
            this.ucArea23.Location = new System.Drawing.Point(383, 64);
            this.ucArea23.Name = "ucArea23";
            this.ucArea23.Size = new System.Drawing.Size(183, 20);
            this.ucArea23.TabIndex = 27;
            this.ucArea23.Tag = "22";
            this.ucArea23.Text = "_Area23";
            this.ucArea23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea22
            // 
            this.ucArea22.Location = new System.Drawing.Point(383, 47);
            this.ucArea22.Name = "ucArea22";
            this.ucArea22.Size = new System.Drawing.Size(183, 20);
            this.ucArea22.TabIndex = 26;
            this.ucArea22.Tag = "21";
            this.ucArea22.Text = "_Area22";
            this.ucArea22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea21
            // 
            this.ucArea21.Location = new System.Drawing.Point(383, 30);
            this.ucArea21.Name = "ucArea21";
            this.ucArea21.Size = new System.Drawing.Size(183, 20);
            this.ucArea21.TabIndex = 25;
            this.ucArea21.Tag = "20";
            this.ucArea21.Text = "_Area21";
            this.ucArea21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea20
            // 
            this.ucArea20.Location = new System.Drawing.Point(193, 183);
            this.ucArea20.Name = "ucArea20";
            this.ucArea20.Size = new System.Drawing.Size(183, 20);
            this.ucArea20.TabIndex = 24;
            this.ucArea20.Tag = "19";
            this.ucArea20.Text = "_Area20";
            this.ucArea20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea19
            // 
            this.ucArea19.Location = new System.Drawing.Point(193, 166);
            this.ucArea19.Name = "ucArea19";
            this.ucArea19.Size = new System.Drawing.Size(183, 20);
            this.ucArea19.TabIndex = 23;
            this.ucArea19.Tag = "18";
            this.ucArea19.Text = "_Area19";
            this.ucArea19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea18
            // 
            this.ucArea18.Location = new System.Drawing.Point(193, 149);
            this.ucArea18.Name = "ucArea18";
            this.ucArea18.Size = new System.Drawing.Size(183, 20);
            this.ucArea18.TabIndex = 22;
            this.ucArea18.Tag = "17";
            this.ucArea18.Text = "_Area18";
            this.ucArea18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea17
            // 
            this.ucArea17.Location = new System.Drawing.Point(193, 132);
            this.ucArea17.Name = "ucArea17";
            this.ucArea17.Size = new System.Drawing.Size(183, 20);
            this.ucArea17.TabIndex = 21;
            this.ucArea17.Tag = "16";
            this.ucArea17.Text = "_Area17";
            this.ucArea17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea16
            // 
            this.ucArea16.Location = new System.Drawing.Point(193, 115);
            this.ucArea16.Name = "ucArea16";
            this.ucArea16.Size = new System.Drawing.Size(183, 20);
            this.ucArea16.TabIndex = 20;
            this.ucArea16.Tag = "15";
            this.ucArea16.Text = "_Area16";
            this.ucArea16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear1
            // 
            this.lnklblClear1.Location = new System.Drawing.Point(409, 10);
            this.lnklblClear1.Name = "lnklblClear1";
            this.lnklblClear1.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear1.TabIndex = 115;
            this.lnklblClear1.TabStop = true;
            this.lnklblClear1.Text = "_Pulisci aree";
            this.lnklblClear1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear1.Visible = false;
            this.lnklblClear1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear1_LinkClicked);
            // 
            // ucArea15
            // 
            this.ucArea15.Location = new System.Drawing.Point(193, 98);
            this.ucArea15.Name = "ucArea15";
            this.ucArea15.Size = new System.Drawing.Size(183, 20);
            this.ucArea15.TabIndex = 19;
            this.ucArea15.Tag = "14";
            this.ucArea15.Text = "_Area15";
            this.ucArea15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea14
            // 
            this.ucArea14.Location = new System.Drawing.Point(193, 81);
            this.ucArea14.Name = "ucArea14";
            this.ucArea14.Size = new System.Drawing.Size(183, 20);
            this.ucArea14.TabIndex = 18;
            this.ucArea14.Tag = "13";
            this.ucArea14.Text = "_Area14";
            this.ucArea14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea13
            // 
            this.ucArea13.Location = new System.Drawing.Point(193, 64);
            this.ucArea13.Name = "ucArea13";
            this.ucArea13.Size = new System.Drawing.Size(183, 20);
            this.ucArea13.TabIndex = 17;
            this.ucArea13.Tag = "12";
            this.ucArea13.Text = "_Area13";
            this.ucArea13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea12
            // 
            this.ucArea12.Location = new System.Drawing.Point(193, 47);
            this.ucArea12.Name = "ucArea12";
            this.ucArea12.Size = new System.Drawing.Size(183, 20);
            this.ucArea12.TabIndex = 16;
            this.ucArea12.Tag = "11";
            this.ucArea12.Text = "_Area12";
            this.ucArea12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea11
            // 
            this.ucArea11.Location = new System.Drawing.Point(193, 30);
            this.ucArea11.Name = "ucArea11";
            this.ucArea11.Size = new System.Drawing.Size(183, 20);
            this.ucArea11.TabIndex = 15;
            this.ucArea11.Tag = "10";
            this.ucArea11.Text = "_Area11";
            this.ucArea11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea10
            // 
            this.ucArea10.Location = new System.Drawing.Point(6, 183);
            this.ucArea10.Name = "ucArea10";
            this.ucArea10.Size = new System.Drawing.Size(183, 20);
            this.ucArea10.TabIndex = 14;
            this.ucArea10.Tag = "9";
            this.ucArea10.Text = "_Area10";
            this.ucArea10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea9
            // 
            this.ucArea9.Location = new System.Drawing.Point(6, 166);
            this.ucArea9.Name = "ucArea9";
            this.ucArea9.Size = new System.Drawing.Size(183, 20);
            this.ucArea9.TabIndex = 13;
            this.ucArea9.Tag = "8";
            this.ucArea9.Text = "_Area9";
            this.ucArea9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea8
            // 
            this.ucArea8.Location = new System.Drawing.Point(6, 149);
            this.ucArea8.Name = "ucArea8";
            this.ucArea8.Size = new System.Drawing.Size(183, 20);
            this.ucArea8.TabIndex = 12;
            this.ucArea8.Tag = "7";
            this.ucArea8.Text = "_Area8";
            this.ucArea8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea7
            // 
            this.ucArea7.Location = new System.Drawing.Point(6, 132);
            this.ucArea7.Name = "ucArea7";
            this.ucArea7.Size = new System.Drawing.Size(183, 20);
            this.ucArea7.TabIndex = 11;
            this.ucArea7.Tag = "6";
            this.ucArea7.Text = "_Area7";
            this.ucArea7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea6
            // 
            this.ucArea6.Location = new System.Drawing.Point(6, 115);
            this.ucArea6.Name = "ucArea6";
            this.ucArea6.Size = new System.Drawing.Size(183, 20);
            this.ucArea6.TabIndex = 10;
            this.ucArea6.Tag = "5";
            this.ucArea6.Text = "_Area6";
            this.ucArea6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea5
            // 
            this.ucArea5.Location = new System.Drawing.Point(6, 98);
            this.ucArea5.Name = "ucArea5";
            this.ucArea5.Size = new System.Drawing.Size(183, 20);
            this.ucArea5.TabIndex = 9;
            this.ucArea5.Tag = "4";
            this.ucArea5.Text = "_Area5";
            this.ucArea5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea4
            // 
            this.ucArea4.Location = new System.Drawing.Point(6, 81);
            this.ucArea4.Name = "ucArea4";
            this.ucArea4.Size = new System.Drawing.Size(183, 20);
            this.ucArea4.TabIndex = 8;
            this.ucArea4.Tag = "3";
            this.ucArea4.Text = "_Area4";
            this.ucArea4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea3
            // 
            this.ucArea3.Location = new System.Drawing.Point(6, 64);
            this.ucArea3.Name = "ucArea3";
            this.ucArea3.Size = new System.Drawing.Size(183, 20);
            this.ucArea3.TabIndex = 7;
            this.ucArea3.Tag = "2";
            this.ucArea3.Text = "_Area3";
            this.ucArea3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea2
            // 
            this.ucArea2.Location = new System.Drawing.Point(6, 47);
            this.ucArea2.Name = "ucArea2";
            this.ucArea2.Size = new System.Drawing.Size(183, 20);
            this.ucArea2.TabIndex = 6;
            this.ucArea2.Tag = "1";
            this.ucArea2.Text = "_Area2";
            this.ucArea2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea1
            // 
            this.ucArea1.Location = new System.Drawing.Point(6, 30);
            this.ucArea1.Name = "ucArea1";
            this.ucArea1.Size = new System.Drawing.Size(183, 20);
            this.ucArea1.TabIndex = 5;
            this.ucArea1.Tag = "0";
            this.ucArea1.Text = "_Area1";
            this.ucArea1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ucTipoUtente);
            this.ultraGroupBox1.Controls.Add(this.lblTipo);
            this.ultraGroupBox1.Controls.Add(this.ucbCodLungFissa);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor14);
            this.ultraGroupBox1.Location = new System.Drawing.Point(597, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(178, 93);
            this.ultraGroupBox1.TabIndex = 12;
            this.ultraGroupBox1.Text = "_Opzioni";
            // 
            // ucTipoUtente
            // 
            this.ucTipoUtente.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipoUtente.Location = new System.Drawing.Point(68, 21);
            this.ucTipoUtente.Name = "ucTipoUtente";
            this.ucTipoUtente.Size = new System.Drawing.Size(105, 21);
            this.ucTipoUtente.TabIndex = 5;
            this.ucTipoUtente.Visible = false;
            this.ucTipoUtente.ValueChanged += new System.EventHandler(this.ucTipoUtente_ValueChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(3, 23);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(82, 18);
            this.lblTipo.TabIndex = 46;
            this.lblTipo.Text = "_Tipo";
            this.lblTipo.Visible = false;
            // 
            // ucbCodLungFissa
            // 
            this.ucbCodLungFissa.Location = new System.Drawing.Point(6, 63);
            this.ucbCodLungFissa.Name = "ucbCodLungFissa";
            this.ucbCodLungFissa.Size = new System.Drawing.Size(166, 20);
            this.ucbCodLungFissa.TabIndex = 2;
            this.ucbCodLungFissa.Tag = "0";
            this.ucbCodLungFissa.Text = "_Codice a lunghezza fissa";
            this.ucbCodLungFissa.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 24);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(112, 20);
            this.ultraCheckEditor2.TabIndex = 0;
            this.ultraCheckEditor2.Tag = "0";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(6, 44);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditor14.TabIndex = 1;
            this.ultraCheckEditor14.Tag = "0";
            this.ultraCheckEditor14.Text = "_Filtro su aree";
            this.ultraCheckEditor14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(813, 50);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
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
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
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
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Codice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(813, 751);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Codice";
            this.Text = "Living_Codici";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Codici_FormClosing);
            this.Load += new System.EventHandler(this.Living_Codici_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAbilitazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCodici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTeleassistenzaNexus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).EndInit();
            this.tabMacro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).EndInit();
            this.tabUtente.ResumeLayout(false);
            this.tabUtente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPin)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCodLungFissa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
