/*
 * Copies the zone settings edited in the dgZone grid back into the _ram structure, one grid row
 * per zone, with the target zone chosen by each row's "_ID" cell rather than by its row position.
 * The value of _Cliente.Modello picks the column layout: there are 10 area columns for model 0, 20
 * for model 1 and 30 for any other value, and the option columns follow right after them, so every
 * later cell index shifts with that count. For each row the description, zone type, cycle count,
 * area bitmask and two option bitmasks are written, and only model 0 also copies the description
 * into a voice-message text. The whole copy runs inside one try block, so a bad cell stops it
 * partway and shows the error instead of throwing to the caller.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        #region ' Metodi '
        /// <summary>
        /// Reads dgZone and writes _ram.Zone, _ram.Descrizioni and, for model 0 only,
        /// _ram.MessaggiVocali. It returns nothing and reports failures only through a message box,
        /// so a caller cannot tell from the call whether every row was stored. The grid must
        /// already hold the full column set for the active model, because cells are fetched by
        /// fixed position up to index 33 for model 0, 43 for model 1 and 53 for every other model.
        /// </summary>
        private void FormToStruct_10_20()
        {
            // The try wraps all four branches, so index, cast, overflow and format errors from any
            // row in any model end in the same catch below.
            try
            {
                // Holds the zone index for the current row. It is reassigned from the "_ID" cell
                // at the top of each loop pass and used for every _ram array access in that pass.
                int ind;

                // Model 0 uses the narrowest layout: area bits come from cells 12 to 21, opzioni
                // bits from cells 22 to 26 and opzioni1 bits from cells 27 to 33.
                if (_Cliente.Modello == 0)
                {
                    // Rows are visited in grid order, but the target comes from "_ID", so sorting
                    // the grid does not change which zone a row lands in. If two rows carry the
                    // same "_ID", the later row overwrites what the earlier one wrote.
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        // The "_ID" cell is looked up by column key, while every other cell is
                        // looked up by position. Convert.ToInt32 turns a null value into 0, so a
                        // row without an ID would write into zone 0.
                        ind = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Convert.ToString gives an empty string for a null cell, so an empty
                        // description is stored rather than null.
                        _ram.Descrizioni.logici[ind].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        // Only zones with an index below 100 get a voice-message text. The
                        // description has to be stored first, because the next line reads it back
                        // from _ram.Descrizioni rather than from the grid.
                        if (ind < 100)
                        {
                            // The message slot is an offset from the base ordinal that
                            // general.DeterminaOrdinaleMsg returns for the zone ordinal; zone 5,
                            // for example, goes to that base plus 5. The branches for the other
                            // models skip this step, so they leave the voice-message texts
                            // unchanged.
                            _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg((int)Inim.RadioTransceiver.Radio.Ordinali.Zone) + ind].TTS = _ram.Descrizioni.logici[ind].descrizione;
                        }

                        // Cell 3 holds the zone type. Convert.ToByte throws OverflowException for
                        // values above 255 or below 0; the catch handles it, and the copy stops at
                        // this row.
                        _ram.Zone[ind].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        // Cell 5 holds the cycle count and follows the same byte range rule. No
                        // branch reads cells 2, 4 or 6 to 11, so whatever they show is not written
                        // back by this method.
                        _ram.Zone[ind].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree is cleared before its bits are set, so positions this model never
                        // writes, here bit 10 and up, end at zero instead of keeping an earlier
                        // value.
                        _ram.Zone[ind].Aree = 0;
                        // Area bit n comes from cell 12 plus n, so bit 0 reads cell 12 and bit 9
                        // reads cell 21. Convert.ToBoolean returns false for a null cell and
                        // throws for DBNull or for a string that is not a boolean text.
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));

                        // Unlike Aree, opzioni is not cleared first, so its current value in _ram
                        // is the starting point and each SetBit call takes the result of the
                        // previous call. Only positions 0 to 4 are passed in, from cells 22 to 26.
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));

                        // opzioni1 follows the same pattern as opzioni, also without clearing.
                        // Positions 0 to 6 come from the seven cells right after the opzioni
                        // block, cells 27 to 33.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        // Cell 33 is the highest position model 0 reads, so its grid needs at
                        // least 34 columns.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // Model 1 doubles the area block to 20 cells, 12 to 31, which moves opzioni to
                    // cells 32 to 36 and opzioni1 to cells 37 to 43. Apart from the voice-message
                    // copy, it repeats the model 0 steps.
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        // As in model 0, the target zone comes from the keyed "_ID" cell, and a
                        // null value maps to zone 0.
                        ind = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Unlike model 0, the description is stored without updating
                        // _ram.MessaggiVocali, whatever the zone index is.
                        _ram.Descrizioni.logici[ind].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);

                        _ram.Zone[ind].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[ind].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Cleared for the same reason as in model 0; with 20 area columns, bits 20
                        // and up stay zero.
                        _ram.Zone[ind].Aree = 0;
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));
                        // From bit 10 on the rule cell = 12 + bit still holds. Bit 10 reads cell
                        // 22, which model 0 uses for opzioni bit 0, so the same column index means
                        // different things in different models.
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));

                        // opzioni now starts at cell 32, which is 12 plus the 20 area columns. Bit
                        // positions 0 to 4 are the same as in model 0, and the field is again not
                        // cleared first.
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value));

                        // opzioni1 starts five cells after opzioni, at cell 37. Bit 6 comes from
                        // cell 43, the highest index this branch touches.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value));
                    }
                }
                else if (_Cliente.Modello == 2)
                {
                    // Model 2 widens the area block to 30 cells, 12 to 41, which moves opzioni to
                    // cells 42 to 46 and opzioni1 to cells 47 to 53.
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        ind = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // As in model 1, only the description is stored and no voice-message text
                        // is written.
                        _ram.Descrizioni.logici[ind].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);

                        _ram.Zone[ind].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[ind].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // No branch writes bits 30 and 31 of Aree, so this reset leaves them at
                        // zero.
                        _ram.Zone[ind].Aree = 0;
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        // Bits 20 to 29 are written only in this branch and the final else. Bit 20
                        // reads cell 32, which model 1 uses for opzioni bit 0.
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 20, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 21, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 22, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 23, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 24, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 25, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 26, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 27, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 28, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value));
                        // Bit 29 is the last area bit and reads cell 41, which is 12 + 29.
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 29, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value));

                        // With 30 area columns the option block starts at cell 42, and bit 4 ends
                        // it at cell 46.
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[44].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[45].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[46].Value));

                        // opzioni1 reads cells 47 to 53. Cell 53 is the highest position any
                        // branch uses, so the grid must provide at least 54 columns for this
                        // layout.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[47].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[48].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[49].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[50].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[51].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[52].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[53].Value));
                    }
                }
                else
                {
                    // Any model value other than 0, 1 or 2, negative values included, lands here
                    // and uses exactly the model 2 layout: 30 area bits, opzioni from cell 42 and
                    // opzioni1 from cell 47.
                    for (int i = 0; i < dgZone.Rows.Count; i++)
                    {
                        ind = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // As in models 1 and 2, no voice-message text is written.
                        _ram.Descrizioni.logici[ind].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);

                        _ram.Zone[ind].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[ind].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Reset as in the other branches, so bits 30 and up stay zero.
                        _ram.Zone[ind].Aree = 0;
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 20, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 21, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 22, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 23, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 24, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 25, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 26, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 27, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value));
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 28, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value));
                        // This is the last area bit, read from cell 41, which is 12 + 29.
                        _ram.Zone[ind].Aree = general.SetBit32(_ram.Zone[ind].Aree, 29, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value));

                        // The option mapping is the same as in model 2, and opzioni is again not
                        // cleared before its five bits are written.
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[44].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[45].Value));
                        _ram.Zone[ind].opzioni = general.SetBit(_ram.Zone[ind].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[46].Value));

                        // opzioni1 bits 0 to 6 come from cells 47 to 53, as in model 2.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[47].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[48].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[49].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[50].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[51].Value));
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[52].Value));
                        // Once the last row finishes here the copy is complete, since nothing runs
                        // after the branches except the catch.
                        _ram.Zone[ind].opzioni1 = general.SetBit(_ram.Zone[ind].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[53].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the copy here and is reported. Zones from rows already
                // processed keep their new values, and the remaining zones keep their old ones.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
