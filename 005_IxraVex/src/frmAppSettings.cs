/*
 * Runs a modal settings dialog that edits the settings record held in _DatiGlobali: the
 * communication channel to the control panel with its credentials, the print header image and
 * lines, the language, the skin colours and a few option flags. On Load, ImpostaLingua fills the
 * captions and lists, then the stored values are copied onto the controls, and DatiSerialeSuForm
 * selects the channel and shows the matching parameter group. Changes stay on the controls until
 * OK, where VerificaCoerenzaFWCentraleCloud must pass before btnOk_Click writes everything back
 * through FormToDatiSeriale, the registry, the database and the static skin colour fields of
 * myLib.general. Several buttons talk to the panel or the cloud service at once, or open child
 * dialogs, without waiting for OK. The main form's connection check is stopped on Load and
 * restarted on FormClosed.
 */
using Centrale5;
using Infragistics.Win.Misc;
using myLib;
using Personal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Translator;
using static globaldef;

namespace IxraVex
{
    public partial class frmAppSettings : Form
    {
        /// <summary>
        /// Settings record supplied by the caller; the channel handlers read and write its
        /// CommSettings entry at index TipologiaCollegamento.CentraleSiSerialeConst, and
        /// btnOk_Click persists it through MyRegistry and UpdateDatabase.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        protected long _IDPrg = -1;
        /// <summary>
        /// Panel type from the caller. A negative value removes the communication tab on Load and
        /// makes FormToDatiSeriale skip every channel field. Centrale5 shows the serial search
        /// button and is the only type for which the GPRS configure button acts. Xtream starts with
        /// the LAN password box disabled.
        /// </summary>
        private int _tipocentrale;
        /// <summary>
        /// Panel model, passed to LeggiCentraliCliente when the user's cloud panels are read after
        /// a login.
        /// </summary>
        private int _modellocentrale;
        /// <summary>
        /// Firmware string of the current panel. VerificaCoerenzaFWCentraleCloud compares it
        /// without its last character, so it must hold at least one character when cloud is chosen.
        /// It is also handed to the connection objects and to the password change dialog.
        /// </summary>
        private string _fwcentrale;
        /// <summary>
        /// Passed by reference to sBloccoCentrale on each unlock click, so whatever the callee
        /// stores there carries over from one click to the next for as long as this form instance
        /// exists.
        /// </summary>
        private byte bTimes = 0;

        /// <summary>
        /// Main form whose connection check is stopped in FormAppSettings_Load and restarted in
        /// frmAppSettings_FormClosed; it is also passed to the LAN connection test dialog.
        /// </summary>
        private frmMain _MyFrmMain;

        /// <summary>
        /// Two address entries, each with user, password and note. They are exchanged with
        /// frmLANWAN in btnListaIP_Click. They are public, so a caller can set them before showing
        /// the form and read them afterwards. This form never stores them in the settings record.
        /// </summary>
        public string IPAddress1;
        public string UserNameTCP1;
        public string PasswordTCP1;
        public string NotaIP1;
        public string IPAddress2;
        public string UserNameTCP2;
        public string PasswordTCP2;
        public string NotaIP2;

        Personal.personalSettings personal = new Personal.personalSettings();

        /// <summary>
        /// Only stores the arguments after the controls are built. No setting is copied onto the
        /// controls until the Load event, so the public address fields may still be set between
        /// construction and ShowDialog. The Int16 model value is widened to int.
        /// </summary>
        public frmAppSettings( globaldef.globaldatatype DatiGlobali, int tipocentrale, string FWCentrale, Int16 ModelloCentrale, long IDPrg, frmMain MyFrmMain)
            {
            InitializeComponent();
            this._DatiGlobali = DatiGlobali;
            this._tipocentrale = tipocentrale;
            this._fwcentrale = FWCentrale;
            this._modellocentrale = ModelloCentrale;
            this._MyFrmMain = MyFrmMain;
            this._IDPrg = IDPrg;
            }
        /// <summary>
        /// Fills the captions from the loaded string table and builds the port, language and
        /// template lists. FormAppSettings_Load calls it first because the later steps select the
        /// stored language, template and port among the items added here; calling it again would
        /// clear and rebuild those lists.
        /// </summary>
        private void ImpostaLingua()
            {
            Personal.personalSettings Personal_Set  = new Personal.personalSettings();
            // Starts the print preview with the built-in logo; FormAppSettings_Load replaces it
            // only when the stored image file exists and loads.
            pbImmagineStampa.Image = Personal.Resource.LogoStampe;
            ckbControlloAggiornamento.Text = myLib.StringheFunct.CercaStringa(30108, this._DatiGlobali.StringheGlobali, 134, true);
            // Each caption comes from CercaStringa, which looks up a pair of numeric keys in
            // _DatiGlobali.StringheGlobali. Identical pairs give identical text, so controls
            // looked up with the same pair, such as the two password links, share a caption.
            btnOk.Text = myLib.StringheFunct.CercaStringa(1, this._DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(2, this._DatiGlobali.StringheGlobali, 0, true);
            tpComunicazione.Text = myLib.StringheFunct.CercaStringa(14, this._DatiGlobali.StringheGlobali, 0, true);
            lblImmagineStampe.Text = myLib.StringheFunct.CercaStringa(501, this._DatiGlobali.StringheGlobali, 0, true);
            btnCercaImmagineStampa.Text = myLib.StringheFunct.CercaStringa(502, this._DatiGlobali.StringheGlobali, 0, true);
            gbPortaSeriale.Text = myLib.StringheFunct.CercaStringa(503, this._DatiGlobali.StringheGlobali, 0, true);
            lblRigaInt1.Text = myLib.StringheFunct.CercaStringa(504, this._DatiGlobali.StringheGlobali, 0, true);
            lblRigaInt2.Text = myLib.StringheFunct.CercaStringa(505, this._DatiGlobali.StringheGlobali, 0, true);
            lblRigaInt3.Text = myLib.StringheFunct.CercaStringa(506, this._DatiGlobali.StringheGlobali, 0, true);
            lblRigaInt4.Text = myLib.StringheFunct.CercaStringa(507, this._DatiGlobali.StringheGlobali, 0, true);
            tpStampe.Text = myLib.StringheFunct.CercaStringa(503, this._DatiGlobali.StringheGlobali, 0, true);
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbTipoComunicazione, null, 508, ref this._DatiGlobali.StringheGlobali, ref ultraToolTipManager1);
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbPortaSeriale, this.cbPorte, 511, ref this._DatiGlobali.StringheGlobali, ref ultraToolTipManager1);
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbTipoComunicazione, null, 508, ref this._DatiGlobali.StringheGlobali, ref ultraToolTipManager1);
            // For Xtream panels the LAN password label is taken from a different entry of the same
            // string group, and the password box starts disabled.
            if (_tipocentrale == (int)TipologiaCentrali.Xtream)
                {
                this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9404, this._DatiGlobali.StringheGlobali, 102, true) ;

