/*
 * Drives firmware updates of a panel and its attached devices from a Windows form, and also
 * downloads a replacement libdriver.dll from a cloud service. The check button reads installed
 * versions through Comm into Versioni_FW_Impianto. It compares them with the versions the native
 * library reports into Versioni_FW_Aggiornatore, then marks each of eight update rows through the
 * Enabled state, text and indicator boxes of the lblFase1_x_SOL labels. The go button walks those
 * rows in fixed order; for each enabled row it calls an Aggiorna_ method, which runs a native
 * update call, mostly on a Task, while the UI thread polls read_progress. btnGO_SOL starts
 * disabled and a successful check enables it, so a check must come before an update.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmAggFirmwareSOL : Form
    {
        /// <summary>
        /// Values handed in by the constructor and passed on to every Comm created in this form;
        /// _myMainForm is also read to find the active tab's communication type.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies the localized string table for every CercaStringa call, the panel address and
        /// cloud identifiers in CommSettings[5], the cloud client ID and tokens, and the data paths
        /// used for downloads.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private IxraVex.frmMain _myMainForm;

        /// <summary>
        /// Colors only the tool strip, using the skin RGB components held in myLib.general; every
        /// other control keeps its designer colors.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            //Background Colors
            toolStrip1.BackColor = c;
        }

        /// <summary>
        /// Native entry points resolved from libdriver.dll with the C calling convention. The
        /// library is loaded on the first call, which happens in the constructor through
        /// ImpostaLingua and get_versions. stop_bus and restart_bus bracket the file transfer in
        /// Aggiorna_ALIEN and receive a one-byte array plus an attempt count.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern Int32 stop_bus(byte[] stato, Int16 attempts);

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern Int32 restart_bus(byte[] stato, Int16 attempts);

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void funzione_di_test();

        /// <summary>
        /// Each argument is a one-element array the library writes into: from and to give the
        /// progress range, active equal to 1 means an update is running, and phase is the current
        /// step number. The return value is the current position, which every Aggiorna_ polling
        /// loop assigns to progressBar1.Value.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int read_progress(int[] from, int[] to, int[] active, int[] phase,int [] device);

        /// <summary>
        /// Each aggiornamento_ call returns 0 on success; any other code is turned into text by
        /// MessaggioErroreAggiornatore and shown to the user.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tastiera_alien();

        /// <summary>
        /// Takes the panel language as a 16-bit value. Aggiorna_CENTRALE passes LinguaCentrale read
        /// from the panel just before, while EseguiAggiornamentoCentrale passes 0.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int update_panel(Int16 paese);

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tastiera_lcd();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_modulo_led();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_wireless();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_lettore_frutto_ext();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_lettore_parete_ext();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_gsm();

        /// <summary>
        /// Receives two ASCII byte arrays built in Aggiorna_TASTWIRELESS from localized strings 148
        /// and 147, passed as messaggio and titolo in that order.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int aggiornamento_tast_aria(byte[] messaggio, byte[] titolo);

        /// <summary>
        /// Declared with SizeConst 13 and UInt16 elements; both version arrays in this form are
        /// allocated with 13 entries to match. Index 1 is shown in the title divided by 1000, and
        /// the other indices are compared against Versioni_FW_Impianto during the check.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void get_versions([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U2, SizeConst = 13)] UInt16[] ReleseFW);

        /// <summary>
        /// Writes into the array passed; only bit 0 of the first byte is read here. That bit
        /// chooses between the two proxi reader kinds in Aggiorna_PROXI, ValutaVersioniFWImpianto
        /// and the proxi row of the check.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern byte get_proxi_frutto(byte[] LettoriFrutto);

        //parte dedicati al prime
        string[] pins = new string[general.MAX_NUM_CODICI];
        /// <summary>
        /// Language code read from the panel by Comm.LeggiLinguaCentrale; it is written inside the
        /// update Tasks and converted with Convert.ToInt16 for update_panel, which throws
        /// OverflowException above 32767.
        /// </summary>
        ushort LinguaCentrale = 0;
        private bool bAggiornaONLINE = false; //indica se eseguire l'aggiornamento in locale o via IP
        /// <summary>
        /// Versions carried by the native updater; get_versions refreshes them in ImpostaLingua and
        /// again on every successful check.
        /// </summary>
        private ushort[] Versioni_FW_Aggiornatore = new ushort[13];
        /// <summary>
        /// Installed versions, laid out by the same indices as the updater array and scaled ×10
        /// from what Comm reports. The value 9999 marks an absent device kind, so no updater
        /// version up to 9999 counts as newer for it. The array lives as long as the form, so
        /// entries a check does not rewrite keep their earlier values.
        /// </summary>
        private ushort[] Versioni_FW_Impianto = new ushort[13];
        /// <summary>
        /// Source of the cloud base URL prime_Url_Data_Cloud used by every cloud call in this form.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before ApplicaSkin and
        /// ImpostaLingua touch them. ImpostaLingua runs last because it reads _DatiGlobali, and it
        /// also disables btnGO_SOL so an update can start only after a check.
        /// </summary>
        public frmAggFirmwareSOL(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, IxraVex.frmMain myMainForm)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            ImpostaLingua();
        }

        private void frmAggFirmwarePrime_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets every caption from string group 30055 and builds the title with the updater's own
        /// version. That version comes from get_versions index 1 divided by 1000, so a stored 1250
        /// becomes 1.25. Replacing the comma with a dot keeps the dot form under cultures that
        /// format decimals with a comma, where 1250 would otherwise print as 1,25.
        /// </summary>
        private void ImpostaLingua()
        {
            double DevRel= 0;

            get_versions(Versioni_FW_Aggiornatore);

            DevRel = Convert.ToDouble(Convert.ToDouble(Versioni_FW_Aggiornatore[1])/1000);

            lblTitolo.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 100) + " (" + myLib.StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 128) + ": " + DevRel.ToString().Replace(",",".")  + ")"; ;
            grpSOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 104);

            lblFase0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 134);
            lblFase0_Info_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 135);

            lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181);
            lblFase1_1_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 136);
            lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137);
            lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138);
            lblFase1_4_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 139);
            lblFase1_5_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 140);
            lblFase1_6_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141);
            lblFase1_7_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 142);
            

            btnCheckUpdate_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 143);
            btnGO_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 144);
            // Stays disabled until btnCheckUpdate_SOL_Click has read both module and device data
            // and decided which rows to run.
            btnGO_SOL.Enabled = false;

        }
        private void StructToForm()
        {
        }
        private void FormToStruct()
        {

        }
        private void frmAggFirmwarePrime_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Opens a blocking TCP connection to a literal address. IPAddress.Parse throws
        /// FormatException for host names or malformed text, and Connect throws SocketException
        /// when the peer refuses or cannot be reached; neither is caught here. Both timeouts are
        /// set to 10000 ms, which bounds each Send and Receive in SocketSendLS and
        /// SocketSendReboot.
        /// </summary>
        private Socket ConnectSocket(string sIPAddress, Int32 port)
        {
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(sIPAddress), port);

            Socket socket = null;
            Socket tempSocket =
                new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            // Connect returns only after the handshake has completed, and Connected is true after
            // such a return.
            tempSocket.Connect(endPoint);

            if (tempSocket.Connected)
            {
                socket = tempSocket;
            }

            socket.SendTimeout = 10000;
            socket.ReceiveTimeout = 10000;

            return socket;
        }
        /// <summary>
        /// Sends a directory listing command over the open socket and reads the reply in 256-byte
        /// chunks until the accumulated text contains "utmp". It returns 0 when the reply also
        /// contains "SLANG_UPGRADE_done", and 1 otherwise, for a null socket, or for any exception.
        /// A receive that runs past the 10 s timeout set by ConnectSocket counts as an exception.
        /// VerificaPresenza_Done repeats this call until it returns 0.
        /// </summary>
        private byte SocketSendLS(Socket s)
        {
            string sndString = "ls -l /tmp \n";
            byte[] sndBytes = Encoding.ASCII.GetBytes(sndString);
            byte[] rcvBytes = new byte[256];
            int rcvByteCount = 0;
            string rcvString = "";

            if (s == null)
                return 1;
            else
            {
                try
                {
                    int sndByteCount = s.Send(sndBytes);
                    do
                    {
                        rcvByteCount = s.Receive(rcvBytes, rcvBytes.Length, SocketFlags.None);
                        // Chunks are decoded as ASCII and appended to one string, so a marker
                        // split across two chunks is still found on a later pass.
                        rcvString += Encoding.ASCII.GetString(rcvBytes, 0, rcvByteCount);
                    } while (!rcvString.Contains("utmp"));

                    if (rcvString.Contains("SLANG_UPGRADE_done"))
                        return 0;
                    else
                    {
                        return 1;
                    }

                }
                catch
                {
                    return 1;

                }
            }
        }
        /// <summary>
        /// Sends a reboot command chained with an echo of reboot_done, then reads until that text
        /// appears; the echo runs only if the reboot command itself reports success. Its result
        /// codes differ from SocketSendLS: 1 for a null socket, 2 for any exception such as a
        /// receive that runs past the 10 s timeout.
        /// </summary>
        private byte SocketSendReboot(Socket s)
        {
            string sndString = "reboot && echo reboot_done \n";
            byte[] sndBytes = Encoding.ASCII.GetBytes(sndString);
            byte[] rcvBytes = new byte[256];
            int rcvByteCount = 0;
            string rcvString = "";

            if (s == null)
                return 1;
            else
            {
                try
                {
                    int sndByteCount = s.Send(sndBytes);
                    do
                    {
                        rcvByteCount = s.Receive(rcvBytes, rcvBytes.Length, SocketFlags.None);
                        rcvString += Encoding.ASCII.GetString(rcvBytes, 0, rcvByteCount);
                    } while (!rcvString.Contains("reboot_done"));
                    if (rcvString.Contains("reboot_done"))
                        return 0;
                    else
                    {
                        return 1;
                    }
                }
                catch
                {
                    return 2;

                }
            }
        }
        /// <summary>
        /// Repeats the listing check until it returns 0 or more than Timeout_s seconds have passed,
        /// advancing pb by elapsed whole seconds. Each pass waits 3 s after the command, so with
        /// Timeout_s at 30 about ten passes run, fewer if each listing takes long. It returns the
        /// last SocketSendLS result: 0 means the marker was found, 1 means time ran out first.
        /// </summary>
        private byte VerificaPresenza_Done(Socket s, int Timeout_s, ProgressBar pb)
        {
            byte resPing = (byte)1;
            DateTime t = DateTime.Now;
            double diff = 0;

            pb.Minimum = 0;
            pb.Maximum = Timeout_s;
            pb.Visible = true;
            pb.Refresh();

            pb.Value = 0;
            pb.Refresh();
            // DoEvents lets the form repaint and handle input while this loop holds the UI thread.
            Application.DoEvents();

            do
            {
                resPing = SocketSendLS(s);
                System.Threading.Thread.Sleep(3000);

                diff = (DateTime.Now - t).TotalSeconds;
                // Math.Min keeps Value within Maximum, since elapsed time can exceed Timeout_s on
                // the last pass and a larger Value would throw.
                pb.Value = Math.Min(Convert.ToInt32(diff), pb.Maximum);
                pb.Refresh();
                Application.DoEvents();
            }
            while (resPing == 1 && diff <= Timeout_s);

            pb.Visible = false;
            pb.Refresh();
            Application.DoEvents();
            return resPing;
        }
        /// <summary>
        /// Waits for isCollegata to succeed, giving up once more than Timeout_s seconds have passed
        /// since the start. It returns true when the panel answered before the limit; leaving the
        /// loop by timeout leaves diff above Timeout_s and returns false. If the panel answers at
        /// once, the loop body never runs, diff stays 0 and the result is true.
        /// </summary>
        private bool VerificaRiconnessione(int Timeout_s, ProgressBar pb)
        {
            bool bRes = false;
            pb.Minimum = 0;
            pb.Maximum = Timeout_s;
            pb.Visible = true;

            pb.Value = 0;
            pb.Refresh();
            Application.DoEvents();
            //attesa per il reboot della centrale
            DateTime t = DateTime.Now;
            double diff = 0;
            // The timeout is only checked between probes, and each successful ping adds its own
            // one-second pause inside TestPING, so the real wait can overshoot Timeout_s by one
            // probe.
            while (!isCollegata() && diff <= Timeout_s)
            {
                diff = (DateTime.Now - t).TotalSeconds;

                try
                {
                    // Setting a Value above Maximum throws ArgumentOutOfRangeException; the catch
                    // pins the bar to Maximum instead.
                    pb.Value = Convert.ToInt32(diff);
                    pb.Refresh();
                }
                catch
                {
                    pb.Value = pb.Maximum;
                    pb.Refresh();
                }

                Application.DoEvents();
            }
            if (diff < Timeout_s) bRes = true;

            pb.Visible = false;
            pb.Refresh();
            Application.DoEvents();

            return bRes;
        }
        /// <summary>
        /// Hides the running and done boxes of rows 1 to 3, then refreshes them so the change is
        /// painted at once; the second Fase1 block repeats rows 2 and 3. DoEvents then lets the
        /// form process pending messages.
        /// </summary>
        private void PredisponiIndicatoriFase()
        {
            #region Fase0
            pbOp0_1_0.Visible = false;
            pbOp0_1_1.Visible = false;
            pbOp0_2_0.Visible = false;
            pbOp0_2_1.Visible = false;
            pbOp0_3_0.Visible = false;
            pbOp0_3_1.Visible = false;
            #endregion

            #region Fase1
            pbOp0_2_0.Visible = false;
            pbOp0_2_1.Visible = false;
            pbOp0_3_0.Visible = false;
            pbOp0_3_1.Visible = false;
            #endregion
            #region Fase0
            pbOp0_1_0.Refresh();
            pbOp0_1_1.Refresh();
            pbOp0_2_0.Refresh();
            pbOp0_2_1.Refresh();
            pbOp0_3_0.Refresh();
            pbOp0_3_1.Refresh();
            #endregion

            #region Fase1
            pbOp0_2_0.Refresh();
            pbOp0_2_1.Refresh();
            pbOp0_3_0.Refresh();
            pbOp0_3_1.Refresh();
            #endregion


            Application.DoEvents();
        }
        private string VerificaIndirizzoIP(string IP)
        {
            string retString = "";
            try
            {
                string[] IPSplit = IP.Split('.');
                if (IPSplit.Length == 4)
                {
                    for (byte i = 0; i < IPSplit.Length; i++)
                        retString = retString + Convert.ToByte(IPSplit[i]).ToString() + ".";
                    // Removes the trailing dot added after the last part.
                    retString = retString.Substring(0, retString.Length - 1);
                }
                else
                {
                    retString = IP;
                }
            }
            catch
            {
                retString = IP;
            }
            return retString;
        }
        /// <summary>
        /// Sends one ICMP echo with a 2000 ms timeout to the normalized address, or to the part
        /// before a colon when the address carries a port. The one-second pause after a reply
        /// spaces out repeated probes from VerificaRiconnessione. Any exception, such as a name
        /// that cannot be resolved, yields false.
        /// </summary>
        private bool TestPING(string _IPAddress)
        {
            bool bres = false;
            string[] IPMultiportaSplit = VerificaIndirizzoIP(_IPAddress).Split(':');
            try
            {
                System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply reply;
                // Splitting on ':' gives two parts for "host:port", so only the host is pinged;
                // with no colon the whole normalized text is used.
                if (IPMultiportaSplit.Length == 2) reply = pingSender.Send(IPMultiportaSplit[0], 2000); else reply = pingSender.Send(VerificaIndirizzoIP(_IPAddress), 2000);
                System.Net.NetworkInformation.IPStatus status = reply.Status;
                if (status == System.Net.NetworkInformation.IPStatus.Success)
                    bres = true;

                System.Threading.Thread.Sleep(1000);

            }
            catch
            {
                bres = false;
            }

            return bres;
        }
        /// <summary>
        /// Checks that the panel answers a read through Comm. This Comm is built with 2 as its
        /// fourth argument, where every other Comm in this form passes 0. Any exception from
        /// construction or reading gives false.
        /// </summary>
        private bool TestCommSmartLiving()
        {
            bool bres = false;
            try
            {
                Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, _myMainForm);
                if (MyC.TestLettura())
                {
                    bres = true;
                }
            }
            catch
            {
                bres = false;
            }
            return bres;
        }
        /// <summary>
        /// Connected means both a ping success and a read success. The read is attempted only after
        /// the ping passes, so an unreachable address costs only the ping. The address comes from
        /// CommSettings[5].
        /// </summary>
        private bool isCollegata()
        {
            bool bres = false;
            bool bPing = false;
            bool bSL = false;
            try
            {

                Application.DoEvents();
                bPing = TestPING(_DatiGlobali.CommSettings[5].IPAddress);
                Application.DoEvents();
                if (bPing)
                    bSL = TestCommSmartLiving();
                Application.DoEvents();
                bres = bPing & bSL;
            }
            catch
            {
                bres = false;
            }
            return bres;
        }
        /// <summary>
        /// Fetches /tmp/sl_version over FTP into path_data_fw and returns its text with the html,
        /// body, h2 and br tags removed. When the text contains "PrimeLAN" exactly once, the result
        /// is "PrimeLAN" plus the trimmed text after it:
        /// "&lt;html&gt;&lt;body&gt;&lt;h2&gt;PrimeLAN 2.1&lt;/h2&gt;&lt;/body&gt;&lt;/html&gt;"
        /// yields "PrimeLAN 2.1". With zero or several occurrences the whole stripped text is
        /// returned, and "--" when getfile returns nonzero.
        /// </summary>
        private string LeggiVersioneSchedaPrimeLan(Comm_FTP MyCommFTP)
        {
            string sPatternVersioneScheda = @"<([\x01-\xFF]+)>";
            string[] arrVersioneScheda = null;
            Match mVersioneScheda;
            string VersioneScheda = "--";
            string sPresente = "";
            string sSearch = "PrimeLAN";
            Int32 iRes = 0;

            if (MyCommFTP.getfile("/tmp/sl_version", _DatiGlobali.path_data_fw + "sl_version") == 0)
            {
                StreamReader re = new StreamReader(new System.IO.FileStream(_DatiGlobali.path_data_fw + "sl_version", FileMode.Open, FileAccess.Read));

                sPresente = re.ReadToEnd();
                re.Close();
                sPresente = sPresente.Replace("<html>", "");
                sPresente = sPresente.Replace("<body>", "");
                sPresente = sPresente.Replace("<h2>", "");
                sPresente = sPresente.Replace("<br>", "");
                sPresente = sPresente.Replace("</html>", "");
                sPresente = sPresente.Replace("</body>", "");
                sPresente = sPresente.Replace("</h2>", "");

                // Splitting on the literal string yields exactly two parts only when it occurs
                // once.
                arrVersioneScheda = sPresente.Split(new string[] { sSearch }, StringSplitOptions.None);
                if (arrVersioneScheda.Length == 2)
                    sPresente = sSearch + " " + arrVersioneScheda[1].Trim();

                VersioneScheda = sPresente;
            }
            return VersioneScheda;
        }
        /// <summary>
        /// Runs the panel update synchronously on the calling thread, without progress polling. It
        /// opens the connection, reads the language into LinguaCentrale, waits one second and calls
        /// update_panel with 0. Aggiorna_CENTRALE passes the language it reads instead.
        /// </summary>
        private void EseguiAggiornamentoCentrale()
        {
            Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);

            MyC.ApriConnessione();
            MyC.LeggiLinguaCentrale(ref LinguaCentrale);
            System.Threading.Thread.Sleep(1000);
            update_panel(0);

            MyC.ChiudiConnessione();
            MyC = null;
        }
        /// <summary>
        /// Matches the signature of AggiornaPB so that the method can re-invoke itself on the UI
        /// thread.
        /// </summary>
        private delegate void StringArgReturningVoidDelegate(int value);
        /// <summary>
        /// Sets progressBar1 from any thread. Off the UI thread it calls itself again through
        /// Invoke, which blocks until the UI thread has run the update. On the UI thread it shows
        /// the bar and sets Value, which must lie between the bar's current Minimum and Maximum.
        /// </summary>
        private void AggiornaPB(int Valore)
        {
            if (progressBar1.InvokeRequired)
            {
                StringArgReturningVoidDelegate d = new StringArgReturningVoidDelegate(AggiornaPB);
                this.Invoke(d, new object[] { Valore });
            }
            else
            {
                progressBar1.Visible = true;
                progressBar1.Value = Valore;
                progressBar1.Refresh();
            }

        }

        /// <summary>
        /// Runs the native keypad update and reports whether it returned 0. When bAggiornaONLINE is
        /// false, the work runs on a Task so the UI thread can poll read_progress and keep the form
        /// responsive; when it is true, the call runs synchronously and no progress is shown. A
        /// nonzero code shows its message from MessaggioErroreAggiornatore. Any exception,
        /// including a progress value outside the reported range, returns false.
        /// </summary>
        private bool Aggiorna_TASTIERA_ALIEN()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;

            string TempDoing = "";
            try
            {
                // Synchronous path: the Comm connection is held open around the native call and
                // closed afterwards, all on the UI thread.
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_tastiera_alien();
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    // The Task opens its own Comm, reads the language and runs the update. iEsito
                    // is captured by the lambda and read only after Wait below has joined the
                    // Task, so the value seen is the one the Task wrote.
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        MyC.LeggiLinguaCentrale(ref LinguaCentrale);

                        iEsito = aggiornamento_tastiera_alien();
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    // The label text at the start is kept, so each phase change rewrites the label
                    // as that text plus the phase number instead of appending to it again and
                    // again.
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        // Polled on the UI thread while the Task runs; the library fills the
                        // one-element arrays and returns the current position.
                        iDati = read_progress(from, to, stato, fase, device);

                        // The bar is shown and rescaled to from..to only when active is 1;
                        // otherwise it is hidden, for example before the native update has
                        // started.
                        if (stato[0] == 1)
                        {
                            // oldphase starts at -1, so the first active poll always writes the
                            // label; after that the label is written only when the phase number
                            // changes.
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString();
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            // The 1 ms sleep plus DoEvents keeps this loop from spinning at full
                            // speed while the form still repaints.
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    // Wait returns at once because the Task has completed, but it rethrows any
                    // exception from the Task as an AggregateException, which the catch turns into
                    // false.
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                // Code 0 produces no message; the message for any other code is shown before the
                // result is returned.
                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Follows the same polling pattern as the keypad update, calling update_panel with the
        /// language read from the panel over the same connection. Convert.ToInt16 throws for a
        /// language value above 32767. On the synchronous path that exception reaches the catch
        /// directly; on the Task path Wait rethrows it into the same catch. Either way the method
        /// returns false.
        /// </summary>
        private bool Aggiorna_CENTRALE()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;

            string TempDoing = "";
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    MyC.LeggiLinguaCentrale(ref LinguaCentrale);
                    iEsito = update_panel(Convert.ToInt16(LinguaCentrale));
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        MyC.LeggiLinguaCentrale(ref LinguaCentrale);

                        // The language is read and the update is run on the worker thread with the
                        // same open Comm, so update_panel gets the language reported on this
                        // connection.
                        iEsito = update_panel(Convert.ToInt16(LinguaCentrale));
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    // The loop runs until the Task completes, whether it succeeds or throws.
                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString(); ;
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Runs aggiornamento_wireless under the shared pattern; its result decides the radio row,
        /// row 5, in btnGO_SOL_Click.
        /// </summary>
        private bool Aggiorna_BS200()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;
            string TempDoing = "";
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_wireless();
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    // Unlike the panel and alien keypad Tasks, this one does not read the
                    // language; it only opens the connection, runs the update and closes the
                    // connection.
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_wireless();
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString(); ;
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Runs aggiornamento_tastiera_lcd under the same pattern. btnGO_SOL_Click calls it for row
        /// 2 without showing progressBar1 first, so the bar appears only once read_progress reports
        /// an active update.
        /// </summary>
        private bool Aggiorna_LCD()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;
            string TempDoing = "";
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_tastiera_lcd();
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_tastiera_lcd();
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString(); ;
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Runs aggiornamento_modulo_led for row 3; it returns true only for native result 0, and
        /// any exception gives false.
        /// </summary>
        private bool Aggiorna_LED()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;

            string TempDoing = "";
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_modulo_led();
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_modulo_led();
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    // from and to are read again on every pass, so a phase with a different range
                    // rescales the bar before Value is set.
                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString(); 
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Shows localized message 146, then passes two more localized strings, encoded as ASCII,
        /// to aggiornamento_tast_aria. The 100-byte arrays allocated first are replaced by the
        /// arrays GetBytes returns, whose length matches each string. Encoding.ASCII turns any
        /// character outside 0..127 into '?'.
        /// </summary>
        private bool Aggiorna_TASTWIRELESS()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            byte[] titolo = new byte[100];
            byte[] messaggio = new byte[100];
            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;
            string TempDoing = "";
            try
            {
                // MessageBox.Show is modal, so nothing is sent until the user closes this message.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 146));
                titolo = Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 147));
                messaggio = Encoding.ASCII.GetBytes(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 148));

                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_tast_aria(messaggio,titolo);
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_tast_aria(messaggio, titolo);
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString();
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Updates the proximity readers. On the synchronous path, bit 0 of the first byte from
        /// get_proxi_frutto picks exactly one of the two native calls and leaves the other result
        /// at 0. On the Task path both calls run one after the other on the same connection. Each
        /// nonzero result shows its own message, and the method returns true when at least one of
        /// the two results is 0.
        /// </summary>
        private bool Aggiorna_PROXI()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int iEsito1 = 0;
            int oldphase = -1;
            string TempDoing= "";
            
            byte[] LettoriFrutto = new byte[4];
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    get_proxi_frutto(LettoriFrutto);
                    // Bit set: the frutto reader update runs and iEsito1 stays 0. Bit clear: the
                    // parete update runs and iEsito stays 0.
                    if (myLib.general.IsBitSet(LettoriFrutto[0], 0))
                    {
                        iEsito = aggiornamento_lettore_frutto_ext();
                    }
                    else
                    {
                        iEsito1 = aggiornamento_lettore_parete_ext();
                    }
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_lettore_frutto_ext();
                        iEsito1 = aggiornamento_lettore_parete_ext();
                        
                        MyC.ChiudiConnessione();
                        MyC = null;
                    });
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString();
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                if (iEsito1 != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito1));
                // Example: frutto returns 3 and parete returns 0, so the message for code 3 is
                // shown and the result is true.
                bRet = (iEsito == 0 || iEsito1 == 0);

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Runs aggiornamento_gsm for row 7 under the same pattern. The GSM variant found during
        /// the check only decides which updater version is compared; the call made here is the same
        /// for every variant.
        /// </summary>
        private bool Aggiorna_GSM()
        {
            bool bRet = true;
            int[] from = new int[1];
            int[] to = new int[1];
            int[] stato = new int[1];
            int[] fase = new int[1];
            int[] device = new int[1];

            int iDati = 0;
            int iEsito = 0;
            int oldphase = -1;

            string TempDoing = "";
            try
            {
                if (bAggiornaONLINE)
                {
                    Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                    MyC.ApriConnessione();
                    iEsito = aggiornamento_gsm();
                    MyC.ChiudiConnessione();
                    MyC = null;
                }
                else
                {
                    Task AggiornaCarichi = Task.Factory.StartNew(
                    () =>
                    {
                        Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
                        MyC.ApriConnessione();
                        iEsito = aggiornamento_gsm();
                        MyC.ChiudiConnessione();
                        MyC = null;

                    });
                    TempDoing = lblDoing.Text;

                    while (!AggiornaCarichi.IsCompleted)
                    {
                        iDati = read_progress(from, to, stato, fase, device);

                        if (stato[0] == 1)
                        {
                            if (oldphase != fase[0])
                            {
                                lblDoing.Text = TempDoing + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 145) + " " + fase[0].ToString(); ;
                                oldphase = fase[0];
                            }
                            progressBar1.Visible = true;
                            progressBar1.Minimum = from[0];
                            progressBar1.Maximum = to[0];
                            progressBar1.Value = iDati;
                            progressBar1.Refresh();
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                            progressBar1.Visible = false;

                        Application.DoEvents();

                    }
                    AggiornaCarichi.Wait();
                    AggiornaCarichi.Dispose();
                    AggiornaCarichi = null;
                    GC.Collect();
                    progressBar1.Visible = false;
                }

                if (iEsito != 0) MessageBox.Show(MessaggioErroreAggiornatore(iEsito));
                bRet = iEsito == 0;

            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Maps native updater result codes to localized text in group 30055. Codes 1 to 13 use
        /// indices 149 to 161, that is the code plus 148, so code 5 gives 153; code 14 uses 185 and
        /// code 15 uses 186. Code 0 and any code outside 1..15 give an empty string, so an unlisted
        /// failure code shows an empty message box.
        /// </summary>
        private string MessaggioErroreAggiornatore(int iEsito)
        {
            string sMessaggio = "";

            switch (iEsito)
            {
                case 0:
                    break;
                case 1:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 149);
                    break;
                case 2:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 150);
                    break;
                case 3:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 151);
                    break;
                case 4:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 152);
                    break;
                case 5:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 153);
                    break;
                case 6:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 154);
                    break;
                case 7:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 155);
                    break;
                case 8:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 156);
                    break;
                case 9:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 157);
                    break;
                case 10:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 158);
                    break;
                case 11:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159);
                    break;
                case 12:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 160);
                    break;
                case 13:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 161);
                    break;
                case 14:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 185);
                    break;
                case 15:
                    sMessaggio = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 186);
                    break;
            }
            return sMessaggio;
        }
        /// <summary>
        /// Reads the active tab's Tag as an index into _myMainForm.ArrayClienti and accepts only
        /// TipoComm values 0, 1 and 2. A null Tag converts to 0 and selects the first client; a Tag
        /// that is not a number throws FormatException to the click handler.
        /// </summary>
        private bool VerificaConnessioneViaIP_Usb()
        {
            bool bRes = false;
            int iSel = Convert.ToInt32(_myMainForm.ultraTabControl1.ActiveTab.Tag);
            int _TipoComm = _myMainForm.ArrayClienti[iSel].TipoComm;
            switch (_TipoComm)
            {
                case 0:
                case 1:
                case 2:
                    bRes = true;
                    break;
                default:
                    bRes = false;
                    break;

            }
            return bRes;
        }
        /// <summary>
        /// Hides boxes _0, _1 and _3 of all eight rows before an update run. The _2 boxes set
        /// during the check stay visible, so rows that do not apply remain marked.
        /// </summary>
        private void PulisciIndicatoriAggiornamento()
        {
            #region SOL

            pbOp0_0_0.Visible = false;
            pbOp0_0_1.Visible = false;
            pbOp0_0_3.Visible = false;

            pbOp0_1_0.Visible = false;
            pbOp0_1_1.Visible = false;
            pbOp0_1_3.Visible = false;

            pbOp0_2_0.Visible = false;
            pbOp0_2_1.Visible = false;
            pbOp0_2_3.Visible = false;

            pbOp0_3_0.Visible = false;
            pbOp0_3_1.Visible = false;
            pbOp0_3_3.Visible = false;

            pbOp0_4_0.Visible = false;
            pbOp0_4_1.Visible = false;
            pbOp0_4_3.Visible = false;

            pbOp0_5_0.Visible = false;
            pbOp0_5_1.Visible = false;
            pbOp0_5_3.Visible = false;

            pbOp0_6_0.Visible = false;
            pbOp0_6_1.Visible = false;
            pbOp0_6_3.Visible = false;

            pbOp0_7_0.Visible = false;
            pbOp0_7_1.Visible = false;
            pbOp0_7_3.Visible = false;
            #endregion
        }

        /// <summary>
        /// Updates the keypad by file transfer through Comm instead of a native updater call. It
        /// clones three embedded images (strings, updater and firmware), pauses the bus, and checks
        /// that the keypad answers at address 1 with board type 10. It then reads the keypad's
        /// version, sends the three images and waits for the keypad to answer again. bRes is never
        /// changed, so every path except a failed send returns true, including a failed open, knock
        /// or version read.
        /// </summary>
        private bool Aggiorna_ALIEN()
        {
            bool bRes = true;
            byte[] _file = null;
            byte[] _file1 = null;

            byte[] _filestringhe = null;
            byte[] repeat_knock= new byte[1];
            string sVerFW_BASSA="";
            string sVerFW_ALTA = "", sDoing="";
            repeat_knock[0] = 1;
            // Created with 0 as its fourth argument, like every Comm used for updating in this
            // form.
            Comm _MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
            int iNumTent = 0;

            // Board type 10 is passed to every knock, version read and file send here; the check
            // handler reads the keypad version with the same value.
            byte MotherBoardType = 10;


            {
                // Clone gives this method its own copies of the resource arrays.
                _file = (byte[])Centrale5.Resources.ALIEN._10000.ALIEN_10000.updater_S_encrypt_10000.Clone();
                _file1 = (byte[])Centrale5.Resources.ALIEN._10000.ALIEN_10000.fw_S_encrypt_10000.Clone();
                _filestringhe = (byte[])Centrale5.Resources.ALIEN._10000.ALIEN_10000.stringhe_alien_10000.Clone();
            }

            sDoing = lblDoing.Text;

            if (_MyComm.ApriConnessione() == (int)Comm.global.retErr.OK)
            {
                // The bus is paused with one repeat and 3 attempts, and 1.5 s passes before the
                // knock. restart_bus with the same arguments runs only where the version read
                // succeeded and all three sends went through.
                stop_bus(repeat_knock, 3);
                System.Threading.Thread.Sleep(1500);

                // The knock goes to address 1; a failure skips the whole transfer and shows
                // message 180.
                if (_MyComm.InviaKnockKnock_Alien(Convert.ToByte(1),MotherBoardType) == (int)Comm.global.retErr.OK)
                {
                    {
                        if (_MyComm.LeggiVersione_Alien(Convert.ToByte(1), MotherBoardType, ref sVerFW_ALTA, ref sVerFW_BASSA) == (int)Comm.global.retErr.OK)
                        {



                            // Shows the lower version string read from the keypad after strings
                            // 178 and 179, prefixed with the label text saved on entry.
                            lblDoing.Text = sDoing + "-" + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 178) + " - " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 179) + " " + sVerFW_BASSA;
                            lblDoing.Refresh();

                        lblDoing.Text = sDoing + "-" + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 108);
                        lblDoing.Refresh();
                        // Files are sent in the order strings (id 92), updater (0), firmware (1).
                        // A failed send closes the connection, shows message 118 and returns
                        // false.
                        if (!_MyComm.InviaFile_Alien(Convert.ToByte(1), MotherBoardType, 92, _filestringhe, progressBar1, true))
                        {
                            _MyComm.ChiudiConnessione();
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118));
                            return false;
                        }
                        if (!_MyComm.InviaFile_Alien(Convert.ToByte(1), MotherBoardType, 0, _file, progressBar1, true))
                        {
                            _MyComm.ChiudiConnessione();
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118));
                            return false;
                        }
                        if (!_MyComm.InviaFile_Alien(Convert.ToByte(1), MotherBoardType, 1, _file1, progressBar1, true))
                        {
                            _MyComm.ChiudiConnessione();
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 118));
                            return false;
                        }
                        lblDoing.Text = sDoing +"-"+ myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 110);
                        lblDoing.Refresh();
                        // After the firmware is sent the keypad is given 20 s. It is then knocked
                        // once a second for up to 240 tries, about four more minutes.
                        System.Threading.Thread.Sleep(20000);

                        iNumTent = 0;

                        // iNumTent counts failed knocks; the loop ends on the first OK or after
                        // the 240th failure, and the bus is restarted in both cases.
                        while (_MyComm.InviaKnockKnock_Alien(Convert.ToByte(1), MotherBoardType) != (int)Comm.global.retErr.OK)
                        {
                            Application.DoEvents();
                            iNumTent++;
                            if (iNumTent == 240)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(1000);
                        }

                        restart_bus(repeat_knock, 3);
                        }
                    }
                }else MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 180));
                // Reached whenever the connection opened, whatever the knock result; a failed
                // knock has already shown message 180.
                _MyComm.ChiudiConnessione();
            }

            return bRes;
        }

        /// <summary>
        /// Runs the selected update rows in fixed order: Aggiorna_TASTIERA_ALIEN,
        /// Aggiorna_CENTRALE, Aggiorna_LCD, Aggiorna_LED, Aggiorna_TASTWIRELESS, Aggiorna_BS200,
        /// Aggiorna_PROXI, Aggiorna_GSM. A row runs only when its lblFase1_x_SOL label is Enabled,
        /// as the last check decided. Each row shows its _0 box and calls its method. On failure it
        /// shows _3 with message 172 and leaves the handler; on success it waits 8 s and swaps _0
        /// for _1.
        /// </summary>
        private void btnGO_SOL_Click(object sender, EventArgs e)
        {
            Comm MyC = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
            
            // The communication type is checked first, then the panel must answer; each failure
            // shows its own message and nothing is updated.
            if (VerificaConnessioneViaIP_Usb())
            {
                if (MyC.VerificaComunicazione())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Disabled during the run so a second click cannot start another run. The
                        // finally re-enables it however the try exits, including the early returns
                        // after a failed row.
                        btnGO_SOL.Enabled = false;


                        // Every result starts true, so a skipped row never counts as a failure.
                        bool bEsitoStepTastiereAlien = true;
                        bool bEsitoStepCentrale = true;
                        bool bEsitoStepTastLCD = true;
                        bool bEsitoStepModLed = true;
                        bool bEsitoAggTastWireless = true;
                        bool bEsitoAggRadio = true;
                        bool bEsitoAggProxi = true;
                        bool bEsitoAggGSM = true;

                        PulisciIndicatoriAggiornamento();
                        lblDoing.Text = "";

                        #region Aggiornamento TastiereAlien
                        if (lblFase1_0_SOL.Enabled)
                        {
                            pbOp0_0_0.Visible = true;
                            pbOp0_0_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182);
                            lblDoing.Refresh();
                            progressBar1.Visible = true;
                            // progressBar1 is made visible before the call only for rows 0 and 1;
                            // the other rows rely on the polling loop inside their Aggiorna_
                            // method to show it.
                            bEsitoStepTastiereAlien = Aggiorna_TASTIERA_ALIEN();

                            progressBar1.Visible = false;
                            if (bEsitoStepTastiereAlien)
                            {
                                pbOp0_0_3.Visible = false;
                            }
                            else
                            {
                                pbOp0_0_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            // Pause of 8 s after a successful row before the next one begins;
                            // Sleep blocks the UI thread, so the form does not repaint meanwhile.
                            System.Threading.Thread.Sleep(8000);

                            pbOp0_0_0.Visible = false;
                            pbOp0_0_0.Refresh();
                            pbOp0_0_1.Visible = true;
                            pbOp0_0_1.Refresh();
                        }
                        #endregion

                        #region Aggiornamento centrale
                        if (lblFase1_1_SOL.Enabled)
                        {
                            pbOp0_1_0.Visible = true;
                            pbOp0_1_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 162);
                            lblDoing.Refresh();
                            progressBar1.Visible = true;

                            bEsitoStepCentrale = Aggiorna_CENTRALE();

                            progressBar1.Visible = false;
                            if (bEsitoStepCentrale)
                            {
                                pbOp0_1_3.Visible = false;
                                // Text 163 follows each successful row from row 1 onward; row 0
                                // leaves the label as its step set it.
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_1_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_1_0.Visible = false;
                            pbOp0_1_0.Refresh();
                            pbOp0_1_1.Visible = true;
                            pbOp0_1_1.Refresh();
                        }
                        #endregion
               
                        #region Aggiornamento Tast LCD
                        // Cleared before the row test, so a skipped row leaves the label empty
                        // instead of showing the previous row's result.
                        lblDoing.Text = "";
                        if (lblFase1_2_SOL.Enabled)
                        {
                            pbOp0_2_0.Visible = true;
                            pbOp0_2_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 165);
                            lblDoing.Refresh();

                            bEsitoStepTastLCD = Aggiorna_LCD();

                            if (bEsitoStepTastLCD)
                            {
                                pbOp0_2_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_2_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            // The _0 box is replaced by _1 only after the pause, so _1 marks a
                            // completed row.
                            pbOp0_2_0.Visible = false;
                            pbOp0_2_0.Refresh();
                            pbOp0_2_1.Visible = true;
                            pbOp0_2_1.Refresh();
                        }
                        #endregion
               
                        #region Aggiornamento ModLed
                        lblDoing.Text = "";
                        if (lblFase1_3_SOL.Enabled)
                        {
                            pbOp0_3_0.Visible = true;
                            pbOp0_3_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 166);
                            lblDoing.Refresh();

                            bEsitoStepModLed = Aggiorna_LED();

                            if (bEsitoStepModLed)
                            {
                                pbOp0_3_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_3_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_3_0.Visible = false;
                            pbOp0_3_0.Refresh();
                            pbOp0_3_1.Visible = true;
                            pbOp0_3_1.Refresh();
                        }
                        #endregion

                        #region Aggiornamento Tast WireLess
                        lblDoing.Text = "";
                        if (lblFase1_4_SOL.Enabled)
                        {
                            pbOp0_4_0.Visible = true;
                            pbOp0_4_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 167);
                            lblDoing.Refresh();

                            bEsitoAggTastWireless = Aggiorna_TASTWIRELESS();

                            if (bEsitoAggTastWireless)
                            {
                                pbOp0_4_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_4_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_4_0.Visible = false;
                            pbOp0_4_0.Refresh();
                            pbOp0_4_1.Visible = true;
                            pbOp0_4_1.Refresh();
                        }
                        #endregion

                        #region Aggiornamento Radioricevitori Via radio
                        lblDoing.Text = "";
                        if (lblFase1_5_SOL.Enabled)
                        {
                            pbOp0_5_0.Visible = true;
                            pbOp0_5_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 168);
                            lblDoing.Refresh();

                            // Row 5 runs Aggiorna_BS200, which calls aggiornamento_wireless; row 4
                            // runs the separate aggiornamento_tast_aria.
                            bEsitoAggRadio = Aggiorna_BS200();

                            if (bEsitoAggRadio)
                            {
                                pbOp0_5_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_5_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_5_0.Visible = false;
                            pbOp0_5_0.Refresh();
                            pbOp0_5_1.Visible = true;
                            pbOp0_5_1.Refresh();
                        }
                        #endregion

                        #region Aggiornamento Lettori di prossibiltà
                        lblDoing.Text = "";
                        if (lblFase1_6_SOL.Enabled)
                        {
                            pbOp0_6_0.Visible = true;
                            pbOp0_6_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 169);
                            lblDoing.Refresh();

                            bEsitoAggProxi = Aggiorna_PROXI();

                            if (bEsitoAggProxi)
                            {
                                pbOp0_6_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_6_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_6_0.Visible = false;
                            pbOp0_6_0.Refresh();
                            pbOp0_6_1.Visible = true;
                            pbOp0_6_1.Refresh();
                        }
                        #endregion

                        #region Aggiornamento Modulo GSM
                        lblDoing.Text = "";
                        if (lblFase1_7_SOL.Enabled)
                        {
                            pbOp0_7_0.Visible = true;
                            pbOp0_7_0.Refresh();
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 170);
                            lblDoing.Refresh();

                            bEsitoAggGSM = Aggiorna_GSM();

                            if (bEsitoAggGSM)
                            {
                                pbOp0_7_3.Visible = false;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163);
                            }
                            else
                            {
                                pbOp0_7_3.Visible = true;
                                lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                                lblDoing.Refresh();
                                this.Cursor = Cursors.Default;
                                return;
                            };

                            lblDoing.Refresh();

                            System.Threading.Thread.Sleep(8000);

                            pbOp0_7_0.Visible = false;
                            pbOp0_7_0.Refresh();
                            pbOp0_7_1.Visible = true;
                            pbOp0_7_1.Refresh();
                        }
                        #endregion


                        // Any failed row has already returned, so reaching this test means every
                        // row that ran succeeded.
                        if (bEsitoStepCentrale & bEsitoStepTastLCD & bEsitoStepModLed & bEsitoAggTastWireless & bEsitoAggRadio & bEsitoAggProxi & bEsitoAggGSM)
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 171);
                        else
                            lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172);
                        this.Cursor = Cursors.Default;
                    }
                    catch
                    {
                    }
                    finally
                    {
                        btnGO_SOL.Enabled = true;
                    }
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 121));
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 101));
            // The Comm created at the start is closed here after a completed run and after either
            // check failure.
            MyC.ChiudiConnessione();
            MyC = null;
        }
        /// <summary>
        /// Fills Versioni_FW_Impianto from readings taken through MyComm, each multiplied by 10 to
        /// match the array's scale, so a reading of 105 is stored as 1050. Slots: panel [1]; keypad
        /// [2], only for TipoCentrale 2; reader input 10 [3]; internal proxi [4] or [5] by
        /// LettoriFrutto bit 0; external proxi [6]; reader input 11 [7]; GSM [8], [11] and [12];
        /// lowest wireless keypad [9]. Absent devices get 9999.
        /// </summary>
        private void ValutaVersioniFWImpianto(Comm MyComm, ref ushort[] Versioni_FW_Impianto,general.ModuliOpzionali ModOpz, general.t_dev_presenti DevPres, byte [] LettoriFrutto)
        {
            ushort Smart3G = 0;
            ushort ProxiInterno = 0;
            ushort ProxiEsterno = 0;
            ushort LedInterno = 0;
            ushort LedEsterno = 0;

            ushort PrimeC = 0;
            ushort Tast = 0;
            ushort Tast2 = 0;

            MyComm.Leggi_FW_Centrale(ref PrimeC);
            

            // Convert.ToUInt16 throws OverflowException for readings above 6553, since ten times
            // that exceeds 65535.
            Versioni_FW_Impianto[1] = Convert.ToUInt16(PrimeC * 10);

            if (ModOpz.TipoCentrale == 2)
            {
                MyComm.Leggi_FW_Tastiere(input: 10, FW_Tastiera: ref Tast);
                Versioni_FW_Impianto[2] = Convert.ToUInt16(Tast * 10);
            }
            else
                Versioni_FW_Impianto[2] = 9999;

            MyComm.Leggi_FW_Lettori(input: 10, FW_Lettore: ref LedInterno);
            Versioni_FW_Impianto[3] = Convert.ToUInt16(LedInterno * 10);

            // When proxi bit 0 is clear, [4] and [5] are not written and keep whatever an earlier
            // check stored.
            if (myLib.general.IsBitSet64(DevPres.Proxi, 0))
            {
                MyComm.Leggi_FW_Lettori(input: 0, FW_Lettore: ref ProxiInterno);
                // The frutto bit decides which slot gets the reading and sets the other to 0, so
                // the check compares against the matching updater index.
                if (myLib.general.IsBitSet(LettoriFrutto[0], 0))
                {
                    Versioni_FW_Impianto[4] = Convert.ToUInt16(ProxiInterno * 10);
                    Versioni_FW_Impianto[5] = 0;
                }
                else
                {
                    Versioni_FW_Impianto[4] = 0;
                    Versioni_FW_Impianto[5] = Convert.ToUInt16(ProxiInterno * 10);
                }
            }
            if (myLib.general.IsBitSet64(DevPres.Proxi, 1))
            {
                MyComm.Leggi_FW_Lettori(input: 1, FW_Lettore: ref ProxiEsterno);
                Versioni_FW_Impianto[6] = Convert.ToUInt16(ProxiEsterno * 10);
            }
            else
                Versioni_FW_Impianto[6] = 9999;

            MyComm.Leggi_FW_Lettori(input: 11, FW_Lettore: ref LedEsterno);
            Versioni_FW_Impianto[7] = Convert.ToUInt16(LedEsterno * 10);

            if (ModOpz.GSM == 1)
            {
                MyComm.Leggi_FW_SOL3G(ref Smart3G);
                Versioni_FW_Impianto[8] = Convert.ToUInt16(Smart3G * 10);
                Versioni_FW_Impianto[11] = Convert.ToUInt16(Smart3G * 10);
                Versioni_FW_Impianto[12] = Convert.ToUInt16(Smart3G * 10);
            }
            else
            {
                Versioni_FW_Impianto[8] = 9999;
                Versioni_FW_Impianto[11] = 9999;
                Versioni_FW_Impianto[12] = 9999;
            }
            //determina la versione minore delle tastiere wireless
            ushort Imp = 9999;
            // Only bits 0..7 of DevPres.Tastiere are examined, and the lowest scaled version goes
            // to [9]. For example, readings 120 and 115 become 1200 and 1150, and 1150 is stored.
            // With no bit set, [9] stays 9999.
            for (byte i = 0; i < 8; i++)
            {
                if (myLib.general.IsBitSet32(DevPres.Tastiere, i))
                {
                    MyComm.Leggi_FW_Tastiere(Convert.ToInt32(i), ref Tast2);
                    Tast2 =  Convert.ToUInt16(Tast2 * 10);
                    if (Tast2 < Imp) Imp = Tast2;
                }
            }
                
            Versioni_FW_Impianto[9] = Imp;
        }

        /// <summary>
        /// Reads what is installed and decides, row by row, whether an update applies, leaving each
        /// choice in the Enabled flag of the lblFase1_x_SOL label for btnGO_SOL_Click. A row is
        /// enabled when the updater's version is strictly greater than the installed one. Otherwise
        /// its text gets string 184 appended and its _1 box is shown. A row that does not apply to
        /// this panel type, or has no configured device, gets string 183 and its _2 box.
        /// </summary>
        private void btnCheckUpdate_SOL_Click(object sender, EventArgs e)
        {
            byte[] LettoriFrutto = new byte[4];
            
            String sVerFW_BASSA = "", sVerFW_ALTA = "";
            Comm _MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);

            general.ModuliOpzionali ModOpz;
            ModOpz = new general.ModuliOpzionali();

            general.t_dev_presenti DevPres;
            DevPres = new general.t_dev_presenti();

            int iRes = 0;
            bool bLetto_ADD_SOL = false;
            bool bLettoDispID = false;

            if (VerificaConnessioneViaIP_Usb())
            {
                // No message is shown when VerificaBloccoCentrale returns false; the handler
                // simply ends.
                if (_MyComm.VerificaBloccoCentrale())
                {
                    if (_MyComm.VerificaComunicazione())
                    {
                        bLetto_ADD_SOL = _MyComm.LeggiPresenza_ADD_SOL(ref ModOpz);
                        // Device data is read only after the module read succeeds, so bLettoDispID
                        // false covers both failures.
                        if (bLetto_ADD_SOL)
                            bLettoDispID = _MyComm.LeggDispositiviConfigurate(ref DevPres);


                        // TipoCentrale 3 needs the keypad version in [10], which is read here as a
                        // dotted string instead of in ValutaVersioniFWImpianto.
                        if(ModOpz.TipoCentrale==3)
                        {
                            if (_MyComm.ApriConnessione() == (int)Comm.global.retErr.OK)
                            {
                                iRes= _MyComm.LeggiVersione_Alien(Convert.ToByte(1), 10, ref sVerFW_ALTA,ref sVerFW_BASSA);
                                if(iRes== (int)Comm.global.retErr.OK)
                                {
                                    try
                                    {
                                        // Dots are removed and the digits scaled: "1.2.3" gives
                                        // 123 and then 1230. Text that is not a number up to
                                        // 65535, or a number above 6553 before scaling, throws and
                                        // stores 1000 instead. When the read itself fails, [10]
                                        // keeps its earlier value.
                                        ushort FW = Convert.ToUInt16(sVerFW_BASSA.Replace(".", ""));
                                            Versioni_FW_Impianto[10] = Convert.ToUInt16(FW* 10);

                                    }
                                    catch
                                    {
                                        Versioni_FW_Impianto[10] = 1000;
                                    }
                                }
                            }

                        }

                        if (bLetto_ADD_SOL & bLettoDispID)
                        {
                            // The updater versions are read again so the comparison uses the
                            // library loaded now.
                            get_versions(Versioni_FW_Aggiornatore);

                            get_proxi_frutto(LettoriFrutto);

                            ValutaVersioniFWImpianto(_MyComm, ref Versioni_FW_Impianto,ModOpz, DevPres, LettoriFrutto);

                            #region Ripristino default
                            // Only texts and boxes are reset here, not the Enabled flags, so rows
                            // that the switch below leaves alone keep their earlier state.
                            lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181);
                            lblFase1_1_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 136);
                            lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137);
                            lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138);
                            lblFase1_4_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 139);
                            lblFase1_5_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 140);
                            lblFase1_6_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141);
                            lblFase1_7_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 142);

                            pbOp0_0_0.Visible = false;
                            pbOp0_0_1.Visible = false;
                            pbOp0_0_2.Visible = false;
                            pbOp0_0_3.Visible = false;

                            pbOp0_1_0.Visible = false;
                            pbOp0_1_1.Visible = false;
                            pbOp0_1_2.Visible = false;
                            pbOp0_1_3.Visible = false;

                            pbOp0_2_0.Visible = false;
                            pbOp0_2_1.Visible = false;
                            pbOp0_2_2.Visible = false;
                            pbOp0_2_3.Visible = false;

                            pbOp0_3_0.Visible = false;
                            pbOp0_3_1.Visible = false;
                            pbOp0_3_2.Visible = false;
                            pbOp0_3_3.Visible = false;

                            pbOp0_4_0.Visible = false;
                            pbOp0_4_1.Visible = false;
                            pbOp0_4_2.Visible = false;
                            pbOp0_4_3.Visible = false;

                            pbOp0_5_0.Visible = false;
                            pbOp0_5_1.Visible = false;
                            pbOp0_5_2.Visible = false;
                            pbOp0_5_3.Visible = false;

                            pbOp0_6_0.Visible = false;
                            pbOp0_6_1.Visible = false;
                            pbOp0_6_2.Visible = false;
                            pbOp0_6_3.Visible = false;

                            pbOp0_7_0.Visible = false;
                            pbOp0_7_1.Visible = false;
                            pbOp0_7_2.Visible = false;
                            pbOp0_7_3.Visible = false;
                            #endregion

                            // Row 1 is decided for every panel type: it is enabled when the
                            // updater holds a newer panel version, for example 1060 against an
                            // installed 1050.
                            if (Versioni_FW_Aggiornatore[1] > Versioni_FW_Impianto[1])
                            {
                                lblFase1_1_SOL.Enabled = true;
                                pbOp0_1_1.Visible = false;
                            }
                            else
                            {
                                lblFase1_1_SOL.Enabled = false;
                                lblFase1_1_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 136) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 
                                pbOp0_1_1.Visible = true;
                            }

                            // Rows 0, 2 and 3 depend on the panel type, and type 0 leaves them
                            // untouched. Type 1 compares [3] and can enable only row 3; type 2
                            // compares [2] and can enable only row 2; type 3 compares [10] and can
                            // enable only row 0. In each branch, the rows that cannot apply get
                            // text 183 and their _2 box.
                            switch (ModOpz.TipoCentrale)
                            {
                                case 0:
                                    break;
                                case 1:
                                    if (Versioni_FW_Aggiornatore[3] > Versioni_FW_Impianto[3])
                                    {
                                        lblFase1_0_SOL.Enabled = false;
                                        lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                        lblFase1_2_SOL.Enabled = false;
                                        lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 
                                        lblFase1_3_SOL.Enabled = true;
                                        pbOp0_0_2.Visible = true;
                                        pbOp0_2_2.Visible = true;
                                    }
                                    else
                                    {
                                        lblFase1_0_SOL.Enabled = false;
                                        lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);

                                        lblFase1_2_SOL.Enabled = false;
                                        lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                        lblFase1_3_SOL.Enabled = false;
                                        lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 
                                        pbOp0_0_2.Visible = true;
                                        pbOp0_2_2.Visible = true;
                                        pbOp0_3_1.Visible = true;
                                    }
                                    break;
                                case 2:
                                    if (Versioni_FW_Aggiornatore[2] > Versioni_FW_Impianto[2])
                                    {
                                        lblFase1_0_SOL.Enabled = false;
                                        lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);

                                        lblFase1_2_SOL.Enabled = true;

                                        lblFase1_3_SOL.Enabled = false;
                                        lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 
                                        pbOp0_0_2.Visible = true;
                                        pbOp0_3_2.Visible = true;
                                    }
                                    else
                                    {
                                        lblFase1_0_SOL.Enabled = false;
                                        lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                        lblFase1_2_SOL.Enabled = false;
                                        lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                        lblFase1_3_SOL.Enabled = false;
                                        lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 
                                        pbOp0_0_2.Visible = true;
                                        pbOp0_2_1.Visible = true;
                                        pbOp0_3_2.Visible = true;
                                    }
                                    break;
                                case 3:
                                    if (Versioni_FW_Aggiornatore[10] > Versioni_FW_Impianto[10])
                                    {
                                        lblFase1_0_SOL.Enabled = true;
                                        lblFase1_2_SOL.Enabled = false;
                                        lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                        lblFase1_3_SOL.Enabled = false;
                                        lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);

                                        pbOp0_2_2.Visible = true;
                                        pbOp0_3_2.Visible = true;
                                    }
                                    else
                                    {
                                        lblFase1_0_SOL.Enabled = false;
                                        lblFase1_0_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184);

                                        lblFase1_2_SOL.Enabled = false;
                                        lblFase1_2_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 137) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                        lblFase1_3_SOL.Enabled = false;
                                        lblFase1_3_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 138) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 
                                        pbOp0_0_1.Visible = true;
                                        pbOp0_2_2.Visible = true;
                                        pbOp0_3_2.Visible = true;
                                    }
                                    break;
                            }
                           
                            //wireless
                            if (myLib.general.IsBitSet32(DevPres.Tastiere, 0)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 1)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 2)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 3)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 4)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 5)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 6)
                                || myLib.general.IsBitSet32(DevPres.Tastiere, 7)
                                )
                            {
                                // The wireless row applies only when one of keypads 0..7 is
                                // configured. [9] holds the lowest installed version among them,
                                // so one outdated keypad is enough to enable the row.
                                if (Versioni_FW_Aggiornatore[9] > Versioni_FW_Impianto[9])
                                {
                                    lblFase1_4_SOL.Enabled = true;
                                }
                                else
                                {
                                    lblFase1_4_SOL.Enabled = false;
                                    lblFase1_4_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 139) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                    pbOp0_4_1.Visible = true;
                                }
                            }
                            else
                            {
                                lblFase1_4_SOL.Enabled = false;
                                lblFase1_4_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 139) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                pbOp0_4_2.Visible = true;
                            }
                            //RR Via radio
                            if (myLib.general.IsBitSet64(DevPres.Proxi, 1) || myLib.general.IsBitSet64(DevPres.Proxi, 11))
                            {
                                // Row 5 applies when proxi bit 1 or bit 11 is set, and is enabled
                                // when either [6] or [7] is newer in the updater. [7] is always
                                // filled from reader input 11, while [6] is 9999 whenever bit 1 is
                                // clear.
                                if (Versioni_FW_Aggiornatore[6] > Versioni_FW_Impianto[6] || Versioni_FW_Aggiornatore[7] > Versioni_FW_Impianto[7])
                                {
                                    lblFase1_5_SOL.Enabled = true;
                                }
                                else
                                {
                                    lblFase1_5_SOL.Enabled = false;
                                    lblFase1_5_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 140) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                    pbOp0_5_1.Visible = true;
                                }
                            }
                            else
                            {
                                lblFase1_5_SOL.Enabled = false;
                                lblFase1_5_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 140) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183); 

                                pbOp0_5_2.Visible = true;
                            }
                            //proxi
                            if (myLib.general.IsBitSet64(DevPres.Proxi, 0))
                            {
                                // Bit 0 of the first LettoriFrutto byte selects the slot to
                                // compare, matching where ValutaVersioniFWImpianto stored the
                                // reading; the other slot holds 0.
                                if (myLib.general.IsBitSet(LettoriFrutto[0], 0))
                                {
                                    if (Versioni_FW_Aggiornatore[4] > Versioni_FW_Impianto[4])
                                    {
                                        lblFase1_6_SOL.Enabled = true;
                                    }
                                    else
                                    {
                                        lblFase1_6_SOL.Enabled = false;
                                        lblFase1_6_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                        pbOp0_6_1.Visible = true;
                                    }
                                }
                                else
                                {
                                    if (Versioni_FW_Aggiornatore[5] > Versioni_FW_Impianto[5])
                                    {
                                        lblFase1_6_SOL.Enabled = true;
                                    }
                                    else
                                    {
                                        lblFase1_6_SOL.Enabled = false;
                                        lblFase1_6_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                        pbOp0_6_1.Visible = true;
                                    }
                                }
                            }
                            else
                            {
                                lblFase1_6_SOL.Enabled = false;
                                lblFase1_6_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 141) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);

                                pbOp0_6_2.Visible = true;
                            }
                            //SOL 3G
                            if (ModOpz.GSM == 1)
                            {
                                ushort FWGSM = 0;
                                // GSM_TIPO 0, 1 or 2 picks updater index 8, 11 or 12. Any other
                                // value leaves FWGSM at 0, which is never greater, so the row
                                // stays disabled. All three are compared with the same installed
                                // value in [8].
                                if (ModOpz.GSM_TIPO == 0)
                                {
                                    FWGSM = Versioni_FW_Aggiornatore[8];
                                }
                                else if (ModOpz.GSM_TIPO == 1)
                                {
                                    FWGSM = Versioni_FW_Aggiornatore[11];
                                }
                                else if (ModOpz.GSM_TIPO == 2)
                                {
                                    FWGSM = Versioni_FW_Aggiornatore[12];
                                }

                                if (FWGSM > Versioni_FW_Impianto[8])
                                {
                                    lblFase1_7_SOL.Enabled = true;
                                }
                                else
                                {
                                    lblFase1_7_SOL.Enabled = false;
                                    lblFase1_7_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 142) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184); 

                                    pbOp0_7_1.Visible = true;
                                }
                            }
                            else
                            {
                                lblFase1_7_SOL.Enabled = false;
                                lblFase1_7_SOL.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 142) + " " + myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);
                                
                                pbOp0_7_2.Visible = true;
                            }

                            // Enabled only where both module and device data were read; the
                            // connection is closed below in both outcomes.
                            btnGO_SOL.Enabled = true;
                        }
                        else
                            btnGO_SOL.Enabled = false;
                        _MyComm.ChiudiConnessione();

                        _MyComm = null;
                    }
                    else
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 121));
                }
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 101));
        }

        /// <summary>
        /// Asks the cloud for the firmware list using the panel's cloud ID, the client ID and the
        /// token stored under the panel's user name, and shows the wait cursor while it runs.
        /// </summary>
        private void LeggiReleaseFWSuCloud()
        {
            this.Cursor = Cursors.WaitCursor;
            myLib.MyCloud_FW.Lista_Soluzioni[] l = null;

            byte ret = 0;
            myLib.MyCloud_FW MyCloud = new myLib.MyCloud_FW();
            ret = MyCloud.ListFWUpdater(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref l);

            if (ret == 0)
            {

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true and sets IDFW to the Id of the first list entry whose Info is exactly "SO".
        /// When the call reports nonzero or no entry matches, it returns false and IDFW keeps the
        /// caller's value. The string comparison is ordinal, so "so" does not match.
        /// </summary>
        private bool ControllaAggiornamentiFirmware(ref int IDFW)
        {
            bool bres = false;
            myLib.MyCloud_FW.Lista_Soluzioni[] l = null;

            byte ret = 0;
            myLib.MyCloud_FW MyCloud = new myLib.MyCloud_FW();
            ret = MyCloud.ListFWUpdater(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref l);

            if (ret == 0)
            {
                // Entries are scanned in list order, and the loop stops at the first match.
                for (int i = 0; i < l.Length; i++)
                {
                    if (l[i].Info == "SO" )
                    {
                        IDFW = l[i].Id;
                        bres = true;
                        break;
                    }
                }
            }
            return bres;
        }

        /// <summary>
        /// Downloads the chosen firmware package to libdriver_new.dll under path_data. Any earlier
        /// copy is deleted first, so the caller's File.Exists test reflects only this download.
        /// GetFWUpdater runs on a Task and receives this form, while the UI thread spins with
        /// DoEvents and 1 ms sleeps until it finishes. A nonzero result shows message 110 of group
        /// 30007.
        /// </summary>
        private void ImportaFWDaCloud(int FWFileID)
        {
            int bres = 0;

            string sPathSol = _DatiGlobali.path_data + "\\libdriver_new.dll";

            myLib.MyCloud_FW MyCloud = new myLib.MyCloud_FW();
            this.Cursor = Cursors.WaitCursor;
            lblProgressDownload.Visible = true;
            lblProgressDownload.Text = "";

            if (File.Exists(sPathSol))
                File.Delete(sPathSol);


                lblProgressDownload.Text = "_Download Release Firmware";
                lblProgressDownload.Refresh();
                pbProgressDownload.Visible = true;
                pbProgressDownload.Minimum = 0;
                pbProgressDownload.Maximum = 100;
                pbProgressDownload.Value = 0;
                pbProgressDownload.Refresh();
                lblProgressDownload.Visible = true;


                Task BackupDB = Task.Factory.StartNew(
                () =>
                {
                    bres = MyCloud.GetFWUpdater(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], FWFileID, sPathSol, this);
                });
                // bres is written by the Task and read only after IsCompleted is true.
                while (!BackupDB.IsCompleted)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }


            lblProgressDownload.Text = "";
            lblProgressDownload.Visible = false;
            lblProgressDownload.Refresh();
            pbProgressDownload.Visible = false;

            if (bres == 0)
            {

            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 110));
            }
            MyCloud = null;

            lblProgressDownload.Text = "";
            lblProgressDownload.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true in every case, so toolStripButton1_Click depends on File.Exists for its
        /// check.
        /// </summary>
        private bool VerificaFileImportato()
        {
            bool bres = true;
            return bres;
        }

        /// <summary>
        /// Replaces the native library with a cloud download. Missing credentials open the cloud
        /// login dialog first, and the check continues only if a client ID and at least one token
        /// exist afterwards. If the user agrees, grpSOL is disabled during the download. The
        /// current libdriver.dll is then copied to libdriver_copy.dll and the download is copied
        /// over libdriver.dll.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int IDFw = 0;
            string sPathSol = _DatiGlobali.path_data + "\\libdriver_new.dll";

            //verifica credenziali
            if( _DatiGlobali.ClientIDCloud==null || _DatiGlobali.TokenCloud.Count==0 || _DatiGlobali.CommSettings[5].UserNameCloud==null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                // The dialog receives _DatiGlobali by reference and can fill in the credentials
                // that are tested again just below.
                IxraVex.frmLoginCloud frmL = new IxraVex.frmLoginCloud(ref _DatiGlobali);
                frmL.ShowDialog();
            }

            if (_DatiGlobali.ClientIDCloud != null && _DatiGlobali.TokenCloud.Count != 0)
            {

                if (ControllaAggiornamentiFirmware(ref IDFw))
                {
                    if (MessageBox.Show(this, "_Sono presenti nuovi aggiornamenti Firmware per le centrali SOL. Procedo al download?", "_Verifica aggiornamenti firmware", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //se vero scarica
                        grpSOL.Enabled = false;

                        ImportaFWDaCloud(IDFw);

                        if (VerificaFileImportato() && File.Exists(sPathSol))
                        {
                            // Relative names resolve against the process's current directory. The
                            // overwrite can fail while libdriver.dll is loaded, as it is after the
                            // first native call in the constructor; the download is then copied to
                            // libdriver_swap.dll and the user is told to restart.
                            System.IO.File.Copy("libdriver.dll", "libdriver_copy.dll", true);
                            try
                            {
                                System.IO.File.Copy(sPathSol, "libdriver.dll", true);
                            }
                            catch
                            {
                                System.IO.File.Copy(sPathSol, "libdriver_swap.dll", true);
                                MessageBox.Show("_E' necessario riavviare l'applicazione per rendere effettive le modifiche.");
                            }

                        }
                        else
                        {
                            MessageBox.Show(this, "_Il file impiortato non è integro. Ritentate l'operazione", "_Verifica aggiornamenti firmware");
                        }
                        // Re-enabled after both outcomes of the download; when the user declines,
                        // grpSOL was never disabled.
                        grpSOL.Enabled = true;

                    }
                }
                else
                {
                    grpSOL.Enabled = true;
                    MessageBox.Show(this, "_Non sono presenti nuovi aggiornamenti Firmware per le centrali SOL.", "_Verifica aggiornamenti firmware");
                }
            }
        }
    }

}
