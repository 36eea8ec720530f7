/*
 * Hosts the firmware-update window for a Prime panel and the devices attached to it. The
 * constructor stores the caller's shared objects, colours the tool strip, fills every caption with
 * localized text, and then appends version numbers that the native libdriver.dll writes into a
 * UInt16 buffer. The native entry points declared here take a byte buffer, a next byte and a
 * check_version flag for each device family. Separate socket helpers send shell commands over TCP
 * and scan the text that comes back. The polling helpers loop against a timeout, drive a WinForms
 * progress bar and call Application.DoEvents so the window keeps repainting while they block the
 * UI thread.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmAggFirmwarePrime : Form
    {
        /// <summary>
        /// The next five fields are assigned once, in the constructor, from its arguments. The
        /// language and version setup that runs later in the constructor reads _DatiGlobali, so
        /// these assignments must come first.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        globaldef.globaldatatype _DatiGlobali;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        IxraVex.frmMain _myMainForm;
        /// <summary>
        /// Kept as a byte so it can be passed directly to the byte check_version parameter that the
        /// native update functions take.
        /// </summary>
        byte bCheckVersion = 1; // 0: non verifica versione - 1: verifica versione

        #region controlli
        /// <summary>
        /// These controls are created in InitializeComponent and are null until it has run. Any
        /// method that touches them has to be called after that point in the constructor.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label lblTitolo;
        private Button btnGO_PrimeLan;
        private GroupBox grpPrimeLan;
        private Label lblFase3_LAN;
        private Label lblFase2_LAN;
        private Label lblFase1_LAN;
        private Label lblFase3_Info_LAN;
        private Label lblFase2_Info_LAN;
        private Label lblFase1_Info_LAN;
        private PictureBox pbOp1_1;
        private PictureBox pbOp1_0;
        private ProgressBar progressBar1;
        private Button btnPrime;
        private Button btnPrimeLan;
        private GroupBox grpAggiornatorePrimeLan;
        /// <summary>
        /// This is the only public control field, so code outside the form can read or fill this
        /// package list directly.
        /// </summary>
        public ListView lstPkgPrimeLan;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ImageList imageList1;
        private Label lblPkgName_Primelan;
        private Label lblPkgName_Primelan_Code;
        private PictureBox pbOp0_1;
        private PictureBox pbOp0_0;
        private Label lblFase0_Info_LAN;
        private Label lblFase0_LAN;
        private PictureBox pbOp3_1;
        private PictureBox pbOp3_0;
        private PictureBox pbOp2_1;
        private PictureBox pbOp2_0;
        private Button btnAlien;
        private GroupBox grpAggiornatorePrime;
        private PictureBox pbOp0_0_0;
        private Label lblFase1_0_PRIME;
        private Label lblDoing;
        private Button btnCheckUpdate_PRIME;
        private ProgressBar progressBar2;
        private Button btnGO_PRIME;
        private PictureBox pbOp0_7_0;
        private Label lblFase1_7_PRIME;
        private PictureBox pbOp0_6_0;
        private PictureBox pbOp0_5_0;
        private PictureBox pbOp0_4_0;
        private Label lblFase1_6_PRIME;
        private Label lblFase1_5_PRIME;
        private Label lblFase1_4_PRIME;
        private Label lblPkgName_SOL_Code;
        private PictureBox pbOp0_3_0;
        private PictureBox pbOp0_2_0;
        private Label lblFase0_Info_PRIME;
        private Label lblFase0_PRIME;
        private PictureBox pbOp0_1_0;
        private Label lblFase1_3_PRIME;
        private Label lblFase1_2_PRIME;
        private Label lblFase1_1_PRIME;
        private Label lblFase1_11_PRIME;
        private Label lblFase1_10_PRIME;
        private Label lblFase1_9_PRIME;
        private Label lblFase1_8_PRIME;
        private PictureBox pbOp0_11_0;
        private PictureBox pbOp0_10_0;
        private PictureBox pbOp0_9_0;
        private PictureBox pbOp0_8_0;
        private Label lblFase1_10_PRIME_ESITO;
        private Label lblFase1_11_PRIME_ESITO;
        private Label lblFase1_9_PRIME_ESITO;
        private Label lblFase1_8_PRIME_ESITO;
        private Label lblFase1_7_PRIME_ESITO;
        private Label lblFase1_6_PRIME_ESITO;
        private Label lblFase1_5_PRIME_ESITO;
        private Label lblFase1_4_PRIME_ESITO;
        private Label lblFase1_3_PRIME_ESITO;
        private Label lblFase1_2_PRIME_ESITO;
        private Label lblFase1_1_PRIME_ESITO;
        private Label lblFase1_0_PRIME_ESITO;
        private ImageList imageList2;
        private ProgressBar progressBar3;
        private PictureBox pbOp_Info_11;
        private PictureBox pbOp_Info_10;
        private PictureBox pbOp_Info_9;
        private PictureBox pbOp_Info_8;
        private PictureBox pbOp_Info_7;
        private PictureBox pbOp_Info_6;
        private PictureBox pbOp_Info_5;
        private PictureBox pbOp_Info_4;
        private PictureBox pbOp_Info_3;
        private PictureBox pbOp_Info_2;
        private PictureBox pbOp_Info_1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private PictureBox pbOp0_12_0;
        private Label lblFase1_12_PRIME;
        private GroupBox grpFase1_12_PRIME;
        private PictureBox pbFase1_12_4_1_PRIMELAN;
        private PictureBox pbFase1_12_3_1_PRIMELAN;
        private PictureBox pbFase1_12_1_1_PRIMELAN;
        private Label lblFase1_12_1_2_PRIMELAN;
        private Label lblFase1_12_1_1_PRIMELAN;
        private PictureBox pbFase1_12_2_1_PRIMELAN;
        private Label lblFase1_12_4_2_PRIMELAN;
        private Label lblFase1_12_3_2_PRIMELAN;
        private Label lblFase1_12_2_2_PRIMELAN;
        private Label lblFase1_12_4_1_PRIMELAN;
        private Label lblFase1_12_3_1_PRIMELAN;
        private Label lblFase1_12_2_1_PRIMELAN;
        private PictureBox pbOp_Info_13;
        private PictureBox pbOp0_13_0;
        private Label lblFase1_13_PRIME;
        private Label lblFase1_13_PRIME_ESITO;
        private PictureBox pbOp_Info_12;
        private Label lblFase1_12_PRIME_ESITO;
        private PictureBox pbOp_Info_14;
        private PictureBox pbOp0_14_0;
        private Label lblFase1_14_PRIME;
        private Label lblFase1_14_PRIME_ESITO;
        private PictureBox pbOp_Info_15;
        private Label lblFase1_15_PRIME_ESITO;
        private PictureBox pbOp0_15_0;
        private Label lblFase1_15_PRIME;
        #endregion

        #region import da DLL
        /// <summary>
        /// Every import below comes from libdriver.dll and uses Cdecl, so the caller clears the
        /// stack. SetLastError lets Marshal.GetLastWin32Error read the native error code after a
        /// call. Here update_panel takes a country code and the version-check flag.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 update_panel(UInt16 paese,byte check_version);
        /// <summary>
        /// Most of the per-family update functions share one shape: an output byte buffer, a next
        /// byte and the check_version flag, with an Int32 status as the result. Byte arrays are
        /// blittable and pinned during the call, so anything the native code writes into vectRet is
        /// visible to the caller.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_lettori_da_frutto(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_lettori_da_parete(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_espansioni(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_ricevitori_radio(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_tastiere_semplici(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_moduli_gsm(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_tastiere_alien(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_sirene_bus(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_sonde_di_temperatura(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_schede_domotiche(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_staz_alim(byte[] vectRet, byte next, byte check_version);
        /// <summary>
        /// The radio keypad variant is the only one that also takes two extra byte buffers,
        /// messaggio and titolo, after the common three parameters.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_tastiere_via_radio(byte[] vectRet, byte next, byte check_version,
                                                             byte[] messaggio,byte[] titolo);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_isolatori(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 aggiornamento_nebbiogeno(byte[] vectRet, byte next, byte check_version);

        /// <summary>
        /// All five arguments are Int32 arrays passed as pointers. Progress figures therefore come
        /// back through the arrays rather than through the return value, and each array must be
        /// allocated by the caller before the call.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_progress(Int32[] from, Int32[] to, Int32[] active, Int32[] phase,
                                          Int32[] device);
        /// <summary>
        /// StructToForm passes a 28-element buffer and reads indices up to 27. Any caller must
        /// supply at least that many entries, or the native code writes past the array.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void get_versions(UInt16[] vect);
        #endregion

        #region funzioni

        /// <summary>
        /// The order of steps matters. InitializeComponent must run before ApplicaSkin,
        /// ImpostaLingua and StructToForm, because all three use controls. _DatiGlobali must be
        /// stored before ImpostaLingua reads its string table. StructToForm appends to captions
        /// that ImpostaLingua has just set, so swapping those two calls would overwrite the version
        /// suffixes.
        /// </summary>
        public frmAggFirmwarePrime(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali,ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, IxraVex.frmMain myMainForm)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myMainForm;            
            ImpostaLingua();
            StructToForm();            
        }

        void ApplicaSkin()
        {
            // The colour comes from three global skin components. Color.FromArgb throws
            // ArgumentException if any of them is outside 0 to 255.
            Color myColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = myColor;
        }

        private void frmAggFirmwarePrime_Load(object sender, EventArgs e)
        {
            // The Prime button handler runs on every load, called with a null sender and null
            // event args, so that handler must not depend on either.
            btnPrime_Click(null, null);
        }


        private void frmAggFirmwarePrime_FormClosing(object sender, FormClosingEventArgs e)
        {            
            // e.Cancel is never set here, so every close request goes through.
            FormToStruct();            
        }

        /// <summary>
        /// Imposta lingua opzioni
        /// </summary>
        void ImpostaLingua()
        {
            #region prima pagina
            // Each caption is looked up by CercaStringa using a table number, the global string
            // list and an entry index. The trailing comments give the text each entry is expected
            // to hold.
            lblTitolo.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 100, true);           //Aggiornamento firmware
            this.btnPrime.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 101, true);
            btnPrimeLan.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 102, true);
            // The group box caption is blanked, so its frame is drawn without a title.
            this.grpAggiornatorePrimeLan.Text = "";
            this.grpPrimeLan.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 104, true);              //PRIMELAN
            this.lblPkgName_Primelan.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 105, true);      //File di aggiornamento
            this.lblFase0_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 106, true);             //Ricerca LAN
            this.lblFase0_Info_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 107, true);        //Cerco apparecchiature disponibili via LAN
            this.lblFase1_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 108, true);             //Invio aggiornamento A
            this.lblFase1_Info_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 109, true);        //Invio file di aggiornamento A
            this.lblFase2_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 110, true);             //Invio aggiornamento B
            this.lblFase2_Info_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 111, true);        //Invio file di aggiornamento B
            this.lblFase3_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 112, true);             //Aggiornamento NIC
            this.lblFase3_Info_LAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 113, true);        //Attendo risposta dalla scheda NIC
            this.btnGO_PrimeLan.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 114, true);           //Avvia Processo
            #endregion


            #region Prime-SOL
            // This sets the title a second time, from the same table entry as the first page.
            this.lblTitolo.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 100, true);      //Aggiornamento firmware
            this.grpAggiornatorePrime.Text = "";
            this.lblFase0_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 124, true);      //Pannello Prime
            this.lblFase0_Info_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 125, true);  //Attendo risposta dal pannello Prime
            this.btnGO_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 126, true);       //Avvia Processo
            this.btnCheckUpdate_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 127, true);       //Verifica Versione
            this.lblFase1_0_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 128, true);            //Prime CTRL
            this.lblFase1_1_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 129, true);            //Prime LAN
            this.lblFase1_2_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 130, true);            //Prime GSM
            this.lblFase1_3_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 131, true);            //Prime BTE
            this.lblFase1_4_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 132, true);            //Prime-GLP
            this.lblFase1_5_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 133, true);            //Prime-DIN
            this.lblFase1_6_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 134, true);            //Prime-ISP
            this.lblFase1_7_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 135, true);            //Prime-LIN SOL
            this.lblFase1_8_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 136, true);            //Prime-LIN IR    
            this.lblFase1_9_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 137, true);            //Prime-MG 
            this.lblFase1_11_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 138, true);            //Prime-BLE 
            this.lblFase1_12_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 139, true);            //Stazioni evolvute 
            // The CAM, RDE and MBUS captions use table numbers 30055, 30132 and 30206, not a
            // single shared table.
            this.lblFase1_13_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 625, true);           //Prime-CAM 
            this.lblFase1_14_PRIME.Text = myLib.StringheFunct.CercaStringa(30132, this._DatiGlobali.StringheGlobali, 101, true);           //Prime-RDE 
            this.lblFase1_15_PRIME.Text = myLib.StringheFunct.CercaStringa(30206, this._DatiGlobali.StringheGlobali, 100, true);          //Prime-MBUS            

            // The next eight labels caption the evolved-stations sub-group. They use entries 140
            // to 148 of table 30055.
            this.grpFase1_12_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 140, true);            //Stazioni evolvute                             
            this.lblFase1_12_1_1_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 141, true);  //Tastiere da radio
            this.lblFase1_12_1_2_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 142, true);  //Stazioni di alimentazione
            this.lblFase1_12_2_1_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 143, true);  //Tastiere
            this.lblFase1_12_2_2_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 144, true);  //Sirene
            this.lblFase1_12_3_1_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 145, true);  //Lettori
            this.lblFase1_12_3_2_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 146, true);  //Isolatori
            this.lblFase1_12_4_1_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 147, true);  //Schede di temperatura
            this.lblFase1_12_4_2_PRIMELAN.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 148, true);  //Schede domotiche
            // The Controller caption is assigned last, outside the numeric order of the other
            // labels. StructToForm still appends its version suffix, because this runs before
            // StructToForm.
            this.lblFase1_10_PRIME.Text = myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 149, true);       //Controller
            #endregion

        }

        /// <summary>
        /// Setta struttura dati
        /// </summary>
        void StructToForm()
        {
            
            // This buffer of 28 UInt16 entries is filled by get_versions. Each entry holds a
            // version in hundredths.
            UInt16[] vect =new  UInt16[28 ];
            get_versions(vect);
            // Worked example: a slot value of 512 becomes 512 / 100 = 5.12, which is formatted as
            // "5.12". ToString("0.00") follows the current culture, so an Italian locale would
            // give "5,12". The Replace call turns that comma back into a dot. Only this caption
            // adds an extra localized word (entry 150) before the number.
            lblFase0_PRIME.Text += " (" + myLib.StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 150, true)+" " +  Convert.ToDouble( Convert.ToDouble(vect[0]) /100).ToString("0.00").Replace(",",".")+")";            
            lblFase1_0_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[1]) / 100).ToString("0.00").Replace(",", ".") + ")";            
            // The slot indices do not follow label order: label 1 reads slot 4, label 2 reads slot
            // 5, and label 3 reads slot 15. This mapping must match the layout that get_versions
            // writes.
            lblFase1_1_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[4]) / 100).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_2_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[5]) / 100).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_3_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[15]) / 100).ToString("0.00").Replace(",", ".") + ")";
            // Labels 4 to 7 read slots 22, 12, 2 and 23. Each uses the same hundredths conversion.
            lblFase1_4_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[22]) / 100).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_5_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[12]) / 100).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_6_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[2]) / 100).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_7_PRIME.Text += " (" +  Convert.ToDouble(Convert.ToDouble(vect[23]) / 100).ToString("0.00").Replace(",", ".") + ")";            
            lblFase1_8_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[7]) / 100).ToString("0.00").Replace(",", ".") + ")";            
            lblFase1_9_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[17]) / 100).ToString("0.00").Replace(",", ".") + ")";            
            // Label 10 reads slot 9 and label 11 reads slot 10, even though the two captions were
            // assigned in a different order in ImpostaLingua.
            lblFase1_10_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[9]) / 100).ToString("0.00").Replace(",", ".") + ")";                        
            lblFase1_11_PRIME.Text += " (" + Convert.ToDouble(Convert.ToDouble(vect[10]) / 100).ToString("0.00").Replace(",", ".") + ")";                        
            // Labels 14 and 15 read slots 25 and 27. Slot 27 is the last element of the 28-entry
            // buffer.
            lblFase1_14_PRIME.Text += " (" +  Convert.ToDouble(Convert.ToDouble(vect[25]) / 100).ToString("0.00").Replace(",", ".") + ")";            
            lblFase1_15_PRIME.Text += " (" +  Convert.ToDouble(Convert.ToDouble(vect[27]) / 100).ToString("0.00").Replace(",", ".") + ")";

            // The evolved-stations caption gets a constant suffix and does not read from vect.
            lblFase1_12_PRIME.Text += " (5.00)";
            // The CAM label reads slot 14 and is appended after the constant entry. All of this
            // appending relies on ImpostaLingua having already set the base text.
            lblFase1_13_PRIME.Text += " (" +  Convert.ToDouble(Convert.ToDouble(vect[14]) / 100).ToString("0.00").Replace(",", ".") + ")";
        }

        void FormToStruct()
        {
                   

        }

        /*socket stuff*/
        /*****************************************************************************************/
        Socket ConnectSocket(string sIPAddress, int port)
        {
            // IPAddress.Parse throws FormatException for an address string it cannot parse.
            // IPEndPoint throws for a port outside 0 to 65535. The socket takes the endpoint's
            // address family, so both IPv4 and IPv6 addresses are accepted.
            IPEndPoint ipLocal = new IPEndPoint(IPAddress.Parse(sIPAddress),port);
            Socket sRet = null;
            Socket sock = new Socket(ipLocal.AddressFamily,
                SocketType.Stream,ProtocolType.Tcp);
            // Connect blocks until it connects or fails. A failure throws SocketException, which
            // is not caught here, so it reaches the caller.
            sock.Connect(ipLocal);
            if (sock.Connected)
            {
                sRet = sock;
            }
            // Both timeouts are 10 000 ms. A Receive that waits longer than that throws
            // SocketException, which SocketSendLS and SocketSendReboot catch and turn into their
            // failure codes.
            sRet.SendTimeout = 10 * 1000;    //10 s
            sRet.ReceiveTimeout = 10 * 1000; //10s
            return sRet;
        }        

        byte SocketSendLS(Socket s)
        {
            // Sends a shell command that lists /tmp. It then reads replies in chunks of up to 256
            // bytes until the accumulated text contains "utmp". Afterwards it returns 0 if the
            // text also contains SLANG_UPGRADE_done, and 1 otherwise.
            string Pacchetto = "ls -l /tmp \n";
            byte[] msg = Encoding.ASCII.GetBytes(Pacchetto);
            int bytesRec;
            byte[] bytes = new byte[256];

            // A null socket also returns 1, the same code as a missing marker, so the caller
            // cannot tell the two cases apart.
            if (s == null) return 1;
            try
            {                
                s.Send(msg);
                bytesRec = 0;
                String TestRicezione = "";
                do
                {
                    bytesRec = s.Receive(bytes, bytes.Length, 0);
                    // Receive returns 0 only when the remote side has closed the connection.
                    // Without this check the loop would spin forever on a closed socket.
                    if (bytesRec == 0) return 1;
                    TestRicezione += Encoding.ASCII.GetString(bytes, 0, bytesRec);
                } while (!TestRicezione.Contains("utmp"));                
                if (TestRicezione.Contains("SLANG_UPGRADE_done"))
                {                     
                    return 0;
                }
                else
                {                    
                        return 1;                    
                }
            }
            catch
            {
                // Any exception maps to 1, including the receive timeout set in ConnectSocket.
                return 1;
            }
        }

        byte SocketSendReboot(Socket s)
        {
            // The && makes the echo run only if reboot succeeds. Codes are: 0 when reboot_done
            // arrives, 2 when the connection closes or any exception occurs, and 1 for a null
            // socket.
            string Pacchetto = "reboot && echo reboot_done \n";
            byte[] msg = Encoding.ASCII.GetBytes(Pacchetto);
            int bytesRec;
            byte[] bytes = new byte[256];

            if (s == null) return 1;
            try
            {                
                s.Send(msg);
                bytesRec = 0;
                String TestRicezione = "";
                do
                {
                    bytesRec = s.Receive(bytes, bytes.Length, 0);
                    // A graceful close returns 2 rather than 1. This treats the dropped connection
                    // as the expected result of the panel restarting.
                    if (bytesRec == 0) return 2;
                    TestRicezione += Encoding.ASCII.GetString(bytes, 0, bytesRec);
                } while (!TestRicezione.Contains("reboot_done"));
                if (TestRicezione.Contains("reboot_done"))
                {                    
                    return 0;
                }
                else
                {                    
                        return 1;                    
                }
            }
            catch
            {
                return 2; //in questo caso va in diconnessione durante il recive perchè si resetta
            }
        }

        /// <summary>
        /// Calls SocketSendLS about every 3 seconds until it returns 0 or the elapsed time passes
        /// Timeout_s. It returns the last code it saw. The progress bar counts in seconds, with
        /// Maximum set to Timeout_s.
        /// </summary>
        byte VerificaPresenza_Done(Socket s, Int32 Timeout_s, System.Windows.Forms.ProgressBar pb)
        {
            byte bRet = 1;
            DateTime t0 = DateTime.Now;
            double performance_sec = 0.0;
            pb.Minimum = 0;
            pb.Maximum = Timeout_s;
            pb.Visible = true;
            pb.Refresh();
            // Value is reset to 0 only after Maximum has been set. A leftover value from an
            // earlier run could otherwise exceed a smaller new range.
            pb.Value = 0;
            pb.Refresh();
            Application.DoEvents();            

            // Example: with Timeout_s = 60, each pass costs 3 seconds of sleep plus the exchange,
            // and one blocked Receive can add up to 10 seconds. The last pass can therefore start
            // at 60 seconds and end well after it. A pass that succeeds still sleeps 3 seconds
            // before the loop exits.
            while (bRet != 0 && bRet != 2 && performance_sec <= Timeout_s)
            {
                bRet = SocketSendLS(s);                
                System.Threading.Thread.Sleep(3000);
                performance_sec = (DateTime.Now - t0).TotalSeconds;
                // Math.Min clamps the value because elapsed time can overshoot Timeout_s on the
                // last pass. Setting Value above Maximum throws ArgumentOutOfRangeException.
                pb.Value = Math.Min(Convert.ToInt32(performance_sec), pb.Maximum);
                pb.Refresh();
                Application.DoEvents();
            }

            pb.Visible = false;
            pb.Refresh();
            Application.DoEvents();            

            return bRet;
        }

        /// <summary>
        /// Calls isCollegata in a tight loop, with no sleep, until it returns true or the elapsed
        /// time passes Timeout_s. Only Application.DoEvents yields to the UI. It returns true when
        /// elapsed time is still below Timeout_s at exit.
        /// </summary>
        bool VerificaRiconnessione(Int32 Timeout_s,
            System.Windows.Forms.ProgressBar pb)
        {
            bool bRet = false;
            pb.Minimum = 0;
            pb.Maximum = Timeout_s;
            pb.Visible = true;
            pb.Value = 0;
            pb.Refresh();
            Application.DoEvents();
            DateTime t0 = DateTime.Now;
            double performance_sec = 0.0;
            while (isCollegata() == false && performance_sec <= Timeout_s)            
            {                
                performance_sec = (DateTime.Now - t0).TotalSeconds;
                try
                {
                    // Convert.ToInt32 rounds to the nearest integer. On the last pass, elapsed
                    // time can round above Maximum, so the catch pins the bar at Maximum.
                    pb.Value = Convert.ToInt32(performance_sec);
                    pb.Refresh();
                }
                catch
                {
                    pb.Value = pb.Maximum;
                    pb.Refresh();
                }
                Application.DoEvents();
            }
            // Example: with Timeout_s = 30, if isCollegata first returns true at 12.4 seconds, the
            // result is true. If it never does, the loop exits with elapsed time above 30 and the
            // result is false. If it is true on the first check, elapsed time stays 0 and the
            // result is true.
            if (performance_sec < Timeout_s) bRet = true;
            pb.Visible = false;
            pb.Refresh();
            Application.DoEvents();
            return bRet;
        }

       
        #endregion

       

        /// <summary>
        /// Sized by general.MAX_NUM_CODICI cast to int. Every element starts as null.
        /// </summary>
        string[] pins = new string[(int)general.MAX_NUM_CODICI];        
        Int32 DELAY_PROGRESS = 100;
        /// <summary>
        /// The settings object is built when the field initializers run, before the constructor
        /// body and before InitializeComponent.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();
        
        #region HEX SENDER Prime-SOL

        /// <summary>
        /// There is one result array for each device family, and each starts as null. Any code that
        /// reads them has to handle null until an update run assigns them.
        /// </summary>
        T_fw_update_result[] UpdateResult_LETTORIFRUTTO = null;
        T_fw_update_result[] UpdateResult_LETTORIPARETE = null;
        T_fw_update_result[] UpdateResult_TASTIEREVIARADIO = null;
        T_fw_update_result[] UpdateResult_ESPANSIONI = null;
        T_fw_update_result[] UpdateResult_RICEVITORIVIARADIO = null;
        T_fw_update_result[] UpdateResult_TASTIERESEMPLICI = null;
        T_fw_update_result[] UpdateResult_MODULIGSM = null;
        T_fw_update_result[] UpdateResult_TASTIERETOUCH = null;
        T_fw_update_result[] UpdateResult_SIRENEBUS = null;
        T_fw_update_result[] UpdateResult_SONDETEMPERATURA = null;
        T_fw_update_result[] UpdateResult_SCHEDEDOMOTICHE = null;
        T_fw_update_result[] UpdateResult_ISOLATORI = null;
        T_fw_update_result[] UpdateResult_PRIMELAN = null;
        T_fw_update_result[] UpdateResult_STAZIONIALIMENTAZIONE = null;
        T_fw_update_result[] UpdateResult_NEBBIOGENI = null;

        #endregion

    }
}
