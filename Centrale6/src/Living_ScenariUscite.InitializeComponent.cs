/*
 * Builds a window with one tab page where cmbScenarioUscita picks a scenario and
 * pnlScenarioDimming holds that scenario's description and output rows. Every control is
 * configured between the SuspendLayout/BeginInit calls and the matching ResumeLayout/EndInit
 * calls, so settings are applied as one batch. The layout only wires events; the
 * cmbScenarioUscita, cmbUscita, button, grid, link, picture and FormClosing handlers hold all the
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Security.Cryptography;

namespace Centrale6
{
    public partial class Living_ScenariUscite : Form
    {
        #region Initialisation Component

        /// <summary>
        /// Builds thirty output rows on pnlScenarioDimming. Rows 1 to 15 sit in the left column and
        /// rows 16 to 30 in the right column, about 24 pixels apart. Row N places cmbDimmN,
        /// nudDimmN, cmbTappN and cmbNebbN at the same spot, so at most one of the four should be
        /// visible at a time. Only rows 1 to 10 start visible, with nudDimmN as the editor.
        /// pnlScenarioDimming and pnlListaOggetti both start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ScenariUscite));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpScenariUsciteDimmer = new System.Windows.Forms.TabPage();
            this.btnEventi = new System.Windows.Forms.Button();
            this.btnDescrizioniDefault = new System.Windows.Forms.Button();
            this.cmbScenarioUscita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblScenarioUscita = new System.Windows.Forms.Label();
            this.lblImpostazioniUsciteDimming = new System.Windows.Forms.Label();
            this.pnlScenarioDimming = new System.Windows.Forms.Panel();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.cmbTapp30 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm30 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm29 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm28 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm27 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm26 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm25 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm24 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm23 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm22 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita30 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm30 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm21 = new System.Windows.Forms.NumericUpDown();
            this.cmbDimm21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTratto30 = new System.Windows.Forms.Label();
            this.lblTratto29 = new System.Windows.Forms.Label();
            this.lblTratto28 = new System.Windows.Forms.Label();
            this.lblTratto27 = new System.Windows.Forms.Label();
            this.lblTratto26 = new System.Windows.Forms.Label();
            this.lblTratto25 = new System.Windows.Forms.Label();
            this.lblTratto24 = new System.Windows.Forms.Label();
            this.lblTratto23 = new System.Windows.Forms.Label();
            this.lblTratto22 = new System.Windows.Forms.Label();
            this.lblTratto21 = new System.Windows.Forms.Label();
            this.lblUscita30 = new System.Windows.Forms.Label();
            this.lblUscita29 = new System.Windows.Forms.Label();
            this.lblUscita28 = new System.Windows.Forms.Label();
            this.lblUscita27 = new System.Windows.Forms.Label();
            this.lblUscita26 = new System.Windows.Forms.Label();
            this.lblUscita25 = new System.Windows.Forms.Label();
            this.lblUscita24 = new System.Windows.Forms.Label();
            this.lblUscita23 = new System.Windows.Forms.Label();
            this.lblUscita22 = new System.Windows.Forms.Label();
            this.lblUscita21 = new System.Windows.Forms.Label();
            this.cmbTapp20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm20 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm19 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm18 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm17 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm16 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm15 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm14 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm13 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm12 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm11 = new System.Windows.Forms.NumericUpDown();
            this.cmbUscita18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTratto20 = new System.Windows.Forms.Label();
            this.lblTratto19 = new System.Windows.Forms.Label();
            this.lblTratto18 = new System.Windows.Forms.Label();
            this.lblTratto17 = new System.Windows.Forms.Label();
            this.lblTratto16 = new System.Windows.Forms.Label();
            this.lblTratto15 = new System.Windows.Forms.Label();
            this.lblTratto14 = new System.Windows.Forms.Label();
            this.lblTratto13 = new System.Windows.Forms.Label();
            this.lblTratto12 = new System.Windows.Forms.Label();
            this.lblTratto11 = new System.Windows.Forms.Label();
            this.lblUscita20 = new System.Windows.Forms.Label();
            this.lblUscita19 = new System.Windows.Forms.Label();
            this.lblUscita18 = new System.Windows.Forms.Label();
            this.lblUscita17 = new System.Windows.Forms.Label();
            this.lblUscita16 = new System.Windows.Forms.Label();
            this.lblUscita15 = new System.Windows.Forms.Label();
            this.lblUscita14 = new System.Windows.Forms.Label();
            this.lblUscita13 = new System.Windows.Forms.Label();
            this.lblUscita12 = new System.Windows.Forms.Label();
            this.lblUscita11 = new System.Windows.Forms.Label();
            this.cmbTapp10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm10 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm9 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm8 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm7 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm6 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm5 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm4 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm3 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm2 = new System.Windows.Forms.NumericUpDown();
            this.cmbTapp1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscita1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDimm2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudDimm1 = new System.Windows.Forms.NumericUpDown();
            this.cmbDimm1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtIDScenario = new System.Windows.Forms.TextBox();
            this.lblTratto10 = new System.Windows.Forms.Label();
            this.lblTratto9 = new System.Windows.Forms.Label();
            this.lblTratto8 = new System.Windows.Forms.Label();
            this.lblTratto7 = new System.Windows.Forms.Label();
            this.lblTratto6 = new System.Windows.Forms.Label();
            this.lblTratto5 = new System.Windows.Forms.Label();
            this.lblTratto4 = new System.Windows.Forms.Label();
            this.lblTratto3 = new System.Windows.Forms.Label();
            this.lblTratto2 = new System.Windows.Forms.Label();
            this.lblTratto1 = new System.Windows.Forms.Label();
            this.lblUscita10 = new System.Windows.Forms.Label();
            this.lblUscita9 = new System.Windows.Forms.Label();
            this.lblUscita8 = new System.Windows.Forms.Label();
            this.lblUscita7 = new System.Windows.Forms.Label();
            this.lblUscita6 = new System.Windows.Forms.Label();
            this.lblUscita5 = new System.Windows.Forms.Label();
            this.lblUscita4 = new System.Windows.Forms.Label();
            this.lblUscita3 = new System.Windows.Forms.Label();
            this.lblUscita2 = new System.Windows.Forms.Label();
            this.lblUscita1 = new System.Windows.Forms.Label();
            this.cmbNebb30 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbNebb1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpScenariUsciteDimmer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScenarioUscita)).BeginInit();
            this.pnlScenarioDimming.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb1)).BeginInit();
            this.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(793, 50);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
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
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpScenariUsciteDimmer);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(793, 592);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpScenariUsciteDimmer
            // 
            this.tpScenariUsciteDimmer.AutoScroll = true;
            this.tpScenariUsciteDimmer.Controls.Add(this.btnEventi);
            this.tpScenariUsciteDimmer.Controls.Add(this.btnDescrizioniDefault);
            this.tpScenariUsciteDimmer.Controls.Add(this.cmbScenarioUscita);
            this.tpScenariUsciteDimmer.Controls.Add(this.lblScenarioUscita);
            this.tpScenariUsciteDimmer.Controls.Add(this.lblImpostazioniUsciteDimming);
            this.tpScenariUsciteDimmer.Controls.Add(this.pnlScenarioDimming);
            this.tpScenariUsciteDimmer.Location = new System.Drawing.Point(4, 22);
            this.tpScenariUsciteDimmer.Name = "tpScenariUsciteDimmer";
            this.tpScenariUsciteDimmer.Padding = new System.Windows.Forms.Padding(3);
            this.tpScenariUsciteDimmer.Size = new System.Drawing.Size(785, 566);
            this.tpScenariUsciteDimmer.TabIndex = 3;
            this.tpScenariUsciteDimmer.Text = "_Scenari uscite dimmer";
            this.tpScenariUsciteDimmer.UseVisualStyleBackColor = true;
            // 
            // btnEventi
            // 
            this.btnEventi.Location = new System.Drawing.Point(628, 40);
            this.btnEventi.Name = "btnEventi";
            this.btnEventi.Size = new System.Drawing.Size(145, 23);
            this.btnEventi.TabIndex = 118;
            this.btnEventi.Text = "_Eventi";
            this.btnEventi.UseVisualStyleBackColor = true;
            this.btnEventi.Click += new System.EventHandler(this.btnEventi_Click);
            // 
            // btnDescrizioniDefault
            // 
            this.btnDescrizioniDefault.Location = new System.Drawing.Point(394, 40);
            this.btnDescrizioniDefault.Name = "btnDescrizioniDefault";
            this.btnDescrizioniDefault.Size = new System.Drawing.Size(193, 23);
            this.btnDescrizioniDefault.TabIndex = 114;
            this.btnDescrizioniDefault.Text = "_Ripristina descrizioni di default";
            this.btnDescrizioniDefault.UseVisualStyleBackColor = true;
            this.btnDescrizioniDefault.Click += new System.EventHandler(this.btnDescrizioniDefault_Click);
            // 
            // cmbScenarioUscita
            // 
            this.cmbScenarioUscita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013;
            this.cmbScenarioUscita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbScenarioUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbScenarioUscita.Location = new System.Drawing.Point(160, 40);
            this.cmbScenarioUscita.Name = "cmbScenarioUscita";
            this.cmbScenarioUscita.Size = new System.Drawing.Size(228, 28);
            this.cmbScenarioUscita.TabIndex = 112;
            this.cmbScenarioUscita.ValueChanged += new System.EventHandler(this.cmbScenarioUscita_ValueChanged);
            // 
            // lblScenarioUscita
            // 
            this.lblScenarioUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScenarioUscita.Location = new System.Drawing.Point(9, 41);
            this.lblScenarioUscita.Name = "lblScenarioUscita";
            this.lblScenarioUscita.Size = new System.Drawing.Size(175, 28);
            this.lblScenarioUscita.TabIndex = 111;
            this.lblScenarioUscita.Text = "_Scenario";
            // 
            // lblImpostazioniUsciteDimming
            // 
            this.lblImpostazioniUsciteDimming.Location = new System.Drawing.Point(6, 5);
            this.lblImpostazioniUsciteDimming.Name = "lblImpostazioniUsciteDimming";
            this.lblImpostazioniUsciteDimming.Size = new System.Drawing.Size(731, 19);
            this.lblImpostazioniUsciteDimming.TabIndex = 79;
            this.lblImpostazioniUsciteDimming.Text = "_Utilizzare quest\'area per configurare il set di scenari di dimming delle uscite s" +
    "elezionabili da ogni singolo evento";
            // 
            // pnlScenarioDimming
            // 
            this.pnlScenarioDimming.Controls.Add(this.pnlListaOggetti);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb30);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb29);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb28);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb27);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb26);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb25);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb24);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb23);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb22);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb21);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb20);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb19);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb18);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb17);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb16);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb15);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb14);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb13);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb12);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb11);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb10);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb9);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb8);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb7);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb6);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb5);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb4);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb3);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb2);
            this.pnlScenarioDimming.Controls.Add(this.cmbNebb1);
            this.pnlScenarioDimming.Controls.Add(this.txtDescrizione);
            this.pnlScenarioDimming.Controls.Add(this.lbDescr);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp30);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm30);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp29);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm29);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp28);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm28);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp27);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm27);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp26);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm26);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp25);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm25);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp24);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm24);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp23);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm23);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp22);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm22);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp21);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita30);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita29);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita28);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita27);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita26);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita25);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita24);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita23);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita22);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita21);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm30);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm29);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm28);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm27);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm26);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm25);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm24);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm23);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm22);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm21);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm21);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto30);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto29);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto28);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto27);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto26);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto25);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto24);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto23);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto22);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto21);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita30);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita29);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita28);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita27);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita26);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita25);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita24);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita23);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita22);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita21);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp20);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm20);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp19);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm19);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp18);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm18);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp17);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm17);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp16);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm16);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp15);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm15);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp14);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm14);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp13);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm13);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp12);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm12);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp11);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita20);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita19);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm11);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita18);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita17);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita16);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita15);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita14);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita13);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita12);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita11);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm20);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm19);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm18);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm17);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm16);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm15);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm14);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm13);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm12);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm11);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto20);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto19);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto18);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto17);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto16);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto15);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto14);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto13);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto12);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto11);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita20);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita19);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita18);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita17);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita16);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita15);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita14);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita13);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita12);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita11);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp10);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm10);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp9);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm9);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp8);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm8);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp7);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm7);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp6);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm6);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp5);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm5);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp4);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm4);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp3);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm3);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp2);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm2);
            this.pnlScenarioDimming.Controls.Add(this.cmbTapp1);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita10);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita9);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita8);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita7);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita6);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita5);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita4);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita3);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita2);
            this.pnlScenarioDimming.Controls.Add(this.cmbUscita1);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm10);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm9);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm8);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm7);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm6);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm5);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm4);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm3);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm2);
            this.pnlScenarioDimming.Controls.Add(this.nudDimm1);
            this.pnlScenarioDimming.Controls.Add(this.cmbDimm1);
            this.pnlScenarioDimming.Controls.Add(this.txtIDScenario);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto10);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto9);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto8);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto7);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto6);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto5);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto4);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto3);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto2);
            this.pnlScenarioDimming.Controls.Add(this.lblTratto1);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita10);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita9);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita8);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita7);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita6);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita5);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita4);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita3);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita2);
            this.pnlScenarioDimming.Controls.Add(this.lblUscita1);
            this.pnlScenarioDimming.Location = new System.Drawing.Point(9, 74);
            this.pnlScenarioDimming.Name = "pnlScenarioDimming";
            this.pnlScenarioDimming.Size = new System.Drawing.Size(773, 475);
            this.pnlScenarioDimming.TabIndex = 78;
            this.pnlScenarioDimming.Visible = false;
            // 
            // pnlListaOggetti
            // 
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.lntEliminaTutti);
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Location = new System.Drawing.Point(1, 160);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(530, 271);
            this.pnlListaOggetti.TabIndex = 296;
            this.pnlListaOggetti.Visible = false;
            // 
            // lntEliminaTutti
            // 
            this.lntEliminaTutti.AutoSize = true;
            this.lntEliminaTutti.Location = new System.Drawing.Point(459, 23);
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Size = new System.Drawing.Size(66, 13);
            this.lntEliminaTutti.TabIndex = 62;
            this.lntEliminaTutti.TabStop = true;
            this.lntEliminaTutti.Text = "_Elimina tutti";
            this.lntEliminaTutti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lntEliminaTutti_LinkClicked);
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance1;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance9;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXpCommand;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance12;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 43);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(524, 224);
            this.GridListaOggetti.TabIndex = 58;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(514, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(151, 10);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(228, 21);
            this.txtDescrizione.TabIndex = 294;
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(6, 10);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(143, 21);
            this.lbDescr.TabIndex = 295;
            this.lbDescr.Text = "_Descrizione";
            // 
            // cmbTapp30
            // 
            this.cmbTapp30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp30.Location = new System.Drawing.Point(683, 367);
            this.cmbTapp30.Name = "cmbTapp30";
            this.cmbTapp30.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp30.TabIndex = 293;
            this.cmbTapp30.Tag = "1";
            this.cmbTapp30.Visible = false;
            // 
            // nudDimm30
            // 
            this.nudDimm30.BackColor = System.Drawing.Color.White;
            this.nudDimm30.Location = new System.Drawing.Point(683, 367);
            this.nudDimm30.Name = "nudDimm30";
            this.nudDimm30.Size = new System.Drawing.Size(81, 20);
            this.nudDimm30.TabIndex = 292;
            this.nudDimm30.Visible = false;
            // 
            // cmbTapp29
            // 
            this.cmbTapp29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp29.Location = new System.Drawing.Point(683, 343);
            this.cmbTapp29.Name = "cmbTapp29";
            this.cmbTapp29.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp29.TabIndex = 283;
            this.cmbTapp29.Tag = "1";
            this.cmbTapp29.Visible = false;
            // 
            // nudDimm29
            // 
            this.nudDimm29.BackColor = System.Drawing.Color.White;
            this.nudDimm29.Location = new System.Drawing.Point(683, 343);
            this.nudDimm29.Name = "nudDimm29";
            this.nudDimm29.Size = new System.Drawing.Size(81, 20);
            this.nudDimm29.TabIndex = 282;
            this.nudDimm29.Visible = false;
            // 
            // cmbTapp28
            // 
            this.cmbTapp28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp28.Location = new System.Drawing.Point(683, 320);
            this.cmbTapp28.Name = "cmbTapp28";
            this.cmbTapp28.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp28.TabIndex = 273;
            this.cmbTapp28.Tag = "1";
            this.cmbTapp28.Visible = false;
            // 
            // nudDimm28
            // 
            this.nudDimm28.BackColor = System.Drawing.Color.White;
            this.nudDimm28.Location = new System.Drawing.Point(683, 320);
            this.nudDimm28.Name = "nudDimm28";
            this.nudDimm28.Size = new System.Drawing.Size(81, 20);
            this.nudDimm28.TabIndex = 272;
            this.nudDimm28.Visible = false;
            // 
            // cmbTapp27
            // 
            this.cmbTapp27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp27.Location = new System.Drawing.Point(683, 296);
            this.cmbTapp27.Name = "cmbTapp27";
            this.cmbTapp27.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp27.TabIndex = 263;
            this.cmbTapp27.Tag = "1";
            this.cmbTapp27.Visible = false;
            // 
            // nudDimm27
            // 
            this.nudDimm27.BackColor = System.Drawing.Color.White;
            this.nudDimm27.Location = new System.Drawing.Point(683, 296);
            this.nudDimm27.Name = "nudDimm27";
            this.nudDimm27.Size = new System.Drawing.Size(81, 20);
            this.nudDimm27.TabIndex = 262;
            this.nudDimm27.Visible = false;
            // 
            // cmbTapp26
            // 
            this.cmbTapp26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp26.Location = new System.Drawing.Point(683, 272);
            this.cmbTapp26.Name = "cmbTapp26";
            this.cmbTapp26.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp26.TabIndex = 253;
            this.cmbTapp26.Tag = "1";
            this.cmbTapp26.Visible = false;
            // 
            // nudDimm26
            // 
            this.nudDimm26.BackColor = System.Drawing.Color.White;
            this.nudDimm26.Location = new System.Drawing.Point(683, 272);
            this.nudDimm26.Name = "nudDimm26";
            this.nudDimm26.Size = new System.Drawing.Size(81, 20);
            this.nudDimm26.TabIndex = 252;
            this.nudDimm26.Visible = false;
            // 
            // cmbTapp25
            // 
            this.cmbTapp25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp25.Location = new System.Drawing.Point(683, 248);
            this.cmbTapp25.Name = "cmbTapp25";
            this.cmbTapp25.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp25.TabIndex = 243;
            this.cmbTapp25.Tag = "1";
            this.cmbTapp25.Visible = false;
            // 
            // nudDimm25
            // 
            this.nudDimm25.BackColor = System.Drawing.Color.White;
            this.nudDimm25.Location = new System.Drawing.Point(683, 248);
            this.nudDimm25.Name = "nudDimm25";
            this.nudDimm25.Size = new System.Drawing.Size(81, 20);
            this.nudDimm25.TabIndex = 242;
            this.nudDimm25.Visible = false;
            // 
            // cmbTapp24
            // 
            this.cmbTapp24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp24.Location = new System.Drawing.Point(683, 224);
            this.cmbTapp24.Name = "cmbTapp24";
            this.cmbTapp24.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp24.TabIndex = 233;
            this.cmbTapp24.Tag = "1";
            this.cmbTapp24.Visible = false;
            // 
            // nudDimm24
            // 
            this.nudDimm24.BackColor = System.Drawing.Color.White;
            this.nudDimm24.Location = new System.Drawing.Point(683, 224);
            this.nudDimm24.Name = "nudDimm24";
            this.nudDimm24.Size = new System.Drawing.Size(81, 20);
            this.nudDimm24.TabIndex = 232;
            this.nudDimm24.Visible = false;
            // 
            // cmbTapp23
            // 
            this.cmbTapp23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp23.Location = new System.Drawing.Point(683, 200);
            this.cmbTapp23.Name = "cmbTapp23";
            this.cmbTapp23.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp23.TabIndex = 223;
            this.cmbTapp23.Tag = "1";
            this.cmbTapp23.Visible = false;
            // 
            // nudDimm23
            // 
            this.nudDimm23.BackColor = System.Drawing.Color.White;
            this.nudDimm23.Location = new System.Drawing.Point(683, 200);
            this.nudDimm23.Name = "nudDimm23";
            this.nudDimm23.Size = new System.Drawing.Size(81, 20);
            this.nudDimm23.TabIndex = 222;
            this.nudDimm23.Visible = false;
            // 
            // cmbTapp22
            // 
            this.cmbTapp22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp22.Location = new System.Drawing.Point(683, 176);
            this.cmbTapp22.Name = "cmbTapp22";
            this.cmbTapp22.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp22.TabIndex = 213;
            this.cmbTapp22.Tag = "1";
            this.cmbTapp22.Visible = false;
            // 
            // nudDimm22
            // 
            this.nudDimm22.BackColor = System.Drawing.Color.White;
            this.nudDimm22.Location = new System.Drawing.Point(683, 176);
            this.nudDimm22.Name = "nudDimm22";
            this.nudDimm22.Size = new System.Drawing.Size(81, 20);
            this.nudDimm22.TabIndex = 212;
            this.nudDimm22.Visible = false;
            // 
            // cmbTapp21
            // 
            this.cmbTapp21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp21.Location = new System.Drawing.Point(683, 152);
            this.cmbTapp21.Name = "cmbTapp21";
            this.cmbTapp21.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp21.TabIndex = 203;
            this.cmbTapp21.Tag = "1";
            this.cmbTapp21.Visible = false;
            // 
            // cmbUscita30
            // 
            this.cmbUscita30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita30.Location = new System.Drawing.Point(534, 367);
            this.cmbUscita30.Name = "cmbUscita30";
            this.cmbUscita30.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita30.TabIndex = 290;
            this.cmbUscita30.Tag = "30";
            this.cmbUscita30.Visible = false;
            this.cmbUscita30.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita29
            // 
            this.cmbUscita29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita29.Location = new System.Drawing.Point(534, 343);
            this.cmbUscita29.Name = "cmbUscita29";
            this.cmbUscita29.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita29.TabIndex = 280;
            this.cmbUscita29.Tag = "29";
            this.cmbUscita29.Visible = false;
            this.cmbUscita29.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita28
            // 
            this.cmbUscita28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita28.Location = new System.Drawing.Point(534, 320);
            this.cmbUscita28.Name = "cmbUscita28";
            this.cmbUscita28.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita28.TabIndex = 270;
            this.cmbUscita28.Tag = "28";
            this.cmbUscita28.Visible = false;
            this.cmbUscita28.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita27
            // 
            this.cmbUscita27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita27.Location = new System.Drawing.Point(534, 296);
            this.cmbUscita27.Name = "cmbUscita27";
            this.cmbUscita27.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita27.TabIndex = 260;
            this.cmbUscita27.Tag = "27";
            this.cmbUscita27.Visible = false;
            this.cmbUscita27.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita26
            // 
            this.cmbUscita26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita26.Location = new System.Drawing.Point(534, 272);
            this.cmbUscita26.Name = "cmbUscita26";
            this.cmbUscita26.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita26.TabIndex = 250;
            this.cmbUscita26.Tag = "26";
            this.cmbUscita26.Visible = false;
            this.cmbUscita26.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita25
            // 
            this.cmbUscita25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita25.Location = new System.Drawing.Point(534, 248);
            this.cmbUscita25.Name = "cmbUscita25";
            this.cmbUscita25.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita25.TabIndex = 240;
            this.cmbUscita25.Tag = "25";
            this.cmbUscita25.Visible = false;
            this.cmbUscita25.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita24
            // 
            this.cmbUscita24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita24.Location = new System.Drawing.Point(534, 224);
            this.cmbUscita24.Name = "cmbUscita24";
            this.cmbUscita24.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita24.TabIndex = 230;
            this.cmbUscita24.Tag = "24";
            this.cmbUscita24.Visible = false;
            this.cmbUscita24.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita23
            // 
            this.cmbUscita23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita23.Location = new System.Drawing.Point(534, 200);
            this.cmbUscita23.Name = "cmbUscita23";
            this.cmbUscita23.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita23.TabIndex = 220;
            this.cmbUscita23.Tag = "23";
            this.cmbUscita23.Visible = false;
            this.cmbUscita23.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita22
            // 
            this.cmbUscita22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita22.Location = new System.Drawing.Point(534, 176);
            this.cmbUscita22.Name = "cmbUscita22";
            this.cmbUscita22.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita22.TabIndex = 210;
            this.cmbUscita22.Tag = "22";
            this.cmbUscita22.Visible = false;
            this.cmbUscita22.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita21
            // 
            this.cmbUscita21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita21.Location = new System.Drawing.Point(534, 152);
            this.cmbUscita21.Name = "cmbUscita21";
            this.cmbUscita21.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita21.TabIndex = 200;
            this.cmbUscita21.Tag = "21";
            this.cmbUscita21.Visible = false;
            this.cmbUscita21.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbDimm30
            // 
            this.cmbDimm30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm30.Location = new System.Drawing.Point(683, 367);
            this.cmbDimm30.Name = "cmbDimm30";
            this.cmbDimm30.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm30.TabIndex = 291;
            this.cmbDimm30.Tag = "1";
            this.cmbDimm30.Visible = false;
            // 
            // cmbDimm29
            // 
            this.cmbDimm29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm29.Location = new System.Drawing.Point(683, 343);
            this.cmbDimm29.Name = "cmbDimm29";
            this.cmbDimm29.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm29.TabIndex = 281;
            this.cmbDimm29.Tag = "1";
            this.cmbDimm29.Visible = false;
            // 
            // cmbDimm28
            // 
            this.cmbDimm28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm28.Location = new System.Drawing.Point(683, 320);
            this.cmbDimm28.Name = "cmbDimm28";
            this.cmbDimm28.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm28.TabIndex = 271;
            this.cmbDimm28.Tag = "1";
            this.cmbDimm28.Visible = false;
            // 
            // cmbDimm27
            // 
            this.cmbDimm27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm27.Location = new System.Drawing.Point(683, 296);
            this.cmbDimm27.Name = "cmbDimm27";
            this.cmbDimm27.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm27.TabIndex = 261;
            this.cmbDimm27.Tag = "1";
            this.cmbDimm27.Visible = false;
            // 
            // cmbDimm26
            // 
            this.cmbDimm26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm26.Location = new System.Drawing.Point(683, 272);
            this.cmbDimm26.Name = "cmbDimm26";
            this.cmbDimm26.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm26.TabIndex = 251;
            this.cmbDimm26.Tag = "1";
            this.cmbDimm26.Visible = false;
            // 
            // cmbDimm25
            // 
            this.cmbDimm25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm25.Location = new System.Drawing.Point(683, 248);
            this.cmbDimm25.Name = "cmbDimm25";
            this.cmbDimm25.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm25.TabIndex = 241;
            this.cmbDimm25.Tag = "1";
            this.cmbDimm25.Visible = false;
            // 
            // cmbDimm24
            // 
            this.cmbDimm24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm24.Location = new System.Drawing.Point(683, 224);
            this.cmbDimm24.Name = "cmbDimm24";
            this.cmbDimm24.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm24.TabIndex = 231;
            this.cmbDimm24.Tag = "1";
            this.cmbDimm24.Visible = false;
            // 
            // cmbDimm23
            // 
            this.cmbDimm23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm23.Location = new System.Drawing.Point(683, 200);
            this.cmbDimm23.Name = "cmbDimm23";
            this.cmbDimm23.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm23.TabIndex = 221;
            this.cmbDimm23.Tag = "1";
            this.cmbDimm23.Visible = false;
            // 
            // cmbDimm22
            // 
            this.cmbDimm22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm22.Location = new System.Drawing.Point(683, 176);
            this.cmbDimm22.Name = "cmbDimm22";
            this.cmbDimm22.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm22.TabIndex = 211;
            this.cmbDimm22.Tag = "1";
            this.cmbDimm22.Visible = false;
            // 
            // nudDimm21
            // 
            this.nudDimm21.BackColor = System.Drawing.Color.White;
            this.nudDimm21.Location = new System.Drawing.Point(683, 152);
            this.nudDimm21.Name = "nudDimm21";
            this.nudDimm21.Size = new System.Drawing.Size(81, 20);
            this.nudDimm21.TabIndex = 202;
            this.nudDimm21.Visible = false;
            // 
            // cmbDimm21
            // 
            this.cmbDimm21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm21.Location = new System.Drawing.Point(683, 152);
            this.cmbDimm21.Name = "cmbDimm21";
            this.cmbDimm21.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm21.TabIndex = 201;
            this.cmbDimm21.Tag = "1";
            this.cmbDimm21.Visible = false;
            // 
            // lblTratto30
            // 
            this.lblTratto30.Location = new System.Drawing.Point(671, 368);
            this.lblTratto30.Name = "lblTratto30";
            this.lblTratto30.Size = new System.Drawing.Size(11, 21);
            this.lblTratto30.TabIndex = 235;
            this.lblTratto30.Text = "-";
            this.lblTratto30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto30.Visible = false;
            // 
            // lblTratto29
            // 
            this.lblTratto29.Location = new System.Drawing.Point(671, 344);
            this.lblTratto29.Name = "lblTratto29";
            this.lblTratto29.Size = new System.Drawing.Size(11, 21);
            this.lblTratto29.TabIndex = 234;
            this.lblTratto29.Text = "-";
            this.lblTratto29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto29.Visible = false;
            // 
            // lblTratto28
            // 
            this.lblTratto28.Location = new System.Drawing.Point(671, 320);
            this.lblTratto28.Name = "lblTratto28";
            this.lblTratto28.Size = new System.Drawing.Size(11, 21);
            this.lblTratto28.TabIndex = 233;
            this.lblTratto28.Text = "-";
            this.lblTratto28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto28.Visible = false;
            // 
            // lblTratto27
            // 
            this.lblTratto27.Location = new System.Drawing.Point(671, 296);
            this.lblTratto27.Name = "lblTratto27";
            this.lblTratto27.Size = new System.Drawing.Size(11, 21);
            this.lblTratto27.TabIndex = 232;
            this.lblTratto27.Text = "-";
            this.lblTratto27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto27.Visible = false;
            // 
            // lblTratto26
            // 
            this.lblTratto26.Location = new System.Drawing.Point(671, 272);
            this.lblTratto26.Name = "lblTratto26";
            this.lblTratto26.Size = new System.Drawing.Size(11, 21);
            this.lblTratto26.TabIndex = 231;
            this.lblTratto26.Text = "-";
            this.lblTratto26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto26.Visible = false;
            // 
            // lblTratto25
            // 
            this.lblTratto25.Location = new System.Drawing.Point(671, 248);
            this.lblTratto25.Name = "lblTratto25";
            this.lblTratto25.Size = new System.Drawing.Size(11, 21);
            this.lblTratto25.TabIndex = 230;
            this.lblTratto25.Text = "-";
            this.lblTratto25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto25.Visible = false;
            // 
            // lblTratto24
            // 
            this.lblTratto24.Location = new System.Drawing.Point(671, 224);
            this.lblTratto24.Name = "lblTratto24";
            this.lblTratto24.Size = new System.Drawing.Size(11, 21);
            this.lblTratto24.TabIndex = 229;
            this.lblTratto24.Text = "-";
            this.lblTratto24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto24.Visible = false;
            // 
            // lblTratto23
            // 
            this.lblTratto23.Location = new System.Drawing.Point(671, 200);
            this.lblTratto23.Name = "lblTratto23";
            this.lblTratto23.Size = new System.Drawing.Size(11, 21);
            this.lblTratto23.TabIndex = 228;
            this.lblTratto23.Text = "-";
            this.lblTratto23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto23.Visible = false;
            // 
            // lblTratto22
            // 
            this.lblTratto22.Location = new System.Drawing.Point(671, 176);
            this.lblTratto22.Name = "lblTratto22";
            this.lblTratto22.Size = new System.Drawing.Size(11, 21);
            this.lblTratto22.TabIndex = 227;
            this.lblTratto22.Text = "-";
            this.lblTratto22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto22.Visible = false;
            // 
            // lblTratto21
            // 
            this.lblTratto21.Location = new System.Drawing.Point(671, 152);
            this.lblTratto21.Name = "lblTratto21";
            this.lblTratto21.Size = new System.Drawing.Size(11, 21);
            this.lblTratto21.TabIndex = 226;
            this.lblTratto21.Text = "-";
            this.lblTratto21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto21.Visible = false;
            // 
            // lblUscita30
            // 
            this.lblUscita30.Location = new System.Drawing.Point(389, 368);
            this.lblUscita30.Name = "lblUscita30";
            this.lblUscita30.Size = new System.Drawing.Size(143, 21);
            this.lblUscita30.TabIndex = 225;
            this.lblUscita30.Text = "_Uscita - Valore dimming";
            this.lblUscita30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita30.Visible = false;
            // 
            // lblUscita29
            // 
            this.lblUscita29.Location = new System.Drawing.Point(389, 344);
            this.lblUscita29.Name = "lblUscita29";
            this.lblUscita29.Size = new System.Drawing.Size(143, 21);
            this.lblUscita29.TabIndex = 224;
            this.lblUscita29.Text = "_Uscita - Valore dimming";
            this.lblUscita29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita29.Visible = false;
            // 
            // lblUscita28
            // 
            this.lblUscita28.Location = new System.Drawing.Point(389, 320);
            this.lblUscita28.Name = "lblUscita28";
            this.lblUscita28.Size = new System.Drawing.Size(143, 21);
            this.lblUscita28.TabIndex = 223;
            this.lblUscita28.Text = "_Uscita - Valore dimming";
            this.lblUscita28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita28.Visible = false;
            // 
            // lblUscita27
            // 
            this.lblUscita27.Location = new System.Drawing.Point(389, 296);
            this.lblUscita27.Name = "lblUscita27";
            this.lblUscita27.Size = new System.Drawing.Size(143, 21);
            this.lblUscita27.TabIndex = 222;
            this.lblUscita27.Text = "_Uscita - Valore dimming";
            this.lblUscita27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita27.Visible = false;
            // 
            // lblUscita26
            // 
            this.lblUscita26.Location = new System.Drawing.Point(389, 272);
            this.lblUscita26.Name = "lblUscita26";
            this.lblUscita26.Size = new System.Drawing.Size(143, 21);
            this.lblUscita26.TabIndex = 221;
            this.lblUscita26.Text = "_Uscita - Valore dimming";
            this.lblUscita26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita26.Visible = false;
            // 
            // lblUscita25
            // 
            this.lblUscita25.Location = new System.Drawing.Point(389, 248);
            this.lblUscita25.Name = "lblUscita25";
            this.lblUscita25.Size = new System.Drawing.Size(143, 21);
            this.lblUscita25.TabIndex = 220;
            this.lblUscita25.Text = "_Uscita - Valore dimming";
            this.lblUscita25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita25.Visible = false;
            // 
            // lblUscita24
            // 
            this.lblUscita24.Location = new System.Drawing.Point(389, 224);
            this.lblUscita24.Name = "lblUscita24";
            this.lblUscita24.Size = new System.Drawing.Size(143, 21);
            this.lblUscita24.TabIndex = 219;
            this.lblUscita24.Text = "_Uscita - Valore dimming";
            this.lblUscita24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita24.Visible = false;
            // 
            // lblUscita23
            // 
            this.lblUscita23.Location = new System.Drawing.Point(389, 200);
            this.lblUscita23.Name = "lblUscita23";
            this.lblUscita23.Size = new System.Drawing.Size(143, 21);
            this.lblUscita23.TabIndex = 218;
            this.lblUscita23.Text = "_Uscita - Valore dimming";
            this.lblUscita23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita23.Visible = false;
            // 
            // lblUscita22
            // 
            this.lblUscita22.Location = new System.Drawing.Point(389, 176);
            this.lblUscita22.Name = "lblUscita22";
            this.lblUscita22.Size = new System.Drawing.Size(143, 21);
            this.lblUscita22.TabIndex = 217;
            this.lblUscita22.Text = "_Uscita - Valore dimming";
            this.lblUscita22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita22.Visible = false;
            // 
            // lblUscita21
            // 
            this.lblUscita21.Location = new System.Drawing.Point(389, 152);
            this.lblUscita21.Name = "lblUscita21";
            this.lblUscita21.Size = new System.Drawing.Size(143, 21);
            this.lblUscita21.TabIndex = 216;
            this.lblUscita21.Text = "_Uscita - Valore dimming";
            this.lblUscita21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita21.Visible = false;
            // 
            // cmbTapp20
            // 
            this.cmbTapp20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp20.Location = new System.Drawing.Point(683, 127);
            this.cmbTapp20.Name = "cmbTapp20";
            this.cmbTapp20.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp20.TabIndex = 193;
            this.cmbTapp20.Tag = "1";
            this.cmbTapp20.Visible = false;
            // 
            // nudDimm20
            // 
            this.nudDimm20.BackColor = System.Drawing.Color.White;
            this.nudDimm20.Location = new System.Drawing.Point(683, 127);
            this.nudDimm20.Name = "nudDimm20";
            this.nudDimm20.Size = new System.Drawing.Size(81, 20);
            this.nudDimm20.TabIndex = 192;
            this.nudDimm20.Visible = false;
            // 
            // cmbTapp19
            // 
            this.cmbTapp19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp19.Location = new System.Drawing.Point(683, 103);
            this.cmbTapp19.Name = "cmbTapp19";
            this.cmbTapp19.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp19.TabIndex = 183;
            this.cmbTapp19.Tag = "1";
            this.cmbTapp19.Visible = false;
            // 
            // nudDimm19
            // 
            this.nudDimm19.BackColor = System.Drawing.Color.White;
            this.nudDimm19.Location = new System.Drawing.Point(683, 103);
            this.nudDimm19.Name = "nudDimm19";
            this.nudDimm19.Size = new System.Drawing.Size(81, 20);
            this.nudDimm19.TabIndex = 182;
            this.nudDimm19.Visible = false;
            // 
            // cmbTapp18
            // 
            this.cmbTapp18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp18.Location = new System.Drawing.Point(683, 80);
            this.cmbTapp18.Name = "cmbTapp18";
            this.cmbTapp18.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp18.TabIndex = 173;
            this.cmbTapp18.Tag = "1";
            this.cmbTapp18.Visible = false;
            // 
            // nudDimm18
            // 
            this.nudDimm18.BackColor = System.Drawing.Color.White;
            this.nudDimm18.Location = new System.Drawing.Point(683, 80);
            this.nudDimm18.Name = "nudDimm18";
            this.nudDimm18.Size = new System.Drawing.Size(81, 20);
            this.nudDimm18.TabIndex = 172;
            this.nudDimm18.Visible = false;
            // 
            // cmbTapp17
            // 
            this.cmbTapp17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp17.Location = new System.Drawing.Point(683, 56);
            this.cmbTapp17.Name = "cmbTapp17";
            this.cmbTapp17.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp17.TabIndex = 163;
            this.cmbTapp17.Tag = "1";
            this.cmbTapp17.Visible = false;
            // 
            // nudDimm17
            // 
            this.nudDimm17.BackColor = System.Drawing.Color.White;
            this.nudDimm17.Location = new System.Drawing.Point(683, 56);
            this.nudDimm17.Name = "nudDimm17";
            this.nudDimm17.Size = new System.Drawing.Size(81, 20);
            this.nudDimm17.TabIndex = 162;
            this.nudDimm17.Visible = false;
            // 
            // cmbTapp16
            // 
            this.cmbTapp16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp16.Location = new System.Drawing.Point(683, 32);
            this.cmbTapp16.Name = "cmbTapp16";
            this.cmbTapp16.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp16.TabIndex = 153;
            this.cmbTapp16.Tag = "1";
            this.cmbTapp16.Visible = false;
            // 
            // nudDimm16
            // 
            this.nudDimm16.BackColor = System.Drawing.Color.White;
            this.nudDimm16.Location = new System.Drawing.Point(683, 32);
            this.nudDimm16.Name = "nudDimm16";
            this.nudDimm16.Size = new System.Drawing.Size(81, 20);
            this.nudDimm16.TabIndex = 152;
            this.nudDimm16.Visible = false;
            // 
            // cmbTapp15
            // 
            this.cmbTapp15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp15.Location = new System.Drawing.Point(298, 370);
            this.cmbTapp15.Name = "cmbTapp15";
            this.cmbTapp15.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp15.TabIndex = 143;
            this.cmbTapp15.Tag = "1";
            this.cmbTapp15.Visible = false;
            // 
            // nudDimm15
            // 
            this.nudDimm15.BackColor = System.Drawing.Color.White;
            this.nudDimm15.Location = new System.Drawing.Point(298, 370);
            this.nudDimm15.Name = "nudDimm15";
            this.nudDimm15.Size = new System.Drawing.Size(81, 20);
            this.nudDimm15.TabIndex = 142;
            this.nudDimm15.Visible = false;
            // 
            // cmbTapp14
            // 
            this.cmbTapp14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp14.Location = new System.Drawing.Point(298, 346);
            this.cmbTapp14.Name = "cmbTapp14";
            this.cmbTapp14.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp14.TabIndex = 133;
            this.cmbTapp14.Tag = "1";
            this.cmbTapp14.Visible = false;
            // 
            // nudDimm14
            // 
            this.nudDimm14.BackColor = System.Drawing.Color.White;
            this.nudDimm14.Location = new System.Drawing.Point(298, 346);
            this.nudDimm14.Name = "nudDimm14";
            this.nudDimm14.Size = new System.Drawing.Size(81, 20);
            this.nudDimm14.TabIndex = 132;
            this.nudDimm14.Visible = false;
            // 
            // cmbTapp13
            // 
            this.cmbTapp13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp13.Location = new System.Drawing.Point(298, 322);
            this.cmbTapp13.Name = "cmbTapp13";
            this.cmbTapp13.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp13.TabIndex = 123;
            this.cmbTapp13.Tag = "1";
            this.cmbTapp13.Visible = false;
            // 
            // nudDimm13
            // 
            this.nudDimm13.BackColor = System.Drawing.Color.White;
            this.nudDimm13.Location = new System.Drawing.Point(298, 322);
            this.nudDimm13.Name = "nudDimm13";
            this.nudDimm13.Size = new System.Drawing.Size(81, 20);
            this.nudDimm13.TabIndex = 122;
            this.nudDimm13.Visible = false;
            // 
            // cmbTapp12
            // 
            this.cmbTapp12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp12.Location = new System.Drawing.Point(298, 298);
            this.cmbTapp12.Name = "cmbTapp12";
            this.cmbTapp12.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp12.TabIndex = 113;
            this.cmbTapp12.Tag = "1";
            this.cmbTapp12.Visible = false;
            // 
            // nudDimm12
            // 
            this.nudDimm12.BackColor = System.Drawing.Color.White;
            this.nudDimm12.Location = new System.Drawing.Point(298, 298);
            this.nudDimm12.Name = "nudDimm12";
            this.nudDimm12.Size = new System.Drawing.Size(81, 20);
            this.nudDimm12.TabIndex = 112;
            this.nudDimm12.Visible = false;
            // 
            // cmbTapp11
            // 
            this.cmbTapp11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp11.Location = new System.Drawing.Point(298, 274);
            this.cmbTapp11.Name = "cmbTapp11";
            this.cmbTapp11.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp11.TabIndex = 103;
            this.cmbTapp11.Tag = "1";
            this.cmbTapp11.Visible = false;
            // 
            // cmbUscita20
            // 
            this.cmbUscita20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita20.Location = new System.Drawing.Point(534, 127);
            this.cmbUscita20.Name = "cmbUscita20";
            this.cmbUscita20.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita20.TabIndex = 190;
            this.cmbUscita20.Tag = "20";
            this.cmbUscita20.Visible = false;
            this.cmbUscita20.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita19
            // 
            this.cmbUscita19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita19.Location = new System.Drawing.Point(534, 103);
            this.cmbUscita19.Name = "cmbUscita19";
            this.cmbUscita19.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita19.TabIndex = 180;
            this.cmbUscita19.Tag = "19";
            this.cmbUscita19.Visible = false;
            this.cmbUscita19.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // nudDimm11
            // 
            this.nudDimm11.BackColor = System.Drawing.Color.White;
            this.nudDimm11.Location = new System.Drawing.Point(298, 274);
            this.nudDimm11.Name = "nudDimm11";
            this.nudDimm11.Size = new System.Drawing.Size(81, 20);
            this.nudDimm11.TabIndex = 102;
            this.nudDimm11.Visible = false;
            // 
            // cmbUscita18
            // 
            this.cmbUscita18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita18.Location = new System.Drawing.Point(534, 80);
            this.cmbUscita18.Name = "cmbUscita18";
            this.cmbUscita18.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita18.TabIndex = 170;
            this.cmbUscita18.Tag = "18";
            this.cmbUscita18.Visible = false;
            this.cmbUscita18.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita17
            // 
            this.cmbUscita17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita17.Location = new System.Drawing.Point(534, 56);
            this.cmbUscita17.Name = "cmbUscita17";
            this.cmbUscita17.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita17.TabIndex = 160;
            this.cmbUscita17.Tag = "17";
            this.cmbUscita17.Visible = false;
            this.cmbUscita17.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita16
            // 
            this.cmbUscita16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita16.Location = new System.Drawing.Point(534, 32);
            this.cmbUscita16.Name = "cmbUscita16";
            this.cmbUscita16.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita16.TabIndex = 150;
            this.cmbUscita16.Tag = "16";
            this.cmbUscita16.Visible = false;
            this.cmbUscita16.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita15
            // 
            this.cmbUscita15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita15.Location = new System.Drawing.Point(151, 370);
            this.cmbUscita15.Name = "cmbUscita15";
            this.cmbUscita15.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita15.TabIndex = 140;
            this.cmbUscita15.Tag = "15";
            this.cmbUscita15.Visible = false;
            this.cmbUscita15.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita14
            // 
            this.cmbUscita14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita14.Location = new System.Drawing.Point(151, 346);
            this.cmbUscita14.Name = "cmbUscita14";
            this.cmbUscita14.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita14.TabIndex = 130;
            this.cmbUscita14.Tag = "14";
            this.cmbUscita14.Visible = false;
            this.cmbUscita14.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita13
            // 
            this.cmbUscita13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita13.Location = new System.Drawing.Point(151, 322);
            this.cmbUscita13.Name = "cmbUscita13";
            this.cmbUscita13.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita13.TabIndex = 120;
            this.cmbUscita13.Tag = "13";
            this.cmbUscita13.Visible = false;
            this.cmbUscita13.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita12
            // 
            this.cmbUscita12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita12.Location = new System.Drawing.Point(151, 298);
            this.cmbUscita12.Name = "cmbUscita12";
            this.cmbUscita12.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita12.TabIndex = 110;
            this.cmbUscita12.Tag = "12";
            this.cmbUscita12.Visible = false;
            this.cmbUscita12.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita11
            // 
            this.cmbUscita11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita11.Location = new System.Drawing.Point(151, 274);
            this.cmbUscita11.Name = "cmbUscita11";
            this.cmbUscita11.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita11.TabIndex = 100;
            this.cmbUscita11.Tag = "11";
            this.cmbUscita11.Visible = false;
            this.cmbUscita11.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbDimm20
            // 
            this.cmbDimm20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm20.Location = new System.Drawing.Point(683, 127);
            this.cmbDimm20.Name = "cmbDimm20";
            this.cmbDimm20.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm20.TabIndex = 191;
            this.cmbDimm20.Tag = "1";
            this.cmbDimm20.Visible = false;
            // 
            // cmbDimm19
            // 
            this.cmbDimm19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm19.Location = new System.Drawing.Point(683, 103);
            this.cmbDimm19.Name = "cmbDimm19";
            this.cmbDimm19.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm19.TabIndex = 181;
            this.cmbDimm19.Tag = "1";
            this.cmbDimm19.Visible = false;
            // 
            // cmbDimm18
            // 
            this.cmbDimm18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm18.Location = new System.Drawing.Point(683, 80);
            this.cmbDimm18.Name = "cmbDimm18";
            this.cmbDimm18.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm18.TabIndex = 171;
            this.cmbDimm18.Tag = "1";
            this.cmbDimm18.Visible = false;
            // 
            // cmbDimm17
            // 
            this.cmbDimm17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm17.Location = new System.Drawing.Point(683, 56);
            this.cmbDimm17.Name = "cmbDimm17";
            this.cmbDimm17.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm17.TabIndex = 161;
            this.cmbDimm17.Tag = "1";
            this.cmbDimm17.Visible = false;
            // 
            // cmbDimm16
            // 
            this.cmbDimm16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm16.Location = new System.Drawing.Point(683, 32);
            this.cmbDimm16.Name = "cmbDimm16";
            this.cmbDimm16.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm16.TabIndex = 151;
            this.cmbDimm16.Tag = "1";
            this.cmbDimm16.Visible = false;
            // 
            // cmbDimm15
            // 
            this.cmbDimm15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm15.Location = new System.Drawing.Point(298, 370);
            this.cmbDimm15.Name = "cmbDimm15";
            this.cmbDimm15.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm15.TabIndex = 141;
            this.cmbDimm15.Tag = "1";
            this.cmbDimm15.Visible = false;
            // 
            // cmbDimm14
            // 
            this.cmbDimm14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm14.Location = new System.Drawing.Point(298, 346);
            this.cmbDimm14.Name = "cmbDimm14";
            this.cmbDimm14.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm14.TabIndex = 131;
            this.cmbDimm14.Tag = "1";
            this.cmbDimm14.Visible = false;
            // 
            // cmbDimm13
            // 
            this.cmbDimm13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm13.Location = new System.Drawing.Point(298, 322);
            this.cmbDimm13.Name = "cmbDimm13";
            this.cmbDimm13.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm13.TabIndex = 121;
            this.cmbDimm13.Tag = "1";
            this.cmbDimm13.Visible = false;
            // 
            // cmbDimm12
            // 
            this.cmbDimm12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm12.Location = new System.Drawing.Point(298, 298);
            this.cmbDimm12.Name = "cmbDimm12";
            this.cmbDimm12.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm12.TabIndex = 111;
            this.cmbDimm12.Tag = "1";
            this.cmbDimm12.Visible = false;
            // 
            // cmbDimm11
            // 
            this.cmbDimm11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm11.Location = new System.Drawing.Point(298, 274);
            this.cmbDimm11.Name = "cmbDimm11";
            this.cmbDimm11.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm11.TabIndex = 101;
            this.cmbDimm11.Tag = "1";
            this.cmbDimm11.Visible = false;
            // 
            // lblTratto20
            // 
            this.lblTratto20.Location = new System.Drawing.Point(671, 128);
            this.lblTratto20.Name = "lblTratto20";
            this.lblTratto20.Size = new System.Drawing.Size(11, 21);
            this.lblTratto20.TabIndex = 175;
            this.lblTratto20.Text = "-";
            this.lblTratto20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto20.Visible = false;
            // 
            // lblTratto19
            // 
            this.lblTratto19.Location = new System.Drawing.Point(671, 104);
            this.lblTratto19.Name = "lblTratto19";
            this.lblTratto19.Size = new System.Drawing.Size(11, 21);
            this.lblTratto19.TabIndex = 174;
            this.lblTratto19.Text = "-";
            this.lblTratto19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto19.Visible = false;
            // 
            // lblTratto18
            // 
            this.lblTratto18.Location = new System.Drawing.Point(671, 80);
            this.lblTratto18.Name = "lblTratto18";
            this.lblTratto18.Size = new System.Drawing.Size(11, 21);
            this.lblTratto18.TabIndex = 173;
            this.lblTratto18.Text = "-";
            this.lblTratto18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto18.Visible = false;
            // 
            // lblTratto17
            // 
            this.lblTratto17.Location = new System.Drawing.Point(671, 56);
            this.lblTratto17.Name = "lblTratto17";
            this.lblTratto17.Size = new System.Drawing.Size(11, 21);
            this.lblTratto17.TabIndex = 172;
            this.lblTratto17.Text = "-";
            this.lblTratto17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto17.Visible = false;
            // 
            // lblTratto16
            // 
            this.lblTratto16.Location = new System.Drawing.Point(671, 32);
            this.lblTratto16.Name = "lblTratto16";
            this.lblTratto16.Size = new System.Drawing.Size(11, 21);
            this.lblTratto16.TabIndex = 171;
            this.lblTratto16.Text = "-";
            this.lblTratto16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto16.Visible = false;
            // 
            // lblTratto15
            // 
            this.lblTratto15.Location = new System.Drawing.Point(286, 370);
            this.lblTratto15.Name = "lblTratto15";
            this.lblTratto15.Size = new System.Drawing.Size(11, 21);
            this.lblTratto15.TabIndex = 170;
            this.lblTratto15.Text = "-";
            this.lblTratto15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto15.Visible = false;
            // 
            // lblTratto14
            // 
            this.lblTratto14.Location = new System.Drawing.Point(286, 346);
            this.lblTratto14.Name = "lblTratto14";
            this.lblTratto14.Size = new System.Drawing.Size(11, 21);
            this.lblTratto14.TabIndex = 169;
            this.lblTratto14.Text = "-";
            this.lblTratto14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto14.Visible = false;
            // 
            // lblTratto13
            // 
            this.lblTratto13.Location = new System.Drawing.Point(286, 322);
            this.lblTratto13.Name = "lblTratto13";
            this.lblTratto13.Size = new System.Drawing.Size(11, 21);
            this.lblTratto13.TabIndex = 168;
            this.lblTratto13.Text = "-";
            this.lblTratto13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto13.Visible = false;
            // 
            // lblTratto12
            // 
            this.lblTratto12.Location = new System.Drawing.Point(286, 298);
            this.lblTratto12.Name = "lblTratto12";
            this.lblTratto12.Size = new System.Drawing.Size(11, 21);
            this.lblTratto12.TabIndex = 167;
            this.lblTratto12.Text = "-";
            this.lblTratto12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto12.Visible = false;
            // 
            // lblTratto11
            // 
            this.lblTratto11.Location = new System.Drawing.Point(286, 274);
            this.lblTratto11.Name = "lblTratto11";
            this.lblTratto11.Size = new System.Drawing.Size(11, 21);
            this.lblTratto11.TabIndex = 166;
            this.lblTratto11.Text = "-";
            this.lblTratto11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTratto11.Visible = false;
            // 
            // lblUscita20
            // 
            this.lblUscita20.Location = new System.Drawing.Point(389, 128);
            this.lblUscita20.Name = "lblUscita20";
            this.lblUscita20.Size = new System.Drawing.Size(143, 21);
            this.lblUscita20.TabIndex = 165;
            this.lblUscita20.Text = "_Uscita - Valore dimming";
            this.lblUscita20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita20.Visible = false;
            // 
            // lblUscita19
            // 
            this.lblUscita19.Location = new System.Drawing.Point(389, 104);
            this.lblUscita19.Name = "lblUscita19";
            this.lblUscita19.Size = new System.Drawing.Size(143, 21);
            this.lblUscita19.TabIndex = 164;
            this.lblUscita19.Text = "_Uscita - Valore dimming";
            this.lblUscita19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita19.Visible = false;
            // 
            // lblUscita18
            // 
            this.lblUscita18.Location = new System.Drawing.Point(389, 80);
            this.lblUscita18.Name = "lblUscita18";
            this.lblUscita18.Size = new System.Drawing.Size(143, 21);
            this.lblUscita18.TabIndex = 163;
            this.lblUscita18.Text = "_Uscita - Valore dimming";
            this.lblUscita18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita18.Visible = false;
            // 
            // lblUscita17
            // 
            this.lblUscita17.Location = new System.Drawing.Point(389, 56);
            this.lblUscita17.Name = "lblUscita17";
            this.lblUscita17.Size = new System.Drawing.Size(143, 21);
            this.lblUscita17.TabIndex = 162;
            this.lblUscita17.Text = "_Uscita - Valore dimming";
            this.lblUscita17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita17.Visible = false;
            // 
            // lblUscita16
            // 
            this.lblUscita16.Location = new System.Drawing.Point(389, 32);
            this.lblUscita16.Name = "lblUscita16";
            this.lblUscita16.Size = new System.Drawing.Size(143, 21);
            this.lblUscita16.TabIndex = 161;
            this.lblUscita16.Text = "_Uscita - Valore dimming";
            this.lblUscita16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita16.Visible = false;
            // 
            // lblUscita15
            // 
            this.lblUscita15.Location = new System.Drawing.Point(6, 370);
            this.lblUscita15.Name = "lblUscita15";
            this.lblUscita15.Size = new System.Drawing.Size(143, 21);
            this.lblUscita15.TabIndex = 160;
            this.lblUscita15.Text = "_Uscita - Valore dimming";
            this.lblUscita15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita15.Visible = false;
            // 
            // lblUscita14
            // 
            this.lblUscita14.Location = new System.Drawing.Point(6, 346);
            this.lblUscita14.Name = "lblUscita14";
            this.lblUscita14.Size = new System.Drawing.Size(143, 21);
            this.lblUscita14.TabIndex = 159;
            this.lblUscita14.Text = "_Uscita - Valore dimming";
            this.lblUscita14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita14.Visible = false;
            // 
            // lblUscita13
            // 
            this.lblUscita13.Location = new System.Drawing.Point(6, 322);
            this.lblUscita13.Name = "lblUscita13";
            this.lblUscita13.Size = new System.Drawing.Size(143, 21);
            this.lblUscita13.TabIndex = 158;
            this.lblUscita13.Text = "_Uscita - Valore dimming";
            this.lblUscita13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita13.Visible = false;
            // 
            // lblUscita12
            // 
            this.lblUscita12.Location = new System.Drawing.Point(6, 298);
            this.lblUscita12.Name = "lblUscita12";
            this.lblUscita12.Size = new System.Drawing.Size(143, 21);
            this.lblUscita12.TabIndex = 157;
            this.lblUscita12.Text = "_Uscita - Valore dimming";
            this.lblUscita12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita12.Visible = false;
            // 
            // lblUscita11
            // 
            this.lblUscita11.Location = new System.Drawing.Point(6, 274);
            this.lblUscita11.Name = "lblUscita11";
            this.lblUscita11.Size = new System.Drawing.Size(143, 21);
            this.lblUscita11.TabIndex = 156;
            this.lblUscita11.Text = "_Uscita - Valore dimming";
            this.lblUscita11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUscita11.Visible = false;
            // 
            // cmbTapp10
            // 
            this.cmbTapp10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp10.Location = new System.Drawing.Point(298, 249);
            this.cmbTapp10.Name = "cmbTapp10";
            this.cmbTapp10.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp10.TabIndex = 93;
            this.cmbTapp10.Tag = "1";
            this.cmbTapp10.Visible = false;
            // 
            // nudDimm10
            // 
            this.nudDimm10.BackColor = System.Drawing.Color.White;
            this.nudDimm10.Location = new System.Drawing.Point(298, 250);
            this.nudDimm10.Name = "nudDimm10";
            this.nudDimm10.Size = new System.Drawing.Size(81, 20);
            this.nudDimm10.TabIndex = 92;
            // 
            // cmbTapp9
            // 
            this.cmbTapp9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp9.Location = new System.Drawing.Point(298, 225);
            this.cmbTapp9.Name = "cmbTapp9";
            this.cmbTapp9.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp9.TabIndex = 83;
            this.cmbTapp9.Tag = "1";
            this.cmbTapp9.Visible = false;
            // 
            // nudDimm9
            // 
            this.nudDimm9.BackColor = System.Drawing.Color.White;
            this.nudDimm9.Location = new System.Drawing.Point(298, 225);
            this.nudDimm9.Name = "nudDimm9";
            this.nudDimm9.Size = new System.Drawing.Size(81, 20);
            this.nudDimm9.TabIndex = 82;
            // 
            // cmbTapp8
            // 
            this.cmbTapp8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp8.Location = new System.Drawing.Point(298, 202);
            this.cmbTapp8.Name = "cmbTapp8";
            this.cmbTapp8.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp8.TabIndex = 73;
            this.cmbTapp8.Tag = "1";
            this.cmbTapp8.Visible = false;
            // 
            // nudDimm8
            // 
            this.nudDimm8.BackColor = System.Drawing.Color.White;
            this.nudDimm8.Location = new System.Drawing.Point(298, 202);
            this.nudDimm8.Name = "nudDimm8";
            this.nudDimm8.Size = new System.Drawing.Size(81, 20);
            this.nudDimm8.TabIndex = 72;
            // 
            // cmbTapp7
            // 
            this.cmbTapp7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp7.Location = new System.Drawing.Point(298, 178);
            this.cmbTapp7.Name = "cmbTapp7";
            this.cmbTapp7.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp7.TabIndex = 63;
            this.cmbTapp7.Tag = "1";
            this.cmbTapp7.Visible = false;
            // 
            // nudDimm7
            // 
            this.nudDimm7.BackColor = System.Drawing.Color.White;
            this.nudDimm7.Location = new System.Drawing.Point(298, 178);
            this.nudDimm7.Name = "nudDimm7";
            this.nudDimm7.Size = new System.Drawing.Size(81, 20);
            this.nudDimm7.TabIndex = 62;
            // 
            // cmbTapp6
            // 
            this.cmbTapp6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp6.Location = new System.Drawing.Point(298, 154);
            this.cmbTapp6.Name = "cmbTapp6";
            this.cmbTapp6.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp6.TabIndex = 53;
            this.cmbTapp6.Tag = "1";
            this.cmbTapp6.Visible = false;
            // 
            // nudDimm6
            // 
            this.nudDimm6.BackColor = System.Drawing.Color.White;
            this.nudDimm6.Location = new System.Drawing.Point(298, 154);
            this.nudDimm6.Name = "nudDimm6";
            this.nudDimm6.Size = new System.Drawing.Size(81, 20);
            this.nudDimm6.TabIndex = 52;
            // 
            // cmbTapp5
            // 
            this.cmbTapp5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp5.Location = new System.Drawing.Point(298, 130);
            this.cmbTapp5.Name = "cmbTapp5";
            this.cmbTapp5.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp5.TabIndex = 43;
            this.cmbTapp5.Tag = "1";
            this.cmbTapp5.Visible = false;
            // 
            // nudDimm5
            // 
            this.nudDimm5.BackColor = System.Drawing.Color.White;
            this.nudDimm5.Location = new System.Drawing.Point(298, 130);
            this.nudDimm5.Name = "nudDimm5";
            this.nudDimm5.Size = new System.Drawing.Size(81, 20);
            this.nudDimm5.TabIndex = 42;
            // 
            // cmbTapp4
            // 
            this.cmbTapp4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp4.Location = new System.Drawing.Point(298, 106);
            this.cmbTapp4.Name = "cmbTapp4";
            this.cmbTapp4.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp4.TabIndex = 33;
            this.cmbTapp4.Tag = "1";
            this.cmbTapp4.Visible = false;
            // 
            // nudDimm4
            // 
            this.nudDimm4.BackColor = System.Drawing.Color.White;
            this.nudDimm4.Location = new System.Drawing.Point(298, 106);
            this.nudDimm4.Name = "nudDimm4";
            this.nudDimm4.Size = new System.Drawing.Size(81, 20);
            this.nudDimm4.TabIndex = 32;
            // 
            // cmbTapp3
            // 
            this.cmbTapp3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp3.Location = new System.Drawing.Point(298, 82);
            this.cmbTapp3.Name = "cmbTapp3";
            this.cmbTapp3.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp3.TabIndex = 23;
            this.cmbTapp3.Tag = "1";
            this.cmbTapp3.Visible = false;
            // 
            // nudDimm3
            // 
            this.nudDimm3.BackColor = System.Drawing.Color.White;
            this.nudDimm3.Location = new System.Drawing.Point(298, 82);
            this.nudDimm3.Name = "nudDimm3";
            this.nudDimm3.Size = new System.Drawing.Size(81, 20);
            this.nudDimm3.TabIndex = 22;
            // 
            // cmbTapp2
            // 
            this.cmbTapp2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp2.Location = new System.Drawing.Point(298, 58);
            this.cmbTapp2.Name = "cmbTapp2";
            this.cmbTapp2.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp2.TabIndex = 13;
            this.cmbTapp2.Tag = "1";
            this.cmbTapp2.Visible = false;
            // 
            // nudDimm2
            // 
            this.nudDimm2.BackColor = System.Drawing.Color.White;
            this.nudDimm2.Location = new System.Drawing.Point(298, 58);
            this.nudDimm2.Name = "nudDimm2";
            this.nudDimm2.Size = new System.Drawing.Size(81, 20);
            this.nudDimm2.TabIndex = 12;
            // 
            // cmbTapp1
            // 
            this.cmbTapp1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTapp1.Location = new System.Drawing.Point(298, 34);
            this.cmbTapp1.Name = "cmbTapp1";
            this.cmbTapp1.Size = new System.Drawing.Size(81, 21);
            this.cmbTapp1.TabIndex = 3;
            this.cmbTapp1.Tag = "1";
            this.cmbTapp1.Visible = false;
            // 
            // cmbUscita10
            // 
            this.cmbUscita10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita10.Location = new System.Drawing.Point(151, 249);
            this.cmbUscita10.Name = "cmbUscita10";
            this.cmbUscita10.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita10.TabIndex = 90;
            this.cmbUscita10.Tag = "10";
            this.cmbUscita10.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita9
            // 
            this.cmbUscita9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita9.Location = new System.Drawing.Point(151, 225);
            this.cmbUscita9.Name = "cmbUscita9";
            this.cmbUscita9.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita9.TabIndex = 80;
            this.cmbUscita9.Tag = "9";
            this.cmbUscita9.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita8
            // 
            this.cmbUscita8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita8.Location = new System.Drawing.Point(151, 202);
            this.cmbUscita8.Name = "cmbUscita8";
            this.cmbUscita8.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita8.TabIndex = 70;
            this.cmbUscita8.Tag = "8";
            this.cmbUscita8.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita7
            // 
            this.cmbUscita7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita7.Location = new System.Drawing.Point(151, 178);
            this.cmbUscita7.Name = "cmbUscita7";
            this.cmbUscita7.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita7.TabIndex = 60;
            this.cmbUscita7.Tag = "7";
            this.cmbUscita7.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita6
            // 
            this.cmbUscita6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita6.Location = new System.Drawing.Point(151, 154);
            this.cmbUscita6.Name = "cmbUscita6";
            this.cmbUscita6.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita6.TabIndex = 50;
            this.cmbUscita6.Tag = "6";
            this.cmbUscita6.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita5
            // 
            this.cmbUscita5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita5.Location = new System.Drawing.Point(151, 130);
            this.cmbUscita5.Name = "cmbUscita5";
            this.cmbUscita5.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita5.TabIndex = 40;
            this.cmbUscita5.Tag = "5";
            this.cmbUscita5.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita4
            // 
            this.cmbUscita4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita4.Location = new System.Drawing.Point(151, 106);
            this.cmbUscita4.Name = "cmbUscita4";
            this.cmbUscita4.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita4.TabIndex = 30;
            this.cmbUscita4.Tag = "4";
            this.cmbUscita4.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita3
            // 
            this.cmbUscita3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita3.Location = new System.Drawing.Point(151, 82);
            this.cmbUscita3.Name = "cmbUscita3";
            this.cmbUscita3.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita3.TabIndex = 20;
            this.cmbUscita3.Tag = "3";
            this.cmbUscita3.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita2
            // 
            this.cmbUscita2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita2.Location = new System.Drawing.Point(151, 58);
            this.cmbUscita2.Name = "cmbUscita2";
            this.cmbUscita2.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita2.TabIndex = 10;
            this.cmbUscita2.Tag = "2";
            this.cmbUscita2.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbUscita1
            // 
            this.cmbUscita1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscita1.Location = new System.Drawing.Point(151, 34);
            this.cmbUscita1.Name = "cmbUscita1";
            this.cmbUscita1.Size = new System.Drawing.Size(135, 21);
            this.cmbUscita1.TabIndex = 0;
            this.cmbUscita1.Tag = "1";
            this.cmbUscita1.ValueChanged += new System.EventHandler(this.cmbUscite_ValueChanged);
            // 
            // cmbDimm10
            // 
            this.cmbDimm10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm10.Location = new System.Drawing.Point(298, 249);
            this.cmbDimm10.Name = "cmbDimm10";
            this.cmbDimm10.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm10.TabIndex = 91;
            this.cmbDimm10.Tag = "1";
            this.cmbDimm10.Visible = false;
            // 
            // cmbDimm9
            // 
            this.cmbDimm9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm9.Location = new System.Drawing.Point(298, 225);
            this.cmbDimm9.Name = "cmbDimm9";
            this.cmbDimm9.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm9.TabIndex = 81;
            this.cmbDimm9.Tag = "1";
            this.cmbDimm9.Visible = false;
            // 
            // cmbDimm8
            // 
            this.cmbDimm8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm8.Location = new System.Drawing.Point(298, 202);
            this.cmbDimm8.Name = "cmbDimm8";
            this.cmbDimm8.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm8.TabIndex = 71;
            this.cmbDimm8.Tag = "1";
            this.cmbDimm8.Visible = false;
            // 
            // cmbDimm7
            // 
            this.cmbDimm7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm7.Location = new System.Drawing.Point(298, 178);
            this.cmbDimm7.Name = "cmbDimm7";
            this.cmbDimm7.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm7.TabIndex = 61;
            this.cmbDimm7.Tag = "1";
            this.cmbDimm7.Visible = false;
            // 
            // cmbDimm6
            // 
            this.cmbDimm6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm6.Location = new System.Drawing.Point(298, 154);
            this.cmbDimm6.Name = "cmbDimm6";
            this.cmbDimm6.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm6.TabIndex = 51;
            this.cmbDimm6.Tag = "1";
            this.cmbDimm6.Visible = false;
            // 
            // cmbDimm5
            // 
            this.cmbDimm5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm5.Location = new System.Drawing.Point(298, 130);
            this.cmbDimm5.Name = "cmbDimm5";
            this.cmbDimm5.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm5.TabIndex = 41;
            this.cmbDimm5.Tag = "1";
            this.cmbDimm5.Visible = false;
            // 
            // cmbDimm4
            // 
            this.cmbDimm4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm4.Location = new System.Drawing.Point(298, 106);
            this.cmbDimm4.Name = "cmbDimm4";
            this.cmbDimm4.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm4.TabIndex = 31;
            this.cmbDimm4.Tag = "1";
            this.cmbDimm4.Visible = false;
            // 
            // cmbDimm3
            // 
            this.cmbDimm3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm3.Location = new System.Drawing.Point(298, 82);
            this.cmbDimm3.Name = "cmbDimm3";
            this.cmbDimm3.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm3.TabIndex = 21;
            this.cmbDimm3.Tag = "1";
            this.cmbDimm3.Visible = false;
            // 
            // cmbDimm2
            // 
            this.cmbDimm2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm2.Location = new System.Drawing.Point(298, 58);
            this.cmbDimm2.Name = "cmbDimm2";
            this.cmbDimm2.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm2.TabIndex = 11;
            this.cmbDimm2.Tag = "1";
            this.cmbDimm2.Visible = false;
            // 
            // nudDimm1
            // 
            this.nudDimm1.BackColor = System.Drawing.Color.White;
            this.nudDimm1.Location = new System.Drawing.Point(298, 34);
            this.nudDimm1.Name = "nudDimm1";
            this.nudDimm1.Size = new System.Drawing.Size(81, 20);
            this.nudDimm1.TabIndex = 2;
            // 
            // cmbDimm1
            // 
            this.cmbDimm1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDimm1.Location = new System.Drawing.Point(298, 34);
            this.cmbDimm1.Name = "cmbDimm1";
            this.cmbDimm1.Size = new System.Drawing.Size(81, 21);
            this.cmbDimm1.TabIndex = 1;
            this.cmbDimm1.Tag = "1";
            this.cmbDimm1.Visible = false;
            // 
            // txtIDScenario
            // 
            this.txtIDScenario.Location = new System.Drawing.Point(9, 394);
            this.txtIDScenario.Name = "txtIDScenario";
            this.txtIDScenario.Size = new System.Drawing.Size(42, 20);
            this.txtIDScenario.TabIndex = 77;
            this.txtIDScenario.Visible = false;
            // 
            // lblTratto10
            // 
            this.lblTratto10.Location = new System.Drawing.Point(286, 250);
            this.lblTratto10.Name = "lblTratto10";
            this.lblTratto10.Size = new System.Drawing.Size(11, 21);
            this.lblTratto10.TabIndex = 114;
            this.lblTratto10.Text = "-";
            this.lblTratto10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto9
            // 
            this.lblTratto9.Location = new System.Drawing.Point(286, 226);
            this.lblTratto9.Name = "lblTratto9";
            this.lblTratto9.Size = new System.Drawing.Size(11, 21);
            this.lblTratto9.TabIndex = 113;
            this.lblTratto9.Text = "-";
            this.lblTratto9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto8
            // 
            this.lblTratto8.Location = new System.Drawing.Point(286, 202);
            this.lblTratto8.Name = "lblTratto8";
            this.lblTratto8.Size = new System.Drawing.Size(11, 21);
            this.lblTratto8.TabIndex = 112;
            this.lblTratto8.Text = "-";
            this.lblTratto8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto7
            // 
            this.lblTratto7.Location = new System.Drawing.Point(286, 178);
            this.lblTratto7.Name = "lblTratto7";
            this.lblTratto7.Size = new System.Drawing.Size(11, 21);
            this.lblTratto7.TabIndex = 111;
            this.lblTratto7.Text = "-";
            this.lblTratto7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto6
            // 
            this.lblTratto6.Location = new System.Drawing.Point(286, 154);
            this.lblTratto6.Name = "lblTratto6";
            this.lblTratto6.Size = new System.Drawing.Size(11, 21);
            this.lblTratto6.TabIndex = 110;
            this.lblTratto6.Text = "-";
            this.lblTratto6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto5
            // 
            this.lblTratto5.Location = new System.Drawing.Point(286, 130);
            this.lblTratto5.Name = "lblTratto5";
            this.lblTratto5.Size = new System.Drawing.Size(11, 21);
            this.lblTratto5.TabIndex = 109;
            this.lblTratto5.Text = "-";
            this.lblTratto5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto4
            // 
            this.lblTratto4.Location = new System.Drawing.Point(286, 106);
            this.lblTratto4.Name = "lblTratto4";
            this.lblTratto4.Size = new System.Drawing.Size(11, 21);
            this.lblTratto4.TabIndex = 108;
            this.lblTratto4.Text = "-";
            this.lblTratto4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto3
            // 
            this.lblTratto3.Location = new System.Drawing.Point(286, 82);
            this.lblTratto3.Name = "lblTratto3";
            this.lblTratto3.Size = new System.Drawing.Size(11, 21);
            this.lblTratto3.TabIndex = 107;
            this.lblTratto3.Text = "-";
            this.lblTratto3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto2
            // 
            this.lblTratto2.Location = new System.Drawing.Point(286, 58);
            this.lblTratto2.Name = "lblTratto2";
            this.lblTratto2.Size = new System.Drawing.Size(11, 21);
            this.lblTratto2.TabIndex = 106;
            this.lblTratto2.Text = "-";
            this.lblTratto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTratto1
            // 
            this.lblTratto1.Location = new System.Drawing.Point(286, 34);
            this.lblTratto1.Name = "lblTratto1";
            this.lblTratto1.Size = new System.Drawing.Size(11, 21);
            this.lblTratto1.TabIndex = 105;
            this.lblTratto1.Text = "-";
            this.lblTratto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita10
            // 
            this.lblUscita10.Location = new System.Drawing.Point(6, 250);
            this.lblUscita10.Name = "lblUscita10";
            this.lblUscita10.Size = new System.Drawing.Size(143, 21);
            this.lblUscita10.TabIndex = 104;
            this.lblUscita10.Text = "_Uscita - Valore dimming";
            this.lblUscita10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita9
            // 
            this.lblUscita9.Location = new System.Drawing.Point(6, 226);
            this.lblUscita9.Name = "lblUscita9";
            this.lblUscita9.Size = new System.Drawing.Size(143, 21);
            this.lblUscita9.TabIndex = 103;
            this.lblUscita9.Text = "_Uscita - Valore dimming";
            this.lblUscita9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita8
            // 
            this.lblUscita8.Location = new System.Drawing.Point(6, 202);
            this.lblUscita8.Name = "lblUscita8";
            this.lblUscita8.Size = new System.Drawing.Size(143, 21);
            this.lblUscita8.TabIndex = 102;
            this.lblUscita8.Text = "_Uscita - Valore dimming";
            this.lblUscita8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita7
            // 
            this.lblUscita7.Location = new System.Drawing.Point(6, 178);
            this.lblUscita7.Name = "lblUscita7";
            this.lblUscita7.Size = new System.Drawing.Size(143, 21);
            this.lblUscita7.TabIndex = 101;
            this.lblUscita7.Text = "_Uscita - Valore dimming";
            this.lblUscita7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita6
            // 
            this.lblUscita6.Location = new System.Drawing.Point(6, 154);
            this.lblUscita6.Name = "lblUscita6";
            this.lblUscita6.Size = new System.Drawing.Size(143, 21);
            this.lblUscita6.TabIndex = 100;
            this.lblUscita6.Text = "_Uscita - Valore dimming";
            this.lblUscita6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita5
            // 
            this.lblUscita5.Location = new System.Drawing.Point(6, 130);
            this.lblUscita5.Name = "lblUscita5";
            this.lblUscita5.Size = new System.Drawing.Size(143, 21);
            this.lblUscita5.TabIndex = 99;
            this.lblUscita5.Text = "_Uscita - Valore dimming";
            this.lblUscita5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita4
            // 
            this.lblUscita4.Location = new System.Drawing.Point(6, 106);
            this.lblUscita4.Name = "lblUscita4";
            this.lblUscita4.Size = new System.Drawing.Size(143, 21);
            this.lblUscita4.TabIndex = 98;
            this.lblUscita4.Text = "_Uscita - Valore dimming";
            this.lblUscita4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita3
            // 
            this.lblUscita3.Location = new System.Drawing.Point(6, 82);
            this.lblUscita3.Name = "lblUscita3";
            this.lblUscita3.Size = new System.Drawing.Size(143, 21);
            this.lblUscita3.TabIndex = 97;
            this.lblUscita3.Text = "_Uscita - Valore dimming";
            this.lblUscita3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita2
            // 
            this.lblUscita2.Location = new System.Drawing.Point(6, 58);
            this.lblUscita2.Name = "lblUscita2";
            this.lblUscita2.Size = new System.Drawing.Size(143, 21);
            this.lblUscita2.TabIndex = 96;
            this.lblUscita2.Text = "_Uscita - Valore dimming";
            this.lblUscita2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUscita1
            // 
            this.lblUscita1.Location = new System.Drawing.Point(6, 34);
            this.lblUscita1.Name = "lblUscita1";
            this.lblUscita1.Size = new System.Drawing.Size(143, 21);
            this.lblUscita1.TabIndex = 95;
            this.lblUscita1.Text = "_Uscita - Valore dimming";
            this.lblUscita1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNebb30
            // 
            this.cmbNebb30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb30.Location = new System.Drawing.Point(683, 368);
            this.cmbNebb30.Name = "cmbNebb30";
            this.cmbNebb30.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb30.TabIndex = 326;
            this.cmbNebb30.Tag = "1";
            this.cmbNebb30.Visible = false;
            // 
            // cmbNebb29
            // 
            this.cmbNebb29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb29.Location = new System.Drawing.Point(683, 344);
            this.cmbNebb29.Name = "cmbNebb29";
            this.cmbNebb29.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb29.TabIndex = 325;
            this.cmbNebb29.Tag = "1";
            this.cmbNebb29.Visible = false;
            // 
            // cmbNebb28
            // 
            this.cmbNebb28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb28.Location = new System.Drawing.Point(683, 321);
            this.cmbNebb28.Name = "cmbNebb28";
            this.cmbNebb28.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb28.TabIndex = 324;
            this.cmbNebb28.Tag = "1";
            this.cmbNebb28.Visible = false;
            // 
            // cmbNebb27
            // 
            this.cmbNebb27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb27.Location = new System.Drawing.Point(683, 297);
            this.cmbNebb27.Name = "cmbNebb27";
            this.cmbNebb27.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb27.TabIndex = 323;
            this.cmbNebb27.Tag = "1";
            this.cmbNebb27.Visible = false;
            // 
            // cmbNebb26
            // 
            this.cmbNebb26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb26.Location = new System.Drawing.Point(683, 273);
            this.cmbNebb26.Name = "cmbNebb26";
            this.cmbNebb26.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb26.TabIndex = 322;
            this.cmbNebb26.Tag = "1";
            this.cmbNebb26.Visible = false;
            // 
            // cmbNebb25
            // 
            this.cmbNebb25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb25.Location = new System.Drawing.Point(683, 249);
            this.cmbNebb25.Name = "cmbNebb25";
            this.cmbNebb25.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb25.TabIndex = 321;
            this.cmbNebb25.Tag = "1";
            this.cmbNebb25.Visible = false;
            // 
            // cmbNebb24
            // 
            this.cmbNebb24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb24.Location = new System.Drawing.Point(683, 225);
            this.cmbNebb24.Name = "cmbNebb24";
            this.cmbNebb24.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb24.TabIndex = 320;
            this.cmbNebb24.Tag = "1";
            this.cmbNebb24.Visible = false;
            // 
            // cmbNebb23
            // 
            this.cmbNebb23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb23.Location = new System.Drawing.Point(683, 201);
            this.cmbNebb23.Name = "cmbNebb23";
            this.cmbNebb23.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb23.TabIndex = 319;
            this.cmbNebb23.Tag = "1";
            this.cmbNebb23.Visible = false;
            // 
            // cmbNebb22
            // 
            this.cmbNebb22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb22.Location = new System.Drawing.Point(683, 177);
            this.cmbNebb22.Name = "cmbNebb22";
            this.cmbNebb22.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb22.TabIndex = 318;
            this.cmbNebb22.Tag = "1";
            this.cmbNebb22.Visible = false;
            // 
            // cmbNebb21
            // 
            this.cmbNebb21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb21.Location = new System.Drawing.Point(683, 153);
            this.cmbNebb21.Name = "cmbNebb21";
            this.cmbNebb21.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb21.TabIndex = 317;
            this.cmbNebb21.Tag = "1";
            this.cmbNebb21.Visible = false;
            // 
            // cmbNebb20
            // 
            this.cmbNebb20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb20.Location = new System.Drawing.Point(683, 128);
            this.cmbNebb20.Name = "cmbNebb20";
            this.cmbNebb20.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb20.TabIndex = 316;
            this.cmbNebb20.Tag = "1";
            this.cmbNebb20.Visible = false;
            // 
            // cmbNebb19
            // 
            this.cmbNebb19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb19.Location = new System.Drawing.Point(683, 104);
            this.cmbNebb19.Name = "cmbNebb19";
            this.cmbNebb19.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb19.TabIndex = 315;
            this.cmbNebb19.Tag = "1";
            this.cmbNebb19.Visible = false;
            // 
            // cmbNebb18
            // 
            this.cmbNebb18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb18.Location = new System.Drawing.Point(683, 81);
            this.cmbNebb18.Name = "cmbNebb18";
            this.cmbNebb18.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb18.TabIndex = 314;
            this.cmbNebb18.Tag = "1";
            this.cmbNebb18.Visible = false;
            // 
            // cmbNebb17
            // 
            this.cmbNebb17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb17.Location = new System.Drawing.Point(683, 57);
            this.cmbNebb17.Name = "cmbNebb17";
            this.cmbNebb17.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb17.TabIndex = 313;
            this.cmbNebb17.Tag = "1";
            this.cmbNebb17.Visible = false;
            // 
            // cmbNebb16
            // 
            this.cmbNebb16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb16.Location = new System.Drawing.Point(683, 33);
            this.cmbNebb16.Name = "cmbNebb16";
            this.cmbNebb16.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb16.TabIndex = 312;
            this.cmbNebb16.Tag = "1";
            this.cmbNebb16.Visible = false;
            // 
            // cmbNebb15
            // 
            this.cmbNebb15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb15.Location = new System.Drawing.Point(298, 370);
            this.cmbNebb15.Name = "cmbNebb15";
            this.cmbNebb15.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb15.TabIndex = 311;
            this.cmbNebb15.Tag = "1";
            this.cmbNebb15.Visible = false;
            // 
            // cmbNebb14
            // 
            this.cmbNebb14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb14.Location = new System.Drawing.Point(298, 346);
            this.cmbNebb14.Name = "cmbNebb14";
            this.cmbNebb14.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb14.TabIndex = 310;
            this.cmbNebb14.Tag = "1";
            this.cmbNebb14.Visible = false;
            // 
            // cmbNebb13
            // 
            this.cmbNebb13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb13.Location = new System.Drawing.Point(298, 322);
            this.cmbNebb13.Name = "cmbNebb13";
            this.cmbNebb13.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb13.TabIndex = 309;
            this.cmbNebb13.Tag = "1";
            this.cmbNebb13.Visible = false;
            // 
            // cmbNebb12
            // 
            this.cmbNebb12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb12.Location = new System.Drawing.Point(298, 298);
            this.cmbNebb12.Name = "cmbNebb12";
            this.cmbNebb12.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb12.TabIndex = 308;
            this.cmbNebb12.Tag = "1";
            this.cmbNebb12.Visible = false;
            // 
            // cmbNebb11
            // 
            this.cmbNebb11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb11.Location = new System.Drawing.Point(298, 274);
            this.cmbNebb11.Name = "cmbNebb11";
            this.cmbNebb11.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb11.TabIndex = 307;
            this.cmbNebb11.Tag = "1";
            this.cmbNebb11.Visible = false;
            // 
            // cmbNebb10
            // 
            this.cmbNebb10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb10.Location = new System.Drawing.Point(298, 249);
            this.cmbNebb10.Name = "cmbNebb10";
            this.cmbNebb10.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb10.TabIndex = 306;
            this.cmbNebb10.Tag = "1";
            this.cmbNebb10.Visible = false;
            // 
            // cmbNebb9
            // 
            this.cmbNebb9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb9.Location = new System.Drawing.Point(298, 225);
            this.cmbNebb9.Name = "cmbNebb9";
            this.cmbNebb9.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb9.TabIndex = 305;
            this.cmbNebb9.Tag = "1";
            this.cmbNebb9.Visible = false;
            // 
            // cmbNebb8
            // 
            this.cmbNebb8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb8.Location = new System.Drawing.Point(298, 202);
            this.cmbNebb8.Name = "cmbNebb8";
            this.cmbNebb8.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb8.TabIndex = 304;
            this.cmbNebb8.Tag = "1";
            this.cmbNebb8.Visible = false;
            // 
            // cmbNebb7
            // 
            this.cmbNebb7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb7.Location = new System.Drawing.Point(298, 178);
            this.cmbNebb7.Name = "cmbNebb7";
            this.cmbNebb7.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb7.TabIndex = 303;
            this.cmbNebb7.Tag = "1";
            this.cmbNebb7.Visible = false;
            // 
            // cmbNebb6
            // 
            this.cmbNebb6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb6.Location = new System.Drawing.Point(298, 154);
            this.cmbNebb6.Name = "cmbNebb6";
            this.cmbNebb6.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb6.TabIndex = 302;
            this.cmbNebb6.Tag = "1";
            this.cmbNebb6.Visible = false;
            // 
            // cmbNebb5
            // 
            this.cmbNebb5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb5.Location = new System.Drawing.Point(298, 130);
            this.cmbNebb5.Name = "cmbNebb5";
            this.cmbNebb5.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb5.TabIndex = 301;
            this.cmbNebb5.Tag = "1";
            this.cmbNebb5.Visible = false;
            // 
            // cmbNebb4
            // 
            this.cmbNebb4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb4.Location = new System.Drawing.Point(298, 106);
            this.cmbNebb4.Name = "cmbNebb4";
            this.cmbNebb4.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb4.TabIndex = 300;
            this.cmbNebb4.Tag = "1";
            this.cmbNebb4.Visible = false;
            // 
            // cmbNebb3
            // 
            this.cmbNebb3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb3.Location = new System.Drawing.Point(298, 82);
            this.cmbNebb3.Name = "cmbNebb3";
            this.cmbNebb3.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb3.TabIndex = 299;
            this.cmbNebb3.Tag = "1";
            this.cmbNebb3.Visible = false;
            // 
            // cmbNebb2
            // 
            this.cmbNebb2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb2.Location = new System.Drawing.Point(298, 58);
            this.cmbNebb2.Name = "cmbNebb2";
            this.cmbNebb2.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb2.TabIndex = 298;
            this.cmbNebb2.Tag = "1";
            this.cmbNebb2.Visible = false;
            // 
            // cmbNebb1
            // 
            this.cmbNebb1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbNebb1.Location = new System.Drawing.Point(298, 34);
            this.cmbNebb1.Name = "cmbNebb1";
            this.cmbNebb1.Size = new System.Drawing.Size(81, 21);
            this.cmbNebb1.TabIndex = 297;
            this.cmbNebb1.Tag = "1";
            this.cmbNebb1.Visible = false;
            // 
            // Living_ScenariUscite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(793, 642);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_ScenariUscite";
            this.Text = "_Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ScenariUscite_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpScenariUsciteDimmer.ResumeLayout(false);
            this.tpScenariUsciteDimmer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScenarioUscita)).EndInit();
            this.pnlScenarioDimming.ResumeLayout(false);
            this.pnlScenarioDimming.PerformLayout();
            this.pnlListaOggetti.ResumeLayout(false);
            this.pnlListaOggetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTapp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscita1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNebb1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form_Load

        /// <summary>
        /// toolStripProgressBar1 starts hidden and moves in steps of 1. Any code that shows it must
        /// also set its Maximum before it advances the bar.
        /// </summary>
        private ToolStrip toolStrip1;
        /// <summary>
        /// Docked to Fill, it takes the client area left below toolStrip1: 642 client height minus
        /// the 50-pixel strip gives the 592 height set here.
        /// </summary>
        TabControl tcRiepGenerico;
        /// <summary>
        /// An 11×11 image from the form's resources in the top-right corner of pnlListaOggetti,
        /// with Click wired to pictureBox1_Click.
        /// </summary>
        PictureBox pictureBox1;
        /// <summary>
        /// Every cmbUscita sends ValueChanged to the one shared handler, cmbUscite_ValueChanged.
        /// Its Tag holds the row number as a string ("1" to "30"), which is the only thing that
        /// tells the rows apart. Renumbering a row or copying a combo must keep the Tag in step
        /// with the name.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscita30;
        /// <summary>
        /// The cmbDimm editors carry Tag "1" in every row, unlike cmbUscita. That Tag cannot be
        /// used to find a cmbDimm editor's row.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDimm30;
        /// <summary>
        /// Only nudDimm1 to nudDimm10 start visible. nudDimm11 to nudDimm30 stay hidden until code
        /// shows them.
        /// </summary>
        NumericUpDown nudDimm21;
        /// <summary>
        /// Bound as GridListaOggetti's DataSource and created with this.components, so it is
        /// disposed along with that container.
        /// </summary>
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// txtIDScenario is a hidden text box placed inside pnlScenarioDimming. Its Text is never
        /// shown to the installer.
        /// </summary>
        TextBox txtIDScenario;
        /// <summary>
        /// lblIndex is hidden and sized 0×0 with AutoSize on. It holds text without displaying it.
        /// </summary>
        Label lblIndex;
        /// <summary>
        /// Added to pnlScenarioDimming before any row editor, so when shown it lies above them and
        /// covers y 160 to 431, from the left column's row 6 downward.
        /// </summary>
        Panel pnlListaOggetti;
        /// <summary>
        /// AutoSize is on, so its width follows the text; LinkClicked goes to
        /// lntEliminaTutti_LinkClicked.
        /// </summary>
        LinkLabel lntEliminaTutti;
        /// <summary>
        /// The grid is read-only for row data: add, delete and update are all disabled. Its cells
        /// still respond through ClickCellButton, and lntEliminaTutti sits above it in
        /// pnlListaOggetti.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        /// <summary>
        /// MaxLength is 16, so the editor stops the installer from typing past 16 characters. Text
        /// set from code is not covered by that limit.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizione;
        /// <summary>
        /// Sits at y 10 beside txtDescrizione, above row 1 at y 34.
        /// </summary>
        Label lbDescr;
        /// <summary>
        /// AutoSize is off, so it stays 200×12 whatever the strip's height.
        /// </summary>
        ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// cmbScenarioUscita is a drop-down list, so the installer can only pick from its items and
        /// cannot type a value. Its ValueChanged handler also fires when code sets the value.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbScenarioUscita;
        /// <summary>
        /// The cmbNebb editors are created hidden and sit at the same place as the other row
        /// editors. They are added to the panel first, so they are at the front of the z-order and
        /// cover the other editors whenever they are visible.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraComboEditor cmbNebb30;
        #endregion
    }
}
