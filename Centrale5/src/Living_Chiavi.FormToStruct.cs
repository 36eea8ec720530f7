/*
 * Copies the edited key grid back into the in-memory key table, row by row, with row index N
 * feeding key N in _ram.Chiavi, _ram.Descrizioni.chiavi and User_Key_Enable. _Cliente.Modello
 * picks the column layout for each row. Every listed model reads the enabled flag from cell 2 and
 * the description from cell 3, then a run of area cells starting at cell 4: 10 for Bosch_GVSP, 20
 * for Profili_ABS and 30 for Integra64 and IMQ. The five option cells, the timer cell and the
 * user-enable cell follow right after that run, so their positions shift with the area count. The
 * target arrays must be at least as long as the grid has rows, and User_Key_Enable needs one byte
 * per eight rows, rounded up.
 */
#region Using directives

using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

#endregion

namespace Centrale5;

public partial class Living_Chiavi : Form
{
    /// <summary>
    /// Works only by side effect on _ram and returns nothing. The grid must already hold the column
    /// layout that matches the current model, because cell positions are fixed per model and are
    /// never looked up by column key. Conversions go through System.Convert. A null cell becomes
    /// false for the flags and 0 for the timer. A text value that does not parse throws, and so
    /// does a timer above 255. Rows before the failing one stay written and later rows are not, so
    /// an exception leaves the key table half updated.
    /// </summary>
    private void FormToStruct()
    {
        // bUser is declared outside the loop and is not reset per row. If _Cliente.Modello
        // matches no case, the switch writes nothing, yet the enable bit below is still written
        // with the previous row's flag, or with false for row 0.
        var bUser = false;
        // Runs from 0 to Rows.Count - 1. For an empty grid the loop body never runs, so nothing in
        // _ram changes. The same index addresses both the grid row and the key slot, so the key
        // order in _ram follows the order of dgChiavi.Rows.
        for (var index = 0; index <= dgChiavi.Rows.Count - 1; ++index)
        {
            // The model chooses only the column offsets and how many area bits are written. The
            // kind of each field and its place in _ram are the same in every branch. No branch
            // reads cells 0 and 1.
            switch (_Cliente.Modello)
            {
                // Bosch_GVSP layout: cell 2 enabled, cell 3 description, cells 4 to 13 area bits 0
                // to 9, cells 14 to 18 options, cell 19 timer, cell 20 user flag.
                case CLIENTI.Bosch_GVSP:
                    // A null cell gives false here. A numeric value gives true when it is nonzero.
                    // A string must read "true" or "false", ignoring case, or a FormatException is
                    // raised.
                    _ram.Chiavi[index].abilitato = Convert.ToBoolean(dgChiavi.Rows[index].Cells[2].Value);
                    // The description text goes into a separate table, _ram.Descrizioni.chiavi,
                    // that shares the same key index as _ram.Chiavi.
                    _ram.Descrizioni.chiavi[index].descrizione = Convert.ToString(dgChiavi.Rows[index].Cells[3].Value);

                    // Each SetBit32 call takes the current aree value and stores the result back,
                    // so the ten calls build on each other. Cell 4 maps to bit position 0, and
                    // each later cell maps to the next position. Bit positions above 9 are never
                    // passed in this branch, so whatever aree already held there is left to
                    // SetBit32's result for the lower positions only.
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[4].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[5].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[6].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[7].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 4, Convert.ToBoolean(dgChiavi.Rows[index].Cells[8].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 5, Convert.ToBoolean(dgChiavi.Rows[index].Cells[9].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 6, Convert.ToBoolean(dgChiavi.Rows[index].Cells[10].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[11].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 8, Convert.ToBoolean(dgChiavi.Rows[index].Cells[12].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 9, Convert.ToBoolean(dgChiavi.Rows[index].Cells[13].Value));

                    // The options use a different mapping from the areas. Cells 14 to 17 go to bit
                    // positions 0 to 3 and cell 18 goes to position 7. Positions 4 to 6 of
                    // byte_opzioni are never passed, so they are not set from the grid.
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[14].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[15].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[16].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[17].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[18].Value));

                    // Convert.ToByte limits the timer to 0 to 255. A value of 256 throws an
                    // OverflowException, and a fractional number is rounded rather than truncated.
                    // A null cell stores 0.
                    _ram.Chiavi[index].timer = Convert.ToByte(dgChiavi.Rows[index].Cells[19].Value);
                    // Held in a local rather than written here because User_Key_Enable is packed
                    // eight keys per byte. That write is shared by all branches after the switch.
                    bUser = Convert.ToBoolean(dgChiavi.Rows[index].Cells[20].Value);
                    break;
                // Profili_ABS layout: cells 2 and 3 as above, 20 area cells 4 to 23 for bit
                // positions 0 to 19, options in cells 24 to 28, timer in cell 29, user flag in
                // cell 30. Each column after the areas sits 10 places later than in the Bosch_GVSP
                // layout.
                case CLIENTI.Profili_ABS:
                    _ram.Chiavi[index].abilitato = Convert.ToBoolean(dgChiavi.Rows[index].Cells[2].Value);
                    _ram.Descrizioni.chiavi[index].descrizione = Convert.ToString(dgChiavi.Rows[index].Cells[3].Value);

                    // Cell c feeds bit position c - 4 throughout this run. For example, cell 23
                    // sets position 19, which is the last area this model writes.
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[4].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[5].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[6].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[7].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 4, Convert.ToBoolean(dgChiavi.Rows[index].Cells[8].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 5, Convert.ToBoolean(dgChiavi.Rows[index].Cells[9].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 6, Convert.ToBoolean(dgChiavi.Rows[index].Cells[10].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[11].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 8, Convert.ToBoolean(dgChiavi.Rows[index].Cells[12].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 9, Convert.ToBoolean(dgChiavi.Rows[index].Cells[13].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 10, Convert.ToBoolean(dgChiavi.Rows[index].Cells[14].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 11, Convert.ToBoolean(dgChiavi.Rows[index].Cells[15].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 12, Convert.ToBoolean(dgChiavi.Rows[index].Cells[16].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 13, Convert.ToBoolean(dgChiavi.Rows[index].Cells[17].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 14, Convert.ToBoolean(dgChiavi.Rows[index].Cells[18].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 15, Convert.ToBoolean(dgChiavi.Rows[index].Cells[19].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 16, Convert.ToBoolean(dgChiavi.Rows[index].Cells[20].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 17, Convert.ToBoolean(dgChiavi.Rows[index].Cells[21].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 18, Convert.ToBoolean(dgChiavi.Rows[index].Cells[22].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 19, Convert.ToBoolean(dgChiavi.Rows[index].Cells[23].Value));

                    // The options keep the same bit positions as the other models: four
                    // consecutive cells for positions 0 to 3 and the fifth for position 7. Only
                    // the starting cell moves, here to 24 = 4 + 20 area cells.
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[24].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[25].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[26].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[27].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[28].Value));

                    // The timer cell is the fifth past the first option cell: 24 + 5 = 29. The
                    // same Convert.ToByte range rule of 0 to 255 applies.
                    _ram.Chiavi[index].timer = Convert.ToByte(dgChiavi.Rows[index].Cells[29].Value);
                    bUser = Convert.ToBoolean(dgChiavi.Rows[index].Cells[30].Value);
                    break;
                // Integra64 layout: 30 area cells 4 to 33 for bit positions 0 to 29, options in
                // cells 34 to 38, timer in cell 39, user flag in cell 40. The grid therefore needs
                // at least 41 columns for this model.
                case CLIENTI.Integra64:
                    _ram.Chiavi[index].abilitato = Convert.ToBoolean(dgChiavi.Rows[index].Cells[2].Value);
                    _ram.Descrizioni.chiavi[index].descrizione = Convert.ToString(dgChiavi.Rows[index].Cells[3].Value);

                    // Thirty SetBit32 calls fill positions 0 to 29 of the 32-bit aree value.
                    // Positions 30 and 31 are never passed by any model.
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[4].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[5].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[6].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[7].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 4, Convert.ToBoolean(dgChiavi.Rows[index].Cells[8].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 5, Convert.ToBoolean(dgChiavi.Rows[index].Cells[9].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 6, Convert.ToBoolean(dgChiavi.Rows[index].Cells[10].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[11].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 8, Convert.ToBoolean(dgChiavi.Rows[index].Cells[12].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 9, Convert.ToBoolean(dgChiavi.Rows[index].Cells[13].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 10, Convert.ToBoolean(dgChiavi.Rows[index].Cells[14].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 11, Convert.ToBoolean(dgChiavi.Rows[index].Cells[15].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 12, Convert.ToBoolean(dgChiavi.Rows[index].Cells[16].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 13, Convert.ToBoolean(dgChiavi.Rows[index].Cells[17].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 14, Convert.ToBoolean(dgChiavi.Rows[index].Cells[18].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 15, Convert.ToBoolean(dgChiavi.Rows[index].Cells[19].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 16, Convert.ToBoolean(dgChiavi.Rows[index].Cells[20].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 17, Convert.ToBoolean(dgChiavi.Rows[index].Cells[21].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 18, Convert.ToBoolean(dgChiavi.Rows[index].Cells[22].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 19, Convert.ToBoolean(dgChiavi.Rows[index].Cells[23].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 20, Convert.ToBoolean(dgChiavi.Rows[index].Cells[24].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 21, Convert.ToBoolean(dgChiavi.Rows[index].Cells[25].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 22, Convert.ToBoolean(dgChiavi.Rows[index].Cells[26].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 23, Convert.ToBoolean(dgChiavi.Rows[index].Cells[27].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 24, Convert.ToBoolean(dgChiavi.Rows[index].Cells[28].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 25, Convert.ToBoolean(dgChiavi.Rows[index].Cells[29].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 26, Convert.ToBoolean(dgChiavi.Rows[index].Cells[30].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 27, Convert.ToBoolean(dgChiavi.Rows[index].Cells[31].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 28, Convert.ToBoolean(dgChiavi.Rows[index].Cells[32].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 29, Convert.ToBoolean(dgChiavi.Rows[index].Cells[33].Value));

                    // The first option cell is 4 + 30 = 34. Cell 38 goes to position 7, matching
                    // the other models, so byte_opzioni has the same meaning whichever layout
                    // filled it.
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[34].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[35].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[36].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[37].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[38].Value));

                    // A timer cell that is empty, null or DBNull behaves differently here. Null
                    // gives 0, while DBNull.Value makes Convert.ToByte throw an
                    // InvalidCastException.
                    _ram.Chiavi[index].timer = Convert.ToByte(dgChiavi.Rows[index].Cells[39].Value);
                    bUser = Convert.ToBoolean(dgChiavi.Rows[index].Cells[40].Value);
                    break;
                // IMQ reads exactly the same cells as Integra64: areas 4 to 33, options 34 to 38,
                // timer 39, user flag 40. A change to one layout does not carry over to the other,
                // because the two branches are separate copies.
                case CLIENTI.IMQ:
                    _ram.Chiavi[index].abilitato = Convert.ToBoolean(dgChiavi.Rows[index].Cells[2].Value);
                    _ram.Descrizioni.chiavi[index].descrizione = Convert.ToString(dgChiavi.Rows[index].Cells[3].Value);

                    // Same mapping as the Integra64 branch: cell c feeds area bit position c - 4,
                    // up to position 29 from cell 33.
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[4].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[5].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[6].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[7].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 4, Convert.ToBoolean(dgChiavi.Rows[index].Cells[8].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 5, Convert.ToBoolean(dgChiavi.Rows[index].Cells[9].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 6, Convert.ToBoolean(dgChiavi.Rows[index].Cells[10].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[11].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 8, Convert.ToBoolean(dgChiavi.Rows[index].Cells[12].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 9, Convert.ToBoolean(dgChiavi.Rows[index].Cells[13].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 10, Convert.ToBoolean(dgChiavi.Rows[index].Cells[14].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 11, Convert.ToBoolean(dgChiavi.Rows[index].Cells[15].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 12, Convert.ToBoolean(dgChiavi.Rows[index].Cells[16].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 13, Convert.ToBoolean(dgChiavi.Rows[index].Cells[17].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 14, Convert.ToBoolean(dgChiavi.Rows[index].Cells[18].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 15, Convert.ToBoolean(dgChiavi.Rows[index].Cells[19].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 16, Convert.ToBoolean(dgChiavi.Rows[index].Cells[20].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 17, Convert.ToBoolean(dgChiavi.Rows[index].Cells[21].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 18, Convert.ToBoolean(dgChiavi.Rows[index].Cells[22].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 19, Convert.ToBoolean(dgChiavi.Rows[index].Cells[23].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 20, Convert.ToBoolean(dgChiavi.Rows[index].Cells[24].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 21, Convert.ToBoolean(dgChiavi.Rows[index].Cells[25].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 22, Convert.ToBoolean(dgChiavi.Rows[index].Cells[26].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 23, Convert.ToBoolean(dgChiavi.Rows[index].Cells[27].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 24, Convert.ToBoolean(dgChiavi.Rows[index].Cells[28].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 25, Convert.ToBoolean(dgChiavi.Rows[index].Cells[29].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 26, Convert.ToBoolean(dgChiavi.Rows[index].Cells[30].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 27, Convert.ToBoolean(dgChiavi.Rows[index].Cells[31].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 28, Convert.ToBoolean(dgChiavi.Rows[index].Cells[32].Value));
                    _ram.Chiavi[index].aree = general.SetBit32(_ram.Chiavi[index].aree, 29, Convert.ToBoolean(dgChiavi.Rows[index].Cells[33].Value));

                    // Option positions 0 to 3 come from cells 34 to 37, and position 7 comes from
                    // cell 38. Positions 4 to 6 are not passed.
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[index].Cells[34].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[index].Cells[35].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[index].Cells[36].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[index].Cells[37].Value));
                    _ram.Chiavi[index].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[index].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[index].Cells[38].Value));

                    // The timer is written before the user flag is read, so a conversion failure
                    // here leaves this row's User_Key_Enable bit as it was.
                    _ram.Chiavi[index].timer = Convert.ToByte(dgChiavi.Rows[index].Cells[39].Value);
                    // Read from the last column of the IMQ layout. The packing step after the
                    // switch consumes it before the next row overwrites it.
                    bUser = Convert.ToBoolean(dgChiavi.Rows[index].Cells[40].Value);
                    break;
            }

            // Packs one enable bit per key, eight keys per byte, with the low bit first. For
            // example, row 13 goes to byte 13 / 8 = 1, bit 13 % 8 = 5. Only that bit changes; the
            // other seven keys sharing the byte keep their values. This runs after the switch, so
            // bUser already holds the current row's last cell for every model listed.
            _ram.User_Key_Enable[index / 8] = general.SetBit(_ram.User_Key_Enable[index / 8], (byte)(index % 8), bUser);
        }
    }
}
