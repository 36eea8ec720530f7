/*
 * Sets up a Windows Forms editor whose controls lay out a weekly schedule and a set of dated
 * exceptions. Seven day group boxes each hold two On/Off pairs of masked editors, and fifteen
 * gbExc group boxes each carry att and dis editors for a DATA and an ORA value. Panels and radio
 * buttons cover an ordinary mode and an astronomical mode with sunrise and sunset offsets. The
 * constructor builds the controls, recolors the tool strip from a global skin, and stores the
 * caller's device data, progress bar, main form and query strings in fields. It then decides the
 * multi-program flag from sIDTimerS, and Inizializza_multiprg reads that flag last to hide the
 * stand-alone commands.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Collections.Generic;

namespace Centrale6
{
    /// <summary>
    /// Summary description for Living_Timer.
    /// </summary>
    public partial class Living_Timer : System.Windows.Forms.Form
    {

        /// <summary>
        /// _DatiGlobali and _ram are public and are assigned from ref parameters in the
        /// constructor, so code holding a reference to this form can read what the caller passed
        /// in.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;


        /// <summary>
        /// _TIMER receives the caller's array reference directly, not a clone, so this form and its
        /// caller share the same bytes: a write through either is seen by the other. _nDev is
        /// stored next to it as a single byte.
        /// </summary>
        public byte[] _TIMER;
        public byte _nDev;

        /// <summary>
        /// _myForm keeps the frmMain passed in, and _pb keeps a progress bar supplied by the
        /// caller, which is a different control from this form's own toolStripProgressBar1.
        /// </summary>
        private frmMain _myForm;
        private UltraProgressBar _pb;
        /// <summary>
        /// _Cliente is assigned from a ref parameter in the constructor, like _ram and
        /// _DatiGlobali.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// gbExc1 to gbExc5 are the first five exception group boxes. gbExc6 to gbExc15 are
        /// declared further down in descending order, and each one has its own att/dis editors for
        /// DATA and ORA plus their labels.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbExc5;
        private Infragistics.Win.Misc.UltraGroupBox gbExc4;
        private Infragistics.Win.Misc.UltraGroupBox gbExc3;
        private Infragistics.Win.Misc.UltraGroupBox gbExc2;
        private Infragistics.Win.Misc.UltraGroupBox gbExc1;

        /// <summary>
        /// Each of the seven day group boxes, gbDomenica through gbSabato, goes with an On1/Off1
        /// pair of masked editors and labels declared here and an On2/Off2 pair declared later.
        /// That gives two On/Off slots per day.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbSabato;

        private System.Windows.Forms.Label lblsabOff1;
        private System.Windows.Forms.Label lblsabOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbMercoledi;
        private System.Windows.Forms.Label lblmerOff1;
        private System.Windows.Forms.Label lblmerOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbVenerdi;
        private System.Windows.Forms.Label lblvenOff1;
        private System.Windows.Forms.Label lblvenOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbGiovedi;
        private System.Windows.Forms.Label lblgioOff1;
        private System.Windows.Forms.Label lblgioOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbMartedi;
        private System.Windows.Forms.Label lblmarOff1;
        private System.Windows.Forms.Label lblmarOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbLunedi;
        private System.Windows.Forms.Label lbllunOff1;
        private System.Windows.Forms.Label lbllunOn1;
        private Infragistics.Win.Misc.UltraGroupBox gbDomenica;
        private System.Windows.Forms.Label lbldomOff1;
        private System.Windows.Forms.Label lbldomOn1;
        private System.Windows.Forms.Label lblPeriodoDa5;
        private System.Windows.Forms.Label lblPeriodoDa4;
        private System.Windows.Forms.Label lblPeriodoDa3;
        private System.Windows.Forms.Label lblPeriodoDa2;
        private System.Windows.Forms.Label lblOraOn1;
        private System.Windows.Forms.Label lblPeriodoDa1;
        /// <summary>
        /// Masked editors for the first On/Off slot of each day. The prefix (dom, lun, mar, mer,
        /// gio, ven, sab) matches the name of the day's group box.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit domOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sabOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sabOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit merOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit merOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit venOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit venOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gioOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gioOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lunOff1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lunOn1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit domOff1;
        /// <summary>
        /// DATA editors for exceptions 1 to 5, one att and one dis per exception. The matching ORA
        /// editors are declared after the tool strip fields.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc1attDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc5disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc5attDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc4disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc4attDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc3disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc3attDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc2disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc2attDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc1disDATA;

        /// <summary>
        /// Inizializza_multiprg hides toolStripButton1, 2, 5 and 6 in multi-program mode. Buttons 3
        /// and 4 keep whatever state the designer gave them.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc1disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc1attORA;
        private System.Windows.Forms.Label lblOraOff1;
        private System.Windows.Forms.Label lblPeriodoA4;
        
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc3disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc3attORA;
        private System.Windows.Forms.Label lblOraOff3;
        private System.Windows.Forms.Label lblOraOn3;
        private System.Windows.Forms.Label lblPeriodoA3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc2disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc2attORA;
        private System.Windows.Forms.Label lblOraOff2;
        private System.Windows.Forms.Label lblOraOn2;
        private System.Windows.Forms.Label lblPeriodoA2;
        private System.Windows.Forms.Label lblPeriodoA1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc5disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc5attORA;
        private System.Windows.Forms.Label lblOraOff5;
        private System.Windows.Forms.Label lblOraOn5;
        private System.Windows.Forms.Label lblPeriodoA5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc4disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc4attORA;
        private System.Windows.Forms.Label lblOraOff4;
        private System.Windows.Forms.Label lblOraOn4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        /// <summary>
        /// _isMultiPRG is public and is set once in the constructor. It is true whenever _sIDTimerS
        /// differs from the empty string, and that includes a null argument, because null != "" is
        /// true in C#.
        /// </summary>
        public bool _isMultiPRG;
        /// <summary>
        /// _sIDTimerS and _sActiveRow start as empty strings. The constructor then overwrites them
        /// with the caller's arguments.
        /// </summary>
        private string _sIDTimerS = "";
        private string _sActiveRow = "";
        /// <summary>
        /// tbDescr is disabled in multi-program mode, and lbDescr is the control the constructor
        /// selects in that mode.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        /// <summary>
        /// _sWhere and _sParWhere have no initializer and are null until the constructor stores the
        /// caller's strings in them unchanged.
        /// </summary>
        private string _sWhere;
        private string _sParWhere;




        /// <summary>
        /// Exception group boxes 15 down to 6, each with the same att/dis DATA and ORA editor
        /// layout as gbExc1 to gbExc5.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbExc15;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc15disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc15attORA;
        private System.Windows.Forms.Label lblOraOff15;
        private System.Windows.Forms.Label lblOraOn15;
        private System.Windows.Forms.Label lblPeriodoA15;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc15disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc15attDATA;
        private System.Windows.Forms.Label lblPeriodoDa15;
        private Infragistics.Win.Misc.UltraGroupBox gbExc14;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc14disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc14attORA;
        private System.Windows.Forms.Label lblOraOff14;
        private System.Windows.Forms.Label lblOraOn14;
        private System.Windows.Forms.Label lblPeriodoA14;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc14disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc14attDATA;
        private System.Windows.Forms.Label lblPeriodoDa14;
        private Infragistics.Win.Misc.UltraGroupBox gbExc13;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc13disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc13attORA;
        private System.Windows.Forms.Label lblOraOff13;
        private System.Windows.Forms.Label lblOraOn13;
        private System.Windows.Forms.Label lblPeriodoA13;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc13disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc13attDATA;
        private System.Windows.Forms.Label lblPeriodoDa13;
        private Infragistics.Win.Misc.UltraGroupBox gbExc12;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc12disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc12attORA;
        private System.Windows.Forms.Label lblOraOff12;
        private System.Windows.Forms.Label lblOraOn12;
        private System.Windows.Forms.Label lblPeriodoA12;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc12disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc12attDATA;
        private System.Windows.Forms.Label lblPeriodoDa12;
        private Infragistics.Win.Misc.UltraGroupBox gbExc11;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc11disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc11attORA;
        private System.Windows.Forms.Label lblOraOff11;
        private System.Windows.Forms.Label lblOraOn11;
        private System.Windows.Forms.Label lblPeriodoA11;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc11disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc11attDATA;
        private System.Windows.Forms.Label lblPeriodoDa11;
        private Infragistics.Win.Misc.UltraGroupBox gbExc10;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc10disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc10attORA;
        private System.Windows.Forms.Label lblOraOff10;
        private System.Windows.Forms.Label lblOraOn10;
        private System.Windows.Forms.Label lblPeriodoA10;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc10disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc10attDATA;
        private System.Windows.Forms.Label lblPeriodoDa10;
        private Infragistics.Win.Misc.UltraGroupBox gbExc9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc9disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc9attORA;
        private System.Windows.Forms.Label lblOraOff9;
        private System.Windows.Forms.Label lblOraOn9;
        private System.Windows.Forms.Label lblPeriodoA9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc9disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc9attDATA;
        private System.Windows.Forms.Label lblPeriodoDa9;
        private Infragistics.Win.Misc.UltraGroupBox gbExc8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc8disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc8attORA;
        private System.Windows.Forms.Label lblOraOff8;
        private System.Windows.Forms.Label lblOraOn8;
        private System.Windows.Forms.Label lblPeriodoA8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc8disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc8attDATA;
        private System.Windows.Forms.Label lblPeriodoDa8;
        private Infragistics.Win.Misc.UltraGroupBox gbExc7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc7disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc7attORA;
        private System.Windows.Forms.Label lblOraOff7;
        private System.Windows.Forms.Label lblOraOn7;
        private System.Windows.Forms.Label lblPeriodoA7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc7disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc7attDATA;
        private System.Windows.Forms.Label lblPeriodoDa7;
        private Infragistics.Win.Misc.UltraGroupBox gbExc6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc6disORA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc6attORA;
        private System.Windows.Forms.Label lblOraOff6;
        private System.Windows.Forms.Label lblOraOn6;
        private System.Windows.Forms.Label lblPeriodoA6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc6disDATA;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc6attDATA;
        private System.Windows.Forms.Label lblPeriodoDa6;
        /// <summary>
        /// Second On/Off slot for each day, with the same day prefixes as the first slot.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit venOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit venOn2;
        private System.Windows.Forms.Label lblvenOn2;
        private System.Windows.Forms.Label lblvenOff2;
        private System.Windows.Forms.Label lblgioOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gioOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gioOn2;
        private System.Windows.Forms.Label lblgioOn2;
        private System.Windows.Forms.Label lblmerOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit merOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit merOn2;
        private System.Windows.Forms.Label lblmerOn2;
        private System.Windows.Forms.Label lblmarOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marOn2;
        private System.Windows.Forms.Label lblmarOn2;
        private System.Windows.Forms.Label lbllunOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lunOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lunOn2;
        private System.Windows.Forms.Label lbllunOn2;
        private System.Windows.Forms.Label lblsabOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sabOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sabOn2;
        private System.Windows.Forms.Label lblsabOn2;
        private System.Windows.Forms.Label lbldomOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit domOff2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit domOn2;
        private System.Windows.Forms.Label lbldomOn2;
        private System.Windows.Forms.Panel pnlMain;

        private Infragistics.Win.Misc.UltraGroupBox gbAree;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// lnklblClear is made visible only in multi-program mode, while btnTimer is hidden in that
        /// mode.
        /// </summary>
        private LinkLabel lnklblClear;
        private Button btnTimer;


        #region from IO_Linear_NG (start)

        /// <summary>
        /// Inizializza_multiprg does not touch btnTimer_Astro, so it keeps its designer visibility
        /// even when btnTimer is hidden.
        /// </summary>
        private Button btnTimer_Astro;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private Panel pnlTimerOrdinario;
        /// <summary>
        /// Two radio buttons paired by name with the pnlTimerOrdinario and pnlTimerAstronomico
        /// panels.
        /// </summary>
        private RadioButton rbTimerAstronomico;
        private RadioButton rbTimerOrdinario;
        private Panel pnlTimerAstronomico;
        private Label lblOffsetToSunrise;
        private Label lblOffsetToSunset;
        /// <summary>
        /// Numeric up-down editors for the sunrise and sunset offsets, each with its own label.
        /// </summary>
        private NumericUpDown nudOffsetToSunrise;
        private NumericUpDown nudOffsetToSunset;


        /// <summary>
        /// Seven byte constants running from DOMENICA = 0 up to SABATO = 6, in the same order as
        /// the gbDomenica to gbSabato group boxes are named.
        /// </summary>
        private const byte DOMENICA = 0;

        private const byte LUNEDI = 1;

        private const byte MARTEDI = 2;

        private const byte MERCOLEDI = 3;

        private const byte GIOVEDI = 4;

        private const byte VENERDI = 5;

        private const byte SABATO = 6;

        #endregion from IO_Linear_NG (end)


        /// <summary>
        /// The field initializer creates this dictionary empty for every form instance before the
        /// constructor body runs. Keys are strings and values are booleans. Under the usual
        /// Dictionary rules, Add with an existing key throws, while the indexer overwrites.
        /// </summary>
        private Dictionary<String, Boolean> DCampiModificati = new Dictionary<String, Boolean>();

        /// <summary>
        /// Both separators start as empty strings when the instance is created, before the
        /// constructor body runs InizializzaCultureInfoSuTimer.
        /// </summary>
        private String _TimeSeparator = "";
        private String _DateSeparator = "";

        /// <summary>
        /// The order inside the constructor matters: controls are created, the skin is applied,
        /// arguments go into fields, the culture step runs, the mode is decided, the language is
        /// applied, and the mode-specific visibility comes last. The three ref parameters are only
        /// read and assigned to fields, so nothing is written back to the caller's variables.
        /// </summary>
        public Living_Timer
        (
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            byte[] TIMER,
            byte nDev,
            UltraProgressBar pb,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,

        frmMain myForm,
    string sIDTimerS,
    string sWhere,
  string sParWhere,
  string sActiveRow
        )
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // ApplicaSkin dereferences toolStrip1, so it depends on InitializeComponent having
            // created that control first. Called earlier, it would meet a null field and throw
            // NullReferenceException.
            ApplicaSkin();
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _TIMER = TIMER;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            _sIDTimerS = sIDTimerS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;


            // Runs after every field above is assigned, and before the mode flag is set and
            // impostaLingua runs.
            InizializzaCultureInfoSuTimer();

            // For example, sIDTimerS = "7" sets _isMultiPRG to true and selects lbDescr, while an
            // empty string sets it to false and selects nothing.
            if (_sIDTimerS != "")
            {
                _isMultiPRG = true;
                // Select is called before impostaLingua and Inizializza_multiprg run.
                lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }
            // impostaLingua runs once _isMultiPRG is already set and before the multi-program
            // visibility changes are applied.
            impostaLingua();

            // This call must stay after _isMultiPRG is assigned. Called earlier, it would read the
            // default false and leave the stand-alone buttons visible.
            Inizializza_multiprg();

        }

        /// <summary>
        /// Builds a color from the three components in myLib.general and paints only the tool strip
        /// background. Color.FromArgb(r, g, b) sets alpha to 255 and throws ArgumentException if
        /// any component is outside 0 to 255. For example, 40, 80, 120 gives a color with A 255, R
        /// 40, G 80, B 120.
        /// </summary>
        private void ApplicaSkin()
        {
            Color skinColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = skinColor;
        }

        /// <summary>
        /// When _isMultiPRG is true, hides toolStripButton1, 2, 5 and 6 and btnTimer, shows
        /// lnklblClear, and disables tbDescr. When it is false, nothing changes and every control
        /// keeps its InitializeComponent state. Nothing here reverses these settings, so calling it
        /// again after the flag turns false would not restore the hidden controls.
        /// </summary>
        private void Inizializza_multiprg()
        {
            if (_isMultiPRG)
            {
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                lnklblClear.Visible = true;
                // With Enabled false, the user cannot type into the description box while the form
                // is in multi-program mode.
                tbDescr.Enabled = false;
                btnTimer.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
            }
        }

    }
}
