/*
 * Moves the event table, plus two small output-address tables, between the in-memory image _ram
 * and the device memory over PortaSeriale. The fast read and write paths ask
 * get_events_fm_terminals_50x or _31x for a list of 14-byte range records built from the terminal
 * programming. They replace the first record marked 0xFFFFFFFF, and the one after it, with two
 * computed ranges, then transfer each unmarked range with read_d_d or write_d_d. ScriviEventi_40
 * instead writes either the whole table or one record at a computed offset. LeggiEventi picks the
 * read path from the firmware string, and a transfer counts as a success only when it returns 0.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static globaldef.globaldatatype;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills _ram.evento4, OutAddrOn and OutAddrOff from the device and returns true only when
        /// every read returns 0. Any failure or exception calls MessaggioErrore(1, 0) and returns
        /// false. Entries of evento4 decoded before a failing range keep their new values, so _ram
        /// can be left partly updated.
        /// </summary>
        public bool LeggiEventi_50_FAST(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Lettura Eventi dalla Centrale
            byte[] vett_prg_terminali = null;

            int l_data = 0;
            t_term_smart_read[] vett_smart_read = null;
            byte[] dato_buffer = null;

            // Raw buffers for the output tables: 32 bytes hold 16 little-endian words for
            // OutAddrOn, and 16 bytes hold 8 words for OutAddrOff.
            byte[] dati32 = new byte[32];
            byte[] dati16 = new byte[16];
            // Starts at 0xFF, so only a real result of 0 counts as success.
            byte ris32 = 0xFF;

            try
            {
                // Built from _ram only to produce the terminal buffer used below.
                MemoryCopy memCentrale = new MemoryCopy(_ram);

                // The range list below comes from this buffer, so it reflects the terminal
                // configuration held in memory, not what is on the device.
                memCentrale.ScriviTerminaliSuBuffer_31(ref vett_prg_terminali);

                // One 14-byte record per slot, (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING) * 3 +
                // MAX_NUM_ZONE slots in all. dato_smart_read must be exactly l_smart_read * 14
                // bytes, because the decode loop indexes it that way.
                int l_smart_read = (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE;
                byte[] dato_smart_read = new byte[l_smart_read * 14];

                // Fills dato_smart_read with range records. The write path uses the _31x variant
                // with the same record layout.
                get_events_fm_terminals_50x(vett_prg_terminali, dato_smart_read);

                vett_smart_read = new t_term_smart_read[l_smart_read];

                // Each record is little-endian: bytes 0-3 are addr_da, 4-7 addr_a, 8-9 ev_da,
                // 10-11 ev_a and 12-13 quanti. For example, bytes 10 20 00 00 give addr_da 0x2010,
                // and bytes 05 00 at 12-13 give quanti 5.
                for (int i = 0; i < l_smart_read; i++)
                {
                    vett_smart_read[i] = new t_term_smart_read();
                    vett_smart_read[i].addr_da = (uint)(dato_smart_read[14 * i] + ((uint)dato_smart_read[14 * i + 1] << 8) + ((uint)dato_smart_read[14 * i + 2] << 16) + ((uint)dato_smart_read[14 * i + 3] << 24));
                    vett_smart_read[i].addr_a = (uint)(dato_smart_read[14 * i + 4] + ((uint)dato_smart_read[14 * i + 5] << 8) + ((uint)dato_smart_read[14 * i + 6] << 16) + ((uint)dato_smart_read[14 * i + 7] << 24));
                    vett_smart_read[i].ev_da = (ushort)(dato_smart_read[14 * i + 8] + (dato_smart_read[14 * i + 9] << 8));
                    vett_smart_read[i].ev_a = (ushort)(dato_smart_read[14 * i + 10] + (dato_smart_read[14 * i + 11] << 8));
                    vett_smart_read[i].quanti = (ushort)(dato_smart_read[14 * i + 12] + (dato_smart_read[14 * i + 13] << 8));
                }

                // Finds the first record whose start address is 0xFFFFFFFF and overwrites it and
                // the next record with two computed ranges. The loop stops at the first match, so
                // later marked records stay marked and the transfer loop skips them. If no record
                // is marked, the list is used exactly as the terminals produced it.
                for (int i = 0; i < vett_smart_read.Length; i++)
                {
                    if (vett_smart_read[i].addr_da == 0xFFFFFFFF)
                    {
                        // The first computed range starts at event 2 * MAX_NUM_ZONE +
                        // MAX_NUM_ZONE_DOUBLING and covers 3 * MAX_NUM_PARTIZIONI_EVENTI entries.
                        // With MAX_NUM_ZONE 10, MAX_NUM_ZONE_DOUBLING 5 and
                        // MAX_NUM_PARTIZIONI_EVENTI 8, ev_da is 25, ev_a is 49 and quanti is 24.
                        // Convert.ToUInt16 throws on values outside 0..65535, and the catch turns
                        // that into a false return.
                        vett_smart_read[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                        vett_smart_read[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI);
                        vett_smart_read[i].quanti = Convert.ToUInt16(vett_smart_read[i].ev_a - vett_smart_read[i].ev_da);
                        // Addresses follow the table layout: record n starts at eep_eventi + n *
                        // MAX_NUM_DATI_EVENTI. addr_a is the address just past the last record of
                        // the range.
                        vett_smart_read[i].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i].ev_da * general.MAX_NUM_DATI_EVENTI);
                        vett_smart_read[i].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);
                        // The second computed range starts 2 * (MAX_NUM_ZONE +
                        // MAX_NUM_ZONE_DOUBLING) events after the first range ends. With the
                        // numbers above it starts at 49 + 30 = 79, and events 49 to 78 are not
                        // part of either computed range.
                        vett_smart_read[i + 1].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                        general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                        // The end adds eighteen MAX_NUM_PARTIZIONI_EVENTI blocks,
                        // MAX_NUM_CODICI_EVENTI through MAX_NUM_PROGRAMMABILE_EVENTI, the literal
                        // 3 + 15 + 4, MAX_NUM_EV_MISCELANNEA and MAX_NUM_EV_MISCELANNEA_VIDEO. The
                        // write path in ScriviEventi_40_FAST leaves out the last of these, so its
                        // second range is shorter by that many events.
                        vett_smart_read[i + 1].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +
                                                                general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_CODICI_EVENTI + general.MAX_NUM_CHIAVI_EVENTI + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_TELEFONO_EVENTI + general.MAX_NUM_TIMERS_EVENTI + general.MAX_NUM_TERMOSTATO_EVENTI + general.MAX_NUM_MODI_INS_EVENTI + general.MAX_NUM_PROGRAMMABILE_EVENTI + 0x3 + 15 + 4 + general.MAX_NUM_EV_MISCELANNEA + general.MAX_NUM_EV_MISCELANNEA_VIDEO);
                        // quanti is the event count of the range, so the read size below is quanti
                        // * MAX_NUM_DATI_EVENTI.
                        vett_smart_read[i + 1].quanti = Convert.ToUInt16(vett_smart_read[i + 1].ev_a - vett_smart_read[i + 1].ev_da);
                        vett_smart_read[i + 1].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i + 1].ev_da * general.MAX_NUM_DATI_EVENTI);
                        vett_smart_read[i + 1].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);
                        break;
                    }
                }

                // The output tables are read first, and the event ranges are read only when both
                // of these calls return 0. The second read starts 32 bytes after eep_out_add,
                // directly after the OutAddrOn block.
                byte ris = read_d_d(dati32, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                ris32 = read_d_d(dati16, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

                if ((ris == 0) && (ris32 == 0))
                {
                    // Word k is dati32[2k] + dati32[2k+1] * 256, so bytes 0x34 0x12 give 0x1234.
                    for (int i = 0; i < 16; i++)
                    {
                        _ram.OutAddrOn[i] = (ushort)(dati32[i * 2] + (dati32[i * 2 + 1] << 8));
                    }

                    for (int i = 0; i < 8; i++)
                    {
                        _ram.OutAddrOff[i] = (ushort)(dati16[i * 2] + (dati16[i * 2 + 1] << 8));
                    }

                    // Each range is read in one read_d_d call starting at addr_da. Records still
                    // marked 0xFFFFFFFF are skipped.
                    for (int i = 0; i < vett_smart_read.Length; i++)
                    {
                        if (vett_smart_read[i].addr_da != 0xFFFFFFFF)
                        {
                            // Byte count of the range: with quanti 24 and a record size of 32, 768
                            // bytes are read.
                            l_data = general.MAX_NUM_DATI_EVENTI * vett_smart_read[i].quanti;
                            dato_buffer = new byte[l_data];
                            if (read_d_d(dato_buffer, l_data, Convert.ToInt32(vett_smart_read[i].addr_da), l_data, 255, 0, PortaSeriale) == 0)
                            {
                                // Record j of the range goes to evento4[ev_da + j], and an index
                                // past the end of evento4 throws and ends in the catch. Only bytes
                                // 0-26 of each record are decoded. This layout must match the
                                // encoders in ScriviEventi_40 and ScriviEventi_40_FAST byte for
                                // byte.
                                for (int j = 0; j < vett_smart_read[i].quanti; j++)
                                {
                                    // The 16-bit fields are little-endian at offsets 0-1, 2-3,
                                    // 4-5, 10-11, 12-13, 16-17 and 24-25. Every other offset is a
                                    // single byte.
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].numtel_on.num = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].numtel_off.num = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 2] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].ev_opt.opzioni = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 4] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].ev_data.data = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 6];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].mess_tipo = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 7];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].mess_a = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 8];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].mess_b = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 9];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].uscita_on = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 10] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].uscita_off = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 12] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].event_code_att = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 14];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].event_code_rip = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 15];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].output_added_on = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 16] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].output_added_off = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 18];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].scelta_sia = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 19];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].ev_sms.index = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 20];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].uscita_on_dimmer = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 21];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].uscita_off_dimmer = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 22];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].macro_type = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 23];
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].macro_param = (ushort)(dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 24] + (dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 25] << 8));
                                    _ram.evento4[(vett_smart_read[i].ev_da + j)].tapp_su_evento = dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 26];
                                }
                            }
                            else
                            {
                                // A failed range stops the loop, so ranges after it are not read.
                                MessaggioErrore(1, 0);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // Reached when either output-table read fails; evento4, OutAddrOn and
                    // OutAddrOff are then left untouched.
                    MessaggioErrore(1, 0);
                    return false;
                }
                // True means both output tables and every unmarked range were read.
                return true;
            }
            catch
            {
                // Catches any exception, including a Convert overflow or an out-of-range array
                // index, and reports it the same way as a failed read.
                MessaggioErrore(1, 0);
                return false;
            }
        }

        /// <summary>
        /// Chooses the read routine from the first three characters of _cliente.Firmware: "4.0"
        /// uses LeggiEventi_40_FAST, while "5.0" and every other value use LeggiEventi_50_FAST.
        /// Firmware must be at least three characters long, since Substring(0, 3) throws otherwise
        /// and nothing here catches it.
        /// </summary>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool result;
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    result = this.LeggiEventi_40_FAST(ref _ram, quale, ref pb1);
                    break;
                case "5.0":
                    result = this.LeggiEventi_50_FAST(ref _ram, quale, ref pb1);
                    break;
                // Unknown firmware strings fall back to the 5.0 layout, including the second range
                // that adds MAX_NUM_EV_MISCELANNEA_VIDEO.
                default:
                    result = this.LeggiEventi_50_FAST(ref _ram, quale, ref pb1);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes events with plain block writes instead of range records. When quale equals
        /// general.LEGGI_TUTTI, the whole table is written; any other value is an index into
        /// evento4, and only that record is written. In both cases the two output-address tables
        /// are written too, and pb1 steps through 0, 1 and 2 before it is hidden.
        /// </summary>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = 0xFF;
            byte ris32 = 0xFF;
            byte ris16 = 0xFF;
            byte[] dato32 = new byte[32];
            byte[] dato16 = new byte[16];
            // A PortaSeriale of 0xFF makes the method return before it touches pb1 or the device.
            if (PortaSeriale == 0xFF) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                // Buffer for the whole device table, where record i starts at i *
                // MAX_NUM_DATI_EVENTI. Bytes of a record past offset 26 stay 0, because new arrays
                // are zero-filled. y must hold MAX_NUM_EVENTI records, or the loop throws, and
                // nothing here catches it.
                byte[] y = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // Each 16-bit field is split low byte first, so 0x1234 becomes 0x34 then 0x12.
                    // LeggiEventi_50_FAST decodes the same layout.
                    y[i * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[i].numtel_on.num & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
                    y[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
                    y[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
                    y[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
                    y[i * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[i].uscita_on & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[i].uscita_on & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[i].uscita_off & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[i].uscita_off & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[i].event_code_att;
                    y[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[i].event_code_rip;
                    y[i * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[i].output_added_on & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[i].output_added_on & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].output_added_off;
                    y[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].scelta_sia;
                    y[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].ev_sms.index;
                    y[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].uscita_on_dimmer;
                    y[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].uscita_off_dimmer;
                    y[i * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[i].macro_type;
                    y[i * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[i].macro_param & 0xFF);
                    y[i * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[i].macro_param & 0xFF00) >> 8);
                    y[i * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[i].tapp_su_evento;
                }
                // Same split for the output tables: 16 words of OutAddrOn go into 32 bytes, and 8
                // words of OutAddrOff go into 16 bytes.
                for (int k = 0; k < 16; k++)
                {
                    dato32[k * 2] = (byte)(_ram.OutAddrOn[k] & 0xFF);
                    dato32[k * 2 + 1] = (byte)(_ram.OutAddrOn[k] >> 8);
                }

                for (int k = 0; k < 8; k++)
                {
                    dato16[k * 2] = (byte)(_ram.OutAddrOff[k] & 0xFF);
                    dato16[k * 2 + 1] = (byte)(_ram.OutAddrOff[k] >> 8);
                }
                pb1.Value = 1;
                // One write covers the full table starting at eep_eventi.
                ris = write_d_d(y, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);
                // The output tables are written only after the table write succeeds. Otherwise
                // ris32 and ris16 keep 0xFF, and the check below fails.
                if (ris == 0)
                {
                    ris32 = write_d_d(dato32, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                    ris16 = write_d_d(dato16, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);
                }

                pb1.Value = 2;
                pb1.Visible = false;
                // All three writes must return 0 for a true result.
                if ((ris == 0) && (ris32 == 0) && (ris16 == 0))
                {
                    return true;
                }

                // The table-write result is passed to MessaggioErrore with 1 as the second
                // argument, while the fast routines pass (1, 0).
                MessaggioErrore(ris, 1);
                return false;
            }
            else
            {
                // Single-record buffer. quale must be a valid index into evento4, and it also sets
                // the device offset.
                byte[] y = new byte[general.MAX_NUM_DATI_EVENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                y[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0xFF);
                y[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);
                y[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0xFF);
                y[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);
                y[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0xFF);
                y[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8);
                y[6] = _ram.evento4[quale].ev_data.data;
                y[7] = _ram.evento4[quale].mess_tipo;
                y[8] = _ram.evento4[quale].mess_a;
                y[9] = _ram.evento4[quale].mess_b;
                y[10] = (byte)(_ram.evento4[quale].uscita_on & 0xFF);
                y[11] = (byte)((_ram.evento4[quale].uscita_on & 0xFF00) >> 8);
                y[12] = (byte)(_ram.evento4[quale].uscita_off & 0xFF);
                y[13] = (byte)((_ram.evento4[quale].uscita_off & 0xFF00) >> 8);
                y[14] = _ram.evento4[quale].event_code_att;
                y[15] = _ram.evento4[quale].event_code_rip;
                y[16] = (byte)(_ram.evento4[quale].output_added_on & 0xFF);
                y[17] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                y[18] = _ram.evento4[quale].output_added_off;
                y[19] = _ram.evento4[quale].scelta_sia;
                y[20] = _ram.evento4[quale].ev_sms.index;
                y[21] = _ram.evento4[quale].uscita_on_dimmer;
                y[22] = _ram.evento4[quale].uscita_off_dimmer;
                y[23] = _ram.evento4[quale].macro_type;
                y[24] = (byte)(_ram.evento4[quale].macro_param & 0xFF);
                y[25] = (byte)((_ram.evento4[quale].macro_param & 0xFF00) >> 8);
                y[26] = _ram.evento4[quale].tapp_su_evento;

                for (int k = 0; k < 16; k++)
                {
                    dato32[k * 2] = (byte)(_ram.OutAddrOn[k] & 0xFF);
                    dato32[k * 2 + 1] = (byte)(_ram.OutAddrOn[k] >> 8);
                }

                for (int k = 0; k < 8; k++)
                {
                    dato16[k * 2] = (byte)(_ram.OutAddrOff[k] & 0xFF);
                    dato16[k * 2 + 1] = (byte)(_ram.OutAddrOff[k] >> 8);
                }
                pb1.Value = 1;
                // The record goes to eep_eventi + quale * MAX_NUM_DATI_EVENTI. With a record size
                // of 32, quale 5 lands 160 bytes past eep_eventi.
                ris = write_d_d(y, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
                // Unlike the whole-table branch, this branch writes the output tables even when
                // the record write failed.
                ris32 = write_d_d(dato32, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                ris16 = write_d_d(dato16, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if ((ris == 0) && (ris32 == 0) && (ris16 == 0))
                {
                    return true;
                }

                MessaggioErrore(ris, 1);
                return false;
            }
        }

        /// <summary>
        /// Write counterpart of LeggiEventi_50_FAST. It builds the same kind of range list from
        /// get_events_fm_terminals_31x, writes each unmarked range from evento4, and finally writes
        /// the output tables. It returns true only when every write returns 0, and any failure or
        /// exception calls MessaggioErrore(1, 0). It does not check PortaSeriale for 0xFF and
        /// leaves pb1 unchanged.
        /// </summary>
        public bool ScriviEventi_40_FAST(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Scrittura Eventi nella Centrale

            byte[] vett_prg_terminali = null;

            int l_data = 0;
            t_term_smart_read[] vett_smart_read = null;
            byte[] dato_buffer = null;

            byte[] dati32 = new byte[32];
            byte[] dati16 = new byte[16];
            byte ris32 = 0xFF;

            try
            {
                MemoryCopy memCentrale = new MemoryCopy(_ram);

                // The ranges come from the terminal programming in _ram, so changing terminals in
                // memory changes which events this call sends.
                memCentrale.ScriviTerminaliSuBuffer_31(ref vett_prg_terminali);

                int l_smart_read = (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE;
                byte[] dato_smart_read = new byte[l_smart_read * 14];

                get_events_fm_terminals_31x(vett_prg_terminali, dato_smart_read);

                vett_smart_read = new t_term_smart_read[l_smart_read];

                for (int i = 0; i < l_smart_read; i++)
                {
                    vett_smart_read[i] = new t_term_smart_read();
                    vett_smart_read[i].addr_da = (uint)(dato_smart_read[14 * i] + ((uint)dato_smart_read[14 * i + 1] << 8) + ((uint)dato_smart_read[14 * i + 2] << 16) + ((uint)dato_smart_read[14 * i + 3] << 24));
                    vett_smart_read[i].addr_a = (uint)(dato_smart_read[14 * i + 4] + ((uint)dato_smart_read[14 * i + 5] << 8) + ((uint)dato_smart_read[14 * i + 6] << 16) + ((uint)dato_smart_read[14 * i + 7] << 24));
                    vett_smart_read[i].ev_da = (ushort)(dato_smart_read[14 * i + 8] + (dato_smart_read[14 * i + 9] << 8));
                    vett_smart_read[i].ev_a = (ushort)(dato_smart_read[14 * i + 10] + (dato_smart_read[14 * i + 11] << 8));
                    vett_smart_read[i].quanti = (ushort)(dato_smart_read[14 * i + 12] + (dato_smart_read[14 * i + 13] << 8));
                }

                // Same patching as the read path: the first record marked 0xFFFFFFFF and the one
                // after it become two computed ranges, and the loop ends at the first match.
                for (int i = 0; i < vett_smart_read.Length; i++)
                {
                    if (vett_smart_read[i].addr_da == 0xFFFFFFFF)
                    {
                        vett_smart_read[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                        vett_smart_read[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI);
                        vett_smart_read[i].quanti = Convert.ToUInt16(vett_smart_read[i].ev_a - vett_smart_read[i].ev_da);
                        vett_smart_read[i].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i].ev_da * general.MAX_NUM_DATI_EVENTI);
                        vett_smart_read[i].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);
                        vett_smart_read[i + 1].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                        general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                        // This end value is smaller than the read path's by
                        // MAX_NUM_EV_MISCELANNEA_VIDEO, so events in that tail are read by
                        // LeggiEventi_50_FAST but not written by this range.
                        vett_smart_read[i + 1].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +
                                                                general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_CODICI_EVENTI + general.MAX_NUM_CHIAVI_EVENTI + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_PROXI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                                general.MAX_NUM_TELEFONO_EVENTI + general.MAX_NUM_TIMERS_EVENTI + general.MAX_NUM_TERMOSTATO_EVENTI + general.MAX_NUM_MODI_INS_EVENTI + general.MAX_NUM_PROGRAMMABILE_EVENTI + 0x3 + 15 + 4 + general.MAX_NUM_EV_MISCELANNEA);
                        vett_smart_read[i + 1].quanti = Convert.ToUInt16(vett_smart_read[i + 1].ev_a - vett_smart_read[i + 1].ev_da);
                        vett_smart_read[i + 1].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i + 1].ev_da * general.MAX_NUM_DATI_EVENTI);
                        vett_smart_read[i + 1].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);
                        break;
                    }
                }

                byte ris;
                // Ranges are written in list order. The first failed write returns false, so
                // earlier ranges stay written on the device and the output tables are not sent.
                for (int i = 0; i < vett_smart_read.Length; i++)
                {
                    if (vett_smart_read[i].addr_da != 0xFFFFFFFF)
                    {
                        // One buffer per range, holding quanti records. The encoding fills offsets
                        // 0-26 of each record and leaves any further bytes 0.
                        l_data = general.MAX_NUM_DATI_EVENTI * vett_smart_read[i].quanti;
                        dato_buffer = new byte[l_data];
                        // Record j comes from evento4[ev_da + j], and an index past the end of
                        // evento4 throws into the catch before anything of this range is sent.
                        for (int j = 0; j < vett_smart_read[i].quanti; j++)
                        {
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].numtel_on.num & 0xFF); ;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].numtel_on.num & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].numtel_off.num & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].numtel_off.num & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[vett_smart_read[i].ev_da + j].ev_data.data;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[vett_smart_read[i].ev_da + j].mess_tipo;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[vett_smart_read[i].ev_da + j].mess_a;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[vett_smart_read[i].ev_da + j].mess_b;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].uscita_on & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].uscita_on & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].uscita_off & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].uscita_off & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[vett_smart_read[i].ev_da + j].event_code_att;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[vett_smart_read[i].ev_da + j].event_code_rip;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].output_added_on & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].output_added_on & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[vett_smart_read[i].ev_da + j].output_added_off;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[vett_smart_read[i].ev_da + j].scelta_sia;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[vett_smart_read[i].ev_da + j].ev_sms.index;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[vett_smart_read[i].ev_da + j].uscita_on_dimmer;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[vett_smart_read[i].ev_da + j].uscita_off_dimmer;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[vett_smart_read[i].ev_da + j].macro_type;
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[vett_smart_read[i].ev_da + j].macro_param & 0xFF);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[vett_smart_read[i].ev_da + j].macro_param & 0xFF00) >> 8);
                            dato_buffer[j * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[vett_smart_read[i].ev_da + j].tapp_su_evento;
                        }
                        // The whole range goes out in one write at addr_da.
                        ris = write_d_d(dato_buffer, l_data, Convert.ToInt32(vett_smart_read[i].addr_da), l_data, 255, 0, PortaSeriale);
                        if (ris != 0)
                        {
                            MessaggioErrore(1, 0);
                            return false;
                        }
                    }
                }

                // The output tables are sent last, only after every event range has succeeded.
                for (int k = 0; k < 16; k++)
                {
                    dati32[k * 2] = (byte)(_ram.OutAddrOn[k] & 0xFF);
                    dati32[k * 2 + 1] = (byte)(_ram.OutAddrOn[k] >> 8);
                }

                for (int k = 0; k < 8; k++)
                {
                    dati16[k * 2] = (byte)(_ram.OutAddrOff[k] & 0xFF);
                    dati16[k * 2 + 1] = (byte)(_ram.OutAddrOff[k] >> 8);
                }
                // The first output table goes to eep_out_add, and the second follows directly at
                // eep_out_add + 32.
                byte ris32B = write_d_d(dati32, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                ris32 = write_d_d(dati16, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);
                if ((ris32B == 0) && (ris32 == 0))
                {
                    return true;
                }

                MessaggioErrore(1, 0);
                return false;
            }
            catch
            {
                // Catches any exception from parsing, conversion or indexing and reports it the
                // same way as a failed write.
                MessaggioErrore(1, 0);
                return false;
            }
        }


    }
}
