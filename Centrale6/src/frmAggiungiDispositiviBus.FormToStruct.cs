/*
 * Moves device-presence choices between the form's panels and the shared RAM image. The
 * constructor stores the customer, RAM, global data and main form, drops the NEBB tab for one
 * brand value, sets captions, shows lblInfo when any prg_ntc entry differs from 65535, and fills
 * the panels through StructToForm. FormToStruct reads each panel PictureBox's Tag (0, 1 or 2) and
 * sets the matching presence bit in _ram.DevPresenti, then adjusts or deletes the terminals,
 * options and descriptions tied to that slot. Both directions use _sTab to pick one group, or the
 * _ALL variant when it is empty, and FormToStruct_ALL repeats the per-group rules of
 * FormToStruct_ELEMENTO.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using globaldef;
using Personal;
using myLib;

namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus : Form
    {
        #region DICHIARAZIONE VARIABILI

        /// <summary>
        /// Group key that limits FormToStruct and StructToForm to one panel; the write-back switch
        /// knows "ESP", "TAS", "LET", "TAP", "TEM", "SIR", "STAZ" and "NEB", and the empty string
        /// selects the _ALL path. It is public and read at each call, so a caller can change it
        /// after construction.
        /// </summary>
        public string _sTab = "";

        private string _pbName = "";

        /// <summary>
        /// Its Brand value is read in the constructor to decide whether the NEBB tab is kept.
        /// </summary>
        private personalSettings MyPers = new personalSettings(); //classe di tipo personalizzata per definire brand e connessioni

        #endregion

        #region COSTRUTTORE PRINCIPALE

        public frmAggiungiDispositiviBus(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, string sTab, frmMain myMainForm)
        {

            // InitializeComponent runs first because the following lines touch UT_PRJ, lblInfo and
            // the panels it creates.
            InitializeComponent();

            // The fields are set before ImpostaLingua, which reads _DatiGlobali.StringheGlobali,
            // and before the _ram reads below; moving those calls above these assignments would
            // make them read unset fields.
            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myMainForm = myMainForm;
            // With Brand equal to 2 the NEBB tab is taken out of UT_PRJ before captions are set;
            // the Exists check keeps Remove from being called when the tab is already absent.
            if (UT_PRJ.Tabs.Exists("NEBB") && MyPers.Brand == 2)
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);
            }
            ImpostaLingua();

            // Keeps the Tapparella presence mask as loaded, before StructToForm or any later
            // FormToStruct can rewrite _ram.DevPresenti.Tapparella.
            _OldTapparella = _ram.DevPresenti.Tapparella;

            _sTab = sTab;

            // The label starts hidden and is shown at the first prg_ntc entry that is not 65535,
            // where the loop stops; if only index 7 differs, the label appears after eight checks,
            // and an array with every entry at 65535 (or empty) leaves it hidden.
            lblInfo.Visible = false;
            for (int nContatore = 0; nContatore < _ram.prg_ntc.Length; nContatore++)
            {
                if (_ram.prg_ntc[nContatore] != 65535)
                {
                    lblInfo.Visible = true;
                    break;
                }
            }

            // Runs last so that _sTab is already stored and the panels are filled for the group it
            // selects.
            StructToForm();

        }

        #endregion

        #region PRIVATE

        /// <summary>
        /// Each caption comes from StringheFunct.CercaStringa with a group number and an entry
        /// number looked up in _DatiGlobali.StringheGlobali. The six device tabs share group 30080
        /// with entries 100 to 105, while UP_Stazioni and UP_Nebbiogeni take entry 103 of their own
        /// groups 30129 and 30190. It only writes Text properties, so calling it again is harmless.
        /// </summary>
        public void ImpostaLingua()
        {
            // Group 30081 serves the window title (entry 100) and, below, the select, deselect,
            // cancel and OK buttons (entries 101 to 104).
            this.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 100, true);

            UP_Espansioni.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 100, true);
            UP_Tastiere.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 101, true);
            UP_Lettori.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 102, true);
            UP_Sirene.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 103, true);
            UP_Tapparelle.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 104, true);
            UP_Temperatura.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 105, true);
            UP_Stazioni.Tab.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 103, true);
            UP_Nebbiogeni.Tab.Text = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 103, true);
            
            btnSelezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 101, true);
            btnDeselezionatutto.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 102, true);
            
            bntAnnulla.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 103, true);
            btOk.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 104, true);

            // Only the text is set here; whether lblInfo shows is decided in the constructor.
            lblInfo.Text = StringheFunct.CercaStringa(30160, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// An empty _sTab writes every group through FormToStruct_ALL; otherwise only the group
        /// named by _sTab is written, and a key that matches no case writes nothing.
        /// </summary>
        private void FormToStruct()
        {
            if (_sTab == "") { FormToStruct_ALL(); return; }
            FormToStruct_ELEMENTO(_sTab);
        }

        /// <summary>
        /// Each case walks its group's slots from 0 to the group's maximum and looks among the
        /// panel's direct children for a PictureBox named prefix plus slot+1, so pbESP_3 maps to
        /// bit 2. A slot is skipped unless exactly one match exists, which leaves its bit
        /// unchanged. Convert.ToByte(pb.Tag) gives the chosen state, and a null Tag reads as 0.
        /// Groups differ in which Tag values count as present: 1 or 2 for ESP and LET, exactly 1
        /// for STAZ, any nonzero value for the rest.
        /// </summary>
        private void FormToStruct_ELEMENTO(string ele)
        {
            // Shared by all cases; each iteration reassigns them before use.
            PictureBox pb = null;
            Int16 _i = 0;
            Boolean espClassica = false;
            switch (ele)
            {
                case "ESP":

                    // Tags 1 and 2 both mark the slot present. Tag 1 writes type 0 and Tag 2
                    // writes type 59 into VettoreTipoEspansioni. Tag 0 only clears the bit and
                    // leaves the type entry as it was.
                    for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                    {
                        if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false).Length == 1)
                        {
                            // The old presence bit is read before SetBit_Array overwrites it, and
                            // this order lets the Tag 2 branch tell a slot that was already
                            // present from one being added now.
                            espClassica = myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i));

                            pb = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false)[0];
                            myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                            if (Convert.ToByte(pb.Tag) == 1)
                            {
                                _ram.VettoreTipoEspansioni[i] = 0;
                            }
                            else if (Convert.ToByte(pb.Tag) == 2)
                            {
                                _ram.VettoreTipoEspansioni[i] = 59;

                                // Terminal setup runs only for a slot that was not present before,
                                // so saving again with Tag 2 leaves the five terminals as the user
                                // last edited them.
                                if (!espClassica)
                                {
                                    for (Int16 j = 0; j < 5; j++)
                                    {
                                        // Each of the five terminals is found from firmware,
                                        // model, the TIPO_DEVICE_ESP_ZX kind, slot i and terminal
                                        // j, then normalized according to its tipo_term.
                                        _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (int)generic._ramIndex.TIPO_DEVICE_ESP_ZX, Convert.ToInt16(i), j);

                                        switch (_ram.Terminali[_i].tipo_term)
                                        {
                                            // For tipo_term 0 or 2, bilanciamento is kept only
                                            // when it is 0 or 1 and is otherwise forced to 1. A
                                            // nonzero pulse_settings tipo_terminale is reset to 0
                                            // and also forces bilanciamento to 1. Example:
                                            // bilanciamento 3 with tipo_terminale 0 ends as 1, and
                                            // bilanciamento 0 with tipo_terminale 2 also ends as
                                            // 1.
                                            case 0:
                                            case 2:

                                                if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                                {
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                                {
                                                    _ram.pulse_settings[_i].tipo_terminale = 0;
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                break;
                                            case 3: //nuovo pulse_counter
                                                // tipo_term 3 is first turned into 0 and then gets
                                                // the same bilanciamento and pulse_settings rules as
                                                // case 0.
                                                _ram.Terminali[_i].tipo_term = 0;

                                                if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                                {
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }

                                                if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                                {
                                                    _ram.pulse_settings[_i].tipo_terminale = 0;
                                                    _ram.Terminali[_i].bilanciamento = 1;
                                                }
                                                break;
                                            case 1:
                                                // tipo_term 1 only clears bits 6 and 7 of
                                                // opt_out.opzioni and keeps the other option bits.
                                                _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 6, false);
                                                _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 7, false);
                                                break;
                                            // tipo_term 4, and any value not listed, changes
                                            // nothing in the switch but still gets the threshold
                                            // reset below.
                                            case 4: //Non utilizzato
                                                break;
                                        }

                                        //Resetto sempre le soglie
                                        _ram.Terminali[_i].soglie[0] = 16;
                                        // Together with soglie[0], all five thresholds are
                                        // rewritten with fixed values for every terminal of a
                                        // newly added Tag 2 slot, whatever its tipo_term.
                                        _ram.Terminali[_i].soglie[1] = 56;
                                        _ram.Terminali[_i].soglie[2] = 91;
                                        _ram.Terminali[_i].soglie[3] = 125;
                                        _ram.Terminali[_i].soglie[4] = 180;
                                    }
                                }
                            }
                        }
                    }

                    break;
                // Only the presence bit changes here. Any nonzero Tag sets it, Tag 0 clears it,
                // and no terminal is touched.
                case "TAS":

                    for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false)[0];
                            _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, Convert.ToByte(i), Convert.ToByte(pb.Tag) >= 1);
                        }
                    }

                    break;
                // Tags 1 and 2 set the presence bit. Tag 1 writes proxi tipo 0 and deletes the
                // slot's terminal found with TIPO_PROXI and index 0. Tag 2 writes tipo 1 and keeps
                // the terminal. Tag 0 clears the bit but leaves the proxi record and its terminal
                // as they were.
                case "LET":

                    for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (pnlLettori.Controls.Find("pbLETT_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1), false)[0];
                            _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                            if (Convert.ToByte(pb.Tag) == 1)
                            {
                                _ram.proxi[i].tipo = 0;
                                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_PROXI, Convert.ToInt16(i), 0));
                            }
                            else if (Convert.ToByte(pb.Tag) == 2)
                            {
                                _ram.proxi[i].tipo = 1;
                            }
                        }
                    }

                    break;
                // A nonzero Tag keeps the slot present and leaves its settings alone. Tag 0 clears
                // the bit, removes the slot from the output scenarios, turns off all ten
                // tapp_options flags and deletes its four terminals (j from 0 to 3), so re-adding
                // the slot later starts with every option off.
                case "TAP":

                    for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    {
                        if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false)[0];
                            _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                            if (Convert.ToByte(pb.Tag) == 0)
                            {
                                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, i);

                                _ram.tapparelle[i].tapp_options.funz_autonomo = false;
                                _ram.tapparelle[i].tapp_options.funz_smart = false;
                                _ram.tapparelle[i].tapp_options.funz_singolo_pulsante = false;
                                _ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press = false;
                                _ram.tapparelle[i].tapp_options.funz_senza_pulsanti = false;
                                _ram.tapparelle[i].tapp_options.funz_veneziana = false;
                                _ram.tapparelle[i].tapp_options.funz_1_interruttore_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_2_interruttore_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_1_pulsante_rele = false;
                                _ram.tapparelle[i].tapp_options.funz_2_pulsante_rele = false;

                                for (int j = 0; j < 4; j++)
                                {
                                    general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_TAPPARELLA, Convert.ToInt16(i), Convert.ToInt16(j)));
                                }
                            }
                        }
                    }
                    break;
                // A present sensor whose prg_ntc entry, at MAX_NUM_TASTIERE_EVENTI plus the slot,
                // is not 65535 gets that entry set to 65535 and its descriptions reinitialized
                // through InizializzaSondaTermica. An entry already at 65535 is left alone, so a
                // sensor kept across saves keeps its descriptions. Slot 2, for example, uses
                // prg_ntc[MAX_NUM_TASTIERE_EVENTI + 2]. These entries are among those the
                // constructor scans for lblInfo. Tag 0 only clears the bit.
                case "TEM":

                    for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false)[0];
                            _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                            if (Convert.ToByte(pb.Tag) >= 1)
                            {
                                if (_ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] != 65535)
                                {
                                    _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] = 65535;
                                    general.InizializzaSondaTermica(i, ref _ram.Descrizioni, _DatiGlobali);
                                }
                            }
                        }
                    }
                    break;
                // Only the presence bit changes; any nonzero Tag sets it.
                case "SIR":

                    for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false)[0];
                            _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));
                        }
                    }

                    break;

                // Unlike the other bit-only groups, only a Tag of exactly 1 sets the bit here; Tag
                // 2 clears it just as 0 does.
                case "STAZ":

                    for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                    {
                        if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false)[0];
                            _ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1));
                        }
                    }

                    break;

                // Tag 0 clears the bit, deletes the slot's terminal (TIPO_NEBBIO, index 0) and
                // then clears the slot's settings with PulisciNebbiogeno, in that order.
                case "NEB":

                    for (int nIndice = 0; nIndice < general.MAX_NUM_NEBBIOGENI; nIndice++)
                    {
                        if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false).Length == 1)
                        {
                            pb = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false)[0];
                            _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(nIndice), (Convert.ToByte(pb.Tag) >= 1));

                            if (Convert.ToByte(pb.Tag) == 0)
                            {
                                //tolgo il terminale
                                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0));
                                general.PulisciNebbiogeno(ref _ram, _Cliente, _DatiGlobali, nIndice);
                            }
                            else
                            {
                                //metto l'uscita in tipo relè nebbiogeno mono
                                _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0);
                                // A nonzero Tag rebuilds the output only when its terminal is not
                                // already tipo_term 1, so an existing setup survives repeated
                                // saves. InserisciTerminale inserts it as type 1, then bit 1 of
                                // opt_out.opzioni is set, tempo_mono_300 becomes ShootTime plus
                                // one (ShootTime 5 gives 6) and tipo_uscita is set to 9.
                                if (_ram.Terminali[_i].tipo_term != 1)
                                {
                                    general.InserisciTerminale(ref _ram, _myMainForm, _DatiGlobali, _Cliente, _i, 1);
                                    _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 1, true); //relè 
                                    _ram.Terminali[_i].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[nIndice].fog.ShootTime + 1);
                                    _ram.tipizzazioni_terminale[_i].tipo_uscita = 9;

                                    // The logical description copies the slot's description, and
                                    // the entry MAX_NUM_TERMINALI_LOGICI further on gets the same
                                    // text with "D" appended, so a description "X" yields "X" and
                                    // "XD".
                                    _ram.Descrizioni.logici[_i].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione;
                                    _ram.Descrizioni.logici[_i + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione + "D";
                                }
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs the eight groups in a fixed order with the same per-slot rules as the matching
        /// cases of FormToStruct_ELEMENTO. A rule changed in one method has to be changed in the
        /// other too, or a full save and a single-tab save will write different values.
        /// </summary>
        private void FormToStruct_ALL()
        {
            PictureBox pb = null;
            Int16 _i = 0;
            Boolean espClassica = false;

            #region Espansioni

            for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false).Length == 1)
                {
                    // As in the single-group path, the previous bit is captured before it is
                    // overwritten, because the Tag 2 setup below depends on it.
                    espClassica = myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i));

                    pb = (PictureBox)pnlEspansioni.Controls.Find("pbESP_" + (i + 1), false)[0];
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                    if (Convert.ToByte(pb.Tag) == 1)
                    {
                        _ram.VettoreTipoEspansioni[i] = 0;
                    }
                    else if (Convert.ToByte(pb.Tag) == 2)
                    {
                        _ram.VettoreTipoEspansioni[i] = 59;

                        // Only a slot that is being newly added gets its five terminals normalized
                        // and its thresholds reset.
                        if (!espClassica)
                        {
                            for (Int16 j = 0; j < 5; j++)
                            {
                                _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_DEVICE_ESP_ZX, Convert.ToInt16(i), j);

                                switch (_ram.Terminali[_i].tipo_term)
                                {
                                    case 0:
                                    case 2:

                                        if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                        {
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                        {
                                            _ram.pulse_settings[_i].tipo_terminale = 0;
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        break;
                                    case 3: //nuovo pulse_counter
                                        // Converted to 0 first so that it falls under the same
                                        // balancing rules as types 0 and 2.
                                        _ram.Terminali[_i].tipo_term = 0;


                                        if ((_ram.Terminali[_i].bilanciamento != 0) && (_ram.Terminali[_i].bilanciamento != 1))
                                        {
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        if (_ram.pulse_settings[_i].tipo_terminale != 0)
                                        {
                                            _ram.pulse_settings[_i].tipo_terminale = 0;
                                            _ram.Terminali[_i].bilanciamento = 1;
                                        }

                                        break;
                                    case 1:
                                        _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 6, false);
                                        _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 7, false);
                                        break;
                                    case 4: //Non utilizzato
                                        break;
                                }

                                //Resetto sempre le soglie
                                _ram.Terminali[_i].soglie[0] = 16;
                                // These fixed thresholds are written for every one of the five
                                // terminals, including those whose type the switch left untouched.
                                _ram.Terminali[_i].soglie[1] = 56;
                                _ram.Terminali[_i].soglie[2] = 91;
                                _ram.Terminali[_i].soglie[3] = 125;
                                _ram.Terminali[_i].soglie[4] = 180;
                            }
                        }
                    }
                }
            }

            #endregion

            #region Tastiere

            for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTastiere.Controls.Find("pbTAST_" + (i + 1), false)[0];
                    _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, Convert.ToByte(i), Convert.ToByte(pb.Tag) >= 1);
                }
            }

            #endregion

            #region Lettori

            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (pnlLettori.Controls.Find("pbLETT_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlLettori.Controls.Find("pbLETT_" + (i + 1), false)[0];
                    _ram.DevPresenti.Proxi = myLib.general.SetBit64(_ram.DevPresenti.Proxi, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1) || (Convert.ToByte(pb.Tag) == 2));

                    // Tag 1 also removes the slot's terminal, while Tag 2 keeps it; Tag 0 changes
                    // only the bit.
                    if (Convert.ToByte(pb.Tag) == 1)
                    {
                        _ram.proxi[i].tipo = 0;
                        general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_PROXI, Convert.ToInt16(i), 0));
                    }
                    else if (Convert.ToByte(pb.Tag) == 2)
                    {
                        _ram.proxi[i].tipo = 1;
                    }
                }
            }

            #endregion

            #region Tappaparelle

            for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTapparelle.Controls.Find("pbTAPP_" + (i + 1), false)[0];
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                    // Clean-up runs only for Tag 0: scenario removal, all ten options off, then
                    // the four terminals deleted.
                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, i);

                        _ram.tapparelle[i].tapp_options.funz_autonomo = false;
                        _ram.tapparelle[i].tapp_options.funz_smart = false;
                        _ram.tapparelle[i].tapp_options.funz_singolo_pulsante = false;
                        _ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press = false;
                        _ram.tapparelle[i].tapp_options.funz_senza_pulsanti = false;
                        _ram.tapparelle[i].tapp_options.funz_veneziana = false;

                        _ram.tapparelle[i].tapp_options.funz_1_interruttore_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_2_interruttore_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_1_pulsante_rele = false;
                        _ram.tapparelle[i].tapp_options.funz_2_pulsante_rele = false;

                        for (int j = 0; j < 4; j++)
                        {
                            general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_TAPPARELLA, Convert.ToInt16(i), Convert.ToInt16(j)));
                        }
                    }
                }
            }

            #endregion

            #region Sonde termiche

            for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                if (pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlTemperatura.Controls.Find("pbSTERM_" + (i + 1), false)[0];
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));

                    if (Convert.ToByte(pb.Tag) >= 1)
                    {
                        // Resetting the entry to 65535 happens only once; later saves find it
                        // already at 65535 and skip reinitializing the descriptions.
                        if (_ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] != 65535)
                        {
                            _ram.prg_ntc[general.MAX_NUM_TASTIERE_EVENTI + i] = 65535;
                            general.InizializzaSondaTermica(i, ref _ram.Descrizioni, _DatiGlobali);
                        }
                    }
                }
            }

            #endregion

            #region Sirene I-BUS e IQ BUS

            for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlSirene.Controls.Find("pbSIRE_" + (i + 1), false)[0];
                    // Any nonzero Tag marks the slot present.
                    _ram.DevPresenti.Sirene = myLib.general.SetBit16(_ram.DevPresenti.Sirene, Convert.ToByte(i), (Convert.ToByte(pb.Tag) >= 1));
                }
            }

            #endregion

            #region Stazioni I-BUS

            for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                if (pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlStazioni.Controls.Find("pbSTAZ_" + (i + 1), false)[0];
                    // Here only Tag 1 counts as present, unlike the groups that accept any nonzero
                    // Tag.
                    _ram.DevPresenti.Stazioni = myLib.general.SetBit16(_ram.DevPresenti.Stazioni, Convert.ToByte(i), (Convert.ToByte(pb.Tag) == 1));
                }
            }

            #endregion

            #region Nebbiogeni

            for (Int32 nIndice = 0; nIndice < general.MAX_NUM_NEBBIOGENI; nIndice++)
            {
                if (pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false).Length == 1)
                {
                    pb = (PictureBox)pnlNebbiogeni.Controls.Find("pbNEBB_" + (nIndice + 1), false)[0];
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(nIndice), (Convert.ToByte(pb.Tag) >= 1));

                    // The terminal is deleted before PulisciNebbiogeno clears the slot's settings.
                    if (Convert.ToByte(pb.Tag) == 0)
                    {
                        //tolgo il terminale
                        general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0));
                        general.PulisciNebbiogeno(ref _ram, _Cliente, _DatiGlobali, nIndice);//azzero il settaggio
                        
                    }
                    else
                    {
                        //metto l'uscita in tipo relè nebbiogeno mono
                        _i = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, (Int32)generic._ramIndex.TIPO_NEBBIO, Convert.ToInt16(nIndice), 0);
                        // Skipped when the terminal is already type 1, so repeated saves do not
                        // overwrite its timing, relay bit or descriptions.
                        if (_ram.Terminali[_i].tipo_term != 1)
                        {
                            general.InserisciTerminale(ref _ram, _myMainForm, _DatiGlobali, _Cliente, _i, 1);
                            _ram.Terminali[_i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_i].opt_out.opzioni, 1, true); //relè 
                            _ram.Terminali[_i].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[nIndice].fog.ShootTime + 1);
                            _ram.tipizzazioni_terminale[_i].tipo_uscita = 9;

                            //descrizioni recupero
                            _ram.Descrizioni.logici[_i].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione;
                            // The second description entry sits MAX_NUM_TERMINALI_LOGICI past the
                            // first and gets the "D" suffix.
                            _ram.Descrizioni.logici[_i + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.nebbiogeno[nIndice].descrizione + "D";
                        }
                    }
                }
            }

            #endregion


        }

        /// <summary>
        /// Same dispatch as FormToStruct in the other direction: an empty _sTab loads every group
        /// through StructToForm_ALL, and any other value loads only the named group through
        /// StructToForm_ELEMENTO.
        /// </summary>
        private void StructToForm()
        {
            if (_sTab == "") { StructToForm_ALL(); return; }
            StructToForm_ELEMENTO(_sTab);
        }
     #endregion
    }
}
