using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Centrale6
{
    public partial class Living_Evento : System.Windows.Forms.Form
    {

        // Required by the Windows Form Designer

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Evento));
            var UltraTab1 = new UltraTab();
            var UltraTab2 = new UltraTab();
            var UltraTab3 = new UltraTab();
            var UltraTab4 = new UltraTab();
            var Appearance1 = new Infragistics.Win.Appearance();
            tabAvvV = new UltraTabPageControl();
            lnklblClear2 = new System.Windows.Forms.LinkLabel();
            pbOK = new System.Windows.Forms.PictureBox();
            pbOKDIS = new System.Windows.Forms.PictureBox();
            btnTest4 = new System.Windows.Forms.Button();
            btnTest3 = new System.Windows.Forms.Button();
            btnTest2 = new System.Windows.Forms.Button();
            btnTest1 = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblMAN = new System.Windows.Forms.Label();
            lblRIP = new System.Windows.Forms.Label();
            lblAUT = new System.Windows.Forms.Label();
            lblAUTEV = new System.Windows.Forms.Label();
            lblAUTRIP = new System.Windows.Forms.Label();
            lblMANEV = new System.Windows.Forms.Label();
            lblMANRIP = new System.Windows.Forms.Label();
            lblTIPO = new System.Windows.Forms.Label();
            lblMA = new System.Windows.Forms.Label();
            lblMB = new System.Windows.Forms.Label();
            lblIND = new System.Windows.Forms.Label();
            pbAutRipRip = new System.Windows.Forms.PictureBox();
            pbAutEvTipo = new System.Windows.Forms.PictureBox();
            pbAutRipTipo = new System.Windows.Forms.PictureBox();
            pbManEvTipo = new System.Windows.Forms.PictureBox();
            pbAutEvMA = new System.Windows.Forms.PictureBox();
            pbAutRipMA = new System.Windows.Forms.PictureBox();
            pbManRipMA = new System.Windows.Forms.PictureBox();
            pbAutEvMB = new System.Windows.Forms.PictureBox();
            pbAutRipMB = new System.Windows.Forms.PictureBox();
            pbManEvMB = new System.Windows.Forms.PictureBox();
            pbManRipMB = new System.Windows.Forms.PictureBox();
            pbAutEvIND = new System.Windows.Forms.PictureBox();
            pbAutRipIND = new System.Windows.Forms.PictureBox();
            pbManEvIND = new System.Windows.Forms.PictureBox();
            pbManRipIND = new System.Windows.Forms.PictureBox();
            lblMessaggioB = new System.Windows.Forms.Label();
            lblMessaggioA = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            chkInviaIndirizzo = new System.Windows.Forms.CheckBox();
            cmbMessaggioB = new UltraComboEditor();
            cmbMessaggioA = new UltraComboEditor();
            cmbMessaggioTipo = new UltraComboEditor();
            chkCombinatoreAuto = new System.Windows.Forms.CheckBox();
            tabAvvD = new UltraTabPageControl();
            lnklblClear3 = new System.Windows.Forms.LinkLabel();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            ultraTextEditor2 = new UltraTextEditor();
            ultraTextEditor1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ultraTextEditor3 = new UltraTextEditor();
            cmbProtocolloSIA = new UltraComboEditor();
            lblProtocolloSIA = new System.Windows.Forms.Label();
            tabAltreUscite = new UltraTabPageControl();
            lnklblClear4 = new System.Windows.Forms.LinkLabel();
            chk_A_U16 = new System.Windows.Forms.CheckBox();
            chk_A_U15 = new System.Windows.Forms.CheckBox();
            chk_A_U14 = new System.Windows.Forms.CheckBox();
            chk_A_U13 = new System.Windows.Forms.CheckBox();
            chk_A_U12 = new System.Windows.Forms.CheckBox();
            chk_A_U11 = new System.Windows.Forms.CheckBox();
            chk_A_U10 = new System.Windows.Forms.CheckBox();
            chk_A_U9 = new System.Windows.Forms.CheckBox();
            chk_A_U8 = new System.Windows.Forms.CheckBox();
            chk_A_U7 = new System.Windows.Forms.CheckBox();
            chk_A_U6 = new System.Windows.Forms.CheckBox();
            chk_A_U5 = new System.Windows.Forms.CheckBox();
            chk_A_U4 = new System.Windows.Forms.CheckBox();
            chk_A_U3 = new System.Windows.Forms.CheckBox();
            chk_A_U2 = new System.Windows.Forms.CheckBox();
            chk_A_U1 = new System.Windows.Forms.CheckBox();
            chk_R_U8 = new System.Windows.Forms.CheckBox();
            chk_R_U7 = new System.Windows.Forms.CheckBox();
            chk_R_U6 = new System.Windows.Forms.CheckBox();
            chk_R_U5 = new System.Windows.Forms.CheckBox();
            chk_R_U4 = new System.Windows.Forms.CheckBox();
            chk_R_U3 = new System.Windows.Forms.CheckBox();
            chk_R_U2 = new System.Windows.Forms.CheckBox();
            chk_R_U1 = new System.Windows.Forms.CheckBox();
            ultraLabel2 = new UltraLabel();
            ultraLabel1 = new UltraLabel();
            tabNexus = new UltraTabPageControl();
            lnklblClear5 = new System.Windows.Forms.LinkLabel();
            lbIndice = new System.Windows.Forms.Label();
            ucIndice = new UltraComboEditor();
            cbabilita = new System.Windows.Forms.CheckBox();
            cbsmsauto = new System.Windows.Forms.CheckBox();
            ckCancCoda = new UltraCheckEditor();
            cmbUscita_R = new UltraComboEditor();
            cmbUscita_A = new UltraComboEditor();
            lbUscita = new UltraLabel();
            ckLocOff = new UltraCheckEditor();
            ckLocOn = new UltraCheckEditor();
            lbTastiera = new UltraLabel();
            ucr10 = new UltraCheckEditor();
            ucr9 = new UltraCheckEditor();
            ucr8 = new UltraCheckEditor();
            ucr7 = new UltraCheckEditor();
            ucr6 = new UltraCheckEditor();
            ucr5 = new UltraCheckEditor();
            ucr4 = new UltraCheckEditor();
            ucr3 = new UltraCheckEditor();
            ucr2 = new UltraCheckEditor();
            ucr1 = new UltraCheckEditor();
            lbrip = new UltraLabel();
            uca10 = new UltraCheckEditor();
            uca9 = new UltraCheckEditor();
            uca8 = new UltraCheckEditor();
            uca7 = new UltraCheckEditor();
            uca6 = new UltraCheckEditor();
            uca5 = new UltraCheckEditor();
            uca4 = new UltraCheckEditor();
            uca3 = new UltraCheckEditor();
            uca2 = new UltraCheckEditor();
            uca1 = new UltraCheckEditor();
            lbattiva = new UltraLabel();
            lbNumtel10 = new UltraLabel();
            lbNumtel9 = new UltraLabel();
            lbNumtel8 = new UltraLabel();
            lbNumtel7 = new UltraLabel();
            lbNumtel6 = new UltraLabel();
            lbNumtel5 = new UltraLabel();
            lbNumtel4 = new UltraLabel();
            lbNumtel3 = new UltraLabel();
            lbNumtel2 = new UltraLabel();
            lbNumtel1 = new UltraLabel();
            lbazioni = new UltraLabel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            btnEvprog = new System.Windows.Forms.ToolStripButton();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            timerPLAYOUT = new System.Windows.Forms.Timer(components);
            cmbPatternSirena = new UltraComboEditor();
            lblPatternSirena = new UltraLabel();
            cklogoff = new UltraCheckEditor();
            cklogon = new UltraCheckEditor();
            lbMemoria = new UltraLabel();
            ucr15 = new UltraCheckEditor();
            lbNumtel15 = new UltraLabel();
            ucr14 = new UltraCheckEditor();
            ucr13 = new UltraCheckEditor();
            lbNumtel14 = new UltraLabel();
            ucr12 = new UltraCheckEditor();
            ucr11 = new UltraCheckEditor();
            lbNumtel13 = new UltraLabel();
            uca15 = new UltraCheckEditor();
            uca14 = new UltraCheckEditor();
            lbNumtel12 = new UltraLabel();
            uca13 = new UltraCheckEditor();
            uca12 = new UltraCheckEditor();
            lbNumtel11 = new UltraLabel();
            uca11 = new UltraCheckEditor();
            cmbScenarioDimmingRip = new UltraComboEditor();
            lnklblClear6 = new System.Windows.Forms.LinkLabel();
            cmbScenarioDimmingAtt = new UltraComboEditor();
            lblDimming = new UltraLabel();
            lnklblClear7 = new System.Windows.Forms.LinkLabel();
            tabInfoEvento = new UltraTabControl();
            ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            ultraTabSharedControlsPage2 = new UltraTabSharedControlsPage();
            ultraTabSharedControlsPage3 = new UltraTabSharedControlsPage();
            lblNomeEvento = new UltraLabel();
            lblMacroFunzioni = new UltraLabel();
            cmbMacroFunzioniP1 = new UltraComboEditor();
            cmbMacroFunzioni = new UltraComboEditor();
            cmbMacroFunzioniP2 = new UltraComboEditor();
            lnklblClear1 = new System.Windows.Forms.LinkLabel();
            btnGestioneOggetto = new UltraButton();
            lblCloud = new UltraLabel();
            uca_CLOUD = new UltraCheckEditor();
            ucr_CLOUD = new UltraCheckEditor();
            cmbTapparella = new UltraComboEditor();
            lblTapparella = new UltraLabel();
            cmbModeTapparella = new UltraComboEditor();
            cbforza = new UltraCheckEditor();
            checkBox25 = new UltraCheckEditor();
            checkBox1 = new UltraCheckEditor();
            ckEvPer = new UltraCheckEditor();
            grpAltriParametri = new System.Windows.Forms.GroupBox();
            lblInfoMacro = new UltraLabel();
            grpLimiteEventi = new System.Windows.Forms.GroupBox();
            chkDoNotDisturd = new UltraCheckEditor();
            nudNumeroEventi = new System.Windows.Forms.NumericUpDown();
            lblOgni = new System.Windows.Forms.Label();
            lblNumeroEventi = new System.Windows.Forms.Label();
            cmbFinestra = new UltraComboEditor();
            tabAvvV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbOKDIS).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAutRipRip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvTipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipTipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvTipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvMA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipMA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipMA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvMB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipMB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvMB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipMB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvIND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipIND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvIND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipIND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioTipo).BeginInit();
            tabAvvD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbProtocolloSIA).BeginInit();
            tabAltreUscite.SuspendLayout();
            tabNexus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ucIndice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckCancCoda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbUscita_R).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbUscita_A).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckLocOff).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckLocOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca1).BeginInit();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbPatternSirena).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cklogoff).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cklogon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbScenarioDimmingRip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbScenarioDimmingAtt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabInfoEvento).BeginInit();
            tabInfoEvento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioniP1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioniP2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uca_CLOUD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucr_CLOUD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTapparella).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbModeTapparella).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbforza).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckEvPer).BeginInit();
            grpAltriParametri.SuspendLayout();
            grpLimiteEventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDoNotDisturd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNumeroEventi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFinestra).BeginInit();
            SuspendLayout();
            tabAvvV.Controls.Add(lnklblClear2);
            tabAvvV.Controls.Add(pbOK);
            tabAvvV.Controls.Add(pbOKDIS);
            tabAvvV.Controls.Add(btnTest4);
            tabAvvV.Controls.Add(btnTest3);
            tabAvvV.Controls.Add(btnTest2);
            tabAvvV.Controls.Add(btnTest1);
            tabAvvV.Controls.Add(tableLayoutPanel1);
            tabAvvV.Controls.Add(lblMessaggioB);
            tabAvvV.Controls.Add(lblMessaggioA);
            tabAvvV.Controls.Add(label4);
            tabAvvV.Controls.Add(chkInviaIndirizzo);
            tabAvvV.Controls.Add(cmbMessaggioB);
            tabAvvV.Controls.Add(cmbMessaggioA);
            tabAvvV.Controls.Add(cmbMessaggioTipo);
            tabAvvV.Controls.Add(chkCombinatoreAuto);
            tabAvvV.Location = new System.Drawing.Point(2, 24);
            tabAvvV.Name = "tabAvvV";
            tabAvvV.Size = new System.Drawing.Size(709, 248);
            // 
            // lnklblClear2
            // 
            lnklblClear2.Location = new System.Drawing.Point(537, 1);
            lnklblClear2.Name = "lnklblClear2";
            lnklblClear2.Size = new System.Drawing.Size(148, 18);
            lnklblClear2.TabIndex = 140;
            lnklblClear2.TabStop = true;
            lnklblClear2.Text = "_Pulisci avvisatore vocale";
            lnklblClear2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lnklblClear2.Visible = false;
            lnklblClear2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear2_LinkClicked);
            // 
            // pbOK
            // 
            pbOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbOK.Image = (System.Drawing.Image)resources.GetObject("pbOK.Image");
            pbOK.Location = new System.Drawing.Point(427, 214);
            pbOK.Name = "pbOK";
            pbOK.Size = new System.Drawing.Size(16, 15);
            pbOK.TabIndex = 47;
            pbOK.TabStop = false;
            pbOK.Visible = false;
            // 
            // pbOKDIS
            // 
            pbOKDIS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbOKDIS.Image = (System.Drawing.Image)resources.GetObject("pbOKDIS.Image");
            pbOKDIS.Location = new System.Drawing.Point(449, 214);
            pbOKDIS.Name = "pbOKDIS";
            pbOKDIS.Size = new System.Drawing.Size(16, 15);
            pbOKDIS.TabIndex = 46;
            pbOKDIS.TabStop = false;
            pbOKDIS.Visible = false;
            // 
            // btnTest4
            // 
            btnTest4.Image = (System.Drawing.Image)resources.GetObject("btnTest4.Image");
            btnTest4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTest4.Location = new System.Drawing.Point(634, 208);
            btnTest4.Name = "btnTest4";
            btnTest4.Size = new System.Drawing.Size(44, 33);
            btnTest4.TabIndex = 36;
            btnTest4.UseVisualStyleBackColor = true;
            btnTest4.Click += new System.EventHandler(btnTest4_Click);
            // 
            // btnTest3
            // 
            btnTest3.Image = (System.Drawing.Image)resources.GetObject("btnTest3.Image");
            btnTest3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTest3.Location = new System.Drawing.Point(577, 208);
            btnTest3.Name = "btnTest3";
            btnTest3.Size = new System.Drawing.Size(44, 33);
            btnTest3.TabIndex = 35;
            btnTest3.UseVisualStyleBackColor = true;
            btnTest3.Click += new System.EventHandler(btnTest3_Click);
            // 
            // btnTest2
            // 
            btnTest2.Image = (System.Drawing.Image)resources.GetObject("btnTest2.Image");
            btnTest2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTest2.Location = new System.Drawing.Point(522, 208);
            btnTest2.Name = "btnTest2";
            btnTest2.Size = new System.Drawing.Size(44, 33);
            btnTest2.TabIndex = 34;
            btnTest2.UseVisualStyleBackColor = true;
            btnTest2.Click += new System.EventHandler(btnTest2_Click);
            // 
            // btnTest1
            // 
            btnTest1.Image = (System.Drawing.Image)resources.GetObject("btnTest1.Image");
            btnTest1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTest1.Location = new System.Drawing.Point(466, 208);
            btnTest1.Name = "btnTest1";
            btnTest1.Size = new System.Drawing.Size(44, 33);
            btnTest1.TabIndex = 33;
            btnTest1.UseVisualStyleBackColor = true;
            btnTest1.Click += new System.EventHandler(btnTest1_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.0f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5f));
            tableLayoutPanel1.Controls.Add(lblMAN, 3, 0);
            tableLayoutPanel1.Controls.Add(lblRIP, 0, 2);
            tableLayoutPanel1.Controls.Add(lblAUT, 1, 0);
            tableLayoutPanel1.Controls.Add(lblAUTEV, 1, 1);
            tableLayoutPanel1.Controls.Add(lblAUTRIP, 2, 1);
            tableLayoutPanel1.Controls.Add(lblMANEV, 3, 1);
            tableLayoutPanel1.Controls.Add(lblMANRIP, 4, 1);
            tableLayoutPanel1.Controls.Add(lblTIPO, 0, 3);
            tableLayoutPanel1.Controls.Add(lblMA, 0, 4);
            tableLayoutPanel1.Controls.Add(lblMB, 0, 5);
            tableLayoutPanel1.Controls.Add(lblIND, 0, 6);
            tableLayoutPanel1.Controls.Add(pbAutRipRip, 2, 2);
            tableLayoutPanel1.Controls.Add(pbAutEvTipo, 1, 3);
            tableLayoutPanel1.Controls.Add(pbAutRipTipo, 2, 3);
            tableLayoutPanel1.Controls.Add(pbManEvTipo, 3, 3);
            tableLayoutPanel1.Controls.Add(pbAutEvMA, 1, 4);
            tableLayoutPanel1.Controls.Add(pbAutRipMA, 2, 4);
            tableLayoutPanel1.Controls.Add(pbManRipMA, 4, 4);
            tableLayoutPanel1.Controls.Add(pbAutEvMB, 1, 5);
            tableLayoutPanel1.Controls.Add(pbAutRipMB, 2, 5);
            tableLayoutPanel1.Controls.Add(pbManEvMB, 3, 5);
            tableLayoutPanel1.Controls.Add(pbManRipMB, 4, 5);
            tableLayoutPanel1.Controls.Add(pbAutEvIND, 1, 6);
            tableLayoutPanel1.Controls.Add(pbAutRipIND, 2, 6);
            tableLayoutPanel1.Controls.Add(pbManEvIND, 3, 6);
            tableLayoutPanel1.Controls.Add(pbManRipIND, 4, 6);
            tableLayoutPanel1.Location = new System.Drawing.Point(363, 22);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.0f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
            tableLayoutPanel1.Size = new System.Drawing.Size(323, 186);
            tableLayoutPanel1.TabIndex = 32;
            tableLayoutPanel1.Visible = false;
            // 
            // lblMAN
            // 
            tableLayoutPanel1.SetColumnSpan(lblMAN, 2);
            lblMAN.Location = new System.Drawing.Point(212, 3);
            lblMAN.Name = "lblMAN";
            lblMAN.Size = new System.Drawing.Size(103, 17);
            lblMAN.TabIndex = 35;
            lblMAN.Text = "_Manuale";
            lblMAN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRIP
            // 
            lblRIP.Location = new System.Drawing.Point(6, 56);
            lblRIP.Name = "lblRIP";
            lblRIP.Size = new System.Drawing.Size(85, 21);
            lblRIP.TabIndex = 33;
            lblRIP.Text = "_Ripist/";
            // 
            // lblAUT
            // 
            tableLayoutPanel1.SetColumnSpan(lblAUT, 2);
            lblAUT.Location = new System.Drawing.Point(100, 3);
            lblAUT.Name = "lblAUT";
            lblAUT.Size = new System.Drawing.Size(103, 19);
            lblAUT.TabIndex = 34;
            lblAUT.Text = "_Automatico";
            lblAUT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAUTEV
            // 
            lblAUTEV.Location = new System.Drawing.Point(100, 31);
            lblAUTEV.Name = "lblAUTEV";
            lblAUTEV.Size = new System.Drawing.Size(47, 15);
            lblAUTEV.TabIndex = 36;
            lblAUTEV.Text = "_Evento";
            // 
            // lblAUTRIP
            // 
            lblAUTRIP.Location = new System.Drawing.Point(156, 31);
            lblAUTRIP.Name = "lblAUTRIP";
            lblAUTRIP.Size = new System.Drawing.Size(47, 15);
            lblAUTRIP.TabIndex = 37;
            lblAUTRIP.Text = "_Riprist.";
            // 
            // lblMANEV
            // 
            lblMANEV.Location = new System.Drawing.Point(212, 31);
            lblMANEV.Name = "lblMANEV";
            lblMANEV.Size = new System.Drawing.Size(47, 15);
            lblMANEV.TabIndex = 38;
            lblMANEV.Text = "_Evento";
            // 
            // lblMANRIP
            // 
            lblMANRIP.Location = new System.Drawing.Point(268, 31);
            lblMANRIP.Name = "lblMANRIP";
            lblMANRIP.Size = new System.Drawing.Size(49, 15);
            lblMANRIP.TabIndex = 39;
            lblMANRIP.Text = "_Riprist.";
            // 
            // lblTIPO
            // 
            lblTIPO.Location = new System.Drawing.Point(6, 81);
            lblTIPO.Name = "lblTIPO";
            lblTIPO.Size = new System.Drawing.Size(85, 21);
            lblTIPO.TabIndex = 40;
            lblTIPO.Text = "_Tipo";
            // 
            // lblMA
            // 
            lblMA.Location = new System.Drawing.Point(6, 106);
            lblMA.Name = "lblMA";
            lblMA.Size = new System.Drawing.Size(85, 21);
            lblMA.TabIndex = 41;
            lblMA.Text = "_Msg A";
            // 
            // lblMB
            // 
            lblMB.Location = new System.Drawing.Point(6, 131);
            lblMB.Name = "lblMB";
            lblMB.Size = new System.Drawing.Size(85, 21);
            lblMB.TabIndex = 42;
            lblMB.Text = "_Msg B";
            // 
            // lblIND
            // 
            lblIND.Location = new System.Drawing.Point(6, 156);
            lblIND.Name = "lblIND";
            lblIND.Size = new System.Drawing.Size(85, 21);
            lblIND.TabIndex = 43;
            lblIND.Text = "_Indirizzo";
            // 
            // pbAutRipRip
            // 
            pbAutRipRip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutRipRip.Image = (System.Drawing.Image)resources.GetObject("pbAutRipRip.Image");
            pbAutRipRip.Location = new System.Drawing.Point(171, 59);
            pbAutRipRip.Name = "pbAutRipRip";
            pbAutRipRip.Size = new System.Drawing.Size(16, 16);
            pbAutRipRip.TabIndex = 45;
            pbAutRipRip.TabStop = false;
            pbAutRipRip.Visible = false;
            // 
            // pbAutEvTipo
            // 
            pbAutEvTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutEvTipo.Image = (System.Drawing.Image)resources.GetObject("pbAutEvTipo.Image");
            pbAutEvTipo.Location = new System.Drawing.Point(115, 84);
            pbAutEvTipo.Name = "pbAutEvTipo";
            pbAutEvTipo.Size = new System.Drawing.Size(16, 16);
            pbAutEvTipo.TabIndex = 48;
            pbAutEvTipo.TabStop = false;
            pbAutEvTipo.Visible = false;
            // 
            // pbAutRipTipo
            // 
            pbAutRipTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutRipTipo.Image = (System.Drawing.Image)resources.GetObject("pbAutRipTipo.Image");
            pbAutRipTipo.Location = new System.Drawing.Point(171, 84);
            pbAutRipTipo.Name = "pbAutRipTipo";
            pbAutRipTipo.Size = new System.Drawing.Size(16, 16);
            pbAutRipTipo.TabIndex = 49;
            pbAutRipTipo.TabStop = false;
            pbAutRipTipo.Visible = false;
            // 
            // pbManEvTipo
            // 
            pbManEvTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManEvTipo.Image = (System.Drawing.Image)resources.GetObject("pbManEvTipo.Image");
            pbManEvTipo.Location = new System.Drawing.Point(227, 84);
            pbManEvTipo.Name = "pbManEvTipo";
            pbManEvTipo.Size = new System.Drawing.Size(16, 16);
            pbManEvTipo.TabIndex = 50;
            pbManEvTipo.TabStop = false;
            pbManEvTipo.Visible = false;
            // 
            // pbAutEvMA
            // 
            pbAutEvMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutEvMA.Image = (System.Drawing.Image)resources.GetObject("pbAutEvMA.Image");
            pbAutEvMA.Location = new System.Drawing.Point(115, 109);
            pbAutEvMA.Name = "pbAutEvMA";
            pbAutEvMA.Size = new System.Drawing.Size(16, 16);
            pbAutEvMA.TabIndex = 52;
            pbAutEvMA.TabStop = false;
            pbAutEvMA.Visible = false;
            // 
            // pbAutRipMA
            // 
            pbAutRipMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutRipMA.Image = (System.Drawing.Image)resources.GetObject("pbAutRipMA.Image");
            pbAutRipMA.Location = new System.Drawing.Point(171, 109);
            pbAutRipMA.Name = "pbAutRipMA";
            pbAutRipMA.Size = new System.Drawing.Size(16, 16);
            pbAutRipMA.TabIndex = 53;
            pbAutRipMA.TabStop = false;
            pbAutRipMA.Visible = false;
            // 
            // pbManRipMA
            // 
            pbManRipMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManRipMA.Image = (System.Drawing.Image)resources.GetObject("pbManRipMA.Image");
            pbManRipMA.Location = new System.Drawing.Point(284, 109);
            pbManRipMA.Name = "pbManRipMA";
            pbManRipMA.Size = new System.Drawing.Size(16, 16);
            pbManRipMA.TabIndex = 55;
            pbManRipMA.TabStop = false;
            pbManRipMA.Visible = false;
            // 
            // pbAutEvMB
            // 
            pbAutEvMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutEvMB.Image = (System.Drawing.Image)resources.GetObject("pbAutEvMB.Image");
            pbAutEvMB.Location = new System.Drawing.Point(115, 134);
            pbAutEvMB.Name = "pbAutEvMB";
            pbAutEvMB.Size = new System.Drawing.Size(16, 16);
            pbAutEvMB.TabIndex = 56;
            pbAutEvMB.TabStop = false;
            pbAutEvMB.Visible = false;
            // 
            // pbAutRipMB
            // 
            pbAutRipMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutRipMB.Image = (System.Drawing.Image)resources.GetObject("pbAutRipMB.Image");
            pbAutRipMB.Location = new System.Drawing.Point(171, 134);
            pbAutRipMB.Name = "pbAutRipMB";
            pbAutRipMB.Size = new System.Drawing.Size(16, 16);
            pbAutRipMB.TabIndex = 57;
            pbAutRipMB.TabStop = false;
            pbAutRipMB.Visible = false;
            // 
            // pbManEvMB
            // 
            pbManEvMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManEvMB.Image = (System.Drawing.Image)resources.GetObject("pbManEvMB.Image");
            pbManEvMB.Location = new System.Drawing.Point(227, 134);
            pbManEvMB.Name = "pbManEvMB";
            pbManEvMB.Size = new System.Drawing.Size(16, 16);
            pbManEvMB.TabIndex = 58;
            pbManEvMB.TabStop = false;
            pbManEvMB.Visible = false;
            // 
            // pbManRipMB
            // 
            pbManRipMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManRipMB.Image = (System.Drawing.Image)resources.GetObject("pbManRipMB.Image");
            pbManRipMB.Location = new System.Drawing.Point(284, 134);
            pbManRipMB.Name = "pbManRipMB";
            pbManRipMB.Size = new System.Drawing.Size(16, 16);
            pbManRipMB.TabIndex = 59;
            pbManRipMB.TabStop = false;
            pbManRipMB.Visible = false;
            // 
            // pbAutEvIND
            // 
            pbAutEvIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutEvIND.Image = (System.Drawing.Image)resources.GetObject("pbAutEvIND.Image");
            pbAutEvIND.Location = new System.Drawing.Point(115, 159);
            pbAutEvIND.Name = "pbAutEvIND";
            pbAutEvIND.Size = new System.Drawing.Size(16, 21);
            pbAutEvIND.TabIndex = 60;
            pbAutEvIND.TabStop = false;
            pbAutEvIND.Visible = false;
            // 
            // pbAutRipIND
            // 
            pbAutRipIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbAutRipIND.Image = (System.Drawing.Image)resources.GetObject("pbAutRipIND.Image");
            pbAutRipIND.Location = new System.Drawing.Point(171, 159);
            pbAutRipIND.Name = "pbAutRipIND";
            pbAutRipIND.Size = new System.Drawing.Size(16, 21);
            pbAutRipIND.TabIndex = 61;
            pbAutRipIND.TabStop = false;
            pbAutRipIND.Visible = false;
            // 
            // pbManEvIND
            // 
            pbManEvIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManEvIND.Image = (System.Drawing.Image)resources.GetObject("pbManEvIND.Image");
            pbManEvIND.Location = new System.Drawing.Point(227, 159);
            pbManEvIND.Name = "pbManEvIND";
            pbManEvIND.Size = new System.Drawing.Size(16, 21);
            pbManEvIND.TabIndex = 62;
            pbManEvIND.TabStop = false;
            pbManEvIND.Visible = false;
            // 
            // pbManRipIND
            // 
            pbManRipIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pbManRipIND.Image = (System.Drawing.Image)resources.GetObject("pbManRipIND.Image");
            pbManRipIND.Location = new System.Drawing.Point(284, 159);
            pbManRipIND.Name = "pbManRipIND";
            pbManRipIND.Size = new System.Drawing.Size(16, 21);
            pbManRipIND.TabIndex = 63;
            pbManRipIND.TabStop = false;
            pbManRipIND.Visible = false;
            // 
            // lblMessaggioB
            // 
            lblMessaggioB.AutoSize = true;
            lblMessaggioB.Location = new System.Drawing.Point(9, 102);
            lblMessaggioB.Name = "lblMessaggioB";
            lblMessaggioB.Size = new System.Drawing.Size(74, 13);
            lblMessaggioB.TabIndex = 31;
            lblMessaggioB.Text = "_Messaggio B";
            // 
            // lblMessaggioA
            // 
            lblMessaggioA.AutoSize = true;
            lblMessaggioA.Location = new System.Drawing.Point(9, 75);
            lblMessaggioA.Name = "lblMessaggioA";
            lblMessaggioA.Size = new System.Drawing.Size(74, 13);
            lblMessaggioA.TabIndex = 30;
            lblMessaggioA.Text = "_Messaggio A";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(9, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(95, 13);
            label4.TabIndex = 29;
            label4.Text = "_Messaggio di tipo";
            // 
            // chkInviaIndirizzo
            // 
            chkInviaIndirizzo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkInviaIndirizzo.Location = new System.Drawing.Point(9, 127);
            chkInviaIndirizzo.Name = "chkInviaIndirizzo";
            chkInviaIndirizzo.Size = new System.Drawing.Size(171, 20);
            chkInviaIndirizzo.TabIndex = 28;
            chkInviaIndirizzo.Text = "_Invia indirizzo";
            chkInviaIndirizzo.UseVisualStyleBackColor = true;
            chkInviaIndirizzo.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            chkInviaIndirizzo.Click += new System.EventHandler(checkBox29_Click);
            // 
            // cmbMessaggioB
            // 
            cmbMessaggioB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMessaggioB.Location = new System.Drawing.Point(162, 102);
            cmbMessaggioB.Name = "cmbMessaggioB";
            cmbMessaggioB.Size = new System.Drawing.Size(195, 21);
            cmbMessaggioB.TabIndex = 27;
            cmbMessaggioB.AfterCloseUp += new System.EventHandler(ultraComboEditor4_AfterCloseUp);
            cmbMessaggioB.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // cmbMessaggioA
            // 
            cmbMessaggioA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMessaggioA.Location = new System.Drawing.Point(162, 75);
            cmbMessaggioA.Name = "cmbMessaggioA";
            cmbMessaggioA.Size = new System.Drawing.Size(195, 21);
            cmbMessaggioA.TabIndex = 26;
            cmbMessaggioA.AfterCloseUp += new System.EventHandler(ultraComboEditor2_AfterCloseUp);
            cmbMessaggioA.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // cmbMessaggioTipo
            // 
            cmbMessaggioTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMessaggioTipo.Location = new System.Drawing.Point(162, 48);
            cmbMessaggioTipo.Name = "cmbMessaggioTipo";
            cmbMessaggioTipo.Size = new System.Drawing.Size(195, 21);
            cmbMessaggioTipo.TabIndex = 25;
            cmbMessaggioTipo.AfterCloseUp += new System.EventHandler(ultraComboEditor3_AfterCloseUp);
            cmbMessaggioTipo.ValueChanged += new System.EventHandler(ultraComboEditor3_ValueChanged);
            // 
            // chkCombinatoreAuto
            // 
            chkCombinatoreAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCombinatoreAuto.Location = new System.Drawing.Point(9, 23);
            chkCombinatoreAuto.Name = "chkCombinatoreAuto";
            chkCombinatoreAuto.Size = new System.Drawing.Size(171, 19);
            chkCombinatoreAuto.TabIndex = 22;
            chkCombinatoreAuto.Text = "_Combinatore Automatico";
            chkCombinatoreAuto.UseVisualStyleBackColor = true;
            chkCombinatoreAuto.CheckedChanged += new System.EventHandler(checkBox21_CheckedChanged);
            chkCombinatoreAuto.Click += new System.EventHandler(checkBox21_Click);
            // 
            // tabAvvD
            // 
            tabAvvD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabAvvD.Controls.Add(lnklblClear3);
            tabAvvD.Controls.Add(label6);
            tabAvvD.Controls.Add(label7);
            tabAvvD.Controls.Add(label8);
            tabAvvD.Controls.Add(ultraTextEditor2);
            tabAvvD.Controls.Add(ultraTextEditor1);
            tabAvvD.Controls.Add(ultraTextEditor3);
            tabAvvD.Controls.Add(cmbProtocolloSIA);
            tabAvvD.Controls.Add(lblProtocolloSIA);
            tabAvvD.Location = new System.Drawing.Point(-10000, -10000);
            tabAvvD.Name = "tabAvvD";
            tabAvvD.Size = new System.Drawing.Size(709, 248);
            // 
            // lnklblClear3
            // 
            lnklblClear3.Location = new System.Drawing.Point(537, 1);
            lnklblClear3.Name = "lnklblClear3";
            lnklblClear3.Size = new System.Drawing.Size(148, 18);
            lnklblClear3.TabIndex = 141;
            lnklblClear3.TabStop = true;
            lnklblClear3.Text = "_Pulisci avvisatore digitale";
            lnklblClear3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lnklblClear3.Visible = false;
            lnklblClear3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear3_LinkClicked);
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(10, 25);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(146, 13);
            label6.TabIndex = 30;
            label6.Text = "label6";
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(10, 52);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(146, 13);
            label7.TabIndex = 31;
            label7.Text = "label7";
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(10, 77);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(146, 13);
            label8.TabIndex = 32;
            label8.Text = "label8";
            // 
            // ultraTextEditor2
            // 
            ultraTextEditor2.Location = new System.Drawing.Point(162, 50);
            ultraTextEditor2.MaxLength = 2;
            ultraTextEditor2.Name = "ultraTextEditor2";
            ultraTextEditor2.Size = new System.Drawing.Size(195, 21);
            ultraTextEditor2.TabIndex = 36;
            ultraTextEditor2.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            ultraTextEditor2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ultraTextEditor2_KeyPress);
            // 
            // ultraTextEditor1
            // 
            ultraTextEditor1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            ultraTextEditor1.InputMask = ">0<>0<9";
            ultraTextEditor1.Location = new System.Drawing.Point(162, 23);
            ultraTextEditor1.Name = "ultraTextEditor1";
            ultraTextEditor1.NonAutoSizeHeight = 20;
            ultraTextEditor1.Size = new System.Drawing.Size(195, 20);
            ultraTextEditor1.TabIndex = 35;
            ultraTextEditor1.Text = "00";
            ultraTextEditor1.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            ultraTextEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ultraTextEditor1_KeyPress);
            // 
            // ultraTextEditor3
            // 
            ultraTextEditor3.Location = new System.Drawing.Point(162, 76);
            ultraTextEditor3.MaxLength = 2;
            ultraTextEditor3.Name = "ultraTextEditor3";
            ultraTextEditor3.Size = new System.Drawing.Size(195, 21);
            ultraTextEditor3.TabIndex = 37;
            ultraTextEditor3.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            ultraTextEditor3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ultraTextEditor3_KeyPress);
            // 
            // cmbProtocolloSIA
            // 
            cmbProtocolloSIA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbProtocolloSIA.Location = new System.Drawing.Point(162, 102);
            cmbProtocolloSIA.Name = "cmbProtocolloSIA";
            cmbProtocolloSIA.Size = new System.Drawing.Size(195, 21);
            cmbProtocolloSIA.TabIndex = 38;
            cmbProtocolloSIA.Visible = false;
            cmbProtocolloSIA.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lblProtocolloSIA
            // 
            lblProtocolloSIA.Location = new System.Drawing.Point(10, 105);
            lblProtocolloSIA.Name = "lblProtocolloSIA";
            lblProtocolloSIA.Size = new System.Drawing.Size(146, 13);
            lblProtocolloSIA.TabIndex = 39;
            lblProtocolloSIA.Text = "_Protocollo SIA";
            lblProtocolloSIA.Visible = false;
            // 
            // tabAltreUscite
            // 
            tabAltreUscite.Controls.Add(lnklblClear4);
            tabAltreUscite.Controls.Add(chk_A_U16);
            tabAltreUscite.Controls.Add(chk_A_U15);
            tabAltreUscite.Controls.Add(chk_A_U14);
            tabAltreUscite.Controls.Add(chk_A_U13);
            tabAltreUscite.Controls.Add(chk_A_U12);
            tabAltreUscite.Controls.Add(chk_A_U11);
            tabAltreUscite.Controls.Add(chk_A_U10);
            tabAltreUscite.Controls.Add(chk_A_U9);
            tabAltreUscite.Controls.Add(chk_A_U8);
            tabAltreUscite.Controls.Add(chk_A_U7);
            tabAltreUscite.Controls.Add(chk_A_U6);
            tabAltreUscite.Controls.Add(chk_A_U5);
            tabAltreUscite.Controls.Add(chk_A_U4);
            tabAltreUscite.Controls.Add(chk_A_U3);
            tabAltreUscite.Controls.Add(chk_A_U2);
            tabAltreUscite.Controls.Add(chk_A_U1);
            tabAltreUscite.Controls.Add(chk_R_U8);
            tabAltreUscite.Controls.Add(chk_R_U7);
            tabAltreUscite.Controls.Add(chk_R_U6);
            tabAltreUscite.Controls.Add(chk_R_U5);
            tabAltreUscite.Controls.Add(chk_R_U4);
            tabAltreUscite.Controls.Add(chk_R_U3);
            tabAltreUscite.Controls.Add(chk_R_U2);
            tabAltreUscite.Controls.Add(chk_R_U1);
            tabAltreUscite.Controls.Add(ultraLabel2);
            tabAltreUscite.Controls.Add(ultraLabel1);
            tabAltreUscite.Location = new System.Drawing.Point(-10000, -10000);
            tabAltreUscite.Name = "tabAltreUscite";
            tabAltreUscite.Size = new System.Drawing.Size(709, 248);
            // 
            // lnklblClear4
            // 
            lnklblClear4.Location = new System.Drawing.Point(535, 1);
            lnklblClear4.Name = "lnklblClear4";
            lnklblClear4.Size = new System.Drawing.Size(148, 18);
            lnklblClear4.TabIndex = 142;
            lnklblClear4.TabStop = true;
            lnklblClear4.Text = "_Pulisci altre uscite";
            lnklblClear4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lnklblClear4.Visible = false;
            lnklblClear4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear4_LinkClicked);
            // 
            // chk_A_U16
            // 
            chk_A_U16.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U16.Location = new System.Drawing.Point(223, 213);
            chk_A_U16.Name = "chk_A_U16";
            chk_A_U16.Size = new System.Drawing.Size(171, 20);
            chk_A_U16.TabIndex = 79;
            chk_A_U16.Text = "_Uscita 16";
            chk_A_U16.UseVisualStyleBackColor = true;
            chk_A_U16.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U15
            // 
            chk_A_U15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U15.Location = new System.Drawing.Point(223, 191);
            chk_A_U15.Name = "chk_A_U15";
            chk_A_U15.Size = new System.Drawing.Size(171, 20);
            chk_A_U15.TabIndex = 78;
            chk_A_U15.Text = "_Uscita 15";
            chk_A_U15.UseVisualStyleBackColor = true;
            chk_A_U15.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U14
            // 
            chk_A_U14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U14.Location = new System.Drawing.Point(223, 171);
            chk_A_U14.Name = "chk_A_U14";
            chk_A_U14.Size = new System.Drawing.Size(171, 20);
            chk_A_U14.TabIndex = 77;
            chk_A_U14.Text = "_Uscita 14";
            chk_A_U14.UseVisualStyleBackColor = true;
            chk_A_U14.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U13
            // 
            chk_A_U13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U13.Location = new System.Drawing.Point(223, 150);
            chk_A_U13.Name = "chk_A_U13";
            chk_A_U13.Size = new System.Drawing.Size(171, 20);
            chk_A_U13.TabIndex = 76;
            chk_A_U13.Text = "_Uscita 13";
            chk_A_U13.UseVisualStyleBackColor = true;
            chk_A_U13.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U12
            // 
            chk_A_U12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U12.Location = new System.Drawing.Point(223, 129);
            chk_A_U12.Name = "chk_A_U12";
            chk_A_U12.Size = new System.Drawing.Size(171, 20);
            chk_A_U12.TabIndex = 75;
            chk_A_U12.Text = "_Uscita 12";
            chk_A_U12.UseVisualStyleBackColor = true;
            chk_A_U12.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U11
            // 
            chk_A_U11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U11.Location = new System.Drawing.Point(223, 109);
            chk_A_U11.Name = "chk_A_U11";
            chk_A_U11.Size = new System.Drawing.Size(171, 20);
            chk_A_U11.TabIndex = 74;
            chk_A_U11.Text = "_Uscita 11";
            chk_A_U11.UseVisualStyleBackColor = true;
            chk_A_U11.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U10
            // 
            chk_A_U10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U10.Location = new System.Drawing.Point(223, 89);
            chk_A_U10.Name = "chk_A_U10";
            chk_A_U10.Size = new System.Drawing.Size(171, 20);
            chk_A_U10.TabIndex = 73;
            chk_A_U10.Text = "_Uscita 10";
            chk_A_U10.UseVisualStyleBackColor = true;
            chk_A_U10.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U9
            // 
            chk_A_U9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U9.Location = new System.Drawing.Point(223, 67);
            chk_A_U9.Name = "chk_A_U9";
            chk_A_U9.Size = new System.Drawing.Size(171, 20);
            chk_A_U9.TabIndex = 72;
            chk_A_U9.Text = "_Uscita 9";
            chk_A_U9.UseVisualStyleBackColor = true;
            chk_A_U9.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U8
            // 
            chk_A_U8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U8.Location = new System.Drawing.Point(3, 213);
            chk_A_U8.Name = "chk_A_U8";
            chk_A_U8.Size = new System.Drawing.Size(171, 20);
            chk_A_U8.TabIndex = 71;
            chk_A_U8.Text = "_Uscita 8";
            chk_A_U8.UseVisualStyleBackColor = true;
            chk_A_U8.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U7
            // 
            chk_A_U7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U7.Location = new System.Drawing.Point(3, 191);
            chk_A_U7.Name = "chk_A_U7";
            chk_A_U7.Size = new System.Drawing.Size(171, 20);
            chk_A_U7.TabIndex = 70;
            chk_A_U7.Text = "_Uscita 7";
            chk_A_U7.UseVisualStyleBackColor = true;
            chk_A_U7.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U6
            // 
            chk_A_U6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U6.Location = new System.Drawing.Point(3, 171);
            chk_A_U6.Name = "chk_A_U6";
            chk_A_U6.Size = new System.Drawing.Size(171, 20);
            chk_A_U6.TabIndex = 69;
            chk_A_U6.Text = "_Uscita 6";
            chk_A_U6.UseVisualStyleBackColor = true;
            chk_A_U6.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U5
            // 
            chk_A_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U5.Location = new System.Drawing.Point(3, 150);
            chk_A_U5.Name = "chk_A_U5";
            chk_A_U5.Size = new System.Drawing.Size(171, 20);
            chk_A_U5.TabIndex = 68;
            chk_A_U5.Text = "_Uscita 5";
            chk_A_U5.UseVisualStyleBackColor = true;
            chk_A_U5.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U4
            // 
            chk_A_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U4.Location = new System.Drawing.Point(3, 129);
            chk_A_U4.Name = "chk_A_U4";
            chk_A_U4.Size = new System.Drawing.Size(171, 20);
            chk_A_U4.TabIndex = 67;
            chk_A_U4.Text = "_Uscita 4";
            chk_A_U4.UseVisualStyleBackColor = true;
            chk_A_U4.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U3
            // 
            chk_A_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U3.Location = new System.Drawing.Point(3, 109);
            chk_A_U3.Name = "chk_A_U3";
            chk_A_U3.Size = new System.Drawing.Size(171, 20);
            chk_A_U3.TabIndex = 66;
            chk_A_U3.Text = "_Uscita 3";
            chk_A_U3.UseVisualStyleBackColor = true;
            chk_A_U3.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U2
            // 
            chk_A_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U2.Location = new System.Drawing.Point(3, 89);
            chk_A_U2.Name = "chk_A_U2";
            chk_A_U2.Size = new System.Drawing.Size(171, 20);
            chk_A_U2.TabIndex = 65;
            chk_A_U2.Text = "_Uscita 2";
            chk_A_U2.UseVisualStyleBackColor = true;
            chk_A_U2.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_A_U1
            // 
            chk_A_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_A_U1.Location = new System.Drawing.Point(3, 67);
            chk_A_U1.Name = "chk_A_U1";
            chk_A_U1.Size = new System.Drawing.Size(171, 20);
            chk_A_U1.TabIndex = 64;
            chk_A_U1.Text = "_Uscita 1";
            chk_A_U1.UseVisualStyleBackColor = true;
            chk_A_U1.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U8
            // 
            chk_R_U8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U8.Location = new System.Drawing.Point(455, 213);
            chk_R_U8.Name = "chk_R_U8";
            chk_R_U8.Size = new System.Drawing.Size(171, 20);
            chk_R_U8.TabIndex = 63;
            chk_R_U8.Text = "_Uscita 8";
            chk_R_U8.UseVisualStyleBackColor = true;
            chk_R_U8.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U7
            // 
            chk_R_U7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U7.Location = new System.Drawing.Point(455, 191);
            chk_R_U7.Name = "chk_R_U7";
            chk_R_U7.Size = new System.Drawing.Size(171, 20);
            chk_R_U7.TabIndex = 62;
            chk_R_U7.Text = "_Uscita 7";
            chk_R_U7.UseVisualStyleBackColor = true;
            chk_R_U7.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U6
            // 
            chk_R_U6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U6.Location = new System.Drawing.Point(455, 171);
            chk_R_U6.Name = "chk_R_U6";
            chk_R_U6.Size = new System.Drawing.Size(171, 20);
            chk_R_U6.TabIndex = 61;
            chk_R_U6.Text = "_Uscita 6";
            chk_R_U6.UseVisualStyleBackColor = true;
            chk_R_U6.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U5
            // 
            chk_R_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U5.Location = new System.Drawing.Point(455, 150);
            chk_R_U5.Name = "chk_R_U5";
            chk_R_U5.Size = new System.Drawing.Size(171, 20);
            chk_R_U5.TabIndex = 60;
            chk_R_U5.Text = "_Uscita 5";
            chk_R_U5.UseVisualStyleBackColor = true;
            chk_R_U5.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U4
            // 
            chk_R_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U4.Location = new System.Drawing.Point(455, 129);
            chk_R_U4.Name = "chk_R_U4";
            chk_R_U4.Size = new System.Drawing.Size(171, 20);
            chk_R_U4.TabIndex = 59;
            chk_R_U4.Text = "_Uscita 4";
            chk_R_U4.UseVisualStyleBackColor = true;
            chk_R_U4.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U3
            // 
            chk_R_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U3.Location = new System.Drawing.Point(455, 109);
            chk_R_U3.Name = "chk_R_U3";
            chk_R_U3.Size = new System.Drawing.Size(171, 20);
            chk_R_U3.TabIndex = 58;
            chk_R_U3.Text = "_Uscita 3";
            chk_R_U3.UseVisualStyleBackColor = true;
            chk_R_U3.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U2
            // 
            chk_R_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U2.Location = new System.Drawing.Point(455, 89);
            chk_R_U2.Name = "chk_R_U2";
            chk_R_U2.Size = new System.Drawing.Size(171, 20);
            chk_R_U2.TabIndex = 57;
            chk_R_U2.Text = "_Uscita 2";
            chk_R_U2.UseVisualStyleBackColor = true;
            chk_R_U2.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // chk_R_U1
            // 
            chk_R_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chk_R_U1.Location = new System.Drawing.Point(455, 67);
            chk_R_U1.Name = "chk_R_U1";
            chk_R_U1.Size = new System.Drawing.Size(171, 20);
            chk_R_U1.TabIndex = 56;
            chk_R_U1.Text = "_Uscita 1";
            chk_R_U1.UseVisualStyleBackColor = true;
            chk_R_U1.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ultraLabel2
            // 
            ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ultraLabel2.Location = new System.Drawing.Point(455, 35);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(223, 20);
            ultraLabel2.TabIndex = 47;
            ultraLabel2.Text = "Ripristino";
            // 
            // ultraLabel1
            // 
            ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ultraLabel1.Location = new System.Drawing.Point(3, 35);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(384, 20);
            ultraLabel1.TabIndex = 46;
            ultraLabel1.Text = "Attivazione";
            // 
            // tabNexus
            // 
            tabNexus.Controls.Add(lnklblClear5);
            tabNexus.Controls.Add(lbIndice);
            tabNexus.Controls.Add(ucIndice);
            tabNexus.Controls.Add(cbabilita);
            tabNexus.Controls.Add(cbsmsauto);
            tabNexus.Location = new System.Drawing.Point(-10000, -10000);
            tabNexus.Name = "tabNexus";
            tabNexus.Size = new System.Drawing.Size(709, 248);
            // 
            // lnklblClear5
            // 
            lnklblClear5.Location = new System.Drawing.Point(537, 1);
            lnklblClear5.Name = "lnklblClear5";
            lnklblClear5.Size = new System.Drawing.Size(148, 18);
            lnklblClear5.TabIndex = 143;
            lnklblClear5.TabStop = true;
            lnklblClear5.Text = "_Pulisci nexus";
            lnklblClear5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lnklblClear5.Visible = false;
            lnklblClear5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear5_LinkClicked);
            // 
            // lbIndice
            // 
            lbIndice.Location = new System.Drawing.Point(5, 57);
            lbIndice.Name = "lbIndice";
            lbIndice.Size = new System.Drawing.Size(118, 21);
            lbIndice.TabIndex = 104;
            lbIndice.Text = "_Numero sms";
            lbIndice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbIndice.Visible = false;
            // 
            // ucIndice
            // 
            ucIndice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ucIndice.Location = new System.Drawing.Point(129, 57);
            ucIndice.Name = "ucIndice";
            ucIndice.Size = new System.Drawing.Size(210, 21);
            ucIndice.TabIndex = 3;
            ucIndice.Visible = false;
            ucIndice.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // cbabilita
            // 
            cbabilita.AutoSize = true;
            cbabilita.Location = new System.Drawing.Point(5, 5);
            cbabilita.Name = "cbabilita";
            cbabilita.Size = new System.Drawing.Size(106, 17);
            cbabilita.TabIndex = 1;
            cbabilita.Text = "_Abilita invio sms";
            cbabilita.UseVisualStyleBackColor = true;
            cbabilita.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // cbsmsauto
            // 
            cbsmsauto.AutoSize = true;
            cbsmsauto.Enabled = false;
            cbsmsauto.Location = new System.Drawing.Point(5, 26);
            cbsmsauto.Name = "cbsmsauto";
            cbsmsauto.Size = new System.Drawing.Size(107, 17);
            cbsmsauto.TabIndex = 2;
            cbsmsauto.Text = "_Sms automatico";
            cbsmsauto.UseVisualStyleBackColor = true;
            cbsmsauto.CheckedChanged += new System.EventHandler(cbsmsauto_CheckedChanged);
            // 
            // ckCancCoda
            // 
            ckCancCoda.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ckCancCoda.Location = new System.Drawing.Point(504, 403);
            ckCancCoda.Name = "ckCancCoda";
            ckCancCoda.Size = new System.Drawing.Size(217, 17);
            ckCancCoda.TabIndex = 39;
            ckCancCoda.Text = "_Cancella coda telefonica";
            ckCancCoda.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // cmbUscita_R
            // 
            cmbUscita_R.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbUscita_R.Location = new System.Drawing.Point(458, 445);
            cmbUscita_R.Name = "cmbUscita_R";
            cmbUscita_R.Size = new System.Drawing.Size(230, 21);
            cmbUscita_R.TabIndex = 42;
            cmbUscita_R.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // cmbUscita_A
            // 
            cmbUscita_A.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbUscita_A.Location = new System.Drawing.Point(211, 445);
            cmbUscita_A.Name = "cmbUscita_A";
            cmbUscita_A.Size = new System.Drawing.Size(230, 21);
            cmbUscita_A.TabIndex = 41;
            cmbUscita_A.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lbUscita
            // 
            lbUscita.Location = new System.Drawing.Point(11, 444);
            lbUscita.Name = "lbUscita";
            lbUscita.Size = new System.Drawing.Size(189, 21);
            lbUscita.TabIndex = 0;
            lbUscita.Text = "_Uscita";
            // 
            // ckLocOff
            // 
            ckLocOff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ckLocOff.Location = new System.Drawing.Point(458, 423);
            ckLocOff.Name = "ckLocOff";
            ckLocOff.Size = new System.Drawing.Size(17, 13);
            ckLocOff.TabIndex = 35;
            ckLocOff.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ckLocOn
            // 
            ckLocOn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ckLocOn.Location = new System.Drawing.Point(211, 423);
            ckLocOn.Name = "ckLocOn";
            ckLocOn.Size = new System.Drawing.Size(15, 13);
            ckLocOn.TabIndex = 34;
            ckLocOn.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbTastiera
            // 
            lbTastiera.Location = new System.Drawing.Point(11, 423);
            lbTastiera.Name = "lbTastiera";
            lbTastiera.Size = new System.Drawing.Size(189, 16);
            lbTastiera.TabIndex = 0;
            lbTastiera.Text = "_Messaggio vocale su Tast. 001";
            // 
            // ucr10
            // 
            ucr10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr10.Location = new System.Drawing.Point(458, 272);
            ucr10.Name = "ucr10";
            ucr10.Size = new System.Drawing.Size(17, 14);
            ucr10.TabIndex = 24;
            ucr10.Tag = "24";
            ucr10.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr9
            // 
            ucr9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr9.Location = new System.Drawing.Point(458, 253);
            ucr9.Name = "ucr9";
            ucr9.Size = new System.Drawing.Size(17, 14);
            ucr9.TabIndex = 23;
            ucr9.Tag = "23";
            ucr9.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr8
            // 
            ucr8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr8.Location = new System.Drawing.Point(458, 234);
            ucr8.Name = "ucr8";
            ucr8.Size = new System.Drawing.Size(17, 14);
            ucr8.TabIndex = 22;
            ucr8.Tag = "22";
            ucr8.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr7
            // 
            ucr7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr7.Location = new System.Drawing.Point(458, 215);
            ucr7.Name = "ucr7";
            ucr7.Size = new System.Drawing.Size(17, 14);
            ucr7.TabIndex = 21;
            ucr7.Tag = "21";
            ucr7.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr6
            // 
            ucr6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr6.Location = new System.Drawing.Point(458, 196);
            ucr6.Name = "ucr6";
            ucr6.Size = new System.Drawing.Size(17, 14);
            ucr6.TabIndex = 20;
            ucr6.Tag = "20";
            ucr6.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr5
            // 
            ucr5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr5.Location = new System.Drawing.Point(458, 177);
            ucr5.Name = "ucr5";
            ucr5.Size = new System.Drawing.Size(17, 14);
            ucr5.TabIndex = 19;
            ucr5.Tag = "19";
            ucr5.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr4
            // 
            ucr4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr4.Location = new System.Drawing.Point(458, 158);
            ucr4.Name = "ucr4";
            ucr4.Size = new System.Drawing.Size(17, 14);
            ucr4.TabIndex = 18;
            ucr4.Tag = "18";
            ucr4.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr3
            // 
            ucr3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr3.Location = new System.Drawing.Point(458, 139);
            ucr3.Name = "ucr3";
            ucr3.Size = new System.Drawing.Size(17, 14);
            ucr3.TabIndex = 17;
            ucr3.Tag = "17";
            ucr3.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr2
            // 
            ucr2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr2.Location = new System.Drawing.Point(458, 120);
            ucr2.Name = "ucr2";
            ucr2.Size = new System.Drawing.Size(17, 14);
            ucr2.TabIndex = 16;
            ucr2.Tag = "16";
            ucr2.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr1
            // 
            ucr1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr1.Location = new System.Drawing.Point(458, 101);
            ucr1.Name = "ucr1";
            ucr1.Size = new System.Drawing.Size(17, 14);
            ucr1.TabIndex = 15;
            ucr1.Tag = "15";
            ucr1.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbrip
            // 
            lbrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbrip.Location = new System.Drawing.Point(458, 76);
            lbrip.Name = "lbrip";
            lbrip.Size = new System.Drawing.Size(100, 19);
            lbrip.TabIndex = 1;
            lbrip.Text = "_Ripristino";
            // 
            // uca10
            // 
            uca10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca10.Location = new System.Drawing.Point(211, 272);
            uca10.Name = "uca10";
            uca10.Size = new System.Drawing.Size(15, 14);
            uca10.TabIndex = 9;
            uca10.Tag = "9";
            uca10.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca9
            // 
            uca9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca9.Location = new System.Drawing.Point(211, 253);
            uca9.Name = "uca9";
            uca9.Size = new System.Drawing.Size(15, 14);
            uca9.TabIndex = 8;
            uca9.Tag = "8";
            uca9.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca8
            // 
            uca8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca8.Location = new System.Drawing.Point(211, 234);
            uca8.Name = "uca8";
            uca8.Size = new System.Drawing.Size(15, 14);
            uca8.TabIndex = 7;
            uca8.Tag = "7";
            uca8.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca7
            // 
            uca7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca7.Location = new System.Drawing.Point(211, 215);
            uca7.Name = "uca7";
            uca7.Size = new System.Drawing.Size(15, 14);
            uca7.TabIndex = 6;
            uca7.Tag = "6";
            uca7.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca6
            // 
            uca6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca6.Location = new System.Drawing.Point(211, 196);
            uca6.Name = "uca6";
            uca6.Size = new System.Drawing.Size(15, 14);
            uca6.TabIndex = 5;
            uca6.Tag = "5";
            uca6.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca5
            // 
            uca5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca5.Location = new System.Drawing.Point(211, 177);
            uca5.Name = "uca5";
            uca5.Size = new System.Drawing.Size(15, 14);
            uca5.TabIndex = 4;
            uca5.Tag = "4";
            uca5.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca4
            // 
            uca4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca4.Location = new System.Drawing.Point(211, 158);
            uca4.Name = "uca4";
            uca4.Size = new System.Drawing.Size(15, 14);
            uca4.TabIndex = 3;
            uca4.Tag = "3";
            uca4.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca3
            // 
            uca3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca3.Location = new System.Drawing.Point(211, 139);
            uca3.Name = "uca3";
            uca3.Size = new System.Drawing.Size(15, 14);
            uca3.TabIndex = 2;
            uca3.Tag = "2";
            uca3.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca2
            // 
            uca2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca2.Location = new System.Drawing.Point(211, 120);
            uca2.Name = "uca2";
            uca2.Size = new System.Drawing.Size(15, 14);
            uca2.TabIndex = 1;
            uca2.Tag = "1";
            uca2.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca1
            // 
            uca1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca1.Location = new System.Drawing.Point(211, 101);
            uca1.Name = "uca1";
            uca1.Size = new System.Drawing.Size(15, 14);
            uca1.TabIndex = 0;
            uca1.Tag = "0";
            uca1.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbattiva
            // 
            lbattiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbattiva.Location = new System.Drawing.Point(211, 76);
            lbattiva.Name = "lbattiva";
            lbattiva.Size = new System.Drawing.Size(100, 19);
            lbattiva.TabIndex = 1;
            lbattiva.Text = "_Attivazione";
            // 
            // lbNumtel10
            // 
            lbNumtel10.Location = new System.Drawing.Point(11, 272);
            lbNumtel10.Name = "lbNumtel10";
            lbNumtel10.Size = new System.Drawing.Size(197, 16);
            lbNumtel10.TabIndex = 9;
            lbNumtel10.Text = "_Numero tel.10";
            // 
            // lbNumtel9
            // 
            lbNumtel9.Location = new System.Drawing.Point(11, 253);
            lbNumtel9.Name = "lbNumtel9";
            lbNumtel9.Size = new System.Drawing.Size(197, 16);
            lbNumtel9.TabIndex = 8;
            lbNumtel9.Text = "_Numero tel.9";
            // 
            // lbNumtel8
            // 
            lbNumtel8.Location = new System.Drawing.Point(11, 234);
            lbNumtel8.Name = "lbNumtel8";
            lbNumtel8.Size = new System.Drawing.Size(197, 16);
            lbNumtel8.TabIndex = 7;
            lbNumtel8.Text = "_Numero tel.8";
            // 
            // lbNumtel7
            // 
            lbNumtel7.Location = new System.Drawing.Point(11, 215);
            lbNumtel7.Name = "lbNumtel7";
            lbNumtel7.Size = new System.Drawing.Size(197, 16);
            lbNumtel7.TabIndex = 6;
            lbNumtel7.Text = "_Numero tel.7";
            // 
            // lbNumtel6
            // 
            lbNumtel6.Location = new System.Drawing.Point(11, 196);
            lbNumtel6.Name = "lbNumtel6";
            lbNumtel6.Size = new System.Drawing.Size(197, 16);
            lbNumtel6.TabIndex = 5;
            lbNumtel6.Text = "_Numero tel.6";
            // 
            // lbNumtel5
            // 
            lbNumtel5.Location = new System.Drawing.Point(11, 177);
            lbNumtel5.Name = "lbNumtel5";
            lbNumtel5.Size = new System.Drawing.Size(197, 16);
            lbNumtel5.TabIndex = 4;
            lbNumtel5.Text = "_Numero tel.5";
            // 
            // lbNumtel4
            // 
            lbNumtel4.Location = new System.Drawing.Point(11, 158);
            lbNumtel4.Name = "lbNumtel4";
            lbNumtel4.Size = new System.Drawing.Size(197, 16);
            lbNumtel4.TabIndex = 3;
            lbNumtel4.Text = "_Numero tel.4";
            // 
            // lbNumtel3
            // 
            lbNumtel3.Location = new System.Drawing.Point(11, 139);
            lbNumtel3.Name = "lbNumtel3";
            lbNumtel3.Size = new System.Drawing.Size(197, 16);
            lbNumtel3.TabIndex = 2;
            lbNumtel3.Text = "_Numero tel.3";
            // 
            // lbNumtel2
            // 
            lbNumtel2.Location = new System.Drawing.Point(11, 120);
            lbNumtel2.Name = "lbNumtel2";
            lbNumtel2.Size = new System.Drawing.Size(197, 16);
            lbNumtel2.TabIndex = 1;
            lbNumtel2.Text = "_Numero tel.2";
            // 
            // lbNumtel1
            // 
            lbNumtel1.Location = new System.Drawing.Point(11, 101);
            lbNumtel1.Name = "lbNumtel1";
            lbNumtel1.Size = new System.Drawing.Size(197, 16);
            lbNumtel1.TabIndex = 0;
            lbNumtel1.Text = "_Numero tel.1";
            // 
            // lbazioni
            // 
            lbazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbazioni.Location = new System.Drawing.Point(11, 80);
            lbazioni.Name = "lbazioni";
            lbazioni.Size = new System.Drawing.Size(100, 14);
            lbazioni.TabIndex = 1;
            lbazioni.Text = "_Azioni";
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton4, toolStripButton1, toolStripButton2, toolStripButton5, toolStripButton6, toolStripButton3, btnEvprog, toolStripProgressBar1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(874, 50);
            toolStrip1.TabIndex = 100;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(34, 47);
            toolStripButton4.Text = "toolStripButton4";
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(34, 47);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Visible = false;
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(34, 47);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Visible = false;
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.AutoToolTip = false;
            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(34, 47);
            toolStripButton5.Text = "toolStripButton5";
            toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            toolStripButton6.AutoToolTip = false;
            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = (System.Drawing.Image)resources.GetObject("toolStripButton6.Image");
            toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new System.Drawing.Size(34, 47);
            toolStripButton6.Text = "toolStripButton6";
            toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(34, 47);
            toolStripButton3.Text = "toolStripButton3";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // btnEvprog
            // 
            btnEvprog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
            btnEvprog.ForeColor = System.Drawing.Color.White;
            btnEvprog.Image = (System.Drawing.Image)resources.GetObject("btnEvprog.Image");
            btnEvprog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEvprog.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEvprog.Name = "btnEvprog";
            btnEvprog.Size = new System.Drawing.Size(116, 47);
            btnEvprog.Text = "_evento_prog";
            btnEvprog.Click += new System.EventHandler(btnEvprog_Click);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.AutoSize = false;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            toolStripProgressBar1.Visible = false;
            // 
            // timerPLAYOUT
            // 
            timerPLAYOUT.Interval = 1;
            timerPLAYOUT.Tick += new System.EventHandler(timerPLAYOUT_Tick);
            // 
            // cmbPatternSirena
            // 
            cmbPatternSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbPatternSirena.Location = new System.Drawing.Point(203, 34);
            cmbPatternSirena.Name = "cmbPatternSirena";
            cmbPatternSirena.Size = new System.Drawing.Size(230, 21);
            cmbPatternSirena.TabIndex = 3;
            cmbPatternSirena.Visible = false;
            cmbPatternSirena.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lblPatternSirena
            // 
            lblPatternSirena.Location = new System.Drawing.Point(2, 35);
            lblPatternSirena.Name = "lblPatternSirena";
            lblPatternSirena.Size = new System.Drawing.Size(189, 20);
            lblPatternSirena.TabIndex = 103;
            lblPatternSirena.Text = "_Pattern sirena";
            lblPatternSirena.Visible = false;
            // 
            // cklogoff
            // 
            cklogoff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            cklogoff.Location = new System.Drawing.Point(458, 404);
            cklogoff.Name = "cklogoff";
            cklogoff.Size = new System.Drawing.Size(15, 13);
            cklogoff.TabIndex = 33;
            cklogoff.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // cklogon
            // 
            cklogon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            cklogon.Location = new System.Drawing.Point(211, 404);
            cklogon.Name = "cklogon";
            cklogon.Size = new System.Drawing.Size(15, 13);
            cklogon.TabIndex = 32;
            cklogon.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbMemoria
            // 
            lbMemoria.Location = new System.Drawing.Point(11, 404);
            lbMemoria.Name = "lbMemoria";
            lbMemoria.Size = new System.Drawing.Size(189, 16);
            lbMemoria.TabIndex = 105;
            lbMemoria.Text = "_Memoria";
            // 
            // ucr15
            // 
            ucr15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr15.Location = new System.Drawing.Point(458, 367);
            ucr15.Name = "ucr15";
            ucr15.Size = new System.Drawing.Size(15, 13);
            ucr15.TabIndex = 29;
            ucr15.Tag = "29";
            ucr15.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbNumtel15
            // 
            lbNumtel15.Location = new System.Drawing.Point(11, 367);
            lbNumtel15.Name = "lbNumtel15";
            lbNumtel15.Size = new System.Drawing.Size(197, 16);
            lbNumtel15.TabIndex = 109;
            lbNumtel15.Text = "_Numero tel.15";
            // 
            // ucr14
            // 
            ucr14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr14.Location = new System.Drawing.Point(458, 348);
            ucr14.Name = "ucr14";
            ucr14.Size = new System.Drawing.Size(15, 13);
            ucr14.TabIndex = 28;
            ucr14.Tag = "28";
            ucr14.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr13
            // 
            ucr13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr13.Location = new System.Drawing.Point(458, 329);
            ucr13.Name = "ucr13";
            ucr13.Size = new System.Drawing.Size(15, 14);
            ucr13.TabIndex = 27;
            ucr13.Tag = "27";
            ucr13.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbNumtel14
            // 
            lbNumtel14.Location = new System.Drawing.Point(11, 348);
            lbNumtel14.Name = "lbNumtel14";
            lbNumtel14.Size = new System.Drawing.Size(197, 16);
            lbNumtel14.TabIndex = 108;
            lbNumtel14.Text = "_Numero tel.14";
            // 
            // ucr12
            // 
            ucr12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr12.Location = new System.Drawing.Point(458, 310);
            ucr12.Name = "ucr12";
            ucr12.Size = new System.Drawing.Size(15, 14);
            ucr12.TabIndex = 26;
            ucr12.Tag = "26";
            ucr12.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr11
            // 
            ucr11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr11.Location = new System.Drawing.Point(458, 291);
            ucr11.Name = "ucr11";
            ucr11.Size = new System.Drawing.Size(15, 14);
            ucr11.TabIndex = 25;
            ucr11.Tag = "25";
            ucr11.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbNumtel13
            // 
            lbNumtel13.Location = new System.Drawing.Point(11, 329);
            lbNumtel13.Name = "lbNumtel13";
            lbNumtel13.Size = new System.Drawing.Size(197, 16);
            lbNumtel13.TabIndex = 107;
            lbNumtel13.Text = "_Numero tel.13";
            // 
            // uca15
            // 
            uca15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca15.Location = new System.Drawing.Point(211, 367);
            uca15.Name = "uca15";
            uca15.Size = new System.Drawing.Size(15, 13);
            uca15.TabIndex = 14;
            uca15.Tag = "14";
            uca15.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca14
            // 
            uca14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca14.Location = new System.Drawing.Point(211, 348);
            uca14.Name = "uca14";
            uca14.Size = new System.Drawing.Size(15, 13);
            uca14.TabIndex = 13;
            uca14.Tag = "13";
            uca14.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbNumtel12
            // 
            lbNumtel12.Location = new System.Drawing.Point(11, 310);
            lbNumtel12.Name = "lbNumtel12";
            lbNumtel12.Size = new System.Drawing.Size(197, 16);
            lbNumtel12.TabIndex = 106;
            lbNumtel12.Text = "_Numero tel.12";
            // 
            // uca13
            // 
            uca13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca13.Location = new System.Drawing.Point(211, 329);
            uca13.Name = "uca13";
            uca13.Size = new System.Drawing.Size(15, 14);
            uca13.TabIndex = 12;
            uca13.Tag = "12";
            uca13.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // uca12
            // 
            uca12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca12.Location = new System.Drawing.Point(211, 310);
            uca12.Name = "uca12";
            uca12.Size = new System.Drawing.Size(15, 14);
            uca12.TabIndex = 11;
            uca12.Tag = "11";
            uca12.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // lbNumtel11
            // 
            lbNumtel11.Location = new System.Drawing.Point(11, 291);
            lbNumtel11.Name = "lbNumtel11";
            lbNumtel11.Size = new System.Drawing.Size(197, 16);
            lbNumtel11.TabIndex = 105;
            lbNumtel11.Text = "_Numero tel.11";
            // 
            // uca11
            // 
            uca11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca11.Location = new System.Drawing.Point(211, 291);
            uca11.Name = "uca11";
            uca11.Size = new System.Drawing.Size(15, 14);
            uca11.TabIndex = 10;
            uca11.Tag = "10";
            uca11.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // cmbScenarioDimmingRip
            // 
            cmbScenarioDimmingRip.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbScenarioDimmingRip.Location = new System.Drawing.Point(458, 468);
            cmbScenarioDimmingRip.Name = "cmbScenarioDimmingRip";
            cmbScenarioDimmingRip.Size = new System.Drawing.Size(230, 21);
            cmbScenarioDimmingRip.TabIndex = 44;
            cmbScenarioDimmingRip.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lnklblClear6
            // 
            lnklblClear6.Location = new System.Drawing.Point(504, 214);
            lnklblClear6.Name = "lnklblClear6";
            lnklblClear6.Size = new System.Drawing.Size(217, 18);
            lnklblClear6.TabIndex = 147;
            lnklblClear6.TabStop = true;
            lnklblClear6.Text = "_Pulisci numeri di telefono ripristino";
            lnklblClear6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnklblClear6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear6_LinkClicked);
            // 
            // cmbScenarioDimmingAtt
            // 
            cmbScenarioDimmingAtt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbScenarioDimmingAtt.Location = new System.Drawing.Point(211, 468);
            cmbScenarioDimmingAtt.Name = "cmbScenarioDimmingAtt";
            cmbScenarioDimmingAtt.Size = new System.Drawing.Size(230, 21);
            cmbScenarioDimmingAtt.TabIndex = 43;
            cmbScenarioDimmingAtt.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lblDimming
            // 
            lblDimming.Location = new System.Drawing.Point(11, 468);
            lblDimming.Name = "lblDimming";
            lblDimming.Size = new System.Drawing.Size(189, 20);
            lblDimming.TabIndex = 144;
            lblDimming.Text = "_Scenario di dimming";
            // 
            // lnklblClear7
            // 
            lnklblClear7.Location = new System.Drawing.Point(504, 196);
            lnklblClear7.Name = "lnklblClear7";
            lnklblClear7.Size = new System.Drawing.Size(217, 18);
            lnklblClear7.TabIndex = 148;
            lnklblClear7.TabStop = true;
            lnklblClear7.Text = "_Pulisci numeri di telefono attivazione";
            lnklblClear7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnklblClear7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear71_LinkClicked);
            // 
            // tabInfoEvento
            // 
            tabInfoEvento.Controls.Add(ultraTabSharedControlsPage1);
            tabInfoEvento.Controls.Add(ultraTabSharedControlsPage2);
            tabInfoEvento.Controls.Add(ultraTabSharedControlsPage3);
            tabInfoEvento.Controls.Add(tabAvvV);
            tabInfoEvento.Controls.Add(tabAvvD);
            tabInfoEvento.Controls.Add(tabAltreUscite);
            tabInfoEvento.Controls.Add(tabNexus);
            tabInfoEvento.Location = new System.Drawing.Point(7, 580);
            tabInfoEvento.Name = "tabInfoEvento";
            tabInfoEvento.SharedControlsPage = ultraTabSharedControlsPage1;
            tabInfoEvento.Size = new System.Drawing.Size(713, 274);
            tabInfoEvento.TabIndex = 46;
            UltraTab1.TabPage = tabAvvV;
            UltraTab1.Text = "_Avvisatore vocale";
            UltraTab2.TabPage = tabAvvD;
            UltraTab2.Text = "_Avvisatore digitale";
            UltraTab3.TabPage = tabAltreUscite;
            UltraTab3.Text = "_Altre uscite";
            UltraTab4.TabPage = tabNexus;
            UltraTab4.Text = "_Nexus";
            tabInfoEvento.Tabs.AddRange(new UltraTab[] { UltraTab1, UltraTab2, UltraTab3, UltraTab4 });
            tabInfoEvento.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(709, 248);
            // 
            // ultraTabSharedControlsPage2
            // 
            ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            ultraTabSharedControlsPage2.Size = new System.Drawing.Size(687, 248);
            // 
            // ultraTabSharedControlsPage3
            // 
            ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            ultraTabSharedControlsPage3.Size = new System.Drawing.Size(697, 629);
            // 
            // lblNomeEvento
            // 
            lblNomeEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNomeEvento.Location = new System.Drawing.Point(10, 50);
            lblNomeEvento.Name = "lblNomeEvento";
            lblNomeEvento.Size = new System.Drawing.Size(680, 26);
            lblNomeEvento.TabIndex = 137;
            // 
            // lblMacroFunzioni
            // 
            lblMacroFunzioni.Location = new System.Drawing.Point(2, 12);
            lblMacroFunzioni.Name = "lblMacroFunzioni";
            lblMacroFunzioni.Size = new System.Drawing.Size(189, 20);
            lblMacroFunzioni.TabIndex = 138;
            lblMacroFunzioni.Text = "_Macro funzioni ";
            // 
            // cmbMacroFunzioniP1
            // 
            cmbMacroFunzioniP1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMacroFunzioniP1.Location = new System.Drawing.Point(450, 12);
            cmbMacroFunzioniP1.Name = "cmbMacroFunzioniP1";
            cmbMacroFunzioniP1.Size = new System.Drawing.Size(134, 21);
            cmbMacroFunzioniP1.TabIndex = 1;
            cmbMacroFunzioniP1.ValueChanged += new System.EventHandler(cmbMacroFunzioniP1_ValueChanged);
            // 
            // cmbMacroFunzioni
            // 
            cmbMacroFunzioni.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMacroFunzioni.Location = new System.Drawing.Point(203, 11);
            cmbMacroFunzioni.Name = "cmbMacroFunzioni";
            cmbMacroFunzioni.Size = new System.Drawing.Size(230, 21);
            cmbMacroFunzioni.TabIndex = 0;
            cmbMacroFunzioni.ValueChanged += new System.EventHandler(cmbMacroFunzioni_ValueChanged);
            // 
            // cmbMacroFunzioniP2
            // 
            cmbMacroFunzioniP2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbMacroFunzioniP2.Location = new System.Drawing.Point(590, 12);
            cmbMacroFunzioniP2.Name = "cmbMacroFunzioniP2";
            cmbMacroFunzioniP2.Size = new System.Drawing.Size(90, 21);
            cmbMacroFunzioniP2.TabIndex = 2;
            cmbMacroFunzioniP2.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lnklblClear1
            // 
            lnklblClear1.Location = new System.Drawing.Point(504, 235);
            lnklblClear1.Name = "lnklblClear1";
            lnklblClear1.Size = new System.Drawing.Size(217, 18);
            lnklblClear1.TabIndex = 139;
            lnklblClear1.TabStop = true;
            lnklblClear1.Text = "_Pulisci tutto";
            lnklblClear1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lnklblClear1.Visible = false;
            lnklblClear1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblClear1_LinkClicked);
            // 
            // btnGestioneOggetto
            // 
            btnGestioneOggetto.Location = new System.Drawing.Point(723, 605);
            btnGestioneOggetto.Name = "btnGestioneOggetto";
            btnGestioneOggetto.Size = new System.Drawing.Size(132, 31);
            btnGestioneOggetto.TabIndex = 47;
            btnGestioneOggetto.Text = "_Configura oggetto";
            btnGestioneOggetto.Click += new System.EventHandler(btnGestioneOggetto_Click);
            // 
            // lblCloud
            // 
            lblCloud.Location = new System.Drawing.Point(11, 386);
            lblCloud.Name = "lblCloud";
            lblCloud.Size = new System.Drawing.Size(197, 16);
            lblCloud.TabIndex = 149;
            lblCloud.Text = "_Notifica a CLOUD";
            // 
            // uca_CLOUD
            // 
            uca_CLOUD.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            uca_CLOUD.Location = new System.Drawing.Point(211, 386);
            uca_CLOUD.Name = "uca_CLOUD";
            uca_CLOUD.Size = new System.Drawing.Size(15, 13);
            uca_CLOUD.TabIndex = 30;
            uca_CLOUD.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // ucr_CLOUD
            // 
            ucr_CLOUD.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCheckBox;
            ucr_CLOUD.Location = new System.Drawing.Point(458, 386);
            ucr_CLOUD.Name = "ucr_CLOUD";
            ucr_CLOUD.Size = new System.Drawing.Size(15, 13);
            ucr_CLOUD.TabIndex = 31;
            ucr_CLOUD.CheckedChanged += new System.EventHandler(campoform_CheckedChanged);
            // 
            // cmbTapparella
            // 
            cmbTapparella.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbTapparella.Location = new System.Drawing.Point(203, 57);
            cmbTapparella.Name = "cmbTapparella";
            cmbTapparella.Size = new System.Drawing.Size(230, 21);
            cmbTapparella.TabIndex = 4;
            cmbTapparella.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // lblTapparella
            // 
            lblTapparella.Location = new System.Drawing.Point(2, 58);
            lblTapparella.Name = "lblTapparella";
            lblTapparella.Size = new System.Drawing.Size(189, 20);
            lblTapparella.TabIndex = 153;
            lblTapparella.Text = "_Attiva tapparella";
            // 
            // cmbModeTapparella
            // 
            cmbModeTapparella.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbModeTapparella.Location = new System.Drawing.Point(450, 57);
            cmbModeTapparella.Name = "cmbModeTapparella";
            cmbModeTapparella.Size = new System.Drawing.Size(230, 21);
            cmbModeTapparella.TabIndex = 5;
            cmbModeTapparella.ValueChanged += new System.EventHandler(campoform_ValueChanged);
            // 
            // cbforza
            // 
            cbforza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbforza.Location = new System.Drawing.Point(504, 343);
            cbforza.Name = "cbforza";
            cbforza.Size = new System.Drawing.Size(217, 17);
            cbforza.TabIndex = 36;
            cbforza.Text = "_Forza chiamate su canale alternativo";
            // 
            // checkBox25
            // 
            checkBox25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBox25.Location = new System.Drawing.Point(504, 363);
            checkBox25.Name = "checkBox25";
            checkBox25.Size = new System.Drawing.Size(217, 17);
            checkBox25.TabIndex = 37;
            checkBox25.Text = "_Evento silenzioso";
            // 
            // checkBox1
            // 
            checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBox1.Location = new System.Drawing.Point(504, 383);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(217, 17);
            checkBox1.TabIndex = 38;
            checkBox1.Text = "_Evento prioritario";
            // 
            // ckEvPer
            // 
            ckEvPer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ckEvPer.Location = new System.Drawing.Point(504, 423);
            ckEvPer.Name = "ckEvPer";
            ckEvPer.Size = new System.Drawing.Size(217, 17);
            ckEvPer.TabIndex = 40;
            ckEvPer.Text = "_Attiva Evento Periodico";
            // 
            // grpAltriParametri
            // 
            grpAltriParametri.Controls.Add(lblInfoMacro);
            grpAltriParametri.Controls.Add(cmbModeTapparella);
            grpAltriParametri.Controls.Add(cmbTapparella);
            grpAltriParametri.Controls.Add(lblTapparella);
            grpAltriParametri.Controls.Add(cmbPatternSirena);
            grpAltriParametri.Controls.Add(lblPatternSirena);
            grpAltriParametri.Controls.Add(cmbMacroFunzioniP2);
            grpAltriParametri.Controls.Add(cmbMacroFunzioniP1);
            grpAltriParametri.Controls.Add(lblMacroFunzioni);
            grpAltriParametri.Controls.Add(cmbMacroFunzioni);
            grpAltriParametri.Location = new System.Drawing.Point(8, 490);
            grpAltriParametri.Name = "grpAltriParametri";
            grpAltriParametri.Size = new System.Drawing.Size(858, 86);
            grpAltriParametri.TabIndex = 45;
            grpAltriParametri.TabStop = false;
            // 
            // lblInfoMacro
            // 
            Appearance1.ForeColor = System.Drawing.Color.Red;
            Appearance1.TextVAlignAsString = "Middle";
            lblInfoMacro.Appearance = Appearance1;
            lblInfoMacro.Location = new System.Drawing.Point(688, 12);
            lblInfoMacro.Name = "lblInfoMacro";
            lblInfoMacro.Size = new System.Drawing.Size(166, 21);
            lblInfoMacro.TabIndex = 156;
            // 
            // grpLimiteEventi
            // 
            grpLimiteEventi.Controls.Add(chkDoNotDisturd);
            grpLimiteEventi.Controls.Add(nudNumeroEventi);
            grpLimiteEventi.Controls.Add(lblOgni);
            grpLimiteEventi.Controls.Add(lblNumeroEventi);
            grpLimiteEventi.Controls.Add(cmbFinestra);
            grpLimiteEventi.Location = new System.Drawing.Point(482, 101);
            grpLimiteEventi.Name = "grpLimiteEventi";
            grpLimiteEventi.Size = new System.Drawing.Size(384, 94);
            grpLimiteEventi.TabIndex = 151;
            grpLimiteEventi.TabStop = false;
            grpLimiteEventi.Text = "_Limite numero massimo di eventi per una finestra temporale";
            grpLimiteEventi.Visible = false;
            // 
            // chkDoNotDisturd
            // 
            chkDoNotDisturd.Enabled = false;
            chkDoNotDisturd.Location = new System.Drawing.Point(11, 50);
            chkDoNotDisturd.Name = "chkDoNotDisturd";
            chkDoNotDisturd.Size = new System.Drawing.Size(333, 32);
            chkDoNotDisturd.TabIndex = 2;
            chkDoNotDisturd.Tag = "";
            chkDoNotDisturd.Text = "_Non disturbare la notte (dalle 23:00 alle 07:00)";
            // 
            // nudNumeroEventi
            // 
            nudNumeroEventi.BackColor = System.Drawing.Color.White;
            nudNumeroEventi.Location = new System.Drawing.Point(173, 28);
            nudNumeroEventi.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            nudNumeroEventi.Name = "nudNumeroEventi";
            nudNumeroEventi.Size = new System.Drawing.Size(54, 20);
            nudNumeroEventi.TabIndex = 0;
            nudNumeroEventi.ValueChanged += new System.EventHandler(nudNumeroEventi_ValueChanged);
            // 
            // lblOgni
            // 
            lblOgni.Location = new System.Drawing.Point(229, 29);
            lblOgni.Name = "lblOgni";
            lblOgni.Size = new System.Drawing.Size(47, 19);
            lblOgni.TabIndex = 140;
            lblOgni.Text = "_ogni";
            lblOgni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroEventi
            // 
            lblNumeroEventi.Location = new System.Drawing.Point(8, 29);
            lblNumeroEventi.Name = "lblNumeroEventi";
            lblNumeroEventi.Size = new System.Drawing.Size(159, 19);
            lblNumeroEventi.TabIndex = 139;
            lblNumeroEventi.Text = "_Numero massimo di eventi";
            lblNumeroEventi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFinestra
            // 
            cmbFinestra.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbFinestra.Enabled = false;
            cmbFinestra.Location = new System.Drawing.Point(276, 28);
            cmbFinestra.Name = "cmbFinestra";
            cmbFinestra.Size = new System.Drawing.Size(68, 21);
            cmbFinestra.TabIndex = 1;
            // 
            // Living_Evento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(874, 857);
            Controls.Add(grpLimiteEventi);
            Controls.Add(ckEvPer);
            Controls.Add(checkBox1);
            Controls.Add(checkBox25);
            Controls.Add(cbforza);
            Controls.Add(ucr_CLOUD);
            Controls.Add(uca_CLOUD);
            Controls.Add(lblCloud);
            Controls.Add(btnGestioneOggetto);
            Controls.Add(cmbScenarioDimmingRip);
            Controls.Add(cmbScenarioDimmingAtt);
            Controls.Add(lblDimming);
            Controls.Add(cklogoff);
            Controls.Add(cklogon);
            Controls.Add(ckCancCoda);
            Controls.Add(cmbUscita_R);
            Controls.Add(cmbUscita_A);
            Controls.Add(lbUscita);
            Controls.Add(ckLocOff);
            Controls.Add(ckLocOn);
            Controls.Add(lbTastiera);
            Controls.Add(ucr15);
            Controls.Add(ucr14);
            Controls.Add(ucr13);
            Controls.Add(ucr12);
            Controls.Add(ucr11);
            Controls.Add(ucr10);
            Controls.Add(ucr9);
            Controls.Add(ucr8);
            Controls.Add(ucr7);
            Controls.Add(ucr6);
            Controls.Add(ucr5);
            Controls.Add(ucr4);
            Controls.Add(ucr3);
            Controls.Add(ucr2);
            Controls.Add(ucr1);
            Controls.Add(uca15);
            Controls.Add(uca14);
            Controls.Add(uca13);
            Controls.Add(uca12);
            Controls.Add(uca11);
            Controls.Add(uca10);
            Controls.Add(uca9);
            Controls.Add(uca8);
            Controls.Add(uca7);
            Controls.Add(uca6);
            Controls.Add(uca5);
            Controls.Add(uca4);
            Controls.Add(uca3);
            Controls.Add(uca2);
            Controls.Add(uca1);
            Controls.Add(lbNumtel15);
            Controls.Add(lbNumtel14);
            Controls.Add(lbNumtel13);
            Controls.Add(lbNumtel12);
            Controls.Add(lbNumtel11);
            Controls.Add(lbNumtel10);
            Controls.Add(lbNumtel9);
            Controls.Add(lbNumtel8);
            Controls.Add(lbNumtel7);
            Controls.Add(lbNumtel6);
            Controls.Add(lbNumtel5);
            Controls.Add(lbNumtel4);
            Controls.Add(lbNumtel3);
            Controls.Add(lbNumtel2);
            Controls.Add(lbNumtel1);
            Controls.Add(lbrip);
            Controls.Add(lbattiva);
            Controls.Add(lbazioni);
            Controls.Add(lnklblClear6);
            Controls.Add(lnklblClear7);
            Controls.Add(lbMemoria);
            Controls.Add(lnklblClear1);
            Controls.Add(grpAltriParametri);
            Controls.Add(lblNomeEvento);
            Controls.Add(tabInfoEvento);
            Controls.Add(toolStrip1);
            Name = "Living_Evento";
            Text = "_Evento";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Living_Evento_FormClosing);
            Load += new System.EventHandler(Living_Evento_Load);
            tabAvvV.ResumeLayout(false);
            tabAvvV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbOKDIS).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbAutRipRip).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvTipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipTipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvTipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvMA).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipMA).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipMA).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvMB).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipMB).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvMB).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipMB).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutEvIND).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutRipIND).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManEvIND).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbManRipIND).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioB).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioA).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMessaggioTipo).EndInit();
            tabAvvD.ResumeLayout(false);
            tabAvvD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbProtocolloSIA).EndInit();
            tabAltreUscite.ResumeLayout(false);
            tabNexus.ResumeLayout(false);
            tabNexus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ucIndice).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckCancCoda).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbUscita_R).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbUscita_A).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckLocOff).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckLocOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr10).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr9).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr8).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr7).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr6).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr5).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca10).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca9).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca8).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca7).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca6).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca5).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca4).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca3).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca2).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbPatternSirena).EndInit();
            ((System.ComponentModel.ISupportInitialize)cklogoff).EndInit();
            ((System.ComponentModel.ISupportInitialize)cklogon).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr15).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr14).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr13).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr12).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr11).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca15).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca14).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca13).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca12).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca11).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbScenarioDimmingRip).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbScenarioDimmingAtt).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabInfoEvento).EndInit();
            tabInfoEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioniP1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioni).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMacroFunzioniP2).EndInit();
            ((System.ComponentModel.ISupportInitialize)uca_CLOUD).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucr_CLOUD).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTapparella).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbModeTapparella).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbforza).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox25).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckEvPer).EndInit();
            grpAltriParametri.ResumeLayout(false);
            grpAltriParametri.PerformLayout();
            grpLimiteEventi.ResumeLayout(false);
            grpLimiteEventi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkDoNotDisturd).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNumeroEventi).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFinestra).EndInit();
            ResumeLayout(false);
            PerformLayout();


        }
    }
}
