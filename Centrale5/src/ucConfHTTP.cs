/*
 * Edits the HTTP API key settings and the table of outgoing HTTP strings held in the RAM
 * structure, and builds and tests request URLs for the HTTP API. The constructor sets texts and
 * combos, disables the API controls, builds the grid columns and then copies the RAM data into the
 * controls; FormToStruct copies the edited values back. The key section, the URL wizard and the
 * event list panel all work on _RamGlobale and _DatiGlobali. The wizard composes an https URL from
 * the stored host, the key and the chosen command. The event panel lists and clears the event
 * slots of one outgoing string, marking a cleared slot with 65535. Toggling ckbApi and editing the
 * key text switch the wizard controls on and off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Globalization; //DateTime
using System.Linq;
using Centrale5;
using CustomCheckBox;

namespace Centrale5
{
	public partial class ucConfHTTP : UserControl
	{
        /// <summary>
        /// Shared configuration structure. StructToForm reads it and FormToStruct writes it. It
        /// also supplies the descriptions, terminals and outputs for the combos, and it holds the
        /// event slots that the event list panel reads and clears.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Holds the localized string table passed to every CercaStringa call. It also holds
        /// CommSettings, whose entry 5 supplies the host used in generated URLs.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Supplies the image shown in the detail column and opens the detail page through
        /// VaiAScheda.
        /// </summary>
        private frmMain _myMainForm;
        /// <summary>
        /// Passed to the firmware check in the Load handler and to the event description routine of
        /// the event list.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Living_SmartLAN _LivingSmartLan;

	    /// <summary>
	    /// Builds the toggle's "on" background from the three global skin components; every other
	    /// toggle colour keeps its designer value.
	    /// </summary>
	    private void ApplicaSkin()
        {
			Color coloreSfondo = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            ckbApi.OnBackgroundColor = coloreSfondo;
        }

        /// <summary>
        /// 31/08/07 gestione lista eventi comandi http in ingresso
        /// </summary>
		private string ListaScelta = "";

        /// <summary>
        /// The order of calls matters. The references are stored before ImpostaLingua because
        /// CaricaCombo reads _RamGlobale and _DatiGlobali, and filling cmbPNL12_1 raises its
        /// ValueChanged handler, which indexes _RamGlobale. Inizializza disables the API controls
        /// so that they stay disabled when ckbApi remains unchecked and its CheckedChanged never
        /// fires. The grid columns must exist before StructToForm adds rows to them.
        /// </summary>
        public ucConfHTTP(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Living_SmartLAN LivingSmartLan,  frmMain myMainForm)
		{
            //001
			InitializeComponent();
            ApplicaSkin();
			_RamGlobale = RamGlobale;
			_DatiGlobali = DatiGlobali;
			_Cliente = Cliente;
			_LivingSmartLan = LivingSmartLan;
			_myMainForm = myMainForm;
			ImpostaLingua();
			Inizializza();
			//004 gestione stringhe Http
			CreaRiepilogoStringheHttp();

			// Setting ckbApi.Checked here raises CheckedChanged while _userInteraction is still
			// false. The controls are therefore enabled or left disabled without the message box
			// appearing.
			StructToForm();
		}

        //005
		public void FormToStruct()
        {
            // Writes the key settings first and the string descriptions and timeouts second. Each
            // part swallows its own exceptions, so a failure in the first part does not stop the
            // second.
            FormToStructApiHttp();
			FormToStructComandiHttpOut();
		}

        private void ucConfHTTP_Load(object sender, EventArgs e)
        {
            // The string management group is shown only when FirmwareMaggioreDi returns true for
            // "4.0". When the group is hidden, its rows are still loaded by StructToForm and still
            // written back by FormToStruct.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") == true)
            {
                ug_HTTP_MANAGEMENT.Visible = true;
            }
            else
            {
                ug_HTTP_MANAGEMENT.Visible = false;
            }
        }
		
        /// <summary>
        /// Each text is looked up in the global string table by a section number and an entry
        /// index. The combos are filled after the texts, and CaricaCombo also draws its item texts
        /// from the same table.
        /// </summary>
        void ImpostaLingua() 
		{
			ug_HTTP_API_KEY.Text=StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 100, true);
			lbl_HTTP_API_KEY.Text = StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 101, true);
			btnPulisci_API_KEY.Text = StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 102, true);
            btnGenera_API_KEY.Text = StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 103, true);
            lbl_Abilita_API_HTTP.Text = StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 104, true);
            lblCodeModbus.Text = StringheFunct.CercaStringa(30072, _DatiGlobali.StringheGlobali, 105, true);
            chkHTTPS_API.Text = StringheFunct.CercaStringa(30136, _DatiGlobali.StringheGlobali, 100, true);
            chk_NoDisarmo_API.Text = StringheFunct.CercaStringa(30136, _DatiGlobali.StringheGlobali, 101, true);
            lblWizardGenerazioneURL.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 100, true);
            lblWizardGenerazioneURL_Funzionalita.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 101, true);
            btnWizardGenerazioneURL_URL.Text = StringheFunct.CercaStringa(30147,_DatiGlobali.StringheGlobali,102,true);
            btnWizardGenerazioneURL_TestURL.Text = StringheFunct.CercaStringa(30147,_DatiGlobali.StringheGlobali,103,true);
            lblPNL7_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 104, true);
            lblPNL10_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 105, true);
            lblPNL10_2.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 106, true);
            lblPNL11_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 107, true);
            lblPNL12_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 108, true);
            lblPNL12_2.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 109, true);
            lblPNL13_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 110, true);
            lblPNL13_2.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 111, true);
            lblPNL14_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 112, true);
            lblPNL14_2.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 113, true);
            lblPNL15_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 114, true);
            lblPNL16_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 115, true);
            chkPNL16_1.Text = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 116, true);
            chkFunzHTTPSAvanzate.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 100, true);
            ug_HTTP_MANAGEMENT.Text = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 101, true);

            // The key code combo and the function combo pass 0 and select that item directly. The
            // other combos pass -1, which fails CaricaCombo's list check, so each of them starts
            // on its first item.
            CaricaCombo("CODICE", ref cmbCodeAPIKey, 0);
            CaricaCombo("CMD_HTTP", ref cmbWizardGenerazioneURL_Funzionalita, 0);
            CaricaCombo("AREE", ref cmbPNL10_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL11_1, -1);
            CaricaCombo("USCITE", ref cmbPNL12_1, -1);
            CaricaCombo("ZONE", ref cmbPNL13_1, -1);
            CaricaCombo("AREE", ref cmbPNL14_1, -1);
            CaricaCombo("SCENARI", ref cmbPNL15_1, -1);
            CaricaCombo("AREE", ref cmbPNL16_1, -1);

            // These fill the second-parameter combos of the wizard panels. cmbPNL12_2 is filled
            // here, but GeneraURLComandiHTTPS reads it only while it is visible;
            // cmbPNL12_1_ValueChanged decides that visibility.
            CaricaCombo("INS1", ref cmbPNL10_2, -1);
            CaricaCombo("UDIM", ref cmbPNL12_2, -1);
            CaricaCombo("ESCINC", ref cmbPNL13_2, -1);
            CaricaCombo("INS2", ref cmbPNL14_2, -1);
        }
		
        /// <summary>
        /// Puts the API section into its disabled state, with an empty key and code 0. After this,
        /// the state changes only through ckbApi_CheckedChanged and txt_HTTP_API_KEY_TextChanged.
        /// </summary>
        void Inizializza()
		{
			//001
			txt_HTTP_API_KEY.Text = "";
			cmbCodeAPIKey.Value = 0;
			txt_HTTP_API_KEY.Enabled = false;
			cmbCodeAPIKey.Enabled = false;
			btnPulisci_API_KEY.Enabled = false;
            btnGenera_API_KEY.Enabled = false;
            chkHTTPS_API.Enabled = false;
            chk_NoDisarmo_API.Enabled = false;
            AbilitaDisabilitaWizardURL(false);
		}
		
        /// <summary>
        /// Clears cmb and refills it for the list named by mode. The data value of each item is the
        /// number that later goes into the RAM structure or into a URL parameter, and the display
        /// text comes from RAM descriptions or from the string table. An unknown mode leaves the
        /// combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            int i;
            switch (mode)
            {
                // Adds one item per code slot, keyed by the slot index. sel is assigned directly
                // here, without the list check and first-item fallback that the other modes use.
                case "CODICE":
                    cmb.Items.Clear();
                    for (i = 0; i < _RamGlobale.Codici.Length; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.codici[i].descrizione);
                    }
                    cmb.Value = sel;
                    break;

                case "CMD_HTTP":
                    cmb.Items.Clear();
                    // Value 0 is always present, and GeneraURLComandiHTTPS refuses to build a URL
                    // for it. Values 1 to 11 appear only while the advanced box is checked; 12 to
                    // 16 always appear. Each value is the command number that CodificaComando
                    // translates.
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 143, true));
                    if (chkFunzHTTPSAvanzate.Checked == true)
                    {
                        cmb.Items.Add(1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 144, true));
                        cmb.Items.Add(2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 145, true));
                        cmb.Items.Add(3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 146, true));
                        cmb.Items.Add(4, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 147, true));
                        cmb.Items.Add(5, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 148, true));
                        cmb.Items.Add(6, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 149, true));
                        cmb.Items.Add(7, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 150, true));
                        cmb.Items.Add(8, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 151, true));
                        cmb.Items.Add(9, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 152, true));
                        cmb.Items.Add(10, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 153, true));
                        cmb.Items.Add(11, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 154, true));
                    }
                    cmb.Items.Add(12, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 155, true));
                    cmb.Items.Add(13, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 156, true));
                    cmb.Items.Add(14, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 157, true));
                    cmb.Items.Add(15, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 158, true));
                    cmb.Items.Add(16, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 159, true));

                    cmb.Value = sel;
                    break;

                case "AREE":
                    cmb.Items.Clear();
                    // Area keys run from 0 to MAX_NUM_PARTIZIONI - 1. They become the p1 parameter
                    // of commands 10, 14 and 16.
                    for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione.Trim());
                    }
                    // When ImpostaLingua passes -1, this check fails and the first area is
                    // selected.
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
                    cmb.Items.Clear();
                    // Scenario keys run from 0 to MAX_NUM_MODI_INS - 1. They become the p1
                    // parameter of commands 11 and 15.
                    for (i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione.Trim());
                    }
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
                    cmb.Items.Clear();
                    // The five fixed outputs are keyed from MAX_NUM_ZONE upward.
                    // cmbPNL12_1_ValueChanged tells them apart from terminals by comparing the key
                    // with MAX_NUM_ZONE. For example, key MAX_NUM_ZONE + 2 maps back to Uscite[2].
                    cmb.Items.Add(general.MAX_NUM_ZONE, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 2, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 3, _RamGlobale.Descrizioni.uscitefisse[3].descrizione);
                    cmb.Items.Add(general.MAX_NUM_ZONE + 4, _RamGlobale.Descrizioni.uscitefisse[4].descrizione);
                    // After the fixed outputs, only terminals of type 1 or 2 are listed, each
                    // keyed by its physical index.
                    for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 1 || _RamGlobale.Terminali[i].tipo_term == 2)
                        {
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione.Trim());
                        }
                    }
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
                    cmb.Items.Clear();
                    // Terminals of type 0, 2 or 3 are listed under their own index. A type 3
                    // terminal also adds a second entry keyed i + MAX_NUM_TERMINALI_LOGICI, whose
                    // description is read at that same offset in logici.
                    for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.Terminali[i].tipo_term == 0 || _RamGlobale.Terminali[i].tipo_term == 2 || _RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione.Trim());
                        }
                        if (_RamGlobale.Terminali[i].tipo_term == 3)
                        {
                            cmb.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim());
                        }
                    }
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;
                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }
                    break;

                // The remaining modes are fixed lists. INS1 and INS2 are keyed from 1, and UDIM
                // and ESCINC from 0. The key is what goes into the p2 parameter of the URL.
                case "INS1":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 160, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 161, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 162, true));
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
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 163, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 164, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 165, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 166, true));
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
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 167, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 168, true));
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
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 169, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 170, true));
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
		
        /// <summary>
        /// 004
        /// crea la griglia di riepilogo
        /// </summary>
        void CreaRiepilogoStringheHttp()
        {
            // Builds the column layout once, from the constructor. StructToForm_ComandiHttpOut
            // only clears rows, so the column order here must match the order of values it passes
            // to Rows.Add: image, description, id, URL, timeout, button text.
            dsStringheHttp.Rows.Clear();

            dsStringheHttp.Band.Key = "RIGHE";
            dsStringheHttp.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsStringheHttp.Band.Columns.Add("_DESCRIZIONE");
            dsStringheHttp.Band.Columns.Add("_ID");
            dsStringheHttp.Band.Columns.Add("_URL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsStringheHttp.Band.Columns.Add("_TIMEOUT", typeof(ushort));
            dsStringheHttp.Band.Columns.Add("_LISTA_EVENTI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            dgStringheHttp.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 1;

            // _ID stays hidden, but FormToStructComandiHttpOut and both detail handlers read it
            // back to find the RAM slot of each row.
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 102, true);
            // Limits typing to the size of the description field. FormToStructComandiHttpOut
            // stores the trimmed text as a char array.
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 260;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // This image-style column holds the detail icon. dgStringheHttp_ClickCell opens the
            // detail page when the icon is clicked.
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 103, true);
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_URL"].Width = 325;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_TIMEOUT"].Header.Caption = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 104, true);
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_TIMEOUT"].Width = 80;

            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Header.Caption = "";
            // This button-style column sits at index 5. dgStringheHttp_ClickCellButton tests for
            // that index to open the event list.
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            dgStringheHttp.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 115;

        }
        
        /// <summary>
        /// 001
        /// passa dalla struttura della centrale alla form
        /// </summary>
        private void StructToFormApiHttp()
        {
            // Loads the five key settings from _RamGlobale.SmartLan.ApiKey. If any assignment
            // throws, the controls after it keep their previous values and the exception is
            // swallowed.
            try
            {
                //001 x anagrafe clienti
                ckbApi.Checked = _RamGlobale.SmartLan.ApiKey.Enabled;
                // When the stored key differs from the current text, TextChanged runs after
                // CheckedChanged. The wizard's enabled state then follows the key text rather than
                // the toggle.
                txt_HTTP_API_KEY.Text = _RamGlobale.SmartLan.ApiKey.ApiKey;
                cmbCodeAPIKey.Value = _RamGlobale.SmartLan.ApiKey.CodeApiKey;
                chkHTTPS_API.Checked = _RamGlobale.SmartLan.ApiKey.isHttps;
                chk_NoDisarmo_API.Checked = _RamGlobale.SmartLan.ApiKey.isDisabilitatoDisarmo;
            }
            catch
            {
            }

        }

        /// <summary>
        /// 004
        /// passa dalla struttura della centrale alla form la griglia contatti
        /// </summary>
        private void StructToForm_ComandiHttpOut()
        {
            // Rows are rebuilt from scratch, one per slot from 0 to MAX_NUM_STRINGHE_HTTP_OUT - 1,
            // so each row index equals its hidden _ID after a load.
            dsStringheHttp.Rows.Clear();

            try
            {
                for (int wi = 0; wi < general.MAX_NUM_STRINGHE_HTTP_OUT; wi++)
                {
                    // Description and URL are char arrays, converted to strings and trimmed. An
                    // exception ends the loop and leaves only the rows already added.
                    dsStringheHttp.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                            new string(_RamGlobale.comandi_http_out[wi].descrizione).Trim(),
                                            wi,
                                            new string(_RamGlobale.comandi_http_out[wi].stringa).Trim(),
                                            _RamGlobale.comandi_http_out[wi].timeout,
                                            StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 105,true));
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// 001
        /// passa dalla struttura della centrale alla form
        /// </summary>
        public void StructToForm()
        {
            // Loads the key settings first and the grid second; each part swallows its own
            // exceptions.
            StructToFormApiHttp();
            StructToForm_ComandiHttpOut();
        }
        
        /// <summary>
        /// 001
        /// passa dalla form alla struttura Anagrafe Impianto
        /// </summary>
        private void FormToStructApiHttp()
        {
            // Stores the key settings back into _RamGlobale. An exception on any line leaves the
            // later fields unchanged and is swallowed.
            try
            {
                //001 x anagrafe clienti
                _RamGlobale.SmartLan.ApiKey.Enabled = ckbApi.Checked;
                _RamGlobale.SmartLan.ApiKey.ApiKey = txt_HTTP_API_KEY.Text.Trim();
                // Convert.ToUInt16 gives 0 when the combo has no value.
                _RamGlobale.SmartLan.ApiKey.CodeApiKey = Convert.ToUInt16(cmbCodeAPIKey.Value);
                _RamGlobale.SmartLan.ApiKey.isHttps = chkHTTPS_API.Checked;
                _RamGlobale.SmartLan.ApiKey.isDisabilitatoDisarmo = chk_NoDisarmo_API.Checked;
			}
			catch
			{
			}
		}
		
        /// <summary>
        /// 004
        /// passa dalla griglia stringhe HTTP alla struttura della centrale
        /// </summary>
        private void FormToStructComandiHttpOut()
        {
            // Walks the first MAX_NUM_STRINGHE_HTTP_OUT grid rows and writes each one to the slot
            // named by its _ID, so a re-sorted grid still lands in the right slots. Only the
            // description and the timeout are written, because the URL column is read-only here.
            try
            {
                int wIndex=0;
                for (int wi = 0; wi < general.MAX_NUM_STRINGHE_HTTP_OUT; wi++)
                {
                    //quest parametro contiene il numero della stringa HTTP OUT
                    wIndex = Convert.ToInt32(dgStringheHttp.Rows[wi].Cells["_ID"].Value);

                    _RamGlobale.comandi_http_out[wIndex].descrizione = dgStringheHttp.Rows[wi].Cells["_DESCRIZIONE"].Value.ToString().Trim().ToCharArray();
                    // A missing or out-of-range timeout is replaced with 200. For example, 150
                    // becomes 200, 5000 stays 5000 and 25000 becomes 200. A value too large for
                    // UInt16 throws instead, and the catch ends the loop, leaving the later rows
                    // unwritten.
                    if(dgStringheHttp.Rows[wi].Cells["_TIMEOUT"].Value == null ||
                       dgStringheHttp.Rows[wi].Cells["_TIMEOUT"].Value == System.DBNull.Value ||
                       Convert.ToUInt16(dgStringheHttp.Rows[wi].Cells["_TIMEOUT"].Value)<200 || 
                       Convert.ToUInt16(dgStringheHttp.Rows[wi].Cells["_TIMEOUT"].Value)>20000)
                    {
                        _RamGlobale.comandi_http_out[wIndex].timeout=200;
                    }
                    else
                    {
                        _RamGlobale.comandi_http_out[wIndex].timeout = Convert.ToUInt16(dgStringheHttp.Rows[wi].Cells["_TIMEOUT"].Value);
                    }
                }
            }
			catch
			{
			}
		}

        /// <summary>
        /// apre la lista degli eventi collegati alla stringa HTTP
        /// </summary>
        private void dgStringheHttp_ClickCellButton(object sender, CellEventArgs e)
        {
            // Column 5 is _LISTA_EVENTI in the order set by CreaRiepilogoStringheHttp. The row
            // index is passed as the slot index; it equals _ID as rows are loaded.
            if (e.Cell.Column.Index == 5)
            {
                ImpostaPannelloListaEventi(e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// 31/08/07 
        /// doppio click su una riga del contatto elettronico apre la scheda dettaglio.
        /// </summary>
        private void dgStringheHttp_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Opens the detail page with the hidden _ID as the slot number and the active row
            // index as the last argument, both as strings. A failing lookup is swallowed.
            if (e.Row.Index != -1)
            {
                try
                {
                    string Parametro1 = e.Row.Cells["_ID"].Value.ToString();
                    _myMainForm.VaiAScheda("HTTP_IN_USCITA", Parametro1, "", "", "", dgStringheHttp.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }
		
        /// <summary>
        /// permette di aprire la scheda quando si clicca sull'apposita icona.
        /// in questo caso il coordinate del cell non coincidono con quelli della row e quindi non è possibile utilizzare
        /// l'evento doppio click
        /// </summary>
        private void dgStringheHttp_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Makes the same call as the double-click handler, reached by a single click on the
            // icon column. A null _ID or ActiveRow throws, and the exception is swallowed.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    string Parametro1 = e.Cell.Row.Cells["_ID"].Value.ToString();
                    _myMainForm.VaiAScheda("HTTP_IN_USCITA", Parametro1, "", "", "", dgStringheHttp.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Elimina un elemento dalla lista degli elementi/eventi
        /// </summary>
		private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
		{
            // Deletes only while the event list is shown (ListaScelta "E") and only for real event
            // rows. The placeholder row added for an empty list has no third value, so its _SPUNTA
            // cell is DBNull, while event rows carry "". Writing 65535 frees the slot, and
            // ImpostaPannelloListaEventi skips that value.
            if((ListaScelta == "E")&& e.Cell.Row.Cells[2].Value != System.DBNull.Value)
			{
				_RamGlobale.comandi_http_out[Convert.ToInt32(e.Cell.Row.Cells["_ID_HTTP"].Value)].eventi[Convert.ToInt32(e.Cell.Row.Cells["_ID_EVENTO"].Value)] = (ushort)65535;
			}

      		if(e.Cell.Row.Cells[2].Value != System.DBNull.Value)
			{
				// Rebuilds the list for the same string so the removed event disappears at once.
				ImpostaPannelloListaEventi(Convert.ToInt32(e.Cell.Row.Cells["_ID_HTTP"].Value));
			}

		}
		
        /// <summary>
        /// Crea la griglia riepilogativa
        /// </summary>
        void ImpostaPannelloListaEventi(int index)
        {
            // Shows the event list panel over the grid and fills it with the events linked to
            // outgoing string index. Columns are cleared and re-added on every call, so the method
            // can run repeatedly on the same data source.
            int fLogico;
            int fMask;
            int Gruppo;
            string Stato = "";
            string descrizione;
            short i = 0;
            short j = 0;
            short wUbound = 0;

            //gestione pannello
            pnlListaOggetti.Left = dgStringheHttp.Left;
            // Places the panel 120 pixels below the top of the grid, aligned with its left edge.
            pnlListaOggetti.Top = 120 + dgStringheHttp.Top;
            pnlListaOggetti.Visible = true;
            lntEliminaTutti.Visible = true;

            // Marks the panel as the event list. This enables deletion in
            // GridListaOggetti_ClickCellButton and in lntEliminaTutti_LinkClicked.
            ListaScelta = "E";

            dsEventiCollegati.Rows.Clear();

            //definizione colonne
            dsEventiCollegati.Band.Key = "RIGHE";
            dsEventiCollegati.Band.Columns.Clear();
            dsEventiCollegati.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_ID_HTTP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsEventiCollegati.Band.Columns.Add("_ID_EVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9192, _DatiGlobali.StringheGlobali, 0, true);

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);
            //nascondo le colonne di riferimento alla posizione dell'evento
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_HTTP"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_EVENTO"].Hidden = true;
            // Slots equal to 65535 are empty and skipped. Every other slot gets one row, which
            // stores index and j in hidden columns so the slot can be cleared later.
            for (j = 0; j < general.MAX_NUM_EVENTS_HTTP_OUT; j++)
            {
                if (_RamGlobale.comandi_http_out[index].eventi[j] != 65535)
                {
                    // Bit 15 of the slot only selects which of two status texts goes in the first
                    // column. The bit is cleared before the event number is decoded. For example,
                    // 0x8005 gives fLogico 1 and fMask 5.
                    fLogico = Convert.ToInt32(myLib.general.IsBitSet16(_RamGlobale.comandi_http_out[index].eventi[j], 15));
                    if (fLogico == 1)
                    {
                        Stato = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 119, true);
                    }
                    else if (fLogico == 0)
                    {
                        Stato = StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 120, true);
                    }
                    fMask = myLib.general.SetBit16(_RamGlobale.comandi_http_out[index].eventi[j], 15, false);

                    //002 imposto il gruppo 
                    Gruppo = general.DeterminaGruppoEvento((ushort)fMask);

                    //002 imposto l'lbound il ubound
                    general.DeterminaLUBound(Gruppo, ref i, ref wUbound);

                    // DeterminaGruppoEvento gives the group, which selects the type text.
                    // DeterminaLUBound returns the group's first value in i, and fMask - i is the
                    // event's position inside its group. For example, fMask 5 with i equal to 3
                    // gives 2.
                    string tmp = general.DecodificaTipoEvento_Evento(_RamGlobale, Gruppo, _DatiGlobali);
                    descrizione = general.CodificaDescrizioneEventi(_RamGlobale, _Cliente, _DatiGlobali, Gruppo, fMask - i);

                    descrizione = tmp + " - " + descrizione;
                    // The third value "" marks the row as a real event for both delete handlers.
                    dsEventiCollegati.Rows.Add(Stato, descrizione, "", index, j);

                }
            }
			if(dsEventiCollegati.Rows.Count==0)
			{
				// With no linked events, a single message row is added with only two values. Its
				// hidden id columns stay empty, so the row cannot be deleted.
				dsEventiCollegati.Rows.Add("",StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 104, true));
			}

        }


		
        /// <summary>
        /// 10/07/07 pannello eventi lista elementi : uscita da pannello
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its rows remain until the next ImpostaPannelloListaEventi
            // call.
            pnlListaOggetti.Visible = false;
		}


		
        /// <summary>
        /// 10/07/07 Elimina tutti gli elementi dalla lista
        /// </summary>
        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int index = 0;
            int indexApp = 0;
            // Runs only when there is more than one row, and asks for confirmation first. Each
            // listed slot is set to 65535, and then the list is rebuilt for the string index of
            // the last row visited.
            if (GridListaOggetti.Rows.Count > 1)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(30039, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (ListaScelta == "E")
                    {
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            index = Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID_HTTP"].Value);
                            indexApp = Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID_EVENTO"].Value);

                            _RamGlobale.comandi_http_out[index].eventi[indexApp] = 65535;
                        }
                    }
                    ImpostaPannelloListaEventi(index);
                }	
            }
		}


		
		 /// <summary>
        /// 24/10/07 genera API KEY casuale
        /// </summary>
        private void btnGenera_API_KEY_Click(object sender, EventArgs e)
        {
            // A new GUID in its default 36-character hyphenated form becomes the key. The
            // TextChanged handler then enables the wizard.
            Guid myID = Guid.NewGuid();
			txt_HTTP_API_KEY.Text = myID.ToString();
		}
		
        /// <summary>
        /// 24/10/07 PULISCI API KEY
        /// </summary>
        private void btnPulisci_API_KEY_Click(object sender, EventArgs e)
        {
			// Empties the key, which disables the wizard controls through TextChanged.
			txt_HTTP_API_KEY.Text = "";
		}

        // CambiaData 07/10/2020
        private void ckbApi_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the key and resets the code to 0. Checking shows a message only
            // when the change came from a click or the space key, as recorded by the MouseDown and
            // KeyDown handlers. The flag is then reset, so later programmatic changes stay silent.
            if (!ckbApi.Checked)
            {
                txt_HTTP_API_KEY.Text = "";
                cmbCodeAPIKey.Value = 0;
            }
            
            else
            {
                if (_userInteraction)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30200, _DatiGlobali.StringheGlobali, 0, true));
                }                
                _userInteraction = false;

            }

            // Every key control follows the toggle. The wizard is switched here too, though a
            // later change to the key text can switch it again.
            txt_HTTP_API_KEY.Enabled = ckbApi.Checked;
			cmbCodeAPIKey.Enabled = ckbApi.Checked;
			btnPulisci_API_KEY.Enabled = ckbApi.Checked;
            btnGenera_API_KEY.Enabled = ckbApi.Checked;
            chkHTTPS_API.Enabled = ckbApi.Checked;
            chk_NoDisarmo_API.Enabled = ckbApi.Checked;

            AbilitaDisabilitaWizardURL(ckbApi.Checked);
        }

        /// <summary>
        /// Enables or disables the whole URL wizard at once. The test button is left out because
        /// its state follows the URL text in txtWizardGenerazioneURL_URL_TextChanged.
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
        /// Maps a wizard function number to the cmd value of the URL; for example, 7 gives
        /// get_log_elements. Numbers outside 1 to 16, including 0, give an empty string.
        /// </summary>
        private string CodificaComando(int comando)
        {
            string CodificaComando = "";

            switch (comando)
            {
                case 1:
                    CodificaComando = "version";
                    break;
                case 2:
                    CodificaComando = "ping";
                    break;
                case 3:
                    CodificaComando = "get_zones_status";
                    break;
                case 4:
                    CodificaComando = "get_outputs_status";
                    break;
                case 5:
                    CodificaComando = "get_partitions_status";
                    break;
                case 6:
                    CodificaComando = "get_scenarios_status";
                    break;
                case 7:
                    CodificaComando = "get_log_elements";
                    break;
                case 8:
                    CodificaComando = "get_gsm_status";
                    break;
                case 9:
                    CodificaComando = "get_faults_status";
                    break;
                case 10:
                    CodificaComando = "get_partitions_nrz";
                    break;
                case 11:
                    CodificaComando = "get_scenarios_nrz";
                    break;
                case 12:
                    CodificaComando = "set_outputs_mode";
                    break;
                case 13:
                    CodificaComando = "set_zones_mode";
                    break;
                case 14:
                    CodificaComando = "set_partitions_mode";
                    break;
                case 15:
                    CodificaComando = "set_scenarios_mode";
                    break;
                case 16:
                    CodificaComando = "set_partitions_mode";
                    break;
            }
            
            return CodificaComando;
        }

        /// <summary>
        /// Builds the URL from the host in CommSettings[5], the trimmed key and the selected
        /// function. If an input is missing, it shows one message for the first missing input and
        /// returns an empty string.
        /// </summary>
        private string GeneraURLComandiHTTPS()
        {

            string url_finale = "";
            string[] Split = null;
            bool IPValido = true;

            if (_DatiGlobali.CommSettings[5].IPAddress == null)
            {
                IPValido = false;
            }
            else
            {
                // Only the text before the first colon is kept, so an address stored as host:port
                // yields just the host.
                Split = _DatiGlobali.CommSettings[5].IPAddress.Split(':');
                if (Split.Length > 0)
                {
                    if (Split[0].Trim()=="")
                    {
                        IPValido = false;
                    }
                }
                else
                {
                    IPValido = false;
                }
            }
            
            // All three inputs must be present; function 0 counts as no function chosen.
            if (IPValido && 
                txt_HTTP_API_KEY.Text.Trim() != "" &&
                Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) != 0)
            {
                url_finale = "https://";
                url_finale += Split[0];
                url_finale += "/cgi-bin/api.cgi?apikey=" + txt_HTTP_API_KEY.Text.Trim();
                url_finale += "&cmd=" + CodificaComando(Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value));
                // Functions without a case here add no parameters. The parameters are the data
                // values set by CaricaCombo, or the numeric box value, converted to strings.
                switch (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
                {
                    case 7:
                        url_finale += "&p1=" + Convert.ToString(nudPNL7_1.Value);
                        break;
                    case 10:
                        url_finale += "&p1=" + Convert.ToString(cmbPNL10_1.Value) +
                                      "&p2=" + Convert.ToString(cmbPNL10_2.Value);
                        break;
                    case 11:
                        url_finale += "&p1=" + Convert.ToString(cmbPNL11_1.Value);
                        break;
                    case 12:
                        // Whichever control is visible supplies p2. cmbPNL12_1_ValueChanged shows
                        // either nudPNL12_2 or cmbPNL12_2 according to bit 6 of the chosen
                        // output's options.
                        if (cmbPNL12_2.Visible)
                        {
                            url_finale += "&p1=" + Convert.ToString(cmbPNL12_1.Value) +
                                          "&p2=" + Convert.ToString(cmbPNL12_2.Value);
                        }
                        else
                        {
                            url_finale += "&p1=" + Convert.ToString(cmbPNL12_1.Value) +
                                          "&p2=" + Convert.ToString(nudPNL12_2.Value);
                        }
                        break;
                    case 13:
                        url_finale += "&p1=" + Convert.ToString(cmbPNL13_1.Value) +
                                      "&p2=" + Convert.ToString(cmbPNL13_2.Value);
                        break;
                    case 14:
                        url_finale += "&p1=" + Convert.ToString(cmbPNL14_1.Value) +
                                      "&p2=" + Convert.ToString(cmbPNL14_2.Value);
                        break;
                    case 15:
                        url_finale += "&p1=" + Convert.ToString(cmbPNL15_1.Value);
                        break;
                    case 16:
                        // With the box checked, p2 is fixed at 5; otherwise only p1 is sent.
                        if (chkPNL16_1.Checked == true)
                        {
                            url_finale += "&p1=" + Convert.ToString(cmbPNL16_1.Value) +
                                          "&p2=5";
                        }
                        else
                        {
                            url_finale += "&p1=" + Convert.ToString(cmbPNL16_1.Value);
                        }
                        break;
                }
                
            }
            else
            {
                // The checks follow the same order as the condition above, so only the first
                // missing input is reported.
                if (!IPValido)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 171, true));
                }
                else if (txt_HTTP_API_KEY.Text.Trim() == "")
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 172, true));
                }
                else if (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) == 0)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 173, true));
                }
            }
            
            return url_finale;
        }

        /// <summary>
        /// An empty result clears the URL box, and its TextChanged handler then disables the test
        /// button.
        /// </summary>
        private void btnWizardGenerazioneURL_URL_Click(object sender, EventArgs e)
        {
            string url_finale = GeneraURLComandiHTTPS();
            txtWizardGenerazioneURL_URL.Text = url_finale;
        }

        private void cmbWizardGenerazioneURL_Funzionalita_ValueChanged(object sender, EventArgs e)
        {
            // Shows only the parameter panel of the selected function; all the panels share one
            // location, so at most one is seen at a time. Other functions hide every panel.
            // Clearing the URL afterwards forces a new URL to be generated and disables the test
            // button.
            switch (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
            {
                case 7:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 10:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 11:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 12:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 13:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 14:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 15:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 16:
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

        private void txt_HTTP_API_KEY_TextChanged(object sender, EventArgs e)
        {
            // Enables the wizard only while the key is not blank, whatever the state of the toggle
            // at that moment.
            AbilitaDisabilitaWizardURL(txt_HTTP_API_KEY.Text.Trim() != "");
        }

        private void btnWizardGenerazioneURL_TestURL_Click(object sender, EventArgs e)
        {
            string tempIdAPIHTTP = "";
            string esitoAPIHTTP = "";

            // Sends the function number and the current URL text to MyCloud.TestApiHTTP, which
            // returns an id and an outcome through the two ref strings. Both are then shown in a
            // modal dialog. The wait cursor covers only the call.
            Cursor = Cursors.WaitCursor;

            myLib.MyCloud cloud = new myLib.MyCloud();
            cloud.TestApiHTTP(Convert.ToUInt32(cmbWizardGenerazioneURL_Funzionalita.Value), txtWizardGenerazioneURL_URL.Text, ref tempIdAPIHTTP, ref esitoAPIHTTP, _DatiGlobali);

            Cursor = Cursors.Default;

            frmMyMsgboxAPIHTTO fapihttp = new frmMyMsgboxAPIHTTO(_DatiGlobali, "", esitoAPIHTTP, tempIdAPIHTTP);
            fapihttp.ShowDialog(this);
        }

        private void txtWizardGenerazioneURL_URL_TextChanged(object sender, EventArgs e)
        {
            // The test button can be used only while the URL box holds non-blank text.
            btnWizardGenerazioneURL_TestURL.Enabled = txtWizardGenerazioneURL_URL.Text.Trim() != "";
        }

        private void chkFunzHTTPSAvanzate_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the function list with or without functions 1 to 11 and resets the selection
            // to 0, so a function hidden by unchecking cannot stay selected.
            CaricaCombo("CMD_HTTP", ref cmbWizardGenerazioneURL_Funzionalita, 0);
        }

        private void cmbPNL12_1_ValueChanged(object sender, EventArgs e)
        {
            // A null value converts to 0. Keys at or above MAX_NUM_ZONE are fixed outputs and
            // index Uscite after subtracting MAX_NUM_ZONE; smaller keys index Terminali directly.
            // If bit 6 of the options is set, the numeric box is shown; if clear, the combo is
            // shown. GeneraURLComandiHTTPS reads whichever of the two is visible.
            uint Indice = Convert.ToUInt32(cmbPNL12_1.Value);
            bool OutMono = false;

            if (Indice >= general.MAX_NUM_ZONE)
            {
                OutMono = myLib.general.IsBitSet(_RamGlobale.Uscite[(int)Indice - general.MAX_NUM_ZONE].opt_out.opzioni, 6);
            }
            else
            {
                OutMono = myLib.general.IsBitSet(_RamGlobale.Terminali[(int)Indice].opt_out.opzioni, 6);
            }

            if (OutMono)
            {
                nudPNL12_2.Visible = true;
                cmbPNL12_2.Visible = false;
            }
            else
            {
                nudPNL12_2.Visible = false;
                cmbPNL12_2.Visible = true;
            }
        }

        private void ckbApi_MouseDown(object sender, MouseEventArgs e)
        {
            // Records that the next CheckedChanged comes from the user, so its message is shown.
            _userInteraction = true;
        }

        private void ckbApi_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the space key sets the flag; other keys leave it unchanged.
            if (e.KeyCode == Keys.Space)
            {
                _userInteraction = true;
            }
        }

        #region Variabili Locali 
        //015d
        private bool _userInteraction; // CambiaData 07/10/2020
        #endregion
    }
}