                txtPassword.Enabled = false;
                }
            else
                {
                this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9404, this._DatiGlobali.StringheGlobali, 101, true);
                }
            this.rbCom.Text = myLib.StringheFunct.CercaStringa(509, this._DatiGlobali.StringheGlobali, 0, true);
            this.rbLan.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 100, true);
            this.rbLanAdd.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 101, true);
            this.rbCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 105, true);
            // server_status_sl_gprs is a native call. A result of 3 selects the caption keyed 105,
            // and anything else selects 104. The catch also covers a missing DLL or export by
            // falling back to 104. btnConfiguraGPRS_Click later compares the caption text with the
            // 105 string to decide whether to create a new file, so this caption also carries
            // state.
            try
                {
                if (server_status_sl_gprs() == 3)
                    btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105, true);
                else
                    btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104, true);
                }
            catch
                {
                btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104, true);
                }
            chksecuregprs.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 102, true);
            gbParametriLAN.Text = myLib.StringheFunct.CercaStringa(514, _DatiGlobali.StringheGlobali, 0, true);
            // Lists only the ports that are both in ComPortNames_Prime and in
            // SerialPort.GetPortNames. Example: filter {COM3} with system ports COM1 and COM3 adds
            // only COM3. With an empty filter the box stays empty here, whereas
            // btnCercaCentrale_Click then lists every system port.
            this.cbPorte.Items.Clear();
            List<string> portList = myLib.general.ComPortNames_Prime();
            if (portList.Count > 0)
                {
                String[] ports = SerialPort.GetPortNames();
                foreach (String porta in ports)
                    {
                    if (portList.Contains(porta)) cbPorte.Items.Add(porta);
                    }
                }
            tpVarie.Text = myLib.StringheFunct.CercaStringa(36, _DatiGlobali.StringheGlobali, 0, true);

            tpPersonalizzazione.Text= myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 123, true);
            // language setting
            gbLanguage.Text = myLib.StringheFunct.CercaStringa(15, this._DatiGlobali.StringheGlobali, 0, true);
            // Each file in path_lang ending with lngExt becomes one entry, named by the file name
            // up to its last dot. Example: "italiano" followed by the extension adds "italiano". A
            // name whose only dot is at index 0 is added whole. A missing path_lang folder makes
            // GetFiles throw, and nothing here catches it.
            cbLanguage.Items.Clear();
            DirectoryInfo diLanguage = new DirectoryInfo(_DatiGlobali.path_lang);
            FileInfo[] rgLanguage = diLanguage.GetFiles("*" + Personal_Set.lngExt);
            foreach (FileInfo f in rgLanguage)
            {
                int iPointPos = f.Name.LastIndexOf(".");
                if (iPointPos > 0) 
                    cbLanguage.Items.Add(f.Name.Substring(0, iPointPos));
                else
                    cbLanguage.Items.Add(f.Name);
                
                // Must follow the Add: setLanguageFlag sets the image of the last item in the
                // list, and it gets the same dot position so that it rebuilds the same name as the
                // image key.
                this.setLanguageFlag(f.Name, iPointPos);
            }
            ubChangeLanguage.Text = myLib.StringheFunct.CercaStringa(92, this._DatiGlobali.StringheGlobali, 0, true);
            ubNewLanguage.Text = myLib.StringheFunct.CercaStringa(96, this._DatiGlobali.StringheGlobali, 0, true);

            //database default
            gbDatabaseDefault.Text = myLib.StringheFunct.CercaStringa(9897, this._DatiGlobali.StringheGlobali, 100, true);
            // The two template entries carry data values 0 and 1. Load selects one by value, and
            // btnOk_Click stores the selected value as text in DefaultTemplate.
            cmbDefaultSmartLiving.Items.Clear();
            cmbDefaultSmartLiving.Items.Add(0, myLib.StringheFunct.CercaStringa(9897, this._DatiGlobali.StringheGlobali, 101, true));
            cmbDefaultSmartLiving.Items.Add(1, myLib.StringheFunct.CercaStringa(9897, this._DatiGlobali.StringheGlobali, 103, true));

            //abilita controllo utente
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)myLib.autorizzazioni.ScriviDatiProgramma))
                cbabilitacontrollo.Enabled = true;
            else
                cbabilitacontrollo.Enabled = false;
            // The user control check box just above is enabled only when the user's group has the
            // ScriviDatiProgramma permission in IsAuth; its caption is set either way.
            cbabilitacontrollo.Text = myLib.StringheFunct.CercaStringa(20002, _DatiGlobali.StringheGlobali, 111, true);

            this.rbGPRS.Text = myLib.StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 103, true);
            this.btnCheckConnection.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 100, true);

            this.grpCheckPing.Text = myLib.StringheFunct.CercaStringa(9813, this._DatiGlobali.StringheGlobali, 100, true);
            this.chkCheckPing.Text = myLib.StringheFunct.CercaStringa(9813, this._DatiGlobali.StringheGlobali, 101, true);

            this.btnCercaCentrale.Text = myLib.StringheFunct.CercaStringa(67, this._DatiGlobali.StringheGlobali, 0, true);
            // The serial search button is shown only for Centrale5 panels, which matches the type
            // check inside btnCercaCentrale_Click.
            if (_tipocentrale == (int)TipologiaCentrali.Centrale5)
                btnCercaCentrale.Visible = true;
            else
                btnCercaCentrale.Visible = false;


            this.lblPassword_USB.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 106, true);
            this.lnkCambiaPwd_USB.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 107, true);
            this.lblInfoUsb.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 108, true);
            this.lnkCambiaPwd_LAN.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 107, true);


            this.grbCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 109, true);
            this.lblNomeUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 110, true);
            this.lblPasswordCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 111, true);
            this.btnConnettiCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 112, true);
            this.lblCentraliUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 113, true);
            this.btnCheckConnectionCloud.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 114, true);


            this.grpSblocco.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 115, true);
            this.btnGetCSS.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 117, true);
            this.lblCSS.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 118, true);


            this.grpSkin.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 119, true);
            this.lblColorePrincipale.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 120, true);
            this.lblColoreFont.Text = myLib.StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 122, true);


            this.lblInfo.Text = myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 102, true);
            this.ugbVarie.Text = myLib.StringheFunct.CercaStringa(30077, _DatiGlobali.StringheGlobali, 100, true);

            this.chkPorteCloud.Text = myLib.StringheFunct.CercaStringa(30077, _DatiGlobali.StringheGlobali, 101, true);

            this.lnkColoriDefault.Text = myLib.StringheFunct.CercaStringa(9402, _DatiGlobali.StringheGlobali, 110, true);
            }

        /// <summary>
        /// Copies the stored channel settings onto the channel controls. The stored TipoComm checks
        /// one radio button, and any value other than serial, embedded LAN, additional LAN or GPRS
        /// is treated as cloud, which also fills the cloud credentials and the panel list. Checking
        /// a radio button wired to rbCom_CheckedChanged lets that handler set which group is
        /// visible. rbCloud has no handler, so the cloud branch hides the serial and LAN groups
        /// itself.
        /// </summary>
        private void DatiSerialeSuForm()
            {
            Personal.personalSettings personal = new Personal.personalSettings();
            if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm == (int)TipiCollegamento.CollegamentoSeriale)
                {
                this.rbCom.Checked = true;
                tbIndirizzo.Enabled = false;
                txtPassword.Enabled = false;
                cbPorte.Enabled = true;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                }
            else if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm == (int)TipiCollegamento.CollegamentoLanEmbedded)
                {
                this.rbLan.Checked = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                }
            else if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm == (int)TipiCollegamento.CollegamentoLanAddizionale)
                {
                this.rbLanAdd.Checked = true;
                tbIndirizzo.Enabled = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                chksecuregprs.Visible = false;
                tbIndirizzo.Enabled = true;
                cbPorte.Enabled = false;
                btnConfiguraGPRS.Visible = false;
                }
            else if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm == (int)TipiCollegamento.CollegamentoGprsAddizionale)
                {
                this.rbGPRS.Checked = true;
                btnConfiguraGPRS.Visible = true;
                gbPortaSeriale.Visible = false;
                gbParametriLAN.Visible = false;
                // SecureSI 1 checks the encryption box; any other value leaves it clear.
                chksecuregprs.Checked = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI == 1 ? true : false;
                }
            else
                {
                // Final branch, reached by every other TipoComm value, including
                // CollegamentoRemoto, which FormToDatiSeriale writes when cloud is chosen.
                this.rbCloud.Checked = true;
                gbPortaSeriale.Visible = false;
                gbParametriLAN.Visible = false;
                txtNomeUtenteCloud.Text = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud;
                txtPasswordCloud.Text = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordCloud;
                cmbCentraliUtenteCloud.Items.Clear();
                // Each cloud panel becomes an item whose data value is IdCentrale and whose text
                // is its name plus the firmware. Example: name Casa, major 4 and minor 10 give
                // "Casa (FW. 4.10)". The stored IDCentraleCloud is then selected by value.
                if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud != null)
                    {
                    string sVersione = "";
                    for (int i = 0; i < _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud.Length; i++)
                        {
                        sVersione = "(FW. " + _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].FirmwareVersionMinor + ")";
                        cmbCentraliUtenteCloud.Items.Add(_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].IdCentrale, _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].Name + " " + sVersione);
                        }
                    if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud != null)
                        cmbCentraliUtenteCloud.Value = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud;
                    }
                // The token goes to a hidden box, looked up in TokenCloud by the stored user name,
                // and is emptied when there is no entry. A null user name skips this step and
                // leaves the box as it was.
                if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud != null)
                    {
                    if (_DatiGlobali.TokenCloud.ContainsKey(_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud))
                        txtTokenCloud.Text = _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud];
                    else
                        txtTokenCloud.Text = "";
                    }
                // The client id is copied to a hidden box so that FormToDatiSeriale writes the
                // same value back on OK unless a new login in btnConnettiCloud_Click replaces it.
                if (_DatiGlobali.ClientIDCloud != null)
                    {
                    if (_DatiGlobali.ClientIDCloud != null)
                        txtClientIDCloud.Text = _DatiGlobali.ClientIDCloud;
                    else
                        txtClientIDCloud.Text = "";
                    }
                }
            // Runs for every channel. It selects the stored port name when the list built in
            // ImpostaLingua contains it; otherwise the selection stays unchanged, which here means
            // no port is selected.
            cbPorte.SelectedItem = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SerialeLocale.NumPorta;
            
            if( rbLanAdd.Checked) {
                chksecuregprs.Visible = false;
                }

            if (rbGPRS.Checked)
                {
                btnConfiguraGPRS.Visible = true;
                }

            // Address and password are loaded whatever the channel, so switching radio buttons
            // afterwards keeps them. The one stored PasswordTCP fills both the LAN and the USB
            // password boxes, and FormToDatiSeriale writes back the box that matches the chosen
            // channel.
            tbIndirizzo.Text = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IPAddress;
            txtPassword.Text = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP;
            lblPassword.Visible = true;
            txtPassword.Visible = true;
            txtPassword_USB.Text = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP;
            // Raises a stored timeout below TimeOuts.Cinquemila to that value. The change is made
            // on the form's settings record during Load, whether the dialog is later confirmed or
            // cancelled.
            if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TimeOut < (int)TimeOuts.Cinquemila)
                _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TimeOut = (int)TimeOuts.Cinquemila;
            }

        /// <summary>
        /// Order matters here. ImpostaLingua must fill the lists before the stored language,
        /// template and port are selected in them, and DatiSerialeSuForm runs near the end so that
        /// its radio selection sets the final group visibility. The connection check of the main
        /// form is stopped last.
        /// </summary>
        private void FormAppSettings_Load(object sender, EventArgs e)
            {
            ImpostaLingua();
            // A negative panel type removes the whole communication tab; FormToDatiSeriale matches
            // this by leaving every channel field untouched.
            if (_tipocentrale < 0)
                tcImpostazioni.TabPages.Remove(tcImpostazioni.TabPages["tpComunicazione"]);
            // The stored path is shown even if the file is gone. The preview is replaced only when
            // the file exists and decodes as a Bitmap; any load error is swallowed and the logo
            // from ImpostaLingua stays.
            edprintimage.Text = _DatiGlobali.PrinterSettings.printimage;
            string curfile = _DatiGlobali.PrinterSettings.printimage;
            if (_DatiGlobali.PrinterSettings.printimage != "" && File.Exists(curfile))
                {
                try
                    {
                    Image newImage = new Bitmap(curfile);
                    pbImmagineStampa.Image = newImage;
                    pbImmagineStampa.Update();
                    }
                catch
                    {
                    }
                }
            edRigaInt1.Text = _DatiGlobali.PrinterSettings.rigaint1;
            edRigaInt2.Text = _DatiGlobali.PrinterSettings.rigaint2;
            edRigaInt3.Text = _DatiGlobali.PrinterSettings.rigaint3;
            edRigaInt4.Text = _DatiGlobali.PrinterSettings.rigaint4;
            // Setting Value looks for an item whose data value equals LinguaCorrente. When that
            // selects nothing, the loop compares item texts in upper case and selects the last
            // match. Example: a stored "ITALIANO" selects the item "italiano".
            cbLanguage.Value = _DatiGlobali.LinguaCorrente;
            if (cbLanguage.SelectedItem == null) {// non funziona il set del value, occoore impostarlo dalla lista degli items
                for (int i=0; i< cbLanguage.Items.Count; i++) {
                  if (cbLanguage.Items[i].ToString().ToUpper() == _DatiGlobali.LinguaCorrente.ToUpper())
                     cbLanguage.SelectedItem = cbLanguage.Items[i];
                  } 
                }
            cbabilitacontrollo.Checked = _DatiGlobali.controllo_utente;
            chkCheckPing.Checked = _DatiGlobali.isPingEnabled;
            // CnfPorteCloud is a text flag: only exactly "1" checks the box, and btnOk_Click
            // writes back "1" or "0".
            chkPorteCloud.Checked = _DatiGlobali.CnfPorteCloud == "1";
            // DefaultTemplate holds the template value as text. Empty text selects 0, and text
            // Convert.ToInt32 cannot parse throws and also ends at 0. Example: "1" selects the
            // second template entry.
            try
                {
                if (_DatiGlobali.DefaultTemplate != "")
                    cmbDefaultSmartLiving.Value = Convert.ToInt32(_DatiGlobali.DefaultTemplate);
                else
                    cmbDefaultSmartLiving.Value = 0;
                }
            catch
                {
                cmbDefaultSmartLiving.Value = 0;
                }

            
            // The skin components must lie in 0–255 or Color.FromArgb throws. The preview panels
            // mirror the two colours: panel2, panel3 and panel4 take the main colour, and panel5
            // to panel9 take the font colour. The colour dialogs and lnkColoriDefault_LinkClicked
            // repeat this mapping.
            btnColorePrincipale.BackColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            btnColoreFont.BackColor = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
            panel2.BackColor = btnColorePrincipale.BackColor;
            panel3.BackColor = btnColorePrincipale.BackColor;
            panel4.BackColor = btnColorePrincipale.BackColor;

            panel5.BackColor = btnColoreFont.BackColor;
            panel6.BackColor = btnColoreFont.BackColor;
            panel7.BackColor = btnColoreFont.BackColor;
            panel8.BackColor = btnColoreFont.BackColor;
            panel9.BackColor = btnColoreFont.BackColor;
            ckbControlloAggiornamento.Checked = _DatiGlobali.auto_update;
            DatiSerialeSuForm();
                        
            // Stops the main form's connection check while settings may change.
            // frmAppSettings_FormClosed restarts it whichever way the form closes.
            _MyFrmMain.StopControlloConnessione();
            
            }
        // sposta i dati dal form ai dati seriale
        private void FormToDatiSeriale()
            {
            // Writes the channel controls back into the settings entry, and does nothing for a
            // negative panel type. The port name, the address and an empty TCP user name are
            // always written. The password comes from the USB box for serial and from the LAN box
            // for either LAN choice, only when that box is non-empty, so an empty box keeps the
            // stored one. It is cleared for GPRS and cloud. TipoComm and SecureSI then follow the
            // checked radio button, and GPRS is the fallback branch.
            if( !(_tipocentrale < 0)) {
                // Convert.ToString of a null selection returns an empty string, so having no port
                // selected stores "".
                _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SerialeLocale.NumPorta = Convert.ToString(cbPorte.SelectedItem);

                if( tbIndirizzo.Text != "")
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IPAddress = tbIndirizzo.Text.ToString();
                else
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IPAddress = "";
                _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameTCP = ""; 

                if (rbCom.Checked)
                    {
                    if( txtPassword_USB.Text != null && txtPassword_USB.Text != "")
                        _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP = txtPassword_USB.Text;
                    }
                else if (rbLan.Checked || rbLanAdd.Checked)
                    {
                    if (txtPassword.Text != null && txtPassword.Text != "")
                        _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP = txtPassword.Text;
                    }
                else
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP = "";

                if (rbCom.Checked)
                    {
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm = (int)TipiCollegamento.CollegamentoSeriale;
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 0;
                    }
                else if (rbLan.Checked)
                    {
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm = (int)TipiCollegamento.CollegamentoLanEmbedded;
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 0;
                    }
                else if (rbLanAdd.Checked)
                    {
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm = (int)TipiCollegamento.CollegamentoLanAddizionale;
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 0;
                    }
                else if (rbCloud.Checked)
                    {
                    // Cloud is stored as CollegamentoRemoto, which DatiSerialeSuForm reads back
                    // through its final branch. The panel id is replaced only when a panel is
                    // selected; otherwise the previous id stays.
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm = (int)TipiCollegamento.CollegamentoRemoto;
                    if (cmbCentraliUtenteCloud.Value != null)
                        _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud = cmbCentraliUtenteCloud.Value.ToString();
                    
                    _DatiGlobali.ClientIDCloud = txtClientIDCloud.Text;
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud = txtNomeUtenteCloud.Text;
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordCloud = txtPasswordCloud.Text;
                    // The token is filed under the user name just written, so a name edited
                    // without a new login stores the current hidden token under the new name.
                    _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud] = txtTokenCloud.Text;

                    // Adds an empty HandleCloud entry for a panel id not seen before and leaves an
                    // existing handle untouched.
                    if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud != null && !_DatiGlobali.HandleCloud.ContainsKey(_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud))
                        _DatiGlobali.HandleCloud[_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].IDCentraleCloud] = "";

                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 0;
                    }
                else
                    {
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].TipoComm = (int)TipiCollegamento.CollegamentoGprsAddizionale;
                    if (chksecuregprs.Checked)
                        _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 1;
                    else
                        _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].SecureSI = 0;
                    }
            }
            }


        /// <summary>
        /// Returns true unless cloud is chosen with a panel selected. In that case it finds the
        /// panel in ListaCentraliCloud by id and builds major + "." + first character of minor,
        /// which must equal _fwcentrale without its last character. Example: major "4", minor "10"
        /// and _fwcentrale "4.12" give "4.1" on both sides, so the result is true. An id not in the
        /// list or an empty version part gives false. The list is read without a null check, so a
        /// selected panel assumes it is loaded.
        /// </summary>
        private bool VerificaCoerenzaFWCentraleCloud()
            {
            string sFW = "";
            bool bRet = false;
            int iIndex = -1;
            if (rbCloud.Checked)
                {
                if (cmbCentraliUtenteCloud.Value != null)
                    {
                    string sIdCentrale = cmbCentraliUtenteCloud.Value.ToString();
                    for (int i = 0; i < _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud.Length; i++)
                        {
                        if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].IdCentrale.ToString() == sIdCentrale)
                            {
                            iIndex = i;
                            break;
                            }
                        }
                    if (iIndex >= 0)
                        {
                        if ((_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[iIndex].FirmwareVersionMajor.Length > 0) && (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[iIndex].FirmwareVersionMinor.Length > 0))
                            {
                            sFW = _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[iIndex].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[iIndex].FirmwareVersionMinor.Substring(0, 1);
                            if (sFW.Length > 0)
                                bRet = _fwcentrale.Substring(0, _fwcentrale.Length - 1) == sFW;
                            }
                        }
                    }
                else
                    bRet = true;
                }
            else
                bRet = true;
            return bRet;
            }

        private void btnOk_Click(object sender, EventArgs e)
            {
            // Nothing is saved unless the firmware check passes; otherwise a message is shown and
            // the form stays open. On success the print fields and channel fields go into
            // _DatiGlobali first, then the language and option flags, then the registry sections
            // are written. After that the user control, ping and template values are assigned and
            // written through UpdateDatabase, and finally the skin colours are copied to
            // myLib.general before ModificaSkin.
            if (VerificaCoerenzaFWCentraleCloud())
                {
                _DatiGlobali.PrinterSettings.printimage = edprintimage.Text;
                _DatiGlobali.PrinterSettings.rigaint1 = edRigaInt1.Text;
                _DatiGlobali.PrinterSettings.rigaint2 = edRigaInt2.Text;
                _DatiGlobali.PrinterSettings.rigaint3 = edRigaInt3.Text;
                _DatiGlobali.PrinterSettings.rigaint4 = edRigaInt4.Text;
                FormToDatiSeriale();
                // language
                string oldLanguageSetting = _DatiGlobali.LinguaCorrente;
                // No selection stores an empty language name. A change only shows a restart
                // notice; the captions of the running program are not reloaded here.
                _DatiGlobali.LinguaCorrente = Convert.ToString(cbLanguage.SelectedItem);
                _DatiGlobali.CnfPorteCloud = chkPorteCloud.Checked ? "1" : "0";
                _DatiGlobali.auto_update = ckbControlloAggiornamento.Checked;

                if (_DatiGlobali.LinguaCorrente != oldLanguageSetting)
                {
                    MessageBox.Show("Exit the program then restart to activate the selected language.");
                }

                // The communication section is written with the index of the channel entry; the
                // other sections are written with -1.
                MyRegistry.WriteRegistry(ref _DatiGlobali, "misc", -1);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "printer", -1);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "communication1", (int)TipologiaCollegamento.CentraleSiSerialeConst);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "internet", -1);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "idinstallatore", -1);
                _DatiGlobali.controllo_utente = cbabilitacontrollo.Checked;
                _DatiGlobali.isPingEnabled = chkCheckPing.Checked;

                // Relies on Load having always given the template list a value (0 on any failure),
                // since Value.ToString needs a non-null Value.
                _DatiGlobali.DefaultTemplate = cmbDefaultSmartLiving.Value.ToString(); 

                UpdateDatabase db = new UpdateDatabase(_DatiGlobali);
                db.ModificaControlloUtente(cbabilitacontrollo.Checked);
                db.ModificaPINGEnabled(chkCheckPing.Checked);
                db.ModificaDefaultTemplate(_DatiGlobali.DefaultTemplate);
                db.ModificaUpdateAutomatico(ckbControlloAggiornamento.Checked);

                // The colours chosen on the swatch buttons become the static skin fields that Load
                // reads, so the next opening of this form shows them; ModificaSkin is called only
                // after all six are set.
                myLib.general.Skin_Gen_R = btnColorePrincipale.BackColor.R;
                myLib.general.Skin_Gen_G = btnColorePrincipale.BackColor.G;
                myLib.general.Skin_Gen_B = btnColorePrincipale.BackColor.B;
                myLib.general.Skin_Font_R = btnColoreFont.BackColor.R;
                myLib.general.Skin_Font_G = btnColoreFont.BackColor.G;
                myLib.general.Skin_Font_B = btnColoreFont.BackColor.B;
                db.ModificaSkin();
                // Setting DialogResult before Close lets the caller of ShowDialog see OK.
                // btnAnnulla_Click reports Cancel the same way, and an Escape close also reports
                // Cancel because closing a modal form does that.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();

                }
            else
                {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30103, this._DatiGlobali.StringheGlobali, 0, true));
                }
            }

        private void btnAnnulla_Click(object sender, EventArgs e)
            {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
            }

        /// <summary>
        /// Marks every key press as handled, so nothing can be typed into the port box and ports
        /// can only be chosen from the list.
        /// </summary>
        private void cbPorte_KeyPress(object sender, KeyPressEventArgs e)
            {
            e.Handled = true;
            }
        
        /// <summary>
        /// Shared by the Modify and New language buttons, which it tells apart by the sender's
        /// Name. The chooser lists the same language items and preselects the one whose data value
        /// is ENGLISH in any letter case. After OK, MainForm opens with the chosen text and either
        /// cbLanguage.Text for Modify or an empty string for New.
        /// </summary>
        private void ubChangeLanguage_Click(object sender, EventArgs e)
            {
            frmChooseCombo frm = new frmChooseCombo(_DatiGlobali.StringheGlobali);
            frm.comboBox1.Items.Clear();
            frm.Text = myLib.StringheFunct.CercaStringa(3182, this._DatiGlobali.StringheGlobali, 0, true) + " (" +cbLanguage.Text +")";
            for (int i = 0; i < this.cbLanguage.Items.Count; i++)
                {
                frm.comboBox1.Items.Add(cbLanguage.Items[i]);
                if (Convert.ToString(cbLanguage.Items[i].DataValue).ToUpper() == "ENGLISH") frm.comboBox1.SelectedIndex = i;
                }
            if (frm.ShowDialog() == DialogResult.OK)
                {
                System.Windows.Forms.Application.DoEvents();
                MainForm MainFormRef;
                // The sender must be an UltraButton; both buttons wired here are, so the cast
                // holds for them.
                if (((Infragistics.Win.Misc.UltraButton)sender).Name.ToUpper()== "UBCHANGELANGUAGE")
                  MainFormRef = new MainForm( frm.comboBox1.Text, cbLanguage.Text, _DatiGlobali);
                else
                  MainFormRef = new MainForm( frm.comboBox1.Text, "", _DatiGlobali);
                MainFormRef.ShowDialog();
                }
            frm.Dispose();
            }

        /// <summary>
        /// The path is written to the box before the Bitmap is built. An unreadable file therefore
        /// still changes the path that OK will save, while the preview keeps the previous image,
        /// and the load error is swallowed.
        /// </summary>
        private void btnCercaImmagineStampa_Click(object sender, EventArgs e)
            {
            openFileDialog1.Filter = "Image files (*.bmp, *.jpg, *.jpeg, *.gif, *.png, *.ico)|*.bmp; *.jpg; *.jpeg; *.gif; *.png; *.ico";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                if (openFileDialog1.FileName != "")
                    {
                    try
                        {
                        edprintimage.Text = openFileDialog1.FileName;
                        Image newImage = new Bitmap(openFileDialog1.FileName);
                        pbImmagineStampa.Image = newImage;
                        pbImmagineStampa.Update();
                        }
                    catch
                        {
                        }
                    }
                }
            }

        /// <summary>
        /// Wired to the USB, embedded LAN, additional LAN and GPRS buttons. It runs both for the
        /// button that gets checked and for the one that loses the check, and each run reads the
        /// current state of all buttons. The serial, LAN and cloud groups lie at the same position,
        /// so each branch shows at most one of them. Cloud is reached only through the final
        /// branch, when a wired button loses its check to rbCloud.
        /// </summary>
        private void rbCom_CheckedChanged(object sender, EventArgs e)
            {
            if (rbCom.Checked)
                {
                tbIndirizzo.Enabled = false;
                txtPassword.Enabled = false;
                cbPorte.Enabled = true;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                this.gbPortaSeriale.Visible = true;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = false;
                }
            else if (rbLan.Checked)
                {
                tbIndirizzo.Enabled = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = true;
                this.grbCloud.Visible = false;
                }
            else if (rbLanAdd.Checked) {
                tbIndirizzo.Enabled = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = true;
                this.grbCloud.Visible = false;
                }
            else if (rbGPRS.Checked)
                {
                btnConfiguraGPRS.Visible = true;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = false;
                }
            else
                {
                btnSearchSLAN_G.Visible = false;
                btnSearchSLAN_SI.Visible = false;
                btnConfiguraGPRS.Visible = false;
                chksecuregprs.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = true;
                }
            }

        /// <summary>
        /// Acts only for Centrale5 panels. A new file is requested only when the caption equals the
        /// 105 string set from server_status_sl_gprs. After the dialog the status is read again to
        /// refresh the caption. If anything in the try throws, including the native call, the
        /// dialog is disposed unless that was already done, and the caption stays as it was.
        /// </summary>
        private void btnConfiguraGPRS_Click(object sender, EventArgs e)
            {
            if (_tipocentrale == (int)TipologiaCentrali.Centrale5)
                {
                bool bCreateNewFile = false;
                if (btnConfiguraGPRS.Text == myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105, true))
                    bCreateNewFile = true;
                else
                    bCreateNewFile = false;

                Centrale5.frmConnessioneGPRS MyFrmConnGPRS = new Centrale5.frmConnessioneGPRS(_DatiGlobali, bCreateNewFile);
                try
                    {
                    MyFrmConnGPRS.ShowDialog();
                    MyFrmConnGPRS.Close();
                    MyFrmConnGPRS.Dispose();
                    MyFrmConnGPRS = null;
                    if (server_status_sl_gprs() == 3)
                        btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105, true);
                    else
                        btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104, true);
                    }
                catch (System.Exception)
                    {
                    if (MyFrmConnGPRS != null)
                        {
                        MyFrmConnGPRS.Dispose();
                        MyFrmConnGPRS = null;
                        }
                    }
                }
            }

        /// <summary>
        /// With KeyPreview on, the form sees every key first. Keys.Escape.GetHashCode gives the
        /// enum value 27, the Escape character, so Escape closes the form without setting
        /// DialogResult.
        /// </summary>
        private void FormAppSettings_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
                this.Close();
            }

        /// <summary>
        /// Maps the checked radio button to a TipologieComunicazioneStruct value; GPRS is also used
        /// when cloud is checked. The test dialog gets the trimmed address and the LAN password
        /// box, not the USB password box.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
            {
            int iTipoCom = 0;
            if (rbCom.Checked)
                {
                iTipoCom = (int)TipologieComunicazioneStruct.SerialeLocale;
                }
            else if (rbLan.Checked)
                {
                iTipoCom = (int)TipologieComunicazioneStruct.LanEmbedded;
                }
            else  if (rbLanAdd.Checked)
                {
                iTipoCom = (int)TipologieComunicazioneStruct.LanAddizionale;
                }
            else
                {
                iTipoCom = (int)TipologieComunicazioneStruct.GPRSAddizionale;
                }
            frmCheckConnection frmCheckConn = new frmCheckConnection(iTipoCom, tbIndirizzo.Text.Trim(), "", txtPassword.Text, "", "", _tipocentrale, _DatiGlobali, _MyFrmMain);
            frmCheckConn.ShowDialog();
            frmCheckConn = null;
            GC.Collect();
            }

        /// <summary>
        /// The discovery type is "1" for embedded LAN, "2" for additional LAN and empty otherwise.
        /// On OK the address box takes the address that was found, then ":" plus the port is
        /// appended when a port is reported; "" and "-" both mean not found. Example: address X and
        /// port 4000 give X:4000. A port without an address is appended to whatever the box already
        /// held.
        /// </summary>
        private void btnDiscovery_Click(object sender, EventArgs e)
            {
            string sTipoSeriale = "";
            if (this.rbLan.Checked)
                sTipoSeriale = "1";
            else if (this.rbLanAdd.Checked)
                sTipoSeriale = "2";
            frmDiscoverySmartLan discoveryS = new frmDiscoverySmartLan(sTipoSeriale, _DatiGlobali);
            if (discoveryS.ShowDialog() == DialogResult.OK)
                {
                if (discoveryS.MyIPAddress != "" && discoveryS.MyIPAddress != "-")
                    tbIndirizzo.Text = discoveryS.MyIPAddress;
                if (discoveryS.MyPort != "" && discoveryS.MyPort != "-")
                    tbIndirizzo.Text = tbIndirizzo.Text + ":" + discoveryS.MyPort;
                }
            discoveryS.Dispose();
            }

        /// <summary>
        /// Probes one port by creating a connection object for channel "0" with the USB password
        /// and calling TestLettura on it; any exception counts as no panel found.
        /// </summary>
        private Boolean TrovaPortaSeriale(string PortaSeriale)
            {
            Boolean Ritorno = false;
            try
                {
                Comm_SmartLiving MyComm_SL = new Comm_SmartLiving(_DatiGlobali, "0", 0, "", "", txtPassword_USB.Text, _fwcentrale, "", false);
                Ritorno = MyComm_SL.TestLettura(PortaSeriale);
                MyComm_SL = null;
                }
            catch
                {
                Ritorno = false;
                }

            return Ritorno;
            }

        /// <summary>
        /// Centrale5 only. It first stores the USB password box into PasswordTCP, straight into
        /// _DatiGlobali before any OK. It then rebuilds the port list: with an empty filter every
        /// system port is listed without probing, otherwise each filtered port is listed and probed
        /// with TrovaPortaSeriale.
        /// </summary>
        private void btnCercaCentrale_Click(object sender, EventArgs e)
            {

            string PortaOK = "";
            if (_tipocentrale == (int)TipologiaCentrali.Centrale5)
                {

                if (txtPassword_USB.Text != null)
                    _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].PasswordTCP = txtPassword_USB.Text;

                this.Cursor = Cursors.WaitCursor;
                cbPorte.Items.Clear();
                List<string> portList = myLib.general.ComPortNames_Prime();
                if (portList.Count == 0)
                    {
                    String[] ports = SerialPort.GetPortNames();
                    foreach (String porta in ports)
                        {
                        cbPorte.Items.Add(porta);
                        }
                    }
                else
                    {
                    String[] ports = SerialPort.GetPortNames();
                    foreach (String porta in ports)
                        {
                        if (portList.Contains(porta))
                            {
                            if (TrovaPortaSeriale(porta))
                                PortaOK = porta;
                            cbPorte.Items.Add(porta);
                            }
                        }
                    }



                // With several answering ports, the last one in GetPortNames order is selected. If
                // none answers, nothing is selected, because the list was cleared above.
                if (PortaOK != "")
                    cbPorte.SelectedItem = PortaOK;
                GC.Collect();
                this.Cursor = Cursors.Default;
                }
            }

        /// <summary>
        /// The dialog opens on the current colour. On OK the button and the main-colour preview
        /// panels take the new colour; nothing is stored until btnOk_Click copies the button
        /// colours into myLib.general.
        /// </summary>
        private void btnColorePrincipale_Click(object sender, EventArgs e)
            {

            colorDialog1.Color = btnColorePrincipale.BackColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                btnColorePrincipale.BackColor = colorDialog1.Color;
                panel2.BackColor = btnColorePrincipale.BackColor;
                panel3.BackColor = btnColorePrincipale.BackColor;
                panel4.BackColor = btnColorePrincipale.BackColor;
                }
            }

        /// <summary>
        /// Same flow as the main colour, but for the font colour and preview panels panel5 to
        /// panel9.
        /// </summary>
        private void btnColoreFont_Click(object sender, EventArgs e)
            {
            colorDialog1.Color = btnColoreFont.BackColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                btnColoreFont.BackColor = colorDialog1.Color;
                panel5.BackColor = btnColoreFont.BackColor;
                panel6.BackColor = btnColoreFont.BackColor;
                panel7.BackColor = btnColoreFont.BackColor;
                panel8.BackColor = btnColoreFont.BackColor;
                panel9.BackColor = btnColoreFont.BackColor;
                }
            }

        /// <summary>
        /// Native export of transfer.dll, called with the C calling convention. A missing DLL or
        /// entry point raises an exception at the call, and both callers catch it.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte server_status_sl_gprs();

        /// <summary>
        /// Restarts the check stopped in FormAppSettings_Load; FormClosed fires for OK, Cancel,
        /// Escape and the window's close box alike.
        /// </summary>
        private void frmAppSettings_FormClosed(object sender, FormClosedEventArgs e)
            {

            _MyFrmMain.StartControlloConnessione();
            }

        /// <summary>
        /// Works in two stages. First GetInfoCentrale reads the panel's CPU id, device number and
        /// programme value over the checked channel. Then, if that succeeded and a CPU id came
        /// back, the cloud is asked for the CSS matching that CPU id, which goes into txtCSS. A
        /// login form is shown first when no cloud login is active.
        /// </summary>
        private void btnGetCSS_Click(object sender, EventArgs e)
            {
            this.Cursor = Cursors.WaitCursor;
            Personal.personalSettings personal = new Personal.personalSettings();

            MyCloud Cld = null;
            string sCSS = "";
            int iRetCloud = 0;
            string sCom = "";
            string sIDCentraleCloud = "";
            string sClientIDCloud = "";
            string sTokenCloud = "";
            string cpuID = "";
            string nDispositivo = "";
            ushort ProgCentrale = 0;
            Comm_SmartLiving MyComm_SL = null;
            byte retVal = 0;
            byte iPorta = 0;
            // Channel code also used by the unlock button and both password links: "0" USB, "1"
            // embedded LAN, "2" additional LAN, "3" GPRS, and "4" for anything else, which is
            // cloud.
            if (this.rbCom.Checked)
                sCom = "0";
            else if (this.rbLan.Checked)
                sCom = "1";
            else if (this.rbLanAdd.Checked)
                sCom = "2";
            else if (this.rbGPRS.Checked)
                sCom = "3";
            else
                sCom = "4";

            // Lettura ifnormazioni Centrale, tramite GetInfoCentrale seriale/TCP/GPRS/Cloud)
            if (sCom == "4" )
                {
                // leggo CPUID e DispositivoID da chiamata Cloud
                sClientIDCloud = _DatiGlobali.ClientIDCloud;
                // For cloud, the token is looked up under the name in the box and is empty when
                // missing, and the panel id comes from the selected item. The panel id and client
                // id go into the argument slots that the other branch fills with the address and
                // the firmware.
                if (_DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                    sTokenCloud = _DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                if (this.cmbCentraliUtenteCloud.Value != null)
                    sIDCentraleCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                MyComm_SL = new Comm_SmartLiving(_DatiGlobali, sCom, 0, sIDCentraleCloud, "", txtPassword_USB.Text, sClientIDCloud, sTokenCloud, false);
                }
            else
                {
                // The port number is the selected name with "COM" removed. Example: COM7 gives 7,
                // and no selection leaves 0. Convert.ToByte throws for a remainder that is not a
                // number from 0 to 255.
                if (this.cbPorte.SelectedItem != null)
                    {
                    if (this.cbPorte.SelectedItem.ToString() != "")
                        iPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                    }
                MyComm_SL = new Comm_SmartLiving(_DatiGlobali, sCom, iPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
                }
            // The connection object is used for this single call and then dropped.
            retVal = MyComm_SL.GetInfoCentrale(ref cpuID, ref nDispositivo, ref ProgCentrale);
            MyComm_SL = null;
            GC.Collect();



            // leggo il CSS dal cloud passando le informazioni lette alla fase precedente
            if (retVal == (byte)SmartLanErrors.NONE_ERROR)
                {
                if (cpuID != "")
                    {
                    // The login state is checked again after the login form, because that form can
                    // close without a login; in that case the method ends without a message.
                    if ( !myLib.general.isLoginCloud(_DatiGlobali) )
                        {
                        frmLoginCloud frmCld = new frmLoginCloud( ref _DatiGlobali);
                        frmCld.ShowDialog();
                        }
                    if (myLib.general.isLoginCloud(_DatiGlobali))
                        {

                        Cld = new MyCloud();
                        // The token is read under the stored UserNameCloud, not the name in the
                        // box, so TokenCloud must already hold an entry for that name, or the
                        // indexer throws KeyNotFoundException.
                        iRetCloud = Cld.GetDeviceCSS(personal.prime_Url_Api_Cloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].UserNameCloud], cpuID, ref sCSS);
                        if (iRetCloud == (int)MyCloud.ErrorsList.NONE_ERROR)
                            {
                            txtCSS.Text = sCSS;
                            }
                        else
                            {
                            // Authentication errors get their own message, other codes go through
                            // CodificaMessaggioErrore, and the CSS box is cleared on any failure.
                            if (iRetCloud == (int)MyCloud.ErrorsList.AUTHENTICATION_ERROR)
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 102, true));
                            else
                                MessageBox.Show(myLib.general.CodificaMessaggioErrore("CSS", iRetCloud, _DatiGlobali));
                            txtCSS.Text = "";
                            }
                        }
                    }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 103, true));
                }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 121, true));
            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Builds a client id from the CPU id and MAC address and stores it in the settings before
        /// logging in, so it changes even when the login fails. On success the token is saved under
        /// the typed user name, and the panel list for _modellocentrale is read into the channel
        /// entry. The assigned and used quotas are stored per user name, and the panel combo is
        /// rebuilt. The hidden boxes get the client id and token so that FormToDatiSeriale keeps
        /// them on OK.
        /// </summary>
        private void btnConnettiCloud_Click(object sender, EventArgs e)
            {
            string sClientID = myLib.MachineInfo.GetCPUId() + "-" + myLib.MachineInfo.GetMACAddress();
            string sSsToken = "";
            byte result = 0;
            int iRetCloud = 0;
            int iAssigned = 0;
            int iUsed = 0;

            this.Cursor = Cursors.WaitCursor;
            Personal.personalSettings personal = new Personal.personalSettings();

            _DatiGlobali.ClientIDCloud = sClientID;
            MyCloud Cld = new MyCloud();
            result = Cld.Login(personal.prime_Url_Api_Cloud, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, sClientID, ref sSsToken);
            if (result == (byte)SmartLanErrors.NONE_ERROR)
                {
                if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text))
                    _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text] = sSsToken;
                else
                    _DatiGlobali.TokenCloud.Add(txtNomeUtenteCloud.Text, sSsToken);

                // The quota counters start at 0 and are stored with whatever values the quota call
                // leaves in them.
                Cld.LeggiCentraliCliente(personal.prime_Url_Api_Cloud, sClientID, sSsToken, _modellocentrale, ref _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud);
                Cld.LeggiQuotaInstallatore(personal.prime_Url_Data_Cloud, sClientID, sSsToken, ref iAssigned, ref iUsed);
                if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text))
                    _DatiGlobali.QuotaAssigned[txtNomeUtenteCloud.Text] = iAssigned;
                else
                    _DatiGlobali.QuotaAssigned.Add(txtNomeUtenteCloud.Text, iAssigned);

                if (_DatiGlobali.QuotaUsed.ContainsKey(txtNomeUtenteCloud.Text))
                    _DatiGlobali.QuotaUsed[txtNomeUtenteCloud.Text] = iUsed;
                else
                    _DatiGlobali.QuotaUsed.Add(txtNomeUtenteCloud.Text, iUsed);

                string sVersione = "";
                cmbCentraliUtenteCloud.Items.Clear();
                if (_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud != null)
                    {
                        
                    for (int i = 0; i < _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud.Length; i++)
                        {
                        sVersione = "(FW. " + _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].FirmwareVersionMinor + ")";
                        cmbCentraliUtenteCloud.Items.Add(_DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].IdCentrale, _DatiGlobali.CommSettings[(int)TipologiaCollegamento.CentraleSiSerialeConst].ListaCentraliCloud[i].Name + " " + sVersione);
                        }
                    }
                // The first panel is selected so that the cloud connection test and the firmware
                // check on OK have a value to work with.
                if (cmbCentraliUtenteCloud.Items.Count > 0)
                    cmbCentraliUtenteCloud.SelectedIndex = 0;
                else
                    cmbCentraliUtenteCloud.SelectedIndex = -1;
                this.txtClientIDCloud.Text = sClientID;
                this.txtTokenCloud.Text = sSsToken;
                }
            else
                {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, this._DatiGlobali.StringheGlobali, 107, true));
                }
            Cld = null;
            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Needs three non-empty values: the client id in the settings, a token stored for the user
        /// name in the box, and a selected panel. When any one is missing, a message is shown
        /// instead of the test form.
        /// </summary>
        private void btnCheckConnectionCloud_Click(object sender, EventArgs e)
            {
            string sIDCentraleCloud = "";
            string sClientIDCloud = _DatiGlobali.ClientIDCloud;
            string sTokenCloud = "";
            if (_DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                sTokenCloud = _DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
            if (this.cmbCentraliUtenteCloud.Value != null)
                sIDCentraleCloud = this.cmbCentraliUtenteCloud.Value.ToString();


            if (sIDCentraleCloud != "" && sClientIDCloud != "" && sTokenCloud != "" && sIDCentraleCloud != null && sClientIDCloud != null && sTokenCloud != null)
                {
                FormCheckCloudConnection frmCheckConn = new FormCheckCloudConnection(sIDCentraleCloud, sClientIDCloud, sTokenCloud, "", "", _tipocentrale, _DatiGlobali);
                frmCheckConn.ShowDialog();
                frmCheckConn = null;
                GC.Collect();
                }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 104, true));
            }


        /// <summary>
        /// Builds the connection object the same way as btnGetCSS_Click, then asks
        /// VerificaBloccoCentrale. Only when that returns false is sBloccoCentrale called, with the
        /// trimmed CSS text, the bTimes counter and this form.
        /// </summary>
        private void btnSbloccaCentrale_Click(object sender, EventArgs e)
            {
            this.Cursor = Cursors.WaitCursor;
            string sCom = "";
            string sIDCentraleCloud = "";
            string sClientIDCloud = "";
            string sTokenCloud = "";
            byte iPorta = 0;
            Comm_SmartLiving MyComm_SL = null;
            if (this.rbCom.Checked)
                sCom = "0";
            else if (this.rbLan.Checked)
                sCom = "1";
            else if (this.rbLanAdd.Checked)
                sCom = "2";
            else if (this.rbGPRS.Checked)
                sCom = "3";
            else
                sCom = "4";
            if (sCom == "4" )
                {
                sClientIDCloud = _DatiGlobali.ClientIDCloud;
                if (_DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                    sTokenCloud = _DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                if (this.cmbCentraliUtenteCloud.Value != null)
                    sIDCentraleCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                MyComm_SL = new Comm_SmartLiving(_DatiGlobali, sCom, 0, sIDCentraleCloud, "", txtPassword_USB.Text, sClientIDCloud, sTokenCloud, false);
                }
            else
                {
                if (this.cbPorte.SelectedItem != null)
                    {
                    if (this.cbPorte.SelectedItem.ToString() != "")
                        iPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                    }
                MyComm_SL = new Comm_SmartLiving(_DatiGlobali, sCom, iPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
                
                }
            // Both calls get the selected port name even for network and cloud channels; with no
            // selection, Convert.ToString passes an empty string.
            if (!MyComm_SL.VerificaBloccoCentrale(Convert.ToString(cbPorte.SelectedItem)))
                {
                MyComm_SL.sBloccoCentrale(Convert.ToString(cbPorte.SelectedItem), txtCSS.Text.Trim(), ref bTimes, this);
                }
            MyComm_SL = null;
            GC.Collect();
            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Both password links build the same channel code and open frmCambiaPWD with the address,
        /// the USB password box and the port name. They differ only in which box receives NuovaPwd
        /// on OK; here it is the LAN box.
        /// </summary>
        private void lnkCambiaPwd_LAN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            string sTipoSeriale = "";
            if (this.rbCom.Checked)
                sTipoSeriale = "0";
            else if (this.rbLan.Checked)
                sTipoSeriale = "1";
            else if (this.rbLanAdd.Checked)
                sTipoSeriale = "2";
            else if (this.rbGPRS.Checked)
                sTipoSeriale = "3";
            else
                sTipoSeriale = "4";
            frmCambiaPWD frmChangePWD = new frmCambiaPWD(_DatiGlobali, _fwcentrale, sTipoSeriale, this.tbIndirizzo.Text, this.txtPassword_USB.Text, Convert.ToString(this.cbPorte.SelectedItem));
            if (frmChangePWD.ShowDialog() == DialogResult.OK)
                this.txtPassword.Text = frmChangePWD.NuovaPwd;
            }

        /// <summary>
        /// Same as the LAN link, except that the new password goes into the USB password box.
        /// </summary>
        private void lnkCambiaPwd_USB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            string sTipoSeriale = "";
            if (this.rbCom.Checked)
                sTipoSeriale = "0";
            else if (this.rbLan.Checked)
                sTipoSeriale = "1";
            else if (this.rbLanAdd.Checked)
                sTipoSeriale = "2";
            else if (this.rbGPRS.Checked)
                sTipoSeriale = "3";
            else
                sTipoSeriale = "4";
            frmCambiaPWD frmChangePWD = new frmCambiaPWD(_DatiGlobali, _fwcentrale, sTipoSeriale, this.tbIndirizzo.Text, this.txtPassword_USB.Text, Convert.ToString(this.cbPorte.SelectedItem));
            if (frmChangePWD.ShowDialog() == DialogResult.OK)
                this.txtPassword_USB.Text = frmChangePWD.NuovaPwd;
            }

        /// <summary>
        /// Copies the eight public address fields into frmLANWAN and copies them back only on OK.
        /// IP_Selezionato 1 or 2 then fills the address box from that entry. The password box is
        /// filled too when it is enabled and cleared otherwise. Any other value leaves both boxes
        /// unchanged.
        /// </summary>
        private void btnListaIP_Click(object sender, EventArgs e)
            {
            frmLANWAN frmListaIp = new frmLANWAN(_DatiGlobali);
            frmListaIp.IPAddress1 = this.IPAddress1;
            frmListaIp.UserNameTCP1 = this.UserNameTCP1;
            frmListaIp.PasswordTCP1 = this.PasswordTCP1;
            frmListaIp.NotaIP1 = this.NotaIP1;
            frmListaIp.IPAddress2 = this.IPAddress2;
            frmListaIp.UserNameTCP2 = this.UserNameTCP2;
            frmListaIp.PasswordTCP2 = this.PasswordTCP2;
            frmListaIp.NotaIP2 = this.NotaIP2;

            switch (frmListaIp.ShowDialog())
                {
                case DialogResult.OK:
                    // i dati sono stati modificati
                    this.IPAddress1 = frmListaIp.IPAddress1;
                    this.UserNameTCP1 = frmListaIp.UserNameTCP1;
                    this.PasswordTCP1 = frmListaIp.PasswordTCP1;
                    this.NotaIP1 = frmListaIp.NotaIP1;
                    this.IPAddress2 = frmListaIp.IPAddress2;
                    this.UserNameTCP2 = frmListaIp.UserNameTCP2;
                    this.PasswordTCP2 = frmListaIp.PasswordTCP2;
                    this.NotaIP2 = frmListaIp.NotaIP2;
                    switch (frmListaIp.IP_Selezionato)
                        {
                        case 1:
                            this.tbIndirizzo.Text = frmListaIp.IPAddress1;
                            if (this.txtPassword.Enabled)
                                this.txtPassword.Text = frmListaIp.PasswordTCP1;
                            else
                                this.txtPassword.Text = "";
                            break;
                        case 2:
                            this.tbIndirizzo.Text = frmListaIp.IPAddress2;
                            if (this.txtPassword.Enabled)
                                this.txtPassword.Text = frmListaIp.PasswordTCP2;
                            else
                                this.txtPassword.Text = "";
                            break;
                        }

                    break;

                default:
                    break;
                }

            frmListaIp.Dispose();
            }

        /// <summary>
        /// Puts main colour RGB 38,42,51 and white font colour on the swatch buttons and the
        /// preview panels. As with the colour dialogs, nothing is stored until OK.
        /// </summary>
        private void lnkColoriDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            // ripristino colori di default
            Color ColoreSkinPrincipi = Color.FromArgb(38, 42, 51);
            Color ColoreSkinFont = Color.FromArgb(255, 255, 255);
            btnColorePrincipale.BackColor = ColoreSkinPrincipi;
            panel2.BackColor = btnColorePrincipale.BackColor;
            panel3.BackColor = btnColorePrincipale.BackColor;
            panel4.BackColor = btnColorePrincipale.BackColor;
            btnColoreFont.BackColor = ColoreSkinFont;
            panel5.BackColor = btnColoreFont.BackColor;
            panel6.BackColor = btnColoreFont.BackColor;
            panel7.BackColor = btnColoreFont.BackColor;
            panel8.BackColor = btnColoreFont.BackColor;
            panel9.BackColor = btnColoreFont.BackColor;
            }
        /// <summary>
        /// Sets the image of the most recently added language item from img_Language. The key is
        /// the file name up to position i, or the whole name when i is not positive, matching the
        /// key names given to the image list. A key with no image yields null, so the item shows no
        /// flag.
        /// </summary>
        private void setLanguageFlag(string language, int i)
        {
            if(i > 0)
            {
                this.cbLanguage.Items[cbLanguage.Items.Count - 1].Appearance.Image = img_Language.Images[language.Substring(0,i)];
            }
            else
            {
                this.cbLanguage.Items[cbLanguage.Items.Count - 1].Appearance.Image = img_Language.Images[language];
            }
            
            
            
        }

        /// <summary>
        /// Shows the selected item's flag in pnlFlag. With no selection the index is negative and
        /// the previous flag stays.
        /// </summary>
        private void cbLanguage_ValueChanged(object sender, EventArgs e)
        {
            if (cbLanguage.SelectedIndex >= 0)
                this.pnlFlag.BackgroundImage = (Image)this.cbLanguage.Items[cbLanguage.SelectedIndex].Appearance.Image;
        }
    } // fine classe principale


} // fine NameSpace
