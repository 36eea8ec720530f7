/*
 * Lets the user edit the application settings for one panel type and writes them back to the
 * global data object, the registry and the database. The constructor only stores its context.
 * FormAppSettings_Load then runs ImpostaLingua for captions and the port and language lists, loads
 * the printer, skin and option values, and calls DatiSerialeSuForm to show the stored channel. The
 * channel radio buttons decide which settings group is visible, and several handlers build a
 * Comm_SmartLiving for the chosen channel to query or change the panel. btnOk_Click checks the
 * cloud firmware first, then FormToDatiSeriale and the save calls store everything.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>
    /// form delle impostazioni dell'applicazione
    /// </summary>
    public partial class frmAppSettings : Form
    {
        /// <summary>
        /// globaldef.globaldatatype _DatiGlobali
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Copy of the IDPrg constructor argument; the -1 initializer is replaced as soon as the
        /// constructor runs.
        /// </summary>
        private long _IDPrg = -1;

        /// <summary>
        /// tipocentrale
        /// </summary>
        private int _tipocentrale;

        /// <summary>
        /// fwcentrale
        /// </summary>
        private string _fwcentrale;

        /// <summary>
        /// modellocentrale
        /// </summary>
        private int _modellocentrale;

        /// <summary>
        /// _MyFrmMain
        /// </summary>
        private frmMain _MyFrmMain;

        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress1;

        /// <summary>
        /// UserNameTCP
        /// </summary>
        public string UserNameTCP1;

        /// <summary>
        /// password tcp
        /// </summary>
        public string PasswordTCP1;

        /// <summary>
        /// nota ip
        /// </summary>
        public string NotaIP1;

        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress2;

        /// <summary>
        /// username tcp
        /// </summary>
        public string UserNameTCP2;

        /// <summary>
        /// password tcp
        /// </summary>
        public string PasswordTCP2;

        /// <summary>
        /// nota ip
        /// </summary>
        public string NotaIP2;

        /// <summary>
        /// Counter passed by ref to sBloccoCentrale on every unlock click. Whatever that call
        /// stores in it carries over to the next click for as long as this form instance lives.
        /// </summary>
        private byte bTimes = 0;

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// personal
        /// </summary>
        private Personal.personalSettings personal = new Personal.personalSettings();

        /// <summary>
        /// stato della connessione gprs
        /// </summary>
        [DllImport("transfer.dll", EntryPoint = "server_status_sl_gprs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte server_status_sl_gprs();

        /// <summary>
        /// frxAppSettings
        /// </summary>
        /// <param name="DatiGlobali">DatiGlobali</param>
        /// <param name="tipocentrale">tipocentrale</param>
        /// <param name="FWCentrale">versione della centrale</param>
        /// <param name="ModelloCentrale">modello centrale</param>
        /// <param name="IDPrg">numero di programmazione corrente</param>
        /// <param name="MyFrmMain">form principale</param>
        public frmAppSettings(globaldef.globaldatatype DatiGlobali, int tipocentrale, string FWCentrale, short ModelloCentrale, long IDPrg, frmMain MyFrmMain)
        {
            // Creates the controls and wires their events. The arguments stored below are read
            // only from FormAppSettings_Load onward, so this order does not depend on them.
            InitializeComponent();

            // Keeps the calling context: the global data object whose settings this form edits,
            // the panel type used as an index into CommSettings, and the firmware string tested by
            // FirmwareMaggioreDi and by the cloud firmware check.
            this._DatiGlobali = DatiGlobali;
            this._tipocentrale = tipocentrale;
            this._fwcentrale = FWCentrale;
            // The short model number is widened to int here. It is turned back with
            // Convert.ToInt16 wherever it is passed to Comm_SmartLiving, frmCheckConnection or
            // frmCambiaPWD, and it cannot leave the short range because the parameter is itself
            // short.
            this._modellocentrale = ModelloCentrale;
            // The main form is kept so that Load can call StopControlloConnessione and FormClosed
            // can call StartControlloConnessione, and so it can be passed on to
            // frmCheckConnection.
            this._MyFrmMain = MyFrmMain;

            this._IDPrg = IDPrg;
        }

        /// <summary>
        /// ImpostaLingua
        /// </summary>
        private void ImpostaLingua()
        {   
            // carica immagine
            pbImmagineStampa.Image = Personal.Resource.LogoStampe;

            // Buttons
            btnOk.Text = myLib.StringheFunct.CercaStringa(1, this._DatiGlobali.StringheGlobali);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(2, this._DatiGlobali.StringheGlobali);
            // CercaStringa takes either one id or an id plus a second number, as here. Both forms
            // read from _DatiGlobali.StringheGlobali, which supplies every caption set in this
            // method.
            ckbControlloAggiornamento.Text = myLib.StringheFunct.CercaStringa(30169, this._DatiGlobali.StringheGlobali, 102);
            tpComunicazione.Text = myLib.StringheFunct.CercaStringa(14, this._DatiGlobali.StringheGlobali);
            lblImmagineStampe.Text = myLib.StringheFunct.CercaStringa(501, this._DatiGlobali.StringheGlobali);
            btnCercaImmagineStampa.Text = myLib.StringheFunct.CercaStringa(502, this._DatiGlobali.StringheGlobali);
            gbPortaSeriale.Text = myLib.StringheFunct.CercaStringa(503, this._DatiGlobali.StringheGlobali);
            lblRigaint1.Text = myLib.StringheFunct.CercaStringa(504, this._DatiGlobali.StringheGlobali);
            lblRigaint2.Text = myLib.StringheFunct.CercaStringa(505, this._DatiGlobali.StringheGlobali);
            lblRigaint3.Text = myLib.StringheFunct.CercaStringa(506, this._DatiGlobali.StringheGlobali);
            lblRigaint4.Text = myLib.StringheFunct.CercaStringa(507, this._DatiGlobali.StringheGlobali);
            this.tpStampe.Text = myLib.StringheFunct.CercaStringa(503, this._DatiGlobali.StringheGlobali);
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbTipoComunicazione, null, 508, ref this._DatiGlobali.StringheGlobali, ref this.ultraToolTipManager1);
            // Unlike the 508 calls, this one uses id 511 and passes cbPorte as the second control.
            // Both the string table and the tooltip manager are passed by ref.
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbPortaSeriale, this.cbPorte, 511, ref this._DatiGlobali.StringheGlobali, ref this.ultraToolTipManager1);
            myLib.StringheFunct.LoadCaptionAndToolTip(this.gbTipoComunicazione, null, 508, ref this._DatiGlobali.StringheGlobali, ref this.ultraToolTipManager1);
            // For panel type 3 the LAN password label uses sub-id 102 and the box starts disabled;
            // other types get sub-id 101. DatiSerialeSuForm and rbCom_CheckedChanged run later and
            // enable txtPassword again when a LAN choice is selected.
            if (this._tipocentrale == 3)
            {
                this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9404, this._DatiGlobali.StringheGlobali, 102);
                this.txtPassword.Enabled = false;
            }
            else
            {
                this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9404, this._DatiGlobali.StringheGlobali, 101);
            }
            this.rbCom.Text = myLib.StringheFunct.CercaStringa(509, this._DatiGlobali.StringheGlobali);
            // The on-board LAN caption depends on whether the firmware passes FirmwareMaggioreDi
            // against "3.0". The same test later decides whether grpConnWIFI appears for rbCom and
            // rbLan.
            if (myLib.general.FirmwareMaggioreDi(this._fwcentrale, "3.0") == true)
            {
                this.rbLan.Text = myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 100);
            }
            else
            {
                this.rbLan.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 100);
            }
            this.rbLanAdd.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 101);
            this.rbCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 105);
            // server_status_sl_gprs comes from transfer.dll. If the library or its entry point
            // cannot be loaded, the call throws and the catch uses the same caption as a non-3
            // status. Status 3 selects sub-id 105, and btnConfiguraGPRS_Click later compares the
            // button text with that string to set its newscan flag, so the caption also carries
            // state.
            try
            {
                if (server_status_sl_gprs() == 3)
                {
                    this.btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105);
                }
                else
                {
                    this.btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104);
                }

            }
            catch
            {
                this.btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104);
            }
            chksecuregprs.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 102);
            this.gbParametriLAN.Text = myLib.StringheFunct.CercaStringa(514, this._DatiGlobali.StringheGlobali);
            
            // The port list is filled only for panel types 5 and 6, each with its own filter list;
            // any other type leaves cbPorte empty. Only ports reported by SerialPort.GetPortNames
            // that also appear in the filter are shown. If the OS reports COM1, COM3 and COM7 and
            // the filter holds COM3, the box lists just COM3. An empty filter adds nothing here,
            // whereas btnCercaCentrale_Click then lists every OS port.
            cbPorte.Items.Clear();
            List<string> portList_ABORDO = null;
            if (this._tipocentrale == 5)
            {
                portList_ABORDO = myLib.general.ComPortNames_Prime_Std();
            }            
            else if (this._tipocentrale == 6)
            {
                portList_ABORDO = myLib.general.ComPortNames_Prime_X();
            }
            
            if (portList_ABORDO != null)
            {
                if (portList_ABORDO.Count > 0)
                {
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                        if (portList_ABORDO.Contains(port))
                            cbPorte.Items.Add(port);
                }
                // Items.Clear left no selection, so the first listed port is picked.
                // DatiSerialeSuForm later tries to select the stored port among these items.
                if(this.cbPorte.SelectedItem == null && this.cbPorte.Items.Count > 0)
                {
                    this.cbPorte.SelectedItem = this.cbPorte.Items[0];
                }
            }
            
            tpVarie.Text = myLib.StringheFunct.CercaStringa(36, this._DatiGlobali.StringheGlobali);
            tpPersonalizzazione.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 123);
            gbLanguage.Text = myLib.StringheFunct.CercaStringa(15, this._DatiGlobali.StringheGlobali);
            cbLanguage.Items.Clear();
            // Each file in path_lang whose name ends in personal.lngExt becomes one cbLanguage
            // item. The item text is the name cut at its last dot, so a file named italiano plus
            // the extension gives igf = 8 and the item italiano. With no dot (igf = -1) or a
            // leading dot (igf = 0), the whole name is used.
            DirectoryInfo diLinguaggi = new DirectoryInfo(this._DatiGlobali.path_lang);
            int igf;
            foreach (FileInfo efTmp in diLinguaggi.GetFiles("*" + personal.lngExt))
            {              
                igf = efTmp.Name.LastIndexOf(".");                
                if (igf > 0)
                {
                    cbLanguage.Items.Add(efTmp.Name.Substring(0, igf));
                }
                else
                {
                    cbLanguage.Items.Add(efTmp.Name);
                }

                // setLanguageFlag works on the item just added, so it must follow Items.Add. It
                // looks up the flag in img_Language under the same stem that became the item text.
                setLanguageFlag(efTmp.Name, igf);
                
            }

            ubChangeLanguage.Text = myLib.StringheFunct.CercaStringa(92, this._DatiGlobali.StringheGlobali);
            ubNewLanguage.Text = myLib.StringheFunct.CercaStringa(96, this._DatiGlobali.StringheGlobali);

            gbDatabaseDefault.Text = myLib.StringheFunct.CercaStringa(9897, this._DatiGlobali.StringheGlobali, 100);
            cmbDefaultSmartLiving.Items.Clear();
            // The default-template box holds a single item with value 0. FormAppSettings_Load sets
            // its Value from DefaultTemplate, and btnOk_Click saves Value.ToString() back.
            cmbDefaultSmartLiving.Items.Add(0, myLib.StringheFunct.CercaStringa(9897, this._DatiGlobali.StringheGlobali, 101));
            
            // The user-check option can be changed only when IsAuth returns true for index 0 of
            // the group's Autorizzazioni. Its Checked state is still loaded and saved either way.
            if (myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 0) == true)
            {
                cbabilitacontrollo.Enabled = true;
            }
            else
            {
                cbabilitacontrollo.Enabled = false;
            }
            cbabilitacontrollo.Text = myLib.StringheFunct.CercaStringa(20002, this._DatiGlobali.StringheGlobali, 111);

            rbGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 103);

            btnCheckConnection.Text = myLib.StringheFunct.CercaStringa(20009, this._DatiGlobali.StringheGlobali, 100);
            grpCheckPing.Text = myLib.StringheFunct.CercaStringa(9813, this._DatiGlobali.StringheGlobali, 100);
            chkCheckPing.Text = myLib.StringheFunct.CercaStringa(9813, this._DatiGlobali.StringheGlobali, 101);

            
            btnCercaCentrale.Text = myLib.StringheFunct.CercaStringa(67, this._DatiGlobali.StringheGlobali);

            // The port search button is shown only for panel types 5 and 6, the same two types
            // that btnCercaCentrale_Click acts on.
            if ((this._tipocentrale == 5) ||
                (this._tipocentrale == 6)
                )
            {
                btnCercaCentrale.Visible = true;
            }
            else
            {
                btnCercaCentrale.Visible = false;
            }

            lblPassword_USB.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 106);
            // Both change-password links get sub-id 107 as their text, but each link's handler
            // writes its result back to its own password box.
            lnkCambiaPwd_USB.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 107);
            lblInfoUsb.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 108);
            lnkCambiaPwd_LAN.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 107);
            grbCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 109);
            lblNomeUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 110);
            lblPasswordCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 111);
            btnConnettiCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 112);
            lblCentraliUtenteCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 113);
            btnCheckConnectionCloud.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 114);
            grpSblocco.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 115);
            btnGetCSS.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 117);
            lblCSS.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 118);
            grpSkin.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 119);
            lblColorePrincipale.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 120);
            lblColoreFont.Text = myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 122);
            lblInfo.Text = myLib.StringheFunct.CercaStringa(30052, this._DatiGlobali.StringheGlobali, 102);
            ugbVarie.Text = myLib.StringheFunct.CercaStringa(30064, this._DatiGlobali.StringheGlobali, 100);
            chkPorteCloud.Text = myLib.StringheFunct.CercaStringa(30064, this._DatiGlobali.StringheGlobali, 101);
            grpConnWIFI.Text = myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 101);
            lnkLeggi_WIFI.Text = myLib.StringheFunct.CercaStringa(30104, this._DatiGlobali.StringheGlobali, 100);
            // Left empty until MostraStatoAttivazione writes a presence message into it.
            lblInfoConnWIFI.Text = "";
            this.toolTip1.SetToolTip(this.btnWizardConnWIFI, myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 111));
            this.toolTip1.SetToolTip(this.btnSbloccaCentrale, myLib.StringheFunct.CercaStringa(30096, this._DatiGlobali.StringheGlobali, 112));
            
            ckbchkMessaggiSchedaVocale.Text = myLib.StringheFunct.CercaStringa(30180, this._DatiGlobali.StringheGlobali, 115);
            // For Brand 2 the voice-message check box is hidden, but Load still reads its value
            // and btnOk_Click still saves it.
            if (personal.Brand == 2)
            {
                ckbchkMessaggiSchedaVocale.Visible = false;
            }
            else
            {
                ckbchkMessaggiSchedaVocale.Visible = true;
            }
            lnkColoriDefault.Text = myLib.StringheFunct.CercaStringa(9402, this._DatiGlobali.StringheGlobali, 110);
            chkControllaProgCoresync.Text = myLib.StringheFunct.CercaStringa(30201, this._DatiGlobali.StringheGlobali, 104);
        }

        /// <summary>
        /// DatiSerialeSuForm
        /// </summary>
        private void DatiSerialeSuForm()
        {
            // A negative panel type means there is no panel, and CommSettings cannot be indexed
            // with it. FormAppSettings_Load removes the communication tab in the same case.
            if (this._tipocentrale >= 0)
            {
                // TipoComm picks the radio button: 0 rbCom, 1 rbLan, 2 rbLanAdd, 3 rbGPRS, and any
                // other value rbCloud, matching what FormToDatiSeriale writes (cloud is written as
                // 4). Setting Checked on rbCom, rbLan, rbLanAdd or rbGPRS runs
                // rbCom_CheckedChanged at once, before the lines after it, and those lines then
                // adjust the result.
                personalSettings personalStgs = new personalSettings();

                // Comunicazione
                if (this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm == 0)
                {
                    this.rbCom.Checked = true;
                    this.tbIndirizzo.Enabled = false;                    
                    this.txtPassword.Enabled = false;
                    this.cbPorte.Enabled = true;
                    this.chksecuregprs.Visible = false;
                    this.btnConfiguraGPRS.Visible = false;
                }
                else if (this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm == 1)
                {
                    // LAN a bordo
                    this.rbLan.Checked = true;
                    // tbIndirizzo is not touched in this branch because the CheckedChanged handler
                    // run by the line above has already enabled it.
                    this.txtPassword.Enabled = true;
                    this.cbPorte.Enabled = false;
                    this.chksecuregprs.Visible = false;
                    this.btnConfiguraGPRS.Visible = false;
                }
                else if (this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm == 2)
                {
                    // LAN aggiuntiva
                    this.rbLanAdd.Checked = true;
                    this.tbIndirizzo.Enabled = true;     
                    this.txtPassword.Enabled = true;
                    this.cbPorte.Enabled = false;
                    this.chksecuregprs.Visible = false;
                    this.tbIndirizzo.Enabled = true;
                    this.cbPorte.Enabled = false;
                    this.btnConfiguraGPRS.Visible = false;
                }
                else if (this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm == 3)
                {
                    // GPRS
                    this.rbGPRS.Checked = true;
                    this.btnConfiguraGPRS.Visible = true;
                    this.gbPortaSeriale.Visible = false;
                    gbParametriLAN.Visible = false;
                    // The GPRS lines above repeat what the handler already did. SecureSI 1 is the
                    // only value that ticks the encryption box.
                    this.chksecuregprs.Checked = (this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI == 1);
                }
                else
                {
                    // Cloud
                    this.rbCloud.Checked = true;
                    // rbCloud has no CheckedChanged handler, so nothing else hides the USB and LAN
                    // groups. All three groups sit at the same spot in the designer and start
                    // visible, so both others must be hidden here for grbCloud to show.
                    gbPortaSeriale.Visible = false;
                    gbParametriLAN.Visible = false;

                    this.txtNomeUtenteCloud.Text = this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud;
                    this.txtPasswordCloud.Text = this._DatiGlobali.CommSettings[this._tipocentrale].PasswordCloud;

                    this.cmbCentraliUtenteCloud.Items.Clear();
                    if (this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud != null)
                    {
                        string strVersione = "";
                        for (int cnt = 0; cnt < this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud.Length; cnt++)
                        {
                            // Each entry shows Name plus the firmware, for example major 3 and
                            // minor 1 give "(FW. 3.1)", and carries IdCentrale as its value. A
                            // null part is concatenated as an empty string here, while
                            // btnConnettiCloud_Click drops the version text when either part is
                            // null.
                            strVersione = "(FW. " + this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMajor +"."+ this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMinor + ")";
                            this.cmbCentraliUtenteCloud.Items.Add(this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].IdCentrale, this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].Name + " " + strVersione);
                        }
                        if (this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud != null)
                        {
                            // Preselects the stored panel by matching it against the IdCentrale
                            // values added above.
                            this.cmbCentraliUtenteCloud.Value = this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud;
                        }
                    }
                    if (this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud != null)
                    {
                        // Tokens are kept per username in TokenCloud. The hidden txtTokenCloud
                        // holds the stored user's token so that FormToDatiSeriale can write it
                        // back under that user.
                        if (this._DatiGlobali.TokenCloud.ContainsKey(this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud))
                        {
                            this.txtTokenCloud.Text = this._DatiGlobali.TokenCloud[this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud];
                        }
                        else
                        {
                            this.txtTokenCloud.Text = "";
                        }

                    }
                    if (this._DatiGlobali.ClientIDCloud != null)
                    {
                        if (this._DatiGlobali.ClientIDCloud != null)
                        {
                            // The client id is also held in a hidden text box, which
                            // FormToDatiSeriale and the handle buttons read.
                            this.txtClientIDCloud.Text = this._DatiGlobali.ClientIDCloud;
                        }
                        else
                        {
                            this.txtClientIDCloud.Text = "";
                        }
                    }
                }

                // Runs for every channel, so the stored port is looked up even when the cloud or
                // LAN group is shown.
                this.cbPorte.SelectedItem = this._DatiGlobali.CommSettings[this._tipocentrale].SerialeLocale.NumPorta;

                // LAN
                if (this._tipocentrale == 5)
                {
                    // rbLanAdd is shown for type 5 and hidden for type 6; other types keep the
                    // designer's visible state.
                    this.rbLanAdd.Visible = true;
                }
                else if (this._tipocentrale == 6)
                {
                    this.rbLanAdd.Visible = false;
                }

                if (this.rbLanAdd.Checked == true)
                {
                    this.chksecuregprs.Visible = false;
                }

                if (this.rbGPRS.Checked == true)
                {
                    this.btnConfiguraGPRS.Visible = true;
                }

                // Both password boxes load the same PasswordTCP field. FormToDatiSeriale saves
                // from whichever box belongs to the selected channel.
                this.tbIndirizzo.Text = this._DatiGlobali.CommSettings[this._tipocentrale].IPAddress;
                this.txtPassword.Text = this._DatiGlobali.CommSettings[this._tipocentrale].PasswordTCP;
                lblPassword.Visible = true;
                txtPassword.Visible = true;

                txtPassword_USB.Text = this._DatiGlobali.CommSettings[this._tipocentrale].PasswordTCP;

                if (this._DatiGlobali.CommSettings[this._tipocentrale].TimeOut < 5000)
                {
                    // Stored timeouts below 5000 are raised to 5000, so 3000 becomes 5000 while
                    // 8000 stays. This happens while loading, before OK or Cancel is pressed.
                    this._DatiGlobali.CommSettings[this._tipocentrale].TimeOut = 5000;
                }
            }
        }

        /// <summary>
        /// Runs once when the form opens. ImpostaLingua must come first because it fills cbLanguage
        /// and cbPorte, which the assignments below and DatiSerialeSuForm select from. The method
        /// ends by stopping the main form's connection check, which frmAppSettings_FormClosed
        /// restarts.
        /// </summary>
        private void FormAppSettings_Load(object sender, EventArgs e)
        {
            // lingua
            this.ImpostaLingua();

            // nessuna centrale, si è in modalità offline, non serve la tab di comunicazione
            if (this._tipocentrale < 0)
            {
                // The communication tab is found by its Name key and removed, since a negative
                // type has no CommSettings entry to show or edit.
                tcImpostazioni.TabPages.Remove(this.tcImpostazioni.TabPages["tpComunicazione"]);
            }

            this.edprintimage.Text = this._DatiGlobali.PrinterSettings.printimage;
            string myImagePath = this._DatiGlobali.PrinterSettings.printimage;

            // An empty path or a missing file keeps the stock logo set by ImpostaLingua. A file
            // that Bitmap cannot decode is ignored by the empty catch with the same result, while
            // edprintimage still shows the stored path.
            if ((this._DatiGlobali.PrinterSettings.printimage != "") && (File.Exists(myImagePath)))
            {
                try
                {
                    System.Drawing.Image myImage = new Bitmap(myImagePath);
                    pbImmagineStampa.Image = myImage;
                    this.pbImmagineStampa.Update();
                }
                catch
                {
                }
            }

            // The four header lines replace the placeholder texts set in the designer.
            this.edRigaInt1.Text = this._DatiGlobali.PrinterSettings.rigaint1;
            this.edRigaInt2.Text = this._DatiGlobali.PrinterSettings.rigaint2;
            this.edRigaInt3.Text = this._DatiGlobali.PrinterSettings.rigaint3;
            this.edRigaInt4.Text = this._DatiGlobali.PrinterSettings.rigaint4;

            //Lingua
            this.cbLanguage.Value = this._DatiGlobali.LinguaCorrente;

            // This branch runs when assigning the stored name as Value selects nothing. The loop
            // then compares each item's text with LinguaCorrente ignoring case, so a stored
            // ITALIANO selects the item italiano. That selection raises cbLanguage_ValueChanged,
            // which sets the flag shown in panel11.
            if (cbLanguage.SelectedItem == null)
            {
                // carico l'immagine per la relativa lingua
                for (int cnt = 0; cnt < this.cbLanguage.Items.Count; cnt++)
                {

                    if (this.cbLanguage.Items[cnt].ToString().ToUpper() == this._DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        this.cbLanguage.SelectedItem = this.cbLanguage.Items[cnt];
                    }

                    // panel11 is given img_Language image cnt on every pass, so after the loop it
                    // holds the image at index Items.Count - 1.
                    this.panel11.BackgroundImage = this.img_Language.Images[cnt];
                }
            }

            // The skin colours come from the static RGB fields in myLib.general. panel2 to panel4
            // form a preview in the primary colour, and panel5 to panel9 show the secondary colour
            // inside panel2. The colour buttons and lnkColoriDefault keep the same mapping.
            this.btnColorePrincipale.BackColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.btnColoreFont.BackColor = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
            this.panel2.BackColor = this.btnColorePrincipale.BackColor;
            this.panel3.BackColor = this.btnColorePrincipale.BackColor;
            this.panel4.BackColor = this.btnColorePrincipale.BackColor;
            this.panel5.BackColor = this.btnColoreFont.BackColor;
            this.panel6.BackColor = this.btnColoreFont.BackColor;
            this.panel7.BackColor = this.btnColoreFont.BackColor;
            this.panel8.BackColor = this.btnColoreFont.BackColor;
            this.panel9.BackColor =this.btnColoreFont.BackColor;
            
            this.ckbControlloAggiornamento.Checked = this._DatiGlobali.auto_update;

            // Two options are read through UpdateDatabase into locals passed by ref. Because the
            // locals start false, a call that leaves them untouched leaves the box unchecked.
            UpdateDatabase upd = new UpdateDatabase(this._DatiGlobali);
            bool LetturaCheckLinguaMessaggi = false;
            upd.CaricaCheckLinguaMessaggi(ref LetturaCheckLinguaMessaggi);
            this.ckbchkMessaggiSchedaVocale.Checked = LetturaCheckLinguaMessaggi;
            bool LetturaCheckProgCoresync = false;
            upd.CaricaCheckProgCoresync(ref LetturaCheckProgCoresync);
            this.chkControllaProgCoresync.Checked = LetturaCheckProgCoresync;
            this.cbabilitacontrollo.Checked = this._DatiGlobali.controllo_utente;

            this.chkCheckPing.Checked = this._DatiGlobali.isPingEnabled;
            // Only the exact string "1" ticks the box; btnOk_Click writes either "1" or "0".
            this.chkPorteCloud.Checked = (this._DatiGlobali.CnfPorteCloud == "1");

            try
            {
                // An empty DefaultTemplate selects item 0. Text that Convert.ToInt32 cannot parse,
                // such as "abc", throws, and the catch also selects 0.
                if (this._DatiGlobali.DefaultTemplate != "")
                {
                    this.cmbDefaultSmartLiving.Value = Convert.ToInt32(this._DatiGlobali.DefaultTemplate);
                }
                else
                {
                    this.cmbDefaultSmartLiving.Value = 0;
                }
            }
            catch
            {
                this.cmbDefaultSmartLiving.Value = 0;
            }

            // Loads the channel settings after the port list exists, so the stored port can be
            // selected.
            this.DatiSerialeSuForm();
            // The check stays stopped while the dialog is open. frmAppSettings_FormClosed restarts
            // it whichever way the form closes: OK, Cancel or Escape.
            this._MyFrmMain.StopControlloConnessione();
            return;
        }

        /// <summary>
        /// edMaxByte_KeyPress
        /// </summary>
        /// <param name="sender">mittente</param>
        /// <param name="e"></param>
        private void edMaxByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts the digits '0' to '9', characters from '`' to 'i' inclusive, and backspace
            // (code 8). Any other key is marked handled and never reaches the control, so '5' and
            // 'a' pass while 'z' is dropped.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if ((e.KeyChar < '`') || (e.KeyChar > 'i'))
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// FormToDatiSeriale
        /// </summary>
        private void FormToDatiSeriale()
        {
            // Se tipo centrale != -1 salvo le impostazioni della centrale
            if (this._tipocentrale >= 0)
            {
                // Impostazioni seriale
                this._DatiGlobali.CommSettings[this._tipocentrale].SerialeLocale.NumPorta = System.Convert.ToString(cbPorte.SelectedItem);

                // The port line above stores an empty string when no port is selected, because
                // Convert.ToString turns null into empty. The address is stored as typed,
                // including an empty one.
                if (this.tbIndirizzo.Text != "")
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].IPAddress = this.tbIndirizzo.Text;
                }
                else
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].IPAddress = "";
                }

                // UserNameTCP is cleared on every save; no control on this form edits it.
                this._DatiGlobali.CommSettings[this._tipocentrale].UserNameTCP = "";

                if (rbCom.Checked == true)
                {
                    // The password follows the channel: rbCom saves txtPassword_USB, either LAN
                    // choice saves txtPassword, and GPRS or cloud clears it. An empty box leaves
                    // the stored password unchanged, so clearing the USB box and pressing OK keeps
                    // the old password.
                    if (this.txtPassword_USB.Text != null && this.txtPassword_USB.Text != "")
                    {
                        this._DatiGlobali.CommSettings[this._tipocentrale].PasswordTCP = this.txtPassword_USB.Text;
                    }
                }
                else if (this.rbLan.Checked == true || this.rbLanAdd.Checked == true)
                {
                    if (this.txtPassword.Text != null && this.txtPassword.Text != "")
                    {
                        this._DatiGlobali.CommSettings[this._tipocentrale].PasswordTCP = this.txtPassword.Text;
                    }
                }
                else
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].PasswordTCP = "";
                }

                // Se radiobutton seriale checked
                if (rbCom.Checked == true)
                {
                    // TipoComm codes are rbCom 0, rbLan 1, rbLanAdd 2, rbCloud 4, and 3 otherwise;
                    // DatiSerialeSuForm reads them back the same way. SecureSI is 1 only in the
                    // last branch, and only when the encryption box is ticked.
                    this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm = 0;
                    this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 0;
                }
                // Se radiobutton LAN checked
                else if (rbLan.Checked == true)
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm = 1;
                    this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 0;
                }
                // Se radiobutton LAN2 checked
                else if (rbLanAdd.Checked == true)
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm = 2;
                    this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 0;
                }
                // Se radiobutton cloud checked
                else if (this.rbCloud.Checked == true)
                {
                    this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm = 4;

                    // With no panel selected, the previously stored IDCentraleCloud is kept.
                    if (this.cmbCentraliUtenteCloud.Value != null)
                    {
                        this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                    }
                    this._DatiGlobali.ClientIDCloud = this.txtClientIDCloud.Text;
                    this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud = this.txtNomeUtenteCloud.Text;
                    this._DatiGlobali.CommSettings[this._tipocentrale].PasswordCloud = this.txtPasswordCloud.Text;

                    // The token from the hidden box is assigned through the TokenCloud indexer
                    // under the username saved just above.
                    this._DatiGlobali.TokenCloud[this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud] = this.txtTokenCloud.Text;

                    // A newly selected panel ID gets an empty entry in HandleCloud; an ID already
                    // present keeps its value.
                    if(this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud != null && !this._DatiGlobali.HandleCloud.ContainsKey(this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud))
                    {
                        this._DatiGlobali.HandleCloud[this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud] = "";
                    }

                    this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 0;
                }
                else
                {
                    // This branch runs for rbGPRS and also when no radio button is checked at all.
                    this._DatiGlobali.CommSettings[this._tipocentrale].TipoComm = 3;
                    if (this.chksecuregprs.Checked == true)
                    {
                        this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 1;
                    }
                    else
                    {
                        this._DatiGlobali.CommSettings[this._tipocentrale].SecureSI = 0;
                    }
                }
            }
        }

        /// <summary>
        /// VerificaCoerenzaFWCentraleCloud
        /// </summary>
        private bool VerificaCoerenzaFWCentraleCloud()
        {
            // Decides whether OK may save. It returns true when cloud is not selected or when no
            // cloud panel is selected. Otherwise the selected ID must be found in the panel list
            // of CommSettings[5] or [6], whichever matches _tipocentrale, and any other panel type
            // yields false. When both firmware parts of the found entry are non-empty, the panel's
            // firmware must also match _fwcentrale.
            bool esito = false;
            string VersioneFWCentraleInstallatore = "";
            int IndiceCentrale = -1;
            if (this.rbCloud.Checked == true)
            {
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    string IDCentrale = this.cmbCentraliUtenteCloud.Value.ToString();

                    if (this._tipocentrale == 5)
                    {
                        // Compares IdCentrale.ToString() with the combo value's string; the first
                        // match ends the search.
                        for (int cnt = 0; cnt < this._DatiGlobali.CommSettings[5].ListaCentraliCloud.Length; cnt++)
                        {
                            if (this._DatiGlobali.CommSettings[5].ListaCentraliCloud[cnt].IdCentrale.ToString() == IDCentrale)
                            {
                                IndiceCentrale = cnt;
                                break;
                            }
                        }
                        if (IndiceCentrale >= 0)
                        {
                            esito = true;
                            if (this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor != null &&
                                this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor != null &&
                                this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor.Length > 0 &&
                                this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor.Length > 0
                               )
                            {
                                // Only the first character of the minor part is used, so major "3"
                                // and minor "12" give "3.1".
                                VersioneFWCentraleInstallatore = this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor + "." + this._DatiGlobali.CommSettings[5].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor.Substring(0, 1);

                                if (VersioneFWCentraleInstallatore.Length > 0)
                                {
                                    // _fwcentrale without its last character must equal that
                                    // string: "3.14" gives "3.1" and passes, while "3.24" gives
                                    // "3.2" and fails. A found entry with a missing version part
                                    // skips this test and stays true.
                                    esito = (this._fwcentrale.Substring(0, this._fwcentrale.Length - 1) == VersioneFWCentraleInstallatore);
                                }
                            }
                        }
                    }
                    else if (this._tipocentrale == 6)
                    {
                        for (int cnt = 0; cnt < this._DatiGlobali.CommSettings[6].ListaCentraliCloud.Length; cnt++)
                        {
                            if (this._DatiGlobali.CommSettings[6].ListaCentraliCloud[cnt].IdCentrale.ToString() == IDCentrale)
                            {
                                IndiceCentrale = cnt;
                                break;
                            }
                        }
                        if (IndiceCentrale >= 0)
                        {
                            esito = true;
                            if (this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor != null &&
                                this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor != null &&
                                this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor.Length > 0 &&
                                this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor.Length > 0
                              )
                            {
                                VersioneFWCentraleInstallatore = this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMajor + "." + this._DatiGlobali.CommSettings[6].ListaCentraliCloud[IndiceCentrale].FirmwareVersionMinor.Substring(0, 1);

                                if (VersioneFWCentraleInstallatore.Length > 0)
                                {
                                    esito = (this._fwcentrale.Substring(0, this._fwcentrale.Length - 1) == VersioneFWCentraleInstallatore);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Having no panel chosen in the cloud list does not block saving.
                    esito = true;
                }
            }
            else
            {
                esito = true;
            }

            return esito;
        }

        /// <summary>
        /// _Click event di btnOk gestisce il salvataggio della maschera e la chiusura
        /// </summary>
        /// <param name="sender">mittente</param>
        /// <param name="e">args</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Set when any skin colour component differs. Despite its name it records a skin
            // change; the language change is tracked separately through linguacorrente.
            bool LinguaCambiata = false;
            // When the cloud firmware check fails, nothing is saved and the form stays open; the
            // else branch shows message 30116/103.
            if(VerificaCoerenzaFWCentraleCloud() == true)
            {
                this._DatiGlobali.PrinterSettings.printimage = this.edprintimage.Text;
                this._DatiGlobali.PrinterSettings.rigaint1 = this.edRigaInt1.Text;
                this._DatiGlobali.PrinterSettings.rigaint2 = this.edRigaInt2.Text;
                this._DatiGlobali.PrinterSettings.rigaint3 = this.edRigaInt3.Text;
                this._DatiGlobali.PrinterSettings.rigaint4 = this.edRigaInt4.Text;
                
                // The channel settings go into CommSettings before the registry writes below, one
                // of which is "communication1" for the current panel type.
                this.FormToDatiSeriale();
                this._DatiGlobali.auto_update = this.ckbControlloAggiornamento.Checked;

                // The previous language is kept so that, after saving, the code can choose which
                // restart message to show.
                string linguacorrente = this._DatiGlobali.LinguaCorrente;
                // An unselected language is stored as an empty string, because Convert.ToString
                // turns null into empty.
                this._DatiGlobali.LinguaCorrente = Convert.ToString(cbLanguage.SelectedItem);
                this._DatiGlobali.CnfPorteCloud = this.chkPorteCloud.Checked ? "1" : "0";
                this.Cursor = Cursors.WaitCursor;
                // Five sections are written with -1; "communication1" takes the panel type
                // instead. controllo_utente, isPingEnabled and DefaultTemplate are set only after
                // these six calls, so any of them that reads those fields sees the old values.
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "misc", -1);
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "printer", -1);
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "communication1", this._tipocentrale);
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "internet", -1);
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "idinstallatore", -1);
                myLib.MyRegistry.WriteRegistry(ref _DatiGlobali, "customappdata", -1);

                this._DatiGlobali.controllo_utente = this.cbabilitacontrollo.Checked;
                this._DatiGlobali.isPingEnabled = this.chkCheckPing.Checked;

                // Value holds the int set in Load or the chosen item's value, so item 0 is saved
                // as "0".
                this._DatiGlobali.DefaultTemplate = this.cmbDefaultSmartLiving.Value.ToString();

                // Each option is also passed to UpdateDatabase, one call per option, before the
                // skin is compared.
                UpdateDatabase upd = new UpdateDatabase(this._DatiGlobali);
                upd.ModificaControlloUtente(this.cbabilitacontrollo.Checked);
                upd.ModificaPINGEnabled(this.chkCheckPing.Checked);
                upd.ModificaDefaultTemplate(this._DatiGlobali.DefaultTemplate);
                upd.ModificaUpdateAutomatico(this.ckbControlloAggiornamento.Checked);
                upd.ModificaCheckLinguaMessaggi(this.ckbchkMessaggiSchedaVocale.Checked);
                upd.ModificaCheckProgCoresync(this.chkControllaProgCoresync.Checked);
            
                // Compares the stored skin with the buttons' colours one component at a time,
                // before the stored values are overwritten just below.
                if (myLib.general.Skin_Gen_R != this.btnColorePrincipale.BackColor.R ||
                    myLib.general.Skin_Gen_G != this.btnColorePrincipale.BackColor.G ||
                    myLib.general.Skin_Gen_B != this.btnColorePrincipale.BackColor.B ||
                    myLib.general.Skin_Font_R != this.btnColoreFont.BackColor.R ||
                    myLib.general.Skin_Font_G != this.btnColoreFont.BackColor.G ||
                    myLib.general.Skin_Font_B != this.btnColoreFont.BackColor.B
                    )
                {
                    LinguaCambiata = true;
                }
                // The button colours become the new skin, and ModificaSkin is called even when
                // nothing changed.
                myLib.general.Skin_Gen_R= this.btnColorePrincipale.BackColor.R;
                myLib.general.Skin_Gen_G= this.btnColorePrincipale.BackColor.G;
                myLib.general.Skin_Gen_B= this.btnColorePrincipale.BackColor.B;
                myLib.general.Skin_Font_R= this.btnColoreFont.BackColor.R;
                myLib.general.Skin_Font_G= this.btnColoreFont.BackColor.G;
                myLib.general.Skin_Font_B= this.btnColoreFont.BackColor.B;
                upd.ModificaSkin();

                // Each case has its own message: language and skin changed gives sub-id 100,
                // language only 101, skin only 102. With neither changed, no message is shown.
                if (this._DatiGlobali.LinguaCorrente != linguacorrente || LinguaCambiata == true)
                {
                    if (this._DatiGlobali.LinguaCorrente != linguacorrente & LinguaCambiata == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30116, this._DatiGlobali.StringheGlobali, 100));//modifica lingua e skin
                    }
                    else if (this._DatiGlobali.LinguaCorrente != linguacorrente && LinguaCambiata == false)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30116, this._DatiGlobali.StringheGlobali, 101));//modifica solo lingua
                    }
                    else if (this._DatiGlobali.LinguaCorrente == linguacorrente & LinguaCambiata == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30116, this._DatiGlobali.StringheGlobali, 102));//modifica solo lo skin
                    }
                }

                // The wait cursor set above is reset before closing. DialogResult is set to OK
                // before Close so the caller of ShowDialog sees OK.
                this.Cursor = Cursors.Default;

                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30116, this._DatiGlobali.StringheGlobali, 103));
            }
        }

        /// <summary>
        /// btnAnnulla_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Closes without saving the form's fields. Changes that earlier steps already made to
            // _DatiGlobali are not undone here, such as tokens from the cloud login, PasswordTCP
            // from the port search, or the TimeOut floor from DatiSerialeSuForm.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Every key is swallowed, so a port can only be picked from the list, never typed.
        /// </summary>
        private void cbPorte_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shared by ubChangeLanguage and ubNewLanguage; the sender's Name, compared in upper case,
        /// decides the mode. The chooser lists every cbLanguage item and preselects the one whose
        /// value is ENGLISH. Edit mode passes the current language to Translator.MainForm, and
        /// new-language mode passes an empty string. Cancelling the chooser opens nothing, and the
        /// chooser is disposed in both cases.
        /// </summary>
        private void ubChangeLanguage_Click(object sender, EventArgs e)
        {
            frmChooseCombo fcc = new frmChooseCombo(this._DatiGlobali.StringheGlobali);
            fcc.comboBox1.Items.Clear();
            fcc.Text = myLib.StringheFunct.CercaStringa(3182, this._DatiGlobali.StringheGlobali)
                       + " (" + this.cbLanguage.Text + ")";

            for (int i = 0; i < this.cbLanguage.Items.Count; i++)
            {
                fcc.comboBox1.Items.Add(this.cbLanguage.Items[i]);

                // If several items match, the last match stays selected.
                if (Convert.ToString(this.cbLanguage.Items[i].DataValue).ToUpper() == "ENGLISH")
                {
                    fcc.comboBox1.SelectedIndex = i;
                }
            }

            if (fcc.ShowDialog() == DialogResult.OK)
            {
                // Pending window messages are processed after the chooser closes and before the
                // translator opens.
                Application.DoEvents();

                Translator.MainForm mf;
                if (((Control)sender).Name.ToUpper() == "UBCHANGELANGUAGE")
                {
                    mf = new Translator.MainForm(fcc.comboBox1.Text, this.cbLanguage.Text, this._DatiGlobali);
                }
                else
                {
                    mf = new Translator.MainForm(fcc.comboBox1.Text, "", this._DatiGlobali);
                }

                mf.ShowDialog();
            }
            fcc.Dispose();
        }

        /// <summary>
        /// The chosen path goes into edprintimage before the image is decoded. If the Bitmap
        /// constructor throws, the empty catch keeps the previous preview, while the new path stays
        /// in the box and is saved on OK.
        /// </summary>
        private void btnCercaImmagineStampa_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "Image files (*.bmp, *.jpg, *.jpeg, *.gif, *.png, *.ico)|*.bmp; *.jpg; *.jpeg; *.gif; *.png; *.ico";

            if ((this.openFileDialog1.ShowDialog() == DialogResult.OK) && (this.openFileDialog1.FileName != ""))
            {
                try
                {
                    this.edprintimage.Text = this.openFileDialog1.FileName;
                    System.Drawing.Image myImage = new Bitmap(this.openFileDialog1.FileName);
                    this.pbImmagineStampa.Image = myImage;
                    this.pbImmagineStampa.Update();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Wired to rbCom, rbLan, rbLanAdd and rbGPRS but not to rbCloud. A switch raises it twice,
        /// once for the button losing its check and once for the one gaining it. Because it reads
        /// the current state each time, the second run gives the final layout. Moving to cloud runs
        /// it only for the button losing its check; none of the four is checked then, so the last
        /// branch shows grbCloud.
        /// </summary>
        private void rbCom_CheckedChanged(object sender, EventArgs e)
        {
            // The WiFi group is hidden first and shown again only for rbCom or rbLan, when
            // FirmwareMaggioreDi returns true for "3.0".
            this.grpConnWIFI.Visible = false;
            if (this.rbCom.Checked == true)
            {
                this.tbIndirizzo.Enabled = false;                
                this.txtPassword.Enabled = false;
                this.cbPorte.Enabled = true;
                this.chksecuregprs.Visible = false;
                this.btnConfiguraGPRS.Visible = false;
                // gbPortaSeriale, gbParametriLAN and grbCloud occupy the same area. Each branch
                // shows exactly one of them, except GPRS, which hides all three.
                this.gbPortaSeriale.Visible = true;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = false;
                if (myLib.general.FirmwareMaggioreDi(this._fwcentrale, "3.0") == true)
                {
                    this.grpConnWIFI.Visible = true;
                }
            }
            else if (this.rbLan.Checked == true)
            {
                this.tbIndirizzo.Enabled = true;
                this.txtPassword.Enabled = true;
                this.cbPorte.Enabled = false;
                this.chksecuregprs.Visible = false;
                this.btnConfiguraGPRS.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = true;
                this.grbCloud.Visible = false;
                if (myLib.general.FirmwareMaggioreDi(this._fwcentrale, "3.0") == true)
                {
                    this.grpConnWIFI.Visible = true;
                }
            }
            else if (this.rbLanAdd.Checked == true)
            {
                this.tbIndirizzo.Enabled = true;                
                this.txtPassword.Enabled = true;
                this.cbPorte.Enabled = false;
                this.chksecuregprs.Visible = false;
                this.btnConfiguraGPRS.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = true;
                this.grbCloud.Visible = false;
            }
            else if (this.rbGPRS.Checked == true)
            {
                // The GPRS branch shows its configure button and hides the groups. tbIndirizzo,
                // txtPassword and cbPorte keep the enabled state left by the previous branch.
                this.btnConfiguraGPRS.Visible = true;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = false;
            }
            else
            {
                this.btnSearchSLAN_G.Visible = false;
                this.btnSearchSLAN_SI.Visible = false;
                this.btnConfiguraGPRS.Visible = false;
                this.chksecuregprs.Visible = false;
                this.gbPortaSeriale.Visible = false;
                this.gbParametriLAN.Visible = false;
                this.grbCloud.Visible = true;
            }
        }

        /// <summary>
        /// _Click btnConfiguraGPRS
        /// </summary>
        /// <param name="sender">mittente</param>
        /// <param name="e">args</param>
        private void btnConfiguraGPRS_Click(object sender, EventArgs e)
        {
            // Acts only for panel types 5 and 6. newscan is true when the caption equals string
            // 9462/105, the text that ImpostaLingua and this handler set when
            // server_status_sl_gprs returns 3.
            if ((this._tipocentrale == 5) || (this._tipocentrale == 6))
            {
                bool newscan = false;
                if (this.btnConfiguraGPRS.Text == myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105))
                {
                    newscan = true;
                }
                Centrale5.frmConnessioneGPRS ss = new Centrale5.frmConnessioneGPRS(this._DatiGlobali, newscan);
                try
                {
                    // The dialog is modal, so the caption refresh below runs only after it closes.
                    ss.ShowDialog();
                    ss.Close();
                    ss.Dispose();
                    // ss is set to null after disposal. If the status call below throws, the catch
                    // then has nothing to dispose and the caption keeps its old text.
                    ss = null;
                    // La scritta dipende dall'esito della connessione gprs
                    if (server_status_sl_gprs() == 3)
                    {
                        this.btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 105);
                    }
                    else
                    {
                        this.btnConfiguraGPRS.Text = myLib.StringheFunct.CercaStringa(9462, this._DatiGlobali.StringheGlobali, 104);
                    }
                }
                catch (Exception)
                {
                    if (ss != null)
                    {
                        ss.Dispose();
                        ss = null;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches this handler before any control.
        /// Close is called without setting DialogResult; for a form shown with ShowDialog, WinForms
        /// then reports Cancel, and nothing is saved.
        /// </summary>
        private void FormAppSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// The check dialog gets 0 for rbCom, 1 for rbLan, 2 for rbLanAdd and 3 for anything else,
        /// cloud included. It also gets the trimmed address and the LAN password from txtPassword.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            string tipocom = "";
            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else
            {
                tipocom = "3";
            }

            
            frmCheckConnection frm = new frmCheckConnection(this._fwcentrale, Convert.ToInt16(this._modellocentrale), Convert.ToInt32(tipocom), this.tbIndirizzo.Text.Trim(), "", this.txtPassword.Text, "", "", this._tipocentrale, this._DatiGlobali, this._MyFrmMain);
            frm.ShowDialog();
            // Collects garbage after the modal dialog closes; most panel operations in this form
            // are followed by the same call.
            GC.Collect();
        }

        /// <summary>
        /// apre la ricerca delle centrali in rete e riporta l'indirizzo trovato
        /// </summary>
        /// <param name="sender">mittente</param>
        /// <param name="e">args</param>
        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            // Only the two LAN choices set a type; for any other channel the discovery form gets
            // an empty string.
            string tipocom = "";
            if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            frmDiscoverySmartLan frm = new frmDiscoverySmartLan(tipocom, this._DatiGlobali);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if ((frm.MyIPAddress != "") && (frm.MyIPAddress != "-") )
                {
                    this.tbIndirizzo.Text = frm.MyIPAddress;
                }
                if ((frm.MyPort != "") && (frm.MyPort != "-") )
                {
                    this.tbIndirizzo.Text = this.tbIndirizzo.Text + ":" + frm.MyPort;
                }
            }

            frm.Dispose();
        }

        /// <summary>
        /// Verifica se sulla porta seriale indicata risponde una centrale.
        /// </summary>
        private bool TrovaPortaSeriale(string PortaSeriale)
        {
            // Probes one port with a Comm_SmartLiving built for comm type "0" and the password in
            // the USB box. TestLettura gives the answer, and any exception counts as no panel.
            bool res = false;
            try
            {
                Comm_SmartLiving m_comm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, "0", 0, "", "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
                res = m_comm.TestLettura(PortaSeriale);
            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// For types 5 and 6 the two branches differ only in the CommSettings index and the filter
        /// list. The USB password is copied into PasswordTCP before probing. With an empty filter
        /// list, every OS port is listed without probing. Otherwise each filtered port is probed
        /// and listed whether or not it answers, and the last one that answers is selected: if COM3
        /// and COM5 both answer, COM5 is chosen. If none answer, nothing is selected.
        /// </summary>
        private void btnCercaCentrale_Click(object sender, EventArgs e)
        {
            string imPRIMEX = "";
            if(this._tipocentrale == 5)
            {
                if (this.txtPassword_USB.Text != null)
                {
                    this._DatiGlobali.CommSettings[5].PasswordTCP = this.txtPassword_USB.Text;
                }

                this.Cursor = Cursors.WaitCursor;
                // The list is cleared so the search result replaces, rather than extends, the
                // items added by ImpostaLingua.
                this.cbPorte.Items.Clear();

                /*lista delle porte disponibili per le Prime standard*/
                List<string> portList_ABORDO = myLib.general.ComPortNames_Prime_Std();
                if (portList_ABORDO.Count == 0)
                {
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                        this.cbPorte.Items.Add(port);
                }
                else
                {
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                        if (portList_ABORDO.Contains(port))
                        {
                            if (this.TrovaPortaSeriale(port))
                            {
                                imPRIMEX = port;
                            }
                            this.cbPorte.Items.Add(port);
                        }
                }

                if (imPRIMEX != "")
                {
                    this.cbPorte.SelectedItem = imPRIMEX;
                }
                GC.Collect();

                this.Cursor = Cursors.Default;
            }
            else if (this._tipocentrale == 6)
            {
                if (this.txtPassword_USB.Text != null)
                {
                    this._DatiGlobali.CommSettings[6].PasswordTCP = this.txtPassword_USB.Text;
                }

                this.Cursor = Cursors.WaitCursor;
                this.cbPorte.Items.Clear();

                /*lista delle porte disponibili per le Prime X*/
                List<string> portList_ABORDO = myLib.general.ComPortNames_Prime_X();
                if (portList_ABORDO.Count == 0)
                {
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                        this.cbPorte.Items.Add(port);
                }
                else
                {
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports)
                        if (portList_ABORDO.Contains(port))
                        {
                            if (this.TrovaPortaSeriale(port))
                            {
                                imPRIMEX = port;
                            }
                            this.cbPorte.Items.Add(port);
                        }
                }
                if (imPRIMEX != "")
                {
                    this.cbPorte.SelectedItem = imPRIMEX;
                }
                GC.Collect();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The dialog opens on the current colour, and only OK changes the button and the three
        /// primary preview panels. Nothing is stored until btnOk_Click compares and saves the
        /// colours.
        /// </summary>
        private void btnColorePrincipale_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.btnColorePrincipale.BackColor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.btnColorePrincipale.BackColor = this.colorDialog1.Color;
                this.panel2.BackColor = this.btnColorePrincipale.BackColor;
                this.panel3.BackColor = this.btnColorePrincipale.BackColor;
                this.panel4.BackColor = this.btnColorePrincipale.BackColor;
            }
        }

        /// <summary>
        /// Works like the primary colour handler, for the secondary colour and panel5 to panel9.
        /// </summary>
        private void btnColoreFont_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.btnColoreFont.BackColor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.btnColoreFont.BackColor = this.colorDialog1.Color;
                this.panel5.BackColor = this.btnColoreFont.BackColor;
                this.panel6.BackColor = this.btnColoreFont.BackColor;
                this.panel7.BackColor = this.btnColoreFont.BackColor;
                this.panel8.BackColor = this.btnColoreFont.BackColor;
                this.panel9.BackColor = this.btnColoreFont.BackColor;
            }
        }

        /// <summary>
        /// Runs however the form closes and restarts the check that FormAppSettings_Load stopped.
        /// </summary>
        private void frmAppSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            this._MyFrmMain.StartControlloConnessione();
        }

        /// <summary>
        /// Reads the firmware string from the panel over the selected channel and makes sure a
        /// cloud login exists. It then asks the cloud for the code matching that firmware and puts
        /// it into txtCSS. Each step that fails ends with its own message box.
        /// </summary>
        private void btnGetCSS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            myLib.MyCloud myCloud = new myLib.MyCloud();
            personalSettings personalStgs = new personalSettings();
            string CSS = "";
            int ris = 0;

            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            string _tPasswordTcp = "";
            string _tFwCentrale = "";
            ushort _tsnCloud = 0;
            Comm_SmartLiving myComm = null;
            byte _NumPorta = 0;

            // Channel codes are rbCom 0, rbLan 1, rbLanAdd 2, rbGPRS 3, and 4 otherwise;
            // ValutaTipoComm computes the same values.
            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else if (this.rbGPRS.Checked == true)
            {
                tipocom = "3";
            }
            else
            {
                tipocom = "4";
            }

            if (tipocom == "4")
            {
                // For cloud, the connection uses the stored client id, the token stored under the
                // username in the text box (empty when there is none), and the selected panel ID,
                // which is empty when nothing is selected.
                clientIDCloud = this._DatiGlobali.ClientIDCloud;
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                }
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                }

                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, false);
            }
            else
            {
                if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                {
                    // The port number is the selected name without "COM", so COM12 gives 12. A
                    // number that does not fit a byte, such as COM300, makes Convert.ToByte throw.
                    // With no port selected, the number stays 0.
                    _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                }
                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
            }

            // Only a return value of 0 goes on; any other value shows message 30001/121. The
            // connection object is released right after the call.
            byte retE = myComm.GetInfoCentrale(ref _tFwCentrale, ref _tPasswordTcp, ref _tsnCloud);
            myComm = null;
            GC.Collect();
            if (retE == 0)
            {
                if (_tFwCentrale != "")
                {
                    // If no cloud login is recorded for this panel type, frmLoginCloud is shown.
                    // The second test lets the request go ahead only if a login now exists, and
                    // otherwise ends without a message.
                    if (myLib.general.isLoginCloud(this._DatiGlobali, this._tipocentrale) == false)
                    {
                        frmLoginCloud frm = new frmLoginCloud(ref this._DatiGlobali);
                        frm.ShowDialog();
                    }

                    if (myLib.general.isLoginCloud(this._DatiGlobali, this._tipocentrale) == true)
                    {
                        // The token here is taken by the stored cloud username in CommSettings,
                        // not by the username text box used above. A result of 0 fills txtCSS, 1
                        // shows a fixed message, and any other value becomes text through
                        // CodificaMessaggioErrore; every failure clears txtCSS.
                        ris = myCloud.GetDeviceCSS(personalStgs.prime_Url_Api_Cloud, this._DatiGlobali.ClientIDCloud, this._DatiGlobali.TokenCloud[this._DatiGlobali.CommSettings[this._tipocentrale].UserNameCloud], _tFwCentrale, ref CSS);
                        if (ris == 0)
                        {
                            this.txtCSS.Text = CSS;
                        }
                        else
                        {
                            if (ris == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 102));
                            }
                            else
                            {
                                MessageBox.Show(myLib.general.CodificaMessaggioErrore("CSS", ris, this._DatiGlobali));
                            }
                            this.txtCSS.Text = "";
                        }
                    }
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 103));
                }
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 121));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Logs in to the cloud and refreshes the panel list for the current panel type. The client
        /// id joins the CPU id and the MAC address with "-". It is stored in ClientIDCloud before
        /// the login, so it changes even if the login fails.
        /// </summary>
        private void btnConnettiCloud_Click(object sender, EventArgs e)
        {
            string clientID = myLib.MachineInfo.GetCPUId() + "-" + myLib.MachineInfo.GetMACAddress();
            string token = "";
            int quotaLogin = 0;
            int quotaUsed = 0;
            this.Cursor = Cursors.WaitCursor;
            personalSettings personalStgs = new personalSettings();

            this._DatiGlobali.ClientIDCloud = clientID;
            myLib.MyCloud myCloud = new myLib.MyCloud();
            // Only a Login result of 0 counts as success. The token then replaces or adds the
            // entry for the typed username, and the panel list, assigned quota and used quota are
            // read with that token.
            if (myCloud.Login(personalStgs.prime_Url_Api_Cloud, this.txtNomeUtenteCloud.Text, this.txtPasswordCloud.Text, clientID, ref token) == 0)
            {
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text] = token;
                }
                else
                {
                    this._DatiGlobali.TokenCloud.Add(this.txtNomeUtenteCloud.Text, token);
                }
                // LeggiCentraliCliente writes straight into
                // CommSettings[_tipocentrale].ListaCentraliCloud by ref; DatiSerialeSuForm and
                // VerificaCoerenzaFWCentraleCloud read that list later.
                myCloud.LeggiCentraliCliente(personalStgs.prime_Url_Api_Cloud, clientID, token, this._tipocentrale
                , this._modellocentrale, ref _DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud);
                myCloud.LeggiQuotaInstallatore(personalStgs.prime_Url_Data_Cloud, clientID, token, ref quotaLogin, ref quotaUsed);

                if (this._DatiGlobali.QuotaAssigned.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    this._DatiGlobali.QuotaAssigned[this.txtNomeUtenteCloud.Text] = quotaLogin;
                }
                else
                {
                    this._DatiGlobali.QuotaAssigned.Add(this.txtNomeUtenteCloud.Text, quotaLogin);
                }
                if (this._DatiGlobali.QuotaUsed.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    this._DatiGlobali.QuotaUsed[this.txtNomeUtenteCloud.Text] = quotaUsed;
                }
                else
                {
                    this._DatiGlobali.QuotaUsed.Add(this.txtNomeUtenteCloud.Text, quotaUsed);
                }
                string strVersione = "";
                this.cmbCentraliUtenteCloud.Items.Clear();
                if (this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud != null)
                {
                    for (int cnt = 0; cnt < this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud.Length; cnt++)
                    {
                        strVersione = "";
                        // The version suffix is added only when both parts are non-null; otherwise
                        // the item shows the name followed by a space.
                        if (this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMajor != null &&
                            this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMinor != null
                           )
                        {
                            strVersione = "(FW. " + this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMajor + "." + this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].FirmwareVersionMinor + ")";
                        }
                        this.cmbCentraliUtenteCloud.Items.Add(this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].IdCentrale, this._DatiGlobali.CommSettings[this._tipocentrale].ListaCentraliCloud[cnt].Name + " " + strVersione);
                    }
                }
                if (this.cmbCentraliUtenteCloud.Items.Count > 0)
                {
                    // Selection starts at the first item, then moves to the stored panel ID if one
                    // is stored. If the resulting value converts to -1, the first item is selected
                    // again. An empty list clears the selection.
                    this.cmbCentraliUtenteCloud.SelectedIndex = 0;
                    if (this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud != null)
                    {
                        this.cmbCentraliUtenteCloud.Value = this._DatiGlobali.CommSettings[this._tipocentrale].IDCentraleCloud;
                    }
                    if (Convert.ToInt32(this.cmbCentraliUtenteCloud.Value) == -1)
                    {
                        this.cmbCentraliUtenteCloud.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.cmbCentraliUtenteCloud.SelectedIndex = -1;
                }
                // The hidden boxes receive the new client id and token, for FormToDatiSeriale and
                // the handle buttons to use.
                this.txtClientIDCloud.Text = clientID;
                this.txtTokenCloud.Text = token;
                
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, this._DatiGlobali.StringheGlobali, 107));
            }
            myCloud = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cloud connection check only when the panel ID, client id and token are all
        /// non-empty and non-null. The token is looked up under the username typed in the box. If
        /// any value is missing, message 30001/104 is shown instead.
        /// </summary>
        private void btnCheckConnectionCloud_Click(object sender, EventArgs e)
        {
            string IDCentrale = "";
            string clientIDCloud, token;
            if (this.cmbCentraliUtenteCloud.Value != null)
            {
                IDCentrale = this.cmbCentraliUtenteCloud.Value.ToString();
            }
            clientIDCloud = this._DatiGlobali.ClientIDCloud;   
            token = null;
            if(this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
            {
                token = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
            }
          
            if ((IDCentrale != "") && (clientIDCloud != "") && (token != "") && 
                (IDCentrale != null) && (clientIDCloud != null) && (token != null)
                )
            {
                FormCheckCloudConnection frm = new FormCheckCloudConnection(this._fwcentrale, Convert.ToInt16(this._modellocentrale), IDCentrale, clientIDCloud, token, "", "", this._tipocentrale, this._DatiGlobali);
                frm.ShowDialog();
                GC.Collect();
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30001, this._DatiGlobali.StringheGlobali, 104));
            }
        }

        /// <summary>
        /// Builds a connection for the selected channel, as btnGetCSS_Click does. It calls
        /// sBloccoCentrale with the trimmed code from txtCSS only when VerificaBloccoCentrale
        /// returns false. Both calls take the selected port name as text, even for LAN or cloud,
        /// and sBloccoCentrale also gets bTimes by ref and this form.
        /// </summary>
        private void btnSbloccaCentrale_Click(object sender, EventArgs e)
        {
            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            byte _NumPorta = 0;
            Comm_SmartLiving myComm = null;
            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else if (this.rbGPRS.Checked == true)
            {
                tipocom = "3";
            }
            else
            {
                tipocom = "4";
            }

            if (tipocom == "4")
            {
                clientIDCloud = this._DatiGlobali.ClientIDCloud;
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                }
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                }

                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, false);
            }
            else
            {
                if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                {
                    _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                }
                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
            }

            if (myComm.VerificaBloccoCentrale(Convert.ToString(this.cbPorte.SelectedItem)) == false)
            {
                myComm.sBloccoCentrale(Convert.ToString(this.cbPorte.SelectedItem), this.txtCSS.Text.Trim(), ref this.bTimes, this);
            }

            myComm = null;
            GC.Collect();
        }

        /// <summary>
        /// Both change-password links build frmCambiaPWD with the same arguments, including the
        /// current password from txtPassword_USB. On OK this one writes the new password into
        /// txtPassword, which FormToDatiSeriale saves for the LAN choices.
        /// </summary>
        private void lnkCambiaPwd_LAN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tipocom = "";
            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else if (this.rbGPRS.Checked == true)
            {
                tipocom = "3";
            }
            else
            {
                tipocom = "4";
            }
            frmCambiaPWD frmcambiapwd = new frmCambiaPWD(this._DatiGlobali, this._fwcentrale, Convert.ToInt16(this._modellocentrale), tipocom, this.tbIndirizzo.Text, this.txtPassword_USB.Text, Convert.ToString(this.cbPorte.SelectedItem));
            if (frmcambiapwd.ShowDialog() == DialogResult.OK)
            {
                this.txtPassword.Text = frmcambiapwd.NuovaPwd;
            }
        }

        /// <summary>
        /// Works like the LAN link, but the result goes to txtPassword_USB, which FormToDatiSeriale
        /// saves when rbCom is checked.
        /// </summary>
        private void lnkCambiaPwd_USB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tipocom = "";
            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else if (this.rbGPRS.Checked == true)
            {
                tipocom = "3";
            }
            else
            {
                tipocom = "4";
            }

            frmCambiaPWD frmcambiapwd = new frmCambiaPWD(this._DatiGlobali, this._fwcentrale, Convert.ToInt16(this._modellocentrale), tipocom, this.tbIndirizzo.Text, this.txtPassword_USB.Text, Convert.ToString(this.cbPorte.SelectedItem));
            if (frmcambiapwd.ShowDialog() == DialogResult.OK)
            {
                this.txtPassword_USB.Text = frmcambiapwd.NuovaPwd;
            }
        }

        /// <summary>
        /// Hidden in the designer. Asks the cloud for the open handles using the client id and
        /// token in the hidden text boxes, so it needs a prior load or login to have filled those
        /// boxes.
        /// </summary>
        private void btnApriHandles_Click(object sender, EventArgs e)
        {
            personalSettings personalStgs = new personalSettings();
            myLib.MyCloud myCloud = new myLib.MyCloud();

            myLib.MyCloud.OpenHandles[] myHandleInfo = null;
            myCloud.DirectGetOpenHandles(personalStgs.prime_Url_Data_Cloud, this.txtClientIDCloud.Text, this.txtTokenCloud.Text, ref myHandleInfo);
            GC.Collect();
        }

        /// <summary>
        /// Also hidden in the designer; closes all cloud handles using the same hidden client id
        /// and token.
        /// </summary>
        private void btnChiudiTuttiHandles_Click(object sender, EventArgs e)
        {
            personalSettings personalStgs = new personalSettings();
            myLib.MyCloud myCloud = new myLib.MyCloud();
            myCloud.DirectCloseAllHandles(personalStgs.prime_Url_Data_Cloud, this.txtClientIDCloud.Text, this.txtTokenCloud.Text);
            GC.Collect();
        }

        /// <summary>
        /// The eight public address fields are copied into frmLANWAN and, on OK, copied back, so
        /// they carry the last edit between openings while this form lives. IP_Selezionato 1 or 2
        /// puts that address into tbIndirizzo. Its password is copied only while txtPassword is
        /// enabled, and otherwise the box is cleared. Any other value leaves both boxes unchanged.
        /// </summary>
        private void btnListaIP_Click(object sender, EventArgs e)
        {
            frmLANWAN frm = new frmLANWAN(this._DatiGlobali);
            frm.IPAddress1 = this.IPAddress1;
            frm.UserNameTCP1 = this.UserNameTCP1;
            frm.PasswordTCP1 = this.PasswordTCP1;
            frm.NotaIP1 = this.NotaIP1;
            frm.IPAddress2 = this.IPAddress2;
            frm.UserNameTCP2 = this.UserNameTCP2;
            frm.PasswordTCP2 = this.PasswordTCP2;
            frm.NotaIP2 = this.NotaIP2;
            if(frm.ShowDialog() == DialogResult.OK)
            {
                this.IPAddress1 = frm.IPAddress1;
                this.UserNameTCP1 = frm.UserNameTCP1;
                this.PasswordTCP1 = frm.PasswordTCP1;
                this.NotaIP1 = frm.NotaIP1;
                this.IPAddress2 = frm.IPAddress2;
                this.UserNameTCP2 = frm.UserNameTCP2;
                this.PasswordTCP2 = frm.PasswordTCP2;
                this.NotaIP2 = frm.NotaIP2;
                switch(frm.IP_Selezionato)
                {
                    case 1:                            
                        this.tbIndirizzo.Text = frm.IPAddress1;
                        if (this.txtPassword.Enabled == true)
                        {
                            this.txtPassword.Text = frm.PasswordTCP1;
                        }
                        else
                        {
                            this.txtPassword.Text = "";
                        }
                        break;
                    case 2:
                        this.tbIndirizzo.Text = frm.IPAddress2;
                        if (this.txtPassword.Enabled == true)
                        {
                            this.txtPassword.Text = frm.PasswordTCP2;
                        }
                        else
                        {
                            this.txtPassword.Text = "";
                        }
                        break;
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// ValutaTipoComm
        /// </summary>
        /// <returns>valore tipo di comunicazione</returns>
        private string ValutaTipoComm()
        {
            // Returns "0" for rbCom, "1" for rbLan, "2" for rbLanAdd, "3" for rbGPRS and "4"
            // otherwise, the same codes the click handlers compute inline.
            string tipocom = "";

            if (this.rbCom.Checked == true)
            {
                tipocom = "0";
            }
            else if (this.rbLan.Checked == true)
            {
                tipocom = "1";
            }
            else if (this.rbLanAdd.Checked == true)
            {
                tipocom = "2";
            }
            else if (this.rbGPRS.Checked == true)
            {
                tipocom = "3";
            }
            else
            {
                tipocom = "4";
            }

            return tipocom;
        }
        
        /// <summary>
        /// ValutaAttivazione_WIFI
        /// </summary>
        /// <param name="bRes_Attivata">valore attivato</param>
        private void ValutaAttivazione_WIFI(ref byte bRes_Attivata)
        {
            // Reads only the WiFi option state, through a connection built for the selected
            // channel. It passes true as the last constructor argument, where the presence query
            // below passes false. It sets the wait cursor and leaves it; the caller restores it.
            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            Comm_SmartLiving myComm = null;
            byte _NumPorta = 0;

            tipocom = ValutaTipoComm();
            this.Cursor = Cursors.WaitCursor;
            if (tipocom == "4")
            {
                clientIDCloud = this._DatiGlobali.ClientIDCloud;
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                }
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                }

                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, true);
            }
            else
            {
                if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                {
                    _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                }
                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", true);
            }

            bRes_Attivata = myComm.VerificaAttivazioneOptionWIFI();
            myComm = null;
            GC.Collect();
        }

        /// <summary>
        /// ValutaAttivazionePresenza_WIFI
        /// </summary>
        /// <param name="bRes_Presente">valore restituito di presenza</param>
        /// <param name="bRes_Attivata">valore restituito di attivazione</param>
        private void ValutaAttivazionePresenza_WIFI(ref byte bRes_Presente, ref byte bRes_Attivata)
        {
            // Returns both the presence state and the activation state from one connection object,
            // queried in that order. The cursor is left in the wait state for the caller to reset.
            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            Comm_SmartLiving myComm = null;
            byte _NumPorta = 0;

            tipocom = ValutaTipoComm();
            this.Cursor = Cursors.WaitCursor;
            if (tipocom == "4")
            {
                clientIDCloud = this._DatiGlobali.ClientIDCloud;
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                }
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                }

                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, false);
            }
            else
            {
                if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                {
                    _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                }
                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
            }

            bRes_Presente = myComm.VerificaPresenzaWIFI();
            bRes_Attivata = myComm.VerificaAttivazioneWIFI();
            
            myComm = null;
            GC.Collect();
        }

        /// <summary>
        /// MostraStatoAttivazione
        /// </summary>
        private void MostraStatoAttivazione()
        {
            // Presence 0 or 1 hides the WiFi button and shows text 30104/102. Presence 2 shows the
            // button and text 30104/101 and picks the icon from the activation state. Any other
            // presence value changes nothing.
            byte bRes_Presente = 0;
            byte bRes_Attivata = 0;
            
            ValutaAttivazionePresenza_WIFI(ref bRes_Presente, ref bRes_Attivata);

            switch (bRes_Presente)
            {
                case 0:
                case 1:
                    this.btnWizardConnWIFI.Visible = false;
                    this.lblInfoConnWIFI.Visible = true;
                    this.lblInfoConnWIFI.Text = myLib.StringheFunct.CercaStringa(30104, this._DatiGlobali.StringheGlobali, 102);
                    break;

                case 2:
                    this.btnWizardConnWIFI.Visible = true;
                    this.lblInfoConnWIFI.Visible = true;
                    this.lblInfoConnWIFI.Text = myLib.StringheFunct.CercaStringa(30104, this._DatiGlobali.StringheGlobali, 101);
                    switch (bRes_Attivata)
                    {
                        case 0:
                        case 1:
                            // Activation 0 or 1 uses image 1, keyed "WiF_OFF.bmp" in the designer,
                            // and 2 uses image 0, keyed "WiF_ONI.bmp"; other values keep the
                            // current icon.
                            this.btnWizardConnWIFI.BackgroundImage = this.img_WIFI.Images[1];
                            break;

                        case 2:
                            this.btnWizardConnWIFI.BackgroundImage = this.img_WIFI.Images[0];
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// MostraStatoAttivazione_1
        /// </summary>
        private void MostraStatoAttivazione_1()
        {
            // Refreshes only the icon, using the same image rule as MostraStatoAttivazione, from
            // the option state read by ValutaAttivazione_WIFI.
            byte bRes_Attivata = 0;
            ValutaAttivazione_WIFI(ref bRes_Attivata);
            
            switch (bRes_Attivata)
            {
                case 0:
                case 1:
                    this.btnWizardConnWIFI.BackgroundImage = this.img_WIFI.Images[1];
                    break;

                case 2:
                    this.btnWizardConnWIFI.BackgroundImage = this.img_WIFI.Images[0];
                    break;
            }
        }
        
        /// <summary>
        /// btnWizardConnWIFI_Click
        /// </summary>
        /// <param name="sender">mittente</param>
        /// <param name="e">args</param>
        private void btnWizardConnWIFI_Click(object sender, EventArgs e)
        {
            // Reads presence and activation, and builds its own connection only when presence is
            // 2. Activation 1 calls AttivzioneWIFI(true), 2 calls AttivzioneWIFI(false), and 0
            // does nothing. Each change is wrapped between Programmazione_ON_OFF("ON") and
            // ("OFF"), and the icon is re-read through MostraStatoAttivazione_1 before the OFF
            // call.
            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            byte bRes_Presente = 0;
            byte bRes_Attivata = 0;
            Comm_SmartLiving myComm = null;
            byte _NumPorta= 0;

            this.Cursor = Cursors.WaitCursor;

            ValutaAttivazionePresenza_WIFI(ref bRes_Presente, ref bRes_Attivata);
            switch (bRes_Presente)
            {
                case 2:
                    tipocom = ValutaTipoComm();
                    if (tipocom == "4")
                    {
                        clientIDCloud = this._DatiGlobali.ClientIDCloud;
                        if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                        {
                            tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                        }
                        if (this.cmbCentraliUtenteCloud.Value != null)
                        {
                            IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                        }

                        myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, false);
                    }
                    else
                    {
                        if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                        {
                            _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                        }
                        myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", false);
                    }

                    switch (bRes_Attivata)
                    {
                        case 1:
                            myComm.Programmazione_ON_OFF("ON");
                            myComm.AttivzioneWIFI(true);
                            this.MostraStatoAttivazione_1();
                            myComm.Programmazione_ON_OFF("OFF");
                            break;

                        case 2:
                            myComm.Programmazione_ON_OFF("ON");
                            myComm.AttivzioneWIFI(false);
                            this.MostraStatoAttivazione_1();
                            myComm.Programmazione_ON_OFF("OFF");
                            break;

                        case 0:
                            break;
                    }

                    myComm = null;
                    GC.Collect();
                    break;
            }

            // The wait cursor, set here and inside the queries, is reset only at this point,
            // whatever the presence value.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// verifica presenza e attivazione della scheda WIFI e ne mostra lo stato
        /// </summary>
        /// <see cref="System.EventArgs"/>
        private void lnkLeggi_WIFI_Click(object sender, EventArgs e)
        {
            string tipocom = "";
            string IDCloud = "";
            string clientIDCloud = "";
            string tokenCloud = "";
            Comm_SmartLiving myComm = null;
            byte _NumPorta= 0;
            
            tipocom = ValutaTipoComm();
            this.Cursor = Cursors.WaitCursor;
            if (tipocom == "4")
            {
                clientIDCloud = this._DatiGlobali.ClientIDCloud;
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    tokenCloud = this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text];
                }
                if (this.cmbCentraliUtenteCloud.Value != null)
                {
                    IDCloud = this.cmbCentraliUtenteCloud.Value.ToString();
                }

                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, 0, IDCloud, "", this.txtPassword_USB.Text, clientIDCloud, tokenCloud, true);
            }
            else
            {
                if (this.cbPorte.SelectedItem != null && this.cbPorte.SelectedItem.ToString() != "")
                {
                    _NumPorta = Convert.ToByte(this.cbPorte.SelectedItem.ToString().Replace("COM", ""));
                }
                myComm = new Comm_SmartLiving(this._fwcentrale, Convert.ToInt16(this._modellocentrale), this._DatiGlobali, tipocom, _NumPorta, this.tbIndirizzo.Text, "", this.txtPassword_USB.Text, this._fwcentrale, "", true);
            }

            // MostraStatoAttivazione makes its own presence and activation queries and updates the
            // group's button, text and icon.
            this.MostraStatoAttivazione();
            this.Cursor = Cursors.Default;
        }

        private void lnkColoriDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The fixed default RGB values change only the buttons and preview panels. They are
            // saved only if OK is pressed, when btnOk_Click sees that they differ from the stored
            // skin.
            Color clrGen = Color.FromArgb(69, 87, 96);
            Color clrFont = Color.FromArgb(244, 129, 32);
            this.btnColorePrincipale.BackColor = clrGen;
            this.panel2.BackColor = this.btnColorePrincipale.BackColor;
            this.panel3.BackColor = this.btnColorePrincipale.BackColor;
            this.panel4.BackColor = this.btnColorePrincipale.BackColor;
            this.btnColoreFont.BackColor = clrFont;
            this.panel5.BackColor = this.btnColoreFont.BackColor;
            this.panel6.BackColor = this.btnColoreFont.BackColor;
            this.panel7.BackColor = this.btnColoreFont.BackColor;
            this.panel8.BackColor = this.btnColoreFont.BackColor;
            this.panel9.BackColor = this.btnColoreFont.BackColor;
        }

        /// <summary>
        /// Sets the flag of the last item in cbLanguage, so it must run right after that item is
        /// added. When i &gt; 0 the image key is the name up to position i; otherwise it is the
        /// whole name. A name whose dot is at 8 uses its first 8 characters as the key. A key
        /// missing from img_Language gives a null image, so that item shows no flag.
        /// </summary>
        private void setLanguageFlag(string language, int i=0)
        {
            if (i > 0)
            {
                cbLanguage.Items[cbLanguage.Items.Count - 1].Appearance.Image = img_Language.Images[language.Substring(0, i)]; 
            }
            else
            { 
                cbLanguage.Items[cbLanguage.Items.Count - 1].Appearance.Image = img_Language.Images[language]; 
            }
           
        }

        /// <summary>
        /// Copies the selected item's image into panel11; with no selection, the index is negative
        /// and panel11 is left as it is.
        /// </summary>
        private void cbLanguage_ValueChanged(object sender, EventArgs e)
        {
            if (this.cbLanguage.SelectedIndex >= 0)
            {
                this.panel11.BackgroundImage = (Image)this.cbLanguage.Items[this.cbLanguage.SelectedIndex].Appearance.Image;
            }
        }
    }
}
