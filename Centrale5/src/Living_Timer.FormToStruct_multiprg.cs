/*
 * Copies the edited fields of the timer form into several timers of the memory image _ram at once.
 * Two control tables give each weekday's four time boxes and each exception's four boxes. For each
 * index in _TIMER, only controls that Modificato reports as changed are decoded with
 * CodificaStringToTimer into hour, minute, day or month bytes. Changed area checkboxes set or
 * clear bits of that timer's Aree mask. The enum holds the right numbers that impostaLingua
 * checks.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale5
{
    public partial class Living_Timer
    {
        // Rights of the user group that the tool buttons check (inferred: Living_Terminali_3 and Living_SmartLAN
        // give the same read/write and print buttons rights 24 and 25).
        private enum FunzioniCV5 : byte
        {
            /// <summary>
            /// impostaLingua casts these to byte for general.IsAuth: 24 enables both the read and
            /// the write buttons, and 25 enables the print button.
            /// </summary>
            modifica_programmazione = 24,
            stampa_programmazione = 25,
        }

        /// <summary>
        /// Copies the form into every selected timer (_TIMER[0] to _TIMER[_nDev - 1]), writing only the times,
        /// exception dates and areas whose control the user changed (DCampiModificati), with the same coding as
        /// FormToStruct_prg. Day h is week_days[h] with 0 Sunday, as there.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            // Row h holds on 1, off 1, on 2 and off 2 for day h, starting from Sunday. The row
            // index is used directly as the week_days index, so the row order must match.
            UltraMaskedEdit[][] giorni =
            {
                new[] { domOn1, domOff1, domOn2, domOff2 },
                new[] { lunOn1, lunOff1, lunOn2, lunOff2 },
                new[] { marOn1, marOff1, marOn2, marOff2 },
                new[] { merOn1, merOff1, merOn2, merOff2 },
                new[] { gioOn1, gioOff1, gioOn2, gioOff2 },
                new[] { venOn1, venOff1, venOn2, venOff2 },
                new[] { sabOn1, sabOff1, sabOn2, sabOff2 },
            };
            // Row i holds start time, start date, stop time and stop date of exception i, for 15
            // rows.
            UltraMaskedEdit[][] eccezioni =
            {
                new[] { exc1attORA, exc1attDATA, exc1disORA, exc1disDATA },
                new[] { exc2attORA, exc2attDATA, exc2disORA, exc2disDATA },
                new[] { exc3attORA, exc3attDATA, exc3disORA, exc3disDATA },
                new[] { exc4attORA, exc4attDATA, exc4disORA, exc4disDATA },
                new[] { exc5attORA, exc5attDATA, exc5disORA, exc5disDATA },
                new[] { exc6attORA, exc6attDATA, exc6disORA, exc6disDATA },
                new[] { exc7attORA, exc7attDATA, exc7disORA, exc7disDATA },
                new[] { exc8attORA, exc8attDATA, exc8disORA, exc8disDATA },
                new[] { exc9attORA, exc9attDATA, exc9disORA, exc9disDATA },
                new[] { exc10attORA, exc10attDATA, exc10disORA, exc10disDATA },
                new[] { exc11attORA, exc11attDATA, exc11disORA, exc11disDATA },
                new[] { exc12attORA, exc12attDATA, exc12disORA, exc12disDATA },
                new[] { exc13attORA, exc13attDATA, exc13disORA, exc13disDATA },
                new[] { exc14attORA, exc14attDATA, exc14disORA, exc14disDATA },
                new[] { exc15attORA, exc15attDATA, exc15disORA, exc15disDATA },
            };

            // Fields the user did not touch keep each timer's own value. For example, if only
            // lunOn1 was edited, every selected timer gets only week_days[1].h_on and min_on
            // overwritten.
            for (byte t = 0; t < _nDev; t++)
            {
                byte uid = _TIMER[t];
                // Unlike the exception loop, this loop indexes giorni without a length guard, so
                // the constant must not exceed its 7 rows.
                for (byte h = 0; h < general.MAX_NUM_DAYSOFWEEK; h++)
                {
                    UltraMaskedEdit[] g = giorni[h];
                    // One string gives two bytes: with no selector CodificaStringToTimer returns
                    // the hour, and with selector 1 it returns the minute.
                    if (Modificato(g[0])) { _ram.Timers[uid].week_days[h].h_on = CodificaStringToTimer(g[0].Value); _ram.Timers[uid].week_days[h].min_on = CodificaStringToTimer(g[0].Value, 1); }
                    if (Modificato(g[1])) { _ram.Timers[uid].week_days[h].h_off = CodificaStringToTimer(g[1].Value); _ram.Timers[uid].week_days[h].min_off = CodificaStringToTimer(g[1].Value, 1); }
                    if (Modificato(g[2])) { _ram.Timers[uid].week_days[h].h_on2 = CodificaStringToTimer(g[2].Value); _ram.Timers[uid].week_days[h].min_on2 = CodificaStringToTimer(g[2].Value, 1); }
                    if (Modificato(g[3])) { _ram.Timers[uid].week_days[h].h_off2 = CodificaStringToTimer(g[3].Value); _ram.Timers[uid].week_days[h].min_off2 = CodificaStringToTimer(g[3].Value, 1); }
                }

                // Stops at the smaller of the exception count and the 15 control rows.
                for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS && i < eccezioni.Length; i++)
                {
                    UltraMaskedEdit[] e = eccezioni[i];
                    if (Modificato(e[0])) { _ram.Timers[uid].exceptions[i].giorno.h_on = CodificaStringToTimer(e[0].Value); _ram.Timers[uid].exceptions[i].giorno.min_on = CodificaStringToTimer(e[0].Value, 1); }
                    if (Modificato(e[1]))
                    {
                        // Month 1-based in the form, 0-based in the image; 255 (no date) is kept as it is.
                        byte mese = CodificaStringToTimer(e[1].Value, 3);
                        // Selector 2 extracts the day and selector 3 the month from the same date
                        // string.
                        _ram.Timers[uid].exceptions[i].giorno_start = CodificaStringToTimer(e[1].Value, 2);
                        _ram.Timers[uid].exceptions[i].mese_start = mese != byte.MaxValue ? (byte)(mese - 1) : mese;
                    }
                    if (Modificato(e[2])) { _ram.Timers[uid].exceptions[i].giorno.h_off = CodificaStringToTimer(e[2].Value); _ram.Timers[uid].exceptions[i].giorno.min_off = CodificaStringToTimer(e[2].Value, 1); }
                    if (Modificato(e[3]))
                    {
                        byte mese = CodificaStringToTimer(e[3].Value, 3);
                        _ram.Timers[uid].exceptions[i].giorno_stop = CodificaStringToTimer(e[3].Value, 2);
                        _ram.Timers[uid].exceptions[i].mese_stop = mese != byte.MaxValue ? (byte)(mese - 1) : mese;
                    }
                }

                // Each area box's Tag is its bit in the mask, as in FormToStruct_prg.
                foreach (System.Windows.Forms.Control c in gbAree.Controls)
                {
                    // Other controls in gbAree are skipped. Checked sets or clears only this box's
                    // bit, so the other areas' bits stay as they were.
                    if (c is UltraCheckEditor && Modificato(c))
                        _ram.Timers[uid].Aree = myLib.general.SetBit32(_ram.Timers[uid].Aree, System.Convert.ToByte(c.Tag), ((UltraCheckEditor)c).Checked);
                }
            }
        }

        // True when the user changed the control since the form was loaded.
        private bool Modificato(System.Windows.Forms.Control c)
        {
            bool modificato;
            // Lookup is by control Name. A control missing from the dictionary counts as
            // unchanged, so its field is never written.
            return DCampiModificati.TryGetValue(c.Name, out modificato) && modificato;
        }
    }
}
