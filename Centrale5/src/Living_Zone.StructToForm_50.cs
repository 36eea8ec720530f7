/*
 * Fills the Living_Zone zone grid from the panel memory image held in _ram. The grid source
 * ultraDataSource1 is cleared first. Then the branch for _Cliente.Modello walks the physical
 * terminals and turns each qualifying terminal's zone bytes into one row of display values. Packed
 * fields are split along the way: the low seven bits of durata and sensibilita become numbers, bit
 * 7 becomes a separate flag, and the Aree and option fields become one cell per bit. Each main row
 * is in the grid before general.Trova_Device_OrdDevice_Corrispondente and InizializzaTapparelle
 * run for it. A type 3 terminal then gets a second row read from an offset zone. A model value
 * outside 0 to 3 matches no branch and leaves the grid empty.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using Centrale5;
namespace Centrale5
{
    public partial class Living_Zone : System.Windows.Forms.Form
     {
        /// <summary>
        /// Rebuilds the zone grid from the panel memory image in _ram, branching on
        /// _Cliente.Modello. The four branches differ only in how many area-membership columns each
        /// row carries: 10 for model 0, 20 for model 1, 30 for models 2 and 3. The value order in
        /// every Rows.Add must match the column order of ultraDataSource1 for that model's layout.
        /// A column added or removed in one place must be added or removed in every array of that
        /// branch.
        /// </summary>
        private void StructToForm_50()
         {
             // Receives bit 7 of the current zone's sensibilita as 0 or 1. It is assigned before
             // every main row, so no initial value is needed. The NVR rows never read it and put
             // "-" in that column instead.
             byte Rowindex;
             // Kept as object so one cell can hold either the number 0 or 1 decoded for pulse type
             // 0, or the "-" string used for pulse types 1 and 2. It is declared once for the
             // whole method, outside the model branches. Only the pulse-type blocks assign it, so
             // each main row gets whatever value was last written there.
             object Tapparella = 0;
             // Starts at -1 and is overwritten through ref by
             // Trova_Device_OrdDevice_Corrispondente for each zone before InizializzaTapparelle
             // reads it.
             short Indice_Device=-1, Ord_Device_Part=-1, Ord_Device_Ist=-1;
             // Cleared first so that calling this method again, for example after reloading the
             // image, replaces the rows instead of appending a second copy of every zone.
             ultraDataSource1.Rows.Clear();
             // Holds the grid row index of the zone row just added. It is passed to
             // InizializzaTapparelle so that method works on that row.
             Int32 index_tont;

            // Model 0 branch, with area bits 0 to 9 only.
            if (_Cliente.Modello == 0) //Modello ISI
            {
                // Declared per branch and reset per terminal. "-" is the placeholder shown in
                // cells that do not apply to a terminal's pulse type.
                object durata = "-";
                // An object rather than a number so the same grid column can carry either the
                // masked sensitivity or the "-" placeholder. Add stores whichever value was last
                // assigned for the current terminal.
                object sens = "-";
                // Copied unmasked from the zone for pulse types 0, 1 and 2 alike. It only stays
                // "-" for a terminal whose pulse_settings type is none of those.
                object impulsi = "-";

                 // The loop covers the physical terminal range minus the reserved blocks
                 // subtracted here. Terminals past this bound never get a row in this grid.
                 for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI- (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                 {
                     // Only terminal types 0, 2 and 3 get a main zone row. Any other tipo_term is
                     // skipped here, and only type 3 gets the extra row further down.
                     if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                     {
                         // Reset for each terminal so that a pulse type that fills only some of
                         // these cells does not show values left over from the previous terminal.
                         durata = "-";
                         // Resetting sens matters even though every pulse-type block writes it. A
                         // terminal whose pulse type is outside 0 to 2 falls through all three
                         // blocks and would otherwise inherit the previous terminal's sensitivity.
                         sens = "-";
                         // Same reason for impulsi. Without this reset, a terminal with an
                         // unmatched pulse type would show the pulse count of the last qualifying
                         // terminal handled.
                         impulsi = "-";
                        
                         
                         
                         #region tipo terminale = 0
                         // For pulse type 0 the durata byte packs two fields. The low 7 bits are
                         // the duration (0 to 127) and bit 7 is the roller-shutter flag. For
                         // example, durata 0x85 shows duration 5 with Tapparella 1, and 0x05 shows
                         // duration 5 with Tapparella 0.
                         if (_ram.pulse_settings[i].tipo_terminale == 0)
                         {

                             // The mask keeps bits 0 to 6 and drops the shutter flag, so this
                             // duration cell ranges from 0 to 127. The bit test further down reads
                             // the raw byte, not this masked value.
                             durata = _ram.Zone[i].durata & 0x7F;
                             // Sensitivity keeps only its low 7 bits; for example, sensibilita
                             // 0x9E shows 30. Bit 7 is read separately into Rowindex after all
                             // three pulse-type blocks.
                             sens = _ram.Zone[i].sensibilita & 0x7F;
                             // The pulse count is shown exactly as stored, with no masking, for
                             // this and every other pulse type.
                             impulsi = _ram.Zone[i].impulsi;

                             // Set to 0 before the bit test so a cleared bit 7 shows 0 rather than
                             // the value from an earlier terminal.
                             Tapparella = 0;
                             // Tests the original durata byte rather than the masked copy, which
                             // is why the flag survives the masking. For example, durata 0x80
                             // gives duration 0 with Tapparella 1.
                             if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                 Tapparella = 1;

                         }
                         #endregion

                         #region tipo terminale = 1
                         // Pulse type 1 has no duration, so durata stays "-". The roller-shutter
                         // cell also shows "-" because the flag is only decoded for type 0.
                         if (_ram.pulse_settings[i].tipo_terminale == 1)
                         {
                             // Same masking as pulse type 0. For example, sensibilita 0x81 shows 1
                             // in the sensitivity column, while bit 7 still sets Rowindex to 1
                             // below.
                             sens = _ram.Zone[i].sensibilita & 0x7F;
                             // Pulse count copied as stored, as for the other pulse types.
                             impulsi = _ram.Zone[i].impulsi;

                             // The string replaces any 0 or 1 left from an earlier type 0
                             // terminal, so a type 1 row never shows a shutter flag that belongs
                             // to another zone.
                             Tapparella = "-";
                         }
                         #endregion

                         #region tipo terminale = 2
                         // Pulse type 2 takes the whole durata byte without masking bit 7. For
                         // example, 0x85 shows 133 here, whereas type 0 would show 5.
                         if (_ram.pulse_settings[i].tipo_terminale == 2)
                         {
                             // No mask here, so values 128 to 255 reach the grid unchanged and bit
                             // 7 is not read as a shutter flag for this pulse type. A value of
                             // 0x7F shows 127, exactly as it would under type 0.
                             durata = _ram.Zone[i].durata;
                             // Sensitivity is handled the same way for all three pulse types; only
                             // durata and Tapparella differ between them.
                             sens = _ram.Zone[i].sensibilita & 0x7F;
                             // Unmasked pulse count, as in the other pulse-type blocks.
                             impulsi = _ram.Zone[i].impulsi;

                             // Type 2 rows show "-" for the shutter even when bit 7 of durata is
                             // set, because that bit counts as part of the duration here.
                             Tapparella = "-";
                         }
                         #endregion

                         // Bit 7 of sensibilita is a separate 0/1 column next to the sensitivity,
                         // which keeps only the low 7 bits. For example, 0x83 gives sensitivity 3
                         // and Rowindex 1.
                         Rowindex = 0;
                         // Checked against the raw sensibilita after the pulse-type blocks, so
                         // Rowindex is filled for every qualifying terminal, even one whose pulse
                         // type matched no block and whose sensitivity cell stays "-". For
                         // example, 0x7F leaves Rowindex 0, while 0x80 gives sensitivity 0 and
                         // Rowindex 1.
                         if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                             Rowindex = 1;

                         #region Compilazione Zone
                         // Main row for physical terminal i. The order is icon, logical and
                         // physical description, zone type, balancing, cycles, pulse type,
                         // duration, roller shutter, sensitivity, bit-7 flag, pulses, area bits,
                         // opzioni bits 0-4, opzioni1 bits 0-6, zone index i, and opzioni2 bit 2.
                         ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione,
                                    _ram.Zone[i].tipo_zona,
                                    _ram.Terminali[i].bilanciamento,
                                    _ram.Zone[i].cicli,
                                    _ram.pulse_settings[i].tipo_terminale,
                                    durata,
                                    Tapparella,
                                    (object)sens, Rowindex,
                                    impulsi,
                                    general.IsBitSet32(_ram.Zone[i].Aree,0),
                                    general.IsBitSet32(_ram.Zone[i].Aree,1),
                                    general.IsBitSet32(_ram.Zone[i].Aree,2),
                                    general.IsBitSet32(_ram.Zone[i].Aree,3),
                                    general.IsBitSet32(_ram.Zone[i].Aree,4),
                                    general.IsBitSet32(_ram.Zone[i].Aree,5),
                                    general.IsBitSet32(_ram.Zone[i].Aree,6),
                                    general.IsBitSet32(_ram.Zone[i].Aree,7),
                                    general.IsBitSet32(_ram.Zone[i].Aree,8),
                                    general.IsBitSet32(_ram.Zone[i].Aree,9),
                                    general.IsBitSet(_ram.Zone[i].opzioni,0),
                                    general.IsBitSet(_ram.Zone[i].opzioni,1),
                                    general.IsBitSet(_ram.Zone[i].opzioni,2),
                                    general.IsBitSet(_ram.Zone[i].opzioni,3),
                                    general.IsBitSet(_ram.Zone[i].opzioni,4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                                    i,
                                    general.IsBitSet(_ram.Zone[i].opzioni2, 2)
                                    });

                         // Read right after Add and before any extra row is added for type 3, so
                         // it always points at the main row of terminal i.
                         index_tont = dgZone.Rows.Count - 1;
                         // Maps zone i, under this firmware and model, to a device index and its
                         // two ordinals, returned through the three ref variables.
                         general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i),
                          ref Indice_Device, ref Ord_Device_Part, ref Ord_Device_Ist);

                         // Runs once per main row and receives the terminal type together with the
                         // row index computed above.
                         InizializzaTapparelle(Indice_Device, Ord_Device_Part, Ord_Device_Ist, _ram.Terminali[i].tipo_term, index_tont);

                         #endregion
                     }

                     #region Compilazione zone NVR
                     // A type 3 terminal gets a second row with the same layout. Its logical
                     // description and zone data come from index i + MAX_NUM_TERMINALI_LOGICI. Its
                     // physical description is the terminal's own with "D" appended. The hardware
                     // and pulse columns show "-".
                     if ((_ram.Terminali[i].tipo_term == 3))
                     {
                    
                         // The index column holds i + MAX_NUM_TERMINALI_LOGICI, so code that reads
                         // this row back addresses the offset zone entry instead of zone i.
                         ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                     "-",
                                    "-",
                                    "-", "-",
                                    "-",
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                    i + general.MAX_NUM_TERMINALI_LOGICI,
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                    });

                     }
                     #endregion
                  }
            }


            // Model 1 branch. The logic matches model 0, but each row carries area bits 0 to 19.
            if (_Cliente.Modello == 1) // ID
            {
                // Scoped to the model 1 block, so each branch can reuse the same names. The
                // starting "-" is overwritten by the reset at the top of each qualifying terminal.
                object durata = "-";
                // Ends up as the masked sensitivity for pulse types 0, 1 and 2, and stays "-" for
                // any other pulse type.
                object sens = "-";
                // Follows the same rule: the unmasked pulse count for pulse types 0 to 2, and "-"
                // for anything else.
                object impulsi = "-";


                // Same bound and skipping rule as model 0.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                {
                    // A terminal with tipo_term 1, or any value other than 0, 2 and 3, produces no
                    // row and no InizializzaTapparelle call, so its zone is absent from the model
                    // 1 grid. The type 3 check further down sits outside this block but can only
                    // match terminals this test already let through.
                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        // Reset for each terminal so cells from the previous terminal do not carry
                        // over.
                        durata = "-";
                        // Reset before the pulse-type checks so a pulse type outside 0 to 2 shows
                        // "-" rather than the previous terminal's sensitivity.
                        sens = "-";
                        // Same reset for the pulse count column, for the same reason.
                        impulsi = "-";
                      

                        #region tipo terminale = 0
                        // Low 7 bits of durata give the duration and bit 7 gives the
                        // roller-shutter flag. For example, 0x85 gives 5 and 1.
                        if (_ram.pulse_settings[i].tipo_terminale == 0)
                        {
                            // Masking with 0x7F keeps the duration between 0 and 127. The bit test
                            // just below still reads the unmasked byte, so the flag is not lost.
                            durata = _ram.Zone[i].durata & 0x7F;
                            // Only the low seven bits are shown; for example, sensibilita 0xC8
                            // displays 72, and its bit 7 is reported through Rowindex instead.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // The pulse count goes to the grid as stored.
                            impulsi = _ram.Zone[i].impulsi;

                            // Cleared before the test so that only a set bit 7 on this zone's own
                            // durata produces 1.
                            Tapparella = 0;
                            // Reads the raw durata. For example, 0x7F gives Tapparella 0 and 0xFF
                            // gives 1, both with a displayed duration of 127.
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                Tapparella = 1;

                        }
                        #endregion

                        #region tipo terminale = 1
                        // No duration for pulse type 1, and the roller-shutter cell shows "-".
                        if (_ram.pulse_settings[i].tipo_terminale == 1)
                        {
                            // Pulse type 1 fills only sensitivity and pulse count; durata keeps
                            // the "-" from the per-terminal reset.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count, matching the other pulse types.
                            impulsi = _ram.Zone[i].impulsi;

                            // Overwrites any 0 or 1 left by an earlier type 0 terminal, so the
                            // shutter cell of this row is always "-".
                            Tapparella = "-";

                        }
                        #endregion

                        #region tipo terminale = 2
                        // Full byte, bit 7 included. For example, 0x85 gives 133.
                        if (_ram.pulse_settings[i].tipo_terminale == 2)
                        {
                            // Unmasked, so the duration column can show anything from 0 to 255 for
                            // this pulse type.
                            durata = _ram.Zone[i].durata;
                            // Same low-seven-bit sensitivity as the other pulse types.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count, as elsewhere.
                            impulsi = _ram.Zone[i].impulsi;

                            // Bit 7 of durata belongs to the duration here, so no shutter flag is
                            // shown.
                            Tapparella = "-";
                        }
                        #endregion

                        // Bit 7 of sensibilita becomes the 0/1 column; the sensitivity shown keeps
                        // the low 7 bits.
                        Rowindex = 0;
                        // Tested on the raw byte regardless of pulse type. For example, 0x05 gives
                        // Rowindex 0 and 0x85 gives 1, both with sensitivity 5.
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            Rowindex = 1;

                        #region Compilazione Zone

                        // Twenty area columns here. The array length must match the model 1 column
                        // layout.
                        ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione,
                                    _ram.Zone[i].tipo_zona,
                                    _ram.Terminali[i].bilanciamento,
                                    _ram.Zone[i].cicli,
                                    _ram.pulse_settings[i].tipo_terminale,
                                    durata,
                                    Tapparella,
                                    (object)sens, Rowindex,
                                    impulsi,
                                    general.IsBitSet32(_ram.Zone[i].Aree,0),
                                    general.IsBitSet32(_ram.Zone[i].Aree,1),
                                    general.IsBitSet32(_ram.Zone[i].Aree,2),
                                    general.IsBitSet32(_ram.Zone[i].Aree,3),
                                    general.IsBitSet32(_ram.Zone[i].Aree,4),
                                    general.IsBitSet32(_ram.Zone[i].Aree,5),
                                    general.IsBitSet32(_ram.Zone[i].Aree,6),
                                    general.IsBitSet32(_ram.Zone[i].Aree,7),
                                    general.IsBitSet32(_ram.Zone[i].Aree,8),
                                    general.IsBitSet32(_ram.Zone[i].Aree,9),
                                    general.IsBitSet32(_ram.Zone[i].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i].Aree,19),
                                    general.IsBitSet(_ram.Zone[i].opzioni,0),
                                    general.IsBitSet(_ram.Zone[i].opzioni,1),
                                    general.IsBitSet(_ram.Zone[i].opzioni,2),
                                    general.IsBitSet(_ram.Zone[i].opzioni,3),
                                    general.IsBitSet(_ram.Zone[i].opzioni,4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                                    i,
                                    general.IsBitSet(_ram.Zone[i].opzioni2, 2)
                                    });

                        // Taken before the extra type 3 row is added, so it refers to the main
                        // row.
                        index_tont = dgZone.Rows.Count - 1;
                        // Fills the three ref values for zone i under this model.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i),
                         ref Indice_Device, ref Ord_Device_Part, ref Ord_Device_Ist);

                        // Runs only after the lookup has filled the three ref variables.
                        // index_tont is the last row of dgZone, so it matches the row just added
                        // to ultraDataSource1 only while dgZone lists that source's rows in the
                        // order they were added. The NVR row added next never gets this call.
                        InizializzaTapparelle(Indice_Device, Ord_Device_Part, Ord_Device_Ist, _ram.Terminali[i].tipo_term, index_tont);

                        #endregion
                    }

                    #region Compilazione zone NVR
                    // Extra row for type 3 terminals, read from the zone offset by
                    // MAX_NUM_TERMINALI_LOGICI and likewise with twenty area columns.
                    if ((_ram.Terminali[i].tipo_term == 3))
                    {

                        // The index column carries the offset zone number, not i.
                        ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                     "-",
                                    "-",
                                    "-", "-",
                                    "-",
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,19),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                    i + general.MAX_NUM_TERMINALI_LOGICI,
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                    });

                    }
                    #endregion
                }
            }

            // Model 2 branch, with area bits 0 to 29. Otherwise identical to the previous
            // branches.
            if (_Cliente.Modello == 2)  //MAXI
            {
                // Local to the model 2 block. Like the other two placeholders, it is reset for
                // each qualifying terminal before the pulse-type blocks run.
                object durata = "-";
                // Holds the masked sensitivity once a pulse-type block matches, and "-" otherwise.
                object sens = "-";
                // Holds the stored pulse count for pulse types 0 to 2, and "-" otherwise.
                object impulsi = "-";
               

                // Same bound and skipping rule as the other models.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI- (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                {
                    // Every array read for terminal i, including Terminali, pulse_settings, Zone
                    // and both description tables, must hold at least as many entries as the loop
                    // bound. A type 3 terminal also needs Zone and logici to reach index i +
                    // MAX_NUM_TERMINALI_LOGICI.
                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        // Reset for each terminal so cells from the previous terminal do not carry
                        // over.
                        durata = "-";
                        // Keeps a pulse type outside 0 to 2 from showing the sensitivity of the
                        // previous terminal.
                        sens = "-";
                        // Keeps the pulse count column from carrying a value over from the
                        // previous terminal.
                        impulsi = "-";
                       
                        #region tipo terminale = 0
                        // Low 7 bits of durata give the duration and bit 7 gives the
                        // roller-shutter flag. For example, 0x85 gives 5 and 1.
                        if (_ram.pulse_settings[i].tipo_terminale == 0)
                        {
                            // The duration is limited to 0 to 127 by the mask. For example, 0xFF
                            // shows 127, and its bit 7 becomes Tapparella 1 below.
                            durata = _ram.Zone[i].durata &0x7F;
                            // Low seven bits only, identical to the other branches.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Stored pulse count, unmasked.
                            impulsi = _ram.Zone[i].impulsi;

                            // Set to 0 first so a cleared bit 7 shows 0 rather than the value left
                            // by the previous terminal.
                            Tapparella = 0;
                            // Reads the raw durata. For example, 0x85 gives 1 and 0x05 gives 0,
                            // both with duration 5.
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                Tapparella = 1;

                        }
                        #endregion

                        #region tipo terminale = 1
                        // No duration for pulse type 1, and the roller-shutter cell shows "-".
                        if (_ram.pulse_settings[i].tipo_terminale == 1)
                        {
                            // Sensitivity and pulse count are the only values pulse type 1 fills;
                            // durata stays "-".
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count.
                            impulsi = _ram.Zone[i].impulsi;

                            // Clears any numeric shutter value left by an earlier type 0 terminal.
                            Tapparella = "-";

                        }
                        #endregion

                        #region tipo terminale = 2
                        // Full byte, bit 7 included. For example, 0x85 gives 133.
                        if (_ram.pulse_settings[i].tipo_terminale == 2)
                        {
                            // The whole byte is shown, so a stored 0xC8 displays 200 here, while
                            // type 0 would show 72.
                            durata = _ram.Zone[i].durata;
                            // Low-seven-bit sensitivity, the same for every pulse type.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count.
                            impulsi = _ram.Zone[i].impulsi;

                            // No shutter flag is shown for pulse type 2, whatever bit 7 of durata
                            // holds.
                            Tapparella = "-";
                        }
                        #endregion

                        // Bit 7 of sensibilita becomes the 0/1 column; the sensitivity shown keeps
                        // the low 7 bits.
                        Rowindex = 0;
                        // Independent of the pulse type; for example, sensibilita 0xFF gives
                        // sensitivity 127 and Rowindex 1.
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            Rowindex = 1;

                        #region Compilazione Zone

                        // Thirty area columns here. The array length must match the model 2 column
                        // layout.
                        ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione,
                                    _ram.Zone[i].tipo_zona,
                                    _ram.Terminali[i].bilanciamento,
                                    _ram.Zone[i].cicli,
                                    _ram.pulse_settings[i].tipo_terminale,
                                    durata,
                                    Tapparella,
                                    (object)sens, Rowindex,
                                    impulsi,
                                    general.IsBitSet32(_ram.Zone[i].Aree,0),
                                    general.IsBitSet32(_ram.Zone[i].Aree,1),
                                    general.IsBitSet32(_ram.Zone[i].Aree,2),
                                    general.IsBitSet32(_ram.Zone[i].Aree,3),
                                    general.IsBitSet32(_ram.Zone[i].Aree,4),
                                    general.IsBitSet32(_ram.Zone[i].Aree,5),
                                    general.IsBitSet32(_ram.Zone[i].Aree,6),
                                    general.IsBitSet32(_ram.Zone[i].Aree,7),
                                    general.IsBitSet32(_ram.Zone[i].Aree,8),
                                    general.IsBitSet32(_ram.Zone[i].Aree,9),
                                    general.IsBitSet32(_ram.Zone[i].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i].Aree,19),
                                    general.IsBitSet32(_ram.Zone[i].Aree,20),
                                    general.IsBitSet32(_ram.Zone[i].Aree,21),
                                    general.IsBitSet32(_ram.Zone[i].Aree,22),
                                    general.IsBitSet32(_ram.Zone[i].Aree,23),
                                    general.IsBitSet32(_ram.Zone[i].Aree,24),
                                    general.IsBitSet32(_ram.Zone[i].Aree,25),
                                    general.IsBitSet32(_ram.Zone[i].Aree,26),
                                    general.IsBitSet32(_ram.Zone[i].Aree,27),
                                    general.IsBitSet32(_ram.Zone[i].Aree,28),
                                    general.IsBitSet32(_ram.Zone[i].Aree,29),
                                    general.IsBitSet(_ram.Zone[i].opzioni,0),
                                    general.IsBitSet(_ram.Zone[i].opzioni,1),
                                    general.IsBitSet(_ram.Zone[i].opzioni,2),
                                    general.IsBitSet(_ram.Zone[i].opzioni,3),
                                    general.IsBitSet(_ram.Zone[i].opzioni,4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                                    i,
                                    general.IsBitSet(_ram.Zone[i].opzioni2, 2)
                                    });

                        // Taken before the extra type 3 row is added, so it refers to the main
                        // row.
                        index_tont = dgZone.Rows.Count - 1;
                        // Fills the three ref values for zone i under this model.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i),
                         ref Indice_Device, ref Ord_Device_Part, ref Ord_Device_Ist);

                        // Receives tipo_term, not the pulse type, so the same call is made for
                        // terminal types 0, 2 and 3; any difference between them is left to
                        // InizializzaTapparelle. index_tont still names the main row here because
                        // the type 3 extra row has not been added yet.
                        InizializzaTapparelle(Indice_Device, Ord_Device_Part, Ord_Device_Ist, _ram.Terminali[i].tipo_term, index_tont);

                        #endregion
                    }

                    #region Compilazione zone NVR
                     // Extra row for type 3 terminals, read from the zone offset by
                     // MAX_NUM_TERMINALI_LOGICI, with thirty area columns.
                     if ( (_ram.Terminali[i].tipo_term == 3))
                    {

                        // The index column carries the offset zone number, not i.
                        ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                     "-",
                                    "-",
                                    "-", "-",
                                    "-",
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,19),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,20),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,21),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,22),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,23),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,24),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,25),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,26),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,27),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,28),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,29),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                    i + general.MAX_NUM_TERMINALI_LOGICI,
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                    });

                    }
                    #endregion
                }
            }


            // Model 3 branch, with thirty area columns like model 2.
            if (_Cliente.Modello == 3) //JOY
            {
                // Local to the model 3 block. Its initial "-" is replaced by the per-terminal
                // reset before anything reads it.
                object durata = "-";
                // Becomes the masked sensitivity when a pulse-type block matches, and stays "-"
                // otherwise.
                object sens = "-";
                // Becomes the stored pulse count for pulse types 0 to 2, and stays "-" otherwise.
                object impulsi = "-";
               

                // Same bound and skipping rule as the other models.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI- (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); i++)
                {
                    // The same three terminal types as in the other models qualify for a main row.
                    // Any other tipo_term produces nothing for this terminal, not even the extra
                    // row.
                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        // Reset for each terminal so cells from the previous terminal do not carry
                        // over.
                        durata = "-";
                        // Reset so an unmatched pulse type shows "-" instead of the previous
                        // terminal's sensitivity.
                        sens = "-";
                        // Reset so the pulse count column never carries over between terminals.
                        impulsi = "-";
                       
                        #region tipo terminale = 0
                        // Low 7 bits of durata give the duration and bit 7 gives the
                        // roller-shutter flag. For example, 0x85 gives 5 and 1.
                        if (_ram.pulse_settings[i].tipo_terminale == 0) {
                            // The mask drops bit 7 so the duration stays between 0 and 127. For
                            // example, 0x8A shows 10.
                            durata = _ram.Zone[i].durata & 0x7F;
                            // Low seven bits of the sensitivity, as in every branch.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Stored pulse count, unmasked.
                            impulsi = _ram.Zone[i].impulsi;

                            // Cleared first so only this zone's own bit 7 can set the flag.
                            Tapparella = 0;
                            // Reads the unmasked durata. For example, 0x8A gives Tapparella 1 with
                            // duration 10.
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                Tapparella = 1;

                        }
                        #endregion

                        #region tipo terminale = 1
                        // No duration for pulse type 1, and the roller-shutter cell shows "-".
                        if (_ram.pulse_settings[i].tipo_terminale == 1)
                        {
                            // Pulse type 1 leaves durata at "-" and fills sensitivity and pulse
                            // count.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count.
                            impulsi = _ram.Zone[i].impulsi;

                            // Replaces any 0 or 1 from an earlier type 0 terminal with the
                            // placeholder.
                            Tapparella = "-";

                        }
                        #endregion

                        #region tipo terminale = 2
                        // Full byte, bit 7 included. For example, 0x85 gives 133.
                        if (_ram.pulse_settings[i].tipo_terminale == 2)
                        {
                            // The full byte is shown; for example, 0x8A displays 138 here instead
                            // of 10.
                            durata = _ram.Zone[i].durata;
                            // Sensitivity masked the same way as in the other pulse-type blocks.
                            sens = _ram.Zone[i].sensibilita & 0x7F;
                            // Unmasked pulse count.
                            impulsi = _ram.Zone[i].impulsi;

                            // No shutter flag for pulse type 2, because bit 7 is part of the
                            // duration.
                            Tapparella = "-";
                        }
                        #endregion

                        // Bit 7 of sensibilita becomes the 0/1 column; the sensitivity shown keeps
                        // the low 7 bits.
                        Rowindex = 0;
                        // Read from the raw byte for every qualifying terminal. For example, 0x8A
                        // gives sensitivity 10 and Rowindex 1.
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            Rowindex = 1;

                        #region Compilazione Zone

                    // Thirty area columns, matching the model 3 column layout.
                    ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione,
                                    _ram.Zone[i].tipo_zona,
                                    _ram.Terminali[i].bilanciamento,
                                    _ram.Zone[i].cicli,
                                    _ram.pulse_settings[i].tipo_terminale,
                                    durata,
                                    Tapparella,
                                    (object)sens, Rowindex,
                                    impulsi,
                                    general.IsBitSet32(_ram.Zone[i].Aree,0),
                                    general.IsBitSet32(_ram.Zone[i].Aree,1),
                                    general.IsBitSet32(_ram.Zone[i].Aree,2),
                                    general.IsBitSet32(_ram.Zone[i].Aree,3),
                                    general.IsBitSet32(_ram.Zone[i].Aree,4),
                                    general.IsBitSet32(_ram.Zone[i].Aree,5),
                                    general.IsBitSet32(_ram.Zone[i].Aree,6),
                                    general.IsBitSet32(_ram.Zone[i].Aree,7),
                                    general.IsBitSet32(_ram.Zone[i].Aree,8),
                                    general.IsBitSet32(_ram.Zone[i].Aree,9),
                                    general.IsBitSet32(_ram.Zone[i].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i].Aree,19),
                                    general.IsBitSet32(_ram.Zone[i].Aree,20),
                                    general.IsBitSet32(_ram.Zone[i].Aree,21),
                                    general.IsBitSet32(_ram.Zone[i].Aree,22),
                                    general.IsBitSet32(_ram.Zone[i].Aree,23),
                                    general.IsBitSet32(_ram.Zone[i].Aree,24),
                                    general.IsBitSet32(_ram.Zone[i].Aree,25),
                                    general.IsBitSet32(_ram.Zone[i].Aree,26),
                                    general.IsBitSet32(_ram.Zone[i].Aree,27),
                                    general.IsBitSet32(_ram.Zone[i].Aree,28),
                                    general.IsBitSet32(_ram.Zone[i].Aree,29),
                                    general.IsBitSet(_ram.Zone[i].opzioni,0),
                                    general.IsBitSet(_ram.Zone[i].opzioni,1),
                                    general.IsBitSet(_ram.Zone[i].opzioni,2),
                                    general.IsBitSet(_ram.Zone[i].opzioni,3),
                                    general.IsBitSet(_ram.Zone[i].opzioni,4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                                    i,
                                    general.IsBitSet(_ram.Zone[i].opzioni2, 2)
                                    });

                    // Taken before the extra type 3 row is added, so it refers to the main row.
                    index_tont = dgZone.Rows.Count - 1;
                    // Fills the three ref values for zone i under this model.
                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i),
                     ref Indice_Device, ref Ord_Device_Part, ref Ord_Device_Ist);

                    // Last step for each main row in model 3. Because index_tont was read right
                    // after Add, the row it names already exists, and Indice_Device and the two
                    // ordinals hold the values just found for zone i.
                    InizializzaTapparelle(Indice_Device, Ord_Device_Part, Ord_Device_Ist, _ram.Terminali[i].tipo_term, index_tont);

                    #endregion
                }

                    #region Compilazione zone NVR
                    // Extra row for type 3 terminals, read from the zone offset by
                    // MAX_NUM_TERMINALI_LOGICI, with thirty area columns.
                    if ( (_ram.Terminali[i].tipo_term == 3))
                    {

                        // The index column carries the offset zone number, not i.
                        ultraDataSource1.Rows.Add(new object[] {
                                    _myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                     "-",
                                    "-",
                                    "-", "-",
                                    "-",
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,15),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,16),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,18),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,19),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,20),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,21),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,22),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,23),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,24),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,25),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,26),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,27),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,28),
                                    general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,29),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                    i + general.MAX_NUM_TERMINALI_LOGICI,
                                    general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                    });

                    }
                    #endregion

                }
            }

        }
    }
}
