namespace Centrale5
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinGrid;

  public partial class ucConfKNX : System.Windows.Forms.UserControl
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfKNX));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcKonnex = new System.Windows.Forms.TabControl();
            this.tpCentraleKnx = new System.Windows.Forms.TabPage();
            this.txtDataPoint_Ripristino_Valore_Display = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDataPoint_Attivazione_Valore_Display = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnDataPoint_DataPoint = new System.Windows.Forms.Button();
            this.chkDataPoint_Ripristino_DataPoint = new System.Windows.Forms.CheckBox();
            this.chkDataPoint_Attivazione_DataPoint = new System.Windows.Forms.CheckBox();
            this.txtDataPoint_Ripristino_Valore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDataPoint_Attivazione_Valore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDataPoint_Ripristino_DataPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDataPoint_Attivazione_DataPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDataPoint_Ripristino_Valore = new System.Windows.Forms.Label();
            this.lblDataPoint_Attivazione_Valore = new System.Windows.Forms.Label();
            this.lblDataPoint_Ripristino_DataPoint = new System.Windows.Forms.Label();
            this.lblDataPoint_Attivazione_DataPoint = new System.Windows.Forms.Label();
            this.lblDataPoint_Ripristino = new System.Windows.Forms.Label();
            this.lblDataPoint_Attivazione = new System.Windows.Forms.Label();
            this.chkAbilitaSync = new System.Windows.Forms.CheckBox();
            this.btnESF = new System.Windows.Forms.Button();
            this.nudTelegrammaKNX_A = new System.Windows.Forms.NumericUpDown();
            this.cmbValoreTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dgCentraleKnx = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCentraleKnx = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnAddCentraleKnx = new System.Windows.Forms.Button();
            this.lblTelegrammaKNX = new System.Windows.Forms.Label();
            this.lblValoreTrigger = new System.Windows.Forms.Label();
            this.lblElementoTrigger = new System.Windows.Forms.Label();
            this.lblTipoTrigger = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudTelegrammaKNX_C = new System.Windows.Forms.NumericUpDown();
            this.nudTelegrammaKNX_B = new System.Windows.Forms.NumericUpDown();
            this.cmbElementoTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoTrigger = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tpKnxCentrale = new System.Windows.Forms.TabPage();
            this.cmbAzione1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnESF1 = new System.Windows.Forms.Button();
            this.rbMode3 = new System.Windows.Forms.RadioButton();
            this.rbMode2 = new System.Windows.Forms.RadioButton();
            this.rbMode1 = new System.Windows.Forms.RadioButton();
            this.rbMode0 = new System.Windows.Forms.RadioButton();
            this.dgKnxCentrale = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsKnxCentrale = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnAddKnxCentrale = new System.Windows.Forms.Button();
            this.lblEventoKonnex = new System.Windows.Forms.Label();
            this.lblModalita = new System.Windows.Forms.Label();
            this.lblElemento = new System.Windows.Forms.Label();
            this.lblAzioniCentrale = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.nudTelegrammaEventoKNX_C = new System.Windows.Forms.NumericUpDown();
            this.nudTelegrammaEventoKNX_B = new System.Windows.Forms.NumericUpDown();
            this.nudTelegrammaEventoKNX_A = new System.Windows.Forms.NumericUpDown();
            this.cmbModalita1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIndice1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpGenerali = new System.Windows.Forms.GroupBox();
            this.chkAbilitato_SYNC = new System.Windows.Forms.CheckBox();
            this.nudIndAttiSyncBit_KNX = new System.Windows.Forms.NumericUpDown();
            this.lblIndAttiSyncBit_KNX = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudIndAttiSync3_KNX = new System.Windows.Forms.NumericUpDown();
            this.nudIndAttiSync2_KNX = new System.Windows.Forms.NumericUpDown();
            this.nudIndAttiSync1_KNX = new System.Windows.Forms.NumericUpDown();
            this.lblIndAttiSync_KNX = new System.Windows.Forms.Label();
            this.cmbCodici_KNX = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUDMKeepAlive_KNX = new System.Windows.Forms.Label();
            this.lblUDMPolling_KNX = new System.Windows.Forms.Label();
            this.lblKeepAlive_KNX = new System.Windows.Forms.Label();
            this.lblPolling_KNX = new System.Windows.Forms.Label();
            this.nudKeepAlive_KNX = new System.Windows.Forms.NumericUpDown();
            this.nudPolling_KNX = new System.Windows.Forms.NumericUpDown();
            this.lblCodici_KNX = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudIndFisico3_KNX = new System.Windows.Forms.NumericUpDown();
            this.nudIndFisico2_KNX = new System.Windows.Forms.NumericUpDown();
            this.nudIndFisico1_KNX = new System.Windows.Forms.NumericUpDown();
            this.lblIndFisico_KNX = new System.Windows.Forms.Label();
            this.nudPorta_KNX = new System.Windows.Forms.NumericUpDown();
            this.txtIP_KNX = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblPorta_KNX = new System.Windows.Forms.Label();
            this.lblIP_KNX = new System.Windows.Forms.Label();
            this.chkAbilitato_KNX = new System.Windows.Forms.CheckBox();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.tcKonnex.SuspendLayout();
            this.tpCentraleKnx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_Valore_Display)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_Valore_Display)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_Valore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_Valore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_DataPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_DataPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValoreTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCentraleKnx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCentraleKnx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElementoTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoTrigger)).BeginInit();
            this.tpKnxCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzione1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKnxCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKnxCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalita1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndice1)).BeginInit();
            this.grpGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSyncBit_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync3_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync2_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync1_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodici_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPolling_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico3_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico2_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico1_KNX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_KNX)).BeginInit();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tcKonnex);
            this.panel1.Controls.Add(this.grpGenerali);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(847, 753);
            this.panel1.TabIndex = 63;
            // 
            // tcKonnex
            // 
            this.tcKonnex.Controls.Add(this.tpCentraleKnx);
            this.tcKonnex.Controls.Add(this.tpKnxCentrale);
            this.tcKonnex.Location = new System.Drawing.Point(8, 228);
            this.tcKonnex.Name = "tcKonnex";
            this.tcKonnex.SelectedIndex = 0;
            this.tcKonnex.Size = new System.Drawing.Size(720, 522);
            this.tcKonnex.TabIndex = 1;
            // 
            // tpCentraleKnx
            // 
            this.tpCentraleKnx.BackColor = System.Drawing.Color.White;
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Ripristino_Valore_Display);
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Attivazione_Valore_Display);
            this.tpCentraleKnx.Controls.Add(this.btnDataPoint_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.chkDataPoint_Ripristino_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.chkDataPoint_Attivazione_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Ripristino_Valore);
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Attivazione_Valore);
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Ripristino_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.txtDataPoint_Attivazione_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Ripristino_Valore);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Attivazione_Valore);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Ripristino_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Attivazione_DataPoint);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Ripristino);
            this.tpCentraleKnx.Controls.Add(this.lblDataPoint_Attivazione);
            this.tpCentraleKnx.Controls.Add(this.chkAbilitaSync);
            this.tpCentraleKnx.Controls.Add(this.btnESF);
            this.tpCentraleKnx.Controls.Add(this.nudTelegrammaKNX_A);
            this.tpCentraleKnx.Controls.Add(this.cmbValoreTrigger);
            this.tpCentraleKnx.Controls.Add(this.dgCentraleKnx);
            this.tpCentraleKnx.Controls.Add(this.btnAddCentraleKnx);
            this.tpCentraleKnx.Controls.Add(this.lblTelegrammaKNX);
            this.tpCentraleKnx.Controls.Add(this.lblValoreTrigger);
            this.tpCentraleKnx.Controls.Add(this.lblElementoTrigger);
            this.tpCentraleKnx.Controls.Add(this.lblTipoTrigger);
            this.tpCentraleKnx.Controls.Add(this.label7);
            this.tpCentraleKnx.Controls.Add(this.label6);
            this.tpCentraleKnx.Controls.Add(this.label5);
            this.tpCentraleKnx.Controls.Add(this.label3);
            this.tpCentraleKnx.Controls.Add(this.label4);
            this.tpCentraleKnx.Controls.Add(this.nudTelegrammaKNX_C);
            this.tpCentraleKnx.Controls.Add(this.nudTelegrammaKNX_B);
            this.tpCentraleKnx.Controls.Add(this.cmbElementoTrigger);
            this.tpCentraleKnx.Controls.Add(this.cmbTipoTrigger);
            this.tpCentraleKnx.Location = new System.Drawing.Point(4, 22);
            this.tpCentraleKnx.Name = "tpCentraleKnx";
            this.tpCentraleKnx.Size = new System.Drawing.Size(712, 496);
            this.tpCentraleKnx.TabIndex = 2;
            this.tpCentraleKnx.Text = "_Da Centrale a Konnex";
            // 
            // txtDataPoint_Ripristino_Valore_Display
            // 
            this.txtDataPoint_Ripristino_Valore_Display.Enabled = false;
            this.txtDataPoint_Ripristino_Valore_Display.Location = new System.Drawing.Point(293, 126);
            this.txtDataPoint_Ripristino_Valore_Display.MaxLength = 16;
            this.txtDataPoint_Ripristino_Valore_Display.Name = "txtDataPoint_Ripristino_Valore_Display";
            this.txtDataPoint_Ripristino_Valore_Display.Size = new System.Drawing.Size(130, 21);
            this.txtDataPoint_Ripristino_Valore_Display.TabIndex = 73;
            this.txtDataPoint_Ripristino_Valore_Display.Text = "0";
            // 
            // txtDataPoint_Attivazione_Valore_Display
            // 
            this.txtDataPoint_Attivazione_Valore_Display.Enabled = false;
            this.txtDataPoint_Attivazione_Valore_Display.Location = new System.Drawing.Point(293, 80);
            this.txtDataPoint_Attivazione_Valore_Display.MaxLength = 16;
            this.txtDataPoint_Attivazione_Valore_Display.Name = "txtDataPoint_Attivazione_Valore_Display";
            this.txtDataPoint_Attivazione_Valore_Display.Size = new System.Drawing.Size(130, 21);
            this.txtDataPoint_Attivazione_Valore_Display.TabIndex = 72;
            this.txtDataPoint_Attivazione_Valore_Display.Text = "1";
            // 
            // btnDataPoint_DataPoint
            // 
            this.btnDataPoint_DataPoint.Location = new System.Drawing.Point(429, 80);
            this.btnDataPoint_DataPoint.Name = "btnDataPoint_DataPoint";
            this.btnDataPoint_DataPoint.Size = new System.Drawing.Size(33, 67);
            this.btnDataPoint_DataPoint.TabIndex = 16;
            this.btnDataPoint_DataPoint.Text = "...";
            this.btnDataPoint_DataPoint.UseVisualStyleBackColor = true;
            this.btnDataPoint_DataPoint.Click += new System.EventHandler(this.btnDataPoint_DataPoint_Click);
            // 
            // chkDataPoint_Ripristino_DataPoint
            // 
            this.chkDataPoint_Ripristino_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(482, 128);
            this.chkDataPoint_Ripristino_DataPoint.Name = "chkDataPoint_Ripristino_DataPoint";
            this.chkDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(169, 18);
            this.chkDataPoint_Ripristino_DataPoint.TabIndex = 17;
            this.chkDataPoint_Ripristino_DataPoint.Text = "_Nessuno";
            this.chkDataPoint_Ripristino_DataPoint.UseVisualStyleBackColor = true;
            this.chkDataPoint_Ripristino_DataPoint.CheckedChanged += new System.EventHandler(this.chkDataPoint_Ripristino_DataPoint_CheckedChanged);
            // 
            // chkDataPoint_Attivazione_DataPoint
            // 
            this.chkDataPoint_Attivazione_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(482, 80);
            this.chkDataPoint_Attivazione_DataPoint.Name = "chkDataPoint_Attivazione_DataPoint";
            this.chkDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(169, 18);
            this.chkDataPoint_Attivazione_DataPoint.TabIndex = 15;
            this.chkDataPoint_Attivazione_DataPoint.Text = "_Nessuno";
            this.chkDataPoint_Attivazione_DataPoint.UseVisualStyleBackColor = true;
            this.chkDataPoint_Attivazione_DataPoint.CheckedChanged += new System.EventHandler(this.chkDataPoint_Attivazione_DataPoint_CheckedChanged);
            // 
            // txtDataPoint_Ripristino_Valore
            // 
            this.txtDataPoint_Ripristino_Valore.Enabled = false;
            this.txtDataPoint_Ripristino_Valore.Location = new System.Drawing.Point(293, 126);
            this.txtDataPoint_Ripristino_Valore.MaxLength = 16;
            this.txtDataPoint_Ripristino_Valore.Name = "txtDataPoint_Ripristino_Valore";
            this.txtDataPoint_Ripristino_Valore.Size = new System.Drawing.Size(130, 21);
            this.txtDataPoint_Ripristino_Valore.TabIndex = 71;
            this.txtDataPoint_Ripristino_Valore.Text = "0";
            this.txtDataPoint_Ripristino_Valore.Visible = false;
            // 
            // txtDataPoint_Attivazione_Valore
            // 
            this.txtDataPoint_Attivazione_Valore.Enabled = false;
            this.txtDataPoint_Attivazione_Valore.Location = new System.Drawing.Point(293, 80);
            this.txtDataPoint_Attivazione_Valore.MaxLength = 16;
            this.txtDataPoint_Attivazione_Valore.Name = "txtDataPoint_Attivazione_Valore";
            this.txtDataPoint_Attivazione_Valore.Size = new System.Drawing.Size(130, 21);
            this.txtDataPoint_Attivazione_Valore.TabIndex = 70;
            this.txtDataPoint_Attivazione_Valore.Text = "1";
            this.txtDataPoint_Attivazione_Valore.Visible = false;
            // 
            // txtDataPoint_Ripristino_DataPoint
            // 
            this.txtDataPoint_Ripristino_DataPoint.Enabled = false;
            this.txtDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(122, 126);
            this.txtDataPoint_Ripristino_DataPoint.MaxLength = 16;
            this.txtDataPoint_Ripristino_DataPoint.Name = "txtDataPoint_Ripristino_DataPoint";
            this.txtDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(152, 21);
            this.txtDataPoint_Ripristino_DataPoint.TabIndex = 69;
            this.txtDataPoint_Ripristino_DataPoint.Text = "1.001";
            // 
            // txtDataPoint_Attivazione_DataPoint
            // 
            this.txtDataPoint_Attivazione_DataPoint.Enabled = false;
            this.txtDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(122, 80);
            this.txtDataPoint_Attivazione_DataPoint.MaxLength = 16;
            this.txtDataPoint_Attivazione_DataPoint.Name = "txtDataPoint_Attivazione_DataPoint";
            this.txtDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(152, 21);
            this.txtDataPoint_Attivazione_DataPoint.TabIndex = 68;
            this.txtDataPoint_Attivazione_DataPoint.Text = "1.001";
            // 
            // lblDataPoint_Ripristino_Valore
            // 
            this.lblDataPoint_Ripristino_Valore.Enabled = false;
            this.lblDataPoint_Ripristino_Valore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Ripristino_Valore.Location = new System.Drawing.Point(293, 104);
            this.lblDataPoint_Ripristino_Valore.Name = "lblDataPoint_Ripristino_Valore";
            this.lblDataPoint_Ripristino_Valore.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Ripristino_Valore.TabIndex = 67;
            this.lblDataPoint_Ripristino_Valore.Text = "_Valore";
            this.lblDataPoint_Ripristino_Valore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataPoint_Attivazione_Valore
            // 
            this.lblDataPoint_Attivazione_Valore.Enabled = false;
            this.lblDataPoint_Attivazione_Valore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Attivazione_Valore.Location = new System.Drawing.Point(293, 59);
            this.lblDataPoint_Attivazione_Valore.Name = "lblDataPoint_Attivazione_Valore";
            this.lblDataPoint_Attivazione_Valore.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Attivazione_Valore.TabIndex = 66;
            this.lblDataPoint_Attivazione_Valore.Text = "_Valore";
            this.lblDataPoint_Attivazione_Valore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataPoint_Ripristino_DataPoint
            // 
            this.lblDataPoint_Ripristino_DataPoint.Enabled = false;
            this.lblDataPoint_Ripristino_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Ripristino_DataPoint.Location = new System.Drawing.Point(124, 104);
            this.lblDataPoint_Ripristino_DataPoint.Name = "lblDataPoint_Ripristino_DataPoint";
            this.lblDataPoint_Ripristino_DataPoint.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Ripristino_DataPoint.TabIndex = 65;
            this.lblDataPoint_Ripristino_DataPoint.Text = "_Datapoint";
            this.lblDataPoint_Ripristino_DataPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataPoint_Attivazione_DataPoint
            // 
            this.lblDataPoint_Attivazione_DataPoint.Enabled = false;
            this.lblDataPoint_Attivazione_DataPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Attivazione_DataPoint.Location = new System.Drawing.Point(123, 59);
            this.lblDataPoint_Attivazione_DataPoint.Name = "lblDataPoint_Attivazione_DataPoint";
            this.lblDataPoint_Attivazione_DataPoint.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Attivazione_DataPoint.TabIndex = 64;
            this.lblDataPoint_Attivazione_DataPoint.Text = "_Datapoint";
            this.lblDataPoint_Attivazione_DataPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataPoint_Ripristino
            // 
            this.lblDataPoint_Ripristino.Enabled = false;
            this.lblDataPoint_Ripristino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Ripristino.Location = new System.Drawing.Point(5, 128);
            this.lblDataPoint_Ripristino.Name = "lblDataPoint_Ripristino";
            this.lblDataPoint_Ripristino.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Ripristino.TabIndex = 63;
            this.lblDataPoint_Ripristino.Text = "_Ripristino";
            this.lblDataPoint_Ripristino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataPoint_Attivazione
            // 
            this.lblDataPoint_Attivazione.Enabled = false;
            this.lblDataPoint_Attivazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPoint_Attivazione.Location = new System.Drawing.Point(5, 80);
            this.lblDataPoint_Attivazione.Name = "lblDataPoint_Attivazione";
            this.lblDataPoint_Attivazione.Size = new System.Drawing.Size(113, 18);
            this.lblDataPoint_Attivazione.TabIndex = 62;
            this.lblDataPoint_Attivazione.Text = "_Attivazione";
            this.lblDataPoint_Attivazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAbilitaSync
            // 
            this.chkAbilitaSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitaSync.Checked = true;
            this.chkAbilitaSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitaSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbilitaSync.Location = new System.Drawing.Point(5, 156);
            this.chkAbilitaSync.Name = "chkAbilitaSync";
            this.chkAbilitaSync.Size = new System.Drawing.Size(269, 24);
            this.chkAbilitaSync.TabIndex = 19;
            this.chkAbilitaSync.Text = "_Abilitazione SYNC";
            this.chkAbilitaSync.UseVisualStyleBackColor = true;
            this.chkAbilitaSync.Visible = false;
            // 
            // btnESF
            // 
            this.btnESF.Location = new System.Drawing.Point(626, 35);
            this.btnESF.Name = "btnESF";
            this.btnESF.Size = new System.Drawing.Size(33, 23);
            this.btnESF.TabIndex = 14;
            this.btnESF.Text = "...";
            this.btnESF.UseVisualStyleBackColor = true;
            this.btnESF.Click += new System.EventHandler(this.btnESF_Click);
            // 
            // nudTelegrammaKNX_A
            // 
            this.nudTelegrammaKNX_A.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaKNX_A.Location = new System.Drawing.Point(482, 36);
            this.nudTelegrammaKNX_A.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudTelegrammaKNX_A.Name = "nudTelegrammaKNX_A";
            this.nudTelegrammaKNX_A.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaKNX_A.TabIndex = 10;
            this.nudTelegrammaKNX_A.DoubleClick += new System.EventHandler(this.nudTelegrammaKNX_DoubleClick);
            // 
            // cmbValoreTrigger
            // 
            this.cmbValoreTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbValoreTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbValoreTrigger.Location = new System.Drawing.Point(293, 36);
            this.cmbValoreTrigger.Name = "cmbValoreTrigger";
            this.cmbValoreTrigger.Size = new System.Drawing.Size(169, 21);
            this.cmbValoreTrigger.TabIndex = 9;
            // 
            // dgCentraleKnx
            // 
            this.dgCentraleKnx.DataSource = this.dsCentraleKnx;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgCentraleKnx.DisplayLayout.Appearance = appearance1;
            this.dgCentraleKnx.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgCentraleKnx.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgCentraleKnx.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgCentraleKnx.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.dgCentraleKnx.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgCentraleKnx.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.dgCentraleKnx.DisplayLayout.MaxColScrollRegions = 1;
            this.dgCentraleKnx.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgCentraleKnx.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgCentraleKnx.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.dgCentraleKnx.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgCentraleKnx.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgCentraleKnx.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgCentraleKnx.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgCentraleKnx.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.dgCentraleKnx.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgCentraleKnx.DisplayLayout.Override.CellAppearance = appearance16;
            this.dgCentraleKnx.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgCentraleKnx.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.dgCentraleKnx.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.dgCentraleKnx.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.dgCentraleKnx.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgCentraleKnx.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.dgCentraleKnx.DisplayLayout.Override.RowAppearance = appearance21;
            this.dgCentraleKnx.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgCentraleKnx.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.dgCentraleKnx.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgCentraleKnx.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.dgCentraleKnx.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgCentraleKnx.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgCentraleKnx.Location = new System.Drawing.Point(3, 183);
            this.dgCentraleKnx.Name = "dgCentraleKnx";
            this.dgCentraleKnx.Size = new System.Drawing.Size(703, 310);
            this.dgCentraleKnx.TabIndex = 20;
            this.dgCentraleKnx.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgCentraleKnx.AfterRowActivate += new System.EventHandler(this.dgCentraleKnx_AfterRowActivate);
            this.dgCentraleKnx.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgCentraleKnx_ClickCellButton);
            this.dgCentraleKnx.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.dgCentraleKnx_AfterSortChange);
            this.dgCentraleKnx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgCentraleKnx_MouseClick);
            // 
            // btnAddCentraleKnx
            // 
            this.btnAddCentraleKnx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCentraleKnx.FlatAppearance.BorderSize = 0;
            this.btnAddCentraleKnx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCentraleKnx.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCentraleKnx.Location = new System.Drawing.Point(668, 24);
            this.btnAddCentraleKnx.Name = "btnAddCentraleKnx";
            this.btnAddCentraleKnx.Size = new System.Drawing.Size(38, 38);
            this.btnAddCentraleKnx.TabIndex = 13;
            this.btnAddCentraleKnx.Text = "+";
            this.btnAddCentraleKnx.UseVisualStyleBackColor = true;
            this.btnAddCentraleKnx.Click += new System.EventHandler(this.btnAddCentraleKnx_Click);
            // 
            // lblTelegrammaKNX
            // 
            this.lblTelegrammaKNX.Location = new System.Drawing.Point(482, 9);
            this.lblTelegrammaKNX.Name = "lblTelegrammaKNX";
            this.lblTelegrammaKNX.Size = new System.Drawing.Size(167, 24);
            this.lblTelegrammaKNX.TabIndex = 41;
            this.lblTelegrammaKNX.Text = "_Telegramma Konnex";
            this.lblTelegrammaKNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValoreTrigger
            // 
            this.lblValoreTrigger.Location = new System.Drawing.Point(293, 9);
            this.lblValoreTrigger.Name = "lblValoreTrigger";
            this.lblValoreTrigger.Size = new System.Drawing.Size(144, 24);
            this.lblValoreTrigger.TabIndex = 40;
            this.lblValoreTrigger.Text = "_Valore";
            this.lblValoreTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblElementoTrigger
            // 
            this.lblElementoTrigger.Location = new System.Drawing.Point(122, 9);
            this.lblElementoTrigger.Name = "lblElementoTrigger";
            this.lblElementoTrigger.Size = new System.Drawing.Size(144, 24);
            this.lblElementoTrigger.TabIndex = 39;
            this.lblElementoTrigger.Text = "_Elemento";
            this.lblElementoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoTrigger
            // 
            this.lblTipoTrigger.Location = new System.Drawing.Point(5, 9);
            this.lblTipoTrigger.Name = "lblTipoTrigger";
            this.lblTipoTrigger.Size = new System.Drawing.Size(123, 24);
            this.lblTipoTrigger.TabIndex = 38;
            this.lblTipoTrigger.Text = "_Tipologia trigger";
            this.lblTipoTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(279, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 24);
            this.label7.TabIndex = 37;
            this.label7.Text = "|";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(108, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 24);
            this.label6.TabIndex = 36;
            this.label6.Text = "|";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(463, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 24);
            this.label5.TabIndex = 35;
            this.label5.Text = "=";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(574, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 24);
            this.label3.TabIndex = 34;
            this.label3.Text = "/";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(520, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 24);
            this.label4.TabIndex = 33;
            this.label4.Text = "/";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTelegrammaKNX_C
            // 
            this.nudTelegrammaKNX_C.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaKNX_C.Location = new System.Drawing.Point(589, 36);
            this.nudTelegrammaKNX_C.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTelegrammaKNX_C.Name = "nudTelegrammaKNX_C";
            this.nudTelegrammaKNX_C.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaKNX_C.TabIndex = 12;
            this.nudTelegrammaKNX_C.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTelegrammaKNX_C.DoubleClick += new System.EventHandler(this.nudTelegrammaKNX_DoubleClick);
            // 
            // nudTelegrammaKNX_B
            // 
            this.nudTelegrammaKNX_B.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaKNX_B.Location = new System.Drawing.Point(535, 36);
            this.nudTelegrammaKNX_B.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudTelegrammaKNX_B.Name = "nudTelegrammaKNX_B";
            this.nudTelegrammaKNX_B.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaKNX_B.TabIndex = 11;
            this.nudTelegrammaKNX_B.DoubleClick += new System.EventHandler(this.nudTelegrammaKNX_DoubleClick);
            // 
            // cmbElementoTrigger
            // 
            this.cmbElementoTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbElementoTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbElementoTrigger.Location = new System.Drawing.Point(122, 36);
            this.cmbElementoTrigger.Name = "cmbElementoTrigger";
            this.cmbElementoTrigger.Size = new System.Drawing.Size(152, 21);
            this.cmbElementoTrigger.TabIndex = 8;
            // 
            // cmbTipoTrigger
            // 
            this.cmbTipoTrigger.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTipoTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoTrigger.Location = new System.Drawing.Point(5, 36);
            this.cmbTipoTrigger.Name = "cmbTipoTrigger";
            this.cmbTipoTrigger.Size = new System.Drawing.Size(98, 21);
            this.cmbTipoTrigger.TabIndex = 7;
            this.cmbTipoTrigger.ValueChanged += new System.EventHandler(this.cmbTipoTrigger_ValueChanged);
            // 
            // tpKnxCentrale
            // 
            this.tpKnxCentrale.BackColor = System.Drawing.Color.White;
            this.tpKnxCentrale.Controls.Add(this.cmbAzione1);
            this.tpKnxCentrale.Controls.Add(this.btnESF1);
            this.tpKnxCentrale.Controls.Add(this.rbMode3);
            this.tpKnxCentrale.Controls.Add(this.rbMode2);
            this.tpKnxCentrale.Controls.Add(this.rbMode1);
            this.tpKnxCentrale.Controls.Add(this.rbMode0);
            this.tpKnxCentrale.Controls.Add(this.dgKnxCentrale);
            this.tpKnxCentrale.Controls.Add(this.btnAddKnxCentrale);
            this.tpKnxCentrale.Controls.Add(this.lblEventoKonnex);
            this.tpKnxCentrale.Controls.Add(this.lblModalita);
            this.tpKnxCentrale.Controls.Add(this.lblElemento);
            this.tpKnxCentrale.Controls.Add(this.lblAzioniCentrale);
            this.tpKnxCentrale.Controls.Add(this.label12);
            this.tpKnxCentrale.Controls.Add(this.label13);
            this.tpKnxCentrale.Controls.Add(this.label14);
            this.tpKnxCentrale.Controls.Add(this.label15);
            this.tpKnxCentrale.Controls.Add(this.label16);
            this.tpKnxCentrale.Controls.Add(this.nudTelegrammaEventoKNX_C);
            this.tpKnxCentrale.Controls.Add(this.nudTelegrammaEventoKNX_B);
            this.tpKnxCentrale.Controls.Add(this.nudTelegrammaEventoKNX_A);
            this.tpKnxCentrale.Controls.Add(this.cmbModalita1);
            this.tpKnxCentrale.Controls.Add(this.cmbIndice1);
            this.tpKnxCentrale.Location = new System.Drawing.Point(4, 22);
            this.tpKnxCentrale.Name = "tpKnxCentrale";
            this.tpKnxCentrale.Size = new System.Drawing.Size(712, 496);
            this.tpKnxCentrale.TabIndex = 3;
            this.tpKnxCentrale.Text = "_Da Konnex a Centrale";
            // 
            // cmbAzione1
            // 
            this.cmbAzione1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbAzione1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAzione1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzione1.Location = new System.Drawing.Point(200, 32);
            this.cmbAzione1.Name = "cmbAzione1";
            this.cmbAzione1.Size = new System.Drawing.Size(132, 19);
            this.cmbAzione1.TabIndex = 7;
            this.cmbAzione1.ValueChanged += new System.EventHandler(this.cmbAzione_ValueChanged);
            // 
            // btnESF1
            // 
            this.btnESF1.Location = new System.Drawing.Point(151, 30);
            this.btnESF1.Name = "btnESF1";
            this.btnESF1.Size = new System.Drawing.Size(33, 23);
            this.btnESF1.TabIndex = 76;
            this.btnESF1.Text = "...";
            this.btnESF1.UseVisualStyleBackColor = true;
            this.btnESF1.Click += new System.EventHandler(this.btnESF1_Click);
            // 
            // rbMode3
            // 
            this.rbMode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMode3.Location = new System.Drawing.Point(501, 68);
            this.rbMode3.Name = "rbMode3";
            this.rbMode3.Size = new System.Drawing.Size(189, 19);
            this.rbMode3.TabIndex = 6;
            this.rbMode3.Text = "_Esegui per tutti i valori e propaga";
            this.rbMode3.UseVisualStyleBackColor = true;
            // 
            // rbMode2
            // 
            this.rbMode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMode2.Location = new System.Drawing.Point(348, 68);
            this.rbMode2.Name = "rbMode2";
            this.rbMode2.Size = new System.Drawing.Size(189, 19);
            this.rbMode2.TabIndex = 5;
            this.rbMode2.Text = "_Esegui per tutti i valori";
            this.rbMode2.UseVisualStyleBackColor = true;
            // 
            // rbMode1
            // 
            this.rbMode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMode1.Location = new System.Drawing.Point(179, 68);
            this.rbMode1.Name = "rbMode1";
            this.rbMode1.Size = new System.Drawing.Size(189, 19);
            this.rbMode1.TabIndex = 4;
            this.rbMode1.Text = "_Esegui solo se il byte è = 1";
            this.rbMode1.UseVisualStyleBackColor = true;
            // 
            // rbMode0
            // 
            this.rbMode0.Checked = true;
            this.rbMode0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMode0.Location = new System.Drawing.Point(3, 68);
            this.rbMode0.Name = "rbMode0";
            this.rbMode0.Size = new System.Drawing.Size(189, 19);
            this.rbMode0.TabIndex = 3;
            this.rbMode0.TabStop = true;
            this.rbMode0.Text = "_Esegui solo se il byte è = 0";
            this.rbMode0.UseVisualStyleBackColor = true;
            // 
            // dgKnxCentrale
            // 
            this.dgKnxCentrale.DataSource = this.dsKnxCentrale;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgKnxCentrale.DisplayLayout.Appearance = appearance45;
            this.dgKnxCentrale.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgKnxCentrale.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.dgKnxCentrale.DisplayLayout.GroupByBox.Appearance = appearance46;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgKnxCentrale.DisplayLayout.GroupByBox.BandLabelAppearance = appearance47;
            this.dgKnxCentrale.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance48.BackColor2 = System.Drawing.SystemColors.Control;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgKnxCentrale.DisplayLayout.GroupByBox.PromptAppearance = appearance48;
            this.dgKnxCentrale.DisplayLayout.MaxColScrollRegions = 1;
            this.dgKnxCentrale.DisplayLayout.MaxRowScrollRegions = 1;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgKnxCentrale.DisplayLayout.Override.ActiveCellAppearance = appearance49;
            appearance50.BackColor = System.Drawing.SystemColors.Highlight;
            appearance50.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgKnxCentrale.DisplayLayout.Override.ActiveRowAppearance = appearance50;
            this.dgKnxCentrale.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgKnxCentrale.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgKnxCentrale.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgKnxCentrale.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgKnxCentrale.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            this.dgKnxCentrale.DisplayLayout.Override.CardAreaAppearance = appearance51;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            appearance52.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgKnxCentrale.DisplayLayout.Override.CellAppearance = appearance52;
            this.dgKnxCentrale.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgKnxCentrale.DisplayLayout.Override.CellPadding = 0;
            appearance53.BackColor = System.Drawing.SystemColors.Control;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.dgKnxCentrale.DisplayLayout.Override.GroupByRowAppearance = appearance53;
            appearance54.TextHAlignAsString = "Left";
            this.dgKnxCentrale.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.dgKnxCentrale.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgKnxCentrale.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            this.dgKnxCentrale.DisplayLayout.Override.RowAppearance = appearance55;
            this.dgKnxCentrale.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgKnxCentrale.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            this.dgKnxCentrale.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgKnxCentrale.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.dgKnxCentrale.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgKnxCentrale.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgKnxCentrale.Location = new System.Drawing.Point(3, 93);
            this.dgKnxCentrale.Name = "dgKnxCentrale";
            this.dgKnxCentrale.Size = new System.Drawing.Size(703, 400);
            this.dgKnxCentrale.TabIndex = 75;
            this.dgKnxCentrale.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgKnxCentrale.AfterRowActivate += new System.EventHandler(this.dgKnxCentrale_AfterRowActivate);
            this.dgKnxCentrale.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgKnxCentrale_ClickCellButton);
            // 
            // btnAddKnxCentrale
            // 
            this.btnAddKnxCentrale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddKnxCentrale.FlatAppearance.BorderSize = 0;
            this.btnAddKnxCentrale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKnxCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddKnxCentrale.Location = new System.Drawing.Point(669, 20);
            this.btnAddKnxCentrale.Name = "btnAddKnxCentrale";
            this.btnAddKnxCentrale.Size = new System.Drawing.Size(38, 38);
            this.btnAddKnxCentrale.TabIndex = 22;
            this.btnAddKnxCentrale.Text = "+";
            this.btnAddKnxCentrale.UseVisualStyleBackColor = true;
            this.btnAddKnxCentrale.Click += new System.EventHandler(this.btnAddKnxCentrale_Click);
            // 
            // lblEventoKonnex
            // 
            this.lblEventoKonnex.Location = new System.Drawing.Point(7, 5);
            this.lblEventoKonnex.Name = "lblEventoKonnex";
            this.lblEventoKonnex.Size = new System.Drawing.Size(167, 24);
            this.lblEventoKonnex.TabIndex = 73;
            this.lblEventoKonnex.Text = "_Evento Konnex";
            this.lblEventoKonnex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModalita
            // 
            this.lblModalita.Location = new System.Drawing.Point(510, 5);
            this.lblModalita.Name = "lblModalita";
            this.lblModalita.Size = new System.Drawing.Size(113, 24);
            this.lblModalita.TabIndex = 72;
            this.lblModalita.Text = "_Modalità";
            this.lblModalita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblElemento
            // 
            this.lblElemento.Location = new System.Drawing.Point(345, 5);
            this.lblElemento.Name = "lblElemento";
            this.lblElemento.Size = new System.Drawing.Size(144, 24);
            this.lblElemento.TabIndex = 71;
            this.lblElemento.Text = "_Elemento";
            this.lblElemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAzioniCentrale
            // 
            this.lblAzioniCentrale.Location = new System.Drawing.Point(200, 5);
            this.lblAzioniCentrale.Name = "lblAzioniCentrale";
            this.lblAzioniCentrale.Size = new System.Drawing.Size(131, 24);
            this.lblAzioniCentrale.TabIndex = 70;
            this.lblAzioniCentrale.Text = "_Azione su centrale";
            this.lblAzioniCentrale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(498, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 24);
            this.label12.TabIndex = 69;
            this.label12.Text = "|";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(333, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 24);
            this.label13.TabIndex = 68;
            this.label13.Text = "|";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(182, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 24);
            this.label14.TabIndex = 67;
            this.label14.Text = "=";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(96, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 24);
            this.label15.TabIndex = 66;
            this.label15.Text = "/";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(44, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 24);
            this.label16.TabIndex = 65;
            this.label16.Text = "/";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTelegrammaEventoKNX_C
            // 
            this.nudTelegrammaEventoKNX_C.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaEventoKNX_C.Location = new System.Drawing.Point(111, 32);
            this.nudTelegrammaEventoKNX_C.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTelegrammaEventoKNX_C.Name = "nudTelegrammaEventoKNX_C";
            this.nudTelegrammaEventoKNX_C.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaEventoKNX_C.TabIndex = 2;
            this.nudTelegrammaEventoKNX_C.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudTelegrammaEventoKNX_B
            // 
            this.nudTelegrammaEventoKNX_B.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaEventoKNX_B.Location = new System.Drawing.Point(59, 32);
            this.nudTelegrammaEventoKNX_B.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudTelegrammaEventoKNX_B.Name = "nudTelegrammaEventoKNX_B";
            this.nudTelegrammaEventoKNX_B.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaEventoKNX_B.TabIndex = 1;
            // 
            // nudTelegrammaEventoKNX_A
            // 
            this.nudTelegrammaEventoKNX_A.BackColor = System.Drawing.Color.White;
            this.nudTelegrammaEventoKNX_A.Location = new System.Drawing.Point(7, 32);
            this.nudTelegrammaEventoKNX_A.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudTelegrammaEventoKNX_A.Name = "nudTelegrammaEventoKNX_A";
            this.nudTelegrammaEventoKNX_A.Size = new System.Drawing.Size(35, 20);
            this.nudTelegrammaEventoKNX_A.TabIndex = 0;
            // 
            // cmbModalita1
            // 
            this.cmbModalita1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbModalita1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbModalita1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbModalita1.Location = new System.Drawing.Point(510, 32);
            this.cmbModalita1.Name = "cmbModalita1";
            this.cmbModalita1.Size = new System.Drawing.Size(143, 19);
            this.cmbModalita1.TabIndex = 9;
            // 
            // cmbIndice1
            // 
            this.cmbIndice1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbIndice1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIndice1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIndice1.Location = new System.Drawing.Point(345, 32);
            this.cmbIndice1.Name = "cmbIndice1";
            this.cmbIndice1.Size = new System.Drawing.Size(152, 19);
            this.cmbIndice1.TabIndex = 8;
            // 
            // grpGenerali
            // 
            this.grpGenerali.BackColor = System.Drawing.Color.White;
            this.grpGenerali.Controls.Add(this.chkAbilitato_SYNC);
            this.grpGenerali.Controls.Add(this.nudIndAttiSyncBit_KNX);
            this.grpGenerali.Controls.Add(this.lblIndAttiSyncBit_KNX);
            this.grpGenerali.Controls.Add(this.label9);
            this.grpGenerali.Controls.Add(this.label10);
            this.grpGenerali.Controls.Add(this.nudIndAttiSync3_KNX);
            this.grpGenerali.Controls.Add(this.nudIndAttiSync2_KNX);
            this.grpGenerali.Controls.Add(this.nudIndAttiSync1_KNX);
            this.grpGenerali.Controls.Add(this.lblIndAttiSync_KNX);
            this.grpGenerali.Controls.Add(this.cmbCodici_KNX);
            this.grpGenerali.Controls.Add(this.lblUDMKeepAlive_KNX);
            this.grpGenerali.Controls.Add(this.lblUDMPolling_KNX);
            this.grpGenerali.Controls.Add(this.lblKeepAlive_KNX);
            this.grpGenerali.Controls.Add(this.lblPolling_KNX);
            this.grpGenerali.Controls.Add(this.nudKeepAlive_KNX);
            this.grpGenerali.Controls.Add(this.nudPolling_KNX);
            this.grpGenerali.Controls.Add(this.lblCodici_KNX);
            this.grpGenerali.Controls.Add(this.label2);
            this.grpGenerali.Controls.Add(this.label1);
            this.grpGenerali.Controls.Add(this.nudIndFisico3_KNX);
            this.grpGenerali.Controls.Add(this.nudIndFisico2_KNX);
            this.grpGenerali.Controls.Add(this.nudIndFisico1_KNX);
            this.grpGenerali.Controls.Add(this.lblIndFisico_KNX);
            this.grpGenerali.Controls.Add(this.nudPorta_KNX);
            this.grpGenerali.Controls.Add(this.txtIP_KNX);
            this.grpGenerali.Controls.Add(this.lblPorta_KNX);
            this.grpGenerali.Controls.Add(this.lblIP_KNX);
            this.grpGenerali.Controls.Add(this.chkAbilitato_KNX);
            this.grpGenerali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGenerali.Location = new System.Drawing.Point(8, 3);
            this.grpGenerali.Name = "grpGenerali";
            this.grpGenerali.Size = new System.Drawing.Size(720, 219);
            this.grpGenerali.TabIndex = 0;
            this.grpGenerali.TabStop = false;
            this.grpGenerali.Text = "_Impostazioni generali";
            // 
            // chkAbilitato_SYNC
            // 
            this.chkAbilitato_SYNC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitato_SYNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbilitato_SYNC.Location = new System.Drawing.Point(9, 141);
            this.chkAbilitato_SYNC.Name = "chkAbilitato_SYNC";
            this.chkAbilitato_SYNC.Size = new System.Drawing.Size(339, 24);
            this.chkAbilitato_SYNC.TabIndex = 44;
            this.chkAbilitato_SYNC.Text = "_Abilitazione funzionalità SYNC";
            this.chkAbilitato_SYNC.UseVisualStyleBackColor = true;
            this.chkAbilitato_SYNC.CheckedChanged += new System.EventHandler(this.chkAbilitato_SYNC_CheckedChanged);
            // 
            // nudIndAttiSyncBit_KNX
            // 
            this.nudIndAttiSyncBit_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndAttiSyncBit_KNX.Enabled = false;
            this.nudIndAttiSyncBit_KNX.Location = new System.Drawing.Point(411, 168);
            this.nudIndAttiSyncBit_KNX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIndAttiSyncBit_KNX.Name = "nudIndAttiSyncBit_KNX";
            this.nudIndAttiSyncBit_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndAttiSyncBit_KNX.TabIndex = 12;
            // 
            // lblIndAttiSyncBit_KNX
            // 
            this.lblIndAttiSyncBit_KNX.Enabled = false;
            this.lblIndAttiSyncBit_KNX.Location = new System.Drawing.Point(363, 166);
            this.lblIndAttiSyncBit_KNX.Name = "lblIndAttiSyncBit_KNX";
            this.lblIndAttiSyncBit_KNX.Size = new System.Drawing.Size(42, 24);
            this.lblIndAttiSyncBit_KNX.TabIndex = 43;
            this.lblIndAttiSyncBit_KNX.Text = "_bit";
            this.lblIndAttiSyncBit_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(297, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 24);
            this.label9.TabIndex = 42;
            this.label9.Text = "/";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(241, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 24);
            this.label10.TabIndex = 41;
            this.label10.Text = "/";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIndAttiSync3_KNX
            // 
            this.nudIndAttiSync3_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndAttiSync3_KNX.Enabled = false;
            this.nudIndAttiSync3_KNX.Location = new System.Drawing.Point(310, 168);
            this.nudIndAttiSync3_KNX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIndAttiSync3_KNX.Name = "nudIndAttiSync3_KNX";
            this.nudIndAttiSync3_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndAttiSync3_KNX.TabIndex = 11;
            // 
            // nudIndAttiSync2_KNX
            // 
            this.nudIndAttiSync2_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndAttiSync2_KNX.Enabled = false;
            this.nudIndAttiSync2_KNX.Location = new System.Drawing.Point(253, 168);
            this.nudIndAttiSync2_KNX.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndAttiSync2_KNX.Name = "nudIndAttiSync2_KNX";
            this.nudIndAttiSync2_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndAttiSync2_KNX.TabIndex = 10;
            // 
            // nudIndAttiSync1_KNX
            // 
            this.nudIndAttiSync1_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndAttiSync1_KNX.Enabled = false;
            this.nudIndAttiSync1_KNX.Location = new System.Drawing.Point(198, 168);
            this.nudIndAttiSync1_KNX.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndAttiSync1_KNX.Name = "nudIndAttiSync1_KNX";
            this.nudIndAttiSync1_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndAttiSync1_KNX.TabIndex = 9;
            // 
            // lblIndAttiSync_KNX
            // 
            this.lblIndAttiSync_KNX.Enabled = false;
            this.lblIndAttiSync_KNX.Location = new System.Drawing.Point(6, 166);
            this.lblIndAttiSync_KNX.Name = "lblIndAttiSync_KNX";
            this.lblIndAttiSync_KNX.Size = new System.Drawing.Size(188, 24);
            this.lblIndAttiSync_KNX.TabIndex = 37;
            this.lblIndAttiSync_KNX.Text = "_Indirizzo attivazione SYNC";
            this.lblIndAttiSync_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCodici_KNX
            // 
            this.cmbCodici_KNX.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCodici_KNX.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCodici_KNX.Location = new System.Drawing.Point(559, 75);
            this.cmbCodici_KNX.Name = "cmbCodici_KNX";
            this.cmbCodici_KNX.Size = new System.Drawing.Size(141, 21);
            this.cmbCodici_KNX.TabIndex = 6;
            // 
            // lblUDMKeepAlive_KNX
            // 
            this.lblUDMKeepAlive_KNX.Location = new System.Drawing.Point(660, 100);
            this.lblUDMKeepAlive_KNX.Name = "lblUDMKeepAlive_KNX";
            this.lblUDMKeepAlive_KNX.Size = new System.Drawing.Size(42, 24);
            this.lblUDMKeepAlive_KNX.TabIndex = 36;
            this.lblUDMKeepAlive_KNX.Text = "_sec.";
            this.lblUDMKeepAlive_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDMPolling_KNX
            // 
            this.lblUDMPolling_KNX.Location = new System.Drawing.Point(304, 100);
            this.lblUDMPolling_KNX.Name = "lblUDMPolling_KNX";
            this.lblUDMPolling_KNX.Size = new System.Drawing.Size(42, 24);
            this.lblUDMPolling_KNX.TabIndex = 35;
            this.lblUDMPolling_KNX.Text = "_sec.";
            this.lblUDMPolling_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKeepAlive_KNX
            // 
            this.lblKeepAlive_KNX.Location = new System.Drawing.Point(363, 100);
            this.lblKeepAlive_KNX.Name = "lblKeepAlive_KNX";
            this.lblKeepAlive_KNX.Size = new System.Drawing.Size(188, 24);
            this.lblKeepAlive_KNX.TabIndex = 34;
            this.lblKeepAlive_KNX.Text = "_Indirizzo fisico del gateway konnex";
            this.lblKeepAlive_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPolling_KNX
            // 
            this.lblPolling_KNX.Location = new System.Drawing.Point(6, 100);
            this.lblPolling_KNX.Name = "lblPolling_KNX";
            this.lblPolling_KNX.Size = new System.Drawing.Size(188, 24);
            this.lblPolling_KNX.TabIndex = 33;
            this.lblPolling_KNX.Text = "_Indirizzo fisico del gateway konnex";
            this.lblPolling_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudKeepAlive_KNX
            // 
            this.nudKeepAlive_KNX.BackColor = System.Drawing.Color.White;
            this.nudKeepAlive_KNX.Location = new System.Drawing.Point(559, 102);
            this.nudKeepAlive_KNX.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudKeepAlive_KNX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKeepAlive_KNX.Name = "nudKeepAlive_KNX";
            this.nudKeepAlive_KNX.Size = new System.Drawing.Size(95, 20);
            this.nudKeepAlive_KNX.TabIndex = 8;
            this.nudKeepAlive_KNX.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudPolling_KNX
            // 
            this.nudPolling_KNX.BackColor = System.Drawing.Color.White;
            this.nudPolling_KNX.DecimalPlaces = 1;
            this.nudPolling_KNX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudPolling_KNX.Location = new System.Drawing.Point(198, 102);
            this.nudPolling_KNX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPolling_KNX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudPolling_KNX.Name = "nudPolling_KNX";
            this.nudPolling_KNX.Size = new System.Drawing.Size(95, 20);
            this.nudPolling_KNX.TabIndex = 7;
            this.nudPolling_KNX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCodici_KNX
            // 
            this.lblCodici_KNX.Location = new System.Drawing.Point(363, 73);
            this.lblCodici_KNX.Name = "lblCodici_KNX";
            this.lblCodici_KNX.Size = new System.Drawing.Size(196, 24);
            this.lblCodici_KNX.TabIndex = 30;
            this.lblCodici_KNX.Text = "_Codice di centrale";
            this.lblCodici_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(294, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 24);
            this.label2.TabIndex = 29;
            this.label2.Text = ".";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(241, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 24);
            this.label1.TabIndex = 28;
            this.label1.Text = ".";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIndFisico3_KNX
            // 
            this.nudIndFisico3_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndFisico3_KNX.Location = new System.Drawing.Point(304, 75);
            this.nudIndFisico3_KNX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIndFisico3_KNX.Name = "nudIndFisico3_KNX";
            this.nudIndFisico3_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndFisico3_KNX.TabIndex = 5;
            // 
            // nudIndFisico2_KNX
            // 
            this.nudIndFisico2_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndFisico2_KNX.Location = new System.Drawing.Point(251, 75);
            this.nudIndFisico2_KNX.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndFisico2_KNX.Name = "nudIndFisico2_KNX";
            this.nudIndFisico2_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndFisico2_KNX.TabIndex = 4;
            // 
            // nudIndFisico1_KNX
            // 
            this.nudIndFisico1_KNX.BackColor = System.Drawing.Color.White;
            this.nudIndFisico1_KNX.Location = new System.Drawing.Point(198, 75);
            this.nudIndFisico1_KNX.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndFisico1_KNX.Name = "nudIndFisico1_KNX";
            this.nudIndFisico1_KNX.Size = new System.Drawing.Size(42, 20);
            this.nudIndFisico1_KNX.TabIndex = 3;
            // 
            // lblIndFisico_KNX
            // 
            this.lblIndFisico_KNX.Location = new System.Drawing.Point(6, 73);
            this.lblIndFisico_KNX.Name = "lblIndFisico_KNX";
            this.lblIndFisico_KNX.Size = new System.Drawing.Size(188, 24);
            this.lblIndFisico_KNX.TabIndex = 24;
            this.lblIndFisico_KNX.Text = "_Indirizzo fisico del gateway konnex";
            this.lblIndFisico_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPorta_KNX
            // 
            this.nudPorta_KNX.BackColor = System.Drawing.Color.White;
            this.nudPorta_KNX.Location = new System.Drawing.Point(559, 49);
            this.nudPorta_KNX.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta_KNX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPorta_KNX.Name = "nudPorta_KNX";
            this.nudPorta_KNX.Size = new System.Drawing.Size(141, 20);
            this.nudPorta_KNX.TabIndex = 2;
            this.nudPorta_KNX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtIP_KNX
            // 
            this.txtIP_KNX.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtIP_KNX.InputMask = "999\\.999\\.999\\.999";
            this.txtIP_KNX.Location = new System.Drawing.Point(198, 49);
            this.txtIP_KNX.MaxValue = resources.GetObject("txtIP_KNX.MaxValue");
            this.txtIP_KNX.MinValue = resources.GetObject("txtIP_KNX.MinValue");
            this.txtIP_KNX.Name = "txtIP_KNX";
            this.txtIP_KNX.NonAutoSizeHeight = 20;
            this.txtIP_KNX.PromptChar = ' ';
            this.txtIP_KNX.Size = new System.Drawing.Size(148, 20);
            this.txtIP_KNX.TabIndex = 1;
            this.txtIP_KNX.Text = "...";
            // 
            // lblPorta_KNX
            // 
            this.lblPorta_KNX.Location = new System.Drawing.Point(363, 47);
            this.lblPorta_KNX.Name = "lblPorta_KNX";
            this.lblPorta_KNX.Size = new System.Drawing.Size(196, 24);
            this.lblPorta_KNX.TabIndex = 23;
            this.lblPorta_KNX.Text = "_Porta  UDP del gateway konnex";
            this.lblPorta_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIP_KNX
            // 
            this.lblIP_KNX.Location = new System.Drawing.Point(6, 47);
            this.lblIP_KNX.Name = "lblIP_KNX";
            this.lblIP_KNX.Size = new System.Drawing.Size(188, 24);
            this.lblIP_KNX.TabIndex = 22;
            this.lblIP_KNX.Text = "_Indirizzo IP del gateway konnex";
            this.lblIP_KNX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAbilitato_KNX
            // 
            this.chkAbilitato_KNX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitato_KNX.Checked = true;
            this.chkAbilitato_KNX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitato_KNX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbilitato_KNX.Location = new System.Drawing.Point(6, 19);
            this.chkAbilitato_KNX.Name = "chkAbilitato_KNX";
            this.chkAbilitato_KNX.Size = new System.Drawing.Size(339, 24);
            this.chkAbilitato_KNX.TabIndex = 0;
            this.chkAbilitato_KNX.Text = "_Abilitazione funzionalità Konnex";
            this.chkAbilitato_KNX.UseVisualStyleBackColor = true;
            this.chkAbilitato_KNX.CheckedChanged += new System.EventHandler(this.chkAbilitato_KNX_CheckedChanged);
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
            // ucConfKNX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucConfKNX";
            this.Size = new System.Drawing.Size(847, 753);
            this.Load += new System.EventHandler(this.ucConfKNX_Load);
            this.panel1.ResumeLayout(false);
            this.tcKonnex.ResumeLayout(false);
            this.tpCentraleKnx.ResumeLayout(false);
            this.tpCentraleKnx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_Valore_Display)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_Valore_Display)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_Valore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_Valore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Ripristino_DataPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPoint_Attivazione_DataPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValoreTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCentraleKnx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCentraleKnx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaKNX_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElementoTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoTrigger)).EndInit();
            this.tpKnxCentrale.ResumeLayout(false);
            this.tpKnxCentrale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzione1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKnxCentrale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKnxCentrale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTelegrammaEventoKNX_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalita1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndice1)).EndInit();
            this.grpGenerali.ResumeLayout(false);
            this.grpGenerali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSyncBit_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync3_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync2_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndAttiSync1_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodici_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPolling_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico3_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico2_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndFisico1_KNX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_KNX)).EndInit();
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);

    }
  }
}
