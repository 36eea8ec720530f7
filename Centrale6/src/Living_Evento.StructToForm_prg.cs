/*
 * Loads one event record, `_ram.evento4[_EVENTO[0]]`, from the shared `_ram` image into the form's
 * controls. It unpacks bit masks, nibbles and packed bytes into check boxes, combos and text
 * fields. StructToForm_prg is the entry point and calls StructToFormMessaggi for the three message
 * combos. GestisciMessaggiTipo and GestisciMessaggiB rebuild the message combo lists. On close,
 * focus is moved off the edited control before FormToStruct runs. The info-icon handler turns a
 * combo's one-based message value into a zero-based index, classifies it with
 * DeterminaCategoriaMsg and opens a modal Living_Messaggio dialog.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// Summary description for Living_Evento.
    /// </summary>
    public partial class Living_Evento : System.Windows.Forms.Form
    {
        #region FUNZIONI VARIE

        #region StructToForm

        /// <summary>
        /// Scarica i dati della struttura sulla Form
        /// </summary>
        private void StructToForm_prg()
        {
            //Numbero telefonico abilitato
            uca1.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 0);
            // Checkbox ucaN shows bit N-1 of numtel_on.num, so the fifteen boxes cover bits 0 to
            // 14; bit 15 is read separately further down for the cloud box.
            uca2.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 1);
            uca3.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 2);
            uca4.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 3);
            uca5.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 4);
            uca6.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 5);
            uca7.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 6);
            uca8.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 7);
            uca9.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 8);
            uca10.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 9);
            uca11.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 10);
            uca12.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 11);
            uca13.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 12);
            uca14.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 13);
            uca15.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 14);
            //Numbero telefonico abilitato
            ucr1.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 0);
            // Same layout as the activation boxes: ucrN mirrors bit N-1 of numtel_off.num, and bit
            // 15 goes to the cloud box below.
            ucr2.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 1);
            ucr3.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 2);
            ucr4.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 3);
            ucr5.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 4);
            ucr6.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 5);
            ucr7.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 6);
            ucr8.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 7);
            ucr9.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 8);
            ucr10.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 9);
            ucr11.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 10);
            ucr12.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 11);
            ucr13.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 12);
            ucr14.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 13);
            ucr15.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 14);
            // Uscite
            if (_ram.evento4[_EVENTO[0]].uscita_on > 65535)
                cmbUscita_A.Value = 0;
            else
                cmbUscita_A.Value = _ram.evento4[_EVENTO[0]].uscita_on;
            // Output numbers above 65535 are shown as 0 rather than passed to the combo; the same
            // clamp is applied to activation and restore.
            if (_ram.evento4[_EVENTO[0]].uscita_off > 65535)
                cmbUscita_R.Value = 0;
            else
                cmbUscita_R.Value = _ram.evento4[_EVENTO[0]].uscita_off;
            // If the combo leaves Value null after the assignment, it is forced to 0 so later
            // reads of the value get a number.
            if (cmbUscita_A.Value == null)
                cmbUscita_A.Value = 0;
            if (cmbUscita_R.Value == null)
                cmbUscita_R.Value = 0;
            // Stati collegamento per eventi 'LOGON e 'LOGOFF
            ckLocOn.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 6);
            // Bits 6 and 7 of ev_opt.opzioni hold the link states. The full option word maps as: 0
            // logon, 1 logoff, 2 permanent, 3 checkBox25, 4 queue cancel, 5 send address, 6/7 link
            // states, 8 auto dialer, 9 checkBox1, 10 force, 11 SMS auto, 12 SMS enable, 13-15
            // message amplification flags.
            ckLocOff.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 7);
            // Cloud
            uca_CLOUD.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, 15);
            // Bit 15 of each phone mask is the cloud channel, the one bit not covered by the
            // fifteen numbered boxes.
            ucr_CLOUD.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, 15);

            // carico OPZIONI
            // [0] evento Local ON
            cklogon.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 0);
            // [1] evento Local OFF
            cklogoff.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 1);
            // [2] Evento Permanente
            ckEvPer.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 2);
            // carico opzioni
            // [04] Bit Cancellazione
            ckCancCoda.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 4);
            // [5] Invia indirizzo della periferica
            chkInviaIndirizzo.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 5);
            // [08] Combinatore automatico
            chkCombinatoreAuto.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 8);
            // MESSAGGI
            StructToFormMessaggi();
            // Data
            ultraTextEditor1.Text = (_ram.evento4[_EVENTO[0]].ev_data.data & 15).ToString("000");
            // The stored event codes are turned into decimal strings and handed to ConvertAny2Any
            // together with the arguments 10 and 16.
            ultraTextEditor2.Text = myLib.general.ConvertAny2Any(Convert.ToString(_ram.evento4[_EVENTO[0]].event_code_att), 10, 16);
            ultraTextEditor3.Text = myLib.general.ConvertAny2Any(Convert.ToString(_ram.evento4[_EVENTO[0]].event_code_rip), 10, 16);


            // Bits 3 and 9 fill the two generically named check boxes; they sit outside the
            // labelled option groups above.
            checkBox25.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 3);
            checkBox1.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 9);


            //-------------------------------------------------TAB PAGE ALTRE USCITE--------------------------------------
            CheckBox chk;
            CheckBox chk2;

            // The sixteen "other outputs" activation boxes are found by name (chk_A_U1 to
            // chk_A_U16), searching child controls recursively.
            for (int i = 0; i < 16; i++)
            {
                // Find returns an array; indexing [0] throws if no control with that name exists,
                // so every chk_A_U name must be present on the tab page.
                chk = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (i + 1).ToString(), true)[0];
                // A zero address in OutAddrOn marks an unconfigured slot. That box is unchecked,
                // disabled and given string 9656. A configured slot is enabled, labelled from the
                // address and checked from bit i of output_added_on.
                if (_ram.OutAddrOn[i] != 0)
                {
                    chk.Enabled = true;
                    chk.Text = CodificaDescrizioneUscita(_ram.OutAddrOn[i]);
                    chk.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].output_added_on, Convert.ToByte(i));
                }
                else
                {
                    chk.Checked = false;
                    chk.Enabled = false;
                    chk.Text = StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali);
                }
                chk = null;
            }

            // Only eight restore boxes exist (chk_R_U1 to chk_R_U8), driven by OutAddrOff and
            // output_added_off. Their bit is read with IsBitSet instead of IsBitSet16.
            for (int i = 0; i < 8; i++)
            {
                chk2 = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (i + 1).ToString(), true)[0];
                if (_ram.OutAddrOff[i] != 0)
                {
                    chk2.Enabled = true;
                    chk2.Text = CodificaDescrizioneUscita(_ram.OutAddrOff[i]);
                    chk2.Checked = myLib.general.IsBitSet(_ram.evento4[_EVENTO[0]].output_added_off, Convert.ToByte(i));
                }
                else
                {
                    chk2.Checked = false;
                    chk2.Enabled = false;
                    chk2.Text = StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali);
                }
                chk2 = null;
            }

            // SIA - Pattern uscite NC - Sirena opzione forza - SMS Auto - Abilitazione invio SMS
            cmbProtocolloSIA.Value = _ram.evento4[_EVENTO[0]].scelta_sia;
            // The high nibble of ev_data.data is the siren pattern, and the low nibble is shown
            // above as the three-digit date field. For data 0x35 this gives pattern 3 and date
            // text "005".
            cmbPatternSirena.Value = (_ram.evento4[_EVENTO[0]].ev_data.data & 0xF0) >> 4;
            // Bits 10, 11 and 12 of the option word drive the force, automatic-SMS and SMS-enable
            // boxes.
            cbforza.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 10);
            cbsmsauto.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 11);
            cbabilita.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 12);

            //  info per gestione SMS AUTOMATICO
            if (_ram.evento4[_EVENTO[0]].ev_sms.index >= ucIndice.Items.Count)
                ucIndice.SelectedIndex = 0;
            else
                ucIndice.SelectedIndex = (int)_ram.evento4[_EVENTO[0]].ev_sms.index;

            // Macro funzioni
            cmbMacroFunzioni.Value = _ram.evento4[_EVENTO[0]].macro_type;

            // 010 is a decimal literal in C#, which has no octal prefix, so this compares against
            // ten. For that macro type macro_param packs two bytes: 0x1234 gives P1 = 0x12 (18)
            // and P2 = 0x34 (52).
            if (_ram.evento4[_EVENTO[0]].macro_type == 010)
            {
                cmbMacroFunzioniP1.Value = Convert.ToByte((_ram.evento4[_EVENTO[0]].macro_param & 0xFF00) >> 8);
                cmbMacroFunzioniP2.Value = Convert.ToByte(_ram.evento4[_EVENTO[0]].macro_param & 0xFF);
            }
            else
                cmbMacroFunzioniP1.Value = _ram.evento4[_EVENTO[0]].macro_param;

            // If assigning a stored dimmer scenario to the combo throws, the combo falls back to 0
            // instead of aborting the whole load.
            try
            {
                cmbScenarioDimmingAtt.Value = _ram.evento4[_EVENTO[0]].uscita_on_dimmer;
            }
            catch
            {
                cmbScenarioDimmingAtt.Value = 0;
            }
            try
            {
                cmbScenarioDimmingRip.Value = _ram.evento4[_EVENTO[0]].uscita_off_dimmer;
            }
            catch
            {
                cmbScenarioDimmingRip.Value = 0;
            }
            // The roller-shutter fields are only loaded when firmware is newer than 3.0. Otherwise
            // the two combos keep whatever they already held.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                // A zero byte means no shutter is linked, shown as shutter -1 and mode 0.
                // Otherwise the low five bits are the shutter and bits 5-7 the mode: 0x45 gives
                // shutter 5 and mode 2.
                if (_ram.evento4[_EVENTO[0]].tapp_su_evento == 0)
                {
                    cmbTapparella.Value = -1;
                    cmbModeTapparella.Value = 0;
                }
                else
                {
                    cmbTapparella.Value = _ram.evento4[_EVENTO[0]].tapp_su_evento & 0x1F;
                    cmbModeTapparella.Value = (_ram.evento4[_EVENTO[0]].tapp_su_evento & 0xE0) >> 5;
                }
            }
            // Only the miscellaneous and video-miscellaneous categories have an event-limit entry.
            // Any other category skips this block.
            switch (_Dettaglio[0])
            {
                case var d when d == general.IDX_MISCELANNEA:
                    // event_lim holds miscellaneous limits right after the periodic-test slot.
                    // Event _LB maps to IDX_TEST_PERIODICI + 1, the next event to +2, and so on.
                    int indexEventi = general.IDX_TEST_PERIODICI + (_EVENTO[0] - _LB) + 1;
                    // If the stored count is rejected by the numeric box, the box shows its
                    // minimum. The entry's window and do-not-disturb fields in `_ram` are also
                    // reset to 0, changing the data itself.
                    try
                    {
                        nudNumeroEventi.Value = _ram.event_lim[indexEventi].count;
                    }
                    catch
                    {
                        nudNumeroEventi.Value = nudNumeroEventi.Minimum;
                        _ram.event_lim[indexEventi].window.window = 0;
                        _ram.event_lim[indexEventi].window.do_not_disturb = 0;
                    }
                    cmbFinestra.Value = _ram.event_lim[indexEventi].window.window;
                    // Do-not-disturb is checked only for the exact value 1; any other value leaves
                    // the box clear.
                    chkDoNotDisturd.Checked = _ram.event_lim[indexEventi].window.do_not_disturb == 1;
                    break;
                // Video events need firmware newer than 5.0. Their limit entries follow the
                // MAX_NUM_EV_MISCELANNEA miscellaneous slots, so the index adds that count to the
                // miscellaneous formula.
                case var d when d == general.IDX_MISCELANNEA_VIDEO:
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                    {
                        indexEventi = general.IDX_TEST_PERIODICI + general.MAX_NUM_EV_MISCELANNEA + (_EVENTO[0] - _LB) + 1;
                        try
                        {
                            nudNumeroEventi.Value = _ram.event_lim[indexEventi].count;
                        }
                        catch
                        {
                            nudNumeroEventi.Value = nudNumeroEventi.Minimum;
                            _ram.event_lim[indexEventi].window.window = 0;
                            _ram.event_lim[indexEventi].window.do_not_disturb = 0;
                        }
                        cmbFinestra.Value = _ram.event_lim[indexEventi].window.window;
                        chkDoNotDisturd.Checked = _ram.event_lim[indexEventi].window.do_not_disturb == 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Routine di caomo messaggi.
        /// N.B. Inserita a parte perchè c'era la possibilità farla ricchiammare
        /// </summary>
        private void StructToFormMessaggi()
        {
            UInt32 _m1 = 0;
            UInt32 _m2 = 0;
            UInt32 _m3 = 0;
            bool _amplif_m1 = false;
            bool _amplif_m2 = false;
            bool _amplif_m3 = false;

            // Tolto i confronti di Stringhe e ristrutturare tutto
            // in modo da lavorare sulla combo buttando fuori anche
            // lo 0 dalla verifica
            if (_ram.evento4[_EVENTO[0]].mess_tipo != 0)
            {
                // Each nonzero message id is copied into a 32-bit value. Bit 8 of that value is
                // then written from its amplification flag (option bits 13, 14, 15 for type, A,
                // B). With id 5 and the flag set, the combo gets 5 + 256 = 261.
                _m1 = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_tipo);
                _amplif_m1 = myLib.general.IsBitSet32((UInt32)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 13);
                _m1 = myLib.general.SetBit32(_m1, 8, _amplif_m1);
                cmbMessaggioTipo.Value = _m1;
            }
            else
                cmbMessaggioTipo.Value = 0;

            /// Messaggio 'A'
            if (_ram.evento4[_EVENTO[0]].mess_a != 0)
            {
                _m2 = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_a);
                _amplif_m2 = myLib.general.IsBitSet32((UInt32)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 14);
                _m2 = myLib.general.SetBit32(_m2, 8, _amplif_m2);
                cmbMessaggioA.Value = _m2;
            }
            else
                cmbMessaggioA.Value = 0;

            /// Messaggio 'B'
            if (_ram.evento4[_EVENTO[0]].mess_b != 0)
            {
                _m3 = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_b);
                _amplif_m3 = myLib.general.IsBitSet32((UInt32)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 15);
                _m3 = myLib.general.SetBit32(_m3, 8, _amplif_m3);
                cmbMessaggioB.Value = _m3;
            }
            else
                cmbMessaggioB.Value = 0;
        }

        /// <summary>
        /// Rebuilds the message-type combo, headed by a "none" item with value 0 labelled from
        /// string 9038. With the auto dialer checked, it lists only the MESS_EVENTO event messages
        /// starting at MessaggioPartenza('E') and preselects one from the event category. Otherwise
        /// it lists every message in the allowed id ranges and selects "none".
        /// </summary>
        void GestisciMessaggiTipo()
        {
            short _lb = 0;
            short _ub = 0;
            int _add = 0;

            cmbMessaggioTipo.Items.Clear();
            cmbMessaggioTipo.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));

            if (chkCombinatoreAuto.Checked)
            {
                // Item values are one-based message ids, so the description is read at id - 1 in
                // the zero-based messaggi array.
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    cmbMessaggioTipo.Items.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);

                if (_Dettaglio[0] == general.IDX_MISCELANNEA)
                {
                    general.DeterminaLUBound(_Dettaglio[0], ref _lb, ref _ub);

                    // The three tests run in order and the last one met wins: offsets 13-19 give
                    // 2, 20-27 give 4, 28 and above give 3. For offset 21, _add is 4 and the
                    // selection is 33 + 17 = 50.
                    if (_EVENTO[0] - _lb >= 13)
                        _add = 2;
                    if (_EVENTO[0] - _lb >= 20)
                        _add = 4;
                    if (_EVENTO[0] - _lb >= 28)
                        _add = 3;

                    cmbMessaggioTipo.SelectedIndex = 33 + (_EVENTO[0] - _lb - _add);
                }
                else
                    if (_Dettaglio[0] == general.IDX_DISARM_AREA || _Dettaglio[0] == general.IDX_PANICO)
                    cmbMessaggioTipo.SelectedIndex = 0;
                else
                        if (_Dettaglio[0] == general.IDX_TEST_PERIODICI)
                    cmbMessaggioTipo.SelectedIndex = _Dettaglio[0] + 23;
                else if (_Dettaglio[0] > general.IDX_DISARM_AREA)
                    cmbMessaggioTipo.SelectedIndex = _Dettaglio[0];
                else
                    cmbMessaggioTipo.SelectedIndex = _Dettaglio[0] + 1;
                // A selected index with no usable value falls back to the "none" item.
                if (cmbMessaggioTipo.Value == null)
                    cmbMessaggioTipo.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // Only ids in 0-230, 240-264, 270-417 and 419-483 are listed. Each item's
                    // value is i + 1, the one-based message id.
                    if (i >= 0 && i <= 230 || i >= 240 && i <= 264 || i >= 270 && i <= 417 || i >= 419 && i <= 483)
                        cmbMessaggioTipo.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
                cmbMessaggioTipo.SelectedIndex = 0;

            }
        }

        /// <summary>
        /// Rebuilds the message-B combo. With the auto dialer checked, the list is limited to the
        /// block for the chosen message type: its start comes from MessaggioPartenza, which also
        /// returns the block length in _LEN. Otherwise every allowed id is listed. In both cases
        /// "none" is selected.
        /// </summary>
        void GestisciMessaggiB()
        {
            Int32 _posiziona;
            Int32 _BOUND;
            Byte _LEN = 0;

            cmbMessaggioB.Items.Clear();
            cmbMessaggioB.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));

            if (chkCombinatoreAuto.Checked)
            {
                // The start is converted to zero-based here, and the result must fit in Int16 or
                // Convert throws.
                _posiziona = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(cmbMessaggioTipo.Value), ref _LEN, _Cliente.Firmware) - 1);

                // A length of 255 means the block runs to the end of the message table. Start 200
                // with length 10 scans indices 199 to 208.
                if (_LEN == 255)
                    _BOUND = general.MAX_NUM_MESSAGGI;
                else
                    _BOUND = _posiziona + _LEN;

                for (int i = _posiziona; i < _BOUND; i++)
                {
                    // The ranges here end at 231, while the type combo stops at 230.
                    if (i >= 0 && i <= 231 || i >= 240 && i <= 264 || i >= 270 && i <= 417 || i >= 419 && i <= 483)
                        cmbMessaggioB.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
                cmbMessaggioB.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if (i >= 0 && i <= 231 || i >= 240 && i <= 264 || i >= 270 && i <= 417 || i >= 419 && i <= 483)
                        cmbMessaggioB.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
                cmbMessaggioB.SelectedIndex = 0;
            }
        }

        #endregion

        #region FormClose
        /// <summary>
        /// Requisiti prima della chiusura
        /// </summary>
        private void Living_Evento_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Moving focus to the tool strip makes the control being edited lose focus, so its
            // leave and validation handling runs before FormToStruct reads the controls.
            toolStrip1.Focus();
            FormToStruct();
        }
        #endregion

        #region Funzioni di Supporto

        /// <summary>
        /// Op 0 enables the tool strip and Op 1 disables it. Any other value leaves it unchanged.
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

        #endregion Funzioni di Supporto

        #region Click Pictures

        /// <summary>
        /// Handler shared by the info icons; the icon name chooses which combo supplies the
        /// message. Combo values are one-based, so one is taken off to get the zero-based index; a
        /// "none" value of 0 opens no message.
        /// </summary>
        private void CaricaInfoMessaggi(object sender, EventArgs e)
        {
            int _curmsg = 0;
            switch (((PictureBox)sender).Name)
            {
                case "pbAutEvTipo":
                case "pbManEvTipo":
                case "pbAutRipTipo":
                    // Both branches compute the same value, so the auto-dialer state does not
                    // change which message opens.
                    if (chkCombinatoreAuto.Checked)
                        _curmsg = Convert.ToInt32(cmbMessaggioTipo.Value) - 1;
                    else
                        _curmsg = Convert.ToInt32(cmbMessaggioTipo.Value) - 1;

                    break;

                case "pbAutEvMA":
                case "pbAutRipMA":
                case "pbManRipMA":
                    _curmsg = Convert.ToInt32(cmbMessaggioA.Value) - 1;
                    break;

                case "pbAutEvMB":
                case "pbManEvMB":
                case "pbAutRipMB":
                case "pbManRipMB":
                    _curmsg = Convert.ToInt32(cmbMessaggioB.Value) - 1;
                    break;

                // The address icons always open message index 243, and the restore icon opens
                // index 240, whatever the combos hold.
                case "pbAutRipIND":
                case "pbManRipIND":
                case "pbAutEvIND":
                case "pbManEvIND":
                    _curmsg = 243;
                    break;

                case "pbAutRipRip":
                    _curmsg = 240;
                    break;
            }

            // A combo on "none" (value 0) gives -1 and opens nothing. An icon name not listed
            // above leaves 0 and opens the first message.
            if (_curmsg < 0)
                return;

            // The category is worked out from the zero-based index, while the dialog gets the
            // one-based id (_curmsg + 1). The using block disposes the dialog after it closes.
            using (Living_Messaggio _f = new Living_Messaggio(ref _ram, ref _DatiGlobali, DeterminaCategoriaMsg(_curmsg), 1, Convert.ToInt16(_curmsg + 1), 0, ref _Cliente, _myForm, ""))
            {
                _f.ShowDialog();
                _f.Close();
                _f.Dispose();
            }
        }
        /// <summary>
        /// Determina la Categoria del Messaggio partendo dal suo indice tramite bound ed adeguandomi al Manuele Messaggi
        /// </summary>
        /// <param name="IDMsg"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        byte DeterminaCategoriaMsg(int IDMsg)
        {
            // Maps a zero-based message index to its category by fixed bands: 0-164 gives 0, 300
            // falls in 270-369 and gives 4. Indices in no band (negative, 232-239, 265-269, 418,
            // 483 and above) keep the default category 0.
            int _tipomsg = 0;
            if (IDMsg >= 0 & IDMsg <= 164)
            {
                // da 0 a 164 => VOCALI
                _tipomsg = 0;
            }
            else if (IDMsg >= 165 & IDMsg <= 194)
            {
                // da 165 a 194 => 0...9
                _tipomsg = 1;
            }
            else if (IDMsg >= 195 & IDMsg <= 231)
            {
                // da 195 a 231 => *,#,A,B,C,D,/,NR,##,KT
                _tipomsg = 2;
            }
            else if (IDMsg >= 240 & IDMsg <= 264)
            {
                // da 240 a 264 => parola Chiave
                _tipomsg = 3;
            }
            else if (IDMsg >= 270 & IDMsg <= 369)
            {
                // da 270 a 369 => presigallati
                _tipomsg = 4;
            }
            else if (IDMsg >= 370 & IDMsg <= 384)
            {
                // da 370 a 384 => lista impianto if (balance)
                _tipomsg = 5;
            }
            else if (IDMsg >= 385 & IDMsg <= 394)
            {
                // da 385 a 394 => lista impianto if (ingressi)
                _tipomsg = 6;
            }
            else if (IDMsg >= 395 & IDMsg <= 404)
            {
                // da 395 a 404 => lista impianto if (uscite)
                _tipomsg = 7;
            }
            else if (IDMsg >= 405 & IDMsg <= 409)
            {
                // da 405 a 409 => lista impianto if (aree)
                _tipomsg = 8;
            }
            else if (IDMsg >= 410 & IDMsg <= 414)
            {
                // da 410 a 414 => lista impianto if (vari)
                _tipomsg = 9;
            }
            else if (IDMsg >= 415 & IDMsg <= 417)
            {
                // da 415 a 417 => errore,ok,funzione impostata
                _tipomsg = 10;
            }
            else if (IDMsg >= 419 & IDMsg <= 482)
            {
                // da 419 a 482 => sintesi vocale scelta dall'utente
                _tipomsg = 11;
            }

            return Convert.ToByte(_tipomsg);
        }

        #endregion Click Pictures

        #endregion FUNZIONI VARIE
    }
}
