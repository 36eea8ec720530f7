/*
 * Copies the settings edited on this form into the in-memory table of user codes, for each code
 * listed in _sIDCodiciS. FormToStruct_multiprg chooses a routine by the first three characters of
 * the client firmware string. FormToStruct_multiprg_50 splits the code list on '-' and applies the
 * form once to each code. For each code it writes only the fields whose control name maps to true
 * in DCampiModificati, so a field the user left alone keeps each code's own value. Most settings
 * are packed as single bits into aree, byte_opzioni, menu_abilitati and out_enable through the
 * myLib.general SetBit helpers, while the timer, user type and key macros are stored as whole
 * values.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using static globaldef.globaldatatype;
using globaldef;


namespace Centrale6
{
    public partial class Living_Codice : Form
    {
        /// <summary>
        /// Sends the form-to-structure copy to the routine for the connected firmware family; it
        /// has no return value and works only through the fields shared with the rest of the form.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            // Firmware must be at least three characters long, otherwise Substring throws here
            // before any routine runs, and no handler in this method catches it.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    FormToStruct_multiprg_40();
                    break;
                // The "5.0" case and the default case call the same routine, so only a "4.0"
                // prefix takes a different path.
                case "5.0":
                    FormToStruct_multiprg_50();
                    break;
                // Any other prefix, for example "6.1" or "5.2", falls back to the 5.0 layout.
                default:
                    FormToStruct_multiprg_50();
                    break;
            }
        }

        /// <summary>
        /// Writes the modified form fields into every selected entry of _ram.Codici, one code at a
        /// time, all inside a single try block.
        /// </summary>
        void FormToStruct_multiprg_50()
        {
            // A fresh settings object is built on each call, and only its Brand value is read
            // below, to decide whether the user-menu combo applies.
            Personal.personalSettings personal = new Personal.personalSettings();
            int _iCod;
            string[] _aSelectedCode;

            try
            {
                // The selection is a dash-separated list of indices into _ram.Codici; for example
                // "3-7-" splits into "3", "7" and "".
                _aSelectedCode = _sIDCodiciS.Split('-');

                for (int _x = 0; _x < _aSelectedCode.Length; _x++)
                {
                    // Empty pieces come from leading, trailing or doubled dashes and are skipped,
                    // so "-3--7" still updates only codes 3 and 7.
                    if (_aSelectedCode[_x] != "")
                    {
                        // A piece that is not a number makes Convert.ToInt32 throw, which jumps to
                        // the catch below and stops all later codes.
                        _iCod = Convert.ToInt32(_aSelectedCode[_x]);

                        //Aree
                        for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
                        {
                            // Only check editors in the area group box are considered, and the
                            // type test comes first, so DCampiModificati is never looked up for
                            // labels or other controls there. Each editor's Tag holds its bit
                            // position in the 32-bit aree mask; a Tag of "5" sets or clears bit 5
                            // to match Checked.
                            if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && DCampiModificati[ultraGroupBox4.Controls[i].Name])
                                _ram.Codici[_iCod].aree = myLib.general.SetBit32(_ram.Codici[_iCod].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);
                        }

                        //Menu utente
                        if (personal.Brand == 1 || personal.Brand == 2)
                        {
                            // The user-menu combo is applied only for Brand 1 or 2, so for other
                            // brands both menu bits keep their stored value even if the combo was
                            // changed.
                            if (DCampiModificati[ultraComboEditor2.Name])
                            {
                                // The three choices map onto two bits: index 0 clears both, index
                                // 1 sets only CODICI_OPZ_MENU_TESTO and index 2 sets only
                                // CODICI_OPZ_MENU_UTENTE. Each choice writes both bits, so a
                                // change never leaves the previous choice's bit set. Any other
                                // index, such as -1 when nothing is selected, changes neither bit.
                                if (ultraComboEditor2.SelectedIndex == 0)//operativo reale
                                {
                                    // SetBit returns the new byte rather than changing it in
                                    // place, so every call reassigns the field, and the second
                                    // call works on the result of the first.
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }

                                if (ultraComboEditor2.SelectedIndex == 1)//operativo con testo
                                {
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }

                                if (ultraComboEditor2.SelectedIndex == 2)//menu utente
                                {
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                        }

                        //Opzioni Codice
                        if (DCampiModificati[ultraCheckEditor2.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, ultraCheckEditor2.Checked);

                        // Each option check editor owns one independent bit of byte_opzioni, so
                        // these writes can run in any order without affecting each other.
                        if (DCampiModificati[ultraCheckEditor14.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, ultraCheckEditor14.Checked);

                        if (DCampiModificati[ultraCheckEditor16.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, ultraCheckEditor16.Checked);

                        if (DCampiModificati[ultraCheckEditor15.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, ultraCheckEditor15.Checked);

                        if (DCampiModificati[ultraCheckEditor36.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, ultraCheckEditor36.Checked);

                        // After the fixed-length option, the timer stores the combo's
                        // SelectedIndex itself as its value, so the combo items must stay in the
                        // order the timer values are numbered.
                        if (DCampiModificati[ucbCodLungFissa.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, ucbCodLungFissa.Checked);

                        //Tempo
                        if (DCampiModificati[ultraComboEditor1.Name])
                            _ram.Codici[_iCod].timer = (byte)ultraComboEditor1.SelectedIndex;

                        //Menu

                        if (DCampiModificati[ultraCheckEditor20.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 0, ultraCheckEditor20.Checked);

                        // The bit positions of menu_abilitati follow this fixed sequence, not the
                        // editor numbers: ultraCheckEditor20 is bit 0, 19 is bit 1, and the
                        // sequence runs on to uceTimers at bit 15. Moving a block changes which
                        // menu a check box controls.
                        if (DCampiModificati[ultraCheckEditor19.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 1, ultraCheckEditor19.Checked);

                        if (DCampiModificati[ultraCheckEditor18.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 2, ultraCheckEditor18.Checked);

                        if (DCampiModificati[ultraCheckEditor17.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 3, ultraCheckEditor17.Checked);

                        if (DCampiModificati[ultraCheckEditor24.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 4, ultraCheckEditor24.Checked);

                        if (DCampiModificati[ultraCheckEditor23.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 5, ultraCheckEditor23.Checked);

                        if (DCampiModificati[ultraCheckEditor22.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 6, ultraCheckEditor22.Checked);

                        if (DCampiModificati[ultraCheckEditor21.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 7, ultraCheckEditor21.Checked);

                        if (DCampiModificati[ultraCheckEditor28.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 8, ultraCheckEditor28.Checked);

                        if (DCampiModificati[ultraCheckEditor1.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 9, ultraCheckEditor1.Checked);

                        if (DCampiModificati[ultraCheckEditor27.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 10, ultraCheckEditor27.Checked);

                        if (DCampiModificati[ultraCheckEditor26.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 11, ultraCheckEditor26.Checked);

                        if (DCampiModificati[ultraCheckEditor3.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 12, ultraCheckEditor3.Checked);

                        if (DCampiModificati[uceTeleassistenzaNexus.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 13, uceTeleassistenzaNexus.Checked);

                        // The user type sits between menu bits 13 and 14 but is a separate byte
                        // field. Convert.ToByte turns a null Value into 0 and throws
                        // OverflowException for values above 255, which ends the loop through the
                        // catch.
                        if (DCampiModificati[ucTipoUtente.Name])
                            _ram.Codici[_iCod].tipo_cod_utente = Convert.ToByte(ucTipoUtente.Value);

                        // Bits 14 and 15 complete the 16-bit menu mask, which SetBit16 keeps as a
                        // 16-bit value.
                        if (DCampiModificati[uceCodici.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 14, uceCodici.Checked);

                        if (DCampiModificati[uceTimers.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 15, uceTimers.Checked);

                        //macroFunzioni
                        if (DCampiModificati[ucmacro1.Name])
                            _ram.Codici[_iCod].tasti_funzione[0].tipo = Convert.ToUInt16(ucmacro1.Value);

                        // Each function key takes its type from the macro combo's Value and its
                        // parameter from the DataValue of the selected item in the paired combo.
                        // If that combo has no selection, SelectedItem is null and the exception
                        // ends the loop. Slot numbering is one lower than the control suffix, so
                        // ucmacro1 and ucpar1 fill tasti_funzione[0].
                        if (DCampiModificati[ucpar1.Name])
                            _ram.Codici[_iCod].tasti_funzione[0].parametro = Convert.ToUInt16(ucpar1.SelectedItem.DataValue);

                        // Type and parameter are flagged separately, so changing only the
                        // parameter combo leaves the stored type of that key as it was.
                        if (DCampiModificati[ucmacro2.Name])
                            _ram.Codici[_iCod].tasti_funzione[1].tipo = Convert.ToUInt16(ucmacro2.Value);

                        if (DCampiModificati[ucpar2.Name])
                            _ram.Codici[_iCod].tasti_funzione[1].parametro = Convert.ToUInt16(ucpar2.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro3.Name])
                            _ram.Codici[_iCod].tasti_funzione[2].tipo = Convert.ToUInt16(ucmacro3.Value);

                        if (DCampiModificati[ucpar3.Name])
                            _ram.Codici[_iCod].tasti_funzione[2].parametro = Convert.ToUInt16(ucpar3.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro4.Name])
                            _ram.Codici[_iCod].tasti_funzione[3].tipo = Convert.ToUInt16(ucmacro4.Value);

                        if (DCampiModificati[ucpar4.Name])
                            _ram.Codici[_iCod].tasti_funzione[3].parametro = Convert.ToUInt16(ucpar4.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro5.Name])
                            _ram.Codici[_iCod].tasti_funzione[4].tipo = Convert.ToUInt16(ucmacro5.Value);

                        if (DCampiModificati[ucpar5.Name])
                            _ram.Codici[_iCod].tasti_funzione[4].parametro = Convert.ToUInt16(ucpar5.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro6.Name])
                            _ram.Codici[_iCod].tasti_funzione[5].tipo = Convert.ToUInt16(ucmacro6.Value);

                        if (DCampiModificati[ucpar6.Name])
                            _ram.Codici[_iCod].tasti_funzione[5].parametro = Convert.ToUInt16(ucpar6.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro7.Name])
                            _ram.Codici[_iCod].tasti_funzione[6].tipo = Convert.ToUInt16(ucmacro7.Value);

                        if (DCampiModificati[ucpar7.Name])
                            _ram.Codici[_iCod].tasti_funzione[6].parametro = Convert.ToUInt16(ucpar7.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro8.Name])
                            _ram.Codici[_iCod].tasti_funzione[7].tipo = Convert.ToUInt16(ucmacro8.Value);

                        if (DCampiModificati[ucpar8.Name])
                            _ram.Codici[_iCod].tasti_funzione[7].parametro = Convert.ToUInt16(ucpar8.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro9.Name])
                            _ram.Codici[_iCod].tasti_funzione[8].tipo = Convert.ToUInt16(ucmacro9.Value);

                        if (DCampiModificati[ucpar9.Name])
                            _ram.Codici[_iCod].tasti_funzione[8].parametro = Convert.ToUInt16(ucpar9.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro10.Name])
                            _ram.Codici[_iCod].tasti_funzione[9].tipo = Convert.ToUInt16(ucmacro10.Value);

                        if (DCampiModificati[ucpar10.Name])
                            _ram.Codici[_iCod].tasti_funzione[9].parametro = Convert.ToUInt16(ucpar10.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro11.Name])
                            _ram.Codici[_iCod].tasti_funzione[10].tipo = Convert.ToUInt16(ucmacro11.Value);

                        if (DCampiModificati[ucpar11.Name])
                            _ram.Codici[_iCod].tasti_funzione[10].parametro = Convert.ToUInt16(ucpar11.SelectedItem.DataValue);

                        // ucmacro12 and ucpar12 fill the last function-key slot, index 11, so
                        // twelve slots must exist in tasti_funzione for every code.
                        if (DCampiModificati[ucmacro12.Name])
                            _ram.Codici[_iCod].tasti_funzione[11].tipo = Convert.ToUInt16(ucmacro12.Value);

                        if (DCampiModificati[ucpar12.Name])
                            _ram.Codici[_iCod].tasti_funzione[11].parametro = Convert.ToUInt16(ucpar12.SelectedItem.DataValue);

                        //macroGenerici
                        if (DCampiModificati[ucmacro_1.Name])
                            _ram.Codici[_iCod].tasti_generici[0].tipo = Convert.ToUInt16(ucmacro_1.Value);

                        // The generic keys use the same pairing with underscore-suffixed controls,
                        // so ucmacro_1 and ucpar_1 fill tasti_generici[0], up to index 9 for
                        // ucmacro_10 and ucpar_10.
                        if (DCampiModificati[ucpar_1.Name])
                            _ram.Codici[_iCod].tasti_generici[0].parametro = Convert.ToUInt16(ucpar_1.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_2.Name])
                            _ram.Codici[_iCod].tasti_generici[1].tipo = Convert.ToUInt16(ucmacro_2.Value);

                        if (DCampiModificati[ucpar_2.Name])
                            _ram.Codici[_iCod].tasti_generici[1].parametro = Convert.ToUInt16(ucpar_2.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_3.Name])
                            _ram.Codici[_iCod].tasti_generici[2].tipo = Convert.ToUInt16(ucmacro_3.Value);

                        if (DCampiModificati[ucpar_3.Name])
                            _ram.Codici[_iCod].tasti_generici[2].parametro = Convert.ToUInt16(ucpar_3.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_4.Name])
                            _ram.Codici[_iCod].tasti_generici[3].tipo = Convert.ToUInt16(ucmacro_4.Value);

                        if (DCampiModificati[ucpar_4.Name])
                            _ram.Codici[_iCod].tasti_generici[3].parametro = Convert.ToUInt16(ucpar_4.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_5.Name])
                            _ram.Codici[_iCod].tasti_generici[4].tipo = Convert.ToUInt16(ucmacro_5.Value);

                        if (DCampiModificati[ucpar_5.Name])
                            _ram.Codici[_iCod].tasti_generici[4].parametro = Convert.ToUInt16(ucpar_5.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_6.Name])
                            _ram.Codici[_iCod].tasti_generici[5].tipo = Convert.ToUInt16(ucmacro_6.Value);

                        if (DCampiModificati[ucpar_6.Name])
                            _ram.Codici[_iCod].tasti_generici[5].parametro = Convert.ToUInt16(ucpar_6.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_7.Name])
                            _ram.Codici[_iCod].tasti_generici[6].tipo = Convert.ToUInt16(ucmacro_7.Value);

                        if (DCampiModificati[ucpar_7.Name])
                            _ram.Codici[_iCod].tasti_generici[6].parametro = Convert.ToUInt16(ucpar_7.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_8.Name])
                            _ram.Codici[_iCod].tasti_generici[7].tipo = Convert.ToUInt16(ucmacro_8.Value);

                        if (DCampiModificati[ucpar_8.Name])
                            _ram.Codici[_iCod].tasti_generici[7].parametro = Convert.ToUInt16(ucpar_8.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_9.Name])
                            _ram.Codici[_iCod].tasti_generici[8].tipo = Convert.ToUInt16(ucmacro_9.Value);

                        if (DCampiModificati[ucpar_9.Name])
                            _ram.Codici[_iCod].tasti_generici[8].parametro = Convert.ToUInt16(ucpar_9.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_10.Name])
                            _ram.Codici[_iCod].tasti_generici[9].tipo = Convert.ToUInt16(ucmacro_10.Value);

                        // tasti_generici[9] is the last generic slot written, so ten slots are
                        // filled at most.
                        if (DCampiModificati[ucpar_10.Name])
                            _ram.Codici[_iCod].tasti_generici[9].parametro = Convert.ToUInt16(ucpar_10.SelectedItem.DataValue);

                        //uscite sul codice
                        for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            // Each grid row is one output terminal, and its change flag is keyed
                            // by the terminal number, so terminal 13 is looked up as "OUT_13". The
                            // grid is read again for every selected code, and every code gets the
                            // same output bits.
                            if (DCampiModificati["OUT_" + ultraGrid1.Rows[i].Cells["term"].Value.ToString()])
                            {
                                // The terminal number is turned into a byte index and a bit within
                                // that byte of out_enable; terminal 13 gives index 1 and bit 5.
                                int _iTerm = Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value);
                                byte _iIndice = Convert.ToByte(_iTerm / 8);
                                byte _iValoreBit = Convert.ToByte(_iTerm % 8);

                                // The row's "sel" cell decides whether that single bit is set or
                                // cleared. Unflagged rows leave their bit as stored, so codes keep
                                // their own enabled outputs for terminals the user did not touch.
                                _ram.Codici[_iCod].out_enable[_iIndice] = myLib.general.SetBit(_ram.Codici[_iCod].out_enable[_iIndice], _iValoreBit, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception ends the whole loop and is reported. Codes processed before the
                // failure keep their new values, while the failing code and the ones after it are
                // left partly or wholly unchanged.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
