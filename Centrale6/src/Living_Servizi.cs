/*
 * Edits the HTTP services settings of one panel: the web API options on one tab, and the table of
 * outgoing HTTP commands with their linked events on another, all held in the shared _ram
 * structure. The constructor localizes the controls, disables the API controls and builds the grid
 * columns, then copies _ram into the form with StructToForm. FormToStruct copies the form back
 * into _ram before a write, before a MAC or IP reset, and when the form closes. The toolbar
 * buttons open a Comm session that checks the firmware and the unlock state, then reads the
 * parameters and HTTP commands, or writes them between programming ON and OFF. A wizard builds a
 * request URL from the API key, the address, the web-server port and the chosen function, and can
 * send it through MyCloud; unlinking events changes only _ram until the next write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinDataSource;
using Personal;
using myLib;
using globaldef;

namespace Centrale6
{
    public partial class Living_Servizi : Form
    {
        /// <summary>
        /// Shared settings image for the panel. StructToForm reads it, FormToStruct and several
        /// handlers write into it directly, and the communication calls fill it from the panel or
        /// send it to the panel.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Source of the localized strings (StringheGlobali), the group permissions and the
        /// communication settings. CommSettings[6] supplies the address shown in tbIndirizzo.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private globaldatatype.SerialTCPSettings _DatiSeriale;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Main form that owns the image list used by the grid's detail column, the active tab
        /// passed to the firmware check, and VaiAScheda, which opens a command's detail page.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Project window whose active tab Tag gives the device index used by the licence check.
        /// </summary>
        private IxraVex.frmMain _MyPrjMain;
        /// <summary>
        /// When it equals "H", the constructor opens the outgoing HTTP tab instead of the default
        /// one.
        /// </summary>
        private string _sWhere;
        private string _ParWhere;

        string OLD_Gateway = "";
        string OLD_IP = "";
        string OLD_Netmask = "";
        string OLD_NomeUtente = "";
        string OLD_Password = "";

        private string gAttRip = "";
        private string gsOperazione = "";

        personalSettings MyPers = new personalSettings();

        /// <summary>
        /// Tells which list the floating panel is showing. Only "E" (linked events, set by
        /// ImpostaPannelloListaEventi) makes the unlink handlers clear slots in _ram; any other
        /// value makes them skip the unlink.
        /// </summary>
        string ListaScelta = "";

        //==================================================
        // Interazione con l'utente (Per il controllo CHECKBOX)
        //
        // Il seguente valore serve per capire se la casella di controllo per
        // abilitare o disabilitare l'utilizzo delle API HTTP è stato cliccato
        // dall'utente oppure no.
        // Il motivo per il quale ho dovuto ricorrere a quest'espediente è
        // finalizzato per gestire il comportamento del CheckBox, il quale
        // scatta al CheckedChanged anche utilizzando il Checked = <Valore>
        // programmaticamente.
        
        //--------------------------------------------------
        // Dichiarazioni
        // o 'private bool _userInteraction = false;
        private bool _userInteraction = false;

        //--------------------------------------------------
        // Gestione
        // o Alla CheckedChanged viene interrogato il valore di _userInteraction prima
        //   di eseguire la specifica.
        //==================================================
        
        private void ApplicaSkin()
        {
            // Builds the skin color from the three RGB components kept in myLib.general.
            // Color.FromArgb throws if any of them lies outside 0 to 255, and this runs before any
            // data is loaded.
            Color colore_personal = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = colore_personal;
            ckbApi.OnBackgroundColor = colore_personal;
        }

        #region Costruttore
        /// <summary>
        /// The fields must be assigned before ImpostaLingua, because its CaricaCombo calls read
        /// _ram, _Cliente and the localized strings. Inizializza disables the API controls first.
        /// StructToForm then sets ckbApi.Checked, and when that changes the value,
        /// ckbApi_CheckedChanged enables the controls again. _userInteraction is still false at
        /// that point, so loading shows no message box.
        /// </summary>
        public Living_Servizi(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, IxraVex.frmMain MyPrjMain, string sWhere, string ParWhere)
        {
            // Creates the designer controls; every later step in the constructor reads or writes
            // them.
            InitializeComponent();
            ApplicaSkin();
            // Aggiungo le variabili
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            // CommSettings slot 6 holds the settings used for this module's address.
            _DatiSeriale = _DatiGlobali.CommSettings[6];
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            _MyPrjMain = MyPrjMain;
            _sWhere = sWhere;
            _ParWhere = ParWhere;

            //personalizzo i testi al variare della lingua
            ImpostaLingua();

            //Gestisco l'abilitazione delle funzioni
            Inizializza();

            // The grid columns must exist before StructToForm fills rows into them.
            CreaRiepilogoStringheHttp();

            //Carico i dati nella scheda
            StructToForm();

            //se richiamata da PrimeLan/PrimeX posizionati sulla scheda Http in uscita
            if (_sWhere == "H")
            {
                // TabPages is indexed here by the page's name, so the page must keep the name
                // tabHttpInUscita for this selection to work.
                tabControl1.SelectedTab = tabControl1.TabPages["tabHttpInUscita"];
            }

        }

        #region Gestione della scheda

        /// <summary>
        /// Each text comes from CercaStringa with a group number and an index inside the group. The
        /// same index can serve more than one label (117 for both scenario labels, 119 for three
        /// area labels). The method also applies the permissions and fills every combo, so it must
        /// run after _DatiGlobali and _ram are set.
        /// </summary>
        private void ImpostaLingua()
        {
            // Personalizzo la finestra al variare della lingua    
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30001, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(30000, _DatiGlobali.StringheGlobali, 0);

            //Impostazioni Abilita API HTTP
            lbl_Abilita_API_HTTP.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 128);

            //Impostazioni Wizard
            tabWebApi.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 101);
            lbl_HTTP_API_KEY.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 102);
            btnPulisci_API_KEY.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 103);
            btnGenera_API_KEY.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 104);
            lblCodeModbus.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 105);
            lblWebServerPort.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 106);
            lblIndirizzo.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 107);
            btnControllaLicenza.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 108);
            btnResetMAC.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 109);
            btnResetIP.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 110);
            chk_NoDisarmo_API.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 111);
            chk_MAC_AUT.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 112);
            chk_IP_AUT.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 113);
            lblWizardGenerazioneURL.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 114);
            lblWizardGenerazioneURL_Funzionalita.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 115);
            chkFunzHTTPSAvanzate.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 116);
            lblPNL15_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 117);
            lblPNL7_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 118);
            lblPNL11_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 117);
            lblPNL14_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 119);
            lblPNL14_2.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 120);
            lblPNL10_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 119);
            lblPNL10_2.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 120);
            lblPNL12_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 121);
            lblPNL12_2.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 122);
            lblPNL13_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 123);
            lblPNL13_2.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 124);
            lblPNL16_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 119);
            chkPNL16_1.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 125);
            btnWizardGenerazioneURL_URL.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 126);
            btnWizardGenerazioneURL_TestURL.Text = StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 127);

            //Impostazioni abilitazione della toolstrip
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, ConfigFunzioniDB.DB_AUTH_READ);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, ConfigFunzioniDB.DB_AUTH_WRITE);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, ConfigFunzioniDB.DB_PROGRAMMAZIONE_MEM);

            // CODICE and CMD_HTTP start at value 0. The other combos receive -1, which their
            // IsItemInList test normally does not find, so they fall back to the first item
            // through SelectedIndex 0.
            CaricaCombo("CODICE", ref cmbCodeAPIKey, 0);
            // The CMD_HTTP list depends on the state of chkFunzHTTPSAvanzate at this moment, as
            // set by the designer. chkFunzHTTPSAvanzate_CheckedChanged rebuilds it whenever that
            // box changes.
            CaricaCombo("CMD_HTTP", ref cmbWizardGenerazioneURL_Funzionalita, 0);
            CaricaCombo("AREE", ref cmbPNL10_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL11_1, -1);
            CaricaCombo("USCITE", ref cmbPNL12_1, -1);
            CaricaCombo("ZONE", ref cmbPNL13_1, -1);
            CaricaCombo("AREE", ref cmbPNL14_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL15_1, -1);
            CaricaCombo("AREE", ref cmbPNL16_1, -1);
            CaricaCombo("INS1", ref cmbPNL10_2, -1);
            CaricaCombo("UDIM", ref cmbPNL12_2, -1);
            CaricaCombo("ESCINC", ref cmbPNL13_2, -1);
            CaricaCombo("INS2", ref cmbPNL14_2, -1);

            //Impostazioni Http In Uscita
            tabHttpInUscita.Text = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 124);
            ug_HTTP_MANAGEMENT.Text = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 101);

        }

        /// <summary>
        /// Puts the API tab into its disabled state. ckbApi_CheckedChanged is the only place in
        /// this form that enables these controls again, and it follows ckbApi.Checked.
        /// </summary>
        private void Inizializza()
        {
            // Starts at entry 0 until the stored code is loaded.
            this.cmbCodeAPIKey.Value = 0;

            cmbCodeAPIKey.Enabled = false;
            chk_NoDisarmo_API.Enabled = false;
            chk_MAC_AUT.Enabled = false;
            chk_IP_AUT.Enabled = false;
            btnResetIP.Enabled = false;
            nudWebServerPort.Enabled = false;
            txt_HTTP_API_KEY.Enabled = false;
            btnPulisci_API_KEY.Enabled = false;
            btnGenera_API_KEY.Enabled = false;
            btnControllaLicenza.Enabled = false;
            tbIndirizzo.Enabled = false;
            btnResetMAC.Enabled = false;
            btnResetIP.Enabled = false;

            // The wizard controls follow the same state. The Test URL button is not among them;
            // the URL text box's TextChanged handler decides whether it is enabled.
            AbilitaDisabilitaWizardURL(false);
        }

        /// <summary>
        /// Copies the web API part of _ram into the controls. The outer catch swallows any failure,
        /// so the controls after the failing line keep whatever they showed before.
        /// </summary>
        private void StructToForm_ApiHttp()
        {
            try
            {
                // When the stored flag differs from the box, ckbApi_CheckedChanged runs here and
                // sets the enabled state of every API control. The stored code is assigned on the
                // next line, after that handler, so a reset of the code to 0 inside the handler
                // does not replace it.
                ckbApi.Checked = _ram.Servizi.WebAPI.Enabled ? true : false;
                this.cmbCodeAPIKey.Value = _ram.Servizi.WebAPI.CodeApiKey;
                chk_NoDisarmo_API.Checked = _ram.Servizi.WebAPI.isDisabilitatoDisarmo ? true : false;
                chk_MAC_AUT.Checked = _ram.Servizi.WebAPI.isMacAuth ? true : false;
                chk_IP_AUT.Checked = _ram.Servizi.WebAPI.isIPAuth ? true : false;

                //Prendi il contenuto di ApiKey in _ram.Servizi.WebAPI.ApiKey e vediamo se coincide con "talmenex_webapi_talmenex_webapi_talmenex_webapi_"
                if (_ram.Servizi.WebAPI.ApiKey != "talmenex_webapi_talmenex_webapi_talmenex_webapi_")
                {
                    txt_HTTP_API_KEY.Text = _ram.Servizi.WebAPI.ApiKey;
                }
                else
                {
                    txt_HTTP_API_KEY.Text = "";
                }

                try
                {
                    // WebServerPort is kept as a string. Text that is not a number, or lies
                    // outside 1..65535, fails here and falls back to the control's minimum of 1.
                    nudWebServerPort.Value = System.Convert.ToInt32(_ram.Servizi.WebAPI.WebServerPort);
                }
                catch
                {
                    nudWebServerPort.Value = nudWebServerPort.Minimum;
                }

                // A null address shows as empty, which GeneraURLComandiHTTP then reports as an
                // invalid server.
                tbIndirizzo.Text = (_DatiGlobali.CommSettings[6].IPAddress == null) ? "" : _DatiGlobali.CommSettings[6].IPAddress;

            }
            catch
            {

            }
        }
        
        /// <summary>
        /// Rebuilds the outgoing HTTP grid from _ram.comandi_http_out, one row per slot in index
        /// order. The hidden _ID column keeps the slot index, so later code can map a sorted grid
        /// row back to its slot. The values in Rows.Add must follow the column order set by
        /// CreaRiepilogoStringheHttp.
        /// </summary>
        private void StructToForm_ComandiHttpOut()
        {
            // Clearing first prevents duplicate rows when a read from the panel calls StructToForm
            // a second time.
            dsStringheHttp.Rows.Clear();

            try
            {
                String sInteristedEvent;

                // A failure on any slot ends the loop in the catch, so the grid keeps only the
                // rows added before it.
                for (int i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {
                    // Fixed-size char arrays are trimmed so padding does not show in the grid.
                    string sDescrizione = new string(_ram.comandi_http_out[i].descrizione).Trim();
                    string sUrl = new string(_ram.comandi_http_out[i].stringa).Trim();
                    // The timeout is shown exactly as stored. The 200 to 20000 check applies only
                    // when FormToStructComandiHttpOut copies the value back.
                    UInt16 iTimeOut = _ram.comandi_http_out[i].timeout;

                    // Every row gets the same fixed label for the events button.
                    sInteristedEvent = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 105); 

                    // Image 0 of the main form's image list fills the detail column that
                    // dgStringheHttp_ClickCell reacts to.
                    dsStringheHttp.Rows.Add(_myForm.imageListVarie.Images[0], sDescrizione, i, sUrl, iTimeOut, sInteristedEvent);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Called by the constructor and again after a successful read from the panel, so both tabs
        /// show the current _ram. The API tab is filled first, then the grid.
        /// </summary>
        private void StructToForm()
        {
            StructToForm_ApiHttp();
            StructToForm_ComandiHttpOut();
        }

        /// <summary>
        /// Copies the API tab back into _ram.Servizi.WebAPI. A conversion failure stops the copy at
        /// that line and is swallowed, so the fields before it are already updated and the fields
        /// after it keep their old values.
        /// </summary>
        private void FormToStruct_ApiHttp()
        {
            try
            {
                _ram.Servizi.WebAPI.Enabled = ckbApi.Checked ? true : false;
                // The combo value is the code table index loaded by CaricaCombo "CODICE", stored
                // as a 16-bit number.
                _ram.Servizi.WebAPI.CodeApiKey = System.Convert.ToUInt16(this.cmbCodeAPIKey.Value);
                _ram.Servizi.WebAPI.isDisabilitatoDisarmo = chk_NoDisarmo_API.Checked ? true : false;
                _ram.Servizi.WebAPI.isMacAuth = chk_MAC_AUT.Checked ? true : false;
                _ram.Servizi.WebAPI.isIPAuth = chk_IP_AUT.Checked ? true : false;
                // The decimal value is stored as text, so 8080 is saved as "8080".
                // nudWebServerPort_ValueChanged has usually written the same text already.
                _ram.Servizi.WebAPI.WebServerPort = nudWebServerPort.Value.ToString().Trim();
                _ram.Servizi.WebAPI.ApiKey = txt_HTTP_API_KEY.Text.Trim();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Walks the grid by position for MAX_NUM_STRINGHE_HTTP_OUT rows and writes each row into
        /// the slot named by its _ID, so sorting the grid never moves data from one slot to
        /// another.
        /// </summary>
        private void FormToStructComandiHttpOut()
        {
            try
            {
                int iID;

                for (int i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {
                    //prendo l'ID anche se è la grid che li ordina
                    iID = System.Convert.ToInt32(dgStringheHttp.Rows[i].Cells["_ID"].Value);

                    // Only the description and timeout are written back. The URL column is
                    // read-only, so the stored URL text is left as loaded.
                    _ram.comandi_http_out[iID].descrizione = dgStringheHttp.Rows[i].Cells["_DESCRIZIONE"].Value.ToString().Trim().ToCharArray();

                    // Prevenire errori..
                    if (dgStringheHttp.Rows[i].Cells["_TIMEOUT"].Value == System.DBNull.Value ||
                        (Convert.ToUInt16(dgStringheHttp.Rows[i].Cells["_TIMEOUT"].Value) < 200) || (Convert.ToUInt16(dgStringheHttp.Rows[i].Cells["_TIMEOUT"].Value) > 20000))
                    {
                        // An empty cell, or a value outside 200 to 20000, becomes 200 rather than
                        // the nearest limit. For example, 150 gives 200, 25000 also gives 200, and
                        // 5000 is kept.
                        _ram.comandi_http_out[iID].timeout = 200;
                    }
                    else
                    {
                        _ram.comandi_http_out[iID].timeout = Convert.ToUInt16(dgStringheHttp.Rows[i].Cells["_TIMEOUT"].Value);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the API settings first, then the HTTP commands. Each half has its own catch, so a
        /// failure in the first does not prevent the second.
        /// </summary>
        private void FormToStruct()
        {
            FormToStruct_ApiHttp();
            FormToStructComandiHttpOut();
        }

        /// <summary>
        /// Fills a combo by mode. Each item's value is the numeric code written into URLs or the
        /// RAM structures, and the text is the localized label.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            // A mode not listed below leaves the combo untouched.
            switch (mode)
            {
                case "TIPOEVENTI":
                    cmb.Items.Clear();
                    // Adds every event type from IDX_ALLARME_ZONA to IDX_TEST_PERIODICI inclusive,
                    // each with its own index as value. IDX_MISCELANNEA is appended after the loop
                    // as the last entry.
                    for (int i = general.IDX_ALLARME_ZONA; i <= general.IDX_TEST_PERIODICI; i++)
                    {
                        if (i != general.IDX_TERMOSTATO_TASTIERA)
                        {
                            cmb.Items.Add(i, StringheFunct.CercaStringa(999499, _DatiGlobali.StringheGlobali, i));
                        }
                        else 
                        {
                            // Only firmware above 3.0 gives the thermostat-keypad entry a
                            // different label. The item value stays i either way.
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                            {
                                cmb.Items.Add(i, StringheFunct.CercaStringa(30102, _DatiGlobali.StringheGlobali, 0));
                            }
                            else
                            {
                                // Older firmware takes this label from index 500 + i of group
                                // 999499 instead of index i.
                                cmb.Items.Add(i, StringheFunct.CercaStringa(999499, _DatiGlobali.StringheGlobali, 500 + i));
                            }                       
                        }
                    }
                    
                    cmb.Items.Add(general.IDX_MISCELANNEA, StringheFunct.CercaStringa(999595, _DatiGlobali.StringheGlobali, 0));
                    //Selezione iniziale
                    cmb.Value = sel;
                    break;

                case "ACCOUNT_MAIL":

                    cmb.Items.Clear();
                    // Value 0 has a localized label, and value 1 has a fixed domain text.
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 148));
                    cmb.Items.Add((int)1, "@gmail.com");
                    //Selezione iniziale
                    cmb.Value = sel;
                    break;

                case "AUTHENTICATION":
                    cmb.Items.Clear();
                    // Four authentication choices with values 0 to 3, each with a localized label
                    // from group 999596.
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 151));
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 152));
                    cmb.Items.Add((int)2, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 153));
                    cmb.Items.Add((int)3, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 154));
                    //Selezione iniziale
                    cmb.Value = sel;
                    break;
                
                case "SSL":
                    cmb.Items.Clear();
                    // Three SSL choices with values 0 to 2, each with a localized label from the
                    // same group.
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 155));
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 156));
                    cmb.Items.Add((int)2, StringheFunct.CercaStringa(999596, _DatiGlobali.StringheGlobali, 157));
                    //Selezione iniziale
                    cmb.Value = sel;
                    break;

                case "CODICE":
                    // Tabella dei codici
                    cmb.Items.Clear();
                    // One entry per code in _ram.Codici, with the array index as value. The labels
                    // come from _ram.Descrizioni.codici, which must therefore hold at least as
                    // many entries as Codici.
                    for (int i = 0; i < _ram.Codici.Length; i++)
                    {
                        cmb.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
                    }
                    this.cmbCodeAPIKey.Value = sel;
                    break;

                case "CMD_HTTP":
                    cmb.Items.Clear();
                    // Value 0 is the entry for no function. GeneraURLComandiHTTP refuses to build
                    // a URL while it is selected.
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 143));
                    // Values 1 to 11 exist only while the advanced checkbox is ticked. Values 0
                    // and 12 to 16 are always present.
                    if (chkFunzHTTPSAvanzate.Checked)
                    {
                        cmb.Items.Add((int)1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 144));
                        cmb.Items.Add((int)2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 145));
                        cmb.Items.Add((int)3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 146));
                        cmb.Items.Add((int)4, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 147));
                        cmb.Items.Add((int)5, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 148));
                        cmb.Items.Add((int)6, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 149));
                        cmb.Items.Add((int)7, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 150));
                        cmb.Items.Add((int)8, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 151));
                        cmb.Items.Add((int)9, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 152));
                        cmb.Items.Add((int)10, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 153));
                        cmb.Items.Add((int)11, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 154));    
                    }
                    // CodificaComando turns each of these values into the cmd text of the request,
                    // and the wizard shows a parameter panel for each of them.
                    cmb.Items.Add((int)12, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 155));
                    cmb.Items.Add((int)13, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 156));
                    cmb.Items.Add((int)14, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 157));
                    cmb.Items.Add((int)15, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 158));
                    cmb.Items.Add((int)16, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 159));
                    //Selezione iniziale
                    cmb.Value = sel;
                    break;
                    
                case "AREE":
                    // Tabella delle aree
                    cmb.Items.Clear();
                    // Value i is the area number that the wizard sends as p1. The labels are the
                    // trimmed descriptions from _ram.Descrizioni.aree.
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        cmb.Items.Add(i, _ram.Descrizioni.aree[i].descrizione.Trim());
                    }
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;

                case "SCENARI":
                    // Tabella degli scenari
                    cmb.Items.Clear();
                    // Value i is the scenario number that the scenario functions send as p1.
                    for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        cmb.Items.Add(i, _ram.Descrizioni.modins[i].descrizione.Trim());
                    }
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }

                    break;

                case "USCITE":
                    // Tabella delle uscite
                    cmb.Items.Clear();

                    // The fixed outputs use value MAX_NUM_ZONE plus their slot, so they cannot
                    // collide with terminal indexes below MAX_NUM_ZONE. Slot 2 is not offered.
                    cmb.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Aggiungo uscite, virtuali e fisiche
                        if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2))
                        {
                            cmb.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                        }
                    }
                    
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }

                    break;

                case "ZONE":
                    // Tabella delle zone
                    cmb.Items.Clear();
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Aggiungo le zone
                        if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                        {
                            cmb.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());                         
                        }
                        // Type 3 terminals add a second zone entry, offset by
                        // MAX_NUM_TERMINALI_LOGICI, that uses the description stored at that
                        // offset.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            cmb.Items.Add((i + general.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim());
                        }
                    }
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }

                    break;

                case "INS1":
                    cmb.Items.Clear();
                    // Values 1 to 3 become p2 of the partitions function (cmbPNL10_2).
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 160));
                    cmb.Items.Add((int)2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 161));
                    cmb.Items.Add((int)3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 162));
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;

                case "INS2":
                    cmb.Items.Clear();
                    // Values 1 to 4 become p2 of the partition mode function (cmbPNL14_2).
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 163));
                    cmb.Items.Add((int)2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 164));
                    cmb.Items.Add((int)3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 165));
                    cmb.Items.Add((int)4, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 166));
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;
                
                case "UDIM":
                    cmb.Items.Clear();
                    // Values 0 and 1 become p2 of the output mode function when the combo, not the
                    // number box, is visible.
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 167));
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 168));
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;
                
                case "ESCINC":
                    cmb.Items.Clear();
                    // Values 0 and 1 become p2 of the zone mode function (cmbPNL13_2).
                    cmb.Items.Add((int)0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 169));
                    cmb.Items.Add((int)1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 170));
                    //Imposto il valore
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;

                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;
            }

        }
        #endregion

        # endregion

        /// <summary>
        /// Runs both for user clicks and for the Checked assignment in StructToForm_ApiHttp. It
        /// makes every API and wizard control follow the box.
        /// </summary>
        private void ckbApi_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbApi.Checked != true)
            {
                // Turning the API off resets the selected code to entry 0.
                this.cmbCodeAPIKey.Value = 0;
            }
            else
            {

                // CheckedChanged also fires when Checked is set in code (from StructToForm). The
                // message is shown only when MouseDown or the Space key set _userInteraction
                // first.
                if (_userInteraction == true)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30200, _DatiGlobali.StringheGlobali, 0));
                }
                // Reset the flag so the next programmatic change does not show the message.
                _userInteraction = false;
            }

            // These lines mirror Inizializza, using the box state instead of false. A control
            // added to one list must be added to the other so both states stay in step.
            cmbCodeAPIKey.Enabled = ckbApi.Checked;
            chk_NoDisarmo_API.Enabled = ckbApi.Checked;
            chk_MAC_AUT.Enabled = ckbApi.Checked;
            chk_IP_AUT.Enabled = ckbApi.Checked;
            btnResetIP.Enabled = ckbApi.Checked;
            nudWebServerPort.Enabled = ckbApi.Checked;
            txt_HTTP_API_KEY.Enabled = ckbApi.Checked;
            btnPulisci_API_KEY.Enabled = ckbApi.Checked;
            btnGenera_API_KEY.Enabled = ckbApi.Checked;
            btnControllaLicenza.Enabled = ckbApi.Checked;
            tbIndirizzo.Enabled = ckbApi.Checked;
            btnResetMAC.Enabled = ckbApi.Checked;
            btnResetIP.Enabled = ckbApi.Checked;

            AbilitaDisabilitaWizardURL(ckbApi.Checked);

        }

        /// <summary>
        /// Enables or disables the wizard: the function combo, the advanced-functions box, every
        /// parameter panel, the URL box and the generate button. Which panel is visible is decided
        /// separately, by the function combo's ValueChanged handler.
        /// </summary>
        private void AbilitaDisabilitaWizardURL(bool AttDis)
        {
            lblWizardGenerazioneURL.Enabled = AttDis;
            lblWizardGenerazioneURL_Funzionalita.Enabled = AttDis;
            cmbWizardGenerazioneURL_Funzionalita.Enabled = AttDis;
            chkFunzHTTPSAvanzate.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_7.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_10.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_11.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_12.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_13.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_14.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_15.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_16.Enabled = AttDis;
            txtWizardGenerazioneURL_URL.Enabled = AttDis;
            btnWizardGenerazioneURL_URL.Enabled = AttDis;
        }

        /// <summary>
        /// 0 enables the toolbar and 1 disables it. It is disabled while talking to the panel so
        /// operations cannot overlap. Other values change nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:  //ABILITA
                    toolStrip1.Enabled = true;
                    break;

                case 1:  //DISABILITA
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Opens an FTP connection with the global settings before a write or a reset, and the
        /// callers continue only when it returns true. A null IPAddress makes the Split call throw;
        /// every caller calls this inside its try, and its catch restores the toolbar and the
        /// cursor.
        /// </summary>
        private bool VerificaDatiInseriti()
        {
            string IpSeriale = (_DatiGlobali.CommSettings[6].IPAddress).Split(':')[0].Trim();
            Comm_FTP MyFTP = new Comm_FTP(_DatiGlobali, _MyPrjMain);
            MyFTP.ApriConnessione();

            return true;
        }
        
        #region Automazione URL

        /// <summary>
        /// Because the selection goes back to 0, an advanced function that was chosen has to be
        /// picked again after the box is toggled.
        /// </summary>
        private void chkFunzHTTPSAvanzate_CheckedChanged(object sender, EventArgs e)
        {
            // The item list changes with the advanced checkbox, so the combo is reloaded and its
            // selection returns to 0.
            CaricaCombo("CMD_HTTP", ref cmbWizardGenerazioneURL_Funzionalita, 0);
        }

        private void cmbWizardGenerazioneURL_Funzionalita_ValueChanged(object sender, EventArgs e)
        {
            // Shows only the parameter panel that matches the chosen function. All panels share
            // the same position on the form. The generated URL is cleared because it no longer
            // matches the selection.
            switch (System.Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
            {
                case 7: //GET_LOG_ELEMENTS
                    pnlWizardGenerazioneURL_Parametri_7.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                    
                case 10: //GET_PARTITIONS_NRZ
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 11: //GET_SCENARIOS_NRZ
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 12: //SET_OUTPUTS_MODE
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 13: //SET_ZONES_MODE
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 14: //SET_PARTITIONS_MODE
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 15: //SET_SCENARIOS_MODE
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;

                case 16: //RESET_MEMORIE
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = true;
                    break;


                default:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
            }

            txtWizardGenerazioneURL_URL.Text = "";
        }

        #region Gestione visualizzazione parametri funzionalità
        /// <summary>
        /// Chooses the control that supplies p2 for an output: the number box when bit 6 of the
        /// output's options is set, the UDIM combo otherwise. GeneraURLComandiHTTP reads whichever
        /// of the two is visible.
        /// </summary>
        private void cmbPNL12_1_ValueChanged(object sender, EventArgs e)
        {
            // For example, item value MAX_NUM_ZONE + 3 reads the options of _ram.Uscite[3], while
            // item value 12 reads _ram.Terminali[12].
            uint Indice = Convert.ToUInt32(cmbPNL12_1.Value);
            bool impulsiva = false;

            // Items from MAX_NUM_ZONE upward are the fixed outputs (see "USCITE" in CaricaCombo)
            // and index _ram.Uscite after removing that offset. Lower values index _ram.Terminali
            // directly.
            if (Indice >= general.MAX_NUM_ZONE)
            {
                // Bit 6 of the output options decides whether p2 is entered as a number or chosen
                // from a list.
                impulsiva = myLib.general.IsBitSet(_ram.Uscite[(int)Indice - general.MAX_NUM_ZONE].opt_out.opzioni, 6);
            }
            else
            {
                impulsiva = myLib.general.IsBitSet(_ram.Terminali[(int)Indice].opt_out.opzioni, 6);
            }

            // Exactly one of the two controls is visible after either branch.
            if (impulsiva)
            {
                nudPNL12_2.Visible = true;
                this.cmbPNL12_2.Visible = false;
            }
            else 
            {
                nudPNL12_2.Visible = false;
                this.cmbPNL12_2.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Text made only of spaces counts as empty and keeps the Test button disabled. This
        /// handler is the only place that enables that button.
        /// </summary>
        private void txtWizardGenerazioneURL_URL_TextChanged(object sender, EventArgs e)
        {
            if (txtWizardGenerazioneURL_URL.Text.Trim() == "")
            {
                btnWizardGenerazioneURL_TestURL.Enabled = false;
            }
            else
            {
                btnWizardGenerazioneURL_TestURL.Enabled = true;
            }
        }

        /// <summary>
        /// An empty string comes back when an input is missing. The box is then cleared, which also
        /// disables the Test button.
        /// </summary>
        private void btnWizardGenerazioneURL_URL_Click(object sender, EventArgs e)
        {
            string strURL = GeneraURLComandiHTTP();
            txtWizardGenerazioneURL_URL.Text = strURL;
        }

        /// <summary>
        /// Builds the request URL from the address box, the port stored in _ram, the API key box,
        /// the chosen function and its parameter controls. When the host, the key or the function
        /// is missing, it shows one message and returns "".
        /// </summary>
        private string GeneraURLComandiHTTP()
        {
            string strURL = "";
            string[] strArrayServerPort = null;

            bool isServerPortValido = true;

            if (tbIndirizzo.Text == null)
            {
                isServerPortValido = false;
            }
            else
            {
                // Only the part before the first ':' is used as the host. Any port typed in the
                // address box is replaced by the web-server port.
                strArrayServerPort = tbIndirizzo.Text.Split(':');

                // A blank address, or one that starts with ':', leaves an empty first part and
                // marks the address as invalid.
                if (strArrayServerPort.Length > 0)
                {
                    if (strArrayServerPort[0].Trim() == "")
                    {
                        isServerPortValido = false;
                    }
                }
                else
                {
                    isServerPortValido = false;
                }
            }

            // A URL is built only when there is a host, an API key and a function other than 0.
            // Otherwise the first missing item is reported and "" is returned.
            if (isServerPortValido && (txt_HTTP_API_KEY.Text.Trim() != "") && (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) != 0))
            {
                strURL = "http://";

                // The port comes from _ram, kept up to date by nudWebServerPort_ValueChanged, not
                // from the address box. "80", the default HTTP port, is left out of the URL, and
                // any other value is appended after ':'.
                if (_ram.Servizi.WebAPI.WebServerPort == "80")
                {
                    strURL += strArrayServerPort[0];
                }
                else
                {
                    strURL += strArrayServerPort[0] + ":" + _ram.Servizi.WebAPI.WebServerPort;
                }

                // The trimmed key is appended exactly as typed. A key from btnGenera_API_KEY
                // contains only hex digits and hyphens.
                strURL += "/cgi-bin/api.cgi?apikey=" + txt_HTTP_API_KEY.Text.Trim(); ;
                // For example, function 7 with 20 in nudPNL7_1 gives a URL that ends with
                // &cmd=get_log_elements&p1=20.
                strURL += "&cmd=" + CodificaComando(Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value));

                switch (System.Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
                {
                    case 7: //GET_LOG_ELEMENTS
                        strURL += "&p1=" + System.Convert.ToString(nudPNL7_1.Value);
                        break;

                    case 10: //GET_PARTITIONS_NRZ
                        // p1 and p2 are the raw Value of the combos, which is the item index
                        // stored by CaricaCombo.
                        strURL += "&p1=" + System.Convert.ToString(cmbPNL10_1.Value) + "&p2=" + System.Convert.ToString(cmbPNL10_2.Value);
                        break;

                    case 11: //GET_SCENARIOS_NRZ
                        strURL += "&p1=" + System.Convert.ToString(cmbPNL11_1.Value);
                        break;

                    case 12: //SET_OUTPUTS_MODE

                        // The value control used for p2 depends on which one
                        // cmbPNL12_1_ValueChanged left visible: the number box for pulsed outputs,
                        // the combo otherwise.
                        if (cmbPNL12_2.Visible == true)
                        {
                            strURL += "&p1=" + System.Convert.ToString(cmbPNL12_1.Value) + "&p2=" + System.Convert.ToString(cmbPNL12_2.Value);
                        }
                        else
                        {
                            strURL += "&p1=" + System.Convert.ToString(cmbPNL12_1.Value) + "&p2=" + System.Convert.ToString(nudPNL12_2.Value);
                        }
                        break;

                    case 13: //SET_ZONES_MODE
                        strURL += "&p1=" + System.Convert.ToString(cmbPNL13_1.Value) + "&p2=" + System.Convert.ToString(cmbPNL13_2.Value);
                        break;

                    case 14: //SET_PARTITIONS_MODE
                        strURL += "&p1=" + System.Convert.ToString(cmbPNL14_1.Value) + "&p2=" + System.Convert.ToString(cmbPNL14_2.Value);
                        break;

                    case 15: //SET_SCENARIOS_MODE
                        strURL += "&p1=" + System.Convert.ToString(cmbPNL15_1.Value);
                        break;

                    case 16: //RESET_MEMORIE
                        if (chkPNL16_1.Checked==true)
                        {
                            // When the checkbox is ticked, the parameter p2=5 is appended to the
                            // request.
                            strURL += "&p1=" + System.Convert.ToString(cmbPNL16_1.Value) + "&p2=5";
                        }
                        else
                        {
                            strURL += "&p1=" + System.Convert.ToString(cmbPNL16_1.Value);
                        }
                        
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // The messages are tested in the same order as the condition above, so only the
                // first missing item is reported.
                if (!isServerPortValido)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 171));
                }
                else if ((txt_HTTP_API_KEY.Text.Trim() == ""))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 129));
                }
                else if (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) == 0)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 173));
                }
            }


            return strURL;
        }

        /// <summary>
        /// Maps a wizard function number to the cmd text of the request. Value 0, and any value
        /// outside 1 to 16, give an empty string.
        /// </summary>
        private string CodificaComando(int comando)
        {
            string strComando = "";

            switch (comando)
            {
                case 1:
                    strComando = "version";
                    break;

                case 2:
                    strComando = "ping";
                    break;

                case 3:
                    strComando = "get_zones_status";
                    break;

                case 4:
                    strComando = "get_outputs_status";
                    break;

                case 5:
                    strComando = "get_partitions_status";
                    break;

                case 6:
                    strComando = "get_scenarios_status";
                    break;

                case 7:
                    strComando = "get_log_elements";
                    break;

                case 8:
                    strComando = "get_gsm_status";
                    break;

                case 9:
                    strComando = "get_faults_status";
                    break;

                case 10:
                    strComando = "get_partitions_nrz";
                    break;

                case 11:
                    strComando = "get_scenarios_nrz";
                    break;

                case 12:
                    strComando = "set_outputs_mode";
                    break;

                case 13:
                    strComando = "set_zones_mode";
                    break;

                case 14:
                    strComando = "set_partitions_mode";
                    break;

                case 15:
                    strComando = "set_scenarios_mode";
                    break;

                case 16:
                    strComando = "set_partitions_mode";
                    break;

                default:
                    break;
            }

            return strComando;
        }

        /// <summary>
        /// Sends the URL in the box through MyCloud and shows the reply. The call returns its
        /// results through the ref strings, so the form waits for it, and the wait cursor covers
        /// that time.
        /// </summary>
        private void btnWizardGenerazioneURL_TestURL_Click(object sender, EventArgs e)
        {
            frmMyMsgboxAPIHTTO MyFrmMsgBox;

            string outValue = "";
            string strGenErr = "";

            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The selected function code is passed along with the URL. The result and any error
            // text come back through the ref strings and are shown in the dialog.
            new MyCloud().TestApiHTTPPrimeXPrimeLan(Convert.ToUInt32(cmbWizardGenerazioneURL_Funzionalita.Value), txtWizardGenerazioneURL_URL.Text, ref outValue, ref strGenErr, _DatiGlobali);

            Cursor = System.Windows.Forms.Cursors.Default;

            // The dialog receives an empty first text, then the error text and the reply.
            MyFrmMsgBox = new frmMyMsgboxAPIHTTO(_DatiGlobali, "", strGenErr, outValue);
            MyFrmMsgBox.ShowDialog(this);

        }

        #endregion

        #region COMUNICAZIONE

        /// <summary>
        /// Reads the services settings from the panel into _ram and refreshes the form. It disables
        /// the toolbar, checks the firmware revision, compares it with the minimum that supports
        /// services, and checks the unlock state. It then reads the parameters and the HTTP
        /// commands and calls StructToForm. Every exit enables the toolbar again and restores the
        /// cursor.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //Tolgo lo spostamento dei pulsanti
            toolStrip1.Focus();

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            //Apro la comunicazione
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                AbilitaDisabilitaOperazioni(1);

                // Prima cosa è verificare la revisione firmware
                if (!MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // Closes here and returns, so the close after the catch is skipped on this
                    // path.
                    MyComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                //Se la revisione supporta i servizi
                if ((System.Convert.ToInt32(_ram.firmware.Replace(".", ""))) >= MyComm.FWServizi)
                {
                    // Verifica se è stata sbloccata la centrale per PrimeLan/PrimeX
                    if (MyComm.VerificaBloccoPrimeLanPrimeX())
                    {
                        // HTTP commands are read with mask 65535 after the parameters.
                        // StructToForm then refreshes both tabs from the new RAM.
                        MyComm.LeggiParametriPrimeLANPrimeX(ref _ram, ref toolStripProgressBar1);
                        MyComm.LeggiComandiHttpOut(ref _ram, 65535, ref toolStripProgressBar1);

                        AbilitaDisabilitaOperazioni(0);
                        // The flags on the main form and in _ram record that this board has been
                        // read. They are set only on this success path.
                        _myForm.IsReadSmartLan = true;
                        //Apro la funzione
                        StructToForm();
                        _ram.Servizi.bSchedaLetta = true;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show(StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 125));
                    }
                }
                else
                {
                    // Firmware below FWServizi ends here without reading anything and without a
                    // message.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception)
            {
                // An exception from any panel call only restores the toolbar and the cursor, with
                // no message.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // The connection is closed on every path, including after an exception.
            MyComm.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the form's services settings to the panel. After VerificaDatiInseriti and the
        /// firmware check, the unlock check decides between sending the parameters and HTTP
        /// commands and showing a message. Unlike the read, the catch also clears and hides the
        /// progress bar.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //Tolgo lo spostamento dei pulsanti
            toolStrip1.Focus();

            //Apro la comunicazione
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                // When this returns false, nothing is sent and the connection is closed after the
                // try.
                if (VerificaDatiInseriti())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    // The form is copied into _ram before connecting, so the values written are
                    // the ones on screen.
                    FormToStruct();
                    // Prima cosa è verificare la revisione firmware
                    if (!MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        MyComm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }

                    // Verifica se è stata sbloccata la centrale per PrimeLan/PrimeX
                    if (MyComm.VerificaBloccoPrimeLanPrimeX())
                    {
                        // Parameters and HTTP commands are written between programming ON and
                        // programming OFF.
                        MyComm.Programmazione_ON_OFF("ON");

                        MyComm.ScriviParametriPrimeLANPrimeX(ref _ram, ref toolStripProgressBar1);
                        MyComm.ScriviComandiHttpOut(ref _ram, 65535, ref toolStripProgressBar1);

                        MyComm.Programmazione_ON_OFF("OFF");

                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show(StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 126));
                    }
                }
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                // The progress bar is reset and hidden here, because a write can fail partway with
                // the bar still showing progress.
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }

        /// <summary>
        /// Copies the form into _ram on every close, so edits made here stay in the shared
        /// structure even when they were never written to the panel.
        /// </summary>
        private void Living_Servizi_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Tolgo lo spostamento dei pulsanti
            toolStrip1.Focus();

            // Aggiorno la struttura dati
            FormToStruct();
        }

        /// <summary>
        /// Checks whether the panel is unlocked, using the connection type of the device on the
        /// project's active tab. When there is no active tab or Tag, TipoComm stays "" and nothing
        /// happens.
        /// </summary>
        private void btnControllaLicenza_Click(object sender, EventArgs e)
        {
            string TipoComm = "";
            string COM = "";
            int index = -1;

            if (_MyPrjMain.ultraTabControl1.ActiveTab != null)
            {
                if (_MyPrjMain.ultraTabControl1.ActiveTab.Tag != null)
                {
                    // Ottengo l'indice dell'apparecchio
                    index = System.Convert.ToInt32(_MyPrjMain.ultraTabControl1.ActiveTab.Tag);

                    if (index != -1)
                    {
                        // Ora ho le informazioni dal progetto
                        TipoComm = System.Convert.ToString(_MyPrjMain.ArrayClienti[index].TipoComm);
                        COM = _MyPrjMain.ArrayClienti[index].PortaSeriale;
                        // A port text such as "COM3" becomes "3". Only whether it is empty is
                        // tested below.
                        COM = COM.ToString().Replace("COM", "");
                    }
                }
            }

            //Questa operazione è possibile dalla connessione seriale oppure a bordo scheda, in caso contrario esco dalla routine.
            if ((TipoComm == "0") && (COM == ""))
            {
                // Type "0" with no serial port cannot reach the board, so only a message is shown.
                MessageBox.Show(StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 131));
                return;
            }
            else if (((TipoComm == "0") && (COM != "")) || ((TipoComm == "1") || (TipoComm == "4")))
            {
                // Type "0" with a port, and types "1" and "4", go on to the unlock check, whose
                // result chooses message 132 or 133. Any other type ends with no message.
                Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                if (MyComm.VerificaBloccoPrimeLanPrimeX())
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 132));
                    return;
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 133));
                    return;
                }
            }

        }

        /// <summary>
        /// Replaces any key already typed. The new key reaches _ram only through FormToStruct,
        /// which runs on a write, on a reset or when the form closes.
        /// </summary>
        private void btnGenera_API_KEY_Click(object sender, EventArgs e)
        {
            // The new key is the GUID's standard 36-character text, with hyphens.
            Guid guValore = Guid.NewGuid();
            txt_HTTP_API_KEY.Text = guValore.ToString();
        }

        /// <summary>
        /// An empty key makes GeneraURLComandiHTTP refuse to build a URL, and FormToStruct saves it
        /// as "".
        /// </summary>
        private void btnPulisci_API_KEY_Click(object sender, EventArgs e)
        {
            txt_HTTP_API_KEY.Text = "";
        }

        /// <summary>
        /// GeneraURLComandiHTTP reads the port from _ram, so this keeps a generated URL in step
        /// with the box before anything is saved.
        /// </summary>
        private void nudWebServerPort_ValueChanged(object sender, EventArgs e)
        {
            // The port is stored in _ram as soon as it changes, not only when FormToStruct runs.
            _ram.Servizi.WebAPI.WebServerPort = nudWebServerPort.Value.ToString().Trim();
        }

        /// <summary>
        /// Clears the panel's MAC white list between programming ON and OFF. It first saves the
        /// form into _ram and passes the same firmware and unlock checks as the write. A locked
        /// panel ends here with no message, while the write shows one.
        /// </summary>
        private void btnResetMAC_Click(object sender, EventArgs e)
        {

            //Tolgo lo spostamento dei pulsanti
            toolStrip1.Focus();

            //Apro la comunicazione
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                if (VerificaDatiInseriti())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    FormToStruct();
                    // Prima cosa è verificare la revisione firmware
                    if (!MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        MyComm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }

                    // Verifica se è stata sbloccata la centrale per PrimeLan/PrimeX
                    if (MyComm.VerificaBloccoPrimeLanPrimeX())
                    {
                        MyComm.Programmazione_ON_OFF("ON");

                        MyComm.ResetWhiteListMACPrimeLANPrimeX(ref _ram, ref toolStripProgressBar1);

                        MyComm.Programmazione_ON_OFF("OFF");

                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                
                // Also reached when VerificaDatiInseriti returns false, so the cursor is restored
                // on that path too.
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }

        /// <summary>
        /// Follows the same sequence as btnResetMAC_Click, but clears the IP white list.
        /// </summary>
        private void btnResetIP_Click(object sender, EventArgs e)
        {

            //Tolgo lo spostamento dei pulsanti
            toolStrip1.Focus();

            //Apro la comunicazione
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            try
            {
                if (VerificaDatiInseriti())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    FormToStruct();
                    // Prima cosa è verificare la revisione firmware
                    if (!MyComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        MyComm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }

                    // Verifica se è stata sbloccata la centrale per PrimeLan/PrimeX
                    if (MyComm.VerificaBloccoPrimeLanPrimeX())
                    {
                        MyComm.Programmazione_ON_OFF("ON");

                        MyComm.ResetWhiteListIPPrimeLANPrimeX(ref _ram, ref toolStripProgressBar1);

                        MyComm.Programmazione_ON_OFF("OFF");

                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }

        #endregion

        #region Gestione Comandi Http in uscita

        /// <summary>
        /// Defines the grid's data columns and their look. The constructor calls it once, before
        /// StructToForm; only the rows are cleared here, not the columns.
        /// </summary>
        private void CreaRiepilogoStringheHttp()
        {
            dsStringheHttp.Rows.Clear();

            //Imposto il Key dei dati perché mi serve quando lo cerco nel DataSource
            dsStringheHttp.Band.Key = "RIGHE";

            // Column order matters. _LISTA_EVENTI is index 5, which the ClickCellButton handler
            // tests. The Rows.Add calls follow this order.
            dsStringheHttp.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
            dsStringheHttp.Band.Columns.Add("_DESCRIZIONE");
            dsStringheHttp.Band.Columns.Add("_ID");
            dsStringheHttp.Band.Columns.Add("_URL").ReadOnly = DefaultableBoolean.True;
            // Typed as ushort, so the column holds 16-bit values. FormToStructComandiHttpOut
            // narrows them further to 200 to 20000 when saving.
            dsStringheHttp.Band.Columns.Add("_TIMEOUT", typeof(ushort));
            dsStringheHttp.Band.Columns.Add("_LISTA_EVENTI").ReadOnly = DefaultableBoolean.True;

            // The band key "RIGHE" set above is how the grid layout finds this band by name.
            dgStringheHttp.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 1;

            //Nascondo la colonna ID
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 102);
            // Limits typing to the description size that FormToStructComandiHttpOut stores back
            // into the slot.
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = general.MAX_NUM_SIZE_DESCR_HTTP_OUT;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 260;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 103);
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].Width = 185;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_TIMEOUT"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 104);
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_TIMEOUT"].Width = 80;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Header.Caption = "";
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 115;
        }

        /// <summary>
        /// Passes Row.Index, the row's current position in the grid, on as the HTTP command index.
        /// </summary>
        private void dgStringheHttp_ClickCellButton(object sender, CellEventArgs e)
        {
            // se clicco colonna con bottone visualizzo evento
            if (e.Cell.Column.Index == 5)
            {
                // mostro gli eventi
                ImpostaPannelloListaEventi(e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// Shows the floating panel over the grid, listing the events linked to HTTP command index.
        /// Each non-empty slot of eventi becomes a row with its link state, a decoded description
        /// and the hidden indexes used to unlink it. With no links, one placeholder row is shown.
        /// The columns are cleared and rebuilt on every call.
        /// </summary>
        private void ImpostaPannelloListaEventi(int index)
        {

            // "E" marks the panel as the event list for GridListaOggetti_ClickCellButton and
            // lntEliminaTutti_LinkClicked.
            ListaScelta = "E";

            int codEventoTemp;
            short j;
            short k;
            string sPrimo="";
            string sSecondo="";
            string sLink="";
            UInt16 Num_evento;

            pnlListaOggetti.Left = dgStringheHttp.Left;
            // The panel is placed at the grid's left edge, 170 pixels below the grid's top.
            pnlListaOggetti.Top = 170 + dgStringheHttp.Top;
            pnlListaOggetti.Visible = true;
            lntEliminaTutti.Visible = true;

            // lblIndex shows the command index while the panel is open.
            lblIndex.Text = Convert.ToString(index);

            dsEventiCollegati.Rows.Clear();

            dsEventiCollegati.Band.Key = "RIGHE";
            dsEventiCollegati.Band.Columns.Clear();
            dsEventiCollegati.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_ID_HTTP").ReadOnly = DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_ID_EVENTO").ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(999291, _DatiGlobali.StringheGlobali, 0);

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(999296, _DatiGlobali.StringheGlobali, 0);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_HTTP"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_EVENTO"].Hidden = true;

            //leggo dal primo link all'ultimo contenuti nel comando http out.

            for (short c = 0; c < general.MAX_NUM_EVENTS_HTTP_OUT; c++)
            {

                //se evento diverso da 65535 lo carico nella griglia di output
                if (_ram.comandi_http_out[index].eventi[c] != 65535)
                {

                    // Bit 15 of each linked event word holds the link state and the lower bits
                    // hold the event number. The value 65535 marks an empty slot, so it is skipped
                    // by the check above.
                    int bits = Convert.ToInt32(myLib.general.IsBitSet16(_ram.comandi_http_out[index].eventi[c], 15));

                    // For example, slot value 32773 has bit 15 set, so the link label is entry
                    // 119, and the event number is 5 once bit 15 is cleared.
                    if (bits == 1)
                    {
                        sLink = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 119);
                    }
                    else if (bits == 0)
                    {
                        sLink = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 120);
                    }

                    //Tolgo il bit 15 dell'evento (stato del collegamento)
                    Num_evento = myLib.general.SetBit16(_ram.comandi_http_out[index].eventi[c], 15, false);

                    j = 0;
                    k = 0;

                    // The event number selects its group, and DeterminaLUBound fills j and k for
                    // that group. Only j is used below, as the base subtracted from the event
                    // number: if j were 100, event 105 would be passed on as 5.
                    codEventoTemp = general.DeterminaGruppoEvento(Num_evento);
                    general.DeterminaLUBound(codEventoTemp, ref j, ref k);

                    sPrimo = general.DecodificaTipoEvento_Evento(_ram, codEventoTemp, _DatiGlobali);
                    // The event number is passed as an offset from j, the lower bound that
                    // DeterminaLUBound returns for the event's group.
                    sSecondo = general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, codEventoTemp, Num_evento - j);
                    
                    // Row values: link label, description, empty button cell, command index, slot
                    // index. The last two are used when unlinking.
                    dsEventiCollegati.Rows.Add(sLink, sPrimo + " - " + sSecondo, "", index, c);

                }

            }

            // Rows.Count is 0 only when every slot held 65535.
            if (dsEventiCollegati.Rows.Count == 0)
            {
                // This row has no _SPUNTA value, so the click handler sees DBNull in cell 2 and
                // does nothing for it.
                dsEventiCollegati.Rows.Add("", StringheFunct.CercaStringa(20082, _DatiGlobali.StringheGlobali, 104));
            }

        }
        
        /// <summary>
        /// Only hides the panel. ListaScelta keeps its value, and the rows stay in the data source
        /// until the next call rebuilds them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            //chiudo la finestra
            pnlListaOggetti.Visible = false;
        }
        
        private void dgStringheHttp_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A row index of -1 is excluded before opening the detail page.
            if (e.Row.Index != -1)
            {
                try
                {
                    // _ID is the slot number, so the detail page opens the right command even
                    // after the grid is sorted; the active row's position is passed as well. Any
                    // failure here is ignored.
                    string IDD = e.Row.Cells["_ID"].Value.ToString();
                    _myForm.VaiAScheda("HTTP_IN_USCITA", IDD, "", "", "", dgStringheHttp.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Clicking the image column opens the same detail page as a double click on the row.
        /// </summary>
        private void dgStringheHttp_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    string IDD = e.Cell.Row.Cells["_ID"].Value.ToString();
                    _myForm.VaiAScheda("HTTP_IN_USCITA", IDD, "", "", "", dgStringheHttp.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// An unlink changes only _ram. The panel receives it with the next write from
        /// toolStripButton2.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            if (ListaScelta == "E")
            {
                // Cell 2 (_SPUNTA) is DBNull only on the placeholder row added when no events are
                // linked. Real rows carry "", so only they reach the unlink below.
                if (e.Cell.Row.Cells[2].Value is System.DBNull)
                {

                }
                else
                {
                    Int32 idxHTTP = System.Convert.ToInt32(e.Cell.Row.Cells["_ID_HTTP"].Value);
                    Int32 idxEvento = System.Convert.ToInt32(e.Cell.Row.Cells["_ID_EVENTO"].Value);

                    //se eseguo l'eliminazione ripristino il valore di ritorno

                    _ram.comandi_http_out[idxHTTP].eventi[idxEvento] = 65535;

                }

            }

            if (e.Cell.Row.Cells[2].Value is System.DBNull)
            {

            }
            else
            {
                // Rebuild the panel for the same HTTP command so the freed slot (now 65535)
                // disappears from the list.
                ImpostaPannelloListaEventi((System.Convert.ToInt32(e.Cell.Row.Cells["_ID_HTTP"].Value)));
            }

        }

        /// <summary>
        /// Unlinks every listed event of the open command after a Yes/No confirmation, then redraws
        /// the panel.
        /// </summary>
        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int codEvento = 0;
            int nrEvento = 0;

            // A count of 1 is either the placeholder row or a single link, so "delete all" only
            // asks for confirmation when there are two or more rows.
            if ((GridListaOggetti.Rows.Count > 1) && (MessageBox.Show(StringheFunct.CercaStringa(30039, _DatiGlobali.StringheGlobali, 101), "", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                if (ListaScelta == "E")
                {
                    // For example, with three linked rows, each row's _ID_HTTP and _ID_EVENTO
                    // select its slot. All three slots become 65535, and the redraw shows only the
                    // placeholder.
                    for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                    {
                        codEvento = System.Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID_HTTP"].Value);
                        nrEvento = System.Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID_EVENTO"].Value);
                        //Elimino i link
                        _ram.comandi_http_out[codEvento].eventi[nrEvento] = 65535;
                    }
                }

                // codEvento still holds the _ID_HTTP of the last row processed. Every row belongs
                // to the same command, so the panel is redrawn for that command.
                ImpostaPannelloListaEventi((codEvento));
            }
        }

        #endregion

        #region Interazione con l'utente (Per il controllo CHECKBOX)
        //  Ulteriori informazioni nella dichiarazione delle variabili _userInteraction
        private void ckbApi_KeyDown(object sender, KeyEventArgs e)
        {
            //qui le chiavi di attivazione e disattivazione
            if (e.KeyCode == Keys.Space)
            {
                // Only Space sets the flag; other keys leave it unchanged.
                _userInteraction = true;
            }
        }

        private void ckbApi_MouseDown(object sender, MouseEventArgs e)
        {
            // Set on every mouse press on the box. ckbApi_CheckedChanged clears it after a change
            // to checked.
            _userInteraction = true;
        }
        #endregion Interazione con l'utente

    }// Fine Classe

}// Fine NameSpace
