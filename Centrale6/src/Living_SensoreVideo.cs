/*
 * A Windows Forms form that declares its controls as fields and, in its constructor, sets up those
 * controls, colours the tool strip from the shared skin values, stores the caller's shared
 * objects, and finally calls ImpostaLingua. By name, the fields fall into a few groups: an
 * unsuffixed video set, a device set of numeric editors, thirty check editors under GrpAreeD1,
 * some action buttons, and ten event tabs. Each event tab repeats one set of controls under the
 * suffixes _E1 to _E10. Because that set is repeated, a change to one event's controls usually has
 * to be made ten times.
 */
using myLib;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_SensoreVideo : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sensor number passed to the constructor and stored unchanged, with no range check.
        /// </summary>
        private int _NSensore;
        /// <summary>
        /// Public, so other classes can read or replace it through the form instance. The
        /// constructor receives it by ref but never assigns back to the caller's variable.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// general.Tag_RAM_Globale value received by ref and kept in a public field, in the same
        /// way as _DatiGlobali.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// The caller's progress bar, which is a control separate from toolStripProgressBar1 on
        /// this form's own tool strip.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        /// <summary>
        /// Value passed as the cliente argument, typed as DatiAnagrafici nested in globaldatatype,
        /// and kept public.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The main form. It and NSensore are the only two constructor arguments that are not
        /// passed by ref.
        /// </summary>
        private frmMain _myMainForm;

        /// <summary>
        /// Designer container that holds components that need disposing together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox GrpAreeD1;
        /// <summary>
        /// The thirty check editors uceD1_1 to uceD1_30 are declared in two descending runs: 15 to
        /// 1 here and 30 to 16 further down. Code should refer to each one by the number in its
        /// name, not by its place in the list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_1;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Panel pnlBack;
        /// <summary>
        /// Controls without an _E suffix, such as the three track bars, cmbFrameRate and
        /// cmbQualita, make up one set that is kept apart from the per-event copies.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpVideoGen;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.Label lblSaturation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDayNightAuto;
        /// <summary>
        /// The unsuffixed pre-trigger group has its own lblQualita, lblFrameRate, cmbFrameRate and
        /// cmbQualita fields. Each event suffix repeats the same set, so editing this group does
        /// not change any of the event copies.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger;
        private System.Windows.Forms.Label lblQualita;
        private System.Windows.Forms.Label lblFrameRate;
        /// <summary>
        /// Tab control for the ten pages tpEvento1 to tpEvento10. By naming, every control ending
        /// in _En goes with page n.
        /// </summary>
        private System.Windows.Forms.TabControl tcEventi;
        private System.Windows.Forms.TabPage tpEvento1;
        /// <summary>
        /// This is the first of ten pre-trigger groups. Each one comes with lblQualita,
        /// lblFrameRate and lblTRec labels that carry the same suffix.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E1;
        private System.Windows.Forms.Label lblQualita_E1;
        private System.Windows.Forms.Label lblFrameRate_E1;
        private System.Windows.Forms.Label lblTRec_E1;
        private System.Windows.Forms.TabPage tpEvento2;
        private System.Windows.Forms.TabPage tpEvento3;
        private System.Windows.Forms.TabPage tpEvento4;
        private System.Windows.Forms.TabPage tpEvento5;
        private System.Windows.Forms.TabPage tpEvento6;
        private System.Windows.Forms.TabPage tpEvento7;
        private System.Windows.Forms.TabPage tpEvento8;
        private System.Windows.Forms.TabPage tpEvento9;
        private System.Windows.Forms.TabPage tpEvento10;
        /// <summary>
        /// ucePreTrigger, uceIlluminatore and uceBiancoNero appear once for each suffix from E1 to
        /// E10, which makes thirty check editors in all.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E1;
        /// <summary>
        /// cmbEventi and cmbCatEventi come as a pair for each suffix. Each pair has its own
        /// lblEventi and lblCatEventi labels.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E1;
        private System.Windows.Forms.Label lblEventi_E1;
        private System.Windows.Forms.Label lblCatEventi_E1;
        private System.Windows.Forms.Label lblEventi_E2;
        private System.Windows.Forms.Label lblCatEventi_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E2;
        private System.Windows.Forms.Label lblEventi_E3;
        private System.Windows.Forms.Label lblCatEventi_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E3;
        private System.Windows.Forms.Label lblEventi_E4;
        private System.Windows.Forms.Label lblCatEventi_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E4;
        private System.Windows.Forms.Label lblEventi_E5;
        private System.Windows.Forms.Label lblCatEventi_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E5;
        private System.Windows.Forms.Label lblEventi_E6;
        private System.Windows.Forms.Label lblCatEventi_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E6;
        private System.Windows.Forms.Label lblEventi_E7;
        private System.Windows.Forms.Label lblCatEventi_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E7;
        private System.Windows.Forms.Label lblEventi_E8;
        private System.Windows.Forms.Label lblCatEventi_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E8;
        private System.Windows.Forms.Label lblEventi_E9;
        private System.Windows.Forms.Label lblCatEventi_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E9;
        private System.Windows.Forms.Label lblEventi_E10;
        private System.Windows.Forms.Label lblCatEventi_E10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E10;
        /// <summary>
        /// grpPreTrigger_E2 to grpPreTrigger_E10 follow. Each has the same three labels with its
        /// own suffix, matching grpPreTrigger_E1 above.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E2;
        private System.Windows.Forms.Label lblQualita_E2;
        private System.Windows.Forms.Label lblFrameRate_E2;
        private System.Windows.Forms.Label lblTRec_E2;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E3;
        private System.Windows.Forms.Label lblQualita_E3;
        private System.Windows.Forms.Label lblFrameRate_E3;
        private System.Windows.Forms.Label lblTRec_E3;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E4;
        private System.Windows.Forms.Label lblQualita_E4;
        private System.Windows.Forms.Label lblFrameRate_E4;
        private System.Windows.Forms.Label lblTRec_E4;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E5;
        private System.Windows.Forms.Label lblQualita_E5;
        private System.Windows.Forms.Label lblFrameRate_E5;
        private System.Windows.Forms.Label lblTRec_E5;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E6;
        private System.Windows.Forms.Label lblQualita_E6;
        private System.Windows.Forms.Label lblFrameRate_E6;
        private System.Windows.Forms.Label lblTRec_E6;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E7;
        private System.Windows.Forms.Label lblQualita_E7;
        private System.Windows.Forms.Label lblFrameRate_E7;
        private System.Windows.Forms.Label lblTRec_E7;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E8;
        private System.Windows.Forms.Label lblQualita_E8;
        private System.Windows.Forms.Label lblFrameRate_E8;
        private System.Windows.Forms.Label lblTRec_E8;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E9;
        private System.Windows.Forms.Label lblQualita_E9;
        private System.Windows.Forms.Label lblFrameRate_E9;
        private System.Windows.Forms.Label lblTRec_E9;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E10;
        private System.Windows.Forms.Label lblQualita_E10;
        private System.Windows.Forms.Label lblFrameRate_E10;
        private System.Windows.Forms.Label lblTRec_E10;
        private System.Windows.Forms.Label lbl_tbZoom_val;
        /// <summary>
        /// Infragistics UltraDataSource, an in-memory table of bands and rows that bound
        /// Infragistics controls can read from.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ueeventi;
        /// <summary>
        /// The NumericUpDown editors nudImpulsi, nudDurata and nudSensibilita expose Value as a
        /// decimal. Assigning a value outside Minimum to Maximum throws
        /// ArgumentOutOfRangeException, so any value loaded from data must be clamped first.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugDispositivo;
        private System.Windows.Forms.Label lblImpulsi;
        private System.Windows.Forms.NumericUpDown nudImpulsi;
        /// <summary>
        /// lblUdmImpulsi sits with nudImpulsi and lblUdmDurataImp with nudDurata. nudSensibilita
        /// has no matching unit label field.
        /// </summary>
        private System.Windows.Forms.Label lblUdmImpulsi;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.NumericUpDown nudDurata;
        private System.Windows.Forms.Label lblSensibilita;
        private System.Windows.Forms.NumericUpDown nudSensibilita;
        private System.Windows.Forms.Label lblUdmDurataImp;
        /// <summary>
        /// Check editor kept with the device editors. Its Checked state is separate from each of
        /// them and does not by itself enable or disable anything.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisabilita;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizione;
        private System.Windows.Forms.Button btnIndirizzamento;
        /// <summary>
        /// The three TrackBars hold an int Value inside Minimum and Maximum, and assigning outside
        /// that range throws ArgumentOutOfRangeException. Each has a separate lbl_tb..._val Label,
        /// which shows a number only when code writes its Text.
        /// </summary>
        private System.Windows.Forms.TrackBar tbLuminosita;
        private System.Windows.Forms.TrackBar tbSaturazione;
        private System.Windows.Forms.TrackBar tbContrasto;
        private System.Windows.Forms.Label lbl_tbSaturazione_val;
        private System.Windows.Forms.Label lbl_tbContrasto_val;
        private System.Windows.Forms.Label lbl_tbLuminosita_val;
        /// <summary>
        /// Frame rate and quality are UltraComboEditor lists. There is one unsuffixed pair plus one
        /// pair for each suffix from E1 to E10, twenty-two combos in all.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrameRate_E10;
        private System.Windows.Forms.Label lblTerminaleAssociato;
        /// <summary>
        /// Combo with its own caption label, lblTerminaleAssociato. It is one of the few unsuffixed
        /// combos outside the video set.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTerminali;
        private System.Windows.Forms.Button btnProva;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSync_rec;
        /// <summary>
        /// An UltraExpandableGroupBox hosts its child controls in an UltraExpandableGroupBoxPanel,
        /// which here is ultraExpandableGroupBoxPanel1.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegAvanzati;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// uceMirror, uceFlip and uceLightFrequency are three independent check editors. Nothing
        /// shown here links their states.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMirror;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFlip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLightFrequency;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita;
        /// <summary>
        /// One of three plain Buttons on the form, together with btnIndirizzamento and btnProva. No
        /// click handler is attached in the code here.
        /// </summary>
        private System.Windows.Forms.Button btnIdentificaSensore;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita_E10;
        /// <summary>
        /// Despite sharing the tb prefix with the track bars, tbTRec_E1 to tbTRec_E10 are
        /// NumericUpDown editors with decimal values. Each is paired by suffix with a cmbUdmTRec
        /// combo, so the two should be read together for the same event.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbTRec_E1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E1;
        private System.Windows.Forms.NumericUpDown tbTRec_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E2;
        private System.Windows.Forms.NumericUpDown tbTRec_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E3;
        private System.Windows.Forms.NumericUpDown tbTRec_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E4;
        private System.Windows.Forms.NumericUpDown tbTRec_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E5;
        private System.Windows.Forms.NumericUpDown tbTRec_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E6;
        private System.Windows.Forms.NumericUpDown tbTRec_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E7;
        private System.Windows.Forms.NumericUpDown tbTRec_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E8;
        private System.Windows.Forms.NumericUpDown tbTRec_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E9;
        private System.Windows.Forms.NumericUpDown tbTRec_E10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTRec_E10;
        /// <summary>
        /// Second run of the GrpAreeD1 check editors, from 30 down to 16, which completes the set
        /// begun with uceD1_15.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;


        /// <summary>
        /// Sets toolStrip1's background colour from the shared skin values and changes nothing else
        /// on the form.
        /// </summary>
        private void ApplicaSkin()
        {
            // With three arguments, Color.FromArgb gives an opaque colour with alpha 255. It
            // throws ArgumentException if Skin_Gen_R, Skin_Gen_G or Skin_Gen_B lies outside 0 to
            // 255. For example, 40, 90, 160 gives an opaque mid-blue.
            System.Drawing.Color ce = System.Drawing.Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            // Only the tool strip's own BackColor is set here. The other controls keep whatever
            // colours they already had.
            toolStrip1.BackColor = ce;

        }

        /// <summary>
        /// Four arguments arrive by ref, but the constructor only reads them into fields and never
        /// assigns back, so the caller's variables are left as they were. No argument is checked
        /// for null or range.
        /// </summary>
        public Living_SensoreVideo(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int NSensore, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // toolStrip1 has no initializer, so it stays null until the designer setup assigns it.
            // ApplicaSkin therefore has to follow InitializeComponent, or reading toolStrip1 would
            // throw NullReferenceException.
            ApplicaSkin();
            // The fields are set after ApplicaSkin, which reads none of them, so these two steps
            // do not depend on each other's order.
            _NSensore = NSensore;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            // Called last, once every field has been assigned, so it can use any stored value.
            ImpostaLingua();
        }

    }
}
