/*
 * Moves timer schedules, astronomical clock settings, dimmer output scenarios and event records
 * between the shared general.Tag_RAM_Globale structure and the device memory areas named in
 * mappaRam, using read_d_d and write_d_d, where a return value of 0 is treated as success. Each
 * read method unpacks a byte buffer into the structure at fixed offsets, and each write method
 * packs the same fields back in the same order, so a read and a write of one area must keep an
 * identical layout. Several methods take quale, which is either general.LEGGI_TUTTI for the whole
 * table or the index of one record. The firmware dispatchers look at the first three characters of
 * _Firmware and currently send every version to the _40 variants.
 */
using System;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Creates the object without setting any state; the memory access helpers and firmware
        /// string it uses are members of the partial class.
        /// </summary>
        public MemoryCopy()
        {
        }

        /// <summary>
        /// Loads timer schedules and astro watch settings into _ram, either every record when quale
        /// is general.LEGGI_TUTTI or only record quale. Each timer record is MAX_NUM_DATI_TIMERS
        /// bytes: 8 bytes per weekday (hours on/on2/off/off2, then minutes on/on2/off/off2), 8
        /// bytes per exception, then a 4-byte little-endian Aree. Astro records hold two Int32
        /// offsets. Longitude and latitude follow the astro table as two doubles. Returns false,
        /// without writing into _ram, if any needed read fails; otherwise returns true.
        /// </summary>
        public Boolean LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte RW;
            byte RW1;
            byte RW2;
            int i;
            int x;
            // The read results start at 255, a non-zero value, so a read that is skipped because
            // an earlier one failed still makes the success test below fail.
            RW = 255;
            RW1 = 255;
            RW2 = 255;
            int j;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                // Holds the whole astro table (MAX_NUM_STRUCT_ASTRO_WATCH bytes, since (n - 1) + 1
                // is n) plus 16 bytes for the two doubles longitude and latitude stored after it.
                byte[] buffer2 = new byte[16 + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1];
                RW = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255);
                // The astro area is read only if the timer read succeeded.
                if (RW == 0)
                    RW1 = read_d_d(ref buffer2, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), mappaRam.exf_prg_astro_watch, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), 255);
                if (RW == 0 && RW1 == 0)
                {
                    uint valore;
                    for (j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        // x is the byte offset inside the current timer record and restarts at 0
                        // for each timer; the record itself starts at j * MAX_NUM_DATI_TIMERS.
                        x = 0;
                        for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                        {
                            // Each weekday takes 8 consecutive bytes, so, for example, weekday 1
                            // of timer 0 begins at offset 8.
                            _ram.Timers[j].week_days[i].h_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_on2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_off2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_on2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_off2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                        }
                        // Exception entries follow straight after the last weekday, 8 bytes each:
                        // start month and day, stop month and day, then on hour, on minute, off
                        // hour and off minute.
                        for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                        {
                            _ram.Timers[j].exceptions[i].mese_start = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno_start = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].mese_stop = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno_stop = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.h_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.min_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.h_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.min_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                        }
                        try
                        {
                            // Aree is built little-endian from the 4 bytes after the exceptions.
                            // For example, the bytes 0x03, 0x02, 0x01, 0x00 give 0x00010203. Any
                            // exception thrown here is caught and ignored, so Aree keeps its
                            // earlier value.
                            valore = (uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x] + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 1] << 8) + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 2] << 16) + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 3] << 24);
                            _ram.Timers[j].Aree = System.Convert.ToUInt32(valore);
                        }
                        catch (Exception ex)
                        {
                        }
                        // Keeps x at the end of the record; x is reset for the next timer anyway.
                        x += 4;
                    }
                    x = 0;
                    for (j = 0; j < general.MAX_NUM_ASTRO_WATCH; j++)
                    {
                        try
                        {
                            // Astro record j begins at j * MAX_NUM_DATI_ASTRO_WATCH. The sunset
                            // offset is at byte 0 and the sunrise offset at byte 4. Both are read
                            // with BitConverter in the machine's byte order.
                            _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset = System.BitConverter.ToInt32(buffer2, System.Convert.ToInt32(j * general.MAX_NUM_DATI_ASTRO_WATCH));
                            _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise = System.BitConverter.ToInt32(buffer2, System.Convert.ToInt32(j * general.MAX_NUM_DATI_ASTRO_WATCH + 4));
                        }
                        catch (Exception ex)
                        {
                            // If either Int32 cannot be read from the buffer, both offsets of this
                            // record are set to 100000 and the loop moves on to the next record.
                            _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset = 100000;
                            _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise = 100000;
                        }
                        x += 8;
                    }
                    // Longitude starts right after the astro table at offset
                    // MAX_NUM_STRUCT_ASTRO_WATCH, and latitude starts 8 bytes later.
                    _ram.AstroWatch.lon = System.BitConverter.ToDouble(buffer2, mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH);
                    _ram.AstroWatch.lat = System.BitConverter.ToDouble(buffer2, (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 8);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record mode uses three buffers: one timer record, one astro record, and
                // the 16 bytes of shared coordinates.
                byte[] buffer3 = new byte[(int)general.MAX_NUM_DATI_TIMERS];
                byte[] buffer4 = new byte[(int)general.MAX_NUM_DATI_ASTRO_WATCH];
                byte[] buffer5 = new byte[16];
                // Record quale is read from its own offset. For example, with an 8-byte astro
                // record, quale 2 starts 16 bytes after exf_prg_astro_watch, and timer record 2
                // starts 2 * MAX_NUM_DATI_TIMERS bytes after exf_prg_timers.
                RW = read_d_d(ref buffer3, general.MAX_NUM_DATI_TIMERS, mappaRam.exf_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 255);
                if (RW == 0)
                    RW1 = read_d_d(ref buffer4, general.MAX_NUM_DATI_ASTRO_WATCH, mappaRam.exf_prg_astro_watch + quale * general.MAX_NUM_DATI_ASTRO_WATCH, general.MAX_NUM_DATI_ASTRO_WATCH, 255);
                // The coordinates are read from exf_prg_astro_watch + MAX_NUM_STRUCT_ASTRO_WATCH,
                // the same place the full-table read takes them from, and only if both earlier
                // reads succeeded.
                if (RW == 0 && RW1 == 0)
                    RW2 = read_d_d(ref buffer5, 16, System.Convert.ToInt32(mappaRam.exf_prg_astro_watch + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1), 16, 255);
                if (RW == 0 && RW1 == 0 && RW2 == 0)
                {
                    uint valore2;
                    // The unpacking below follows the same byte order as the full-table loop, but
                    // the offsets are relative to a buffer that holds only this one record.
                    x = 0;
                    for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                    {
                        _ram.Timers[quale].week_days[i].h_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_on2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_off2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_on2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_off2 = buffer3[x];
                        x++;
                    }
                    for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                    {
                        _ram.Timers[quale].exceptions[i].mese_start = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno_start = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].mese_stop = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno_stop = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.h_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.min_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.h_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.min_off = buffer3[x];
                        x++;
                    }
                    // Unlike the full-table path, this Aree assembly is not in a try block, so an
                    // exception here leaves the method.
                    valore2 = (uint)buffer3[x] + ((uint)buffer3[x + 1] << 8) + ((uint)buffer3[x + 2] << 16) + ((uint)buffer3[x + 3] << 24);
                    _ram.Timers[quale].Aree = System.Convert.ToUInt32(valore2);
                    x += 4;
                    try
                    {
                        _ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = System.BitConverter.ToInt32(buffer4, 0);
                        _ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = System.BitConverter.ToInt32(buffer4, 4);
                    }
                    catch (Exception ex)
                    {
                        // If either offset cannot be read, both offsets of record quale are set to
                        // 100000, the same as in the full-table path.
                        _ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = 100000;
                        _ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = 100000;
                    }
                    // Longitude and latitude are shared by all records, so reading a single record
                    // also reloads both.
                    _ram.AstroWatch.lon = System.BitConverter.ToDouble(buffer5, 0);
                    _ram.AstroWatch.lat = System.BitConverter.ToDouble(buffer5, 8);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes timer schedules and astro watch settings from _ram to device memory, either
        /// everything when quale is general.LEGGI_TUTTI or only record quale. It packs bytes in
        /// exactly the order LeggiTimer unpacks them: per timer, weekdays, then exceptions, then a
        /// 4-byte little-endian Aree; per astro record, two Int32 offsets; after the astro table,
        /// longitude and latitude as doubles. Returns true only if every write performed succeeds.
        /// </summary>
        public Boolean ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int x;
            byte[] buffer;
            byte[] buffer2;
            byte[] buffer3;

            int i;
            int var;
            x = 0;
            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                // Sized as the full astro table plus 16 bytes for longitude and latitude, matching
                // the read buffer in LeggiTimer. buffer3 is reused below as scratch space for
                // BitConverter output.
                buffer2 = new byte[16 + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1];
                buffer3 = null;

                int j;
                for (j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    // The offset restarts for each timer, and record j is written at j *
                    // MAX_NUM_DATI_TIMERS, so timers are packed back to back with no gap.
                    x = 0;
                    for (var = 0; var < general.MAX_NUM_DAYSOFWEEK; var++)
                    {
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_on2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_off2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_on2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_off2;
                        x++;
                    }
                    for (var = 0; var < general.MAX_NUM_EXCEPTIONS; var++)
                    {
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].mese_start;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno_start;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].mese_stop;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno_stop;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.h_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.min_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.h_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.min_off;
                        x++;
                    }
                    // Aree is split least significant byte first. For example, 0x00010203 is
                    // written as 0x03, 0x02, 0x01, 0x00, which the read side joins back into the
                    // same value.
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)_ram.Timers[j].Aree;
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 8);
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 16);
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 24);
                    x++;
                }
                for (j = 0; j < general.MAX_NUM_ASTRO_WATCH; j++)
                {
                    // Each offset is turned into 4 bytes in the machine's byte order, the same
                    // order BitConverter.ToInt32 reads back. Bytes 0–3 of the record hold the
                    // sunset offset, and bytes 4–7 hold the sunrise offset.
                    buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset);
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH] = buffer3[0];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 1] = buffer3[1];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 2] = buffer3[2];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 3] = buffer3[3];
                    buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise);
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 4] = buffer3[0];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 5] = buffer3[1];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 6] = buffer3[2];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 7] = buffer3[3];
                }
                buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.lon);
                for (i = 0; i < 8; i++)
                {
                    // (n - 1) + 1 is MAX_NUM_STRUCT_ASTRO_WATCH, so longitude occupies the 8 bytes
                    // just after the astro table, and latitude occupies the next 8.
                    buffer2[(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + i] = buffer3[i];
                }
                buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.lat);
                for (i = 0; i < 8; i++)
                {
                    buffer2[(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 8 + i] = buffer3[i];
                }
                // The return value is true only if both the timer write and the astro/coordinate
                // write succeed.
                bool timersOk = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255) == 0;
                // The write call is on the left of &&, so the astro and coordinate area is always
                // written, even when the timer write has already failed.
                if (write_d_d(buffer2, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), mappaRam.exf_prg_astro_watch, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), 255) == 0 && timersOk)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record mode fills one timer record, one astro record, and the 16-byte
                // coordinate block, each at the offset for quale that LeggiTimer reads from.
                byte[] buffer4 = new byte[(int)general.MAX_NUM_DATI_TIMERS];
                byte[] buffer5 = new byte[(int)general.MAX_NUM_DATI_ASTRO_WATCH];
                byte[] buffer6 = new byte[16];
                byte[] buffer7 = null;
                // Offsets here are relative to the one-record buffer, so they start at 0 rather
                // than at quale * MAX_NUM_DATI_TIMERS; the record address is added when the buffer
                // is written.
                x = 0;
                for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                {
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_on2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_off2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_on2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_off2;
                    x++;
                }
                for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                {
                    buffer4[x] = _ram.Timers[quale].exceptions[i].mese_start;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno_start;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].mese_stop;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno_stop;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.h_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.min_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.h_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.min_off;
                    x++;
                }
                // Same least-significant-first split of Aree as in the full-table path.
                buffer4[x] = (byte)_ram.Timers[quale].Aree;
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 8);
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 16);
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 24);
                x++;
                // buffer7 receives the 4 bytes of each Int32 offset in turn, which are copied into
                // positions 0–3 and 4–7 of the astro record.
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset);
                buffer5[0] = buffer7[0];
                buffer5[1] = buffer7[1];
                buffer5[2] = buffer7[2];
                buffer5[3] = buffer7[3];
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise);
                buffer5[4] = buffer7[0];
                buffer5[5] = buffer7[1];
                buffer5[6] = buffer7[2];
                buffer5[7] = buffer7[3];
                // The results of these two writes are kept. The return value is true only if
                // they and the coordinate write all succeed.
                bool recordOk = write_d_d(buffer4, general.MAX_NUM_DATI_TIMERS, mappaRam.exf_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 255) == 0;
                // The write is evaluated before && recordOk, so the astro record is written even
                // if the timer record write failed.
                recordOk = write_d_d(buffer5, general.MAX_NUM_DATI_ASTRO_WATCH, mappaRam.exf_prg_astro_watch + quale * general.MAX_NUM_DATI_ASTRO_WATCH, general.MAX_NUM_DATI_ASTRO_WATCH, 255) == 0 && recordOk;
                // The coordinates are packed after both record writes. They are shared by every
                // record, so writing any single record also rewrites longitude and latitude.
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.lon);
                for (i = 0; i < 8; i++)
                {
                    buffer6[i] = buffer7[i];
                }
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.lat);
                for (i = 0; i < 8; i++)
                {
                    buffer6[8 + i] = buffer7[i];
                }
                // Writes the 16 coordinate bytes to exf_prg_astro_watch +
                // MAX_NUM_STRUCT_ASTRO_WATCH. This write is attempted whatever the results of the
                // two earlier writes were.
                if (write_d_d(buffer6, 16, System.Convert.ToInt32(mappaRam.exf_prg_astro_watch + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1), 16, 255) == 0 && recordOk)
                {
                    return true;
                }
                else
                {

                    return false;
                }
            }
        }



        /// <summary>
        /// Reads the dimmer output scenario table in a single read and unpacks it into
        /// _ram.uscite_dimmer_eventi. Each entry is 3 bytes: a little-endian ushort output number,
        /// then a value byte. Returns false if the read does not return 0 or if any exception
        /// occurs while unpacking.
        /// </summary>
        public bool LeggiScenariUsciteDimming_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] tmp1;
            int j, i;

            tmp1 = new byte[3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];

            try
            {
                if (0 == read_d_d(ref tmp1, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255))
                {
                    // The loops run over _N_DIMMER_STRUCTS and _N_OUT_DIMMER, while the byte
                    // offsets use general.N_OUT_DIMMER as the stride between structures.
                    for (i = 0; i < _N_DIMMER_STRUCTS; i++)
                    {
                        for (j = 0; j < _N_OUT_DIMMER; j++)
                        {
                            // Entry j of structure i starts at N_OUT_DIMMER * 3 * i + 3 * j. For
                            // example, with 4 outputs per structure, structure 1 output 2 starts
                            // at 12 + 6 = 18. Bytes 18 and 19 form the output number (low byte
                            // first), and byte 20 is the value.
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = (ushort)((tmp1[general.N_OUT_DIMMER * 3 * i + 3 * j]) + (tmp1[general.N_OUT_DIMMER * 3 * i + 3 * j + 1] << 8));
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = tmp1[general.N_OUT_DIMMER * 3 * i + 3 * j + 2];
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses the dimmer scenario reader by the first three characters of _Firmware. Every
        /// version, including "4.0" and "5.0", ends up in LeggiScenariUsciteDimming_40. _Firmware
        /// must have at least three characters, or Substring throws.
        /// </summary>
        public bool LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            bool ret;

            ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                case "5.0":
                    {
                        ret = LeggiScenariUsciteDimming_40(ref _ram);
                        break;
                    }
                default:
                    {
                        ret = LeggiScenariUsciteDimming_40(ref _ram);
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Packs every dimmer structure's Descrizione into a fixed 16-byte slot using MyGetBytes
        /// and writes all slots in one call to AddressSCENUSCITE. Returns true only if that write
        /// returns 0.
        /// </summary>
        public bool ScriviDescrizioniScenariUscite(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding ASCII_Encoding = new System.Text.ASCIIEncoding();
            byte[] buffer;
            byte[] buffer2;
            ushort x;
            byte i;
            buffer = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE];
            buffer2 = new byte[16];
            for (x = 0; x < general.N_DIMMER_STRUCTS; x++)
            {
                // MyGetBytes is asked for exactly 16 bytes, and all 16 are copied. Description x
                // therefore occupies bytes 16 * x to 16 * x + 15; description 2, for example, uses
                // bytes 32–47.
                buffer2 = MyGetBytes(_ram.uscite_dimmer_eventi[x].Descrizione, 16);
                for (i = 0; i < 16; i++)
                {
                    buffer[16 * x + i] = buffer2[i];
                }
            }
            if (write_d_d(buffer, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, AddressSCENUSCITE, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, 255) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Packs the dimmer output scenarios in the same 3-byte layout that
        /// LeggiScenariUsciteDimming_40 reads and writes them in one call. If that succeeds, it
        /// also writes the descriptions.
        /// </summary>
        public bool ScriviScenariUsciteDimming_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer;
            int k, j;

            buffer = new byte[general.N_OUT_DIMMER * 3 * general.N_DIMMER_STRUCTS];
            for (k = 0; k < general.N_DIMMER_STRUCTS; k++)
            {
                for (j = 0; j < general.N_OUT_DIMMER; j++)
                {
                    // The output number is stored low byte first, so 0x0102 becomes 0x02, 0x01,
                    // followed by the value byte.
                    buffer[general.N_OUT_DIMMER * 3 * k + 3 * j] = (byte)_ram.uscite_dimmer_eventi[k].out_dimm_evt[j].uscita;
                    buffer[general.N_OUT_DIMMER * 3 * k + 3 * j + 1] = (byte)(_ram.uscite_dimmer_eventi[k].out_dimm_evt[j].uscita >> 8);
                    buffer[general.N_OUT_DIMMER * 3 * k + 3 * j + 2] = _ram.uscite_dimmer_eventi[k].out_dimm_evt[j].valore;
                }
            }
            if (write_d_d(buffer, general.N_OUT_DIMMER * 3 * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, general.N_OUT_DIMMER * 3 * general.N_DIMMER_STRUCTS, 255) == 0)
            {
                // The descriptions are written only after the table write succeeds. The return
                // value depends only on the table write, not on the result of this call.
                ScriviDescrizioniScenariUscite(ref _ram);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses the dimmer scenario writer from the first three characters of _Firmware. Every
        /// version goes to ScriviScenariUsciteDimming_40, and _Firmware needs at least three
        /// characters.
        /// </summary>
        public bool ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            bool ret;

            ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                case "5.0":
                    {
                        ret = ScriviScenariUsciteDimming_40(ref _ram);
                        break;
                    }
                default:
                    {
                        ret = ScriviScenariUsciteDimming_40(ref _ram);
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Reads event records, either all of them for general.LEGGI_TUTTI or only record quale. In
        /// both cases it also reloads the two output address tables: 16 ushorts for OutAddrOn from
        /// eep_out_add, and 8 ushorts for OutAddrOff from the 16 bytes at eep_out_add + 32.
        /// Multi-byte fields are little-endian. Any exception makes the method return false.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte RW;
            byte RW1;
            byte RW2;
            byte[] buffer = new byte[32];
            byte[] buffer2 = new byte[16];
            byte[] buffer3;
            int i;
            bool retVal = false;
            try {
                if (quale == general.LEGGI_TUTTI)
                {
                    buffer3 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                    // Unlike LeggiTimer, all three reads run one after another without checking
                    // earlier results, and only the combined check below decides whether _ram is
                    // updated.
                    RW = read_d_d(ref buffer3, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255);
                    RW1 = read_d_d(ref buffer, 32, mappaRam.eep_out_add, 32, 255);
                    RW2 = read_d_d(ref buffer2, 16, mappaRam.eep_out_add + 32, 16, 255);
                    if (RW == 0 && RW1 == 0 && RW2 == 0)
                    {
                        for (i = 0; i < 16; i++)
                        {
                            // Pair i of bytes gives address i. For example, bytes 0x34, 0x12 give
                            // 0x1234.
                            _ram.OutAddrOn[i] = (ushort)(buffer[i * 2] + (buffer[i * 2 + 1] << 8));
                        }
                        for (i = 0; i < 8; i++)
                        {
                            _ram.OutAddrOff[i] = (ushort)(buffer2[i * 2] + (buffer2[i * 2 + 1] << 8));
                        }
                        // Event record i starts at i * MAX_NUM_DATI_EVENTI, and the fields below
                        // use bytes 0–26 of it. Widths are mixed: two-byte fields at 0, 2, 4, 10,
                        // 12, 16 and 24, and single bytes elsewhere.
                        for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                        {
                            _ram.evento4[i].numtel_on.num = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                            _ram.evento4[i].numtel_off.num = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 2] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                            _ram.evento4[i].ev_opt.opzioni = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 4] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                            _ram.evento4[i].ev_data.data = buffer3[i * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[i].mess_tipo = buffer3[i * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[i].mess_a = buffer3[i * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[i].mess_b = buffer3[i * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[i].uscita_on = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 10] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                            _ram.evento4[i].uscita_off = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 12] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                            _ram.evento4[i].event_code_att = buffer3[i * general.MAX_NUM_DATI_EVENTI + 14];
                            _ram.evento4[i].event_code_rip = buffer3[i * general.MAX_NUM_DATI_EVENTI + 15];
                            _ram.evento4[i].output_added_on = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 16] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                            _ram.evento4[i].output_added_off = buffer3[i * general.MAX_NUM_DATI_EVENTI + 18];
                            _ram.evento4[i].scelta_sia = buffer3[i * general.MAX_NUM_DATI_EVENTI + 19];
                            _ram.evento4[i].ev_sms.index = buffer3[i * general.MAX_NUM_DATI_EVENTI + 20];
                            _ram.evento4[i].uscita_on_dimmer = buffer3[i * general.MAX_NUM_DATI_EVENTI + 21];
                            _ram.evento4[i].uscita_off_dimmer = buffer3[i * general.MAX_NUM_DATI_EVENTI + 22];
                            _ram.evento4[i].macro_type = buffer3[i * general.MAX_NUM_DATI_EVENTI + 23];
                            _ram.evento4[i].macro_param = (ushort)(buffer3[i * general.MAX_NUM_DATI_EVENTI + 24] + (buffer3[i * general.MAX_NUM_DATI_EVENTI + 25] << 8));
                            _ram.evento4[i].tapp_su_evento = buffer3[i * general.MAX_NUM_DATI_EVENTI + 26];
                        }
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    buffer3 = new byte[general.MAX_NUM_DATI_EVENTI];
                    // Only record quale is read, from eep_eventi + quale * MAX_NUM_DATI_EVENTI, so
                    // the field offsets below are relative to the start of the buffer.
                    RW = read_d_d(ref buffer3, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255);
                    RW1 = read_d_d(ref buffer, 32, mappaRam.eep_out_add, 32, 255);
                    RW2 = read_d_d(ref buffer2, 16, mappaRam.eep_out_add + 32, 16, 255);
                    if (RW == 0 && RW1 == 0 && RW2 == 0)
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(buffer[i * 2] + (buffer[i * 2 + 1] << 8));
                        }
                        for (i = 0; i < 8; i++)
                        {
                            _ram.OutAddrOff[i] = (ushort)(buffer2[i * 2] + (buffer2[i * 2 + 1] << 8));
                        }
                        // Same field layout as the full-table loop above, without the record base
                        // offset.
                        _ram.evento4[quale].numtel_on.num = (ushort)(buffer3[0] + (buffer3[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(buffer3[2] + (buffer3[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(buffer3[4] + (buffer3[5] << 8));
                        _ram.evento4[quale].ev_data.data = buffer3[6];
                        _ram.evento4[quale].mess_tipo = buffer3[7];
                        _ram.evento4[quale].mess_a = buffer3[8];
                        _ram.evento4[quale].mess_b = buffer3[9];
                        _ram.evento4[quale].uscita_on = (ushort)(buffer3[10] + (buffer3[11] << 8));
                        _ram.evento4[quale].uscita_off = (ushort)(buffer3[12] + (buffer3[13] << 8));
                        _ram.evento4[quale].event_code_att = buffer3[14];
                        _ram.evento4[quale].event_code_rip = buffer3[15];
                        _ram.evento4[quale].output_added_on = (ushort)(buffer3[16] + (buffer3[17] << 8));
                        _ram.evento4[quale].output_added_off = buffer3[18];
                        _ram.evento4[quale].scelta_sia = buffer3[19];
                        _ram.evento4[quale].ev_sms.index = buffer3[20];
                        _ram.evento4[quale].uscita_on_dimmer = buffer3[21];
                        _ram.evento4[quale].uscita_off_dimmer = buffer3[22];
                        _ram.evento4[quale].macro_type = buffer3[23];
                        _ram.evento4[quale].macro_param = (ushort)(buffer3[24] + (buffer3[25] << 8));
                        _ram.evento4[quale].tapp_su_evento = buffer3[26];
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
            } catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Chooses the event reader from the first three characters of _Firmware and passes quale
        /// on unchanged. Every version, including "4.0" and "5.0", goes to LeggiEventi_40.
        /// _Firmware needs at least three characters, or Substring throws.
        /// </summary>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;

            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                case "5.0":
                    {
                        ret = LeggiEventi_40(ref _ram, quale);
                        break;
                    }
                default:
                    {
                        ret = LeggiEventi_40(ref _ram, quale);
                        break;
                    }
            }
            return ret;
        }



    }
}
