/*
 * Reads the panel's event table and its two added-output address tables from device memory over
 * the serial port, and decodes them into the shared _ram structure. Each method issues raw reads
 * through read_d_d and treats a result of 0 as success. Only after that does it unpack the bytes,
 * low byte first, into the evento4 records and the OutAddrOn/OutAddrOff arrays. LeggiEventi_10_20
 * and LeggiEventi_30 read either the whole table or one record chosen by quale, and drive a
 * progress bar. They differ in record layout and in how wide each output address is.
 * LeggiEventi_31_FAST reads only the event ranges listed in descriptors built from the terminal
 * programming. Failures show MessaggioErrore(1, 0) and return false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using globaldef;
using static globaldef.globaldatatype;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Loads events in the layout where uscita_on, uscita_off and macro_param are one byte each
        /// and every output address is a single byte. quale is either general.LEGGI_TUTTI, which
        /// reads every record, or the index of one record in evento4. All reads finish before
        /// anything is written to _ram, so a failed read leaves _ram as it was. Returns true only
        /// when every read returns 0.
        /// </summary>
        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Both start at 0xFF so they count as failure until read_d_d sets them; success is 0.
            byte r1 = 0xFF, r2 = 0xFF;
            // Raw buffers for the on and off added-output tables: 16 and 8 single-byte addresses
            // in this layout.
            byte[] outON = new byte[16];
            byte[] outOFF = new byte[8];
            try
            {
                // Port 255 means no port is open; the method returns false without an error
                // message and without touching the progress bar.
                if (PortaSeriale == 255)
                {
                    return false;
                }
                if (quale == general.LEGGI_TUTTI)
                {
                    // One buffer holds the whole table. Records sit back to back at a stride of
                    // MAX_NUM_DATI_EVENTI, so record i starts at i * MAX_NUM_DATI_EVENTI.
                    byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Progress counts decoded records, one step per event, not bytes transferred.
                    pb1.Maximum = general.MAX_NUM_EVENTI;
                    pb1.Value = 0;
                    // The whole event area is fetched in one transfer from eep_eventi; all three
                    // reads run before any result is checked.
                    byte r_ev = read_d_d(b, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF, 0x00, PortaSeriale);
                    r1 = read_d_d(outON, 16, mappaRam.eep_out_add, 16, 0xff, 0, PortaSeriale);
                    // The off table follows the 16-byte on table directly, hence eep_out_add + 16.
                    r2 = read_d_d(outOFF, 8, mappaRam.eep_out_add + 16, 8, 0xff, 0, PortaSeriale);
                    // Decoding starts only when all three reads returned 0, so _ram never mixes
                    // old data with part of a new read.
                    if (r_ev == 0 && r1 == 0 && r2 == 0)
                    {
                        // In this layout each stored address is the raw byte, with no pairing.
                        for (int i = 0; i < 16; i++) { _ram.OutAddrOn[i] = outON[i]; }
                        for (int i = 0; i < 8; i++) { _ram.OutAddrOff[i] = outOFF[i]; }
                        // Each record uses offsets 0 to 22 of its MAX_NUM_DATI_EVENTI-byte slot.
                        for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                        {
                            // Two-byte fields are little-endian: the bytes 0x34 then 0x12 give
                            // 0x1234.
                            _ram.evento4[i].numtel_on.num = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 0] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.evento4[i].numtel_off.num = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 2] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 3] << 8));	//5 [0]+[1]
                            _ram.evento4[i].ev_opt.opzioni = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 4] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 5] << 8));		//6 [0]+[1]
                            _ram.evento4[i].ev_data.data = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 6]);			//7
                            _ram.evento4[i].mess_tipo = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 7]);			//8
                            _ram.evento4[i].mess_a = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 8]);			//9
                            _ram.evento4[i].mess_b = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 9]);			//10
                            // The output fields are one byte each here, so the event codes sit at
                            // 12 and 13. LeggiEventi_30 widens these fields to two bytes and
                            // shifts everything after them.
                            _ram.evento4[i].uscita_on = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 10]);		//11
                            _ram.evento4[i].uscita_off = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 11]);		//12
                            _ram.evento4[i].event_code_att = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 12]);	//13
                            _ram.evento4[i].event_code_rip = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 13]);	//14
                            // output_added_on spans bytes 14-15, while output_added_off is the
                            // single byte 16.
                            _ram.evento4[i].output_added_on = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 14] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 15] << 8));    //15+16
                            _ram.evento4[i].output_added_off = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 16]);	//17
                            _ram.evento4[i].scelta_sia = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 17]);		//18
                            // ev_sms.index, the dimmer bytes and the macro fields occupy 18 to 22;
                            // byte 22 is the last one decoded.
                            _ram.evento4[i].ev_sms.index = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 18]);		//20
                            _ram.evento4[i].uscita_on_dimmer = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 19]);	//21
                            _ram.evento4[i].uscita_off_dimmer = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 20]);	//22
                            _ram.evento4[i].macro_type = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 21]);		//23
                            _ram.evento4[i].macro_param = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 22]);		//24
                            // Advances once per record and reaches Maximum after the last one.
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        // Any nonzero read result shows error 1 and hides the bar before returning
                        // false.
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    // Reached only after successful decoding; the error branch hides the bar
                    // itself before it returns.
                    pb1.Visible = false;
                }
                else
                {
                    // Single-record path: the buffer holds one record of MAX_NUM_DATI_EVENTI
                    // bytes.
                    byte[] b = new byte[general.MAX_NUM_DATI_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Two progress steps: one after the reads and one after decoding.
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // Record quale is read from eep_eventi + quale * MAX_NUM_DATI_EVENTI. The same
                    // quale is then used directly as the evento4 index.
                    byte r_ev = read_d_d(b, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF, 0x00, PortaSeriale);
                    // Both output tables are read in full even when only one event is requested.
                    r1 = read_d_d(outON, 16, mappaRam.eep_out_add, 16, 0xff, 0, PortaSeriale);
                    r2 = read_d_d(outOFF, 8, mappaRam.eep_out_add + 16, 8, 0xff, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (r_ev == 0 && r1 == 0 && r2 == 0)
                    {
                        for (int i = 0; i < 16; i++) { _ram.OutAddrOn[i] = outON[i]; }
                        for (int i = 0; i < 8; i++) { _ram.OutAddrOff[i] = outOFF[i]; }
                        // Same offsets as the full-table loop, with the record base at 0.
                        _ram.evento4[quale].numtel_on.num = (ushort)(b[0] + (b[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(b[2] + (b[3] << 8));		//5 [0]+[1]
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(b[4] + (b[5] << 8));		//6 [0]+[1]
                        _ram.evento4[quale].ev_data.data = (byte)(b[6]);			//7
                        _ram.evento4[quale].mess_tipo = (byte)(b[7]);				//8
                        _ram.evento4[quale].mess_a = (byte)(b[8]);					//9
                        _ram.evento4[quale].mess_b = (byte)(b[9]);					//10
                        _ram.evento4[quale].uscita_on = (byte)(b[10]);				//11
                        _ram.evento4[quale].uscita_off = (byte)(b[11]);				//12
                        _ram.evento4[quale].event_code_att = (byte)(b[12]);						//13
                        _ram.evento4[quale].event_code_rip = (byte)(b[13]);			//14
                        _ram.evento4[quale].output_added_on = (ushort)(b[14] + (b[15] << 8));          //15+16
                        _ram.evento4[quale].output_added_off = (byte)(b[16]);		//17
                        _ram.evento4[quale].scelta_sia = (byte)(b[17]);				//18
                        _ram.evento4[quale].ev_sms.index = (byte)(b[18]);
                        _ram.evento4[quale].uscita_on_dimmer = (byte)(b[19]);
                        _ram.evento4[quale].uscita_off_dimmer = (byte)(b[20]);
                        _ram.evento4[quale].macro_type = (byte)(b[21]);
                        _ram.evento4[quale].macro_param = (byte)(b[22]);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                // Both paths reach here only after all reads succeeded and were decoded.
                return true;
            }
            catch
            {
                // Any exception during the reads or decoding, such as an index past the end of b
                // or evento4, is reported the same way as a failed read.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Same flow as LeggiEventi_10_20, for a layout with two-byte output addresses and wider
        /// records. uscita_on, uscita_off and macro_param are two bytes each, and tapp_su_evento is
        /// added, so each record uses offsets 0 to 26.
        /// </summary>
        public bool LeggiEventi_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte r1 = 0xFF, r2 = 0xFF;
            // The 32 and 16 raw bytes hold 16 and 8 two-byte output addresses.
            byte[] outON = new byte[32];
            byte[] outOFF = new byte[16];
            try
            {
                if (PortaSeriale == 255)
                {
                    return false;
                }
                // The full-table read uses the same buffer size and stride as LeggiEventi_10_20;
                // only the offsets inside each record differ.
                if (quale == general.LEGGI_TUTTI)
                {
                    byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = general.MAX_NUM_EVENTI;
                    pb1.Value = 0;
                    byte r_ev = read_d_d(b, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF, 0x00, PortaSeriale);
                    r1 = read_d_d(outON, 32, mappaRam.eep_out_add, 32, 0xff, 0, PortaSeriale);
                    // The off table starts after the 32-byte on table.
                    r2 = read_d_d(outOFF, 16, mappaRam.eep_out_add + 32, 16, 0xff, 0, PortaSeriale);
                    if (r_ev == 0 && r1 == 0 && r2 == 0)
                    {
                        // Each address is a byte pair, low byte first: outON[2i] and outON[2i+1].
                        // For example 0x10 and 0x02 give 0x0210.
                        for (int i = 0; i < 16; i++) { _ram.OutAddrOn[i] = (ushort)((outON[(i * 2)]) + (outON[(i * 2)+1] << 8)); }
                        // Masking a byte with 0xFF leaves it unchanged, so this pairs bytes
                        // exactly like the on-table loop.
                        for (int i = 0; i < 8; i++) { _ram.OutAddrOff[i] = (ushort)((outOFF[(i * 2)] & 0xFF) + ((outOFF[(i * 2)+1] & 0xFF) << 8)); }
                        for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                        {
                            _ram.evento4[i].numtel_on.num = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 0] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 1] << 8));		//5 [0]+[1]
                            _ram.evento4[i].numtel_off.num = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 2] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 3] << 8));	        //5 [0]+[1]
                            _ram.evento4[i].ev_opt.opzioni = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 4] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 5] << 8));        //6 [0]+[1]
                            _ram.evento4[i].ev_data.data = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 6]);			//7
                            _ram.evento4[i].mess_tipo = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 7]);			//8
                            _ram.evento4[i].mess_a = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 8]);			//9
                            _ram.evento4[i].mess_b = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 9]);			//10
                            // The two-byte uscita_on at 10-11 and uscita_off at 12-13 push every
                            // later field two bytes further than in LeggiEventi_10_20. The event
                            // codes move to 14-15 and output_added_on to 16-17.
                            _ram.evento4[i].uscita_on = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 10] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 11] << 8));	//11
                            _ram.evento4[i].uscita_off = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 12] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 13] << 8));		//12
                            _ram.evento4[i].event_code_att = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 14]);	//13
                            _ram.evento4[i].event_code_rip = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 15]);	//14
                            _ram.evento4[i].output_added_on = (ushort)(b[(i * general.MAX_NUM_DATI_EVENTI) + 16] + (b[(i * general.MAX_NUM_DATI_EVENTI) + 17] << 8));	//15+16
                            _ram.evento4[i].output_added_off = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 18]);	//17
                            _ram.evento4[i].scelta_sia = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 19]);		//18
                            _ram.evento4[i].ev_sms.index = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 20]);		//20
                            _ram.evento4[i].uscita_on_dimmer = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 21]);	//21
                            _ram.evento4[i].uscita_off_dimmer = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 22]);	//22
                            _ram.evento4[i].macro_type = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 23]);		//23
                            // macro_param is two bytes here, at 24-25.
                            _ram.evento4[i].macro_param = (ushort)((b[(i * general.MAX_NUM_DATI_EVENTI) + 24]) + (b[(i * general.MAX_NUM_DATI_EVENTI) + 25] << 8));		//24
                            // tapp_su_evento at byte 26 is the last byte decoded per record.
                            _ram.evento4[i].tapp_su_evento = (byte)(b[(i * general.MAX_NUM_DATI_EVENTI) + 26]);	//26
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {
                    // Single-record path: reads MAX_NUM_DATI_EVENTI bytes at the record's offset
                    // and decodes them with the full-table offsets, using a base of 0.
                    byte[] b = new byte[general.MAX_NUM_DATI_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    byte r_ev = read_d_d(b, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF, 0x00, PortaSeriale);
                    // Both output tables are re-read with every single-record request, as in
                    // LeggiEventi_10_20.
                    r1 = read_d_d(outON, 32, mappaRam.eep_out_add, 32, 0xFF, 0, PortaSeriale);
                    r2 = read_d_d(outOFF, 16, mappaRam.eep_out_add + 32, 16, 0xFF, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (r_ev == 0 && r1 == 0 && r2 == 0)
                    {
                        for (int i = 0; i < 16; i++) { _ram.OutAddrOn[i] = (ushort)((outON[(i * 2)] & 0xFF) + ((outON[(i * 2)+1] & 0xFF) << 8)); }
                        for (int i = 0; i < 8; i++) { _ram.OutAddrOff[i] = (ushort)((outOFF[(i * 2)] & 0xFF) + ((outOFF[(i * 2)+1] & 0xFF) << 8)); }
                        _ram.evento4[quale].numtel_on.num = (ushort)(b[0] + (b[1] << 8));		//5 [0]+[1]
                        _ram.evento4[quale].numtel_off.num = (ushort)(b[2] + (b[3] << 8));		//5 [0]+[1]
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(b[4] + (b[5] << 8));        //6 [0]+[1]
                        _ram.evento4[quale].ev_data.data = (byte)(b[6]);			//7
                        _ram.evento4[quale].mess_tipo = (byte)(b[7]);				//8
                        _ram.evento4[quale].mess_a = (byte)(b[8]);					//9
                        _ram.evento4[quale].mess_b = (byte)(b[9]);					//10
                        _ram.evento4[quale].uscita_on = (ushort)(b[10] + (b[11] << 8));		//11
                        _ram.evento4[quale].uscita_off = (ushort)(b[12] + (b[13] << 8));		//12
                        _ram.evento4[quale].event_code_att = (byte)(b[14]);						//13
                        _ram.evento4[quale].event_code_rip = (byte)(b[15]);			//14
                        _ram.evento4[quale].output_added_on = (ushort)(b[16] + (b[17] << 8));		//15+16
                        _ram.evento4[quale].output_added_off = (byte)(b[18]);		//17
                        _ram.evento4[quale].scelta_sia = (byte)(b[19]);				//18
                        _ram.evento4[quale].ev_sms.index = (byte)(b[20]);
                        _ram.evento4[quale].uscita_on_dimmer = (byte)(b[21]);
                        _ram.evento4[quale].uscita_off_dimmer = (byte)(b[22]);
                        _ram.evento4[quale].macro_type = (byte)(b[23]);
                        _ram.evento4[quale].macro_param = (ushort)((b[24]) + (b[25] << 8));
                        // Same final byte as the full-table loop; both loops must be changed
                        // together if the layout changes.
                        _ram.evento4[quale].tapp_su_evento = (byte)(b[26]);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                return true;
            }
            catch
            {
                // Exceptions from reads or decoding end here and are reported like a failed read.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Reads only selected event ranges instead of the whole table. MemoryCopy turns _ram into
        /// a terminal buffer, and get_events_fm_terminals_31x turns that buffer into 14-byte read
        /// descriptors. Two fixed ranges are patched in at the first empty descriptor. Each listed
        /// range is then read and decoded into evento4 at its own event index, with the record
        /// layout of LeggiEventi_30.
        /// </summary>
        public bool LeggiEventi_31_FAST(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte[] prgTerminalsBuff = null;
            int readSize = 0;
            t_term_smart_read[] prepared_buffers = null;
            byte[] smart_read_buffer = null;
            byte[] OutON = new byte[32];
            byte[] OutOFF = new byte[16];
            // Starts at 0xFF so it counts as failure until the off-table read returns.
            byte testHwRead = 0xFF;

            try
            {
                // prgTerminalsBuff is filled by a MemoryCopy built from _ram and _cliente, and
                // every descriptor below is derived from it.
                MemoryCopy memoryCopy = new MemoryCopy(_ram, _cliente);
                memoryCopy.ScriviTerminaliSuBuffer_31(ref prgTerminalsBuff);

                // The slot count is three per zone, counting doubling zones, plus one per zone.
                // For example, 10 zones and 6 doubling zones give 16 * 3 + 10 = 58 slots.
                int num_of_term_read = (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE;

                // Each descriptor takes 14 bytes of the helper's output, so 58 slots need 812
                // bytes.
                byte[] smartReadBuffer = new byte[num_of_term_read * 14];

                // Function Call from common library
                get_events_fm_terminals_31x(prgTerminalsBuff, smartReadBuffer);

                // Conversion del messaggio sType.
                prepared_buffers = new t_term_smart_read[num_of_term_read];
                // Unpacks each 14-byte descriptor little-endian: bytes 0-3 are addr_da, 4-7
                // addr_a, 8-9 ev_da, 10-11 ev_a and 12-13 quanti.
                for (int i = 0; i < num_of_term_read; i++)
                {
                    prepared_buffers[i] = new t_term_smart_read();
                    prepared_buffers[i].addr_da = (uint)(smartReadBuffer[(14 * i) + 0] +
                                                 (smartReadBuffer[(14 * i) + 1] << 8) +
                                                 (smartReadBuffer[(14 * i) + 2] << 16) +
                                                 (smartReadBuffer[(14 * i) + 3] << 24));
                    prepared_buffers[i].addr_a = (uint)(smartReadBuffer[(14 * i) + 4] +
                                                 (smartReadBuffer[(14 * i) + 5] << 8) +
                                                 (smartReadBuffer[(14 * i) + 6] << 16) +
                                                 (smartReadBuffer[(14 * i) + 7] << 24));
                    prepared_buffers[i].ev_da = (ushort)(smartReadBuffer[(14 * i) + 8] +
                                                     (smartReadBuffer[(14 * i) + 9] << 8));
                    prepared_buffers[i].ev_a = (ushort)(smartReadBuffer[(14 * i) + 10] +
                                                    (smartReadBuffer[(14 * i) + 11] << 8));
                    prepared_buffers[i].quanti = (ushort)(smartReadBuffer[(14 * i) + 12] +
                                                      (smartReadBuffer[(14 * i) + 13] << 8));
                } // for (int i = 0; i < num_of_term_read; i++)

                // Only the first descriptor whose addr_da is 0xFFFFFFFF is rewritten, after which
                // the loop breaks. That slot and the one after it receive two fixed event ranges.
                for (int i = 0; i < prepared_buffers.Length; i++)
                {
                    if (prepared_buffers[i].addr_da == 0xFFFFFFFF)
                    {
                        // The first fixed range starts after MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
                        // + MAX_NUM_ZONE records and covers three MAX_NUM_PARTIZIONI_EVENTI
                        // blocks. With 10, 6 and 8 it spans events 26 to 50, so quanti is 24.
                        prepared_buffers[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + // eventi relativi agli ingressi
                                                                 general.MAX_NUM_ZONE);
                        prepared_buffers[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +// eventi relativi agli ingressi
                                                                  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI //  arm, disarm, allarme
                                                                );
                        prepared_buffers[i].quanti = Convert.ToUInt16(prepared_buffers[i].ev_a - prepared_buffers[i].ev_da);
                        // The start address is the byte offset of record ev_da: eep_eventi + ev_da
                        // * MAX_NUM_DATI_EVENTI.
                        prepared_buffers[i].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + (prepared_buffers[i].ev_da * general.MAX_NUM_DATI_EVENTI));
                        prepared_buffers[i].addr_a = Convert.ToUInt32(prepared_buffers[i].addr_da + (prepared_buffers[i].quanti * general.MAX_NUM_DATI_EVENTI));

                        // The second range starts 2 * (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING)
                        // records after the end of the first. The records in that gap belong to
                        // neither fixed range. With the same example it starts at 50 + 32 = 82.
                        prepared_buffers[i + 1].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + // eventi relativi agli ingressi
                                                                 general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + //  arm, disarm, allarme
                                                                 general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING //  guasti/anomalie
                                                             );
                        // The end of the second range adds sixteen more MAX_NUM_PARTIZIONI_EVENTI
                        // blocks and one block each of CODICI, CHIAVI, TASTIERE, PROXI, TELEFONO,
                        // TIMERS, TERMOSTATO, MODI_INS, PROGRAMMABILE and EV_MISCELANNEA. It also
                        // adds the literal counts 3, 15 and 4. Changing any of these constants
                        // moves this range.
                        prepared_buffers[i + 1].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + // eventi relativi agli ingressi
                                                                      general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + //  arm, disarm, allarme
                                                                      general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + //  guasti/anomalie
                                                                      general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                      general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                      general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_CODICI_EVENTI +
                                                                      general.MAX_NUM_CHIAVI_EVENTI + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                      general.MAX_NUM_TELEFONO_EVENTI + general.MAX_NUM_TIMERS_EVENTI + general.MAX_NUM_TERMOSTATO_EVENTI + general.MAX_NUM_MODI_INS_EVENTI + general.MAX_NUM_PROGRAMMABILE_EVENTI +
                                                                      3 + 15 + 4 + general.MAX_NUM_EV_MISCELANNEA);
                        // quanti sets the size of the read below. Convert.ToUInt16 throws if ev_a
                        // were below ev_da, and the catch then reports a read failure.
                        prepared_buffers[i + 1].quanti = Convert.ToUInt16(prepared_buffers[i + 1].ev_a - prepared_buffers[i + 1].ev_da);
                        // Setting addr_da makes slot i+1 non-empty, so the read loop includes it
                        // whatever the helper left there.
                        prepared_buffers[i + 1].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + (prepared_buffers[i + 1].ev_da * general.MAX_NUM_DATI_EVENTI));
                        prepared_buffers[i + 1].addr_a = Convert.ToUInt32(prepared_buffers[i].addr_da + (prepared_buffers[i].quanti * general.MAX_NUM_DATI_EVENTI));
                        // Any later empty slots keep 0xFFFFFFFF and are skipped by the read loop.
                        break;
                    }
                }

                // The output tables are read before any event range; both reads must return 0 or
                // no event is decoded.
                byte is_o1 = read_d_d(OutON, 32, mappaRam.eep_out_add, 32, 0xFF, 0, PortaSeriale);
                testHwRead = read_d_d(OutOFF, 16, mappaRam.eep_out_add + 32, 16, 0xFF, 0, PortaSeriale);

                if (is_o1 == 0 && testHwRead == 0)
                {
                    // Same two-byte little-endian pairing as LeggiEventi_30.
                    for (int i = 0; i < 16; i++) { _ram.OutAddrOn[i] = (ushort)((OutON[(i * 2)]) + (OutON[(i * 2)+1] << 8)); }
                    for (int i = 0; i < 8; i++) { _ram.OutAddrOff[i] = (ushort)((OutOFF[(i * 2)]) + (OutOFF[(i * 2)+1] << 8)); }

                    // Each non-empty descriptor becomes one transfer of quanti records starting at
                    // addr_da. Records land in evento4 at ev_da + j, so each range fills only its
                    // own part of the table.
                    for (int i = 0; i < prepared_buffers.Length; i++)
                    {
                        if (prepared_buffers[i].addr_da != 0xFFFFFFFF)
                        {
                            // The byte count is record size times record count; for example, 24
                            // records need 24 * MAX_NUM_DATI_EVENTI bytes.
                            readSize = general.MAX_NUM_DATI_EVENTI * prepared_buffers[i].quanti;
                            smart_read_buffer = new byte[readSize];
                            int test_ev = read_d_d(smart_read_buffer, readSize, Convert.ToInt32(prepared_buffers[i].addr_da), readSize, 0xFF, 0, PortaSeriale);

                            if (test_ev == 0)
                            {
                                for (int j = 0; j < prepared_buffers[i].quanti; j++)
                                {
                                    // Offsets 0 to 26 follow the LeggiEventi_30 layout, measured
                                    // from the record base j * MAX_NUM_DATI_EVENTI.
                                    _ram.evento4[prepared_buffers[i].ev_da + j].numtel_on.num = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 0]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].numtel_off.num = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 2]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].ev_opt.opzioni = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 4]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].ev_data.data = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 6]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].mess_tipo = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 7]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].mess_a = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 8]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].mess_b = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 9]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].uscita_on = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 10]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 11] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].uscita_off = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 12]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 13] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].event_code_att = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 14]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].event_code_rip = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 15]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].output_added_on = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 16]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 17] << 8));
                                    _ram.evento4[prepared_buffers[i].ev_da + j].output_added_off = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 18]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].scelta_sia = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 19]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].ev_sms.index = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 20]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].uscita_on_dimmer = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 21]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].uscita_off_dimmer = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 22]);
                                    _ram.evento4[prepared_buffers[i].ev_da + j].macro_type = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 23]);
                                    // The raw two-byte macro_param is stored first; the branch
                                    // below may replace it.
                                    _ram.evento4[prepared_buffers[i].ev_da + j].macro_param = (ushort)((smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 24]) + (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 25] << 8));
                                    // For macro_type 10 on firmware REV_31, byte 24 packs two
                                    // values: ki in the high nibble and ri in the low nibble. Byte
                                    // 25 is then ignored.
                                    if (smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 23] == 10 && _ram.firmware == Comm.REV_31)
                                    {
                                        byte hi = smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 24];
                                        byte ki = Convert.ToByte((hi & 0xF0) >> 4);
                                        byte ri = Convert.ToByte(hi & 0x0F);
                                        // If ki is not below MAX_NUM_TASTIERE_EVENTI, or ri is
                                        // above 4, the macro is cleared: type and parameter both
                                        // become 0.
                                        if (ki >= general.MAX_NUM_TASTIERE_EVENTI || ri >= 5)
                                        {
                                            _ram.evento4[prepared_buffers[i].ev_da + j].macro_type = 0;
                                            _ram.evento4[prepared_buffers[i].ev_da + j].macro_param = 0x0;
                                        }
                                        else
                                        {
                                            // Re-packs the nibbles into separate bytes, ri low and
                                            // ki high. For example, 0x23 gives ki 2, ri 3 and
                                            // macro_param 0x0203, provided 2 is below
                                            // MAX_NUM_TASTIERE_EVENTI.
                                            _ram.evento4[prepared_buffers[i].ev_da + j].macro_param = Convert.ToUInt16(ri + (ki << 8));
                                        }
                                    }
                                    // tapp_su_evento is taken from byte 26 whether or not the
                                    // macro branch ran.
                                    _ram.evento4[prepared_buffers[i].ev_da + j].tapp_su_evento = (byte)(smart_read_buffer[(j * general.MAX_NUM_DATI_EVENTI) + 26]);

                                } // for (int j = 0; j < prepared_buffers[i].quanti; j++)
                            } // if (test_ev == 0)
                            else
                            {
                                // A failed range read returns at once. Records decoded from
                                // earlier ranges, and the output tables, stay written in _ram.
                                MessaggioErrore(1, 0);
                                return false;
                            }
                        } // if (prepared_buffers[i].addr_da != 0xFFFFFFFF)
                    } // for (int i = 0; i < prepared_buffers.Length; i++)
                } // if(is_o1 == 0 && test_hw_read == 0)
                else
                {
                    // If either output read failed, no event range is read and _ram is not
                    // changed.
                    MessaggioErrore(1, 0);
                    return false;
                }
                return true;
            }
            catch
            {
                // Exceptions from the helper, the descriptor arithmetic or decoding end here and
                // are reported like a failed read.
                MessaggioErrore(1, 0);
                return false;
            }
        } // LeggiEventi_31_FAST
    } // class Comm
} // namespace Centrale5
