/*
 * Logs the user in to the cloud service and stores the session for the rest of the program. The
 * constructor keeps the shared global data and fills the captions from its string table. On a
 * click, a machine ID is sent with the typed credentials. If login succeeds, the token,
 * credentials and quotas are written into the shared data, keyed by user name, and the form
 * closes. Otherwise an error message is shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using globaldef;

namespace IxraVex
{
    public partial class frmLoginCloud : Form
    {
        /// <summary>
        /// Supplies the API and data URLs used by the login and quota calls in
        /// btnConnettiCloud_Click.
        /// </summary>
        private Personal.personalSettings MyPers;
        private globaldef.globaldatatype _DatiGlobali;
        public frmLoginCloud(ref globaldef.globaldatatype DatiGlobali)
        {
            MyPers = new Personal.personalSettings();
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            ImpostaLingua();
        }

        private void frmLoginCloud_Load(object sender, EventArgs e)
        {

        }

        private void ImpostaLingua()
        {
            // All captions come from string group 30008 of the shared string table, at entries 100
            // to 103; entry 104 is the login error message.
            this.Text = myLib.StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 100, true);
            //Label
            lblNomeUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 101, true);
            lblPasswordCloud.Text = myLib.StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 102, true);  

            //Bottoni
            btnConnettiCloud.Text = myLib.StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 103, true);  
        }

        private void frmLoginCloud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Compares the typed character with the numeric value of the Escape key, so pressing
            // Esc closes the form without logging in.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                    this.Close();
        }

        private void btnConnettiCloud_Click(object sender, EventArgs e)
        {
            // The machine ID is the CPU id and the MAC address joined by "-". It is stored in
            // ClientIDCloud and sent to both cloud calls.
            string guid = myLib.MachineInfo.GetCPUId() + "-" + myLib.MachineInfo.GetMACAddress();
            string tmpkey = "";
            byte ris = 0;
            int quotaassigned = 0;
            int quotaused = 0;

            this.Cursor = Cursors.WaitCursor;

            _DatiGlobali.ClientIDCloud = guid;
            myLib.MyCloud cl = new myLib.MyCloud();
            // A result of 0 means success, and Login then fills tmpkey with the session token
            // through the ref argument.
            ris = cl.Login(MyPers.prime_Url_Api_Cloud, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, guid, ref tmpkey);
            if (ris == 0)
            {
                // Tokens are kept per user name. Logging in again as the same user replaces the
                // old token instead of adding a duplicate key.
                if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text))
                    _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text] = tmpkey;
                else
                    _DatiGlobali.TokenCloud.Add(txtNomeUtenteCloud.Text, tmpkey);

                //memorizzo l'utente e la password
                _DatiGlobali.CommSettings[5].UserNameCloud = txtNomeUtenteCloud.Text;
                _DatiGlobali.CommSettings[5].PasswordCloud = txtPasswordCloud.Text;

                //leggo la quota assegnata al dealer
                //leggo la quota dell'utente
                cl.LeggiQuotaInstallatore(MyPers.prime_Url_Data_Cloud, guid, tmpkey, ref quotaassigned, ref quotaused);
                // Any exception while storing the quotas is swallowed, so a successful login still
                // closes the form.
                try
                {
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text))
                        _DatiGlobali.QuotaAssigned[txtNomeUtenteCloud.Text] = quotaassigned;
                    else
                        _DatiGlobali.QuotaAssigned.Add(txtNomeUtenteCloud.Text, quotaassigned);

                    if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text))
                        _DatiGlobali.QuotaUsed[txtNomeUtenteCloud.Text] = quotaused;
                    else
                        _DatiGlobali.QuotaUsed.Add(txtNomeUtenteCloud.Text, quotaused);
                }
                catch { }

                //Chiudo
                this.Close();
            }
            else
            {
                // On failure the form stays open, so the user can correct the credentials and
                // retry.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 104, true));
            }
            cl = null;
            // Restored on both paths, including after Close on success.
            this.Cursor = Cursors.Default;
        }   
    }
}
