/*
 * Drives a Windows form that runs the control panel's update through a native library and shows
 * the installed versions of the panel and its devices. The constructor stores the shared data
 * passed in, colours the toolbar, fills every caption from the global string table, and then
 * appends the installed versions that get_versions reads into a fixed buffer. On load, the
 * panel-update group is shown. The connection-check helpers all find the current client through
 * the main form's active tab. Aggiorna_CENTRALE starts update_panel on a background task and stays
 * on the UI thread, polling read_progress to move a progress bar until the task ends. It then
 * turns the native result code into a success flag.
 */
using Infragistics.Win.UltraWinProgressBar;
using myLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmAggFirmwarePrime : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies StringheGlobali, the table behind every caption lookup, and CommSettings, which
        /// the cloud connection check reads.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        /// <summary>
        /// The connection checks use this main form to find the active tab and the ArrayClienti
        /// entry that holds the connection type.
        /// </summary>
        private IxraVex.frmMain _myMainForm;

        /// <summary>
        /// The fields are assigned from the ref arguments only after InitializeComponent and
        /// ApplicaSkin, because neither of those reads them. ImpostaLingua needs _DatiGlobali, so
        /// it must come after the assignments.
        /// </summary>
        public frmAggFirmwarePrime(
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,
            ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
            IxraVex.frmMain myMainForm)
        {
            InitializeComponent();
            // ApplicaSkin reads only static skin values from general, so it can run before the
            // instance fields are set.
            ApplicaSkin();

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;

            _myMainForm = myMainForm;

            ImpostaLingua();
            // StructToForm appends a version to captions that ImpostaLingua has just set. Swapping
            // these two calls would let ImpostaLingua overwrite the versions.
            StructToForm();
        }
        private void ApplicaSkin()
        {
            // Color.FromArgb with three components throws ArgumentException if any value is
            // outside 0 to 255.
            Color sfColor1 = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            toolStrip1.BackColor = sfColor1;
        }
        private void frmAggFirmwarePrime_Load(object sender, EventArgs e)
        {
            // Reuses the button handler to show the panel-update group when the form opens. The
            // handler ignores its sender and event arguments, so passing null is fine.
            btnPrime_Click(null, null);
        }
        private void frmAggFirmwarePrime_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }
        /// <summary>
        /// Every caption comes from StringheFunct.CercaStringa, called with a group number, the
        /// global string table, an index inside that group and a flag. Changing a caption means
        /// changing the index here, not the designer text.
        /// </summary>
        private void ImpostaLingua()
        {
            lblTitolo.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 100, true);

            btnPrime.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 101, true);
            btnPrimeLan.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 102, true);

            // The outer group boxes get an empty header, so only their inner controls show text.
            grpAggiornatorePrimeLan.Text = "";

            grpPrimeLan.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 104, true);
            lblPkgName_Primelan.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 105, true);

            lblFase0_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 106, true);
            lblFase0_Info_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 107, true);

            lblFase1_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 108, true);
            lblFase1_Info_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 109, true);

            lblFase2_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 110, true);
            lblFase2_Info_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 111, true);

            lblFase3_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 112, true);
            lblFase3_Info_LAN.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 113, true);

            btnGO_PrimeLan.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 114, true);

            // Sets lblTitolo again with the same lookup as the start of this method.
            // VisualizzaPannello later rewrites it when the LAN panel is chosen.
            lblTitolo.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 100, true);

            grpAggiornatorePrime.Text = "";

            // This caption comes from a different group than its neighbours. StructToForm later
            // appends the panel's own version to it, with a prefix.
            lblFase0_PRIME.Text = StringheFunct.CercaStringa(30168, _DatiGlobali.StringheGlobali, 0, true);
            lblFase0_Info_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 125, true);
            btnGO_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 126, true);
            btnCheckUpdate_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 127, true);

            lblFase1_0_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 128, true);
            lblFase1_1_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 129, true);

            lblFase1_2_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 130, true);
            lblFase1_3_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 131, true);

            lblFase1_4_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 132, true);
            lblFase1_5_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 133, true);

            lblFase1_6_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 134, true);
            lblFase1_7_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 135, true);

            lblFase1_8_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 136, true);
            lblFase1_9_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137, true);

            lblFase1_11_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138, true);

            lblFase1_13_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 625, true);

            lblFase1_10_PRIME.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 149, true);

            // Rows 14 and 15 take their captions from other groups, and StructToForm also gives
            // them versions.
            lblFase1_14_PRIME.Text = StringheFunct.CercaStringa(30132, _DatiGlobali.StringheGlobali, 101, true);
            lblFase1_15_PRIME.Text = StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, 100, true);
        }
        /// <summary>
        /// dalla struttura alla maschera
        /// </summary>
        private void StructToForm()
        {
            // get_versions is not told the buffer length, so this array must be as large as the
            // native side fills. The highest index read below is 27.
            ushort[] VectVersions = new ushort[28];

            get_versions(VectVersions);

            // Each version is stored as a whole number in hundredths. Dividing by 100 and
            // formatting with two decimals turns 312 into 3.12. Replacing the comma keeps a dot
            // even where the culture's decimal separator is a comma, so "3,12" becomes "3.12".
            // Only this first caption gets an extra looked-up word before the number.
            lblFase0_PRIME.Text += " (" + StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 150, true) + " " + ((double)((double)(VectVersions[0]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            // The rows do not map to buffer indices in order. For example, row 0 reads index 24,
            // row 1 reads index 4 and row 6 reads index 2. Moving a row means keeping its index
            // paired with it.
            lblFase1_0_PRIME.Text += " (" + ((double)((double)(VectVersions[24]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_1_PRIME.Text += " (" + ((double)((double)(VectVersions[4]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_2_PRIME.Text += " (" + ((double)((double)(VectVersions[5]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_3_PRIME.Text += " (" + ((double)((double)(VectVersions[15]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_4_PRIME.Text += " (" + ((double)((double)(VectVersions[22]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_5_PRIME.Text += " (" + ((double)((double)(VectVersions[12]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_6_PRIME.Text += " (" + ((double)((double)(VectVersions[2]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_7_PRIME.Text += " (" + ((double)((double)(VectVersions[23]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_8_PRIME.Text += " (" + ((double)((double)(VectVersions[7]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_9_PRIME.Text += " (" + ((double)((double)(VectVersions[17]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_10_PRIME.Text += " (" + ((double)((double)(VectVersions[9]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_11_PRIME.Text += " (" + ((double)((double)(VectVersions[10]) / 100)).ToString("0.00").Replace(",", ".") + ")";

            // Rows 14, 15 and 13 read indices 25, 27 and 14.
            lblFase1_14_PRIME.Text += " (" + ((double)((double)(VectVersions[25]) / 100)).ToString("0.00").Replace(",", ".") + ")";

            lblFase1_15_PRIME.Text += " (" + ((double)((double)(VectVersions[27]) / 100)).ToString("0.00").Replace(",", ".") + ")";
            lblFase1_13_PRIME.Text += " (" + ((double)((double)(VectVersions[14]) / 100)).ToString("0.00").Replace(",", ".") + ")";

        }
        /// <summary>
        /// dalla maschera alla struttura
        /// </summary>
        private void FormToStruct()
        {
        }

        /// <summary>
        /// Holds one string for each code slot, sized from general.MAX_NUM_CODICI.
        /// </summary>
        private string[] pins = new string[(int)general.MAX_NUM_CODICI];

        /// <summary>
        /// Value 1 shows the LAN group and retitles the form. Value 2 shows the panel group and
        /// leaves the title as it is. Any other value changes nothing. The two groups are never
        /// visible together after a call with 1 or 2.
        /// </summary>
        private void VisualizzaPannello(byte pnl)
        {
            switch (pnl)
            {
                case 1:
                    // The title joins a looked-up prefix and the LAN button's caption, so
                    // ImpostaLingua must have run first.
                    lblTitolo.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 121, true) + ": " + btnPrimeLan.Text;
                    grpAggiornatorePrime.Visible = false;
                    grpAggiornatorePrimeLan.Visible = true;
                    break;
                case 2:
                    grpAggiornatorePrime.Visible = true;
                    grpAggiornatorePrimeLan.Visible = false;
                    break;
            }
        }
        private void btnPrime_Click(object sender, EventArgs e)
        {
            VisualizzaPannello(2);
        }
        /// <summary>
        /// Returns true when the active client connects over COM, LAN or USB, and false for any
        /// other type, including cloud. Convert.ToInt32 turns a null tab Tag into 0, so an untagged
        /// tab reads the first entry of ArrayClienti.
        /// </summary>
        private bool VerificaConnessioneViaIP_Usb()
        {
            bool RetValue = false;


            int iTabID = Convert.ToInt32(this._myMainForm.ultraTabControl1.ActiveTab.Tag);

            int iTipoComm = _myMainForm.ArrayClienti[iTabID].TipoComm;

            if ((iTipoComm == (int)general.ConType.COM) ||
                (iTipoComm == (int)general.ConType.LAN) ||
                (iTipoComm == (int)general.ConType.USB))
            {
                RetValue = true;
            }
            else
            {
                RetValue = false;
            }

            return RetValue;
        }
        /// <summary>
        /// Returns true only when the active client's type is CLOUD and settings slot 6 holds a
        /// username and password that are not blank after trimming, plus a non-empty central ID.
        /// The ID is compared without trimming.
        /// </summary>
        private bool VerificaConnessioneViaCLOUD()
        {
            bool RetValue = false;


            int iTabID = Convert.ToInt32(this._myMainForm.ultraTabControl1.ActiveTab.Tag);

            int iTipoComm = _myMainForm.ArrayClienti[iTabID].TipoComm;

            // Always reads slot 6 of CommSettings, whichever client tab is active.
            globaldef.globaldatatype.SerialTCPSettings TCPSettings = _DatiGlobali.CommSettings[6];
            if ((iTipoComm == (int)general.ConType.CLOUD) && TCPSettings.UserNameCloud.Trim() != "" && TCPSettings.PasswordCloud.Trim() != "" && TCPSettings.IDCentraleCloud != "")
            {
                RetValue = true;
            }
            else
            {
                RetValue = false;
            }

            return RetValue;
        }
        /// <summary>
        /// For LAN or USB clients, this returns true only when MyComm reports DHCP as off. Every
        /// other connection type returns true, and MyComm is never touched in that case.
        /// </summary>
        private bool VerificaConnessioneIP_NoDHCP(Comm MyComm)
        {
            bool RetValue = false;


            int iTabID = Convert.ToInt32(this._myMainForm.ultraTabControl1.ActiveTab.Tag);

            int iTipoComm = _myMainForm.ArrayClienti[iTabID].TipoComm;

            if ((iTipoComm == (int)general.ConType.LAN) || (iTipoComm == (int)general.ConType.USB))
            {
                RetValue = (MyComm.IsEnableDHCP() == false);
            }
            else
            {
                RetValue = true;
            }



            return RetValue;
        }


        #region variabili di ritorno aggiornamento
        /// <summary>
        /// One update-result array for each device family, named after the matching native
        /// aggiornamento_* entry points.
        /// </summary>
        T_fw_update_result[] UpdateResult_LETTORIFRUTTO;
        T_fw_update_result[] UpdateResult_LETTORIPARETE;
        T_fw_update_result[] UpdateResult_TASTIEREVIARADIO;
        T_fw_update_result[] UpdateResult_ESPANSIONI;
        T_fw_update_result[] UpdateResult_RICEVITORIVIARADIO;
        T_fw_update_result[] UpdateResult_TASTIERESEMPLICI;
        T_fw_update_result[] UpdateResult_MODULIGSM;

        T_fw_update_result[] UpdateResult_TASTIERETOUCH;
        T_fw_update_result[] UpdateResult_SIRENEBUS;
        T_fw_update_result[] UpdateResult_SONDETEMPERATURA;
        T_fw_update_result[] UpdateResult_SCHEDEDOMOTICHE;
        T_fw_update_result[] UpdateResult_ISOLATORI;
        T_fw_update_result[] UpdateResult_PRIMELAN;

        T_fw_update_result[] UpdateResult_STAZIONIALIMENTAZIONE;
        T_fw_update_result[] UpdateResult_NEBBIOGENI;

        #endregion

        #region "Import delle funzioni per l'aggiornamento firmware"
        /// <summary>
        /// Every import uses the cdecl convention and sets SetLastError, so
        /// Marshal.GetLastWin32Error can be read right after a call. update_panel takes the paese
        /// code and the version-check flag, and returns the integer code that Aggiorna_CENTRALE
        /// checks.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int update_panel(UInt16 paese, byte check_version);
        /// <summary>
        /// Each device function gets a byte buffer, vectRet, that the native side fills, plus the
        /// next and check_version flags. A byte[] is blittable and is pinned for the call, so the
        /// native side's writes show up in the managed array.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_lettori_da_frutto(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_lettori_da_parete(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_espansioni(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_ricevitori_radio(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tastiere_semplici(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_moduli_gsm(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tastiere_alien(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_sirene_bus(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_sonde_di_temperatura(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_schede_domotiche(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_staz_alim(byte[] vectRet, byte next, byte check_version);
        /// <summary>
        /// The radio-keypad variant also takes two byte buffers, messaggio and titolo.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tastiere_via_radio(byte[] vectRet, byte next, byte check_version, byte[] messaggio, byte[] titolo);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_isolatori(byte[] vectRet, byte next, byte check_version);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_nebbiogeno(byte[] vectRet, byte next, byte check_version);

        /// <summary>
        /// Each argument is a one-element array that the native side writes one value into. The
        /// return value is the current progress. Aggiorna_CENTRALE uses from and to as the bar's
        /// range, active to show or hide the bar, and phase for the status text.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int read_progress(int[] from, int[] to, int[] active, int[] phase, int[] device);

        /// <summary>
        /// Fills the ushort buffer with versions in hundredths; StructToForm decodes them.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void get_versions(UInt16[] vect);
        #endregion
        /// <summary>
        /// Resets each result row before a new run. It hides the row's status icon and its info
        /// icon and clears its result label. The rows handled are 0 to 11 and 13 to 15, and row 0
        /// has no info icon.
        /// </summary>
        void PulisciIndicatoriAggiornamento()
        {
            pbOp0_0_0.Visible = false;
            lblFase1_0_PRIME_ESITO.Text = "";
            pbOp0_1_0.Visible = false;
            lblFase1_1_PRIME_ESITO.Text = "";
            pbOp_Info_1.Visible = false;
            pbOp0_2_0.Visible = false;
            lblFase1_2_PRIME_ESITO.Text = "";
            pbOp_Info_2.Visible = false;
            pbOp0_3_0.Visible = false;
            lblFase1_3_PRIME_ESITO.Text = "";
            pbOp_Info_3.Visible = false;
            pbOp0_4_0.Visible = false;
            lblFase1_4_PRIME_ESITO.Text = "";
            pbOp_Info_4.Visible = false;
            pbOp0_5_0.Visible = false;
            lblFase1_5_PRIME_ESITO.Text = "";
            pbOp_Info_5.Visible = false;
            pbOp0_6_0.Visible = false;
            lblFase1_6_PRIME_ESITO.Text = "";
            pbOp_Info_6.Visible = false;
            pbOp0_7_0.Visible = false;
            lblFase1_7_PRIME_ESITO.Text = "";
            pbOp_Info_7.Visible = false;
            pbOp0_8_0.Visible = false;
            lblFase1_8_PRIME_ESITO.Text = "";
            pbOp_Info_8.Visible = false;
            pbOp0_9_0.Visible = false;
            lblFase1_9_PRIME_ESITO.Text = "";
            pbOp_Info_9.Visible = false;
            pbOp0_10_0.Visible = false;
            lblFase1_10_PRIME_ESITO.Text = "";
            pbOp_Info_10.Visible = false;
            pbOp0_11_0.Visible = false;
            lblFase1_11_PRIME_ESITO.Text = "";
            pbOp_Info_11.Visible = false;
            pbOp0_13_0.Visible = false;
            lblFase1_13_PRIME_ESITO.Text = "";
            pbOp_Info_13.Visible = false;
            pbOp0_14_0.Visible = false;
            lblFase1_14_PRIME_ESITO.Text = "";
            pbOp_Info_14.Visible = false;
            pbOp0_15_0.Visible = false;
            lblFase1_15_PRIME_ESITO.Text = "";
            pbOp_Info_15.Visible = false;

        }


        /// <summary>
        /// Thread.Sleep reads this value as milliseconds, so each poll while the update is active
        /// waits 100 ms.
        /// </summary>
        int DELAY_PROGRESS = 100; //centesimi di secondi
        /// <summary>
        /// Passed as check_version to update_panel on every run of Aggiorna_CENTRALE.
        /// </summary>
        byte bCheckVersion = 1;



        /// <summary>
        /// 
        /// </summary>
        /// <param name="iEsito_ret">valore di ritorno tempoaneo grezzo della funzione di aggiornamento</param>
        /// <returns>true == ok ; false == errore</returns>
        private bool Aggiorna_CENTRALE(ref int iEsito_ret)
        {
            // Runs update_panel on a thread-pool task while the UI thread polls read_progress,
            // updating lblDoing and progressBar2 until the task completes. The result is true only
            // for native codes 0, 8 and 21. Whatever happens, the raw code, or -1 after an
            // exception, goes back through iEsito_ret.
            bool RetValue = true;

            // One-element buffers that read_progress writes into on every poll.
            int[] from = new int[1];
            int[] to = new int[1];
            int[] active = new int[1];
            int[] phase = new int[1];
            int[] device = new int[1];
            int progress = 0;

            int iEsito = 0;

            // Remembers the last phase shown, so lblDoing is only rewritten when the phase
            // changes. It starts at -1, so the first active poll always writes.
            int iLastIdxDevice = -1;
            string sOrgTopMsg = "";

            try
            {
                Task t;
                t = Task.Factory.StartNew(() =>
                {
                    // iEsito is written on the worker thread and read only after the loop sees the
                    // task complete.
                    iEsito = update_panel(65535, this.bCheckVersion);
                });

                // Saves the base caption, so each phase suffix replaces the previous one instead
                // of piling up.
                sOrgTopMsg = lblDoing.Text;

                // Application.DoEvents at the end of each pass keeps the form painting and
                // handling input. Other handlers of this form can therefore run while the update
                // is in progress.
                while (t.IsCompleted == false)
                {
                    progress = read_progress(from, to, active, phase, device);

                    if (active[0] == 1)
                    {
                        if (iLastIdxDevice != phase[0])
                        {
                            this.lblDoing.Text = sOrgTopMsg + " - " + StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151, true) + " " + phase[0];
                            this.lblDoing.Refresh();
                            iLastIdxDevice = phase[0];
                        }

                        this.progressBar2.Visible = true;
                        // The range is reset on every poll from the native from and to values.
                        // With from 0 and to 200, a progress of 150 moves the bar to 150, while
                        // 250 fails the check below and leaves the bar where it was.
                        this.progressBar2.Minimum = from[0];
                        this.progressBar2.Maximum = to[0];
                        if (progress <= this.progressBar2.Maximum)
                        {
                            this.progressBar2.Value = progress;
                        }
                        this.progressBar2.Refresh();
                        // The sleep happens only on the active branch. While the native side
                        // reports inactive, the loop runs again straight after DoEvents.
                        System.Threading.Thread.Sleep(DELAY_PROGRESS);
                    }
                    else
                    {
                        // Hidden whenever read_progress reports no active transfer.
                        this.progressBar2.Visible = false;
                    }
                    Application.DoEvents();
                }

                // A fault inside update_panel comes out here as an AggregateException. The catch
                // below turns it into -1 and false.
                if (t.IsFaulted) throw t.Exception;
                t.Dispose();
                t = null;

                // Forces a full garbage collection once the task is released, before the bar is
                // hidden.
                GC.Collect();
                this.progressBar2.Visible = false;

                // Only these three native codes count as success. Any other code returns false but
                // still reaches the caller unchanged through iEsito_ret.
                RetValue = ((iEsito == 0) || (iEsito == 8) || (iEsito == 21));
            }
            catch (Exception)
            {
                // Any exception, whether from the polling loop or from the task, is reported as
                // code -1.
                iEsito = -1;
                RetValue = false;
            }

            // Written on every path, so the caller always receives a code, even on failure.
            iEsito_ret = iEsito;

            return RetValue;
        }

        /// <summary>
        /// Controls and components created by the designer code that InitializeComponent builds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Button btnGO_PrimeLan;
        private System.Windows.Forms.GroupBox grpPrimeLan;
        private System.Windows.Forms.Label lblFase3_LAN;
        private System.Windows.Forms.Label lblFase2_LAN;
        private System.Windows.Forms.Label lblFase1_LAN;
        private System.Windows.Forms.Label lblFase3_Info_LAN;
        private System.Windows.Forms.Label lblFase2_Info_LAN;
        private System.Windows.Forms.Label lblFase1_Info_LAN;
        private System.Windows.Forms.PictureBox pbOp1_1;
        private System.Windows.Forms.PictureBox pbOp1_0;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPrime;
        private System.Windows.Forms.Button btnPrimeLan;
        private System.Windows.Forms.GroupBox grpAggiornatorePrimeLan;
        /// <summary>
        /// The only public control. It is the package list on the LAN update panel.
        /// </summary>
        public System.Windows.Forms.ListView lstPkgPrimeLan;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblPkgName_Primelan;
        private System.Windows.Forms.Label lblPkgName_Primelan_Code;
        private System.Windows.Forms.PictureBox pbOp0_1;
        private System.Windows.Forms.PictureBox pbOp0_0;
        private System.Windows.Forms.Label lblFase0_Info_LAN;
        private System.Windows.Forms.Label lblFase0_LAN;
        private System.Windows.Forms.PictureBox pbOp3_1;
        private System.Windows.Forms.PictureBox pbOp3_0;
        private System.Windows.Forms.PictureBox pbOp2_1;
        private System.Windows.Forms.PictureBox pbOp2_0;
        private System.Windows.Forms.Button btnAlien;
        private System.Windows.Forms.GroupBox grpAggiornatorePrime;
        /// <summary>
        /// The pbOp0_N_0 icons, the lblFase1_N_PRIME_ESITO labels and the pbOp_Info_N icons make up
        /// the per-row result indicators that PulisciIndicatoriAggiornamento resets.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOp0_0_0;
        private System.Windows.Forms.Label lblFase1_0_PRIME;
        /// <summary>
        /// Its text at the start of Aggiorna_CENTRALE becomes the base that each phase suffix is
        /// added to.
        /// </summary>
        private System.Windows.Forms.Label lblDoing;
        private System.Windows.Forms.Button btnCheckUpdate_PRIME;
        /// <summary>
        /// The bar Aggiorna_CENTRALE drives from read_progress. It is visible only while the native
        /// side reports activity.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        /// <summary>
        /// Its caption is set in ImpostaLingua.
        /// </summary>
        private System.Windows.Forms.Button btnGO_PRIME;
        private System.Windows.Forms.PictureBox pbOp0_7_0;
        private System.Windows.Forms.Label lblFase1_7_PRIME;
        private System.Windows.Forms.PictureBox pbOp0_6_0;
        private System.Windows.Forms.PictureBox pbOp0_5_0;
        private System.Windows.Forms.PictureBox pbOp0_4_0;
        private System.Windows.Forms.Label lblFase1_6_PRIME;
        private System.Windows.Forms.Label lblFase1_5_PRIME;
        private System.Windows.Forms.Label lblFase1_4_PRIME;
        private System.Windows.Forms.Label lblPkgName_SOL_Code;
        private System.Windows.Forms.PictureBox pbOp0_3_0;
        private System.Windows.Forms.PictureBox pbOp0_2_0;
        private System.Windows.Forms.Label lblFase0_Info_PRIME;
        private System.Windows.Forms.Label lblFase0_PRIME;
        private System.Windows.Forms.PictureBox pbOp0_1_0;
        private System.Windows.Forms.Label lblFase1_3_PRIME;
        private System.Windows.Forms.Label lblFase1_2_PRIME;
        private System.Windows.Forms.Label lblFase1_1_PRIME;
        private System.Windows.Forms.Label lblFase1_11_PRIME;
        private System.Windows.Forms.Label lblFase1_10_PRIME;
        private System.Windows.Forms.Label lblFase1_9_PRIME;
        private System.Windows.Forms.Label lblFase1_8_PRIME;
        private System.Windows.Forms.PictureBox pbOp0_11_0;
        private System.Windows.Forms.PictureBox pbOp0_10_0;
        private System.Windows.Forms.PictureBox pbOp0_9_0;
        private System.Windows.Forms.PictureBox pbOp0_8_0;
        private System.Windows.Forms.Label lblFase1_10_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_11_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_9_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_8_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_7_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_6_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_5_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_4_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_3_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_2_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_1_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_0_PRIME_ESITO;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.PictureBox pbOp_Info_11;
        private System.Windows.Forms.PictureBox pbOp_Info_10;
        private System.Windows.Forms.PictureBox pbOp_Info_9;
        private System.Windows.Forms.PictureBox pbOp_Info_8;
        private System.Windows.Forms.PictureBox pbOp_Info_7;
        private System.Windows.Forms.PictureBox pbOp_Info_6;
        private System.Windows.Forms.PictureBox pbOp_Info_5;
        private System.Windows.Forms.PictureBox pbOp_Info_4;
        private System.Windows.Forms.PictureBox pbOp_Info_3;
        private System.Windows.Forms.PictureBox pbOp_Info_2;
        private System.Windows.Forms.PictureBox pbOp_Info_1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.PictureBox pbOp_Info_13;
        private System.Windows.Forms.PictureBox pbOp0_13_0;
        private System.Windows.Forms.Label lblFase1_13_PRIME;
        private System.Windows.Forms.Label lblFase1_13_PRIME_ESITO;
        private System.Windows.Forms.Label lblFase1_14_PRIME_ESITO;
        private System.Windows.Forms.PictureBox pbOp_Info_14;
        private System.Windows.Forms.PictureBox pbOp0_14_0;
        private System.Windows.Forms.Label lblFase1_14_PRIME;
        private System.Windows.Forms.PictureBox pbOp_Info_15;
        private System.Windows.Forms.Label lblFase1_15_PRIME_ESITO;
        private System.Windows.Forms.PictureBox pbOp0_15_0;
        private System.Windows.Forms.Label lblFase1_15_PRIME;
    }
}
