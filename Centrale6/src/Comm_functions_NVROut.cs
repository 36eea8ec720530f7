/*
 * Moves NVR-related settings between the in-memory _ram image and the connected board's memory
 * over the serial link, using block transfers through read_d_d and write_d_d at addresses from
 * mappaRam. Each transfer and each Leggi helper returns a status byte in which general.FLAG_FALSE
 * means success. Each public method turns that status into a Boolean, reports the failing code
 * through MessaggioErrore and drives the caller's ToolStripProgressBar. The terminal and
 * NVR-option writers first read the current block from the board, overlay the values held in _ram
 * and send the whole block back, so bytes not taken from _ram keep the board's contents.
 * Multi-byte values are packed and unpacked low byte first.
 */
using System;
using myLib;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Scrive le associazioni per l'invio delle videoverifiche
        /// </summary>
        public Boolean ScriviVideoverifica(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1)
        {
            // ret starts as FLAG_TRUE, a non-success value; both branches overwrite it with
            // write_d_d's status before it is tested.
            Byte ret = general.FLAG_TRUE;
            Int32 i;
            
            // If the serial port is in the FLAG_ERRORE state, the method returns false before
            // touching the progress bar or reporting any error.
            if (PortaSeriale == general.FLAG_ERRORE) return false;

            // LEGGI_TUTTI writes every association in one block transfer; any other quale is taken
            // as the index of one association, and only its record is written.
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer is sized to the whole struct area, so any bytes past the last packed
                // record are sent as zero.
                Byte[] buff = new Byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];

                // The bar runs from FLAG_OFF to FLAG_ON + 1 and jumps to its end once the write
                // returns, whatever the outcome.
                pb1.Visible = true;

                pb1.Minimum = (Int32)general.FLAG_OFF;
                pb1.Maximum = (Int32)general.FLAG_ON + 1;
                pb1.Value = (Int32)general.FLAG_ON;

                // Record i starts at i * MAX_NUM_DATI_VIDEOVERIFICA and uses offsets 0 to 4: event
                // low byte, event high byte, camera, NVR, on/off flag. For example, evento 0x1234
                // is stored as 0x34 followed by 0x12.
                for (i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                {
                    buff[(i * general.MAX_NUM_DATI_VIDEOVERIFICA)] = (Byte)((_ram.videoverifica[i].evento) & 0x00FF);
                    buff[(i * general.MAX_NUM_DATI_VIDEOVERIFICA) + 1] = (Byte)((_ram.videoverifica[i].evento & 0xFF00) >> 8);

                    buff[(i * general.MAX_NUM_DATI_VIDEOVERIFICA) + 2] = _ram.videoverifica[i].telecamera;
                    buff[(i * general.MAX_NUM_DATI_VIDEOVERIFICA) + 3] = _ram.videoverifica[i].nvr;
                    buff[(i * general.MAX_NUM_DATI_VIDEOVERIFICA) + 4] = _ram.videoverifica[i].on_off;
                }

                // The whole area goes out in one write starting at mappaRam.exf_video_trigger; a
                // failure shows up only in the returned status, which is not an exception.
                ret = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = 2;

                // Only FLAG_FALSE counts as success; any other status is passed to MessaggioErrore
                // as the error code.
                if (ret == general.FLAG_FALSE)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ret, general.FLAG_ON);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // The buffer holds exactly one record, packed with the same five-byte layout as
                // the loop above.
                Byte[] buff = new Byte[(Int32)general.MAX_NUM_DATI_VIDEOVERIFICA];
                pb1.Visible = true;

                pb1.Minimum = (Int32)general.FLAG_OFF;
                pb1.Maximum = 2;
                pb1.Value = (Int32)general.FLAG_ON;

                // quale indexes _ram.videoverifica directly and also sets the board address below,
                // so it must be a valid association index.
                buff[0] = (Byte)((_ram.videoverifica[quale].evento) & 0x00FF);
                buff[1] = (Byte)((_ram.videoverifica[quale].evento & 0xFF00) >> 8);

                buff[2] = _ram.videoverifica[quale].telecamera;
                buff[3] = _ram.videoverifica[quale].nvr;
                buff[4] = _ram.videoverifica[quale].on_off;

                // The address is the block start plus quale record strides; with a stride of 5,
                // quale = 3 writes at exf_video_trigger + 15.
                ret = write_d_d(buff, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + general.MAX_NUM_DATI_VIDEOVERIFICA * quale, general.MAX_NUM_DATI_VIDEOVERIFICA, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = 2;

                if (ret == general.FLAG_FALSE)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ret, general.FLAG_ON);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Legge la struttura dei terminali delle centrali di categoria E 
        /// dalla memoria della board del dispositivo collegato
        /// </summary>        
        /// <param name="quale">parametro da leggere (in genere valore 65535, legge tutti i parametri)</param>
        public Boolean LeggiTerminali_NVR(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1, List<int> lista)
        {
            // Every status starts as FLAG_TRUE, so a read skipped after an earlier failure never
            // passes the combined checks below.
            Byte errore1 = general.FLAG_TRUE;
            Byte errore2 = general.FLAG_TRUE;
            Byte errore3 = general.FLAG_TRUE;
            Byte errore4 = general.FLAG_TRUE;
            Byte errore5 = general.FLAG_TRUE;

            Int32 i;
            int indexMinTER, indexMaxTER;

            Byte[] tipologia = null;
            Byte[] buff_descr = null;
            Byte[] buff_zones = null;
            Byte[] dati_cid = null;
            Byte[] opz1_zone = null;

            pb1.Visible = true;

            pb1.Minimum = (Int32)general.FLAG_OFF;
            pb1.Maximum = 2;
            pb1.Value = (Int32)general.FLAG_ON;

            // With LEGGI_TUTTI the whole terminal range is copied into _ram; otherwise only the
            // entries listed in lista are copied, and quale's value is not used further.
            if (quale == general.LEGGI_TUTTI)
            {
                // The five block reads run in order, each only when all earlier ones succeeded, so
                // the first failure stops the chain. The non-short-circuit & does no harm here
                // because every operand is a plain comparison.
                errore1 = LeggiTerminaliLogici(ref tipologia);
                if (errore1 == general.FLAG_FALSE)
                    errore2 = LeggiTerminaliDescr(ref buff_descr);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE))
                    errore3 = LeggiZone(ref buff_zones);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE))
                    errore4 = LeggiContactIDTerm(ref dati_cid);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE))
                    errore5 = LeggiOptZone1(ref opz1_zone);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE))
                {
                    // Data is copied into _ram only when all five reads succeeded, so a failed
                    // read leaves _ram as it was.
                    pb1.Value = 2;
                    // Only indices 1005 to 1204 of the terminal, description and zone tables are
                    // copied.
                    indexMinTER = 1005;
                    indexMaxTER = 1205;

                    for (i = indexMinTER; i < indexMaxTER; i++)
                    {
                        // The terminal type is byte 11 of each MAX_NUM_DATI_TERMINALI-byte record
                        // in the terminal block.
                        _ram.Terminali[i].tipo_term = tipologia[(i * general.MAX_NUM_DATI_TERMINALI) + 11];
                    }

                    // An exception inside this loop, such as an index past the end of a returned
                    // buffer, ends the copy at that entry and is discarded. Entries already copied
                    // stay, and the ContactID copy below still runs.
                    try
                    {
                        for (i = indexMinTER; i < indexMaxTER; i++)
                        {
                            // vettdescrizioni_par gets the single byte buff_descr[i], while both
                            // string fields decode the i-th MAX_NUM_DESCRIZIONI-byte slice of the
                            // same buffer.
                            _ram.vettdescrizioni_par[i] = buff_descr[i];
                            _ram.Descrizioni.logici[i].descrizione = MyGetString(buff_descr, i * (Int32)general.MAX_NUM_DESCRIZIONI, (Int32)general.MAX_NUM_DESCRIZIONI);
                            _ram.descrizioni_par[i] = MyGetString(buff_descr, i * (Int32)general.MAX_NUM_DESCRIZIONI, (Int32)general.MAX_NUM_DESCRIZIONI);

                            // Aree is rebuilt from the first four bytes of the zone record, low
                            // byte first: bytes 0x01, 0x02, 0x00, 0x00 give 0x0201 = 513.
                            _ram.Zone[i].Aree = (UInt32)((UInt32)(Convert.ToUInt32(buff_zones[i * general.MAX_NUM_DATI_ZONE]) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 1]) << 8) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 2]) << 16) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 3]) << 24)));
                            _ram.Zone[i].tipo_zona = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 4];
                            _ram.Zone[i].opzioni = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 5];
                            _ram.Zone[i].opzioni1 = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 6];
                            _ram.Zone[i].cicli = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 7];
                            _ram.Zone[i].durata = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 8];
                            _ram.Zone[i].sensibilita = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 9];
                            _ram.Zone[i].impulsi = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 10];

                            // opzioni2 comes from a separate block that holds one byte per zone,
                            // indexed by the same i.
                            _ram.Zone[i].opzioni2 = opz1_zone[i];
                        }
                    }
                    catch { }

                    // ContactID values are 16-bit pairs stored low byte first: bytes 0x3C, 0x01
                    // give 0x013C. This loop covers indices 0 to MAX_NUM_TERMINALI_FISICI * 2 - 1,
                    // not the terminal range. It sits outside the try, so an exception here leaves
                    // the method.
                    for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
                    {
                        _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((dati_cid[(2 * i) + 1] << 8) | (dati_cid[2 * i]));
                    }
                }
                else
                {
                    // Only the first failing read's code is shown, in the same order the reads
                    // ran.
                    if (errore1 != general.FLAG_FALSE) MessaggioErrore(errore1, general.FLAG_FALSE);
                    else if (errore2 != general.FLAG_FALSE) MessaggioErrore(errore2, general.FLAG_FALSE);
                    else if (errore3 != general.FLAG_FALSE) MessaggioErrore(errore3, general.FLAG_FALSE);
                    else if (errore4 != general.FLAG_FALSE) MessaggioErrore(errore4, general.FLAG_FALSE);
                    else if (errore5 != general.FLAG_FALSE) MessaggioErrore(errore5, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // The partial path still reads every block in full; lista only limits which
                // entries are copied into _ram.
                errore1 = LeggiTerminaliLogici(ref tipologia);
                if (errore1 == general.FLAG_FALSE)
                    errore2 = LeggiTerminaliDescr(ref buff_descr);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE))
                    errore3 = LeggiZone(ref buff_zones);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE))
                    errore4 = LeggiContactIDTerm(ref dati_cid);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE))
                    errore5 = LeggiOptZone1(ref opz1_zone);

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE))
                {
                    pb1.Value = 2;
                    // For each listed index, the loops below scan the whole range and act only on
                    // the matching i. A value outside 1005 to 1204 updates no terminal or zone
                    // entry, duplicates repeat the same copy, and an empty list copies nothing but
                    // still returns true.
                    foreach (var value in lista)
                    {
                        indexMinTER = 1005;
                        indexMaxTER = 1205;

                        for (i = indexMinTER; i < indexMaxTER; i++)
                        {
                            if (value == i)
                            {
                                _ram.Terminali[i].tipo_term = tipologia[(i * general.MAX_NUM_DATI_TERMINALI) + 11];
                            }
                        }

                        try
                        {
                            for (i = indexMinTER; i < indexMaxTER; i++)
                            {
                                if (value == i)
                                {
                                    _ram.vettdescrizioni_par[i] = buff_descr[i];
                                    _ram.Descrizioni.logici[i].descrizione = MyGetString(buff_descr, i * (Int32)general.MAX_NUM_DESCRIZIONI, (Int32)general.MAX_NUM_DESCRIZIONI);
                                    _ram.descrizioni_par[i] = MyGetString(buff_descr, i * (Int32)general.MAX_NUM_DESCRIZIONI, (Int32)general.MAX_NUM_DESCRIZIONI);

                                    _ram.Zone[i].Aree = (UInt32)((UInt32)(Convert.ToUInt32(buff_zones[i * general.MAX_NUM_DATI_ZONE]) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 1]) << 8) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 2]) << 16) + (UInt32)(Convert.ToUInt32(buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 3]) << 24)));
                                    _ram.Zone[i].tipo_zona = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 4];
                                    _ram.Zone[i].opzioni = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 5];
                                    _ram.Zone[i].opzioni1 = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 6];
                                    _ram.Zone[i].cicli = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 7];
                                    _ram.Zone[i].durata = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 8];
                                    _ram.Zone[i].sensibilita = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 9];
                                    _ram.Zone[i].impulsi = buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 10];
                                    _ram.Zone[i].opzioni2 = opz1_zone[i];
                                }
                            }
                        }
                        catch { }

                        // The same listed value is also matched against the ContactID range, which
                        // starts at 0, so one number can select both a terminal entry and a
                        // ContactID entry.
                        for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
                        {
                            if (value == i)
                            {
                                _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((dati_cid[(2 * i) + 1] << 8) | (dati_cid[2 * i]));
                            }
                        }
                    }
                }
                else
                {
                    if (errore1 != general.FLAG_FALSE) MessaggioErrore(errore1, general.FLAG_FALSE);
                    else if (errore2 != general.FLAG_FALSE) MessaggioErrore(errore2, general.FLAG_FALSE);
                    else if (errore3 != general.FLAG_FALSE) MessaggioErrore(errore3, general.FLAG_FALSE);
                    else if (errore4 != general.FLAG_FALSE) MessaggioErrore(errore4, general.FLAG_FALSE);
                    else if (errore5 != general.FLAG_FALSE) MessaggioErrore(errore5, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }
            }

            // This point is reached only after a successful copy in either path.
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Scrive la struttura dei terminali delle centrali di categoria E
        /// sulla memoria della board del dispositivo collegato
        /// </summary>        
        /// <param name="quale">parametro da scrivere (in genere valore 65535, scrive tutti i parametri)</param>
        public Boolean ScriviTerminali_NVR(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1, List<int> lista)
        {
            // There is one status per step, each starting as FLAG_TRUE, so a skipped step counts
            // as failed in the final check.
            Byte errore1 = general.FLAG_TRUE;
            Byte errore2 = general.FLAG_TRUE;
            Byte errore3 = general.FLAG_TRUE;
            Byte errore4 = general.FLAG_TRUE;
            Byte errore5 = general.FLAG_TRUE;
            Byte errore6 = general.FLAG_TRUE;

            Int32 i;
            int indexMinTER, indexMaxTER;

            // This is the address of the description block, decoded later from a pointer read off
            // the board.
            Int32 ptr_str_zone = 0;

            Byte[] buff_s = new Byte[4];
            // These allocations fix the block lengths passed to the writes below; the read calls
            // take the arrays by ref and may replace them with what they return.
            Byte[] tipologia = new Byte[(Int32)general.MAX_NUM_TERMINALI_LOGICI * (Int32)general.MAX_NUM_DATI_TERMINALI];
            Byte[] buff_descr = new Byte[(Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DESCRIZIONI];
            Byte[] buff_zones = new Byte[(Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DATI_ZONE];
            Byte[] dati_cid = new Byte[(Int32)(general.MAX_NUM_TERMINALI_FISICI * 4)];
            Byte[] opz1_zone = new Byte[(Int32)(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)];
            Byte[] buff_y = new Byte[16];

            // The port check comes after the buffers are allocated but before any transfer or
            // progress-bar change.
            if (PortaSeriale == general.FLAG_ERRORE) return false;

            pb1.Visible = true;

            pb1.Minimum = (Int32)general.FLAG_OFF;
            pb1.Maximum = (Int32)6;
            pb1.Value = (Int32)general.FLAG_OFF;

            // LEGGI_TUTTI overlays every entry of the range 1005 to 1204; any other quale overlays
            // only the entries listed in lista.
            if (quale == general.LEGGI_TUTTI)
            {
                // Read-modify-write: all five blocks are fetched first, and errore1 is reused so
                // the chain stops at the first failing read. Its code is reported before anything
                // is written.
                errore1 = LeggiTerminaliLogici(ref tipologia);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiTerminaliDescr(ref buff_descr);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiZone(ref buff_zones);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiContactIDTerm(ref dati_cid);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiOptZone1(ref opz1_zone);
                if (errore1 != general.FLAG_FALSE)
                {
                    MessaggioErrore(errore1, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }

                indexMinTER = 1005;
                indexMaxTER = 1205;

                // Only byte 11 of each terminal record is replaced; every other byte keeps the
                // value just read.
                for (i = indexMinTER; i < indexMaxTER; i++)
                {
                    tipologia[(i * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
                }

                for (i = indexMinTER; i < indexMaxTER; i++)
                {
                    // PadRight guarantees at least MAX_NUM_DESCRIZIONI characters, and the copy
                    // takes only the first MAX_NUM_DESCRIZIONI bytes, so short text is
                    // space-filled and long text is cut at that length.
                    buff_y = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight((Int32)general.MAX_NUM_DESCRIZIONI, ' '));

                    for (byte k = general.FLAG_OFF; k < general.MAX_NUM_DESCRIZIONI; k++)
                    {
                        buff_descr[i * (Int32)general.MAX_NUM_DESCRIZIONI + k] = buff_y[k];
                    }

                    // Aree is split low byte first into bytes 0 to 3, the reverse of the read
                    // path: 513 becomes 0x01, 0x02, 0x00, 0x00. Only bytes 0 to 7 of each zone
                    // record are set, so offsets 8 to 10 go back to the board as they were read.
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE)] = (Byte)(_ram.Zone[i].Aree & 0x000000FF);
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 1] = (Byte)((_ram.Zone[i].Aree & 0x0000FF00) >> 8);
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 2] = (Byte)((_ram.Zone[i].Aree & 0x00FF0000) >> 16);
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 3] = (Byte)((_ram.Zone[i].Aree & 0xFF000000) >> 24);
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].tipo_zona;
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].opzioni;
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].opzioni1;
                    buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].cicli;

                    opz1_zone[i] = _ram.Zone[i].opzioni2;
                }

                // Each ContactID entry is split into low and high bytes at 2*i and 2*i+1, with i
                // taken from the terminal index range.
                for (i = indexMinTER; i < indexMaxTER; i++)
                {
                    dati_cid[(2 * i) + 1] = (Byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                    dati_cid[2 * i] = (Byte)(_ram.VettoreContactIDTerminaliFisici[i]);
                }



                // The bar advances before each stage whether or not that stage runs, so it reaches
                // 6 even after an early failure.
                pb1.Value = (Int32)general.FLAG_ON;

                // The writes run in a fixed order, each sending a whole block, and each later step
                // runs only when every earlier status is FLAG_FALSE.
                errore1 = write_d_d(tipologia, (Int32)general.MAX_NUM_TERMINALI_LOGICI * (Int32)general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, (Int32)general.MAX_NUM_TERMINALI_LOGICI * (Int32)general.MAX_NUM_DATI_TERMINALI, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = 3;

                if (errore1 == general.FLAG_FALSE)
                {
                    // The description block's address comes from the board: a 32-bit pointer is
                    // read from k_sw_str_zone and decoded low byte first, so bytes 00 10 02 00
                    // give 0x00021000. The pointer is decoded even if this read fails, but it is
                    // used only when errore3 reports success.
                    errore3 = read_d_d(buff_s, 4, mappaRam.k_sw_str_zone, 4, (Byte)0, general.device_i2c_ExtInDevAddress, PortaSeriale);

                    ptr_str_zone = (Int32)(buff_s[0] + (buff_s[1] << 8) + (buff_s[2] << 16) + (buff_s[3] << 24));

                    if (errore3 == general.FLAG_FALSE)
                        errore2 = write_d_d(buff_descr, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DESCRIZIONI, ptr_str_zone, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DESCRIZIONI, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 4;
                // Zones are written only after the terminal block, the pointer read and the
                // description write have all succeeded.
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE))
                {
                    errore4 = write_d_d(buff_zones, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DATI_ZONE, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 5;
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE))
                {
                    errore5 = write_d_d(dati_cid, (Int32)general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, (Int32)general.MAX_NUM_TERMINALI_FISICI * 4, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 6;
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE))
                {
                    errore6 = write_d_d(opz1_zone, (Int32)(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), mappaRam.exf_opt_zone_1, (Int32)(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                // The bar is hidden before the result is checked; on failure, the first failed
                // step in write order is reported.
                pb1.Visible = false;
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE) & (errore6 == general.FLAG_FALSE)) return true;
                else
                {
                    if (errore1 != general.FLAG_FALSE) MessaggioErrore(errore1, general.FLAG_FALSE);
                    else if (errore2 != general.FLAG_FALSE) MessaggioErrore(errore2, general.FLAG_FALSE);
                    else if (errore3 != general.FLAG_FALSE) MessaggioErrore(errore3, general.FLAG_FALSE);
                    else if (errore4 != general.FLAG_FALSE) MessaggioErrore(errore4, general.FLAG_FALSE);
                    else if (errore5 != general.FLAG_FALSE) MessaggioErrore(errore5, general.FLAG_FALSE);
                    else if (errore6 != general.FLAG_FALSE) MessaggioErrore(errore6, general.FLAG_FALSE);
                }
                return false;
            }
            else
            {
                // This is the same read-modify-write as above: the blocks are read whole and
                // written back whole, so entries not named in lista go back to the board
                // unchanged.
                errore1 = LeggiTerminaliLogici(ref tipologia);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiTerminaliDescr(ref buff_descr);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiZone(ref buff_zones);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiContactIDTerm(ref dati_cid);
                if (errore1 == general.FLAG_FALSE) errore1 = LeggiOptZone1(ref opz1_zone);
                if (errore1 != general.FLAG_FALSE)
                {
                    MessaggioErrore(errore1, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }

                // Each value is matched against the range 1005 to 1204 in all three loops; a value
                // outside it changes nothing, and duplicates rewrite the same bytes.
                foreach (var value in lista)
                {
                    indexMinTER = 1005;
                    indexMaxTER = 1205;

                    for (i = indexMinTER; i < indexMaxTER; i++)
                    {
                        if (value == i)
                        {
                            tipologia[(i * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
                        }
                    }

                    for (i = indexMinTER; i < indexMaxTER; i++)
                    {
                        if (value == i)
                        {
                            buff_y = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight((Int32)general.MAX_NUM_DESCRIZIONI, ' '));

                            for (byte k = general.FLAG_OFF; k < general.MAX_NUM_DESCRIZIONI; k++)
                            {
                                buff_descr[i * (Int32)general.MAX_NUM_DESCRIZIONI + k] = buff_y[k];
                            }

                            buff_zones[(i * general.MAX_NUM_DATI_ZONE)] = (Byte)(_ram.Zone[i].Aree & 0x000000FF);
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 1] = (Byte)((_ram.Zone[i].Aree & 0x0000FF00) >> 8);
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 2] = (Byte)((_ram.Zone[i].Aree & 0x00FF0000) >> 16);
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 3] = (Byte)((_ram.Zone[i].Aree & 0xFF000000) >> 24);
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].tipo_zona;
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].opzioni;
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].opzioni1;
                            buff_zones[(i * general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].cicli;

                            opz1_zone[i] = _ram.Zone[i].opzioni2;
                        }
                    }

                    for (i = indexMinTER; i < indexMaxTER; i++)
                    {
                        if (value == i)
                        {
                            dati_cid[(2 * i) + 1] = (Byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                            dati_cid[2 * i] = (Byte)(_ram.VettoreContactIDTerminaliFisici[i]);
                        }
                    }
                }

                pb1.Value = (Int32)general.FLAG_ON;

                // From here on, the write sequence matches the LEGGI_TUTTI branch step for step.
                errore1 = write_d_d(tipologia, (Int32)general.MAX_NUM_TERMINALI_LOGICI * (Int32)general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, (Int32)general.MAX_NUM_TERMINALI_LOGICI * (Int32)general.MAX_NUM_DATI_TERMINALI, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = 3;


                if (errore1 == general.FLAG_FALSE)
                {
                    errore3 = read_d_d(buff_s, 4, mappaRam.k_sw_str_zone, 4, (Byte)0, general.device_i2c_ExtInDevAddress, PortaSeriale);

                    ptr_str_zone = (Int32)(buff_s[0] + (buff_s[1] << 8) + (buff_s[2] << 16) + (buff_s[3] << 24));

                    if (errore3 == general.FLAG_FALSE)
                        errore2 = write_d_d(buff_descr, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DESCRIZIONI, ptr_str_zone, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DESCRIZIONI, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 4;

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE))
                {
                    errore4 = write_d_d(buff_zones, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, (Int32)general.MAX_NUM_TERMINALI_LOGICI * 2 * (Int32)general.MAX_NUM_DATI_ZONE, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 5;
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE))
                {
                    errore5 = write_d_d(dati_cid, (Int32)general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, (Int32)general.MAX_NUM_TERMINALI_FISICI * 4, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Value = 6;

                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE))
                {
                    errore6 = write_d_d(opz1_zone, (Int32)(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), mappaRam.exf_opt_zone_1, (Int32)(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                }

                pb1.Visible = false;
                if ((errore1 == general.FLAG_FALSE) & (errore2 == general.FLAG_FALSE) & (errore3 == general.FLAG_FALSE) & (errore4 == general.FLAG_FALSE) & (errore5 == general.FLAG_FALSE) & (errore6 == general.FLAG_FALSE)) return true;
                else
                {
                    if (errore1 != general.FLAG_FALSE) MessaggioErrore(errore1, general.FLAG_FALSE);
                    else if (errore2 != general.FLAG_FALSE) MessaggioErrore(errore2, general.FLAG_FALSE);
                    else if (errore3 != general.FLAG_FALSE) MessaggioErrore(errore3, general.FLAG_FALSE);
                    else if (errore4 != general.FLAG_FALSE) MessaggioErrore(errore4, general.FLAG_FALSE);
                    else if (errore5 != general.FLAG_FALSE) MessaggioErrore(errore5, general.FLAG_FALSE);
                    else if (errore6 != general.FLAG_FALSE) MessaggioErrore(errore6, general.FLAG_FALSE);
                }
                return false;
            }
        }

        /// <summary>
        /// Legge la modalità connessione per nvr out
        /// </summary>
        public Boolean LeggiOpzioneIntegrazioneNVR(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // The buffer covers the whole EEPROM options block even though only byte 7 is used.
            Byte[] dati = new Byte[mappaRam.length_eeprom_options];
            if (PortaSeriale == general.FLAG_ERRORE) return false;


            pb1.Visible = true;
            pb1.Minimum = (Int32)general.FLAG_OFF;
            pb1.Maximum = (Int32)general.FLAG_ON * 2;
            pb1.Value = (Int32)general.FLAG_OFF;

            // The read passes general.RAM_EEPROM as its mode argument, where the terminal and
            // video blocks pass 255.
            Byte IgnoreWR_Err = read_d_d(dati, mappaRam.length_eeprom_options, mappaRam.eep_options, mappaRam.length_eeprom_options, general.RAM_EEPROM, general.device_i2c_ExtInDevAddress, PortaSeriale);
            pb1.Value = pb1.Value + (Int32)general.FLAG_ON;

            if (IgnoreWR_Err == general.FLAG_FALSE)
            {
                // Bit OPTION_NVROUT_MAP of option byte 7 is copied into bit 59 of the 64-bit
                // Centrale.Opzioni. ScriviOpzioneIntegrazioneNVR maps the same two bits in the
                // other direction.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 59, myLib.general.IsBitSet(dati[7], general.OPTION_NVROUT_MAP));
                pb1.Value = pb1.Value + (Int32)general.FLAG_ON;
            }
            else
            {
                // The read's own status is not passed on; MessaggioErrore receives fixed flag
                // arguments instead.
                MessaggioErrore(general.FLAG_ON, general.FLAG_OFF);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;

            return true;
        }

        /// <summary>
        /// Stores bit 59 of _ram.Centrale.Opzioni into the NVR option bit on the board. It returns
        /// false when the port is in error, when the read fails or when the write fails.
        /// </summary>
        public Boolean ScriviOpzioneIntegrazioneNVR(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Both statuses start as failure, so the final check passes only when both transfers
            // ran and succeeded.
            Byte IgnoreRD_Err = general.FLAG_TRUE;
            Byte IgnoreWR_Err = general.FLAG_TRUE;

            Byte[] dati = new Byte[mappaRam.length_eeprom_options];
            if (PortaSeriale == general.FLAG_ERRORE) return false;

            pb1.Visible = true;
            pb1.Minimum = (Int32)general.FLAG_OFF;
            pb1.Maximum = (Int32)general.FLAG_ON * 2;
            pb1.Value = (Int32)general.FLAG_OFF;

            // The read fetches the full block into a buffer of the block length, and the
            // write then sends the full block back. Only the OPTION_NVROUT_MAP bit of byte 7 is
            // changed from what was read.
            IgnoreRD_Err = read_d_d(dati, mappaRam.length_eeprom_options, mappaRam.eep_options, mappaRam.length_eeprom_options, general.RAM_EEPROM, general.device_i2c_ExtInDevAddress, PortaSeriale);
            pb1.Value = pb1.Value + (Int32)general.FLAG_ON;

            if (IgnoreRD_Err == general.FLAG_FALSE)
            {
                // The write uses general.RAM_WITH_DELAY as its mode, while the read used
                // general.RAM_EEPROM.
                dati[7] = myLib.general.SetBit(dati[7], general.OPTION_NVROUT_MAP, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 59));
                IgnoreWR_Err = write_d_d(dati, mappaRam.length_eeprom_options, mappaRam.eep_options, mappaRam.length_eeprom_options, general.RAM_WITH_DELAY, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = pb1.Value + (Int32)general.FLAG_ON;
            }
            else
            {
                // A failed read returns before any write, so the board's options block is left
                // untouched.
                MessaggioErrore(general.FLAG_ON, general.FLAG_ON);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;

            // A failed read has already returned, so reaching the else branch means the write
            // failed.
            if ((IgnoreRD_Err == general.FLAG_FALSE) & (IgnoreWR_Err == general.FLAG_FALSE))
            {
                return true;
            }
            else
            {
                MessaggioErrore(general.FLAG_ON, general.FLAG_ON);
                return false;
            }

        }

        /// <summary>
        /// Legge la struttura dei commandi http out delle centrali di categoria E 
        /// dalla memoria della board del dispositivo collegato
        /// </summary>        
        /// <param name="quale">parametro da leggere (in genere valore 65535, legge tutti i parametri)</param>
        public Boolean LeggiComandiHttpOut(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1)
        {
            Byte err = general.FLAG_TRUE;
            if (PortaSeriale == general.FLAG_ERRORE) return false;

            // LEGGI_TUTTI reads the whole HTTP-out area in one transfer; any other quale reads
            // only record quale.
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] buff = new Byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                pb1.Visible = true;

                pb1.Minimum = (Int32)general.FLAG_OFF;
                pb1.Maximum = (Int32)general.MAX_NUM_STRINGHE_HTTP_OUT + (Int32)general.FLAG_ON;
                pb1.Value = (Int32)general.FLAG_ON;

                err = read_d_d(buff, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                if (err == general.FLAG_FALSE)
                {
                    // Each record is MAX_NUM_DATI_COMANDI_HTTP_OUT bytes long. Its fields follow
                    // one another: description, stringa, payload, MAX_NUM_EVENTS_HTTP_OUT 16-bit
                    // events, a 16-bit timeout, then the comm_type and auth bytes.
                    for (int i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                    {
                        // Text fields replace the _ram value only when the decoded text is not
                        // empty or whitespace, so a blank field on the board keeps the text
                        // already in _ram. The numeric fields below are always overwritten.
                        if (!string.IsNullOrWhiteSpace(MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT, (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                        {
                            _ram.comandi_http_out[i].descrizione = MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT, (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                        }
                        if (!string.IsNullOrWhiteSpace(MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                        {
                            _ram.comandi_http_out[i].stringa = MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                        }
                        if (!string.IsNullOrWhiteSpace(MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT + (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT, (Int32)general.MAX_NUM_BODY_HTTP_OUT)))
                        {
                            _ram.comandi_http_out[i].payload = MyGetString(buff, i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT + (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT, (Int32)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                        }
                        // Event j takes two bytes after the payload, low byte first: bytes 0x10,
                        // 0x27 give 0x2710 = 10000.
                        for (int j = 0; j < general.MAX_NUM_EVENTS_HTTP_OUT; j++)
                        {
                            _ram.comandi_http_out[i].eventi[j] = (UInt16)((Convert.ToUInt16(buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(j * 2)])) + (Convert.ToUInt16((buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(j * 2 + 1)]) << 8)));
                        }
                        // The timeout follows the last event, low byte first, and comm_type and
                        // auth are the next two single bytes.
                        _ram.comandi_http_out[i].timeout = (UInt16)((Convert.ToUInt16(buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + (Int32)general.FLAG_OFF])) + (Convert.ToUInt16((buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1)]) << 8)));
                        _ram.comandi_http_out[i].comm_type = buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2)];
                        _ram.comandi_http_out[i].auth = buff[i * (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3)];
                    }
                }
                else
                {
                    MessaggioErrore(err, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // The buffer holds exactly one record, so all offsets below are relative to that
                // record's start.
                Byte[] buff = new Byte[(Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT];
                pb1.Visible = true;

                pb1.Minimum = (Int32)general.FLAG_OFF;
                pb1.Maximum = (Int32)general.FLAG_ON * 2;
                pb1.Value = (Int32)general.FLAG_OFF;

                // Record quale starts at exf_prg_http_out + quale * MAX_NUM_DATI_COMANDI_HTTP_OUT;
                // with a record length of 300, quale = 2 reads from 600 bytes in.
                err = read_d_d(buff, (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT * quale, (Int32)general.MAX_NUM_DATI_COMANDI_HTTP_OUT, (Byte)255, general.device_i2c_ExtInDevAddress, PortaSeriale);
                pb1.Value = (Int32)general.FLAG_ON;

                if (err == general.FLAG_FALSE)
                {
                    if (!string.IsNullOrWhiteSpace(MyGetString(buff, (Int32)general.FLAG_OFF, (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[quale].descrizione = MyGetString(buff, (Int32)general.FLAG_OFF, (Int32)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                    }
                    // Here the stringa and payload offsets are the literals 32 and 232, while the
                    // LEGGI_TUTTI path computes them from the size constants, so changing those
                    // constants moves the fields there but not here.
                    if (!string.IsNullOrWhiteSpace(MyGetString(buff, 32, (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[quale].stringa = MyGetString(buff, 32, (Int32)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                    }
                    if (!string.IsNullOrWhiteSpace(MyGetString(buff, 232, (Int32)general.MAX_NUM_BODY_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[quale].payload = MyGetString(buff, 232, (Int32)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                    }
                    // The events, timeout, comm_type and auth use the same computed offsets as the
                    // LEGGI_TUTTI path, with a record base of 0.
                    for (int i = 0; i < general.MAX_NUM_EVENTS_HTTP_OUT; i++)
                    {
                        _ram.comandi_http_out[quale].eventi[i] = (UInt16)((Convert.ToUInt16(buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(i * 2)])) + (Convert.ToUInt16((buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(i * 2 + 1)]) << 8)));
                    }
                    _ram.comandi_http_out[quale].timeout = (UInt16)((Convert.ToUInt16(buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + (Int32)general.FLAG_OFF])) + (Convert.ToUInt16((buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1)]) << 8)));
                    _ram.comandi_http_out[quale].comm_type = buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2)];
                    _ram.comandi_http_out[quale].auth = buff[(Int32)(general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (Int32)(general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3)];
                }
                else
                {
                    MessaggioErrore(err, general.FLAG_FALSE);
                    pb1.Visible = false;
                    return false;
                }
            }

            // Returns true when the read succeeded, in either path.
            return true;
        }
    }
}
