/*
 * Builds an in-memory model of a control panel's attached devices from a shared RAM snapshot, then
 * marks each device terminal with a type digit. On load, the form fixes the slot counts, creates
 * one slot per possible device and fills each slot with a default terminal string from
 * device-presence and wireless bitmasks. It then maps every physical terminal index to a device
 * slot and a position inside that slot's string. Finally it locks or unlocks the remaining free
 * terminals depending on how many are in use. Pixel-position helpers lay out keypads, expansions
 * and shutter units on a grid.
 */
using Infragistics.Win.UltraWinProgressBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Terminali_3 : Form
    {
        public globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public byte[] _TERM;
        private byte _nDev;
        private frmMain _myForm;
        private globaldatatype.DatiAnagrafici _cliente;
        private UltraProgressBar _pb;
        private string[] _chiavi;
        /// <summary>
        /// Slot model rebuilt on every StructToForm call; it stays null until then, so
        /// NumeroComponenti and the enable/disable helpers must not run earlier.
        /// </summary>
        private impianto currimpianto;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private PictureBox pictureBox52;
        private PictureBox pictureBox53;
        private PictureBox pictureBox54;
        private PictureBox pictureBox55;
        private PictureBox pictureBox56;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolTip toolTip1;
        private Label lblPlaceHolder;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Panel pnlDrawing;
        private PictureBox pbDouble;
        private PictureBox pbIO;
        private PictureBox pbDescrizione;
        private PictureBox pbElimina;
        private PictureBox pbCentrale10Z;
        private PictureBox pbMorsettoSELO;
        private PictureBox pbMorsettoSELV;
        private PictureBox pbConnessioniO;
        private PictureBox pbMorsettoOFFO;
        private PictureBox pbMorsettoOFFV;
        private PictureBox pbConnessioniV;
        private PictureBox pbBadenia;
        private PictureBox pbSensore;
        private PictureBox pbEspansione;
        private PictureBox pbTastiera;
        private PictureBox pbPaste;
        private PictureBox pbCut;
        private PictureBox pbTastieraD;
        private PictureBox pbEspansioneD;
        private ToolStripProgressBar toolStripProgressBar1;
        private PictureBox pbCopy;
        private PictureBox PBwireless;
        private PictureBox pbWirelessoff;
        private PictureBox pbSensfumo;
        private PictureBox pbcontattomagn;
        private PictureBox pbMC200;
        private ToolStripButton toolStripButton4;
        private PictureBox pbDT200;
        private PictureBox pbXDT200;
        private PictureBox pbXIR200;
        private PictureBox pbOTT100;
        private PictureBox pbVideoSensore;
        private PictureBox pbTastieraAlienG;
        private PictureBox pbTastieraAlienS;
        private PictureBox pbTastieraAria;
        private PictureBox pbTastieraAria_D;
        private PictureBox pbTastieraAlienS_D;
        private PictureBox pbTastieraAlienG_D;
        private PictureBox pbTastieraAriaWire_D;
        private PictureBox pbTastieraAriaWire;
        private PictureBox pbSensore_I;
        private PictureBox pbSensore_T;
        private PictureBox pbRele;
        private PictureBox pbDimmer;
        private PictureBox pbBuzzer;
        private PictureBox pbConnessioniO1;
        private PictureBox pbConnessioniV1;
        private PictureBox pbMorsettoOFFO_1;
        private PictureBox pbSensore_1;
        private PictureBox pbDouble_1;
        private PictureBox pbIO_1;
        private PictureBox pbBadenia_1;
        private PictureBox pbBuzzer_1;
        private PictureBox pbRele_1;
        private PictureBox pbDimmer_1;
        private PictureBox pbVideoSensore_1;
        private PictureBox pbSensore_T_1;
        private PictureBox pbSensore_I_1;
        private PictureBox pbOTT100_1;
        private PictureBox pbXIR200_1;
        private PictureBox pbXDT200_1;
        private PictureBox pbDT200_1;
        private PictureBox pbMC200_1;
        private PictureBox pbcontattomagn_1;
        private PictureBox pbSensfumo_1;
        private PictureBox pbMorsettoOFFV_1;
        private PictureBox pbTapparellaD;
        private PictureBox pbTapparella;
        /// <summary>
        /// Paints the toolbar with the shared skin colour built from the three general RGB
        /// components; it dereferences toolStrip1, so it relies on InitializeComponent having run
        /// first.
        /// </summary>
        private void ApplicaSkin()
        {
            Color c = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = c;
        }


        private string sKeyCopy = "";
        private string sKeyPaste = "";
        /// <summary>
        /// These four sizes are zero until Inizializza sets them; InizializzaComponenti sizes the
        /// array and places slots from them, so with zero it would allocate an empty array and fail
        /// on the first insert.
        /// </summary>
        private int MAX_NUM_DEVICES = 0;
        private int MAX_NUM_TTX = 0;
        private int MAX_NUM_EXPANDER = 0;
        private int MAX_NUM_TAPPARELLA = 0;
        private const byte Centrale = 0;
        private const byte Centrale10Z = 1;
        private int SelDevice = -1;
        private int SelOrdDevice = -1;
        private int SelTerminale = -1;
        private int SelStatoTerminale = -1;
        private int MaxNumTerm = 100;
        private bool bDoDragDrop = false;
        private bool bDoTaglia = false;
        private bool isShowToolTip = false;
        private string sCut = "";
        /// <summary>
        /// Used both as the number of terminals on device 0 in the index mappings and as the number
        /// of columns per row in CalcolaPosizioneYEspansione.
        /// </summary>
        private const int N_TTX = 10;
        private const int N_EXP = 16;
        private int _OldTerminale = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the supplied references; no slot model exists until the Load handler runs.
        /// </summary>
        public Living_Terminali_3(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TERM, byte nDev, frmMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref string[] chiavi)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TERM = TERM;
            _chiavi = chiavi;
            _nDev = nDev;
            _myForm = myForm;
            _cliente = cliente;
            _pb = pb;
        }

        /// <summary>
        /// The order matters: texts and permissions first, then Inizializza fixes the slot counts
        /// that StructToForm needs to build currimpianto, and StructToForm is passed false because
        /// the form is not yet shown.
        /// </summary>
        private void Living_Terminali_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm(false);
        }

        /// <summary>
        /// Fills one slot from a type code: device is 0 for C1, 3 for C2, 1 for TTX, 2 for EXP and
        /// 4 for TAP. terminali holds one "1" per terminal, and zone holds one fewer ';' than there
        /// are terminals. A D suffix sets Abilitato to false and a W sets ViaRadio to true. An
        /// unknown Tipo leaves the slot unchanged, and the C and TTX cases keep whatever ViaRadio
        /// the slot already had.
        /// </summary>
        private void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            switch (Tipo)
            {
                case "C1":
                    currimpianto.componenti[NElemento].device = 0;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Five terminals with four zone separators; a later pass overwrites single
                    // characters of this string by terminal position.
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "C2":
                    currimpianto.componenti[NElemento].device = 3;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111111111";
                    currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "TTX":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                // Same ten-character shape as TTX, but Abilitato is false; the terminal string
                // still starts all "1".
                case "TTXD":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    break;
                case "EXP":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "EXPD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // Wireless expansion: present (Abilitato true) with ViaRadio true; EXPWD is the
                // same with Abilitato false.
                case "EXPW":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                case "EXPWD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                case "TAP":
                    currimpianto.componenti[NElemento].device = 4;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "TAPD":
                    currimpianto.componenti[NElemento].device = 4;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111";
                    currimpianto.componenti[NElemento].zone = ";;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
            }
        }

        /// <summary>
        /// Counts how many of the first general.MAX_NUM_TASTIERE bits are set in the Tastiere
        /// presence mask; for example, a mask with bits 0 and 3 set gives 2.
        /// </summary>
        private short NumeroTastiere()
        {
            short retVal = 0;
            for (short count = 0; count < general.MAX_NUM_TASTIERE; count++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(count))) retVal++;
            }
            return retVal;
        }

        /// <summary>
        /// Same count as NumeroTastiere, but over the Expander presence array and checked with the
        /// array bit test.
        /// </summary>
        private short NumeroExpander()
        {
            short retVal = 0;
            for (short count = 0; count < general.MAX_NUM_EXPANDER; count++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(count))) retVal++;
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds currimpianto from scratch. Every slot is first marked empty, then the slots are
        /// filled in a fixed layout: slot 0 is the C2 unit, slots 1..100 are expansions, 101..115
        /// are keypads and 116..145 are shutter units. This layout matches the device numbers
        /// produced by TrovaDeviceCorrispondente, so the layout and the mapping must change
        /// together.
        /// </summary>
        public void InizializzaComponenti()
        {
            short numTastiere = NumeroTastiere();
            short numExpander = NumeroExpander();

            currimpianto = new impianto();

            // One slot per possible device; each starts with device -1, which NumeroComponenti and
            // the enable/disable helpers treat as empty, and with ord set to its own index.
            currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            for (short count = 0; count < MAX_NUM_DEVICES; count++)
            {
                currimpianto.componenti[count].device = -1;
                currimpianto.componenti[count].ord = count;
                currimpianto.componenti[count].terminali = "";
                currimpianto.componenti[count].zone = "";
                currimpianto.componenti[count].ViaRadio = false;
            }

            currimpianto.TipoCentrale = 1;
            // Slot 0 always holds the C2 unit with ten terminals, matching device 0 in the
            // terminal-index mapping.
            InserisciOggetto("C2", 0, 0);

            // Each expansion gets one of four types from two bits: presence and wireless. For
            // example, expansion 4 that is present and wireless becomes EXPW in slot 5, and one
            // that is absent and wired becomes EXPD.
            for (byte count = 0; count < general.MAX_NUM_EXPANDER; count++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(count)))
                {
                    if (myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(count))) InserisciOggetto("EXPW", count, 1 + count); else InserisciOggetto("EXP", count, 1 + count);
                }
                else
                {
                    if (myLib.general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(count))) InserisciOggetto("EXPWD", count, 1 + count); else InserisciOggetto("EXPD", count, 1 + count);
                }
            }
            // Keypads start after the 100 expansion slots: keypad count goes to slot
            // MAX_NUM_EXPANDER + count + 1, so keypad 0 lands in slot 101.
            for (byte count = 0; count < general.MAX_NUM_TASTIERE; count++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(count))) InserisciOggetto("TTX", count, MAX_NUM_EXPANDER + count + 1); else InserisciOggetto("TTXD", count, MAX_NUM_EXPANDER + count + 1);
            }
            // Shutter units start after expansions and keypads: 100 + 15 + count + 1, so unit 0
            // lands in slot 116 and unit 29 in slot 145, the last of the 146 slots.
            for (byte count = 0; count < general.MAX_NUM_TAPPARELLA; count++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(count))) InserisciOggetto("TAP", count, MAX_NUM_EXPANDER + MAX_NUM_TTX + count + 1); else InserisciOggetto("TAPD", count, MAX_NUM_EXPANDER + MAX_NUM_TTX + count + 1);
            }
        }

        /// <summary>
        /// Splits a flat physical terminal index into a device slot and a position in that slot's
        /// terminal string. Indices 0..9 map to device 0, 10..509 to devices 1..100 (five each),
        /// 510..539 to devices 101..115 (two each) and 540..659 to devices 116..145 (four each).
        /// Anything else gives -1/-1. All four Modello cases use the same ranges.
        /// </summary>
        private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short Terminale)
        {
            // For a Modello outside 0..3 no case matches, and Device and Terminale keep the values
            // the caller passed in.
            switch (_cliente.Modello)
            {
                case 0:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 510))
                    {
                        // Example: Indice 12 gives (12-10)/5+1 = device 1 and (12-10)%5 = terminal
                        // 2.
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 510) & (Indice < 540))
                    {
                        // Example: Indice 517 gives (517-510)/2+101 = device 104 and 7%2 =
                        // terminal 1.
                        Device = (short)(((Indice - 510) / 2) + 101);
                        Terminale = (short)((Indice - 510) % 2);
                    }
                    else if ((Indice >= 540) & (Indice < 660))
                    {
                        // Example: Indice 543 gives (543-540)/4+116 = device 116 and 3%4 =
                        // terminal 3, the last character of a four-character shutter string.
                        Device = (short)(((Indice - 540) / 4) + 116);
                        Terminale = (short)((Indice - 540) % 4);
                    }
                    else
                    {
                        // -1 in both outputs makes the caller skip this index.
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 1:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 510))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 510) & (Indice < 540))
                    {
                        Device = (short)(((Indice - 510) / 2) + 101);
                        Terminale = (short)((Indice - 510) % 2);
                    }
                    else if ((Indice >= 540) & (Indice < 660))
                    {
                        Device = (short)(((Indice - 540) / 4) + 116);
                        Terminale = (short)((Indice - 540) % 4);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 2:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 510))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 510) & (Indice < 540))
                    {
                        Device = (short)(((Indice - 510) / 2) + 101);
                        Terminale = (short)((Indice - 510) % 2);
                    }
                    else if ((Indice >= 540) & (Indice < 660))
                    {
                        Device = (short)(((Indice - 540) / 4) + 116);
                        Terminale = (short)((Indice - 540) % 4);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 3:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 510))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 510) & (Indice < 540))
                    {
                        Device = (short)(((Indice - 510) / 2) + 101);
                        Terminale = (short)((Indice - 510) % 2);
                    }
                    else if ((Indice >= 540) & (Indice < 660))
                    {
                        Device = (short)(((Indice - 540) / 4) + 116);
                        Terminale = (short)((Indice - 540) % 4);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Smaller mapping: 0..9 to device 0, 10..209 to devices 1..40 (five terminals each) and
        /// 210..239 to devices 41..55 (two each). Only Modello 0..2 are handled; other values leave
        /// the outputs untouched.
        /// </summary>
        private void TrovaDeviceCorrispondente_1_2(short Indice, ref short Device, ref short Terminale)
        {
            switch (_cliente.Modello)
            {
                case 0:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        // Example: Indice 213 gives (213-210)/2+41 = device 42, terminal 1.
                        Device = (short)(((Indice - 210) / 2) + 41);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 1:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 41);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 2:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 41);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same ranges as TrovaDeviceCorrispondente_1_2, but the two-terminal block starts at
        /// device 101, so Indice 210 maps to device 101, terminal 0. Modello 0..3 are handled.
        /// </summary>
        private void TrovaDeviceCorrispondente_3(short Indice, ref short Device, ref short Terminale)
        {
            switch (_cliente.Modello)
            {
                case 0:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 101);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 1:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 101);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 2:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 101);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case 3:
                    if ((Indice >= 0) & (Indice < N_TTX))
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= N_TTX) & (Indice < 210))
                    {
                        Device = (short)(((Indice - N_TTX) / 5) + 1);
                        Terminale = (short)((Indice - N_TTX) % 5);
                    }
                    else if ((Indice >= 210) & (Indice < 240))
                    {
                        Device = (short)(((Indice - 210) / 2) + 101);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }
        }

        private void StructToFormImpianto()
        {
            // Declared outside the loop and set to -1 once; with an unhandled Modello the mapping
            // never writes them, so every index is skipped.
            short Device = -1;
            short Terminale = -1;
            int m_IndiceDis = 0;
            int m_IndiceDN = 0;
            string tastVal = "";

            for (short count = 0; count < general.MAX_NUM_TERMINALI_FISICI; count++)
            {
                TrovaDeviceCorrispondente(count, ref Device, ref Terminale);
                // Uses the non-short-circuit &, which here is just a logical AND on two
                // already-computed bools.
                if ((Device > -1) & (Terminale > -1))
                {
                    // Skips slots whose terminal string is empty, so the Substring calls below
                    // always work on a populated string.
                    if (currimpianto.componenti[Device].terminali != "")
                    {
                        // Converts the terminal type to the digit stored in the string: 0→2, 1→3,
                        // 2→4, 3→5, and 4 or any other value →1. Only digits 2 to 5 count as used
                        // terminals in ContaComponentiValidi.
                        switch (_ram.Terminali[count].tipo_term)
                        {
                            case 0:
                                tastVal = "2";
                                break;
                            case 1:
                                tastVal = "3";
                                break;
                            case 2:
                                tastVal = "4";
                                break;
                            case 3:
                                tastVal = "5";
                                break;
                            case 4:
                                tastVal = "1";
                                break;
                            default:
                                tastVal = "1";
                                break;
                        }
                        // Replaces one character by position. For example, "11111" with Terminale
                        // 2 and tipo_term 1 becomes "11" + "3" + "11" = "11311".
                        currimpianto.componenti[Device].terminali = currimpianto.componenti[Device].terminali.Substring(0, Terminale) + tastVal + currimpianto.componenti[Device].terminali.Substring(Terminale + 1);
                    }
                }
            }
            // If the used-terminal count reaches general.MAX_NUM_TERMINALI_COMMERCIALI, every
            // remaining free "1" becomes "0". Otherwise every "0" becomes "1". Used digits 2 to 5
            // are left alone either way.
            int AbilitatiComm = NumeroComponenti();
            if (!(AbilitatiComm < general.MAX_NUM_TERMINALI_COMMERCIALI)) DisabilitaComponentiAttivi(); else AbilitaComponentiNonAttivi();


            // 101 and 116 are the first keypad slot and the first shutter slot from
            // InizializzaComponenti, so this loop covers exactly keypad slots 101..115.
            m_IndiceDN = 101;
            m_IndiceDis = 116;

            for (int count = m_IndiceDN; count < m_IndiceDis; count++)
            {
                // Guards the tastiere lookup, so a RAM array with fewer than 15 keypad entries
                // skips the extra slots instead of indexing past the end.
                if (count - m_IndiceDN < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[count - m_IndiceDN].TipoTastiera == 5 || _ram.tastiere[count - m_IndiceDN].TipoTastiera == 3)
                    {
                        currimpianto.componenti[count].terminali = "00";
                    }
                }
            }
        }

        /// <summary>
        /// Always discards and rebuilds currimpianto before filling it, so repeated calls never
        /// accumulate state; the panel is repainted only when bRefresh is true.
        /// </summary>
        private void StructToForm(bool bRefresh)
        {
            InizializzaComponenti();
            StructToFormImpianto();

            if (bRefresh) pnlDrawing.Refresh();
        }

        /// <summary>
        /// Sets tooltips and menu texts by looking up numeric ids in the global string table. The
        /// buttons are enabled from permission bits in the user group's authorisations; buttons 1
        /// and 2 share the same bit.
        /// </summary>
        private void CaricaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 100, true);

            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)25);

            toolStripMenuItem1.Text = myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true);
            toolStripMenuItem2.Text = myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true);
            toolStripMenuItem3.Text = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Fixes the slot counts used by InizializzaComponenti; it must run before StructToForm.
        /// </summary>
        private void Inizializza()
        {

            // 146 = 1 C2 slot + 100 expansions + 15 keypads + 30 shutter units, which matches the
            // slot layout.
            MAX_NUM_DEVICES = 146;

            MAX_NUM_TTX = 15;
            MAX_NUM_EXPANDER = 100;
            MAX_NUM_TAPPARELLA = 30;

        }

        /// <summary>
        /// Counts the characters that are 2, 3, 4 or 5. For example, "21311" gives 2 and "" gives
        /// 0; "0" and "1" are not counted.
        /// </summary>
        public int ContaComponentiValidi(string terminali)
        {
            int retVal = 0;

            for (int count = 0; count < terminali.Length; count++)
            {
                if ((terminali.Substring(count, 1) == "2") | (terminali.Substring(count, 1) == "3") | (terminali.Substring(count, 1) == "4") | (terminali.Substring(count, 1) == "5")) retVal++;
            }

            return retVal;
        }

        /// <summary>
        /// Sums used terminals over every occupied slot (device not -1); empty slots are skipped
        /// even if their string is non-empty.
        /// </summary>
        public int NumeroComponenti()
        {
            int result = 0;

            for (int count = 0; count < currimpianto.componenti.Length; count++)
            {
                if (currimpianto.componenti[count].device != -1) result = result + this.ContaComponentiValidi(currimpianto.componenti[count].terminali);
            }

            return result;
        }

        /// <summary>
        /// Turns every free "1" into "0" in occupied slots, so once the limit is reached no free
        /// terminal stays marked as available.
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device != -1) currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("1", "0");
            }
        }

        /// <summary>
        /// Reverse of DisabilitaComponentiAttivi: every "0" in an occupied slot becomes "1".
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // This also turns keypad strings that were "00" into "11", which is why the loop
                // below must follow.
                if (currimpianto.componenti[i].device != -1) currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("0", "1");
            }
            // This loop re-locks keypads whose TipoTastiera is 3 or 5, using the keypad slots
            // 101..115. StructToFormImpianto then applies the same rule to slots 101..115.
            for (int j = 101; j < 116; j++)
            {
                // Same bounds guard as in StructToFormImpianto, protecting the index into
                // _ram.tastiere.
                if (j - 101 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[j - 101].TipoTastiera == 5 || _ram.tastiere[j - 101].TipoTastiera == 3)
                    {
                        currimpianto.componenti[j].terminali = "00";
                    }
                }
            }
        }

        /// <summary>
        /// Three columns 122 pixels apart, chosen by quale % 3. For example, quale 4 gives 177. A
        /// negative quale gives a negative remainder in C# and so falls to 299.
        /// </summary>
        private short CalcolaPosizioneXTastiera(short quale)
        {
            if ((quale % 3) == 0) return 55; else if ((quale % 3) == 1) return 177; else return 299;
        }

        /// <summary>
        /// Rows of three, 60 pixels apart from y = 200. All three branches equal 200 + 60 * (quale
        /// / 3) with integer division, so quale 4 gives 260 and quale 5 also gives 260.
        /// </summary>
        private short CalcolaPosizioneYTastiera(short quale)
        {
            if (quale < 3) return 200; else if ((quale % 3) == 0) return (Convert.ToInt16(200 + 60 * (quale / 3))); else if ((quale % 3) == 1) return (Convert.ToInt16(200 + 60 * ((quale - 1) / 3))); else return (Convert.ToInt16(200 + 60 * ((quale - 2) / 3)));
        }

        /// <summary>
        /// Ten columns 82 pixels apart from x = 378, so x = 378 + 82 * (quale % 10). For example,
        /// quale 23 gives 624. A negative remainder hits the default 378.
        /// </summary>
        private short CalcolaPosizioneXEspansione(short quale)
        {
            switch (quale % 10)
            {
                case 0: return 378;
                case 1: return 460;
                case 2: return 542;
                case 3: return 624;
                case 4: return 706;
                case 5: return 788;
                case 6: return 870;
                case 7: return 952;
                case 8: return 1034;
                case 9: return 1116;
                default: return 378;
            }
        }

        /// <summary>
        /// Rows of N_TTX (10) expansions, 110 pixels apart from y = 5. For example, quale 23 gives
        /// 5 + 110 * 2 = 225, and any quale below 10 gives 5.
        /// </summary>
        private short CalcolaPosizioneYEspansione(short quale)
        {
            if (quale < N_TTX) return 5; else
            {
                switch (quale % N_TTX)
                {
                    case 0: return (Convert.ToInt16(5 + 110 * (quale / N_TTX)));
                    case 1: return (Convert.ToInt16(5 + 110 * ((quale - 1) / N_TTX)));
                    case 2: return (Convert.ToInt16(5 + 110 * ((quale - 2) / N_TTX)));
                    case 3: return (Convert.ToInt16(5 + 110 * ((quale - 3) / N_TTX)));
                    case 4: return (Convert.ToInt16(5 + 110 * ((quale - 4) / N_TTX)));
                    case 5: return (Convert.ToInt16(5 + 110 * ((quale - 5) / N_TTX)));
                    case 6: return (Convert.ToInt16(5 + 110 * ((quale - 6) / N_TTX)));
                    case 7: return (Convert.ToInt16(5 + 110 * ((quale - 7) / N_TTX)));
                    case 8: return (Convert.ToInt16(5 + 110 * ((quale - 8) / N_TTX)));
                    case 9: return (Convert.ToInt16(5 + 110 * ((quale - 9) / N_TTX)));
                }
                return (Convert.ToInt16(5 + 110 * (quale / N_TTX)));
            }
        }

        /// <summary>
        /// Same three-column grid as the keypads; a negative quale falls to the default 55.
        /// </summary>
        private short CalcolaPosizioneXTapparella(short quale)
        {
            switch (quale % 3)
            {
                case 0: return 55;
                case 1: return 177;
                case 2: return 299;
                default: return 55;
            }
        }

        /// <summary>
        /// Rows of three, 60 pixels apart starting at y = 503. For example, quale 7 gives 503 + 60
        /// * 2 = 623, and quale below 3 gives 503.
        /// </summary>
        private short CalcolaPosizioneYTapparella(short quale)
        {
            if (quale < 3) return 503; else
            {
                switch (quale % 3)
                {
                    case 0: return (Convert.ToInt16(503 + 60 * (quale / 3)));
                    case 1: return (Convert.ToInt16(503 + 60 * ((quale - 1) / 3)));
                    case 2: return (Convert.ToInt16(503 + 60 * ((quale - 2) / 3)));
                }
                return (Convert.ToInt16(503 + 60 * (quale / 3)));
            }
        }
    }
}
