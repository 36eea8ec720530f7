/*
 * Declares, for one part of the Living_Tastiera form, the integer command codes of a USBCOM
 * exchange and the fields that hold image buffers, shared global data, a Comm object, thermostat
 * and map state, and the form's editor controls. Only declarations appear here, so how these
 * members are read and written is decided by the class's other parts. The codes fall into two
 * ranges: values from 0 to 105 that name single write or read targets, and values from 0x8000
 * upward for special commands and handshake replies.
 */
using System;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Resources;


using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Tastiera : System.Windows.Forms.Form
    {
        /// <summary>
        /// Codes 0 to 105 are all distinct and leave no gaps, with 103 to 105 declared after some
        /// high-range entries, so the next free low value is 106; reusing an existing number would
        /// make two targets share one code.
        /// </summary>
        private const int USBCOM_WRITE_BOOTLOADER = 0;
        private const int USBCOM_WRITE_NEW_FIRMWARE = 1;
        /// <summary>
        /// Each skin uses a block of 19 codes in a fixed order: eight main buttons, the desktop,
        /// eight GIF buttons, then INIM and SDCARD. A code is therefore 2 + 19 * skin + offset. For
        /// example, GIF_BUTTON_3 has offset 12 (14 - 2), so in skin 2 it is 2 + 38 + 12 = 52.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0 = 2;
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0 = 3;
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0 = 4;
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0 = 5;
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0 = 6;
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0 = 7;
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0 = 8;
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0 = 9;
        private const int USBCOM_WRITE_DESKTOP_SKIN_0 = 10;
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 = 11;
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 = 12;
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_0 = 13;
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_0 = 14;
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_0 = 15;
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_0 = 16;
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_0 = 17;
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_0 = 18;
        private const int USBCOM_WRITE_GIF_INIM_SKIN_0 = 19;
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_0 = 20;

        /// <summary>
        /// This is the skin 1 block, codes 21 to 39, with the same order as skin 0 shifted up by
        /// 19.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1 = 21;
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1 = 22;
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1 = 23;
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1 = 24;
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1 = 25;
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1 = 26;
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1 = 27;
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1 = 28;
        private const int USBCOM_WRITE_DESKTOP_SKIN_1 = 29;
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_1 = 30;
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_1 = 31;
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_1 = 32;
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_1 = 33;
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_1 = 34;
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_1 = 35;
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_1 = 36;
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_1 = 37;
        private const int USBCOM_WRITE_GIF_INIM_SKIN_1 = 38;
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_1 = 39;

        /// <summary>
        /// This is the skin 2 block, codes 40 to 58, shifted by 38 from skin 0; FONT_1 follows at
        /// 59, directly after its last entry.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2 = 40;
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2 = 41;
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2 = 42;
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2 = 43;
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2 = 44;
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2 = 45;
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2 = 46;
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2 = 47;
        private const int USBCOM_WRITE_DESKTOP_SKIN_2 = 48;
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_2 = 49;
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_2 = 50;
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_2 = 51;
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_2 = 52;
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_2 = 53;
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_2 = 54;
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_2 = 55;
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 = 56;
        private const int USBCOM_WRITE_GIF_INIM_SKIN_2 = 57;
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_2 = 58;
        /// <summary>
        /// The three plain fonts (59 to 61) and their GREEK counterparts (62 to 64) share the same
        /// order, so each GREEK code is the plain code + 3.
        /// </summary>
        private const int USBCOM_WRITE_FONT_1 = 59;
        private const int USBCOM_WRITE_FONT_2 = 60;
        private const int USBCOM_WRITE_FONT_3 = 61;
        private const int USBCOM_WRITE_FONT_1_GREEK = 62;
        private const int USBCOM_WRITE_FONT_2_GREEK = 63;
        private const int USBCOM_WRITE_FONT_3_GREEK = 64;
        private const int USBCOM_WRITE_CALDAIA_ON = 65;
        private const int USBCOM_WRITE_CALDO = 66;
        private const int USBCOM_WRITE_CLIMA_FREDDO = 67;
        /// <summary>
        /// The twelve BMP icons 68 to 79 each have a _BLINK twin at the plain code + 12. For
        /// example, RISPONDIT 68 pairs with RISPONDIT_BLINK 80, and ALL_INSER 79 with 91. A new
        /// icon pair would need both values kept in step.
        /// </summary>
        private const int USBCOM_WRITE_BMP_RISPONDIT = 68;
        private const int USBCOM_WRITE_BMP_TELEASS = 69;
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM = 70;
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA = 71;
        private const int USBCOM_WRITE_BMP_LINEA_TELEF = 72;
        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE = 73;
        private const int USBCOM_WRITE_BMP_SABOT_PERIF = 74;
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF = 75;
        private const int USBCOM_WRITE_BMP_MAINS_AC = 76;
        private const int USBCOM_WRITE_BMP_ZONE_OK = 77;
        private const int USBCOM_WRITE_BMP_GUASTI = 78;
        private const int USBCOM_WRITE_BMP_ALL_INSER = 79;
        private const int USBCOM_WRITE_BMP_RISPONDIT_BLINK = 80;
        private const int USBCOM_WRITE_BMP_TELEASS_BLINK = 81;
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK = 82;
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK = 83;
        private const int USBCOM_WRITE_BMP_LINEA_TELEF_BLINK = 84;
        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK = 85;
        private const int USBCOM_WRITE_BMP_SABOT_PERIF_BLINK = 86;
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK = 87;
        private const int USBCOM_WRITE_BMP_MAINS_AC_BLINK = 88;
        private const int USBCOM_WRITE_BMP_ZONE_OK_BLINK = 89;
        private const int USBCOM_WRITE_BMP_GUASTI_BLINK = 90;
        private const int USBCOM_WRITE_BMP_ALL_INSER_BLINK = 91;
        private const int USBCOM_WRITE_LANGUAGES = 92;
        private const int USBCOM_WRITE_GIF_TAST_LOCKED = 93;
        private const int USBCOM_WRITE_GIF_PROXI_LOCKED = 94;
        private const int USBCOM_WRITE_BMP_SIAIP_NEXUS = 95;
        private const int USBCOM_WRITE_BMP_SMS_OUTGOING = 96;
        private const int USBCOM_WRITE_BMP_CALL_NEXUS = 97;
        private const int USBCOM_WRITE_BMP_CALL_ON_LAN = 98;
        private const int USBCOM_WRITE_GIF_MACCH_FOTOGR = 99;
        private const int USBCOM_WRITE_GIF_NOTA_MUSICALE = 100;
        private const int USBCOM_WRITE_GIF_SELEZIONATO = 101;
        private const int USBCOM_WRITE_GIF_ANNULLATO = 102;
        /// <summary>
        /// 0xFFF8 (65528) sits just below the handshake codes 0xFFF9 to 0xFFFF, so it belongs to
        /// the same top group rather than the 0 to 105 target range.
        /// </summary>
        private const int USBCOM_STOP_TASK_DISPLAY = 0xFFF8;
        /// <summary>
        /// The SD card file codes take 0x8500 and 0x8501, and the map reads take 0x8502 and 0x8503.
        /// The map writes 103 and 104, and READ_MAPPE 105, stay in the low range.
        /// </summary>
        private const int USBCOM_WRITE_FILE_TO_SDCARD = 0x8500;
        private const int USBCOM_READ_FILE_FROM_SDCARD = 0x8501;
        private const int USBCOM_WRITE_MAPPE_MAPS = 103;
        private const int USBCOM_WRITE_MAPPE_MAPS4ME = 104;
        private const int USBCOM_READ_MAPPE_FROM_SF = 0x8502;
        private const int USBCOM_READ_MAPPE_ME_FROM_SF = 0x8503;
        private const int USBCOM_READ_MAPPE = 105;

        /// <summary>
        /// The seven codes 0xFFF9 to 0xFFFF are consecutive, ending at VOID, the largest unsigned
        /// 16-bit value. Every code in this class therefore fits in two unsigned bytes.
        /// </summary>
        private const int USBCOM_RESET_ALIEN = 0xFFF9;
        private const int USBCOM_KNOCK_KNOCK = 0xFFFA;
        private const int USBCOM_ACK = 0xFFFB;
        private const int USBCOM_NACK = 0xFFFC;
        private const int USBCOM_TERMINATED = 0xFFFD;
        private const int USBCOM_CONTINUE = 0xFFFE;
        private const int USBCOM_VOID = 0xFFFF;

        /// <summary>
        /// 0x8005 lies in the high range alongside the 0x85xx codes but outside their block.
        /// </summary>
        private const int USBCOM_READ_ALIEN_VERSIONE = 0x8005;

        /// <summary>
        /// There are nine numbered image slots, 0 to 8, each with a plain buffer and a _GIF buffer.
        /// They are public, so code outside the form can fill them. They stay null until assigned.
        /// </summary>
        public byte[] imgSelect0;
        public byte[] imgSelect0_GIF;
        public byte[] imgSelect1;
        public byte[] imgSelect1_GIF;
        public byte[] imgSelect2;
        public byte[] imgSelect2_GIF;
        public byte[] imgSelect3;
        public byte[] imgSelect3_GIF;
        public byte[] imgSelect4;
        public byte[] imgSelect4_GIF;
        public byte[] imgSelect5;
        public byte[] imgSelect5_GIF;
        public byte[] imgSelect6;
        public byte[] imgSelect6_GIF;
        public byte[] imgSelect7;
        public byte[] imgSelect7_GIF;
        public byte[] imgSelect8;
        public byte[] imgSelect8_GIF;

        /// <summary>
        /// Being const, 512 is fixed at compile time and shared by every instance; changing it
        /// alters every place in the class that uses it.
        /// </summary>
        const int pktLen = 512;

        /// <summary>
        /// _DatiGlobali and _TASTIERE are public and have no initializer here, so _TASTIERE is null
        /// until some caller or other part of the class assigns it.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public Byte[] _TASTIERE;

        /// <summary>
        /// A Byte limits _nDev to 0 to 255.
        /// </summary>
        private Byte _nDev;

        /// <summary>
        /// This progress bar reference is a field, not a local, so every method of the form can
        /// reach the same bar once it is assigned.
        /// </summary>
        private UltraProgressBar _pb1;

        /// <summary>
        /// Both bool arrays are public and start as null. Their lengths are set by whoever creates
        /// them, so indexing before assignment throws.
        /// </summary>
        public bool[] MonitorSezioni_G;
        public bool[] MonitorSezioni_S;


        /// <summary>
        /// The DatiAnagrafici type is nested in globaldef.globaldatatype, the same type as
        /// _DatiGlobali.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// This holds a reference to an frmMain instance, which lets this form reach that one; it
        /// is null until set.
        /// </summary>
        private frmMain _myMainForm;

        private Comm myComm1;

        /// <summary>
        /// _isMultiPRG is public and defaults to false.
        /// </summary>
        public bool _isMultiPRG;

        /// <summary>
        /// The two strings default to null, not empty, until assigned.
        /// </summary>
        string _sWhere;
        string _sParWhere;

        /// <summary>
        /// This is unsigned 32-bit and starts at 0.
        /// </summary>
        uint MascheraTipoModuliDomotici;

        /// <summary>
        /// PrgMap is an array of T_PrgMap and InfoAlien a single T_InfoAlien; the array is null
        /// until created.
        /// </summary>
        private T_InfoAlien InfoAlien;
        private T_PrgMap[] PrgMap;

        private termostato TermTast;

        /// <summary>
        /// bFirstTime is the only field here with an initializer. It is true for every new instance
        /// before the constructor body runs, and stays true until some method clears it.
        /// </summary>
        private bool bFirstTime = true;


        /// <summary>
        /// The control fields from here on are declared without instances, so each is null until
        /// created and added to the form; using one earlier throws NullReferenceException.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea10;
        private Label lblPortaSeriale;

        private Panel pnlAlien_G;
        private Label lblLivelloBatteria;
        private UltraCheckEditor ucArea30;
        private UltraCheckEditor ucArea29;
        private UltraCheckEditor ucArea28;
        private UltraCheckEditor ucArea27;
        private UltraCheckEditor ucArea26;
        private UltraCheckEditor ucArea25;
        private UltraCheckEditor ucArea24;
        private UltraCheckEditor ucArea21;
        private UltraCheckEditor ucArea22;
        private UltraCheckEditor ucArea23;
        private UltraCheckEditor ucArea20;
        private UltraCheckEditor ucArea19;
        private UltraCheckEditor ucArea18;
        private UltraCheckEditor ucArea17;
        private UltraCheckEditor ucArea16;
        private UltraCheckEditor ultraCheckEditor1;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraCheckEditor ultraCheckEditor14;
        private UltraCheckEditor ultraCheckEditor15;
        private UltraCheckEditor ultraCheckEditor16;
        private UltraCheckEditor ultraCheckEditor17;
        private UltraCheckEditor ultraCheckEditor18;
        private UltraCheckEditor ultraCheckEditor19;
        private UltraCheckEditor ultraCheckEditor20;
        private UltraCheckEditor ultraCheckEditor21;
        private UltraCheckEditor ultraCheckEditor22;
        private UltraCheckEditor ultraCheckEditor23;
        private UltraCheckEditor ultraCheckEditor24;
        private UltraCheckEditor ultraCheckEditor26;
        private UltraCheckEditor ultraCheckEditor27;
        private UltraCheckEditor ultraCheckEditor28;
        /// <summary>
        /// checkBox1 and ucEscTU_12 are plain WinForms CheckBox controls, while most other check
        /// fields use the Infragistics UltraCheckEditor.
        /// </summary>
        private CheckBox checkBox1;
        private UltraComboEditor ultraComboEditor1;
        private UltraComboEditor ultraComboEditor2;

        private Button button3;

        private TabPage tabPage1;
        private CheckBox ucEscTU_12;
        private UltraComboEditor ucmacro5;
        private LinkLabel lnklblClear_Macro;
        private TabPage tabPage2;
        private UltraCheckEditor ucSonda15;
        private Label lblUDMIsteresi;
        private Label displayTEMP1;
        /// <summary>
        /// The two radio buttons are separate fields, so which one is checked must be read from
        /// each control.
        /// </summary>
        private RadioButton rbTermo_MODE_Inverno;
        private RadioButton rbTermo_PRG_Giornaliera;
        private Label lblT2;
        private Label lblT1;



        private UltraCheckEditor chkModuloDomotico30;
        /// <summary>
        /// grpTaratureTastiere is declared with its fully qualified Infragistics type, although
        /// UltraWinMisc is also imported at the top.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpTaratureTastiere;
    }
}
