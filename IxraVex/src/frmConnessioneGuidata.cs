/*
 * A two-step connection wizard for a control panel. On the "CONN" tab the user picks USB, on-board
 * LAN, SmartLAN or cloud and enters that channel's parameters. The Successivo button then opens a
 * Comm_SmartLiving session, checks whether the panel is locked, and reads its version, serial
 * number and description. RiempiMascheraInfoCentrale shows those values on the "OPEN" tab. Apri
 * centrale turns the model code into a family and a type and hands everything to the main form's
 * nuovoClienteConConnessione. The steps share state through private fields, so they must run in
 * order: the cloud refresh, then Successivo, then Apri centrale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Centrale6;
using myLib;
using globaldef;
using Centrale5;
using IxraVex;
using Personal;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace IxraVex
{
    public partial class frmConnessioneGuidata : Form
    {
        //
        // Variabili private:
        //
        private globaldatatype _DatiGlobali;				//Variabile di riferimento per Dati Globali
        /// <summary>
        /// Main form that receives the new connection. It is read only in btn_tab1_Succ_Click, for
        /// its tab limit and to open the client.
        /// </summary>
        private frmMain _myForm;							//Variabile di riferimento per il form principale
        /// <summary>
        /// Channel code passed to Comm_SmartLiving: "0" USB, "1" on-board LAN, "2" SmartLAN, "4"
        /// cloud. iTipoConn holds the same value as an int for the main form.
        /// </summary>
        private string TipoConn = "";
        /// <summary>
        /// COM port name taken from cbPorte. It is assigned only on the USB path and is not cleared
        /// when another channel is chosen later.
        /// </summary>
        private string NomeCom = "";
        private string sIpAddress = "";
        /// <summary>
        /// Password of the last USB or LAN attempt. The cloud path leaves it unchanged.
        /// </summary>
        private string sPassword = "";
        /// <summary>
        /// Model code cut from the version string by RiempiMascheraInfoCentrale, for example
        /// "PR060" or "PX020". It selects the firmware index and the family and type passed to the
        /// main form.
        /// </summary>
        private string sModello;
        /// <summary>
        /// Index derived from the firmware release in RiempiMascheraInfoCentrale and forwarded
        /// unchanged to nuovoClienteConConnessione.
        /// </summary>
        private short Firmware;
        /// <summary>
        /// Client identifier built once per form instance from the CPU id and MAC address joined by
        /// a hyphen. It is sent with every cloud call and stored in _DatiGlobali.ClientIDCloud.
        /// </summary>
        private string ClientID = MachineInfo.GetCPUId() + "-" + MachineInfo.GetMACAddress();
        /// <summary>
        /// Cloud session handle. It is reset before every verification and filled by ref by
        /// VerificaBloccoCentrale and LeggiVersioneCentrale.
        /// </summary>
        private string HandleCloud = "";
        /// <summary>
        /// Token returned by MyCloud.Login. It stays empty until a successful cloud refresh.
        /// </summary>
        private string TokenCloud = "";
        /// <summary>
        /// Panels associated with the cloud account. It stays null until btnAggiornaCloud_Click
        /// succeeds.
        /// </summary>
        private myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud;
        private int iTipoConn;

        /// <summary>
        /// Subroutine per impostare il colore dei bottoni in accordo con quelli impostati nello Skin
        /// </summary>
        void ApplicaSkin()
        {
            // The skin's RGB components from myLib.general give the base colour for backgrounds
            // and labels and the font colour for button text.
            Color myColorBase = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            Color myColorFont = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
            float Ftemp0, Ftemp1, Ftemp2;
            Color myColorBaseHighlight;
            Ftemp0 = myLib.general.Skin_Gen_R;            
            Ftemp1 = myLib.general.Skin_Gen_G;            
            Ftemp2 = myLib.general.Skin_Gen_B;

            // Each component is moved 30% of the way toward white. For example, R = 100 gives (255
            // - 100) * 0.30 + 100 = 146.5.
            Ftemp0 = (float)((255.0 - (float)Ftemp0) * .30 + (float)Ftemp0);
            Ftemp1 = (float)((255.0 - (float)Ftemp1) * .30 + (float)Ftemp1);
            Ftemp2 = (float)((255.0 - (float)Ftemp2) * .30 + (float)Ftemp2);

            // The int casts truncate, so 146.5 becomes 146.
            myColorBaseHighlight = Color.FromArgb((int)Ftemp0, (int)Ftemp1, (int)Ftemp2);

            btn_tab0_Annulla.BackColor = myColorBase;
            btn_tab0_Annulla.ForeColor = myColorFont;
            btn_tab0_Succ.BackColor = myColorBase;
            btn_tab0_Succ.ForeColor = myColorFont;
            btn_tab1_Annulla.BackColor = myColorBase;
            btn_tab1_Annulla.ForeColor = myColorFont;
            btn_tab1_Succ.BackColor = myColorBase;
            btn_tab1_Succ.ForeColor = myColorFont;
            btn_tab1_Pred.BackColor = myColorBase;
            btn_tab1_Pred.ForeColor = myColorFont;

            // The title labels use the base colour as text colour, so they match the buttons.
            lbl_Tab0_Q1.ForeColor = myColorBase;
            lbl_Tab0_Q2.ForeColor = myColorBase;
            lbl_Tab1_Q1.ForeColor = myColorBase;

            // Replaces the light grey client area set in the designer with white.
            tabWizard.ClientAreaAppearance.BackColor = Color.White;
        }

        /// <summary>
        /// Settings whose Brand value (1 or 2) picks which picture and model label
        /// RiempiMascheraInfoCentrale shows.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Inizializzazione del form di connessione guidata
        /// </summary>
        /// <param name="DatiGlobali">Variabile dei DatiGlobali da passare a questo form</param>
        /// <param name="myForm">Form principale da passare a questo form</param>
        public frmConnessioneGuidata(globaldatatype DatiGlobali, frmMain myForm)
        {
            
            // InitializeComponent must run first because ApplicaSkin and ImpostaLingua write to
            // the controls it creates.
            InitializeComponent();
            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _myForm = myForm;

            // Called after _DatiGlobali is assigned because every lookup reads
            // _DatiGlobali.StringheGlobali.
            ImpostaLingua();
        }

        /// <summary>
        /// Probes one port. It strips "COM" from the name, parses the rest as a byte and returns
        /// what TestLettura reports. Any exception counts as "no panel here".
        /// </summary>
        private bool TrovaPortaSeriale(string PortaSeriale)
        {
            bool lRet = false;
            try
            {
                // For example "COM7" becomes byte 7. "COM300" overflows a byte and "COMx" is not
                // numeric; both throw and yield false.
                Comm_SmartLiving myComm = new Comm_SmartLiving(_DatiGlobali, "0", Convert.ToByte(PortaSeriale.Replace("COM", "")), "", "", txtPassword_USB.Text);
                lRet = myComm.TestLettura(PortaSeriale);
            }
            catch
            {
                lRet = false;
            }
            return lRet;
        }

        /// <summary>
        /// Refills cbPorte. When the PC reports Prime devices, it lists only those ports, probes
        /// each one and preselects the last one that answered.
        /// </summary>
        private void CercaSeriale() 
        {
            Comm_SmartLiving myComm = new Comm_SmartLiving();
            string CentralePresente = "";
            cbPorte.Items.Clear();
            List<string> seriali_prime_standard = myLib.general.ComPortNames_Prime_Std();		        //Lista delle porte del PC connesse a dispositivi Prime (da FTDI)
            List<string> seriali_prime_x = myLib.general.ComPortNames_Prime_X();  // lista delle porte connesse in usb alla centrale navigatore PrimeX

            // With neither Prime list populated, every system port is listed without probing, and
            // nothing is preselected.
            if (seriali_prime_standard.Count == 0 && seriali_prime_x.Count== 0) {

                // sistema vecchio: visualizza tutto
                foreach (string s in SerialPort.GetPortNames())
                {
                    cbPorte.Items.Add(s);
                }
            }
            else {
                // sistema con onboard connect per prime x: visualizza solo le porte che identificano prime
                foreach (string s in SerialPort.GetPortNames())
                {
                    // visualizza solo Prime
                    if (seriali_prime_standard.Contains(s) || seriali_prime_x.Contains(s))
                    {
                        // Each listed port is probed in GetPortNames order. If several respond,
                        // the later one overwrites CentralePresente.
                        if (TrovaPortaSeriale(s)) {
                            CentralePresente = s;
                        }
                        cbPorte.Items.Add(s);
                    }
                }
            }

            // Items were cleared above, so when no port responded the combo stays without a
            // selection.
            if (CentralePresente!= "") {
                cbPorte.SelectedItem = CentralePresente;
            }
            System.GC.Collect();
        }
        
        /// <summary>
        /// Aggiorna l'elenco delle porte seriali e seleziona quella su cui risponde la centrale
        /// </summary>
        private void btnCercaCentrale_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the probe, which runs on the UI thread and blocks the form
            // until every port has answered or failed.
            Cursor = Cursors.WaitCursor;
            CercaSeriale();
            Cursor = Cursors.Default;
        }
                      
        private void ImpostaLingua()
        {
            // Every caption comes from section 30158 by numeric id. Ids 108, 109 and 120 are
            // shared, so the three password labels, both Aggiorna buttons and both Annulla buttons
            // always show the same text.
            this.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 101, true) ;    //Connessione guidata alla centrale Prime    
            lbl_Tab0_Q1.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 102, true); //Come vuoi comunicare con la centrale?

            rbUsb.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 103, true);      //USB
            rbLanOnBoad.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 104, true);//LAN a bordo
            rbPrimeLan.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 105, true); //SmartLAN
            rbCloud.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 106, true);    //Cloud

            lblPortaSeriale.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 107, true);    //Porta seriale      
            lblPasswordUSB.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 108, true);     //Password

            btnCercaCentrale.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 109, true);   //Aggiorna

            lblIPAddress.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 110, true) ;      //IPAddress/Porta
            lblPasswordLAN.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 108, true);     //Password

            lblNomeUtenteCloud.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 111, true); //Nome utente
            lblPasswodCloud.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 108, true);    //Password

            lblListaCentrali.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 112, true) ; //Lista Centrali

            btnAggiornaCloud.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 109, true); //Aggiorna

            lbl_Tab0_Q2.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 113, true) ;       //Scrivi i parametri di connessione necessari per comunicare con la
                                                                                                            //centrale che vuoi programmare
            btn_tab0_Annulla.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 120, true);   //Annulla
            btn_tab0_Succ.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 122, true);      //Successivo


            lbl_Tab1_Q1.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 114, true) ;       //Verifica del canale di comunicazione
            lblTipoCentrale.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 115, true);    //Ho rilevato una centrale
            lblFirmware.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 116, true);        //La cui release firmware è
            lblDescrizione.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 117, true);     //La cui descrizione è
            lblSerialNumber.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 118, true);    //Il mio numero di serie è
            // Left empty here; btn_tab0_Succ_Click fills it with the failure message that matches
            // the outcome.
            lblNoConnessione.Text = "";

            btn_tab1_Annulla.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 120, true);    //Annulla
            btn_tab1_Pred.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 121, true);    //Precedente
            btn_tab1_Succ.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 123, true);    //Apri centrale

            btnCercaSchedaIP.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 130, true);   //Cerca scheda
        }

        private void frmConnessioneGuidata_Load(object sender, EventArgs e)
        {
        }

        private void frmConnessioneGuidata_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hash code of the Keys.Escape enum value is its underlying number, 27, which is
            // the ESC character. The designer sets KeyPreview, so the form sees the key even when
            // a child control has focus.
            if (e.KeyChar == Keys.Escape.GetHashCode()) //Se è premuto esc, chiude il form
            {
                Close();
            }
        }

        /// <summary>
        /// One handler is shared by the four radio buttons. It fires for both the radio being
        /// unchecked and the one being checked, and it reads only the final state. Both LAN options
        /// share the gbLAN group.
        /// </summary>
        private void rbCanale_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUsb.Checked == true) {
                gbUSB.Visible = true;
                gbLAN.Visible = false;
                gbCloud.Visible = false;
            }
            else if(rbLanOnBoad.Checked == true || rbPrimeLan.Checked == true)
            {
                gbUSB.Visible = false;
                gbLAN.Visible = true;
                gbCloud.Visible = false;
            }
            else if (rbCloud.Checked == true)
            {
                gbCloud.Visible = true;
                gbUSB.Visible = false;
                gbLAN.Visible = false;
            }
        }
        private void btn_tab0_Annulla_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_tab1_Annulla_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Opens the LAN discovery dialog with the board kind "1" (on-board) or "2" (SmartLAN), the
        /// same codes as TipoConn. sTipo stays "" if neither LAN radio is checked.
        /// </summary>
        private void btnCercaSchedaIP_Click(object sender, EventArgs e)
        {
            string sTipo = "";
            if (rbLanOnBoad.Checked == true) {
                sTipo = "1";
            }
            else if (rbPrimeLan.Checked == true) {
                sTipo = "2";
            }
            frmDiscoverySmartLan myFrmDiscoverySmartLan = new frmDiscoverySmartLan(sTipo, _DatiGlobali);
            if (myFrmDiscoverySmartLan.ShowDialog() == DialogResult.OK) {
                // Discovery reports "" or "-" for a missing value. Those results leave the current
                // address or port untouched.
                if (myFrmDiscoverySmartLan.MyIPAddress != "" && myFrmDiscoverySmartLan.MyIPAddress != "-") {
                    txtIPAddress.Text = myFrmDiscoverySmartLan.MyIPAddress;
                }
                if (myFrmDiscoverySmartLan.MyPort != "" && myFrmDiscoverySmartLan.MyPort != "-") {
                    // The port text is converted to a short. A value above 32767, or non-numeric
                    // text, throws here.
                    nudPorta.Value = Convert.ToInt16(myFrmDiscoverySmartLan.MyPort);
                }                
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released
            // explicitly.
            myFrmDiscoverySmartLan.Dispose();
        }

        private void btn_tab1_Pred_Click(object sender, EventArgs e)
        {
            // Returns to the first tab by the key defined in the designer; the values already
            // entered are kept.
            tabWizard.SelectedTab = tabWizard.Tabs["CONN"];
        }

        /// <summary>
        /// Logs in to the cloud with the entered user name and password; 0 means success. It
        /// records the token and quota per user name in _DatiGlobali, then fills cmbListaCentrali
        /// with the account's panels. Any other login result only shows an error.
        /// </summary>
        private void btnAggiornaCloud_Click(object sender, EventArgs e)
        {
            int iQuotaAssigned = 0;
            int iQuotaUsed = 0;
            Cursor = Cursors.WaitCursor;
            personalSettings pers = new personalSettings();
            // Stored before the login so the shared data carries the same client id used in the
            // calls below.
            _DatiGlobali.ClientIDCloud = ClientID;
            MyCloud myCloud = new MyCloud();
            if (myCloud.Login(pers.prime_Url_Api_Cloud, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, ClientID, ref TokenCloud) == 0)
            {
                // Updates or adds the entry, so _DatiGlobali keeps one token per user name. A
                // second login as the same user replaces the older token.
                if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text))
                {
                    _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text] = TokenCloud;
                }
                else
                {
                    _DatiGlobali.TokenCloud.Add(txtNomeUtenteCloud.Text, TokenCloud);
                }

                // The panel list uses the API URL, while the quota read below uses the data URL.
                // Both send the token just obtained.
                myCloud.LeggiTutteCentraliCliente(pers.prime_Url_Api_Cloud, ClientID, TokenCloud, ref ListaCentraliCloud);
                myCloud.LeggiQuotaInstallatore(pers.prime_Url_Data_Cloud, ClientID, TokenCloud, ref iQuotaAssigned, ref iQuotaUsed);

                if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text))
                {
                    _DatiGlobali.QuotaAssigned[txtNomeUtenteCloud.Text] = iQuotaAssigned;
                }
                else
                {
                    _DatiGlobali.QuotaAssigned.Add(txtNomeUtenteCloud.Text, iQuotaAssigned);
                }

                if (_DatiGlobali.QuotaUsed.ContainsKey(txtNomeUtenteCloud.Text))
                {
                    _DatiGlobali.QuotaUsed[txtNomeUtenteCloud.Text] = iQuotaUsed;
                }
                else
                {
                    _DatiGlobali.QuotaUsed.Add(txtNomeUtenteCloud.Text, iQuotaUsed);
                }

                cmbListaCentrali.Items.Clear();
                if (ListaCentraliCloud != null)
                {
                    for (int i = 0; i < ListaCentraliCloud.Length; i++)
                    {
                        // The panel id is the item's data value and the name is its display text.
                        // btn_tab0_Succ_Click and btn_tab1_Succ_Click later read the data value as
                        // the panel serial.
                        cmbListaCentrali.Items.Add(ListaCentraliCloud[i].IdCentrale, ListaCentraliCloud[i].Name);
                    }
                }
                if (cmbListaCentrali.Items.Count > 0)
                {
                    cmbListaCentrali.SelectedIndex = 0;
                    if (Convert.ToInt32(cmbListaCentrali.Value) == -1)
                    {
                        cmbListaCentrali.SelectedIndex = 0;
                    }
                }
                else {
                    // An empty list clears the selection. With nothing selected, SerialNumberCloud
                    // stays "" in the next steps.
                    cmbListaCentrali.SelectedIndex = -1;
                }
                
            }
            else {
                // Message text comes from section 9899, id 107.
                MessageBox.Show(StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 107, true));
            }
            myCloud = null;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Parses the version string and fills the detection panel. It sets sModello and Firmware
        /// for btn_tab1_Succ_Click. It expects at least 12 characters: a 4-character release, one
        /// separator character, then the model code.
        /// </summary>
        private void RiempiMascheraInfoCentrale(string sInfoCentrale, string Descrizione, string SN) {

            // A string shorter than 12 characters throws here. The caller does not catch this, so
            // the wizard stops with an exception.
            sInfoCentrale = sInfoCentrale.Substring(0, 12);
            
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            // The "." separator makes parsing independent of the PC's culture. For example, "4.29
            // PX020  " gives release 4.29 and, after Trim, model "PX020".
            double dRelease = double.Parse(sInfoCentrale.Substring(0, 4), provider);
            string sRelease = sInfoCentrale.Substring(0, 4);
            sModello = sInfoCentrale.Substring(5).Trim();
            string tipoCentrale = "";
            // Brand 1 shows the Prime or PrimeX picture with the zone count in lblInfoModello.
            // Brand 2 shows the alternate picture with lblInfoModelloSIC, but only for PR models.
            // Any other Brand value leaves the pictures and labels as they were.
            switch (sModello) {
                case "PR060":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 126, true);  //Centrale Prime 60 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = true;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(244, 129, 32);
                        lblInfoModello.Text = "60";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = true;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = true;
                        lblInfoModelloSIC.ForeColor = Color.FromArgb(226,7,15);
                        lblInfoModelloSIC.Text = "60";
                    }
                    break;
                case "PR120":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 127, true);  //Centrale Prime 120 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = true;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(244, 129, 32);
                        lblInfoModello.Text = "120";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = true;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = true;
                        lblInfoModelloSIC.ForeColor = Color.FromArgb(226, 7, 15);
                        lblInfoModelloSIC.Text = "120";
                    }
                    break;
                case "PR240":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 128, true);  //Centrale Prime 240 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = true;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(244, 129, 32);
                        lblInfoModello.Text = "240";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = true;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = true;
                        lblInfoModelloSIC.ForeColor = Color.FromArgb(226, 7, 15);
                        lblInfoModelloSIC.Text = "240";
                    }
                    break;
                case "PR500":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 129, true);  //Centrale Prime 500 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = true;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(244, 129, 32);
                        lblInfoModello.Text = "500";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = true;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = true;
                        lblInfoModelloSIC.ForeColor = Color.FromArgb(226, 7, 15);
                        lblInfoModelloSIC.Text = "500";
                    }
                    break;
                case "PX020":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 124, true);    //Centrale PrimeX 20 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = true;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(14, 65, 116);
                        lblInfoModello.Text = "20";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = false;
                    }
                    break;
                case "PX040":
                    tipoCentrale = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 125, true);    //Centrale PrimeX 40 zone
                    if (MyPers.Brand == 1)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = true;

                        lblInfoModello.Visible = true;
                        lblInfoModelloSIC.Visible = false;
                        lblInfoModello.ForeColor = Color.FromArgb(14, 65, 116);
                        lblInfoModello.Text = "40";
                    }
                    else if (MyPers.Brand == 2)
                    {
                        pbPrime.Visible = false;
                        pbCombimaxEvo.Visible = false;
                        pbPrimeX.Visible = false;

                        lblInfoModello.Visible = false;
                        lblInfoModelloSIC.Visible = false;
                    }
                    break;
                // An unknown model shows "--", hides every picture and label, and disables Apri
                // centrale. This overrides the enabling done by the caller just before this call.
                default:
                    tipoCentrale = "--";
                    pbPrime.Visible = false;
                    pbCombimaxEvo.Visible = false;
                    pbPrimeX.Visible = false;

                    lblInfoModello.Visible = false;
                    lblInfoModelloSIC.Visible = false;
                    btn_tab1_Succ.Enabled = false;
                    break;

            }
            //Controlli per versione Firmware
            Firmware = 0;
            // Release ranges map to an index. Prime: 1.0x→0, 2.0x→1, 3.0x→2, 3.1x→3, 4.0x→4,
            // 5.0x→5. PrimeX: 4.0x→0, 5.0x→1. A release in no range, such as 4.29, keeps the 0 set
            // above.
            switch (sModello) {
                case "PR060":
                case "PR120":
                case "PR240":
                case "PR500":
                    if (dRelease >= 1 && dRelease <= 1.09) Firmware = 0;    //Release Std OK
                    else if (dRelease >= 2 && dRelease <= 2.09) Firmware = 1;   //release 2 OK
                    else if (dRelease >= 3 && dRelease <= 3.09) Firmware = 2;   //release 3 OK
                    else if (dRelease >= 3.1 && dRelease <= 3.19) Firmware = 3; //release 3.1 OK
                    else if (dRelease >= 4 && dRelease <= 4.09) Firmware = 4;   //release 4 OK
                    else if (dRelease >= 5 && dRelease <= 5.09) Firmware = 5;   //release 5 OK
                break;
                case "PX020":
                case "PX040":
                    if (dRelease >= 4 && dRelease <= 4.09) Firmware = 0;    //IBT 4 OK (per le PrimeX definisce quale tipo di comunicazione utilizzare)
                    else if (dRelease >= 5 && dRelease <= 5.09) Firmware = 1;   //IBT 5 OK
                    break;
            }
            //Mostra le info della centrale rilevata
            lblTipoCentrale_V.Text = tipoCentrale;           //Centrale Prime 60 zone
            // The release is shown as the raw four characters, not the parsed number, so "4.00"
            // keeps its trailing zeros.
            lblFirmware_V.Text = sRelease;                  //  Es.: 4.29
            lblDescrizione_V.Text = Descrizione;            //  Es.: "Prova centrale"
            lblSerialNumber_V.Text = SN;                    //  Es.: 19530132000000
        }
        /// <summary>
        /// Second step of the wizard. It switches to the verification tab, records the chosen
        /// channel's parameters in the fields, opens a Comm_SmartLiving session, checks the panel
        /// lock and, if the panel is free, reads its identity and shows it.
        /// </summary>
        private void btn_tab0_Succ_Click(object sender, EventArgs e)
        {
            //Variabili locali
            string sInfoCentrale = "";
            string sSerialNumber = "";
            string sDescrizioneCentrale = "";
            byte CompatibilitaSoftware = 0;
            Cursor = Cursors.WaitCursor;
            pnlCentraleRilevata.Visible = false;
            lblNoConnessione.Visible = false;
            // The tab switch and DoEvents let the verification page paint before the blocking
            // communication below starts.
            tabWizard.SelectedTab = tabWizard.Tabs["OPEN"];
            System.Windows.Forms.Application.DoEvents();
            if (rbUsb.Checked == true) {
                TipoConn = "0";
                iTipoConn = 0;

                NomeCom = cbPorte.Text;
                sPassword = txtPassword_USB.Text;

                if (NomeCom != "")
                {
                    // On USB the port number travels in the third constructor argument, for
                    // example "COM3" gives 3, as in TrovaPortaSeriale. An empty port name leaves
                    // it at 0.
                    CompatibilitaSoftware = Convert.ToByte(NomeCom.Replace("COM", ""));
                }

            }
            else if (rbLanOnBoad.Checked == true) {
                TipoConn = "1";
                iTipoConn = 1;

                sIpAddress = txtIPAddress.Text + ":" + nudPorta.Value.ToString();
                sPassword = txtPassword_LAN.Text;
            }
            else if (rbPrimeLan.Checked == true) {
                TipoConn = "2";
                iTipoConn = 2;

                sIpAddress = txtIPAddress.Text + ":" + nudPorta.Value.ToString();
                sPassword = txtPassword_LAN.Text;
            }
            else if (rbCloud.Checked == true) {
                // The cloud path sets only the channel code. sIpAddress and sPassword keep
                // whatever an earlier LAN or USB attempt stored.
                TipoConn = "4";
                iTipoConn = 4;
            }

            Comm_SmartLiving myComm = new Comm_SmartLiving(_DatiGlobali, TipoConn, CompatibilitaSoftware, sIpAddress, "", sPassword);
            string SerialNumberCloud = "";
            // The serial is taken from the cloud combo's selection whichever channel is active. It
            // is "" when nothing is selected.
            if (cmbListaCentrali.SelectedItem != null)
            {
                SerialNumberCloud = cmbListaCentrali.SelectedItem.DataValue.ToString();
            }
            // Cleared so a handle from an earlier attempt cannot be reused. The calls below fill
            // it by ref.
            HandleCloud = "";
            // 0 means the panel is free, 1 means it is busy with an installer session, and 2 means
            // it was not detected. Any other value changes no control, so both the panel and the
            // message stay hidden.
            byte iret = myComm.VerificaBloccoCentrale(SerialNumberCloud, ref HandleCloud, ClientID, TokenCloud);
            if (iret == 0)
            {
                //Legge versione, numero di serie e descrizione della centrale
                if (myComm.LeggiVersioneCentrale(ref sInfoCentrale, ref sSerialNumber, ref sDescrizioneCentrale, SerialNumberCloud, ref HandleCloud, ClientID, TokenCloud) == true)
                {
                    // Enabled before RiempiMascheraInfoCentrale runs, because that method disables
                    // the button again for an unknown model.
                    btn_tab1_Succ.Enabled = true;
                    lblNoConnessione.Visible = false;
                    RiempiMascheraInfoCentrale(sInfoCentrale, sDescrizioneCentrale, sSerialNumber);
                    pnlCentraleRilevata.Visible = true;
                }
                else {
                    btn_tab1_Succ.Enabled = false;
                    pnlCentraleRilevata.Visible = false;
                    lblNoConnessione.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 119, true); //Centrale non rilevata. Controlla i parametri di connessione.
                    lblNoConnessione.Visible = true;

                }
            }
            else if (iret == 1) {
                btn_tab1_Succ.Enabled = false;
                lblNoConnessione.Text = StringheFunct.CercaStringa(30043, _DatiGlobali.StringheGlobali, 100, true); //Centrale occupata da sessione installatore
                lblNoConnessione.Visible = true;
            }
            else if (iret == 2)
            {
                btn_tab1_Succ.Enabled = false;
                pnlCentraleRilevata.Visible = false;
                lblNoConnessione.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 119, true); //Centrale non rilevata. Controlla i parametri di connessione.
                lblNoConnessione.Visible = true;
            }
            // The port is closed after every lock-check outcome, before the user moves on. The
            // main form opens its own connection later.
            myComm.ChiudiPorta();
            myComm = null;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Final step. It runs only while the main form has no more than MAX_NUM_TABS_SH tabs;
        /// otherwise the click does nothing and the wizard stays open. It maps sModello to a family
        /// and a type, then passes the collected fields to the main form.
        /// </summary>
        private void btn_tab1_Succ_Click(object sender, EventArgs e)
        {
            string SerialNumberCloud = "";
            if (_myForm.ultraTabControl1.Tabs.Count <= _myForm.MAX_NUM_TABS_SH)
            {
                // Defaults of family 5, type 0 apply if sModello matched none of the cases below.
                // Normally the button is already disabled for an unknown model.
                short Centrale = 5;
                byte TipoCentrale = 0;

                // PR models map to family 5 with types 0 to 3 (60, 120, 240, 500). PX models map
                // to family 6 with types 0 and 1 (20, 40).
                switch (sModello)
                {
                    case "PR060":
                        Centrale = 5;
                        TipoCentrale = 0;
                        break;
                    case "PR120":
                        Centrale = 5;
                        TipoCentrale = 1;
                        break;
                    case "PR240":
                        Centrale = 5;
                        TipoCentrale = 2;
                        break;
                    case "PR500":
                        Centrale = 5;
                        TipoCentrale = 3;
                        break;
                    case "PX020":
                        Centrale = 6;
                        TipoCentrale = 0;
                        break;
                    case "PX040":
                        Centrale = 6;
                        TipoCentrale = 1;
                        break;
                }
                if (Centrale == 5)
                {
                    Centrale5.general myCentrale5 = new Centrale5.general(0, _DatiGlobali, "");
                }
                else if (Centrale == 6)
                {
                    Centrale6.general myCentrale6 = new Centrale6.general(0, _DatiGlobali, "");
                }

                // When a cloud panel is selected, this makes sure _DatiGlobali.HandleCloud has an
                // entry for its serial. An existing handle is not overwritten; a new entry starts
                // as "".
                if (cmbListaCentrali.SelectedItem != null)
                {
                    SerialNumberCloud = cmbListaCentrali.SelectedItem.DataValue.ToString();
                    if (!_DatiGlobali.HandleCloud.ContainsKey(SerialNumberCloud))
                    {
                        _DatiGlobali.HandleCloud[SerialNumberCloud] = "";
                    }

                }
                // Hands over the values stored by the earlier steps, including channel fields left
                // from other attempts, then closes the wizard.
                _myForm.nuovoClienteConConnessione(Centrale, TipoCentrale, Firmware, iTipoConn, NomeCom, "", sPassword, sIpAddress, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, SerialNumberCloud, HandleCloud, ClientID, TokenCloud, ListaCentraliCloud);
                Close();
            }
        }
    }
}
