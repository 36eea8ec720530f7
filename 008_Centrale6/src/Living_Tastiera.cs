using System;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Resources;

using Inim.Linear;
using Inim.LinearLR;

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
        /// Upload selectors, one per object sent to the keypad. Skin-dependent IDs run from 2 to 58
        /// in three blocks of 19, and fonts, icons and maps follow up to 105. No two names share a
        /// value, so each ID selects exactly one object.
        /// </summary>
        private const int USBCOM_WRITE_BOOTLOADER = 0;
        private const int USBCOM_WRITE_NEW_FIRMWARE = 1;
        /// <summary>
        /// Main-button IDs follow the rule 2 + 19 × skin + button, with button 0 to 7 and skin 0 to
        /// 2. For example, button 3 of skin 2 is 2 + 38 + 3 = 43. A new entry inside a skin block
        /// would shift every later ID.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0 = 2;
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0 = 3;
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0 = 4;
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0 = 5;
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0 = 6;
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0 = 7;
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0 = 8;
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0 = 9;
        /// <summary>
        /// The desktop ID of each skin is 10 + 19 × skin, giving 10, 29 and 48. It always sits
        /// right after the eight main buttons of its block.
        /// </summary>
        private const int USBCOM_WRITE_DESKTOP_SKIN_0 = 10;
        /// <summary>
        /// Animated button IDs follow the rule 11 + 19 × skin + button. For example, button 7 of
        /// skin 1 is 11 + 19 + 7 = 37. Each skin block then ends with its two single GIFs, at 19 +
        /// 19 × skin and 20 + 19 × skin.
        /// </summary>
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
        /// Second skin block, offset by 19 from the first. The main buttons, desktop and GIF
        /// entries keep the same order as in skin 0, so each value here is its skin-0 counterpart
        /// plus 19.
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
        /// Third skin block, offset by 38 from the first. It ends at 58, and the font IDs continue
        /// from 59 without a gap.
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
        /// Plain fonts are 59 to 61 and their Greek counterparts are 62 to 64. Each Greek ID is the
        /// plain ID plus 3.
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
        /// <summary>
        /// Static icons run from 68 to 79. Each blinking variant at 80 to 91 equals its static ID
        /// plus 12, so the two lists must keep the same order.
        /// </summary>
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
        /// This command and the SD-card and map-read commands use values far above the sequential
        /// range. They cannot collide with the numbered uploads.
        /// </summary>
        private const int USBCOM_STOP_TASK_DISPLAY = 0xFFF8;
        private const int USBCOM_WRITE_FILE_TO_SDCARD = 0x8500;
        private const int USBCOM_READ_FILE_FROM_SDCARD = 0x8501;
        /// <summary>
        /// The map IDs 103 to 105 continue the sequential range after 102, even though they are
        /// declared among the high-range commands.
        /// </summary>
        private const int USBCOM_WRITE_MAPPE_MAPS = 103;
        private const int USBCOM_WRITE_MAPPE_MAPS4ME = 104;
        private const int USBCOM_READ_MAPPE_FROM_SF = 0x8502;
        private const int USBCOM_READ_MAPPE_ME_FROM_SF = 0x8503;
        private const int USBCOM_READ_MAPPE = 105;

        /// <summary>
        /// Link-control codes take the top of the 16-bit range, 0xFFF9 to 0xFFFF, one apart. 0xFFF8
        /// above is the only other value this close to the top. Sequential upload IDs never reach
        /// this range.
        /// </summary>
        private const int USBCOM_RESET_ALIEN = 0xFFF9;
        private const int USBCOM_KNOCK_KNOCK = 0xFFFA;
        private const int USBCOM_ACK = 0xFFFB;
        private const int USBCOM_NACK = 0xFFFC;
        private const int USBCOM_TERMINATED = 0xFFFD;
        private const int USBCOM_CONTINUE = 0xFFFE;
        private const int USBCOM_VOID = 0xFFFF;

        /// <summary>
        /// This is a read command in the same high range as the SD-card transfers, separate from
        /// the uploads.
        /// </summary>
        private const int USBCOM_READ_ALIEN_VERSIONE = 0x8005;

        /// <summary>
        /// Nine image slots, 0 to 8, each held as a plain array and a `_GIF` array. The count
        /// matches the nine picture boxes on each preview panel: eight buttons and one background.
        /// These fields are public and are null until assigned.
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
        /// A compile-time constant, so every read of it changes together when it is edited.
        /// </summary>
        const int pktLen = 512;

        /// <summary>
        /// Shared configuration objects, public so the owner of the form can set them. They are
        /// unset until assigned from outside.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public Byte[] _TASTIERE;

        /// <summary>
        /// A single byte, so it can only hold values 0 to 255.
        /// </summary>
        private Byte _nDev;

        private UltraProgressBar _pb1;

        /// <summary>
        /// Two parallel flag arrays. The `_G` and `_S` suffixes match the two preview panels
        /// `pnlAlien_G` and `pnlAlien_S`. Both are public and null until assigned.
        /// </summary>
        public bool[] MonitorSezioni_G;
        public bool[] MonitorSezioni_S;


        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private frmMain _myMainForm;

        private Comm myComm1;

        /// <summary>
        /// Public flag, false by default until the caller sets it.
        /// </summary>
        public bool _isMultiPRG;

        string _sWhere;
        string _sParWhere;

        /// <summary>
        /// An unsigned 32-bit value. As a mask it can hold up to 32 separate flags, which is enough
        /// for the 30 module check boxes declared below.
        /// </summary>
        uint MascheraTipoModuliDomotici;

        private T_InfoAlien InfoAlien;
        /// <summary>
        /// An array, null until allocated.
        /// </summary>
        private T_PrgMap[] PrgMap;

        private termostato TermTast;

        /// <summary>
        /// Starts true and is the only field here with an explicit initial value. Any logic that
        /// depends on the first pass must clear it itself.
        /// </summary>
        private bool bFirstTime = true;


        /// <summary>
        /// Designer-managed controls follow. Their names, types and counts must stay in step with
        /// the designer code that creates them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        /// <summary>
        /// Area check boxes are numbered 1 to 30 across `ucArea` fields, declared out of numeric
        /// order. The number in the name, not the declaration position, identifies the area.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea13;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblModello;
        private System.Windows.Forms.Label lblSkin;
        private Button btnRefreshSerialPort;
        private Label lblPortaSeriale;

        /// <summary>
        /// Two preview panels with the same layout: one background picture plus button pictures B0
        /// to B7. The `_G` set belongs to one panel and the unsuffixed set to the other.
        /// </summary>
        private Panel pnlAlien_G;
        private PictureBox pbB7_G;
        private PictureBox pbB6_G;
        private PictureBox pbB5_G;
        private PictureBox pbB4_G;
        private PictureBox pbB3_G;
        private PictureBox pbB2_G;
        private PictureBox pbB1_G;
        private PictureBox pbB0_G;
        private PictureBox pbSfondo_G;
        private Panel pnlAlien_S;
        private PictureBox pbB7;
        private PictureBox pbB6;
        private PictureBox pbB5;
        private PictureBox pbB4;
        private PictureBox pbB3;
        private PictureBox pbB2;
        private PictureBox pbB1;
        private PictureBox pbB0;
        private PictureBox pbSfondo;
        private Label lblTipoTastiera;
        private UltraComboEditor ucTipoTastiera;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAlien;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGraficaAlien;
        protected internal System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.Button btnLingua;
        private System.Windows.Forms.Button btnFont3;
        private System.Windows.Forms.Button btnFont2;
        private System.Windows.Forms.Button btnFont1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_S;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_G;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pbInfo;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private Label lblInfo1_1;
        private PictureBox pictureBox1;
        private Label lblInfo1_3;
        private Label lblInfo1_2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMappeAlien;
        private UltraComboEditor cbPorte;
        private UltraComboEditor cmbModello;
        private UltraComboEditor cmbSkin;
        private ImageList imageList1;
        private Button btnRimuoviViaRadio;
        private Button btnArruolaViaRadio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMonitoraggioWireless;
        private Label lblSignal;
        private Label lblNoise;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private Label lblLivelloBatteria;
        private Label lblLivelloSegnale;
        private Button pbTRBatteryVR;
        private Button pbTRLevelVR;
        private ImageList imageList2;
        private ImageList imageList3;
        private CheckBox btnStart;
        private System.Windows.Forms.Timer timer1;
        private Label lblValoreLivelloBatteria;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.LinkLabel lnklblClear_Aree;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Button btnTermostatoTastiera;
        private Button btnRicCodTastiera;
        private Panel panel1;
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
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// A second bank of 30 check boxes, matching the 30 `ucArea` controls one for one.
        /// </summary>
        private UltraCheckEditor ultraCheckEditor1;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraCheckEditor ultraCheckEditor5;
        private UltraCheckEditor ultraCheckEditor6;
        private UltraCheckEditor ultraCheckEditor7;
        private UltraCheckEditor ultraCheckEditor8;
        private UltraCheckEditor ultraCheckEditor9;
        private UltraCheckEditor ultraCheckEditor10;
        private UltraCheckEditor ultraCheckEditor11;
        private UltraCheckEditor ultraCheckEditor12;
        private UltraCheckEditor ultraCheckEditor13;
        private UltraCheckEditor ultraCheckEditor14;
        private UltraCheckEditor ultraCheckEditor15;
        private LinkLabel linkLabel1;
        private UltraCheckEditor ultraCheckEditor16;
        private UltraCheckEditor ultraCheckEditor17;
        private UltraCheckEditor ultraCheckEditor18;
        private UltraCheckEditor ultraCheckEditor19;
        private UltraCheckEditor ultraCheckEditor20;
        private UltraCheckEditor ultraCheckEditor21;
        private UltraCheckEditor ultraCheckEditor22;
        private UltraCheckEditor ultraCheckEditor23;
        private UltraCheckEditor ultraCheckEditor24;
        private UltraCheckEditor ultraCheckEditor25;
        private UltraCheckEditor ultraCheckEditor26;
        private UltraCheckEditor ultraCheckEditor27;
        private UltraCheckEditor ultraCheckEditor28;
        private UltraCheckEditor ultraCheckEditor29;
        private UltraCheckEditor ultraCheckEditor30;
        private UltraExpandableGroupBox ultraExpandableGroupBox2;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Label label2;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private UltraComboEditor ultraComboEditor1;
        private UltraComboEditor ultraComboEditor2;
        private UltraComboEditor ultraComboEditor3;
        private UltraComboEditor ultraComboEditor4;
        private UltraComboEditor ultraComboEditor5;
        private UltraComboEditor ultraComboEditor6;
        private UltraComboEditor ultraComboEditor7;
        private UltraComboEditor ultraComboEditor8;
        private UltraComboEditor ultraComboEditor9;
        private UltraComboEditor ultraComboEditor10;
        private UltraComboEditor ultraComboEditor11;
        private UltraComboEditor ultraComboEditor12;
        private UltraComboEditor ultraComboEditor13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private UltraComboEditor ultraComboEditor14;
        private UltraComboEditor ultraComboEditor15;
        private UltraComboEditor ultraComboEditor16;
        private UltraComboEditor ultraComboEditor17;
        private UltraComboEditor ultraComboEditor18;
        private UltraComboEditor ultraComboEditor19;
        private UltraComboEditor ultraComboEditor20;
        private UltraComboEditor ultraComboEditor21;
        private UltraComboEditor ultraComboEditor22;
        private UltraComboEditor ultraComboEditor23;
        private UltraComboEditor ultraComboEditor24;
        private UltraComboEditor ultraComboEditor25;
        private UltraComboEditor ultraComboEditor26;
        private UltraComboEditor ultraComboEditor27;
        private UltraComboEditor ultraComboEditor28;
        private UltraComboEditor ultraComboEditor29;
        private UltraComboEditor ultraComboEditor30;
        private UltraComboEditor ultraComboEditor31;
        private UltraComboEditor ultraComboEditor32;
        private UltraComboEditor ultraComboEditor33;
        private UltraComboEditor ultraComboEditor34;
        private UltraComboEditor ultraComboEditor35;
        private UltraComboEditor ultraComboEditor36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Panel panel2;
        protected internal System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private Panel panel3;
        protected internal System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;

        private UltraComboEditor ultraComboEditor37;
        private UltraComboEditor ultraComboEditor38;
        private UltraComboEditor ultraComboEditor39;
        private Label label3;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox22;
        private Label label6;
        private PictureBox pictureBox23;
        private ProgressBar progressBar4;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private ProgressBar progressBar5;
        private ProgressBar progressBar6;
        private Label label7;
        private Label label8;
        private Button button5;
        private Label label9;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTerminali;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private TabControl tabDettagli;
        private TabPage tabPage1;
        private Infragistics.Win.Misc.UltraLabel lblEsclusioneSuono;
        /// <summary>
        /// Sound-exclusion options come in two rows of 12, TU and TI. The index in each name pairs
        /// the two rows.
        /// </summary>
        private CheckBox ucEscTU_12;
        private CheckBox ucEscTU_11;
        private CheckBox ucEscTU_10;
        private CheckBox ucEscTU_9;
        private CheckBox ucEscTU_8;
        private CheckBox ucEscTU_7;
        private CheckBox ucEscTU_6;
        private CheckBox ucEscTU_5;
        private CheckBox ucEscTU_4;
        private CheckBox ucEscTU_3;
        private CheckBox ucEscTU_2;
        private CheckBox ucEscTU_1;
        private CheckBox ucEscTI_12;
        private CheckBox ucEscTI_11;
        private CheckBox ucEscTI_10;
        private CheckBox ucEscTI_9;
        private CheckBox ucEscTI_8;
        private CheckBox ucEscTI_7;
        private CheckBox ucEscTI_6;
        private CheckBox ucEscTI_5;
        private CheckBox ucEscTI_4;
        private CheckBox ucEscTI_3;
        private CheckBox ucEscTI_2;
        private CheckBox ucEscTI_1;
        private Infragistics.Win.Misc.UltraLabel lblEsclSuonoTU;
        private Infragistics.Win.Misc.UltraLabel lblEsclSuonoTI;
        /// <summary>
        /// Macro rows 1 to 12 each combine a macro, a parameter and an authorization combo:
        /// `ucmacroN`, `ucparN` and `ucautN`. They are declared out of order, so match them by the
        /// number in the name.
        /// </summary>
        private UltraComboEditor ucmacro5;
        private UltraComboEditor ucaut4;
        private UltraComboEditor ucpar5;
        private UltraComboEditor ucaut5;
        private UltraComboEditor ucmacro6;
        private UltraComboEditor ucpar6;
        private UltraComboEditor ucaut6;
        private UltraComboEditor ucmacro7;
        private UltraComboEditor ucaut7;
        private UltraComboEditor ucmacro8;
        private UltraComboEditor ucpar8;
        private UltraComboEditor ucaut8;
        private UltraComboEditor ucmacro9;
        private UltraComboEditor ucpar9;
        private UltraComboEditor ucaut9;
        private UltraComboEditor ucmacro10;
        private UltraComboEditor ucpar10;
        private UltraComboEditor ucaut10;
        private UltraComboEditor ucmacro11;
        private UltraComboEditor ucpar11;
        private UltraComboEditor ucaut11;
        private UltraComboEditor ucpar7;
        private UltraComboEditor ucmacro12;
        private UltraComboEditor ucpar12;
        private UltraComboEditor ucaut12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private UltraComboEditor ucpar4;
        private UltraComboEditor ucaut1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private UltraComboEditor ucmacro2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private UltraComboEditor ucmacro1;
        private UltraComboEditor ucpar2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private UltraComboEditor ucmacro3;
        private UltraComboEditor ucaut2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private UltraComboEditor ucaut3;
        private LinkLabel lnklblClear_Macro;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private UltraComboEditor ucpar1;
        private UltraComboEditor ucpar3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private UltraComboEditor ucmacro4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private TabPage tabPage2;
        private Label lblInfoFW;
        private LinkLabel lnklblClear_DomoticOut;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdUsciteDomotiche;
        private LinkLabel lnklblClear_Parametri;
        private CheckBox chkLedOffStandBy;
        private CheckBox chkEscludiChime;
        private CheckBox chkEscludiSupervisione;
        private CheckBox chkEscludiSabotaggio;
        private CheckBox chkSuonoOUT;
        private CheckBox chkNoSuonoTIN;
        private CheckBox chkNoSuonoTOUT;
        private CheckBox chkNoTemperatura;
        private TabPage tabPage3;
        private LinkLabel lnklblClear_TermostatoOut;
        private Infragistics.Win.Misc.UltraGroupBox grpSondeTermiche;
        /// <summary>
        /// Probe check boxes are numbered 1 to 45, not in declaration order.
        /// </summary>
        private UltraCheckEditor ucSonda15;
        private UltraCheckEditor ucSonda14;
        private UltraCheckEditor ucSonda11;
        private UltraCheckEditor ucSonda12;
        private UltraCheckEditor ucSonda13;
        private UltraCheckEditor ucSonda10;
        private UltraCheckEditor ucSonda9;
        private UltraCheckEditor ucSonda6;
        private UltraCheckEditor ucSonda7;
        private UltraCheckEditor ucSonda8;
        private UltraCheckEditor ucSonda5;
        private UltraCheckEditor ucSonda4;
        private UltraCheckEditor ucSonda3;
        private UltraCheckEditor ucSonda2;
        private UltraCheckEditor ucSonda1;
        private UltraCheckEditor ucSonda45;
        private UltraCheckEditor ucSonda43;
        private UltraCheckEditor ucSonda44;
        private UltraCheckEditor ucSonda42;
        private UltraCheckEditor ucSonda41;
        private UltraCheckEditor ucSonda38;
        private UltraCheckEditor ucSonda39;
        private UltraCheckEditor ucSonda40;
        private UltraCheckEditor ucSonda37;
        private UltraCheckEditor ucSonda36;
        private UltraCheckEditor ucSonda34;
        private UltraCheckEditor ucSonda35;
        private UltraCheckEditor ucSonda33;
        private UltraCheckEditor ucSonda32;
        private UltraCheckEditor ucSonda29;
        private UltraCheckEditor ucSonda30;
        private UltraCheckEditor ucSonda31;
        private UltraCheckEditor ucSonda28;
        private UltraCheckEditor ucSonda27;
        private UltraCheckEditor ucSonda25;
        private UltraCheckEditor ucSonda26;
        private UltraCheckEditor ucSonda24;
        private UltraCheckEditor ucSonda23;
        private UltraCheckEditor ucSonda20;
        private UltraCheckEditor ucSonda21;
        private UltraCheckEditor ucSonda22;
        private UltraCheckEditor ucSonda19;
        private UltraCheckEditor ucSonda18;
        private UltraCheckEditor ucSonda16;
        private UltraCheckEditor ucSonda17;
        private TabPage tabPage4;
        /// <summary>
        /// Hysteresis value with a separate label for its unit.
        /// </summary>
        private Label lblUDMIsteresi;
        private NumericUpDown nudIsteresi;
        private Label lblIsteresi;
        private TabPage tabPage5;
        private Panel pnlCronoTermostato;
        /// <summary>
        /// Chrono-thermostat editor. There are 25 track bars, tb0 to tb24, 24 hour labels, lblH1 to
        /// lblH24, and 24 temperature labels, lblT0 to lblT23. The counts differ, so index them by
        /// name rather than assume one label per bar.
        /// </summary>
        private Label displayTEMP1;
        private PictureBox pictureBox104;
        private Button btnScriviCrono;
        private Button btnLeggiCrono;
        private GroupBox grpModalita;
        /// <summary>
        /// The radio buttons within each group are mutually exclusive by Windows Forms rules:
        /// season mode, programmed day, and regulation mode.
        /// </summary>
        private RadioButton rbTermo_MODE_Inverno;
        private RadioButton rbTermo_MODE_Estate;
        private GroupBox grpProgrammazione;
        private RadioButton rbTermo_PRG_Domenica;
        private RadioButton rbTermo_PRG_Sabato;
        private RadioButton rbTermo_PRG_Venerdi;
        private RadioButton rbTermo_PRG_Giovedi;
        private RadioButton rbTermo_PRG_Mercoledi;
        private RadioButton rbTermo_PRG_Martedi;
        private RadioButton rbTermo_PRG_Lunedi;
        /// <summary>
        /// The daily option sits in the same group as the seven weekdays, so choosing it clears any
        /// single day.
        /// </summary>
        private RadioButton rbTermo_PRG_Giornaliera;
        private Label lblT24;
        private TrackBar tb24;
        private GroupBox grpRegolazione;
        private RadioButton rbTermo_Antigelo;
        private RadioButton rbTermo_Settimanale;
        private RadioButton rbTermo_Giornaliero;
        private RadioButton rbTermo_Manuale;
        private RadioButton rbTermo_Spento;
        private Label lblT23;
        private Label lblT22;
        private Label lblT21;
        private Label lblT20;
        private Label lblT19;
        private Label lblT18;
        private Label lblT17;
        private Label lblT16;
        private Label lblT15;
        private Label lblT14;
        private Label lblT13;
        private Label lblT12;
        private Label lblT11;
        private Label lblT10;
        private Label lblT9;
        private Label lblT8;
        private Label lblT7;
        private Label lblT6;
        private Label lblT5;
        private Label lblT4;
        private Label lblT3;
        private Label lblT2;
        private Label lblT1;
        private Label lblT0;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label lblTR_Temp;
        private Label lblH24;
        private Label lblH23;
        private Label lblH22;
        private Label lblH21;
        private Label lblH20;
        private Label lblH19;
        private Label lblH18;
        private Label lblH17;
        private Label lblH16;
        private Label lblH15;
        private Label lblH14;
        private Label lblH13;
        private Label lblH12;
        private Label lblH11;
        private Label lblH10;
        private Label lblH9;
        private Label lblH8;
        private Label lblH7;
        private Label lblH6;
        private Label lblH5;
        private Label lblH4;
        private Label lblH3;
        private Label lblH2;
        private Label lblH1;
        private TrackBar tb23;
        private TrackBar tb22;
        private TrackBar tb21;
        private TrackBar tb20;
        private TrackBar tb19;
        private TrackBar tb18;
        private TrackBar tb17;
        private TrackBar tb16;
        private TrackBar tb15;
        private TrackBar tb14;
        private TrackBar tb13;
        private TrackBar tb12;
        private TrackBar tb11;
        private TrackBar tb10;
        private TrackBar tb9;
        private TrackBar tb8;
        private TrackBar tb7;
        private TrackBar tb6;
        private TrackBar tb5;



        private TrackBar tb4;
        private TrackBar tb3;
        private TrackBar tb2;
        private TrackBar tb1;
        private TrackBar tb0;
        private Infragistics.Win.Misc.UltraGroupBox grpModuliDomotici;
        /// <summary>
        /// Module check boxes are numbered 1 to 30, in the same scattered order as the area boxes.
        /// </summary>
        private UltraCheckEditor chkModuloDomotico30;
        private UltraCheckEditor chkModuloDomotico29;
        private UltraCheckEditor chkModuloDomotico28;
        private UltraCheckEditor chkModuloDomotico27;
        private UltraCheckEditor chkModuloDomotico26;
        private UltraCheckEditor chkModuloDomotico25;
        private UltraCheckEditor chkModuloDomotico24;
        private UltraCheckEditor chkModuloDomotico21;
        private UltraCheckEditor chkModuloDomotico22;
        private UltraCheckEditor chkModuloDomotico23;
        private UltraCheckEditor chkModuloDomotico20;
        private UltraCheckEditor chkModuloDomotico19;
        private UltraCheckEditor chkModuloDomotico18;
        private UltraCheckEditor chkModuloDomotico17;
        private UltraCheckEditor chkModuloDomotico16;
        private UltraCheckEditor chkModuloDomotico15;
        private UltraCheckEditor chkModuloDomotico14;
        private UltraCheckEditor chkModuloDomotico11;
        private UltraCheckEditor chkModuloDomotico12;
        private UltraCheckEditor chkModuloDomotico13;
        private UltraCheckEditor chkModuloDomotico10;
        private UltraCheckEditor chkModuloDomotico9;
        private UltraCheckEditor chkModuloDomotico8;
        private UltraCheckEditor chkModuloDomotico7;
        private UltraCheckEditor chkModuloDomotico6;
        private UltraCheckEditor chkModuloDomotico5;
        private UltraCheckEditor chkModuloDomotico4;
        private UltraCheckEditor chkModuloDomotico3;
        private UltraCheckEditor chkModuloDomotico2;
        private UltraCheckEditor chkModuloDomotico1;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        /// <summary>
        /// Calibration inputs: a room temperature and a calibration value, each with its own unit
        /// label, plus a start button.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpTaratureTastiere;
        private UltraButton btnAvviaTaratura;
        private Label lblUDMTempAmbiente;
        private NumericUpDown nudTempAmbiente;
        private Label lblTempAmbiente;
        private Label lblUDMTaratura;
        private NumericUpDown nudTaratura;
        private Label lblTaratura;
    }
}
