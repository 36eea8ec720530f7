/*
 * Holds the shared constants and fields of a Windows Forms monitor for a control panel: key codes
 * for an emulated keypad, command group and sub-command codes for areas, zones, outputs and DAC
 * dimming, peripheral type codes, list limits, data-holding fields and several hundred control
 * fields. There are no methods here. Because the class is partial, every member is visible to the
 * other parts of Living_Monitoring_New. Control names use a prefix plus an index (pbPR7,
 * lblTERM_Info1_12, pbIB200_Isol_3), grouped by device family, and each family has its own index
 * range. The constants are compile-time values, so they can serve as switch case labels and take
 * no field storage.
 */
using System;
using System.Windows.Forms;
using Inim.Display;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        #region .: Costanti :.

        /// <summary>
        /// Byte constant 3. A const is substituted into each use at compile time. In arithmetic
        /// with other numbers it is promoted to int, so a result stored back into a byte needs a
        /// cast.
        /// </summary>
        private const byte LATO_CELLA = 3;
        /// <summary>
        /// Key codes for the emulated keypad. Each digit uses its own value, so digit d is code d.
        /// The other keys continue without gaps up to 22.
        /// </summary>
        private const byte TASTO_0 = 0;
        /// <summary>
        /// Because they are const byte values, the key codes can be case labels in a switch over a
        /// byte key. A digit d from 0 to 9 maps to its code by a cast alone: (byte)7 equals
        /// TASTO_7.
        /// </summary>
        private const byte TASTO_1 = 1;
        private const byte TASTO_2 = 2;
        /// <summary>
        /// The digit constants can index a ten-slot array directly: TASTO_3 is index 3, the fourth
        /// slot.
        /// </summary>
        private const byte TASTO_3 = 3;
        private const byte TASTO_4 = 4;
        /// <summary>
        /// A digit character maps to its code as c - '0': '5' (53) minus '0' (48) gives 5, which
        /// equals TASTO_5. A cast to byte is needed, because char subtraction yields int.
        /// </summary>
        private const byte TASTO_5 = 5;
        private const byte TASTO_6 = 6;
        private const byte TASTO_7 = 7;
        private const byte TASTO_8 = 8;
        /// <summary>
        /// TASTO_9 closes the digit block. The test key &lt;= TASTO_9 selects digits alone, because
        /// a byte has no negative values to exclude.
        /// </summary>
        private const byte TASTO_9 = 9;
        /// <summary>
        /// STAR and POUND take 10 and 11, right after the digits, so a loop over 0..9 stops before
        /// them.
        /// </summary>
        private const byte TASTO_STAR = 10;
        /// <summary>
        /// With STAR at 10 and POUND at 11, the twelve keys of a phone-style pad take exactly the
        /// codes 0 to 11.
        /// </summary>
        private const byte TASTO_POUND = 11;
        /// <summary>
        /// The four direction keys take 12 to 15 in the order UP, DOWN, DX, SX. The test 12 &lt;=
        /// key &lt;= 15 selects all four and no other key.
        /// </summary>
        private const byte TASTO_UP = 12;
        private const byte TASTO_DOWN = 13;
        private const byte TASTO_DX = 14;
        private const byte TASTO_SX = 15;
        /// <summary>
        /// OK, ESC and CANC follow as 16, 17 and 18, between the direction keys and the F keys.
        /// </summary>
        private const byte TASTO_OK = 16;
        private const byte TASTO_ESC = 17;
        private const byte TASTO_CANC = 18;
        /// <summary>
        /// The F keys take 19 to 22, so Fn is 18 + n: F1 gives 19 and F4 gives 22. Adding to a byte
        /// constant yields an int, so (byte)(TASTO_F1 + 2) is needed to get 21, the value of
        /// TASTO_F3.
        /// </summary>
        private const byte TASTO_F1 = 19;
        private const byte TASTO_F2 = 20;
        private const byte TASTO_F3 = 21;
        /// <summary>
        /// TASTO_F4, 22, is the highest key code. The 23 key constants 0 to 22 have no gaps, so a
        /// table indexed by key code needs 23 slots.
        /// </summary>
        private const byte TASTO_F4 = 22;
        /// <summary>
        /// Kept at 100, well away from the 0 to 22 key range, so it cannot equal any key code
        /// declared above.
        /// </summary>
        private const byte TASTO_REFRESH = 100;
        /// <summary>
        /// Group codes for area, zone and output commands run from 1 to 4: areas use 1 and 2, zones
        /// 3, outputs 4.
        /// </summary>
        private const byte CMD_AREA_INSERIMENTI = 1;
        /// <summary>
        /// Sub-commands for area arming. Their numbers overlap the group codes: 1 is both
        /// CMD_AREA_INSERIMENTI and total arming. A value only has meaning when read with the group
        /// constant it belongs to.
        /// </summary>
        private const byte CMD_COMANDO_AREA_INSERIMENTOTOTALE = 1;
        /// <summary>
        /// Area sub-commands run from 1 to 5 without gaps: INSERIMENTOTOTALE, INSERIMENTOPARZIALE,
        /// INSERIMENTOISTANTANEO, DISINSERIEMNTO, RESET. A valid value v meets 1 &lt;= v &lt;= 5,
        /// and 0 is not among them.
        /// </summary>
        private const byte CMD_COMANDO_AREA_INSERIMENTOPARZIALE = 2;
        private const byte CMD_COMANDO_AREA_INSERIMENTOISTANTANEO = 3;
        /// <summary>
        /// DISINSERIEMNTO is 4, the same value as CMD_USCITA_ATTDIS, the output group code. Only
        /// the position of the byte in a command tells which one is meant.
        /// </summary>
        private const byte CMD_COMANDO_AREA_DISINSERIEMNTO = 4;
        /// <summary>
        /// RESET as a sub-command is 5, while CMD_AREA_RESETAREA is a group code of 2. They are
        /// distinct constants and cannot stand in for each other.
        /// </summary>
        private const byte CMD_COMANDO_AREA_RESET = 5;
        /// <summary>
        /// Second area group code. Its value 2 is the same as CMD_COMANDO_AREA_INSERIMENTOPARZIALE,
        /// so group and sub-command cannot be told apart by value alone.
        /// </summary>
        private const byte CMD_AREA_RESETAREA = 2;
        /// <summary>
        /// Zone sub-commands start at 0, unlike area sub-commands, which start at 1.
        /// </summary>
        private const byte CMD_ZONA_INCESC = 3;
        /// <summary>
        /// Inclusion is 0 and exclusion is 1, so an "exclude" flag converts directly: false gives
        /// 0, true gives 1.
        /// </summary>
        private const byte CMD_COMANDO_ZONA_INCLUSIONE = 0;
        /// <summary>
        /// Each zone sub-command fits in one bit. A byte other than 0 or 1 matches neither zone
        /// constant.
        /// </summary>
        private const byte CMD_COMANDO_ZONA_ESCLUSIONE = 1;
        /// <summary>
        /// Output group code 4, the top of the 1 to 4 group range. A group byte above 4 other than
        /// 127 matches none of the group constants.
        /// </summary>
        private const byte CMD_USCITA_ATTDIS = 4;
        /// <summary>
        /// Output sub-commands follow the zone pair: 0 is off and 1 is on, so an "on" flag converts
        /// straight to the code.
        /// </summary>
        private const byte CMD_COMANDO_USCITA_DISATTIVAZIONE = 0;
        /// <summary>
        /// C# has no implicit conversion from bool to byte, so an on flag b yields the output code
        /// through b ? CMD_COMANDO_USCITA_ATTIVAZIONE : CMD_COMANDO_USCITA_DISATTIVAZIONE, giving 1
        /// or 0.
        /// </summary>
        private const byte CMD_COMANDO_USCITA_ATTIVAZIONE = 1;
        /// <summary>
        /// 127 lies outside the 1 to 4 range used by the other group codes.
        /// </summary>
        private const byte CMD_DAC_DIMMING = 127;
        /// <summary>
        /// Longest user PIN: six characters. A seven-character entry is over the limit.
        /// </summary>
        private const Int32 MAX_PIN_LENGHT = 6;

        #endregion

        #region .: Variabili per la gestione dei dati centrale :.

        // Variabili riferite ai parametri di programmazione e scambio dati con la centrale
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// No initializer, so the field starts at the default for its type (null for a class,
        /// zeroed fields for a struct) until the class assigns it.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Its type is nested inside globaldatatype, the same type as _DatiGlobali.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Typed as frmMain, another form type of this program. A private reference field with no
        /// initializer is null until something in the class assigns it.
        /// </summary>
        private frmMain _MyFrmMain;

        // Descrizioni fasi del connection up
        private String[] TimeStamps;

        /// <summary>
        /// Device type codes run consecutively from 0 to 22, one per model. A new model takes 23 so
        /// existing codes keep their meaning.
        /// </summary>
        private const byte PERIF_PROXI_NBY_X          = 0; // Lettore XPRESS
        /// <summary>
        /// Codes 0 to 3 form the first PROXI block, but PROXI types also take 12, 20 and 22. The
        /// test code &lt;= 3 therefore does not select every PROXI type.
        /// </summary>
        private const byte PERIF_PROXI_NBY_S          = 1; // Lettore semi
        private const byte PERIF_PROXI_JOY_MAX        = 2; // Lettore JOY_MAX_FIRE
        private const byte PERIF_PROXI_WIRELESS       = 3; // Lettore e collettore PROXI per Flex V5
        /// <summary>
        /// The PERIF_TAST_ codes are the contiguous block 4 to 10. The test 4 &lt;= code &lt;= 10
        /// selects all seven: 8 falls inside, 11 falls outside.
        /// </summary>
        private const byte PERIF_TAST_JOY_GR          = 4; // Tastiera JOY_GR
        private const byte PERIF_TAST_JOY_MAX         = 5; // Tastiera JOY_MAX
        private const byte PERIF_TAST_NCODE_S         = 6; // Tastiera NCODE_S
        private const byte PERIF_TAST_NCODE_G         = 7; // Tastiera NCODE_G
        private const byte PERIF_TAST_CONCEPT         = 8; // Tastiera CONCEPT_TOUCH
        private const byte PERIF_TAST_SICURIT_GR      = 9; // Tastierino SICUR_IT_GR
        private const byte PERIF_TAST_SICURIT_MAX     = 10; // Tastierino SICUR_IT_MAX
        /// <summary>
        /// Codes 11 to 14 mix two families. FLEX5 takes 11, 13 and 14, and 12 is a PROXI code, so
        /// FLEX5 cannot be tested as a single range.
        /// </summary>
        private const byte PERIF_FLEX5_WLS_SICURIT    = 11;
        private const byte PERIF_PROXI_WLS_SICURIT    = 12;
        private const byte PERIF_FLEX5_FILATO         = 13;
        private const byte PERIF_FLEX5_WIRELESS       = 14;
        /// <summary>
        /// The two Nexus codes differ only by GPRS: 15 without, 16 with.
        /// </summary>
        private const byte PERIF_NEXUS_NO_GPRS        = 15;
        /// <summary>
        /// Adding 1 to PERIF_NEXUS_NO_GPRS gives PERIF_NEXUS_CON_GPRS. A test for either Nexus type
        /// is code == 15 || code == 16.
        /// </summary>
        private const byte PERIF_NEXUS_CON_GPRS       = 16;
        /// <summary>
        /// ISOLATORE (17) and SIRENA (18) each have a single code, with no variant codes next to
        /// them.
        /// </summary>
        private const byte PERIF_ISOLATORE            = 17;
        private const byte PERIF_SIRENA               = 18;
        /// <summary>
        /// ALIEN codes come in pairs, the plain model followed by its PROXI variant: 19 and 20 for
        /// S, 21 and 22 for G.
        /// </summary>
        private const byte PERIF_ALIEN_S_INIM         = 19;
        /// <summary>
        /// Each PROXI ALIEN code is its plain ALIEN code plus 1. So (code - 19) / 2 gives 0 for S
        /// and 1 for G, and (code - 19) % 2 gives 1 for the PROXI variant. Traced for 22: 3 / 2 is
        /// 1, meaning G, and 3 % 2 is 1, meaning PROXI.
        /// </summary>
        private const byte PERIF_PROXI_ALIEN_S_INIM   = 20;
        private const byte PERIF_ALIEN_G_INIM         = 21;
        /// <summary>
        /// 22 is the highest type code. The 23 codes 0 to 22 are all distinct, so each value names
        /// exactly one model.
        /// </summary>
        private const byte PERIF_PROXI_ALIEN_G_INIM   = 22;

        /// <summary>
        /// Both field types are nested in this form class.
        /// </summary>
        private Living_Monitoring_New.impianto currimpianto;
        /// <summary>
        /// Like currimpianto, TermTast starts null and needs an instance of the nested termostato
        /// type before any member is read through it.
        /// </summary>
        private Living_Monitoring_New.termostato TermTast;

        #endregion
        #region .: Variabili e costati per la gestione della comunicazione con il PC :.

        // Numero massimo di device gestibili in lista
        private const int MAX_NUM_DEVICES = 56;
        /// <summary>
        /// Limit for TTX entries: 15, below the 56 of MAX_NUM_DEVICES.
        /// </summary>
        private const int MAX_NUM_TTX = 15;
        /// <summary>
        /// 40 expanders, while the form declares expander controls pbEX1 to pbEX100. A loop bounded
        /// by this constant reaches only pbEX1 to pbEX40.
        /// </summary>
        private const int MAX_NUM_EXPANDER = 40;

        // Variabile per realizzare la comunicazione
        internal Comm myComm;
        /// <summary>
        /// Every control field from here on is null until an instance is assigned to it. Reading
        /// one before that throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// An ImageList serves images by index or by key. Any code that picks images by index
        /// depends on the order of the images inside each list.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Tool strip buttons 1 to 3 and separators 1 and 2 carry numbered names only. Nothing in
        /// the names ties them to an action.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Public, so code outside this form can reach the progress bar directly.
        /// </summary>
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// These four pages are System.Windows.Forms.TabPage objects, the type held by a TabControl
        /// such as the public tabPages. The device pages further down are Infragistics
        /// UltraTabPageControl objects, so code that walks pages must handle both types.
        /// </summary>
        private System.Windows.Forms.TabPage tabPagePeriferiche;
        private System.Windows.Forms.TabPage tabPageTimers;
        private System.Windows.Forms.TabPage tabPageZone;
        private System.Windows.Forms.TabPage tabPageAree;
        /// <summary>
        /// pnlArea and lblDescrizioneArea are area-page controls by name. lblDescrizioneAreaZONE,
        /// declared later, is a separate label with a similar name.
        /// </summary>
        private System.Windows.Forms.Panel pnlArea;
        private System.Windows.Forms.Label lblDescrizioneArea;
        /// <summary>
        /// The group boxes here are Infragistics UltraGroupBox controls. The DAC and power groups
        /// further down are WinForms GroupBox controls, and the two types do not share a property
        /// set.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpAzioniAree;
        /// <summary>
        /// btnResetAllarme and btnInserimentoTotale share names with the RESET and
        /// INSERIMENTOTOTALE area sub-commands, whose values are 5 and 1.
        /// </summary>
        private System.Windows.Forms.Button btnResetAllarme;
        private System.Windows.Forms.Button btnInserimentoTotale;
        private Infragistics.Win.Misc.UltraGroupBox GrpControlli;
        /// <summary>
        /// Each of these three caption labels has a value label with the Value suffix, declared
        /// further down: lblStatoSabotaggioValue, lblStatoAllarmeValue and
        /// lblStatoInserimentoValue.
        /// </summary>
        private System.Windows.Forms.Label lblStatoSabotaggio;
        private System.Windows.Forms.Label lblStatoAllarme;
        private System.Windows.Forms.Label lblStatoInserimento;
        /// <summary>
        /// Each area n has five controls: btnArea n, pbStatoAllarmeArea n,
        /// pbStatoMemoriaAllarmeArea n, pbSabotaggioArea n and pbMSabotaggioArea n. Numbers start
        /// at 1. Areas 1 to 15 are declared here and 16 to 30 further down.
        /// </summary>
        private System.Windows.Forms.Panel pnlAree;
        /// <summary>
        /// The area controls are not declared in numeric order. Field order has no effect on
        /// behaviour; only the name ties a control to its area number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea15;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea15;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea10;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea9;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea14;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea14;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea8;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea6;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea13;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea13;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea5;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea4;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea12;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea12;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea3;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea2;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea11;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea11;
        /// <summary>
        /// The area 1 memory picture sits among the area 9 to 15 fields. Its position in the list
        /// says nothing about its place on screen.
        /// </summary>
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea1;
        private System.Windows.Forms.Button btnArea10;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea10;
        private System.Windows.Forms.Button btnArea9;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea1;
        private System.Windows.Forms.Button btnArea8;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea9;
        private System.Windows.Forms.Button btnArea5;
        private System.Windows.Forms.Button btnArea15;
        private System.Windows.Forms.Button btnArea14;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea8;
        private System.Windows.Forms.Button btnArea13;
        private System.Windows.Forms.Button btnArea12;
        private System.Windows.Forms.Button btnArea11;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea7;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea7;
        private System.Windows.Forms.Button btnArea7;
        private System.Windows.Forms.Button btnArea6;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea6;
        private System.Windows.Forms.Button btnArea4;
        private System.Windows.Forms.Button btnArea3;
        private System.Windows.Forms.Button btnArea2;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea5;
        private System.Windows.Forms.Button btnArea1;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea2;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea3;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea4;
        /// <summary>
        /// tabPageTastiera is a WinForms TabPage like the other pages above. pnlTastiere is the
        /// panel whose name matches it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageTastiera;
        private System.Windows.Forms.Panel pnlTastiere;
        /// <summary>
        /// Keypad buttons count from 0 (btnTT0 to btnTT29), while pbTX and lblTX count from 1
        /// (pbTX1 to pbTX30). Both sets have 30 entries.
        /// </summary>
        private System.Windows.Forms.Button btnTT14;
        /// <summary>
        /// btnTT is counted from 0 and pbTX from 1, so the k-th entry of each set is btnTT(k-1) and
        /// pbTX k. For the 30th entry that is btnTT29 and pbTX30.
        /// </summary>
        private System.Windows.Forms.Button btnTT13;
        private System.Windows.Forms.Button btnTT12;
        private System.Windows.Forms.Button btnTT11;
        private System.Windows.Forms.Button btnTT10;
        private System.Windows.Forms.Button btnTT9;
        private System.Windows.Forms.Button btnTT8;
        private System.Windows.Forms.Button btnTT7;
        private System.Windows.Forms.Button btnTT6;
        private System.Windows.Forms.Button btnTT5;
        private System.Windows.Forms.Button btnTT4;
        private System.Windows.Forms.Button btnTT3;
        private System.Windows.Forms.Button btnTT2;
        private System.Windows.Forms.Button btnTT1;
        private System.Windows.Forms.Button btnTT0;
        /// <summary>
        /// textBox1 has a generic name. Only the code that uses it gives its role.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnAggiornaAree;
        /// <summary>
        /// Tamper pictures pbSabotaggioArea1 to 15 are declared here out of order. Numbers 16 to 30
        /// come with the later area block.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSabotaggioArea4;
        private System.Windows.Forms.PictureBox pbSabotaggioArea2;
        private System.Windows.Forms.PictureBox pbSabotaggioArea1;
        private System.Windows.Forms.PictureBox pbSabotaggioArea15;
        private System.Windows.Forms.PictureBox pbSabotaggioArea14;
        private System.Windows.Forms.PictureBox pbSabotaggioArea13;
        private System.Windows.Forms.PictureBox pbSabotaggioArea12;
        private System.Windows.Forms.PictureBox pbSabotaggioArea11;
        private System.Windows.Forms.PictureBox pbSabotaggioArea10;
        private System.Windows.Forms.PictureBox pbSabotaggioArea9;
        private System.Windows.Forms.PictureBox pbSabotaggioArea8;
        private System.Windows.Forms.PictureBox pbSabotaggioArea7;
        private System.Windows.Forms.PictureBox pbSabotaggioArea6;
        private System.Windows.Forms.PictureBox pbSabotaggioArea5;
        private System.Windows.Forms.PictureBox pbSabotaggioArea3;
        /// <summary>
        /// pbMSabotaggioArea pairs with pbSabotaggioArea of the same area number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbMSabotaggioArea1;
        /// <summary>
        /// The pbMSabotaggioArea fields for areas 1 to 15 are also out of order. Each number from 1
        /// to 15 appears exactly once.
        /// </summary>
        private System.Windows.Forms.PictureBox pbMSabotaggioArea2;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea15;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea9;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea8;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea7;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea6;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea5;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea14;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea13;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea12;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea11;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea10;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea4;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea3;
        /// <summary>
        /// lblAbAutoinserimenti pairs with lblAbAutoinserimentiValue. It is the same
        /// caption-plus-Value pattern as the three status labels.
        /// </summary>
        private System.Windows.Forms.Label lblAbAutoinserimenti;
        private System.Windows.Forms.Label lblAbAutoinserimentiValue;
        private System.Windows.Forms.Label lblStatoSabotaggioValue;
        private System.Windows.Forms.Label lblStatoAllarmeValue;
        private System.Windows.Forms.Label lblStatoInserimentoValue;
        /// <summary>
        /// A single ToolTip component can hold tip text for any number of controls. The text is set
        /// per control through SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// button4 has a numbered generic name, like button1, button2, button5, button6, button8
        /// and button24. Its role is visible only in the code that uses it.
        /// </summary>
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// UltraDataSource objects for zones and outputs. The zone family has two more,
        /// ultraDataZoneWT and ultraDataZoneWirelesInfo, so there are four data sources in all.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZone;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataUscite;
        /// <summary>
        /// Sensor legend pictures. pbSensore, pbSensoreALLARME and pbSensoreSABOTAGGIO are declared
        /// here; pbSensoreMEMALL and pbSensoreMEMESAB are declared later.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSensoreALLARME;
        private System.Windows.Forms.PictureBox pbSensore;
        private System.Windows.Forms.PictureBox pbSensoreSABOTAGGIO;
        /// <summary>
        /// Device family group boxes GrpProxyPER, GrpTastierePER, GrpExpanderPER, GrpiNexusPER,
        /// GrpTermoPER and GrpTapparellePER share the PER suffix. GrpSirene does not have it.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpProxyPER;
        private Infragistics.Win.Misc.UltraGroupBox GrpTastierePER;
        /// <summary>
        /// Keypad indicators pbTX1 to pbTX30. Each one has a lblTX and a lblTX_Info with the same
        /// number. Numbers 16 to 30 are declared later.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTX4;
        /// <summary>
        /// Keypads 1 to 15 are declared here out of order, from 4 down to 1 and then from 15 down
        /// to 5.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTX3;
        private System.Windows.Forms.PictureBox pbTX2;
        private System.Windows.Forms.PictureBox pbTX1;
        private System.Windows.Forms.PictureBox pbTX15;
        private System.Windows.Forms.PictureBox pbTX14;
        private System.Windows.Forms.PictureBox pbTX13;
        private System.Windows.Forms.PictureBox pbTX12;
        private System.Windows.Forms.PictureBox pbTX11;
        private System.Windows.Forms.PictureBox pbTX10;
        private System.Windows.Forms.PictureBox pbTX9;
        private System.Windows.Forms.PictureBox pbTX8;
        private System.Windows.Forms.PictureBox pbTX7;
        private System.Windows.Forms.PictureBox pbTX6;
        private System.Windows.Forms.PictureBox pbTX5;
        /// <summary>
        /// Reader indicators pbPR1 to pbPR60. Each one has a lblPR and a lblPR_Info with the same
        /// number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbPR30;
        /// <summary>
        /// Readers 1 to 30 are declared here and 31 to 60 further down. MAX_NUM_DEVICES is 56, so a
        /// loop bounded by it stops at reader 56, four short of pbPR60.
        /// </summary>
        private System.Windows.Forms.PictureBox pbPR29;
        private System.Windows.Forms.PictureBox pbPR28;
        private System.Windows.Forms.PictureBox pbPR27;
        private System.Windows.Forms.PictureBox pbPR26;
        private System.Windows.Forms.PictureBox pbPR25;
        private System.Windows.Forms.PictureBox pbPR24;
        private System.Windows.Forms.PictureBox pbPR23;
        private System.Windows.Forms.PictureBox pbPR22;
        private System.Windows.Forms.PictureBox pbPR21;
        private System.Windows.Forms.PictureBox pbPR20;
        private System.Windows.Forms.PictureBox pbPR19;
        private System.Windows.Forms.PictureBox pbPR18;
        private System.Windows.Forms.PictureBox pbPR17;
        private System.Windows.Forms.PictureBox pbPR16;
        private System.Windows.Forms.PictureBox pbPR15;
        private System.Windows.Forms.PictureBox pbPR14;
        private System.Windows.Forms.PictureBox pbPR13;
        private System.Windows.Forms.PictureBox pbPR12;
        private System.Windows.Forms.PictureBox pbPR11;
        private System.Windows.Forms.PictureBox pbPR10;
        private System.Windows.Forms.PictureBox pbPR9;
        private System.Windows.Forms.PictureBox pbPR8;
        private System.Windows.Forms.PictureBox pbPR7;
        private System.Windows.Forms.PictureBox pbPR6;
        private System.Windows.Forms.PictureBox pbPR5;
        private System.Windows.Forms.PictureBox pbPR4;
        private System.Windows.Forms.PictureBox pbPR3;
        private System.Windows.Forms.PictureBox pbPR2;
        private System.Windows.Forms.PictureBox pbPR1;
        /// <summary>
        /// lblPR1 to lblPR30 are declared in two runs: 14 down to 1 here, then 30 down to 15 below.
        /// </summary>
        private System.Windows.Forms.Label lblPR14;
        private System.Windows.Forms.Label lblPR13;
        private System.Windows.Forms.Label lblPR12;
        private System.Windows.Forms.Label lblPR11;
        private System.Windows.Forms.Label lblPR10;
        private System.Windows.Forms.Label lblPR9;
        private System.Windows.Forms.Label lblPR8;
        private System.Windows.Forms.Label lblPR7;
        private System.Windows.Forms.Label lblPR6;
        private System.Windows.Forms.Label lblPR5;
        private System.Windows.Forms.Label lblPR4;
        private System.Windows.Forms.Label lblPR3;
        private System.Windows.Forms.Label lblPR2;
        private System.Windows.Forms.Label lblPR1;
        /// <summary>
        /// lblTX1 to lblTX15 are declared here. lblTX16 to lblTX30 come later, in the keypad 16 to
        /// 30 block.
        /// </summary>
        private System.Windows.Forms.Label lblTX15;
        private System.Windows.Forms.Label lblTX14;
        private System.Windows.Forms.Label lblTX13;
        private System.Windows.Forms.Label lblTX12;
        private System.Windows.Forms.Label lblTX11;
        private System.Windows.Forms.Label lblTX10;
        private System.Windows.Forms.Label lblTX9;
        private System.Windows.Forms.Label lblTX8;
        private System.Windows.Forms.Label lblTX7;
        private System.Windows.Forms.Label lblTX6;
        private System.Windows.Forms.Label lblTX5;
        private System.Windows.Forms.Label lblTX4;
        private System.Windows.Forms.Label lblTX3;
        private System.Windows.Forms.Label lblTX2;
        private System.Windows.Forms.Label lblTX1;
        private System.Windows.Forms.Label lblPR30;
        private System.Windows.Forms.Label lblPR29;
        private System.Windows.Forms.Label lblPR28;
        private System.Windows.Forms.Label lblPR27;
        private System.Windows.Forms.Label lblPR26;
        private System.Windows.Forms.Label lblPR25;
        private System.Windows.Forms.Label lblPR24;
        private System.Windows.Forms.Label lblPR23;
        private System.Windows.Forms.Label lblPR22;
        private System.Windows.Forms.Label lblPR21;
        private System.Windows.Forms.Label lblPR20;
        private System.Windows.Forms.Label lblPR19;
        private System.Windows.Forms.Label lblPR18;
        private System.Windows.Forms.Label lblPR17;
        private System.Windows.Forms.Label lblPR16;
        private System.Windows.Forms.Label lblPR15;
        /// <summary>
        /// Expander controls pbEX, lblEX and lblEX_Info, numbered 1 to 100. They are not declared
        /// in numeric order.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpExpanderPER;
        /// <summary>
        /// lblEX1 to lblEX40 are declared here except lblEX34, which appears later next to lblEX90.
        /// </summary>
        private System.Windows.Forms.Label lblEX40;
        private System.Windows.Forms.Label lblEX39;
        private System.Windows.Forms.Label lblEX38;
        private System.Windows.Forms.Label lblEX37;
        private System.Windows.Forms.Label lblEX36;
        private System.Windows.Forms.Label lblEX35;
        private System.Windows.Forms.Label lblEX33;
        private System.Windows.Forms.Label lblEX32;
        private System.Windows.Forms.Label lblEX31;
        private System.Windows.Forms.Label lblEX30;
        private System.Windows.Forms.Label lblEX29;
        private System.Windows.Forms.Label lblEX28;
        private System.Windows.Forms.Label lblEX27;
        private System.Windows.Forms.Label lblEX26;
        private System.Windows.Forms.Label lblEX25;
        private System.Windows.Forms.Label lblEX24;
        private System.Windows.Forms.Label lblEX23;
        private System.Windows.Forms.Label lblEX22;
        private System.Windows.Forms.Label lblEX21;
        private System.Windows.Forms.Label lblEX20;
        private System.Windows.Forms.Label lblEX19;
        private System.Windows.Forms.Label lblEX18;
        private System.Windows.Forms.Label lblEX17;
        private System.Windows.Forms.Label lblEX16;
        private System.Windows.Forms.Label lblEX15;
        private System.Windows.Forms.Label lblEX14;
        private System.Windows.Forms.Label lblEX13;
        private System.Windows.Forms.Label lblEX12;
        private System.Windows.Forms.Label lblEX11;
        private System.Windows.Forms.Label lblEX10;
        private System.Windows.Forms.Label lblEX9;
        private System.Windows.Forms.Label lblEX8;
        private System.Windows.Forms.Label lblEX7;
        private System.Windows.Forms.Label lblEX6;
        private System.Windows.Forms.Label lblEX5;
        private System.Windows.Forms.Label lblEX4;
        private System.Windows.Forms.Label lblEX3;
        private System.Windows.Forms.Label lblEX2;
        private System.Windows.Forms.Label lblEX1;
        /// <summary>
        /// pbEX1 to pbEX40 all appear here in descending order, unlike the label set above.
        /// </summary>
        private System.Windows.Forms.PictureBox pbEX40;
        private System.Windows.Forms.PictureBox pbEX39;
        private System.Windows.Forms.PictureBox pbEX38;
        private System.Windows.Forms.PictureBox pbEX37;
        private System.Windows.Forms.PictureBox pbEX36;
        private System.Windows.Forms.PictureBox pbEX35;
        private System.Windows.Forms.PictureBox pbEX34;
        private System.Windows.Forms.PictureBox pbEX33;
        private System.Windows.Forms.PictureBox pbEX32;
        private System.Windows.Forms.PictureBox pbEX31;
        private System.Windows.Forms.PictureBox pbEX30;
        private System.Windows.Forms.PictureBox pbEX29;
        private System.Windows.Forms.PictureBox pbEX28;
        private System.Windows.Forms.PictureBox pbEX27;
        private System.Windows.Forms.PictureBox pbEX26;
        private System.Windows.Forms.PictureBox pbEX25;
        private System.Windows.Forms.PictureBox pbEX24;
        private System.Windows.Forms.PictureBox pbEX23;
        private System.Windows.Forms.PictureBox pbEX22;
        private System.Windows.Forms.PictureBox pbEX21;
        private System.Windows.Forms.PictureBox pbEX20;
        private System.Windows.Forms.PictureBox pbEX19;
        private System.Windows.Forms.PictureBox pbEX18;
        private System.Windows.Forms.PictureBox pbEX17;
        private System.Windows.Forms.PictureBox pbEX16;
        private System.Windows.Forms.PictureBox pbEX15;
        private System.Windows.Forms.PictureBox pbEX14;
        private System.Windows.Forms.PictureBox pbEX13;
        private System.Windows.Forms.PictureBox pbEX12;
        private System.Windows.Forms.PictureBox pbEX11;
        private System.Windows.Forms.PictureBox pbEX10;
        private System.Windows.Forms.PictureBox pbEX9;
        private System.Windows.Forms.PictureBox pbEX8;
        private System.Windows.Forms.PictureBox pbEX7;
        private System.Windows.Forms.PictureBox pbEX6;
        private System.Windows.Forms.PictureBox pbEX5;
        private System.Windows.Forms.PictureBox pbEX4;
        private System.Windows.Forms.PictureBox pbEX3;
        private System.Windows.Forms.PictureBox pbEX2;
        private System.Windows.Forms.PictureBox pbEX1;
        /// <summary>
        /// pictureBox49 to pictureBox51 have generic names that tie them to no page or device.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.PictureBox pictureBox49;
        /// <summary>
        /// imageList3 and imageList4 continue the numbered image lists. imageList1 to imageList10
        /// and the named lists such as imageLED and imgEsito are all separate components.
        /// </summary>
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList4;
        /// <summary>
        /// These three pictures carry suffix 1 and exist for keypad 1 alone. No pbTX_SC, pbTX_SA or
        /// pbTX_AT field has any other number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTX_SC1;
        private System.Windows.Forms.PictureBox pbTX_SA1;
        private System.Windows.Forms.PictureBox pbTX_AT1;
        /// <summary>
        /// lblDescrizioneAreaZONE is a separate label from lblDescrizioneArea. Setting one does not
        /// change the other.
        /// </summary>
        private System.Windows.Forms.Label lblDescrizioneAreaZONE;
        /// <summary>
        /// Zone legend labels OK, SAB and ALL are declared here. ESCL, TEST, MSAB and MALL follow
        /// further down, making seven zone legend labels.
        /// </summary>
        private System.Windows.Forms.Label lblLegendaZonaOK;
        private System.Windows.Forms.Label lblLegendaZonaSAB;
        private System.Windows.Forms.Label lblLegendaZonaALL;
        /// <summary>
        /// btnRefreshEsp is one of eight device refresh buttons: Esp, Tast, Lett, Sir, Nexus,
        /// Isolatori, Termo and Tappa.
        /// </summary>
        private System.Windows.Forms.Button btnRefreshEsp;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// pbBuffer is a WinForms ProgressBar. Its Value must stay between Minimum and Maximum; any
        /// other value makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbBuffer;
        /// <summary>
        /// TimerBuffer is a System.Windows.Forms.Timer, so its Tick runs on the UI thread. A
        /// handler can touch controls such as pbBuffer without Invoke, and a slow handler freezes
        /// the form.
        /// </summary>
        private System.Windows.Forms.Timer TimerBuffer;
        /// <summary>
        /// btnDisinserimento, btnInserimentoIstantaneo and btnInserimentoParziale complete the set
        /// of five area action buttons. Each shares its name with one of the area sub-commands 1 to
        /// 5.
        /// </summary>
        private System.Windows.Forms.Button btnDisinserimento;
        private System.Windows.Forms.Button btnInserimentoIstantaneo;
        private System.Windows.Forms.Button btnInserimentoParziale;
        /// <summary>
        /// GrpAzioniZone and GrpAzioniUscite follow GrpAzioniAree, giving one action group per
        /// command family: zones use group 3, outputs group 4 and areas groups 1 and 2.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpAzioniZone;
        private Infragistics.Win.Misc.UltraGroupBox GrpAzioniUscite;
        /// <summary>
        /// Two output buttons for the two output sub-codes. DISATTIVAZIONE is 0 and ATTIVAZIONE is
        /// 1, matched by name.
        /// </summary>
        private System.Windows.Forms.Button btnDisattivazioneUscita;
        private System.Windows.Forms.Button btnAttivazioneUscita;
        /// <summary>
        /// User code box for output commands. Areas and zones have their own boxes,
        /// txtCodiceUtenteAree and txtCodiceUtenteZone.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodiceUtenteUscite;
        /// <summary>
        /// UltraGrid controls for zones and outputs. grdZoneWT and grdZoneWirelesInfo add two more
        /// zone grids.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZone;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdUscite;
        /// <summary>
        /// Walk test controls: this TabPage, grdZoneWT, ultraDataZoneWT, btnWTStart, button8 and
        /// lblInfoWT here, and pbWTON and btnWTStampa declared later.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageWalkTest;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZoneWT;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZoneWT;
        private System.Windows.Forms.Button btnWTStart;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label lblInfoWT;
        /// <summary>
        /// First emulated keypad panel. Its 16 LED pictures cover four colours in four states (OFF,
        /// ON, LENTO, VELOCE) and carry no suffix. The other panels use suffixes 1 and 3.
        /// </summary>
        private System.Windows.Forms.Panel pnlTastiera1;
        /// <summary>
        /// Each LED state is a separate PictureBox. The state of one colour is therefore spread
        /// over four controls, for example pbLedBluOFF, pbLedBluON, pbLedBluLENTO and
        /// pbLedBluVELOCE.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedBluVELOCE;
        private System.Windows.Forms.PictureBox pbLedGialloVELOCE;
        private System.Windows.Forms.PictureBox pbLedRossoOFF;
        private System.Windows.Forms.PictureBox pbLedVerdeVELOCE;
        /// <summary>
        /// The side buttons on this panel are named DX and SX, while the btn2_ and btn3_ panels
        /// name theirs RIGHT and LEFT.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDOWN;
        private System.Windows.Forms.Button btnUP;
        private System.Windows.Forms.Button btnDX;
        private System.Windows.Forms.Button btnSX;
        private System.Windows.Forms.Button btnF4;
        private System.Windows.Forms.Button btnF3;
        private System.Windows.Forms.Button btnF2;
        /// <summary>
        /// The F1 to F4 buttons share names with TASTO_F1 to TASTO_F4, whose codes are 19 to 22.
        /// </summary>
        private System.Windows.Forms.Button btnF1;
        private System.Windows.Forms.Button btnCANC;
        private System.Windows.Forms.Button btnESC;
        private System.Windows.Forms.Button btnNOCHK;
        /// <summary>
        /// button5 sits among the keypad 1 buttons with a generic name, as button24 does among the
        /// btn3_ buttons.
        /// </summary>
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnCHK;
        /// <summary>
        /// Digit buttons use btnZERO for 0 and bare numbers for the rest, matching TASTO_0, TASTO_1
        /// and onward by name.
        /// </summary>
        private System.Windows.Forms.Button btnZERO;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn1;
        /// <summary>
        /// pnlDisplay is one of four display panels, with pnlDisplay1, pnlDisplay3 and pnlDisplay4.
        /// </summary>
        private System.Windows.Forms.Panel pnlDisplay;
        /// <summary>
        /// The LED fields are not declared in colour order. Each name gives the colour first and
        /// then the state.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedBluOFF;
        private System.Windows.Forms.PictureBox pbLedGialloOFF;
        private System.Windows.Forms.PictureBox pbLedRossoVELOCE;
        private System.Windows.Forms.PictureBox pbLedVerdeON;
        private System.Windows.Forms.PictureBox pbLedBluON;
        private System.Windows.Forms.PictureBox pbLedGialloON;
        private System.Windows.Forms.PictureBox pbLedRossoON;
        private System.Windows.Forms.PictureBox pbLedVerdeOFF;
        private System.Windows.Forms.PictureBox pbLedBluLENTO;
        private System.Windows.Forms.PictureBox pbLedGialloLENTO;
        private System.Windows.Forms.PictureBox pbLedRossoLENTO;
        private System.Windows.Forms.PictureBox pbLedVerdeLENTO;
        /// <summary>
        /// Second keypad panel. Its buttons use the btn2_ prefix.
        /// </summary>
        private System.Windows.Forms.Panel pnlTastiera2;
        /// <summary>
        /// pbTastiera2 is declared next to pnlTastiera2, while pnlDisplay1 and pbTastiera come just
        /// below. The display and picture suffixes therefore do not follow the panel number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTastiera2;
        private System.Windows.Forms.Button btn2_OK;
        private System.Windows.Forms.Button btn2_DOWN;
        private System.Windows.Forms.Button btn2_UP;
        /// <summary>
        /// All 23 btn2_ buttons share that prefix, so a name search for btn2_ finds the whole set.
        /// </summary>
        private System.Windows.Forms.Button btn2_RIGHT;
        private System.Windows.Forms.Button btn2_LEFT;
        private System.Windows.Forms.Button btn2_F4;
        private System.Windows.Forms.Button btn2_F3;
        private System.Windows.Forms.Button btn2_F2;
        private System.Windows.Forms.Button btn2_F1;
        private System.Windows.Forms.Button btn2_CANC;
        private System.Windows.Forms.Button btn2_ESC;
        private System.Windows.Forms.Button btn2_NOCHK;
        /// <summary>
        /// btn2_9, with btn2_ZERO and btn2_1 to btn2_8, gives this panel the digits 0 to 9.
        /// </summary>
        private System.Windows.Forms.Button btn2_9;
        private System.Windows.Forms.Button btn2_CHK;
        private System.Windows.Forms.Button btn2_ZERO;
        private System.Windows.Forms.Button btn2_8;
        private System.Windows.Forms.Button btn2_7;
        private System.Windows.Forms.Button btn2_6;
        private System.Windows.Forms.Button btn2_5;
        private System.Windows.Forms.Button btn2_4;
        private System.Windows.Forms.Button btn2_3;
        private System.Windows.Forms.Button btn2_2;
        private System.Windows.Forms.Button btn2_1;
        private System.Windows.Forms.Panel pnlDisplay1;
        private System.Windows.Forms.PictureBox pbTastiera;
        /// <summary>
        /// The suffix-1 LEDs are grouped by colour: red first, then blue, yellow and green, with
        /// each colour's states together.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedRossoOFF1;
        private System.Windows.Forms.PictureBox pbLedRossoON1;
        private System.Windows.Forms.PictureBox pbLedRossoLENTO1;
        private System.Windows.Forms.PictureBox pbLedBluVELOCE1;
        private System.Windows.Forms.PictureBox pbLedBluLENTO1;
        private System.Windows.Forms.PictureBox pbLedBluON1;
        private System.Windows.Forms.PictureBox pbLedBluOFF1;
        private System.Windows.Forms.PictureBox pbLedGialloVELOCE1;
        private System.Windows.Forms.PictureBox pbLedGialloLENTO1;
        private System.Windows.Forms.PictureBox pbLedGialloON1;
        private System.Windows.Forms.PictureBox pbLedGialloOFF1;
        private System.Windows.Forms.PictureBox pbLedVerdeVELOCE1;
        private System.Windows.Forms.PictureBox pbLedVerdeLENTO1;
        private System.Windows.Forms.PictureBox pbLedVerdeON1;
        private System.Windows.Forms.PictureBox pbLedVerdeOFF1;
        private Infragistics.Win.Misc.UltraGroupBox GrpSirene;
        /// <summary>
        /// Siren indicators pbSI1 to pbSI10. Each has a lblSI, a lblInfoSI and three group labels,
        /// lblN_Grp1 to lblN_Grp3.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSI1;
        /// <summary>
        /// pbSI1 is declared apart from pbSI10 to pbSI2, which follow in descending order.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSI10;
        private System.Windows.Forms.PictureBox pbSI9;
        private System.Windows.Forms.PictureBox pbSI8;
        private System.Windows.Forms.PictureBox pbSI7;
        private System.Windows.Forms.PictureBox pbSI6;
        private System.Windows.Forms.PictureBox pbSI5;
        private System.Windows.Forms.PictureBox pbSI4;
        private System.Windows.Forms.PictureBox pbSI3;
        private System.Windows.Forms.PictureBox pbSI2;
        /// <summary>
        /// Segment pictures exist for siren 1 only, under the pd1_ prefix. Group S1 has V1 to V9,
        /// S2 has V1 to V3 and S3 has V1 to V4.
        /// </summary>
        private System.Windows.Forms.PictureBox pd1_S1_V8;
        /// <summary>
        /// The segment pictures use the pd1_ prefix rather than pb, so a search for pb misses them.
        /// There are sixteen: 9 for S1, 3 for S2 and 4 for S3.
        /// </summary>
        private System.Windows.Forms.PictureBox pd1_S1_V7;
        private System.Windows.Forms.PictureBox pd1_S1_V6;
        private System.Windows.Forms.PictureBox pd1_S1_V5;
        private System.Windows.Forms.PictureBox pd1_S1_V4;
        private System.Windows.Forms.PictureBox pd1_S1_V3;
        private System.Windows.Forms.PictureBox pd1_S1_V2;
        private System.Windows.Forms.PictureBox pd1_S3_V1;
        private System.Windows.Forms.PictureBox pd1_S2_V1;
        private System.Windows.Forms.Label lblSI1;
        /// <summary>
        /// imageList5 is declared among the siren fields.
        /// </summary>
        private System.Windows.Forms.ImageList imageList5;
        /// <summary>
        /// Group labels for siren 1. Every siren n has lbln_Grp1 to lbln_Grp3, giving thirty labels
        /// for ten sirens.
        /// </summary>
        private System.Windows.Forms.Label lbl1_Grp3;
        private System.Windows.Forms.Label lbl1_Grp2;
        private System.Windows.Forms.Label lbl1_Grp1;
        private System.Windows.Forms.PictureBox pd1_S3_V4;
        private System.Windows.Forms.PictureBox pd1_S3_V3;
        private System.Windows.Forms.PictureBox pd1_S3_V2;
        private System.Windows.Forms.PictureBox pd1_S2_V3;
        private System.Windows.Forms.PictureBox pd1_S2_V2;
        /// <summary>
        /// lblSI2 to lblSI10 are declared here. lblSI1 was declared earlier, among the segment
        /// pictures.
        /// </summary>
        private System.Windows.Forms.Label lblSI10;
        private System.Windows.Forms.Label lblSI9;
        private System.Windows.Forms.Label lblSI8;
        private System.Windows.Forms.Label lblSI7;
        private System.Windows.Forms.Label lblSI6;
        private System.Windows.Forms.Label lblSI5;
        private System.Windows.Forms.Label lblSI4;
        private System.Windows.Forms.Label lblSI3;
        private System.Windows.Forms.Label lblSI2;
        /// <summary>
        /// Group labels for sirens 10 down to 2, three for each siren.
        /// </summary>
        private System.Windows.Forms.Label lbl10_Grp3;
        private System.Windows.Forms.Label lbl10_Grp2;
        private System.Windows.Forms.Label lbl10_Grp1;
        private System.Windows.Forms.Label lbl9_Grp3;
        private System.Windows.Forms.Label lbl9_Grp2;
        private System.Windows.Forms.Label lbl9_Grp1;
        private System.Windows.Forms.Label lbl8_Grp3;
        private System.Windows.Forms.Label lbl8_Grp2;
        private System.Windows.Forms.Label lbl8_Grp1;
        private System.Windows.Forms.Label lbl7_Grp3;
        private System.Windows.Forms.Label lbl7_Grp2;
        private System.Windows.Forms.Label lbl7_Grp1;
        private System.Windows.Forms.Label lbl6_Grp3;
        private System.Windows.Forms.Label lbl6_Grp2;
        private System.Windows.Forms.Label lbl6_Grp1;
        private System.Windows.Forms.Label lbl5_Grp3;
        private System.Windows.Forms.Label lbl5_Grp2;
        private System.Windows.Forms.Label lbl5_Grp1;
        private System.Windows.Forms.Label lbl4_Grp3;
        private System.Windows.Forms.Label lbl4_Grp2;
        private System.Windows.Forms.Label lbl4_Grp1;
        private System.Windows.Forms.Label lbl3_Grp3;
        private System.Windows.Forms.Label lbl3_Grp2;
        private System.Windows.Forms.Label lbl3_Grp1;
        private System.Windows.Forms.Label lbl2_Grp3;
        private System.Windows.Forms.Label lbl2_Grp2;
        private System.Windows.Forms.Label lbl2_Grp1;
        private System.Windows.Forms.PictureBox pd1_S1_V9;
        /// <summary>
        /// button1 and button2, two more generic names.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pd1_S1_V1;
        /// <summary>
        /// pbWTON and btnWTStampa share the WT part of the walk test control names declared
        /// earlier.
        /// </summary>
        private System.Windows.Forms.PictureBox pbWTON;
        private System.Windows.Forms.Button btnWTStampa;
        /// <summary>
        /// tabPageDispositiviViaRadio is a WinForms TabPage, like tabPageAree and the other pages
        /// of that type.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDispositiviViaRadio;
        private System.Windows.Forms.PictureBox pictureBox274;
        /// <summary>
        /// btnRefreshNexus goes with the iNX controls below. The Nexus group has a refresh button
        /// and a CheckBox, chkiNX1.
        /// </summary>
        private System.Windows.Forms.Button btnRefreshNexus;
        private System.Windows.Forms.ImageList imageList7;
        private Infragistics.Win.Misc.UltraGroupBox GrpiNexusPER;
        /// <summary>
        /// Nexus value labels for credit, voltage, firmware, operator, troubles, IMEI and module
        /// revision by name. Each is a plain Label that takes Text.
        /// </summary>
        private System.Windows.Forms.Label lbliNX_Credito;
        private System.Windows.Forms.Label lbliNX_Voltage;
        private System.Windows.Forms.Label lbliNX_Firmware;
        private System.Windows.Forms.Label lbliNX_Operatore;
        private System.Windows.Forms.PictureBox pbiNX;
        private System.Windows.Forms.CheckBox chkiNX1;
        private System.Windows.Forms.Label lbliNX_Troubles;
        /// <summary>
        /// The field level has both a picture, pbField, and a text, lblFieldLevel. imageList8 is
        /// declared next to them.
        /// </summary>
        private System.Windows.Forms.PictureBox pbField;
        private System.Windows.Forms.Label lblFieldLevel;
        private System.Windows.Forms.ImageList imageList8;
        private System.Windows.Forms.Label lbliNX_IMEI;
        private System.Windows.Forms.Label lbliNX_GSMModuleRevision;
        private System.Windows.Forms.PictureBox pbiNX_Troubles;
        /// <summary>
        /// pnlTastiera3, pnlDisplay3 and pbTastiera3 share suffix 3. The btn3_ buttons and the
        /// suffix-3 LEDs are declared after pnlTastiera4, so control suffix and panel number differ
        /// there.
        /// </summary>
        private System.Windows.Forms.Panel pnlTastiera3;
        private System.Windows.Forms.Panel pnlDisplay3;
        private System.Windows.Forms.PictureBox pbTastiera3;
        /// <summary>
        /// label7 and label8 have generic names.
        /// </summary>
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// imageLED is a named ImageList among the many numbered ones.
        /// </summary>
        private System.Windows.Forms.ImageList imageLED;
        /// <summary>
        /// Display1 is not a WinForms type. It is resolved through the using directives,
        /// Inim.Display among them. display15 and display115 are the two Display1 fields with
        /// purely numeric names.
        /// </summary>
        private Display1 display15;
        private System.Windows.Forms.PictureBox pictureBox162;
        /// <summary>
        /// Start and stop buttons come in three pairs: plain, _DAC and _S.
        /// </summary>
        private System.Windows.Forms.Button btnStopMonitoring;
        private System.Windows.Forms.Button btnStartMonitoring;
        /// <summary>
        /// lblGPRSPresente is a single label. Its name echoes the GPRS split in the Nexus type
        /// codes 15 and 16.
        /// </summary>
        private System.Windows.Forms.Label lblGPRSPresente;
        private System.Windows.Forms.Button btnStartMonitoring_DAC;
        /// <summary>
        /// DAC controls for five outputs, numbered 1 to 5. Each output has value, power factor and
        /// power labels, an on/off button pair and a code box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDACOut1;
        /// <summary>
        /// DAC output 1 has Display1 controls for dimming value, cos phi and power, besides its
        /// dspValore, dspPowerFactor and dspPotenza labels. Outputs 2 to 5 have labels only.
        /// </summary>
        private System.Windows.Forms.Label lblDimmingValue;
        private Display1 displayDimmingValue;
        private System.Windows.Forms.Label lblCosPhi_Out1;
        private Display1 displayCosPhi_Out1;
        private System.Windows.Forms.Label lblPotenza_Out1;
        private Display1 displayPotenza_Out1;
        /// <summary>
        /// cmbIndirizzoPeriferica is an Infragistics UltraComboEditor, like cmbAree. Its selection
        /// is read through the Infragistics members, not the WinForms ComboBox ones.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndirizzoPeriferica;
        private System.Windows.Forms.Label lblIndirizzoPeriferica;
        /// <summary>
        /// btnStopMonitoring_DAC pairs with btnStartMonitoring_DAC, declared above.
        /// </summary>
        private System.Windows.Forms.Button btnStopMonitoring_DAC;
        /// <summary>
        /// DAC groups grpDACOut5 to grpDACOut2 are declared here, then groupBox1 comes before the
        /// OUT1 labels. grpDACOut1 was declared earlier, with the Display1 controls.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDACOut5;
        private System.Windows.Forms.Label lblValore_DAC_OUT5;
        private System.Windows.Forms.Label lblPowerFactor_DAC_OUT5;
        private System.Windows.Forms.Label lblPotenza_DAC_OUT5;
        private System.Windows.Forms.GroupBox grpDACOut4;
        private System.Windows.Forms.Label lblValore_DAC_OUT4;
        private System.Windows.Forms.Label lblPowerFactor_DAC_OUT4;
        private System.Windows.Forms.Label lblPotenza_DAC_OUT4;
        private System.Windows.Forms.GroupBox grpDACOut3;
        private System.Windows.Forms.Label lblValore_DAC_OUT3;
        private System.Windows.Forms.Label lblPowerFactor_DAC_OUT3;
        private System.Windows.Forms.Label lblPotenza_DAC_OUT3;
        private System.Windows.Forms.GroupBox grpDACOut2;
        private System.Windows.Forms.Label lblValore_DAC_OUT2;
        private System.Windows.Forms.Label lblPowerFactor_DAC_OUT2;
        private System.Windows.Forms.Label lblPotenza_DAC_OUT2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblValore_DAC_OUT1;
        private System.Windows.Forms.Label lblPowerFactor_DAC_OUT1;
        private System.Windows.Forms.Label lblPotenza_DAC_OUT1;
        private Display1 display115;
        /// <summary>
        /// Five TrackBars, matching the five DAC outputs in number. A TrackBar left at its defaults
        /// ranges from 0 to 10, so a finer scale needs Minimum and Maximum set.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar1;
        /// <summary>
        /// A single voltage reading, lblTensione_DAC with dspTensione_DAC, covers all five outputs.
        /// Value, power factor and power each have one reading per output.
        /// </summary>
        private System.Windows.Forms.Label lblTensione_DAC;
        /// <summary>
        /// Each output has a code TextBox and ON and OFF buttons, numbered 1 to 5 and declared from
        /// 5 down.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodiceUscite_DAC5;
        private System.Windows.Forms.Button btnOFF_DAC_Out5;
        private System.Windows.Forms.Button btnON_DAC_Out5;
        private System.Windows.Forms.TextBox txtCodiceUscite_DAC4;
        private System.Windows.Forms.Button btnOFF_DAC_Out4;
        private System.Windows.Forms.Button btnON_DAC_Out4;
        private System.Windows.Forms.TextBox txtCodiceUscite_DAC3;
        private System.Windows.Forms.Button btnOFF_DAC_Out3;
        private System.Windows.Forms.Button btnON_DAC_Out3;
        private System.Windows.Forms.TextBox txtCodiceUscite_DAC2;
        private System.Windows.Forms.Button btnOFF_DAC_Out2;
        private System.Windows.Forms.Button btnON_DAC_Out2;
        private System.Windows.Forms.TextBox txtCodiceUscite_DAC1;
        private System.Windows.Forms.Button btnOFF_DAC_Out1;
        private System.Windows.Forms.Button btnON_DAC_Out1;
        /// <summary>
        /// btnOFF_DAC_Out has no output number, unlike btnOFF_DAC_Out1 to btnOFF_DAC_Out5.
        /// </summary>
        private System.Windows.Forms.Button btnOFF_DAC_Out;
        /// <summary>
        /// textBox2 has a generic name, like textBox1.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// imageListCampo and imageListBattery are named image lists, declared next to the wireless
        /// info controls.
        /// </summary>
        private System.Windows.Forms.ImageList imageListCampo;
        private System.Windows.Forms.ImageList imageListBattery;
        /// <summary>
        /// The grid and data source spell Wireles with one s, while the button spells Wireless. A
        /// text search for one spelling misses the other.
        /// </summary>
        private System.Windows.Forms.Button btnInfoWireless1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZoneWirelesInfo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZoneWirelesInfo;
        /// <summary>
        /// Third keypad panel. Its buttons use the btn3_ prefix except the up key, which is
        /// btm3_UP, so a search for btn3_ skips it.
        /// </summary>
        private System.Windows.Forms.Panel pnlTastiera4;
        /// <summary>
        /// pbTastiera4 matches pnlTastiera4 by suffix. pnlDisplay4 follows the button fields.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTastiera4;
        private System.Windows.Forms.Button btn3_OK;
        private System.Windows.Forms.Button btn3_DOWN;
        private System.Windows.Forms.Button btm3_UP;
        private System.Windows.Forms.Button btn3_RIGHT;
        private System.Windows.Forms.Button btn3_LEFT;
        private System.Windows.Forms.Button btn3_F4;
        private System.Windows.Forms.Button btn3_F3;
        private System.Windows.Forms.Button btn3_F2;
        private System.Windows.Forms.Button btn3_F1;
        private System.Windows.Forms.Button btn3_CANC;
        private System.Windows.Forms.Button btn3_ESC;
        /// <summary>
        /// button24 is the only generic name among the btn3_ buttons.
        /// </summary>
        private System.Windows.Forms.Button button24;
        /// <summary>
        /// btn3_9 and btn3_ZERO, with btn3_1 to btn3_8, give this panel the digits 0 to 9.
        /// </summary>
        private System.Windows.Forms.Button btn3_9;
        private System.Windows.Forms.Button btn3_NOCHK;
        private System.Windows.Forms.Button btn3_ZERO;
        private System.Windows.Forms.Button btn3_8;
        private System.Windows.Forms.Button btn3_7;
        private System.Windows.Forms.Button btn3_6;
        private System.Windows.Forms.Button btn3_5;
        private System.Windows.Forms.Button btn3_4;
        private System.Windows.Forms.Button btn3_3;
        private System.Windows.Forms.Button btn3_2;
        private System.Windows.Forms.Button btn3_1;
        private System.Windows.Forms.Panel pnlDisplay4;
        /// <summary>
        /// The LED set for this panel carries suffix 3: again four colours by four states.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedVerdeOFF3;
        /// <summary>
        /// The suffix-3 LEDs are listed by state (OFF, ON, VELOCE, LENTO), each state for four
        /// colours, unlike the suffix-1 set, which is grouped by colour.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedBluOFF3;
        private System.Windows.Forms.PictureBox pbLedRossoOFF3;
        private System.Windows.Forms.PictureBox pbLedGialloOFF3;
        private System.Windows.Forms.PictureBox pbLedVerdeON3;
        private System.Windows.Forms.PictureBox pbLedBluON3;
        private System.Windows.Forms.PictureBox pbLedGialloON3;
        private System.Windows.Forms.PictureBox pbLedRossoON3;
        private System.Windows.Forms.PictureBox pbLedVerdeVELOCE3;
        private System.Windows.Forms.PictureBox pbLedBluVELOCE3;
        private System.Windows.Forms.PictureBox pbLedGialloVELOCE3;
        private System.Windows.Forms.PictureBox pbLedRossoVELOCE3;
        private System.Windows.Forms.PictureBox pbLedVerdeLENTO3;
        private System.Windows.Forms.PictureBox pbLedBluLENTO3;
        private System.Windows.Forms.PictureBox pbLedGialloLENTO3;
        private System.Windows.Forms.PictureBox pbLedRossoLENTO3;
        /// <summary>
        /// Together with the suffix-1 LED pictures above, this makes that set 16.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLedRossoVELOCE1;
        /// <summary>
        /// pnlNoCom is declared with its picture and label, and btnVerificaParConn follows right
        /// after them.
        /// </summary>
        private System.Windows.Forms.Panel pnlNoCom;
        private System.Windows.Forms.PictureBox pictureBox161;
        private System.Windows.Forms.Label lblNoComm;
        private System.Windows.Forms.Button btnVerificaParConn;
        /// <summary>
        /// Areas 16 to 30 follow, with the same five controls per area as areas 1 to 15.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSabotaggioArea30;
        /// <summary>
        /// Each area here has its five controls declared together, in the order Sabotaggio,
        /// MSabotaggio, StatoAllarme, StatoMemoriaAllarme and button, from area 30 down to area 16.
        /// </summary>
        private System.Windows.Forms.PictureBox pbMSabotaggioArea30;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea30;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea30;
        private System.Windows.Forms.Button btnArea30;
        private System.Windows.Forms.PictureBox pbSabotaggioArea29;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea29;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea29;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea29;
        private System.Windows.Forms.Button btnArea29;
        private System.Windows.Forms.PictureBox pbSabotaggioArea28;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea28;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea28;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea28;
        private System.Windows.Forms.Button btnArea28;
        private System.Windows.Forms.PictureBox pbSabotaggioArea27;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea27;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea27;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea27;
        private System.Windows.Forms.Button btnArea27;
        private System.Windows.Forms.PictureBox pbSabotaggioArea26;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea26;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea26;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea26;
        private System.Windows.Forms.Button btnArea26;
        private System.Windows.Forms.PictureBox pbSabotaggioArea25;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea25;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea25;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea25;
        private System.Windows.Forms.Button btnArea25;
        private System.Windows.Forms.PictureBox pbSabotaggioArea24;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea24;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea24;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea24;
        private System.Windows.Forms.Button btnArea24;
        private System.Windows.Forms.PictureBox pbSabotaggioArea23;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea23;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea23;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea23;
        private System.Windows.Forms.Button btnArea23;
        private System.Windows.Forms.PictureBox pbSabotaggioArea22;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea22;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea22;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea22;
        private System.Windows.Forms.Button btnArea22;
        private System.Windows.Forms.PictureBox pbSabotaggioArea21;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea21;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea21;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea21;
        private System.Windows.Forms.Button btnArea21;
        private System.Windows.Forms.PictureBox pbSabotaggioArea20;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea20;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea20;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea20;
        private System.Windows.Forms.Button btnArea20;
        private System.Windows.Forms.PictureBox pbSabotaggioArea19;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea19;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea19;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea19;
        private System.Windows.Forms.Button btnArea19;
        private System.Windows.Forms.PictureBox pbSabotaggioArea18;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea18;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea18;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea18;
        private System.Windows.Forms.Button btnArea18;
        private System.Windows.Forms.PictureBox pbSabotaggioArea17;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea17;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea17;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea17;
        private System.Windows.Forms.Button btnArea17;
        private System.Windows.Forms.PictureBox pbSabotaggioArea16;
        private System.Windows.Forms.PictureBox pbMSabotaggioArea16;
        private System.Windows.Forms.PictureBox pbStatoAllarmeArea16;
        private System.Windows.Forms.PictureBox pbStatoMemoriaAllarmeArea16;
        private System.Windows.Forms.Button btnArea16;
        /// <summary>
        /// cmbAree is an Infragistics UltraComboEditor, read through Infragistics members like
        /// cmbIndirizzoPeriferica.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAree;
        private System.Windows.Forms.Label lblTipiEvento;
        /// <summary>
        /// TextBox.MaxLength defaults to 32767, so the box alone does not enforce the six-character
        /// MAX_PIN_LENGHT unless MaxLength is set.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodiceUtenteAree;
        private System.Windows.Forms.PictureBox pictureBox88;
        private System.Windows.Forms.Label lblInserimentoCodice;
        /// <summary>
        /// imageListTimers is a named ImageList declared among the area and zone fields.
        /// </summary>
        private System.Windows.Forms.ImageList imageListTimers;
        private System.Windows.Forms.PictureBox pictureBox93;
        private System.Windows.Forms.PictureBox pictureBox89;
        /// <summary>
        /// txtCodiceUtenteZone is the zone code box, one of three code boxes with the area and
        /// output ones.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodiceUtenteZone;
        /// <summary>
        /// ESCL and TEST legend labels, declared with pbZonaEsclusa and pbZonaTest.
        /// </summary>
        private System.Windows.Forms.Label lblLegendaZonaESCL;
        private System.Windows.Forms.Label lblLegendaZonaTEST;
        private System.Windows.Forms.PictureBox pbZonaEsclusa;
        private System.Windows.Forms.PictureBox pbZonaTest;
        /// <summary>
        /// MSAB and MALL legend labels. The matching pictures are pbSensoreMEMESAB and
        /// pbSensoreMEMALL, so label and picture suffixes differ (MSAB against MEMESAB).
        /// </summary>
        private System.Windows.Forms.Label lblLegendaZonaMSAB;
        private System.Windows.Forms.Label lblLegendaZonaMALL;
        private System.Windows.Forms.PictureBox pbSensoreMEMALL;
        private System.Windows.Forms.PictureBox pbSensoreMEMESAB;
        /// <summary>
        /// Output legend: OFF and ON labels with pbUscitaOFF and pbUscitaON. Two states, as there
        /// are two output sub-codes.
        /// </summary>
        private System.Windows.Forms.Label lblLegendaUscitaOFF;
        private System.Windows.Forms.Label lblLegendaUscitaON;
        private System.Windows.Forms.PictureBox pbUscitaON;
        private System.Windows.Forms.PictureBox pbUscitaOFF;
        private System.Windows.Forms.ImageList imageList6;
        /// <summary>
        /// pnl3G is declared with battery status, RAT and model labels and two model pictures,
        /// Nexus3GP and Nexus3GU.
        /// </summary>
        private System.Windows.Forms.Panel pnl3G;
        private System.Windows.Forms.Label lblBatteryStatus;
        private System.Windows.Forms.Label lblRAT;
        private System.Windows.Forms.Label lblModello;
        private System.Windows.Forms.PictureBox pbModello_Nexus3GP;
        private System.Windows.Forms.PictureBox pbModello_Nexus3GU;
        /// <summary>
        /// imageList9 and imageList_IB200. The second shares the IB200 name of the isolator
        /// controls below.
        /// </summary>
        private System.Windows.Forms.ImageList imageList9;
        private System.Windows.Forms.ImageList imageList_IB200;
        private System.Windows.Forms.Panel pnlIB200;
        /// <summary>
        /// Isolator controls, numbered 1 to 16: model, input voltage, input current, output
        /// current, state picture, firmware and address.
        /// </summary>
        private System.Windows.Forms.Label lblIB200_Modello_16;
        /// <summary>
        /// Model labels from 16 down to 1. Every isolator number from 1 to 16 appears once.
        /// </summary>
        private System.Windows.Forms.Label lblIB200_Modello_15;
        private System.Windows.Forms.Label lblIB200_Modello_14;
        private System.Windows.Forms.Label lblIB200_Modello_13;
        private System.Windows.Forms.Label lblIB200_Modello_12;
        private System.Windows.Forms.Label lblIB200_Modello_11;
        private System.Windows.Forms.Label lblIB200_Modello_10;
        private System.Windows.Forms.Label lblIB200_Modello_9;
        private System.Windows.Forms.Label lblIB200_Modello_8;
        private System.Windows.Forms.Label lblIB200_Modello_7;
        private System.Windows.Forms.Label lblIB200_Modello_6;
        private System.Windows.Forms.Label lblIB200_Modello_5;
        private System.Windows.Forms.Label lblIB200_Modello_4;
        private System.Windows.Forms.Label lblIB200_Modello_3;
        private System.Windows.Forms.Label lblIB200_Modello_2;
        private System.Windows.Forms.Label lblIB200_Modello_1;
        /// <summary>
        /// Three readings per isolator, TensioneIN, CorrenteIN and CorrenteOUT, listed by isolator
        /// from 16 down: 48 labels in all.
        /// </summary>
        private System.Windows.Forms.Label lblCorrenteOUT_16;
        private System.Windows.Forms.Label lblCorrenteIN_16;
        private System.Windows.Forms.Label lblTensioneIN_16;
        private System.Windows.Forms.Label lblCorrenteOUT_15;
        private System.Windows.Forms.Label lblCorrenteIN_15;
        private System.Windows.Forms.Label lblTensioneIN_15;
        private System.Windows.Forms.Label lblCorrenteOUT_14;
        private System.Windows.Forms.Label lblCorrenteIN_14;
        private System.Windows.Forms.Label lblTensioneIN_14;
        private System.Windows.Forms.Label lblCorrenteOUT_13;
        private System.Windows.Forms.Label lblCorrenteIN_13;
        private System.Windows.Forms.Label lblTensioneIN_13;
        private System.Windows.Forms.Label lblCorrenteOUT_12;
        private System.Windows.Forms.Label lblCorrenteIN_12;
        private System.Windows.Forms.Label lblTensioneIN_12;
        private System.Windows.Forms.Label lblCorrenteOUT_11;
        private System.Windows.Forms.Label lblCorrenteIN_11;
        private System.Windows.Forms.Label lblTensioneIN_11;
        private System.Windows.Forms.Label lblCorrenteOUT_10;
        private System.Windows.Forms.Label lblCorrenteIN_10;
        private System.Windows.Forms.Label lblTensioneIN_10;
        private System.Windows.Forms.Label lblCorrenteOUT_9;
        private System.Windows.Forms.Label lblCorrenteIN_9;
        private System.Windows.Forms.Label lblTensioneIN_9;
        private System.Windows.Forms.Label lblCorrenteOUT_8;
        private System.Windows.Forms.Label lblCorrenteIN_8;
        private System.Windows.Forms.Label lblTensioneIN_8;
        private System.Windows.Forms.Label lblCorrenteOUT_7;
        private System.Windows.Forms.Label lblCorrenteIN_7;
        private System.Windows.Forms.Label lblTensioneIN_7;
        private System.Windows.Forms.Label lblCorrenteOUT_6;
        private System.Windows.Forms.Label lblCorrenteIN_6;
        private System.Windows.Forms.Label lblTensioneIN_6;
        private System.Windows.Forms.Label lblCorrenteOUT_5;
        private System.Windows.Forms.Label lblCorrenteIN_5;
        private System.Windows.Forms.Label lblTensioneIN_5;
        private System.Windows.Forms.Label lblCorrenteOUT_4;
        private System.Windows.Forms.Label lblCorrenteIN_4;
        private System.Windows.Forms.Label lblTensioneIN_4;
        private System.Windows.Forms.Label lblCorrenteOUT_3;
        private System.Windows.Forms.Label lblCorrenteIN_3;
        private System.Windows.Forms.Label lblTensioneIN_3;
        private System.Windows.Forms.Label lblCorrenteOUT_2;
        private System.Windows.Forms.Label lblCorrenteIN_2;
        private System.Windows.Forms.Label lblTensioneIN_2;
        private System.Windows.Forms.Label lblCorrenteOUT_1;
        private System.Windows.Forms.Label lblCorrenteIN_1;
        private System.Windows.Forms.Label lblTensioneIN_1;
        /// <summary>
        /// pbIB200_Isol_n and pbIB200_n are two separate picture sets, giving two pictures per
        /// isolator and 32 in all.
        /// </summary>
        private System.Windows.Forms.PictureBox pbIB200_Isol_16;
        private System.Windows.Forms.PictureBox pbIB200_Isol_15;
        private System.Windows.Forms.PictureBox pbIB200_Isol_14;
        private System.Windows.Forms.PictureBox pbIB200_Isol_13;
        private System.Windows.Forms.PictureBox pbIB200_Isol_12;
        private System.Windows.Forms.PictureBox pbIB200_Isol_11;
        private System.Windows.Forms.PictureBox pbIB200_Isol_10;
        private System.Windows.Forms.PictureBox pbIB200_Isol_9;
        private System.Windows.Forms.PictureBox pbIB200_Isol_8;
        private System.Windows.Forms.PictureBox pbIB200_Isol_7;
        private System.Windows.Forms.PictureBox pbIB200_Isol_6;
        private System.Windows.Forms.PictureBox pbIB200_Isol_5;
        private System.Windows.Forms.PictureBox pbIB200_Isol_4;
        private System.Windows.Forms.PictureBox pbIB200_Isol_3;
        private System.Windows.Forms.PictureBox pbIB200_Isol_2;
        private System.Windows.Forms.PictureBox pbIB200_Isol_1;
        /// <summary>
        /// These firmware fields are Label controls despite the pb prefix. They take Text, not
        /// Image.
        /// </summary>
        private System.Windows.Forms.Label pbIB200_FW_16;
        /// <summary>
        /// Firmware labels for isolators 16 down to 1 follow the same descending order as the model
        /// labels.
        /// </summary>
        private System.Windows.Forms.Label pbIB200_FW_15;
        private System.Windows.Forms.Label pbIB200_FW_14;
        private System.Windows.Forms.Label pbIB200_FW_13;
        private System.Windows.Forms.Label pbIB200_FW_12;
        private System.Windows.Forms.Label pbIB200_FW_11;
        private System.Windows.Forms.Label pbIB200_FW_10;
        private System.Windows.Forms.Label pbIB200_FW_9;
        private System.Windows.Forms.Label pbIB200_FW_8;
        private System.Windows.Forms.Label pbIB200_FW_7;
        private System.Windows.Forms.Label pbIB200_FW_6;
        private System.Windows.Forms.Label pbIB200_FW_5;
        private System.Windows.Forms.Label pbIB200_FW_4;
        private System.Windows.Forms.Label pbIB200_FW_3;
        private System.Windows.Forms.Label pbIB200_FW_2;
        private System.Windows.Forms.Label pbIB200_FW_1;
        /// <summary>
        /// Isolator labels here start with lblB200_, not lblIB200_, which matters when searching by
        /// name.
        /// </summary>
        private System.Windows.Forms.Label lblB200_Isol_16;
        /// <summary>
        /// lblB200_Isol_ labels from 16 down to 1, one per isolator.
        /// </summary>
        private System.Windows.Forms.Label lblB200_Isol_15;
        private System.Windows.Forms.Label lblB200_Isol_14;
        private System.Windows.Forms.Label lblB200_Isol_13;
        private System.Windows.Forms.Label lblB200_Isol_12;
        private System.Windows.Forms.Label lblB200_Isol_11;
        private System.Windows.Forms.Label lblB200_Isol_10;
        private System.Windows.Forms.Label lblB200_Isol_9;
        private System.Windows.Forms.Label lblB200_Isol_8;
        private System.Windows.Forms.Label lblB200_Isol_7;
        private System.Windows.Forms.Label lblB200_Isol_6;
        private System.Windows.Forms.Label lblB200_Isol_5;
        private System.Windows.Forms.Label lblB200_Isol_4;
        private System.Windows.Forms.Label lblB200_Isol_3;
        private System.Windows.Forms.Label lblB200_Isol_2;
        private System.Windows.Forms.Label lblB200_Isol_1;
        /// <summary>
        /// The second isolator picture set, without Isol in the name.
        /// </summary>
        private System.Windows.Forms.PictureBox pbIB200_16;
        private System.Windows.Forms.PictureBox pbIB200_15;
        private System.Windows.Forms.PictureBox pbIB200_14;
        private System.Windows.Forms.PictureBox pbIB200_13;
        private System.Windows.Forms.PictureBox pbIB200_12;
        private System.Windows.Forms.PictureBox pbIB200_11;
        private System.Windows.Forms.PictureBox pbIB200_10;
        private System.Windows.Forms.PictureBox pbIB200_9;
        private System.Windows.Forms.PictureBox pbIB200_8;
        private System.Windows.Forms.PictureBox pbIB200_7;
        private System.Windows.Forms.PictureBox pbIB200_6;
        private System.Windows.Forms.PictureBox pbIB200_5;
        private System.Windows.Forms.PictureBox pbIB200_4;
        private System.Windows.Forms.PictureBox pbIB200_3;
        private System.Windows.Forms.PictureBox pbIB200_2;
        private System.Windows.Forms.PictureBox pbIB200_1;
        /// <summary>
        /// lblInfoIB200 and lblInfo1_IB200 are two info labels for the isolators.
        /// btnRefreshIsolatori is their refresh button by name.
        /// </summary>
        private System.Windows.Forms.Label lblInfoIB200;
        private System.Windows.Forms.Label lblInfo1_IB200;
        private System.Windows.Forms.Button btnRefreshIsolatori;
        /// <summary>
        /// The address labels also use the lblB200_ prefix. lblB200_INDIRIZZO_1 is declared before
        /// numbers 16 down to 2.
        /// </summary>
        private System.Windows.Forms.Label lblB200_INDIRIZZO_1;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_16;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_15;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_14;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_13;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_12;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_11;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_10;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_9;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_8;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_7;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_6;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_5;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_4;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_3;
        private System.Windows.Forms.Label lblB200_INDIRIZZO_2;
        /// <summary>
        /// Timer legend: three state labels and three pictures, Attivo, Abilitato and NonAbilitato,
        /// declared next to the GroupBox grbLegendaTimers.
        /// </summary>
        private System.Windows.Forms.Label lblTimerAttivo;
        private System.Windows.Forms.Label lblTimerAbilitato;
        private System.Windows.Forms.Label lblTimerNonAbilitato;
        private System.Windows.Forms.PictureBox pbTimerAttivo;
        private System.Windows.Forms.PictureBox pbTimerAbilitato;
        private System.Windows.Forms.PictureBox pbTimerNonAbilitato;
        private System.Windows.Forms.GroupBox grbLegendaTimers;
        /// <summary>
        /// lblNomeTastiera is a single label, not numbered like the lblTX labels.
        /// </summary>
        private System.Windows.Forms.Label lblNomeTastiera;
        /// <summary>
        /// Expanders 41 to 100.
        /// </summary>
        private System.Windows.Forms.Label lblEX45;
        /// <summary>
        /// Labels and pictures for expanders 41 to 100 are declared in separate runs and in mixed
        /// order.
        /// </summary>
        private System.Windows.Forms.Label lblEX44;
        private System.Windows.Forms.Label lblEX43;
        private System.Windows.Forms.Label lblEX42;
        private System.Windows.Forms.Label lblEX41;
        private System.Windows.Forms.Label lblEX80;
        private System.Windows.Forms.Label lblEX79;
        private System.Windows.Forms.Label lblEX78;
        private System.Windows.Forms.Label lblEX77;
        private System.Windows.Forms.Label lblEX76;
        private System.Windows.Forms.Label lblEX62;
        private System.Windows.Forms.Label lblEX61;
        private System.Windows.Forms.Label lblEX75;
        private System.Windows.Forms.Label lblEX74;
        private System.Windows.Forms.Label lblEX60;
        private System.Windows.Forms.Label lblEX59;
        private System.Windows.Forms.Label lblEX58;
        private System.Windows.Forms.Label lblEX57;
        private System.Windows.Forms.Label lblEX56;
        private System.Windows.Forms.Label lblEX55;
        private System.Windows.Forms.Label lblEX54;
        private System.Windows.Forms.Label lblEX53;
        private System.Windows.Forms.Label lblEX52;
        private System.Windows.Forms.Label lblEX51;
        private System.Windows.Forms.Label lblEX50;
        private System.Windows.Forms.Label lblEX49;
        private System.Windows.Forms.Label lblEX48;
        private System.Windows.Forms.Label lblEX47;
        private System.Windows.Forms.Label lblEX46;
        private System.Windows.Forms.Label lblEX73;
        private System.Windows.Forms.Label lblEX72;
        private System.Windows.Forms.Label lblEX71;
        private System.Windows.Forms.Label lblEX70;
        private System.Windows.Forms.Label lblEX69;
        private System.Windows.Forms.Label lblEX68;
        private System.Windows.Forms.Label lblEX67;
        private System.Windows.Forms.Label lblEX66;
        private System.Windows.Forms.Label lblEX65;
        private System.Windows.Forms.Label lblEX64;
        private System.Windows.Forms.Label lblEX63;
        private System.Windows.Forms.PictureBox pbEX80;
        private System.Windows.Forms.PictureBox pbEX79;
        private System.Windows.Forms.PictureBox pbEX78;
        private System.Windows.Forms.PictureBox pbEX77;
        private System.Windows.Forms.PictureBox pbEX76;
        private System.Windows.Forms.PictureBox pbEX75;
        private System.Windows.Forms.PictureBox pbEX74;
        private System.Windows.Forms.PictureBox pbEX73;
        private System.Windows.Forms.PictureBox pbEX72;
        private System.Windows.Forms.PictureBox pbEX71;
        private System.Windows.Forms.PictureBox pbEX62;
        private System.Windows.Forms.PictureBox pbEX61;
        private System.Windows.Forms.PictureBox pbEX67;
        private System.Windows.Forms.PictureBox pbEX68;
        private System.Windows.Forms.PictureBox pbEX60;
        private System.Windows.Forms.PictureBox pbEX59;
        private System.Windows.Forms.PictureBox pbEX58;
        private System.Windows.Forms.PictureBox pbEX57;
        private System.Windows.Forms.PictureBox pbEX56;
        private System.Windows.Forms.PictureBox pbEX55;
        private System.Windows.Forms.PictureBox pbEX54;
        private System.Windows.Forms.PictureBox pbEX53;
        private System.Windows.Forms.PictureBox pbEX52;
        private System.Windows.Forms.PictureBox pbEX51;
        private System.Windows.Forms.PictureBox pbEX50;
        private System.Windows.Forms.PictureBox pbEX49;
        private System.Windows.Forms.PictureBox pbEX48;
        private System.Windows.Forms.PictureBox pbEX47;
        private System.Windows.Forms.PictureBox pbEX46;
        private System.Windows.Forms.PictureBox pbEX66;
        private System.Windows.Forms.PictureBox pbEX65;
        private System.Windows.Forms.PictureBox pbEX45;
        private System.Windows.Forms.PictureBox pbEX44;
        private System.Windows.Forms.PictureBox pbEX43;
        private System.Windows.Forms.PictureBox pbEX42;
        private System.Windows.Forms.PictureBox pbEX41;
        private System.Windows.Forms.PictureBox pbEX64;
        private System.Windows.Forms.PictureBox pbEX70;
        private System.Windows.Forms.PictureBox pbEX69;
        private System.Windows.Forms.PictureBox pbEX63;
        /// <summary>
        /// lblEX34 is declared here, away from lblEX1 to lblEX40.
        /// </summary>
        private System.Windows.Forms.Label lblEX34;
        private System.Windows.Forms.Label lblEX90;
        private System.Windows.Forms.Label lblEX89;
        private System.Windows.Forms.Label lblEX88;
        private System.Windows.Forms.Label lblEX87;
        private System.Windows.Forms.Label lblEX86;
        private System.Windows.Forms.PictureBox pbEX90;
        private System.Windows.Forms.PictureBox pbEX89;
        private System.Windows.Forms.PictureBox pbEX88;
        private System.Windows.Forms.PictureBox pbEX87;
        private System.Windows.Forms.PictureBox pbEX86;
        private System.Windows.Forms.Label lblEX85;
        private System.Windows.Forms.Label lblEX84;
        private System.Windows.Forms.Label lblEX83;
        private System.Windows.Forms.Label lblEX82;
        private System.Windows.Forms.Label lblEX81;
        private System.Windows.Forms.PictureBox pbEX85;
        private System.Windows.Forms.PictureBox pbEX84;
        private System.Windows.Forms.PictureBox pbEX83;
        private System.Windows.Forms.PictureBox pbEX82;
        private System.Windows.Forms.PictureBox pbEX81;
        private System.Windows.Forms.Label lblEX100;
        private System.Windows.Forms.Label lblEX99;
        private System.Windows.Forms.Label lblEX98;
        private System.Windows.Forms.Label lblEX97;
        private System.Windows.Forms.Label lblEX96;
        private System.Windows.Forms.PictureBox pbEX100;
        private System.Windows.Forms.PictureBox pbEX99;
        private System.Windows.Forms.PictureBox pbEX98;
        private System.Windows.Forms.PictureBox pbEX97;
        private System.Windows.Forms.PictureBox pbEX96;
        private System.Windows.Forms.Label lblEX95;
        private System.Windows.Forms.Label lblEX94;
        private System.Windows.Forms.Label lblEX93;
        private System.Windows.Forms.Label lblEX92;
        private System.Windows.Forms.Label lblEX91;
        private System.Windows.Forms.PictureBox pbEX95;
        private System.Windows.Forms.PictureBox pbEX94;
        private System.Windows.Forms.PictureBox pbEX93;
        private System.Windows.Forms.PictureBox pbEX92;
        private System.Windows.Forms.PictureBox pbEX91;
        /// <summary>
        /// label59 and imageList10 have generic names.
        /// </summary>
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ImageList imageList10;
        /// <summary>
        /// Buttons 15 to 29 complete the 30 keypad buttons, still counted from 0.
        /// </summary>
        private System.Windows.Forms.Button btnTT29;
        /// <summary>
        /// btnTT29 down to btnTT15.
        /// </summary>
        private System.Windows.Forms.Button btnTT28;
        private System.Windows.Forms.Button btnTT27;
        private System.Windows.Forms.Button btnTT26;
        private System.Windows.Forms.Button btnTT25;
        private System.Windows.Forms.Button btnTT24;
        private System.Windows.Forms.Button btnTT23;
        private System.Windows.Forms.Button btnTT22;
        private System.Windows.Forms.Button btnTT21;
        private System.Windows.Forms.Button btnTT20;
        private System.Windows.Forms.Button btnTT19;
        private System.Windows.Forms.Button btnTT18;
        private System.Windows.Forms.Button btnTT17;
        private System.Windows.Forms.Button btnTT16;
        private System.Windows.Forms.Button btnTT15;
        /// <summary>
        /// pbChkDevices is a ProgressBar. As with pbBuffer, setting Value outside Minimum to
        /// Maximum throws.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbChkDevices;
        /// <summary>
        /// Tab pages for the device groups.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UT_PRJ;
        /// <summary>
        /// Device pages are UltraTabPageControl objects: Lettori, Espansioni, Sirene, Dac, Nexus,
        /// Isolatori and Tastiere here, then Power, Termo, Tappa and Stazioni later, eleven in all.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Lettori;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Espansioni;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Sirene;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Dac;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Nexus;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Isolatori;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Tastiere;
        /// <summary>
        /// lblTX1_Info and lblTX2_Info come before lblTX15_Info down to lblTX3_Info. lblTX16_Info
        /// to lblTX30_Info come in the keypad 16 to 30 block.
        /// </summary>
        private System.Windows.Forms.Label lblTX2_Info;
        private System.Windows.Forms.Label lblTX1_Info;
        /// <summary>
        /// btnRefreshTast and btnRefreshLett are the keypad and reader refresh buttons by name.
        /// Their auto refresh boxes are chkAutoTast and chkAutoLett.
        /// </summary>
        private System.Windows.Forms.Button btnRefreshTast;
        private System.Windows.Forms.Button btnRefreshLett;
        private System.Windows.Forms.Label lblTX15_Info;
        private System.Windows.Forms.Label lblTX14_Info;
        private System.Windows.Forms.Label lblTX13_Info;
        private System.Windows.Forms.Label lblTX12_Info;
        private System.Windows.Forms.Label lblTX11_Info;
        private System.Windows.Forms.Label lblTX10_Info;
        private System.Windows.Forms.Label lblTX9_Info;
        private System.Windows.Forms.Label lblTX8_Info;
        private System.Windows.Forms.Label lblTX7_Info;
        private System.Windows.Forms.Label lblTX6_Info;
        private System.Windows.Forms.Label lblTX5_Info;
        private System.Windows.Forms.Label lblTX4_Info;
        private System.Windows.Forms.Label lblTX3_Info;
        /// <summary>
        /// Reader info labels from 30 down to 1. Numbers 31 to 60 come with the later reader block.
        /// </summary>
        private System.Windows.Forms.Label lblPR30_Info;
        private System.Windows.Forms.Label lblPR29_Info;
        private System.Windows.Forms.Label lblPR28_Info;
        private System.Windows.Forms.Label lblPR27_Info;
        private System.Windows.Forms.Label lblPR26_Info;
        private System.Windows.Forms.Label lblPR25_Info;
        private System.Windows.Forms.Label lblPR24_Info;
        private System.Windows.Forms.Label lblPR23_Info;
        private System.Windows.Forms.Label lblPR22_Info;
        private System.Windows.Forms.Label lblPR21_Info;
        private System.Windows.Forms.Label lblPR20_Info;
        private System.Windows.Forms.Label lblPR19_Info;
        private System.Windows.Forms.Label lblPR18_Info;
        private System.Windows.Forms.Label lblPR17_Info;
        private System.Windows.Forms.Label lblPR16_Info;
        private System.Windows.Forms.Label lblPR15_Info;
        private System.Windows.Forms.Label lblPR14_Info;
        private System.Windows.Forms.Label lblPR13_Info;
        private System.Windows.Forms.Label lblPR12_Info;
        private System.Windows.Forms.Label lblPR11_Info;
        private System.Windows.Forms.Label lblPR10_Info;
        private System.Windows.Forms.Label lblPR9_Info;
        private System.Windows.Forms.Label lblPR8_Info;
        private System.Windows.Forms.Label lblPR7_Info;
        private System.Windows.Forms.Label lblPR6_Info;
        private System.Windows.Forms.Label lblPR5_Info;
        private System.Windows.Forms.Label lblPR4_Info;
        private System.Windows.Forms.Label lblPR3_Info;
        private System.Windows.Forms.Label lblPR2_Info;
        private System.Windows.Forms.Label lblPR1_Info;
        /// <summary>
        /// lblEX_Info labels run from 100 down to 1. Between 49 and 7 two runs interleave, for
        /// example 42, 48, 41, 47.
        /// </summary>
        private System.Windows.Forms.Label lblEX100_Info;
        private System.Windows.Forms.Label lblEX99_Info;
        private System.Windows.Forms.Label lblEX98_Info;
        private System.Windows.Forms.Label lblEX97_Info;
        private System.Windows.Forms.Label lblEX96_Info;
        private System.Windows.Forms.Label lblEX95_Info;
        private System.Windows.Forms.Label lblEX94_Info;
        private System.Windows.Forms.Label lblEX93_Info;
        private System.Windows.Forms.Label lblEX92_Info;
        private System.Windows.Forms.Label lblEX91_Info;
        private System.Windows.Forms.Label lblEX90_Info;
        private System.Windows.Forms.Label lblEX89_Info;
        private System.Windows.Forms.Label lblEX88_Info;
        private System.Windows.Forms.Label lblEX87_Info;
        private System.Windows.Forms.Label lblEX86_Info;
        private System.Windows.Forms.Label lblEX85_Info;
        private System.Windows.Forms.Label lblEX84_Info;
        private System.Windows.Forms.Label lblEX83_Info;
        private System.Windows.Forms.Label lblEX82_Info;
        private System.Windows.Forms.Label lblEX81_Info;
        private System.Windows.Forms.Label lblEX80_Info;
        private System.Windows.Forms.Label lblEX79_Info;
        private System.Windows.Forms.Label lblEX78_Info;
        private System.Windows.Forms.Label lblEX77_Info;
        private System.Windows.Forms.Label lblEX76_Info;
        private System.Windows.Forms.Label lblEX75_Info;
        private System.Windows.Forms.Label lblEX74_Info;
        private System.Windows.Forms.Label lblEX73_Info;
        private System.Windows.Forms.Label lblEX72_Info;
        private System.Windows.Forms.Label lblEX71_Info;
        private System.Windows.Forms.Label lblEX70_Info;
        private System.Windows.Forms.Label lblEX69_Info;
        private System.Windows.Forms.Label lblEX68_Info;
        private System.Windows.Forms.Label lblEX67_Info;
        private System.Windows.Forms.Label lblEX66_Info;
        private System.Windows.Forms.Label lblEX65_Info;
        private System.Windows.Forms.Label lblEX64_Info;
        private System.Windows.Forms.Label lblEX63_Info;
        private System.Windows.Forms.Label lblEX62_Info;
        private System.Windows.Forms.Label lblEX61_Info;
        private System.Windows.Forms.Label lblEX60_Info;
        private System.Windows.Forms.Label lblEX59_Info;
        private System.Windows.Forms.Label lblEX58_Info;
        private System.Windows.Forms.Label lblEX57_Info;
        private System.Windows.Forms.Label lblEX56_Info;
        private System.Windows.Forms.Label lblEX55_Info;
        private System.Windows.Forms.Label lblEX54_Info;
        private System.Windows.Forms.Label lblEX53_Info;
        private System.Windows.Forms.Label lblEX52_Info;
        private System.Windows.Forms.Label lblEX51_Info;
        private System.Windows.Forms.Label lblEX50_Info;
        private System.Windows.Forms.Label lblEX49_Info;
        private System.Windows.Forms.Label lblEX42_Info;
        private System.Windows.Forms.Label lblEX48_Info;
        private System.Windows.Forms.Label lblEX41_Info;
        private System.Windows.Forms.Label lblEX47_Info;
        private System.Windows.Forms.Label lblEX40_Info;
        private System.Windows.Forms.Label lblEX46_Info;
        private System.Windows.Forms.Label lblEX39_Info;
        private System.Windows.Forms.Label lblEX45_Info;
        private System.Windows.Forms.Label lblEX38_Info;
        private System.Windows.Forms.Label lblEX44_Info;
        private System.Windows.Forms.Label lblEX37_Info;
        private System.Windows.Forms.Label lblEX43_Info;
        private System.Windows.Forms.Label lblEX36_Info;
        private System.Windows.Forms.Label lblEX35_Info;
        private System.Windows.Forms.Label lblEX34_Info;
        private System.Windows.Forms.Label lblEX33_Info;
        private System.Windows.Forms.Label lblEX32_Info;
        private System.Windows.Forms.Label lblEX31_Info;
        private System.Windows.Forms.Label lblEX30_Info;
        private System.Windows.Forms.Label lblEX29_Info;
        private System.Windows.Forms.Label lblEX28_Info;
        private System.Windows.Forms.Label lblEX21_Info;
        private System.Windows.Forms.Label lblEX27_Info;
        private System.Windows.Forms.Label lblEX14_Info;
        private System.Windows.Forms.Label lblEX26_Info;
        private System.Windows.Forms.Label lblEX20_Info;
        private System.Windows.Forms.Label lblEX25_Info;
        private System.Windows.Forms.Label lblEX13_Info;
        private System.Windows.Forms.Label lblEX24_Info;
        private System.Windows.Forms.Label lblEX19_Info;
        private System.Windows.Forms.Label lblEX23_Info;
        private System.Windows.Forms.Label lblEX12_Info;
        private System.Windows.Forms.Label lblEX22_Info;
        private System.Windows.Forms.Label lblEX18_Info;
        private System.Windows.Forms.Label lblEX11_Info;
        private System.Windows.Forms.Label lblEX17_Info;
        private System.Windows.Forms.Label lblEX10_Info;
        private System.Windows.Forms.Label lblEX16_Info;
        private System.Windows.Forms.Label lblEX9_Info;
        private System.Windows.Forms.Label lblEX15_Info;
        private System.Windows.Forms.Label lblEX8_Info;
        private System.Windows.Forms.Label lblEX7_Info;
        private System.Windows.Forms.Label lblEX6_Info;
        private System.Windows.Forms.Label lblEX5_Info;
        private System.Windows.Forms.Label lblEX4_Info;
        private System.Windows.Forms.Label lblEX3_Info;
        private System.Windows.Forms.Label lblEX2_Info;
        private System.Windows.Forms.Label lblEX1_Info;
        /// <summary>
        /// btnRefreshSir pairs with chkAutoSir, declared further down.
        /// </summary>
        private System.Windows.Forms.Button btnRefreshSir;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Power;
        /// <summary>
        /// Power supply readings and fault indicators. The same set is repeated with the _S suffix
        /// for the stations.
        /// </summary>
        private System.Windows.Forms.GroupBox grpParAlimentatore;
        /// <summary>
        /// Seven flag pictures, each with a label of the same suffix declared just after them.
        /// </summary>
        private System.Windows.Forms.PictureBox pbVOUT_Reduced_by_THT;
        private System.Windows.Forms.PictureBox pbBATT_low_voltage_rt;
        private System.Windows.Forms.PictureBox pbMain_RT;
        private System.Windows.Forms.PictureBox pbBATT_disconnect_rt;
        private System.Windows.Forms.PictureBox pbBATT_oversink;
        private System.Windows.Forms.PictureBox pbBATT_charger_limited;
        private System.Windows.Forms.PictureBox pbBATT_in_charge;
        private System.Windows.Forms.Label lblVOUT_Reduced_by_THT;
        private System.Windows.Forms.Label lblBATT_low_voltage_rt;
        private System.Windows.Forms.Label lblMain_RT;
        private System.Windows.Forms.Label lblBATT_disconnect_rt;
        private System.Windows.Forms.Label lblBATT_oversink;
        private System.Windows.Forms.Label lblBATT_charger_limited;
        private System.Windows.Forms.Label lblBATT_in_charge;
        /// <summary>
        /// Reading captions V_SW, V_OUT, I_OUT, I_CHARGE_BATT, I_SOURCE_BATT, V_BATT, R_BATT and
        /// three temperatures, ten in all. Each has a dsp label with the same suffix.
        /// </summary>
        private System.Windows.Forms.Label lblV_SW;
        private System.Windows.Forms.Label lblV_OUT;
        private System.Windows.Forms.Label lblI_OUT;
        private System.Windows.Forms.Label lblI_CHARGE_BATT;
        private System.Windows.Forms.Label lblI_SOURCE_BATT;
        private System.Windows.Forms.Label lblV_BATT;
        private System.Windows.Forms.Label lblR_BATT;
        private System.Windows.Forms.Label lblBattery_temperature;
        private System.Windows.Forms.Label lblDiodes_temperature;
        private System.Windows.Forms.Label lblBatt_charger_temperature;
        /// <summary>
        /// The bus and the three aux outputs each have a GroupBox with current and voltage
        /// captions. dspCorrenteBus, dspTensioneBus and the dspCorrenteAux and dspTensioneAux
        /// labels 1 to 3 hold the values.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOutBus;
        private System.Windows.Forms.Label lblCorrenteBus;
        private System.Windows.Forms.Label lblTensioneBus;
        private System.Windows.Forms.GroupBox grpAux3;
        private System.Windows.Forms.Label lblCorrenteAux3;
        private System.Windows.Forms.Label lblTensioneAux3;
        private System.Windows.Forms.GroupBox grpAux2;
        private System.Windows.Forms.Label lblCorrenteAux2;
        private System.Windows.Forms.Label lblTensioneAux2;
        private System.Windows.Forms.GroupBox grpAux1;
        private System.Windows.Forms.Label lblCorrenteAux1;
        private System.Windows.Forms.Label lblTensioneAux1;
        /// <summary>
        /// Fault indicators come as label-and-picture pairs with matching suffixes: undervoltage,
        /// short circuit, overload and overvoltage for outputs 1 to 3 and bus, plus battery, mains,
        /// temperature, ground and supplier faults.
        /// </summary>
        private System.Windows.Forms.Label lblBatt_low_voltage;
        private System.Windows.Forms.PictureBox pbBatt_low_voltage;
        private System.Windows.Forms.Label lblOverload_2;
        private System.Windows.Forms.PictureBox pbOverload_2;
        private System.Windows.Forms.Label lblShort_circuit_1;
        private System.Windows.Forms.PictureBox pbShort_circuit_1;
        private System.Windows.Forms.Label lblOvervoltage_bus;
        private System.Windows.Forms.Label lblPower_over_heated;
        private System.Windows.Forms.PictureBox pbOvervoltage_bus;
        private System.Windows.Forms.PictureBox pbPower_over_heated;
        private System.Windows.Forms.PictureBox pbOverload_3;
        private System.Windows.Forms.Label lblOverload_3;
        private System.Windows.Forms.Label lblMains_fault;
        private System.Windows.Forms.Label lblNot_answer_supplier;
        private System.Windows.Forms.Label lblOverload_bus;
        private System.Windows.Forms.PictureBox pbMains_fault;
        private System.Windows.Forms.PictureBox pbNot_answer_supplier;
        private System.Windows.Forms.PictureBox pbOverload_bus;
        /// <summary>
        /// Each of the four fault kinds covers 1, 2, 3 and bus, making 16 pairs declared out of
        /// order. Short circuit also has a batt pair.
        /// </summary>
        private System.Windows.Forms.PictureBox pbUndervoltage_1;
        private System.Windows.Forms.Label lblUndervoltage_1;
        private System.Windows.Forms.Label lblOverload_1;
        private System.Windows.Forms.Label lblShort_circuit_bus;
        private System.Windows.Forms.Label lblShort_circuit_3;
        private System.Windows.Forms.Label lblShort_circuit_2;
        private System.Windows.Forms.Label lblUndervoltage_bus;
        private System.Windows.Forms.Label lblUndervoltage_3;
        private System.Windows.Forms.Label lblUndervoltage_2;
        private System.Windows.Forms.PictureBox pbOverload_1;
        private System.Windows.Forms.PictureBox pbShort_circuit_bus;
        private System.Windows.Forms.PictureBox pbShort_circuit_3;
        private System.Windows.Forms.PictureBox pbShort_circuit_2;
        private System.Windows.Forms.PictureBox pbUndervoltage_bus;
        private System.Windows.Forms.PictureBox pbUndervoltage_3;
        private System.Windows.Forms.PictureBox pbUndervoltage_2;
        /// <summary>
        /// pbRes_interna_batt pairs with lblRes_interna_batt.
        /// </summary>
        private System.Windows.Forms.PictureBox pbRes_interna_batt;
        private System.Windows.Forms.Label lblRes_interna_batt;
        private System.Windows.Forms.Label lblOvervoltage_3;
        private System.Windows.Forms.Label lblOvervoltage_2;
        private System.Windows.Forms.Label lblOvervoltage_1;
        private System.Windows.Forms.Label lblGnd_fault;
        private System.Windows.Forms.Label lblPower_overload;
        private System.Windows.Forms.Label lblDisconnected_batt;
        private System.Windows.Forms.Label lblShort_circuit_batt;
        private System.Windows.Forms.PictureBox pbOvervoltage_3;
        private System.Windows.Forms.PictureBox pbOvervoltage_2;
        private System.Windows.Forms.PictureBox pbOvervoltage_1;
        private System.Windows.Forms.PictureBox pbGnd_fault;
        private System.Windows.Forms.PictureBox pbPower_overload;
        private System.Windows.Forms.PictureBox pbDisconnected_batt;
        private System.Windows.Forms.PictureBox pbShort_circuit_batt;
        /// <summary>
        /// lblInfoSI1 to lblInfoSI10, one per siren, declared in three runs of three and one of
        /// four.
        /// </summary>
        private System.Windows.Forms.Label lblInfoSI3;
        private System.Windows.Forms.Label lblInfoSI2;
        private System.Windows.Forms.Label lblInfoSI1;
        private System.Windows.Forms.Label lblInfoSI6;
        private System.Windows.Forms.Label lblInfoSI5;
        private System.Windows.Forms.Label lblInfoSI4;
        private System.Windows.Forms.Label lblInfoSI10;
        private System.Windows.Forms.Label lblInfoSI9;
        private System.Windows.Forms.Label lblInfoSI8;
        private System.Windows.Forms.Label lblInfoSI7;
        /// <summary>
        /// Automatic refresh boxes exist for keypads, readers, expanders and sirens here, and for
        /// thermostats and shutters further down. Isolators and Nexus have a refresh button only.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoTast;
        /// <summary>
        /// chkAutoTast, chkAutoLett, chkAutoEsp and chkAutoSir match btnRefreshTast,
        /// btnRefreshLett, btnRefreshEsp and btnRefreshSir by suffix.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoLett;
        private System.Windows.Forms.CheckBox chkAutoEsp;
        private System.Windows.Forms.CheckBox chkAutoSir;
        /// <summary>
        /// Keypads 16 to 30.
        /// </summary>
        private System.Windows.Forms.Label lblTX21;
        /// <summary>
        /// lblTX16 to lblTX21 are declared here. lblTX22 to lblTX30 come after the pictures.
        /// </summary>
        private System.Windows.Forms.Label lblTX20;
        private System.Windows.Forms.Label lblTX19;
        private System.Windows.Forms.Label lblTX18;
        private System.Windows.Forms.Label lblTX17;
        private System.Windows.Forms.Label lblTX16;
        private System.Windows.Forms.Label lblTX30_Info;
        private System.Windows.Forms.Label lblTX29_Info;
        private System.Windows.Forms.Label lblTX28_Info;
        private System.Windows.Forms.Label lblTX27_Info;
        private System.Windows.Forms.Label lblTX26_Info;
        private System.Windows.Forms.Label lblTX25_Info;
        private System.Windows.Forms.Label lblTX24_Info;
        private System.Windows.Forms.Label lblTX23_Info;
        private System.Windows.Forms.Label lblTX22_Info;
        private System.Windows.Forms.Label lblTX21_Info;
        private System.Windows.Forms.Label lblTX20_Info;
        private System.Windows.Forms.Label lblTX19_Info;
        private System.Windows.Forms.Label lblTX18_Info;
        private System.Windows.Forms.Label lblTX17_Info;
        private System.Windows.Forms.Label lblTX16_Info;
        /// <summary>
        /// pbTX29 sits between pbTX23 and pbTX22. Each number from 16 to 30 still appears once.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTX30;
        private System.Windows.Forms.PictureBox pbTX28;
        private System.Windows.Forms.PictureBox pbTX27;
        private System.Windows.Forms.PictureBox pbTX26;
        private System.Windows.Forms.PictureBox pbTX25;
        private System.Windows.Forms.PictureBox pbTX24;
        private System.Windows.Forms.PictureBox pbTX23;
        private System.Windows.Forms.PictureBox pbTX29;
        private System.Windows.Forms.PictureBox pbTX22;
        private System.Windows.Forms.PictureBox pbTX21;
        private System.Windows.Forms.PictureBox pbTX20;
        private System.Windows.Forms.PictureBox pbTX19;
        private System.Windows.Forms.PictureBox pbTX18;
        private System.Windows.Forms.PictureBox pbTX17;
        private System.Windows.Forms.PictureBox pbTX16;
        private System.Windows.Forms.Label lblTX30;
        private System.Windows.Forms.Label lblTX29;
        private System.Windows.Forms.Label lblTX28;
        private System.Windows.Forms.Label lblTX27;
        private System.Windows.Forms.Label lblTX26;
        private System.Windows.Forms.Label lblTX25;
        private System.Windows.Forms.Label lblTX24;
        private System.Windows.Forms.Label lblTX23;
        private System.Windows.Forms.Label lblTX22;
        /// <summary>
        /// Readers 31 to 60.
        /// </summary>
        private System.Windows.Forms.Label lblPR60_Info;
        /// <summary>
        /// Readers 31 to 60 are declared in runs of two or five. Each run lists Info labels first,
        /// then labels, then pictures.
        /// </summary>
        private System.Windows.Forms.Label lblPR59_Info;
        private System.Windows.Forms.Label lblPR60;
        private System.Windows.Forms.Label lblPR59;
        private System.Windows.Forms.PictureBox pbPR60;
        private System.Windows.Forms.PictureBox pbPR59;
        private System.Windows.Forms.Label lblPR58_Info;
        private System.Windows.Forms.Label lblPR57_Info;
        private System.Windows.Forms.Label lblPR58;
        private System.Windows.Forms.Label lblPR57;
        private System.Windows.Forms.PictureBox pbPR58;
        private System.Windows.Forms.PictureBox pbPR57;
        private System.Windows.Forms.Label lblPR56_Info;
        private System.Windows.Forms.Label lblPR55_Info;
        private System.Windows.Forms.Label lblPR54_Info;
        private System.Windows.Forms.Label lblPR53_Info;
        private System.Windows.Forms.Label lblPR52_Info;
        private System.Windows.Forms.Label lblPR56;
        private System.Windows.Forms.Label lblPR55;
        private System.Windows.Forms.Label lblPR54;
        private System.Windows.Forms.Label lblPR53;
        private System.Windows.Forms.Label lblPR52;
        private System.Windows.Forms.PictureBox pbPR56;
        private System.Windows.Forms.PictureBox pbPR55;
        private System.Windows.Forms.PictureBox pbPR54;
        private System.Windows.Forms.PictureBox pbPR53;
        private System.Windows.Forms.PictureBox pbPR52;
        private System.Windows.Forms.Label lblPR51_Info;
        private System.Windows.Forms.Label lblPR50_Info;
        private System.Windows.Forms.Label lblPR51;
        private System.Windows.Forms.Label lblPR50;
        private System.Windows.Forms.PictureBox pbPR51;
        private System.Windows.Forms.PictureBox pbPR50;
        private System.Windows.Forms.Label lblPR49_Info;
        private System.Windows.Forms.Label lblPR48_Info;
        private System.Windows.Forms.Label lblPR47_Info;
        private System.Windows.Forms.Label lblPR46_Info;
        private System.Windows.Forms.Label lblPR45_Info;
        private System.Windows.Forms.Label lblPR49;
        private System.Windows.Forms.Label lblPR48;
        private System.Windows.Forms.Label lblPR47;
        private System.Windows.Forms.Label lblPR46;
        private System.Windows.Forms.Label lblPR45;
        private System.Windows.Forms.PictureBox pbPR49;
        private System.Windows.Forms.PictureBox pbPR48;
        private System.Windows.Forms.PictureBox pbPR47;
        private System.Windows.Forms.PictureBox pbPR46;
        private System.Windows.Forms.PictureBox pbPR45;
        private System.Windows.Forms.Label lblPR44_Info;
        private System.Windows.Forms.Label lblPR43_Info;
        private System.Windows.Forms.Label lblPR44;
        private System.Windows.Forms.Label lblPR43;
        private System.Windows.Forms.PictureBox pbPR44;
        private System.Windows.Forms.PictureBox pbPR43;
        private System.Windows.Forms.Label lblPR42_Info;
        private System.Windows.Forms.Label lblPR41_Info;
        private System.Windows.Forms.Label lblPR40_Info;
        private System.Windows.Forms.Label lblPR39_Info;
        private System.Windows.Forms.Label lblPR38_Info;
        private System.Windows.Forms.Label lblPR42;
        private System.Windows.Forms.Label lblPR41;
        private System.Windows.Forms.Label lblPR40;
        private System.Windows.Forms.Label lblPR39;
        private System.Windows.Forms.Label lblPR38;
        private System.Windows.Forms.PictureBox pbPR42;
        private System.Windows.Forms.PictureBox pbPR41;
        private System.Windows.Forms.PictureBox pbPR40;
        private System.Windows.Forms.PictureBox pbPR39;
        private System.Windows.Forms.PictureBox pbPR38;
        private System.Windows.Forms.Label lblPR37_Info;
        private System.Windows.Forms.Label lblPR36_Info;
        private System.Windows.Forms.Label lblPR37;
        private System.Windows.Forms.Label lblPR36;
        private System.Windows.Forms.PictureBox pbPR37;
        private System.Windows.Forms.PictureBox pbPR36;
        private System.Windows.Forms.Label lblPR35_Info;
        private System.Windows.Forms.Label lblPR34_Info;
        private System.Windows.Forms.Label lblPR33_Info;
        private System.Windows.Forms.Label lblPR32_Info;
        private System.Windows.Forms.Label lblPR31_Info;
        private System.Windows.Forms.Label lblPR35;
        private System.Windows.Forms.Label lblPR34;
        private System.Windows.Forms.Label lblPR33;
        private System.Windows.Forms.Label lblPR32;
        private System.Windows.Forms.Label lblPR31;
        private System.Windows.Forms.PictureBox pbPR35;
        private System.Windows.Forms.PictureBox pbPR34;
        private System.Windows.Forms.PictureBox pbPR33;
        private System.Windows.Forms.PictureBox pbPR32;
        private System.Windows.Forms.PictureBox pbPR31;
        /// <summary>
        /// Timer pictures pbTimer1 to pbTimer40, each with a lblTimer of the same number.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTimer40;
        /// <summary>
        /// pbTimer40 down to pbTimer1. lblTimer1 to lblTimer40 follow in two runs.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTimer39;
        private System.Windows.Forms.PictureBox pbTimer38;
        private System.Windows.Forms.PictureBox pbTimer37;
        private System.Windows.Forms.PictureBox pbTimer36;
        private System.Windows.Forms.PictureBox pbTimer35;
        private System.Windows.Forms.PictureBox pbTimer34;
        private System.Windows.Forms.PictureBox pbTimer33;
        private System.Windows.Forms.PictureBox pbTimer32;
        private System.Windows.Forms.PictureBox pbTimer31;
        private System.Windows.Forms.PictureBox pbTimer30;
        private System.Windows.Forms.PictureBox pbTimer29;
        private System.Windows.Forms.PictureBox pbTimer28;
        private System.Windows.Forms.PictureBox pbTimer27;
        private System.Windows.Forms.PictureBox pbTimer26;
        private System.Windows.Forms.PictureBox pbTimer25;
        private System.Windows.Forms.PictureBox pbTimer24;
        private System.Windows.Forms.PictureBox pbTimer23;
        private System.Windows.Forms.PictureBox pbTimer22;
        private System.Windows.Forms.PictureBox pbTimer21;
        private System.Windows.Forms.PictureBox pbTimer20;
        private System.Windows.Forms.PictureBox pbTimer19;
        private System.Windows.Forms.PictureBox pbTimer18;
        private System.Windows.Forms.PictureBox pbTimer17;
        private System.Windows.Forms.PictureBox pbTimer16;
        private System.Windows.Forms.PictureBox pbTimer15;
        private System.Windows.Forms.PictureBox pbTimer14;
        private System.Windows.Forms.PictureBox pbTimer13;
        private System.Windows.Forms.PictureBox pbTimer12;
        private System.Windows.Forms.PictureBox pbTimer11;
        private System.Windows.Forms.PictureBox pbTimer10;
        private System.Windows.Forms.PictureBox pbTimer9;
        private System.Windows.Forms.PictureBox pbTimer8;
        private System.Windows.Forms.PictureBox pbTimer7;
        private System.Windows.Forms.PictureBox pbTimer6;
        private System.Windows.Forms.PictureBox pbTimer5;
        private System.Windows.Forms.PictureBox pbTimer4;
        private System.Windows.Forms.PictureBox pbTimer3;
        private System.Windows.Forms.PictureBox pbTimer2;
        private System.Windows.Forms.PictureBox pbTimer1;
        /// <summary>
        /// lblTimer8 down to lblTimer1 come first, then lblTimer40 down to lblTimer9.
        /// </summary>
        private System.Windows.Forms.Label lblTimer8;
        private System.Windows.Forms.Label lblTimer7;
        private System.Windows.Forms.Label lblTimer6;
        private System.Windows.Forms.Label lblTimer5;
        private System.Windows.Forms.Label lblTimer4;
        private System.Windows.Forms.Label lblTimer3;
        private System.Windows.Forms.Label lblTimer2;
        private System.Windows.Forms.Label lblTimer1;
        private System.Windows.Forms.Label lblTimer40;
        private System.Windows.Forms.Label lblTimer39;
        private System.Windows.Forms.Label lblTimer38;
        private System.Windows.Forms.Label lblTimer37;
        private System.Windows.Forms.Label lblTimer36;
        private System.Windows.Forms.Label lblTimer35;
        private System.Windows.Forms.Label lblTimer34;
        private System.Windows.Forms.Label lblTimer33;
        private System.Windows.Forms.Label lblTimer32;
        private System.Windows.Forms.Label lblTimer31;
        private System.Windows.Forms.Label lblTimer30;
        private System.Windows.Forms.Label lblTimer29;
        private System.Windows.Forms.Label lblTimer28;
        private System.Windows.Forms.Label lblTimer27;
        private System.Windows.Forms.Label lblTimer26;
        private System.Windows.Forms.Label lblTimer25;
        private System.Windows.Forms.Label lblTimer24;
        private System.Windows.Forms.Label lblTimer23;
        private System.Windows.Forms.Label lblTimer22;
        private System.Windows.Forms.Label lblTimer21;
        private System.Windows.Forms.Label lblTimer20;
        private System.Windows.Forms.Label lblTimer19;
        private System.Windows.Forms.Label lblTimer18;
        private System.Windows.Forms.Label lblTimer17;
        private System.Windows.Forms.Label lblTimer16;
        private System.Windows.Forms.Label lblTimer15;
        private System.Windows.Forms.Label lblTimer14;
        private System.Windows.Forms.Label lblTimer13;
        private System.Windows.Forms.Label lblTimer12;
        private System.Windows.Forms.Label lblTimer11;
        private System.Windows.Forms.Label lblTimer10;
        private System.Windows.Forms.Label lblTimer9;
        /// <summary>
        /// btnEmulazioneJoy and btnEmulazioneJoyBack form a pair by name.
        /// </summary>
        private System.Windows.Forms.Button btnEmulazioneJoy;
        private System.Windows.Forms.Button btnEmulazioneJoyBack;
        /// <summary>
        /// lblServizioVoLTE is a single status label.
        /// </summary>
        private System.Windows.Forms.Label lblServizioVoLTE;
        /// <summary>
        /// Value labels for the DAC and power readings. Each shares its suffix with the lbl control
        /// of the same reading.
        /// </summary>
        private System.Windows.Forms.Label dspPotenza_DAC_OUT1;
        /// <summary>
        /// The dsp fields are Labels, so a reading is shown by setting Text, a string. For output
        /// 1, the Display1 controls above are separate from these labels.
        /// </summary>
        private System.Windows.Forms.Label dspPowerFactor_DAC_OUT1;
        private System.Windows.Forms.Label dspValore_DAC_OUT1;
        private System.Windows.Forms.Label dspPotenza_DAC_OUT2;
        private System.Windows.Forms.Label dspPowerFactor_DAC_OUT2;
        private System.Windows.Forms.Label dspValore_DAC_OUT2;
        /// <summary>
        /// dspTensione_DAC is the one voltage value shared by all outputs.
        /// </summary>
        private System.Windows.Forms.Label dspTensione_DAC;
        private System.Windows.Forms.Label dspPotenza_DAC_OUT3;
        private System.Windows.Forms.Label dspPowerFactor_DAC_OUT3;
        private System.Windows.Forms.Label dspValore_DAC_OUT3;
        private System.Windows.Forms.Label dspPotenza_DAC_OUT4;
        private System.Windows.Forms.Label dspPowerFactor_DAC_OUT4;
        private System.Windows.Forms.Label dspValore_DAC_OUT4;
        private System.Windows.Forms.Label dspPowerFactor_DAC_OUT5;
        private System.Windows.Forms.Label dspValore_DAC_OUT5;
        private System.Windows.Forms.Label dspPotenza_DAC_OUT5;
        /// <summary>
        /// The aux and bus value labels mirror the captions in grpAux1 to grpAux3 and grpOutBus,
        /// one value for each caption.
        /// </summary>
        private System.Windows.Forms.Label dspCorrenteAux1;
        private System.Windows.Forms.Label dspTensioneAux1;
        private System.Windows.Forms.Label dspCorrenteAux2;
        private System.Windows.Forms.Label dspTensioneAux2;
        private System.Windows.Forms.Label dspCorrenteAux3;
        private System.Windows.Forms.Label dspTensioneAux3;
        private System.Windows.Forms.Label dspCorrenteBus;
        private System.Windows.Forms.Label dspTensioneBus;
        /// <summary>
        /// Ten power supply value labels, one for each caption from lblV_SW to
        /// lblBatt_charger_temperature.
        /// </summary>
        private System.Windows.Forms.Label dspI_CHARGE_BATT;
        private System.Windows.Forms.Label dspV_SW;
        private System.Windows.Forms.Label dspI_OUT;
        private System.Windows.Forms.Label dspV_OUT;
        private System.Windows.Forms.Label dspI_SOURCE_BATT;
        private System.Windows.Forms.Label dspV_BATT;
        private System.Windows.Forms.Label dspR_BATT;
        private System.Windows.Forms.Label dspDiodes_temperature;
        private System.Windows.Forms.Label dspBattery_temperature;
        private System.Windows.Forms.Label dspBatt_charger_temperature;
        /// <summary>
        /// UP_Termo is declared together with GrpTermoPER.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Termo;
        private Infragistics.Win.Misc.UltraGroupBox GrpTermoPER;
        /// <summary>
        /// Thermostat controls, numbered 1 to 45. pbTERMn has no underscore, while lblTERM_n,
        /// lblTERM_Info_n, lblTERM_Info1_n and lblTERM_Info2_n have one.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info_40;
        /// <summary>
        /// Each thermostat has five controls, pbTERM, lblTERM_, lblTERM_Info_, lblTERM_Info1_ and
        /// lblTERM_Info2_. For 45 thermostats that gives 225 controls.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info_39;
        private System.Windows.Forms.Label lblTERM_Info_38;
        private System.Windows.Forms.Label lblTERM_40;
        private System.Windows.Forms.Label lblTERM_39;
        private System.Windows.Forms.Label lblTERM_38;
        private System.Windows.Forms.PictureBox pbTERM40;
        private System.Windows.Forms.PictureBox pbTERM39;
        private System.Windows.Forms.PictureBox pbTERM38;
        private System.Windows.Forms.Label lblTERM_Info_37;
        private System.Windows.Forms.Label lblTERM_Info_36;
        private System.Windows.Forms.Label lblTERM_37;
        private System.Windows.Forms.Label lblTERM_36;
        private System.Windows.Forms.PictureBox pbTERM37;
        private System.Windows.Forms.PictureBox pbTERM36;
        private System.Windows.Forms.Label lblTERM_Info_35;
        private System.Windows.Forms.Label lblTERM_Info_34;
        private System.Windows.Forms.Label lblTERM_Info_33;
        private System.Windows.Forms.Label lblTERM_Info_32;
        private System.Windows.Forms.Label lblTERM_Info_31;
        private System.Windows.Forms.Label lblTERM_35;
        private System.Windows.Forms.Label lblTERM_34;
        private System.Windows.Forms.Label lblTERM_33;
        private System.Windows.Forms.Label lblTERM_32;
        private System.Windows.Forms.Label lblTERM_31;
        private System.Windows.Forms.PictureBox pbTERM35;
        private System.Windows.Forms.PictureBox pbTERM34;
        private System.Windows.Forms.PictureBox pbTERM33;
        private System.Windows.Forms.PictureBox pbTERM32;
        private System.Windows.Forms.PictureBox pbTERM31;
        private System.Windows.Forms.Label lblTERM_Info_30;
        private System.Windows.Forms.Label lblTERM_Info_29;
        private System.Windows.Forms.Label lblTERM_Info_28;
        private System.Windows.Forms.Label lblTERM_Info_27;
        private System.Windows.Forms.Label lblTERM_Info_26;
        private System.Windows.Forms.Label lblTERM_Info_25;
        private System.Windows.Forms.Label lblTERM_Info_24;
        private System.Windows.Forms.Label lblTERM_Info_23;
        private System.Windows.Forms.Label lblTERM_Info_22;
        private System.Windows.Forms.Label lblTERM_Info_21;
        private System.Windows.Forms.Label lblTERM_Info_20;
        private System.Windows.Forms.Label lblTERM_Info_19;
        private System.Windows.Forms.Label lblTERM_Info_18;
        private System.Windows.Forms.Label lblTERM_Info_17;
        private System.Windows.Forms.Label lblTERM_Info_16;
        private System.Windows.Forms.Label lblTERM_Info_15;
        private System.Windows.Forms.Label lblTERM_Info_14;
        private System.Windows.Forms.Label lblTERM_Info_13;
        private System.Windows.Forms.Label lblTERM_Info_12;
        private System.Windows.Forms.Label lblTERM_Info_11;
        private System.Windows.Forms.Label lblTERM_Info_10;
        private System.Windows.Forms.Label lblTERM_Info_9;
        private System.Windows.Forms.Label lblTERM_Info_8;
        private System.Windows.Forms.Label lblTERM_Info_7;
        private System.Windows.Forms.Label lblTERM_Info_6;
        private System.Windows.Forms.Label lblTERM_Info_5;
        private System.Windows.Forms.Label lblTERM_Info_4;
        private System.Windows.Forms.Label lblTERM_Info_3;
        private System.Windows.Forms.Label lblTERM_Info_2;
        private System.Windows.Forms.Label lblTERM_Info_1;
        private System.Windows.Forms.Label lblTERM_30;
        private System.Windows.Forms.Label lblTERM_29;
        private System.Windows.Forms.Label lblTERM_28;
        private System.Windows.Forms.Label lblTERM_27;
        private System.Windows.Forms.Label lblTERM_26;
        private System.Windows.Forms.Label lblTERM_25;
        private System.Windows.Forms.Label lblTERM_24;
        private System.Windows.Forms.Label lblTERM_23;
        private System.Windows.Forms.Label lblTERM_22;
        private System.Windows.Forms.Label lblTERM_21;
        private System.Windows.Forms.Label lblTERM_20;
        private System.Windows.Forms.Label lblTERM_19;
        private System.Windows.Forms.Label lblTERM_18;
        private System.Windows.Forms.Label lblTERM_17;
        private System.Windows.Forms.Label lblTERM_16;
        private System.Windows.Forms.Label lblTERM_15;
        private System.Windows.Forms.Label lblTERM_14;
        private System.Windows.Forms.Label lblTERM_13;
        private System.Windows.Forms.Label lblTERM_12;
        private System.Windows.Forms.Label lblTERM_11;
        private System.Windows.Forms.Label lblTERM_10;
        private System.Windows.Forms.Label lblTERM_9;
        private System.Windows.Forms.Label lblTERM_8;
        private System.Windows.Forms.Label lblTERM_7;
        private System.Windows.Forms.Label lblTERM_6;
        private System.Windows.Forms.Label lblTERM_5;
        private System.Windows.Forms.Label lblTERM_4;
        private System.Windows.Forms.Label lblTERM_3;
        private System.Windows.Forms.Label lblTERM_2;
        private System.Windows.Forms.Label lblTERM_1;
        private System.Windows.Forms.PictureBox pbTERM30;
        private System.Windows.Forms.PictureBox pbTERM29;
        private System.Windows.Forms.PictureBox pbTERM28;
        private System.Windows.Forms.PictureBox pbTERM27;
        private System.Windows.Forms.PictureBox pbTERM26;
        private System.Windows.Forms.PictureBox pbTERM25;
        private System.Windows.Forms.PictureBox pbTERM24;
        private System.Windows.Forms.PictureBox pbTERM23;
        private System.Windows.Forms.PictureBox pbTERM22;
        private System.Windows.Forms.PictureBox pbTERM21;
        private System.Windows.Forms.PictureBox pbTERM20;
        private System.Windows.Forms.PictureBox pbTERM19;
        private System.Windows.Forms.PictureBox pbTERM18;
        private System.Windows.Forms.PictureBox pbTERM17;
        private System.Windows.Forms.PictureBox pbTERM16;
        private System.Windows.Forms.PictureBox pbTERM15;
        private System.Windows.Forms.PictureBox pbTERM14;
        private System.Windows.Forms.PictureBox pbTERM13;
        private System.Windows.Forms.PictureBox pbTERM12;
        private System.Windows.Forms.PictureBox pbTERM11;
        private System.Windows.Forms.PictureBox pbTERM10;
        private System.Windows.Forms.PictureBox pbTERM9;
        private System.Windows.Forms.PictureBox pbTERM8;
        private System.Windows.Forms.PictureBox pbTERM7;
        private System.Windows.Forms.PictureBox pbTERM6;
        private System.Windows.Forms.PictureBox pbTERM5;
        private System.Windows.Forms.PictureBox pbTERM4;
        private System.Windows.Forms.PictureBox pbTERM3;
        private System.Windows.Forms.PictureBox pbTERM2;
        private System.Windows.Forms.PictureBox pbTERM1;
        /// <summary>
        /// chkAutoTermo and btnRefreshTermo give thermostats the same auto refresh and refresh pair
        /// that keypads and readers have.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoTermo;
        private System.Windows.Forms.Button btnRefreshTermo;
        /// <summary>
        /// lblTERM_Info1_ labels 1 to 40 come in small shuffled runs. Numbers 41 to 45 come later.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info1_1;
        private System.Windows.Forms.Label lblTERM_Info1_7;
        private System.Windows.Forms.Label lblTERM_Info1_6;
        private System.Windows.Forms.Label lblTERM_Info1_5;
        private System.Windows.Forms.Label lblTERM_Info1_3;
        private System.Windows.Forms.Label lblTERM_Info1_4;
        private System.Windows.Forms.Label lblTERM_Info1_2;
        private System.Windows.Forms.Label lblTERM_Info1_21;
        private System.Windows.Forms.Label lblTERM_Info1_20;
        private System.Windows.Forms.Label lblTERM_Info1_19;
        private System.Windows.Forms.Label lblTERM_Info1_17;
        private System.Windows.Forms.Label lblTERM_Info1_18;
        private System.Windows.Forms.Label lblTERM_Info1_16;
        private System.Windows.Forms.Label lblTERM_Info1_15;
        private System.Windows.Forms.Label lblTERM_Info1_14;
        private System.Windows.Forms.Label lblTERM_Info1_13;
        private System.Windows.Forms.Label lblTERM_Info1_12;
        private System.Windows.Forms.Label lblTERM_Info1_10;
        private System.Windows.Forms.Label lblTERM_Info1_11;
        private System.Windows.Forms.Label lblTERM_Info1_9;
        private System.Windows.Forms.Label lblTERM_Info1_8;
        private System.Windows.Forms.Label lblTERM_Info1_40;
        private System.Windows.Forms.Label lblTERM_Info1_38;
        private System.Windows.Forms.Label lblTERM_Info1_39;
        private System.Windows.Forms.Label lblTERM_Info1_37;
        private System.Windows.Forms.Label lblTERM_Info1_36;
        private System.Windows.Forms.Label lblTERM_Info1_35;
        private System.Windows.Forms.Label lblTERM_Info1_34;
        private System.Windows.Forms.Label lblTERM_Info1_33;
        private System.Windows.Forms.Label lblTERM_Info1_31;
        private System.Windows.Forms.Label lblTERM_Info1_32;
        private System.Windows.Forms.Label lblTERM_Info1_30;
        private System.Windows.Forms.Label lblTERM_Info1_29;
        private System.Windows.Forms.Label lblTERM_Info1_28;
        private System.Windows.Forms.Label lblTERM_Info1_27;
        private System.Windows.Forms.Label lblTERM_Info1_26;
        private System.Windows.Forms.Label lblTERM_Info1_24;
        private System.Windows.Forms.Label lblTERM_Info1_25;
        private System.Windows.Forms.Label lblTERM_Info1_23;
        private System.Windows.Forms.Label lblTERM_Info1_22;
        /// <summary>
        /// Panel status page. K indicators are numbered 4 to 9 and 11 to 15, G indicators 1 to 8,
        /// each with a label of the same name.
        /// </summary>
        private System.Windows.Forms.TabPage tabStatoCentrale;
        /// <summary>
        /// lblK_9 and pbK_9 come first, then K 15 to 11 and G 5 to 1. K 8 to 4 and G 6 to 8 follow
        /// further down.
        /// </summary>
        private System.Windows.Forms.Label lblK_9;
        private System.Windows.Forms.PictureBox pbK_9;
        private System.Windows.Forms.PictureBox pbK_15;
        private System.Windows.Forms.PictureBox pbK_14;
        private System.Windows.Forms.PictureBox pbK_13;
        private System.Windows.Forms.PictureBox pbK_12;
        private System.Windows.Forms.PictureBox pbK_11;
        private System.Windows.Forms.PictureBox pbG_5;
        private System.Windows.Forms.PictureBox pbG_4;
        private System.Windows.Forms.PictureBox pbG_3;
        private System.Windows.Forms.PictureBox pbG_2;
        private System.Windows.Forms.PictureBox pbG_1;
        private System.Windows.Forms.Label lblK_15;
        private System.Windows.Forms.Label lblK_14;
        private System.Windows.Forms.Label lblK_13;
        private System.Windows.Forms.Label lblK_12;
        private System.Windows.Forms.Label lblK_11;
        /// <summary>
        /// lblBatt is an unnumbered label among the K and G labels.
        /// </summary>
        private System.Windows.Forms.Label lblBatt;
        private System.Windows.Forms.Label lblG_5;
        private System.Windows.Forms.Label lblG_4;
        private System.Windows.Forms.Label lblG_3;
        private System.Windows.Forms.Label lblG_2;
        private System.Windows.Forms.Label lblG_1;
        /// <summary>
        /// imgEsito is a named ImageList.
        /// </summary>
        private System.Windows.Forms.ImageList imgEsito;
        /// <summary>
        /// Five status GroupBoxes with the grpMonior prefix: Alimentazione, Varie, Comunicazione,
        /// Sabotaggi and ViaRadio.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMoniorAlimentazione;
        private System.Windows.Forms.GroupBox grpMoniorVarie;
        private System.Windows.Forms.GroupBox grpMoniorComunicazione;
        private System.Windows.Forms.GroupBox grpMoniorSabotaggi;
        private System.Windows.Forms.PictureBox pbK_8;
        private System.Windows.Forms.PictureBox pbK_7;
        private System.Windows.Forms.PictureBox pbK_6;
        private System.Windows.Forms.PictureBox pbK_5;
        private System.Windows.Forms.PictureBox pbK_4;
        private System.Windows.Forms.PictureBox pbG_6;
        private System.Windows.Forms.Label lblK_8;
        private System.Windows.Forms.Label lblK_7;
        private System.Windows.Forms.Label lblK_6;
        private System.Windows.Forms.Label lblK_5;
        private System.Windows.Forms.Label lblK_4;
        private System.Windows.Forms.Label lblG_6;
        private System.Windows.Forms.GroupBox grpMoniorViaRadio;
        private System.Windows.Forms.PictureBox pbG_8;
        private System.Windows.Forms.PictureBox pbG_7;
        private System.Windows.Forms.Label lblG_8;
        private System.Windows.Forms.Label lblG_7;
        /// <summary>
        /// lblReg_cs_limited and lblReg_cs_limited_Info form a caption-plus-Info pair.
        /// </summary>
        private System.Windows.Forms.Label lblReg_cs_limited;
        private System.Windows.Forms.Label lblReg_cs_limited_Info;
        /// <summary>
        /// lblTERM_Info2_ labels from 40 down to 1, in strict order. Numbers 41 to 45 come later.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info2_40;
        private System.Windows.Forms.Label lblTERM_Info2_39;
        private System.Windows.Forms.Label lblTERM_Info2_38;
        private System.Windows.Forms.Label lblTERM_Info2_37;
        private System.Windows.Forms.Label lblTERM_Info2_36;
        private System.Windows.Forms.Label lblTERM_Info2_35;
        private System.Windows.Forms.Label lblTERM_Info2_34;
        private System.Windows.Forms.Label lblTERM_Info2_33;
        private System.Windows.Forms.Label lblTERM_Info2_32;
        private System.Windows.Forms.Label lblTERM_Info2_31;
        private System.Windows.Forms.Label lblTERM_Info2_30;
        private System.Windows.Forms.Label lblTERM_Info2_29;
        private System.Windows.Forms.Label lblTERM_Info2_28;
        private System.Windows.Forms.Label lblTERM_Info2_27;
        private System.Windows.Forms.Label lblTERM_Info2_26;
        private System.Windows.Forms.Label lblTERM_Info2_25;
        private System.Windows.Forms.Label lblTERM_Info2_24;
        private System.Windows.Forms.Label lblTERM_Info2_23;
        private System.Windows.Forms.Label lblTERM_Info2_22;
        private System.Windows.Forms.Label lblTERM_Info2_21;
        private System.Windows.Forms.Label lblTERM_Info2_20;
        private System.Windows.Forms.Label lblTERM_Info2_19;
        private System.Windows.Forms.Label lblTERM_Info2_18;
        private System.Windows.Forms.Label lblTERM_Info2_17;
        private System.Windows.Forms.Label lblTERM_Info2_16;
        private System.Windows.Forms.Label lblTERM_Info2_15;
        private System.Windows.Forms.Label lblTERM_Info2_14;
        private System.Windows.Forms.Label lblTERM_Info2_13;
        private System.Windows.Forms.Label lblTERM_Info2_12;
        private System.Windows.Forms.Label lblTERM_Info2_11;
        private System.Windows.Forms.Label lblTERM_Info2_10;
        private System.Windows.Forms.Label lblTERM_Info2_9;
        private System.Windows.Forms.Label lblTERM_Info2_8;
        private System.Windows.Forms.Label lblTERM_Info2_7;
        private System.Windows.Forms.Label lblTERM_Info2_6;
        private System.Windows.Forms.Label lblTERM_Info2_5;
        private System.Windows.Forms.Label lblTERM_Info2_4;
        private System.Windows.Forms.Label lblTERM_Info2_3;
        private System.Windows.Forms.Label lblTERM_Info2_2;
        private System.Windows.Forms.Label lblTERM_Info2_1;
        /// <summary>
        /// Shutter controls, numbered 1 to 30: pbTAPPn, lblTAPP_n, lblTAPP_Info1_n and
        /// lblTAPP_Info2_n.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Tappa;
        /// <summary>
        /// chkAutoTappa and btnRefreshTappa are the shutter auto refresh and refresh pair.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoTappa;
        private System.Windows.Forms.Button btnRefreshTappa;
        private Infragistics.Win.Misc.UltraGroupBox GrpTapparellePER;
        /// <summary>
        /// lblTAPP_Info1_30 down to 1, in mostly descending, interleaved order. Each number from 1
        /// to 30 appears once.
        /// </summary>
        private System.Windows.Forms.Label lblTAPP_Info1_30;
        private System.Windows.Forms.Label lblTAPP_Info1_29;
        private System.Windows.Forms.Label lblTAPP_Info1_28;
        private System.Windows.Forms.Label lblTAPP_Info1_27;
        private System.Windows.Forms.Label lblTAPP_Info1_26;
        private System.Windows.Forms.Label lblTAPP_Info1_24;
        private System.Windows.Forms.Label lblTAPP_Info1_25;
        private System.Windows.Forms.Label lblTAPP_Info1_23;
        private System.Windows.Forms.Label lblTAPP_Info1_22;
        private System.Windows.Forms.Label lblTAPP_Info1_21;
        private System.Windows.Forms.Label lblTAPP_Info1_20;
        private System.Windows.Forms.Label lblTAPP_Info1_19;
        private System.Windows.Forms.Label lblTAPP_Info1_17;
        private System.Windows.Forms.Label lblTAPP_Info1_18;
        private System.Windows.Forms.Label lblTAPP_Info1_16;
        private System.Windows.Forms.Label lblTAPP_Info1_15;
        private System.Windows.Forms.Label lblTAPP_Info1_14;
        private System.Windows.Forms.Label lblTAPP_Info1_13;
        private System.Windows.Forms.Label lblTAPP_Info1_7;
        private System.Windows.Forms.Label lblTAPP_Info1_12;
        private System.Windows.Forms.Label lblTAPP_Info1_6;
        private System.Windows.Forms.Label lblTAPP_Info1_10;
        private System.Windows.Forms.Label lblTAPP_Info1_5;
        private System.Windows.Forms.Label lblTAPP_Info1_11;
        private System.Windows.Forms.Label lblTAPP_Info1_3;
        private System.Windows.Forms.Label lblTAPP_Info1_9;
        private System.Windows.Forms.Label lblTAPP_Info1_4;
        private System.Windows.Forms.Label lblTAPP_Info1_8;
        private System.Windows.Forms.Label lblTAPP_Info1_2;
        private System.Windows.Forms.Label lblTAPP_Info1_1;
        /// <summary>
        /// lblTAPP_Info2_30 down to 2 are declared here. Number 1 is declared after the pictures.
        /// </summary>
        private System.Windows.Forms.Label lblTAPP_Info2_30;
        private System.Windows.Forms.Label lblTAPP_Info2_29;
        private System.Windows.Forms.Label lblTAPP_Info2_28;
        private System.Windows.Forms.Label lblTAPP_Info2_27;
        private System.Windows.Forms.Label lblTAPP_Info2_26;
        private System.Windows.Forms.Label lblTAPP_Info2_25;
        private System.Windows.Forms.Label lblTAPP_Info2_24;
        private System.Windows.Forms.Label lblTAPP_Info2_23;
        private System.Windows.Forms.Label lblTAPP_Info2_22;
        private System.Windows.Forms.Label lblTAPP_Info2_21;
        private System.Windows.Forms.Label lblTAPP_Info2_20;
        private System.Windows.Forms.Label lblTAPP_Info2_19;
        private System.Windows.Forms.Label lblTAPP_Info2_18;
        private System.Windows.Forms.Label lblTAPP_Info2_17;
        private System.Windows.Forms.Label lblTAPP_Info2_16;
        private System.Windows.Forms.Label lblTAPP_Info2_15;
        private System.Windows.Forms.Label lblTAPP_Info2_14;
        private System.Windows.Forms.Label lblTAPP_Info2_13;
        private System.Windows.Forms.Label lblTAPP_Info2_12;
        private System.Windows.Forms.Label lblTAPP_Info2_11;
        private System.Windows.Forms.Label lblTAPP_Info2_10;
        private System.Windows.Forms.Label lblTAPP_Info2_9;
        private System.Windows.Forms.Label lblTAPP_Info2_8;
        private System.Windows.Forms.Label lblTAPP_Info2_7;
        private System.Windows.Forms.Label lblTAPP_Info2_6;
        private System.Windows.Forms.Label lblTAPP_Info2_5;
        private System.Windows.Forms.Label lblTAPP_Info2_4;
        private System.Windows.Forms.Label lblTAPP_Info2_3;
        private System.Windows.Forms.Label lblTAPP_Info2_2;
        /// <summary>
        /// Each shutter has four controls, pbTAPP, lblTAPP_, lblTAPP_Info1_ and lblTAPP_Info2_, so
        /// 30 shutters have 120.
        /// </summary>
        private System.Windows.Forms.Label lblTAPP_30;
        private System.Windows.Forms.Label lblTAPP_29;
        private System.Windows.Forms.Label lblTAPP_28;
        private System.Windows.Forms.Label lblTAPP_27;
        private System.Windows.Forms.Label lblTAPP_26;
        private System.Windows.Forms.Label lblTAPP_25;
        private System.Windows.Forms.Label lblTAPP_24;
        private System.Windows.Forms.Label lblTAPP_23;
        private System.Windows.Forms.Label lblTAPP_22;
        private System.Windows.Forms.Label lblTAPP_21;
        private System.Windows.Forms.Label lblTAPP_20;
        private System.Windows.Forms.Label lblTAPP_19;
        private System.Windows.Forms.Label lblTAPP_18;
        private System.Windows.Forms.Label lblTAPP_17;
        private System.Windows.Forms.Label lblTAPP_16;
        private System.Windows.Forms.Label lblTAPP_15;
        private System.Windows.Forms.Label lblTAPP_14;
        private System.Windows.Forms.Label lblTAPP_13;
        private System.Windows.Forms.Label lblTAPP_12;
        private System.Windows.Forms.Label lblTAPP_11;
        private System.Windows.Forms.Label lblTAPP_10;
        private System.Windows.Forms.Label lblTAPP_9;
        private System.Windows.Forms.Label lblTAPP_8;
        private System.Windows.Forms.Label lblTAPP_7;
        private System.Windows.Forms.Label lblTAPP_6;
        private System.Windows.Forms.Label lblTAPP_5;
        private System.Windows.Forms.Label lblTAPP_4;
        private System.Windows.Forms.Label lblTAPP_3;
        private System.Windows.Forms.Label lblTAPP_2;
        private System.Windows.Forms.Label lblTAPP_1;
        private System.Windows.Forms.PictureBox pbTAPP30;
        private System.Windows.Forms.PictureBox pbTAPP29;
        private System.Windows.Forms.PictureBox pbTAPP28;
        private System.Windows.Forms.PictureBox pbTAPP27;
        private System.Windows.Forms.PictureBox pbTAPP26;
        private System.Windows.Forms.PictureBox pbTAPP25;
        private System.Windows.Forms.PictureBox pbTAPP24;
        private System.Windows.Forms.PictureBox pbTAPP23;
        private System.Windows.Forms.PictureBox pbTAPP22;
        private System.Windows.Forms.PictureBox pbTAPP21;
        private System.Windows.Forms.PictureBox pbTAPP20;
        private System.Windows.Forms.PictureBox pbTAPP19;
        private System.Windows.Forms.PictureBox pbTAPP18;
        private System.Windows.Forms.PictureBox pbTAPP17;
        private System.Windows.Forms.PictureBox pbTAPP16;
        private System.Windows.Forms.PictureBox pbTAPP15;
        private System.Windows.Forms.PictureBox pbTAPP14;
        private System.Windows.Forms.PictureBox pbTAPP13;
        private System.Windows.Forms.PictureBox pbTAPP12;
        private System.Windows.Forms.PictureBox pbTAPP11;
        private System.Windows.Forms.PictureBox pbTAPP10;
        private System.Windows.Forms.PictureBox pbTAPP9;
        private System.Windows.Forms.PictureBox pbTAPP8;
        private System.Windows.Forms.PictureBox pbTAPP7;
        private System.Windows.Forms.PictureBox pbTAPP6;
        private System.Windows.Forms.PictureBox pbTAPP5;
        private System.Windows.Forms.PictureBox pbTAPP4;
        private System.Windows.Forms.PictureBox pbTAPP3;
        private System.Windows.Forms.PictureBox pbTAPP2;
        private System.Windows.Forms.PictureBox pbTAPP1;
        /// <summary>
        /// The remaining lblTAPP_Info2_ label, number 1.
        /// </summary>
        private System.Windows.Forms.Label lblTAPP_Info2_1;
        /// <summary>
        /// UP_Stazioni is declared with btnStaz1 to btnStaz10 and grbStazione.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UP_Stazioni;
        /// <summary>
        /// Ten station buttons, btnStaz1 to btnStaz10.
        /// </summary>
        private System.Windows.Forms.Button btnStaz10;
        private System.Windows.Forms.Button btnStaz9;
        private System.Windows.Forms.Button btnStaz8;
        private System.Windows.Forms.Button btnStaz7;
        private System.Windows.Forms.Button btnStaz6;
        private System.Windows.Forms.Button btnStaz5;
        private System.Windows.Forms.Button btnStaz4;
        private System.Windows.Forms.Button btnStaz3;
        private System.Windows.Forms.Button btnStaz2;
        private System.Windows.Forms.Button btnStaz1;
        /// <summary>
        /// grbStazione uses the grb prefix, like grbLegendaTimers, while most group boxes use grp.
        /// </summary>
        private System.Windows.Forms.GroupBox grbStazione;
        /// <summary>
        /// Station copy of the power readings. Every control mirrors one on the power page with _S
        /// added, so a new reading has to be added to both sets.
        /// </summary>
        private System.Windows.Forms.Button btnStartMonitoring_S;
        /// <summary>
        /// btnStopMonitoring_S pairs with btnStartMonitoring_S.
        /// </summary>
        private System.Windows.Forms.Button btnStopMonitoring_S;
        private System.Windows.Forms.GroupBox grpParAlimentatore_S;
        /// <summary>
        /// Station value labels with _S: the same ten readings as the power page.
        /// </summary>
        private System.Windows.Forms.Label dspI_CHARGE_BATT_S;
        private System.Windows.Forms.Label dspV_SW_S;
        private System.Windows.Forms.Label dspI_OUT_S;
        private System.Windows.Forms.Label dspV_OUT_S;
        private System.Windows.Forms.Label dspI_SOURCE_BATT_S;
        private System.Windows.Forms.Label dspV_BATT_S;
        private System.Windows.Forms.Label dspR_BATT_S;
        private System.Windows.Forms.Label dspDiodes_temperature_S;
        private System.Windows.Forms.Label dspBattery_temperature_S;
        private System.Windows.Forms.Label dspBatt_charger_temperature_S;
        /// <summary>
        /// Station flag pictures with _S, seven as on the power page.
        /// </summary>
        private System.Windows.Forms.PictureBox pbVOUT_Reduced_by_THT_S;
        private System.Windows.Forms.PictureBox pbBATT_low_voltage_rt_S;
        private System.Windows.Forms.PictureBox pbMain_RT_S;
        private System.Windows.Forms.PictureBox pbBATT_disconnect_rt_S;
        private System.Windows.Forms.PictureBox pbBATT_oversink_S;
        private System.Windows.Forms.PictureBox pbBATT_charger_limited_S;
        private System.Windows.Forms.PictureBox pbBATT_in_charge_S;
        private System.Windows.Forms.Label lblVOUT_Reduced_by_THT_S;
        private System.Windows.Forms.Label lblBATT_low_voltage_rt_S;
        private System.Windows.Forms.Label lblMain_RT_S;
        private System.Windows.Forms.Label lblBATT_disconnect_rt_S;
        private System.Windows.Forms.Label lblBATT_oversink_S;
        private System.Windows.Forms.Label lblBATT_charger_limited_S;
        private System.Windows.Forms.Label lblBATT_in_charge_S;
        private System.Windows.Forms.Label lblV_SW_S;
        private System.Windows.Forms.Label lblV_OUT_S;
        private System.Windows.Forms.Label lblI_OUT_S;
        private System.Windows.Forms.Label lblI_CHARGE_BATT_S;
        private System.Windows.Forms.Label lblI_SOURCE_BATT_S;
        private System.Windows.Forms.Label lblV_BATT_S;
        private System.Windows.Forms.Label lblR_BATT_S;
        private System.Windows.Forms.Label lblBattery_temperature_S;
        private System.Windows.Forms.Label lblDiodes_temperature_S;
        private System.Windows.Forms.Label lblBatt_charger_temperature_S;
        /// <summary>
        /// The bus and aux groups again with _S: four GroupBoxes, each with two dsp and two lbl
        /// labels.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOutBus_S;
        private System.Windows.Forms.Label dspCorrenteBus_S;
        private System.Windows.Forms.Label dspTensioneBus_S;
        private System.Windows.Forms.Label lblCorrenteBus_S;
        private System.Windows.Forms.Label lblTensioneBus_S;
        private System.Windows.Forms.GroupBox grpAux3_S;
        private System.Windows.Forms.Label dspCorrenteAux3_S;
        private System.Windows.Forms.Label dspTensioneAux3_S;
        private System.Windows.Forms.Label lblCorrenteAux3_S;
        private System.Windows.Forms.Label lblTensioneAux3_S;
        private System.Windows.Forms.GroupBox grpAux2_S;
        private System.Windows.Forms.Label dspCorrenteAux2_S;
        private System.Windows.Forms.Label dspTensioneAux2_S;
        private System.Windows.Forms.Label lblCorrenteAux2_S;
        private System.Windows.Forms.Label lblTensioneAux2_S;
        private System.Windows.Forms.GroupBox grpAux1_S;
        private System.Windows.Forms.Label dspCorrenteAux1_S;
        private System.Windows.Forms.Label dspTensioneAux1_S;
        private System.Windows.Forms.Label lblCorrenteAux1_S;
        private System.Windows.Forms.Label lblTensioneAux1_S;
        /// <summary>
        /// Station fault indicator pairs, the same kinds and count as on the power page, with _S.
        /// </summary>
        private System.Windows.Forms.Label lblBatt_low_voltage_S;
        private System.Windows.Forms.PictureBox pbBatt_low_voltage_S;
        private System.Windows.Forms.Label lblOverload_2_S;
        private System.Windows.Forms.PictureBox pbOverload_2_S;
        private System.Windows.Forms.Label lblShort_circuit_1_S;
        private System.Windows.Forms.PictureBox pbShort_circuit_1_S;
        private System.Windows.Forms.Label lblOvervoltage_bus_S;
        private System.Windows.Forms.Label lblPower_over_heated_S;
        private System.Windows.Forms.PictureBox pbOvervoltage_bus_S;
        private System.Windows.Forms.PictureBox pbPower_over_heated_S;
        private System.Windows.Forms.PictureBox pbOverload_3_S;
        private System.Windows.Forms.Label lblOverload_3_S;
        private System.Windows.Forms.Label lblMains_fault_S;
        private System.Windows.Forms.Label lblNot_answer_supplier_S;
        private System.Windows.Forms.Label lblOverload_bus_S;
        private System.Windows.Forms.PictureBox pbMains_fault_S;
        private System.Windows.Forms.PictureBox pbNot_answer_supplier_S;
        private System.Windows.Forms.PictureBox pbOverload_bus_S;
        private System.Windows.Forms.PictureBox pbUndervoltage_1_S;
        private System.Windows.Forms.Label lblUndervoltage_1_S;
        private System.Windows.Forms.Label lblOverload_1_S;
        private System.Windows.Forms.Label lblShort_circuit_bus_S;
        private System.Windows.Forms.Label lblShort_circuit_3_S;
        private System.Windows.Forms.Label lblShort_circuit_2_S;
        private System.Windows.Forms.Label lblUndervoltage_bus_S;
        private System.Windows.Forms.Label lblUndervoltage_3_S;
        private System.Windows.Forms.Label lblUndervoltage_2_S;
        private System.Windows.Forms.PictureBox pbOverload_1_S;
        private System.Windows.Forms.PictureBox pbShort_circuit_bus_S;
        private System.Windows.Forms.PictureBox pbShort_circuit_3_S;
        private System.Windows.Forms.PictureBox pbShort_circuit_2_S;
        private System.Windows.Forms.PictureBox pbUndervoltage_bus_S;
        private System.Windows.Forms.PictureBox pbUndervoltage_3_S;
        private System.Windows.Forms.PictureBox pbUndervoltage_2_S;
        private System.Windows.Forms.PictureBox pbRes_interna_batt_S;
        private System.Windows.Forms.Label lblRes_interna_batt_S;
        private System.Windows.Forms.Label lblOvervoltage_3_S;
        private System.Windows.Forms.Label lblOvervoltage_2_S;
        private System.Windows.Forms.Label lblOvervoltage_1_S;
        private System.Windows.Forms.Label lblGnd_fault_S;
        private System.Windows.Forms.Label lblPower_overload_S;
        private System.Windows.Forms.Label lblDisconnected_batt_S;
        private System.Windows.Forms.Label lblShort_circuit_batt_S;
        private System.Windows.Forms.PictureBox pbOvervoltage_3_S;
        private System.Windows.Forms.PictureBox pbOvervoltage_2_S;
        private System.Windows.Forms.PictureBox pbOvervoltage_1_S;
        private System.Windows.Forms.PictureBox pbGnd_fault_S;
        private System.Windows.Forms.PictureBox pbPower_overload_S;
        private System.Windows.Forms.PictureBox pbDisconnected_batt_S;
        private System.Windows.Forms.PictureBox pbShort_circuit_batt_S;
        /// <summary>
        /// lblIDStazione is a single label for the station page by name.
        /// </summary>
        private System.Windows.Forms.Label lblIDStazione;
        /// <summary>
        /// Thermostats 41 to 45.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info2_45;
        /// <summary>
        /// Thermostats 41 to 45, each with all five controls, declared in descending runs.
        /// </summary>
        private System.Windows.Forms.Label lblTERM_Info2_44;
        private System.Windows.Forms.Label lblTERM_Info1_45;
        private System.Windows.Forms.Label lblTERM_Info1_44;
        private System.Windows.Forms.Label lblTERM_Info_45;
        private System.Windows.Forms.Label lblTERM_Info_44;
        private System.Windows.Forms.Label lblTERM_45;
        private System.Windows.Forms.Label lblTERM_44;
        private System.Windows.Forms.PictureBox pbTERM45;
        private System.Windows.Forms.PictureBox pbTERM44;
        private System.Windows.Forms.Label lblTERM_Info2_43;
        private System.Windows.Forms.Label lblTERM_Info1_43;
        private System.Windows.Forms.Label lblTERM_Info_43;
        private System.Windows.Forms.Label lblTERM_43;
        private System.Windows.Forms.PictureBox pbTERM43;
        private System.Windows.Forms.Label lblTERM_Info2_42;
        private System.Windows.Forms.Label lblTERM_Info2_41;
        private System.Windows.Forms.Label lblTERM_Info1_42;
        private System.Windows.Forms.Label lblTERM_Info1_41;
        private System.Windows.Forms.Label lblTERM_Info_42;
        private System.Windows.Forms.Label lblTERM_Info_41;
        private System.Windows.Forms.Label lblTERM_42;
        private System.Windows.Forms.Label lblTERM_41;
        private System.Windows.Forms.PictureBox pbTERM42;
        private System.Windows.Forms.PictureBox pbTERM41;
        /// <summary>
        /// pbNexusSabotato and pbSaotaggioNexus are two separate pictures. lblSaotaggioNexus shares
        /// its suffix with the second one.
        /// </summary>
        private System.Windows.Forms.PictureBox pbNexusSabotato;
        private System.Windows.Forms.PictureBox pbSaotaggioNexus;
        private System.Windows.Forms.Label lblSaotaggioNexus;
        /// <summary>
        /// pbLowBattkeyfob and lblLowBattkeyfob form a picture-and-label pair.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLowBattkeyfob;
        private System.Windows.Forms.Label lblLowBattkeyfob;
        /// <summary>
        /// Public, together with tabPages below, so code outside the form can reach the timer and
        /// the tab control.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        /// <summary>
        /// tabPages is the only WinForms TabControl among these fields. The TabPage fields above
        /// are the page type it holds.
        /// </summary>
        public System.Windows.Forms.TabControl tabPages;

        #endregion
    }
}
