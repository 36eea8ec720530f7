/*
 * Copies the zone settings edited in the dgZone grid back into the _ram zone tables, one grid row
 * per zone. The value of _Cliente.Modello picks one of four column layouts. They differ only in
 * how many area checkbox columns sit between column 12 and the option columns, so every later
 * column index shifts with the model. Each row's "_ID" cell chooses which zone entry is written.
 * Description, type and cycle count are copied directly, the area mask is rebuilt from zero, and
 * the option bytes are updated bit by bit in place. Any exception stops the copy part way through
 * and only shows a message box.
 */
using Infragistics.Win.UltraWinGrid;
using Inim.RadioTransceiver;
using Microsoft.VisualBasic;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using static myLib.general;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Returns nothing and gives the caller no sign of failure. If the copy stops at some row,
        /// rows already handled stay written in _ram and later rows are left as they were. Every
        /// "_ID" value in the grid must be a valid index into both _ram.Zone and
        /// _ram.Descrizioni.logici, or the copy ends at that row.
        /// </summary>
        private void FormToStruct_40()
        {
            // One try covers all four model branches. An out-of-range _ID, a cell that cannot be
            // converted, or a number that does not fit in a byte ends the whole copy at that row
            // and goes to the catch below.
            try
            {
                // The four loops share Index and set it again at the start of each row. It holds
                // the zone number read from the row, not the row position i.
                int Index;

                // Area checkbox n is always column 12 + n. This layout has 10 area columns (12 to
                // 21), so its option columns start at 22. Inim64 has 20 area columns and Inim128
                // and the final branch have 30, which moves their option columns to 32 and 42.
                if (_Cliente.Modello == (byte)General.Prodotti.Inim32)// Prime 32
                {
                    // An empty grid runs no iterations and leaves _ram unchanged. Rows.Count is
                    // read again on each pass.
                    for (int i = 0; i < dgZone.Rows.Count; i++) // Zone form to struct
                    {
                        // The zone number comes from the "_ID" cell, so sorting the grid does not
                        // change where a row is written. If two rows share an _ID, the later row
                        // overwrites the earlier one. Convert.ToInt32 turns a null cell into 0, so
                        // such a row writes zone 0.
                        Index = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Convert.ToString turns a null cell into an empty string, so a blank
                        // description clears the stored one instead of throwing.
                        _ram.Descrizioni.logici[Index].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        // Only this model copies the description into voice message text, and only
                        // for zones 0 to 99. Zones from 100 up get their description but no
                        // message entry here.
                        if (Index < 100)
                        {
                            // The message slot is the zone-section base from DeterminaOrdinaleMsg
                            // plus the zone number, so zone 7 goes seven entries past that base.
                            // This line runs after the description is set above, so the TTS text
                            // is the newly entered description.
                            _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg((int)Radio.Ordinali.Zone) + Index].TTS = _ram.Descrizioni.logici[Index].descrizione;
                        }
                        // Zone type is column 3 and cycle count is column 5 in all four layouts.
                        // Convert.ToByte throws OverflowException for values below 0 or above 255,
                        // which ends the copy through the catch.
                        _ram.Zone[Index].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        // No layout reads columns 2, 4 or 6 to 11 in this method, so edits in
                        // those columns do not reach _ram from here.
                        _ram.Zone[Index].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree
                        _ram.Zone[Index].Aree = 0; // Clear reset isolamento
                        // Aree was cleared on the line above, so only the areas ticked in this row
                        // end up set. Each SetBit32 call takes the running value and its result
                        // replaces Aree, so the calls build on one another. For example, with A1
                        // and A3 ticked, bits 0 and 2 are set and Aree becomes 5 (binary 101).
                        // Convert.ToBoolean of a null cell gives false.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value)); // A1
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value)); // A2
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value)); // A3
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value)); // A4
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value)); // A5
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value)); // A6
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value)); // A7
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value)); // A8
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value)); // A9
                        // Bit 9 from column 21 is the last area this layout writes, so bits 10 to
                        // 31 stay 0 from the clear.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value)); // AA

                        // Opzioni
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value)); // SOSTITUZIONE
                        // Unlike Aree, opzioni is not cleared first. Columns 22 to 26 drive bits 0
                        // to 4 only, and bits 5 to 7 keep whatever value _ram already held.
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value)); // SOSTITUIBILITA'
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value)); // RETTIFICA
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value)); // PARZIALIZZATO
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value)); // SPEGNIMENTO CICLICO

                        // opzioni1 takes columns 27 to 33 as bits 0 to 6. Its top bit is not
                        // written and keeps its previous value.
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value)); // RETTIFICA DOPO ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value)); // TACITAZIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value)); // MEMORIA ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value)); // DEVIAZIONE CHIAMATA
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value)); // ESCLUSIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value)); // ESCLUDIBILE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value)); // TEST

                        // Only bit 2 of opzioni2 is written here, from column 35, and the other
                        // opzioni2 bits stay as they were. Column 34 is not read in this layout.
                        _ram.Zone[Index].opzioni2 = SetBit(_ram.Zone[Index].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value)); // Verifica Sensore Bilanciato
                    }
                }
                else if (_Cliente.Modello == (byte)General.Prodotti.Inim64)// Prime 64
                {
                    // Same steps as the Inim32 branch, but with 20 area columns (12 to 31). This
                    // branch sets no voice message text, whatever the zone number.
                    for (int i = 0; i < dgZone.Rows.Count; i++) // Zone form to struct
                    {
                        // As above, the row's "_ID" cell picks the zone entry. Duplicate or null
                        // IDs behave the same way as in the first branch.
                        Index = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Only the description is stored here. There is no TTS copy in this
                        // layout, so voice messages for these zones keep their earlier text.
                        _ram.Descrizioni.logici[Index].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        // Type and cycle count use the same columns 3 and 5 as every other layout,
                        // with the same 0 to 255 byte limit.
                        _ram.Zone[Index].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        _ram.Zone[Index].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree
                        _ram.Zone[Index].Aree = 0; // Clear reset isolamento
                        // Aree is rebuilt from zero, one bit per ticked area, with bit n read from
                        // column 12 + n.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value)); // A1
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value)); // A2
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value)); // A3
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value)); // A4
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value)); // A5
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value)); // A6
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value)); // A7
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value)); // A8
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value)); // A9
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value)); // AA
                        // Bits 10 to 19 continue the same pattern from columns 22 to 31. With 20
                        // areas written, bits 20 to 31 remain 0 after the clear.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));

                        // Opzioni
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value)); // SOSTITUZIONE
                        // Because of the ten extra area columns, options sit 10 columns later than
                        // in the Inim32 layout: opzioni bits 0 to 4 come from columns 32 to 36.
                        // The rest of opzioni is kept.
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value)); // SOSTITUIBILITA'
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value)); // RETTIFICA
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value)); // PARZIALIZZATO
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value)); // SPEGNIMENTO CICLICO

                        // opzioni1 bits 0 to 6 come from columns 37 to 43, and its top bit is kept
                        // unchanged.
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value)); // RETTIFICA DOPO ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value)); // TACITAZIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value)); // MEMORIA ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value)); // DEVIAZIONE CHIAMATA
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value)); // ESCLUSIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value)); // ESCLUDIBILE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value)); // TEST

                        // The balanced-sensor bit comes from column 45. Column 44 is not read,
                        // matching the unread column 34 in the Inim32 layout.
                        _ram.Zone[Index].opzioni2 = SetBit(_ram.Zone[Index].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[45].Value)); // Verifica Sensore Bilanciato
                    }
                }
                else if (_Cliente.Modello == (byte)General.Prodotti.Inim128)// Prime 128
                {
                    // Inim128 layout: 30 area columns (12 to 41), so the options start at column
                    // 42. No voice message text is updated.
                    for (int i = 0; i < dgZone.Rows.Count; i++) // Zone form to struct
                    {
                        // Zone entry chosen by "_ID" again. Sorting the grid has no effect on
                        // which entries are written.
                        Index = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Description only, with no TTS copy. A null cell stores an empty string.
                        _ram.Descrizioni.logici[Index].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        _ram.Zone[Index].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        // Cycle count from column 5. A value over 255 throws and ends the copy.
                        _ram.Zone[Index].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree
                        _ram.Zone[Index].Aree = 0; // Clear reset isolamento
                        // The clear above means areas unticked since the last load are dropped
                        // from the mask.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value)); // A1
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value)); // A2
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value)); // A3
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value)); // A4
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value)); // A5
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value)); // A6
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value)); // A7
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value)); // A8
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value)); // A9
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value)); // AA
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        // Bits 20 to 29 come from columns 32 to 41. Bits 30 and 31 are never set
                        // by this layout and stay 0.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 20, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 21, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 22, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 23, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 24, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 25, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 26, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 27, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 28, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 29, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value));

                        // Opzioni
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value)); // SOSTITUZIONE
                        // opzioni bits 0 to 4 come from columns 42 to 46, 20 columns later than in
                        // the Inim32 layout. The higher opzioni bits are kept.
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value)); // SOSTITUIBILITA'
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[44].Value)); // RETTIFICA
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[45].Value)); // PARZIALIZZATO
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[46].Value)); // SPEGNIMENTO CICLICO

                        // opzioni1 bits 0 to 6 come from columns 47 to 53. Its remaining bit keeps
                        // its earlier value.
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[47].Value)); // RETTIFICA DOPO ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[48].Value)); // TACITAZIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[49].Value)); // MEMORIA ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[50].Value)); // DEVIAZIONE CHIAMATA
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[51].Value)); // ESCLUSIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[52].Value)); // ESCLUDIBILE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[53].Value)); // TEST

                        // Balanced-sensor bit from column 55. Column 54 is not read, and the other
                        // opzioni2 bits are preserved.
                        _ram.Zone[Index].opzioni2 = SetBit(_ram.Zone[Index].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[55].Value)); // Verifica Sensore Bilanciato
                    }
                }
                else // Prime 512
                {
                    // This branch handles every Modello value that is not one of the three checked
                    // above. Its column mapping matches the Inim128 branch line for line, so a
                    // layout change made there must also be made here.
                    for (int i = 0; i < dgZone.Rows.Count; i++) // Zone form to struct
                    {
                        // Same "_ID" rule as the other branches: a null cell writes zone 0, and a
                        // duplicate ID lets the later row win.
                        Index = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);

                        // Description copied with no voice message update, as in the other
                        // non-Inim32 branches.
                        _ram.Descrizioni.logici[Index].descrizione = Convert.ToString(dgZone.Rows[i].Cells[1].Value);
                        _ram.Zone[Index].tipo_zona = Convert.ToByte(dgZone.Rows[i].Cells[3].Value);
                        // Cycle count from column 5 is limited to a byte, like the type in column
                        // 3.
                        _ram.Zone[Index].cicli = Convert.ToByte(dgZone.Rows[i].Cells[5].Value);

                        // Aree
                        _ram.Zone[Index].Aree = 0; // Clear reset isolamento
                        // Aree starts from 0 here too. Only ticked areas among columns 12 to 41
                        // set bits 0 to 29.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[12].Value)); // A1
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[13].Value)); // A2
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[14].Value)); // A3
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[15].Value)); // A4
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[16].Value)); // A5
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[17].Value)); // A6
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[18].Value)); // A7
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 7, Convert.ToBoolean(dgZone.Rows[i].Cells[19].Value)); // A8
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 8, Convert.ToBoolean(dgZone.Rows[i].Cells[20].Value)); // A9
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 9, Convert.ToBoolean(dgZone.Rows[i].Cells[21].Value)); // AA
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 10, Convert.ToBoolean(dgZone.Rows[i].Cells[22].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 11, Convert.ToBoolean(dgZone.Rows[i].Cells[23].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 12, Convert.ToBoolean(dgZone.Rows[i].Cells[24].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 13, Convert.ToBoolean(dgZone.Rows[i].Cells[25].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 14, Convert.ToBoolean(dgZone.Rows[i].Cells[26].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 15, Convert.ToBoolean(dgZone.Rows[i].Cells[27].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 16, Convert.ToBoolean(dgZone.Rows[i].Cells[28].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 17, Convert.ToBoolean(dgZone.Rows[i].Cells[29].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 18, Convert.ToBoolean(dgZone.Rows[i].Cells[30].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 19, Convert.ToBoolean(dgZone.Rows[i].Cells[31].Value));
                        // Bits 20 to 29 from columns 32 to 41 complete the 30-area mask, and bits
                        // 30 and 31 stay 0.
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 20, Convert.ToBoolean(dgZone.Rows[i].Cells[32].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 21, Convert.ToBoolean(dgZone.Rows[i].Cells[33].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 22, Convert.ToBoolean(dgZone.Rows[i].Cells[34].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 23, Convert.ToBoolean(dgZone.Rows[i].Cells[35].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 24, Convert.ToBoolean(dgZone.Rows[i].Cells[36].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 25, Convert.ToBoolean(dgZone.Rows[i].Cells[37].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 26, Convert.ToBoolean(dgZone.Rows[i].Cells[38].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 27, Convert.ToBoolean(dgZone.Rows[i].Cells[39].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 28, Convert.ToBoolean(dgZone.Rows[i].Cells[40].Value));
                        _ram.Zone[Index].Aree = SetBit32(_ram.Zone[Index].Aree, 29, Convert.ToBoolean(dgZone.Rows[i].Cells[41].Value));

                        // Opzioni
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[42].Value)); // SOSTITUZIONE
                        // The option bytes are updated in place, not rebuilt. Columns 42 to 46
                        // drive opzioni bits 0 to 4 and all other bits are kept.
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[43].Value)); // SOSTITUIBILITA'
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[44].Value)); // RETTIFICA
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[45].Value)); // PARZIALIZZATO
                        _ram.Zone[Index].opzioni = SetBit(_ram.Zone[Index].opzioni, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[46].Value)); // SPEGNIMENTO CICLICO

                        // opzioni1 bits 0 to 6 follow columns 47 to 53, the same as the Inim128
                        // branch.
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 0, Convert.ToBoolean(dgZone.Rows[i].Cells[47].Value)); // RETTIFICA DOPO ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 1, Convert.ToBoolean(dgZone.Rows[i].Cells[48].Value)); // TACITAZIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[49].Value)); // MEMORIA ALLARME
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 3, Convert.ToBoolean(dgZone.Rows[i].Cells[50].Value)); // DEVIAZIONE CHIAMATA
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 4, Convert.ToBoolean(dgZone.Rows[i].Cells[51].Value)); // ESCLUSIONE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 5, Convert.ToBoolean(dgZone.Rows[i].Cells[52].Value)); // ESCLUDIBILE
                        _ram.Zone[Index].opzioni1 = SetBit(_ram.Zone[Index].opzioni1, 6, Convert.ToBoolean(dgZone.Rows[i].Cells[53].Value)); // TEST

                        // Bit 2 of opzioni2 comes from column 55 and no other opzioni2 bit is
                        // touched.
                        _ram.Zone[Index].opzioni2 = SetBit(_ram.Zone[Index].opzioni2, 2, Convert.ToBoolean(dgZone.Rows[i].Cells[55].Value)); // Verifica Sensore Bilanciato
                    }
                }
            }
            catch (Exception Ex)
            {
                // Only the exception message is shown, and the method then returns normally, so
                // the caller carries on as if the copy had finished. Nothing is rolled back. In
                // the failing row, fields assigned before the throw keep their new values, for
                // example a new description with Aree cleared and only partly rebuilt.
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
