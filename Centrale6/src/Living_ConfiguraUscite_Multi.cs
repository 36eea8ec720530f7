/*
 * Lets the user change the output settings of several terminals at once, where the selection
 * arrives as a '#'-separated list of terminal numbers. The constructor classifies the selection
 * and builds a table of control names with a "modified" flag for each one. Load then fills the
 * controls with neutral defaults and clears every flag. Change handlers set a control's flag
 * whenever the user edits it. On closing, FormToStruct writes only the flagged fields into the
 * shared RAM structure for each selected terminal, so settings the user did not touch keep their
 * old values on every output.
 */
#region Using directives


using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Threading;




using myLib;
using Timer = System.Threading.Timer; 

#endregion

namespace Centrale6
{
    public partial class Living_ConfiguraUscite_Multi : Form
    {
        /// <summary>
        /// Shared configuration image that FormToStruct and the clear link write into, and that the
        /// icon previews read their pixel data from.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;

        public frmMain _myform;
        /// <summary>
        /// Selected terminals as '#'-separated signed numbers, for example "3#-1#". Values -1 to -5
        /// address the fixed output and the inner relays; non-negative values address entries of
        /// the terminal table.
        /// </summary>
        string _sWhere = "";

        //*********FUNZIONE PER COLORARE LA BARRA SECONDO LA SKIN
        private void ApplicaSkin()
        {
            // Takes the toolbar colour from the RGB skin components held in myLib.general.
            Color bakcoload = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = bakcoload;
            
        }

        /// <summary>
        /// Each flag is OR-ed over the whole selection by VerificaTipoUsciteSelezione, so one
        /// terminal of a kind is enough to set it. Inizializza then uses the combination to pick a
        /// layout template.
        /// </summary>
        private bool _bOut_Fissa = false;
        private bool _bOut_InOut = false;
        private bool _bOut_Out = false;
        private bool _bOut_Nebb = false;

        /// <summary>
        /// Icon indexes currently shown in the two preview panels. 255 is the "no icon" value, and
        /// the paint handlers skip all drawing for it.
        /// </summary>
        private byte _ICONA_ON = 255;
        private byte _ICONA_OFF = 255;

        /// <summary>
        /// Maps each control name to whether the user changed it since Load. FormToStruct reads it
        /// so that only edited fields are written to every selected output.
        /// </summary>
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        /// <summary>
        /// Set when a selected terminal is a locked channel of an autonomous shutter. Inizializza
        /// then disables the option, type and icon controls and hides the clear link.
        /// </summary>
        private bool bTappLocked = false;

        /// <summary>
        /// Pixel origin of each icon cell inside the preview panels, indexed [row, column] and
        /// filled by initMatrix.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        private const byte LATO_CELLA = 2;

        /// <summary>
        /// Classification must run before the dictionary is built, because Inizializza, reached
        /// later from Load, depends on the flags it sets.
        /// </summary>
        public Living_ConfiguraUscite_Multi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myform, string sWhere)
	    {
	        InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _myform = myform;
            _sWhere = sWhere;

            // Runs before the form is shown, so any non-numeric entry in sWhere makes the
            // constructor throw through Convert.ToInt16.
            VerificaTipoUsciteSelezione();

            // Registers top-level controls and the children of the three group boxes.
            // Dictionary.Add throws if two registered controls share a name. Any control outside
            // these containers has no key, so its handler would throw KeyNotFoundException.
            DCampiModificati.Clear();
            foreach (Control o in this.Controls)
            {
                DCampiModificati.Add(o.Name, false); 
            }
            foreach (Control o in this.GrpOpzioniOut.Controls)
            {
                DCampiModificati.Add(o.Name, false);
            }
            foreach (Control o in this.grpIcona.Controls)
            {
                DCampiModificati.Add(o.Name, false);
            }
            foreach (Control o in this.grpNotificheCloudOUT.Controls)
            {
                DCampiModificati.Add(o.Name, false);
            }
	    }

