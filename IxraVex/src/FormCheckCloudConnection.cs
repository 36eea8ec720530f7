/*
 * Shows a small dialog that runs up to two checks against the cloud service when the user presses
 * the verify button: a reachability test of the API address, then a read test against the control
 * unit. Each check writes a localized result into its label and turns that label green or red. The
 * checks run in order on the UI thread, and the second is skipped if the first fails. After a
 * successful read test, the connection handle is left in sHandle for the caller to pick up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Personal;

namespace IxraVex
{
    public partial class FormCheckCloudConnection : Form
    {
        private string _IDCentrale;
        private string _ClientID;
        private string _Token;
        private int _TipoCentrale;
        private string _Par0;
        private string _Par1;
        private string _FWCentrale;
        private short _ModelloCentrale;
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Stays empty unless the communication test succeeds, so callers should check it is
        /// non-empty before using it.
        /// </summary>
        public string sHandle = "";

        /// <summary>
        /// Only stores the arguments; no network work happens until the verify button is clicked.
        /// </summary>
        public FormCheckCloudConnection(string FWCentrale, short ModelloCentrale, string IDCentrale, string ClientID, string Token, string Par0, string Par1, int TipoCentrale, globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _IDCentrale = IDCentrale;
            _ClientID = ClientID;
            _Token = Token;
            _TipoCentrale = TipoCentrale;
            _Par0 = Par0;
            _Par1 = Par1;
            _DatiGlobali = DatiGlobali;
            _FWCentrale = FWCentrale;
            _ModelloCentrale = ModelloCentrale;
        }

        private void FormCheckCloudConnection_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with strings looked up from the global
        /// string table by group and index.
        /// </summary>
        private void ImpostaLingua()
        {
            Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);
            chkTestConnessione.Text = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 100, true);
            chkTestCOMM.Text = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 101, true);
            btnChiudi.Text = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 102, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 103, true);
        }

        private void FormCheckCloudConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is enabled on the form, so Escape closes it even while a child control
            // has focus.
            if (e.KeyChar == (int)Keys.Escape)
                Close();
        }

        private string VerificaIndirizzoIP(string IP)
        {
            string functionReturnValue = "";
            try
            {
                string[] arr = IP.Split('.');
                if (arr.Length == 4)
                {
                    for (byte i = 0; i < arr.Length; i++)
                        functionReturnValue = functionReturnValue + Convert.ToByte(arr[i]).ToString() + ".";
                    // Drops the trailing dot added after the last part.
                    functionReturnValue = functionReturnValue.Substring(0, functionReturnValue.Length - 1);
                }
                else
                    functionReturnValue = IP;
            }
            catch
            {
                functionReturnValue = IP;
            }
            return functionReturnValue;
        }

        private string TestConnessione(ref bool Esito)
        {
            string functionReturnValue = "";
            bool bEsito = false;
            personalSettings _PersonalSettings = new personalSettings();
            try
            {
                // A return value of 0 from the test call counts as reachable; any other value is a
                // failure.
                if (new MyCloud().test(_PersonalSettings.prime_Url_Api_Cloud) == 0)
                {
                    lblRESTestPING.ForeColor = Color.Green;
                    functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 104, true);
                    bEsito = true;
                }
                else
                {
                    lblRESTestPING.ForeColor = Color.Red;
                    functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 105, true);
                }
                // This pause blocks the UI thread for a second after either outcome, before the
                // result text is shown.
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
                functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 105, true);
                bEsito = false;
            }
            Esito = bEsito;
            return functionReturnValue;
        }

        /// <summary>
        /// Closes every open cloud handle for this client first, so the read test starts from a
        /// fresh session.
        /// </summary>
        private string TestComunicazione(ref bool Esito)
        {
            string functionReturnValue = "";
            bool bEsito = false;
            try
            {
                personalSettings _PersonalSettings = new personalSettings();
                new MyCloud().DirectCloseAllHandles(_PersonalSettings.prime_Url_Data_Cloud, _ClientID, _Token);
                Comm_SmartLiving objConnessione = new Comm_SmartLiving(_FWCentrale, _ModelloCentrale, _DatiGlobali, "4", 0, _IDCentrale, "", "", _ClientID, _Token, false);
                if (objConnessione.TestLettura())
                {
                    // Keeps the handle of the connection that passed, so it is available after the
                    // dialog closes.
                    sHandle = objConnessione.sHandle;
                    lblRESTestCOMM.ForeColor = Color.Green;
                    functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 106, true);
                    bEsito = true;
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 107, true);
                }
            }
            catch
            {
                lblRESTestCOMM.ForeColor = Color.Red;
                functionReturnValue = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 107, true);
            }
            Esito = bEsito;
            return functionReturnValue;
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Starts as true so that, if the connection test is unchecked, the communication test
            // can still run.
            bool bTestPing = true;
            bool bTestCOMM = true;

            Cursor = Cursors.WaitCursor;

            try
            {
                lblRESTestPING.Text = "";
                lblRESTestCOMM.Text = "";
                // The tests block the UI thread, so the form is repainted by hand here and with
                // the Refresh calls around each test.
                System.Windows.Forms.Application.DoEvents();

                if (chkTestConnessione.Checked == true)
                {
                    // Red marks the check that is currently running; it is set back to ControlText
                    // once the test returns.
                    chkTestConnessione.ForeColor = Color.Red;
                    chkTestConnessione.Refresh();
                    lblRESTestPING.Text = TestConnessione(ref bTestPing);
                    lblRESTestPING.Refresh();
                    chkTestConnessione.ForeColor = Color.FromName("ControlText");
                    chkTestConnessione.Refresh();
                }
                System.Windows.Forms.Application.DoEvents();

                // Runs only if this check is ticked and the connection test either passed or was
                // skipped.
                if (chkTestCOMM.Checked == true & bTestPing)
                {
                    chkTestCOMM.ForeColor = Color.Red;
                    chkTestCOMM.Refresh();
                    lblRESTestCOMM.Text = TestComunicazione(ref bTestCOMM);
                    lblRESTestCOMM.Refresh();
                    chkTestCOMM.ForeColor = Color.FromName("ControlText");
                    chkTestCOMM.Refresh();
                }
                System.Windows.Forms.Application.DoEvents();
            }
            catch
            {
                // Restores the cursor and the checkbox colours, so the form is usable again after
                // an unexpected error.
                Cursor = Cursors.Default;
                lblRESTestPING.Text = "";
                chkTestConnessione.ForeColor = Color.FromName("ControlText");
                chkTestConnessione.Refresh();
                chkTestCOMM.ForeColor = Color.FromName("ControlText");
                chkTestCOMM.Refresh();
            }

            Cursor = Cursors.Default;
        }


        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
