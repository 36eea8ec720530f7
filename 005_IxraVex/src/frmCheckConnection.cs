/*
 * Runs up to two connectivity checks against a remote panel address and shows the results: an ICMP
 * ping, then a read test through Comm_SmartLiving. The constructor copies the connection
 * parameters into fields, Load fills the captions from the global string table, and the Verifica
 * button runs the checks in order, writing a localized message into a label that turns green or
 * red. The communication check runs only when the ping check passed or was unchecked. Annulla or
 * Escape closes the form.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;


namespace IxraVex
{
    public partial class frmCheckConnection : Form
    {
        /// <summary>
        /// Connection parameters copied once in the constructor and read by the test methods when
        /// the Verifica button is pressed.
        /// </summary>
        private string _IPAddress;
        private string _User;
        private string _Pass;
        private int _TipoComm;
        private int _TipoCentrale;
        private string _Par0;
        private string _Par1;

        /// <summary>
        /// Its StringheGlobali table supplies every caption and result message on this form.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private frmMain _MyFrmMain;

        #region Talmenex dlls #################################################################################
        // for smartLiving
        [DllImport("smartliving.dll", EntryPoint = "net_sl_open", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int net_sl_open(Byte[] IPAdress, int port);

        [DllImport("smartliving.dll", EntryPoint = "net_sl_close", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int net_sl_close(int fd);

        // for Serbino
        [DllImport("transfer.dll", EntryPoint = "open_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int open_w(Byte[] IPAdress, Byte[] pass, int port);

        [DllImport("transfer.dll", EntryPoint = "close_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int close_w();
        #endregion

        //*** init  #########################################################################################
        public frmCheckConnection(int TipoComm, string IPAddress, string User, string Pass, string Par0, string Par1, int TipoCentrale, globaldef.globaldatatype DatiGlobali, frmMain MyFrmMain)
        {
            // Must run before anything else touches the controls, since it is what creates them.
            InitializeComponent();

            //copia parametri
            _IPAddress = IPAddress;
            _TipoComm = TipoComm;
            _TipoCentrale = TipoCentrale;
            _User = User;
            _Pass = Pass;
            _Par0 = Par0;
            _Par1 = Par1;

            _DatiGlobali = DatiGlobali;
            _MyFrmMain = MyFrmMain;
        }


        //*** imposta lingua  ###############################################################################
        private void ImpostaLingua()
        {
            // Each caption is looked up with first argument 20009 and an index from 100 to 104;
            // the result messages use indexes 105 to 108 with the same first argument.
            this.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);
            chkTestPING.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 101, true);
            chkTestCOMM.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 102, true);
            btnChiudi.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 103, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 104, true);
        }



        //*** on load  ######################################################################################
        private void FormCheckConnection_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }






        //*** on close  #####################################################################################
        private void frmCheckConnection_FormClosed(object sender, FormClosedEventArgs e)
        {
        }




        private string VerificaIndirizzoIP(string IP)
        {
            //ogni parte dell' indirizzo IP deve essere passato come gruppo di BYTE!
            string IPFormattato = "";
            try
            {
                string[] stmp1 = IP.Split('.');

                if (stmp1.Length == 4)
                {
                    for (byte i1 = 0; i1 < stmp1.Length; i1++)
                    {
                        IPFormattato = IPFormattato + Convert.ToByte(stmp1[i1]).ToString() + ".";
                    }
                    //toglie il punto finale
                    IPFormattato = IPFormattato.Substring(0, IPFormattato.Length - 1);
                }
                else
                {
                    IPFormattato = IP;
                }

            }
            catch
            {
                IPFormattato = IP;
            }

            return IPFormattato;
        }


        //*******************************************************************************************************
        //* da funzionamento a livello 3  (ping usa il protocollo ICMP che sta al livello 3)                    *
        // Livello   Nome       Unità             Descrizione                     Protocolli (IPv4/IPv6)          *
        // 7         APPLICAZIONE  dati            Servizi e API per applicazioni  Telnet,SMTP,POP3,HTTP,SMB   *
        // 6         PRESENTAZIONE dati            Formattazione dei dati          G.711, MPEG, JPEG, ASCII, XDR *
        // 5         SESSIONE      dati            Sincronizzazione e punti di     Named pipes, PPTP             *
        //                                         controllo tra istanze di        (connection set-up)           *
        //                                         applicazioni su sistemi diversi                               *
        // 4         TRASPORTO     segmenti        Connessioni end-to-end          TCP, UDP, SPX                 *
        // 3         RETE          pacchetti       Indirizzamento e controllo      IP, IS-IS, IPX                *
        //                                         del percorso                    ICMP dà un errore di irraggiungibilità come si vede dalla ping risultata   * 
        // 2         COLLEGAMENTO  trame           Affidabilità della connessione  PPP, ATM, Ethernet            *
        // 1         FISICO        bit             Mezzo trasmissivo               hub, mezzo trasmissivo        *
        //******************************************************************************************************* 

        //****ping icmp ethernet  
        private string TestPING( ref bool Esito)
        {
            string Risultato = "";
            bool EsitoPing = false;

            // An address written as "host:port" has failed normalization and comes back raw, so
            // splitting on ':' leaves the host in stmp[0]. A string with no colon, or with more
            // than one colon, gives a length other than 2 and the whole string is pinged.
            string[] stmp = VerificaIndirizzoIP(_IPAddress).Split(':');

            try
            {
                Ping ping = new Ping();
                PingReply pingReply;
                if (stmp.Length==2) 
                {
                    // Each ping waits at most 2000 ms for a reply.
                    pingReply = ping.Send(stmp[0].ToString(),2000);
                }
                else
                {
                    pingReply = ping.Send(VerificaIndirizzoIP(_IPAddress),2000);
                }
                
                if (pingReply.Status == IPStatus.Success)
                {
                    lblRESTestPING.ForeColor = Color.Green;
                    Risultato = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 105, true);
                    EsitoPing = true;
                }
                else
                {
                    lblRESTestPING.ForeColor = Color.Red;
                    Risultato = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
                }

                // Keeps the UI thread blocked for one more second after any reply before the
                // result is shown.
                Thread.Sleep(1000);
            }
            catch
            {
                // When Send throws, for example because the host name cannot be resolved, the
                // label's colour is left as it was and only the failure text is set.
                Risultato = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
                EsitoPing = false;
            }

            // Assigned on every path, so the caller's starting value of true is always replaced by
            // the real outcome.
            Esito = EsitoPing;
            return Risultato;
        }



        //***  COMM Smartliving ************
        private string TestCommSmartLiving(ref bool Esito)
        {
            string Risultato = "";
            bool EsitoComm = false;

            try
            {
                // Passes the panel type as a string and the normalized address. A TestLettura
                // result of true sets green with message 107; false or any exception gives message
                // 108.
                Comm_SmartLiving MyComm_SmartLiving = new Comm_SmartLiving(_DatiGlobali, _TipoComm.ToString(), 0, VerificaIndirizzoIP(_IPAddress), _User, _Pass, _Par0, _Par1, false);

                if (MyComm_SmartLiving.TestLettura() ==true)
                {
                    lblRESTestCOMM.ForeColor = Color.Green;
                    Risultato =  myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 107, true);
                    EsitoComm = true;
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    Risultato = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                }
            }
            catch
            {
                Risultato = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                EsitoComm = false;
            }

            Esito = EsitoComm;
            return Risultato;

        }


        
        




        //##################################################################################################
        //***** ok ************************************************************************************
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Both flags start true, so an unchecked ping test counts as passed and does not stop
            // the communication test.
            bool EsitoPing = true;
            bool EsitoComm = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                lblRESTestPING.Text = "";
                lblRESTestCOMM.Text = "";
                // Lets the cleared labels repaint before the blocking ping and read calls freeze
                // the UI.
                Application.DoEvents();


                //** PING *****************************************
                if (chkTestPING.Checked == true)
                {
                    // A red checkbox caption marks the test that is running. It is set back to
                    // ControlText once the test returns.
                    chkTestPING.ForeColor = Color.Red;
                    chkTestPING.Refresh();
                    lblRESTestPING.Text = TestPING(ref EsitoPing);
                    lblRESTestPING.Refresh();
                    chkTestPING.ForeColor = Color.FromName("ControlText");
                    chkTestPING.Refresh();
                }
                Application.DoEvents();


                //** COMM *****************************************
                if ((chkTestCOMM.Checked == true) & (EsitoPing == true))
                {
                    chkTestCOMM.ForeColor = Color.Red;
                    chkTestCOMM.Refresh();
                    // Only panel type 5 has a communication test. For any other value the checkbox
                    // still flashes red, but the label stays empty.
                    switch (_TipoCentrale)
                    {
                        case 5:    lblRESTestCOMM.Text = TestCommSmartLiving(ref EsitoComm);                break;
                    }
                    lblRESTestCOMM.Refresh();
                    chkTestCOMM.ForeColor = Color.FromName("ControlText");
                    chkTestCOMM.Refresh();
                }
                Application.DoEvents();
            }
            catch
            {
                // Any exception puts the cursor back, clears the ping label and sets both captions
                // back to ControlText. The communication label keeps whatever it held.
                this.Cursor = Cursors.Default;

                lblRESTestPING.Text = "";
                chkTestPING.ForeColor = Color.FromName("ControlText");
                chkTestPING.Refresh();

                chkTestCOMM.ForeColor = Color.FromName("ControlText");
                chkTestCOMM.Refresh();
            }

            this.Cursor = Cursors.Default;
        }

        //***** cancel ********************************************************************************
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        //***** esc ***********************************************************************************
        private void FormCheckConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }
    }
}
