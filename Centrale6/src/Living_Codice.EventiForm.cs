/*
 * Handles the events of the user-code editing form: it keeps macro parameter combos in step with
 * their macro, flags edited controls in DCampiModificati, changes PINs on the panel, clears groups
 * of settings and moves between codes. The PIN change opens a Comm link and checks the firmware
 * revision. It validates both PINs, reads the whole PIN table into _myForm.gVettPin and finds the
 * index of the old PIN. It then switches programming mode on, writes the new PIN, switches it off
 * and updates the cached table. The clear helpers all parse the dash-separated index list in
 * _sIDCodiciS and reset fields of the matching _ram.Codici records. The previous and next buttons
 * save the form with FormToStruct, shift _CODICI[0] and reload with StructToForm_prg.
 */
using System;

using System.Windows.Forms;

using myLib;

namespace Centrale6
{
    public partial class Living_Codice : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared ValueChanged handler for 22 macro combos: ucmacro1 to ucmacro12 map to
        /// tasti_funzione[0..11] and ucmacro_1 to ucmacro_10 map to tasti_generici[0..9]. Each
        /// branch refills the paired parameter combo for the newly chosen macro. For example,
        /// changing ucmacro3 while _isMultiPRG is false refills ucpar3 and passes
        /// tasti_funzione[2].parametro of code _CODICI[0]. The branches are independent ifs, but a
        /// sender matches at most one of them.
        /// </summary>
        private void ucmacro1_ValueChanged(object sender, EventArgs e)
        {
            if (sender == this.ucmacro1)
            {
                // When _isMultiPRG is set, the third argument is 0 instead of the parametro stored
                // for _CODICI[0].
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar1, System.Convert.ToInt32(ucmacro1.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar1, System.Convert.ToInt32(ucmacro1.Value), _ram.Codici[_CODICI[0]].tasti_funzione[0].parametro);
                }
            }
            if (sender == this.ucmacro2)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar2, System.Convert.ToInt32(ucmacro2.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar2, System.Convert.ToInt32(ucmacro2.Value), _ram.Codici[_CODICI[0]].tasti_funzione[1].parametro);
                }
            }
            if (sender == this.ucmacro3)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar3, System.Convert.ToInt32(ucmacro3.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar3, System.Convert.ToInt32(ucmacro3.Value), _ram.Codici[_CODICI[0]].tasti_funzione[2].parametro);
                }
            }
            if (sender == this.ucmacro4)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar4, System.Convert.ToInt32(ucmacro4.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar4, System.Convert.ToInt32(ucmacro4.Value), _ram.Codici[_CODICI[0]].tasti_funzione[3].parametro);
                }
            }
            if (sender == this.ucmacro5)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar5, System.Convert.ToInt32(ucmacro5.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar5, System.Convert.ToInt32(ucmacro5.Value), _ram.Codici[_CODICI[0]].tasti_funzione[4].parametro);
                }
            }
            if (sender == this.ucmacro6)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar6, System.Convert.ToInt32(ucmacro6.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar6, System.Convert.ToInt32(ucmacro6.Value), _ram.Codici[_CODICI[0]].tasti_funzione[5].parametro);
                }
            }
            if (sender == this.ucmacro7)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar7, System.Convert.ToInt32(ucmacro7.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar7, System.Convert.ToInt32(ucmacro7.Value), _ram.Codici[_CODICI[0]].tasti_funzione[6].parametro);
                }
            }
            if (sender == this.ucmacro8)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar8, System.Convert.ToInt32(ucmacro8.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar8, System.Convert.ToInt32(ucmacro8.Value), _ram.Codici[_CODICI[0]].tasti_funzione[7].parametro);
                }
            }
            if (sender == this.ucmacro9)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar9, System.Convert.ToInt32(ucmacro9.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar9, System.Convert.ToInt32(ucmacro9.Value), _ram.Codici[_CODICI[0]].tasti_funzione[8].parametro);
                }
            }
            if (sender == this.ucmacro10)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar10, System.Convert.ToInt32(ucmacro10.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar10, System.Convert.ToInt32(ucmacro10.Value), _ram.Codici[_CODICI[0]].tasti_funzione[9].parametro);
                }
            }
            if (sender == this.ucmacro11)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar11, System.Convert.ToInt32(ucmacro11.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar11, System.Convert.ToInt32(ucmacro11.Value), _ram.Codici[_CODICI[0]].tasti_funzione[10].parametro);
                }
            }
            if (sender == this.ucmacro12)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar12, System.Convert.ToInt32(ucmacro12.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar12, System.Convert.ToInt32(ucmacro12.Value), _ram.Codici[_CODICI[0]].tasti_funzione[11].parametro);
                }
            }
            // Same pattern for the generic keys, using tasti_generici and the ucpar_N combos.
            if (sender == this.ucmacro_1)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_1, System.Convert.ToInt32(ucmacro_1.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_1, System.Convert.ToInt32(ucmacro_1.Value), _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
                }
            }
            if (sender == this.ucmacro_2)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_2, System.Convert.ToInt32(ucmacro_2.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_2, System.Convert.ToInt32(ucmacro_2.Value), _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
                }
            }
            if (sender == this.ucmacro_3)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_3, System.Convert.ToInt32(ucmacro_3.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_3, System.Convert.ToInt32(ucmacro_3.Value), _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
                }
            }
            if (sender == this.ucmacro_4)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_4, System.Convert.ToInt32(ucmacro_4.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_4, System.Convert.ToInt32(ucmacro_4.Value), _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
                }
            }
            if (sender == this.ucmacro_5)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_5, System.Convert.ToInt32(ucmacro_5.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_5, System.Convert.ToInt32(ucmacro_5.Value), _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
                }
            }
            if (sender == this.ucmacro_6)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_6, System.Convert.ToInt32(ucmacro_6.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_6, System.Convert.ToInt32(ucmacro_6.Value), _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
                }
            }
            if (sender == this.ucmacro_7)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_7, System.Convert.ToInt32(ucmacro_7.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_7, System.Convert.ToInt32(ucmacro_7.Value), _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
                }
            }
            if (sender == this.ucmacro_8)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_8, System.Convert.ToInt32(ucmacro_8.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_8, System.Convert.ToInt32(ucmacro_8.Value), _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
                }
            }
            if (sender == this.ucmacro_9)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_9, System.Convert.ToInt32(ucmacro_9.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_9, System.Convert.ToInt32(ucmacro_9.Value), _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
                }
            }
            if (sender == this.ucmacro_10)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_10, System.Convert.ToInt32(ucmacro_10.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_10, System.Convert.ToInt32(ucmacro_10.Value), _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);
                }
            }

            // The handler expects sender to be an UltraComboEditor; that control's Name becomes
            // the key marked as modified, whichever branch ran.
            this.DCampiModificati[(sender as Infragistics.Win.UltraWinEditors.UltraComboEditor).Name] = true;
        }

        /// <summary>
        /// ultraCheckEditor14 is only usable while ultraCheckEditor2 is checked; unchecking also
        /// clears it so it cannot stay checked while disabled.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ultraCheckEditor2.Checked == true)
                this.ultraCheckEditor14.Enabled = true;
            else
            {
                this.ultraCheckEditor14.Enabled = false;
                this.ultraCheckEditor14.Checked = false;
            }
        }
        /// <summary>
        /// Changes the PIN of Codice after VerificaAttributiCodici reports success for the
        /// credentials/target pair. It proceeds only when the target is already present and low
        /// level, and never for a primary user. Message 9494 follows a successful write, 9496 a
        /// primary-user target and 9497 a target that fails the attribute check. When the
        /// verification call itself returns false, nothing is shown.
        /// </summary>
        private void ModificaPIN_10_50(Comm myComm, byte Credenziali_Codice, byte Codice)
        {
            bool giaPresente = false;
            bool LowLevel = false;

            if (myComm.VerificaAttributiCodici(Credenziali_Codice, Codice, ref giaPresente, ref LowLevel))
            {
                if (giaPresente == true && LowLevel == true)
                {
                    if (myComm.IsUtentePrimario(Codice) == false)
                    {
                        // Programming mode is switched on just for the write and switched off on
                        // both outcomes, so the panel does not stay in programming mode after a
                        // failed write.
                        myComm.Programmazione_ON_OFF("ON");

                        if (myComm.ModificaPinUtente(Codice, txtNuovoPin.Text.Trim()))
                        {
                            myComm.Programmazione_ON_OFF("OFF");

                            // The cached PIN table is updated only after the panel accepted the
                            // new PIN, so it keeps matching the panel.
                            _myForm.gVettPin[Codice] = txtNuovoPin.Text.Trim();

                            MessageBox.Show(StringheFunct.CercaStringa(9494, _DatiGlobali.StringheGlobali));
                        }
                        else
                        {
                            myComm.Programmazione_ON_OFF("OFF");
                        }

                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9496, _DatiGlobali.StringheGlobali));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9497, _DatiGlobali.StringheGlobali));
                }

            }
        }



        /// <summary>
        /// Variant of the PIN change that uses VerificaAttributiCodici_51 with 16-bit code indexes
        /// and a user type. It has no primary-user check. When the attributes fail, it shows string
        /// 9834 with the extra argument 104.
        /// </summary>
        private void ModificaPIN_51(Comm myComm, ushort Credenziali_Codice, ushort Codice, byte tipo_cod_utente2)
        {
            bool giaPresente = false;
            bool isLowLevel = false;

            if (myComm.VerificaAttributiCodici_51(Credenziali_Codice, Codice, tipo_cod_utente2, ref giaPresente, ref isLowLevel))
            {
                if (giaPresente == true && isLowLevel == true)
                {
                    // Same on/write/off sequence as in ModificaPIN_10_50: OFF is sent whether or
                    // not ModificaPinUtente succeeds.
                    myComm.Programmazione_ON_OFF("ON");

                    if (myComm.ModificaPinUtente(Codice, txtNuovoPin.Text.Trim()))
                    {
                        myComm.Programmazione_ON_OFF("OFF");

                        _myForm.gVettPin[Codice] = txtNuovoPin.Text.Trim();

                        MessageBox.Show(StringheFunct.CercaStringa(9494, _DatiGlobali.StringheGlobali));
                    }
                    else
                    {
                        myComm.Programmazione_ON_OFF("OFF");
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 104));
                }
            }
        }


        /// <summary>
        /// PIN change button. It opens a Comm link, and if reading the firmware revision fails it
        /// closes the link and returns. Otherwise it validates the old PIN and then the new one,
        /// reads every PIN from the panel and looks up which code owns the old PIN. The PIN type
        /// combo then picks the path: for type 1 only the current code may change its own PIN; any
        /// other type goes through ModificaPIN_51. Exceptions are caught only to restore the
        /// cursor.
        /// </summary>
        private void btnModificaPin_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0x00, true, myLib.general.TrovaFrmMain(_myForm));

            ushort codicePIN_Inserito = 0x00;
            ushort codiceCredenziali = _CODICI[0];
            bool trovato = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // This early exit closes the connection itself, because the return skips the
                // ChiudiConnessione call at the end of the method.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                // After trimming, both PINs must have 4 to 6 characters; for example, "123" or
                // "1234567" is rejected, the box is cleared and focused, and nothing is sent to
                // the panel. The old PIN is checked first, so only one message appears per click.
                if ((txtVecchioPin.Text.Trim().Length < 4) || (txtVecchioPin.Text.Trim().Length > 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 118));
                    txtVecchioPin.Text = "";
                    txtVecchioPin.Focus();
                }
                else if ((txtNuovoPin.Text.Trim().Length < 4) || (txtNuovoPin.Text.Trim().Length > 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 119));
                    txtNuovoPin.Text = "";
                    txtNuovoPin.Focus();
                }
                else
                {
                    // Refreshes the whole cached PIN table from the panel before the search, so
                    // the lookup runs on current values.
                    myComm.LeggiPinCodici(ref _myForm.gVettPin);

                    // The scan does not stop at the first match, so when several codes share the
                    // typed PIN the highest index wins; for example, matches at 3 and 7 give
                    // codicePIN_Inserito = 7.
                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        if (txtVecchioPin.Text.Trim() == _myForm.gVettPin[i])
                        {
                            codicePIN_Inserito = i;
                            trovato = true;
                        }
                    }

                    if (trovato == true)
                    {
                        if (Convert.ToByte(cmbTipoPin.Value) == 1)
                        {
                            // With type 1 the old PIN must belong to the code being edited
                            // (_CODICI[0]); otherwise message 9495 is shown and nothing is
                            // written.
                            if (codicePIN_Inserito == codiceCredenziali)
                            {
                                if (txtNuovoPin.Text.Trim() != "")
                                {
                                    myComm.Programmazione_ON_OFF("ON");

                                    if (myComm.ModificaPinUtente(codiceCredenziali, txtNuovoPin.Text.Trim()))
                                    {
                                        myComm.Programmazione_ON_OFF("OFF");

                                        _myForm.gVettPin[codiceCredenziali] = txtNuovoPin.Text.Trim();

                                        MessageBox.Show(StringheFunct.CercaStringa(9494, _DatiGlobali.StringheGlobali));
                                        // Both PIN boxes are cleared only after a successful
                                        // type-1 change; the ModificaPIN_51 path leaves them as
                                        // typed.
                                        txtNuovoPin.Text = "";
                                        txtVecchioPin.Text = "";
                                    }
                                    else
                                    {
                                        myComm.Programmazione_ON_OFF("OFF");
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9495, _DatiGlobali.StringheGlobali));
                            }

                        }
                        else
                        {
                            // The code that owns the typed PIN is passed as the credentials and
                            // the edited code as the target, with the user type of the edited
                            // code.
                            ModificaPIN_51(myComm, codicePIN_Inserito, codiceCredenziali, _ram.Codici[_CODICI[0]].tipo_cod_utente);
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9495, _DatiGlobali.StringheGlobali));
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

            // Runs after the try/catch, so the link is closed both after normal completion and
            // after a caught exception.
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Toggles masking of both PIN boxes; Convert.ToChar(0) gives the null character, which
        /// shows the text plainly. Each box flips on its own current state.
        /// </summary>
        private void password_Click(object sender, EventArgs e)
        {
            if (txtNuovoPin.PasswordChar == '*')
            {
                txtNuovoPin.PasswordChar = Convert.ToChar(0);
            }
            else
            {
                txtNuovoPin.PasswordChar = '*';
            }

            if (txtVecchioPin.PasswordChar == '*')
            {
                txtVecchioPin.PasswordChar = Convert.ToChar(0);
            }
            else
            {
                txtVecchioPin.PasswordChar = '*';
            }
        }

        /// <summary>
        /// The description is copied into _ram only when the box loses focus, and it is not
        /// recorded in DCampiModificati.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.codici[_CODICI[0]].descrizione = this.tbDescr.Text;
        }

        /// <summary>
        /// User type 2 enables ultraCheckEditor14; any other type disables and unchecks it. This
        /// handler and ultraCheckEditor2_CheckedChanged both set that checkbox, so the last event
        /// to fire decides its state.
        /// </summary>
        private void ucTipoUtente_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToByte(ucTipoUtente.Value) == 2)
            {
                this.ultraCheckEditor14.Enabled = true;
            }
            else
            {
                this.ultraCheckEditor14.Enabled = false;
                this.ultraCheckEditor14.Checked = false;
            }

            DCampiModificati[this.ucTipoUtente.Name] = true;
        }

        /// <summary>
        /// Moving focus to the toolbar first takes it off the current editor, so pending Leave
        /// handlers such as tbDescr_Leave run before leaving the form. When _sWhere is "E" the form
        /// returns to the EVENTO tab with _sParWhere, otherwise to CODICI; _sActiveRow is passed in
        /// both cases.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                _myForm.VaiAScheda("CODICI", "", "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// Generic change handler: records the sender's control Name as modified, the same key
        /// scheme used by the other handlers.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            DCampiModificati[c.Name] = true;
        }

        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            DCampiModificati[c.Name] = true;
        }

        /// <summary>
        /// Sets aree to 0 for each code index listed in _sIDCodiciS, a dash-separated string. Empty
        /// segments are skipped, so "3-7-" clears codes 3 and 7. A segment that fails to parse or
        /// an index outside Codici ends the loop silently; codes already cleared stay cleared.
        /// </summary>
        private void PulisciAree()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].aree = 0;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// For each listed code this clears 16 named option bits of menu_abilitati, one SetBit16
        /// call per bit, leaving any other bits as they were. It then zeroes opzioni.byte_opzioni
        /// and timer. Errors stop the loop silently, as in PulisciAree.
        /// </summary>
        private void PulisciOpzioni()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SYSTEMTEXT), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_OBBLIGACAMBIPIN), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_STATO), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_EVENTI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_RITARDO), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_UTENTI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CODICI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_RITVIASIS), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SCENARI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CODICISICUREZZA), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_MODASSISTENZA), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SUPERVISIONE), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CHIAVECHIAMA_SISTEMA, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_ZONEVIRTUALI, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SETUP_AVANZATO, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_IMPOSTAZIONI_EVENTI_SONORI, false);

                        // PulisciAltro zeroes these two fields as well, so a full clear resets
                        // them twice with the same result.
                        _ram.Codici[n].opzioni.byte_opzioni = 0;
                        _ram.Codici[n].timer = 0;
                    }
                }
            }
            catch
            {

            }
        }

        #region PULIZIA USCITE
        /// <summary>
        /// Clears the output-enable bit for every terminal shown in ultraGrid1, for each listed
        /// code. The grid's "term" value is a bit index into the out_enable byte array: term 13
        /// gives byte 13 / 8 = 1 and bit 13 % 8 = 5. Only terminals that appear as grid rows are
        /// touched.
        /// </summary>
        private void PulisciUscite_40()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte y = 0; y < this.ultraGrid1.Rows.Count; y++)
                        {
                            int val = Convert.ToInt32(ultraGrid1.Rows[y].Cells["term"].Value);

                            byte ptr = Convert.ToByte(val / 8);
                            byte off = (byte)(val % 8);
                            _ram.Codici[n].out_enable[ptr] = myLib.general.SetBit(_ram.Codici[n].out_enable[ptr], off, false);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Both branches call PulisciUscite_40, so outputs are cleared the same way whatever the
        /// firmware prefix.
        /// </summary>
        private void PulisciUscite()
        {
            if (this._Cliente.Firmware.Substring(0, 3) == "4.0" || this._Cliente.Firmware.Substring(0, 3) == "5.0")
            {
                PulisciUscite_40();
            }
            else
            {
                PulisciUscite_40();
            }
        }
        #endregion

        /// <summary>
        /// Resets tipo and parametro of every function-key slot, 0 to MAX_TASTI_FUNZIONE - 1, for
        /// each listed code.
        /// </summary>
        private void PulisciTastiFunzione()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                        {
                            _ram.Codici[n].tasti_funzione[j].tipo = 0;
                            _ram.Codici[n].tasti_funzione[j].parametro = 0;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets tipo and parametro of every generic-key slot, 0 to MAX_TASTI_GENERICI - 1, for
        /// each listed code.
        /// </summary>
        private void PulisciTastiGenerici()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                        {
                            _ram.Codici[n].tasti_generici[j].tipo = 0;
                            _ram.Codici[n].tasti_generici[j].parametro = 0;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Zeroes opzioni.byte_opzioni, timer and tipo_cod_utente for each listed code.
        /// </summary>
        private void PulisciAltro()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].opzioni.byte_opzioni = 0;
                        _ram.Codici[n].timer = 0;
                        _ram.Codici[n].tipo_cod_utente = 0;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Full clear: runs each group clear in turn. All of them change only the _ram structures;
        /// the shown code neither reloads the form controls nor marks entries in DCampiModificati.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
            PulisciOpzioni();
            PulisciUscite();
            PulisciTastiFunzione();
            PulisciTastiGenerici();
            PulisciAltro();
        }

        private void lnklblClear1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
        }

        private void lnklblClear2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciOpzioni();
        }

        private void lnklblClear3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciUscite();
        }

        private void lnklblClear4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciTastiFunzione();
        }

        private void lnklblClear5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciTastiGenerici();
        }

        /// <summary>
        /// Output edits are keyed as "OUT_" plus the row's term value, for example "OUT_13",
        /// instead of by control Name.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            DCampiModificati["OUT_" + e.Cell.Row.Cells["term"].Value.ToString()] = true;
        }

        /// <summary>
        /// Opens the EVENTO tab for the current code. The parameter is "detail-code", so detail 5
        /// on code 12 gives "5-12", and "C" is passed with the code number.
        /// </summary>
        private void VaiAEvento(int dettaglio)
        {
            string par = "";
            ushort codice = 0;

            codice = _CODICI[0];
            par = dettaglio.ToString() + "-" + codice.ToString();
            _myForm.VaiAScheda("EVENTO", par, "", "C", codice.ToString(), _sActiveRow);
        }

        private void btnRicCodice_Click(object sender, EventArgs e)
        {
            VaiAEvento(general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
        }

        /// <summary>
        /// Print button: FormToStruct runs first so the print includes edits not yet copied to
        /// _ram. Living_Stampe receives the constants 5 and 0xFFFF. Any exception, including one
        /// from the dialog, is swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) ///stampa
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();

                Living_Stampe frmLiving_Stampe = new Living_Stampe(_ram, _DatiGlobali, (byte)5, (ushort)0xFFFF, _Cliente);
                frmLiving_Stampe.ShowDialog();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves to the previous code. The &gt; 0 guard keeps the ushort index from wrapping below
        /// zero. The current form is saved before _CODICI[0] changes, so the edits go to the code
        /// they were made on.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            ushort tmp = _CODICI[0];

            if (_CODICI[0] > 0)
            {
                tmp = (ushort)(_CODICI[0]-1);

                FormToStruct();

                // The row marker is decremented only when it is set and not already "0", keeping
                // it in step with the code index.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                _CODICI[0] = tmp;

                StructToForm_prg();
            }
        }

        /// <summary>
        /// Moves to the next code, up to MAX_NUM_CODICI - 1. As with the previous button, the form
        /// is saved into the old code before the index changes and the form is reloaded.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            ushort tmp = _CODICI[0];

            if (_CODICI[0] < general.MAX_NUM_CODICI - 1)
            {
                tmp = (ushort)(_CODICI[0] + 1);
                FormToStruct();

                if (_sActiveRow != "")
                {
                    // The row marker is incremented only when it is set and not already at the
                    // last index.
                    if (_sActiveRow != (general.MAX_NUM_CODICI - 1).ToString())
                    {
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }
                _CODICI[0] = tmp;

                StructToForm_prg();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
