/*
 * Moves controller settings between the in-memory image _ram and device memory over the serial
 * link: weekly timers, astronomical watch offsets with site coordinates, dimmer output scenarios,
 * and one group of events. Each operation packs or unpacks a flat byte buffer in a fixed field
 * order and passes it to write_d_d or read_d_d with a start address from mappaRam, treating a
 * return of 0 as success. The public entry points without a version suffix pick a layout from the
 * first three characters of the client firmware string and call the matching suffixed method.
 * Transfers show the shared ToolStripProgressBar while they run and hide it afterwards, and failed
 * reads and writes of their own buffers are reported through MessaggioErrore.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
namespace Centrale5
{
public partial class Comm
{
    #region TIMERS
    /// <summary>
    /// Writes timer programs in the layout that ScriviTimer selects for firmware 1.0, 2.0 and 3.0.
    /// When quale equals general.LEGGI_TUTTI, every timer is packed into one buffer and sent in a
    /// single write starting at mappaRam.exf_prg_timers. Any other value is used directly as an
    /// index into _ram.Timers, and only that timer's record is sent, at its own offset inside the
    /// same area. Returns true only when write_d_d returns 0.
    /// </summary>
    public Boolean ScriviTimer_10_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
    {
        byte toRet = 255;
        int addr = 0;
        byte[] buffer;

        // A PortaSeriale of 255 ends the call before the progress bar is shown or any byte is
        // packed, and no error message is raised.
        if (PortaSeriale == 255) return false;
        if (quale == general.LEGGI_TUTTI)
        {
            // scrivo tutti

            buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            

            // Each timer owns a slot of general.MAX_NUM_DATI_TIMERS bytes starting at
            // contatoreTimer * MAX_NUM_DATI_TIMERS, so timer 2 begins at 2 * MAX_NUM_DATI_TIMERS.
            // addr is reset to 0 for each timer, so it counts bytes within the slot. The buffer is
            // sized by mappaRam.MAX_NUM_STRUCT_TIMERS, which must be at least MAX_NUM_TIMERS times
            // the slot size, or the indexing throws IndexOutOfRangeException.
            for (byte contatoreTimer = 0; contatoreTimer < general.MAX_NUM_TIMERS; contatoreTimer++)
            {
                addr = 0;
                // Each weekday contributes 8 bytes: the two on hours and the two off hours come
                // first, then the matching minutes, rather than hour-minute pairs. If
                // MAX_NUM_DAYSOFWEEK is 7, this weekly part fills the first 56 bytes of the slot.
                for (byte conta = 0; conta < general.MAX_NUM_DAYSOFWEEK; conta++)
                {
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_on2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_off2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_on2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_off2; addr++;
                }
                // Each exception adds 8 more bytes: start month and day, stop month and day, then
                // the on and off time of its giorno entry. Unlike a weekday, giorno holds a single
                // on/off pair and alternates hour and minute.
                for (byte contaExceptions = 0; contaExceptions < general.MAX_NUM_EXCEPTIONS; contaExceptions++)
                {
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].mese_start; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno_start; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].mese_stop; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno_stop; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.h_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.min_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.h_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.min_off; addr++;
                }
                // Aree goes out little-endian in four bytes: the low byte first, then the value
                // shifted right by 8, 16 and 24, so 0x00010203 becomes 03, 02, 01, 00. Together
                // with 8 bytes per weekday and 8 per exception, these must fit in
                // MAX_NUM_DATI_TIMERS, because slots are laid end to end.
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)_ram.Timers[contatoreTimer].Aree; addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 8); addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 16); addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 24); addr++;

            }
            // The bar runs from 0 to 2. It reaches 1 once the buffer is built and 2 after the
            // write returns, then it is hidden before the result is checked, so it also disappears
            // when the write fails.
            pb1.Value = 1;
            // The whole timer area is written in one call from mappaRam.exf_prg_timers. A nonzero
            // result is handed unchanged to MessaggioErrore as the error code.
            toRet = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255, 0, PortaSeriale);
            pb1.Value = 2;
            pb1.Visible = false;
            if (toRet == 0) return true; else { MessaggioErrore(toRet, 1); return false; }
        }
        else
        {

            // Single-timer path: the buffer holds one slot and addr indexes it directly. quale
            // must be a valid index into _ram.Timers; an out-of-range value throws during packing,
            // before anything is sent.
            buffer = new byte[general.MAX_NUM_DATI_TIMERS];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            
            addr = 0;
            // Uses the same byte order as the all-timers branch, so a slot written here matches
            // one written by a full save.
            for (byte conta = 0; conta < general.MAX_NUM_DAYSOFWEEK; conta++)
            {
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_on; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_on2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_off; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_off2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_on; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_on2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_off; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_off2; addr++;
            }
            for (byte contaExceptions = 0; contaExceptions < general.MAX_NUM_EXCEPTIONS; contaExceptions++)
            {
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].mese_start; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno_start; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].mese_stop; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno_stop; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.h_on; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.min_on; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.h_off; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.min_off; addr++;
            }
            buffer[addr] = (byte)_ram.Timers[quale].Aree; addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 8); addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 16); addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 24); addr++;

            
            pb1.Value = 1;
            // The destination is shifted by quale whole slots; for example, quale 3 writes to
            // exf_prg_timers + 3 * MAX_NUM_DATI_TIMERS. The other timers in device memory are left
            // unchanged.
            toRet = write_d_d(buffer, general.MAX_NUM_DATI_TIMERS, (mappaRam.exf_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 255, 0, PortaSeriale);
            pb1.Value = 2;
            pb1.Visible = false;
            if (toRet == 0) return true; else { MessaggioErrore(toRet, 1); return false; }
        }
    }
    /// <summary>
    /// Writes timers in the layout used for firmware 3.1 and later, together with the astronomical
    /// watch data: a sunset offset and a sunrise offset per watch, plus the longitude and latitude
    /// shared by all watches. Timer quale and astro watch quale are saved together, so both tables
    /// are read with the same index. The method returns true only when every write returns 0; on
    /// any failure, MessaggioErrore receives the fixed code 1 rather than the write result.
    /// </summary>
    public Boolean ScriviTimer_31(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
    {
        byte toRet = 255;
        byte toRetAstro = 255;
        byte toRetAstroCoords = 255;
        int addr = 0;
        byte[] buffer;
        byte[] bufferAstroWatch;
        byte[] bufferAstroCoord;
        byte[] tempVector;

        // As in ScriviTimer_10_30, a port value of 255 returns false at once, with no message and
        // no bar.
        if (PortaSeriale == 255) return false;
        if (quale == general.LEGGI_TUTTI)
        {
            // scrivo tutti

            buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
            // The astro buffer holds the watch table of mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH bytes
            // followed by 16 bytes of coordinates, so a full save sends both in one write.
            bufferAstroWatch = new byte[mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16];
            tempVector = null;
            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar has three steps here: buffer built, timers written, astro data written.
            pb1.Maximum = 3;
            pb1.Value = 0;


            // Timer packing is byte-for-byte the same as in ScriviTimer_10_30, so the timer area
            // keeps one layout across firmware versions.
            for (byte contatoreTimer = 0; contatoreTimer < general.MAX_NUM_TIMERS; contatoreTimer++)
            {
                addr = 0;
                for (byte conta = 0; conta < general.MAX_NUM_DAYSOFWEEK; conta++)
                {
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_on2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].h_off2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_on2; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].week_days[conta].min_off2; addr++;
                }
                for (byte contaExceptions = 0; contaExceptions < general.MAX_NUM_EXCEPTIONS; contaExceptions++)
                {
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].mese_start; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno_start; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].mese_stop; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno_stop; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.h_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.min_on; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.h_off; addr++;
                    buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = _ram.Timers[contatoreTimer].exceptions[contaExceptions].giorno.min_off; addr++;
                }
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)_ram.Timers[contatoreTimer].Aree; addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 8); addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 16); addr++;
                buffer[contatoreTimer * general.MAX_NUM_DATI_TIMERS + addr] = (byte)(_ram.Timers[contatoreTimer].Aree >> 24); addr++;

            }

            // Each watch slot is general.MAX_NUM_DATI_ASTRO_WATCH bytes wide. Bytes 0-3 take the
            // on offset to sunset and bytes 4-7 the off offset to sunrise. Exactly four bytes are
            // copied from each GetBytes result, which is in the machine's byte order, so on
            // little-endian machines this matches the low-byte-first order used for Aree.
            for (byte contaAstroWatch = 0; contaAstroWatch < general.MAX_NUM_ASTRO_WATCH; contaAstroWatch++)
            {
                tempVector = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[contaAstroWatch].astro_on.offset_to_sunset);
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH] = tempVector[0];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH+1] = tempVector[1];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 2] = tempVector[2];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 3] = tempVector[3];

                tempVector = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[contaAstroWatch].astro_off.offset_to_sunrise);
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 4] = tempVector[0];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 5] = tempVector[1];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 6] = tempVector[2];
                bufferAstroWatch[contaAstroWatch * general.MAX_NUM_DATI_ASTRO_WATCH + 7] = tempVector[3];                
            }
            // Longitude and latitude are copied as 8 bytes each, directly after the watch table,
            // longitude first. Longitude therefore starts at byte MAX_NUM_STRUCT_ASTRO_WATCH and
            // latitude at MAX_NUM_STRUCT_ASTRO_WATCH + 8, which is why the buffer has 16 extra
            // bytes.
            tempVector = BitConverter.GetBytes(_ram.AstroWatch.lon);

            for (byte t = 0; t < 8; t++) bufferAstroWatch[mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + t] = tempVector[t];

            tempVector = BitConverter.GetBytes(_ram.AstroWatch.lat);
            for (byte t = 0; t < 8; t++) bufferAstroWatch[mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 8 + t] = tempVector[t];
          
            
            pb1.Value = 1;
            // The astro write is attempted even if the timer write fails, and the bar moves to 2
            // and then 3 between the two calls.
            toRet = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255, 0, PortaSeriale);
            pb1.Value = 2;
            // Writes the watch table and the trailing coordinates in one call from
            // mappaRam.exf_prg_astro_watch, with the length extended by the same 16 bytes used to
            // size the buffer.
            toRetAstro = write_d_d(bufferAstroWatch, Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), mappaRam.exf_prg_astro_watch, Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), 255, 0, PortaSeriale);
            pb1.Value = 3;
            pb1.Visible = false;
            // The two bool tests are combined with a non-short-circuit &. Both codes are already
            // known at this point, so the result is simply true when both are 0.
            if (toRet == 0 & toRetAstro==0) return true; else { MessaggioErrore(1, 1); return false; }
        }
        else
        {

            // For a single timer, the coordinates get their own 16-byte buffer. The one watch slot
            // and the shared coordinates sit at separate addresses, so they need separate writes.
            buffer = new byte[general.MAX_NUM_DATI_TIMERS];
            bufferAstroWatch = new byte[general.MAX_NUM_DATI_ASTRO_WATCH];
            bufferAstroCoord = new byte[16];
            tempVector = null;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 3;
            pb1.Value = 0;

            addr = 0;
            for (byte conta = 0; conta < general.MAX_NUM_DAYSOFWEEK; conta++)
            {
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_on; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_on2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_off; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].h_off2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_on; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_on2; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_off; addr++;
                buffer[addr] = _ram.Timers[quale].week_days[conta].min_off2; addr++;
            }
            for (byte contaExceptions = 0; contaExceptions < general.MAX_NUM_EXCEPTIONS; contaExceptions++)
            {
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].mese_start; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno_start; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].mese_stop; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno_stop; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.h_on; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.min_on; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.h_off; addr++;
                buffer[addr] = _ram.Timers[quale].exceptions[contaExceptions].giorno.min_off; addr++;
            }
            buffer[addr] = (byte)_ram.Timers[quale].Aree; addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 8); addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 16); addr++;
            buffer[addr] = (byte)(_ram.Timers[quale].Aree >> 24); addr++;


            // Watch quale is packed into bytes 0-7 of its own slot, in the same order as in the
            // all-watches branch.
            tempVector = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset);
            bufferAstroWatch[0] = tempVector[0];
            bufferAstroWatch[1] = tempVector[1];
            bufferAstroWatch[2] = tempVector[2];
            bufferAstroWatch[3] = tempVector[3];

            tempVector = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise);
            bufferAstroWatch[4] = tempVector[0];
            bufferAstroWatch[5] = tempVector[1];
            bufferAstroWatch[6] = tempVector[2];
            bufferAstroWatch[7] = tempVector[3];

            pb1.Value = 1;
            toRet = write_d_d(buffer, general.MAX_NUM_DATI_TIMERS, (mappaRam.exf_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS)), general.MAX_NUM_DATI_TIMERS, 255, 0, PortaSeriale);
            pb1.Value = 2;
            // The watch slot goes to exf_prg_astro_watch + quale * MAX_NUM_DATI_ASTRO_WATCH; quale
            // 1, for instance, lands exactly one slot past the table start.
            toRetAstro = write_d_d(bufferAstroWatch, general.MAX_NUM_DATI_ASTRO_WATCH, (mappaRam.exf_prg_astro_watch + (quale * general.MAX_NUM_DATI_ASTRO_WATCH)), general.MAX_NUM_DATI_ASTRO_WATCH, 255, 0, PortaSeriale);
            // The coordinates are rewritten on every single-timer save, to exf_prg_astro_watch +
            // MAX_NUM_STRUCT_ASTRO_WATCH. This is the same address the all-timers branch reaches
            // through the tail of its buffer.
            tempVector = BitConverter.GetBytes(_ram.AstroWatch.lon);
            for (byte t = 0; t < 8; t++) bufferAstroCoord[t] = tempVector[t];
            tempVector = BitConverter.GetBytes(_ram.AstroWatch.lat);
            for (byte t = 0; t < 8; t++) bufferAstroCoord[8 + t] = tempVector[t];
            toRetAstroCoords = write_d_d(bufferAstroCoord, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 255, 0, PortaSeriale);
            pb1.Value = 3;
            pb1.Visible = false;
            // All three writes run before any result is checked, so a failed timer write does not
            // stop the astro writes from being attempted.
            if (toRet == 0 & toRetAstro == 0 & toRetAstroCoords==0) return true; else { MessaggioErrore(1, 1); return false; }
        }
    }
    /// <summary>
    /// Entry point for saving timers; the firmware string of _cliente decides which byte layout is
    /// used.
    /// </summary>
    public Boolean ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
    {
        Boolean toRet = true;
        // "1.0", "2.0" and "3.0" select ScriviTimer_10_30, while "3.1", "4.0", "5.0" and any
        // unlisted prefix fall to ScriviTimer_31. For example, "3.0.2" maps to the older layout
        // and "6.1" to the newer one. A firmware string shorter than three characters makes
        // Substring throw ArgumentOutOfRangeException.
        switch (_cliente.Firmware.Substring(0, 3))
        {
            case "1.0":
            case "2.0":
            case "3.0":
                toRet = ScriviTimer_10_30(ref _ram, quale, ref pb1);            
                break;
            case "3.1":
            case "4.0":
            case "5.0":
                toRet = ScriviTimer_31(ref _ram, quale, ref pb1);
                break;
            default:
                toRet = ScriviTimer_31(ref _ram, quale, ref pb1);
                break;
        }
        return toRet;
    }
    #endregion
    #region USCITE DIMMING
    /// <summary>
    /// Reads every dimmer output scenario in the two-byte layout. For struct t and output y, uscita
    /// is the byte at N_OUT_DIMMER * 2 * t + 2 * y and valore is the byte after it. With an
    /// N_OUT_DIMMER of 8, for instance, struct 1, output 3 reads bytes 22 and 23.
    /// </summary>
    public Boolean LeggiScenariUsciteDimming_10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        byte[] buff;

        // Any exception raised inside, from read_d_d or from indexing, is caught and reported with
        // MessaggioErrore(1, 0), and the method returns false with the bar hidden.
        try
        {
            buff = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];
            // The port check comes after the buffer is allocated but before the bar is shown; it
            // returns false with no message.
            if (PortaSeriale == 255) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = general.N_DIMMER_STRUCTS;
            pb1.Value = 0;
            // Data is copied into _ram only when read_d_d returns 0; on any other result, _ram
            // keeps its previous scenario values.
            if (read_d_d(buff, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale) == 0)
            {

                for (int t = 0; t < general.N_DIMMER_STRUCTS; t++)
                {
                    for (int y = 0; y < general.N_OUT_DIMMER; y++)
                    {
                        _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].uscita = buff[(int)(general.N_OUT_DIMMER * 2 * t) + (2 * y)];

                        _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].valore = buff[(int)(general.N_OUT_DIMMER * 2 * t) + (2 * y) + 1];
                    }
                }
                pb1.Value++;

            }
            else { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
            pb1.Visible = false;
            return true;
        }
        catch { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
    }
    /// <summary>
    /// Three-byte layout used for firmware 3.0 and later: each entry is a 16-bit output number
    /// stored low byte first, followed by the value byte. The entry for struct t, output y starts
    /// at N_OUT_DIMMER * 3 * t + 3 * y.
    /// </summary>
    public Boolean LeggiScenariUsciteDimming_30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        byte[] buff;

        try
        {
            buff = new byte[3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];
            if (PortaSeriale == 255) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = general.N_DIMMER_STRUCTS;
            pb1.Value = 0;
            if (read_d_d(buff, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale) == 0)
            {

                for (int t = 0; t < general.N_DIMMER_STRUCTS; t++)
                {
                    for (int y = 0; y < general.N_OUT_DIMMER; y++)
                    {
                        // Bytes 0x05 then 0x01 give uscita 0x0105, which is 261. The two-byte
                        // layout cannot hold that value.
                        _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].uscita = (ushort)(buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y)] + (buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y) + 1] << 8));

                        _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].valore = buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y) + 2];
                    }
                }
                pb1.Value++;

            }
            else { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
            pb1.Visible = false;
            // Once the dimming data is stored, the scenario descriptions for all entries are also
            // read. The value returned here reflects only the dimming read.
            LeggiDescrizioniScenariUscite(ref _ram, general.LEGGI_TUTTI, ref pb1);
            return true;
        }
        catch { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
    }
    /// <summary>
    /// Firmware "1.0" and "2.0" select the two-byte reader; "3.0" and later, and unknown prefixes,
    /// select the three-byte one. Firmware 3.0 therefore uses the older timer layout but the newer
    /// dimming layout.
    /// </summary>
    public Boolean LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        Boolean toRet = true;
        switch (_cliente.Firmware.Substring(0, 3))
        {
            case "1.0":
            case "2.0":                
                toRet = LeggiScenariUsciteDimming_10_20(ref _ram, ref pb1);
                break;
            case "3.0":
            case "3.1":
            case "4.0":
            case "5.0":
                toRet = LeggiScenariUsciteDimming_30(ref _ram, ref pb1);
                break;
            default:
                toRet = LeggiScenariUsciteDimming_30(ref _ram, ref pb1);
                break;
        }
        return toRet;
    }
          
    
    /// <summary>
    /// Packs the dimmer scenarios in the two-byte layout and writes them all in one call to
    /// mappaRam.exf_out_dimm_evt. It is the inverse of LeggiScenariUsciteDimming_10_20.
    /// </summary>
    public Boolean ScriviScenariUsciteDimming_10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        byte toRet = 255;
        byte[] buff;

        buff = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];
        // Port value 255 returns false before the bar is shown, with no message.
        if (PortaSeriale == 255) return false;
        pb1.Visible = true;
        pb1.Minimum = 0;
        pb1.Maximum = 2;
        pb1.Value = 0;



        for (int t = 0; t < general.N_DIMMER_STRUCTS; t++)
        {
            for (int y = 0; y < general.N_OUT_DIMMER; y++)
            {
                // The (byte) cast keeps only the low 8 bits of uscita, so an output number of 261
                // would be stored as 5 in this layout.
                buff[(int)(general.N_OUT_DIMMER * 2 * t) + (2 * y)] = (byte)(_ram.uscite_dimmer_eventi[t].out_dimm_evt[y].uscita);

                buff[(int)(general.N_OUT_DIMMER * 2 * t) + (2 * y) + 1] = _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].valore;
            }
        }
        pb1.Value = 1;

        // A nonzero write result is passed to MessaggioErrore as the error code.
        toRet = write_d_d(buff, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale);
        pb1.Value = 2;
        pb1.Visible = false;
        if (toRet == 0) return true; else { MessaggioErrore(toRet, 1); return false; }
    }
    /// <summary>
    /// Three-byte counterpart of ScriviScenariUsciteDimming_10_20. uscita goes out low byte then
    /// high byte, followed by valore, mirroring how LeggiScenariUsciteDimming_30 decodes each
    /// entry.
    /// </summary>
    public Boolean ScriviScenariUsciteDimming_30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        byte toRet = 255;
        byte[] buff;

        buff = new byte[3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];
        if (PortaSeriale == 255) return false;
        pb1.Visible = true;
        pb1.Minimum = 0;
        pb1.Maximum = 2;
        pb1.Value = 0;



        for (int t = 0; t < general.N_DIMMER_STRUCTS; t++)
        {
            for (int y = 0; y < general.N_OUT_DIMMER; y++)
            {
                buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y)] = (byte)(_ram.uscite_dimmer_eventi[t].out_dimm_evt[y].uscita);
                buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y) + 1] = (byte)(_ram.uscite_dimmer_eventi[t].out_dimm_evt[y].uscita >> 8);

                buff[(int)(general.N_OUT_DIMMER * 3 * t) + (3 * y) + 2] = _ram.uscite_dimmer_eventi[t].out_dimm_evt[y].valore;
            }
        }
        pb1.Value = 1;

        toRet = write_d_d(buff, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, mappaRam.exf_out_dimm_evt, 3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 255, 0, PortaSeriale);
        pb1.Value = 2;
        pb1.Visible = false;
        // Descriptions are written only after the dimming write succeeds, and the method then
        // returns whatever ScriviDescrizioniScenariUscite returns. A failed dimming write skips
        // the descriptions and reports its own code.
        if (toRet == 0) { if (ScriviDescrizioniScenariUscite(ref _ram, general.LEGGI_TUTTI, ref pb1)) return true; else return false; } else { MessaggioErrore(toRet, 1); return false; }
    }
    public Boolean ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
    {
        Boolean toRet = true;
        // Uses the same firmware split as LeggiScenariUsciteDimming, so data read under one layout
        // is written back under the same layout.
        switch (_cliente.Firmware.Substring(0, 3))
        {
            case "1.0":
            case "2.0":
                toRet = ScriviScenariUsciteDimming_10_20(ref _ram, ref pb1);
                break;
            case "3.0":
            case "3.1":
            case "4.0":
            case "5.0":
                toRet = ScriviScenariUsciteDimming_30(ref _ram, ref pb1);
                break;
            default:
                toRet = ScriviScenariUsciteDimming_30(ref _ram, ref pb1);
                break;
        }
        return toRet;
    }
    #endregion



    /// <summary>
    /// Reads one group of events in the layout for older firmware. general.DeterminaLUBound fills
    /// LB and UB for Gruppo. The whole event table and both output address lists are fetched, but
    /// only events from LB up to, not including, UB are decoded into _ram.evento4, so events
    /// outside the group keep their in-memory values.
    /// </summary>
    public Boolean LeggiGruppoEventi_10_20(ref general.Tag_RAM_Globale _ram, short Gruppo, ref ToolStripProgressBar pb1)
    {
        
            short LB = 0, UB = 0;
            byte toRet = 255, toRet2 = 255, toRet3 = 255;
            byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            // The 16 bytes at eep_out_add go to OutAddrOn, and the 8 bytes that follow them, read
            // from eep_out_add + 16, go to OutAddrOff.
            byte[] outAdd = new byte[16];
            byte[] outRemove = new byte[8];

            if (PortaSeriale == 255) return false;
            general.DeterminaLUBound(Gruppo, ref LB, ref UB);
            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar's range follows the group size, UB - LB + 1, and starts at 1; it advances
            // once per decoded event.
            pb1.Maximum = UB - LB + 1;
            pb1.Value = 1;
            // All three reads are issued before any result is checked, and _ram is changed only
            // when every one of them returns 0.
            toRet = read_d_d(buff, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);

            toRet2 = read_d_d(outAdd, 16, mappaRam.eep_out_add, 16, 255, 0, PortaSeriale);

            toRet3 = read_d_d(outRemove, 8, mappaRam.eep_out_add + 16, 8, 255, 0, PortaSeriale);

            if (toRet == 0 && toRet2 == 0 && toRet3 == 0)
            {
                for (int t = 0; t < 16; t++) _ram.OutAddrOn[t] = outAdd[t];
                for (int t = 0; t < 8; t++) _ram.OutAddrOff[t] = outRemove[t];

                // Each event record is MAX_NUM_DATI_EVENTI bytes wide and starts at t *
                // MAX_NUM_DATI_EVENTI; 23 bytes are decoded from it. The two-byte fields
                // (numtel_on, numtel_off, opzioni and output_added_on) are little-endian, so bytes
                // 0x34 then 0x12 give 0x1234.
                for (int t = LB; t < UB; t++)
                {
                    _ram.evento4[t].numtel_on.num = (ushort)(buff[t * general.MAX_NUM_DATI_EVENTI + 0] + (buff[t * general.MAX_NUM_DATI_EVENTI + 1] << 8));

                    _ram.evento4[t].numtel_off.num = (ushort)(buff[t * general.MAX_NUM_DATI_EVENTI + 2] + (buff[t * general.MAX_NUM_DATI_EVENTI + 3] << 8));

                    _ram.evento4[t].ev_opt.opzioni = (ushort)(buff[t * general.MAX_NUM_DATI_EVENTI + 4] + (buff[t * general.MAX_NUM_DATI_EVENTI + 5] << 8));

                    _ram.evento4[t].ev_data.data = buff[t * general.MAX_NUM_DATI_EVENTI + 6];

                    _ram.evento4[t].mess_tipo = buff[t * general.MAX_NUM_DATI_EVENTI + 7];

                    _ram.evento4[t].mess_a = buff[t * general.MAX_NUM_DATI_EVENTI + 8];

                    _ram.evento4[t].mess_b = buff[t * general.MAX_NUM_DATI_EVENTI + 9];

                    _ram.evento4[t].uscita_on = buff[t * general.MAX_NUM_DATI_EVENTI + 10];

                    _ram.evento4[t].uscita_off = buff[t * general.MAX_NUM_DATI_EVENTI + 11];

                    _ram.evento4[t].event_code_att = buff[t * general.MAX_NUM_DATI_EVENTI + 12];

                    _ram.evento4[t].event_code_rip = buff[t * general.MAX_NUM_DATI_EVENTI + 13];

                    // output_added_on spans offsets 14 and 15, so output_added_off sits at offset
                    // 16 and each later field is one byte further on, up to macro_param at 22.
                    _ram.evento4[t].output_added_on = (ushort)(buff[t * general.MAX_NUM_DATI_EVENTI + 14] + (buff[t * general.MAX_NUM_DATI_EVENTI + 15] << 8));

                    _ram.evento4[t].output_added_off = buff[t * general.MAX_NUM_DATI_EVENTI + 16];

                    _ram.evento4[t].scelta_sia = buff[t * general.MAX_NUM_DATI_EVENTI + 17];

                    _ram.evento4[t].ev_sms.index = buff[t * general.MAX_NUM_DATI_EVENTI + 18];

                    _ram.evento4[t].uscita_on_dimmer = buff[t * general.MAX_NUM_DATI_EVENTI + 19];

                    _ram.evento4[t].uscita_off_dimmer = buff[t * general.MAX_NUM_DATI_EVENTI + 20];

                    _ram.evento4[t].macro_type = buff[t * general.MAX_NUM_DATI_EVENTI + 21];

                    _ram.evento4[t].macro_param = buff[t * general.MAX_NUM_DATI_EVENTI + 22];
                    pb1.Value++;
                }
            }
            else
            {
                // On any failed read, the code reported is the one from the event-table read; the
                // bar is hidden and false is returned with _ram untouched.
                MessaggioErrore(toRet, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
}
}
