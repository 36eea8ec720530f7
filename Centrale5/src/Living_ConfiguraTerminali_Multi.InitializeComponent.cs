// Living_ConfiguraTerminali_Multi's constructor and InitializeComponent, which no piece of the first commit holds (its
// methods and control fields are in the other pieces and Living_ConfiguraTerminali_Multi.Campi.cs). The constructor
// takes the arguments Centrale6.frmMain.VaiAScheda passes to its twin page (ZONA_M); InitializeComponent creates the
// controls the class declares, laid out plainly under a tool strip. The area and option checkboxes carry in Tag the bit
// FormToStruct writes; the options are the 13 children of their group, in Tag order, as ImpostaLingua reads them.
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali_Multi
    {
        /// <summary>
        /// Owns components that need disposal with the page; InitializeComponent passes it to the
        /// tool tip manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // The tool strip and the panel under it: no code names them, so no piece declares them.
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Docked Fill and scrolling, it is one of the four containers whose direct children the
        /// constructor tracks.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Opens the page for the terminals that sWhere lists ('#'-separated indexes, as Living_Zone builds the list):
        /// the kinds in the selection pick the lists and fields shown, which start empty; the fields changed are stored
        /// into each of them when the page is left.
        /// </summary>
        public Living_ConfiguraTerminali_Multi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm, string sWhere)
        {
            // Stored before the setup calls, which read them: CaricaCombo, for one, takes its
            // texts from _DatiGlobali.StringheGlobali.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = Cliente;
            _sWhere = sWhere;

            InitializeComponent();

            // The kinds in the selection are found first, because Inizializza loads lists
            // according to them.
            VerificaTipoZoneSelezione();
            Inizializza();
            ImpostaLingua();
            StructToForm();

            // The slider starts from the thresholds Inizializza gives it: only the bands moved off them are written.
            multisliderFasce.Reload();
            bSoglie0 = multisliderFasce.M_DefaultValue1;
            bSoglie1 = multisliderFasce.M_DefaultValue2;
            bSoglie2 = multisliderFasce.M_DefaultValue3;
            bSoglie3 = multisliderFasce.M_DefaultValue4;
            bSoglie4 = multisliderFasce.M_DefaultValue5;

            // Each field starts as not changed; its change handler marks it, and FormToStruct writes only those
            // (as Living_ConfiguraUscite_Multi does for outputs). A type chosen lays its fields out.
            foreach (Control gruppo in new Control[] { panel1, ugbParametriDisp, GrpAreeZona, GrpOpzioniZona })
                foreach (Control c in gruppo.Controls)
                {
                    // Each direct child gets an entry, including labels and the slider, so a
                    // lookup by any of those names finds a key. Only combos, numeric boxes and
                    // check editors get a handler that sets it to true.
                    DCampiModificati[c.Name] = false;
                    // The handlers are attached only after StructToForm has filled the fields, so
                    // the values loaded there leave every entry false.
                    if (c is Infragistics.Win.UltraWinEditors.UltraComboEditor cmb) cmb.ValueChanged += campoform_ValueChanged;
                    else if (c is NumericUpDown nud) nud.ValueChanged += campoform_ValueChanged;
                    else if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor uce) uce.CheckedChanged += campoform_ValueChanged;
                }
            // This handler is added after the loop's, so a change of cmbTappZona is marked first
            // and then lays out the fields.
            cmbTappZona.ValueChanged += (s, e) => ConfiguraTempoImpulsiDurata();
            this.FormClosing += new FormClosingEventHandler(this.Living_ConfiguraTerminali_Multi_FormClosing);
        }

        /// <summary>
        /// Keys by Name, so a control renamed in InitializeComponent keeps matching its entry.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            DCampiModificati[((Control)sender).Name] = true;
        }

        private void Living_ConfiguraTerminali_Multi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the editors ends an edit in progress before FormToStruct reads them.
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// panel1 (Fill) is added before toolStrip1, which docks Top by default. The strip
        /// therefore takes the top and the panel fills the rest; reversing the two Adds would put
        /// the panel under the strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GrpAreeZona = new Infragistics.Win.Misc.UltraGroupBox();
            this.GrpOpzioniZona = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbBilanciamentoZona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTappZona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoZona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUdmDurataZona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUdmTempoZona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUscitaUpDownDimmer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblBilanciamentoZona = new System.Windows.Forms.Label();
            this.lblCicliZona = new System.Windows.Forms.Label();
            this.lblDescrizioneZona = new System.Windows.Forms.Label();
            this.lblDurataZona = new System.Windows.Forms.Label();
            this.lblImpulsiZona = new System.Windows.Forms.Label();
            this.lblTappZona = new System.Windows.Forms.Label();
            this.lblTempoZona = new System.Windows.Forms.Label();
            this.lblTipoZona = new System.Windows.Forms.Label();
            this.lblUdmCicliZona = new System.Windows.Forms.Label();
            this.lblUdmDurataZona = new System.Windows.Forms.Label();
            this.lblUdmImpulsiZona = new System.Windows.Forms.Label();
            this.lblUdmTempoZona = new System.Windows.Forms.Label();
            this.lblUscitaUpDownDimmer = new System.Windows.Forms.Label();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.lnklblClearAree = new System.Windows.Forms.LinkLabel();
            this.multisliderFasce = new TALMENEX.Multislider.Multislider();
            this.nudCicliZona = new System.Windows.Forms.NumericUpDown();
            this.nudDurataZona = new System.Windows.Forms.NumericUpDown();
            this.nudImpulsiZona = new System.Windows.Forms.NumericUpDown();
            this.nudTempoZona = new System.Windows.Forms.NumericUpDown();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.uceArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCicliIllimitatiZONE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPT_I13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbParametriDisp = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblDescrizioneZona
            // 
            this.lblDescrizioneZona.Location = new System.Drawing.Point(8, 8);
            this.lblDescrizioneZona.Name = "lblDescrizioneZona";
            this.lblDescrizioneZona.Size = new System.Drawing.Size(400, 22);
            this.lblDescrizioneZona.TabIndex = 0;
            this.lblDescrizioneZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoZona
            // 
            this.lblTipoZona.Location = new System.Drawing.Point(8, 36);
            this.lblTipoZona.Name = "lblTipoZona";
            this.lblTipoZona.Size = new System.Drawing.Size(140, 22);
            this.lblTipoZona.TabIndex = 1;
            this.lblTipoZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTipoZona
            // 
            this.cmbTipoZona.Location = new System.Drawing.Point(154, 36);
            this.cmbTipoZona.Name = "cmbTipoZona";
            this.cmbTipoZona.Size = new System.Drawing.Size(200, 22);
            this.cmbTipoZona.TabIndex = 2;
            this.cmbTipoZona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblBilanciamentoZona
            // 
            this.lblBilanciamentoZona.Location = new System.Drawing.Point(360, 36);
            this.lblBilanciamentoZona.Name = "lblBilanciamentoZona";
            this.lblBilanciamentoZona.Size = new System.Drawing.Size(140, 22);
            this.lblBilanciamentoZona.TabIndex = 3;
            this.lblBilanciamentoZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBilanciamentoZona
            // 
            this.cmbBilanciamentoZona.Location = new System.Drawing.Point(506, 36);
            this.cmbBilanciamentoZona.Name = "cmbBilanciamentoZona";
            this.cmbBilanciamentoZona.Size = new System.Drawing.Size(200, 22);
            this.cmbBilanciamentoZona.TabIndex = 4;
            this.cmbBilanciamentoZona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblTappZona
            // 
            this.lblTappZona.Location = new System.Drawing.Point(8, 64);
            this.lblTappZona.Name = "lblTappZona";
            this.lblTappZona.Size = new System.Drawing.Size(140, 22);
            this.lblTappZona.TabIndex = 5;
            this.lblTappZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTappZona
            // 
            this.cmbTappZona.Location = new System.Drawing.Point(154, 64);
            this.cmbTappZona.Name = "cmbTappZona";
            this.cmbTappZona.Size = new System.Drawing.Size(200, 22);
            this.cmbTappZona.TabIndex = 6;
            this.cmbTappZona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblCicliZona
            // 
            this.lblCicliZona.Location = new System.Drawing.Point(360, 64);
            this.lblCicliZona.Name = "lblCicliZona";
            this.lblCicliZona.Size = new System.Drawing.Size(140, 22);
            this.lblCicliZona.TabIndex = 7;
            this.lblCicliZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCicliZona
            // 
            this.nudCicliZona.Location = new System.Drawing.Point(506, 64);
            this.nudCicliZona.Name = "nudCicliZona";
            this.nudCicliZona.Size = new System.Drawing.Size(70, 22);
            this.nudCicliZona.TabIndex = 8;
            this.nudCicliZona.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // lblUdmCicliZona
            // 
            this.lblUdmCicliZona.Location = new System.Drawing.Point(582, 64);
            this.lblUdmCicliZona.Name = "lblUdmCicliZona";
            this.lblUdmCicliZona.Size = new System.Drawing.Size(70, 22);
            this.lblUdmCicliZona.TabIndex = 9;
            this.lblUdmCicliZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceCicliIllimitatiZONE
            // 
            this.uceCicliIllimitatiZONE.Location = new System.Drawing.Point(658, 64);
            this.uceCicliIllimitatiZONE.Name = "uceCicliIllimitatiZONE";
            this.uceCicliIllimitatiZONE.Size = new System.Drawing.Size(220, 22);
            this.uceCicliIllimitatiZONE.TabIndex = 10;
            // 
            // lblTempoZona
            // 
            this.lblTempoZona.Location = new System.Drawing.Point(10, 22);
            this.lblTempoZona.Name = "lblTempoZona";
            this.lblTempoZona.Size = new System.Drawing.Size(140, 22);
            this.lblTempoZona.TabIndex = 11;
            this.lblTempoZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTempoZona
            // 
            this.nudTempoZona.Location = new System.Drawing.Point(156, 22);
            this.nudTempoZona.Name = "nudTempoZona";
            this.nudTempoZona.Size = new System.Drawing.Size(70, 22);
            this.nudTempoZona.TabIndex = 12;
            this.nudTempoZona.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // lblUdmTempoZona
            // 
            this.lblUdmTempoZona.Location = new System.Drawing.Point(232, 22);
            this.lblUdmTempoZona.Name = "lblUdmTempoZona";
            this.lblUdmTempoZona.Size = new System.Drawing.Size(70, 22);
            this.lblUdmTempoZona.TabIndex = 13;
            this.lblUdmTempoZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbUdmTempoZona
            // 
            this.cmbUdmTempoZona.Location = new System.Drawing.Point(308, 22);
            this.cmbUdmTempoZona.Name = "cmbUdmTempoZona";
            this.cmbUdmTempoZona.Size = new System.Drawing.Size(110, 22);
            this.cmbUdmTempoZona.TabIndex = 14;
            this.cmbUdmTempoZona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblImpulsiZona
            // 
            this.lblImpulsiZona.Location = new System.Drawing.Point(10, 50);
            this.lblImpulsiZona.Name = "lblImpulsiZona";
            this.lblImpulsiZona.Size = new System.Drawing.Size(140, 22);
            this.lblImpulsiZona.TabIndex = 15;
            this.lblImpulsiZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudImpulsiZona
            // 
            this.nudImpulsiZona.Location = new System.Drawing.Point(156, 50);
            this.nudImpulsiZona.Name = "nudImpulsiZona";
            this.nudImpulsiZona.Size = new System.Drawing.Size(70, 22);
            this.nudImpulsiZona.TabIndex = 16;
            this.nudImpulsiZona.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // lblUdmImpulsiZona
            // 
            this.lblUdmImpulsiZona.Location = new System.Drawing.Point(232, 50);
            this.lblUdmImpulsiZona.Name = "lblUdmImpulsiZona";
            this.lblUdmImpulsiZona.Size = new System.Drawing.Size(70, 22);
            this.lblUdmImpulsiZona.TabIndex = 17;
            this.lblUdmImpulsiZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDurataZona
            // 
            this.lblDurataZona.Location = new System.Drawing.Point(10, 78);
            this.lblDurataZona.Name = "lblDurataZona";
            this.lblDurataZona.Size = new System.Drawing.Size(140, 22);
            this.lblDurataZona.TabIndex = 18;
            this.lblDurataZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudDurataZona
            // 
            this.nudDurataZona.Location = new System.Drawing.Point(156, 78);
            this.nudDurataZona.Name = "nudDurataZona";
            this.nudDurataZona.Size = new System.Drawing.Size(70, 22);
            this.nudDurataZona.TabIndex = 19;
            this.nudDurataZona.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // lblUdmDurataZona
            // 
            this.lblUdmDurataZona.Location = new System.Drawing.Point(232, 78);
            this.lblUdmDurataZona.Name = "lblUdmDurataZona";
            this.lblUdmDurataZona.Size = new System.Drawing.Size(70, 22);
            this.lblUdmDurataZona.TabIndex = 20;
            this.lblUdmDurataZona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbUdmDurataZona
            // 
            this.cmbUdmDurataZona.Location = new System.Drawing.Point(308, 78);
            this.cmbUdmDurataZona.Name = "cmbUdmDurataZona";
            this.cmbUdmDurataZona.Size = new System.Drawing.Size(110, 22);
            this.cmbUdmDurataZona.TabIndex = 21;
            this.cmbUdmDurataZona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblUscitaUpDownDimmer
            // 
            this.lblUscitaUpDownDimmer.Location = new System.Drawing.Point(10, 106);
            this.lblUscitaUpDownDimmer.Name = "lblUscitaUpDownDimmer";
            this.lblUscitaUpDownDimmer.Size = new System.Drawing.Size(140, 22);
            this.lblUscitaUpDownDimmer.TabIndex = 22;
            this.lblUscitaUpDownDimmer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbUscitaUpDownDimmer
            // 
            this.cmbUscitaUpDownDimmer.Location = new System.Drawing.Point(156, 106);
            this.cmbUscitaUpDownDimmer.Name = "cmbUscitaUpDownDimmer";
            this.cmbUscitaUpDownDimmer.Size = new System.Drawing.Size(200, 22);
            this.cmbUscitaUpDownDimmer.TabIndex = 23;
            this.cmbUscitaUpDownDimmer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // children of ugbParametriDisp
            this.ugbParametriDisp.Controls.Add(this.lblTempoZona);
            this.ugbParametriDisp.Controls.Add(this.nudTempoZona);
            this.ugbParametriDisp.Controls.Add(this.lblUdmTempoZona);
            this.ugbParametriDisp.Controls.Add(this.cmbUdmTempoZona);
            this.ugbParametriDisp.Controls.Add(this.lblImpulsiZona);
            this.ugbParametriDisp.Controls.Add(this.nudImpulsiZona);
            this.ugbParametriDisp.Controls.Add(this.lblUdmImpulsiZona);
            this.ugbParametriDisp.Controls.Add(this.lblDurataZona);
            this.ugbParametriDisp.Controls.Add(this.nudDurataZona);
            this.ugbParametriDisp.Controls.Add(this.lblUdmDurataZona);
            this.ugbParametriDisp.Controls.Add(this.cmbUdmDurataZona);
            this.ugbParametriDisp.Controls.Add(this.lblUscitaUpDownDimmer);
            this.ugbParametriDisp.Controls.Add(this.cmbUscitaUpDownDimmer);
            // 
            // ugbParametriDisp
            // 
            this.ugbParametriDisp.Location = new System.Drawing.Point(8, 92);
            this.ugbParametriDisp.Name = "ugbParametriDisp";
            this.ugbParametriDisp.Size = new System.Drawing.Size(434, 138);
            this.ugbParametriDisp.TabIndex = 24;
            // 
            // uceArea1
            // 
            this.uceArea1.Location = new System.Drawing.Point(10, 22);
            this.uceArea1.Name = "uceArea1";
            this.uceArea1.Size = new System.Drawing.Size(130, 22);
            this.uceArea1.TabIndex = 25;
            this.uceArea1.Tag = "0";
            // 
            // uceArea2
            // 
            this.uceArea2.Location = new System.Drawing.Point(146, 22);
            this.uceArea2.Name = "uceArea2";
            this.uceArea2.Size = new System.Drawing.Size(130, 22);
            this.uceArea2.TabIndex = 26;
            this.uceArea2.Tag = "1";
            // 
            // uceArea3
            // 
            this.uceArea3.Location = new System.Drawing.Point(282, 22);
            this.uceArea3.Name = "uceArea3";
            this.uceArea3.Size = new System.Drawing.Size(130, 22);
            this.uceArea3.TabIndex = 27;
            this.uceArea3.Tag = "2";
            // 
            // uceArea4
            // 
            this.uceArea4.Location = new System.Drawing.Point(418, 22);
            this.uceArea4.Name = "uceArea4";
            this.uceArea4.Size = new System.Drawing.Size(130, 22);
            this.uceArea4.TabIndex = 28;
            this.uceArea4.Tag = "3";
            // 
            // uceArea5
            // 
            this.uceArea5.Location = new System.Drawing.Point(554, 22);
            this.uceArea5.Name = "uceArea5";
            this.uceArea5.Size = new System.Drawing.Size(130, 22);
            this.uceArea5.TabIndex = 29;
            this.uceArea5.Tag = "4";
            // 
            // uceArea6
            // 
            this.uceArea6.Location = new System.Drawing.Point(10, 50);
            this.uceArea6.Name = "uceArea6";
            this.uceArea6.Size = new System.Drawing.Size(130, 22);
            this.uceArea6.TabIndex = 30;
            this.uceArea6.Tag = "5";
            // 
            // uceArea7
            // 
            this.uceArea7.Location = new System.Drawing.Point(146, 50);
            this.uceArea7.Name = "uceArea7";
            this.uceArea7.Size = new System.Drawing.Size(130, 22);
            this.uceArea7.TabIndex = 31;
            this.uceArea7.Tag = "6";
            // 
            // uceArea8
            // 
            this.uceArea8.Location = new System.Drawing.Point(282, 50);
            this.uceArea8.Name = "uceArea8";
            this.uceArea8.Size = new System.Drawing.Size(130, 22);
            this.uceArea8.TabIndex = 32;
            this.uceArea8.Tag = "7";
            // 
            // uceArea9
            // 
            this.uceArea9.Location = new System.Drawing.Point(418, 50);
            this.uceArea9.Name = "uceArea9";
            this.uceArea9.Size = new System.Drawing.Size(130, 22);
            this.uceArea9.TabIndex = 33;
            this.uceArea9.Tag = "8";
            // 
            // uceArea10
            // 
            this.uceArea10.Location = new System.Drawing.Point(554, 50);
            this.uceArea10.Name = "uceArea10";
            this.uceArea10.Size = new System.Drawing.Size(130, 22);
            this.uceArea10.TabIndex = 34;
            this.uceArea10.Tag = "9";
            // 
            // uceArea11
            // 
            this.uceArea11.Location = new System.Drawing.Point(10, 78);
            this.uceArea11.Name = "uceArea11";
            this.uceArea11.Size = new System.Drawing.Size(130, 22);
            this.uceArea11.TabIndex = 35;
            this.uceArea11.Tag = "10";
            // 
            // uceArea12
            // 
            this.uceArea12.Location = new System.Drawing.Point(146, 78);
            this.uceArea12.Name = "uceArea12";
            this.uceArea12.Size = new System.Drawing.Size(130, 22);
            this.uceArea12.TabIndex = 36;
            this.uceArea12.Tag = "11";
            // 
            // uceArea13
            // 
            this.uceArea13.Location = new System.Drawing.Point(282, 78);
            this.uceArea13.Name = "uceArea13";
            this.uceArea13.Size = new System.Drawing.Size(130, 22);
            this.uceArea13.TabIndex = 37;
            this.uceArea13.Tag = "12";
            // 
            // uceArea14
            // 
            this.uceArea14.Location = new System.Drawing.Point(418, 78);
            this.uceArea14.Name = "uceArea14";
            this.uceArea14.Size = new System.Drawing.Size(130, 22);
            this.uceArea14.TabIndex = 38;
            this.uceArea14.Tag = "13";
            // 
            // uceArea15
            // 
            this.uceArea15.Location = new System.Drawing.Point(554, 78);
            this.uceArea15.Name = "uceArea15";
            this.uceArea15.Size = new System.Drawing.Size(130, 22);
            this.uceArea15.TabIndex = 39;
            this.uceArea15.Tag = "14";
            // 
            // uceArea16
            // 
            this.uceArea16.Location = new System.Drawing.Point(10, 106);
            this.uceArea16.Name = "uceArea16";
            this.uceArea16.Size = new System.Drawing.Size(130, 22);
            this.uceArea16.TabIndex = 40;
            this.uceArea16.Tag = "15";
            // 
            // uceArea17
            // 
            this.uceArea17.Location = new System.Drawing.Point(146, 106);
            this.uceArea17.Name = "uceArea17";
            this.uceArea17.Size = new System.Drawing.Size(130, 22);
            this.uceArea17.TabIndex = 41;
            this.uceArea17.Tag = "16";
            // 
            // uceArea18
            // 
            this.uceArea18.Location = new System.Drawing.Point(282, 106);
            this.uceArea18.Name = "uceArea18";
            this.uceArea18.Size = new System.Drawing.Size(130, 22);
            this.uceArea18.TabIndex = 42;
            this.uceArea18.Tag = "17";
            // 
            // uceArea19
            // 
            this.uceArea19.Location = new System.Drawing.Point(418, 106);
            this.uceArea19.Name = "uceArea19";
            this.uceArea19.Size = new System.Drawing.Size(130, 22);
            this.uceArea19.TabIndex = 43;
            this.uceArea19.Tag = "18";
            // 
            // uceArea20
            // 
            this.uceArea20.Location = new System.Drawing.Point(554, 106);
            this.uceArea20.Name = "uceArea20";
            this.uceArea20.Size = new System.Drawing.Size(130, 22);
            this.uceArea20.TabIndex = 44;
            this.uceArea20.Tag = "19";
            // 
            // uceArea21
            // 
            this.uceArea21.Location = new System.Drawing.Point(10, 134);
            this.uceArea21.Name = "uceArea21";
            this.uceArea21.Size = new System.Drawing.Size(130, 22);
            this.uceArea21.TabIndex = 45;
            this.uceArea21.Tag = "20";
            // 
            // uceArea22
            // 
            this.uceArea22.Location = new System.Drawing.Point(146, 134);
            this.uceArea22.Name = "uceArea22";
            this.uceArea22.Size = new System.Drawing.Size(130, 22);
            this.uceArea22.TabIndex = 46;
            this.uceArea22.Tag = "21";
            // 
            // uceArea23
            // 
            this.uceArea23.Location = new System.Drawing.Point(282, 134);
            this.uceArea23.Name = "uceArea23";
            this.uceArea23.Size = new System.Drawing.Size(130, 22);
            this.uceArea23.TabIndex = 47;
            this.uceArea23.Tag = "22";
            // 
            // uceArea24
            // 
            this.uceArea24.Location = new System.Drawing.Point(418, 134);
            this.uceArea24.Name = "uceArea24";
            this.uceArea24.Size = new System.Drawing.Size(130, 22);
            this.uceArea24.TabIndex = 48;
            this.uceArea24.Tag = "23";
            // 
            // uceArea25
            // 
            this.uceArea25.Location = new System.Drawing.Point(554, 134);
            this.uceArea25.Name = "uceArea25";
            this.uceArea25.Size = new System.Drawing.Size(130, 22);
            this.uceArea25.TabIndex = 49;
            this.uceArea25.Tag = "24";
            // 
            // uceArea26
            // 
            this.uceArea26.Location = new System.Drawing.Point(10, 162);
            this.uceArea26.Name = "uceArea26";
            this.uceArea26.Size = new System.Drawing.Size(130, 22);
            this.uceArea26.TabIndex = 50;
            this.uceArea26.Tag = "25";
            // 
            // uceArea27
            // 
            this.uceArea27.Location = new System.Drawing.Point(146, 162);
            this.uceArea27.Name = "uceArea27";
            this.uceArea27.Size = new System.Drawing.Size(130, 22);
            this.uceArea27.TabIndex = 51;
            this.uceArea27.Tag = "26";
            // 
            // uceArea28
            // 
            this.uceArea28.Location = new System.Drawing.Point(282, 162);
            this.uceArea28.Name = "uceArea28";
            this.uceArea28.Size = new System.Drawing.Size(130, 22);
            this.uceArea28.TabIndex = 52;
            this.uceArea28.Tag = "27";
            // 
            // uceArea29
            // 
            this.uceArea29.Location = new System.Drawing.Point(418, 162);
            this.uceArea29.Name = "uceArea29";
            this.uceArea29.Size = new System.Drawing.Size(130, 22);
            this.uceArea29.TabIndex = 53;
            this.uceArea29.Tag = "28";
            // 
            // uceArea30
            // 
            this.uceArea30.Location = new System.Drawing.Point(554, 162);
            this.uceArea30.Name = "uceArea30";
            this.uceArea30.Size = new System.Drawing.Size(130, 22);
            this.uceArea30.TabIndex = 54;
            this.uceArea30.Tag = "29";
            // children of GrpAreeZona
            this.GrpAreeZona.Controls.Add(this.uceArea1);
            this.GrpAreeZona.Controls.Add(this.uceArea2);
            this.GrpAreeZona.Controls.Add(this.uceArea3);
            this.GrpAreeZona.Controls.Add(this.uceArea4);
            this.GrpAreeZona.Controls.Add(this.uceArea5);
            this.GrpAreeZona.Controls.Add(this.uceArea6);
            this.GrpAreeZona.Controls.Add(this.uceArea7);
            this.GrpAreeZona.Controls.Add(this.uceArea8);
            this.GrpAreeZona.Controls.Add(this.uceArea9);
            this.GrpAreeZona.Controls.Add(this.uceArea10);
            this.GrpAreeZona.Controls.Add(this.uceArea11);
            this.GrpAreeZona.Controls.Add(this.uceArea12);
            this.GrpAreeZona.Controls.Add(this.uceArea13);
            this.GrpAreeZona.Controls.Add(this.uceArea14);
            this.GrpAreeZona.Controls.Add(this.uceArea15);
            this.GrpAreeZona.Controls.Add(this.uceArea16);
            this.GrpAreeZona.Controls.Add(this.uceArea17);
            this.GrpAreeZona.Controls.Add(this.uceArea18);
            this.GrpAreeZona.Controls.Add(this.uceArea19);
            this.GrpAreeZona.Controls.Add(this.uceArea20);
            this.GrpAreeZona.Controls.Add(this.uceArea21);
            this.GrpAreeZona.Controls.Add(this.uceArea22);
            this.GrpAreeZona.Controls.Add(this.uceArea23);
            this.GrpAreeZona.Controls.Add(this.uceArea24);
            this.GrpAreeZona.Controls.Add(this.uceArea25);
            this.GrpAreeZona.Controls.Add(this.uceArea26);
            this.GrpAreeZona.Controls.Add(this.uceArea27);
            this.GrpAreeZona.Controls.Add(this.uceArea28);
            this.GrpAreeZona.Controls.Add(this.uceArea29);
            this.GrpAreeZona.Controls.Add(this.uceArea30);
            // 
            // GrpAreeZona
            // 
            this.GrpAreeZona.Location = new System.Drawing.Point(8, 236);
            this.GrpAreeZona.Name = "GrpAreeZona";
            this.GrpAreeZona.Size = new System.Drawing.Size(700, 194);
            this.GrpAreeZona.TabIndex = 55;
            // 
            // lnklblClearAree
            // 
            this.lnklblClearAree.Location = new System.Drawing.Point(8, 436);
            this.lnklblClearAree.Name = "lnklblClearAree";
            this.lnklblClearAree.Size = new System.Drawing.Size(160, 22);
            this.lnklblClearAree.TabIndex = 56;
            // 
            // uceOPT_I1
            // 
            this.uceOPT_I1.Location = new System.Drawing.Point(10, 22);
            this.uceOPT_I1.Name = "uceOPT_I1";
            this.uceOPT_I1.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I1.TabIndex = 57;
            this.uceOPT_I1.Tag = "0";
            // 
            // uceOPT_I2
            // 
            this.uceOPT_I2.Location = new System.Drawing.Point(336, 22);
            this.uceOPT_I2.Name = "uceOPT_I2";
            this.uceOPT_I2.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I2.TabIndex = 58;
            this.uceOPT_I2.Tag = "1";
            // 
            // uceOPT_I3
            // 
            this.uceOPT_I3.Location = new System.Drawing.Point(10, 50);
            this.uceOPT_I3.Name = "uceOPT_I3";
            this.uceOPT_I3.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I3.TabIndex = 59;
            this.uceOPT_I3.Tag = "2";
            // 
            // uceOPT_I4
            // 
            this.uceOPT_I4.Location = new System.Drawing.Point(336, 50);
            this.uceOPT_I4.Name = "uceOPT_I4";
            this.uceOPT_I4.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I4.TabIndex = 60;
            this.uceOPT_I4.Tag = "3";
            // 
            // uceOPT_I5
            // 
            this.uceOPT_I5.Location = new System.Drawing.Point(10, 78);
            this.uceOPT_I5.Name = "uceOPT_I5";
            this.uceOPT_I5.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I5.TabIndex = 61;
            this.uceOPT_I5.Tag = "4";
            // 
            // uceOPT_I6
            // 
            this.uceOPT_I6.Location = new System.Drawing.Point(336, 78);
            this.uceOPT_I6.Name = "uceOPT_I6";
            this.uceOPT_I6.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I6.TabIndex = 62;
            this.uceOPT_I6.Tag = "5";
            // 
            // uceOPT_I7
            // 
            this.uceOPT_I7.Location = new System.Drawing.Point(10, 106);
            this.uceOPT_I7.Name = "uceOPT_I7";
            this.uceOPT_I7.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I7.TabIndex = 63;
            this.uceOPT_I7.Tag = "6";
            // 
            // uceOPT_I8
            // 
            this.uceOPT_I8.Location = new System.Drawing.Point(336, 106);
            this.uceOPT_I8.Name = "uceOPT_I8";
            this.uceOPT_I8.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I8.TabIndex = 64;
            this.uceOPT_I8.Tag = "7";
            // 
            // uceOPT_I9
            // 
            this.uceOPT_I9.Location = new System.Drawing.Point(10, 134);
            this.uceOPT_I9.Name = "uceOPT_I9";
            this.uceOPT_I9.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I9.TabIndex = 65;
            this.uceOPT_I9.Tag = "8";
            // 
            // uceOPT_I10
            // 
            this.uceOPT_I10.Location = new System.Drawing.Point(336, 134);
            this.uceOPT_I10.Name = "uceOPT_I10";
            this.uceOPT_I10.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I10.TabIndex = 66;
            this.uceOPT_I10.Tag = "9";
            // 
            // uceOPT_I11
            // 
            this.uceOPT_I11.Location = new System.Drawing.Point(10, 162);
            this.uceOPT_I11.Name = "uceOPT_I11";
            this.uceOPT_I11.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I11.TabIndex = 67;
            this.uceOPT_I11.Tag = "10";
            // 
            // uceOPT_I12
            // 
            this.uceOPT_I12.Location = new System.Drawing.Point(336, 162);
            this.uceOPT_I12.Name = "uceOPT_I12";
            this.uceOPT_I12.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I12.TabIndex = 68;
            this.uceOPT_I12.Tag = "11";
            // 
            // uceOPT_I13
            // 
            this.uceOPT_I13.Location = new System.Drawing.Point(10, 190);
            this.uceOPT_I13.Name = "uceOPT_I13";
            this.uceOPT_I13.Size = new System.Drawing.Size(320, 22);
            this.uceOPT_I13.TabIndex = 69;
            this.uceOPT_I13.Tag = "12";
            // children of GrpOpzioniZona
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I1);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I2);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I3);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I4);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I5);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I6);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I7);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I8);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I9);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I10);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I11);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I12);
            this.GrpOpzioniZona.Controls.Add(this.uceOPT_I13);
            // 
            // GrpOpzioniZona
            // 
            this.GrpOpzioniZona.Location = new System.Drawing.Point(8, 464);
            this.GrpOpzioniZona.Name = "GrpOpzioniZona";
            this.GrpOpzioniZona.Size = new System.Drawing.Size(672, 222);
            this.GrpOpzioniZona.TabIndex = 70;
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(8, 692);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(160, 22);
            this.lnklblClear.TabIndex = 71;
            // 
            // multisliderFasce
            // 
            this.multisliderFasce.Location = new System.Drawing.Point(8, 720);
            this.multisliderFasce.Name = "multisliderFasce";
            this.multisliderFasce.Size = new System.Drawing.Size(460, 70);
            this.multisliderFasce.TabIndex = 72;
            // children of panel1
            this.panel1.Controls.Add(this.lblDescrizioneZona);
            this.panel1.Controls.Add(this.lblTipoZona);
            this.panel1.Controls.Add(this.cmbTipoZona);
            this.panel1.Controls.Add(this.lblBilanciamentoZona);
            this.panel1.Controls.Add(this.cmbBilanciamentoZona);
            this.panel1.Controls.Add(this.lblTappZona);
            this.panel1.Controls.Add(this.cmbTappZona);
            this.panel1.Controls.Add(this.lblCicliZona);
            this.panel1.Controls.Add(this.nudCicliZona);
            this.panel1.Controls.Add(this.lblUdmCicliZona);
            this.panel1.Controls.Add(this.uceCicliIllimitatiZONE);
            this.panel1.Controls.Add(this.ugbParametriDisp);
            this.panel1.Controls.Add(this.GrpAreeZona);
            this.panel1.Controls.Add(this.lnklblClearAree);
            this.panel1.Controls.Add(this.GrpOpzioniZona);
            this.panel1.Controls.Add(this.lnklblClear);
            this.panel1.Controls.Add(this.multisliderFasce);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(873, 50);
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // Living_ConfiguraTerminali_Multi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(873, 702);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_ConfiguraTerminali_Multi";
            this.ResumeLayout(false);
        }
    }
}
