/*
 * Dialog that checks the link to a panel in two steps, each chosen by a check box. First it pings
 * the stored address. Then, only if the ping passed or was skipped, it runs a communication test
 * that depends on the panel type. The constructor only stores the connection parameters and shared
 * data, the Load event fills in the localized texts, and the Verifica button runs both tests
 * synchronously on the UI thread. Each test returns the message shown under its check box, reports
 * success through a ref flag and colours its result label green or red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;

namespace Centrale6
{
    public partial class frmCheckConnection : Form
    {
        //Field
        private string _IPAddress;
        private string _User;
        private string _Pass;
        private int _TipoComm;
        private int _TipoCentrale; //Passata la tipologia della centrale ( Ospite, Modulo, CrissStatica, CrissEvo, SmartLiving)
        private string _Par0;
        private string _Par1;
        /// <summary>
        /// Holds the string table used by every CercaStringa call here and the communication
        /// settings read by the SmartLiving test.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private frmMain _myFrmMain;

        //Constructor
        #region "_Constructor_"
        public frmCheckConnection(int TipoComm, string IPAddress, string User, string Pass, string Par0, string Par1, int TipoCentrale, globaldef.globaldatatype DatiGlobali, frmMain myFrmMain)
        {
            InitializeComponent();
            this._IPAddress = IPAddress;
            this._TipoComm = TipoComm;
            this._TipoCentrale = TipoCentrale;
            this._User = User;
            this._Pass = Pass;
            this._Par0 = Par0;
            this._Par1 = Par1;
            this._DatiGlobali = DatiGlobali;
            this._myFrmMain = myFrmMain;
        }
        #endregion

        //Private Function

        #region "_Traduzione del form_"
        /// <summary>
        /// Cambia la stringa della form con quella impostata dall'utente
        /// </summary>
        private void ImpostaLingua()
        {
            // All texts come from string group 20009, entries 100 to 104; the ping and
            // communication results use entries 105 to 108 of the same group.
            this.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 100, true);
            chkTestPING.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 101, true);
            chkTestCOMM.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 102, true);
            btnChiudi.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 103, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 104, true);


        }
        #endregion

        #region "_KeyPress_"
        private void FormCheckConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the dialog; the designer sets KeyPreview so the form sees the key even
            // when a control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region "_Test Connessione_"

        private string VerificaIndirizzoIP(string IP)
        {
            string newIP = "";
            try
            {
                String[] strTemp = IP.Split(new char[] { '.' });
                if (strTemp.Length == 4)
                {
                    for (Byte b = 0; b < strTemp.Length; b++)
                    {
                        newIP = newIP + Convert.ToByte(strTemp[b]).ToString() + ".";
                    }
                    // Removes the trailing dot added after the fourth part.
                    newIP = newIP.Substring(0, newIP.Length - 1);
                }
                else
                {
                    newIP = IP;
                }
            }
            catch
            {
                newIP = IP;
            }
            return newIP;
        }
        /// <summary>
        /// Testa la connessione in pingggggg
        /// </summary>
        private string TestPING(ref bool Esito)
        {
            string msg = "";
            bool res = false;
            String[] Temp = VerificaIndirizzoIP(this._IPAddress).Split(new char[] { ':' });

            try
            {
                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                PingReply reply; 
                if (Temp.Length == 2)
                    reply = ping.Send(Temp[0], 2000);
                else
                    reply = ping.Send(VerificaIndirizzoIP(this._IPAddress), 2000);

                // Any status other than Success, such as a timeout after the 2000 ms limit, counts
                // as failure.
                if (reply.Status == IPStatus.Success)
                {
                    this.lblRESTestPING.ForeColor = Color.Green;
                    msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 105, true) ;
                    res = true;
                }
                else {
                    this.lblRESTestPING.ForeColor = Color.Red;
                    msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 106, true);
                }
                // The one-second pause runs only after a reply was received, not when Send throws.
                Thread.Sleep(1000);

            }
            catch   
            {
                // On an exception the label colour is left as it was; only the message and the
                // result flag are set.
                msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 106, true);
                res = false;
            }
            // The outcome goes back through the ref parameter so the caller can skip the
            // communication test when the ping fails.
            Esito = res;
            return msg;
        }
        /// <summary>
        /// Testa la connessione Traslatore remoto
        /// </summary>
        private string TestCommSmartLiving(ref bool Esito)
        {
            string msg = "";
            bool Res = false;
            try
            {
                Comm myComm = new Comm(this._DatiGlobali, myLib.general.TrovaFrmMain(this._myFrmMain));

                // The read test uses the local serial port number from entry 6 of the
                // communication settings; a false result and an exception both yield failure
                // message 108.
                if (myComm.TestLettura(this._DatiGlobali.CommSettings[6].SerialeLocale.NumPorta))
                {
                    this.lblRESTestCOMM.ForeColor = Color.Green;
                    msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 107, true);
                    Res = true;
                }
                else
                {
                    this.lblRESTestCOMM.ForeColor = Color.Red;
                    msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 108, true);
                }
            }
            catch
            {
                msg = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 108, true);
                Res = false;
            }
            Esito = Res;
            return msg;
        }
        #endregion

        #region "_Event button_"
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Both flags start true so that an unchecked ping test does not block the
            // communication test.
            bool Ping_res = true; //Test con Ping
            bool Comm_res = true; //Test communicazione
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.lblRESTestPING.Text = "";
                this.lblRESTestCOMM.Text = "";
                // Clearing the labels and pumping messages lets the old results disappear before
                // the blocking tests start.
                System.Windows.Forms.Application.DoEvents();
                //prova il collegamento con il PING
                if (this.chkTestPING.Checked == true)
                {
                    // The check box of the running test turns red and is repainted at once,
                    // because the handler blocks the UI thread until the test returns.
                    this.chkTestPING.ForeColor = Color.Red;
                    this.chkTestPING.Refresh();
                    this.lblRESTestPING.Text = TestPING(ref Ping_res);
                    this.lblRESTestPING.Refresh();
                    this.chkTestPING.ForeColor = System.Drawing.Color.FromName("ControlText");
                    this.chkTestPING.Refresh();
                }
                System.Windows.Forms.Application.DoEvents();
                //prova il collegamento
                if ((this.chkTestCOMM.Checked == true) && (Ping_res))
                {
                    this.chkTestCOMM.ForeColor = Color.Red;
                    this.chkTestCOMM.Refresh();
                    // Only panel type 4 has a communication test; for any other value the result
                    // label stays empty.
                    switch (this._TipoCentrale)
                    {
                        case 4:   //Traslatore IP remoto
                            this.lblRESTestCOMM.Text = TestCommSmartLiving(ref Comm_res);
                            break;

                    }
                    this.lblRESTestCOMM.Refresh();
                    this.chkTestCOMM.ForeColor = System.Drawing.Color.FromName("ControlText");
                    this.chkTestCOMM.Refresh();
                }
                System.Windows.Forms.Application.DoEvents();
            }
            catch
            {
                // On an exception the cursor and check box colours are restored and the ping
                // result is cleared; the cursor is reset again after the catch in either case.
                this.Cursor = Cursors.Default;
                this.lblRESTestPING.Text = "";
                this.chkTestPING.ForeColor = System.Drawing.Color.FromName("ControlText");
                this.chkTestPING.Refresh();
                this.chkTestCOMM.ForeColor = System.Drawing.Color.FromName("ControlText");
                this.chkTestCOMM.Refresh();
            }
            this.Cursor = Cursors.Default;
        }
        [System.Runtime.InteropServices.DllImport("TalmenexLan.dll")]
        static extern Int32 close_w();
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void FormCheckConnection_Load(object sender, EventArgs e)
        {
            this.ImpostaLingua();
        }
    }
}
