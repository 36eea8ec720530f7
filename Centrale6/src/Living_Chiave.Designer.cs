using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    partial class Living_Chiave
    {
        //form methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Chiave));
            this.ugbOpzioni = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceDisinsTotaleDisabilitato = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear2 = new System.Windows.Forms.LinkLabel();
            this.uceMacro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceViaRadio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceServizio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRonda = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTimers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugbMacro = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPressLunga = new System.Windows.Forms.Label();
            this.lblPressBreve = new System.Windows.Forms.Label();
            this.uceMacro8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMacro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblMacro8 = new System.Windows.Forms.Label();
            this.lblMacro7 = new System.Windows.Forms.Label();
            this.lblMacro6 = new System.Windows.Forms.Label();
            this.lblMacro5 = new System.Windows.Forms.Label();
            this.lblPar8 = new System.Windows.Forms.Label();
            this.uceParametro8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar7 = new System.Windows.Forms.Label();
            this.uceParametro7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar6 = new System.Windows.Forms.Label();
            this.uceParametro6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar5 = new System.Windows.Forms.Label();
            this.uceParametro5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lnklblClear3 = new System.Windows.Forms.LinkLabel();
            this.lblMacro4 = new System.Windows.Forms.Label();
            this.lblMacro3 = new System.Windows.Forms.Label();
            this.lblMacro2 = new System.Windows.Forms.Label();
            this.lblMacro1 = new System.Windows.Forms.Label();
            this.lblPar4 = new System.Windows.Forms.Label();
            this.uceParametro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar3 = new System.Windows.Forms.Label();
            this.uceParametro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar2 = new System.Windows.Forms.Label();
            this.uceParametro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPar1 = new System.Windows.Forms.Label();
            this.uceParametro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugbAree = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceArea30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear1 = new System.Windows.Forms.LinkLabel();
            this.uceArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uegDettagli = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblTimers = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.chkAbilitata = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.btnRicChiave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOpzioni)).BeginInit();
            this.ugbOpzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisinsTotaleDisabilitato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceViaRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceServizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRonda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMacro)).BeginInit();
            this.ugbMacro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).BeginInit();
            this.ugbAree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegDettagli)).BeginInit();
            this.uegDettagli.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbilitata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbOpzioni
            // 
            this.ugbOpzioni.Controls.Add(this.uceDisinsTotaleDisabilitato);
            this.ugbOpzioni.Controls.Add(this.lnklblClear2);
            this.ugbOpzioni.Controls.Add(this.uceMacro);
            this.ugbOpzioni.Controls.Add(this.uceViaRadio);
            this.ugbOpzioni.Controls.Add(this.uceServizio);
            this.ugbOpzioni.Controls.Add(this.uceRonda);
            this.ugbOpzioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbOpzioni.Location = new System.Drawing.Point(3, 3);
            this.ugbOpzioni.Name = "ugbOpzioni";
            this.ugbOpzioni.Size = new System.Drawing.Size(271, 129);
            this.ugbOpzioni.TabIndex = 1;
            this.ugbOpzioni.Text = "_Opzioni";
            // 
            // uceDisinsTotaleDisabilitato
            // 
            this.uceDisinsTotaleDisabilitato.Location = new System.Drawing.Point(9, 102);
            this.uceDisinsTotaleDisabilitato.Name = "uceDisinsTotaleDisabilitato";
            this.uceDisinsTotaleDisabilitato.Size = new System.Drawing.Size(254, 20);
            this.uceDisinsTotaleDisabilitato.TabIndex = 5;
            this.uceDisinsTotaleDisabilitato.Text = "_Disinserimento totale disabilitato";
            this.uceDisinsTotaleDisabilitato.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear2
            // 
            this.lnklblClear2.Location = new System.Drawing.Point(115, 13);
            this.lnklblClear2.Name = "lnklblClear2";
            this.lnklblClear2.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear2.TabIndex = 118;
            this.lnklblClear2.TabStop = true;
            this.lnklblClear2.Text = "_Pulisci opzioni";
            this.lnklblClear2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear2.Visible = false;
            this.lnklblClear2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear2_LinkClicked);
            // 
            // uceMacro
            // 
            this.uceMacro.Location = new System.Drawing.Point(9, 85);
            this.uceMacro.Name = "uceMacro";
            this.uceMacro.Size = new System.Drawing.Size(254, 20);
            this.uceMacro.TabIndex = 4;
            this.uceMacro.Text = "_Utilizza solo macro di chiave";
            this.uceMacro.CheckedChanged += new System.EventHandler(this.uceMacro_CheckedChanged);
            // 
            // uceViaRadio
            // 
            this.uceViaRadio.Enabled = false;
            this.uceViaRadio.Location = new System.Drawing.Point(9, 68);
            this.uceViaRadio.Name = "uceViaRadio";
            this.uceViaRadio.Size = new System.Drawing.Size(254, 20);
            this.uceViaRadio.TabIndex = 3;
            this.uceViaRadio.Text = "_Via Radio";
            this.uceViaRadio.CheckedChanged += new System.EventHandler(this.uceViaRadio_CheckedChanged);
            // 
            // uceServizio
            // 
            this.uceServizio.Location = new System.Drawing.Point(9, 51);
            this.uceServizio.Name = "uceServizio";
            this.uceServizio.Size = new System.Drawing.Size(254, 20);
            this.uceServizio.TabIndex = 2;
            this.uceServizio.Text = "_Servizio";
            this.uceServizio.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceRonda
            // 
            this.uceRonda.Location = new System.Drawing.Point(9, 34);
            this.uceRonda.Name = "uceRonda";
            this.uceRonda.Size = new System.Drawing.Size(254, 20);
            this.uceRonda.TabIndex = 1;
            this.uceRonda.Text = "_Ronda";
            this.uceRonda.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceTimers
            // 
            this.uceTimers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceTimers.Location = new System.Drawing.Point(287, 19);
            this.uceTimers.Name = "uceTimers";
            this.uceTimers.Size = new System.Drawing.Size(218, 21);
            this.uceTimers.TabIndex = 1;
            this.uceTimers.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ugbMacro
            // 
            this.ugbMacro.Controls.Add(this.lblPressLunga);
            this.ugbMacro.Controls.Add(this.lblPressBreve);
            this.ugbMacro.Controls.Add(this.uceMacro8);
            this.ugbMacro.Controls.Add(this.uceMacro7);
            this.ugbMacro.Controls.Add(this.uceMacro6);
            this.ugbMacro.Controls.Add(this.uceMacro5);
            this.ugbMacro.Controls.Add(this.uceMacro4);
            this.ugbMacro.Controls.Add(this.uceMacro3);
            this.ugbMacro.Controls.Add(this.uceMacro2);
            this.ugbMacro.Controls.Add(this.uceMacro1);
            this.ugbMacro.Controls.Add(this.lblInfo);
            this.ugbMacro.Controls.Add(this.lblMacro8);
            this.ugbMacro.Controls.Add(this.lblMacro7);
            this.ugbMacro.Controls.Add(this.lblMacro6);
            this.ugbMacro.Controls.Add(this.lblMacro5);
            this.ugbMacro.Controls.Add(this.lblPar8);
            this.ugbMacro.Controls.Add(this.uceParametro8);
            this.ugbMacro.Controls.Add(this.lblPar7);
            this.ugbMacro.Controls.Add(this.uceParametro7);
            this.ugbMacro.Controls.Add(this.lblPar6);
            this.ugbMacro.Controls.Add(this.uceParametro6);
            this.ugbMacro.Controls.Add(this.lblPar5);
            this.ugbMacro.Controls.Add(this.uceParametro5);
            this.ugbMacro.Controls.Add(this.lnklblClear3);
            this.ugbMacro.Controls.Add(this.lblMacro4);
            this.ugbMacro.Controls.Add(this.lblMacro3);
            this.ugbMacro.Controls.Add(this.lblMacro2);
            this.ugbMacro.Controls.Add(this.lblMacro1);
            this.ugbMacro.Controls.Add(this.lblPar4);
            this.ugbMacro.Controls.Add(this.uceParametro4);
            this.ugbMacro.Controls.Add(this.lblPar3);
            this.ugbMacro.Controls.Add(this.uceParametro3);
            this.ugbMacro.Controls.Add(this.lblPar2);
            this.ugbMacro.Controls.Add(this.uceParametro2);
            this.ugbMacro.Controls.Add(this.lblPar1);
            this.ugbMacro.Controls.Add(this.uceParametro1);
            this.ugbMacro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbMacro.Location = new System.Drawing.Point(3, 138);
            this.ugbMacro.Name = "ugbMacro";
            this.ugbMacro.Size = new System.Drawing.Size(569, 323);
            this.ugbMacro.TabIndex = 3;
            this.ugbMacro.Text = "_Macro";
            // 
            // lblPressLunga
            // 
            this.lblPressLunga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressLunga.Location = new System.Drawing.Point(6, 155);
            this.lblPressLunga.Name = "lblPressLunga";
            this.lblPressLunga.Size = new System.Drawing.Size(139, 19);
            this.lblPressLunga.TabIndex = 138;
            this.lblPressLunga.Text = "_Pressione lunga";
            this.lblPressLunga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPressBreve
            // 
            this.lblPressBreve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressBreve.Location = new System.Drawing.Point(6, 23);
            this.lblPressBreve.Name = "lblPressBreve";
            this.lblPressBreve.Size = new System.Drawing.Size(139, 19);
            this.lblPressBreve.TabIndex = 137;
            this.lblPressBreve.Text = "_Pressione breve";
            this.lblPressBreve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceMacro8
            // 
            this.uceMacro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro8.Location = new System.Drawing.Point(143, 256);
            this.uceMacro8.Name = "uceMacro8";
            this.uceMacro8.Size = new System.Drawing.Size(173, 21);
            this.uceMacro8.TabIndex = 15;
            this.uceMacro8.Visible = false;
            this.uceMacro8.ValueChanged += new System.EventHandler(this.uceMacro8_ValueChanged);
            // 
            // uceMacro7
            // 
            this.uceMacro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro7.Location = new System.Drawing.Point(143, 229);
            this.uceMacro7.Name = "uceMacro7";
            this.uceMacro7.Size = new System.Drawing.Size(173, 21);
            this.uceMacro7.TabIndex = 13;
            this.uceMacro7.Visible = false;
            this.uceMacro7.ValueChanged += new System.EventHandler(this.uceMacro7_ValueChanged);
            // 
            // uceMacro6
            // 
            this.uceMacro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro6.Location = new System.Drawing.Point(143, 202);
            this.uceMacro6.Name = "uceMacro6";
            this.uceMacro6.Size = new System.Drawing.Size(173, 21);
            this.uceMacro6.TabIndex = 11;
            this.uceMacro6.Visible = false;
            this.uceMacro6.ValueChanged += new System.EventHandler(this.uceMacro6_ValueChanged);
            // 
            // uceMacro5
            // 
            this.uceMacro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro5.Location = new System.Drawing.Point(143, 176);
            this.uceMacro5.Name = "uceMacro5";
            this.uceMacro5.Size = new System.Drawing.Size(173, 21);
            this.uceMacro5.TabIndex = 9;
            this.uceMacro5.Visible = false;
            this.uceMacro5.ValueChanged += new System.EventHandler(this.uceMacro5_ValueChanged);
            // 
            // uceMacro4
            // 
            this.uceMacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro4.Location = new System.Drawing.Point(143, 125);
            this.uceMacro4.Name = "uceMacro4";
            this.uceMacro4.Size = new System.Drawing.Size(173, 21);
            this.uceMacro4.TabIndex = 7;
            this.uceMacro4.ValueChanged += new System.EventHandler(this.uceMacro4_ValueChanged);
            // 
            // uceMacro3
            // 
            this.uceMacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro3.Location = new System.Drawing.Point(143, 98);
            this.uceMacro3.Name = "uceMacro3";
            this.uceMacro3.Size = new System.Drawing.Size(173, 21);
            this.uceMacro3.TabIndex = 5;
            this.uceMacro3.ValueChanged += new System.EventHandler(this.uceMacro3_ValueChanged);
            // 
            // uceMacro2
            // 
            this.uceMacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro2.Location = new System.Drawing.Point(143, 71);
            this.uceMacro2.Name = "uceMacro2";
            this.uceMacro2.Size = new System.Drawing.Size(173, 21);
            this.uceMacro2.TabIndex = 3;
            this.uceMacro2.ValueChanged += new System.EventHandler(this.uceMacro2_ValueChanged);
            // 
            // uceMacro1
            // 
            this.uceMacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMacro1.Location = new System.Drawing.Point(143, 45);
            this.uceMacro1.Name = "uceMacro1";
            this.uceMacro1.Size = new System.Drawing.Size(173, 21);
            this.uceMacro1.TabIndex = 1;
            this.uceMacro1.ValueChanged += new System.EventHandler(this.uceMacro1_ValueChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblInfo.Location = new System.Drawing.Point(6, 286);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(557, 40);
            this.lblInfo.TabIndex = 136;
            this.lblInfo.Text = "_Le 4 macro a pressione lunga sono disponibili dalla versione 6.02 del ricevitore " +
    "e dalla versione 7.00 dei radiocomandi";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.Visible = false;
            // 
            // lblMacro8
            // 
            this.lblMacro8.Location = new System.Drawing.Point(6, 256);
            this.lblMacro8.Name = "lblMacro8";
            this.lblMacro8.Size = new System.Drawing.Size(139, 19);
            this.lblMacro8.TabIndex = 135;
            this.lblMacro8.Text = "_Macro 4";
            this.lblMacro8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMacro8.Visible = false;
            // 
            // lblMacro7
            // 
            this.lblMacro7.Location = new System.Drawing.Point(6, 229);
            this.lblMacro7.Name = "lblMacro7";
            this.lblMacro7.Size = new System.Drawing.Size(139, 19);
            this.lblMacro7.TabIndex = 134;
            this.lblMacro7.Text = "_Macro 3";
            this.lblMacro7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMacro7.Visible = false;
            // 
            // lblMacro6
            // 
            this.lblMacro6.Location = new System.Drawing.Point(6, 202);
            this.lblMacro6.Name = "lblMacro6";
            this.lblMacro6.Size = new System.Drawing.Size(139, 19);
            this.lblMacro6.TabIndex = 133;
            this.lblMacro6.Text = "_Macro 2";
            this.lblMacro6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMacro6.Visible = false;
            // 
            // lblMacro5
            // 
            this.lblMacro5.Location = new System.Drawing.Point(6, 176);
            this.lblMacro5.Name = "lblMacro5";
            this.lblMacro5.Size = new System.Drawing.Size(139, 19);
            this.lblMacro5.TabIndex = 132;
            this.lblMacro5.Text = "_Macro 1";
            this.lblMacro5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMacro5.Visible = false;
            // 
            // lblPar8
            // 
            this.lblPar8.Location = new System.Drawing.Point(323, 256);
            this.lblPar8.Name = "lblPar8";
            this.lblPar8.Size = new System.Drawing.Size(74, 19);
            this.lblPar8.TabIndex = 131;
            this.lblPar8.Text = "_Parametro 8";
            this.lblPar8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPar8.Visible = false;
            // 
            // uceParametro8
            // 
            this.uceParametro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro8.Location = new System.Drawing.Point(403, 256);
            this.uceParametro8.Name = "uceParametro8";
            this.uceParametro8.Size = new System.Drawing.Size(155, 21);
            this.uceParametro8.TabIndex = 16;
            this.uceParametro8.Visible = false;
            this.uceParametro8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar7
            // 
            this.lblPar7.Location = new System.Drawing.Point(323, 229);
            this.lblPar7.Name = "lblPar7";
            this.lblPar7.Size = new System.Drawing.Size(74, 19);
            this.lblPar7.TabIndex = 128;
            this.lblPar7.Text = "_Parametro 7";
            this.lblPar7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPar7.Visible = false;
            // 
            // uceParametro7
            // 
            this.uceParametro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro7.Location = new System.Drawing.Point(403, 229);
            this.uceParametro7.Name = "uceParametro7";
            this.uceParametro7.Size = new System.Drawing.Size(155, 21);
            this.uceParametro7.TabIndex = 14;
            this.uceParametro7.Visible = false;
            this.uceParametro7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar6
            // 
            this.lblPar6.Location = new System.Drawing.Point(323, 202);
            this.lblPar6.Name = "lblPar6";
            this.lblPar6.Size = new System.Drawing.Size(74, 19);
            this.lblPar6.TabIndex = 125;
            this.lblPar6.Text = "_Parametro 6";
            this.lblPar6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPar6.Visible = false;
            // 
            // uceParametro6
            // 
            this.uceParametro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro6.Location = new System.Drawing.Point(403, 202);
            this.uceParametro6.Name = "uceParametro6";
            this.uceParametro6.Size = new System.Drawing.Size(155, 21);
            this.uceParametro6.TabIndex = 12;
            this.uceParametro6.Visible = false;
            this.uceParametro6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar5
            // 
            this.lblPar5.Location = new System.Drawing.Point(323, 176);
            this.lblPar5.Name = "lblPar5";
            this.lblPar5.Size = new System.Drawing.Size(74, 19);
            this.lblPar5.TabIndex = 122;
            this.lblPar5.Text = "_Parametro 5";
            this.lblPar5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPar5.Visible = false;
            // 
            // uceParametro5
            // 
            this.uceParametro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro5.Location = new System.Drawing.Point(403, 176);
            this.uceParametro5.Name = "uceParametro5";
            this.uceParametro5.Size = new System.Drawing.Size(155, 21);
            this.uceParametro5.TabIndex = 10;
            this.uceParametro5.Visible = false;
            this.uceParametro5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lnklblClear3
            // 
            this.lnklblClear3.Location = new System.Drawing.Point(391, 16);
            this.lnklblClear3.Name = "lnklblClear3";
            this.lnklblClear3.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear3.TabIndex = 119;
            this.lnklblClear3.TabStop = true;
            this.lnklblClear3.Text = "_Pulisci macro";
            this.lnklblClear3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear3.Visible = false;
            this.lnklblClear3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear3_LinkClicked);
            // 
            // lblMacro4
            // 
            this.lblMacro4.Location = new System.Drawing.Point(6, 125);
            this.lblMacro4.Name = "lblMacro4";
            this.lblMacro4.Size = new System.Drawing.Size(139, 19);
            this.lblMacro4.TabIndex = 58;
            this.lblMacro4.Text = "_Macro 4";
            this.lblMacro4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMacro3
            // 
            this.lblMacro3.Location = new System.Drawing.Point(6, 98);
            this.lblMacro3.Name = "lblMacro3";
            this.lblMacro3.Size = new System.Drawing.Size(139, 19);
            this.lblMacro3.TabIndex = 57;
            this.lblMacro3.Text = "_Macro 3";
            this.lblMacro3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMacro2
            // 
            this.lblMacro2.Location = new System.Drawing.Point(6, 71);
            this.lblMacro2.Name = "lblMacro2";
            this.lblMacro2.Size = new System.Drawing.Size(139, 19);
            this.lblMacro2.TabIndex = 56;
            this.lblMacro2.Text = "_Macro 2";
            this.lblMacro2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMacro1
            // 
            this.lblMacro1.Location = new System.Drawing.Point(6, 45);
            this.lblMacro1.Name = "lblMacro1";
            this.lblMacro1.Size = new System.Drawing.Size(139, 19);
            this.lblMacro1.TabIndex = 55;
            this.lblMacro1.Text = "_Macro 1";
            this.lblMacro1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPar4
            // 
            this.lblPar4.Location = new System.Drawing.Point(323, 125);
            this.lblPar4.Name = "lblPar4";
            this.lblPar4.Size = new System.Drawing.Size(74, 19);
            this.lblPar4.TabIndex = 54;
            this.lblPar4.Text = "_Parametro 4";
            this.lblPar4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceParametro4
            // 
            this.uceParametro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro4.Location = new System.Drawing.Point(403, 125);
            this.uceParametro4.Name = "uceParametro4";
            this.uceParametro4.Size = new System.Drawing.Size(155, 21);
            this.uceParametro4.TabIndex = 8;
            this.uceParametro4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar3
            // 
            this.lblPar3.Location = new System.Drawing.Point(323, 98);
            this.lblPar3.Name = "lblPar3";
            this.lblPar3.Size = new System.Drawing.Size(74, 19);
            this.lblPar3.TabIndex = 51;
            this.lblPar3.Text = "_Parametro 3";
            this.lblPar3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceParametro3
            // 
            this.uceParametro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro3.Location = new System.Drawing.Point(403, 98);
            this.uceParametro3.Name = "uceParametro3";
            this.uceParametro3.Size = new System.Drawing.Size(155, 21);
            this.uceParametro3.TabIndex = 6;
            this.uceParametro3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar2
            // 
            this.lblPar2.Location = new System.Drawing.Point(323, 71);
            this.lblPar2.Name = "lblPar2";
            this.lblPar2.Size = new System.Drawing.Size(74, 19);
            this.lblPar2.TabIndex = 48;
            this.lblPar2.Text = "_Parametro 2";
            this.lblPar2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceParametro2
            // 
            this.uceParametro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro2.Location = new System.Drawing.Point(403, 71);
            this.uceParametro2.Name = "uceParametro2";
            this.uceParametro2.Size = new System.Drawing.Size(155, 21);
            this.uceParametro2.TabIndex = 4;
            this.uceParametro2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblPar1
            // 
            this.lblPar1.Location = new System.Drawing.Point(323, 45);
            this.lblPar1.Name = "lblPar1";
            this.lblPar1.Size = new System.Drawing.Size(74, 19);
            this.lblPar1.TabIndex = 45;
            this.lblPar1.Text = "_Parametro 1";
            this.lblPar1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceParametro1
            // 
            this.uceParametro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceParametro1.Location = new System.Drawing.Point(403, 45);
            this.uceParametro1.Name = "uceParametro1";
            this.uceParametro1.Size = new System.Drawing.Size(155, 21);
            this.uceParametro1.TabIndex = 2;
            this.uceParametro1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ugbAree
            // 
            this.ugbAree.Controls.Add(this.uceArea30);
            this.ugbAree.Controls.Add(this.uceArea26);
            this.ugbAree.Controls.Add(this.uceArea27);
            this.ugbAree.Controls.Add(this.uceArea28);
            this.ugbAree.Controls.Add(this.uceArea29);
            this.ugbAree.Controls.Add(this.uceArea25);
            this.ugbAree.Controls.Add(this.uceArea21);
            this.ugbAree.Controls.Add(this.uceArea22);
            this.ugbAree.Controls.Add(this.uceArea23);
            this.ugbAree.Controls.Add(this.uceArea24);
            this.ugbAree.Controls.Add(this.uceArea20);
            this.ugbAree.Controls.Add(this.uceArea16);
            this.ugbAree.Controls.Add(this.uceArea17);
            this.ugbAree.Controls.Add(this.uceArea18);
            this.ugbAree.Controls.Add(this.uceArea19);
            this.ugbAree.Controls.Add(this.lnklblClear1);
            this.ugbAree.Controls.Add(this.uceArea15);
            this.ugbAree.Controls.Add(this.uceArea11);
            this.ugbAree.Controls.Add(this.uceArea12);
            this.ugbAree.Controls.Add(this.uceArea13);
            this.ugbAree.Controls.Add(this.uceArea14);
            this.ugbAree.Controls.Add(this.uceArea10);
            this.ugbAree.Controls.Add(this.uceArea9);
            this.ugbAree.Controls.Add(this.uceArea8);
            this.ugbAree.Controls.Add(this.uceArea7);
            this.ugbAree.Controls.Add(this.uceArea6);
            this.ugbAree.Controls.Add(this.uceArea5);
            this.ugbAree.Controls.Add(this.uceArea4);
            this.ugbAree.Controls.Add(this.uceArea3);
            this.ugbAree.Controls.Add(this.uceArea2);
            this.ugbAree.Controls.Add(this.uceArea1);
            this.ugbAree.Location = new System.Drawing.Point(8, 84);
            this.ugbAree.Name = "ugbAree";
            this.ugbAree.Size = new System.Drawing.Size(574, 212);
            this.ugbAree.TabIndex = 3;
            this.ugbAree.Text = "_Aree";
            // 
            // uceArea30
            // 
            this.uceArea30.Location = new System.Drawing.Point(385, 186);
            this.uceArea30.Name = "uceArea30";
            this.uceArea30.Size = new System.Drawing.Size(184, 20);
            this.uceArea30.TabIndex = 34;
            this.uceArea30.Tag = "29";
            this.uceArea30.Text = "_Area30";
            this.uceArea30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea26
            // 
            this.uceArea26.Location = new System.Drawing.Point(385, 118);
            this.uceArea26.Name = "uceArea26";
            this.uceArea26.Size = new System.Drawing.Size(184, 20);
            this.uceArea26.TabIndex = 30;
            this.uceArea26.Tag = "25";
            this.uceArea26.Text = "_Area26";
            this.uceArea26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea27
            // 
            this.uceArea27.Location = new System.Drawing.Point(385, 135);
            this.uceArea27.Name = "uceArea27";
            this.uceArea27.Size = new System.Drawing.Size(184, 20);
            this.uceArea27.TabIndex = 31;
            this.uceArea27.Tag = "26";
            this.uceArea27.Text = "_Area27";
            this.uceArea27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea28
            // 
            this.uceArea28.Location = new System.Drawing.Point(385, 152);
            this.uceArea28.Name = "uceArea28";
            this.uceArea28.Size = new System.Drawing.Size(184, 20);
            this.uceArea28.TabIndex = 32;
            this.uceArea28.Tag = "27";
            this.uceArea28.Text = "_Area28";
            this.uceArea28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea29
            // 
            this.uceArea29.Location = new System.Drawing.Point(385, 169);
            this.uceArea29.Name = "uceArea29";
            this.uceArea29.Size = new System.Drawing.Size(184, 20);
            this.uceArea29.TabIndex = 33;
            this.uceArea29.Tag = "28";
            this.uceArea29.Text = "_Area29";
            this.uceArea29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea25
            // 
            this.uceArea25.Location = new System.Drawing.Point(385, 101);
            this.uceArea25.Name = "uceArea25";
            this.uceArea25.Size = new System.Drawing.Size(184, 20);
            this.uceArea25.TabIndex = 29;
            this.uceArea25.Tag = "24";
            this.uceArea25.Text = "_Area25";
            this.uceArea25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea21
            // 
            this.uceArea21.Location = new System.Drawing.Point(385, 33);
            this.uceArea21.Name = "uceArea21";
            this.uceArea21.Size = new System.Drawing.Size(184, 20);
            this.uceArea21.TabIndex = 25;
            this.uceArea21.Tag = "20";
            this.uceArea21.Text = "_Area21";
            this.uceArea21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea22
            // 
            this.uceArea22.Location = new System.Drawing.Point(385, 50);
            this.uceArea22.Name = "uceArea22";
            this.uceArea22.Size = new System.Drawing.Size(184, 20);
            this.uceArea22.TabIndex = 26;
            this.uceArea22.Tag = "21";
            this.uceArea22.Text = "_Area22";
            this.uceArea22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea23
            // 
            this.uceArea23.Location = new System.Drawing.Point(385, 67);
            this.uceArea23.Name = "uceArea23";
            this.uceArea23.Size = new System.Drawing.Size(184, 20);
            this.uceArea23.TabIndex = 27;
            this.uceArea23.Tag = "22";
            this.uceArea23.Text = "_Area23";
            this.uceArea23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea24
            // 
            this.uceArea24.Location = new System.Drawing.Point(385, 84);
            this.uceArea24.Name = "uceArea24";
            this.uceArea24.Size = new System.Drawing.Size(184, 20);
            this.uceArea24.TabIndex = 28;
            this.uceArea24.Tag = "23";
            this.uceArea24.Text = "_Area24";
            this.uceArea24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea20
            // 
            this.uceArea20.Location = new System.Drawing.Point(195, 186);
            this.uceArea20.Name = "uceArea20";
            this.uceArea20.Size = new System.Drawing.Size(184, 20);
            this.uceArea20.TabIndex = 24;
            this.uceArea20.Tag = "19";
            this.uceArea20.Text = "_Area20";
            this.uceArea20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea16
            // 
            this.uceArea16.Location = new System.Drawing.Point(195, 118);
            this.uceArea16.Name = "uceArea16";
            this.uceArea16.Size = new System.Drawing.Size(184, 20);
            this.uceArea16.TabIndex = 20;
            this.uceArea16.Tag = "15";
            this.uceArea16.Text = "_Area16";
            this.uceArea16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea17
            // 
            this.uceArea17.Location = new System.Drawing.Point(195, 135);
            this.uceArea17.Name = "uceArea17";
            this.uceArea17.Size = new System.Drawing.Size(184, 20);
            this.uceArea17.TabIndex = 21;
            this.uceArea17.Tag = "16";
            this.uceArea17.Text = "_Area17";
            this.uceArea17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea18
            // 
            this.uceArea18.Location = new System.Drawing.Point(195, 152);
            this.uceArea18.Name = "uceArea18";
            this.uceArea18.Size = new System.Drawing.Size(184, 20);
            this.uceArea18.TabIndex = 22;
            this.uceArea18.Tag = "17";
            this.uceArea18.Text = "_Area18";
            this.uceArea18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea19
            // 
            this.uceArea19.Location = new System.Drawing.Point(195, 169);
            this.uceArea19.Name = "uceArea19";
            this.uceArea19.Size = new System.Drawing.Size(184, 20);
            this.uceArea19.TabIndex = 23;
            this.uceArea19.Tag = "18";
            this.uceArea19.Text = "_Area19";
            this.uceArea19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear1
            // 
            this.lnklblClear1.Location = new System.Drawing.Point(420, 12);
            this.lnklblClear1.Name = "lnklblClear1";
            this.lnklblClear1.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear1.TabIndex = 100;
            this.lnklblClear1.TabStop = true;
            this.lnklblClear1.Text = "_Pulisci aree";
            this.lnklblClear1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear1.Visible = false;
            this.lnklblClear1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear1_LinkClicked);
            // 
            // uceArea15
            // 
            this.uceArea15.Location = new System.Drawing.Point(195, 101);
            this.uceArea15.Name = "uceArea15";
            this.uceArea15.Size = new System.Drawing.Size(184, 20);
            this.uceArea15.TabIndex = 19;
            this.uceArea15.Tag = "14";
            this.uceArea15.Text = "_Area15";
            this.uceArea15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea11
            // 
            this.uceArea11.Location = new System.Drawing.Point(195, 33);
            this.uceArea11.Name = "uceArea11";
            this.uceArea11.Size = new System.Drawing.Size(184, 20);
            this.uceArea11.TabIndex = 15;
            this.uceArea11.Tag = "10";
            this.uceArea11.Text = "_Area11";
            this.uceArea11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea12
            // 
            this.uceArea12.Location = new System.Drawing.Point(195, 50);
            this.uceArea12.Name = "uceArea12";
            this.uceArea12.Size = new System.Drawing.Size(184, 20);
            this.uceArea12.TabIndex = 16;
            this.uceArea12.Tag = "11";
            this.uceArea12.Text = "_Area12";
            this.uceArea12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea13
            // 
            this.uceArea13.Location = new System.Drawing.Point(195, 67);
            this.uceArea13.Name = "uceArea13";
            this.uceArea13.Size = new System.Drawing.Size(184, 20);
            this.uceArea13.TabIndex = 17;
            this.uceArea13.Tag = "12";
            this.uceArea13.Text = "_Area13";
            this.uceArea13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea14
            // 
            this.uceArea14.Location = new System.Drawing.Point(195, 84);
            this.uceArea14.Name = "uceArea14";
            this.uceArea14.Size = new System.Drawing.Size(184, 20);
            this.uceArea14.TabIndex = 18;
            this.uceArea14.Tag = "13";
            this.uceArea14.Text = "_Area14";
            this.uceArea14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea10
            // 
            this.uceArea10.Location = new System.Drawing.Point(6, 186);
            this.uceArea10.Name = "uceArea10";
            this.uceArea10.Size = new System.Drawing.Size(184, 20);
            this.uceArea10.TabIndex = 14;
            this.uceArea10.Tag = "9";
            this.uceArea10.Text = "_Area10";
            this.uceArea10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea9
            // 
            this.uceArea9.Location = new System.Drawing.Point(6, 169);
            this.uceArea9.Name = "uceArea9";
            this.uceArea9.Size = new System.Drawing.Size(184, 20);
            this.uceArea9.TabIndex = 13;
            this.uceArea9.Tag = "8";
            this.uceArea9.Text = "_Area9";
            this.uceArea9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea8
            // 
            this.uceArea8.Location = new System.Drawing.Point(6, 152);
            this.uceArea8.Name = "uceArea8";
            this.uceArea8.Size = new System.Drawing.Size(184, 20);
            this.uceArea8.TabIndex = 12;
            this.uceArea8.Tag = "7";
            this.uceArea8.Text = "_Area8";
            this.uceArea8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea7
            // 
            this.uceArea7.Location = new System.Drawing.Point(6, 135);
            this.uceArea7.Name = "uceArea7";
            this.uceArea7.Size = new System.Drawing.Size(184, 20);
            this.uceArea7.TabIndex = 11;
            this.uceArea7.Tag = "6";
            this.uceArea7.Text = "_Area7";
            this.uceArea7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea6
            // 
            this.uceArea6.Location = new System.Drawing.Point(6, 118);
            this.uceArea6.Name = "uceArea6";
            this.uceArea6.Size = new System.Drawing.Size(184, 20);
            this.uceArea6.TabIndex = 10;
            this.uceArea6.Tag = "5";
            this.uceArea6.Text = "_Area6";
            this.uceArea6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea5
            // 
            this.uceArea5.Location = new System.Drawing.Point(6, 101);
            this.uceArea5.Name = "uceArea5";
            this.uceArea5.Size = new System.Drawing.Size(184, 20);
            this.uceArea5.TabIndex = 9;
            this.uceArea5.Tag = "4";
            this.uceArea5.Text = "_Area5";
            this.uceArea5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea4
            // 
            this.uceArea4.Location = new System.Drawing.Point(6, 84);
            this.uceArea4.Name = "uceArea4";
            this.uceArea4.Size = new System.Drawing.Size(184, 20);
            this.uceArea4.TabIndex = 8;
            this.uceArea4.Tag = "3";
            this.uceArea4.Text = "_Area4";
            this.uceArea4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea3
            // 
            this.uceArea3.Location = new System.Drawing.Point(6, 67);
            this.uceArea3.Name = "uceArea3";
            this.uceArea3.Size = new System.Drawing.Size(184, 20);
            this.uceArea3.TabIndex = 7;
            this.uceArea3.Tag = "2";
            this.uceArea3.Text = "_Area3";
            this.uceArea3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea2
            // 
            this.uceArea2.Location = new System.Drawing.Point(6, 50);
            this.uceArea2.Name = "uceArea2";
            this.uceArea2.Size = new System.Drawing.Size(184, 20);
            this.uceArea2.TabIndex = 6;
            this.uceArea2.Tag = "1";
            this.uceArea2.Text = "_Area2";
            this.uceArea2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea1
            // 
            this.uceArea1.Location = new System.Drawing.Point(6, 33);
            this.uceArea1.Name = "uceArea1";
            this.uceArea1.Size = new System.Drawing.Size(184, 20);
            this.uceArea1.TabIndex = 5;
            this.uceArea1.Tag = "0";
            this.uceArea1.Text = "_Area1";
            this.uceArea1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uegDettagli
            // 
            this.uegDettagli.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegDettagli.ExpandedSize = new System.Drawing.Size(581, 486);
            this.uegDettagli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegDettagli.Location = new System.Drawing.Point(1, 300);
            this.uegDettagli.Name = "uegDettagli";
            this.uegDettagli.Size = new System.Drawing.Size(581, 486);
            this.uegDettagli.TabIndex = 20;
            this.uegDettagli.Text = "_Dettagli";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblTimers);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceTimers);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ugbOpzioni);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ugbMacro);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(575, 464);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // lblTimers
            // 
            this.lblTimers.Location = new System.Drawing.Point(284, 0);
            this.lblTimers.Name = "lblTimers";
            this.lblTimers.Size = new System.Drawing.Size(221, 19);
            this.lblTimers.TabIndex = 46;
            this.lblTimers.Text = "_Timers";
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
            this.toolStrip1.Size = new System.Drawing.Size(623, 50);
            this.toolStrip1.TabIndex = 42;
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
            // chkAbilitata
            // 
            this.chkAbilitata.Location = new System.Drawing.Point(328, 63);
            this.chkAbilitata.Name = "chkAbilitata";
            this.chkAbilitata.Size = new System.Drawing.Size(120, 20);
            this.chkAbilitata.TabIndex = 1;
            this.chkAbilitata.Tag = "0";
            this.chkAbilitata.Text = "_Chiave abilitata";
            this.chkAbilitata.Visible = false;
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(106, 62);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(12, 65);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(97, 15);
            this.lbDescr.TabIndex = 44;
            this.lbDescr.Text = "_Descrizione";
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(447, 65);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(129, 18);
            this.lnklblClear.TabIndex = 117;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci tutto";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.Visible = false;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // btnRicChiave
            // 
            this.btnRicChiave.Location = new System.Drawing.Point(324, 789);
            this.btnRicChiave.Name = "btnRicChiave";
            this.btnRicChiave.Size = new System.Drawing.Size(258, 23);
            this.btnRicChiave.TabIndex = 118;
            this.btnRicChiave.Text = "_Riconoscimento chiave valido";
            this.btnRicChiave.UseVisualStyleBackColor = true;
            this.btnRicChiave.Click += new System.EventHandler(this.btnRicChiave_Click);
            // 
            // Living_Chiave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 681);
            this.Controls.Add(this.btnRicChiave);
            this.Controls.Add(this.lnklblClear);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Controls.Add(this.chkAbilitata);
            this.Controls.Add(this.uegDettagli);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ugbAree);
            this.Name = "Living_Chiave";
            this.Text = "_Chiave Abilitata";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Livinh_Chiavi_FormClosing);
            this.Load += new System.EventHandler(this.Livinh_Chiavi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugbOpzioni)).EndInit();
            this.ugbOpzioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceDisinsTotaleDisabilitato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceViaRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceServizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRonda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMacro)).EndInit();
            this.ugbMacro.ResumeLayout(false);
            this.ugbMacro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParametro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).EndInit();
            this.ugbAree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceArea30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegDettagli)).EndInit();
            this.uegDettagli.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbilitata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
