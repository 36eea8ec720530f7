/*
 * Copies the user-code table from the dgCodici grid into the in-memory _ram structures, one grid
 * row per code index. Where each field sits in a row depends on _Cliente.Modello: the number of
 * area columns (10, 20 or 30) shifts every later column, so the same field has a different cell
 * index in each model. Area flags, the option byte, the user type, the timer and the menu bitmask
 * go into _ram.Codici, the text goes into _ram.Descrizioni.codici, and one enable bit per row goes
 * into the packed _ram.User_Code_Enable array. Brand, read from a Personal.personalSettings
 * instance, decides whether the menu-mode cell is applied.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Walks the rows in grid order, so row index iCont is also the index into _ram.Codici and
        /// _ram.Descrizioni.codici, and the enable-bit position. Those arrays must hold at least
        /// dgCodici.Rows.Count entries, and User_Code_Enable at least (Rows.Count + 7) / 8 bytes,
        /// or indexing throws. Every assignment updates _ram in place as it goes, so an exception
        /// from a Convert call on a bad cell leaves earlier rows, and earlier fields of the current
        /// row, already changed. Cells 0 and 1 of each row are not read here.
        /// </summary>
        private void FormToStruct_Codici()
        {
            // Only Brand is used from this settings object. It is created once before the loop and
            // shared by every row, so all rows in one call see the same Brand. Brand 1 and 2
            // enable the menu-mode cell; any other Brand leaves the MENU_UTENTE and MENU_TESTO
            // positions as they already were in _ram.
            Personal.personalSettings a = new Personal.personalSettings();
            // Holds the enable flag of the current row until after the switch, where it is stored
            // at byte iCont / 8, bit iCont % 8 of _ram.User_Code_Enable. For example, row 10 goes
            // to byte 1, bit 2; row 7 to byte 0, bit 7; and row 8 to byte 1, bit 0. It is declared
            // outside the loop and each of the four cases assigns it. With a Modello outside 0 to
            // 3, no case runs, and the value left from the previous row (false on the first row)
            // is what gets stored.
            bool pin = false;

            // Codici utente
            for (UInt16 iCont = 0; iCont < dgCodici.Rows.Count; iCont++)
            {
                // Modello selects the column layout of the rows. The models differ only in how
                // many area checkbox columns follow the description: 10 for model 0, 20 for model
                // 1, and 30 for models 2 and 3. Every field after the areas therefore moves right
                // by 10 columns per step; for example, the timer cell is 20, 30 and 40. The grid's
                // columns must follow the layout of the current Modello, and a row narrower than
                // that layout throws when a cell past its last column is read.
                switch (_Cliente.Modello)
                {

                    // Layout for model 0: cell 2 is the description, 3 to 12 the areas, 13 the
                    // user type, 14 the area filter, and 15 the menu mode. Cells 16 to 19 are the
                    // VOICE_ON, REMOTO, RONDA and FISSO flags, 20 is the timer, 21 to 35 are menu
                    // bits 0 to 14, 36 is the enable flag and 37 is menu bit 15. Rows need at
                    // least 38 cells.
                    case 0:
                        // Convert.ToString gives an empty string for a null cell, so an empty
                        // description cell replaces the stored text rather than keeping it. No
                        // length limit is applied here. If the grid shows its new-row placeholder,
                        // that row is counted in Rows.Count and read like the others; its null
                        // cells convert to empty text, false and 0.
                        _ram.Descrizioni.codici[iCont].descrizione = Convert.ToString(dgCodici.Rows[iCont].Cells[2].Value);

                        // Set aree habilitate
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[3].Value));
                        // Area cell c feeds bit c - 3, so cells 3 to 12 give bits 0 to 9; cell 7,
                        // for instance, gives bit 4. Each call passes the current aree value and
                        // stores the result back, so the calls chain and the positions not passed
                        // keep what _ram already held. In this model, bits 10 to 31 are not passed
                        // at all.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[4].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[5].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[6].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[7].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[8].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[9].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[10].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[11].Value));
                        // Bit 9 is the highest area bit for model 0. The user-type cell follows
                        // directly, which is why every later cell index in this case is 10 lower
                        // than in case 1 and 20 lower than in cases 2 and 3.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32((UInt32)_ram.Codici[iCont].aree, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[12].Value));
                        // Convert.ToByte accepts numbers and numeric strings from 0 to 255, and a
                        // null cell gives 0. A larger value throws OverflowException and
                        // non-numeric text throws FormatException, which stops the copy part way
                        // through this row.
                        _ram.Codici[iCont].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[iCont].Cells[13].Value);

                        // Opzioni varie
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE,   Convert.ToBoolean(dgCodici.Rows[iCont].Cells[14].Value));
                        // The area-filter position was written just above from cell 14, before
                        // this Brand test, so it is applied for every Brand. The menu-mode cell is
                        // read only for Brand 1 or 2. For other brands, MENU_UTENTE and MENU_TESTO
                        // are not passed to SetBit at all, so those two positions carry over
                        // unchanged.
                        if ((a.Brand == 1) || (a.Brand == 2))
                        {
                            // Cell 15 holds a three-way choice encoded in two positions of
                            // byte_opzioni: 0 clears both MENU_UTENTE and MENU_TESTO, 1 sets only
                            // MENU_TESTO, and 2 sets only MENU_UTENTE. No branch sets both. The
                            // cell is converted again in each test, so the three ifs are
                            // independent rather than an else chain. A value of 3 or more matches
                            // none of them and leaves both positions as they were.
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[15].Value) == 0)
                            {
                                // Writing both positions false means a row that previously had
                                // either mode ends up with neither, whatever _ram held before.
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                            // Value 1 writes MENU_UTENTE false before MENU_TESTO true, so a row
                            // that previously held mode 2 ends in mode 1 without keeping the old
                            // position.
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[15].Value) == 1)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            // Value 2 mirrors value 1, with MENU_UTENTE true and MENU_TESTO false.
                            // Because the tests compare one converted value against 0, 1 and 2, at
                            // most one of the three blocks runs for a row.
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[15].Value) == 2)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // Cells 16 to 19 map one-to-one to the VOICE_ON, REMOTO, RONDA and FISSO
                        // positions of byte_opzioni. Convert.ToBoolean gives false for a null cell
                        // and throws FormatException for text other than true or false in any
                        // letter case. Unchecked and empty cells therefore both clear the option.
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON,             Convert.ToBoolean(dgCodici.Rows[iCont].Cells[16].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO,                Convert.ToBoolean(dgCodici.Rows[iCont].Cells[17].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA,                 Convert.ToBoolean(dgCodici.Rows[iCont].Cells[18].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO,                 Convert.ToBoolean(dgCodici.Rows[iCont].Cells[19].Value));

                        // Same conversion rules as the user-type cell: a value from 0 to 255 is
                        // stored as one byte, null gives 0, and anything outside that range
                        // throws.
                        _ram.Codici[iCont].timer = Convert.ToByte(dgCodici.Rows[iCont].Cells[20].Value);

                        // Set abilitazioni
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 0 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[21].Value));
                        // Menu cell c feeds bit c - 21 of menu_abilitati, so cells 21 to 35 give
                        // bits 0 to 14; cell 28, for example, is bit 7. Bit 15 is not part of this
                        // run; it comes from cell 37, after the enable cell.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 1 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[22].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 2 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[23].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 3 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[24].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 4 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[25].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 5 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[26].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 6 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[27].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 7 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[28].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 8 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[29].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 9 , Convert.ToBoolean(dgCodici.Rows[iCont].Cells[30].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[31].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[32].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[33].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[34].Value));
                        // Bit 14 from cell 35 closes the run of fifteen consecutive menu cells.
                        // Adding a grid column anywhere before this point shifts every index used
                        // below it in this case.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[35].Value));

                        // Se PIN abilito il codice
                        pin = Convert.ToBoolean(dgCodici.Rows[iCont].Cells[36].Value);
                        // Cell 36, just read into pin, is not stored in the code record; it only
                        // drives the enable bit written after the switch. Cell 37 sets bit 15, the
                        // top bit of the 16-bit menu_abilitati, giving 16 menu bits in all.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[37].Value));

                        // Ends model 0. The enable-bit write after the switch runs for every row,
                        // whichever case ran.
                        break;

                    // Prime, Neutro
                    case 1: 
                        // Reads the same fields as model 0 in the same order, but with 20 area
                        // cells, so every cell after the areas is 10 higher. User type is cell 23,
                        // the area filter 24 and the menu mode 25. The option flags are cells 26
                        // to 29, the timer 30, menu bits 31 to 45, the enable flag 46 and menu bit
                        // 15 is cell 47. Rows need at least 48 cells.
                        _ram.Descrizioni.codici[iCont].descrizione = Convert.ToString(dgCodici.Rows[iCont].Cells[2].Value);

                        // Set aree habilitate
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[3].Value));
                        // Same rule as model 0 over a wider range: cell c gives bit c - 3, so
                        // cells 3 to 22 fill bits 0 to 19 of aree. Bits 20 to 31 are not passed
                        // and keep their previous value.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[4].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[5].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[6].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[7].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[8].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[9].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[10].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[11].Value));
                        // Bit 9 is where model 0 stops; the calls from here down to bit 19 exist
                        // only for model 1 and wider.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[12].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[13].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[14].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[15].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[16].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[17].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[18].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 16, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[19].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 17, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[20].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 18, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[21].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 19, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[22].Value));
                        // User type moves to cell 23 here. In model 0, cell 23 is a menu checkbox,
                        // and Convert.ToByte turns a bool into 0 or 1 without throwing. A row laid
                        // out for the other model would therefore store a plausible wrong value
                        // rather than fail.
                        _ram.Codici[iCont].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[iCont].Cells[23].Value);

                        // Opzioni varie
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[24].Value));
                        if ((a.Brand == 1) || (a.Brand == 2))
                        {
                            // Menu mode for model 1 is cell 25. The 0, 1, 2 mapping to MENU_UTENTE
                            // and MENU_TESTO is the same as in model 0 and still applies only for
                            // Brand 1 or 2.
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[25].Value) == 0)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[25].Value) == 1)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[25].Value) == 2)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // VOICE_ON, REMOTO, RONDA and FISSO come from cells 26 to 29, ten columns
                        // to the right of their model 0 cells.
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[26].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[27].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[28].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[29].Value));

                        // Timer at cell 30. A value above 255 throws OverflowException here, as in
                        // the other models.
                        _ram.Codici[iCont].timer = Convert.ToByte(dgCodici.Rows[iCont].Cells[30].Value);

                        // Set abilitazioni
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[31].Value));
                        // Menu bits 0 to 14 come from cells 31 to 45 by bit = c - 31; cell 38, for
                        // example, is bit 7.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[32].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[33].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[34].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[35].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[36].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[37].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[38].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[39].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[40].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[41].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[42].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[43].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[44].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[45].Value));

                        // Se PIN abilito il codice
                        pin = Convert.ToBoolean(dgCodici.Rows[iCont].Cells[46].Value);
                        // Cell 46 supplied pin; cell 47 sets menu bit 15, ending the 48-cell row.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[47].Value));

                        break;

                    // Nuovo
                    case 2:
                        // Model 2 has 30 area cells, so the later fields sit 20 columns to the
                        // right of model 0. User type is cell 33, the area filter 34 and the menu
                        // mode 35. The option flags are cells 36 to 39, the timer 40, menu bits 41
                        // to 55, the enable flag 56 and menu bit 15 is cell 57. Rows need at least
                        // 58 cells.
                        _ram.Descrizioni.codici[iCont].descrizione = Convert.ToString(dgCodici.Rows[iCont].Cells[2].Value);

                        // Set aree habilitate
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[3].Value));
                        // Cells 3 to 32 give aree bits 0 to 29 by bit = c - 3. No model passes
                        // bits 30 or 31, so at most 30 of the 32 positions are driven from the
                        // grid.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[4].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[5].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[6].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[7].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[8].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[9].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[10].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[11].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[12].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[13].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[14].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[15].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[16].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[17].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[18].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 16, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[19].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 17, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[20].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 18, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[21].Value));
                        // Bit 19 is where model 1 stops; bits 20 to 29 below exist only for models
                        // 2 and 3.
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 19, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[22].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 20, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[23].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 21, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[24].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 22, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[25].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 23, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[26].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 24, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[27].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 25, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[28].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 26, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[29].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 27, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[30].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 28, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[31].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 29, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[32].Value));
                        // User type at cell 33, directly after the last area cell.
                        _ram.Codici[iCont].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[iCont].Cells[33].Value);

                        // Opzioni varie
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[34].Value));
                        if ((a.Brand == 1) || (a.Brand == 2))
                        {
                            // Menu mode at cell 35, with the same three-way mapping and the same
                            // Brand gate as the other models.
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 0)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 1)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 2)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[36].Value));
                        // REMOTO from cell 37; together with cells 36, 38 and 39 these are the
                        // four flags set for every Brand.
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[37].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[38].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[39].Value));

                        // Timer at cell 40, one byte as before.
                        _ram.Codici[iCont].timer = Convert.ToByte(dgCodici.Rows[iCont].Cells[40].Value);

                        // Set abilitazioni
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[41].Value));
                        // Menu bits 0 to 14 come from cells 41 to 55 by bit = c - 41; cell 48
                        // gives bit 7.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[42].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[43].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[44].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[45].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[46].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[47].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[48].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[49].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[50].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[51].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[52].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[53].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[54].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[55].Value));

                        // Se PIN abilito il codice
                        pin = Convert.ToBoolean(dgCodici.Rows[iCont].Cells[56].Value);
                        // The enable flag came from cell 56; cell 57 sets menu bit 15.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[57].Value));

                        break;

                    // Compact
                    case 3:
                        // Model 3 reads exactly the same cell indexes as model 2, cell for cell,
                        // so both need rows of at least 58 cells. Changing a column index in one
                        // of these two cases leaves the other reading the old position.
                        _ram.Descrizioni.codici[iCont].descrizione = Convert.ToString(dgCodici.Rows[iCont].Cells[2].Value);

                        // Set aree habilitate
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[3].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[4].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[5].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[6].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[7].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[8].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[9].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[10].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[11].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[12].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[13].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[14].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[15].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[16].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[17].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[18].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 16, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[19].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 17, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[20].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 18, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[21].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 19, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[22].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 20, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[23].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 21, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[24].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 22, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[25].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 23, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[26].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 24, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[27].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 25, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[28].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 26, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[29].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 27, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[30].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 28, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[31].Value));
                        _ram.Codici[iCont].aree = (UInt32)myLib.general.SetBit32(_ram.Codici[iCont].aree, 29, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[32].Value));
                        // User type at cell 33, the same as model 2.
                        _ram.Codici[iCont].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[iCont].Cells[33].Value);

                        // Opzioni varie
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[34].Value));
                        // Brand gate and menu-mode cell 35, identical to model 2.
                        if ((a.Brand == 1) || (a.Brand == 2))
                        {
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 0)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 1)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            if (Convert.ToByte(dgCodici.Rows[iCont].Cells[35].Value) == 2)
                            {
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // Option flags from cells 36 to 39, matching model 2.
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[36].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[37].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[38].Value));
                        _ram.Codici[iCont].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Codici[iCont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[39].Value));

                        // Timer at cell 40, the same as model 2.
                        _ram.Codici[iCont].timer = Convert.ToByte(dgCodici.Rows[iCont].Cells[40].Value);

                        // Set abilitazioni
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 0, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[41].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 1, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[42].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 2, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[43].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 3, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[44].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 4, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[45].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 5, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[46].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 6, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[47].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 7, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[48].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 8, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[49].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 9, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[50].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 10, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[51].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 11, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[52].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 12, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[53].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 13, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[54].Value));
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 14, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[55].Value));

                        // Se PIN abilito il codice
                        pin = Convert.ToBoolean(dgCodici.Rows[iCont].Cells[56].Value);
                        // Cell 56 supplied pin and cell 57 sets menu bit 15, ending the 58-cell
                        // row.
                        _ram.Codici[iCont].menu_abilitati = (UInt16)myLib.general.SetBit16(_ram.Codici[iCont].menu_abilitati, 15, Convert.ToBoolean(dgCodici.Rows[iCont].Cells[57].Value));

                        // After this break, the row's pin value is packed into User_Code_Enable,
                        // eight codes per byte.
                        break;


                }
                // Set enable codice
                _ram.User_Code_Enable[iCont / 8] = myLib.general.SetBit(_ram.User_Code_Enable[iCont / 8], (byte)(iCont % 8), pin);

            }
        }
    }
}
