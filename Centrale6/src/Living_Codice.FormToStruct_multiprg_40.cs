/*
 * Writes the edits made on the code settings form back into the in-memory code records in
 * _ram.Codici, for one code or several at once. The single method splits the id list in
 * _sIDCodiciS, turns each piece into an index, and for that record copies each form value whose
 * control name (or grid key) is flagged true in DCampiModificati into the matching field: area
 * bits, option bits, timer, menu rights, user type, function and generic key assignments, and
 * output rights. Unflagged fields are not touched, so the same form state applied to several codes
 * gives each the same changed fields while each keeps its own other values. DCampiModificati,
 * _sIDCodiciS and _ram are form state shared with the rest of the class and must be filled before
 * this runs. An exception stops the work and shows its message in a message box.
 */
using System;
using System.Windows.Forms;
using Personal;
using myLib;
using Infragistics.Win.UltraWinGrid;


namespace Centrale6
{
    public partial class Living_Codice : Form
    {
        #region Form To struct
        /// <summary>
        /// Copies the edited settings into every code listed in _sIDCodiciS. A field is written
        /// only when its control name is flagged true in DCampiModificati. Every other field keeps
        /// its current value in _ram, so editing several codes at once changes only what the
        /// installer touched.
        /// </summary>
        private void FormToStruct_multiprg_40()
        {
            // The settings object is created once, and only its Brand is read, once for each code,
            // to decide whether the menu type combo is applied.
            Personal.personalSettings ps = new personalSettings();
            // Declared before the try so they exist for the whole method. If _sIDCodiciS is null,
            // the Split call inside the try throws a NullReferenceException, the message box shows
            // it, and no record is touched.
            string[] arr_cod = null;
            // Holds the record index for the code being written, and every write below goes to
            // _ram.Codici[iContCodice]. An id outside the bounds of _ram.Codici throws on the
            // first flagged write, not before, so a code with nothing flagged passes even with a
            // bad id.
            int iContCodice = 0;

            // Any exception ends the whole method silently. Codes earlier in the list stay
            // updated, and the code being processed and those after it are left partly or wholly
            // unchanged.
            try
            {
                // Ids are separated by '-'. Empty pieces, for example the trailing one in "3-7-",
                // are skipped below.
                arr_cod = _sIDCodiciS.Split('-');
                // Codes are processed in the order they appear in the string. A duplicated id is
                // written twice with the same form values, which gives the same result as writing
                // it once, because each step sets a value from the form rather than toggling it.
                for (int i = 0; i < arr_cod.Length; i++)
                {
                    // Only an exactly empty piece is skipped. A piece made only of blanks, or one
                    // containing letters, reaches Convert.ToInt32 and throws a FormatException, so
                    // processing stops at that code.
                    if (arr_cod[i] != "")
                    {
                        // The id is used directly as the index into _ram.Codici. After this, the
                        // area checkboxes each set the bit given by their Tag in the 32-bit areas
                        // mask.
                        iContCodice = Convert.ToInt32(Convert.ToInt32(arr_cod[i]));

                        //aree
                        for (byte iAree = 0; iAree < this.ultraGroupBox4.Controls.Count; iAree++)
                            if (this.ultraGroupBox4.Controls[iAree] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && this.DCampiModificati[this.ultraGroupBox4.Controls[iAree].Name] == true)
                                _ram.Codici[iContCodice].aree = myLib.general.SetBit32(_ram.Codici[iContCodice].aree, Convert.ToByte((this.ultraGroupBox4.Controls[iAree] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag), (this.ultraGroupBox4.Controls[iAree] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked);

                        // The menu type combo is applied only for brands 1 and 2. For other brands
                        // those two option bits keep their stored value even if the combo was
                        // flagged as changed.
                        if (ps.Brand == 1 || ps.Brand == 2)
                        {
                            // Once the combo is flagged, every listed code gets the same pair of
                            // menu bits, whatever pair it had before. For example, with index 1
                            // chosen, a code that had CODICI_OPZ_MENU_UTENTE set and a code that
                            // had neither both end with only CODICI_OPZ_MENU_TESTO set.
                            if (this.DCampiModificati[this.ultraComboEditor2.Name] == true)
                            {
                                // The combo index is encoded in two option bits: 0 clears both, 1
                                // sets only CODICI_OPZ_MENU_TESTO, and 2 sets only
                                // CODICI_OPZ_MENU_UTENTE. Any other index leaves both bits as they
                                // were.
                                if (this.ultraComboEditor2.SelectedIndex == 0)
                                {
                                    // SetBit returns the new byte, and the result must be stored
                                    // back, because the byte passed in is a copy of the field's
                                    // value.
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    // The two writes address different bits, so their order within
                                    // the pair does not change the result.
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                                // The three index tests are separate ifs rather than else-if, but
                                // at most one can match because SelectedIndex has a single value.
                                // A combo with nothing selected, index -1, matches none.
                                if (this.ultraComboEditor2.SelectedIndex == 1)
                                {
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    // Clearing CODICI_OPZ_MENU_UTENTE and setting
                                    // CODICI_OPZ_MENU_TESTO in the same step keeps the two menu
                                    // bits from being set together.
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                // Index 2 mirrors index 1. A byte that held only the
                                // CODICI_OPZ_MENU_TESTO bit ends with only the
                                // CODICI_OPZ_MENU_UTENTE bit.
                                if (this.ultraComboEditor2.SelectedIndex == 2)
                                {
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                        }
                        // Each option checkbox drives a single bit of byte_opzioni. The other bits
                        // of the byte are preserved.
                        if (this.DCampiModificati[this.ultraCheckEditor2.Name] == true)
                        {
                            // These six checkboxes and the menu combo all write bits of the same
                            // byte_opzioni. Each write starts from the current value of the field,
                            // so the blocks can run in any order as long as their bit constants
                            // differ.
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, this.ultraCheckEditor2.Checked);
                        }
                        // The change flag and the checked state are independent. A box that is
                        // flagged but unchecked clears CODICI_OPZ_FILTRO_CON_AREE in every listed
                        // code, while an unflagged box leaves that bit as each code had it.
                        if (this.DCampiModificati[this.ultraCheckEditor14.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, this.ultraCheckEditor14.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor16.Name] == true)
                        {
                            // An unflagged box leaves CODICI_OPZ_VOICE_ON with each code's own
                            // stored value, so after a multi-code edit this bit can still differ
                            // from code to code.
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, this.ultraCheckEditor16.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor15.Name] == true)
                        {
                            // The value written is the checkbox state at the moment of the call,
                            // the same for every code in the list.
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, this.ultraCheckEditor15.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor36.Name] == true)
                        {
                            // CODICI_OPZ_RONDA is handled exactly like the other option bits:
                            // flagged means overwritten in all listed codes, unflagged means
                            // untouched.
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, this.ultraCheckEditor36.Checked);
                        }
                        // As with every lookup here, the key is the control's Name property, so
                        // the flag must be stored under that exact string for the checkbox to take
                        // effect.
                        if (this.DCampiModificati[this.ucbCodLungFissa.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, this.ucbCodLungFissa.Checked);
                        }

                        //timer
                        if (this.DCampiModificati[this.ultraComboEditor1.Name] == true)
                        {
                            // The timer is stored as the raw combo index, so the order of the
                            // combo items must match the values the panel expects.
                            _ram.Codici[iContCodice].timer = (byte)this.ultraComboEditor1.SelectedIndex;
                        }
                        //menu
                        if (this.DCampiModificati[this.ultraCheckEditor20.Name] == true)
                        {
                            // Bits 0 to 15 of menu_abilitati map to fixed checkboxes. The mapping
                            // follows this sequence, not the numbers in the control names.
                            // Reordering these blocks does not matter, but changing a bit number
                            // moves the right to a different menu.
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 0, this.ultraCheckEditor20.Checked);
                        }
                        // Bit 1 comes from ultraCheckEditor19. The control numbers run 20, 19, 18,
                        // 17 for bits 0 to 3, and then 24, 23, 22, 21 for bits 4 to 7.
                        if (this.DCampiModificati[this.ultraCheckEditor19.Name] == true)
                        {
                            // SetBit16 returns the updated 16-bit value, and that result replaces
                            // menu_abilitati for this code.
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 1, this.ultraCheckEditor19.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor18.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 2, this.ultraCheckEditor18.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor17.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 3, this.ultraCheckEditor17.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor24.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 4, this.ultraCheckEditor24.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor23.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 5, this.ultraCheckEditor23.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor22.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 6, this.ultraCheckEditor22.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor21.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 7, this.ultraCheckEditor21.Checked);
                        }
                        // Bits 8 to 12 come from ultraCheckEditor28, 1, 27, 26 and 3, in that
                        // order.
                        if (this.DCampiModificati[this.ultraCheckEditor28.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 8, this.ultraCheckEditor28.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor1.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 9, this.ultraCheckEditor1.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor27.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 10, this.ultraCheckEditor27.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor26.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 11, this.ultraCheckEditor26.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor3.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 12, this.ultraCheckEditor3.Checked);
                        }
                        // Bit 13 comes from uceTeleassistenzaNexus. Bits 14 and 15 are written
                        // further down, after the user type.
                        if (this.DCampiModificati[this.uceTeleassistenzaNexus.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 13, this.uceTeleassistenzaNexus.Checked);
                        }
                        // Convert.ToByte gives 0 for a null Value. A value below 0 or above 255
                        // throws an OverflowException, which ends the whole method in the catch.
                        if (this.DCampiModificati[this.ucTipoUtente.Name] == true)
                        {
                            // The user type is stored as the byte value of the control, not as its
                            // index.
                            _ram.Codici[iContCodice].tipo_cod_utente = Convert.ToByte(this.ucTipoUtente.Value);
                        }
                        if (this.DCampiModificati[this.uceCodici.Name] == true)
                        {
                            // Bits 14 and 15 complete the 16-bit menu mask after the user type
                            // assignment. The order does not matter because they write different
                            // fields.
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 14, this.uceCodici.Checked);
                        }
                        // Bit 15 is the top bit of the 16-bit mask, so each position from 0 to 15
                        // is written by exactly one control.
                        if (this.DCampiModificati[this.uceTimers.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 15, this.uceTimers.Checked);
                        }
                        //tasti funzione
                        if (this.DCampiModificati[this.ucmacro1.Name] == true)
                        {
                            // Function key N (ucmacroN / ucparN) fills tasti_funzione[N-1], so 12
                            // keys fill indexes 0 to 11. The type comes from Value and the
                            // parameter from the selected item's DataValue. Each has its own
                            // change flag, so a type can be rewritten while the stored parameter
                            // is kept.
                            _ram.Codici[iContCodice].tasti_funzione[0].tipo = Convert.ToUInt16(this.ucmacro1.Value);
                        }
                        // If SelectedItem is null, reading DataValue throws a
                        // NullReferenceException. The catch then shows its message, and the
                        // remaining fields, the grid rows and all later codes are not written.
                        if (this.DCampiModificati[this.ucpar1.Name] == true)
                        {
                            // SelectedItem must be set whenever this field is flagged, because its
                            // DataValue is read directly.
                            _ram.Codici[iContCodice].tasti_funzione[0].parametro = Convert.ToUInt16(this.ucpar1.SelectedItem.DataValue);
                        }
                        // Key 2 goes to index 1. For every key, the number in the control name is
                        // one more than the array index.
                        if (this.DCampiModificati[this.ucmacro2.Name] == true)
                        {
                            // Convert.ToUInt16 gives 0 for a null Value and throws an
                            // OverflowException for a negative value or one above 65535.
                            _ram.Codici[iContCodice].tasti_funzione[1].tipo = Convert.ToUInt16(this.ucmacro2.Value);
                        }
                        if (this.DCampiModificati[this.ucpar2.Name] == true)
                        {
                            // As with key 1, a flagged parameter combo with no selected item
                            // throws when DataValue is read.
                            _ram.Codici[iContCodice].tasti_funzione[1].parametro = Convert.ToUInt16(this.ucpar2.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[2].tipo = Convert.ToUInt16(this.ucmacro3.Value);
                        }
                        if (this.DCampiModificati[this.ucpar3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[2].parametro = Convert.ToUInt16(this.ucpar3.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[3].tipo = Convert.ToUInt16(this.ucmacro4.Value);
                        }
                        if (this.DCampiModificati[this.ucpar4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[3].parametro = Convert.ToUInt16(this.ucpar4.SelectedItem.DataValue);
                        }
                        // Keys 5 to 12 repeat the same pattern. Each writes only the half of the
                        // element, type or parameter, whose own control is flagged.
                        if (this.DCampiModificati[this.ucmacro5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[4].tipo = Convert.ToUInt16(this.ucmacro5.Value);
                        }
                        if (this.DCampiModificati[this.ucpar5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[4].parametro = Convert.ToUInt16(this.ucpar5.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[5].tipo = Convert.ToUInt16(this.ucmacro6.Value);
                        }
                        if (this.DCampiModificati[this.ucpar6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[5].parametro = Convert.ToUInt16(this.ucpar6.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[6].tipo = Convert.ToUInt16(this.ucmacro7.Value);
                        }
                        if (this.DCampiModificati[this.ucpar7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[6].parametro = Convert.ToUInt16(this.ucpar7.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[7].tipo = Convert.ToUInt16(this.ucmacro8.Value);
                        }
                        if (this.DCampiModificati[this.ucpar8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[7].parametro = Convert.ToUInt16(this.ucpar8.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[8].tipo = Convert.ToUInt16(this.ucmacro9.Value);
                        }
                        if (this.DCampiModificati[this.ucpar9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[8].parametro = Convert.ToUInt16(this.ucpar9.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[9].tipo = Convert.ToUInt16(this.ucmacro10.Value);
                        }
                        if (this.DCampiModificati[this.ucpar10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[9].parametro = Convert.ToUInt16(this.ucpar10.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro11.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[10].tipo = Convert.ToUInt16(this.ucmacro11.Value);
                        }
                        if (this.DCampiModificati[this.ucpar11.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[10].parametro = Convert.ToUInt16(this.ucpar11.SelectedItem.DataValue);
                        }
                        // The index here is a constant 11, so tasti_funzione needs at least 12
                        // elements. A shorter array throws an IndexOutOfRangeException only when
                        // key 12 is flagged.
                        if (this.DCampiModificati[this.ucmacro12.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[11].tipo = Convert.ToUInt16(this.ucmacro12.Value);
                        }
                        if (this.DCampiModificati[this.ucpar12.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[11].parametro = Convert.ToUInt16(this.ucpar12.SelectedItem.DataValue);
                        }

                        //tasti generici
                        if (this.DCampiModificati[this.ucmacro_1.Name] == true)
                        {
                            // Generic key N (ucmacro_N / ucpar_N) fills tasti_generici[N-1],
                            // indexes 0 to 9, following the same type/parameter split as the
                            // function keys.
                            _ram.Codici[iContCodice].tasti_generici[0].tipo = Convert.ToUInt16(this.ucmacro_1.Value);
                        }
                        // Generic keys use the underscore names ucmacro_N and ucpar_N. The
                        // function-key controls ucmacroN and ucparN feed tasti_funzione instead,
                        // so the underscore decides which array is written.
                        if (this.DCampiModificati[this.ucpar_1.Name] == true)
                        {
                            // The parameter comes from the selected item's DataValue, not from
                            // Value, so a flagged ucpar_1 with nothing selected throws just as the
                            // function-key parameters do.
                            _ram.Codici[iContCodice].tasti_generici[0].parametro = Convert.ToUInt16(this.ucpar_1.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[1].tipo = Convert.ToUInt16(this.ucmacro_2.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[1].parametro = Convert.ToUInt16(this.ucpar_2.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[2].tipo = Convert.ToUInt16(this.ucmacro_3.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[2].parametro = Convert.ToUInt16(this.ucpar_3.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[3].tipo = Convert.ToUInt16(this.ucmacro_4.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[3].parametro = Convert.ToUInt16(this.ucpar_4.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[4].tipo = Convert.ToUInt16(this.ucmacro_5.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[4].parametro = Convert.ToUInt16(this.ucpar_5.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[5].tipo = Convert.ToUInt16(this.ucmacro_6.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[5].parametro = Convert.ToUInt16(this.ucpar_6.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[6].tipo = Convert.ToUInt16(this.ucmacro_7.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[6].parametro = Convert.ToUInt16(this.ucpar_7.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[7].tipo = Convert.ToUInt16(this.ucmacro_8.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[7].parametro = Convert.ToUInt16(this.ucpar_8.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[8].tipo = Convert.ToUInt16(this.ucmacro_9.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[8].parametro = Convert.ToUInt16(this.ucpar_9.SelectedItem.DataValue);
                        }
                        // tasti_generici is addressed up to index 9, so it needs at least 10
                        // elements when key 10 is flagged.
                        if (this.DCampiModificati[this.ucmacro_10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[9].tipo = Convert.ToUInt16(this.ucmacro_10.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[9].parametro = Convert.ToUInt16(this.ucpar_10.SelectedItem.DataValue);
                        }
                        //grid uscite
                        for (int iOut = 0; iOut < this.ultraGrid1.Rows.Count; iOut++)
                        {
                            // Each grid row is matched to its change flag by the key "OUT_" plus
                            // the row's term value. Only flagged rows are written.
                            if (this.DCampiModificati["OUT_" + (this.ultraGrid1.Rows[iOut].Cells["term"].Value).ToString()] == true)
                            {
                                // Terms from MAX_NUM_ZONE to MAX_NUM_ZONE+4 are not output bits.
                                // They are five extra rights stored in the last two bytes of
                                // out_enable. MAX_NUM_ZONE, +1 and +2 set bits 5, 6 and 7 of the
                                // second-to-last byte, and +3 and +4 set bits 0 and 1 of the last
                                // byte.
                                if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE)  //esclusione serie
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 5, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 1)  //centrale esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 6, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 2)  //uscita esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 7, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 3)     //n.c. esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)], 0, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 4)     //memoria esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)], 1, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else
                                {
                                    // An ordinary term maps to byte term/8, bit term%8. For
                                    // example, term 13 sets byte 1, bit 5. The "sel" cell gives
                                    // the new state of the bit, and the other bits in that byte
                                    // are kept.
                                    int ix = Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value);
                                    // Integer division and remainder split the term. Term 0 is
                                    // byte 0, bit 0. Term 23 is byte 2, bit 7. Term 24 starts byte
                                    // 3 at bit 0. A negative term makes the quotient negative, and
                                    // Convert.ToByte throws an OverflowException, as it does for a
                                    // term of 2048 or more.
                                    byte bytes = Convert.ToByte(ix / 8);
                                    // Once ix has passed the conversion above, it is not negative,
                                    // so the remainder is 0 to 7 and always names a bit inside the
                                    // byte.
                                    byte bits = Convert.ToByte(ix % 8);
                                    // A term whose byte lies past the end of out_enable throws an
                                    // IndexOutOfRangeException, which is caught below.
                                    // Convert.ToBoolean gives false for a null "sel" cell, so such
                                    // a row clears the bit.
                                    _ram.Codici[iContCodice].out_enable[bytes] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[bytes], bits, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch shows the exception's message and then returns, with no rethrow and no
                // rollback. The method is void, so its caller gets no sign of whether every code
                // was written.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
