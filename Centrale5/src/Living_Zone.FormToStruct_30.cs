/*
 * Copies the zone grid dgZone back into the in-memory structure _ram, one grid row per zone entry.
 * Each row's hidden _ID cell picks which entry of _ram.Zone and _ram.Descrizioni.logici is
 * written, so the row order in the grid does not matter. _Cliente.Modello picks one of three
 * column layouts, with 10, 20 or 30 area checkbox columns, and the area count shifts every option
 * column after it. For each row the name, type and cycle count are converted from their cells,
 * Aree is rebuilt from zero out of the area checkboxes, and the option checkboxes are applied bit
 * by bit to opzioni, opzioni1 and opzioni2.
 */
using System;
using System.Windows.Forms;
using TALMENEX.Multislider;

namespace Centrale5
{
    public partial class Living_Zone : System.Windows.Forms.Form
    {
        #region FormToStruct
        /// <summary>
        /// Returns nothing and reports failure only through the message box in the catch. Until it
        /// runs, _ram.Zone and _ram.Descrizioni keep their earlier values, so any code that expects
        /// the grid edits in _ram must run after it. Only cell 1, cell 3, cell 5 and cells from 12
        /// on are read by index; cells 2, 4 and 6 to 11 are never read here.
        /// </summary>
        private void FormToStruct_30()
        {
            // Any exception thrown by a conversion or an index ends the whole copy and is
            // reported. Rows already processed stay written to _ram, and the failing row may be half
            // written. Later rows keep their previous values.
            try
            {
                // Declared once for all four branches; each iteration assigns it before use, so no
                // value carries over from one row to the next.
                int id;

                // Layouts: Modello 0 has area columns 12 to 21 and options from 22; Modello 1 has
                // areas 12 to 31 and options from 32; Modello 2 and any other value have areas 12
                // to 41 and options from 42. In each layout the first option column is 12 plus the
                // area count, so adding area columns means shifting every later index by the same
                // amount. Only the Modello 0 branch also writes voice message text.
                if (_Cliente.Modello == 0)
                {
                    // With zero rows the loop body never runs and _ram is left as it was.
                    for (int dInd = 0; dInd < dgZone.Rows.Count; dInd++)
                    {
                        // Convert.ToInt32 turns a null cell into 0, so such a row writes entry 0,
                        // and text that is not a number throws FormatException. An id outside the
                        // bounds of logici or Zone makes the indexing below throw and ends the
                        // copy. If two rows share an id, the later row wins for every field this
                        // loop rewrites.
                        id = Convert.ToInt32(dgZone.Rows[dInd].Cells["_ID"].Value);

                        // Convert.ToString turns a null cell into an empty string, so an empty
                        // name cell replaces the stored description instead of leaving it
                        // unchanged.
                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[dInd].Cells[1].Value);

                        // Ids of 100 and above get a description but no voice message text.
                        if (id < 100)
                        {
                            // The message slot is the base ordinal returned by
                            // general.DeterminaOrdinaleMsg(34) plus the id. For example, if that
                            // call returned 200, id 7 would write slot 207. The value copied is
                            // the description stored on the line above, so the TTS text follows
                            // the name typed in column 1.
                            _ram.MessaggiVocali.messaggi[(general.DeterminaOrdinaleMsg(34)) + id].TTS = _ram.Descrizioni.logici[id].descrizione;
                        }

                        // Convert.ToByte gives 0 for a null cell and throws OverflowException for
                        // values below 0 or above 255.
                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[dInd].Cells[3].Value);
                        // Same conversion rules as tipo_zona: null gives 0, and values outside 0
                        // to 255 throw.
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[dInd].Cells[5].Value);
                        // Aree is reset to 0 so the area value is built only from this row's
                        // checkboxes. opzioni, opzioni1 and opzioni2 get no such reset and are
                        // passed their earlier values into SetBit.
                        _ram.Zone[id].Aree = 0;
                        // Area columns 12 to 21 map to bits 0 to 9 by bit = column − 12; for
                        // example, column 17 gives bit 5. Each call passes the current Aree, the
                        // bit index and the cell's boolean, and its return replaces Aree.
                        // Convert.ToBoolean treats a null cell as false, accepts "True" and
                        // "False" strings, and throws FormatException on other text.
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[dInd].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[dInd].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[dInd].Cells[21].Value));
                        // opzioni bits 0 to 4 come from columns 22 to 26 (bit = column − 22),
                        // through SetBit rather than the SetBit32 used for Aree.
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[22].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[23].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[24].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[25].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[26].Value));
                        // opzioni1 bits 0 to 6 come from columns 27 to 33 (bit = column − 27).
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[27].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[28].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[29].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[30].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[31].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[32].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[33].Value));
                        // Only bit 2 of opzioni2 is named, taken from column 35, and column 34 is
                        // not read in this layout. Because Cells[35] is the highest index read
                        // here, this layout needs at least 36 grid columns; with fewer, the first
                        // row throws and nothing after it is copied.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[35].Value));
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // Same as Modello 0 for columns 1, 3 and 5 and for the first area column. With
                    // 20 area columns, though, every option column sits 10 places further right.
                    for (int dInd = 0; dInd < dgZone.Rows.Count; dInd++)
                    {
                        id = Convert.ToInt32(dgZone.Rows[dInd].Cells["_ID"].Value);

                        // No voice message text is written in this branch, so a changed
                        // description for an id below 100 does not reach _ram.MessaggiVocali here.
                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[dInd].Cells[1].Value);
                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[dInd].Cells[3].Value);
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[dInd].Cells[5].Value);
                        // Reset as in the Modello 0 branch; here bits 0 to 19 are then set from
                        // columns 12 to 31.
                        _ram.Zone[id].Aree = 0;
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[dInd].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[dInd].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[dInd].Cells[21].Value));
                        // Bits 10 to 19 are set only from this layout on. Column 22, which fed
                        // opzioni bit 0 under Modello 0, feeds area bit 10 here.
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 10, Convert.ToBoolean(dgZone.Rows[dInd].Cells[22].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 11, Convert.ToBoolean(dgZone.Rows[dInd].Cells[23].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 12, Convert.ToBoolean(dgZone.Rows[dInd].Cells[24].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 13, Convert.ToBoolean(dgZone.Rows[dInd].Cells[25].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 14, Convert.ToBoolean(dgZone.Rows[dInd].Cells[26].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 15, Convert.ToBoolean(dgZone.Rows[dInd].Cells[27].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 16, Convert.ToBoolean(dgZone.Rows[dInd].Cells[28].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 17, Convert.ToBoolean(dgZone.Rows[dInd].Cells[29].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 18, Convert.ToBoolean(dgZone.Rows[dInd].Cells[30].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 19, Convert.ToBoolean(dgZone.Rows[dInd].Cells[31].Value));
                        // opzioni bits 0 to 4 come from columns 32 to 36 (bit = column − 32), 10
                        // places right of the Modello 0 positions.
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[32].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[33].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[34].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[35].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[36].Value));
                        // opzioni1 bits 0 to 6 come from columns 37 to 43 (bit = column − 37).
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[37].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[38].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[39].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[40].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[41].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[42].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[43].Value));
                        // opzioni2 bit 2 comes from column 45, and column 44 is not read. This
                        // layout therefore needs at least 46 grid columns.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[45].Value));
                    }
                }
                else if (_Cliente.Modello == 2)
                {
                    // Modello 2 has 30 area columns, so options start at column 42. The final else
                    // branch uses exactly this layout as well, so a change to any index here has
                    // to be repeated there to keep the two branches in step.
                    for (int dInd = 0; dInd < dgZone.Rows.Count; dInd++)
                    {
                        id = Convert.ToInt32(dgZone.Rows[dInd].Cells["_ID"].Value);

                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[dInd].Cells[1].Value);
                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[dInd].Cells[3].Value);
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[dInd].Cells[5].Value);
                        // Reset to 0 and then bits 0 to 29 are set from columns 12 to 41; no bit
                        // from 30 up is passed to SetBit32 in this layout.
                        _ram.Zone[id].Aree = 0;
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[dInd].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[dInd].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[dInd].Cells[21].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 10, Convert.ToBoolean(dgZone.Rows[dInd].Cells[22].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 11, Convert.ToBoolean(dgZone.Rows[dInd].Cells[23].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 12, Convert.ToBoolean(dgZone.Rows[dInd].Cells[24].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 13, Convert.ToBoolean(dgZone.Rows[dInd].Cells[25].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 14, Convert.ToBoolean(dgZone.Rows[dInd].Cells[26].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 15, Convert.ToBoolean(dgZone.Rows[dInd].Cells[27].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 16, Convert.ToBoolean(dgZone.Rows[dInd].Cells[28].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 17, Convert.ToBoolean(dgZone.Rows[dInd].Cells[29].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 18, Convert.ToBoolean(dgZone.Rows[dInd].Cells[30].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 19, Convert.ToBoolean(dgZone.Rows[dInd].Cells[31].Value));
                        // Bits 20 to 29 come from columns 32 to 41; for example, column 40 gives
                        // bit 28 (40 − 12).
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 20, Convert.ToBoolean(dgZone.Rows[dInd].Cells[32].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 21, Convert.ToBoolean(dgZone.Rows[dInd].Cells[33].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 22, Convert.ToBoolean(dgZone.Rows[dInd].Cells[34].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 23, Convert.ToBoolean(dgZone.Rows[dInd].Cells[35].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 24, Convert.ToBoolean(dgZone.Rows[dInd].Cells[36].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 25, Convert.ToBoolean(dgZone.Rows[dInd].Cells[37].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 26, Convert.ToBoolean(dgZone.Rows[dInd].Cells[38].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 27, Convert.ToBoolean(dgZone.Rows[dInd].Cells[39].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 28, Convert.ToBoolean(dgZone.Rows[dInd].Cells[40].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 29, Convert.ToBoolean(dgZone.Rows[dInd].Cells[41].Value));
                        // opzioni bits 0 to 4 come from columns 42 to 46 (bit = column − 42).
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[42].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[43].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[44].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[45].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[46].Value));
                        // opzioni1 bits 0 to 6 come from columns 47 to 53 (bit = column − 47).
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[47].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[48].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[49].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[50].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[51].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[52].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[53].Value));
                        // opzioni2 bit 2 comes from column 55, and column 54 is not read; this
                        // layout needs at least 56 grid columns.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[55].Value));
                    }
                    
                 
                }
                else
                {
                    // Taken for every Modello other than 0, 1 or 2, and reads the grid with the
                    // Modello 2 indices. No error is raised if the grid has a different column
                    // count, unless a conversion or a column index fails.
                    for (int dInd = 0; dInd < dgZone.Rows.Count; dInd++)
                    {
                        id = Convert.ToInt32(dgZone.Rows[dInd].Cells["_ID"].Value);

                        _ram.Descrizioni.logici[id].descrizione = Convert.ToString(dgZone.Rows[dInd].Cells[1].Value);
                        _ram.Zone[id].tipo_zona = Convert.ToByte(dgZone.Rows[dInd].Cells[3].Value);
                        _ram.Zone[id].cicli = Convert.ToByte(dgZone.Rows[dInd].Cells[5].Value);
                        // Same reset as the other branches, followed by 30 area bits from columns
                        // 12 to 41.
                        _ram.Zone[id].Aree = 0;
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[12].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[13].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[14].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[15].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[16].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[17].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[18].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 7, Convert.ToBoolean(dgZone.Rows[dInd].Cells[19].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 8, Convert.ToBoolean(dgZone.Rows[dInd].Cells[20].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 9, Convert.ToBoolean(dgZone.Rows[dInd].Cells[21].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 10, Convert.ToBoolean(dgZone.Rows[dInd].Cells[22].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 11, Convert.ToBoolean(dgZone.Rows[dInd].Cells[23].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 12, Convert.ToBoolean(dgZone.Rows[dInd].Cells[24].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 13, Convert.ToBoolean(dgZone.Rows[dInd].Cells[25].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 14, Convert.ToBoolean(dgZone.Rows[dInd].Cells[26].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 15, Convert.ToBoolean(dgZone.Rows[dInd].Cells[27].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 16, Convert.ToBoolean(dgZone.Rows[dInd].Cells[28].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 17, Convert.ToBoolean(dgZone.Rows[dInd].Cells[29].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 18, Convert.ToBoolean(dgZone.Rows[dInd].Cells[30].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 19, Convert.ToBoolean(dgZone.Rows[dInd].Cells[31].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 20, Convert.ToBoolean(dgZone.Rows[dInd].Cells[32].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 21, Convert.ToBoolean(dgZone.Rows[dInd].Cells[33].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 22, Convert.ToBoolean(dgZone.Rows[dInd].Cells[34].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 23, Convert.ToBoolean(dgZone.Rows[dInd].Cells[35].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 24, Convert.ToBoolean(dgZone.Rows[dInd].Cells[36].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 25, Convert.ToBoolean(dgZone.Rows[dInd].Cells[37].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 26, Convert.ToBoolean(dgZone.Rows[dInd].Cells[38].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 27, Convert.ToBoolean(dgZone.Rows[dInd].Cells[39].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 28, Convert.ToBoolean(dgZone.Rows[dInd].Cells[40].Value));
                        _ram.Zone[id].Aree = myLib.general.SetBit32(_ram.Zone[id].Aree, 29, Convert.ToBoolean(dgZone.Rows[dInd].Cells[41].Value));
                        // opzioni bits 0 to 4 come from columns 42 to 46, matching Modello 2.
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[42].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[43].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[44].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[45].Value));
                        _ram.Zone[id].opzioni = myLib.general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[46].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[dInd].Cells[47].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[dInd].Cells[48].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[49].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[dInd].Cells[50].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[dInd].Cells[51].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[dInd].Cells[52].Value));
                        _ram.Zone[id].opzioni1 = myLib.general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[dInd].Cells[53].Value));
                        // The last cell read, column 55, sets opzioni2 bit 2, and column 54 is not
                        // read. With fewer than 56 columns, Cells[55] throws on the first row, the
                        // catch shows the message, and no row in this branch is fully copied.
                        _ram.Zone[id].opzioni2 = myLib.general.SetBit(_ram.Zone[id].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[dInd].Cells[55].Value));
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion
    }
}
