/*
 * Runs up to two cloud checks on demand and shows their results in this dialog. The first check
 * tests whether an API URL taken from personal settings can be reached. The second closes any open
 * handles and then tests reading from a control unit through Comm_SmartLiving. The constructor
 * stores the identifiers, credentials and shared global data, and Load replaces the captions with
 * strings from the global string table. Clicking btnChiudi runs the checked tests in order and
 * writes localized text to two result labels colored green or red. A successful communication test
 * leaves its handle in the public sHandle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxraVex
{
    public class FormCheckCloudConnection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Section key passed to every caption and message lookup except the window title; indexes
        /// 100 to 107 are read within it.
        /// </summary>
        private const int CAPTION_SET = 30000;

        private System.Windows.Forms.CheckBox chkTestCOMM;
        private System.Windows.Forms.CheckBox chkTestConnessione;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnChiudi;
        #region Parametri
        /// <summary>
        /// Empty until TestComunicazione succeeds, then holds the handle read from the
        /// communication layer, so a caller can read it after the dialog closes.
        /// </summary>
        public string sHandle = "";

        private System.Windows.Forms.Label lblRESTestPING;

        private string _IDCentrale = "";
        private string _ClientID = "";
        private string _Token = "";
        private int _TipoCentrale = 0;


        private string _Par0 = "";
        private string _Par1 = "";
        private globaldef.globaldatatype _DatiGlobali;
        #endregion
        private System.Windows.Forms.Label lblRESTestCOMM;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _DatiGlobali must be assigned before Load fires, because ImpostaLingua reads its
        /// StringheGlobali table.
        /// </summary>
        public FormCheckCloudConnection(string IDCentrale, string ClientID, string Token, string Par0, string Par1, int TipoCentrale, globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _IDCentrale = IDCentrale;
            _ClientID = ClientID;
            _Token = Token;
            _TipoCentrale = TipoCentrale;
            _Par0 = Par0;
            _Par1 = Par1;
            _DatiGlobali = DatiGlobali;
        }

        private void FormCheckCloudConnection_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }

        /// <summary>
        /// Replaces the designer placeholder texts (those starting with "_") with table strings:
        /// the title from 20009 index 100, and the controls from CAPTION_SET indexes 100 to 103.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100);

            chkTestConnessione.Text = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 100);

            chkTestCOMM.Text = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 101);

            btnChiudi.Text = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 102);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 103);
        }
        /// <summary>
        /// Receives Escape even when a child control has focus, because InitializeComponent sets
        /// KeyPreview to true.
        /// </summary>
        private void FormCheckCloudConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }
        private string VerificaIndirizzoIP(string IP)
        {
            string TEMPI = "";
            try
            {
                string[] arr1 = IP.Split(new char[] { '.' });
                if (arr1.Length == 4)
                {
                    for (byte K = 0; K <= arr1.Length - 1; K++)
                    {
                        TEMPI = TEMPI + Convert.ToByte(arr1[K]) + ".";
                    }
                    // Drops the trailing dot that the loop appends after the last part.
                    TEMPI = TEMPI.Substring(0, TEMPI.Length - 1);
                }
                else
                {
                    TEMPI = IP;
                }
            }
            catch
            {
                TEMPI = IP;
            }
            return TEMPI;
        }

        /// <summary>
        /// Treats a zero return from MyCloud.test as reachable. It sets only the label color and
        /// returns the message for the caller to display. Esito is false for both a nonzero return
        /// and an exception.
        /// </summary>
        private string TestConnessione(ref bool Esito)
        {
            byte result = 0;
            string str = "";
            bool RitornoTest = false;
            string RisTestConn = "";

            Personal.personalSettings PersonalSettings = new Personal.personalSettings();
            try
            {
                myLib.MyCloud myMyCloud = new myLib.MyCloud();
                result = myMyCloud.test(PersonalSettings.prime_Url_Api_Cloud);

                if (result == 0)
                {
                    lblRESTestPING.ForeColor = Color.Green;
                    str = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 104);
                    RitornoTest = true;
                }
                else
                {
                    lblRESTestPING.ForeColor = Color.Red;
                    str = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 105);
                }
                // Blocks the UI thread for one second after a completed test, whatever its
                // outcome.
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
                str = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 105);
                RitornoTest = false;
            }
            Esito = RitornoTest;
            return str;
        }


        /// <summary>
        /// Closes all handles on the data URL with the stored credentials before creating a new
        /// communication layer and calling TestLettura. The returned count is not otherwise used.
        /// </summary>
        private string TestComunicazione(ref bool Esito)
        {
            string Risultato = "";
            bool EsitoTest = false;
            int inthandles = 0;

            try
            {
                Personal.personalSettings PersonalSettings = new Personal.personalSettings();

                myLib.MyCloud myMyCloud = new myLib.MyCloud();
                inthandles = myMyCloud.DirectCloseAllHandles(PersonalSettings.prime_Url_Data_Cloud, _ClientID, _Token);
                myMyCloud = null;

                // On success, sHandle is copied from this instance before it goes out of scope.
                Comm_SmartLiving ComLayer = new Comm_SmartLiving(_DatiGlobali, "4", 0, _IDCentrale, "", "", _ClientID, _Token, false);

                if (ComLayer.TestLettura() == true)
                {
                    sHandle = ComLayer.sHandle;
                    lblRESTestCOMM.ForeColor = Color.Green;
                    Risultato = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 106);
                    EsitoTest = true;
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    Risultato = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 107);
                }
            }
            catch
            {
                lblRESTestCOMM.ForeColor = Color.Red;
                Risultato = myLib.StringheFunct.CercaStringa(CAPTION_SET, _DatiGlobali.StringheGlobali, 107);
            }

            Esito = EsitoTest;
            return Risultato;
        }

        /// <summary>
        /// TestEffettuato starts true, so an unchecked connection test does not block the
        /// communication test. Only a connection test that runs and fails stops the communication
        /// test.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            bool TestEffettuato;
            bool RitornoTest = true;
            TestEffettuato = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                lblRESTestPING.Text = "";
                lblRESTestCOMM.Text = "";
                Application.DoEvents();

                if (chkTestConnessione.Checked == true)
                {
                    // Each checkbox turns red while its test runs. Refresh forces a repaint
                    // because the tests run on the UI thread and block message processing.
                    chkTestConnessione.ForeColor = Color.Red;
                    chkTestConnessione.Refresh();
                    lblRESTestPING.Text = TestConnessione(ref TestEffettuato);
                    lblRESTestPING.Refresh();
                    chkTestConnessione.ForeColor = Color.FromName("ControlText");
                    chkTestConnessione.Refresh();
                }
                Application.DoEvents();
                if (chkTestCOMM.Checked == true & TestEffettuato == true)
                {
                    chkTestCOMM.ForeColor = Color.Red;
                    chkTestCOMM.Refresh();
                    lblRESTestCOMM.Text = TestComunicazione(ref RitornoTest);
                    lblRESTestCOMM.Refresh();
                    chkTestCOMM.ForeColor = Color.FromName("ControlText");
                    chkTestCOMM.Refresh();
                }
                Application.DoEvents();
            }
            catch
            {
                // An exception anywhere clears the connection result and restores the cursor and
                // the checkbox colors.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblRESTestPING.Text = "";
                chkTestConnessione.ForeColor = Color.FromName("ControlText");
                chkTestConnessione.Refresh();
                chkTestCOMM.ForeColor = Color.FromName("ControlText");
                chkTestCOMM.Refresh();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both checks start checked, and both result labels start red and empty until a test
        /// writes to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkTestCOMM = new System.Windows.Forms.CheckBox();
            this.chkTestConnessione = new System.Windows.Forms.CheckBox();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.lblRESTestPING = new System.Windows.Forms.Label();
            this.lblRESTestCOMM = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkTestCOMM
            // 
            this.chkTestCOMM.Checked = true;
            this.chkTestCOMM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestCOMM.Location = new System.Drawing.Point(18, 60);
            this.chkTestCOMM.Name = "chkTestCOMM";
            this.chkTestCOMM.Size = new System.Drawing.Size(366, 17);
            this.chkTestCOMM.TabIndex = 1;
            this.chkTestCOMM.Text = "_Verifica Comunicazione con la centrale";
            this.chkTestCOMM.UseVisualStyleBackColor = true;
            // 
            // chkTestConnessione
            // 
            this.chkTestConnessione.Checked = true;
            this.chkTestConnessione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestConnessione.Location = new System.Drawing.Point(18, 17);
            this.chkTestConnessione.Name = "chkTestConnessione";
            this.chkTestConnessione.Size = new System.Drawing.Size(375, 17);
            this.chkTestConnessione.TabIndex = 0;
            this.chkTestConnessione.Text = "_Verifica connessione al cloud";
            this.chkTestConnessione.UseVisualStyleBackColor = true;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(228, 102);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(309, 102);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Text = "_Verifica";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // lblRESTestPING
            // 
            this.lblRESTestPING.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestPING.Location = new System.Drawing.Point(35, 37);
            this.lblRESTestPING.Name = "lblRESTestPING";
            this.lblRESTestPING.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestPING.TabIndex = 7;
            // 
            // lblRESTestCOMM
            // 
            this.lblRESTestCOMM.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestCOMM.Location = new System.Drawing.Point(35, 80);
            this.lblRESTestCOMM.Name = "lblRESTestCOMM";
            this.lblRESTestCOMM.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestCOMM.TabIndex = 8;
            // 
            // FormCheckCloudConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 136);
            this.Controls.Add(this.lblRESTestCOMM);
            this.Controls.Add(this.lblRESTestPING);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.chkTestCOMM);
            this.Controls.Add(this.chkTestConnessione);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckCloudConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Check Cloud Connection";
            this.Load += new System.EventHandler(this.FormCheckCloudConnection_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormCheckCloudConnection_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
