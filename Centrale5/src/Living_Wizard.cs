/*
 * Builds a tabbed wizard form. Its constructor takes the shared RAM data, the global data, a
 * client record and the main form, and stores them in fields. It then prepares the form in a fixed
 * order: InitializeComponent, ApplicaSkin, impostalingua, then StructToForm. The controls are
 * spread over nine tab page controls and nine Pred and Succ button pairs, numbered tab0 to tab8,
 * and most list pages also have a public list view, Minus and Plus buttons and an edit panel.
 * ApplicaSkin colours only the tool strip, and the x and y byte grids are filled by initMatrix in
 * the Load handler, so they hold zeros until the form loads.
 */
namespace Centrale5
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using System.Runtime.Serialization.Json;
    using System.Drawing.Drawing2D;
    using System.Security.Cryptography;
    using classi = myLib;

    public partial class Living_Wizard : System.Windows.Forms.Form
    {
        // Internal Var
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Holds the value received through the constructor's ref parameter. After the constructor
        /// returns, the ref link no longer applies, so changes made here do not reassign the
        /// caller's variable.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Assigned once in the constructor from the Cliente argument, before impostalingua and
        /// StructToForm run, so both calls find it set. The argument is passed by value. If
        /// DatiAnagrafici is a struct, the form holds its own copy and changes made here never
        /// reach the caller. If it is a class, both sides share one object and changes made here
        /// are visible to the caller.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Defaults to 0 until something assigns it. As a byte it holds 0 to 255.
        /// </summary>
        private byte _nDev;
        /// <summary>
        /// Main form handed in by the caller. The constructor does not create it and only keeps the
        /// caller's instance. It is stored before StructToForm runs, so that call already sees it
        /// assigned.
        /// </summary>
        private frmMain _myForm;

        /// <summary>
        /// There is one send flag for each section index from 0 to 7. All start cleared, so a
        /// section counts as selected for sending only after code sets its flag.
        /// </summary>
        private bool bInvia_S0 = false;
        private bool bInvia_S1 = false;
        private bool bInvia_S2 = false;
        private bool bInvia_S3 = false;
        private bool bInvia_S4 = false;
        private bool bInvia_S5 = false;
        private bool bInvia_S6 = false;
        private bool bInvia_S7 = false;

        // Chiave di crittografia
        private string CryptDefaultKey_32 = "";
        private string CryptDefaultKey_24 = "";
        private string CryptDefaultKey_16 = "";

        /// <summary>
        /// These texts start empty rather than null, so they can be joined or compared before they
        /// are first assigned without a null check.
        /// </summary>
        private string sTestoArea = "";
        private string sTestoScenario = "";
        private string sTestoTerminale = "";
        private string sTestoTelefono = "";
        private string sTestoDispositivo = "";

        /// <summary>
        /// Declared apart from the other control fields. Like every reference field it starts null,
        /// so any member access before it is assigned throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.PictureBox picture;

        /// <summary>
        /// Both grids are MAX_NUM_RIGHE by MAX_NUM_COLONNE. Any row or column index used with them
        /// must stay below those limits, or the access throws IndexOutOfRangeException. They are
        /// public so other code can read them once Load has run.
        /// </summary>
        public byte[,] x = new byte[(int) general.MAX_NUM_RIGHE, (int) general.MAX_NUM_COLONNE];
        /// <summary>
        /// y is created with the same two bounds as x, so any index pair valid for one is valid for
        /// the other. For example, if MAX_NUM_RIGHE were 10 and MAX_NUM_COLONNE 20, each grid would
        /// hold 200 bytes, indexed from [0,0] to [9,19].
        /// </summary>
        public byte[,] y = new byte[(int) general.MAX_NUM_RIGHE, (int) general.MAX_NUM_COLONNE];
        /// <summary>
        /// Defaults to 0 until something assigns an icon index.
        /// </summary>
        public byte _ICONA = 0;
        /// <summary>
        /// Cell side length kept as a byte. Any size derived from it, such as a grid dimension
        /// multiplied by 2, should be computed in int so it does not wrap at 255.
        /// </summary>
        private byte LATO_CELLA = 2;
        /// <summary>
        /// File dialogs are kept as fields, so one instance serves every use. ShowDialog returns
        /// DialogResult.OK only when the user confirms, and FileName is meaningful only in that
        /// case.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        /// <summary>
        /// ApplicaSkin sets this control's BackColor, so toolStrip1 must already exist when
        /// ApplicaSkin runs. While the field is still null, that call throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// A ToolStripProgressBar's Value must lie between its Minimum and Maximum, or setting it
        /// throws ArgumentOutOfRangeException. With Minimum 0 and Maximum 100, for example, 101 is
        /// rejected.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Nine UltraTabPageControl fields are declared in this class, and tabScenari, tabContactID
        /// and tabSIAIP come after the others. So the order of declarations here says nothing about
        /// the order in which the tabs appear.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabWizard;
        /// <summary>
        /// In an UltraTabControl, controls placed on the shared controls page appear on every tab,
        /// not on one page only.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCentrale;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabTerminaliCablati;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabTelefoni;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabWireless;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabInvio;
        private System.Windows.Forms.Label lbl_Tab0_Q1;
        /// <summary>
        /// If rb_Tab0_Q1_R1 to R3 sit in this group box, WinForms lets only one of them be checked
        /// at a time. Radio buttons with AutoCheck on clear their siblings in the same container.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_tab0_Q1;
        private System.Windows.Forms.RadioButton rb_Tab0_Q1_R1;
        private System.Windows.Forms.RadioButton rb_Tab0_Q1_R2;
        private System.Windows.Forms.RadioButton rb_Tab0_Q1_R3;
        private System.Windows.Forms.GroupBox gb_tab0_Q2;
        private System.Windows.Forms.Label lbl_Tab0_Q2;
        private System.Windows.Forms.GroupBox gb_tab0_Q3;
        /// <summary>
        /// TextBox.Text returns an empty string rather than null when the box is empty, so code
        /// reading these answer boxes can trim or compare without a null check.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Tab0_Q3_R1;
        private System.Windows.Forms.Label lbl_Tab0_Q3;
        private System.Windows.Forms.TextBox txt_Tab0_Q2_R1;
        /// <summary>
        /// Each tab from tab0 to tab8 has its own Pred and Succ pair, nine pairs in all, matching
        /// the nine tab page controls one for one in number.
        /// </summary>
        private System.Windows.Forms.Button btn_tab0_Pred;
        private System.Windows.Forms.Button btn_tab0_Succ;
        private System.Windows.Forms.Button btn_tab1_Pred;
        private System.Windows.Forms.Button btn_tab1_Succ;
        private System.Windows.Forms.Button btn_tab2_Pred;
        private System.Windows.Forms.Button btn_tab2_Succ;
        private System.Windows.Forms.Button btn_tab3_Pred;
        private System.Windows.Forms.Button btn_tab3_Succ;
        private System.Windows.Forms.Button btn_tab4_Pred;
        private System.Windows.Forms.Button btn_tab4_Succ;
        private System.Windows.Forms.Button btn_tab5_Pred;
        private System.Windows.Forms.Button btn_tab5_Succ;
        private System.Windows.Forms.GroupBox gb_tab1_Q1;
        /// <summary>
        /// Minus and Plus pairs exist for tab1, tab2, tab3, tab4, tab6, tab7 and tab8, each
        /// declared with that tab's list view. tab0 and tab5 have none, so those two pages hold no
        /// editable list.
        /// </summary>
        private System.Windows.Forms.Button btn_tab1_Q1_Minus;
        private System.Windows.Forms.Button btn_tab1_Q1_Plus;
        private System.Windows.Forms.Label lbl_Tab1_Q1;
        /// <summary>
        /// Public rather than private, so other classes can read or fill this list directly. Its
        /// Items collection is indexed from 0, and an index equal to or greater than Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public System.Windows.Forms.ListView lstWizardAree;
        /// <summary>
        /// Each list view has two column headers. A ListViewItem shows its Text in the first column
        /// and SubItems[1] in the second. An item with no second sub-item leaves that column blank.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox gb_tab2_Q1;
        /// <summary>
        /// The seven lstWizard list views are the only public controls in this class. Every other
        /// control field is private, so outside code can reach the lists but not the edit panels or
        /// buttons.
        /// </summary>
        public System.Windows.Forms.ListView lstWizardTerminali;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btn_tab2_Q1_Minus;
        private System.Windows.Forms.Button btn_tab2_Q1_Plus;
        private System.Windows.Forms.Label lbl_Tab2_Q1;
        private System.Windows.Forms.GroupBox gb_tab3_Q1;
        public System.Windows.Forms.ListView lstWizardNumTel;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btn_tab3_Q1_Minus;
        private System.Windows.Forms.Button btn_tab3_Q1_Plus;
        private System.Windows.Forms.Label lbl_Tab3_Q1;
        private System.Windows.Forms.GroupBox gb_tab4_Q1;
        public System.Windows.Forms.ListView lstWizardDispViaRadio;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button btn_tab4_Q1_Minus;
        private System.Windows.Forms.Button btn_tab4_Q1_Plus;
        private System.Windows.Forms.Label lbl_Tab4_Q1;
        /// <summary>
        /// There are seven pnlMod edit panels: area, wired terminal, phone, wireless device,
        /// scenario, Contact ID and SIA IP. Each has its own Back and Salva buttons, so a change to
        /// one panel's buttons leaves the others untouched.
        /// </summary>
        private System.Windows.Forms.Panel pnlModArea;
        private System.Windows.Forms.Label lblDescrizioneArea;
        private System.Windows.Forms.Label lblPrgArea;
        private System.Windows.Forms.Button btnBackArea;
        private System.Windows.Forms.Button btnSalvaArea;
        private System.Windows.Forms.Panel pnlAree;
        private System.Windows.Forms.Label lblTempiArea;
        private System.Windows.Forms.Label lblNomeArea;
        private System.Windows.Forms.TextBox txtDescrizioneArea;
        private System.Windows.Forms.Label lblTempoUscitaArea;
        private System.Windows.Forms.Label lblTempoIngressoArea;
        /// <summary>
        /// NumericUpDown.Value is a decimal that must stay between Minimum and Maximum. Assigning a
        /// value outside that range from code throws ArgumentOutOfRangeException, so incoming
        /// numbers must be checked first. With Maximum 255, for example, assigning 300 throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbTempoIngresso;
        private System.Windows.Forms.NumericUpDown tbTempoUscita;
        /// <summary>
        /// These UltraComboEditor unit boxes report SelectedIndex -1 when nothing is chosen, so
        /// code that reads a unit must handle that case before indexing any list with it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoUscita;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIngresso;
        /// <summary>
        /// The ID is held as text. int.Parse throws FormatException on empty or non-numeric text
        /// such as "" or "A1", while int.TryParse returns false and leaves the result at 0.
        /// </summary>
        private System.Windows.Forms.TextBox txtIDArea;
        private System.Windows.Forms.Panel pnlTerminaliCablati;
        private System.Windows.Forms.Panel pnlModTerminaleCablato;
        private System.Windows.Forms.TextBox txtIDTermCablato;
        private System.Windows.Forms.TextBox txtDescrizioneTermCablato;
        private System.Windows.Forms.Label lblNomeTermCablato;
        private System.Windows.Forms.Label lblDescrizioneTermCablato;
        private System.Windows.Forms.Label lblPrgTermCablato;
        private System.Windows.Forms.Button btnBackTermCablato;
        private System.Windows.Forms.Button btnSalvaTermCablato;
        private System.Windows.Forms.Label lblTipologiaTermCablato;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipologiaTermCablato;
        /// <summary>
        /// Four option panels, DOUBLE, IO, OUT and IN, are declared for wired terminals. Hiding a
        /// panel with Visible false keeps the values of the controls inside it, so a hidden panel's
        /// settings are still there when it is shown again.
        /// </summary>
        private System.Windows.Forms.Panel pnlDOUBLE_TermCablato;
        private System.Windows.Forms.Panel pnlIO_TermCablato;
        private System.Windows.Forms.Panel pnlOUT_TermCablato;
        private System.Windows.Forms.Panel pnlIN_TermCablato;
        private System.Windows.Forms.Label lblOpzOUT_TermCablati;
        private System.Windows.Forms.Label lblOpzIN_TermCablati;
        private System.Windows.Forms.Label lblOpzINOUT_OUT_TermCablati;
        private System.Windows.Forms.Label lblOpzINOUT_IN_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzIN_TIP_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzIN_BIL_TermCablati;
        private System.Windows.Forms.Label lblOpzIN_ARE_TermCablati;
        private System.Windows.Forms.Label lblOpzIN_TIP_TermCablati;
        private System.Windows.Forms.Label lblOpzIN_BIL_TermCablati;
        private System.Windows.Forms.Label lblOpzDOUBLE_Z2_TermCablati;
        private System.Windows.Forms.Label lblOpzDOUBLE_Z1_TermCablati;
        /// <summary>
        /// The five area check boxes AR1 to AR5 recur for the IN, IO, I1 and I2 options, for
        /// wireless inputs and for keypads. The scenario page declares five area combos, so every
        /// area group stops at five.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOpzIN_AR5_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_AR4_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_AR3_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_AR2_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_AR1_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaOUT_TermCablati;
        private System.Windows.Forms.Label lblTipoUscitaOUT_TermCablati;
        /// <summary>
        /// The monostable time is split between this NumericUpDown and a unit combo declared with
        /// pnlMonostabileOUT_TermCablati. The same set of three exists for IO wired terminals and
        /// for wireless devices.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMMonostabileOUT_TermCablati;
        private System.Windows.Forms.NumericUpDown nudMonostabileOUT_TermCablati;
        private System.Windows.Forms.Label lblMonostabileOUT_TermCablati;
        private System.Windows.Forms.Panel pnlMonostabileOUT_TermCablati;
        /// <summary>
        /// Six activation-event check boxes, numbered 1 to 6, recur for OUT and IO wired terminals,
        /// phone numbers, Contact ID and SIA IP: five groups of six in all.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEventiAttivazione6OUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione5OUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione4OUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione3OUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione2OUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione1OUT_TermCablati;
        private System.Windows.Forms.Label lblEventiAttivazioneOUT_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione6IO_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione5IO_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione4IO_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione3IO_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione2IO_TermCablati;
        private System.Windows.Forms.CheckBox chkEventiAttivazione1IO_TermCablati;
        private System.Windows.Forms.Panel pnlMonostabileIO_TermCablati;
        private System.Windows.Forms.NumericUpDown nudMonostabileIO_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMMonostabileIO_TermCablati;
        private System.Windows.Forms.Label lblMonostabileIO_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaIO_TermCablati;
        private System.Windows.Forms.Label lblTipoUscitaIO_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_AR5_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_AR4_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_AR3_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_AR2_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_AR1_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzIO_TIP_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzIO_BIL_TermCablati;
        private System.Windows.Forms.Label lblOpzIO_TIP_TermCablati;
        private System.Windows.Forms.Label lblOpzIO_BIL_TermCablati;
        /// <summary>
        /// txtNomeI2_TermCablati has no I1 counterpart. The I1 group declares both TIP and BIL
        /// combos, while the I2 group declares a TIP combo only.
        /// </summary>
        private System.Windows.Forms.TextBox txtNomeI2_TermCablati;
        private System.Windows.Forms.Label lblNomeI2_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_AR5_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_AR4_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_AR3_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_AR2_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_AR1_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzI2_TIP_TermCablati;
        private System.Windows.Forms.Label lblOpzI2_TIP_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_AR5_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_AR4_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_AR3_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_AR2_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_AR1_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzI1_TIP_TermCablati;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOpzI1_BIL_TermCablati;
        private System.Windows.Forms.Label lblOpzI1_TIP_TermCablati;
        private System.Windows.Forms.Label lblOpzI1_BIL_TermCablati;
        private System.Windows.Forms.Panel pnlTelefoni;
        private System.Windows.Forms.Panel pnlModTelefono;
        private System.Windows.Forms.TextBox txtIDTelefono;
        private System.Windows.Forms.TextBox txtDescrizioneTelefono;
        private System.Windows.Forms.Label lblNomeTelefono;
        private System.Windows.Forms.Label lblDescrizioneTelefono;
        private System.Windows.Forms.Label lblPrgTelefono;
        private System.Windows.Forms.Button btnBackTelefono;
        private System.Windows.Forms.Button btnSalvaTelefono;
        private System.Windows.Forms.Label lblNumeroTelefono;
        private System.Windows.Forms.TextBox txtNumeroTel;
        private System.Windows.Forms.Label lblNumeroTel;
        private System.Windows.Forms.Label lblTipoChiamataNumeroTel;
        private System.Windows.Forms.Label lblTipoNumeroTel;
        private System.Windows.Forms.Label lblImpostazioniNumero;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoNumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione6_NumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione5_NumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione4_NumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione3_NumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione2_NumeroTel;
        private System.Windows.Forms.CheckBox chkEventiAttivazione1_NumeroTel;
        private System.Windows.Forms.Panel pnlModDispositivoWireless;
        private System.Windows.Forms.TextBox txtIDDispWireless;
        private System.Windows.Forms.Label lblInfoDispWireless;
        private System.Windows.Forms.Label lblPrgDispWireless;
        private System.Windows.Forms.Button btnBackDispWireless;
        private System.Windows.Forms.Button btnSalvaDispWireless;
        private System.Windows.Forms.Panel pnlDispositiviWireless;
        private System.Windows.Forms.Label lblRicevitoreDispWireless;
        private System.Windows.Forms.Label lblDescrizioneDispWireless;
        private System.Windows.Forms.Label lblTipologiaDispWireless;
        private System.Windows.Forms.TextBox txtDescrizioneDispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRicevitoreDispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipologiaDispWireless;
        /// <summary>
        /// Four attribute group boxes, IN, OUT, KEYPAD and KEY, are declared for wireless devices.
        /// Setting GroupBox.Enabled to false also disables every control inside it.
        /// </summary>
        private System.Windows.Forms.GroupBox gbAttributi_IN_DispWireless;
        private System.Windows.Forms.Label lblAree_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR5_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR4_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR3_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR2_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR1_DispWireless;
        private System.Windows.Forms.Label lblTipoZona_DispWireless;
        private System.Windows.Forms.Label lblAttributi_IN_DispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSensibilita_DispWireless;
        private System.Windows.Forms.Label lblSensibilita_DispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmdTipoZona_DispWireless;
        private System.Windows.Forms.GroupBox gbAttributi_OUT_DispWireless;
        private System.Windows.Forms.Label lblAttributi_OUT_DispWireless;
        private System.Windows.Forms.Panel pnlMonostabileOUT_DispWireless;
        private System.Windows.Forms.NumericUpDown nudMonostabileOUT_DispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMMonostabileOUT_DispWireless;
        private System.Windows.Forms.Label lblMonostabileOUT_DispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaOUT_DispWireless;
        private System.Windows.Forms.Label lblTipoUscitaOUT_DispWireless;
        /// <summary>
        /// The serial number is kept as text, so leading zeros survive. Converting it to a number
        /// would drop them: "00123" would become 123.
        /// </summary>
        private System.Windows.Forms.TextBox txtSerialNumberDispWireless;
        private System.Windows.Forms.Label lblSerialNumberDispWireless;
        private System.Windows.Forms.GroupBox gbAttributi_KEYPAD_DispWireless;
        private System.Windows.Forms.Label lblAttributi_KEYPAD_DispWireless;
        private System.Windows.Forms.Label lblAree_KEYPAD_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR5_KEYPAD_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR4_KEYPAD_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR3_KEYPAD_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR2_KEYPAD_DispWireless;
        private System.Windows.Forms.CheckBox chk_AR1_KEYPAD_DispWireless;
        /// <summary>
        /// lblRiepilogoSezione0 to 7 give one label per section index, the same 0 to 7 range as the
        /// bInvia_S flags. They are declared out of order: 7, 4, 3, 1 and 0 here, then 2, 6 and 5
        /// further down.
        /// </summary>
        private System.Windows.Forms.Label lblRiepilogoSezione7;
        private System.Windows.Forms.Label lblRiepilogoSezione4;
        private System.Windows.Forms.Label lblRiepilogoSezione3;
        private System.Windows.Forms.Label lblRiepilogoSezione1;
        private System.Windows.Forms.Label lblRiepilogoSezione0;
        private System.Windows.Forms.Label lblRiepilogoSezioni;
        private System.Windows.Forms.Label lbl_Tab5_Q1;
        private System.Windows.Forms.GroupBox gbConnLan;
        private System.Windows.Forms.Label lblConnLan_Pass;
        private System.Windows.Forms.Label lblConnLan_IP;
        private System.Windows.Forms.GroupBox gbConnUsb;
        private System.Windows.Forms.Label lblConnUsb_Pass;
        private System.Windows.Forms.Label lblConnUsb_Porta;
        private System.Windows.Forms.GroupBox gbConnCloud;
        private System.Windows.Forms.Label lbllonnCloud_Pass;
        private System.Windows.Forms.Label lblConnCloud_Utente;
        private System.Windows.Forms.Label lblConnCloud_Centrale;
        private System.Windows.Forms.TextBox txtConnCloud_Utente;
        /// <summary>
        /// A TextBox hides typed characters only when PasswordChar or UseSystemPasswordChar is set.
        /// The LAN, USB and cloud password boxes are plain TextBox fields, so any masking depends
        /// on those properties.
        /// </summary>
        private System.Windows.Forms.TextBox txtConnCloud_Pass;
        /// <summary>
        /// The IP address is held as text. IPAddress.Parse throws FormatException on malformed
        /// input such as "192.168.1", while IPAddress.TryParse returns false instead.
        /// </summary>
        private System.Windows.Forms.TextBox txtConnLan_IP;
        private System.Windows.Forms.TextBox txtConnLan_Pass;
        private System.Windows.Forms.TextBox txtConnUsb_Pass;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbConnCloud_Centrale;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbConnUsb_Porta;
        private System.Windows.Forms.Button btnConnCloud_Check;
        private System.Windows.Forms.TextBox txtClientIDCloud;
        private System.Windows.Forms.TextBox txtTokenCloud;
        private System.Windows.Forms.GroupBox gbAttributi_KEY_DispWireless;
        private System.Windows.Forms.Label lblChiave_KEY_DispWireless;
        private System.Windows.Forms.Label lblAttributi_KEY_DispWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbChiavi_KEY_DispWireless;
        private System.Windows.Forms.Button btnCercaChiaviDisp;
        /// <summary>
        /// Interna, Rapina and Campanello check boxes appear for the IN, IO, I1 and I2 options. The
        /// fourth option is Autoescludibile for IN, I1 and I2 but Escludibile for IO, so code
        /// walking these groups by name must allow for that difference.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOpzIN_OPInterna_TermCablati;
        private System.Windows.Forms.Label lblOpzIN_OPZ_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_OPRapina_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_OPCampanello_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIN_OPAutoescludibile_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_OPRapina_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_OPCampanello_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_OPEscludibile_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzIO_OPInterna_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_OPRapina_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_OPCampanello_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_OPAutoescludibile_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI2_OPInterna_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_OPRapina_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_OPCampanello_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_OPAutoescludibile_TermCablati;
        private System.Windows.Forms.CheckBox chkOpzI1_OPInterna_TermCablati;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabScenari;
        private System.Windows.Forms.Button btn_tab6_Pred;
        private System.Windows.Forms.Button btn_tab6_Succ;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabContactID;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabSIAIP;
        private System.Windows.Forms.Panel pnlScenari;
        private System.Windows.Forms.Label lbl_Tab6_Q1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ListView lstWizardScenari;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btn_tab6_Q1_Minus;
        private System.Windows.Forms.Button btn_tab6_Q1_Plus;
        private System.Windows.Forms.Panel pnlModScenario;
        private System.Windows.Forms.TextBox txtIDScenario;
        private System.Windows.Forms.TextBox txtDescrizioneScenario;
        private System.Windows.Forms.Label lblNomeScenario;
        private System.Windows.Forms.Label lblDescrizioneScenario;
        private System.Windows.Forms.Label lblPrgScenario;
        private System.Windows.Forms.Button btnBackScenario;
        private System.Windows.Forms.Button btnSalvaScenario;
        /// <summary>
        /// An Infragistics UltraGroupBox, unlike the WinForms GroupBox used elsewhere, declared
        /// with the five scenario area combos ucArea1 to ucArea5.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugAree;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea5_SCENARIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea4_SCENARIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea3_SCENARIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea2_SCENARIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea1_SCENARIO;
        private System.Windows.Forms.Label lblArea1_SCENARIO;
        private System.Windows.Forms.Label lblArea2_SCENARIO;
        private System.Windows.Forms.Label lblArea3_SCENARIO;
        private System.Windows.Forms.Label lblArea4_SCENARIO;
        private System.Windows.Forms.Label lblArea5_SCENARIO;
        /// <summary>
        /// If this combo's selected index is stored in the byte _ICONA, only 0 to 255 fit. An
        /// unchecked cast of the int 256 wraps to 0, and -1, the value when nothing is selected,
        /// wraps to 255.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucIcona_SCENARIO;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblIcona;
        private System.Windows.Forms.Label lblRiepilogoSezione2;
        private System.Windows.Forms.Label lblRiepilogoSezione6;
        private System.Windows.Forms.Label lblRiepilogoSezione5;
        private System.Windows.Forms.Panel pnlContactID;
        private System.Windows.Forms.Label lbl_Tab7_Q1;
        private System.Windows.Forms.Button btn_tab7_Succ;
        private System.Windows.Forms.Button btn_tab7_Pred;
        private System.Windows.Forms.GroupBox gb_tab7_Q1;
        public System.Windows.Forms.ListView lstWizardContactID;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Button btn_tab7_Q1_Minus;
        private System.Windows.Forms.Button btn_tab7_Q1_Plus;
        private System.Windows.Forms.Panel pnlSIAIP;
        private System.Windows.Forms.Label lbl_Tab8_Q1;
        private System.Windows.Forms.Button btn_tab8_Succ;
        private System.Windows.Forms.Button btn_tab8_Pred;
        private System.Windows.Forms.GroupBox gb_tab8_Q1;
        public System.Windows.Forms.ListView lstWizardSIAIP;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Button btn_tab8_Q1_Minus;
        private System.Windows.Forms.Button btn_tab8_Q1_Plus;
        private System.Windows.Forms.Panel pnlModContactID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione6_NumeroTelCID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione5_NumeroTelCID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione4_NumeroTelCID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione3_NumeroTelCID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione2_NumeroTelCID;
        private System.Windows.Forms.CheckBox chkEventiAttivazione1_NumeroTelCID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoNumeroTelCID;
        private System.Windows.Forms.Label lblTipoChiamataNumeroTelCID;
        private System.Windows.Forms.Label lblCodClienteCID;
        private System.Windows.Forms.Label lblCodiceClienteCID;
        /// <summary>
        /// Phone numbers are held as text, so a leading zero or plus sign stays as typed. Parsing
        /// "0212345" as a number would give 212345.
        /// </summary>
        private System.Windows.Forms.TextBox txtNumeroTelCID;
        private System.Windows.Forms.Label lblNumeroTelCID;
        private System.Windows.Forms.TextBox txtIDContactID;
        private System.Windows.Forms.TextBox txtDescrizioneContactID;
        private System.Windows.Forms.Label lblNomeContactID;
        private System.Windows.Forms.Label lblNumeroTelefonoCID;
        private System.Windows.Forms.Label lblDescrizioneContactID;
        private System.Windows.Forms.Label lblPrgContactID;
        private System.Windows.Forms.Button btnBackContactID;
        private System.Windows.Forms.Button btnSalvaContactID;
        /// <summary>
        /// Client codes for Contact ID and SIA IP are separate text boxes, so the two pages can
        /// hold different codes for the same client.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodClienteCID;
        private System.Windows.Forms.Panel pnlModSIAIP;
        private System.Windows.Forms.TextBox txtCodClienteSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione6_NumeroTelSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione5_NumeroTelSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione4_NumeroTelSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione3_NumeroTelSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione2_NumeroTelSIAIP;
        private System.Windows.Forms.CheckBox chkEventiAttivazione1_NumeroTelSIAIP;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoNumeroTelSIAIP;
        private System.Windows.Forms.Label lblTipoChiamataNumeroTelSIAIP;
        private System.Windows.Forms.Label lblCodClienteSIAIP;
        private System.Windows.Forms.Label lblCodiceClienteSIAIP;
        private System.Windows.Forms.TextBox txtIndirIPSIAIP;
        private System.Windows.Forms.Label lblIndirIPSIAIP;
        private System.Windows.Forms.TextBox txtIDSIAIP;
        private System.Windows.Forms.TextBox txtDescrizioneSIAIP;
        private System.Windows.Forms.Label lblNomeSIAIP;
        private System.Windows.Forms.Label lblIndirizzoIPSIAIP;
        private System.Windows.Forms.Label lblDescrizioneSIAIP;
        private System.Windows.Forms.Label lblPrgSIAIP;
        private System.Windows.Forms.Button btnBackSIAIP;
        private System.Windows.Forms.Button btnSalvaSIAIP;
        /// <summary>
        /// The port comes from a decimal NumericUpDown value. A TCP or UDP port lies in 0 to 65535,
        /// and casting Value with (int) drops any fraction: 80.5 becomes 80.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPortaIPSIAIP;
        private System.Windows.Forms.Label lblPortaIPSIAIP;
        private System.Windows.Forms.Label lblChiaveCriptSIAIP;
        private System.Windows.Forms.TextBox txtChiaveCriptazioneSIAIP;
        private System.Windows.Forms.Label lblCriptSIAIP;
        private System.Windows.Forms.CheckBox chtEsaCriptSIAIP;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCriptSIAIP;
        private System.Windows.Forms.Button btnShowPwd;

        /// <summary>
        /// Stays null until the designer code creates it. Any disposal code that uses it has to
        /// allow for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reads the three skin components from classi.general, the myLib alias, at call time.
        /// Later changes to those values do not reach the tool strip unless ApplicaSkin runs again.
        /// </summary>
        private void ApplicaSkin()
        {
            // Color.FromArgb(r, g, b) throws ArgumentException if any of the three skin components
            // is outside 0 to 255, so the skin values must stay in byte range.
            Color CK = Color.FromArgb(classi.general.Skin_Gen_R, classi.general.Skin_Gen_G, classi.general.Skin_Gen_B);
            // Only the tool strip takes the skin colour here. The other controls keep the colours
            // set by the designer.
            toolStrip1.BackColor = CK;
        }

        /// <summary>
        /// Builds the wizard around the caller's data. InitializeComponent must run first, because
        /// ApplicaSkin and the later calls work on controls it creates. StructToForm runs last,
        /// after _ram, _DatiGlobali, _Cliente and _myForm have been assigned.
        /// </summary>
        public Living_Wizard(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm) {
            InitializeComponent();
            // ApplicaSkin uses only toolStrip1 and the static skin values, not the constructor
            // arguments, so it can run before the four fields below are assigned.
            ApplicaSkin();
            _ram = ram;
            // DatiGlobali arrives by value, not by ref. If globaldatatype is a struct the form
            // works on a copy; if it is a class, the form and the caller share one object.
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _myForm = myForm;
            // impostalingua also runs after all four assignments, so it can use any of these
            // fields. Moving it above them would leave it seeing null or default values.
            impostalingua();
            StructToForm();
        }

        #region Richiami di Funzioni

        /// <summary>
        /// x and y are filled here rather than in the constructor. Code that reads them before the
        /// form's Load event sees only the zeros the arrays were created with.
        /// </summary>
        private void Living_Wizard_Load(object sender, EventArgs e)
        {
            // Both arrays are passed by ref, so initMatrix may replace them with new arrays as
            // well as fill them. Anything that kept a reference to the old x or y would then hold
            // a stale array.
            initMatrix(ref x,ref y);
        }

        #endregion

    }
}
