/*
 * Backs the event editing form for one or several stored events. When the form loads it sets the
 * language, prepares multi-event mode, copies the event data into the controls, and then builds
 * DCampiModificati, a map from control name to a "modified" flag that starts false for every
 * control. When the form is saved, FormToStruct picks the single-event or multi-event writer. In
 * multi-event mode only the controls whose flag is true are written, into each _ram.evento4 entry
 * listed in _sIDEventiS. Every other field keeps each event's own stored value.
 */
using System;
using System.Windows.Forms;
using Personal;

namespace Centrale6
{
    public partial class Living_Evento : Form
    {
        /// <summary>
        /// Runs when the form loads. The order of steps matters: the controls are filled by
        /// StructToForm before the modified-flag map is rebuilt, so the values it loads all start
        /// out flagged as unmodified.
        /// </summary>
        private void Living_Evento_Load(object sender, EventArgs e)
        {
            impostaLingua();
            // Runs before _isMultiPRG is read below, so the mode is settled before the button
            // visibility depends on it.
            Inizializza_multiprg();

            // The btnEvprog button is shown only when a single event is being edited and its first
            // detail value equals general.IDX_PROGRAMMABILE. In multi-event mode it is always
            // hidden.
            if (!_isMultiPRG)
            {
                if (_Dettaglio[0] == general.IDX_PROGRAMMABILE)
                {
                    btnEvprog.Visible = true;
                }
                else
                {
                    btnEvprog.Visible = false;
                }
            }
            else
            {
                btnEvprog.Visible = false;
            }

            // StructToForm fills the controls and AggiornaPannelloSchema refreshes the panel. Both
            // must run before the map is cleared below, otherwise the values they load would be
            // kept as edits.
            StructToForm();
            AggiornaPannelloSchema();

            // Dictionary.Add throws ArgumentException on a duplicate key. The names added here,
            // together with the names of the direct children of the four tabs below, must
            // therefore all be distinct, or Load fails partway through.
            DCampiModificati.Clear();
            DCampiModificati.Add(uca1.Name, false);
            DCampiModificati.Add(uca2.Name, false);
            DCampiModificati.Add(uca3.Name, false);
            DCampiModificati.Add(uca4.Name, false);
            DCampiModificati.Add(uca5.Name, false);
            DCampiModificati.Add(uca6.Name, false);
            DCampiModificati.Add(uca7.Name, false);
            DCampiModificati.Add(uca8.Name, false);
            DCampiModificati.Add(uca9.Name, false);
            DCampiModificati.Add(uca10.Name, false);
            DCampiModificati.Add(uca11.Name, false);
            DCampiModificati.Add(uca12.Name, false);
            DCampiModificati.Add(uca13.Name, false);
            DCampiModificati.Add(uca14.Name, false);
            DCampiModificati.Add(uca15.Name, false);
            DCampiModificati.Add(ucr1.Name, false);
            DCampiModificati.Add(ucr2.Name, false);
            DCampiModificati.Add(ucr3.Name, false);
            DCampiModificati.Add(ucr4.Name, false);
            DCampiModificati.Add(ucr5.Name, false);
            DCampiModificati.Add(ucr6.Name, false);
            DCampiModificati.Add(ucr7.Name, false);
            DCampiModificati.Add(ucr8.Name, false);
            DCampiModificati.Add(ucr9.Name, false);
            DCampiModificati.Add(ucr10.Name, false);
            DCampiModificati.Add(ucr11.Name, false);
            DCampiModificati.Add(ucr12.Name, false);
            DCampiModificati.Add(ucr13.Name, false);
            DCampiModificati.Add(ucr14.Name, false);
            DCampiModificati.Add(ucr15.Name, false);
            DCampiModificati.Add(uca_CLOUD.Name, false);
            DCampiModificati.Add(ucr_CLOUD.Name, false);
            DCampiModificati.Add(ckLocOn.Name, false);
            DCampiModificati.Add(ckLocOff.Name, false);
            DCampiModificati.Add(cmbUscita_A.Name, false);
            DCampiModificati.Add(cmbUscita_R.Name, false);
            DCampiModificati.Add(ckEvPer.Name, false);
            DCampiModificati.Add(ckCancCoda.Name, false);
            DCampiModificati.Add(cklogon.Name, false);
            DCampiModificati.Add(cklogoff.Name, false);
            DCampiModificati.Add(cmbScenarioDimmingAtt.Name, false);
            DCampiModificati.Add(cmbScenarioDimmingRip.Name, false);

            // Only the direct children of each tab are added, not nested controls.
            // FormToStruct_multiprg reads keys that are not listed explicitly above, such as
            // chkCombinatoreAuto, ultraTextEditor1, cmbProtocolloSIA, ucIndice and chk_A_U1 to
            // chk_A_U16. Those lookups succeed only if the controls are direct children of one of
            // these four tabs.
            foreach (Control ctrl in tabAvvV.Controls)
            {
                DCampiModificati.Add(ctrl.Name, false);
            }
            foreach (Control ctrl in tabAvvD.Controls)
            {
                DCampiModificati.Add(ctrl.Name, false);
            }
            foreach (Control ctrl in tabAltreUscite.Controls)
            {
                DCampiModificati.Add(ctrl.Name, false);
            }
            foreach (Control ctrl in tabNexus.Controls)
            {
                DCampiModificati.Add(ctrl.Name, false);
            }
            DCampiModificati.Add(cmbMacroFunzioni.Name, false);
            DCampiModificati.Add(cmbMacroFunzioniP1.Name, false);
            DCampiModificati.Add(cmbMacroFunzioniP2.Name, false);

            DCampiModificati.Add(cmbPatternSirena.Name, false);
            DCampiModificati.Add(checkBox25.Name, false);
            DCampiModificati.Add(cbforza.Name, false);
            DCampiModificati.Add(checkBox1.Name, false);
            DCampiModificati.Add(cmbTapparella.Name, false);
            DCampiModificati.Add(cmbModeTapparella.Name, false);
        }

