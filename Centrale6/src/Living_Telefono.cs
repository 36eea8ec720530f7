/*
 * Edits the call or report destinations kept in the _ram structure: number or IP address, type,
 * customer code, options, area mask and encryption key. On Load, StructToForm copies the entry at
 * _NUMTEL[0] into the controls. FormToStruct copies the controls back on closing, before a panel
 * write, before printing and before stepping to another destination. In multi mode the form starts
 * blank, and only the controls the user changed, tracked in DCampiModificati, are copied to every
 * index in _sIDTelefoniS. Panel reads and writes go through a new Comm object per click. The
 * encryption handlers keep the key text, its hex or character form and its maximum length
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using myLib;
namespace Centrale6
{
    /// <summary>
    /// Settings form for one destination, or, when _sIDTelefoniS is not empty, for several
    /// destinations edited together.
    /// </summary>
    public class Living_Telefono : Form
    {
        /// <summary>
        /// Only the toolstrip takes the skin colour, built from the three RGB components in
        /// general. It is called right after InitializeComponent because toolStrip1 must already
        /// exist.
        /// </summary>
        private void ApplicaSkin()
        {
            Color cBackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            toolStrip1.BackColor = cBackColor;
        }

        /// <summary>
        /// Supplies the localized strings (StringheGlobali) and the group permissions that
        /// ImpostaLingua checks.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Every load and save works on this structure: NumeriTel, Descrizioni, portaNexus and
        /// sia_ip_url are all indexed by a destination index taken from _NUMTEL or _sIDTelefoniS.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds destination indices into _ram.NumeriTel. Index 0 is the one shown, and the first
        /// _nDev entries are used for panel reads and writes.
        /// </summary>
        public byte[] _NUMTEL; //1 o 2 in caso di multiprogrammazione
        /// <summary>
        /// Number of destinations that the read and write buttons handle. Above 1, the loops walk
        /// _NUMTEL[0] to _NUMTEL[_nDev - 1].
        /// </summary>
        private byte _nDev;
        //elementi del form - stampa
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        // cliente = idS della tabella (clienti) identifica il singolo impianto - punto di accesso al db
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Used for page navigation through VaiAScheda, as the starting point handed to
        /// general.TrovaFrmMain for Comm, and for its _ActiveTab, which the firmware check receives
        /// by reference.
        /// </summary>
        private frmMain _myForm;
        //variabili gestione multiprg
        public bool _isMultiPRG;
        /// <summary>
        /// These three values only feed navigation. toolStripButton4 chooses the target page from
        /// _sWhere, and the active row is handed to VaiAScheda. The arrow buttons keep that row in
        /// step with _NUMTEL[0].
        /// </summary>
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;

        /// <summary>
        /// Multi-destination mode is chosen by a non-empty sIDTelefoniS. ImpostaLingua must run
        /// before Inizializza_multiprg because the latter hides controls the former labels.
        /// </summary>
        public Living_Telefono(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] NUMTEL, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sIDTelefoniS, string sWhere, string sParWhere, string sActiveRow)
        {
            // InitializeComponent must come first, because ApplicaSkin and every later step use
            // designer controls.
            InitializeComponent();
            ApplicaSkin();
            // The constructor only stores these references. The controls are filled from _ram
            // later, in the Load handler.
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _NUMTEL = NUMTEL;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            _sIDTelefoniS = sIDTelefoniS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;

            // Any non-empty id list selects multi mode, even one that holds a single id.
            if (_sIDTelefoniS != "")
            {
                _isMultiPRG = true;
                // Focus goes to the description label, which is not an input. tbDescr is disabled
                // a moment later in Inizializza_multiprg.
                lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }
            ImpostaLingua();
            Inizializza_multiprg();
        }

        /// <summary>
        /// In multi-destination mode, the fields that identify a single destination are hidden or
        /// disabled, along with panel I/O and navigation. The clear links become available.
        /// </summary>
        private void Inizializza_multiprg()
        {
            // toolStripButton1 and 2 read and write the panel, and 5 and 6 step between
            // destinations. All of them work on the single index _NUMTEL[0], so they are hidden
            // here. groupBox1 holds the IP, port and URL fields, which FormToStruct_multiprg never
            // writes.
            if (_isMultiPRG)
            {
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                tbDescr.Enabled = false;
                lblNumeroTel.Visible = false;
                tbNumero.Visible = false;
                groupBox1.Visible = false; ;
                lnklblClear1.Visible = true;
                lnklblClear2.Visible = true;
                btnTelefonataFallita.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
            }
            else
            {
                // In single mode only the description and the clear links are set here. The other
                // controls keep their designer visibility.
                tbDescr.Enabled = true;
                lnklblClear1.Visible = false;
                lnklblClear2.Visible = false;
            }
        }


        
        /// <summary>
        /// Only "CRIP" is handled. Item values 0 to 3 match the cases in GestioneChiaveCriptazione
        /// and cmbCriptazione_ValueChanged, and any other mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            if (mode == "CRIP")
            {
                // Clearing first lets the method run again without duplicating items. The item
                // texts come from string 9837, sub-entries 100 to 103.
                cmb.Items.Clear();
                cmb.Items.Add(0, StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 100, true));
                cmb.Items.Add(1, StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 101, true));
                cmb.Items.Add(2, StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 102, true));
                cmb.Items.Add(3, StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 103, true));
                // sel is an index, not a value. The handler is already attached by
                // InitializeComponent, so this raises cmbCriptazione_ValueChanged. Its indexer
                // write to DCampiModificati adds the key before Load exists, and Load's Clear
                // removes it again.
                cmb.SelectedIndex = sel;
            }

        }


        /// <summary>
        /// The constructor calls this before Load. It sets captions, fills the type and encryption
        /// combos, adapts the area boxes to the panel model, picks the brand's default keys and
        /// applies permissions. Change events raised here are later discarded by
        /// DCampiModificati.Clear in Load.
        /// </summary>
        public void ImpostaLingua()
        {

            // Only ps.Brand is read from this object, to pick the default keys further down.
            Personal.personalSettings ps = new Personal.personalSettings();

            // The tooltips belong to read (1), write (2), print (3) and back (4), following the
            // click handlers below.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30037, _DatiGlobali.StringheGlobali, 105, true);
            lblNumeroTel.Text = StringheFunct.CercaStringa(9026, _DatiGlobali.StringheGlobali, 0, true);
            // The item values are the raw type codes stored in data.tipo, so they are not
            // consecutive: 0, 1, 7 and 11.
            cbTipo.Items.Add(0, StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100, true)); //Intervento diretto
            cbTipo.Items.Add(1, StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 101, true)); //Segnalazione-Protezione civile
            cbTipo.Items.Add(7, StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true)); //Powerlink
            cbTipo.Items.Add(11, StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 111, true));  //IP Dialer
            ultraLabel1.Text = StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true);
            ultraLabel5.Text = StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali, 0, true);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            groupBox1.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 111, true) + " " + StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);

            // No type is selected yet at this point, so SelectedIndex is -1 and the else branch
            // runs: the number box is enabled, the IP box is disabled and the code is limited to
            // four characters. cbTipo_ValueChanged sets these controls again once a type is
            // chosen.
            if (cbTipo.SelectedIndex == 8 || cbTipo.SelectedIndex == 11)
            {
                txtCodiceCliente.MaxLength = 6;
                if (cbTipo.SelectedIndex == 11)
                {
                    tbNumero.Enabled = false;
                    tbip.Enabled = true;
                }
                else
                {
                    tbNumero.Enabled = true;
                    tbip.Enabled = false;
                }
            }
            else
            {
                tbNumero.Enabled = true;
                tbip.Enabled = false;
                txtCodiceCliente.MaxLength = 4;
            }

            // Fills levels 0 to 3 and selects level 0. Through cmbCriptazione_ValueChanged, this
            // empties the key and disables it.
            CaricaCombo("CRIP", ref cmbCriptazione, 0);

            // The group is hidden in the designer and is shown here for every model.
            ugbAree.Visible = true;

            // Models 0 and 1 use only the first ten areas, so the labels come from the
            // descriptions and areas 11 to 30 are hidden. Other models keep all 30 boxes with
            // their designer captions.
            switch (_Cliente.Modello)
            {
                case 0:
                    // AREE
                    uceArea_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // AREE
                    uceArea_11.Visible = false;
                    uceArea_12.Visible = false;
                    uceArea_13.Visible = false;
                    uceArea_14.Visible = false;
                    uceArea_15.Visible = false;
                    uceArea_16.Visible = false;
                    uceArea_17.Visible = false;
                    uceArea_18.Visible = false;
                    uceArea_19.Visible = false;
                    uceArea_20.Visible = false;
                    uceArea_21.Visible = false;
                    uceArea_22.Visible = false;
                    uceArea_23.Visible = false;
                    uceArea_24.Visible = false;
                    uceArea_25.Visible = false;
                    uceArea_26.Visible = false;
                    uceArea_27.Visible = false;
                    uceArea_28.Visible = false;
                    uceArea_29.Visible = false;
                    uceArea_30.Visible = false;
                    break;
                // Model 1 gets exactly the same area setup as model 0.
                case 1:
                    // AREE
                    uceArea_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // AREE
                    uceArea_11.Visible = false;
                    uceArea_12.Visible = false;
                    uceArea_13.Visible = false;
                    uceArea_14.Visible = false;
                    uceArea_15.Visible = false;
                    uceArea_16.Visible = false;
                    uceArea_17.Visible = false;
                    uceArea_18.Visible = false;
                    uceArea_19.Visible = false;
                    uceArea_20.Visible = false;
                    uceArea_21.Visible = false;
                    uceArea_22.Visible = false;
                    uceArea_23.Visible = false;
                    uceArea_24.Visible = false;
                    uceArea_25.Visible = false;
                    uceArea_26.Visible = false;
                    uceArea_27.Visible = false;
                    uceArea_28.Visible = false;
                    uceArea_29.Visible = false;
                    uceArea_30.Visible = false;
                    break;
            }

            ugbAree.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);

            // nudPortaPeriodoTestSIAIP_1 holds the port that formtoip packs into numero.
            // nudPortaPeriodoTestSIAIP_2 holds the one stored in _ram.portaNexus. These two labels
            // sit above them.
            lblPorta_LAN.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 103, true);
            lblPorta_Nexus.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 101, true); ;
            lbip.Text = StringheFunct.CercaStringa(9804, _DatiGlobali.StringheGlobali, 100, true);

            lblCriptazione.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 100, true);
            lblChiaveCriptazione.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 101, true);
            // uceEXA starts checked in the designer, so keys are shown and typed as hex by
            // default.
            uceEXA.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 102, true);

            chkRiceviSMS.Text = StringheFunct.CercaStringa(9734, _DatiGlobali.StringheGlobali, 0, true);
            chkAlternaCanali.Text = StringheFunct.CercaStringa(9818, _DatiGlobali.StringheGlobali, 0, true);


            // The default encryption keys depend on the brand. For any other brand they keep their
            // empty initial values.
            if (ps.Brand == 1)
            {
                // Each key length matches one encryption level: 16 characters for level 1, 24 for
                // level 2 and 32 for level 3, as cmbCriptazione_ValueChanged loads them.
                CryptDefaultKey_32 = "PLACEHOLDERKEY16PLACEHOLDERKEY16";//32 caratteri
                CryptDefaultKey_24 = "PLACEHOLDERKEY16PLACEHOL";//24 caratteri
                CryptDefaultKey_16 = "PLACEHOLDERKEY16";//16 caratteri
            }
            else if (ps.Brand == 2)
            {
                CryptDefaultKey_32 = "PLACEHOLDERKEY16PLACEHOLDERKEY16";//32 caratteri
                CryptDefaultKey_24 = "PLACEHOLDERKEY16PLACEHOL";//24 caratteri
                CryptDefaultKey_16 = "PLACEHOLDERKEY16";//16 caratteri
            }

            // Captions for the failed-call shortcut and for the two clear links that appear only
            // in multi mode.
            btnTelefonataFallita.Text = StringheFunct.CercaStringa(30037, _DatiGlobali.StringheGlobali, 100, true);
            lnklblClear1.Text = StringheFunct.CercaStringa(30037, _DatiGlobali.StringheGlobali, 101, true);
            lnklblClear2.Text = StringheFunct.CercaStringa(30037, _DatiGlobali.StringheGlobali, 102, true);
            // The read and write buttons share permission 24, while printing needs permission 25.
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Caption for the option stored in opzioni.sia_ip_polling.
            chkPollingSiaIP.Text = StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 104, true); //ALTERNATIVA!

        }


        /// <summary>
        /// Errors while filling the form are swallowed, so a bad index or malformed record leaves
        /// the controls partly filled.
        /// </summary>
        private void StructToForm()
        {
            try
            {

                // Both branches only read _ram. Nothing is written back here.
                if (_isMultiPRG)
                {
                    StructToForm_multiprg();
                }
                else
                {
                    StructToForm_prg();
                }



            }
            catch
            {

            }
        }

        /// <summary>
        /// With several destinations there is no single value to show, so every field starts blank
        /// or unchecked. Edits are then tracked through DCampiModificati.
        /// </summary>
        private void StructToForm_multiprg()
        {
            // -1 leaves no type selected. The type is written to the destinations only after a
            // user choice raises cbTipo_ValueChanged and flags it.
            cbTipo.SelectedIndex = -1;
            chkRiceviSMS.Checked = false;
            chkAlternaCanali.Checked = false;
            chkPollingSiaIP.Checked = false;
            //AREE
            for (byte i = 0; i < ugbAree.Controls.Count; i++)
            {
                // The type test skips lnklblClear2, which shares ugbAree with the area boxes.
                if (ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAree.Controls[i]).Checked = false;
            }
            // The key is emptied after uceEXA changes, so whatever uceEXA_CheckedChanged converted
            // is discarded and the key box starts blank.
            cmbCriptazione.SelectedIndex = -1;
            uceEXA.Checked = false;
            txtChiaveCriptazione.Text = "";
        }

        /// <summary>
        /// Shows the destination at _NUMTEL[0]. The arrow buttons call this directly after changing
        /// that index.
        /// </summary>
        private void StructToForm_prg()
        {
            // Type 11 stores the address in the numero field in a fixed "AAABBBCCCDDD,PPPPP"
            // layout, so it goes to the IP editor instead of the phone box.
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
            {
                iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            }
            else
            {
                tbNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;
            }
            // The Nexus port is kept apart from numero, in _ram.portaNexus, whatever the type.
            nudPortaPeriodoTestSIAIP_2.Value = _ram.portaNexus[_NUMTEL[0]].portaNexus;
            // Setting the type raises cbTipo_ValueChanged when the value changes. That handler
            // enables or disables the number, IP and encryption controls, and it resets encryption
            // to 0, which empties the key. For that reason the encryption fields are loaded only
            // after this line.
            cbTipo.Value = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            chkRiceviSMS.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.send_sms);
            // Convert.ToBoolean treats any nonzero option byte as checked.
            chkAlternaCanali.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.nexus_polling);
            chkPollingSiaIP.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.sia_ip_polling);
            //Swapping dei codici cliente perchè p1 è il labelle mentre p2 è il master
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8 || _ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                txtCodiceCliente.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            else
            {
                // Only types 8 and 11 keep a six-character customer code. The other types show at
                // most the first four characters, matching the MaxLength of 4 set for them.
                if (_ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4)
                    txtCodiceCliente.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4);
                else
                    txtCodiceCliente.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }

            // The description lives in a separate table, Descrizioni.telefono, indexed the same
            // way.
            tbDescr.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;

            // AREE
            for (byte i = 0; i < ugbAree.Controls.Count; i++)
            {

                // Each box's Tag holds its zero-based bit, so uceArea_1 (Tag "0") shows bit 0 and
                // uceArea_30 (Tag "29") shows bit 29 of the aree mask.
                if (ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAree.Controls[i]).Checked = general.IsBitSet32(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAree.Controls[i]).Tag));
            }
            // CRIPTAZIONE
            cmbCriptazione.Value = _ram.NumeriTel[_NUMTEL[0]].data.criptazione;
            // The level set just above loads a default key, and this change may convert the key
            // between hex and characters. The stored key is assigned only on the next line, so
            // neither handler's rewrite survives.
            uceEXA.Checked = _ram.NumeriTel[_NUMTEL[0]].data.Esa;
            txtChiaveCriptazione.Text = _ram.NumeriTel[_NUMTEL[0]].data.chiave;

            // Destinations from index 4 upward have no URL slot, so the URL option is always shown
            // off.
            if (_NUMTEL[0] < 4)
            {
                // An empty string means the address comes from tbip. Checking chkURL raises
                // chkURL_CheckedChanged, which clears txtURL and tbip, so the URL text is assigned
                // only after the box is checked.
                if (_ram.sia_ip_url[_NUMTEL[0]] != "")
                {
                    chkURL.Checked = true;
                    txtURL.Text = _ram.sia_ip_url[_NUMTEL[0]];
                }
                else
                {
                    chkURL.Checked = false;
                }
            }
            else
                chkURL.Checked = false;
        }


        private void formtoip(ref string numero)
        {
            try
            {
                string[] ip = new string[4];

                // nel caso di dial-IP, problema spesso riscontrato -> non tutti gli ottetti hanno 3 cifre 
                // (esempio: 172.17.0.3)
                //segnala errore -> mask input string was not in a correct format
                // possibile soluzione pad sinistro su ogni ottetto 

                ip = tbip.Text.Split('.');// mi salvo il valore nell'array ip

                // Anything other than four dot-separated parts is stored as an all-zero address,
                // keeping only the port.
                if (ip.Length == 4)
                { //METTO GLI ZERI sulla SINISTRA PER COMPLETARE i 3 caratteri
                    numero = ip[0].PadLeft(3, '0');
                    numero = numero + ip[1].PadLeft(3, '0');
                    numero = numero + ip[2].PadLeft(3, '0');
                    numero = numero + ip[3].PadLeft(3, '0');
                    // The port is padded to five digits after a comma, so the whole string is 18
                    // characters: twelve address digits, the comma at index 12, then the port.
                    numero = numero + "," + nudPortaPeriodoTestSIAIP_1.Text.ToString().PadLeft(5, '0');
                }
                else
                {
                    numero = "000000000000," + nudPortaPeriodoTestSIAIP_1.Text.ToString().PadLeft(5, '0');
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reverses formtoip: three-digit groups at offsets 0, 3, 6 and 9 become the dotted
        /// address, and the five characters after the comma become the port.
        /// </summary>
        private void iptoform(string numero)
        {
            string aux = "";
            try
            {
                // The groups are copied as stored, zeros included, so "172017000003" is shown as
                // 172.017.000.003.
                tbip.Text = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
            }
            catch
            {
                // A numero shorter than 12 characters makes Substring throw, so the address is
                // shown empty.
                tbip.Text = "";
            }
            // SECONDA PARTE DELLA STRINGA
            try
            {
                // The port starts at index 13, just past the comma at index 12. A string shorter
                // than 18 characters lands in the catch and shows "00000".
                aux = numero.Substring(13, 5).Trim().PadLeft(5, '0');
                // For "172017000003,00080", aux is "00080".
                nudPortaPeriodoTestSIAIP_1.Text = aux;
            }
            catch
            {
                // A missing or malformed port falls back to zero.
                nudPortaPeriodoTestSIAIP_1.Text = "00000";
            }
        }

        private void FormToStruct()
        {
            // Same dispatch as StructToForm in the opposite direction. A failure part way leaves
            // _ram holding only the fields written up to that point.
            try
            {
                if (_isMultiPRG)
                {
                    FormToStruct_multiprg();
                }
                else
                {
                    FormToStruct_prg();
                }



            }
            catch
            {

            }
        }

        

        /// <summary>
        /// Writes the shared values into every destination listed in _sIDTelefoniS, as in
        /// "1-2-4-20". Only fields flagged in DCampiModificati are written, so fields left
        /// untouched keep each destination's own value.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            Personal.personalSettings ps = new Personal.personalSettings();
            string[] aIDs = null;
            string sAux = "";
            int i = 0;
            try
            {
                aIDs = _sIDTelefoniS.Split('-');//1-2-4-20
                for (int i_ = 0; i_ < aIDs.Length; i_++)
                {
                    // Empty segments, for example from a trailing dash, are skipped.
                    if (aIDs[i_] != "")
                    {
                        // The nested Convert.ToInt32 parses the id, and the outer call returns it
                        // unchanged. An id that does not parse, or lies outside NumeriTel, throws,
                        // and the ids after it are not processed.
                        i = Convert.ToInt32(Convert.ToInt32(aIDs[i_]));
                        // Reading a key that Load did not register throws KeyNotFoundException.
                        // The outer catch then stops the remaining ids without any message.
                        if (DCampiModificati[cbTipo.Name])
                        {
                            _ram.NumeriTel[i].data.tipo = Convert.ToByte(cbTipo.Value);
                        }
                        if (DCampiModificati[chkRiceviSMS.Name])
                        {
                            _ram.NumeriTel[i].data.opzioni.send_sms = Convert.ToByte(chkRiceviSMS.Checked);
                        }
                        if (DCampiModificati[chkAlternaCanali.Name])
                        {
                            _ram.NumeriTel[i].data.opzioni.nexus_polling = Convert.ToByte(chkAlternaCanali.Checked);
                        }
                        if (DCampiModificati[chkPollingSiaIP.Name])
                        {
                            _ram.NumeriTel[i].data.opzioni.sia_ip_polling = Convert.ToByte(chkPollingSiaIP.Checked);
                        }

                        //N.B. SwapDati
                        if (DCampiModificati[txtCodiceCliente.Name])
                        {
                            _ram.NumeriTel[i].data.codice_cliente = txtCodiceCliente.Text;
                        }

                        //AREE


                        for (byte j = 0; j < ugbAree.Controls.Count; j++)
                        {
                            // Only area boxes the user actually toggled change their bit. Every
                            // other bit keeps each destination's own value. lnklblClear2 is
                            // registered by Load but never flagged, and the type test excludes it
                            // anyway.
                            if (ugbAree.Controls[j] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && DCampiModificati[ugbAree.Controls[j].Name])
                            {
                                _ram.NumeriTel[i].aree = general.SetBit32(_ram.NumeriTel[i].aree, Convert.ToByte(ugbAree.Controls[j].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAree.Controls[j]).Checked);

                            }
                        }

                        // Both free option bytes are zeroed on every listed destination, whatever
                        // was edited.
                        _ram.NumeriTel[i].data.opzioni.free5 = 0;
                        _ram.NumeriTel[i].data.opzioni.free6 = 0;

                        if (DCampiModificati[cmbCriptazione.Name])
                        {
                            // The combo value is the level 0 to 3 that CaricaCombo assigned to
                            // each item.
                            _ram.NumeriTel[i].data.criptazione = Convert.ToByte(cmbCriptazione.Value);
                        }

                        // The key is padded in the form itself before the modified-flag check. The
                        // text therefore changes even when the key is not written.
                        if (uceEXA.Checked)
                        {
                            sAux = ConversioneAsciiExa(txtChiaveCriptazione.Text, false);
                            sAux = sAux.PadLeft(txtChiaveCriptazione.MaxLength / 2, ' ');
                            sAux = ConversioneAsciiExa(sAux, true);
                            txtChiaveCriptazione.Text = sAux;
                        }
                        else
                        {
                            txtChiaveCriptazione.Text = txtChiaveCriptazione.Text.PadLeft(txtChiaveCriptazione.MaxLength, ' ');
                        }
                        // The key's flag is set by campoform_ValueChanged, which the designer
                        // wires to the key box's ValueChanged event.
                        if (DCampiModificati[txtChiaveCriptazione.Name])
                        {
                            _ram.NumeriTel[i].data.chiave = txtChiaveCriptazione.Text;
                        }
                        if (DCampiModificati[uceEXA.Name])
                        {
                            _ram.NumeriTel[i].data.Esa = uceEXA.Checked;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void FormToStruct_prg()
        {
            Personal.personalSettings ps = new Personal.personalSettings();
            string sAux = "";
            // The description is written here as well as in tbDescr_Leave, so it is saved even if
            // the field never lost focus.
            _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione = tbDescr.Text;
            // For types 11 and 12, cbTipo_ValueChanged empties and disables tbNumero, so this
            // stores an empty number. For type 11, formtoip replaces it below.
            _ram.NumeriTel[_NUMTEL[0]].numero = tbNumero.Text;
            // With nothing selected, cbTipo.Value would not convert to a type, so the first entry
            // is forced before the type is stored.
            if (cbTipo.SelectedIndex < 0)
            {
                cbTipo.SelectedIndex = 0;
            }
            _ram.NumeriTel[_NUMTEL[0]].data.tipo = Convert.ToByte(cbTipo.Value); //intervento diretto
            _ram.NumeriTel[_NUMTEL[0]].data.opzioni.send_sms = Convert.ToByte(chkRiceviSMS.Checked);
            _ram.NumeriTel[_NUMTEL[0]].data.opzioni.nexus_polling = Convert.ToByte(chkAlternaCanali.Checked);
            _ram.NumeriTel[_NUMTEL[0]].data.opzioni.sia_ip_polling = Convert.ToByte(chkPollingSiaIP.Checked);
            // The code is stored as typed, with no padding. Its length is capped by MaxLength,
            // which cbTipo_ValueChanged sets to 4 or 6.
            _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente = txtCodiceCliente.Text;//N.B. SwapDati
            // This runs after numero was set from tbNumero, so for type 11 the packed IP string
            // replaces the phone number. The type must already have been written above.
            if (Convert.ToByte(cbTipo.Value) == 11)
                formtoip(ref _ram.NumeriTel[_NUMTEL[0]].numero);
            // The designer limits this NumericUpDown to 0..65535, so the ushort conversion fits.
            _ram.portaNexus[_NUMTEL[0]].portaNexus = Convert.ToUInt16(nudPortaPeriodoTestSIAIP_2.Value);
            //AREE
            _ram.NumeriTel[_NUMTEL[0]].aree = 0;
            // The mask is rebuilt from zero, so bits 30 and 31, which have no box, are always
            // stored cleared. The boxes hidden for models 0 and 1 still contribute their Checked
            // state, which StructToForm_prg loaded from the same mask.
            for (byte i = 0; i < ugbAree.Controls.Count; i++)
            {
                // lnklblClear2 also lives in ugbAree, so the type test keeps it out of the mask.
                if (ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    _ram.NumeriTel[_NUMTEL[0]].aree = general.SetBit32(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(ugbAree.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAree.Controls[i]).Checked);
            }

            // CRIPTAZIONE
            _ram.NumeriTel[_NUMTEL[0]].data.criptazione = Convert.ToByte(cmbCriptazione.Value);
            // In hex mode the key is decoded to characters, left-padded with spaces to half of
            // MaxLength, and encoded again. For example, with MaxLength 32, the hex "41" becomes
            // one character padded to 16, which gives 32 hex digits ending in "41".
            if (uceEXA.Checked)
            {
                sAux = ConversioneAsciiExa(txtChiaveCriptazione.Text, false);
                sAux = sAux.PadLeft(txtChiaveCriptazione.MaxLength / 2, ' ');
                sAux = ConversioneAsciiExa(sAux, true);
                txtChiaveCriptazione.Text = sAux;
            }
            else
            {
                // In character mode the key is left-padded with spaces to MaxLength. With
                // MaxLength 16, "abc" becomes 13 spaces followed by "abc".
                txtChiaveCriptazione.Text = txtChiaveCriptazione.Text.PadLeft(txtChiaveCriptazione.MaxLength, ' ');
            }
            // The padded text goes into the struct and also stays in the box, so the form shows
            // exactly what was stored.
            _ram.NumeriTel[_NUMTEL[0]].data.chiave = txtChiaveCriptazione.Text;
            _ram.NumeriTel[_NUMTEL[0]].data.Esa = uceEXA.Checked;

            // Only the first four destinations have a URL slot in sia_ip_url. For the others the
            // URL is never touched.
            if (_NUMTEL[0] < 4)
            {
                // The URL is cleared first, so it is kept only when the URL box is both visible
                // and checked.
                _ram.sia_ip_url[_NUMTEL[0]] = "";
                if (chkURL.Visible)
                {
                    if (chkURL.Checked)
                    {
                        _ram.sia_ip_url[_NUMTEL[0]] = txtURL.Text.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Moving focus to the toolstrip first raises Leave on the field being edited, for example
        /// tbDescr_Leave, before the form is copied into the struct.
        /// </summary>
        private void Living_Telefono_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // FormToStruct swallows its own errors, and e.Cancel is never set, so closing always
            // goes ahead.
            FormToStruct();
        }


        /// <summary>
        /// Op 0 enables the whole toolstrip and Op 1 disables it. Any other value leaves it
        /// unchanged.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the destination or destinations from the panel and refreshes the form. The
        /// toolstrip is disabled for the whole exchange and re-enabled on every exit path.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);
            // A new Comm is built on each click and closed on every path below.
            Comm myPlcComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
            try
            {
                // Area verification is switched off only while the firmware revision is read. The
                // saved value is restored on both the failure and the success path.
                bool _bVerificaAreeInserite = myPlcComm.bVerificaAreeInserite;
                myPlcComm.bVerificaAreeInserite = false;
                // On false, the connection is closed and the method returns without reading any
                // destination.
                if (!myPlcComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myPlcComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    myPlcComm.bVerificaAreeInserite = _bVerificaAreeInserite;
                    return;
                }
                myPlcComm.bVerificaAreeInserite = _bVerificaAreeInserite;

                // With more than one destination, _NUMTEL must hold at least _nDev indices. Each
                // one is read, and its descriptions are fetched only when its number was read.
                if (_nDev > 1) //multiprogrammazione -2
                {
                    for (byte i = 0; i < _nDev; i++)
                    {
                        if (myPlcComm.LeggiTelefono(ref _ram, _NUMTEL[i], ref toolStripProgressBar1))
                        {
                            myPlcComm.LeggiDescrizioniNumtel(ref _ram, _NUMTEL[i], ref toolStripProgressBar1);
                        }

                    }

                }
                else
                {
                    // A failed number read also skips the descriptions, and nothing is retried.
                    if (myPlcComm.LeggiTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1))
                    {
                        myPlcComm.LeggiDescrizioniNumtel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1);
                    }

                }
                // The form is refreshed even if some reads failed, showing whatever _ram now
                // holds.
                StructToForm();
                myPlcComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Exceptions from the Comm calls end here with the same cleanup as the normal path
                // and no message.
                myPlcComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Writes the form to the panel. FormToStruct runs first so _ram carries the latest edits
        /// before anything is sent.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Both flags start true, so a step that never ran counts as success when deciding
            // whether to leave programming mode.
            bool TelefonoInviato = true;
            bool DescrizioniInviate = true;
            // Taking focus first raises Leave on the edited field, as on closing, before
            // FormToStruct reads the controls.
            toolStrip1.Focus();
            this.Cursor = Cursors.WaitCursor;
            Comm myPlcComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                // On false, programming mode was never switched on, so only the connection is
                // closed.
                if (!myPlcComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myPlcComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Programming mode is turned on before any write. It is turned off only when both
                // the numbers and the descriptions went through, and the connection is closed in
                // every case.
                myPlcComm.Programmazione_ON_OFF("ON");

                if (_nDev > 1) //multiprogrammazione -2
                {
                    bool bRes = false;
                    // The prompt is string 9198. Only Yes lets the write loop run.
                    bRes = MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes ? true : false;
                    // If the user declines, nothing is written. Both flags stay true, so
                    // programming mode is still switched off.
                    if (bRes)
                    {
                        for (byte i = 0; i < _nDev; i++)
                        {
                            // A failed number write skips that destination's descriptions, and the
                            // loop continues with the next index.
                            if (myPlcComm.ScriviTelefono(ref _ram, _NUMTEL[i], ref toolStripProgressBar1))
                            {
                                if (!myPlcComm.ScriviDescrizioniNumtel(ref _ram, _NUMTEL[i], ref toolStripProgressBar1))
                                {
                                    DescrizioniInviate = false;
                                }
                            }
                            else
                            {
                                TelefonoInviato = false;
                            }
                        }
                    }

                }
                else
                {
                    TelefonoInviato = myPlcComm.ScriviTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1);
                    // Descriptions are sent only after the number itself was accepted.
                    if (TelefonoInviato)
                        DescrizioniInviate = myPlcComm.ScriviDescrizioniNumtel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1);

                }

                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The non-short-circuit & evaluates both flags. The result is the same as &&
                // because both are plain bools.
                if (TelefonoInviato & DescrizioniInviate)
                {
                    myPlcComm.Programmazione_ON_OFF("OFF");
                }
                myPlcComm.ChiudiConnessione();
            }
            catch (Exception)
            {
                // On this path the connection is closed without calling
                // Programmazione_ON_OFF("OFF").
                myPlcComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// StructToForm runs before the table is rebuilt. Change events raised while loading write
        /// into the dictionary, and Clear then discards them, so only user edits count as modified.
        /// </summary>
        private void Living_Telefono_Load(object sender, EventArgs e)
        {
            StructToForm();
            //carico informazioni campi modificati
            DCampiModificati.Clear();
            // Every child of ugbAree is registered, including the link label, so any area control
            // name is a valid key later.
            foreach (Control cControl in ugbAree.Controls)
            {
                // Add throws on a duplicate key, so every registered control must have a distinct
                // Name.
                DCampiModificati.Add(cControl.Name, false);
            }
            // Only these eight controls and the ugbAree children are tracked. tbDescr, tbNumero,
            // the ports and the URL are not, and the multi path never writes them.
            DCampiModificati.Add(cbTipo.Name, false);
            DCampiModificati.Add(txtCodiceCliente.Name, false);
            DCampiModificati.Add(cmbCriptazione.Name, false);
            DCampiModificati.Add(txtChiaveCriptazione.Name, false);
            DCampiModificati.Add(uceEXA.Name, false);
            DCampiModificati.Add(chkRiceviSMS.Name, false);
            DCampiModificati.Add(chkAlternaCanali.Name, false);
            DCampiModificati.Add(chkPollingSiaIP.Name, false);


        }


        private void ultraExpandableGroupBoxPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Customer code keys other than hex digits or backspace (8) are replaced with '0' rather
        /// than rejected.
        /// </summary>
        private void ultraTextEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The non-short-circuit & and | on bools give the same result as && and ||. Lowercase
            // a to f pass through unchanged, so the code can mix cases, while a key such as 'G'
            // arrives as '0'.
            if ((e.KeyChar >= '0' & e.KeyChar <= '9') | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | e.KeyChar == 8)
            {
                // ok non fa niente
            }
            else
            {
                // trasformo qualunque cosa in 0
                e.KeyChar = '0';
            }
        }
        // NO PARENTESI IN NUM TEL
        private void tbNumero_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The phone number accepts digits, the comma, '#' and '*'. Parentheses and spaces are
            // refused.
            char[] caratteri = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            // ControlloKeyPress gets 20 and the allowed characters. A true result sets e.Handled,
            // which suppresses the key.
            e.Handled = general.ControlloKeyPress(20, e, caratteri);

        }

        /// <summary>
        /// Stores the form first so the printed report shows the current edits.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FormToStruct();

            // Living_Stampe receives the _ram just updated. ShowDialog blocks this form until the
            // print window closes.
            Living_Stampe frmStampe = new Living_Stampe(_ram, _DatiGlobali, 9, 0, _Cliente);
            frmStampe.ShowDialog();
        }

        /// <summary>
        /// Type 8 uses a six-character code over the phone line, types 11 and 12 use the IP group,
        /// and every other type uses a four-character code. Changing the type always resets
        /// encryption to 0.
        /// </summary>
        private void cbTipo_ValueChanged(object sender, EventArgs e)
        {
            
            // Convert.ToByte of a null Value gives 0, so clearing the selection falls into the
            // last branch.
            if (Convert.ToByte(cbTipo.Value) == 8)
            {
                txtCodiceCliente.MaxLength = 6;
                tbip.Enabled = false;
                nudPortaPeriodoTestSIAIP_1.Enabled = false;
                nudPortaPeriodoTestSIAIP_2.Enabled = false;
                txtURL.Enabled = false;
                chkURL.Enabled = false;
              
                
                tbNumero.Enabled = true;
                // tbip is emptied but tbNumero is kept, because type 8 still uses the number box.
                tbip.Text = "";
                // Setting the value to 0 raises cmbCriptazione_ValueChanged, which clears the key.
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;
                uceEXA.Enabled = false;
                chkRiceviSMS.Enabled = true;
            }
            else if (Convert.ToByte(cbTipo.Value) == 11 || Convert.ToByte(cbTipo.Value) == 12)
            {
                tbip.Enabled = true;
                nudPortaPeriodoTestSIAIP_1.Enabled = true;
                nudPortaPeriodoTestSIAIP_2.Enabled = true;
                txtURL.Enabled = true;
                chkURL.Enabled = true;
                txtCodiceCliente.MaxLength = 6;
                tbNumero.Enabled = false;
                // The number box is emptied because, for type 11, FormToStruct_prg replaces numero
                // with the packed IP string.
                tbNumero.Text = "";
                // A MaxLength of 0 removes the limit. GestioneChiaveCriptazione sets it again when
                // encryption changes.
                txtChiaveCriptazione.MaxLength = 0;
                txtChiaveCriptazione.Enabled = false;
                uceEXA.Enabled = false;
                // Unlike the other branches, the level stays selectable here. The key box and the
                // hex flag wait for a nonzero level, when cmbCriptazione_ValueChanged and
                // GestioneChiaveCriptazione enable them.
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = true;
                // SMS reception is not offered for the IP types.
                chkRiceviSMS.Enabled = false;
                
            }
            else
            {
                txtCodiceCliente.MaxLength = 4;
                // The text is cut to four characters because MaxLength alone does not shorten text
                // that is already there.
                if(txtCodiceCliente.Text.Length>4)
                    txtCodiceCliente.Text = txtCodiceCliente.Text.Substring(0,4);
                tbip.Enabled = false;
                nudPortaPeriodoTestSIAIP_1.Enabled = false;
                nudPortaPeriodoTestSIAIP_2.Enabled = false;
                txtURL.Enabled = false;
                chkURL.Enabled = false;
                tbip.Text = "";
                tbNumero.Enabled = true;
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;
                uceEXA.Enabled = false;
                chkRiceviSMS.Enabled = true;
            }
            // The flag is set even when the change came from code, as in StructToForm_prg. Load's
            // Clear resets that case.
            DCampiModificati[cbTipo.Name] = true;
        }
        /// <summary>
        /// The designer wires the code and key text editors here. The sender's Name is the key, so
        /// an unregistered name is added as a new entry rather than throwing.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            //variabile di appoggio; 
            Control ctrApp;
            ctrApp = (Control)sender;
            //gestione tabella modifiche
            DCampiModificati[ctrApp.Name] = true;
        }
        /// <summary>
        /// Same bookkeeping for the checkboxes, including all 30 area boxes and the three option
        /// boxes.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            //variabile di appoggio; 
            Control ctrApp;
            ctrApp = (Control)sender;
            //gestione tabella modifiche
            DCampiModificati[ctrApp.Name] = true;
        }

        /// <summary>
        /// The description is stored as soon as the field loses focus, without waiting for a save.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione = tbDescr.Text;
        }
        /// <summary>
        /// Sets the key length from the encryption level: 16, 24 or 32 characters, or twice that in
        /// hex. Level 0 disables the key.
        /// </summary>
        private void GestioneChiaveCriptazione()
        {
            // Hex doubles each length because AsciiToHex writes every character as two digits.
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    txtChiaveCriptazione.Enabled = false;
                    // MaxLength 0 lifts the limit, but the box is disabled at this level.
                    txtChiaveCriptazione.MaxLength = 0;
                    uceEXA.Enabled = false;
                    break;
                case 1:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked)
                    {
                        txtChiaveCriptazione.MaxLength = 32;
                    }
                    else
                    {
                        txtChiaveCriptazione.MaxLength = 16;
                    }
                    uceEXA.Enabled = true;
                    break;
                case 2:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked)
                    {
                        txtChiaveCriptazione.MaxLength = 48;
                    }
                    else
                    {
                        txtChiaveCriptazione.MaxLength = 24;
                    }
                    uceEXA.Enabled = true;
                    break;
                case 3:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked)
                    {
                        txtChiaveCriptazione.MaxLength = 64;
                    }
                    else
                    {
                        txtChiaveCriptazione.MaxLength = 32;
                    }
                    uceEXA.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Loads the brand's default key for the chosen level, converts it to hex when hex mode is
        /// on, and only then sets MaxLength to fit.
        /// </summary>
        private void cmbCriptazione_ValueChanged(object sender, EventArgs e)
        {
            // Any key typed before the level changed is replaced by the default key for the new
            // level.
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    txtChiaveCriptazione.Text = "";
                    break;
                case 1:
                    txtChiaveCriptazione.Text = CryptDefaultKey_16;
                    if (uceEXA.Checked)
                    {
                        // With hex on, the 16-character default becomes 32 hex digits, which is
                        // the MaxLength that GestioneChiaveCriptazione then sets for level 1.
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    }
                    else
                    {
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    }

                    break;
                case 2:
                    txtChiaveCriptazione.Text = CryptDefaultKey_24;
                    if (uceEXA.Checked)
                    {
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    }
                    else
                    {
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    }
                    break;
                case 3:
                    txtChiaveCriptazione.Text = CryptDefaultKey_32;
                    if (uceEXA.Checked)
                    {
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    }
                    else
                    {
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    }
                    break;
            }

            GestioneChiaveCriptazione();
            // Focus has no effect at level 0, where the key box has just been disabled.
            txtChiaveCriptazione.Focus();
            DCampiModificati[cmbCriptazione.Name] = true;
        }

        /// <summary>
        /// Each character becomes its code in lowercase hex, with at least two digits, for example
        /// "A" becomes "41". Codes above 0xFF give more than two digits, and null is treated as
        /// empty.
        /// </summary>
        public string AsciiToHex(string text)
        {
            StringBuilder sb = new StringBuilder();
            string hexValue = "";
            if (text == null)
            {
                text = "";
            }

            foreach (char c in text)
            {
                // Convert.ToString(int, 16) gives lowercase digits without padding. For example, a
                // tab (9) gives "9", which is padded to "09".
                hexValue = Convert.ToString((int)c, 16);
                hexValue = hexValue.PadLeft(2, '0');
                sb.Append(hexValue);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads the string as two-digit pairs. An odd final digit is ignored, and a non-hex pair
        /// throws FormatException.
        /// </summary>
        public string HexToAscii(string hexString)
        {
            StringBuilder sb = new StringBuilder();

            int start = 0;

            // Length / 2 rounds down, so "414" yields one pair and the result "A". Unlike
            // AsciiToHex, a null string is not handled, and reading Length on it throws.
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                // Each pair becomes a char directly, so codes up to FF survive the round trip with
                // AsciiToHex.
                int asciiVal = Convert.ToInt32(hexString.Substring(start, 2), 16);

                sb.Append((char)asciiVal);

                start += 2;
            }

            return sb.ToString();
        }

        /// <summary>
        /// true encodes characters as hex and false decodes them. Callers pass uceEXA.Checked, so
        /// the direction follows the new state of the box.
        /// </summary>
        private string ConversioneAsciiExa(string sChiave, bool Ascii2Hex)
        {
            string sRis = "";

            if (Ascii2Hex)
            {
                sRis = AsciiToHex(sChiave);
            }
            else
            {
                sRis = HexToAscii(sChiave);
            }

            return sRis;
        }

        /// <summary>
        /// One default key per encryption level, set by ImpostaLingua from the brand. They stay
        /// empty for other brands, so choosing a level then loads an empty key.
        /// </summary>
        private string CryptDefaultKey_32 = "";
        private string CryptDefaultKey_24 = "";
        private string CryptDefaultKey_16 = "";
        /// <summary>
        /// Dash-separated destination indices. Empty selects single mode.
        /// </summary>
        private string _sIDTelefoniS = "";
        /// <summary>
        /// Maps a control Name to whether it changed since Load. Only FormToStruct_multiprg reads
        /// it, and reading a name that was never added throws.
        /// </summary>
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        /// <summary>
        /// Converts the current key between characters and hex in the direction of the new state,
        /// then updates MaxLength to match.
        /// </summary>
        private void uceEXA_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box turns "AB" into "4142", and unchecking turns it back.
            txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
            GestioneChiaveCriptazione();
            txtChiaveCriptazione.Focus();
            DCampiModificati[uceEXA.Name] = true;
        }

        /// <summary>
        /// The hex characters are filtered only in hex mode. In character mode any key is accepted.
        /// </summary>
        private void txtChiaveCriptazione_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (uceEXA.Checked)
            {
                // Both cases of a to f are allowed, and HexToAscii accepts both.
                char[] caratteri = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
                e.Handled = general.ControlloKeyPress(20, e, caratteri);
            }
        }


        /// <summary>
        /// Toggles between masked and plain display of the key. A char value of 0 removes the mask.
        /// </summary>
        private void btnShowPwd_Click(object sender, EventArgs e)
        {
            if (txtChiaveCriptazione.PasswordChar == '*')
                txtChiaveCriptazione.PasswordChar = Convert.ToChar(0); //nulla
            else
                txtChiaveCriptazione.PasswordChar = '*';
        }

        /// <summary>
        /// Switching between address and URL clears both fields, so the previous entry in either is
        /// lost.
        /// </summary>
        private void chkURL_CheckedChanged(object sender, EventArgs e)
        {
            // txtURL and tbip occupy the same spot in groupBox1, so only one of them is visible at
            // a time.
            if (chkURL.Checked)
            {
                txtURL.Visible = true;
                tbip.Visible = false;
                tbip.Text = "";
                txtURL.Text = "";
                txtURL.Focus();
            }
            else
            {
                txtURL.Visible = false;
                tbip.Visible = true;
                txtURL.Text = "";
                tbip.Text = "";
                tbip.Focus();
            }
        }

        /// <summary>
        /// Returns to the events page with its parameter when opened from there ("E"). Otherwise it
        /// returns to the destinations list.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Focus first, so a pending Leave such as tbDescr_Leave stores the description. No
            // FormToStruct call is made before the page changes.
            toolStrip1.Focus();
            if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                _myForm.VaiAScheda("TELEFONI", "", "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// Zeroes the area mask of every listed destination directly in _ram. An unparsable id ends
        /// the loop, and the error is swallowed.
        /// </summary>
        private void PulisciAree()
        {
            // Only _ram changes. The area boxes on screen keep their state, and DCampiModificati
            // is untouched, so areas the user toggled are written back by FormToStruct_multiprg
            // when the form closes.
            string[] aIDs = null;
            int i = 0;
            try
            {
                aIDs = _sIDTelefoniS.Split('-');//1-2-4-20
                for (int i_ = 0; i_ < aIDs.Length; i_++)
                {
                    if (aIDs[i_] != "")
                    {
                        i = Convert.ToInt32(Convert.ToInt32(aIDs[i_]));
                        //AREE
                        _ram.NumeriTel[i].aree = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets type, options, customer code and encryption of every listed destination. The
        /// areas are cleared by PulisciAree.
        /// </summary>
        private void PulisciAltro()
        {
            // Like PulisciAree, this changes only _ram. Fields the user edited are still flagged,
            // so FormToStruct_multiprg reapplies them on closing. Numbers, descriptions, ports and
            // URLs are left as they are.
            string[] aIDs = null;
            int i = 0;
            try
            {
                aIDs = _sIDTelefoniS.Split('-');//1-2-4-20

                for (int i_ = 0; i_ < aIDs.Length; i_++)
                {
                    if (aIDs[i_] != "")
                    {
                        i = Convert.ToInt32(Convert.ToInt32(aIDs[i_]));
                        // Type 0 is the first entry in cbTipo.
                        _ram.NumeriTel[i].data.tipo = 0;
                        _ram.NumeriTel[i].data.opzioni.send_sms = 0;
                        _ram.NumeriTel[i].data.opzioni.nexus_polling = 0;
                        _ram.NumeriTel[i].data.opzioni.sia_ip_polling = 0;
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        _ram.NumeriTel[i].data.opzioni.free5 = 0;
                        _ram.NumeriTel[i].data.opzioni.free6 = 0;
                        _ram.NumeriTel[i].data.criptazione = 0;
                        _ram.NumeriTel[i].data.chiave = "";
                        _ram.NumeriTel[i].data.Esa = false;
                    }
                }
            }
            catch
            {
            }
        }




        private void lnklblClear2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
        }

        /// <summary>
        /// "Clear all" resets the areas and the other fields together.
        /// </summary>
        private void lnklblClear1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
            PulisciAltro();
        }

        /// <summary>
        /// dettaglio identifies the event detail, and nBit is the current destination index.
        /// </summary>
        private void VaiAEvento(int dettaglio)
        {
            string param = "";
            short nBit = 0; nBit = _NUMTEL[0];

            // Builds "detail-index". For example, detail 5 for destination 3 gives "5-3".
            param = dettaglio.ToString() + "-" + nBit.ToString(); //dettaglio-bit
            // The destination index is passed twice: once inside param and once on its own, next
            // to "T".
            _myForm.VaiAScheda("EVENTO", param, "", "T", nBit.ToString(), _sActiveRow);
        }

        private void btnTelefonataFallita_Click(object sender, EventArgs e)
        {
            // The detail index comes from general. The button is hidden in multi mode.
            VaiAEvento(general.IDX_TELEFONATA_FALLITA);
        }

        /// <summary>
        /// Saves the current destination, steps to the previous one and reloads. The active row
        /// moves with it but never below 0.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // numtel starts as the current index, so at index 0 nothing changes and nothing is
            // saved.
            byte numtel = _NUMTEL[0];
            if (_NUMTEL[0] > 0)
            {
                numtel = (byte)(_NUMTEL[0] - 1);
                // The current destination is saved before _NUMTEL[0] moves. Otherwise the edits
                // would be stored under the neighbouring index.
                FormToStruct();
                // An empty row or "0" is left as it is. Otherwise "3" becomes "2", for example.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                _NUMTEL[0] = numtel;
                // StructToForm_prg is called directly, bypassing the try in StructToForm, so an
                // exception here is not caught by this handler.
                StructToForm_prg();
            }
        }

        /// <summary>
        /// Saves the current destination, steps to the next one up to MAX_NUM_TELEFONO - 1 and
        /// reloads. The active row stops at that same limit.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte numtel = _NUMTEL[0];
            // The highest index reachable is MAX_NUM_TELEFONO - 1. At that index a click does
            // nothing.
            if (_NUMTEL[0] < (general.MAX_NUM_TELEFONO - 1))
            {
                numtel = (byte)(_NUMTEL[0] + 1);
                FormToStruct();
                if (_sActiveRow != "")
                {
                    // The row stops at the same bound, compared as text.
                    if (_sActiveRow != (general.MAX_NUM_TELEFONO - 1).ToString())
                    {
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }
                _NUMTEL[0] = numtel;
                StructToForm_prg();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes components when it exists, then lets Form dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Telefono));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPollingSiaIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnTelefonataFallita = new System.Windows.Forms.Button();
            this.lnklblClear1 = new System.Windows.Forms.LinkLabel();
            this.btnShowPwd = new System.Windows.Forms.Button();
            this.uceEXA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtChiaveCriptazione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblChiaveCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCriptazione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.tbNumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNumeroTel = new System.Windows.Forms.Label();
            this.groupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPorta_Nexus = new Infragistics.Win.Misc.UltraLabel();
            this.nudPortaPeriodoTestSIAIP_2 = new System.Windows.Forms.NumericUpDown();
            this.nudPortaPeriodoTestSIAIP_1 = new System.Windows.Forms.NumericUpDown();
            this.txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkURL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbip = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblPorta_LAN = new Infragistics.Win.Misc.UltraLabel();
            this.lbip = new Infragistics.Win.Misc.UltraLabel();
            this.ugbAree = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceArea_30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear2 = new System.Windows.Forms.LinkLabel();
            this.uceArea_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodiceCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAlternaCanali = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRiceviSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPollingSiaIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEXA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiaveCriptazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).BeginInit();
            this.ugbAree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlternaCanali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRiceviSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.chkPollingSiaIP);
            this.panel1.Controls.Add(this.btnTelefonataFallita);
            this.panel1.Controls.Add(this.lnklblClear1);
            this.panel1.Controls.Add(this.btnShowPwd);
            this.panel1.Controls.Add(this.uceEXA);
            this.panel1.Controls.Add(this.txtChiaveCriptazione);
            this.panel1.Controls.Add(this.lblChiaveCriptazione);
            this.panel1.Controls.Add(this.cmbCriptazione);
            this.panel1.Controls.Add(this.lblCriptazione);
            this.panel1.Controls.Add(this.tbNumero);
            this.panel1.Controls.Add(this.lblNumeroTel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ugbAree);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.txtCodiceCliente);
            this.panel1.Controls.Add(this.chkAlternaCanali);
            this.panel1.Controls.Add(this.chkRiceviSMS);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 630);
            this.panel1.TabIndex = 1;
            // 
            // chkPollingSiaIP
            // 
            this.chkPollingSiaIP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPollingSiaIP.Location = new System.Drawing.Point(5, 157);
            this.chkPollingSiaIP.Name = "chkPollingSiaIP";
            this.chkPollingSiaIP.Size = new System.Drawing.Size(298, 20);
            this.chkPollingSiaIP.TabIndex = 5;
            this.chkPollingSiaIP.Text = "_Abilita polling Sia-IP";
            this.chkPollingSiaIP.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // btnTelefonataFallita
            // 
            this.btnTelefonataFallita.Location = new System.Drawing.Point(488, 582);
            this.btnTelefonataFallita.Name = "btnTelefonataFallita";
            this.btnTelefonataFallita.Size = new System.Drawing.Size(169, 23);
            this.btnTelefonataFallita.TabIndex = 122;
            this.btnTelefonataFallita.Text = "_Telefonata fallita";
            this.btnTelefonataFallita.UseVisualStyleBackColor = true;
            this.btnTelefonataFallita.Click += new System.EventHandler(this.btnTelefonataFallita_Click);
            // 
            // lnklblClear1
            // 
            this.lnklblClear1.Location = new System.Drawing.Point(508, 4);
            this.lnklblClear1.Name = "lnklblClear1";
            this.lnklblClear1.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear1.TabIndex = 121;
            this.lnklblClear1.TabStop = true;
            this.lnklblClear1.Text = "_Pulisci tutto";
            this.lnklblClear1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear1.Visible = false;
            this.lnklblClear1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear1_LinkClicked);
            // 
            // btnShowPwd
            // 
            this.btnShowPwd.Location = new System.Drawing.Point(661, 76);
            this.btnShowPwd.Name = "btnShowPwd";
            this.btnShowPwd.Size = new System.Drawing.Size(25, 23);
            this.btnShowPwd.TabIndex = 61;
            this.btnShowPwd.Text = "...";
            this.btnShowPwd.UseVisualStyleBackColor = true;
            this.btnShowPwd.Click += new System.EventHandler(this.btnShowPwd_Click);
            // 
            // uceEXA
            // 
            this.uceEXA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceEXA.Checked = true;
            this.uceEXA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceEXA.Enabled = false;
            this.uceEXA.Location = new System.Drawing.Point(447, 101);
            this.uceEXA.Name = "uceEXA";
            this.uceEXA.Size = new System.Drawing.Size(210, 20);
            this.uceEXA.TabIndex = 10;
            this.uceEXA.Text = "_Esadecimale";
            this.uceEXA.CheckedChanged += new System.EventHandler(this.uceEXA_CheckedChanged);
            // 
            // txtChiaveCriptazione
            // 
            this.txtChiaveCriptazione.Enabled = false;
            this.txtChiaveCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChiaveCriptazione.Location = new System.Drawing.Point(447, 78);
            this.txtChiaveCriptazione.MaxLength = 4;
            this.txtChiaveCriptazione.Name = "txtChiaveCriptazione";
            this.txtChiaveCriptazione.PasswordChar = '*';
            this.txtChiaveCriptazione.Size = new System.Drawing.Size(210, 21);
            this.txtChiaveCriptazione.TabIndex = 9;
            this.txtChiaveCriptazione.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            this.txtChiaveCriptazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChiaveCriptazione_KeyPress);
            // 
            // lblChiaveCriptazione
            // 
            this.lblChiaveCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiaveCriptazione.Location = new System.Drawing.Point(313, 80);
            this.lblChiaveCriptazione.Name = "lblChiaveCriptazione";
            this.lblChiaveCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblChiaveCriptazione.TabIndex = 60;
            this.lblChiaveCriptazione.Text = "_Chiave Criptazione";
            // 
            // cmbCriptazione
            // 
            this.cmbCriptazione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCriptazione.Enabled = false;
            this.cmbCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCriptazione.Location = new System.Drawing.Point(447, 51);
            this.cmbCriptazione.Name = "cmbCriptazione";
            this.cmbCriptazione.Size = new System.Drawing.Size(210, 21);
            this.cmbCriptazione.TabIndex = 8;
            this.cmbCriptazione.ValueChanged += new System.EventHandler(this.cmbCriptazione_ValueChanged);
            // 
            // lblCriptazione
            // 
            this.lblCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriptazione.Location = new System.Drawing.Point(313, 55);
            this.lblCriptazione.Name = "lblCriptazione";
            this.lblCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblCriptazione.TabIndex = 58;
            this.lblCriptazione.Text = "_Criptazione";
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(139, 51);
            this.tbNumero.MaxLength = 16;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(164, 21);
            this.tbNumero.TabIndex = 1;
            this.tbNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumero_KeyPress);
            // 
            // lblNumeroTel
            // 
            this.lblNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTel.Location = new System.Drawing.Point(5, 55);
            this.lblNumeroTel.Name = "lblNumeroTel";
            this.lblNumeroTel.Size = new System.Drawing.Size(131, 17);
            this.lblNumeroTel.TabIndex = 57;
            this.lblNumeroTel.Text = "_Numero di Telefono";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPorta_LAN);
            this.groupBox1.Controls.Add(this.lblPorta_Nexus);
            this.groupBox1.Controls.Add(this.nudPortaPeriodoTestSIAIP_2);
            this.groupBox1.Controls.Add(this.nudPortaPeriodoTestSIAIP_1);
            this.groupBox1.Controls.Add(this.txtURL);
            this.groupBox1.Controls.Add(this.chkURL);
            this.groupBox1.Controls.Add(this.tbip);
            this.groupBox1.Controls.Add(this.lbip);
            this.groupBox1.Location = new System.Drawing.Point(7, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 110);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.Text = "_Sia-IP (dalla 4.02)";
            // 
            // lblPorta_Nexus
            // 
            this.lblPorta_Nexus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta_Nexus.Location = new System.Drawing.Point(306, 62);
            this.lblPorta_Nexus.Name = "lblPorta_Nexus";
            this.lblPorta_Nexus.Size = new System.Drawing.Size(338, 20);
            this.lblPorta_Nexus.TabIndex = 113;
            this.lblPorta_Nexus.Text = "_Porta (Nexus)";
            // 
            // nudPortaPeriodoTestSIAIP_2
            // 
            this.nudPortaPeriodoTestSIAIP_2.BackColor = System.Drawing.Color.White;
            this.nudPortaPeriodoTestSIAIP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPortaPeriodoTestSIAIP_2.Location = new System.Drawing.Point(440, 83);
            this.nudPortaPeriodoTestSIAIP_2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPortaPeriodoTestSIAIP_2.Name = "nudPortaPeriodoTestSIAIP_2";
            this.nudPortaPeriodoTestSIAIP_2.Size = new System.Drawing.Size(56, 20);
            this.nudPortaPeriodoTestSIAIP_2.TabIndex = 3;
            // 
            // nudPortaPeriodoTestSIAIP_1
            // 
            this.nudPortaPeriodoTestSIAIP_1.BackColor = System.Drawing.Color.White;
            this.nudPortaPeriodoTestSIAIP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPortaPeriodoTestSIAIP_1.Location = new System.Drawing.Point(132, 83);
            this.nudPortaPeriodoTestSIAIP_1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPortaPeriodoTestSIAIP_1.Name = "nudPortaPeriodoTestSIAIP_1";
            this.nudPortaPeriodoTestSIAIP_1.Size = new System.Drawing.Size(56, 20);
            this.nudPortaPeriodoTestSIAIP_1.TabIndex = 2;
            // 
            // txtURL
            // 
            this.txtURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.Location = new System.Drawing.Point(132, 23);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(144, 21);
            this.txtURL.TabIndex = 0;
            this.txtURL.Visible = false;
            // 
            // chkURL
            // 
            this.chkURL.Location = new System.Drawing.Point(282, 23);
            this.chkURL.Name = "chkURL";
            this.chkURL.Size = new System.Drawing.Size(362, 20);
            this.chkURL.TabIndex = 1;
            this.chkURL.Text = "_Imposta indirizzo tramite URL";
            this.chkURL.Visible = false;
            this.chkURL.CheckedChanged += new System.EventHandler(this.chkURL_CheckedChanged);
            // 
            // tbip
            // 
            this.tbip.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbip.InputMask = "999\\.999\\.999\\.999";
            this.tbip.Location = new System.Drawing.Point(132, 23);
            this.tbip.MaxValue = resources.GetObject("tbip.MaxValue");
            this.tbip.MinValue = resources.GetObject("tbip.MinValue");
            this.tbip.Name = "tbip";
            this.tbip.NonAutoSizeHeight = 20;
            this.tbip.PromptChar = ' ';
            this.tbip.Size = new System.Drawing.Size(144, 20);
            this.tbip.TabIndex = 0;
            this.tbip.Text = "...";
            // 
            // lblPorta_LAN
            // 
            this.lblPorta_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta_LAN.Location = new System.Drawing.Point(6, 62);
            this.lblPorta_LAN.Name = "lblPorta_LAN";
            this.lblPorta_LAN.Size = new System.Drawing.Size(270, 20);
            this.lblPorta_LAN.TabIndex = 52;
            this.lblPorta_LAN.Text = "_Porta (LAN/Comunicatore LTE)";
            // 
            // lbip
            // 
            this.lbip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbip.Location = new System.Drawing.Point(6, 23);
            this.lbip.Name = "lbip";
            this.lbip.Size = new System.Drawing.Size(123, 20);
            this.lbip.TabIndex = 49;
            this.lbip.Text = "_Indirizzo IP";
            // 
            // ugbAree
            // 
            this.ugbAree.Controls.Add(this.uceArea_30);
            this.ugbAree.Controls.Add(this.uceArea_29);
            this.ugbAree.Controls.Add(this.uceArea_26);
            this.ugbAree.Controls.Add(this.uceArea_27);
            this.ugbAree.Controls.Add(this.uceArea_28);
            this.ugbAree.Controls.Add(this.uceArea_25);
            this.ugbAree.Controls.Add(this.uceArea_24);
            this.ugbAree.Controls.Add(this.uceArea_21);
            this.ugbAree.Controls.Add(this.uceArea_22);
            this.ugbAree.Controls.Add(this.uceArea_23);
            this.ugbAree.Controls.Add(this.uceArea_20);
            this.ugbAree.Controls.Add(this.uceArea_19);
            this.ugbAree.Controls.Add(this.uceArea_16);
            this.ugbAree.Controls.Add(this.uceArea_17);
            this.ugbAree.Controls.Add(this.uceArea_18);
            this.ugbAree.Controls.Add(this.lnklblClear2);
            this.ugbAree.Controls.Add(this.uceArea_15);
            this.ugbAree.Controls.Add(this.uceArea_14);
            this.ugbAree.Controls.Add(this.uceArea_11);
            this.ugbAree.Controls.Add(this.uceArea_12);
            this.ugbAree.Controls.Add(this.uceArea_13);
            this.ugbAree.Controls.Add(this.uceArea_10);
            this.ugbAree.Controls.Add(this.uceArea_9);
            this.ugbAree.Controls.Add(this.uceArea_8);
            this.ugbAree.Controls.Add(this.uceArea_7);
            this.ugbAree.Controls.Add(this.uceArea_6);
            this.ugbAree.Controls.Add(this.uceArea_5);
            this.ugbAree.Controls.Add(this.uceArea_4);
            this.ugbAree.Controls.Add(this.uceArea_3);
            this.ugbAree.Controls.Add(this.uceArea_2);
            this.ugbAree.Controls.Add(this.uceArea_1);
            this.ugbAree.Location = new System.Drawing.Point(7, 307);
            this.ugbAree.Name = "ugbAree";
            this.ugbAree.Size = new System.Drawing.Size(650, 271);
            this.ugbAree.TabIndex = 12;
            this.ugbAree.Text = "_Aree";
            this.ugbAree.Visible = false;
            // 
            // uceArea_30
            // 
            this.uceArea_30.Location = new System.Drawing.Point(434, 240);
            this.uceArea_30.Name = "uceArea_30";
            this.uceArea_30.Size = new System.Drawing.Size(203, 20);
            this.uceArea_30.TabIndex = 34;
            this.uceArea_30.Tag = "29";
            this.uceArea_30.Text = "_Area 30";
            this.uceArea_30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_29
            // 
            this.uceArea_29.Location = new System.Drawing.Point(434, 217);
            this.uceArea_29.Name = "uceArea_29";
            this.uceArea_29.Size = new System.Drawing.Size(203, 20);
            this.uceArea_29.TabIndex = 33;
            this.uceArea_29.Tag = "28";
            this.uceArea_29.Text = "_Area 29";
            this.uceArea_29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_26
            // 
            this.uceArea_26.Location = new System.Drawing.Point(434, 148);
            this.uceArea_26.Name = "uceArea_26";
            this.uceArea_26.Size = new System.Drawing.Size(203, 20);
            this.uceArea_26.TabIndex = 30;
            this.uceArea_26.Tag = "25";
            this.uceArea_26.Text = "_Area 26";
            this.uceArea_26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_27
            // 
            this.uceArea_27.Location = new System.Drawing.Point(434, 171);
            this.uceArea_27.Name = "uceArea_27";
            this.uceArea_27.Size = new System.Drawing.Size(203, 20);
            this.uceArea_27.TabIndex = 31;
            this.uceArea_27.Tag = "26";
            this.uceArea_27.Text = "_Area 27";
            this.uceArea_27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_28
            // 
            this.uceArea_28.Location = new System.Drawing.Point(434, 194);
            this.uceArea_28.Name = "uceArea_28";
            this.uceArea_28.Size = new System.Drawing.Size(203, 20);
            this.uceArea_28.TabIndex = 32;
            this.uceArea_28.Tag = "27";
            this.uceArea_28.Text = "_Area 28";
            this.uceArea_28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_25
            // 
            this.uceArea_25.Location = new System.Drawing.Point(435, 125);
            this.uceArea_25.Name = "uceArea_25";
            this.uceArea_25.Size = new System.Drawing.Size(203, 20);
            this.uceArea_25.TabIndex = 29;
            this.uceArea_25.Tag = "24";
            this.uceArea_25.Text = "_Area 25";
            this.uceArea_25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_24
            // 
            this.uceArea_24.Location = new System.Drawing.Point(435, 102);
            this.uceArea_24.Name = "uceArea_24";
            this.uceArea_24.Size = new System.Drawing.Size(203, 20);
            this.uceArea_24.TabIndex = 28;
            this.uceArea_24.Tag = "23";
            this.uceArea_24.Text = "_Area 24";
            this.uceArea_24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_21
            // 
            this.uceArea_21.Location = new System.Drawing.Point(435, 33);
            this.uceArea_21.Name = "uceArea_21";
            this.uceArea_21.Size = new System.Drawing.Size(203, 20);
            this.uceArea_21.TabIndex = 25;
            this.uceArea_21.Tag = "20";
            this.uceArea_21.Text = "_Area 21";
            this.uceArea_21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_22
            // 
            this.uceArea_22.Location = new System.Drawing.Point(435, 56);
            this.uceArea_22.Name = "uceArea_22";
            this.uceArea_22.Size = new System.Drawing.Size(203, 20);
            this.uceArea_22.TabIndex = 26;
            this.uceArea_22.Tag = "21";
            this.uceArea_22.Text = "_Area 22";
            this.uceArea_22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_23
            // 
            this.uceArea_23.Location = new System.Drawing.Point(435, 79);
            this.uceArea_23.Name = "uceArea_23";
            this.uceArea_23.Size = new System.Drawing.Size(203, 20);
            this.uceArea_23.TabIndex = 27;
            this.uceArea_23.Tag = "22";
            this.uceArea_23.Text = "_Area 23";
            this.uceArea_23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_20
            // 
            this.uceArea_20.Location = new System.Drawing.Point(222, 240);
            this.uceArea_20.Name = "uceArea_20";
            this.uceArea_20.Size = new System.Drawing.Size(203, 20);
            this.uceArea_20.TabIndex = 24;
            this.uceArea_20.Tag = "19";
            this.uceArea_20.Text = "_Area 20";
            this.uceArea_20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_19
            // 
            this.uceArea_19.Location = new System.Drawing.Point(222, 217);
            this.uceArea_19.Name = "uceArea_19";
            this.uceArea_19.Size = new System.Drawing.Size(203, 20);
            this.uceArea_19.TabIndex = 23;
            this.uceArea_19.Tag = "18";
            this.uceArea_19.Text = "_Area 19";
            this.uceArea_19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_16
            // 
            this.uceArea_16.Location = new System.Drawing.Point(222, 148);
            this.uceArea_16.Name = "uceArea_16";
            this.uceArea_16.Size = new System.Drawing.Size(203, 20);
            this.uceArea_16.TabIndex = 20;
            this.uceArea_16.Tag = "15";
            this.uceArea_16.Text = "_Area 16";
            this.uceArea_16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_17
            // 
            this.uceArea_17.Location = new System.Drawing.Point(222, 171);
            this.uceArea_17.Name = "uceArea_17";
            this.uceArea_17.Size = new System.Drawing.Size(203, 20);
            this.uceArea_17.TabIndex = 21;
            this.uceArea_17.Tag = "16";
            this.uceArea_17.Text = "_Area 17";
            this.uceArea_17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_18
            // 
            this.uceArea_18.Location = new System.Drawing.Point(222, 194);
            this.uceArea_18.Name = "uceArea_18";
            this.uceArea_18.Size = new System.Drawing.Size(203, 20);
            this.uceArea_18.TabIndex = 22;
            this.uceArea_18.Tag = "17";
            this.uceArea_18.Text = "_Area 18";
            this.uceArea_18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear2
            // 
            this.lnklblClear2.Location = new System.Drawing.Point(500, 16);
            this.lnklblClear2.Name = "lnklblClear2";
            this.lnklblClear2.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear2.TabIndex = 100;
            this.lnklblClear2.TabStop = true;
            this.lnklblClear2.Text = "_Pulisci aree";
            this.lnklblClear2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear2.Visible = false;
            this.lnklblClear2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear2_LinkClicked);
            // 
            // uceArea_15
            // 
            this.uceArea_15.Location = new System.Drawing.Point(223, 125);
            this.uceArea_15.Name = "uceArea_15";
            this.uceArea_15.Size = new System.Drawing.Size(203, 20);
            this.uceArea_15.TabIndex = 19;
            this.uceArea_15.Tag = "14";
            this.uceArea_15.Text = "_Area 15";
            this.uceArea_15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_14
            // 
            this.uceArea_14.Location = new System.Drawing.Point(223, 102);
            this.uceArea_14.Name = "uceArea_14";
            this.uceArea_14.Size = new System.Drawing.Size(203, 20);
            this.uceArea_14.TabIndex = 18;
            this.uceArea_14.Tag = "13";
            this.uceArea_14.Text = "_Area 14";
            this.uceArea_14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_11
            // 
            this.uceArea_11.Location = new System.Drawing.Point(223, 33);
            this.uceArea_11.Name = "uceArea_11";
            this.uceArea_11.Size = new System.Drawing.Size(203, 20);
            this.uceArea_11.TabIndex = 15;
            this.uceArea_11.Tag = "10";
            this.uceArea_11.Text = "_Area 11";
            this.uceArea_11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_12
            // 
            this.uceArea_12.Location = new System.Drawing.Point(223, 56);
            this.uceArea_12.Name = "uceArea_12";
            this.uceArea_12.Size = new System.Drawing.Size(203, 20);
            this.uceArea_12.TabIndex = 16;
            this.uceArea_12.Tag = "11";
            this.uceArea_12.Text = "_Area 12";
            this.uceArea_12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_13
            // 
            this.uceArea_13.Location = new System.Drawing.Point(223, 79);
            this.uceArea_13.Name = "uceArea_13";
            this.uceArea_13.Size = new System.Drawing.Size(203, 20);
            this.uceArea_13.TabIndex = 17;
            this.uceArea_13.Tag = "12";
            this.uceArea_13.Text = "_Area 13";
            this.uceArea_13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_10
            // 
            this.uceArea_10.Location = new System.Drawing.Point(5, 240);
            this.uceArea_10.Name = "uceArea_10";
            this.uceArea_10.Size = new System.Drawing.Size(211, 20);
            this.uceArea_10.TabIndex = 14;
            this.uceArea_10.Tag = "9";
            this.uceArea_10.Text = "_Area 10";
            this.uceArea_10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_9
            // 
            this.uceArea_9.Location = new System.Drawing.Point(5, 217);
            this.uceArea_9.Name = "uceArea_9";
            this.uceArea_9.Size = new System.Drawing.Size(211, 20);
            this.uceArea_9.TabIndex = 13;
            this.uceArea_9.Tag = "8";
            this.uceArea_9.Text = "_Area 9";
            this.uceArea_9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_8
            // 
            this.uceArea_8.Location = new System.Drawing.Point(5, 194);
            this.uceArea_8.Name = "uceArea_8";
            this.uceArea_8.Size = new System.Drawing.Size(211, 20);
            this.uceArea_8.TabIndex = 12;
            this.uceArea_8.Tag = "7";
            this.uceArea_8.Text = "_Area 8";
            this.uceArea_8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_7
            // 
            this.uceArea_7.Location = new System.Drawing.Point(5, 171);
            this.uceArea_7.Name = "uceArea_7";
            this.uceArea_7.Size = new System.Drawing.Size(211, 20);
            this.uceArea_7.TabIndex = 11;
            this.uceArea_7.Tag = "6";
            this.uceArea_7.Text = "_Area 7";
            this.uceArea_7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_6
            // 
            this.uceArea_6.Location = new System.Drawing.Point(5, 148);
            this.uceArea_6.Name = "uceArea_6";
            this.uceArea_6.Size = new System.Drawing.Size(211, 20);
            this.uceArea_6.TabIndex = 10;
            this.uceArea_6.Tag = "5";
            this.uceArea_6.Text = "_Area 6";
            this.uceArea_6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_5
            // 
            this.uceArea_5.Location = new System.Drawing.Point(6, 125);
            this.uceArea_5.Name = "uceArea_5";
            this.uceArea_5.Size = new System.Drawing.Size(211, 20);
            this.uceArea_5.TabIndex = 9;
            this.uceArea_5.Tag = "4";
            this.uceArea_5.Text = "_Area 5";
            this.uceArea_5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_4
            // 
            this.uceArea_4.Location = new System.Drawing.Point(6, 102);
            this.uceArea_4.Name = "uceArea_4";
            this.uceArea_4.Size = new System.Drawing.Size(211, 20);
            this.uceArea_4.TabIndex = 8;
            this.uceArea_4.Tag = "3";
            this.uceArea_4.Text = "_Area 4";
            this.uceArea_4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_3
            // 
            this.uceArea_3.Location = new System.Drawing.Point(6, 79);
            this.uceArea_3.Name = "uceArea_3";
            this.uceArea_3.Size = new System.Drawing.Size(211, 20);
            this.uceArea_3.TabIndex = 7;
            this.uceArea_3.Tag = "2";
            this.uceArea_3.Text = "_Area 3";
            this.uceArea_3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_2
            // 
            this.uceArea_2.Location = new System.Drawing.Point(6, 56);
            this.uceArea_2.Name = "uceArea_2";
            this.uceArea_2.Size = new System.Drawing.Size(211, 20);
            this.uceArea_2.TabIndex = 6;
            this.uceArea_2.Tag = "1";
            this.uceArea_2.Text = "_Area 2";
            this.uceArea_2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea_1
            // 
            this.uceArea_1.Location = new System.Drawing.Point(6, 33);
            this.uceArea_1.Name = "uceArea_1";
            this.uceArea_1.Size = new System.Drawing.Size(211, 20);
            this.uceArea_1.TabIndex = 5;
            this.uceArea_1.Tag = "0";
            this.uceArea_1.Text = "_Area 1";
            this.uceArea_1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(139, 25);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(164, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(5, 29);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(131, 17);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "_Descrizione";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(313, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(131, 17);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "_Codice cliente";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(5, 82);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(131, 17);
            this.ultraLabel5.TabIndex = 21;
            this.ultraLabel5.Text = "_Tipo";
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodiceCliente.Location = new System.Drawing.Point(447, 25);
            this.txtCodiceCliente.MaxLength = 4;
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(210, 21);
            this.txtCodiceCliente.TabIndex = 6;
            this.txtCodiceCliente.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            this.txtCodiceCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor1_KeyPress);
            // 
            // chkAlternaCanali
            // 
            this.chkAlternaCanali.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlternaCanali.Location = new System.Drawing.Point(5, 131);
            this.chkAlternaCanali.Name = "chkAlternaCanali";
            this.chkAlternaCanali.Size = new System.Drawing.Size(298, 20);
            this.chkAlternaCanali.TabIndex = 4;
            this.chkAlternaCanali.Text = "_Alterna canali su fall. chiemata";
            this.chkAlternaCanali.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkRiceviSMS
            // 
            this.chkRiceviSMS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRiceviSMS.Location = new System.Drawing.Point(5, 105);
            this.chkRiceviSMS.Name = "chkRiceviSMS";
            this.chkRiceviSMS.Size = new System.Drawing.Size(298, 20);
            this.chkRiceviSMS.TabIndex = 3;
            this.chkRiceviSMS.Text = "_Ricevi SMS";
            this.chkRiceviSMS.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipo.Location = new System.Drawing.Point(139, 78);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(164, 21);
            this.cbTipo.TabIndex = 2;
            this.cbTipo.ValueChanged += new System.EventHandler(this.cbTipo_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(692, 50);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Telefono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(692, 687);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Telefono";
            this.Text = "Living_Telefono";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Telefono_FormClosing);
            this.Load += new System.EventHandler(this.Living_Telefono_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPollingSiaIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEXA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiaveCriptazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).EndInit();
            this.ugbAree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceArea_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlternaCanali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRiceviSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// panel1 scrolls and holds every input, and toolStrip1 stays above it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodiceCliente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRiceviSMS;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbTipo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlternaCanali;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        /// <summary>
        /// Several loops enumerate these children by index, so any non-checkbox child needs the
        /// same type test. Load registers every child by Name.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbAree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_1;
        private Infragistics.Win.Misc.UltraLabel lbip;
        private Infragistics.Win.Misc.UltraLabel lblPorta_LAN;
        /// <summary>
        /// Its text is split on '.', so the dots in the mask drive formtoip.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbip;
        private Infragistics.Win.Misc.UltraGroupBox groupBox1;
        private System.Windows.Forms.Label lblNumeroTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbNumero;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCriptazione;
        private Infragistics.Win.Misc.UltraLabel lblCriptazione;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtChiaveCriptazione;
        private Infragistics.Win.Misc.UltraLabel lblChiaveCriptazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEXA;
        private System.Windows.Forms.Button btnShowPwd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkURL;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.LinkLabel lnklblClear2;
        private System.Windows.Forms.LinkLabel lnklblClear1;
        private System.Windows.Forms.Button btnTelefonataFallita;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPollingSiaIP;
        /// <summary>
        /// Maximum 65535 comes from the designer, and the minimum is the NumericUpDown default of
        /// 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPortaPeriodoTestSIAIP_2;
        private System.Windows.Forms.NumericUpDown nudPortaPeriodoTestSIAIP_1;
        private Infragistics.Win.Misc.UltraLabel lblPorta_Nexus;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
    }
}
