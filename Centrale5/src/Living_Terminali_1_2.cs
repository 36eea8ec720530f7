/* riferimenti:
 * system.data
 * system.xml
 * system.drawing
 * system.windows.forms,
 FirebirdSQL.Data.FirebirdClient
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using myLib;
namespace Centrale5
{
    public partial class Living_Terminali_1_2 : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public byte[] _TERM;
        private byte _nDev;
        private frmMain _myForm;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private string[] _chiavi;

        #region dichiarazioni impianto
        /// <summary>
        /// One drawable slot of the system. device is a kind code set by InserisciOggetto (-1 for
        /// an empty slot, 3 for the control unit built at start-up, 2 for an expander, 1 for a
        /// keyboard). terminali holds one character per terminal: '0' and '1' mark a free terminal,
        /// and '2' to '5' mark a configured one. zone holds one fewer ';' than terminali has
        /// characters, which gives one empty field per terminal.
        /// </summary>
        struct componente
        {
            public short device;
            public short ord;
            public string terminali;
            public string zone;
            public bool Abilitato;
            public bool ViaRadio;
        }
        struct impianto
        {
            /// <summary>
            /// Holds MAX_NUM_DEVICES (56) slots once InizializzaComponenti has run. Slot 0 is the
            /// control unit, slots 1 to 40 are expanders, and slots from 41 upward are keyboards.
            /// </summary>
            public componente[] componenti;
            public short TipoCentrale;
        };
        /// <summary>
        /// Rebuilt from scratch on every StructToForm call, so any edits made to the previous
        /// instance are lost at each reload.
        /// </summary>
        private impianto currimpianto;

        #endregion

        /// <summary>
        /// Candidate values for impianto.TipoCentrale. InizializzaComponenti sets Centrale10Z.
        /// </summary>
        private const byte Centrale = 0;
        private const byte Centrale10Z = 1;
        private string sKeyCopy = "", sKeyPaste = "";
        /// <summary>
        /// Selection indices start at -1.
        /// </summary>
        private int SelDevice = -1;
        private int SelOrdDevice = -1;
        private int SelTerminale = -1;
        private int SelStatoTerminale = -1;
        private int MaxNumTerm = 100;
        /// <summary>
        /// Number of physical terminal indices mapped onto slot 0 by TrovaDeviceCorrispondente (0
        /// to 9). DrawTastiera also adds it to the vertical spacing of the second keyboard
        /// terminal.
        /// </summary>
        private const int N_TTX = 10;
        private const int N_EXP = 16;
        /// <summary>
        /// Equals 1 control-unit slot + 40 expander slots + 15 keyboard slots, which fixes the size
        /// of currimpianto.componenti.
        /// </summary>
        private const int MAX_NUM_DEVICES = 56;
        private const int MAX_NUM_TTX = 15;
        /// <summary>
        /// Used as the slot offset for keyboards: keyboard i goes to slot i + MAX_NUM_EXPANDER + 1,
        /// so keyboard 0 lands in slot 41.
        /// </summary>
        private const int MAX_NUM_EXPANDER = 40;
        bool bDoDragDrop = false;
        bool bDoTaglia = false;
        private bool isShowToolTip=false;
        private string sCut = "";
        #region dichiarazioni terminali
        private int _OldTerminale = 0;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.PictureBox pictureBox56;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblPlaceHolder;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Panel pnlDrawing;
        private System.Windows.Forms.PictureBox pbDouble;
        private System.Windows.Forms.PictureBox pbIO;
        private System.Windows.Forms.PictureBox pbDescrizione;
        private System.Windows.Forms.PictureBox pbElimina;
        private System.Windows.Forms.PictureBox pbCentrale10Z;
        private System.Windows.Forms.PictureBox pbMorsettoSELO;
        private System.Windows.Forms.PictureBox pbMorsettoSELV;
        private System.Windows.Forms.PictureBox pbConnessioniO;
        private System.Windows.Forms.PictureBox pbMorsettoOFFO;
        private System.Windows.Forms.PictureBox pbMorsettoOFFV;
        private System.Windows.Forms.PictureBox pbConnessioniV;
        private System.Windows.Forms.PictureBox pbBadenia;
        private System.Windows.Forms.PictureBox pbSensore;
        private System.Windows.Forms.PictureBox pbEspansione;
        private System.Windows.Forms.PictureBox pbTastiera;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCut;
        private System.Windows.Forms.PictureBox pbTastieraD;
        private System.Windows.Forms.PictureBox pbEspansioneD;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox PBwireless;
        private System.Windows.Forms.PictureBox pbWirelessoff;
        private System.Windows.Forms.PictureBox pbSensfumo;
        private System.Windows.Forms.PictureBox pbcontattomagn;
        private System.Windows.Forms.PictureBox pbMC200;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.PictureBox pbDT200;
        private System.Windows.Forms.PictureBox pbXDT200;
        private System.Windows.Forms.PictureBox pbXIR200;
        private System.Windows.Forms.PictureBox pbOTT100;
        private System.Windows.Forms.PictureBox pbVideoSensore;
        private System.Windows.Forms.PictureBox pbTastieraAlienG;
        private System.Windows.Forms.PictureBox pbTastieraAlienS;
        private System.Windows.Forms.PictureBox pbTastieraAria;
        private System.Windows.Forms.PictureBox pbTastieraAria_D;
        private System.Windows.Forms.PictureBox pbTastieraAlienS_D;
        private System.Windows.Forms.PictureBox pbTastieraAlienG_D;
        private System.Windows.Forms.PictureBox pbTastieraAriaWire_D;
        private System.Windows.Forms.PictureBox pbTastieraAriaWire;
        private System.Windows.Forms.PictureBox pbSensore_I;
        private System.Windows.Forms.PictureBox pbSensore_T;
        private System.Windows.Forms.PictureBox pbRele;
        private System.Windows.Forms.PictureBox pbDimmer;
        private System.Windows.Forms.PictureBox pbBuzzer;

        public Living_Terminali_1_2(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TERM, byte nDev, frmMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref string[] chiavi)
        {
            // InitializeComponent must run before ApplicaSkin, because ApplicaSkin writes to
            // toolStrip1 and that control is created by the designer code.
            InitializeComponent();
            ApplicaSkin();
            // The fields take the values the caller's variables hold at construction, so a later
            // reassignment of those variables by the caller is not seen here.
            this._ram = ram;
            this._DatiGlobali = DatiGlobali;
            this._TERM = TERM;
            this._chiavi = chiavi;
            this._nDev = nDev;
            this._myForm = myForm;
            this._cliente = cliente;
            this._pb = pb;
        }

        /// <summary>
        /// Applica il colore della skin alla barra strumenti
        /// </summary>
        private void ApplicaSkin()
        {
            // Builds an opaque colour from the three shared skin components in myLib.general. Only
            // the toolbar background is recoloured.
            Color colore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = colore;
        }

        private void Living_Terminali_Load(object sender, EventArgs e)
        {
            // The order matters: tooltips and authorizations come first, then the menu texts, and
            // finally the model is rebuilt and the panel repainted.
            this.CaricaLingua();
            this.Inizializza();
            this.StructToForm();
        }

        private void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            // Fills slot NElemento with the defaults for one kind. Terminal strings start as all
            // '1', with 10 for C2, 5 for expanders and 2 for keyboards. The "D" variants differ
            // only by Abilitato = false. An unknown Tipo leaves the slot unchanged. ViaRadio is
            // written only by the expander cases, so the other kinds keep the value already in the
            // slot.
            switch (Tipo)
            {
                #region C1
                case "C1":
                    currimpianto.componenti[NElemento].device = 0;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                #endregion
                #region C2
                case "C2":
                    currimpianto.componenti[NElemento].device = 3;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111111111";
                    currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                #endregion
                #region TTX
                case "TTX":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11"; //XT
                    currimpianto.componenti[NElemento].zone = ";"; //XT
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                #endregion
                #region TTXD
                case "TTXD":
                    currimpianto.componenti[NElemento].device = 1;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11"; //XT
                    currimpianto.componenti[NElemento].zone = ";"; //XT
                    currimpianto.componenti[NElemento].Abilitato = false;
                    break;
                #endregion
                #region EXP
                case "EXP":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                #endregion
                #region EXPD
                case "EXPD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                #endregion
                #region EXPW
                case "EXPW":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                #endregion
                #region EXPWD
                case "EXPWD":
                    currimpianto.componenti[NElemento].device = 2;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                    #endregion
            }

        }
        /// <summary>
        /// Restituisce il numero di tastiere inserite nell'impianto
        /// </summary>
        /// <returns>Numero di tastiere</returns>
        private short NumeroTastiere()
        {
            // Counts the set bits of the 32-bit Tastiere presence mask, from bit 0 up to
            // general.MAX_NUM_TASTIERE - 1. For example, a mask with bits 0 and 2 set gives 2.
            short ret = 0;
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(this._ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    ret++;
            }
            return ret;
        }
        /// <summary>
        /// Restituisce il numero di espansioni inserite nell'impianto
        /// </summary>
        /// <returns>Numero di espansioni</returns>
        private short NumeroExpander()
        {
            // Same count as NumeroTastiere, but over the byte-array presence map of expanders,
            // tested bit by bit up to general.MAX_NUM_EXPANDER.
            short ret = 0;
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet_Array(this._ram.DevPresenti.Expander, Convert.ToByte(i)))
                    ret++;
            }
            return ret;
        }
        /// <summary>
        /// Procedura per identificare i componenti presenti sull'impianto
        /// </summary>
        public void InizializzaComponenti()
        {
            short NTastiere = NumeroTastiere();
            short NExpander = NumeroExpander();

            // The new impianto replaces the previous one, and every slot starts from default
            // values before the loop below.
            this.currimpianto = new impianto();
            this.currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            for (short i = 0; i < MAX_NUM_DEVICES; i++)
            {
                // A device value of -1 together with empty terminali marks a slot as absent.
                // NumeroComponenti and the enable/disable helpers skip it by device, and
                // StructToFormImpianto skips it by the empty string. Abilitato is left at its
                // default of false.
                this.currimpianto.componenti[i].device = -1;
                this.currimpianto.componenti[i].ord = i;
                this.currimpianto.componenti[i].terminali = "";
                this.currimpianto.componenti[i].zone = "";
                this.currimpianto.componenti[i].ViaRadio = false;

            }
            this.currimpianto.TipoCentrale = Centrale10Z;

            // Slot 0 receives the 10-terminal unit, which matches the N_TTX indices that
            // TrovaDeviceCorrispondente maps to device 0.
            this.InserisciOggetto("C2", 0, 0);

            // Every expander index gets a slot (1 + i) whether or not it is present. The presence
            // bit chooses between the enabled and "D" variants, and the wireless bit chooses the
            // "W" variants. For example, expander 3, present and wireless, gives slot 4 = "EXPW".
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet_Array(this._ram.DevPresenti.Expander, Convert.ToByte(i)))
                {
                    if (myLib.general.IsBitSet_Array(this._ram.exp_wireless.abilitati, Convert.ToByte(i)))
                        InserisciOggetto("EXPW", i, 1 + i);
                    else
                        InserisciOggetto("EXP", i, 1 + i);
                }
                else
                {
                    if (myLib.general.IsBitSet_Array(this._ram.exp_wireless.abilitati, Convert.ToByte(i)))
                        InserisciOggetto("EXPWD", i, 1 + i);
                    else
                        InserisciOggetto("EXPD", i, 1 + i);
                }
            }

            // Keyboards follow the same pattern with a 32-bit mask. Keyboard i goes to slot i +
            // 41, and a missing keyboard still gets a slot, only with Abilitato = false.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(this._ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    InserisciOggetto("TTX", i, i + MAX_NUM_EXPANDER + 1);
                else
                    InserisciOggetto("TTXD", i, i + MAX_NUM_EXPANDER + 1);
            }

        }


        /// <summary>
        /// Procedura per assegnare l'indice relativo alla descrizione di un device
        /// </summary>
        private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short Terminale)
        {
            #region MODULO CENTRALE
            // Maps a physical terminal index to a slot and a terminal position inside it. The four
            // model cases use identical rules. For a model not listed, Device and Terminale keep
            // whatever values the caller passed in.
            switch (this._cliente.Modello)
            {
                case (byte)general.Modelli.Living_4F:
                    // Indices 0 to 9 belong to slot 0, and the position equals the index.
                    if (Indice >= 0 & Indice < N_TTX)
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= N_TTX & Indice < 210)
                    {
                        // Five terminals per expander. For example, index 27 gives (27 - 10) / 5 +
                        // 1 = 4 and (27 - 10) % 5 = 2, which is slot 4, position 2. Index 209 ends
                        // at slot 40, position 4.
                        Device = Convert.ToInt16((Indice - N_TTX) / 5 + 1);
                        Terminale = Convert.ToInt16((Indice - N_TTX) % 5);
                    }
                    else if (Indice >= 210 & Indice < 240)
                    {
                        // Two terminals per keyboard starting at slot 41. For example, index 215
                        // gives (5 / 2) + 41 = 43 and 5 % 2 = 1.
                        Device = Convert.ToInt16((Indice - 210) / 2 + 41);
                        Terminale = Convert.ToInt16((Indice - 210) % 2);
                    }
                    else
                    {
                        // Indices below 0 or from 240 upward return -1/-1, and the caller treats
                        // that pair as "no slot".
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case (byte)general.Modelli.Living_4L:
                    if (Indice >= 0 & Indice < N_TTX)
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= N_TTX & Indice < 210)
                    {
                        Device = Convert.ToInt16((Indice - N_TTX) / 5 + 1);
                        Terminale = Convert.ToInt16((Indice - N_TTX) % 5);
                    }
                    else if (Indice >= 210 & Indice < 240)
                    {
                        Device = Convert.ToInt16((Indice - 210) / 2 + 41);
                        Terminale = Convert.ToInt16((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case (byte)general.Modelli.Living_5L:
                    if (Indice >= 0 & Indice < N_TTX)
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= N_TTX & Indice < 210)
                    {
                        Device = Convert.ToInt16((Indice - N_TTX) / 5 + 1);
                        Terminale = Convert.ToInt16((Indice - N_TTX) % 5);
                    }
                    else if (Indice >= 210 & Indice < 240)
                    {
                        Device = Convert.ToInt16((Indice - 210) / 2 + 41);
                        Terminale = Convert.ToInt16((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                case (byte)general.Modelli.Living_5M:
                    if (Indice >= 0 & Indice < N_TTX)
                    {
                        Device = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= N_TTX & Indice < 210)
                    {
                        Device = Convert.ToInt16((Indice - N_TTX) / 5 + 1);
                        Terminale = Convert.ToInt16((Indice - N_TTX) % 5);
                    }
                    else if (Indice >= 210 & Indice < 240)
                    {
                        Device = Convert.ToInt16((Indice - 210) / 2 + 41);
                        Terminale = Convert.ToInt16((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }
            #endregion

        }

        private void StructToFormImpianto()
        {
            // These are declared once outside the loop and start at -1. If the model matches no
            // case in TrovaDeviceCorrispondente, they stay -1 and no terminal is marked.
            short Device = -1, Terminale = -1;
            string sTipo = "";

            //qui aggiorno la struttura dei componenti in base a quanto trovato sul campo, relativo sempre al primo livello funzioni

            for (short i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Walks every physical terminal and writes its type code into the character at
                // position Terminale of the mapped slot. The result then drives both the count
                // below and the drawing.
                this.TrovaDeviceCorrispondente(i, ref Device, ref Terminale);

                if (Device > -1 & Terminale > -1)
                {
                    //Se non è stato aggiunto il terminale all'impianto non lo considero
                    if (this.currimpianto.componenti[Device].terminali != "")
                    {
                        // Translates tipo_term into the terminali character code: 0→'2', 1→'3',
                        // 2→'4', 3→'5'. The value 4 and anything unknown fall back to '1', a free
                        // terminal. For example, tipo_term 1 at index 27 turns slot 4 from "11111"
                        // into "11311".
                        switch (this._ram.Terminali[i].tipo_term)
                        {
                            case 0:
                                sTipo = "2";
                                break;
                            case 1:
                                sTipo = "3";
                                break;
                            case 2:
                                sTipo = "4";
                                break;
                            case 3:
                                sTipo = "5";
                                break;
                            case 4:
                                sTipo = "1";
                                break;
                            default:
                                sTipo = "1";
                                break;
                        }
                        // Replaces exactly one character. Terminale must be smaller than the
                        // string length, and the mapping above keeps it within 10, 5 or 2
                        // positions for the three slot kinds.
                        this.currimpianto.componenti[Device].terminali = this.currimpianto.componenti[Device].terminali.Substring(0, Terminale) + sTipo + this.currimpianto.componenti[Device].terminali.Substring(Terminale + 1);
                    }
                }
            }

            // Only codes '2' to '5' are counted. At or above
            // general.MAX_NUM_TERMINALI_COMMERCIALI, every free '1' becomes '0' so nothing more
            // can be shown as available. Below that, every '0' goes back to '1'. Configured codes
            // are untouched in both branches.
            if (!(this.NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)) //Siamo pieni: devo disabilitare tutto
            {
                this.DisabilitaComponentiAttivi();
            }
            else
            {
                this.AbilitaComponentiNonAttivi();
            }


            //Se abbiamo delle tastiere aria o Alien, il terminale speaker è fisso disabilitato

            for (int i = 41; i < MAX_NUM_DEVICES; i++)
            {
                // The bound check keeps i - 41 inside _ram.tastiere. Keyboards of type 5 or 3 get
                // "00" regardless of what was read from the field. This runs after both branches
                // above, so the override also holds when everything was disabled.
                if (i - 41 < this._ram.tastiere.Length)
                {                    
                    if (this._ram.tastiere[i - 41].TipoTastiera == 5 || this._ram.tastiere[i - 41].TipoTastiera == 3)
                    {
                        this.currimpianto.componenti[i].terminali = "00";
                        

                    }
                }
            }

        }

        /// <summary>
        /// Procedura per caricare la struttura impianto e aggiornare il disegno
        /// </summary>
        private void StructToForm()
        {

            // The model must be rebuilt before the field data is overlaid on it. Refresh then
            // invalidates pnlDrawing and repaints it immediately from the new currimpianto.
            this.InizializzaComponenti();
            this.StructToFormImpianto();
            this.pnlDrawing.Refresh();

        }

        /// <summary>
        /// Carica le stringhe di lingua
        /// </summary>
        private void CaricaLingua()
        {
            // Tooltips come from the global string table by numeric id.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(9827, this._DatiGlobali.StringheGlobali, 100, true);

            // Buttons 1 and 2 share authorization 24 and button 3 uses 25. toolStripButton4 only
            // gets a tooltip here and keeps its designer enabled state.
            toolStripButton1.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 25);
        }

        private void Inizializza()
        {
            // Context menu captions come from the same string table as the toolbar tooltips.
            toolStripMenuItem1.Text = StringheFunct.CercaStringa(9200, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripMenuItem2.Text = StringheFunct.CercaStringa(9199, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripMenuItem3.Text = StringheFunct.CercaStringa(9201, this._DatiGlobali.StringheGlobali, 0, true);
        }
        /// <summary>
        /// Restituisce il numero di terminali validi in base alla stringa che trova
        /// </summary>
        /// <param name="terminali">Stringa dei terminali</param>
        /// <returns>Il numero di terminali validi trovati</returns>
        public int ContaComponentiValidi(string terminali)
        {
            // Counts only characters '2' to '5', which are the configured terminals. Free ('1')
            // and unavailable ('0') positions are not counted. For example, "11311" gives 1, and
            // an empty string gives 0.
            int ret = 0;
            for (int i = 0; i < terminali.Length; i++)
            {
                if (terminali.Substring(i, 1) == "2" | terminali.Substring(i, 1) == "3" | terminali.Substring(i, 1) == "4" | terminali.Substring(i, 1) == "5")
                    ret += 1;
            }
            return ret;
        }
        /// <summary>
        /// Restituisce il numero di terminali attivi in programmazione
        /// </summary>
        /// <returns>Il numero di terminali attivi</returns>
        public int NumeroComponenti()
        {
            // Sums the configured terminals over every slot whose device is not -1.
            // StructToFormImpianto compares this total with the commercial limit.
            int ret = 0;
            for (int i = 0; i < this.currimpianto.componenti.Length; i++)
            {
                if (this.currimpianto.componenti[i].device != -1)
                    ret += this.ContaComponentiValidi(this.currimpianto.componenti[i].terminali);
            }
            return ret;
        }
        /// <summary>
        /// Disabilita i terminali in programmazione
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            // Turns every free '1' into '0' in occupied slots. Configured codes '2' to '5' remain.
            for (int i = 0; i < this.currimpianto.componenti.Length; i++)
            {
                if (this.currimpianto.componenti[i].device != -1)
                    this.currimpianto.componenti[i].terminali = this.currimpianto.componenti[i].terminali.Replace("1", "0");
            }
        }
        /// <summary>
        /// Abilita i terminali disabilitati in programmazione
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            // Reverses DisabilitaComponentiAttivi. Because this Replace also turns a forced "00"
            // into "11", the keyboard loop below must run afterwards.
            for (int i = 0; i < this.currimpianto.componenti.Length; i++)
            {
                if (this.currimpianto.componenti[i].device != -1)
                    this.currimpianto.componenti[i].terminali = this.currimpianto.componenti[i].terminali.Replace("0", "1");
            }

            for (int i = 41; i < MAX_NUM_DEVICES; i++)
            {
                if (i - 41 < this._ram.tastiere.Length)
                {
                    // Keyboards of type 5 or 3 are put back to "00" after the global '0'→'1'
                    // replace.
                    if (this._ram.tastiere[i - 41].TipoTastiera == 5 || this._ram.tastiere[i - 41].TipoTastiera == 3)
                    {
                        this.currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
        }
        /// <summary>
        /// Calcola la posizione in X della tastiera in base all'indice inserito
        /// </summary>
        /// <param name="quale">Identifica la tastiera per la quale è richiesto il calcolo della posizione in X</param>
        /// <returns>La posizione in X della tastiera</returns>
        private short CalcolaPosizioneXTastiera(short quale)
        {
            // Keyboards sit in two columns: even indices at x = 50 and odd indices at x = 238.
            if (quale % 2 == 0)
                // xè pari (sinistra)
                return 50;
            else
                // xè dispari (destra)
                return 238;
        }
        /// <summary>
        /// Calcola la posizione in Y della tastiera in base all'indice inserito
        /// </summary>
        /// <param name="quale">Identifica la tastiera per la quale è richiesto il calcolo della posizione in Y</param>
        /// <returns>La posizione in Y della tastiera</returns>
        private short CalcolaPosizioneYTastiera(short quale)
        {
            // Each pair of keyboards shares one row, 120 pixels apart, starting at y = 200. For
            // example, quale 3 gives 200 + 120 * 1 = 320, and quale 4 gives 440. Both branches
            // compute the same row as quale / 2.
            if (quale < 2)
                // mi trovo sotto le centrali
                return 200;
            else if (quale % 2 == 0)
                // xè pari
                return Convert.ToInt16(200 + 120 * (quale / 2));
            else
                return Convert.ToInt16(200 + 120 * ((quale - 1) / 2));
        }
        /// <summary>
        /// Calcola la posizione in X dell'espansione in base all'indice inserito
        /// </summary>
        /// <param name="quale">Identifica l'espansione per la quale è richiesto il calcolo della posizione in X</param>
        /// <returns>La posizione in X dell'espansione</returns>
        private short CalcolaPosizioneXEspansione(short quale)
        {
            // Expanders fill five columns 112 pixels apart, from x = 378 to x = 826. In C# a
            // negative quale gives a negative remainder, which lands on the default of 378.
            switch (quale % 5)
            {
                case 0:
                    return 378;
                case 1:
                    return 490;
                case 2:
                    return 602;
                case 3:
                    return 714;
                case 4:
                    return 826;
                default:
                    return 378;
            }
        }
        /// <summary>
        /// Calcola la posizione in Y dell' espansione in base all'indice inserito
        /// </summary>
        /// <param name="quale">Identifica l'espansione per la quale è richiesto il calcolo della posizione in Y</param>
        /// <returns>La posizione in Y dell'espansione</returns>
        private short CalcolaPosizioneYEspansione(short quale)
        {
            // Every group of five expanders shares a row 140 pixels lower, starting at y = 5. For
            // example, quale 7 gives (7 - 2) / 5 = 1 and y = 145. Each case equals 5 + 140 *
            // (quale / 5).
            if (quale < 5)
                return 5;
            else
            {
                switch (quale % 5)
                {
                    case 0:
                        return Convert.ToInt16(5 + 140 * (quale / 5));
                    case 1:
                        return Convert.ToInt16(5 + 140 * ((quale - 1) / 5));
                    case 2:
                        return Convert.ToInt16(5 + 140 * ((quale - 2) / 5));
                    case 3:
                        return Convert.ToInt16(5 + 140 * ((quale - 3) / 5));
                    case 4:
                        return Convert.ToInt16(5 + 140 * ((quale - 4) / 5));
                }
                return Convert.ToInt16(5 + 140 * (quale / 5));
            }
        }
        /// <summary>
        /// Disegna su un oggetto panel la tastiera, le connessioni al terminale speaker e i terminali 
        /// </summary>
        /// <param name="e">Parametri dell'oggetto panel</param>
        /// <param name="quale">Indice relativo alla tastiera</param>
        /// <param name="conf">Configurazione connessioni delle componenti</param>
        /// <param name="Abilitato">Definisce lo stato di abilitazione della tastiera</param>
        private void DrawTastiera(PaintEventArgs e, short quale, string conf, bool Abilitato)
        {
            // x and y are reused for every image drawn. Each case recomputes them from the base
            // position, so nothing carries over from one terminal to the next.
            short x = 0, y = 0, i;
            Image imm = null;
            Image imm2 = null;
            float iSizeX, iSizetr;
            short ind_temp = 0;

            // The base position depends only on quale.
            x = this.CalcolaPosizioneXTastiera(quale);
            y = this.CalcolaPosizioneYTastiera(quale);

            //S'identificano gli oggetti da visualizzare, considerando che sono 2
            if (!Abilitato)
            {
                // A keyboard that is not enabled is drawn with the disabled image whatever its
                // type. _ram.tastiere[quale] is still read below, so quale must be a valid index
                // into that array.
                e.Graphics.DrawImage(this.pbTastieraD.Image, x, y, this.pbTastieraD.Width, this.pbTastieraD.Height);
            }
            else
            {
                // The keyboard image is chosen by TipoTastiera: 6, 5, 3 and 4 each have their own
                // image, and any other value uses the generic keyboard image.
                if (_ram.tastiere[quale].TipoTastiera == 6)
                    e.Graphics.DrawImage(this.pbTastieraAriaWire.Image, x, y, this.pbTastieraAriaWire.Width, this.pbTastieraAriaWire.Height);
                else if (_ram.tastiere[quale].TipoTastiera == 5)
                    e.Graphics.DrawImage(this.pbTastieraAria.Image, x, y, this.pbTastieraAlienG.Width, this.pbTastieraAlienG.Height);
                else if (_ram.tastiere[quale].TipoTastiera == 3)
                    e.Graphics.DrawImage(this.pbTastieraAlienS.Image, x, y, this.pbTastieraAlienS.Width, this.pbTastieraAlienS.Height);
                else if (_ram.tastiere[quale].TipoTastiera == 4)
                    e.Graphics.DrawImage(this.pbTastieraAlienG.Image, x, y, this.pbTastieraAria.Width, this.pbTastieraAria.Height);
                else
                    e.Graphics.DrawImage(this.pbTastiera.Image, x, y, this.pbTastiera.Width, this.pbTastiera.Height);
            }
            
            //Con le tastiere Aria/Alien non si possono avere connnessioni se non sul first, evito di disegnarle
                if (_ram.tastiere[quale].TipoTastiera != 5 && _ram.tastiere[quale].TipoTastiera != 3)
                {
                    // Draws the two keyboard terminals. dc selects the character of conf and the
                    // position.
                    for (int dc = 0; dc < 2; dc++)
                    {
                        // conf must have at least two characters. A non-digit character makes
                        // Convert.ToInt16 throw a FormatException.
                        i = Convert.ToInt16(conf.Substring(dc, 1));
                        // Gets the physical terminal index used for the lookups in _ram.Terminali
                        // below.
                        ind_temp = general.TrovaIndiceCorrispondente(this._cliente.Firmware, this._cliente.Modello, 1, quale, Convert.ToInt16(dc));
                        switch (i)
                        {
                            case 0:
                                //nessuna connessione
                            y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 35) + dc * this.pbMorsettoOFFV.Height - 2);
                                // Code 0 draws only the disconnected terminal image. Its y is 35
                                // pixels below the keyboard top, plus one image height for the
                                // second terminal.
                                x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale));
                                e.Graphics.DrawImage(this.pbMorsettoOFFV.Image, x, y, this.pbMorsettoOFFV.Width, this.pbMorsettoOFFV.Height);                            
                                break;
                            case 1:
                                //nessuna connessione: oggetto disabilitato
                                break;
                            case 2:
                                //Visualizza immagine sensore e morsetti
                                //connessione con sensore
                                imm = this.pbSensore.Image;
                                iSizeX = 32;
                                iSizetr = 10;
                                // Bit 7 of livelli_1 is checked before bit 6, so it wins when both
                                // are set. Either bit switches to a narrower sensor variant and
                                // shortens both connector widths: 24 instead of 32, and 3 instead
                                // of 10.
                                if (myLib.general.IsBitSet(this._ram.Terminali[ind_temp].livelli_1, 7))
                                {
                                    imm = this.pbSensore_T.Image;
                                    iSizeX = 24;
                                    iSizetr = 3;
                                }
                                else if (myLib.general.IsBitSet(this._ram.Terminali[ind_temp].livelli_1, 6))
                                {
                                    imm = this.pbSensore_I.Image;
                                    iSizeX = 24;
                                    iSizetr = 3;
                                }

                            // The second terminal is moved down by the width of the terminal image
                            // plus 9 pixels.
                            y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 30)+(this.pbMorsettoOFFV.Width+9)*dc );
                                if ((dc % 2) == 0)
                                {
                                    // The first terminal's device sits 55 pixels left of the
                                    // keyboard and gets a connector of width iSizeX.
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 55);
                                    // When a physical terminal is associated with this index, the
                                    // video sensor image replaces the chosen sensor image.
                                    if (general.EsisteTerminaleFisicoAssociato(this._ram, ind_temp))
                                    {
                                        e.Graphics.DrawImage(this.pbVideoSensore.Image, x, y, this.pbVideoSensore.Width, this.pbVideoSensore.Height);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawImage(imm, x, y, this.pbSensore.Width, this.pbSensore.Height);
                                    }
                                // The connector for the first terminal is drawn 40 pixels below
                                // the keyboard top.
                                y =Convert.ToInt16( (this.CalcolaPosizioneYTastiera(quale)+40) + 30 * dc);                                   
                                    x = Convert.ToInt16((this.CalcolaPosizioneXTastiera(quale) - iSizeX));
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, (float)x, (float)y, iSizeX, (float)this.pbConnessioniO.Height);
                                }
                                else
                                {
                                    // The second terminal's device sits closer (32 pixels left)
                                    // and uses the short connector of width iSizetr. Its connector
                                    // row is 25 pixels lower instead of 30.
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 32);
                                    if (general.EsisteTerminaleFisicoAssociato(this._ram, ind_temp))
                                    {
                                        e.Graphics.DrawImage(this.pbVideoSensore.Image, x, y, this.pbVideoSensore.Width, this.pbVideoSensore.Height);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawImage(imm, x, y, this.pbSensore.Width, this.pbSensore.Height);
                                    }
                                y =Convert.ToInt16( (this.CalcolaPosizioneYTastiera(quale) + 40) + 25 * dc);                                   
                                    x = Convert.ToInt16((this.CalcolaPosizioneXTastiera(quale) - iSizetr));
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, (float)x, (float)y, iSizetr, (float)this.pbConnessioniO.Height);
                                }
                                break;
                            case 3:
                                //connessione con badenia
                                imm2 = this.pbBadenia.Image;
                                // Bits 2, 6 and 7 of opt_out.opzioni are tested in that order, and
                                // the first one set picks the image. When none is set, the default
                                // output image chosen just above is kept.
                                if (myLib.general.IsBitSet(this._ram.Terminali[ind_temp].opt_out.opzioni, 2))
                                    imm2 = this.pbBuzzer.Image;
                                else if (myLib.general.IsBitSet(this._ram.Terminali[ind_temp].opt_out.opzioni, 6))
                                    imm2 = this.pbDimmer.Image;
                                else if(myLib.general.IsBitSet(this._ram.Terminali[ind_temp].opt_out.opzioni, 7))
                                    imm2 = this.pbRele.Image;
                            // For codes 3 to 5, the second terminal is offset by the terminal
                            // image width plus N_TTX (10), one pixel more than the sensor case.
                            y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 30) + (this.pbMorsettoOFFV.Width + N_TTX) * dc);
                                if ((dc % 2) == 0)
                                {
                                    // The first terminal's device sits 50 pixels left and gets a
                                    // 20-pixel connector. The second terminal sits 32 pixels left
                                    // and gets a 3-pixel connector.
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 50);
                                    e.Graphics.DrawImage(imm2, x, y, this.pbBadenia.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 40) + 30 * dc);
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 20);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 20, this.pbConnessioniO.Height);
                                }
                                else
                                {
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 32);
                                    e.Graphics.DrawImage(imm2, x, y, this.pbBadenia.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale)+40) + 25 * dc);                                   
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 2);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 3, this.pbConnessioniO.Height);
                                }
                                break;
                            case 4:
                                //connessione su ingresso 3k9
                            y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 30) + (this.pbMorsettoOFFV.Width + N_TTX) * dc);
                            // Same layout as code 3, drawn with the pbIO image.
                            if ((dc % 2) == 0)
                                {
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 50);
                                    e.Graphics.DrawImage(this.pbIO.Image, x, y, this.pbIO.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 40) + 30 * dc);
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 20);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 20, this.pbConnessioniO.Height);
                                }
                                else
                                {
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 32);
                                    e.Graphics.DrawImage(this.pbIO.Image, x, y, this.pbIO.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 40) + 25 * dc);
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 2);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 3, this.pbConnessioniO.Height);
                                }
                                break;
                            case 5:
                                //connessione doppia
                            y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 30) + (this.pbMorsettoOFFV.Width + N_TTX) * dc);
                            // Same layout as code 3, drawn with the pbDouble image. Codes outside
                            // 0 to 5 draw nothing.
                            if ((dc % 2) == 0)
                                {
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 50);
                                    e.Graphics.DrawImage(this.pbDouble.Image, x, y, this.pbDouble.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 40) + 30 * dc);
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 20);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 20, this.pbConnessioniO.Height);
                                }
                                else
                                {
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 32);
                                    e.Graphics.DrawImage(this.pbDouble.Image, x, y, this.pbDouble.Width, this.pbMorsettoOFFV.Height);
                                y = Convert.ToInt16((this.CalcolaPosizioneYTastiera(quale) + 40) + 25 * dc);
                                    x = Convert.ToInt16(this.CalcolaPosizioneXTastiera(quale) - 2);
                                    e.Graphics.DrawImage(this.pbConnessioniO.Image, x, y, 3, this.pbConnessioniO.Height);
                                }
                                break;
                        };
                    }
                }
        }

    }

}
