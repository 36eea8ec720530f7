/*
 * Copies the settings shown on the event-editing form into the in-memory event record
 * _ram.evento4[_EVENTO[0]], and clears the form's controls before a record is shown.
 * FormToStruct_prg reads the checkboxes, combos and text editors and packs them into the record's
 * bit words and bytes. It then calls FormToStructMessaggi for the three message fields and, for
 * miscellany events, fills a rate-limit entry in _ram.event_lim. StructToForm chooses
 * StructToForm_multiprg or StructToForm_prg by _isMultiPRG. The multi-PRG path blanks every
 * control and only relabels the extra-output checkboxes from _ram.OutAddrOn and _ram.OutAddrOff.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    public partial class Living_Evento : Form
    {
        /// <summary>
        /// Every write indexes evento4 with _EVENTO[0], so it must hold a valid index before the
        /// call. The sixteen positions of ev_opt.opzioni are split: positions 0 to 12 come from
        /// checkboxes in this method, and 13 to 15 come from FormToStructMessaggi.
        /// </summary>
        private void FormToStruct_prg()
        {
            // Legge l'evento corrente ed aggiorna la struttura temporanea
            // Parte dei settori

            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 0, uca1.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 1, uca2.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 2, uca3.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 3, uca4.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 4, uca5.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 5, uca6.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 6, uca7.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 7, uca8.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 8, uca9.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 9, uca10.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 10, uca11.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 11, uca12.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 12, uca13.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 13, uca14.Checked);
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 14, uca15.Checked);

            // Positions 0 to 14 of numtel_off mirror those of numtel_on, with one ucr checkbox per
            // position. Position 15 of both words is written further down from the cloud
            // checkboxes, so the two passes together cover all sixteen positions.
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 0, ucr1.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 1, ucr2.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 2, ucr3.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 3, ucr4.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 4, ucr5.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 5, ucr6.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 6, ucr7.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 7, ucr8.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 8, ucr9.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 9, ucr10.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 10, ucr11.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 11, ucr12.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 12, ucr13.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 13, ucr14.Checked);
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 14, ucr15.Checked);

            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 8, chkCombinatoreAuto.Checked);

            // Parte dei settori
            _ram.evento4[_EVENTO[0]].uscita_on = Convert.ToUInt16(cmbUscita_A.Value);
            // Convert.ToUInt16 on a combo Value that is null yields 0, so an empty output
            // selection is stored as 0 rather than throwing.
            _ram.evento4[_EVENTO[0]].uscita_off = Convert.ToUInt16(cmbUscita_R.Value);

            //aggiunta di nuovi cloud
            _ram.evento4[_EVENTO[0]].numtel_on.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_on.num, 15, uca_CLOUD.Checked);
            // Position 15 of numtel_on and numtel_off belongs to the cloud checkboxes, above the
            // fifteen uca/ucr positions 0 to 14.
            _ram.evento4[_EVENTO[0]].numtel_off.num = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].numtel_off.num, 15, ucr_CLOUD.Checked);


            // Each checkbox here owns one position of ev_opt.opzioni, from 0 to 7. checkBox25 is
            // the only box that is written again later, with the same value.
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 5, chkInviaIndirizzo.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 6, ckLocOn.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 7, ckLocOff.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 0, cklogon.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 1, cklogoff.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 2, ckEvPer.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 3, checkBox25.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 4, ckCancCoda.Checked);

            // An empty editor leaves ev_data.data as it was, because only non-empty text is
            // converted. Text that is not a decimal number from 0 to 255 makes Convert.ToByte
            // throw, and the rest of the method does not run.
            if (ultraTextEditor1.Text != "")
            {
                // Values above 6 are clamped by rewriting the editor to "006", so both the control
                // and the stored byte show the limit. For example, "9" becomes "006".
                if (Convert.ToByte(ultraTextEditor1.Text) > 6)
                {
                    ultraTextEditor1.Text = "006";
                }

                // This writes the whole byte, but only its low nibble survives. The siren-pattern
                // line further down replaces the high nibble, so that line must stay after this
                // one.
                _ram.evento4[_EVENTO[0]].ev_data.data = Convert.ToByte(general.ConvertAny2Any(ultraTextEditor1.Text, 16, 10));
            }

            // The activation and restore event codes follow the same rule. An empty editor keeps
            // the stored byte; otherwise the text goes through ConvertAny2Any with 16 and 10 and
            // then into a byte.
            if (ultraTextEditor2.Text != "")
            {
                _ram.evento4[_EVENTO[0]].event_code_att = Convert.ToByte(general.ConvertAny2Any(ultraTextEditor2.Text, 16, 10));//RX byte
            }

            if (ultraTextEditor3.Text != "")
            {
                _ram.evento4[_EVENTO[0]].event_code_rip = Convert.ToByte(general.ConvertAny2Any(ultraTextEditor3.Text, 16, 10));//RX byte
            }

            // Gestione messaggi -> Lancio della subroutine
            FormToStructMessaggi(_EVENTO[0]);

            // Bit position 3 is written from checkBox25 a second time, with the same value as
            // before, and position 9 is taken from checkBox1.
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 3, checkBox25.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 9, checkBox1.Checked);

            //Uscite su Evento
            _ram.evento4[_EVENTO[0]].output_added_on = 0;
            // output_added_on is zeroed first and then rebuilt from the sixteen checkboxes
            // chk_A_U1 to chk_A_U16, with checkbox k+1 driving position k. Controls.Find searches
            // nested containers because of its true argument. If a name is missing, the returned
            // array is empty and [0] throws.
            for (int k = 0; k <= 15; k++)
            {
                if (((CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (k + 1).ToString(), true)[0]).Checked)
                {
                    _ram.evento4[_EVENTO[0]].output_added_on = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].output_added_on, Convert.ToByte(k), true);
                }
                else
                {
                    _ram.evento4[_EVENTO[0]].output_added_on = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].output_added_on, Convert.ToByte(k), false);
                }
            }
            _ram.evento4[_EVENTO[0]].output_added_off = 0;
            // The restore side has only eight checkboxes, chk_R_U1 to chk_R_U8, and calls SetBit
            // rather than SetBit16 on positions 0 to 7.
            for (int k = 0; k <= 7; k++)
            {
                if (((CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (k + 1).ToString(), true)[0]).Checked)
                {
                    _ram.evento4[_EVENTO[0]].output_added_off = myLib.general.SetBit(_ram.evento4[_EVENTO[0]].output_added_off, Convert.ToByte(k), true);
                }
                else
                {
                    _ram.evento4[_EVENTO[0]].output_added_off = myLib.general.SetBit(_ram.evento4[_EVENTO[0]].output_added_off, Convert.ToByte(k), false);
                }
            }
            //protocollo sia
            _ram.evento4[_EVENTO[0]].scelta_sia = Convert.ToByte(cmbProtocolloSIA.Value);//byte
            // Puts the siren pattern in the high nibble and keeps the low nibble written from
            // ultraTextEditor1. For example, pattern 3 and a stored 0x05 give (3 << 4) | 0x05 =
            // 0x35. A pattern above 15 pushes the result past 255, and Convert.ToByte throws.
            _ram.evento4[_EVENTO[0]].ev_data.data = Convert.ToByte((Convert.ToByte(cmbPatternSirena.Value) << 4) | (_ram.evento4[_EVENTO[0]].ev_data.data & 0x0F));
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 10, cbforza.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 11, cbsmsauto.Checked);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 12, cbabilita.Checked);
            try
            {
                // With nothing selected, SelectedIndex is -1. Convert.ToByte(-1) then throws an
                // OverflowException, and the catch stores index 0 instead.
                _ram.evento4[_EVENTO[0]].ev_sms.index = Convert.ToByte(ucIndice.SelectedIndex);
            }
            catch
            {
                _ram.evento4[_EVENTO[0]].ev_sms.index = 0;
            }
            //macrofunzioni momentanee
            _ram.evento4[_EVENTO[0]].macro_type = Convert.ToByte(cmbMacroFunzioni.Value);
            // Macro type 10 packs two parameters into one 16-bit value, with P1 in the high byte
            // and P2 in the low byte. For example, P1 = 2 and P2 = 5 give (2 << 8) | 5 = 0x0205 =
            // 517.
            if (_ram.evento4[_EVENTO[0]].macro_type == 10)
            {
                _ram.evento4[_EVENTO[0]].macro_param = Convert.ToUInt16(Convert.ToByte(cmbMacroFunzioniP2.Value) | (Convert.ToByte(cmbMacroFunzioniP1.Value) << 8));
            }
            else
            {
                // Every other macro type stores P1 alone; a null P1 value converts to 0.
                _ram.evento4[_EVENTO[0]].macro_param = Convert.ToUInt16(cmbMacroFunzioniP1.Value);
            }

            //scenario dimming
            _ram.evento4[_EVENTO[0]].uscita_on_dimmer = Convert.ToByte(cmbScenarioDimmingAtt.Value);
            _ram.evento4[_EVENTO[0]].uscita_off_dimmer = Convert.ToByte(cmbScenarioDimmingRip.Value);

            //Tapparelle
            if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                // This is reached only when FirmwareMaggioreDi reports the client firmware above
                // 3.0; otherwise tapp_su_evento keeps its previous value. The field is cleared
                // first, so a disabled choice stores 0.
                _ram.evento4[_EVENTO[0]].tapp_su_evento = 0x00;
                // A shutter index of -1 or a mode of 0 leaves the cleared value. Otherwise the
                // mode goes in bits 5 to 7 and the shutter index in bits 0 to 4. For example, mode
                // 2 and shutter 7 give (2 << 5) | 7 = 0x47. A mode above 7 overflows the byte, and
                // Convert.ToByte throws.
                if (Convert.ToInt32(cmbTapparella.Value) != -1 && Convert.ToByte(cmbModeTapparella.Value) != 0x00) //mode 000 disabilitato
                {
                    _ram.evento4[_EVENTO[0]].tapp_su_evento = Convert.ToByte((Convert.ToByte(cmbModeTapparella.Value) << 5) | ((Convert.ToByte(cmbTapparella.Value)) & 0x1F)); //0x1F = Fattore 32 (32 tapparelle 0-31)
                }
            }

            if (_Dettaglio[0] == general.IDX_MISCELANNEA)
            {
                int idx;
                // Miscellany slots in event_lim start right after IDX_TEST_PERIODICI, and the
                // event's offset from _LB plus one picks the slot. So _EVENTO[0] equal to _LB maps
                // to IDX_TEST_PERIODICI + 1.
                idx = general.IDX_TEST_PERIODICI + (_EVENTO[0] - _LB) + 1;
                _ram.event_lim[idx].count = Convert.ToByte(nudNumeroEventi.Value);
                _ram.event_lim[idx].window.window = Convert.ToByte(cmbFinestra.Value);
                // do_not_disturb stores 1 for a checked box and 0 otherwise.
                _ram.event_lim[idx].window.do_not_disturb = Convert.ToByte(chkDoNotDisturd.Checked ? 0x01 : 0x00);
            }


            // Eventi Video in Miscellanea
            if (_Dettaglio[0] == general.IDX_MISCELANNEA_VIDEO && myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
            {
                int idx;
                // Video miscellany slots follow the miscellany block, shifted by
                // MAX_NUM_EV_MISCELANNEA, and are written only on firmware above 5.0. For example,
                // _EVENTO[0] = _LB + 2 gives slot IDX_TEST_PERIODICI + MAX_NUM_EV_MISCELANNEA + 3.
                idx = general.IDX_TEST_PERIODICI + general.MAX_NUM_EV_MISCELANNEA + (_EVENTO[0] - _LB) + 1;
                _ram.event_lim[idx].count = Convert.ToByte(nudNumeroEventi.Value);
                _ram.event_lim[idx].window.window = Convert.ToByte(cmbFinestra.Value);
                _ram.event_lim[idx].window.do_not_disturb = Convert.ToByte(chkDoNotDisturd.Checked ? 0x01 : 0x00);
            }
        }

        /// <summary>
        /// Each message combo value carries a flag, read with IsBitSet32 at bit 8, and a message
        /// byte in its low 8 bits. The flags go to ev_opt.opzioni positions 13, 14 and 15, paired
        /// with mess_tipo, mess_a and mess_b. For example, a value of 0x105 gives a set flag and a
        /// stored 0x05.
        /// </summary>
        private void FormToStructMessaggi(int IDEvento)
        {
            uint msgGest = 0;
            uint msgA = 0, msgB=0, msgC=0;
            bool msgGestPresenzaOutput = false, msgAPresenzaOutput = false, msgBPresenzaOutput = false;
            // In multi-PRG mode, only combos marked as changed in DCampiModificati, looked up by
            // control Name, are written. Fields left untouched keep the values already in the
            // record.
            if (_isMultiPRG)
            {
                if (DCampiModificati[cmbMessaggioTipo.Name])
                {
                    msgGest = Convert.ToUInt32(cmbMessaggioTipo.Value);
                    msgGestPresenzaOutput = general.IsBitSet32(msgGest, 8);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, msgGestPresenzaOutput);
                    _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(msgGest & 0xFF);
                }

                if (DCampiModificati[cmbMessaggioA.Name])
                {
                    msgA = Convert.ToUInt32(cmbMessaggioA.Value);
                    msgAPresenzaOutput = general.IsBitSet32(msgA, 8);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 14, msgAPresenzaOutput);
                    _ram.evento4[IDEvento].mess_a = Convert.ToByte(msgA & 0xFF);
                }

                if (DCampiModificati[cmbMessaggioB.Name])
                {
                    msgC = Convert.ToUInt32(cmbMessaggioB.Value);
                    msgBPresenzaOutput = general.IsBitSet32(msgC, 8);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, msgBPresenzaOutput); ;
                    _ram.evento4[IDEvento].mess_b = Convert.ToByte(msgC & 0xFF);
                }
            }
            else
            {
                // Outside multi-PRG mode, all three message bytes and their flags are rewritten
                // from the combos on every call. A null combo Value converts to 0, which clears
                // both the byte and the flag.
                msgGest = Convert.ToUInt32(cmbMessaggioTipo.Value);
                msgGestPresenzaOutput = general.IsBitSet32(msgGest, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, msgGestPresenzaOutput);
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(msgGest & 0xFF);

                msgA = Convert.ToUInt32(cmbMessaggioA.Value);
                msgAPresenzaOutput = general.IsBitSet32(msgA, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 14, msgAPresenzaOutput);
                _ram.evento4[IDEvento].mess_a = Convert.ToByte(msgA & 0xFF);

                msgC = Convert.ToUInt32(cmbMessaggioB.Value);
                msgBPresenzaOutput = general.IsBitSet32(msgC, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, msgBPresenzaOutput);
                _ram.evento4[IDEvento].mess_b = Convert.ToByte(msgC & 0xFF);
            }
        }

        /// <summary>
        /// Any exception from either loader is caught and dropped. A failure part-way therefore
        /// leaves the form partly filled and shows no message.
        /// </summary>
        private void StructToForm()
        {
            try
            {
                if (_isMultiPRG)
                    StructToForm_multiprg();
                else
                    StructToForm_prg();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the form to an empty state: checkboxes are cleared, combos get SelectedIndex -1
        /// and the code editors get empty text. It reads no field of evento4. The only record data
        /// it uses are the output address tables, which decide which extra-output checkboxes are
        /// enabled.
        /// </summary>
        private void StructToForm_multiprg()
        {
            // Caricamento indirizzi
            uca1.Checked = false;
            uca2.Checked = false;
            uca3.Checked = false;
            uca4.Checked = false;
            uca5.Checked = false;
            uca6.Checked = false;
            uca7.Checked = false;
            uca8.Checked = false;
            uca9.Checked = false;
            uca10.Checked = false;
            uca11.Checked = false;
            uca12.Checked = false;
            uca13.Checked = false;
            uca14.Checked = false;
            uca15.Checked = false;

            ucr1.Checked = false;
            ucr2.Checked = false;
            ucr3.Checked = false;
            ucr4.Checked = false;
            ucr5.Checked = false;
            ucr6.Checked = false;
            ucr7.Checked = false;
            ucr8.Checked = false;
            ucr9.Checked = false;
            ucr10.Checked = false;
            ucr11.Checked = false;
            ucr12.Checked = false;
            ucr13.Checked = false;
            ucr14.Checked = false;
            ucr15.Checked = false;

            ckLocOn.Checked = false;
            ckLocOff.Checked = false;

            //clOud input
            uca_CLOUD.Checked = false;
            ucr_CLOUD.Checked = false;

            // Scenari output
            cmbUscita_A.SelectedIndex = -1;
            cmbUscita_R.SelectedIndex = -1;

            // Impostazioni varie
            ckEvPer.Checked = false;
            ckCancCoda.Checked = false;
            cklogon.Checked = false;
            cklogoff.Checked = false;

            //scenario dimming
            cmbScenarioDimmingAtt.SelectedIndex = -1;
            cmbScenarioDimmingRip.SelectedIndex = -1;

            //macrofunzioni
            cmbMacroFunzioni.SelectedIndex = -1;
            cmbMacroFunzioniP1.SelectedIndex = -1;
            cmbMacroFunzioniP2.SelectedIndex = -1;

            cmbPatternSirena.SelectedIndex = -1;

            //ui
            checkBox25.Checked = false;
            checkBox1.Checked = false;

            //forza evento
            cbforza.Checked = false;

            // Combinatore
            chkCombinatoreAuto.Checked = false;

            // Messaggi
            cmbMessaggioTipo.SelectedIndex = -1;
            cmbMessaggioA.SelectedIndex = -1;
            cmbMessaggioB.SelectedIndex = -1;
            chkInviaIndirizzo.Checked = false;

            ultraTextEditor1.Text = "";
            ultraTextEditor2.Text = "";
            ultraTextEditor3.Text = "";
            cmbProtocolloSIA.Text = "";

            //Tapparelle
            cmbTapparella.SelectedIndex = -1;
            cmbModeTapparella.SelectedIndex = -1;

            int k;

            CheckBox chk;
            // A non-zero address in _ram.OutAddrOn[k] enables checkbox chk_A_U(k+1) and labels it
            // with CodificaDescrizioneUscita. A zero address disables the checkbox and shows the
            // global string with id 9656. In both cases the checkbox starts unchecked.
            for (k = 0; k <= 15; k++)
            {
                chk = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (k + 1).ToString(), true)[0];
                if (_ram.OutAddrOn[k] != 0)
                {
                    chk.Enabled = true;
                    chk.Text = CodificaDescrizioneUscita(_ram.OutAddrOn[k]);
                    chk.Checked = false;
                }
                else
                {
                    chk.Enabled = false;
                    chk.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    chk.Checked = false;
                }
                chk = null;
            }

            CheckBox chk2;
            // The restore side repeats this for the eight chk_R_U checkboxes against
            // _ram.OutAddrOff. The loops therefore read sixteen entries of OutAddrOn and eight of
            // OutAddrOff.
            for (k = 0; k <= 7; k++)
            {
                chk2 = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (k + 1).ToString(), true)[0];
                if (_ram.OutAddrOff[k] != 0)
                {
                    chk2.Enabled = true;
                    chk2.Text = CodificaDescrizioneUscita(_ram.OutAddrOff[k]);
                    chk2.Checked = false;
                }
                else
                {
                    chk2.Enabled = false;
                    chk2.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    chk2.Checked = false;
                }
                chk2 = null;
            }
            // These three controls are reset after the output loops. If Controls.Find throws
            // inside a loop, they keep their previous state, since StructToForm swallows the
            // exception.
            cbabilita.Checked = false;
            cbsmsauto.Checked = false;
            ucIndice.SelectedIndex = -1;

        }

    }
}