        #region FORM TO STRUCT
        /// <summary>
        /// Writes the form back into _ram. In the multi-event path an error is shown to the user;
        /// otherwise any exception is swallowed, leaving the event partly updated with no message.
        /// </summary>
        private void FormToStruct()
        {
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
            catch { }
        }

        /// <summary>
        /// Writes the flagged controls into every selected event. Example: with _sIDEventiS "3-7"
        /// and only uca2 flagged, bit 1 of numtel_on is set to uca2.Checked in events 3 and 7, and
        /// nothing else changes. Any exception stops the loop. Events already processed keep their
        /// new values, the current event may be only partly written, and later ids are skipped.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            Personal.personalSettings personal = new Personal.personalSettings();
            string[] arrId = null;
            int idx = 0;

            try
            {
                // Splitting the string on '-' can produce empty entries, for example "3-7-" gives
                // "3", "7" and "". The empty entries are skipped by the check below. A non-numeric
                // id makes Convert.ToInt32 throw, which ends the whole save.
                arrId = _sIDEventiS.Split('-');
                foreach (string id in arrId)
                {
                    if (id != "")
                    {
                        idx = Convert.ToInt32(Convert.ToInt32(id));

                        #region ATTIVAZIONE
                        // uca1 to uca15 map to bits 0 to 14 of numtel_on, which are the activation
                        // flags. Bit 15 is written separately from uca_CLOUD. SetBit16 changes one
                        // bit and leaves the others as stored, so the other recipients of each
                        // event are preserved.
                        if (DCampiModificati[uca1.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 0, uca1.Checked);
                        }
                        if (DCampiModificati[uca2.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 1, uca2.Checked);
                        }
                        if (DCampiModificati[uca3.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 2, uca3.Checked);
                        }
                        if (DCampiModificati[uca4.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 3, uca4.Checked);
                        }
                        if (DCampiModificati[uca5.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 4, uca5.Checked);
                        }
                        if (DCampiModificati[uca6.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 5, uca6.Checked);
                        }
                        if (DCampiModificati[uca7.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 6, uca7.Checked);
                        }
                        if (DCampiModificati[uca8.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 7, uca8.Checked);
                        }
                        if (DCampiModificati[uca9.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 8, uca9.Checked);
                        }
                        if (DCampiModificati[uca10.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 9, uca10.Checked);
                        }
                        if (DCampiModificati[uca11.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 10, uca11.Checked);
                        }
                        if (DCampiModificati[uca12.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 11, uca12.Checked);
                        }
                        if (DCampiModificati[uca13.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 12, uca13.Checked);
                        }
                        if (DCampiModificati[uca14.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 13, uca14.Checked);
                        }
                        if (DCampiModificati[uca15.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 14, uca15.Checked);
                        }
                        #endregion

                        #region RIENTRO
                        // ucr1 to ucr15 map to bits 0 to 14 of numtel_off, the return flags, in
                        // the same way as above. Bit 15 comes from ucr_CLOUD.
                        if (DCampiModificati[ucr1.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 0, ucr1.Checked);
                        }
                        if (DCampiModificati[ucr2.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 1, ucr2.Checked);
                        }
                        if (DCampiModificati[ucr3.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 2, ucr3.Checked);
                        }
                        if (DCampiModificati[ucr4.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 3, ucr4.Checked);
                        }
                        if (DCampiModificati[ucr5.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 4, ucr5.Checked);
                        }
                        if (DCampiModificati[ucr6.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 5, ucr6.Checked);
                        }
                        if (DCampiModificati[ucr7.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 6, ucr7.Checked);
                        }
                        if (DCampiModificati[ucr8.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 7, ucr8.Checked);
                        }
                        if (DCampiModificati[ucr9.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 8, ucr9.Checked);
                        }
                        if (DCampiModificati[ucr10.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 9, ucr10.Checked);
                        }
                        if (DCampiModificati[ucr11.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 10, ucr11.Checked);
                        }
                        if (DCampiModificati[ucr12.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 11, ucr12.Checked);
                        }
                        if (DCampiModificati[ucr13.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 12, ucr13.Checked);
                        }
                        if (DCampiModificati[ucr14.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 13, ucr14.Checked);
                        }
                        if (DCampiModificati[ucr15.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 14, ucr15.Checked);
                        }
                        #endregion

                        #region OPZIONI ATTIVAZIONE/RIENTRO
                        // Bits of ev_opt.opzioni written by this method: 0 cklogon, 1 cklogoff, 2
                        // ckEvPer, 3 checkBox25, 4 ckCancCoda, 5 chkInviaIndirizzo, 6 ckLocOn, 7
                        // ckLocOff, 8 chkCombinatoreAuto, 9 checkBox1, 10 cbforza, 11 cbsmsauto,
                        // 12 cbabilita. Each bit is set or cleared on its own, so unflagged bits
                        // are never touched.
                        if (DCampiModificati[chkCombinatoreAuto.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 8, chkCombinatoreAuto.Checked);
                        }
                        // Both outputs are stored as 16-bit values. A combo value that is negative
                        // or above 65535 makes Convert.ToUInt16 throw OverflowException, which
                        // aborts the save.
                        if (DCampiModificati[cmbUscita_A.Name])
                        {
                            _ram.evento4[idx].uscita_on = Convert.ToUInt16(cmbUscita_A.Value);
                        }
                        if (DCampiModificati[cmbUscita_R.Name])
                        {
                            _ram.evento4[idx].uscita_off = Convert.ToUInt16(cmbUscita_R.Value);
                        }
                        if (DCampiModificati[chkInviaIndirizzo.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 5, chkInviaIndirizzo.Checked);
                        }
                        if (DCampiModificati[uca_CLOUD.Name])
                        {
                            _ram.evento4[idx].numtel_on.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_on.num, 15, uca_CLOUD.Checked);
                        }
                        if (DCampiModificati[ucr_CLOUD.Name])
                        {
                            _ram.evento4[idx].numtel_off.num = myLib.general.SetBit16(_ram.evento4[idx].numtel_off.num, 15, ucr_CLOUD.Checked);
                        }
                        if (DCampiModificati[ckLocOn.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 6, ckLocOn.Checked);
                        }
                        if (DCampiModificati[ckLocOff.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 7, ckLocOff.Checked);
                        }
                        if (DCampiModificati[cklogon.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 0, cklogon.Checked);
                        }
                        if (DCampiModificati[cklogoff.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 1, cklogoff.Checked);
                        }
                        if (DCampiModificati[ckEvPer.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 2, ckEvPer.Checked);
                        }
                        if (DCampiModificati[checkBox25.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 3, checkBox25.Checked);
                        }
                        if (DCampiModificati[ckCancCoda.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 4, ckCancCoda.Checked);
                        }
                        // An empty text is skipped even when the field is flagged, so clearing the
                        // box leaves the stored value unchanged.
                        if (DCampiModificati[ultraTextEditor1.Name] && ultraTextEditor1.Text != "")
                        {
                            // The range check parses the text as a decimal byte, so text that is
                            // not a decimal number from 0 to 255 throws here. A value above 6 is
                            // replaced in the control itself by "006" before conversion.
                            if (Convert.ToByte(ultraTextEditor1.Text) > 6) { ultraTextEditor1.Text = "006"; }
                            // This assigns the whole ev_data.data byte, including its high nibble.
                            // If cmbPatternSirena is also flagged, its write further down runs
                            // later and rewrites the high four bits.
                            _ram.evento4[idx].ev_data.data = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor1.Text, 16, 10));
                        }
                        if (DCampiModificati[ultraTextEditor2.Name] && ultraTextEditor2.Text != "")
                        {
                            // The activation and return event codes go through ConvertAny2Any with
                            // the same arguments 16 and 10 and are stored as single bytes. A
                            // result above 255 throws.
                            _ram.evento4[idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor2.Text, 16, 10));
                        }
                        if (DCampiModificati[ultraTextEditor3.Name] && ultraTextEditor3.Text != "")
                        {
                            _ram.evento4[idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor3.Text, 16, 10));
                        }
                        // Called for every selected event whether or not any field is flagged. Any
                        // flag checks for the message fields happen inside that method.
                        FormToStructMessaggi(idx);
                        if (DCampiModificati[checkBox1.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 9, checkBox1.Checked);
                        }
                        #endregion

                        #region ALTRE USCITE
                        // chk_A_U1 to chk_A_U16 map to bits 0 to 15 of output_added_on.
                        // Controls.Find searches nested controls, but if a box is missing,
                        // indexing [0] throws. A flag lookup also throws if the box is not a
                        // direct child of the tab, because only direct children were added to the
                        // map.
                        for (int i = 0; i < 16; i++)
                        {
                            CheckBox chk = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (i + 1), true)[0];
                            if (DCampiModificati[chk.Name])
                            {
                                if (chk.Checked)
                                {
                                    _ram.evento4[idx].output_added_on = myLib.general.SetBit16(_ram.evento4[idx].output_added_on, Convert.ToByte(i), true);
                                }
                                else
                                {
                                    _ram.evento4[idx].output_added_on = myLib.general.SetBit16(_ram.evento4[idx].output_added_on, Convert.ToByte(i), false);
                                }
                            }
                        }

                        // Only 8 return boxes exist: chk_R_U1 to chk_R_U8 map to bits 0 to 7 of
                        // output_added_off, written with SetBit rather than SetBit16.
                        for (int i = 0; i < 8; i++)
                        {
                            CheckBox chk = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (i + 1), true)[0];
                            if (DCampiModificati[chk.Name])
                            {
                                if (chk.Checked)
                                {
                                    _ram.evento4[idx].output_added_off = myLib.general.SetBit(_ram.evento4[idx].output_added_off, Convert.ToByte(i), true);
                                }
                                else
                                {
                                    _ram.evento4[idx].output_added_off = myLib.general.SetBit(_ram.evento4[idx].output_added_off, Convert.ToByte(i), false);
                                }
                            }
                        }
                        if (DCampiModificati[cmbProtocolloSIA.Name])
                        {
                            _ram.evento4[idx].scelta_sia = Convert.ToByte(cmbProtocolloSIA.Value);
                        }
                        if (DCampiModificati[cmbPatternSirena.Name])
                        {
                            // The siren pattern goes into the high nibble and the low four bits
                            // are kept. Example: data 0x05 and pattern 3 give (3 << 4) | 5 = 0x35
                            // = 53. A pattern above 15 produces a value over 255, and
                            // Convert.ToByte throws.
                            _ram.evento4[idx].ev_data.data = Convert.ToByte((Convert.ToByte(cmbPatternSirena.Value) << 4) | (_ram.evento4[idx].ev_data.data & 15));
                        }
                        if (DCampiModificati[cbforza.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 10, cbforza.Checked);
                        }
                        if (DCampiModificati[cbsmsauto.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni= myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 11, cbsmsauto.Checked);
                        }
                        if (DCampiModificati[cbabilita.Name])
                        {
                            _ram.evento4[idx].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[idx].ev_opt.opzioni, 12, cbabilita.Checked);
                        }
                        if (DCampiModificati[ucIndice.Name])
                        {
                            // With nothing selected, SelectedIndex is -1 and Convert.ToByte throws
                            // OverflowException. The local catch stores index 0 instead and lets
                            // the save continue.
                            try
                            {
                                _ram.evento4[idx].ev_sms.index = Convert.ToByte(ucIndice.SelectedIndex);
                            }
                            catch
                            {
                                _ram.evento4[idx].ev_sms.index = 0;
                            }
                        }

                        // macro_type 10 packs two parameters into macro_param. When
                        // FirmwareMaggioreDi returns true, P1 is the high byte and P2 the low
                        // byte: P1 = 2 and P2 = 5 give 0x0205 = 517. Otherwise P1 is shifted only
                        // 4 bits, so the same values give (2 << 4) | 5 = 37. Every other type
                        // stores P1 alone.
                        if (DCampiModificati[cmbMacroFunzioni.Name])
                        {
                            _ram.evento4[idx].macro_type = Convert.ToByte(cmbMacroFunzioni.Value);
                            if (_ram.evento4[idx].macro_type == 10)
                            {
                                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                {
                                    // The bitwise OR is computed as an int and then narrowed. A P1
                                    // of 256 or more would already fail at Convert.ToByte.
                                    _ram.evento4[idx].macro_param = Convert.ToUInt16((Convert.ToByte(cmbMacroFunzioniP2.Value) | (Convert.ToByte(cmbMacroFunzioniP1.Value) << 8)));
                                }
                                else
                                {
                                    _ram.evento4[idx].macro_param = Convert.ToUInt16((Convert.ToByte(cmbMacroFunzioniP2.Value) | (Convert.ToByte(cmbMacroFunzioniP1.Value) << 4)));
                                }
                            }
                            else
                            {
                                // For non-10 types, P2 is ignored even when it is flagged, and P1
                                // must fit in 0 to 65535.
                                _ram.evento4[idx].macro_param = Convert.ToUInt16((cmbMacroFunzioniP1.Value));

                            }
                        }
                        if (DCampiModificati[cmbScenarioDimmingAtt.Name])
                        {
                            _ram.evento4[idx].uscita_on_dimmer = Convert.ToByte(cmbScenarioDimmingAtt.Value);
                        }
                        if (DCampiModificati[cmbScenarioDimmingRip.Name])
                        {
                            _ram.evento4[idx].uscita_off_dimmer = Convert.ToByte(cmbScenarioDimmingRip.Value);
                        }

                        // Both shutter combos must be flagged together, and FirmwareMaggioreDi
                        // must return true. If only one of them was changed, tapp_su_evento is
                        // left as stored.
                        if ((DCampiModificati[cmbTapparella.Name] && DCampiModificati[cmbModeTapparella.Name]) && myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            // This resets the value first, so choosing shutter -1 or mode 0 stores
                            // 0. Otherwise the mode goes in bits 5 to 7 and the shutter in bits 0
                            // to 4. Example: mode 2 and shutter 4 give (2 << 5) | 4 = 68. A
                            // shutter above 31 is masked down to its low five bits.
                            _ram.evento4[idx].tapp_su_evento = 0;
                            if ((Convert.ToInt32(cmbTapparella.Value) != -1) && (Convert.ToByte(cmbModeTapparella.Value) != 0))
                                _ram.evento4[idx].tapp_su_evento = Convert.ToByte((Convert.ToByte(cmbModeTapparella.Value) << 5) | (Convert.ToByte(cmbTapparella.Value) & 31));
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown, not which event id or field caused it. The
                // values already written into _ram stay in place.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
