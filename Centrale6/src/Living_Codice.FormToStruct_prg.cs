/*
 * Moves the settings of one user code record, `_ram.Codici[_CODICI[0]]`, between the Living_Codice
 * form and the in-memory `_ram` structure. CreaDataset defines the columns of three
 * UltraDataSources and binds the output grid. RiempiDataset fills the function-key, generic-key
 * and output rows from `_ram`, and FormToStruct_prg writes the form's controls back into the same
 * record. Both entry points choose a layout from the first three characters of the firmware
 * string: "4.0" gets its own routine and any other value uses the 5.0 routine. The hidden "term"
 * column carries each output's bit number in `out_enable` in both directions.
 */
namespace Centrale6 {
    
    
    public partial class Living_Codice : System.Windows.Forms.Form {
        
        /// <summary>
        /// Copies every editable field of the selected code back into `_ram`: description, area
        /// bits, option bits, timer, menu bits, user type, function and generic key macros, and the
        /// output enable mask. Fields set to false are cleared, so each call overwrites the
        /// record's previous flag values rather than merging with them.
        /// </summary>
        private void FormToStruct_prg_50() {
            // `j` is the index of the code being edited, and `_CODICI[0]` is used directly for the
            // same record further down. Both refer to the same array element.
            ushort j = this._CODICI[0];
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            // Moves the grid's active row to a different row before the grid is read: row 0, or
            // row 1 when row 0 is already active. The aim is that the row left behind ends its
            // edit, so the "sel" values read at the end of this method reflect what is on screen.
            if ((this.ultraGrid1.ActiveRow != null)) {
                if ((this.ultraGrid1.ActiveRow.Index != 0)) {
                    this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[0];
                }
                else {
                    this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[1];
                }
            }
            this._ram.Descrizioni.codici[j].descrizione = this.tbDescr.Text;
            byte i = 0;
            // Only checkbox controls in ultraGroupBox4 count. Each checkbox's Tag, converted to a
            // byte, is the bit number in the 32-bit `aree` mask. For example, a checked box tagged
            // "3" sets bit 3 and an unchecked one clears it.
            for (; (i < this.ultraGroupBox4.Controls.Count); i = (byte)(i + 1)) {
                if ((this.ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)) {
                    this._ram.Codici[j].aree = myLib.general.SetBit32(this._ram.Codici[j].aree, System.Convert.ToByte(this.ultraGroupBox4.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(this.ultraGroupBox4.Controls[i])).Checked);
                }
            }
            // The two menu option bits are written only for brands 1 and 2. For any other brand,
            // or a combo index outside 0 to 2, the bits stored in the record are left unchanged.
            if (((personalSettings.Brand == 1) 
                        || (personalSettings.Brand == 2))) {
                // Index 0 clears both menu bits, index 1 sets only MENU_TESTO, and index 2 sets
                // only MENU_UTENTE. The two bits are never set together here.
                if ((this.ultraComboEditor2.SelectedIndex == 0)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
                if ((this.ultraComboEditor2.SelectedIndex == 1)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                }
                if ((this.ultraComboEditor2.SelectedIndex == 2)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
            }
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, this.ultraCheckEditor2.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, this.ultraCheckEditor14.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, this.ultraCheckEditor16.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, this.ultraCheckEditor15.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, this.ultraCheckEditor36.Checked);
            // Indexes the record through `_CODICI[0]` while reading from `j`. Since `j` holds that
            // same value, this updates the same element as the lines above.
            this._ram.Codici[this._CODICI[0]].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, this.ucbCodLungFissa.Checked);
            // The timer is stored as the combo's position in its list, not as a value taken from
            // the item.
            this._ram.Codici[j].timer = ((byte)(this.ultraComboEditor1.SelectedIndex));
            // Bits 0 to 15 of `menu_abilitati` each come from one checkbox. The mapping is fixed
            // by the bit number written on each line, not by the control names. For example, bit 9
            // comes from ultraCheckEditor1 while bit 8 comes from ultraCheckEditor28.
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(0)), this.ultraCheckEditor20.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(1)), this.ultraCheckEditor19.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(2)), this.ultraCheckEditor18.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(3)), this.ultraCheckEditor17.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(4)), this.ultraCheckEditor24.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(5)), this.ultraCheckEditor23.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(6)), this.ultraCheckEditor22.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(7)), this.ultraCheckEditor21.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(8)), this.ultraCheckEditor28.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(9)), this.ultraCheckEditor1.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(10)), this.ultraCheckEditor27.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(11)), this.ultraCheckEditor26.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(12)), this.ultraCheckEditor3.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(13)), this.uceTeleassistenzaNexus.Checked);
            // The user type is taken from the editor's Value, which sits between menu bits 13 and
            // 14. It does not affect the menu mask.
            this._ram.Codici[j].tipo_cod_utente = System.Convert.ToByte(this.ucTipoUtente.Value);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(14)), this.uceCodici.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(15)), this.uceTimers.Checked);
            // The twelve function keys are written from the individual ucmacroN and ucparN
            // editors, not from the udTastiFunzione rows. `tipo` comes from the macro editor's
            // Value and `parametro` from the DataValue of the item selected in the parameter
            // combo.
            this._ram.Codici[this._CODICI[0]].tasti_funzione[0].tipo = System.Convert.ToUInt16(this.ucmacro1.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[0].parametro = System.Convert.ToUInt16(this.ucpar1.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[1].tipo = System.Convert.ToUInt16(this.ucmacro2.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[1].parametro = System.Convert.ToUInt16(this.ucpar2.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[2].tipo = System.Convert.ToUInt16(this.ucmacro3.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[2].parametro = System.Convert.ToUInt16(this.ucpar3.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[3].tipo = System.Convert.ToUInt16(this.ucmacro4.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[3].parametro = System.Convert.ToUInt16(this.ucpar4.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[4].tipo = System.Convert.ToUInt16(this.ucmacro5.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[4].parametro = System.Convert.ToUInt16(this.ucpar5.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[5].tipo = System.Convert.ToUInt16(this.ucmacro6.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[5].parametro = System.Convert.ToUInt16(this.ucpar6.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[6].tipo = System.Convert.ToUInt16(this.ucmacro7.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[6].parametro = System.Convert.ToUInt16(this.ucpar7.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[7].tipo = System.Convert.ToUInt16(this.ucmacro8.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[7].parametro = System.Convert.ToUInt16(this.ucpar8.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[8].tipo = System.Convert.ToUInt16(this.ucmacro9.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[8].parametro = System.Convert.ToUInt16(this.ucpar9.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[9].tipo = System.Convert.ToUInt16(this.ucmacro10.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[9].parametro = System.Convert.ToUInt16(this.ucpar10.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[10].tipo = System.Convert.ToUInt16(this.ucmacro11.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[10].parametro = System.Convert.ToUInt16(this.ucpar11.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[11].tipo = System.Convert.ToUInt16(this.ucmacro12.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[11].parametro = System.Convert.ToUInt16(this.ucpar12.SelectedItem.DataValue);
            // The ten generic keys follow the same pattern as the function keys, using the
            // ucmacro_N and ucpar_N editors.
            this._ram.Codici[this._CODICI[0]].tasti_generici[0].tipo = System.Convert.ToUInt16(this.ucmacro_1.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[0].parametro = System.Convert.ToUInt16(this.ucpar_1.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[1].tipo = System.Convert.ToUInt16(this.ucmacro_2.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[1].parametro = System.Convert.ToUInt16(this.ucpar_2.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[2].tipo = System.Convert.ToUInt16(this.ucmacro_3.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[2].parametro = System.Convert.ToUInt16(this.ucpar_3.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[3].tipo = System.Convert.ToUInt16(this.ucmacro_4.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[3].parametro = System.Convert.ToUInt16(this.ucpar_4.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[4].tipo = System.Convert.ToUInt16(this.ucmacro_5.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[4].parametro = System.Convert.ToUInt16(this.ucpar_5.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[5].tipo = System.Convert.ToUInt16(this.ucmacro_6.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[5].parametro = System.Convert.ToUInt16(this.ucpar_6.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[6].tipo = System.Convert.ToUInt16(this.ucmacro_7.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[6].parametro = System.Convert.ToUInt16(this.ucpar_7.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[7].tipo = System.Convert.ToUInt16(this.ucmacro_8.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[7].parametro = System.Convert.ToUInt16(this.ucpar_8.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[8].tipo = System.Convert.ToUInt16(this.ucmacro_9.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[8].parametro = System.Convert.ToUInt16(this.ucpar_9.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[9].tipo = System.Convert.ToUInt16(this.ucmacro_10.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[9].parametro = System.Convert.ToUInt16(this.ucpar_10.SelectedItem.DataValue);
            // Clears the whole output mask first, so any output without a row in the grid ends up
            // disabled rather than keeping an old bit.
            byte k = 0;
            for (; (k < general.MAX_NUM_MASK_USCITE); k = (byte)(k + 1)) {
                this._ram.Codici[this._CODICI[0]].out_enable[k] = 0;
            }
            int Index = 0;
            // Each grid row enables or disables one bit. The hidden "term" value is split into a
            // byte index and a bit position. For example, term 19 becomes `out_enable[2]`, bit 3,
            // set to the row's "sel" checkbox.
            for (; (Index < this.ultraGrid1.Rows.Count); Index = (Index + 1)) {
                int terminal = System.Convert.ToInt32(this.ultraGrid1.Rows[Index].Cells["term"].Value);
                byte ByteArr = System.Convert.ToByte((terminal / 8));
                byte bits = System.Convert.ToByte((terminal % 8));
                this._ram.Codici[this._CODICI[0]].out_enable[ByteArr] = myLib.general.SetBit(this._ram.Codici[this._CODICI[0]].out_enable[ByteArr], bits, System.Convert.ToBoolean(this.ultraGrid1.Rows[Index].Cells["sel"].Value));
            }
        }
        
        /// <summary>
        /// Picks the save routine from the firmware version. "4.0" uses the 4.0 layout, while "5.0"
        /// and every other prefix use the 5.0 layout. Firmware must have at least three characters
        /// for Substring to succeed.
        /// </summary>
        private void FormToStruct_prg() {
            switch (this._Cliente.Firmware.Substring(0, 3)) {
                    case "4.0":
                        this.FormToStruct_prg_40();
                        break;
                    case "5.0":
                        this.FormToStruct_prg_50();
                        break;
                    // Unrecognized versions fall back to the 5.0 layout. For example, "5.12" gives
                    // the prefix "5.1", which lands here.
                    default:
                        this.FormToStruct_prg_50();
                        break;
            }
        }
        
        /// <summary>
        /// Defines the columns that RiempiDataset fills by position. The row arrays there must keep
        /// the order num, tipo, parametro for keys and sel, term, uscita for outputs. The grid is
        /// bound to udTerminali here, so its column layout can be set by the band key "dati".
        /// </summary>
        private void CreaDataset() {
            this.udTastiFunzione.Rows.Clear();
            this.udTastiFunzione.Band.Key = "dati";
            this.udTastiFunzione.Band.Columns.Add("num");
            this.udTastiFunzione.Band.Columns.Add("tipo");
            this.udTastiFunzione.Band.Columns.Add("parametro");
            this.udTastiInterni.Rows.Clear();
            this.udTastiInterni.Band.Key = "dati";
            this.udTastiInterni.Band.Columns.Add("num");
            this.udTastiInterni.Band.Columns.Add("tipo");
            this.udTastiInterni.Band.Columns.Add("parametro");
            this.udTerminali.Rows.Clear();
            this.udTerminali.Band.Key = "dati";
            this.udTerminali.Band.Columns.Add("sel");
            this.udTerminali.Band.Columns.Add("term");
            // Only the output description is read-only, so the user can change just the "sel"
            // checkbox on each row.
            this.udTerminali.Band.Columns.Add("uscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DataSource = this.udTerminali;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Width = 40;
            // "term" is zero-width, hidden and has no caption. It stays in the row only so the
            // save routine can turn it into a bit position.
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Width = 0;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Width = 240;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Header.Caption = "";
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Header.Caption = "";
            // The description column header is looked up from the global string table by id 9200.
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Header.Caption = myLib.StringheFunct.CercaStringa(9200, this._DatiGlobali.StringheGlobali, 0, true);
        }
        
        /// <summary>
        /// Loads the 4.0 layout into the data sources. Function keys are numbered from 1 and
        /// generic keys from 0.
        /// </summary>
        private void RiempiDataset_40() {
            this.udTastiFunzione.Rows.Clear();
            byte i = 0;
            for (; (i < general.MAX_TASTI_FUNZIONE); i = (byte)(i + 1)) {
                // Each row stores the key number as text together with the raw `tipo` and
                // `parametro` values from the record.
                this.udTastiFunzione.Rows.Add(new object[] {
                            System.Convert.ToString((i + 1)),
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].parametro});
            }
            this.udTastiInterni.Rows.Clear();
            i = 0;
            for (; (i < general.MAX_TASTI_GENERICI); i = (byte)(i + 1)) {
                this.udTastiInterni.Rows.Add(new object[] {
                            System.Convert.ToString(i),
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].parametro});
            }
            this.udTerminali.Rows.Clear();
            // In the 4.0 layout, the three fixed outputs read their enable flags from fixed bits
            // near the end of `out_enable`: bits 5 and 6 of the second-to-last byte and bit 0 of
            // the last byte. Their "term" value is still MAX_NUM_ZONE plus 0, 1 or 3.
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 2)], ((byte)(5))),
                        ((int)(general.MAX_NUM_ZONE)),
                        this._ram.Descrizioni.uscitefisse[0].descrizione.Trim()});
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 2)], ((byte)(6))),
                        (general.MAX_NUM_ZONE + 1),
                        this._ram.Descrizioni.uscitefisse[1].descrizione.Trim()});
            // Fixed output 2 gets no row. The third row uses fixed output 3 and term MAX_NUM_ZONE
            // + 3.
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 1)], ((byte)(0))),
                        (general.MAX_NUM_ZONE + 3),
                        this._ram.Descrizioni.uscitefisse[3].descrizione.Trim()});
            // Lists only physical terminals whose `tipo_term` is 1 or 2. Terminal `t` uses byte `t
            // / 8` and bit `t % 8`, the same split the save routine applies to "term".
            for (int t = 0; (t < general.MAX_NUM_TERMINALI_FISICI); t = (t + 1)) {
                if (((this._ram.Terminali[t].tipo_term == 1) 
                            || (this._ram.Terminali[t].tipo_term == 2))) {
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(t / 8)], ((byte)((t % 8)))),
                                t,
                                this._ram.Descrizioni.logici[t].descrizione.Trim()});
                }
            }
            this.ultraGrid1.DataSource = this.udTerminali;
        }

        /// <summary>
        /// Loads the 5.0 layout. Keys are filled exactly as in the 4.0 layout, but the fixed
        /// outputs take their bit from their term number, so reading and saving use the same
        /// position.
        /// </summary>
        private void RiempiDataset_50() {
            this.udTastiFunzione.Rows.Clear();
            byte i = 0;
            for (; (i < general.MAX_TASTI_FUNZIONE); i = (byte)(i + 1)) {
                this.udTastiFunzione.Rows.Add(new object[] {
                            System.Convert.ToString((i + 1)),
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].parametro});
            }
            this.udTastiInterni.Rows.Clear();
            i = 0;
            for (; (i < general.MAX_TASTI_GENERICI); i = (byte)(i + 1)) {
                this.udTastiInterni.Rows.Add(new object[] {
                            System.Convert.ToString(i),
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].parametro});
            }
            this.udTerminali.Rows.Clear();
            int tipo = 0;
            i = 0;
            // Of the fixed outputs, only indices 0, 1 and 3 get a row. The others are skipped and
            // stay cleared when the mask is rebuilt on save.
            for (; (i < general.MAX_NUM_USCITE_FISSE); i = (byte)(i + 1)) {
                if (((i == 0) 
                            || ((i == 1) 
                            || (i == 3)))) {
                    // The bit number is MAX_NUM_ZONE plus the fixed output index. For example, if
                    // MAX_NUM_ZONE were 40, fixed output 3 would be bit 43, that is
                    // `out_enable[5]`, bit 3.
                    tipo = (general.MAX_NUM_ZONE + i);
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(tipo / 8)], ((byte)((tipo % 8)))),
                                (general.MAX_NUM_ZONE + i),
                                this._ram.Descrizioni.uscitefisse[i].descrizione.Trim()});
                }
            }
            // Terminals are added after the fixed outputs, so in the grid the fixed outputs come
            // first, followed by terminals in ascending index order.
            for (int t = 0; (t < general.MAX_NUM_TERMINALI_FISICI); t = (t + 1)) {
                if (((this._ram.Terminali[t].tipo_term == 1) 
                            || (this._ram.Terminali[t].tipo_term == 2))) {
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(t / 8)], ((byte)((t % 8)))),
                                t,
                                this._ram.Descrizioni.logici[t].descrizione.Trim()});
                }
            }
            // Rebinds the grid after the rows have been rebuilt.
            this.ultraGrid1.DataSource = this.udTerminali;
        }
        
        /// <summary>
        /// Uses the same firmware prefix rule as FormToStruct_prg, so each firmware version loads
        /// and saves with matching layouts. The columns from CreaDataset must already exist.
        /// </summary>
        private void RiempiDataset() {
            switch (this._Cliente.Firmware.Substring(0, 3)) {
                    case "4.0":
                        this.RiempiDataset_40();
                        break;
                    case "5.0":
                        this.RiempiDataset_50();
                        break;
                    default:
                        this.RiempiDataset_50();
                        break;
            }
        }
        
        /// <summary>
        /// Builds a new list on each call that maps key type values to display text.
        /// </summary>
        private Infragistics.Win.ValueList GetValueListTipo() {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            valueList.ValueListItems.Clear();
            // Value 0 uses text id 9038 from the global string table.
            valueList.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0, true));
            byte i = 0;
            for (; (i < general.MAX_NUM_MACRO); i = (byte)(i + 1)) {
                // Macro descriptions are offset by one. Value k shows the description of `macro[k
                // - 1]`; for example, value 1 shows `macro[0]`.
                valueList.ValueListItems.Add((i + 1), this._ram.Descrizioni.macro[i].descrizione);
            }
            return valueList;
        }
    }
}