        private void frmConfiguraUscite_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            // ImpostaLingua and Inizializza must run first, because StructToForm selects items in
            // combos that Inizializza has loaded.
            StructToForm();
            // Setting defaults in the calls above fires CheckedChanged and ValueChanged, which
            // mark fields as modified. Resetting the flags here makes only later user edits count.
            // The keys are copied to a list because assigning through the indexer while
            // enumerating Keys directly is not allowed.
            foreach (string k in new List<string>(DCampiModificati.Keys))
            {
                DCampiModificati[k] = false;
            }
        }

        #region "Campi form"

        /// <summary>
        /// Shows neutral defaults rather than one terminal's stored values, since the selection may
        /// hold several outputs with different settings.
        /// </summary>
        public void StructToForm()
        {
            ucNormalmenteChiusa.Checked = false;
            ucMonostabile.Checked = false;
            ucBuzzer.Checked = false;
            uceNonDisattivare.Checked = false;
            ucLampeggiante.Checked = false;
            ucCommutazione.Checked = false;

            // Index 0 of an "ICON" combo is the entry with value 255. The resulting ValueChanged
            // sets _ICONA_ON/_ICONA_OFF to 255, so the previews start empty.
            cmbIconaON.SelectedIndex = 0;
            cmbIconaOFF.SelectedIndex = 0;

            // Value 0 is the first "TIPOUT" entry.
            cmbTipoUscitaOUT.Value = 0;

            chkEnableOutCloud_ON_OUT.Checked = false;
            chkEnableOutCloud_OFF_OUT.Checked = false;
        }

        #region "Caricamento Combo"
        /// <summary>
        /// Funzione di caricamento della combo
        /// ----------------------------------------------
        /// Mode:       Modalità di caricamento della combobox
        /// Cmb:        Combobox da caricare
        /// Sel:        Elemento selezionato di default
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            // Items are localized strings taken from the global table. A mode that matches no case
            // leaves the combo untouched. For every known mode the combo is cleared, refilled, and
            // then set to the index given in sel.
            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                case "SEMI1":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }
                    cmb.SelectedIndex = sel;
                    break;

                // Index 0 carries value 255, the "no icon" value. The value of each following item
                // is the icon's own index, so icon i sits at combo index i + 1.
                case "ICON":
                    cmb.Items.Clear();
                    cmb.Items.Add(255, StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101, true));
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
                    {
                        cmb.Items.Add(i, _ram.Icona[i].descrizione);
                    }
                    cmb.SelectedIndex = sel;
                    break;

                // Ten fixed entries whose item values 0 to 9 are the numbers FormToStruct stores
                // as tipo_uscita.
                case "TIPOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 106, true));
                    cmb.Items.Add(5, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 107, true));
                    cmb.Items.Add(6, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 108, true));
                    cmb.Items.Add(7, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 109, true));
                    cmb.Items.Add(8, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 110, true));
                    cmb.Items.Add(9, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 111, true));
                    cmb.SelectedIndex = sel;
                    break;

            }
        }

        #endregion

        /// <summary>
        /// Layout for a selection that includes a fog-generator terminal. Description, options and
        /// icons are all disabled and cloud notifications are hidden.
        /// </summary>
        private void Configura_Template_M0()
        {
            txtDescrizioneOut.Text = "";
            txtDescrizioneOut.Enabled = false;
            GrpOpzioniOut.Enabled = false;
            grpIcona.Enabled = false;
            grpNotificheCloudOUT.Visible = false;
        }

        /// <summary>
        /// Layout for pure output or fixed-only selections. Only the description is blanked and
        /// disabled, since it cannot be shared by several terminals.
        /// </summary>
        private void Configura_Template_M1()
        {
            txtDescrizioneOut.Text = "";
            txtDescrizioneOut.Enabled = false;
        }

        /// <summary>
        /// Layout for selections containing an input/output terminal. It also hides the buzzer and
        /// blinking options, and FormToStruct skips hidden check boxes, so those bits stay
        /// unchanged.
        /// </summary>
        private void Configura_Template_M2()
        {
            txtDescrizioneOut.Text = "";
            txtDescrizioneOut.Enabled = false;
            ucBuzzer.Visible = false;
            ucLampeggiante.Visible = false;
        }
        #endregion
        #region "Struttura <-> form"


        private void Inizializza()
        {
            CaricaCombo("ICON", ref cmbIconaON, 0);
            CaricaCombo("ICON", ref cmbIconaOFF, 0);

            // Must run before the panels first paint, because verificaCella_ON/OFF read the pixel
            // origins from x and y.
            initMatrix(ref x, ref y);

            // Returns early, so the firmware-dependent controls, the shutter lock and the cloud
            // group visibility below never apply to a fog-generator selection. The cloud group
            // stays hidden by Configura_Template_M0.
            if (_bOut_Nebb)
            {
                Configura_Template_M0();
                return;
            }
            
            // InOut set selects M2 in every combination. Otherwise M1 is used when Out or Fissa is
            // set. If no flag is set, no template is applied.
            if (!_bOut_Fissa && !_bOut_InOut && _bOut_Out)
            {
                Configura_Template_M1();
            }
            else if (!_bOut_Fissa && _bOut_InOut && !_bOut_Out)
            {
                Configura_Template_M2();
            }
            else if (!_bOut_Fissa && _bOut_InOut && _bOut_Out)
            {
                Configura_Template_M2();
            }
            else if (_bOut_Fissa && !_bOut_InOut && !_bOut_Out)
            {
                Configura_Template_M1();
            }
            else if (_bOut_Fissa && !_bOut_InOut && _bOut_Out)
            {
                Configura_Template_M1();
            }
            else if (_bOut_Fissa && _bOut_InOut && !_bOut_Out)
            {
                Configura_Template_M2();
            }
            else if (_bOut_Fissa && _bOut_InOut && _bOut_Out)
            {
                Configura_Template_M2();
            }

            // When FirmwareMaggioreDi accepts "3.0" for this customer, the output type combo is
            // loaded and shown, together with the OFF icon controls. Otherwise they keep their
            // designer state of hidden.
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                CaricaCombo("TIPOUT", ref cmbTipoUscitaOUT, 0);
                lblTipoUscitaOUT.Visible = true;
                cmbTipoUscitaOUT.Visible = true;
                lblIconaOFF.Visible = true;
                cmbIconaOFF.Visible = true;
                pnlIconaOFF.Visible = true;
            }

            // Applied after the templates, so it can disable controls the chosen template left
            // enabled.
            if (bTappLocked)
            {
                cmbTipoUscitaOUT.Enabled = false;
                GrpOpzioniOut.Enabled = false;
                grpIcona.Enabled = false;
                lnklblClear.Visible = false;
            }

            // Assigned unconditionally, so it can also hide the group again.
            grpNotificheCloudOUT.Visible = myLib.general.FirmwareMaggioreDi(_cliente, "5.0");
        }

        /// <summary>
        /// Walks the selection and fills _bOut_Fissa, _bOut_Out, _bOut_InOut, _bOut_Nebb and
        /// bTappLocked. Inizializza relies on this being done before it runs.
        /// </summary>
        private void VerificaTipoUsciteSelezione()
        {
            string[] stringhe = null;
            short terminale = 0;
            short dev = 0;
            short ordDev = 0;
            short iCnt = 0;

            // A trailing '#' produces an empty last entry, for example "3#-1#" gives "3", "-1" and
            // "". The check below skips such entries.
            stringhe = _sWhere.Split('#');
            for (short i = 0; i < stringhe.Length; i++)
            {
                if (stringhe[i] != "")
                {
                    terminale = Convert.ToInt16(stringhe[i]);

                    // Stops at the first fog-generator terminal. Later entries are not classified
                    // and cannot set other flags.
                    _bOut_Nebb = general.isTerminaleNebbiogeno(terminale);
                    if (_bOut_Nebb) { break; }

                    #region "Tipologia dell'uscita"

                    #region "Impostazione della tipologia dell'uscita"

                    // Negative numbers are only ever counted as fixed outputs, so the terminal
                    // table is not indexed with them. A tipo_term other than 1 or 2 sets no flag.
                    if (terminale < 0)
                    {
                        _bOut_Fissa = true;
                    }
                    else if (_ram.Terminali[terminale].tipo_term == 1)
                    {
                        _bOut_Out = true;
                    }
                    else if (_ram.Terminali[terminale].tipo_term == 2)
                    {
                        _bOut_InOut = true;
                    }

                    #endregion
                    // Resolves the terminal to a device kind (dev), its position among devices of
                    // that kind (ordDev) and a channel count or position (iCnt). Only the dev == 4
                    // branch below uses them, and it indexes the shutter table with ordDev.
                    general.Trova_Device_OrdDevice_Corrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), terminale, ref dev, ref ordDev, ref iCnt);
                    if (dev == 4)
                    {
                        // Only shutters in autonomous mode can lock the form. The mode decides
                        // which iCnt values lock it.
                        if (_ram.tapparelle[ordDev].tapp_options.funz_autonomo == true)
                        {
                            #region "Completamento della funzione di tapparella: devo inibire uscita opzioni salvo tipo di uscita e icone di ON"

                            if (_ram.tapparelle[ordDev].tapp_options.funz_smart == true)
                            {
                                // In this mode, and in every other mode except the two
                                // single-relay ones, iCnt 2 or 3 sets the lock.
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_singolo_pulsante == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_singolo_pulsante_long_press == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_senza_pulsanti == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_veneziana == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_1_interruttore_rele == true)
                            {
                                // The single-relay modes lock only when iCnt is 2.
                                if (iCnt == 2)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_1_pulsante_rele == true)
                            {
                                if (iCnt == 2)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_2_interruttore_rele == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else if (_ram.tapparelle[ordDev].tapp_options.funz_2_pulsante_rele == true)
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }
                            else
                            {
                                if (iCnt == 2 || iCnt == 3)
                                {
                                    bTappLocked = true;
                                }
                            }

                            #endregion
                        }
                    }
                    #endregion
                }
            }
        }

	    #region "Traduzioni"


        /// <summary>
        /// Fills labels and tooltips from the global string table. StringheFunct.CercaStringa takes
        /// a group id and an index within that group.
        /// </summary>
        public void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);

            Personal.personalSettings p = new Personal.personalSettings();

            lblDescrizioneOut.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);

            GrpOpzioniOut.Text = StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0, true);
            ucNormalmenteChiusa.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100, true);
            ucMonostabile.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101, true);
            ucBuzzer.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102, true);
            uceNonDisattivare.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104, true);
            ucLampeggiante.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103, true);
            ucCommutazione.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true) + " " + StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
            // Shown here even though the designer hides it. After Load it therefore counts as
            // visible, so FormToStruct writes its bit (Tag 5) once the user changes it.
            ucCommutazione.Visible = true;

            grpIcona.Text = StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100, true);
            // The icon group starts hidden in the designer and only brand 1 or 2 reveals it. For
            // other brands the icon fields can still be flagged by their combos, but the user
            // cannot reach them.
            if (p.Brand == 1 || p.Brand == 2)
            {
                grpIcona.Visible = true;
            }

            lblIconaON.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 104, true);
            lblIconaOFF.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 105, true);

            lblTipoUscitaOUT.Text = StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 101, true);
            lnklblClear.Text = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 101, true);
            
	    }

	    #endregion

        /// <summary>
        /// Applies edited fields to each selected terminal, one at a time and in the order of
        /// sWhere. Fields whose flag is false are not written, so differing settings between
        /// outputs survive a partial edit.
        /// </summary>
        public void FormToStruct()
        {
            string[] stringhe = null;
            short idx_uscita = 0;
            short terminale = 0;
            short idx_uscita_icone = 0;
            bool bOut = false;

            stringhe = _sWhere.Split('#');
            for (short i = 0; i < stringhe.Length; i++)
            {
                if (stringhe[i] != "")
                {
                    terminale = Convert.ToInt16(stringhe[i]);

                    // Maps the terminal to its record. For example -3 gives Uscite[2], tipo slot
                    // MAX_NUM_TERMINALI + 2 and icon/cloud slot MAX_NUM_TERMINALI_LOGICI + 2,
                    // while terminal 7 uses Terminali[7] and slot 7 in every table.
                    switch (terminale)
                    {
                        case -1:
                            idx_uscita = 0; // uscita fissa
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 0); // uscita fissa
                            bOut = true;
                            break;
                        case -2:
                            idx_uscita = 1; // relè 1 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 1);
                            bOut = true;
                            break;
                        case -3:
                            idx_uscita = 2; // relè 2 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 2);
                            bOut = true;
                            break;
                        case -4:
                            idx_uscita = 3; // relè 3 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 3);
                            bOut = true;
                            break;
                        case -5:
                            idx_uscita = 4; // relè 4 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 4);
                            bOut = true;
                            break;
                        default:
                            idx_uscita = terminale;
                            idx_uscita_icone = terminale;
                            bOut = false;
                            break;
                    }

                    if (bOut)
                    {
                        // Each option check box writes one bit of opzioni, and its Tag holds the
                        // bit number. For example, a changed Buzzer (Tag "2") sets or clears bit 2
                        // to match its Checked state.
                        foreach (Control c in this.GrpOpzioniOut.Controls)
                        {
                            if (DCampiModificati[c.Name])
                            {
                                // Hidden check boxes are skipped, so options removed by a template
                                // never change the stored bits.
                                if (c is UltraCheckEditor && c.Visible && c.Tag.ToString() != "")
                                {
                                    _ram.Uscite[idx_uscita].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[idx_uscita].opt_out.opzioni, Convert.ToByte(c.Tag), ((UltraCheckEditor)c).Checked);
                                }
                            }
                        }

                        // Fixed outputs keep their type after the terminal block, at offset
                        // MAX_NUM_TERMINALI.
                        if (DCampiModificati[cmbTipoUscitaOUT.Name])
                        {
                            _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + idx_uscita].tipo_uscita = Convert.ToByte(cmbTipoUscitaOUT.Value);
                        }
                    }
                    else
                    {
                        foreach (Control c in this.GrpOpzioniOut.Controls)
                        {
                            if (DCampiModificati[c.Name])
                            {
                                if (c is UltraCheckEditor && c.Visible && c.Tag.ToString() != "")
                                {
                                    _ram.Terminali[idx_uscita].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[idx_uscita].opt_out.opzioni, Convert.ToByte(c.Tag), ((UltraCheckEditor)c).Checked);
                                }
                            }
                        }
                        if (DCampiModificati[cmbTipoUscitaOUT.Name])
                        {
                            _ram.tipizzazioni_terminale[idx_uscita].tipo_uscita = Convert.ToByte(cmbTipoUscitaOUT.Value);
                        }
                    }

                    #region "Icone"

                    // Both icon tables use the icon index, which for fixed outputs is offset by
                    // MAX_NUM_TERMINALI_LOGICI. The stored byte is the combo value, 255 for "no
                    // icon".
                    if (DCampiModificati[cmbIconaON.Name])
                    {
                        _ram.VettoreIconeUscite_ON[idx_uscita_icone] = Convert.ToByte(cmbIconaON.Value);
                    }
                    if (DCampiModificati[cmbIconaOFF.Name])
                    {
                        _ram.VettoreIconeUscite_OFF[idx_uscita_icone] = Convert.ToByte(cmbIconaOFF.Value);
                    }

                    #endregion

                    // The enable-on and enable-off notification bits are kept in separate bit
                    // arrays, addressed by the same icon index.
                    if (DCampiModificati[chkEnableOutCloud_ON_OUT.Name])
                    {
                        myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, idx_uscita_icone, chkEnableOutCloud_ON_OUT.Checked);
                    }
                    if (DCampiModificati[chkEnableOutCloud_OFF_OUT.Name])
                    {
                        myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, idx_uscita_icone, chkEnableOutCloud_OFF_OUT.Checked);
                    }
                }
            }
        }
        #endregion

        #region "FUNZIONE PER DEFINIRE COMPORTAMENTO CAMPI NELLA MASCHERA"

        /// <summary>
        /// Handler for the monostable box. Checking it disables the non-disattivare option, and
        /// unchecking it enables that option again. Either way the box is marked as modified, since
        /// this box does not use campoform_CheckedChanged.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            if (ucMonostabile.Checked)
            {
                uceNonDisattivare.Enabled = false;
            }
            else
            {
                uceNonDisattivare.Enabled = true;
            }

            DCampiModificati[ucMonostabile.Name] = true;
        }
        /// <summary>
        /// Stores the chosen ON icon for the preview and forces a repaint so the panel shows it at
        /// once.
        /// </summary>
        private void cmbIcona_ValueChanged(object sender, EventArgs e)
        {
            _ICONA_ON = Convert.ToByte(cmbIconaON.Value);
            DCampiModificati[cmbIconaON.Name] = true;
            pnlIcona.Refresh();
        }
        /// <summary>
        /// Funzione per l'inizializzazione della matrice di punti
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            // Every cell gets an origin three pixels from its neighbour on both axes, x = column *
            // 3 and y = row * 3. For example, row 2, column 5 maps to (15, 6). Convert.ToByte
            // throws OverflowException once a product passes 255.
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
            {
                for (byte i = 0; i < general.MAX_NUM_COLONNE; i++)
                {
                    x[j, i] = Convert.ToByte(i * 2 + i);
                    y[j, i] = Convert.ToByte(j * 2 + j);

                }
            }
        }

        /// <summary>
        /// Returns whether the pixel at (riga, colonna) of the ON icon is set, and outputs the
        /// cell's drawing origin through px and py.
        /// </summary>
        private bool verificaCella_ON(byte riga, byte colonna, ref byte px, ref byte py)
        {
            px = x[riga, colonna];
            py = y[riga, colonna];

            // Rows 0 to 7 are bits of the byte at colonna + 2. Rows from 8 read the band stored
            // MAX_NUM_COLONNE bytes further on, at bit riga - 8. For example, row 10, column 3
            // reads bit 2 of dati[5 + MAX_NUM_COLONNE].
            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_ON].DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_ON].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        /// <summary>
        /// Same lookup as verificaCella_ON, but for the icon chosen in the OFF combo.
        /// </summary>
        private bool verificaCella_OFF(byte riga, byte colonna, ref byte px, ref byte py)
        {
            px = x[riga, colonna];
            py = y[riga, colonna];

            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OFF].DatiIco.dati[colonna + 2], riga);
            }
            else
            {

                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OFF].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        /// <summary>
        /// Redraws the ON preview from icon data in _ram on every paint. Nothing is drawn while the
        /// "no icon" value 255 is selected, so the panel's white background shows.
        /// </summary>
        private void pnlIcona_Paint(object sender, PaintEventArgs e)
        {
            byte px = 0;
            byte py = 0;
            Rectangle r = new Rectangle();
            Graphics g = e.Graphics;

            if (_ICONA_ON != 255)
            {
                for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
                    {
                        if (verificaCella_ON(riga, colonna, ref px, ref py))
                        {
                            // A set pixel becomes a 2x2 black square. Its offset of one inside the
                            // 3-pixel pitch leaves a white gap between squares.
                            r = new Rectangle(px + 1, py + 1, 2, 2);
                            g.FillRectangle(Brushes.Black, r);

                        }
                        else
                        {
                            // A clear pixel paints a single white dot over the white background.
                            r = new Rectangle(px + 1, py + 1, 1, 1);
                            g.FillRectangle(Brushes.White, r);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Closing is where the form's edits are committed to the shared structure. Every way of
        /// closing the form therefore saves all flagged fields.
        /// </summary>
        private void Living_ConfiguraUscite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moves focus to the toolbar before reading the controls, so no editor still holds
            // focus while FormToStruct reads its value.
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// Asks the main form to switch to its outputs page. Nothing is saved here; edits are
        /// written only when the form closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            _myform.VaiAScheda("USCITE","","","", "","");
        }

        /// <summary>
        /// Generic handler that flags the sending control by name. The sender's name must be a key
        /// in DCampiModificati, otherwise the indexer throws.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            DCampiModificati[control.Name] = true;
        }

        /// <summary>
        /// Shared by the option and cloud check boxes. The Tag values play no part here; they
        /// matter only in FormToStruct.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            DCampiModificati[control.Name] = true;
        }

        #region "Pulisci per tutti i terminali selezionati"

        /// <summary>
        /// Resets stored settings for every selected terminal straight away in _ram, without
        /// reading DCampiModificati. Fields the user has also edited are written again by
        /// FormToStruct on close and replace the cleared values.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] stringhe = null;
            short idx_uscita = 0;
            short terminale = 0;
            short idx_uscita_icone = 0;
            bool bOut = false;

            stringhe = _sWhere.Split('#');
            for (short i = 0; i < stringhe.Length; i++)
            {
                if (stringhe[i] != "")
                {
                    terminale = Convert.ToInt16(stringhe[i]);

                    switch (terminale)
                    {
                        case -1:
                            idx_uscita = 0; // uscita fissa
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 0); // uscita fissa
                            bOut = true;
                            break;
                        case -2:
                            idx_uscita = 1; // relè 1 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 1);
                            bOut = true;
                            break;
                        case -3:
                            idx_uscita = 2; // relè 2 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 2);
                            bOut = true;
                            break;
                        case -4:
                            idx_uscita = 3; // relè 3 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 3);
                            bOut = true;
                            break;
                        case -5:
                            idx_uscita = 4; // relè 4 inner
                            idx_uscita_icone = (short)(general.MAX_NUM_TERMINALI_LOGICI + 4);
                            bOut = true;
                            break;
                        default:
                            idx_uscita = terminale;
                            idx_uscita_icone = terminale;
                            bOut = false;
                            break;
                    }

                    // Options, both monostable times and the output type all go to 0, using the
                    // same index mapping as FormToStruct.
                    if (bOut)
                    {
                        _ram.Uscite[idx_uscita].opt_out.opzioni = 0;
                        _ram.Uscite[idx_uscita].tempo_mono = 0;
                        _ram.Uscite[idx_uscita].tempo_mono_300 = 0;
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + idx_uscita].tipo_uscita = 0;
                    }
                    else
                    {
                        _ram.Terminali[idx_uscita].opt_out.opzioni = 0;
                        _ram.Terminali[idx_uscita].tempo_mono = 0;
                        _ram.Terminali[idx_uscita].tempo_mono_300 = 0;
                        _ram.tipizzazioni_terminale[idx_uscita].tipo_uscita = 0;
                    }

                    // Only the ON icon table is reset here, and it is set to 0 rather than to the
                    // combo's 255 "no icon" value.
                    _ram.VettoreIconeUscite_ON[idx_uscita_icone] = 0;

                    // The cloud notification bits of the selected output are turned off.
                    myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, idx_uscita_icone, false); //********Notifiche al cloud
                    myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, idx_uscita_icone, false); //********Notifiche al cloud
                }
            }
        }
        #endregion

        /// <summary>
        /// Mirrors cmbIcona_ValueChanged for the OFF icon and its preview panel.
        /// </summary>
        private void cmbIconaOFF_ValueChanged(object sender, EventArgs e)
        {
            _ICONA_OFF = Convert.ToByte(cmbIconaOFF.Value);
            DCampiModificati[cmbIconaOFF.Name] = true;
            pnlIconaOFF.Refresh();
        }

        /// <summary>
        /// Same drawing as pnlIcona_Paint, reading the icon chosen in the OFF combo.
        /// </summary>
        private void pnlIconaOFF_Paint(object sender, PaintEventArgs e)
        {
            byte px = 0;
            byte py = 0;
            Rectangle r = new Rectangle();
            Graphics g = e.Graphics;

            if (_ICONA_OFF != 255)
            {
                for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
                    {
                        if (verificaCella_OFF(riga, colonna, ref px, ref py))
                        {
                            r = new Rectangle(px + 1, py + 1, 2, 2);
                            g.FillRectangle(Brushes.Black, r);
                        }
                        else
                        {
                            r = new Rectangle(px + 1, py + 1, 1, 1);
                            g.FillRectangle(Brushes.White, r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only flags the type combo. FormToStruct reads its value when the form closes.
        /// </summary>
        private void cmbTipoUscitaOUT_ValueChanged(object sender, EventArgs e)
        {
            DCampiModificati[cmbTipoUscitaOUT.Name] = true;
        }
    }
}
