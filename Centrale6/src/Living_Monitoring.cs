/*
 * Declares the fields of a Windows Forms window that shows live panel state on several pages:
 * areas, zones, outputs, timers, walk test, an emulated keypad and many kinds of attached devices.
 * Byte constants define three separate code sets: keypad key codes, two-level command codes and
 * peripheral type codes. Their values overlap, so a byte can only be read against its own set.
 * Live state objects come in current and Pred pairs that are created with the window, so a new
 * reading can be held beside an earlier one. The remaining fields are the page controls, tied to
 * their slots by the number at the end of each name.
 */
#region Using directives

using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

#endregion

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Side of a grid cell used in layout calculations; a byte, so any value derived from it
        /// stays small unless widened first.
        /// </summary>
        private const byte LATO_CELLA = 3;
        /// <summary>
        /// Emulated keypad key codes. The digit keys use their own digit value (TASTO_0 is 0,
        /// TASTO_9 is 9), so a digit character can be turned into a key code by subtracting '0'.
        /// </summary>
        private const byte TASTO_0 = 0;
        /// <summary>
        /// TASTO_1 through TASTO_9 continue the digit run, so for a digit character c, (byte)(c -
        /// '0') gives the matching constant. The cast is needed because the subtraction yields an
        /// int; for '7' it gives 7, which is TASTO_7.
        /// </summary>
        private const byte TASTO_1 = 1;
        private const byte TASTO_2 = 2;
        private const byte TASTO_3 = 3;
        private const byte TASTO_4 = 4;
        private const byte TASTO_5 = 5;
        private const byte TASTO_6 = 6;
        private const byte TASTO_7 = 7;
        private const byte TASTO_8 = 8;
        /// <summary>
        /// TASTO_9 is the last digit code and the named keys start right after it at 10, so a key
        /// code below 10 is a digit and 10 or more is a named key.
        /// </summary>
        private const byte TASTO_9 = 9;
        /// <summary>
        /// The codes after the digits run on without gaps from 10 to 22. A new key added inside
        /// this range would collide with an existing code.
        /// </summary>
        private const byte TASTO_STAR = 10;
        /// <summary>
        /// TASTO_POUND sits at 11, next to TASTO_STAR at 10, so the two symbol keys take 10 and 11,
        /// just before the direction keys.
        /// </summary>
        private const byte TASTO_POUND = 11;
        /// <summary>
        /// The four direction keys take 12 to 15: TASTO_UP 12, TASTO_DOWN 13, TASTO_DX 14 and
        /// TASTO_SX 15.
        /// </summary>
        private const byte TASTO_UP = 12;
        private const byte TASTO_DOWN = 13;
        private const byte TASTO_DX = 14;
        private const byte TASTO_SX = 15;
        /// <summary>
        /// TASTO_OK, TASTO_ESC and TASTO_CANC take 16, 17 and 18, between the direction keys and
        /// the function keys.
        /// </summary>
        private const byte TASTO_OK = 16;
        private const byte TASTO_ESC = 17;
        private const byte TASTO_CANC = 18;
        /// <summary>
        /// The function keys run 19 to 22, so Fn is TASTO_F1 + n - 1. For F3 that is 19 + 2 = 21,
        /// which equals TASTO_F3.
        /// </summary>
        private const byte TASTO_F1 = 19;
        private const byte TASTO_F2 = 20;
        private const byte TASTO_F3 = 21;
        /// <summary>
        /// At 22, TASTO_F4 has the same value as PERIF_PROXI_ALIEN_G_INIM, the last peripheral
        /// code. A byte of 22 means F4 only where it is known to be a key code.
        /// </summary>
        private const byte TASTO_F4 = 22;
        /// <summary>
        /// Set well outside the 0 to 22 key range, so it can never be mistaken for a real key
        /// press.
        /// </summary>
        private const byte TASTO_REFRESH = 100;
        /// <summary>
        /// Instance flag with no initializer, so it starts as false.
        /// </summary>
        private bool bIsTab;
        /// <summary>
        /// Static, so one value is shared by every open instance of this window and remains set
        /// after the window is closed.
        /// </summary>
        public static bool BitPositionInverted;

        /// <summary>
        /// Both bytes start at 0 until assigned. Code that reads them before they are set will see
        /// 0.
        /// </summary>
        private byte TTY_Type;
        /// <summary>
        /// TTY_Tipologia is a byte field of its own, separate from TTY_Type. Nothing in these
        /// declarations ties the two together, so setting one leaves the other unchanged.
        /// </summary>
        private byte TTY_Tipologia;
        /// <summary>
        /// Command codes come in two levels. The CMD_ constants without COMANDO select a command
        /// group. The CMD_COMANDO_ constants select an action within that group. Values are reused
        /// between the levels and between groups (for example, CMD_AREA_INSERIMENTI and
        /// CMD_COMANDO_AREA_INSERIMENTOTOTALE are both 1), so a value only means something when its
        /// group is also known.
        /// </summary>
        private const byte CMD_AREA_INSERIMENTI = 1;
        /// <summary>
        /// The area actions are numbered from 1 to 5, with no action at 0.
        /// </summary>
        private const byte CMD_COMANDO_AREA_INSERIMENTOTOTALE = 1;
        /// <summary>
        /// The three INSERIMENTO actions are contiguous: TOTALE 1, PARZIALE 2 and ISTANTANEO 3.
        /// They are followed by CMD_COMANDO_AREA_DISINSERIEMNTO at 4 and reset at 5.
        /// </summary>
        private const byte CMD_COMANDO_AREA_INSERIMENTOPARZIALE = 2;
        private const byte CMD_COMANDO_AREA_INSERIMENTOISTANTANEO = 3;
        /// <summary>
        /// At 4, this area action has the same value as CMD_USCITA_ATTDIS, the output group code,
        /// which is one more case where a byte means nothing without its level and group.
        /// </summary>
        private const byte CMD_COMANDO_AREA_DISINSERIEMNTO = 4;
        /// <summary>
        /// Reset is 5, the highest area action. It is a different code from the group
        /// CMD_AREA_RESETAREA (2), so "area group, action 5" and "reset group" are two separate
        /// combinations.
        /// </summary>
        private const byte CMD_COMANDO_AREA_RESET = 5;
        /// <summary>
        /// Group code 2. It shares that value with CMD_COMANDO_AREA_INSERIMENTOPARZIALE, so a code
        /// must not be compared against constants from another level.
        /// </summary>
        private const byte CMD_AREA_RESETAREA = 2;
        /// <summary>
        /// Zone group is 3. Its actions start at 0, unlike the area actions, which start at 1.
        /// </summary>
        private const byte CMD_ZONA_INCESC = 3;
        /// <summary>
        /// Inclusion is 0 in the zone group, so a zone action byte left at its default value
        /// selects inclusion.
        /// </summary>
        private const byte CMD_COMANDO_ZONA_INCLUSIONE = 0;
        /// <summary>
        /// Exclusion is 1, the same value as CMD_COMANDO_AREA_INSERIMENTOTOTALE and
        /// CMD_AREA_INSERIMENTI. Only the group byte, 3 here, tells them apart.
        /// </summary>
        private const byte CMD_COMANDO_ZONA_ESCLUSIONE = 1;
        /// <summary>
        /// Output group is 4. Its actions are also zero-based, and 0 is the deactivation action, so
        /// an unset byte selects deactivation, not activation.
        /// </summary>
        private const byte CMD_USCITA_ATTDIS = 4;
        private const byte CMD_COMANDO_USCITA_DISATTIVAZIONE = 0;
        /// <summary>
        /// Activation is 1, while in the zone group 1 is ESCLUSIONE. Code that turns an on/off
        /// choice into an action byte has to know which group it is building for.
        /// </summary>
        private const byte CMD_COMANDO_USCITA_ATTIVAZIONE = 1;

        /// <summary>
        /// Written as a hex literal; it equals 127 decimal.
        /// </summary>
        private const byte CMD_DAC_DIMMING = 0x7F;

        /// <summary>
        /// Upper limit on the length of a user code typed into the code text boxes
        /// (txtCodiceUtenteAree, txtCodiceUtenteZone, txtCodiceUtenteUscite and the DAC output code
        /// boxes).
        /// </summary>
        private const int MAX_PIN_LENGHT = 6;

        /// <summary>
        /// These references have no initializer and stay null until assigned. Any access before
        /// that throws a NullReferenceException.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Its type is globaldef.globaldatatype; _Cliente, on the next line, uses a type nested
        /// inside it, globaldef.globaldatatype.DatiAnagrafici.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _MyFrmMain;

        /// <summary>
        /// Each live-state object is paired with a Pred counterpart of the same type. Both are
        /// created here, before the constructor body runs, so neither is null when the window
        /// starts. Because each pair shares a type, values can be copied from one object to the
        /// other and compared field by field.
        /// </summary>
        private general.T_Timer_RealTime TimerRealTime = new general.T_Timer_RealTime();
        /// <summary>
        /// PredTimerRealTime gets its own new instance, separate from TimerRealTime. Writing to one
        /// does not change the other unless one reference is later assigned to the other.
        /// </summary>
        private general.T_Timer_RealTime PredTimerRealTime = new general.T_Timer_RealTime();
        /// <summary>
        /// GuastiRealTime and PredGuastiRealTime form the second current/Pred pair, of type
        /// T_Guasti_RealTime.
        /// </summary>
        private general.T_Guasti_RealTime GuastiRealTime = new general.T_Guasti_RealTime();
        private general.T_Guasti_RealTime PredGuastiRealTime = new general.T_Guasti_RealTime();
        /// <summary>
        /// WTZoneRealTime and PredWTZoneRealTime form the third pair, of type T_WalkTEst_RealTime,
        /// spelled that way.
        /// </summary>
        private general.T_WalkTEst_RealTime WTZoneRealTime = new general.T_WalkTEst_RealTime();
        private general.T_WalkTEst_RealTime PredWTZoneRealTime = new general.T_WalkTEst_RealTime();
        /// <summary>
        /// Five snapshots share the type t_dev_presenti, one for each device condition (present,
        /// disappeared, tampered, cloned, activated). A field added to that type appears in all
        /// five.
        /// </summary>
        private general.t_dev_presenti PredDevPresenti = new general.t_dev_presenti();
        /// <summary>
        /// Each of the five snapshots is a separate instance, so changing one leaves the other four
        /// as they were.
        /// </summary>
        private general.t_dev_presenti PredDevScomparsi = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevSabotati = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevClonati = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevAttivati = new general.t_dev_presenti();
        /// <summary>
        /// The current and Pred isolator states are separate instances. Assigning one variable to
        /// the other makes both names refer to the same object, which stops them from differing.
        /// </summary>
        private general.T_StatoIsolatore StatoIsolatore = new general.T_StatoIsolatore();
        private general.T_StatoIsolatore PredStatoIsolatore = new general.T_StatoIsolatore();
        /// <summary>
        /// The power-supply state follows the same current/Pred pairing as the isolator state
        /// above.
        /// </summary>
        private general.T_PwrStatusComplete StatoPower = new general.T_PwrStatusComplete();
        private general.T_PwrStatusComplete PredStatoPower = new general.T_PwrStatusComplete();
        /// <summary>
        /// The DAC state follows the same current/Pred pairing.
        /// </summary>
        private general.T_StatoDAC StatoDAC = new general.T_StatoDAC();
        private general.T_StatoDAC PredStatoDAC = new general.T_StatoDAC();

        /// <summary>
        /// Null until an array is assigned. Check it before indexing.
        /// </summary>
        private string[] TimeStamps;

        /// <summary>
        /// The area index is a byte, so it can hold values from 0 to 255. The area controls
        /// declared below are numbered 1 to 30.
        /// </summary>
        private byte Area;
        /// <summary>
        /// Declared as a field like the designer controls, and null until a Button is created and
        /// assigned to it.
        /// </summary>
        private Button btnDefaultTastiera;

        /// <summary>
        /// Public, so code outside this class can set it.
        /// </summary>
        public bool bLoadTemp;

        #region costanti

        /// <summary>
        /// Peripheral type codes run without gaps from 0x00 to 0x16 (0 to 22 decimal). Each value
        /// must stay unique: a new type needs the next free code, not one already in use.
        /// </summary>
        private const byte PERIF_PROXI_NBY_X = 0x0;
        /// <summary>
        /// Peripheral codes start at 0x0, which is also the default of an unset byte, so a type
        /// byte that was never written reads as PERIF_PROXI_NBY_X.
        /// </summary>
        private const byte PERIF_PROXI_NBY_S = 0x1;
        private const byte PERIF_PROXI_JOY_MAX = 0x2;
        private const byte PERIF_PROXI_WIRELESS = 0x3;
        /// <summary>
        /// The TAST_ codes run without gaps from 0x4 to 0xa (4 to 10), straight after the four
        /// PROXI_ codes at 0x0 to 0x3.
        /// </summary>
        private const byte PERIF_TAST_JOY_GR = 0x4;
        /// <summary>
        /// PERIF_TAST_JOY_MAX (5) and PERIF_PROXI_JOY_MAX (2) share a suffix but not a value; the
        /// prefix decides the code.
        /// </summary>
        private const byte PERIF_TAST_JOY_MAX = 0x5;
        private const byte PERIF_TAST_NCODE_S = 0x6;
        private const byte PERIF_TAST_NCODE_G = 0x7;
        private const byte PERIF_TAST_CONCEPT = 0x8;
        private const byte PERIF_TAST_SICURIT_GR = 0x9;
        /// <summary>
        /// 0xa is 10, the last of the contiguous TAST_ codes.
        /// </summary>
        private const byte PERIF_TAST_SICURIT_MAX = 0xa;
        /// <summary>
        /// 0xb is 11 decimal. The hex literals here are plain numbers, so they can be compared
        /// directly with a byte read from a device.
        /// </summary>
        private const byte PERIF_FLEX5_WLS_SICURIT = 0xb;
        /// <summary>
        /// 0xc is 12. PROXI_ codes also appear at 0xc, 0x14 and 0x16, outside 0x0 to 0x3, so a
        /// range test such as code &lt;= 3 does not catch every PROXI_ type.
        /// </summary>
        private const byte PERIF_PROXI_WLS_SICURIT = 0xc;
        /// <summary>
        /// The FLEX5 codes are 0xb, 0xd and 0xe (11, 13 and 14). The 0xc between them belongs to a
        /// PROXI_ code.
        /// </summary>
        private const byte PERIF_FLEX5_FILATO = 0xd;
        private const byte PERIF_FLEX5_WIRELESS = 0xe;
        /// <summary>
        /// The two NEXUS codes are 0xf and 0x10, that is 15 and 16.
        /// </summary>
        private const byte PERIF_NEXUS_NO_GPRS = 0xf;
        private const byte PERIF_NEXUS_CON_GPRS = 0x10;
        /// <summary>
        /// 0x11 is 17.
        /// </summary>
        private const byte PERIF_ISOLATORE = 0x11;
        /// <summary>
        /// 0x12 is 18.
        /// </summary>
        private const byte PERIF_SIRENA = 0x12;
        /// <summary>
        /// Codes 0x13 to 0x16 (19 to 22) alternate between ALIEN_ and PROXI_ALIEN_ in S and G
        /// pairs.
        /// </summary>
        private const byte PERIF_ALIEN_S_INIM = 0x13;
        private const byte PERIF_PROXI_ALIEN_S_INIM = 0x14;
        private const byte PERIF_ALIEN_G_INIM = 0x15;
        /// <summary>
        /// 0x16, which is 22, is the highest peripheral code, so a byte above 22 matches none of
        /// these constants.
        /// </summary>
        private const byte PERIF_PROXI_ALIEN_G_INIM = 0x16;

        #endregion

        /// <summary>
        /// The fields from here to the end start as null or false or 0, except for the designer
        /// controls, which the form's initialization code creates.
        /// </summary>
        private impianto currimpianto;

        /// <summary>
        /// TermTast is of type termostato and is null until assigned.
        /// </summary>
        private termostato TermTast;
        /// <summary>
        /// As an unset bool field, isShowToolTip starts false.
        /// </summary>
        private bool isShowToolTip;
        /// <summary>
        /// myComm is of type Comm and is null until assigned, so any use before that throws a
        /// NullReferenceException.
        /// </summary>
        private Comm myComm;
        /// <summary>
        /// Unsigned 32-bit value that starts at 0.
        /// </summary>
        private uint TTY_Vocali;
        /// <summary>
        /// Designer container that owns the components added to it, such as the image lists and
        /// timers. Disposing it disposes them as well.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Images in an ImageList are addressed by zero-based index or by key, in the order they
        /// were added to its Images collection.
        /// </summary>
        private ImageList imageList1;
        private ImageList imageList2;
        /// <summary>
        /// Three toolbar buttons and two separators, declared as button 1, button 2, separator,
        /// button 3, separator.
        /// </summary>
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Public, so other forms can update this progress bar directly.
        /// </summary>
        public ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// These are standard TabPage objects. The device sub-pages further down are
        /// UltraTabPageControl objects, a different type, so the two kinds cannot be swapped
        /// between the two tab controls.
        /// </summary>
        private TabPage tabPagePeriferiche;
        private TabPage tabPageTimers;
        private TabPage tabPageZone;
        private TabPage tabPageAree;
        /// <summary>
        /// pnlArea and pnlAree are two separate panels whose names differ by one letter.
        /// </summary>
        private Panel pnlArea;
        private Label lblDescrizioneArea;
        /// <summary>
        /// GrpAzioniAree and GrpControlli are Infragistics UltraGroupBox controls, so code must use
        /// that class's members rather than those of the standard GroupBox.
        /// </summary>
        private UltraGroupBox GrpAzioniAree;
        /// <summary>
        /// btnResetAllarme and btnInserimentoTotale are the first two area action buttons.
        /// btnInserimentoParziale, btnInserimentoIstantaneo and btnDisinserimento are declared
        /// further down.
        /// </summary>
        private Button btnResetAllarme;
        private Button btnInserimentoTotale;
        private UltraGroupBox GrpControlli;
        /// <summary>
        /// Each of these three labels has a partner with a Value suffix declared later:
        /// lblStatoSabotaggioValue, lblStatoAllarmeValue and lblStatoInserimentoValue.
        /// </summary>
        private Label lblStatoSabotaggio;
        private Label lblStatoAllarme;
        private Label lblStatoInserimento;
        private Panel pnlAree;
        /// <summary>
        /// Each area from 1 to 30 has one set of controls: a button, an alarm picture, an
        /// alarm-memory picture, a tamper picture and a tamper-memory picture. They are matched by
        /// the number at the end of the name, not by the order in which they are declared.
        /// </summary>
        private PictureBox pbStatoMemoriaAllarmeArea15;
        private PictureBox pbStatoAllarmeArea15;
        private PictureBox pbStatoAllarmeArea10;
        private PictureBox pbStatoAllarmeArea9;
        private PictureBox pbStatoMemoriaAllarmeArea14;
        private PictureBox pbStatoAllarmeArea14;
        private PictureBox pbStatoAllarmeArea8;
        private PictureBox pbStatoAllarmeArea6;
        private PictureBox pbStatoMemoriaAllarmeArea13;
        private PictureBox pbStatoAllarmeArea13;
        private PictureBox pbStatoAllarmeArea5;
        private PictureBox pbStatoAllarmeArea4;
        private PictureBox pbStatoMemoriaAllarmeArea12;
        private PictureBox pbStatoAllarmeArea12;
        private PictureBox pbStatoAllarmeArea3;
        private PictureBox pbStatoAllarmeArea2;
        private PictureBox pbStatoMemoriaAllarmeArea11;
        private PictureBox pbStatoAllarmeArea11;
        /// <summary>
        /// pbStatoMemoriaAllarmeArea1 and pbStatoAllarmeArea1, a few lines below, are the two alarm
        /// pictures for area 1. The memory one has Memoria in its name.
        /// </summary>
        private PictureBox pbStatoMemoriaAllarmeArea1;
        /// <summary>
        /// Buttons btnArea1 to btnArea15 are all in this block. The buttons for areas 16 to 30
        /// close each of the five-control blocks declared later.
        /// </summary>
        private Button btnArea10;
        private PictureBox pbStatoMemoriaAllarmeArea10;
        private Button btnArea9;
        private PictureBox pbStatoAllarmeArea1;
        private Button btnArea8;
        private PictureBox pbStatoMemoriaAllarmeArea9;
        private Button btnArea5;
        private Button btnArea15;
        private Button btnArea14;
        private PictureBox pbStatoMemoriaAllarmeArea8;
        private Button btnArea13;
        private Button btnArea12;
        private Button btnArea11;
        private PictureBox pbStatoMemoriaAllarmeArea7;
        private PictureBox pbStatoAllarmeArea7;
        private Button btnArea7;
        private Button btnArea6;
        private PictureBox pbStatoMemoriaAllarmeArea6;
        private Button btnArea4;
        private Button btnArea3;
        private Button btnArea2;
        private PictureBox pbStatoMemoriaAllarmeArea5;
        private Button btnArea1;
        private PictureBox pbStatoMemoriaAllarmeArea2;
        private PictureBox pbStatoMemoriaAllarmeArea3;
        private PictureBox pbStatoMemoriaAllarmeArea4;
        /// <summary>
        /// tabPageTastiera is a standard tab page. UP_Tastiere, further down, is the Infragistics
        /// device page for keypads, and the two are separate controls.
        /// </summary>
        private TabPage tabPageTastiera;
        /// <summary>
        /// pnlTastiere differs by one letter from pnlTastiera1 to pnlTastiera4; it is a separate
        /// field.
        /// </summary>
        private Panel pnlTastiere;
        /// <summary>
        /// btnTT14 down to btnTT0 are declared here and btnTT15 to btnTT29 later, 30 buttons in
        /// all, the same count as keypad slots pbTX1 to pbTX30. By position, btnTT0 lines up with
        /// slot 1 and btnTT29 with slot 30.
        /// </summary>
        private Button btnTT14;
        private Button btnTT13;
        private Button btnTT12;
        private Button btnTT11;
        private Button btnTT10;
        private Button btnTT9;
        private Button btnTT8;
        private Button btnTT7;
        private Button btnTT6;
        private Button btnTT5;
        private Button btnTT4;
        private Button btnTT3;
        private Button btnTT2;
        private Button btnTT1;
        private Button btnTT0;
        /// <summary>
        /// textBox1 keeps its default designer name, so the name says nothing about its role.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// btnAggiornaAree is one of several refresh buttons, alongside btnRefreshEsp,
        /// btnRefreshNexus and the per-page refresh buttons.
        /// </summary>
        private Button btnAggiornaAree;

        /// <summary>
        /// Tamper pictures are named pbSabotaggioAreaN, and their memory counterparts are named
        /// pbMSabotaggioAreaN. Both use the same 1-based area number.
        /// </summary>
        private PictureBox pbSabotaggioArea4;
        private PictureBox pbSabotaggioArea2;
        private PictureBox pbSabotaggioArea1;
        private PictureBox pbSabotaggioArea15;
        private PictureBox pbSabotaggioArea14;
        private PictureBox pbSabotaggioArea13;
        private PictureBox pbSabotaggioArea12;
        private PictureBox pbSabotaggioArea11;
        private PictureBox pbSabotaggioArea10;
        private PictureBox pbSabotaggioArea9;
        private PictureBox pbSabotaggioArea8;
        private PictureBox pbSabotaggioArea7;
        private PictureBox pbSabotaggioArea6;
        private PictureBox pbSabotaggioArea5;
        private PictureBox pbSabotaggioArea3;
        /// <summary>
        /// pbMSabotaggioArea1 starts the tamper-memory pictures for areas 1 to 15, listed in mixed
        /// order. Those for 16 to 30 sit in the later area blocks.
        /// </summary>
        private PictureBox pbMSabotaggioArea1;
        private PictureBox pbMSabotaggioArea2;
        private PictureBox pbMSabotaggioArea15;
        private PictureBox pbMSabotaggioArea9;
        private PictureBox pbMSabotaggioArea8;
        private PictureBox pbMSabotaggioArea7;
        private PictureBox pbMSabotaggioArea6;
        private PictureBox pbMSabotaggioArea5;
        private PictureBox pbMSabotaggioArea14;
        private PictureBox pbMSabotaggioArea13;
        private PictureBox pbMSabotaggioArea12;
        private PictureBox pbMSabotaggioArea11;
        private PictureBox pbMSabotaggioArea10;
        private PictureBox pbMSabotaggioArea4;
        private PictureBox pbMSabotaggioArea3;
        /// <summary>
        /// lblAbAutoinserimenti has lblAbAutoinserimentiValue as its value label, following the
        /// same caption-and-Value naming as the three status labels.
        /// </summary>
        private Label lblAbAutoinserimenti;
        private Label lblAbAutoinserimentiValue;
        private Label lblStatoSabotaggioValue;
        private Label lblStatoAllarmeValue;
        private Label lblStatoInserimentoValue;
        /// <summary>
        /// A ToolTip shows text only for controls registered with it through SetToolTip.
        /// isShowToolTip is a separate flag on this class.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// button4 keeps a default designer name, as do button1, button2, button5, button6, button8
        /// and button24.
        /// </summary>
        private Button button4;
        /// <summary>
        /// UltraDataSource from the Infragistics library keeps its rows in memory. The names
        /// ultraDataZone and ultraDataUscite match grdZone and grdUscite, declared further down.
        /// </summary>
        private UltraDataSource ultraDataZone;
        private UltraDataSource ultraDataUscite;
        /// <summary>
        /// pbSensoreALLARME, pbSensore and pbSensoreSABOTAGGIO match the zone legend labels
        /// lblLegendaZonaALL, lblLegendaZonaOK and lblLegendaZonaSAB by name. pbSensoreMEMALL and
        /// pbSensoreMEMESAB extend the set.
        /// </summary>
        private PictureBox pbSensoreALLARME;
        private PictureBox pbSensore;
        private PictureBox pbSensoreSABOTAGGIO;
        /// <summary>
        /// GrpProxyPER and GrpTastierePER share the PER suffix with GrpExpanderPER, GrpiNexusPER,
        /// GrpTermoPER and GrpTapparellePER, one group box per device kind.
        /// </summary>
        private UltraGroupBox GrpProxyPER;
        private UltraGroupBox GrpTastierePER;

        /// <summary>
        /// Keypad slots 1 to 30 each use a picture box (pbTXn), a name label (lblTXn) and an info
        /// label (lblTXn_Info). All three share the same number.
        /// </summary>
        private PictureBox pbTX4;
        /// <summary>
        /// pbTX1 to pbTX15 are declared in the order 4, 3, 2, 1, then 15 down to 5. pbTX16 to
        /// pbTX30 come later.
        /// </summary>
        private PictureBox pbTX3;
        private PictureBox pbTX2;
        private PictureBox pbTX1;
        private PictureBox pbTX15;
        private PictureBox pbTX14;
        private PictureBox pbTX13;
        private PictureBox pbTX12;
        private PictureBox pbTX11;
        private PictureBox pbTX10;
        private PictureBox pbTX9;
        private PictureBox pbTX8;
        private PictureBox pbTX7;
        private PictureBox pbTX6;
        private PictureBox pbTX5;

        /// <summary>
        /// Reader slots 1 to 60 use the same three-part set: pbPRn, lblPRn and lblPRn_Info.
        /// </summary>
        private PictureBox pbPR30;
        /// <summary>
        /// pbPR30 down to pbPR1 are declared in strict descending order, with no gaps.
        /// </summary>
        private PictureBox pbPR29;
        private PictureBox pbPR28;
        private PictureBox pbPR27;
        private PictureBox pbPR26;
        private PictureBox pbPR25;
        private PictureBox pbPR24;
        private PictureBox pbPR23;
        private PictureBox pbPR22;
        private PictureBox pbPR21;
        private PictureBox pbPR20;
        private PictureBox pbPR19;
        private PictureBox pbPR18;
        private PictureBox pbPR17;
        private PictureBox pbPR16;
        private PictureBox pbPR15;
        private PictureBox pbPR14;
        private PictureBox pbPR13;
        private PictureBox pbPR12;
        private PictureBox pbPR11;
        private PictureBox pbPR10;
        private PictureBox pbPR9;
        private PictureBox pbPR8;
        private PictureBox pbPR7;
        private PictureBox pbPR6;
        private PictureBox pbPR5;
        private PictureBox pbPR4;
        private PictureBox pbPR3;
        private PictureBox pbPR2;
        private PictureBox pbPR1;

        /// <summary>
        /// The reader name labels run lblPR14 to lblPR1 here, then lblPR30 to lblPR15 after the
        /// keypad labels. The reader info labels come much later.
        /// </summary>
        private Label lblPR14;
        private Label lblPR13;
        private Label lblPR12;
        private Label lblPR11;
        private Label lblPR10;
        private Label lblPR9;
        private Label lblPR8;
        private Label lblPR7;
        private Label lblPR6;
        private Label lblPR5;
        private Label lblPR4;
        private Label lblPR3;
        private Label lblPR2;
        private Label lblPR1;
        /// <summary>
        /// lblTX15 down to lblTX1. lblTX16 to lblTX30 are declared later in two runs, 21 to 16 and
        /// 30 to 22.
        /// </summary>
        private Label lblTX15;
        private Label lblTX14;
        private Label lblTX13;
        private Label lblTX12;
        private Label lblTX11;
        private Label lblTX10;
        private Label lblTX9;
        private Label lblTX8;
        private Label lblTX7;
        private Label lblTX6;
        private Label lblTX5;
        private Label lblTX4;
        private Label lblTX3;
        private Label lblTX2;
        private Label lblTX1;
        private Label lblPR30;
        private Label lblPR29;
        private Label lblPR28;
        private Label lblPR27;
        private Label lblPR26;
        private Label lblPR25;
        private Label lblPR24;
        private Label lblPR23;
        private Label lblPR22;
        private Label lblPR21;
        private Label lblPR20;
        private Label lblPR19;
        private Label lblPR18;
        private Label lblPR17;
        private Label lblPR16;
        private Label lblPR15;
        /// <summary>
        /// GrpExpanderPER is the group box for the expansion slots whose controls follow.
        /// </summary>
        private UltraGroupBox GrpExpanderPER;

        /// <summary>
        /// Expansion slots 1 to 100 use the same three-part set: pbEXn, lblEXn and lblEXn_Info. The
        /// declaration order is mixed, so a control must be found by its number.
        /// </summary>
        private Label lblEX40;
        /// <summary>
        /// lblEX40 down to lblEX1 is the first run of expansion name labels. lblEX41 to lblEX80,
        /// and the blocks of five for 81 to 100, come later.
        /// </summary>
        private Label lblEX39;
        private Label lblEX38;
        private Label lblEX37;
        private Label lblEX36;
        private Label lblEX35;
        private Label lblEX33;
        private Label lblEX32;
        private Label lblEX31;
        private Label lblEX30;
        private Label lblEX29;
        private Label lblEX28;
        private Label lblEX27;
        private Label lblEX26;
        private Label lblEX25;
        private Label lblEX24;
        private Label lblEX23;
        private Label lblEX22;
        private Label lblEX21;
        private Label lblEX20;
        private Label lblEX19;
        private Label lblEX18;
        private Label lblEX17;
        private Label lblEX16;
        private Label lblEX15;
        private Label lblEX14;
        private Label lblEX13;
        private Label lblEX12;
        private Label lblEX11;
        private Label lblEX10;
        private Label lblEX9;
        private Label lblEX8;
        private Label lblEX7;
        private Label lblEX6;
        private Label lblEX5;
        private Label lblEX4;
        private Label lblEX3;
        private Label lblEX2;
        private Label lblEX1;

        /// <summary>
        /// pbEX40 down to pbEX1 in strict descending order.
        /// </summary>
        private PictureBox pbEX40;
        private PictureBox pbEX39;
        private PictureBox pbEX38;
        private PictureBox pbEX37;
        private PictureBox pbEX36;
        private PictureBox pbEX35;
        private PictureBox pbEX34;
        private PictureBox pbEX33;
        private PictureBox pbEX32;
        private PictureBox pbEX31;
        private PictureBox pbEX30;
        private PictureBox pbEX29;
        private PictureBox pbEX28;
        private PictureBox pbEX27;
        private PictureBox pbEX26;
        private PictureBox pbEX25;
        private PictureBox pbEX24;
        private PictureBox pbEX23;
        private PictureBox pbEX22;
        private PictureBox pbEX21;
        private PictureBox pbEX20;
        private PictureBox pbEX19;
        private PictureBox pbEX18;
        private PictureBox pbEX17;
        private PictureBox pbEX16;
        private PictureBox pbEX15;
        private PictureBox pbEX14;
        private PictureBox pbEX13;
        private PictureBox pbEX12;
        private PictureBox pbEX11;
        private PictureBox pbEX10;
        private PictureBox pbEX9;
        private PictureBox pbEX8;
        private PictureBox pbEX7;
        private PictureBox pbEX6;
        private PictureBox pbEX5;
        private PictureBox pbEX4;
        private PictureBox pbEX3;
        private PictureBox pbEX2;
        private PictureBox pbEX1;

        /// <summary>
        /// pictureBox49 to pictureBox51 keep default designer names, so nothing in the name ties
        /// them to a slot.
        /// </summary>
        private PictureBox pictureBox51;
        private PictureBox pictureBox50;
        private PictureBox pictureBox49;
        /// <summary>
        /// imageList3 and imageList4 are further ImageLists, addressed by zero-based index or key
        /// like the others.
        /// </summary>
        private ImageList imageList3;
        private ImageList imageList4;

        /// <summary>
        /// The suffixes _SC, _SA and _AT appear only with slot number 1: pbTX_SC1, pbTX_SA1 and
        /// pbTX_AT1.
        /// </summary>
        private PictureBox pbTX_SC1;
        private PictureBox pbTX_SA1;
        private PictureBox pbTX_AT1;
        /// <summary>
        /// lblDescrizioneAreaZONE is a different label from lblDescrizioneArea; the two are
        /// separate fields.
        /// </summary>
        private Label lblDescrizioneAreaZONE;
        /// <summary>
        /// Zone legend labels OK, SAB and ALL are declared here. ESCL, TEST, MSAB and MALL come
        /// later, each with a picture of matching name such as pbZonaEsclusa and pbZonaTest.
        /// </summary>
        private Label lblLegendaZonaOK;
        private Label lblLegendaZonaSAB;
        private Label lblLegendaZonaALL;
        /// <summary>
        /// btnRefreshEsp is the manual refresh for expansions; chkAutoEsp is the matching
        /// auto-refresh checkbox.
        /// </summary>
        private Button btnRefreshEsp;
        private Button button6;

        /// <summary>
        /// A standard ProgressBar defaults to Minimum 0 and Maximum 100. Setting Value outside the
        /// current range throws ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar pbBuffer;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer, because neither System.Threading nor
        /// System.Timers is imported. Its Tick is raised only while Enabled is true and the message
        /// loop is running.
        /// </summary>
        private Timer TimerBuffer;
        /// <summary>
        /// btnDisinserimento, btnInserimentoIstantaneo and btnInserimentoParziale complete the area
        /// action buttons, together with btnResetAllarme and btnInserimentoTotale.
        /// </summary>
        private Button btnDisinserimento;
        private Button btnInserimentoIstantaneo;
        private Button btnInserimentoParziale;
        /// <summary>
        /// By name, GrpAzioniZone and GrpAzioniUscite hold the zone and output actions. The output
        /// buttons btnDisattivazioneUscita and btnAttivazioneUscita match actions 0 and 1 of the
        /// output group.
        /// </summary>
        private UltraGroupBox GrpAzioniZone;
        private UltraGroupBox GrpAzioniUscite;
        private Button btnDisattivazioneUscita;
        private Button btnAttivazioneUscita;
        /// <summary>
        /// A TextBox's MaxLength defaults to 32767, so the six-character MAX_PIN_LENGHT limit holds
        /// only where MaxLength is set or the length is checked in code.
        /// </summary>
        private TextBox txtCodiceUtenteUscite;

        /// <summary>
        /// grdZone and grdUscite are Infragistics UltraGrid controls whose names match
        /// ultraDataZone and ultraDataUscite.
        /// </summary>
        private UltraGrid grdZone;
        private UltraGrid grdUscite;
        /// <summary>
        /// By name, the walk-test controls are grdZoneWT with ultraDataZoneWT, the start button
        /// btnWTStart, btnWTStampa, lblInfoWT and pbWTON, spread across several places in the list.
        /// </summary>
        private TabPage tabPageWalkTest;
        private UltraGrid grdZoneWT;
        private UltraDataSource ultraDataZoneWT;
        private Button btnWTStart;
        private Button button8;
        private Label lblInfoWT;

        /// <summary>
        /// The emulated keypad exists as four panels, pnlTastiera1 to pnlTastiera4. Each panel has
        /// its own key buttons and LED pictures.
        /// </summary>
        private Panel pnlTastiera1;
        /// <summary>
        /// Each LED colour has four pictures, for the OFF, ON, LENTO and VELOCE states. The panels
        /// after the first add a suffix of 1 or 3 to these names.
        /// </summary>
        private PictureBox pbLedBluVELOCE;

        /// <summary>
        /// Panel 1's sixteen LED pictures (four colours by four states) are declared out of order.
        /// Blu VELOCE, Giallo VELOCE, Rosso OFF and Verde VELOCE come first, and the other twelve
        /// follow pnlDisplay.
        /// </summary>
        private PictureBox pbLedGialloVELOCE;

        private PictureBox pbLedRossoOFF;
        private PictureBox pbLedVerdeVELOCE;

        /// <summary>
        /// Panel 1's key buttons carry no panel prefix, unlike btn2_ and btn3_ in the other panels,
        /// so btnOK and btn2_OK are separate controls.
        /// </summary>
        private Button btnOK;
        private Button btnDOWN;
        private Button btnUP;
        /// <summary>
        /// Panel 1 names the side keys btnDX and btnSX, matching TASTO_DX and TASTO_SX. The btn2_
        /// and btn3_ sets call them RIGHT and LEFT.
        /// </summary>
        private Button btnDX;
        private Button btnSX;
        private Button btnF4;
        private Button btnF3;
        private Button btnF2;
        /// <summary>
        /// btnF1 to btnF4 line up by name with TASTO_F1 to TASTO_F4, codes 19 to 22.
        /// </summary>
        private Button btnF1;
        private Button btnCANC;
        private Button btnESC;
        private Button btnNOCHK;
        private Button button5;
        private Button btnCHK;
        private Button btnZERO;
        private Button btn8;
        private Button btn7;
        private Button btn6;
        private Button btn5;
        private Button btn4;
        private Button btn3;
        private Button btn2;
        private Button btn1;
        /// <summary>
        /// The display panels are pnlDisplay, pnlDisplay1, pnlDisplay3 and pnlDisplay4, so a
        /// display panel's number does not always match its keypad panel's number.
        /// </summary>
        private Panel pnlDisplay;
        private PictureBox pbLedBluOFF;

        private PictureBox pbLedGialloOFF;

        private PictureBox pbLedRossoVELOCE;
        private PictureBox pbLedVerdeON;
        private PictureBox pbLedBluON;
        private PictureBox pbLedGialloON;
        private PictureBox pbLedRossoON;
        private PictureBox pbLedVerdeOFF;
        private PictureBox pbLedBluLENTO;
        private PictureBox pbLedGialloLENTO;
        private PictureBox pbLedRossoLENTO;
        private PictureBox pbLedVerdeLENTO;
        /// <summary>
        /// In this panel, key button names use the btn2_ prefix.
        /// </summary>
        private Panel pnlTastiera2;
        private PictureBox pbTastiera2;
        private Button btn2_OK;
        private Button btn2_DOWN;
        private Button btn2_UP;
        private Button btn2_RIGHT;
        private Button btn2_LEFT;
        private Button btn2_F4;
        private Button btn2_F3;
        private Button btn2_F2;
        private Button btn2_F1;
        private Button btn2_CANC;
        private Button btn2_ESC;
        private Button btn2_NOCHK;
        /// <summary>
        /// btn2_9 is the nine key of the btn2_ set, which runs btn2_1 to btn2_9 plus btn2_ZERO.
        /// </summary>
        private Button btn2_9;
        private Button btn2_CHK;
        private Button btn2_ZERO;
        private Button btn2_8;
        private Button btn2_7;
        private Button btn2_6;
        private Button btn2_5;
        private Button btn2_4;
        private Button btn2_3;
        private Button btn2_2;
        private Button btn2_1;
        /// <summary>
        /// The LED pictures with suffix 1 are declared right after pnlDisplay1, inside the
        /// pnlTastiera2 block. pbLedRossoVELOCE1 is the exception and is declared much later.
        /// </summary>
        private Panel pnlDisplay1;
        private PictureBox pbTastiera;
        private PictureBox pbLedRossoOFF1;
        private PictureBox pbLedRossoON1;
        private PictureBox pbLedRossoLENTO1;
        private PictureBox pbLedBluVELOCE1;
        private PictureBox pbLedBluLENTO1;
        private PictureBox pbLedBluON1;
        private PictureBox pbLedBluOFF1;
        private PictureBox pbLedGialloVELOCE1;
        private PictureBox pbLedGialloLENTO1;
        private PictureBox pbLedGialloON1;
        private PictureBox pbLedGialloOFF1;
        private PictureBox pbLedVerdeVELOCE1;
        private PictureBox pbLedVerdeLENTO1;
        private PictureBox pbLedVerdeON1;
        private PictureBox pbLedVerdeOFF1;
        /// <summary>
        /// GrpSirene is the group box for the siren slots whose controls follow.
        /// </summary>
        private UltraGroupBox GrpSirene;
        /// <summary>
        /// Siren slots 1 to 10 each use pbSIn, lblSIn and lblInfoSIn, along with the group labels
        /// lblN_Grp1 to lblN_Grp3.
        /// </summary>
        private PictureBox pbSI1;
        /// <summary>
        /// pbSI1 is declared first, followed by pbSI10 down to pbSI2.
        /// </summary>
        private PictureBox pbSI10;
        private PictureBox pbSI9;
        private PictureBox pbSI8;
        private PictureBox pbSI7;
        private PictureBox pbSI6;
        private PictureBox pbSI5;
        private PictureBox pbSI4;
        private PictureBox pbSI3;
        private PictureBox pbSI2;
        /// <summary>
        /// The pd1_S pictures are named by S and V numbers: S1 has V1 to V9, S2 has V1 to V3 and S3
        /// has V1 to V4, 16 in all, declared in mixed order.
        /// </summary>
        private PictureBox pd1_S1_V8;
        private PictureBox pd1_S1_V7;
        private PictureBox pd1_S1_V6;
        private PictureBox pd1_S1_V5;
        private PictureBox pd1_S1_V4;
        private PictureBox pd1_S1_V3;
        private PictureBox pd1_S1_V2;
        private PictureBox pd1_S3_V1;
        private PictureBox pd1_S2_V1;
        /// <summary>
        /// lblSI1 is declared apart from lblSI2 to lblSI10, which come together a few lines later.
        /// </summary>
        private Label lblSI1;
        /// <summary>
        /// imageList5 is declared in the middle of the siren controls.
        /// </summary>
        private ImageList imageList5;
        /// <summary>
        /// These are the group labels for siren 1. The sets for sirens 2 to 10 follow in descending
        /// siren order, each listed Grp3, Grp2, Grp1, thirty labels in all.
        /// </summary>
        private Label lbl1_Grp3;
        private Label lbl1_Grp2;
        private Label lbl1_Grp1;
        private PictureBox pd1_S3_V4;
        private PictureBox pd1_S3_V3;
        private PictureBox pd1_S3_V2;
        private PictureBox pd1_S2_V3;
        private PictureBox pd1_S2_V2;
        private Label lblSI10;
        private Label lblSI9;
        private Label lblSI8;
        private Label lblSI7;
        private Label lblSI6;
        private Label lblSI5;
        private Label lblSI4;
        private Label lblSI3;
        private Label lblSI2;
        private Label lbl10_Grp3;
        private Label lbl10_Grp2;
        private Label lbl10_Grp1;
        private Label lbl9_Grp3;
        private Label lbl9_Grp2;
        private Label lbl9_Grp1;
        private Label lbl8_Grp3;
        private Label lbl8_Grp2;
        private Label lbl8_Grp1;
        private Label lbl7_Grp3;
        private Label lbl7_Grp2;
        private Label lbl7_Grp1;
        private Label lbl6_Grp3;
        private Label lbl6_Grp2;
        private Label lbl6_Grp1;
        private Label lbl5_Grp3;
        private Label lbl5_Grp2;
        private Label lbl5_Grp1;
        private Label lbl4_Grp3;
        private Label lbl4_Grp2;
        private Label lbl4_Grp1;
        private Label lbl3_Grp3;
        private Label lbl3_Grp2;
        private Label lbl3_Grp1;
        private Label lbl2_Grp3;
        private Label lbl2_Grp2;
        private Label lbl2_Grp1;
        /// <summary>
        /// pd1_S1_V9 and pd1_S1_V1 are declared apart from the other pd1_S1_ pictures.
        /// </summary>
        private PictureBox pd1_S1_V9;
        /// <summary>
        /// button1 and button2 keep default designer names.
        /// </summary>
        private Button button2;
        private Button button1;
        private PictureBox pd1_S1_V1;
        /// <summary>
        /// pbWTON carries a walk-test name but is declared apart from the other walk-test controls.
        /// </summary>
        private PictureBox pbWTON;
        private Button btnWTStampa;
        /// <summary>
        /// tabPageDispositiviViaRadio is a standard TabPage, like the area and zone pages.
        /// </summary>
        private TabPage tabPageDispositiviViaRadio;
        private PictureBox pictureBox274;
        /// <summary>
        /// btnRefreshNexus is the manual refresh for the Nexus controls that follow, which sit
        /// under GrpiNexusPER.
        /// </summary>
        private Button btnRefreshNexus;
        private ImageList imageList7;
        private UltraGroupBox GrpiNexusPER;
        /// <summary>
        /// There are seven lbliNX_ labels: Credito, Voltage, Firmware, Operatore, Troubles, IMEI
        /// and GSMModuleRevision. pbiNX_Troubles matches lbliNX_Troubles by name.
        /// </summary>
        private Label lbliNX_Credito;
        private Label lbliNX_Voltage;
        private Label lbliNX_Firmware;
        private Label lbliNX_Operatore;
        private PictureBox pbiNX;
        /// <summary>
        /// A CheckBox starts with Checked false unless it is set otherwise.
        /// </summary>
        private CheckBox chkiNX1;
        private Label lbliNX_Troubles;
        /// <summary>
        /// pbField and lblFieldLevel are declared together, with imageList8 right after.
        /// </summary>
        private PictureBox pbField;
        private Label lblFieldLevel;
        private ImageList imageList8;
        private Label lbliNX_IMEI;
        private Label lbliNX_GSMModuleRevision;
        private PictureBox pbiNX_Troubles;
        private Panel pnlTastiera3;
        private Panel pnlDisplay3;
        private PictureBox pbTastiera3;
        /// <summary>
        /// label7 and label8 keep default designer names.
        /// </summary>
        private Label label8;
        private Label label7;
        /// <summary>
        /// imageLED is an ImageList and is separate from the pbLed PictureBoxes; images in it are
        /// addressed by zero-based index or key.
        /// </summary>
        private ImageList imageLED;
        /// <summary>
        /// These Display1 controls come from the Inim.Display namespace and are not standard
        /// Windows Forms controls.
        /// </summary>
        private Inim.Display.Display1 display15;
        /// <summary>
        /// pictureBox162 keeps a default name, as do pictureBox161, pictureBox274, pictureBox88,
        /// pictureBox89 and pictureBox93 elsewhere.
        /// </summary>
        private PictureBox pictureBox162;
        /// <summary>
        /// This start/stop pair has DAC and station versions, btnStartMonitoring_DAC with
        /// btnStopMonitoring_DAC and btnStartMonitoring_S with btnStopMonitoring_S.
        /// </summary>
        private Button btnStopMonitoring;
        private Button btnStartMonitoring;
        private Label lblGPRSPresente;
        private Button btnStartMonitoring_DAC;
        /// <summary>
        /// DAC outputs 1 to 5 each have a group box, a trackbar, ON and OFF buttons and a code text
        /// box. They are matched by the number in the name, except for trackBarN, which is numbered
        /// the same way.
        /// </summary>
        private GroupBox grpDACOut1;
        /// <summary>
        /// lblDimmingValue is declared next to displayDimmingValue. CMD_DAC_DIMMING (0x7F) is the
        /// one constant here named for dimming.
        /// </summary>
        private Label lblDimmingValue;
        private Inim.Display.Display1 displayDimmingValue;
        /// <summary>
        /// Each of these label-and-display pairs puts a label beside a Display1 control: CosPhi and
        /// then Potenza, for output 1.
        /// </summary>
        private Label lblCosPhi_Out1;
        private Inim.Display.Display1 displayCosPhi_Out1;
        private Label lblPotenza_Out1;
        private Inim.Display.Display1 displayPotenza_Out1;
        private UltraComboEditor cmbIndirizzoPeriferica;
        private Label lblIndirizzoPeriferica;
        private Button btnStopMonitoring_DAC;
        /// <summary>
        /// The DAC group boxes are declared in the order 1, 5, 4, 3, 2. Boxes 5 to 2 are each
        /// followed by their Valore, PowerFactor and Potenza labels.
        /// </summary>
        private GroupBox grpDACOut5;
        private Label lblValore_DAC_OUT5;
        private Label lblPowerFactor_DAC_OUT5;
        private Label lblPotenza_DAC_OUT5;
        private GroupBox grpDACOut4;
        private Label lblValore_DAC_OUT4;
        private Label lblPowerFactor_DAC_OUT4;
        private Label lblPotenza_DAC_OUT4;
        private GroupBox grpDACOut3;
        private Label lblValore_DAC_OUT3;
        private Label lblPowerFactor_DAC_OUT3;
        private Label lblPotenza_DAC_OUT3;
        private GroupBox grpDACOut2;
        private Label lblValore_DAC_OUT2;
        private Label lblPowerFactor_DAC_OUT2;
        private Label lblPotenza_DAC_OUT2;
        /// <summary>
        /// groupBox1 keeps a default name and is followed by output 1's labels, lblValore_DAC_OUT1,
        /// lblPowerFactor_DAC_OUT1 and lblPotenza_DAC_OUT1, rather than grpDACOut1 being followed
        /// by them.
        /// </summary>
        private GroupBox groupBox1;
        private Label lblValore_DAC_OUT1;
        private Label lblPowerFactor_DAC_OUT1;
        private Label lblPotenza_DAC_OUT1;
        /// <summary>
        /// display115 and display15 are both of the Display1 type, with default-style numbered
        /// names.
        /// </summary>
        private Inim.Display.Display1 display115;
        /// <summary>
        /// A TrackBar defaults to Minimum 0 and Maximum 10, and setting Value outside the range
        /// throws ArgumentOutOfRangeException. trackBar5 to trackBar1 are declared in descending
        /// order.
        /// </summary>
        private TrackBar trackBar5;
        private TrackBar trackBar4;
        private TrackBar trackBar3;
        private TrackBar trackBar2;
        private TrackBar trackBar1;
        /// <summary>
        /// lblTensione_DAC matches dspTensione_DAC, which is declared later with the other dsp
        /// labels.
        /// </summary>
        private Label lblTensione_DAC;
        /// <summary>
        /// Each DAC output has a code box, an OFF button and an ON button, declared from output 5
        /// down to 1 in that order.
        /// </summary>
        private TextBox txtCodiceUscite_DAC5;
        private Button btnOFF_DAC_Out5;
        private Button btnON_DAC_Out5;
        private TextBox txtCodiceUscite_DAC4;
        private Button btnOFF_DAC_Out4;
        private Button btnON_DAC_Out4;
        private TextBox txtCodiceUscite_DAC3;
        private Button btnOFF_DAC_Out3;
        private Button btnON_DAC_Out3;
        private TextBox txtCodiceUscite_DAC2;
        private Button btnOFF_DAC_Out2;
        private Button btnON_DAC_Out2;
        private TextBox txtCodiceUscite_DAC1;
        private Button btnOFF_DAC_Out1;
        private Button btnON_DAC_Out1;
        private Button btnOFF_DAC_Out;
        /// <summary>
        /// textBox2 keeps a default designer name.
        /// </summary>
        private TextBox textBox2;
        private ImageList imageListCampo;
        private ImageList imageListBattery;
        /// <summary>
        /// btnInfoWireless1 is declared just before grdZoneWirelesInfo and its data source
        /// ultraDataZoneWirelesInfo.
        /// </summary>
        private Button btnInfoWireless1;
        private UltraGrid grdZoneWirelesInfo;
        private UltraDataSource ultraDataZoneWirelesInfo;
        /// <summary>
        /// The pnlTastiera4 block uses the btn3_ button prefix and LED suffix 3 but the display
        /// name pnlDisplay4, so the prefix number and the panel number differ.
        /// </summary>
        private Panel pnlTastiera4;
        private PictureBox pbTastiera4;
        /// <summary>
        /// In this panel, key button names use the btn3_ prefix. The up key is named btm3_UP.
        /// </summary>
        private Button btn3_OK;
        private Button btn3_DOWN;
        private Button btm3_UP;
        private Button btn3_RIGHT;
        private Button btn3_LEFT;
        private Button btn3_F4;
        private Button btn3_F3;
        private Button btn3_F2;
        private Button btn3_F1;
        private Button btn3_CANC;
        private Button btn3_ESC;
        /// <summary>
        /// button24 keeps a default name inside the btn3_ set.
        /// </summary>
        private Button button24;
        /// <summary>
        /// btn3_9 is the nine key of the btn3_ set, like btn2_9 in the btn2_ set.
        /// </summary>
        private Button btn3_9;
        private Button btn3_NOCHK;
        private Button btn3_ZERO;
        private Button btn3_8;
        private Button btn3_7;
        private Button btn3_6;
        private Button btn3_5;
        private Button btn3_4;
        private Button btn3_3;
        private Button btn3_2;
        private Button btn3_1;
        /// <summary>
        /// pnlDisplay4 is followed by all sixteen LED pictures with suffix 3, four colours by four
        /// states, in one run.
        /// </summary>
        private Panel pnlDisplay4;
        private PictureBox pbLedVerdeOFF3;
        private PictureBox pbLedBluOFF3;
        private PictureBox pbLedRossoOFF3;
        private PictureBox pbLedGialloOFF3;
        private PictureBox pbLedVerdeON3;
        private PictureBox pbLedBluON3;
        private PictureBox pbLedGialloON3;
        private PictureBox pbLedRossoON3;
        private PictureBox pbLedVerdeVELOCE3;
        private PictureBox pbLedBluVELOCE3;
        private PictureBox pbLedGialloVELOCE3;
        private PictureBox pbLedRossoVELOCE3;
        private PictureBox pbLedVerdeLENTO3;
        private PictureBox pbLedBluLENTO3;
        private PictureBox pbLedGialloLENTO3;
        private PictureBox pbLedRossoLENTO3;
        /// <summary>
        /// pbLedRossoVELOCE1 completes the suffix-1 LED set but is declared here, after the
        /// suffix-3 run.
        /// </summary>
        private PictureBox pbLedRossoVELOCE1;
        /// <summary>
        /// lblNoComm spells its suffix with two m's and pnlNoCom with one, so a name search for one
        /// will miss the other.
        /// </summary>
        private Panel pnlNoCom;
        private PictureBox pictureBox161;
        private Label lblNoComm;
        private Button btnVerificaParConn;
        /// <summary>
        /// Areas 16 to 30 are declared in blocks of five controls each, following the same naming
        /// pattern as areas 1 to 15.
        /// </summary>
        private PictureBox pbSabotaggioArea30;
        private PictureBox pbMSabotaggioArea30;
        private PictureBox pbStatoAllarmeArea30;
        private PictureBox pbStatoMemoriaAllarmeArea30;
        /// <summary>
        /// Each area block, from 30 down to 16, lists Sabotaggio, MSabotaggio, StatoAllarme and
        /// StatoMemoriaAllarme pictures and ends with its btnAreaN button.
        /// </summary>
        private Button btnArea30;
        private PictureBox pbSabotaggioArea29;
        private PictureBox pbMSabotaggioArea29;
        private PictureBox pbStatoAllarmeArea29;
        private PictureBox pbStatoMemoriaAllarmeArea29;
        private Button btnArea29;
        private PictureBox pbSabotaggioArea28;
        private PictureBox pbMSabotaggioArea28;
        private PictureBox pbStatoAllarmeArea28;
        private PictureBox pbStatoMemoriaAllarmeArea28;
        private Button btnArea28;
        private PictureBox pbSabotaggioArea27;
        private PictureBox pbMSabotaggioArea27;
        private PictureBox pbStatoAllarmeArea27;
        private PictureBox pbStatoMemoriaAllarmeArea27;
        private Button btnArea27;
        private PictureBox pbSabotaggioArea26;
        private PictureBox pbMSabotaggioArea26;
        private PictureBox pbStatoAllarmeArea26;
        private PictureBox pbStatoMemoriaAllarmeArea26;
        private Button btnArea26;
        private PictureBox pbSabotaggioArea25;
        private PictureBox pbMSabotaggioArea25;
        private PictureBox pbStatoAllarmeArea25;
        private PictureBox pbStatoMemoriaAllarmeArea25;
        private Button btnArea25;
        private PictureBox pbSabotaggioArea24;
        private PictureBox pbMSabotaggioArea24;
        private PictureBox pbStatoAllarmeArea24;
        private PictureBox pbStatoMemoriaAllarmeArea24;
        private Button btnArea24;
        private PictureBox pbSabotaggioArea23;
        private PictureBox pbMSabotaggioArea23;
        private PictureBox pbStatoAllarmeArea23;
        private PictureBox pbStatoMemoriaAllarmeArea23;
        private Button btnArea23;
        private PictureBox pbSabotaggioArea22;
        private PictureBox pbMSabotaggioArea22;
        private PictureBox pbStatoAllarmeArea22;
        private PictureBox pbStatoMemoriaAllarmeArea22;
        private Button btnArea22;
        private PictureBox pbSabotaggioArea21;
        private PictureBox pbMSabotaggioArea21;
        private PictureBox pbStatoAllarmeArea21;
        private PictureBox pbStatoMemoriaAllarmeArea21;
        private Button btnArea21;
        private PictureBox pbSabotaggioArea20;
        private PictureBox pbMSabotaggioArea20;
        private PictureBox pbStatoAllarmeArea20;
        private PictureBox pbStatoMemoriaAllarmeArea20;
        private Button btnArea20;
        private PictureBox pbSabotaggioArea19;
        private PictureBox pbMSabotaggioArea19;
        private PictureBox pbStatoAllarmeArea19;
        private PictureBox pbStatoMemoriaAllarmeArea19;
        private Button btnArea19;
        private PictureBox pbSabotaggioArea18;
        private PictureBox pbMSabotaggioArea18;
        private PictureBox pbStatoAllarmeArea18;
        private PictureBox pbStatoMemoriaAllarmeArea18;
        private Button btnArea18;
        private PictureBox pbSabotaggioArea17;
        private PictureBox pbMSabotaggioArea17;
        private PictureBox pbStatoAllarmeArea17;
        private PictureBox pbStatoMemoriaAllarmeArea17;
        private Button btnArea17;
        private PictureBox pbSabotaggioArea16;
        private PictureBox pbMSabotaggioArea16;
        private PictureBox pbStatoAllarmeArea16;
        private PictureBox pbStatoMemoriaAllarmeArea16;
        private Button btnArea16;
        /// <summary>
        /// cmbAree is an Infragistics UltraComboEditor like cmbIndirizzoPeriferica, declared next
        /// to lblTipiEvento.
        /// </summary>
        private UltraComboEditor cmbAree;
        private Label lblTipiEvento;
        private TextBox txtCodiceUtenteAree;
        /// <summary>
        /// pictureBox88 is declared next to lblInserimentoCodice; pictureBox89 and pictureBox93
        /// nearby also keep default names.
        /// </summary>
        private PictureBox pictureBox88;
        private Label lblInserimentoCodice;
        /// <summary>
        /// imageListTimers is named for the timer page. Its legend controls are pbTimerAttivo,
        /// pbTimerAbilitato and pbTimerNonAbilitato, with their labels.
        /// </summary>
        private ImageList imageListTimers;
        private PictureBox pictureBox93;
        private PictureBox pictureBox89;
        private TextBox txtCodiceUtenteZone;
        /// <summary>
        /// More zone legend pairs: ESCL with pbZonaEsclusa, TEST with pbZonaTest, and MSAB and MALL
        /// with pbSensoreMEMESAB and pbSensoreMEMALL.
        /// </summary>
        private Label lblLegendaZonaESCL;
        private Label lblLegendaZonaTEST;
        private PictureBox pbZonaEsclusa;
        private PictureBox pbZonaTest;
        private Label lblLegendaZonaMSAB;
        private Label lblLegendaZonaMALL;
        private PictureBox pbSensoreMEMALL;
        private PictureBox pbSensoreMEMESAB;
        /// <summary>
        /// The output legend pairs lblLegendaUscitaOFF and lblLegendaUscitaON with pbUscitaOFF and
        /// pbUscitaON.
        /// </summary>
        private Label lblLegendaUscitaOFF;
        private Label lblLegendaUscitaON;
        private PictureBox pbUscitaON;
        private PictureBox pbUscitaOFF;
        /// <summary>
        /// imageList1 to imageList10 all exist with numbered default names, alongside named lists
        /// such as imageLED, imgEsito, imageListTimers and imageList_IB200.
        /// </summary>
        private ImageList imageList6;
        /// <summary>
        /// pnl3G is followed by lblBatteryStatus, lblRAT, lblModello and the two model pictures
        /// pbModello_Nexus3GP and pbModello_Nexus3GU.
        /// </summary>
        private Panel pnl3G;
        private Label lblBatteryStatus;
        private Label lblRAT;
        private Label lblModello;
        private PictureBox pbModello_Nexus3GP;
        private PictureBox pbModello_Nexus3GU;
        private ImageList imageList9;
        private ImageList imageList_IB200;
        /// <summary>
        /// pnlIB200 comes before the controls for the 16 isolator slots.
        /// </summary>
        private Panel pnlIB200;
        /// <summary>
        /// lblIB200_Modello_16 down to _1, in strict descending order.
        /// </summary>
        private Label lblIB200_Modello_16;
        private Label lblIB200_Modello_15;
        private Label lblIB200_Modello_14;
        private Label lblIB200_Modello_13;
        private Label lblIB200_Modello_12;
        private Label lblIB200_Modello_11;
        private Label lblIB200_Modello_10;
        private Label lblIB200_Modello_9;
        private Label lblIB200_Modello_8;
        private Label lblIB200_Modello_7;
        private Label lblIB200_Modello_6;
        private Label lblIB200_Modello_5;
        private Label lblIB200_Modello_4;
        private Label lblIB200_Modello_3;
        private Label lblIB200_Modello_2;
        private Label lblIB200_Modello_1;
        /// <summary>
        /// For each isolator from 16 down to 1 there are three labels, lblCorrenteOUT_n,
        /// lblCorrenteIN_n and lblTensioneIN_n, 48 in all.
        /// </summary>
        private Label lblCorrenteOUT_16;
        private Label lblCorrenteIN_16;
        private Label lblTensioneIN_16;
        private Label lblCorrenteOUT_15;
        private Label lblCorrenteIN_15;
        private Label lblTensioneIN_15;
        private Label lblCorrenteOUT_14;
        private Label lblCorrenteIN_14;
        private Label lblTensioneIN_14;
        private Label lblCorrenteOUT_13;
        private Label lblCorrenteIN_13;
        private Label lblTensioneIN_13;
        private Label lblCorrenteOUT_12;
        private Label lblCorrenteIN_12;
        private Label lblTensioneIN_12;
        private Label lblCorrenteOUT_11;
        private Label lblCorrenteIN_11;
        private Label lblTensioneIN_11;
        private Label lblCorrenteOUT_10;
        private Label lblCorrenteIN_10;
        private Label lblTensioneIN_10;
        private Label lblCorrenteOUT_9;
        private Label lblCorrenteIN_9;
        private Label lblTensioneIN_9;
        private Label lblCorrenteOUT_8;
        private Label lblCorrenteIN_8;
        private Label lblTensioneIN_8;
        private Label lblCorrenteOUT_7;
        private Label lblCorrenteIN_7;
        private Label lblTensioneIN_7;
        private Label lblCorrenteOUT_6;
        private Label lblCorrenteIN_6;
        private Label lblTensioneIN_6;
        private Label lblCorrenteOUT_5;
        private Label lblCorrenteIN_5;
        private Label lblTensioneIN_5;
        private Label lblCorrenteOUT_4;
        private Label lblCorrenteIN_4;
        private Label lblTensioneIN_4;
        private Label lblCorrenteOUT_3;
        private Label lblCorrenteIN_3;
        private Label lblTensioneIN_3;
        private Label lblCorrenteOUT_2;
        private Label lblCorrenteIN_2;
        private Label lblTensioneIN_2;
        private Label lblCorrenteOUT_1;
        private Label lblCorrenteIN_1;
        private Label lblTensioneIN_1;
        /// <summary>
        /// Isolator slots 1 to 16 each use a model label, three current and voltage labels, two
        /// picture boxes, an address label and a firmware field. The firmware fields are named
        /// pbIB200_FW_n but are Labels, so code must use them as Labels.
        /// </summary>
        private PictureBox pbIB200_Isol_16;
        private PictureBox pbIB200_Isol_15;
        private PictureBox pbIB200_Isol_14;
        private PictureBox pbIB200_Isol_13;
        private PictureBox pbIB200_Isol_12;
        private PictureBox pbIB200_Isol_11;
        private PictureBox pbIB200_Isol_10;
        private PictureBox pbIB200_Isol_9;
        private PictureBox pbIB200_Isol_8;
        private PictureBox pbIB200_Isol_7;
        private PictureBox pbIB200_Isol_6;
        private PictureBox pbIB200_Isol_5;
        private PictureBox pbIB200_Isol_4;
        private PictureBox pbIB200_Isol_3;
        private PictureBox pbIB200_Isol_2;
        private PictureBox pbIB200_Isol_1;
        private Label pbIB200_FW_16;
        private Label pbIB200_FW_15;
        private Label pbIB200_FW_14;
        private Label pbIB200_FW_13;
        private Label pbIB200_FW_12;
        private Label pbIB200_FW_11;
        private Label pbIB200_FW_10;
        private Label pbIB200_FW_9;
        private Label pbIB200_FW_8;
        private Label pbIB200_FW_7;
        private Label pbIB200_FW_6;
        private Label pbIB200_FW_5;
        private Label pbIB200_FW_4;
        private Label pbIB200_FW_3;
        private Label pbIB200_FW_2;
        private Label pbIB200_FW_1;
        private Label lblB200_Isol_16;
        private Label lblB200_Isol_15;
        private Label lblB200_Isol_14;
        private Label lblB200_Isol_13;
        private Label lblB200_Isol_12;
        private Label lblB200_Isol_11;
        private Label lblB200_Isol_10;
        private Label lblB200_Isol_9;
        private Label lblB200_Isol_8;
        private Label lblB200_Isol_7;
        private Label lblB200_Isol_6;
        private Label lblB200_Isol_5;
        private Label lblB200_Isol_4;
        private Label lblB200_Isol_3;
        private Label lblB200_Isol_2;
        private Label lblB200_Isol_1;
        /// <summary>
        /// pbIB200_16 to pbIB200_1 are a second picture per isolator, separate from pbIB200_Isol_n.
        /// </summary>
        private PictureBox pbIB200_16;
        private PictureBox pbIB200_15;
        private PictureBox pbIB200_14;
        private PictureBox pbIB200_13;
        private PictureBox pbIB200_12;
        private PictureBox pbIB200_11;
        private PictureBox pbIB200_10;
        private PictureBox pbIB200_9;
        private PictureBox pbIB200_8;
        private PictureBox pbIB200_7;
        private PictureBox pbIB200_6;
        private PictureBox pbIB200_5;
        private PictureBox pbIB200_4;
        private PictureBox pbIB200_3;
        private PictureBox pbIB200_2;
        private PictureBox pbIB200_1;
        /// <summary>
        /// lblInfoIB200 and lblInfo1_IB200 carry no slot number.
        /// </summary>
        private Label lblInfoIB200;
        private Label lblInfo1_IB200;
        private Button btnRefreshIsolatori;
        /// <summary>
        /// lblB200_INDIRIZZO_1 is declared first, then 16 down to 2.
        /// </summary>
        private Label lblB200_INDIRIZZO_1;
        private Label lblB200_INDIRIZZO_16;
        private Label lblB200_INDIRIZZO_15;
        private Label lblB200_INDIRIZZO_14;
        private Label lblB200_INDIRIZZO_13;
        private Label lblB200_INDIRIZZO_12;
        private Label lblB200_INDIRIZZO_11;
        private Label lblB200_INDIRIZZO_10;
        private Label lblB200_INDIRIZZO_9;
        private Label lblB200_INDIRIZZO_8;
        private Label lblB200_INDIRIZZO_7;
        private Label lblB200_INDIRIZZO_6;
        private Label lblB200_INDIRIZZO_5;
        private Label lblB200_INDIRIZZO_4;
        private Label lblB200_INDIRIZZO_3;
        private Label lblB200_INDIRIZZO_2;
        /// <summary>
        /// The timer legend has three states, Attivo, Abilitato and NonAbilitato, each with a label
        /// and a picture of the same name.
        /// </summary>
        private Label lblTimerAttivo;
        private Label lblTimerAbilitato;
        private Label lblTimerNonAbilitato;
        private PictureBox pbTimerAttivo;
        private PictureBox pbTimerAbilitato;
        private PictureBox pbTimerNonAbilitato;
        /// <summary>
        /// grbLegendaTimers uses the grb prefix, while the other group boxes use grp or Grp.
        /// </summary>
        private GroupBox grbLegendaTimers;
        /// <summary>
        /// lblNomeTastiera is a single label with no slot number.
        /// </summary>
        private Label lblNomeTastiera;

        /// <summary>
        /// Expansion name labels 41 to 80 run in the order 45 to 41, 80 to 76, 62, 61, 75, 74, 60
        /// to 46 and 73 to 63.
        /// </summary>
        private Label lblEX45;
        private Label lblEX44;
        private Label lblEX43;
        private Label lblEX42;
        private Label lblEX41;
        private Label lblEX80;
        private Label lblEX79;
        private Label lblEX78;
        private Label lblEX77;
        private Label lblEX76;
        private Label lblEX62;
        private Label lblEX61;
        private Label lblEX75;
        private Label lblEX74;
        private Label lblEX60;
        private Label lblEX59;
        private Label lblEX58;
        private Label lblEX57;
        private Label lblEX56;
        private Label lblEX55;
        private Label lblEX54;
        private Label lblEX53;
        private Label lblEX52;
        private Label lblEX51;
        private Label lblEX50;
        private Label lblEX49;
        private Label lblEX48;
        private Label lblEX47;
        private Label lblEX46;
        private Label lblEX73;
        private Label lblEX72;
        private Label lblEX71;
        private Label lblEX70;
        private Label lblEX69;
        private Label lblEX68;
        private Label lblEX67;
        private Label lblEX66;
        private Label lblEX65;
        private Label lblEX64;
        private Label lblEX63;

        /// <summary>
        /// Expansion pictures 41 to 80 are also in mixed order; each number from 41 to 80 appears
        /// once.
        /// </summary>
        private PictureBox pbEX80;
        private PictureBox pbEX79;
        private PictureBox pbEX78;
        private PictureBox pbEX77;
        private PictureBox pbEX76;
        private PictureBox pbEX75;
        private PictureBox pbEX74;
        private PictureBox pbEX73;
        private PictureBox pbEX72;
        private PictureBox pbEX71;
        private PictureBox pbEX62;
        private PictureBox pbEX61;
        private PictureBox pbEX67;
        private PictureBox pbEX68;
        private PictureBox pbEX60;
        private PictureBox pbEX59;
        private PictureBox pbEX58;
        private PictureBox pbEX57;
        private PictureBox pbEX56;
        private PictureBox pbEX55;
        private PictureBox pbEX54;
        private PictureBox pbEX53;
        private PictureBox pbEX52;
        private PictureBox pbEX51;
        private PictureBox pbEX50;
        private PictureBox pbEX49;
        private PictureBox pbEX48;
        private PictureBox pbEX47;
        private PictureBox pbEX46;
        private PictureBox pbEX66;
        private PictureBox pbEX65;
        private PictureBox pbEX45;
        private PictureBox pbEX44;
        private PictureBox pbEX43;
        private PictureBox pbEX42;
        private PictureBox pbEX41;
        private PictureBox pbEX64;
        private PictureBox pbEX70;
        private PictureBox pbEX69;
        private PictureBox pbEX63;

        /// <summary>
        /// Expansion 34 has its name label declared here, apart from the other expansion labels.
        /// pbEX34 is declared with the other pictures.
        /// </summary>
        private Label lblEX34;

        /// <summary>
        /// Expansions 81 to 100 come in blocks of five, labels then pictures, in the order 86 to
        /// 90, 81 to 85, 96 to 100 and 91 to 95.
        /// </summary>
        private Label lblEX90;
        private Label lblEX89;
        private Label lblEX88;
        private Label lblEX87;
        private Label lblEX86;

        private PictureBox pbEX90;
        private PictureBox pbEX89;
        private PictureBox pbEX88;
        private PictureBox pbEX87;
        private PictureBox pbEX86;

        private Label lblEX85;
        private Label lblEX84;
        private Label lblEX83;
        private Label lblEX82;
        private Label lblEX81;

        private PictureBox pbEX85;
        private PictureBox pbEX84;
        private PictureBox pbEX83;
        private PictureBox pbEX82;
        private PictureBox pbEX81;

        private Label lblEX100;
        private Label lblEX99;
        private Label lblEX98;
        private Label lblEX97;
        private Label lblEX96;

        private PictureBox pbEX100;
        private PictureBox pbEX99;
        private PictureBox pbEX98;
        private PictureBox pbEX97;
        private PictureBox pbEX96;

        private Label lblEX95;
        private Label lblEX94;
        private Label lblEX93;
        private Label lblEX92;
        private Label lblEX91;

        private PictureBox pbEX95;
        private PictureBox pbEX94;
        private PictureBox pbEX93;
        private PictureBox pbEX92;
        private PictureBox pbEX91;
        /// <summary>
        /// Keypad trigger buttons btnTT0 to btnTT29 use zero-based numbers, unlike the 1-based slot
        /// controls.
        /// </summary>
        private Label label59;
        /// <summary>
        /// imageList10 is the highest-numbered ImageList.
        /// </summary>
        private ImageList imageList10;
        /// <summary>
        /// btnTT29 down to btnTT15 complete the trigger buttons begun with btnTT0 to btnTT14.
        /// </summary>
        private Button btnTT29;
        private Button btnTT28;
        private Button btnTT27;
        private Button btnTT26;
        private Button btnTT25;
        private Button btnTT24;
        private Button btnTT23;
        private Button btnTT22;
        private Button btnTT21;
        private Button btnTT20;
        private Button btnTT19;
        private Button btnTT18;
        private Button btnTT17;
        private Button btnTT16;
        private Button btnTT15;
        /// <summary>
        /// pbChkDevices is a standard ProgressBar, separate from pbBuffer and from
        /// toolStripProgressBar1.
        /// </summary>
        private ProgressBar pbChkDevices;

        /// <summary>
        /// The device sub-pages (readers, expansions, sirens, DAC, Nexus, isolators, keypads,
        /// power, thermostats, shutters, stations) are pages of this Infragistics tab control.
        /// </summary>
        private UltraTabControl UT_PRJ;
        /// <summary>
        /// Controls placed on an UltraTabSharedControlsPage are shown on every tab of its
        /// UltraTabControl, here UT_PRJ.
        /// </summary>
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        /// <summary>
        /// UP_Lettori, UP_Espansioni, UP_Sirene, UP_Dac, UP_Nexus, UP_Isolatori and UP_Tastiere are
        /// seven device pages. UP_Power, UP_Termo, UP_Tappa and UP_Stazioni are declared later.
        /// </summary>
        private UltraTabPageControl UP_Lettori;
        private UltraTabPageControl UP_Espansioni;
        private UltraTabPageControl UP_Sirene;
        private UltraTabPageControl UP_Dac;
        private UltraTabPageControl UP_Nexus;
        private UltraTabPageControl UP_Isolatori;
        private UltraTabPageControl UP_Tastiere;
        /// <summary>
        /// The keypad info labels run lblTX2_Info and lblTX1_Info, then lblTX15_Info down to
        /// lblTX3_Info after the two refresh buttons.
        /// </summary>
        private Label lblTX2_Info;
        private Label lblTX1_Info;
        private Button btnRefreshTast;
        private Button btnRefreshLett;
        private Label lblTX15_Info;
        private Label lblTX14_Info;
        private Label lblTX13_Info;
        private Label lblTX12_Info;
        private Label lblTX11_Info;
        private Label lblTX10_Info;
        private Label lblTX9_Info;
        private Label lblTX8_Info;
        private Label lblTX7_Info;
        private Label lblTX6_Info;
        private Label lblTX5_Info;
        private Label lblTX4_Info;
        private Label lblTX3_Info;
        /// <summary>
        /// The reader info labels run lblPR30_Info down to lblPR1_Info in order.
        /// </summary>
        private Label lblPR30_Info;
        private Label lblPR29_Info;
        private Label lblPR28_Info;
        private Label lblPR27_Info;
        private Label lblPR26_Info;
        private Label lblPR25_Info;
        private Label lblPR24_Info;
        private Label lblPR23_Info;
        private Label lblPR22_Info;
        private Label lblPR21_Info;
        private Label lblPR20_Info;
        private Label lblPR19_Info;
        private Label lblPR18_Info;
        private Label lblPR17_Info;
        private Label lblPR16_Info;
        private Label lblPR15_Info;
        private Label lblPR14_Info;
        private Label lblPR13_Info;
        private Label lblPR12_Info;
        private Label lblPR11_Info;
        private Label lblPR10_Info;
        private Label lblPR9_Info;
        private Label lblPR8_Info;
        private Label lblPR7_Info;
        private Label lblPR6_Info;
        private Label lblPR5_Info;
        private Label lblPR4_Info;
        private Label lblPR3_Info;
        private Label lblPR2_Info;
        private Label lblPR1_Info;
        /// <summary>
        /// Expansion info labels 100 down to 49 run in order. Below that they interleave, such as
        /// 42, 48, 41, 47, 40, 46, so count by number when editing.
        /// </summary>
        private Label lblEX100_Info;
        private Label lblEX99_Info;
        private Label lblEX98_Info;
        private Label lblEX97_Info;
        private Label lblEX96_Info;
        private Label lblEX95_Info;
        private Label lblEX94_Info;
        private Label lblEX93_Info;
        private Label lblEX92_Info;
        private Label lblEX91_Info;
        private Label lblEX90_Info;
        private Label lblEX89_Info;
        private Label lblEX88_Info;
        private Label lblEX87_Info;
        private Label lblEX86_Info;
        private Label lblEX85_Info;
        private Label lblEX84_Info;
        private Label lblEX83_Info;
        private Label lblEX82_Info;
        private Label lblEX81_Info;
        private Label lblEX80_Info;
        private Label lblEX79_Info;
        private Label lblEX78_Info;
        private Label lblEX77_Info;
        private Label lblEX76_Info;
        private Label lblEX75_Info;
        private Label lblEX74_Info;
        private Label lblEX73_Info;
        private Label lblEX72_Info;
        private Label lblEX71_Info;
        private Label lblEX70_Info;
        private Label lblEX69_Info;
        private Label lblEX68_Info;
        private Label lblEX67_Info;
        private Label lblEX66_Info;
        private Label lblEX65_Info;
        private Label lblEX64_Info;
        private Label lblEX63_Info;
        private Label lblEX62_Info;
        private Label lblEX61_Info;
        private Label lblEX60_Info;
        private Label lblEX59_Info;
        private Label lblEX58_Info;
        private Label lblEX57_Info;
        private Label lblEX56_Info;
        private Label lblEX55_Info;
        private Label lblEX54_Info;
        private Label lblEX53_Info;
        private Label lblEX52_Info;
        private Label lblEX51_Info;
        private Label lblEX50_Info;
        private Label lblEX49_Info;
        private Label lblEX42_Info;
        private Label lblEX48_Info;
        private Label lblEX41_Info;
        private Label lblEX47_Info;
        private Label lblEX40_Info;
        private Label lblEX46_Info;
        private Label lblEX39_Info;
        private Label lblEX45_Info;
        private Label lblEX38_Info;
        private Label lblEX44_Info;
        private Label lblEX37_Info;
        private Label lblEX43_Info;
        private Label lblEX36_Info;
        private Label lblEX35_Info;
        private Label lblEX34_Info;
        private Label lblEX33_Info;
        private Label lblEX32_Info;
        private Label lblEX31_Info;
        private Label lblEX30_Info;
        private Label lblEX29_Info;
        private Label lblEX28_Info;
        private Label lblEX21_Info;
        private Label lblEX27_Info;
        private Label lblEX14_Info;
        private Label lblEX26_Info;
        private Label lblEX20_Info;
        private Label lblEX25_Info;
        private Label lblEX13_Info;
        private Label lblEX24_Info;
        private Label lblEX19_Info;
        private Label lblEX23_Info;
        private Label lblEX12_Info;
        private Label lblEX22_Info;
        private Label lblEX18_Info;
        private Label lblEX11_Info;
        private Label lblEX17_Info;
        private Label lblEX10_Info;
        private Label lblEX16_Info;
        private Label lblEX9_Info;
        private Label lblEX15_Info;
        private Label lblEX8_Info;
        private Label lblEX7_Info;
        private Label lblEX6_Info;
        private Label lblEX5_Info;
        private Label lblEX4_Info;
        private Label lblEX3_Info;
        private Label lblEX2_Info;
        private Label lblEX1_Info;
        /// <summary>
        /// btnRefreshSir is the manual refresh for the siren page, with chkAutoSir as its
        /// auto-refresh checkbox.
        /// </summary>
        private Button btnRefreshSir;
        /// <summary>
        /// The power-supply page shows each value with a caption label (lbl...) and a value label
        /// (dsp...). Fault flags pair a pbName picture with a lblName label of the same name.
        /// </summary>
        private UltraTabPageControl UP_Power;
        private GroupBox grpParAlimentatore;
        /// <summary>
        /// The seven flags from pbVOUT_Reduced_by_THT to pbBATT_in_charge each have a lbl of the
        /// same name, declared right after in the same order.
        /// </summary>
        private PictureBox pbVOUT_Reduced_by_THT;
        private PictureBox pbBATT_low_voltage_rt;
        private PictureBox pbMain_RT;
        private PictureBox pbBATT_disconnect_rt;
        private PictureBox pbBATT_oversink;
        private PictureBox pbBATT_charger_limited;
        private PictureBox pbBATT_in_charge;
        private Label lblVOUT_Reduced_by_THT;
        private Label lblBATT_low_voltage_rt;
        private Label lblMain_RT;
        private Label lblBATT_disconnect_rt;
        private Label lblBATT_oversink;
        private Label lblBATT_charger_limited;
        private Label lblBATT_in_charge;
        /// <summary>
        /// Ten labels from lblV_SW to lblBatt_charger_temperature each have a dsp label with the
        /// same suffix further down.
        /// </summary>
        private Label lblV_SW;
        private Label lblV_OUT;
        private Label lblI_OUT;
        private Label lblI_CHARGE_BATT;
        private Label lblI_SOURCE_BATT;
        private Label lblV_BATT;
        private Label lblR_BATT;
        private Label lblBattery_temperature;
        private Label lblDiodes_temperature;
        private Label lblBatt_charger_temperature;
        /// <summary>
        /// grpOutBus and grpAux3 to grpAux1 are each followed by a current label and a voltage
        /// label. Their dspCorrente and dspTensione values are declared later.
        /// </summary>
        private GroupBox grpOutBus;
        private Label lblCorrenteBus;
        private Label lblTensioneBus;
        private GroupBox grpAux3;
        private Label lblCorrenteAux3;
        private Label lblTensioneAux3;
        private GroupBox grpAux2;
        private Label lblCorrenteAux2;
        private Label lblTensioneAux2;
        private GroupBox grpAux1;
        private Label lblCorrenteAux1;
        private Label lblTensioneAux1;
        /// <summary>
        /// The fault flags follow as pb and lbl pairs in mixed order. The numbered ones use _1 to
        /// _3 and _bus, as in Overload_1, Overload_2, Overload_3 and Overload_bus.
        /// </summary>
        private Label lblBatt_low_voltage;
        private PictureBox pbBatt_low_voltage;
        private Label lblOverload_2;
        private PictureBox pbOverload_2;
        private Label lblShort_circuit_1;
        private PictureBox pbShort_circuit_1;
        private Label lblOvervoltage_bus;
        private Label lblPower_over_heated;
        private PictureBox pbOvervoltage_bus;
        private PictureBox pbPower_over_heated;
        private PictureBox pbOverload_3;
        private Label lblOverload_3;
        private Label lblMains_fault;
        private Label lblNot_answer_supplier;
        private Label lblOverload_bus;
        private PictureBox pbMains_fault;
        private PictureBox pbNot_answer_supplier;
        private PictureBox pbOverload_bus;
        private PictureBox pbUndervoltage_1;
        private Label lblUndervoltage_1;
        private Label lblOverload_1;
        private Label lblShort_circuit_bus;
        private Label lblShort_circuit_3;
        private Label lblShort_circuit_2;
        private Label lblUndervoltage_bus;
        private Label lblUndervoltage_3;
        private Label lblUndervoltage_2;
        private PictureBox pbOverload_1;
        private PictureBox pbShort_circuit_bus;
        private PictureBox pbShort_circuit_3;
        private PictureBox pbShort_circuit_2;
        private PictureBox pbUndervoltage_bus;
        private PictureBox pbUndervoltage_3;
        private PictureBox pbUndervoltage_2;
        private PictureBox pbRes_interna_batt;
        private Label lblRes_interna_batt;
        private Label lblOvervoltage_3;
        private Label lblOvervoltage_2;
        private Label lblOvervoltage_1;
        private Label lblGnd_fault;
        private Label lblPower_overload;
        private Label lblDisconnected_batt;
        private Label lblShort_circuit_batt;
        private PictureBox pbOvervoltage_3;
        private PictureBox pbOvervoltage_2;
        private PictureBox pbOvervoltage_1;
        private PictureBox pbGnd_fault;
        private PictureBox pbPower_overload;
        private PictureBox pbDisconnected_batt;
        private PictureBox pbShort_circuit_batt;
        /// <summary>
        /// lblInfoSI1 to lblInfoSI10 are declared after the power-page controls, not with the siren
        /// controls, in the order 3, 2, 1, 6, 5, 4, 10, 9, 8, 7.
        /// </summary>
        private Label lblInfoSI3;
        private Label lblInfoSI2;
        private Label lblInfoSI1;
        private Label lblInfoSI6;
        private Label lblInfoSI5;
        private Label lblInfoSI4;
        private Label lblInfoSI10;
        private Label lblInfoSI9;
        private Label lblInfoSI8;
        private Label lblInfoSI7;
        /// <summary>
        /// One auto-refresh checkbox per device page. Each sits next to that page's manual refresh
        /// button.
        /// </summary>
        private CheckBox chkAutoTast;
        private CheckBox chkAutoLett;
        private CheckBox chkAutoEsp;
        private CheckBox chkAutoSir;

        /// <summary>
        /// lblTX21 to lblTX16 are declared here; lblTX30 to lblTX22 follow after the slot 16 to 30
        /// info labels and pictures.
        /// </summary>
        private Label lblTX21;
        private Label lblTX20;
        private Label lblTX19;
        private Label lblTX18;
        private Label lblTX17;
        private Label lblTX16;
        private Label lblTX30_Info;
        private Label lblTX29_Info;
        private Label lblTX28_Info;
        private Label lblTX27_Info;
        private Label lblTX26_Info;
        private Label lblTX25_Info;
        private Label lblTX24_Info;
        private Label lblTX23_Info;
        private Label lblTX22_Info;
        private Label lblTX21_Info;
        private Label lblTX20_Info;
        private Label lblTX19_Info;
        private Label lblTX18_Info;
        private Label lblTX17_Info;
        private Label lblTX16_Info;
        /// <summary>
        /// pbTX30 to pbTX16, with pbTX29 declared out of place between pbTX23 and pbTX22.
        /// </summary>
        private PictureBox pbTX30;
        private PictureBox pbTX28;
        private PictureBox pbTX27;
        private PictureBox pbTX26;
        private PictureBox pbTX25;
        private PictureBox pbTX24;
        private PictureBox pbTX23;
        private PictureBox pbTX29;
        private PictureBox pbTX22;
        private PictureBox pbTX21;
        private PictureBox pbTX20;
        private PictureBox pbTX19;
        private PictureBox pbTX18;
        private PictureBox pbTX17;
        private PictureBox pbTX16;
        private Label lblTX30;
        private Label lblTX29;
        private Label lblTX28;
        private Label lblTX27;
        private Label lblTX26;
        private Label lblTX25;
        private Label lblTX24;
        private Label lblTX23;
        private Label lblTX22;
        /// <summary>
        /// Reader slots 60 down to 31 come in small blocks of info labels, name labels and then
        /// pictures: 60-59, 58-57, 56-52, 51-50, 49-45, 44-43, 42-38, 37-36 and 35-31.
        /// </summary>
        private Label lblPR60_Info;
        private Label lblPR59_Info;
        private Label lblPR60;
        private Label lblPR59;
        private PictureBox pbPR60;
        private PictureBox pbPR59;
        private Label lblPR58_Info;
        private Label lblPR57_Info;
        private Label lblPR58;
        private Label lblPR57;
        private PictureBox pbPR58;
        private PictureBox pbPR57;
        private Label lblPR56_Info;
        private Label lblPR55_Info;
        private Label lblPR54_Info;
        private Label lblPR53_Info;
        private Label lblPR52_Info;
        private Label lblPR56;
        private Label lblPR55;
        private Label lblPR54;
        private Label lblPR53;
        private Label lblPR52;
        private PictureBox pbPR56;
        private PictureBox pbPR55;
        private PictureBox pbPR54;
        private PictureBox pbPR53;
        private PictureBox pbPR52;
        private Label lblPR51_Info;
        private Label lblPR50_Info;
        private Label lblPR51;
        private Label lblPR50;
        private PictureBox pbPR51;
        private PictureBox pbPR50;
        private Label lblPR49_Info;
        private Label lblPR48_Info;
        private Label lblPR47_Info;
        private Label lblPR46_Info;
        private Label lblPR45_Info;
        private Label lblPR49;
        private Label lblPR48;
        private Label lblPR47;
        private Label lblPR46;
        private Label lblPR45;
        private PictureBox pbPR49;
        private PictureBox pbPR48;
        private PictureBox pbPR47;
        private PictureBox pbPR46;
        private PictureBox pbPR45;
        private Label lblPR44_Info;
        private Label lblPR43_Info;
        private Label lblPR44;
        private Label lblPR43;
        private PictureBox pbPR44;
        private PictureBox pbPR43;
        private Label lblPR42_Info;
        private Label lblPR41_Info;
        private Label lblPR40_Info;
        private Label lblPR39_Info;
        private Label lblPR38_Info;
        private Label lblPR42;
        private Label lblPR41;
        private Label lblPR40;
        private Label lblPR39;
        private Label lblPR38;
        private PictureBox pbPR42;
        private PictureBox pbPR41;
        private PictureBox pbPR40;
        private PictureBox pbPR39;
        private PictureBox pbPR38;
        private Label lblPR37_Info;
        private Label lblPR36_Info;
        private Label lblPR37;
        private Label lblPR36;
        private PictureBox pbPR37;
        private PictureBox pbPR36;
        private Label lblPR35_Info;
        private Label lblPR34_Info;
        private Label lblPR33_Info;
        private Label lblPR32_Info;
        private Label lblPR31_Info;
        private Label lblPR35;
        private Label lblPR34;
        private Label lblPR33;
        private Label lblPR32;
        private Label lblPR31;
        private PictureBox pbPR35;
        private PictureBox pbPR34;
        private PictureBox pbPR33;
        private PictureBox pbPR32;
        private PictureBox pbPR31;

        /// <summary>
        /// Timer slots 1 to 40 each use one pbTimerN picture and one lblTimerN label.
        /// </summary>
        private PictureBox pbTimer40;
        private PictureBox pbTimer39;
        private PictureBox pbTimer38;
        private PictureBox pbTimer37;
        private PictureBox pbTimer36;
        private PictureBox pbTimer35;
        private PictureBox pbTimer34;
        private PictureBox pbTimer33;
        private PictureBox pbTimer32;
        private PictureBox pbTimer31;
        private PictureBox pbTimer30;
        private PictureBox pbTimer29;
        private PictureBox pbTimer28;
        private PictureBox pbTimer27;
        private PictureBox pbTimer26;
        private PictureBox pbTimer25;
        private PictureBox pbTimer24;
        private PictureBox pbTimer23;
        private PictureBox pbTimer22;
        private PictureBox pbTimer21;
        private PictureBox pbTimer20;
        private PictureBox pbTimer19;
        private PictureBox pbTimer18;
        private PictureBox pbTimer17;
        private PictureBox pbTimer16;
        private PictureBox pbTimer15;
        private PictureBox pbTimer14;
        private PictureBox pbTimer13;
        private PictureBox pbTimer12;
        private PictureBox pbTimer11;
        private PictureBox pbTimer10;
        private PictureBox pbTimer9;
        private PictureBox pbTimer8;
        private PictureBox pbTimer7;
        private PictureBox pbTimer6;
        private PictureBox pbTimer5;
        private PictureBox pbTimer4;
        private PictureBox pbTimer3;
        private PictureBox pbTimer2;
        private PictureBox pbTimer1;

        /// <summary>
        /// lblTimer8 to lblTimer1 come first, then lblTimer40 to lblTimer9.
        /// </summary>
        private Label lblTimer8;
        private Label lblTimer7;
        private Label lblTimer6;
        private Label lblTimer5;
        private Label lblTimer4;
        private Label lblTimer3;
        private Label lblTimer2;
        private Label lblTimer1;
        private Label lblTimer40;
        private Label lblTimer39;
        private Label lblTimer38;
        private Label lblTimer37;
        private Label lblTimer36;
        private Label lblTimer35;
        private Label lblTimer34;
        private Label lblTimer33;
        private Label lblTimer32;
        private Label lblTimer31;
        private Label lblTimer30;
        private Label lblTimer29;
        private Label lblTimer28;
        private Label lblTimer27;
        private Label lblTimer26;
        private Label lblTimer25;
        private Label lblTimer24;
        private Label lblTimer23;
        private Label lblTimer22;
        private Label lblTimer21;
        private Label lblTimer20;
        private Label lblTimer19;
        private Label lblTimer18;
        private Label lblTimer17;
        private Label lblTimer16;
        private Label lblTimer15;
        private Label lblTimer14;
        private Label lblTimer13;
        private Label lblTimer12;
        private Label lblTimer11;
        private Label lblTimer10;
        private Label lblTimer9;

        private Button btnEmulazioneJoy;
        private Button btnEmulazioneJoyBack;
        private Label lblServizioVoLTE;
        /// <summary>
        /// The dsp labels hold the values for DAC outputs 1 to 5, the DAC voltage, the aux and bus
        /// lines and the power measurements. Each matches a lbl of the same suffix.
        /// </summary>
        private Label dspPotenza_DAC_OUT1;
        private Label dspPowerFactor_DAC_OUT1;
        private Label dspValore_DAC_OUT1;
        private Label dspPotenza_DAC_OUT2;
        private Label dspPowerFactor_DAC_OUT2;
        private Label dspValore_DAC_OUT2;
        private Label dspTensione_DAC;
        private Label dspPotenza_DAC_OUT3;
        private Label dspPowerFactor_DAC_OUT3;
        private Label dspValore_DAC_OUT3;
        private Label dspPotenza_DAC_OUT4;
        private Label dspPowerFactor_DAC_OUT4;
        private Label dspValore_DAC_OUT4;
        /// <summary>
        /// Output 5's three dsp labels are declared in the order PowerFactor, Valore, Potenza,
        /// unlike outputs 1 to 4.
        /// </summary>
        private Label dspPowerFactor_DAC_OUT5;
        private Label dspValore_DAC_OUT5;
        private Label dspPotenza_DAC_OUT5;
        private Label dspCorrenteAux1;
        private Label dspTensioneAux1;
        private Label dspCorrenteAux2;
        private Label dspTensioneAux2;
        private Label dspCorrenteAux3;
        private Label dspTensioneAux3;
        private Label dspCorrenteBus;
        private Label dspTensioneBus;
        private Label dspI_CHARGE_BATT;
        private Label dspV_SW;
        private Label dspI_OUT;
        private Label dspV_OUT;
        private Label dspI_SOURCE_BATT;
        private Label dspV_BATT;
        private Label dspR_BATT;
        private Label dspDiodes_temperature;
        private Label dspBattery_temperature;
        private Label dspBatt_charger_temperature;

        /// <summary>
        /// Thermostat slots 1 to 45 each use pbTERMn, lblTERM_n and three info labels
        /// (lblTERM_Info_n, lblTERM_Info1_n and lblTERM_Info2_n).
        /// </summary>
        private UltraTabPageControl UP_Termo;
        /// <summary>
        /// GrpTermoPER is the group box for the thermostat slots.
        /// </summary>
        private UltraGroupBox GrpTermoPER;
        /// <summary>
        /// Thermostats come in runs of info labels, name labels and pictures: 40 to 38, 37 to 36,
        /// 35 to 31, then 30 to 1. Slots 41 to 45 are declared much later.
        /// </summary>
        private Label lblTERM_Info_40;
        private Label lblTERM_Info_39;
        private Label lblTERM_Info_38;
        private Label lblTERM_40;
        private Label lblTERM_39;
        private Label lblTERM_38;
        private PictureBox pbTERM40;
        private PictureBox pbTERM39;
        private PictureBox pbTERM38;
        private Label lblTERM_Info_37;
        private Label lblTERM_Info_36;
        private Label lblTERM_37;
        private Label lblTERM_36;
        private PictureBox pbTERM37;
        private PictureBox pbTERM36;
        private Label lblTERM_Info_35;
        private Label lblTERM_Info_34;
        private Label lblTERM_Info_33;
        private Label lblTERM_Info_32;
        private Label lblTERM_Info_31;
        private Label lblTERM_35;
        private Label lblTERM_34;
        private Label lblTERM_33;
        private Label lblTERM_32;
        private Label lblTERM_31;
        private PictureBox pbTERM35;
        private PictureBox pbTERM34;
        private PictureBox pbTERM33;
        private PictureBox pbTERM32;
        private PictureBox pbTERM31;
        private Label lblTERM_Info_30;
        private Label lblTERM_Info_29;
        private Label lblTERM_Info_28;
        private Label lblTERM_Info_27;
        private Label lblTERM_Info_26;
        private Label lblTERM_Info_25;
        private Label lblTERM_Info_24;
        private Label lblTERM_Info_23;
        private Label lblTERM_Info_22;
        private Label lblTERM_Info_21;
        private Label lblTERM_Info_20;
        private Label lblTERM_Info_19;
        private Label lblTERM_Info_18;
        private Label lblTERM_Info_17;
        private Label lblTERM_Info_16;
        private Label lblTERM_Info_15;
        private Label lblTERM_Info_14;
        private Label lblTERM_Info_13;
        private Label lblTERM_Info_12;
        private Label lblTERM_Info_11;
        private Label lblTERM_Info_10;
        private Label lblTERM_Info_9;
        private Label lblTERM_Info_8;
        private Label lblTERM_Info_7;
        private Label lblTERM_Info_6;
        private Label lblTERM_Info_5;
        private Label lblTERM_Info_4;
        private Label lblTERM_Info_3;
        private Label lblTERM_Info_2;
        private Label lblTERM_Info_1;
        private Label lblTERM_30;
        private Label lblTERM_29;
        private Label lblTERM_28;
        private Label lblTERM_27;
        private Label lblTERM_26;
        private Label lblTERM_25;
        private Label lblTERM_24;
        private Label lblTERM_23;
        private Label lblTERM_22;
        private Label lblTERM_21;
        private Label lblTERM_20;
        private Label lblTERM_19;
        private Label lblTERM_18;
        private Label lblTERM_17;
        private Label lblTERM_16;
        private Label lblTERM_15;
        private Label lblTERM_14;
        private Label lblTERM_13;
        private Label lblTERM_12;
        private Label lblTERM_11;
        private Label lblTERM_10;
        private Label lblTERM_9;
        private Label lblTERM_8;
        private Label lblTERM_7;
        private Label lblTERM_6;
        private Label lblTERM_5;
        private Label lblTERM_4;
        private Label lblTERM_3;
        private Label lblTERM_2;
        private Label lblTERM_1;
        private PictureBox pbTERM30;
        private PictureBox pbTERM29;
        private PictureBox pbTERM28;
        private PictureBox pbTERM27;
        private PictureBox pbTERM26;
        private PictureBox pbTERM25;
        private PictureBox pbTERM24;
        private PictureBox pbTERM23;
        private PictureBox pbTERM22;
        private PictureBox pbTERM21;
        private PictureBox pbTERM20;
        private PictureBox pbTERM19;
        private PictureBox pbTERM18;
        private PictureBox pbTERM17;
        private PictureBox pbTERM16;
        private PictureBox pbTERM15;
        private PictureBox pbTERM14;
        private PictureBox pbTERM13;
        private PictureBox pbTERM12;
        private PictureBox pbTERM11;
        private PictureBox pbTERM10;
        private PictureBox pbTERM9;
        private PictureBox pbTERM8;
        private PictureBox pbTERM7;
        private PictureBox pbTERM6;
        private PictureBox pbTERM5;
        private PictureBox pbTERM4;
        private PictureBox pbTERM3;
        private PictureBox pbTERM2;
        private PictureBox pbTERM1;
        /// <summary>
        /// chkAutoTermo and btnRefreshTermo are the thermostat page's auto and manual refresh.
        /// </summary>
        private CheckBox chkAutoTermo;
        private Button btnRefreshTermo;
        /// <summary>
        /// lblTERM_Info1_1 to lblTERM_Info1_40 are in mixed order, starting 1, 7, 6, 5, 3, 4, 2.
        /// </summary>
        private Label lblTERM_Info1_1;
        private Label lblTERM_Info1_7;
        private Label lblTERM_Info1_6;
        private Label lblTERM_Info1_5;
        private Label lblTERM_Info1_3;
        private Label lblTERM_Info1_4;
        private Label lblTERM_Info1_2;
        private Label lblTERM_Info1_21;
        private Label lblTERM_Info1_20;
        private Label lblTERM_Info1_19;
        private Label lblTERM_Info1_17;
        private Label lblTERM_Info1_18;
        private Label lblTERM_Info1_16;
        private Label lblTERM_Info1_15;
        private Label lblTERM_Info1_14;
        private Label lblTERM_Info1_13;
        private Label lblTERM_Info1_12;
        private Label lblTERM_Info1_10;
        private Label lblTERM_Info1_11;
        private Label lblTERM_Info1_9;
        private Label lblTERM_Info1_8;
        private Label lblTERM_Info1_40;
        private Label lblTERM_Info1_38;
        private Label lblTERM_Info1_39;
        private Label lblTERM_Info1_37;
        private Label lblTERM_Info1_36;
        private Label lblTERM_Info1_35;
        private Label lblTERM_Info1_34;
        private Label lblTERM_Info1_33;
        private Label lblTERM_Info1_31;
        private Label lblTERM_Info1_32;
        private Label lblTERM_Info1_30;
        private Label lblTERM_Info1_29;
        private Label lblTERM_Info1_28;
        private Label lblTERM_Info1_27;
        private Label lblTERM_Info1_26;
        private Label lblTERM_Info1_24;
        private Label lblTERM_Info1_25;
        private Label lblTERM_Info1_23;
        private Label lblTERM_Info1_22;

        /// <summary>
        /// tabStatoCentrale lacks the tabPage prefix used by the other TabPage fields.
        /// </summary>
        private TabPage tabStatoCentrale;

        /// <summary>
        /// Panel-status indicators pair pbK_n with lblK_n and pbG_n with lblG_n. The number in each
        /// name identifies the indicator, and the G and K numbers are separate series.
        /// </summary>
        private Label lblK_9;
        private PictureBox pbK_9;

        /// <summary>
        /// imgEsito is an ImageList declared among the panel-status controls.
        /// </summary>
        private ImageList imgEsito;
        /// <summary>
        /// There are five status group boxes spelled grpMonior, so a search for grpMonitor misses
        /// them: Alimentazione, Varie, Comunicazione, Sabotaggi and ViaRadio, the last declared a
        /// few lines later.
        /// </summary>
        private GroupBox grpMoniorAlimentazione;
        private GroupBox grpMoniorVarie;
        private GroupBox grpMoniorComunicazione;
        private GroupBox grpMoniorSabotaggi;
        /// <summary>
        /// The K indicators here are numbered 4 to 9; the G indicators are 6, 7 and 8.
        /// </summary>
        private PictureBox pbK_8;
        private PictureBox pbK_7;
        private PictureBox pbK_6;
        private PictureBox pbK_5;
        private PictureBox pbK_4;
        private PictureBox pbG_6;
        private Label lblK_8;
        private Label lblK_7;
        private Label lblK_6;
        private Label lblK_5;
        private Label lblK_4;
        private Label lblG_6;
        private GroupBox grpMoniorViaRadio;
        private PictureBox pbG_8;
        private PictureBox pbG_7;
        private Label lblG_8;
        private Label lblG_7;
        /// <summary>
        /// lblReg_cs_limited has lblReg_cs_limited_Info as its info label.
        /// </summary>
        private Label lblReg_cs_limited;
        private Label lblReg_cs_limited_Info;

        /// <summary>
        /// lblTERM_Info2_40 down to lblTERM_Info2_1, in strict order.
        /// </summary>
        private Label lblTERM_Info2_40;
        private Label lblTERM_Info2_39;
        private Label lblTERM_Info2_38;
        private Label lblTERM_Info2_37;
        private Label lblTERM_Info2_36;
        private Label lblTERM_Info2_35;
        private Label lblTERM_Info2_34;
        private Label lblTERM_Info2_33;
        private Label lblTERM_Info2_32;
        private Label lblTERM_Info2_31;
        private Label lblTERM_Info2_30;
        private Label lblTERM_Info2_29;
        private Label lblTERM_Info2_28;
        private Label lblTERM_Info2_27;
        private Label lblTERM_Info2_26;
        private Label lblTERM_Info2_25;
        private Label lblTERM_Info2_24;
        private Label lblTERM_Info2_23;
        private Label lblTERM_Info2_22;
        private Label lblTERM_Info2_21;
        private Label lblTERM_Info2_20;
        private Label lblTERM_Info2_19;
        private Label lblTERM_Info2_18;
        private Label lblTERM_Info2_17;
        private Label lblTERM_Info2_16;
        private Label lblTERM_Info2_15;
        private Label lblTERM_Info2_14;
        private Label lblTERM_Info2_13;
        private Label lblTERM_Info2_12;
        private Label lblTERM_Info2_11;
        private Label lblTERM_Info2_10;
        private Label lblTERM_Info2_9;
        private Label lblTERM_Info2_8;
        private Label lblTERM_Info2_7;
        private Label lblTERM_Info2_6;
        private Label lblTERM_Info2_5;
        private Label lblTERM_Info2_4;
        private Label lblTERM_Info2_3;
        private Label lblTERM_Info2_2;
        private Label lblTERM_Info2_1;

        /// <summary>
        /// Shutter slots 1 to 30 each use pbTAPPn, lblTAPP_n and two info labels (lblTAPP_Info1_n
        /// and lblTAPP_Info2_n).
        /// </summary>
        private UltraTabPageControl UP_Tappa;
        /// <summary>
        /// chkAutoTappa and btnRefreshTappa are the shutter page's auto and manual refresh,
        /// declared with GrpTapparellePER.
        /// </summary>
        private CheckBox chkAutoTappa;
        private Button btnRefreshTappa;
        private UltraGroupBox GrpTapparellePER;
        /// <summary>
        /// lblTAPP_Info1_30 to _1 are in mixed order. lblTAPP_Info2_30 to _2 follow in strict
        /// order, and lblTAPP_Info2_1 is declared on its own after the pictures.
        /// </summary>
        private Label lblTAPP_Info1_30;
        private Label lblTAPP_Info1_29;
        private Label lblTAPP_Info1_28;
        private Label lblTAPP_Info1_27;
        private Label lblTAPP_Info1_26;
        private Label lblTAPP_Info1_24;
        private Label lblTAPP_Info1_25;
        private Label lblTAPP_Info1_23;
        private Label lblTAPP_Info1_22;
        private Label lblTAPP_Info1_21;
        private Label lblTAPP_Info1_20;
        private Label lblTAPP_Info1_19;
        private Label lblTAPP_Info1_17;
        private Label lblTAPP_Info1_18;
        private Label lblTAPP_Info1_16;
        private Label lblTAPP_Info1_15;
        private Label lblTAPP_Info1_14;
        private Label lblTAPP_Info1_13;
        private Label lblTAPP_Info1_7;
        private Label lblTAPP_Info1_12;
        private Label lblTAPP_Info1_6;
        private Label lblTAPP_Info1_10;
        private Label lblTAPP_Info1_5;
        private Label lblTAPP_Info1_11;
        private Label lblTAPP_Info1_3;
        private Label lblTAPP_Info1_9;
        private Label lblTAPP_Info1_4;
        private Label lblTAPP_Info1_8;
        private Label lblTAPP_Info1_2;
        private Label lblTAPP_Info1_1;
        private Label lblTAPP_Info2_30;
        private Label lblTAPP_Info2_29;
        private Label lblTAPP_Info2_28;
        private Label lblTAPP_Info2_27;
        private Label lblTAPP_Info2_26;
        private Label lblTAPP_Info2_25;
        private Label lblTAPP_Info2_24;
        private Label lblTAPP_Info2_23;
        private Label lblTAPP_Info2_22;
        private Label lblTAPP_Info2_21;
        private Label lblTAPP_Info2_20;
        private Label lblTAPP_Info2_19;
        private Label lblTAPP_Info2_18;
        private Label lblTAPP_Info2_17;
        private Label lblTAPP_Info2_16;
        private Label lblTAPP_Info2_15;
        private Label lblTAPP_Info2_14;
        private Label lblTAPP_Info2_13;
        private Label lblTAPP_Info2_12;
        private Label lblTAPP_Info2_11;
        private Label lblTAPP_Info2_10;
        private Label lblTAPP_Info2_9;
        private Label lblTAPP_Info2_8;
        private Label lblTAPP_Info2_7;
        private Label lblTAPP_Info2_6;
        private Label lblTAPP_Info2_5;
        private Label lblTAPP_Info2_4;
        private Label lblTAPP_Info2_3;
        private Label lblTAPP_Info2_2;
        /// <summary>
        /// lblTAPP_30 down to lblTAPP_1, then pbTAPP30 down to pbTAPP1, both in strict order.
        /// </summary>
        private Label lblTAPP_30;
        private Label lblTAPP_29;
        private Label lblTAPP_28;
        private Label lblTAPP_27;
        private Label lblTAPP_26;
        private Label lblTAPP_25;
        private Label lblTAPP_24;
        private Label lblTAPP_23;
        private Label lblTAPP_22;
        private Label lblTAPP_21;
        private Label lblTAPP_20;
        private Label lblTAPP_19;
        private Label lblTAPP_18;
        private Label lblTAPP_17;
        private Label lblTAPP_16;
        private Label lblTAPP_15;
        private Label lblTAPP_14;
        private Label lblTAPP_13;
        private Label lblTAPP_12;
        private Label lblTAPP_11;
        private Label lblTAPP_10;
        private Label lblTAPP_9;
        private Label lblTAPP_8;
        private Label lblTAPP_7;
        private Label lblTAPP_6;
        private Label lblTAPP_5;
        private Label lblTAPP_4;
        private Label lblTAPP_3;
        private Label lblTAPP_2;
        private Label lblTAPP_1;

        private PictureBox pbTAPP30;
        private PictureBox pbTAPP29;
        private PictureBox pbTAPP28;
        private PictureBox pbTAPP27;
        private PictureBox pbTAPP26;
        private PictureBox pbTAPP25;
        private PictureBox pbTAPP24;
        private PictureBox pbTAPP23;
        private PictureBox pbTAPP22;
        private PictureBox pbTAPP21;
        private PictureBox pbTAPP20;
        private PictureBox pbTAPP19;
        private PictureBox pbTAPP18;
        private PictureBox pbTAPP17;
        private PictureBox pbTAPP16;
        private PictureBox pbTAPP15;
        private PictureBox pbTAPP14;
        private PictureBox pbTAPP13;
        private PictureBox pbTAPP12;
        private PictureBox pbTAPP11;
        private PictureBox pbTAPP10;
        private PictureBox pbTAPP9;
        private PictureBox pbTAPP8;
        private PictureBox pbTAPP7;
        private PictureBox pbTAPP6;
        private PictureBox pbTAPP5;
        private PictureBox pbTAPP4;
        private PictureBox pbTAPP3;
        private PictureBox pbTAPP2;
        private PictureBox pbTAPP1;
        private Label lblTAPP_Info2_1;

        /// <summary>
        /// Station buttons 1 to 10 pick the station shown on this page. Its power values use the
        /// same controls as the power page, with an _S suffix added.
        /// </summary>
        private UltraTabPageControl UP_Stazioni;
        /// <summary>
        /// btnStaz10 down to btnStaz1, ten station buttons in strict order.
        /// </summary>
        private Button btnStaz10;
        private Button btnStaz9;
        private Button btnStaz8;
        private Button btnStaz7;
        private Button btnStaz6;
        private Button btnStaz5;
        private Button btnStaz4;
        private Button btnStaz3;
        private Button btnStaz2;
        private Button btnStaz1;
        /// <summary>
        /// grbStazione uses the grb prefix, like grbLegendaTimers.
        /// </summary>
        private GroupBox grbStazione;
        /// <summary>
        /// The station page has its own start/stop pair, separate from the panel and DAC pairs.
        /// </summary>
        private Button btnStartMonitoring_S;
        private Button btnStopMonitoring_S;
        /// <summary>
        /// The ten dsp _S value labels are declared in the same order as the dsp labels of the
        /// power page.
        /// </summary>
        private GroupBox grpParAlimentatore_S;
        private Label dspI_CHARGE_BATT_S;
        private Label dspV_SW_S;
        private Label dspI_OUT_S;
        private Label dspV_OUT_S;
        private Label dspI_SOURCE_BATT_S;
        private Label dspV_BATT_S;
        private Label dspR_BATT_S;
        private Label dspDiodes_temperature_S;
        private Label dspBattery_temperature_S;
        private Label dspBatt_charger_temperature_S;

        /// <summary>
        /// The seven flag pictures and their labels repeat the power page's set, in the same order.
        /// </summary>
        private PictureBox pbVOUT_Reduced_by_THT_S;
        private PictureBox pbBATT_low_voltage_rt_S;
        private PictureBox pbMain_RT_S;
        private PictureBox pbBATT_disconnect_rt_S;
        private PictureBox pbBATT_oversink_S;
        private PictureBox pbBATT_charger_limited_S;
        private PictureBox pbBATT_in_charge_S;
        private Label lblVOUT_Reduced_by_THT_S;
        private Label lblBATT_low_voltage_rt_S;
        private Label lblMain_RT_S;
        private Label lblBATT_disconnect_rt_S;
        private Label lblBATT_oversink_S;
        private Label lblBATT_charger_limited_S;
        private Label lblBATT_in_charge_S;

        private Label lblV_SW_S;
        private Label lblV_OUT_S;
        private Label lblI_OUT_S;
        private Label lblI_CHARGE_BATT_S;
        private Label lblI_SOURCE_BATT_S;
        private Label lblV_BATT_S;
        private Label lblR_BATT_S;
        private Label lblBattery_temperature_S;
        private Label lblDiodes_temperature_S;
        private Label lblBatt_charger_temperature_S;
        private GroupBox grpOutBus_S;
        private Label dspCorrenteBus_S;
        private Label dspTensioneBus_S;
        private Label lblCorrenteBus_S;
        private Label lblTensioneBus_S;
        private GroupBox grpAux3_S;
        private Label dspCorrenteAux3_S;
        private Label dspTensioneAux3_S;
        private Label lblCorrenteAux3_S;
        private Label lblTensioneAux3_S;
        private GroupBox grpAux2_S;
        private Label dspCorrenteAux2_S;
        private Label dspTensioneAux2_S;
        private Label lblCorrenteAux2_S;
        private Label lblTensioneAux2_S;
        private GroupBox grpAux1_S;
        private Label dspCorrenteAux1_S;
        private Label dspTensioneAux1_S;
        private Label lblCorrenteAux1_S;
        private Label lblTensioneAux1_S;
        /// <summary>
        /// The station fault flags repeat the power page's pb and lbl pairs in the same mixed
        /// order.
        /// </summary>
        private Label lblBatt_low_voltage_S;
        private PictureBox pbBatt_low_voltage_S;
        private Label lblOverload_2_S;
        private PictureBox pbOverload_2_S;
        private Label lblShort_circuit_1_S;
        private PictureBox pbShort_circuit_1_S;
        private Label lblOvervoltage_bus_S;
        private Label lblPower_over_heated_S;
        private PictureBox pbOvervoltage_bus_S;
        private PictureBox pbPower_over_heated_S;
        private PictureBox pbOverload_3_S;
        private Label lblOverload_3_S;
        private Label lblMains_fault_S;
        private Label lblNot_answer_supplier_S;
        private Label lblOverload_bus_S;
        private PictureBox pbMains_fault_S;
        private PictureBox pbNot_answer_supplier_S;
        private PictureBox pbOverload_bus_S;
        private PictureBox pbUndervoltage_1_S;
        private Label lblUndervoltage_1_S;
        private Label lblOverload_1_S;
        private Label lblShort_circuit_bus_S;
        private Label lblShort_circuit_3_S;
        private Label lblShort_circuit_2_S;
        private Label lblUndervoltage_bus_S;
        private Label lblUndervoltage_3_S;
        private Label lblUndervoltage_2_S;
        private PictureBox pbOverload_1_S;
        private PictureBox pbShort_circuit_bus_S;
        private PictureBox pbShort_circuit_3_S;
        private PictureBox pbShort_circuit_2_S;
        private PictureBox pbUndervoltage_bus_S;
        private PictureBox pbUndervoltage_3_S;
        private PictureBox pbUndervoltage_2_S;
        private PictureBox pbRes_interna_batt_S;
        private Label lblRes_interna_batt_S;
        private Label lblOvervoltage_3_S;
        private Label lblOvervoltage_2_S;
        private Label lblOvervoltage_1_S;
        private Label lblGnd_fault_S;
        private Label lblPower_overload_S;
        private Label lblDisconnected_batt_S;
        private Label lblShort_circuit_batt_S;
        private PictureBox pbOvervoltage_3_S;
        private PictureBox pbOvervoltage_2_S;
        private PictureBox pbOvervoltage_1_S;
        private PictureBox pbGnd_fault_S;
        private PictureBox pbPower_overload_S;
        private PictureBox pbDisconnected_batt_S;
        private PictureBox pbShort_circuit_batt_S;
        /// <summary>
        /// lblIDStazione is a single label with no station number.
        /// </summary>
        private Label lblIDStazione;

        /// <summary>
        /// Thermostats 44 and 45, then 43, then 42 and 41. Each block lists Info2, Info1 and Info
        /// labels, then the name label and then the picture.
        /// </summary>
        private Label lblTERM_Info2_45;
        private Label lblTERM_Info2_44;
        private Label lblTERM_Info1_45;
        private Label lblTERM_Info1_44;
        private Label lblTERM_Info_45;
        private Label lblTERM_Info_44;
        private Label lblTERM_45;
        private Label lblTERM_44;
        private PictureBox pbTERM45;
        private PictureBox pbTERM44;
        private Label lblTERM_Info2_43;
        private Label lblTERM_Info1_43;
        private Label lblTERM_Info_43;
        private Label lblTERM_43;
        private PictureBox pbTERM43;
        private Label lblTERM_Info2_42;
        private Label lblTERM_Info2_41;
        private Label lblTERM_Info1_42;
        private Label lblTERM_Info1_41;
        private Label lblTERM_Info_42;
        private Label lblTERM_Info_41;
        private Label lblTERM_42;
        private Label lblTERM_41;
        private PictureBox pbTERM42;
        private PictureBox pbTERM41;
        /// <summary>
        /// pbNexusSabotato and pbSaotaggioNexus are spelled differently; Saotaggio lacks a b, so a
        /// search for Sabotaggio will not find pbSaotaggioNexus or lblSaotaggioNexus.
        /// </summary>
        private PictureBox pbNexusSabotato;
        private PictureBox pbSaotaggioNexus;
        private Label lblSaotaggioNexus;
        /// <summary>
        /// pbLowBattkeyfob pairs with lblLowBattkeyfob, the last flag pair declared.
        /// </summary>
        private PictureBox pbLowBattkeyfob;
        private Label lblLowBattkeyfob;
        /// <summary>
        /// Public, so other classes can start, stop or retime this timer. It runs on the UI thread,
        /// so its handler can update controls directly.
        /// </summary>
        public Timer timer1;
        /// <summary>
        /// Public, so other classes can switch the page shown in this window.
        /// </summary>
        public TabControl tabPages;
    }
}
