/*
 * Runs a two-step wizard that connects to an alarm panel over USB serial, LAN or the cloud, then
 * hands the connection to the main form. The constructor applies skin colours and localized text.
 * The radio buttons switch which group of parameters is shown, and the refresh buttons fill the
 * serial port list or the cloud panel list. "Next" on the first tab copies the chosen channel into
 * fields, opens a Comm_SmartLiving, checks the panel lock and reads its version;
 * RiempiMascheraInfoCentrale turns that version into sModello and Firmware. The final button reads
 * those fields, so it depends on the first step having run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Centrale5;
using System.Linq;
using Personal;

namespace IxraVex
{
    public partial class frmConnessioneGuidata : Form
    {
        /// <summary>
        /// Shared data from the caller: the localized string table plus the cloud token, quota and
        /// handle dictionaries that this form updates.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// The main form; the last step reads its tab count and limit, then calls
        /// nuovoClienteConConnessione on it.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Model code cut from the panel info string by RiempiMascheraInfoCentrale and read by
        /// btn_tab1_Succ_Click. It stays null until a panel has been read.
        /// </summary>
        private String sModello;

        #region Metodi

        /// <summary>
        /// Colours the five wizard buttons with the skin background and font colours, and the three
        /// question labels with the background colour.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color ColSfondo = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            System.Drawing.Color ColFont = System.Drawing.Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

            // Determinazione del colore per lo sfondo dei menu di 1° e 2° livello (mettere qui dopo aver considerato eventuale Skin)
            float RR = myLib.general.Skin_Gen_R;
            float RG = myLib.general.Skin_Gen_G;
            float RB = myLib.general.Skin_Gen_B;
            // Moves each skin channel 30% of the way toward 255; for example 100 becomes (155 *
            // 0.3) + 100 = 146.5, which the int cast truncates to 146.
            RR = ((255 - RR) * .3f) + RR;
            RG = ((255 - RG) * .3f) + RG;
            RB = ((255 - RB) * .3f) + RB;
            System.Drawing.Color ColGrayLight = System.Drawing.Color.FromArgb((int)RR, (int)RG, (int)RB);

            btn_tab0_Annulla.BackColor = ColSfondo;
            btn_tab0_Annulla.ForeColor = ColFont;

            btn_tab0_Succ.BackColor = ColSfondo;
            btn_tab0_Succ.ForeColor = ColFont;
            
            btn_tab1_Annulla.BackColor = ColSfondo;
            btn_tab1_Annulla.ForeColor = ColFont;

            btn_tab1_Succ.BackColor = ColSfondo;
            btn_tab1_Succ.ForeColor = ColFont;

            btn_tab1_Pred.BackColor = ColSfondo;
            btn_tab1_Pred.ForeColor = ColFont;

            lbl_Tab0_Q1.ForeColor = ColSfondo;
            lbl_Tab0_Q2.ForeColor = ColSfondo;
            lbl_Tab1_Q1.ForeColor = ColSfondo;

            // Replaces the light gray client area set in the designer with white.
            tabWizard.ClientAreaAppearance.BackColor = Color.White;
        }

        #endregion
        #region Variabili

        //variabili che contengono le informazioni
        private short Firmware = 0;
        /// <summary>
        /// Channel code: 0 for USB, 1 for LAN and 4 for cloud. TipoConn holds the same value as a
        /// string for Comm_SmartLiving. Both are set in btn_tab0_Succ_Click.
        /// </summary>
        private int iTipoConn = 0;
        private String TipoConn = "";
        private String NomeCom = "";
        /// <summary>
        /// Holds the address text, a colon and the port value; it is set only when LAN is chosen.
        /// </summary>
        private String sIpAddress = "";
        private String sPassword = "";
        /// <summary>
        /// Built once per form instance from the CPU id and MAC address, joined by a hyphen. It is
        /// sent with every cloud call and copied to _DatiGlobali.ClientIDCloud on login.
        /// </summary>
        private String ClientID = myLib.MachineInfo.GetCPUId() + "-" + myLib.MachineInfo.GetMACAddress();
        /// <summary>
        /// Cleared before each verification and filled by ref by the comm calls. It is then passed
        /// on to the main form.
        /// </summary>
        private String HandleCloud = "";
        /// <summary>
        /// Filled by ref at cloud login. If the user never logs in it stays empty but is still
        /// passed to the comm calls.
        /// </summary>
        private String TokenCloud = "";

        private personalSettings MyPers = new personalSettings();
        /// <summary>
        /// Stays null until a successful cloud login; it is passed whole to the main form.
        /// </summary>
        private myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because ApplicaSkin and ImpostaLingua write to
        /// controls. ImpostaLingua also needs _DatiGlobali, so it runs after that field is
        /// assigned.
        /// </summary>
        public frmConnessioneGuidata(globaldef.globaldatatype DatiGlobali, frmMain myForm)
        {
            this.InitializeComponent();
            ApplicaSkin();
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            ImpostaLingua();
        }

        /// <summary>
        /// Turns the port name into its number ("COM3" gives 3), opens a comm object with the USB
        /// password and asks TestLettura whether a panel answers. Any exception, such as a name
        /// that is not a number or a number above 255 for Convert.ToByte, gives false.
        /// </summary>
        private Boolean TrovaPortaSeriale(string PortaSeriale)
        {
            // Determinazione della porta seriale associata alla centrale
            Boolean Trovato = false;
            try
            {
                Comm_SmartLiving Comm_SL = new Comm_SmartLiving(_DatiGlobali, "0", Convert.ToByte(PortaSeriale.Replace("COM", "")), "", "", txtPassword_USB.Text, "", "", false);
                Trovato = Comm_SL.TestLettura(PortaSeriale);
                Comm_SL = null;
            }
            catch
            {
                Trovato = false;
            }
            return Trovato;
        }

        private void CercaSeriale()
        {
            Comm_SmartLiving Comm_SL = new Comm_SmartLiving();

            string PortaTrovata = "";

            // Caricamento delle porte seriali disponibili nella combo
            cbPorte.Items.Clear();            
            // If this list of accepted names is empty, every system port is listed without being
            // probed. Otherwise only accepted ports are listed, and each one is probed.
            List<string> listAcceptablePortNames = myLib.general.ComPortNames_Prime();
            // Prende tutte le porte indistintamente se la lista dei nomi porta rilevanti è vuota
            if (listAcceptablePortNames.Count == 0)
            {
                foreach (String s in SerialPort.GetPortNames()) cbPorte.Items.Add(s);
            }
            else
            {
                foreach (String PortaSeriale in SerialPort.GetPortNames())
                {
                    if (listAcceptablePortNames.Contains(PortaSeriale))
                    {
                        // When several ports answer, the last one probed is the one selected.
                        if (TrovaPortaSeriale(PortaSeriale)) PortaTrovata = PortaSeriale;
                        cbPorte.Items.Add(PortaSeriale);
                    }
                }
            }
            // Items were cleared above, so when no port answers the combo is left with no
            // selection.
            if (PortaTrovata != "") cbPorte.SelectedItem = PortaTrovata;            
            GC.Collect();
        }

        #region Eventi

        private void btnCercaCentrale_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            CercaSeriale();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }  

        private void ImpostaLingua()
        {
            // Every text comes from string group 30109 by index. The three password labels share
            // 107, both refresh buttons share 108, and the cancel and next buttons share 119 and
            // 121. lblNoConnessione is blanked here and filled later by btn_tab0_Succ_Click.
            this.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 101, true);
            lbl_Tab0_Q1.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 102, true);
            rbUsb.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 103, true);
            rbLanOnBoad.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 104, true);
            rbCloud.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 105, true);
            lblPortaSeriale.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 106, true);
            lblPasswordUSB.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 107, true);
            btnCercaCentrale.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 108, true);
            lblIPAddress.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 109, true);
            lblPasswordLAN.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 107, true);
            lblNomeUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 110, true);
            lblPasswodCloud.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 107, true);
            lblListaCentrali.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 111, true);
            btnAggiornaCloud.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 108, true);
            lbl_Tab0_Q2.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 112, true);
            btn_tab0_Annulla.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 119, true);
            btn_tab0_Succ.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 121, true);
            lbl_Tab1_Q1.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 113, true);
            lblTipoCentrale.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 114, true);
            lblFirmware.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 115, true);
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 116, true);
            lblSerialNumber.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 117, true);
            lblNoConnessione.Text = "";
            btn_tab1_Annulla.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 119, true);
            btn_tab1_Pred.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 120, true);
            btn_tab1_Succ.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 121, true);
            btnCercaSchedaIP.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 124, true);
        }

        private void frmConnessioneGuidata_Load(object sender, EventArgs e)
        {

        }

        //chiudi la finestra se premuto il tasto esc
        private void frmConnessioneGuidata_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape has the value 27, which matches the Escape character that KeyPress
            // delivers; KeyPreview lets the form see it before the focused control.
            if ((int)e.KeyChar == (int)Keys.Escape) this.Close();
        }

        #region Cambio Canali

        /// <summary>
        /// Shared by all three radio buttons, so it fires for both the button being unchecked and
        /// the one being checked. Each call recomputes from the current state, so one group box
        /// ends up visible. The designer starts with USB checked and the other two boxes hidden.
        /// </summary>
        private void rbCanale_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUsb.Checked)
            {
                gbUSB.Visible = true;
                gbLAN.Visible = false;
                gbCloud.Visible = false;
            }
            else if (rbLanOnBoad.Checked)
            {
                gbUSB.Visible = false;
                gbLAN.Visible = true;
                gbCloud.Visible = false;
            }
            else if (rbCloud.Checked)
            {
                gbUSB.Visible = false;
                gbLAN.Visible = false;
                gbCloud.Visible = true;
            }
        }

        #endregion

        private void btn_tab0_Annulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_tab1_Annulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCercaSchedaIP_Click(object sender, EventArgs e)
        {
            // Scheda primelan
            string iTipo = "";
            // The discovery form receives "1" when the LAN channel is checked and an empty string
            // otherwise.
            if (rbLanOnBoad.Checked)  iTipo = "1";
            frmDiscoverySmartLan frmDiscovery = new frmDiscoverySmartLan(iTipo, _DatiGlobali);
            if (frmDiscovery.ShowDialog() == DialogResult.OK)
            {
                // The discovery form reports "" or "-" when it has no value, and in that case the
                // current field is kept.
                if (frmDiscovery.MyIPAddress != "" && frmDiscovery.MyIPAddress != "-") txtIPAddress.Text = frmDiscovery.MyIPAddress;
                if (frmDiscovery.MyPort != "" && frmDiscovery.MyPort != "-") nudPorta.Value = Convert.ToInt16(frmDiscovery.MyPort);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            frmDiscovery.Dispose();
        }

        private void btn_tab1_Pred_Click(object sender, EventArgs e)
        {
            // Goes back to the first page by its designer key.
            tabWizard.SelectedTab = tabWizard.Tabs["CONN"];
        }

        /// <summary>
        /// Logs in with the typed credentials. On result 0 it stores the token, panel list and
        /// quotas under the user name, adding or overwriting each entry, and fills the combo with
        /// IdCentrale as the value and Name as the text. Any other result shows message 107 of
        /// group 9899 and leaves the combo as it was.
        /// </summary>
        private void btnAggiornaCloud_Click(object sender, EventArgs e)
        {
            // Login al cloud dopo aver inserito Username e password
            byte resultCloud = 0;
            int MaxCentraliClienti = 0;
            int ActCentraliClienti = 0;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            personalSettings sett = new personalSettings();
            _DatiGlobali.ClientIDCloud = ClientID;
            myLib.MyCloud MyCloudLogin = new myLib.MyCloud();
            resultCloud = MyCloudLogin.Login(sett.prime_Url_Api_Cloud, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, ClientID, ref TokenCloud);
            if (resultCloud == 0)
            {
                if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text] = TokenCloud; else _DatiGlobali.TokenCloud.Add(txtNomeUtenteCloud.Text, TokenCloud);
                // Ricerca la lista delle centrali legate all'installatore collegato
                MyCloudLogin.LeggiTutteCentraliCliente(sett.prime_Url_Api_Cloud, ClientID, TokenCloud, ref ListaCentraliCloud);
                MyCloudLogin.LeggiQuotaInstallatore(sett.prime_Url_Data_Cloud, ClientID, TokenCloud, ref MaxCentraliClienti, ref ActCentraliClienti);
                if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.QuotaAssigned[txtNomeUtenteCloud.Text] = MaxCentraliClienti; else _DatiGlobali.QuotaAssigned.Add(txtNomeUtenteCloud.Text, MaxCentraliClienti);
                if (_DatiGlobali.QuotaUsed.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.QuotaUsed[txtNomeUtenteCloud.Text] = ActCentraliClienti; else _DatiGlobali.QuotaUsed.Add(txtNomeUtenteCloud.Text, ActCentraliClienti);
                cmbListaCentrali.Items.Clear();
                if (ListaCentraliCloud != null)
                {
                    for (int i = 0; i < ListaCentraliCloud.Length; i++)                    
                        cmbListaCentrali.Items.Add(ListaCentraliCloud[i].IdCentrale, ListaCentraliCloud[i].Name);                    
                }
                if (cmbListaCentrali.Items.Count > 0)
                {
                    cmbListaCentrali.SelectedIndex = 0;
                    if (Convert.ToInt32(cmbListaCentrali.Value) == -1) cmbListaCentrali.SelectedIndex = 0;
                }
                else cmbListaCentrali.SelectedIndex = -1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 107, true));
            }
            MyCloudLogin = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// sInfoCentrale must have at least 12 characters, or Substring throws. The first four
        /// characters are the firmware release, the character at index 4 is skipped, and the rest,
        /// trimmed, is the model. For example "4.00 SO030  " gives cFW 4.00, strFW "4.00" and
        /// sModello "SO030".
        /// </summary>
        private void RiempiMascheraInfoCentrale(string sInfoCentrale, string Descrizione, string SN)
        {
            // Lo normalizzo a 12 caratteri
            sInfoCentrale = sInfoCentrale.Substring(0, 12);
            // Estrazione della release firmware
            System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
            numberFormat.NumberDecimalSeparator = ".";
            // The decimal point is fixed to "." so the release parses the same whatever the
            // machine's regional settings are.
            double cFW = double.Parse(sInfoCentrale.Substring(0, 4), numberFormat);
            string strFW = sInfoCentrale.Substring(0, 4);

            // Estrazione della release hardware
            sModello = sInfoCentrale.Substring(5).Trim();

            //Tipo centrale
            string sTipoCentrale = "";
                        
            // Only "SO030" is recognized. Any other model shows "--", hides the picture and
            // number, and disables the final button.
            switch (sModello)
            {                
                case "SO030":
                    sTipoCentrale = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 123, true);
                    pbPrime.Visible = true;
                    lblInfoModello.Visible = true;
                    lblInfoModello.Text = "30";
                    break;
                default: sTipoCentrale = "--"; pbPrime.Visible = false; lblInfoModello.Visible = false; btn_tab1_Succ.Enabled = false; break;
            }

            if (sModello == "SO030")
            {
                // Firmware maps release ranges to an index: 1.00–1.09 gives 0, 2.00–2.09 gives 1,
                // 3.00–3.09 gives 2, 3.10–3.19 gives 3, 4.00–4.09 gives 4. A release outside every
                // range (e.g. 3.25) gives 0, whatever panel was found before.
                Firmware = 0;
                if ((cFW >= 1.0 && cFW <= 1.09)) Firmware = 0;
                else if ((cFW >= 2.0 && cFW <= 2.09)) Firmware = 1;
                else if ((cFW >= 3.0 && cFW <= 3.09)) Firmware = 2;
                else if ((cFW >= 3.1 && cFW <= 3.19)) Firmware = 3;
                else if ((cFW >= 4.0 && cFW <= 4.09)) Firmware = 4;
            }

            // The firmware label shows the raw four characters, not the parsed number.
            lblTipoCentrale_V.Text = sTipoCentrale;
            lblFirmware_V.Text = strFW;
            lblDescrizione_V.Text = Descrizione;
            lblSerialNumber_V.Text = SN;
        }

        /// <summary>
        /// Selects the second page and calls DoEvents before the comm calls, so the page is painted
        /// before they block the UI thread. The result panel and message are hidden first, so a new
        /// attempt starts from a blank page.
        /// </summary>
        private void btn_tab0_Succ_Click(object sender, EventArgs e)
        {
            string sInfoFw = "";
            string SN = "";
            string sDescrizioneCentrale = "";
            string centCloudID = "";
            byte SmartLogikResult = 0;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            pnlCentraleRilevata.Visible = false;
            lblNoConnessione.Visible = false;
            tabWizard.SelectedTab = tabWizard.Tabs["OPEN"];
            System.Windows.Forms.Application.DoEvents();

            byte CDMA = 0;
            if (rbUsb.Checked)//Connessione Locale USB
            {
                TipoConn = "0";
                iTipoConn = 0;
                NomeCom = cbPorte.Text;
                sPassword = txtPassword_USB.Text;
                // Takes the port number from the combo text, for example "COM5" gives 5. An empty
                // combo leaves CDMA at 0.
                if (NomeCom != "") CDMA = Convert.ToByte(NomeCom.Replace("COM", ""));
            }
            else if (rbLanOnBoad.Checked)//Connessione Locale LAN
            {
                TipoConn = "1";
                iTipoConn = 1;
                // The port comes from nudPorta, which the designer limits to 0–65535 with a
                // default of 6004.
                sIpAddress = txtIPAddress.Text + ":" + nudPorta.Value.ToString();
                sPassword = txtPassword_LAN.Text;
            }
            else if (rbCloud.Checked)//Connessione Cloud
            {
                TipoConn = "4";
                iTipoConn = 4;
            }
            //Connessione
            Comm_SmartLiving Comm_SL = new Comm_SmartLiving(_DatiGlobali, TipoConn, CDMA, sIpAddress, "", sPassword, "", "", false);
            // Whenever a cloud panel is selected, its id is read here, whatever channel is
            // checked.
            if (cmbListaCentrali.SelectedItem != null) centCloudID = cmbListaCentrali.SelectedItem.DataValue.ToString();
            HandleCloud = "";
            // Result 0 goes on to read the version, 1 shows message 100 of group 30043, and 2
            // shows the not-found message. Any other value leaves the page as it was reset above
            // and leaves the final button unchanged.
            SmartLogikResult = Comm_SL.VerificaBloccoCentrale(centCloudID, ref HandleCloud, ClientID, TokenCloud);
            if (SmartLogikResult == 0)
            {
                // Verifico la presenza della centrale e versione firmware/hardware
                if (Comm_SL.LeggiVersioneCentrale(ref sInfoFw, ref SN, ref sDescrizioneCentrale, centCloudID, ref HandleCloud, ClientID, TokenCloud))
                {
                    // The button is enabled before RiempiMascheraInfoCentrale runs because that
                    // method disables it again for an unknown model; swapping the order would
                    // re-enable it.
                    btn_tab1_Succ.Enabled = true; lblNoConnessione.Visible = false;
                    RiempiMascheraInfoCentrale(sInfoFw, sDescrizioneCentrale, SN);
                    pnlCentraleRilevata.Visible = true;
                }
                else
                {
                    btn_tab1_Succ.Enabled = false; pnlCentraleRilevata.Visible = false;
                    lblNoConnessione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 118, true); lblNoConnessione.Visible = true;
                }
            }
            else if (SmartLogikResult == 1)
            {
                btn_tab1_Succ.Enabled = false;
                lblNoConnessione.Text = myLib.StringheFunct.CercaStringa(30043, _DatiGlobali.StringheGlobali, 100, true); lblNoConnessione.Visible = true;
            }
            else if (SmartLogikResult == 2)
            {
                btn_tab1_Succ.Enabled = false; pnlCentraleRilevata.Visible = false;
                lblNoConnessione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 118, true); lblNoConnessione.Visible = true;
            }
            // Chiudo porta
            Comm_SL.ChiudiPorta();
            // The port was closed on the line above, whatever the outcome.
            Comm_SL = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Crea una nuova connessione creando una nuova scheda (frm) di comunicazione e di gestione della centrale
        /// </summary>
        private void btn_tab1_Succ_Click(object sender, EventArgs e)
        {
            // Creazione della nuova scheda di gestione
            string handleCentrale = "";
            // Continues only while the main form has no more tabs than MAX_NUM_TABS_SH. Otherwise
            // nothing happens and the wizard stays open.
            if (_myForm.ultraTabControl1.Tabs.Count <= _myForm.MAX_NUM_TABS_SH)
            {
                // Type 5 with model 0 is the default, so any value of sModello, including ones the
                // switch does not list, maps to type 5 and model 0.
                short TipoCentrale = 5;
                byte ModelloCentrale = 0;
                switch (sModello)
                {                    
                    case "SO030": TipoCentrale = 5; ModelloCentrale = 0; break;
                }
                Centrale5.general MyPG = null;
                if (TipoCentrale == 5) MyPG = new Centrale5.general(0, _DatiGlobali, "");
                if (cmbListaCentrali.SelectedItem != null)
                {
                    handleCentrale = cmbListaCentrali.SelectedItem.DataValue.ToString();
                    // Adds an empty entry for the selected panel only if it is missing, so an
                    // existing handle is never overwritten here.
                    if (!_DatiGlobali.HandleCloud.ContainsKey(handleCentrale)) _DatiGlobali.HandleCloud[handleCentrale] = "";
                }
                // Hands over every value collected by the earlier steps. handleCentrale is empty
                // when no cloud panel is selected, and Firmware is the index computed by
                // RiempiMascheraInfoCentrale.
                _myForm.nuovoClienteConConnessione(TipoCentrale, ModelloCentrale, Firmware, iTipoConn, NomeCom, "", sPassword, sIpAddress, 
                    txtNomeUtenteCloud.Text, txtPasswordCloud.Text, handleCentrale, HandleCloud, ClientID, TokenCloud, ListaCentraliCloud);
                // Closes the wizard only after the main form has received the connection.
                this.Close();
            }
        }

        #endregion
    }
}
