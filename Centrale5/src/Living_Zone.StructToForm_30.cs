/*
 * Rebuilds the zone grid's data source from the terminal, zone and description tables in _ram,
 * with a column layout chosen by _Cliente.Modello: 10 area columns for model 0, 20 for model 1 and
 * 30 for models 2 and 3. For each physical terminal of type 0, 2 or 3 it turns the sensor mode
 * into duration, sensitivity and pulse columns and adds the row. It then reads that row's index
 * from dgZone, maps the terminal to a device, order and position, and passes all of it to
 * InizializzaTapparelle. A type 3 terminal then gets a second row built from the zone stored
 * MAX_NUM_TERMINALI_LOGICI entries later.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using myLib;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Reads _Cliente.Modello, _Cliente.Firmware and the Terminali, Zone and Descrizioni tables
        /// of _ram, and writes only to ultraDataSource1 and, through InizializzaTapparelle, to the
        /// shutter setup of each normal row. With n shown terminals of type 0 or 2 and d of type 3,
        /// the grid ends with n + 2d rows. For example, 4 plain terminals and 2 doubled ones give 8
        /// rows, of which 6 go through the shutter setup.
        /// </summary>
        private void StructToForm_30()
        {
            // Holds bit 7 of the current zone's sensibilita. It only ever holds 0 or 1, so a byte
            // is enough, while bitDurata is an object so that it can also hold a dash.
            byte bitSensibilita = 0;
            // This is an object so it can hold either a 0/1 flag or "-" for the modes where the
            // duration flag has no meaning.
            object bitDurata = 0;
            // These start at -1 and are filled by reference on each call for a shown terminal.
            short device = -1;
            // ordDevice and posDevice travel with device as one triple. All three go into
            // Trova_Device_OrdDevice_Corrispondente by ref and come out to InizializzaTapparelle
            // in the same order, so swapping any two arguments in either call would mismatch the
            // shutter setup.
            short ordDevice = -1;
            // posDevice is the third value of that triple. Only normal rows use it, because the
            // doubled rows never call the lookup or the shutter setup.
            short posDevice = -1;
            // The rows are cleared first, so calling this again rebuilds the grid rather than
            // appending a second copy.
            ultraDataSource1.Rows.Clear();
            // Declared without a value; in every branch it is read only after dgZone.Rows.Count -
            // 1 has been assigned in the same iteration, which satisfies C# definite assignment.
            // After the clear, the first shown terminal makes Count 1, so its index is 0.
            int indice_riga;
            // centrale 832
            if (_Cliente.Modello == 0)
            {
                // The "-" placeholders are boxed as objects, so one grid column can show either a
                // number or a dash.
                object durataDaVisualizzare = "-";
                // Holds the masked sensitivity as a boxed int, or the dash when
                // TapparellaInerziale gives a value outside 0 to 2, since modes 0, 1 and 2 all
                // overwrite it.
                object Sensibilita = "-";
                // Copied from impulsi without a mask in modes 0, 1 and 2. Unlike duration and
                // sensitivity, no bit of it is split off into a flag column.
                object GestioneImpulsi = "-";
                // Walks every physical terminal slot from 0 to MAX_NUM_TERMINALI_FISICI - 1, and i
                // is also the index into Terminali, Zone and both description tables for the
                // normal row. On this model each normal row carries 36 values: 12 leading columns,
                // 10 area bits, 5 opzioni bits, 7 opzioni1 bits, the index and the opzioni2 bit.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Only terminal types 0, 2 and 3 are shown. Any other type adds no row at all,
                    // so the grid can have fewer rows than MAX_NUM_TERMINALI_FISICI and the row
                    // position is not the terminal index; the index is carried in its own column
                    // instead.
                    if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        // The defaults are reset on every terminal. Without this, a sensor mode
                        // outside 0..2, or mode 1 which leaves the duration untouched, would show
                        // the previous terminal's values.
                        durataDaVisualizzare = "-";
                        Sensibilita = "-";
                        GestioneImpulsi = "-";
                        // TapparellaInerziale returns 0 for a normal sensor, 1 for an inertial
                        // sensor and 2 when the two coincide. With any other result the duration,
                        // sensitivity and pulse columns keep "-".
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            //sensore normale
                            durataDaVisualizzare = _ram.Zone[i].durata & 0x7F;
                            // Masking with 0x7F keeps bits 0 to 6, so the shown sensitivity is 0
                            // to 127. Bit 7 goes to bitSensibilita further down, after all three
                            // mode checks.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            // The pulse setting is read from the zone record at i, the same index
                            // as duration and sensitivity, so all three values of one row come
                            // from one zone.
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            // The flag is set to 0 first and raised only when bit 7 is set, so a
                            // mode 0 zone without that bit never keeps a 1 left by an earlier
                            // terminal.
                            bitDurata = 0;
                            // Example: durata 0x85 shows duration 5 with this flag at 1, while
                            // durata 0x05 shows 5 with the flag at 0.
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                bitDurata = 1;
                        }
                        // For an inertial sensor the duration column stays "-" and the duration
                        // flag is "-" as well.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            //sensore inerziale
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            // Pulse handling is kept in this mode as in mode 0; only the duration
                            // value and its flag are left out.
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            // Assigning the dash here replaces any 0 or 1 that a previous terminal
                            // in mode 0 left in bitDurata.
                            bitDurata = "-";
                        }
                        // In this mode the raw durata is shown without masking, so a value with
                        // bit 7 set shows as 128 or more.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            //le 2 coincidono
                            durataDaVisualizzare = _ram.Zone[i].durata;
                            // Sensitivity is still masked even though duration is not. In every
                            // mode, bit 7 of sensibilita is therefore shown only in the separate
                            // flag column.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            // impulsi is shown in all three modes, so only a mode outside 0 to 2
                            // leaves the pulse column as a dash.
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            // The duration flag is a dash here because bit 7 is already inside the
                            // shown duration. For example, durata 0x85 shows as 133.
                            bitDurata = "-";
                        }
                        // Bit 7 of sensibilita is split off the same way as the duration flag. A
                        // raw 0x83 shows sensitivity 3 with this flag set to 1.
                        bitSensibilita = 0;
                        // This test reads the raw byte, not the masked Sensibilita, and runs for
                        // every shown terminal whatever its sensor mode. The flag column therefore
                        // holds 0 or 1 even when the sensitivity column shows a dash.
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            bitSensibilita = 1;
                        // The number and order of values must match the data source columns for
                        // this model. This model has 10 area columns, bits 0 to 9 of Aree.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durataDaVisualizzare,
                            bitDurata,
                            Sensibilita,
                            bitSensibilita,
                            GestioneImpulsi,
                            general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        // The grid is read right after the data source gets its row, so the last
                        // grid row is taken to be the zone just added. This must stay before the
                        // doubled row is added below, or the shutter setup would land on the "D"
                        // row.
                        indice_riga = dgZone.Rows.Count - 1;
                        // The terminal index is mapped to its device, device order and position
                        // for this firmware and model. The three ref values are reused across
                        // iterations and start at -1.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref posDevice);
                        // The tipo_term value is passed so the shutter setup can treat doubled
                        // terminals apart from plain ones.
                        InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[i].tipo_term, indice_riga);
                    }
                    // This is a separate test, not an else. A type 3 terminal first gets its
                    // normal row above and then its doubled row here, so it yields two consecutive
                    // rows.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // A type 3 terminal also carries a doubled zone, stored at i +
                        // MAX_NUM_TERMINALI_LOGICI in both the zone and logical description
                        // tables. For terminal 5 the second row reads zone 5 +
                        // MAX_NUM_TERMINALI_LOGICI. Balancing, sensor mode, duration, sensitivity
                        // and pulse columns are "-" because those belong to the physical terminal,
                        // whose values are already on the row above. The physical description gets
                        // a "D" suffix to tell the two rows apart. The last-but-one column holds
                        // the doubled index, so edits on this row go back to the doubled zone
                        // record.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-",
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
                            general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
                    }
                }
                // Each model branch returns, so only one layout is ever added to the grid.
                return;
            }
            // centrale 1664
            if (_Cliente.Modello == 1)
            {
                // The rest of this branch follows the same rules as model 0; only the area column
                // count differs.
                object durataDaVisualizzare = "-";
                // These locals are scoped to this branch; the same names in the other model
                // branches are separate variables.
                object Sensibilita = "-";
                object GestioneImpulsi = "-";
                // The loop bound is the same constant for every model, so the model changes only
                // the column layout, not which terminals are visited.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // A terminal of any type other than 0, 2 or 3 fails both this test and the
                    // type 3 test below, so it gets no row of either kind.
                    if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        durataDaVisualizzare = "-";
                        Sensibilita = "-";
                        GestioneImpulsi = "-";
                        // Modes 0, 1 and 2 follow the same rules as the other models. With any
                        // other result the columns keep "-".
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            //sensore normale
                            durataDaVisualizzare = _ram.Zone[i].durata & 0x7F;
                            // Same 0x7F mask as model 0. For example, sensibilita 0xFF shows 127
                            // and also sets the sensitivity flag below.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = 0;
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                bitDurata = 1;
                        }
                        // Mode 1 leaves durataDaVisualizzare at the dash set at the top of this
                        // iteration, so the duration column stays empty for inertial sensors.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            //sensore inerziale
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            //le 2 coincidono
                            durataDaVisualizzare = _ram.Zone[i].durata;
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        // Reset before the test so that the flag reflects only this terminal's
                        // sensibilita and not the previous one's.
                        bitSensibilita = 0;
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            bitSensibilita = 1;
                        // This model has 20 area columns, bits 0 to 19 of Aree. The column count
                        // must match the data source layout set up for this model.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durataDaVisualizzare,
                            bitDurata,
                            Sensibilita,
                            bitSensibilita,
                            GestioneImpulsi,
                            general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            general.IsBitSet32(_ram.Zone[i].Aree, 10),
                            general.IsBitSet32(_ram.Zone[i].Aree, 11),
                            general.IsBitSet32(_ram.Zone[i].Aree, 12),
                            general.IsBitSet32(_ram.Zone[i].Aree, 13),
                            general.IsBitSet32(_ram.Zone[i].Aree, 14),
                            general.IsBitSet32(_ram.Zone[i].Aree, 15),
                            general.IsBitSet32(_ram.Zone[i].Aree, 16),
                            general.IsBitSet32(_ram.Zone[i].Aree, 17),
                            general.IsBitSet32(_ram.Zone[i].Aree, 18),
                            general.IsBitSet32(_ram.Zone[i].Aree, 19),
                            general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        // This must run before the doubled row is added, so the last grid row is
                        // still this terminal's row.
                        indice_riga = dgZone.Rows.Count - 1;
                        // Both conversions are checked: Convert.ToInt16 throws OverflowException
                        // for an index above 32767, and Convert.ToByte does so for a model outside
                        // 0 to 255. Inside this branch the model is always 1.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref posDevice);
                        // Only the normal row is passed to InizializzaTapparelle; the doubled row
                        // added next gets no such call.
                        InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[i].tipo_term, indice_riga);
                    }
                    // Example for this model: the doubled row also carries 46 values, namely 12
                    // leading ones, 20 area bits, 12 option bits, the index and the opzioni2 bit.
                    // That is the same count as the normal row, as the data source layout needs.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The doubled zone is read at i + MAX_NUM_TERMINALI_LOGICI, with 20 area
                        // columns to match the normal row.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-",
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
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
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
                            general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
                    }
                }
                // This return keeps execution from reaching the later model checks.
                return;
            }
            // centrale 3264
            if (_Cliente.Modello == 2)
            {
                // This branch follows the same rules as model 0, with 30 area columns.
                object durataDaVisualizzare = "-";
                // Model 2 widens each row to 56 values: 12 leading columns, 30 area bits, 12
                // option bits, the index and the opzioni2 bit.
                object Sensibilita = "-";
                object GestioneImpulsi = "-";
                // Bits 30 and 31 of Aree are never read in this model or in model 3, so only 30 of
                // the 32 bits reach the grid.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // The set of shown types, 0, 2 and 3, is the same in all four model branches.
                    if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        durataDaVisualizzare = "-";
                        Sensibilita = "-";
                        GestioneImpulsi = "-";
                        // The sensor mode comes from the terminal's livelli_1, not from the zone.
                        // A doubled zone therefore has no mode of its own, and its row shows a
                        // dash in the mode column.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            //sensore normale
                            durataDaVisualizzare = _ram.Zone[i].durata & 0x7F;
                            // In C#, & on a narrower integer produces an int, so the masked value
                            // reaches the grid as an Int32.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            // Assigning the int 0 to the object boxes it. The duration flag column
                            // therefore receives an Int32 in mode 0 but the string "-" in modes 1
                            // and 2.
                            bitDurata = 0;
                            if (general.IsBitSet(_ram.Zone[i].durata, 7))
                                bitDurata = 1;
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            //sensore inerziale
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            //le 2 coincidono
                            durataDaVisualizzare = _ram.Zone[i].durata;
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        bitSensibilita = 0;
                        if (general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                            bitSensibilita = 1;
                        // This model has 30 area columns, bits 0 to 29 of Aree, read with the
                        // 32-bit bit test.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durataDaVisualizzare,
                            bitDurata,
                            Sensibilita,
                            bitSensibilita,
                            GestioneImpulsi,
                            general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            general.IsBitSet32(_ram.Zone[i].Aree, 10),
                            general.IsBitSet32(_ram.Zone[i].Aree, 11),
                            general.IsBitSet32(_ram.Zone[i].Aree, 12),
                            general.IsBitSet32(_ram.Zone[i].Aree, 13),
                            general.IsBitSet32(_ram.Zone[i].Aree, 14),
                            general.IsBitSet32(_ram.Zone[i].Aree, 15),
                            general.IsBitSet32(_ram.Zone[i].Aree, 16),
                            general.IsBitSet32(_ram.Zone[i].Aree, 17),
                            general.IsBitSet32(_ram.Zone[i].Aree, 18),
                            general.IsBitSet32(_ram.Zone[i].Aree, 19),
                            general.IsBitSet32(_ram.Zone[i].Aree, 20),
                            general.IsBitSet32(_ram.Zone[i].Aree, 21),
                            general.IsBitSet32(_ram.Zone[i].Aree, 22),
                            general.IsBitSet32(_ram.Zone[i].Aree, 23),
                            general.IsBitSet32(_ram.Zone[i].Aree, 24),
                            general.IsBitSet32(_ram.Zone[i].Aree, 25),
                            general.IsBitSet32(_ram.Zone[i].Aree, 26),
                            general.IsBitSet32(_ram.Zone[i].Aree, 27),
                            general.IsBitSet32(_ram.Zone[i].Aree, 28),
                            general.IsBitSet32(_ram.Zone[i].Aree, 29),
                            general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        // The row index is taken before any doubled row is appended.
                        indice_riga = dgZone.Rows.Count - 1;
                        // The lookup always takes the physical index i, never the doubled index,
                        // because it runs only for the normal row.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref posDevice);
                        // tipo_term is 0, 2 or 3 here, since this call sits inside the type test.
                        InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[i].tipo_term, indice_riga);
                    }
                    // Example: with MAX_NUM_TERMINALI_LOGICI equal to N, a type 3 terminal 7
                    // yields two rows carrying index 7 and index 7 + N, in that order.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The doubled row uses the same 30 area columns as the normal row so the
                        // column layout matches.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-",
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
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28),
                            general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29),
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
                            general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
                    }
                }
                // For model 2 the test below would also return, since 2 is not 3, so ending here
                // leaves the result unchanged and keeps each branch self-contained.
                return;
            }
            // Any model other than 0 to 3 leaves the grid empty after the clear above.
            if (((_Cliente.Modello != 3)))
                return;
            {
                // centrale 6464
                object durataDaVisualizzare = "-";
                // Model 3 shares the 56-value row and the 30 area bits of model 2; only the branch
                // condition differs.
                object Sensibilita = "-";
                object GestioneImpulsi = "-";
                // The bare block after the guard only scopes these locals; it runs exactly when
                // Modello is 3.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        durataDaVisualizzare = "-";
                        Sensibilita = "-";
                        GestioneImpulsi = "-";
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            // The low seven bits are the duration, and bit 7 becomes the flag
                            // below.
                            durataDaVisualizzare = _ram.Zone[i].durata & 0x7F;
                            // Sensitivity uses the same low seven bits as duration. For example,
                            // sensibilita 0x83 and durata 0x85 give 3 and 5, with both flags set
                            // to 1.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = 0;
                            if (((general.IsBitSet(_ram.Zone[i].durata, 7))))
                                bitDurata = 1;
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            // Mode 1 still shows sensitivity and pulses, and its sensitivity flag
                            // is set below as in any other mode.
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            // The raw durata is shown here, with bit 7 included.
                            durataDaVisualizzare = _ram.Zone[i].durata;
                            Sensibilita = _ram.Zone[i].sensibilita & 0x7F;
                            GestioneImpulsi = _ram.Zone[i].impulsi;
                            bitDurata = "-";
                        }
                        // bitSensibilita is declared once for the whole method, so this reset to 0
                        // must stay ahead of the test.
                        bitSensibilita = 0;
                        if (((general.IsBitSet(_ram.Zone[i].sensibilita, 7))))
                        {
                            // The braces around this single assignment change nothing; the result
                            // equals the form without braces used in the other branches.
                            bitSensibilita = 1;
                        }
                        // The column order must stay identical to the model 2 layout, since this
                        // model uses the same 30 area columns.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[i].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durataDaVisualizzare,
                            bitDurata,
                            Sensibilita,
                            bitSensibilita,
                            GestioneImpulsi,
                            general.IsBitSet32(_ram.Zone[i].Aree, 0),
                            general.IsBitSet32(_ram.Zone[i].Aree, 1),
                            general.IsBitSet32(_ram.Zone[i].Aree, 2),
                            general.IsBitSet32(_ram.Zone[i].Aree, 3),
                            general.IsBitSet32(_ram.Zone[i].Aree, 4),
                            general.IsBitSet32(_ram.Zone[i].Aree, 5),
                            general.IsBitSet32(_ram.Zone[i].Aree, 6),
                            general.IsBitSet32(_ram.Zone[i].Aree, 7),
                            general.IsBitSet32(_ram.Zone[i].Aree, 8),
                            general.IsBitSet32(_ram.Zone[i].Aree, 9),
                            general.IsBitSet32(_ram.Zone[i].Aree, 10),
                            general.IsBitSet32(_ram.Zone[i].Aree, 11),
                            general.IsBitSet32(_ram.Zone[i].Aree, 12),
                            general.IsBitSet32(_ram.Zone[i].Aree, 13),
                            general.IsBitSet32(_ram.Zone[i].Aree, 14),
                            general.IsBitSet32(_ram.Zone[i].Aree, 15),
                            general.IsBitSet32(_ram.Zone[i].Aree, 16),
                            general.IsBitSet32(_ram.Zone[i].Aree, 17),
                            general.IsBitSet32(_ram.Zone[i].Aree, 18),
                            general.IsBitSet32(_ram.Zone[i].Aree, 19),
                            general.IsBitSet32(_ram.Zone[i].Aree, 20),
                            general.IsBitSet32(_ram.Zone[i].Aree, 21),
                            general.IsBitSet32(_ram.Zone[i].Aree, 22),
                            general.IsBitSet32(_ram.Zone[i].Aree, 23),
                            general.IsBitSet32(_ram.Zone[i].Aree, 24),
                            general.IsBitSet32(_ram.Zone[i].Aree, 25),
                            general.IsBitSet32(_ram.Zone[i].Aree, 26),
                            general.IsBitSet32(_ram.Zone[i].Aree, 27),
                            general.IsBitSet32(_ram.Zone[i].Aree, 28),
                            general.IsBitSet32(_ram.Zone[i].Aree, 29),
                            general.IsBitSet(_ram.Zone[i].opzioni, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                            general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                            i,
                            general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                        // This must stay before the doubled row is added so the index points at
                        // this terminal's row.
                        indice_riga = dgZone.Rows.Count - 1;
                        // The model byte passed is 3, so Convert.ToByte cannot fail here.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref posDevice);
                        // The device triple and row index feed the shutter setup the same way as
                        // in models 0 to 2, so any change to the InizializzaTapparelle arguments
                        // has to be made in all four branches.
                        InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[i].tipo_term, indice_riga);
                    }
                    // The doubled row takes the physical description from fisici[i] with "D"
                    // appended, but takes its logical description, type, cycles, areas and options
                    // from the doubled index.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The doubled zone record is at i + MAX_NUM_TERMINALI_LOGICI. Its physical
                        // description gets the "D" suffix.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-",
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
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28),
                           general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29),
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
                           general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
                    }
                }
            }
        }
    }
}
