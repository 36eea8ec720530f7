/*
 * Builds the zone summary grid shown by this form from the panel memory in _ram, choosing the
 * layout from _Cliente.Modello against the ZB values. Two objects are shared and must stay in
 * step: ultraDataSource1, which gets the columns and rows, and dgZone, whose band 0 is then looked
 * up by the same column keys to group, style and caption them. Control flows through a switch that
 * creates columns and fills rows, then two smaller switches that group and style the
 * model-specific area columns. After that, column sizing runs and a HeaderDrawZone draw filter is
 * attached. Row values are positional, so each Rows.Add call must list its values in exactly the
 * order the columns were created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Personal;

namespace Centrale5
{
    public partial class Living_Zone : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the zone summary grid for the 10-, 20- and 30-zone models: it clears the rows,
        /// adds one column per field, fills one row per eligible terminal (two for terminal type
        /// 3), then groups, styles, captions and sizes the columns. Each model case adds columns to
        /// ultraDataSource1.Band without clearing them first, so the method relies on being called
        /// once per form or on a band that starts with no columns. If the model is none of the
        /// three, no columns or rows are added and the later lookups by key such as "_DETTAGLIO"
        /// find no column.
        /// </summary>
        private void CreaRiepilogoZone_10_20()
        {
            // i becomes the 0/1 value written to the _UDM_TEMPO cell. It is set back to 0 for
            // every eligible terminal before bit 7 of sensibilita is tested, so one terminal's
            // flag never carries into the next row.
            byte i = 0;
            // Despite its name, this variable feeds the _UDM_DURATA_SENS cell, not the
            // _DURATA_SENS cell. It holds a boxed int 0 or 1 in mode 0, or the string "-" in modes
            // 1 and 2, which is why it is typed object.
            object _DURATA_SENS = 0;
            // ordbrd, ordpun and ordzt start at -1. Trova_Device_OrdDevice_Corrispondente fills
            // them by reference before each InizializzaTapparelle call, which then receives all
            // three.
            short ordbrd = -1;
            short ordpun = -1;
            short ordzt = -1;

            // Clearing the rows first means the loop below starts from an empty band. That is what
            // lets dgZone.Rows.Count - 1 point at the row that has just been added.
            ultraDataSource1.Rows.Clear();
            // The band key is set before any columns are added. Nothing else in this method reads
            // it back.
            ultraDataSource1.Band.Key = "RIGHE";

            int indice;

            // _Cliente.Modello is compared with the ZB values cast to byte. The same value drives
            // the two later switches and the column sizing call, so all four must agree on which
            // model is in use.
            switch (_Cliente.Modello)
            {
                // The 10-zone layout has 35 columns: 12 zone and terminal columns, 10 area
                // columns, 12 option columns and the hidden _ID.
                case (byte)ZB.CENTRALE_10_ZONE:

                    #region 10 Zone

                    // _DETTAGLIO is the only column given an explicit type (Image). Every other
                    // column is added by key alone, with the data source's default column
                    // settings.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // The read-only columns are _DETTAGLIO plus those filled from terminal data:
                    // _DESCFISICO, _BILANCIAMENTO, _TAPP_IN and the five duration, sensitivity and
                    // pulse columns. The logical description, zone type, cycles, areas and options
                    // stay editable in the grid.
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // _TIPO later becomes a drop-down list built by GetTipoZona, so the raw
                    // tipo_zona value placed here is shown through that list.
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // _AREA1 to _AREA10 take bits 0 to 9 of Aree in order, so _AREAn shows bit
                    // n-1. For example, Aree = 5 (binary 101) ticks _AREA1 and _AREA3 and leaves
                    // the rest clear.
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    // The twelve option columns take opzioni bits 0 to 4 (_INTERNA to _TEST), then
                    // opzioni1 bits 0 to 6 (_AUTOESC_NO_REINC to _GUASTO). For example, opzioni =
                    // 3 ticks _INTERNA and _AUTOESC, and opzioni1 = 0x40 ticks only _GUASTO.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");                   
                    // _ID is created last so that it lines up with the final Rows.Add argument.
                    // That argument is the zone index Z, or Z plus MAX_NUM_TERMINALI_LOGICI for a
                    // paired row.
                    ultraDataSource1.Band.Columns.Add("_ID");

                    // These are object typed so that a cell can hold either a number or the "-"
                    // placeholder in the same column.
                    object durata = "-";
                    object sensibilita = "-";
                    object impulsi = "-";
                    // A row is added per physical terminal rather than per logical zone. Because
                    // type 3 adds a second row, the row index differs from Z once any type 3
                    // terminal has come before, which is why _ID carries the zone index.
                    for (var Z = 0; Z < general.MAX_NUM_TERMINALI_FISICI; Z++)
                    {
                        // Only terminal types 0, 2 and 3 get a row; every other type is left out
                        // of the summary.
                        if ((_ram.Terminali[Z].tipo_term == 0) || (_ram.Terminali[Z].tipo_term == 2) || (_ram.Terminali[Z].tipo_term == 3))
                        {
                            // The three display values are reset for every eligible terminal. A
                            // mode that leaves one of them unset therefore shows "-" instead of
                            // the previous terminal's value; in mode 1, for example, durata stays
                            // "-".
                            durata = "-";
                            sensibilita = "-";
                            impulsi = "-";
                            // TapparellaInerziale is called with the same livelli_1 for each of
                            // the three mode tests, and once more for the _TAPP_IN cell. Its
                            // result decides which of durata, sensitivity and pulses are read from
                            // the zone.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 0)
                            {
                                // Duration and sensitivity each keep their value in the low seven
                                // bits and a separate flag in bit 7, so the mask keeps 0 to 127.
                                // For example, a stored durata of 0x85 (133) shows 5 in the _TEMPO
                                // cell and sets _DURATA_SENS to 1.
                                durata = _ram.Zone[Z].durata & 127;
                                // Sensitivity is masked the same way, and its bit 7 is read
                                // separately further down into i. For example, sensibilita 0x8A
                                // (138) gives 10 here.
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                // Pulses are passed through without a mask in every mode that
                                // reads them.
                                impulsi = _ram.Zone[Z].impulsi;
                                // Setting 0 before the bit test overwrites a 1 or "-" left by the
                                // previous terminal, so in mode 0 the unit cell reflects only this
                                // zone's durata.
                                _DURATA_SENS = 0;
                                // Bit 7 is tested on the raw durata byte. That is why the value
                                // and the unit flag can both come from one field. For example,
                                // 0x85 gives durata 5 in the _DURATA_SENS cell and 1 in the
                                // _UDM_DURATA_SENS cell.
                                if (general.IsBitSet(_ram.Zone[Z].durata, 7))
                                {
                                    _DURATA_SENS = 1;
                                }
                            }
                            // Modes 0, 1 and 2 are tested one after another and do not overlap.
                            // Any other result from TapparellaInerziale leaves durata, sensitivity
                            // and pulses at "-". _DURATA_SENS then keeps whatever the previous
                            // zone left in it, or 0 on the first pass.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 1)
                            {
                                // Mode 1 leaves durata at "-", so the _DURATA_SENS cell shows the
                                // placeholder while sensitivity and pulses are filled. For
                                // example, sensibilita 0x0C shows 12 next to a durata of "-".
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                // In modes 1 and 2 the unit cell shows "-" because only mode 0
                                // reads the unit flag from bit 7 of durata.
                                _DURATA_SENS = "-";
                            }
                            // Mode 2 fills all three values. It differs from mode 0 only in
                            // leaving durata unmasked and putting "-" in the unit cell instead of
                            // a flag.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 2)
                            {
                                // With mode 2 the whole durata byte is shown with no mask, so bit
                                // 7 is part of the value here. For example, 0x85 shows as 133, not
                                // 5.
                                durata = _ram.Zone[Z].durata;
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = "-";
                            }
                            // Bit 7 of sensibilita becomes the 0/1 value of the _UDM_TEMPO cell.
                            // The sensitivity cell itself shows only the low seven bits.
                            i = 0;
                            // This test runs whatever the mode. Even when the sensitivity cell
                            // shows "-", the _UDM_TEMPO cell still gets 0 or 1 from the raw byte.
                            // For example, sensibilita 0x8A and 0x0A both show 10 in _TEMPO, and
                            // only _UDM_TEMPO (1 versus 0) tells them apart.
                            if (general.IsBitSet(_ram.Zone[Z].sensibilita, 7))
                            {
                                i = 1;
                            }
                            // The values are positional and must match the order the columns were
                            // added above: image, descriptions, type, balancing, cycles, mode,
                            // then durata into _DURATA_SENS, the unit flag into _UDM_DURATA_SENS,
                            // sensitivity into _TEMPO, its bit-7 flag into _UDM_TEMPO, and pulses
                            // into _IMPULSI. These are followed by the area bits, opzioni bits
                            // 0-4, opzioni1 bits 0-6, and the zone index into the hidden _ID.
                            // Changing the count or order of the columns means changing every
                            // Rows.Add call in this method.
                            ultraDataSource1.Rows.Add(
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[Z].descrizione,
                                _ram.Descrizioni.fisici[Z].descrizione,
                                _ram.Zone[Z].tipo_zona,
                                _ram.Terminali[Z].bilanciamento,
                                _ram.Zone[Z].cicli,
                                TapparellaInerziale(_ram.Terminali[Z].livelli_1),
                                durata,
                                _DURATA_SENS,
                                sensibilita,
                                i,
                                impulsi,
                                general.IsBitSet32(_ram.Zone[Z].Aree, 0),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 1),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 2),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 3),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 4),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 5),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 6),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 7),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 8),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 9),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 5),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 6),
                                Z);
                            // This assumes the data source row just added is the last row of
                            // dgZone. That holds only while the grid is bound to ultraDataSource1
                            // with no sorting or filtering, and it must be read before the second
                            // row for type 3 is added.
                            indice = dgZone.Rows.Count - 1;
                            // Gets the device ordinals for physical terminal Z on this firmware
                            // and model. They are passed by ref and not reset between iterations,
                            // so if a call leaves them untouched they keep the previous terminal's
                            // values (or -1 the first time).
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, (byte)_Cliente.Modello, (Int16)Z, ref ordbrd, ref ordpun, ref ordzt);
                            // InizializzaTapparelle gets the three ordinals, the terminal type and
                            // indice, the grid index of the row just added. For terminals 0, 1 and
                            // 2 of types 0, 3 and 2, the rows are terminal 0 at 0, terminal 1 at
                            // 1, its paired row at 2 and terminal 2 at 3. indice for terminal 2 is
                            // therefore 3 and its _ID is 2.
                            InizializzaTapparelle(ordbrd, ordpun, ordzt, _ram.Terminali[Z].tipo_term, indice);
                        }
                        // A type 3 terminal also gets a second row for its paired logical zone at
                        // index Z + MAX_NUM_TERMINALI_LOGICI. That row reuses the physical
                        // description with a "D" suffix and shows "-" in every terminal-specific
                        // column. No device lookup or InizializzaTapparelle call is made for this
                        // second row.
                        if (_ram.Terminali[Z].tipo_term == 3)
                        {
                            // The paired row keeps the 35-column order, with "-" in _BILANCIAMENTO
                            // and in the six columns _TAPP_IN to _IMPULSI, so the first area bit
                            // still lands in _AREA1. This test sits outside the first if, but type
                            // 3 passes that one too, so a type 3 terminal gets both rows in this
                            // order. Zone and Descrizioni.logici must be long enough for index Z +
                            // MAX_NUM_TERMINALI_LOGICI, while the physical description is still
                            // read at index Z.
                            ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[Z + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[Z].descrizione + "D",
                            _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                            _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                            general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                            general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                            Z + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                    // This header line count is set identically for all three models.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // This ends the 10-zone setup. The grouping and styling after the switch are
                    // shared by all models, apart from the area columns beyond _AREA10.
                    break;
                    #endregion 10 zone
                // This case is the same as the 10-zone case, except it has twenty area columns and
                // reads area bits 0 to 19.
                case (byte)ZB.CENTRALE_20_ZONE:

                    #region 20 Zone
                    // The 20-zone column list is the 10-zone list with _AREA11 to _AREA20 inserted
                    // after _AREA10, 45 columns in all. The option columns and _ID therefore move
                    // ten places, and both Rows.Add calls in this case carry ten more area values.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _AREA11 to _AREA20 take Aree bits 10 to 19. For example, Aree = 0x400 (bit
                    // 10 alone) ticks only _AREA11.
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_AREA16");
                    ultraDataSource1.Band.Columns.Add("_AREA17");
                    ultraDataSource1.Band.Columns.Add("_AREA18");
                    ultraDataSource1.Band.Columns.Add("_AREA19");
                    ultraDataSource1.Band.Columns.Add("_AREA20");
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");                   
                    ultraDataSource1.Band.Columns.Add("_ID");

                    // These starting placeholders are replaced at the start of each eligible
                    // terminal, as in the 10-zone case.
                    durata = "-";
                    sensibilita = "-";
                    impulsi = "-";
                    // The loop still covers MAX_NUM_TERMINALI_FISICI terminals. The model changes
                    // only how many area bits each row carries, not how many terminals are read.
                    for (var Z = 0; Z < general.MAX_NUM_TERMINALI_FISICI; Z++)
                    {
                        // Same eligibility as the 10-zone case: types 0, 2 and 3 get a row, and
                        // type 3 also gets the paired row below.
                        if ((_ram.Terminali[Z].tipo_term == 0) || (_ram.Terminali[Z].tipo_term == 2) || (_ram.Terminali[Z].tipo_term == 3))
                        {
                            durata = "-";
                            sensibilita = "-";
                            impulsi = "-";
                            // Mode 0 shows the masked durata and sensitivity and the raw pulses,
                            // with bit 7 of durata as the unit flag. For example, durata 0x85
                            // shows 5 in _DURATA_SENS and 1 in _UDM_DURATA_SENS.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 0)
                            {
                                durata = _ram.Zone[Z].durata & 127;
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = 0;
                                if (general.IsBitSet(_ram.Zone[Z].durata, 7))
                                {
                                    _DURATA_SENS = 1;
                                }
                            }
                            // Mode 1 fills sensitivity and pulses, keeps durata at "-" and writes
                            // "-" to the unit cell.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 1)
                            {
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = "-";
                            }
                            // Mode 2 shows the whole durata byte. For example, 0x85 appears as 133
                            // with "-" in the unit cell.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 2)
                            {
                                durata = _ram.Zone[Z].durata;
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = "-";
                            }
                            // As before, i takes bit 7 of the raw sensibilita for the _UDM_TEMPO
                            // cell, whichever mode applied.
                            i = 0;
                            if (general.IsBitSet(_ram.Zone[Z].sensibilita, 7))
                            {
                                i = 1;
                            }
                            // There are 45 values for the 45 columns: 12 zone and terminal values,
                            // 20 area bits, 5 opzioni bits, 7 opzioni1 bits and Z for _ID.
                            ultraDataSource1.Rows.Add(
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[Z].descrizione,
                                _ram.Descrizioni.fisici[Z].descrizione,
                                _ram.Zone[Z].tipo_zona,
                                _ram.Terminali[Z].bilanciamento,
                                _ram.Zone[Z].cicli,
                                TapparellaInerziale(_ram.Terminali[Z].livelli_1),
                                durata,
                                _DURATA_SENS,
                                sensibilita,
                                i,
                                impulsi,
                                general.IsBitSet32(_ram.Zone[Z].Aree, 0),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 1),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 2),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 3),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 4),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 5),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 6),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 7),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 8),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 9),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 10),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 11),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 12),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 13),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 14),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 15),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 16),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 17),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 18),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 19),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 5),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 6),
                                Z);
                            // The grid row index is taken before any paired row is added, as in
                            // the 10-zone case.
                            indice = dgZone.Rows.Count - 1;
                            // The firmware and model from _Cliente are passed with Z. The model is
                            // the same byte this switch tested, so the ordinals match the 20-zone
                            // layout.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, (byte)_Cliente.Modello, (Int16)Z, ref ordbrd, ref ordpun, ref ordzt);
                            // InizializzaTapparelle runs only for an eligible terminal's first
                            // row, with the indice read just above, before any paired row shifts
                            // the row count.
                            InizializzaTapparelle(ordbrd, ordpun, ordzt, _ram.Terminali[Z].tipo_term, indice);
                        }
                        // For a type 3 terminal the paired zone gets its own row. Its area ticks
                        // come from bits 0 to 19 of that paired zone's Aree, not from zone Z.
                        if (_ram.Terminali[Z].tipo_term == 3)
                        {
                            // The seven "-" values fill _BILANCIAMENTO and the six columns from
                            // _TAPP_IN to _IMPULSI. The remaining 45-column order is unchanged,
                            // ending with the offset zone index in _ID.
                            ultraDataSource1.Rows.Add(
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[Z + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                _ram.Descrizioni.fisici[Z].descrizione + "D",
                                _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                "-",
                                _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                "-",
                                "-",
                                "-",                                
                                "-",
                                "-",
                                "-",
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                Z + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // Leaving this case, the data source holds 45 columns. The two later switches
                    // repeat the 20-zone branch so that _AREA11 to _AREA20 are also grouped and
                    // given the checkbox style.
                    break;
                    #endregion 20 zone

                // This case is the same as the 10-zone case, except it has thirty area columns and
                // reads area bits 0 to 29 of the 32-bit Aree mask.
                case (byte)ZB.CENTRALE_30_ZONE:

                    #region 30 zone
                    // The 30-zone list adds _AREA11 to _AREA30 after _AREA10, 55 columns in all,
                    // so each Rows.Add call in this case carries 55 values.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_AREA16");
                    ultraDataSource1.Band.Columns.Add("_AREA17");
                    ultraDataSource1.Band.Columns.Add("_AREA18");
                    ultraDataSource1.Band.Columns.Add("_AREA19");
                    ultraDataSource1.Band.Columns.Add("_AREA20");
                    // _AREA21 to _AREA30 take Aree bits 20 to 29. Bits 30 and 31 of the mask are
                    // not read by this layout, so a value set there shows in no column.
                    ultraDataSource1.Band.Columns.Add("_AREA21");
                    ultraDataSource1.Band.Columns.Add("_AREA22");
                    ultraDataSource1.Band.Columns.Add("_AREA23");
                    ultraDataSource1.Band.Columns.Add("_AREA24");
                    ultraDataSource1.Band.Columns.Add("_AREA25");
                    ultraDataSource1.Band.Columns.Add("_AREA26");
                    ultraDataSource1.Band.Columns.Add("_AREA27");
                    ultraDataSource1.Band.Columns.Add("_AREA28");
                    ultraDataSource1.Band.Columns.Add("_AREA29");
                    ultraDataSource1.Band.Columns.Add("_AREA30");
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");                   
                    ultraDataSource1.Band.Columns.Add("_ID");

                    // These starting placeholders are replaced for each eligible terminal, as in
                    // the other two cases.
                    durata = "-";
                    sensibilita = "-";
                    impulsi = "-";
                    // The same terminal loop as the other models. Only the number of area values
                    // per row changes.
                    for (var Z = 0; Z < general.MAX_NUM_TERMINALI_FISICI; Z++)
                    {
                        // Types 0, 2 and 3 get a row here too. A type 1 terminal, or any type
                        // other than these three, is skipped in this case as well.
                        if ((_ram.Terminali[Z].tipo_term == 0) || (_ram.Terminali[Z].tipo_term == 2) || (_ram.Terminali[Z].tipo_term == 3))
                        {
                            durata = "-";
                            sensibilita = "-";
                            impulsi = "-";
                            // Mode 0: masked durata and sensitivity, raw pulses and the bit 7 unit
                            // flag. For example, durata 0x05 shows 5 with unit 0.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 0)
                            {
                                durata = _ram.Zone[Z].durata & 127;
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = 0;
                                if (general.IsBitSet(_ram.Zone[Z].durata, 7))
                                {
                                    _DURATA_SENS = 1;
                                }
                            }
                            // Mode 1: durata stays "-" and the unit cell becomes "-".
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 1)
                            {
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = "-";
                            }
                            // Mode 2: unmasked durata with "-" in the unit cell. For example, 0x85
                            // shows 133.
                            if (TapparellaInerziale(_ram.Terminali[Z].livelli_1) == 2)
                            {
                                durata = _ram.Zone[Z].durata;
                                sensibilita = _ram.Zone[Z].sensibilita & 127;
                                impulsi = _ram.Zone[Z].impulsi;
                                _DURATA_SENS = "-";
                            }
                            // i is reset and then set from bit 7 of sensibilita, exactly as in the
                            // other two cases.
                            i = 0;
                            if (general.IsBitSet(_ram.Zone[Z].sensibilita, 7))
                            {
                                i = 1;
                            }
                            // There are 55 values: 12 zone and terminal values, 30 area bits, 12
                            // option bits and Z, matching the 30-zone columns one for one.
                            ultraDataSource1.Rows.Add(
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[Z].descrizione,
                                _ram.Descrizioni.fisici[Z].descrizione,
                                _ram.Zone[Z].tipo_zona,
                                _ram.Terminali[Z].bilanciamento,
                                _ram.Zone[Z].cicli,
                                TapparellaInerziale(_ram.Terminali[Z].livelli_1),
                                durata,
                                _DURATA_SENS,
                                sensibilita,
                                i,
                                impulsi,
                                general.IsBitSet32(_ram.Zone[Z].Aree, 0),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 1),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 2),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 3),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 4),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 5),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 6),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 7),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 8),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 9),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 10),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 11),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 12),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 13),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 14),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 15),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 16),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 17),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 18),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 19),
								general.IsBitSet32(_ram.Zone[Z].Aree, 20),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 21),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 22),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 23),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 24),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 25),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 26),
								general.IsBitSet32(_ram.Zone[Z].Aree, 27),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 28),
                                general.IsBitSet32(_ram.Zone[Z].Aree, 29),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 0),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 1),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 2),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 3),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 4),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 5),
                                general.IsBitSet(_ram.Zone[Z].opzioni1, 6),
                                Z);
                            // The grid row index is taken before any paired row is added, as in
                            // the 10-zone case.
                            indice = dgZone.Rows.Count - 1;
                            // The lookup gets the same firmware and model as in the other cases,
                            // and the ordinals it returns go straight into the next call.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, (byte)_Cliente.Modello, (Int16)Z, ref ordbrd, ref ordpun, ref ordzt);
                            // The grid row index passed here belongs to the physical terminal's
                            // row, because the paired row has not yet been added.
                            InizializzaTapparelle(ordbrd, ordpun, ordzt, _ram.Terminali[Z].tipo_term, indice);
                        }
                        // A type 3 terminal's paired zone again takes the row after the physical
                        // one, with "-" in the terminal-specific columns.
                        if (_ram.Terminali[Z].tipo_term == 3)
                        {
                            // The area arguments run from bit 0 to bit 29 of the paired zone's
                            // Aree, and _ID gets Z + MAX_NUM_TERMINALI_LOGICI.
                            ultraDataSource1.Rows.Add(
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[Z + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                _ram.Descrizioni.fisici[Z].descrizione + "D",
                                _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                "-",
                                _ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
								general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26),
								general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28),
                                general.IsBitSet32(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                general.IsBitSet(_ram.Zone[Z + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                Z + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                    // The header line count matches the other two cases, so all three layouts use
                    // the same header height.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    #endregion 30 zone
                    // The region marker ahead of this break does not affect compilation, so
                    // control leaves this case just as it does in the others.
                    break;
            }

            #region Proprieta Generali

            // Groups are created after the data source columns exist, because every group lookup
            // below is by column key. A key that was never added for the current model would not
            // resolve.
            UltraGridGroup descrizione = dgZone.DisplayLayout.Bands[0].Groups.Add("descrizione", "");
            // Both the descrizione and ini groups have empty captions. ini takes the nine columns
            // from _TIPO to _IMPULSI: zone type, balancing, cycles and the mode-dependent terminal
            // values.
            UltraGridGroup ini = dgZone.DisplayLayout.Bands[0].Groups.Add("ini", "");
            // Columns are added to each group in the same order they were created in the data
            // source, so the grid shows them in that order within the group.
            descrizione.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            descrizione.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            descrizione.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
            // The duration and sensitivity columns, with their unit columns, sit in the ini group
            // next to _TAPP_IN, whose value decided what they show.
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
            ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

            // Every model has at least ten areas, so _AREA1 to _AREA10 are grouped
            // unconditionally. The extra area columns are added per model below and must match the
            // columns created in the first switch.
            UltraGridGroup aree = dgZone.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
            // The area group's caption comes from the global string table through CercaStringa,
            // like the other captions set below.
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
            aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
            // This switch adds only the area columns beyond the common ten, so its branches must
            // list the same keys the first switch created for each model.
            switch (_Cliente.Modello)
            {
                // The 10-zone layout has nothing to add, because _AREA1 to _AREA10 are already in
                // the group.
                case (byte)ZB.CENTRALE_10_ZONE:
                    break;
                case (byte)ZB.CENTRALE_20_ZONE:
                    // For the 20-zone model, _AREA11 to _AREA20 join the group in order, after
                    // _AREA10.
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    break;
                case (byte)ZB.CENTRALE_30_ZONE:
                    // For the 30-zone model, _AREA11 to _AREA30 join the group in order, matching
                    // the 55-column layout.
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
                    aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);
                    break;
            }

            // The opzioni group gets its own caption from the string table, and its columns do not
            // depend on the model.
            UltraGridGroup opzioni = dgZone.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0));
            // The option columns are grouped in the order they were filled: opzioni bits 0 to 4,
            // then opzioni1 bits 0 to 6.
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
            opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);

            // Value lists turn the stored unit flags and codes into display text. The cells hold
            // raw numbers or "-", so any value not in the list is shown as stored.
            dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
            // The _UDM_DURATA_SENS cells hold 0 or 1 from bit 7 of durata in mode 0, or "-"
            // otherwise. This list, built by GetUDMDurataZonaGenerica, is separate from the one
            // given to _UDM_TEMPO.
            dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

            // _TIPO is the only editable column turned into a drop-down list, so zone types are
            // picked from the GetTipoZona list instead of typed.
            dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

            // _BILANCIAMENTO and _TAPP_IN are read-only, so their drop-down lists show the stored
            // code as text rather than offering an edit.
            dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

            // The _TAPP_IN cells hold the value TapparellaInerziale returned, shown through the
            // GetTappIn list.
            dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

            // Area and option cells hold the bool results of IsBitSet, and the CheckBox style
            // displays them as ticks.
            dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
            // ColumnStyle here is the grid's enum through the using alias. System.Windows.Forms,
            // which is also imported, has a ColumnStyle type of its own.
            dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
            // This switch mirrors the grouping switch above and styles the same extra area columns
            // for each model.
            switch (_Cliente.Modello)
            {
                // In the 10-zone model the common ten area columns are already styled.
                case (byte)ZB.CENTRALE_10_ZONE:
                    break;
                case (byte)ZB.CENTRALE_20_ZONE:
                    // In the 20-zone model, _AREA11 to _AREA20 hold bools from IsBitSet32 as well,
                    // so they get the same checkbox style.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
                    break;
                case (byte)ZB.CENTRALE_30_ZONE:
                    // In the 30-zone model, all twenty extra area columns up to _AREA30 get the
                    // checkbox style.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.CheckBox;
                    break;
            }

            // Each option column gets the checkbox style. Unlike the area columns, their count
            // does not depend on the model.
            dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
            dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;

            // Captions come from CercaStringa against _datiglob.StringheGlobali. _TIPO and
            // _TAPP_IN share the first argument 9303 and differ only in the third, 111 versus 101.
            // Columns not captioned here keep their key as the header caption.
            dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
            dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);
            dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
            dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0);
            dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
            // _ID is hidden but still holds the zone index for each row, including the offset
            // index used for paired rows.
            dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            // The eight read-only columns filled from terminal data are shaded LightSteelBlue,
            // which sets them apart from the editable zone columns. _DETTAGLIO, also read-only, is
            // left unshaded.
            dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            // The editable description is limited to 16 characters in the grid.
            dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // The image column gets an empty header caption, so its header shows no key text.
            dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // The detail column shows the same image from imageListVarie in every row, with a hand
            // cursor to mark it as clickable.
            dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            // The image is centred horizontally in every detail cell.
            dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            #endregion proprieta generali

            #region ridimensiona colonne

            // Column sizing runs after all the columns have been grouped and styled, and it is
            // keyed on the same model value.
            RidimensionaColonneZone_10_20(_Cliente.Modello);

            // The draw filter is given the same data and model it needs to draw the headers for
            // this layout.
            dgZone.DrawFilter = new HeaderDrawZone(_datiglob, _ram, _Cliente.Modello);

            #endregion ridimensiona colonne
        }

        /// <summary>
        /// Panel models by their area count, as _Cliente.Modello holds them. Values inferred from
        /// general.InizializzaVariabili_31/_5: model 0 has SIZE_DATAMESS (10) areas, model 1 has 20
        /// and model 2 has 30 (model 3 also has 30 and is not named here).
        /// </summary>
        private enum ZB : byte
        {
            /// <summary>
            /// Model 0 selects the 35-column layout and the first branch of each switch in
            /// CreaRiepilogoZone_10_20.
            /// </summary>
            CENTRALE_10_ZONE = 0,
            /// <summary>
            /// Model 1 selects the 45-column layout, which adds _AREA11 to _AREA20.
            /// </summary>
            CENTRALE_20_ZONE = 1,
            /// <summary>
            /// Model 2 selects the 55-column layout, up to _AREA30. A Modello value outside these
            /// three matches no case in any of the switches.
            /// </summary>
            CENTRALE_30_ZONE = 2
        }
    }
}
