/*
 * Turns the in-memory configuration image into packed byte buffers and hands them to write_d_d. It
 * also uses read_d_d to bring event limits and programmable equations back in. Event records and
 * output address tables come in two layouts, and ScriviEventi picks one from the first three
 * characters of _Firmware. The 1.0/2.0 layout uses single-byte outputs and 24 bytes of output
 * tables; the 3.x, 4.0 and later layout uses 16-bit outputs, a 16-bit macro_param and 48 bytes of
 * tables. Each multi-byte value is stored low byte first, and a result of 0 from read_d_d or
 * write_d_d is the only outcome treated as success. Programmable equations go through
 * equazione_to_eeprom_20x/30x before writing and eeprom_to_equazione_20x after reading, with an
 * all-zero record standing for an empty equation.
 */
using System;


namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Layout for firmware 1.0 and 2.0. Each event record holds 23 bytes (indices 0–22), stored
        /// every MAX_NUM_DATI_EVENTI bytes. quale is either general.LEGGI_TUTTI, which rewrites
        /// every event, or the index of one event in _ram.evento4. Returns true only when the event
        /// write and both output-table writes return 0.
        /// </summary>
        public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Both start at 0xff and are only overwritten by a write, so a skipped write makes the
            // final test fail.
            byte out_add_errore = 0xff, out_on_errore = 0xff;
            // The 16 ON and 8 OFF output addresses take one byte each in this layout, unlike the
            // 32/16-byte tables of the 3.x/4.x methods.
            byte[] datiOut = new byte[16], datiOutOFF = new byte[8];
            byte[] qBuffer;
            int i;
            int loop_out;
            int loop_out_off;

            // The whole-table branch writes one contiguous block starting at eep_eventi. The other
            // branch writes only the record of event quale, but still rewrites both output tables
            // in full.
            if (quale == general.LEGGI_TUTTI)
            {
                //Tutti gli eventi
                qBuffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                // Record i starts at i * MAX_NUM_DATI_EVENTI. If that constant were 27, event 2
                // would occupy bytes 54–76 here. mappaRam.MAX_NUM_STRUCT_EVENTI must therefore be
                // at least MAX_NUM_EVENTI times the stride, or the indexing throws. Bytes of a
                // record past index 22 are left at zero because the array is freshly allocated.
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // 16-bit values are split low byte first. For example, num = 0x1234 gives byte
                    // 0 = 0x34 and byte 1 = 0x12.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)((_ram.evento4[i].numtel_on.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)((_ram.evento4[i].numtel_off.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)((_ram.evento4[i].ev_opt.opzioni) & 0xFF); //  opzioni
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data; //  data

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo; //  mess_tipo

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a; //  mess_a
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b; //  mess_b

                    // Only the low byte of uscita_on and uscita_off is kept in this layout. The
                    // 3.x/4.x methods store both bytes at offsets 10–13.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 10] = Convert.ToByte((_ram.evento4[i].uscita_on) & 0xFF); //  uscita_on
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 11] = Convert.ToByte((_ram.evento4[i].uscita_off) & 0xFF); //  uscita_off

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[i].event_code_att;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[i].event_code_rip;

                    // output_added_on keeps two bytes even in this older layout, while
                    // output_added_off keeps one.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 14] = (byte)((_ram.evento4[i].output_added_on) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i].output_added_on & 0xFF00) >> 8); 
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[i].output_added_off;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[i].scelta_sia;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].ev_sms.index;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].uscita_on_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].uscita_off_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].macro_type;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 22] = Convert.ToByte(_ram.evento4[i].macro_param & 0xFF);
                }

                // Convert.ToByte throws OverflowException for a value above 255 rather than
                // truncating it. An out-of-range address therefore aborts the method with an
                // exception instead of a false result.
                for (loop_out = 0; loop_out < 16; loop_out++)
                {
                    datiOut[loop_out] = Convert.ToByte(_ram.OutAddrOn[loop_out]);
                }
                for (loop_out_off = 0; loop_out_off < 8; loop_out_off++)
                {
                    datiOutOFF[loop_out_off] = Convert.ToByte(_ram.OutAddrOff[loop_out_off]);
                }

                // The event block is written first. The output tables are attempted only if it
                // returned 0, so a failed event write leaves the tables untouched.
                byte out_errore = write_d_d(qBuffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi,
                mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                // On failure here, out_add_errore and out_on_errore keep their initial 0xff, and
                // the check below returns false.
                if (out_errore == 0)
                {
                    out_add_errore = write_d_d(datiOut, 16, mappaRam.eep_out_add,
                        16, 0xFF);
                    out_on_errore = write_d_d(datiOutOFF, 8, mappaRam.eep_out_add + 16,
                        8, 0xFF);
                }

                // All three results must be 0. A nonzero code from any single write makes the
                // whole save report false.
                if (out_errore == 0 && out_add_errore == 0 && out_on_errore == 0)
                {
                    return true;
                }
                                    
               
                    return false;
            }
            else
            {
                // Evento quale
                byte[] qB = new byte[general.MAX_NUM_DATI_EVENTI];

                // The field order matches the whole-table branch exactly, so a single-record write
                // lands byte for byte where the full write would put it.
                qB[0] = (byte)((_ram.evento4[quale].numtel_on.num) & 0xFF);
                qB[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);

                qB[2] = (byte)((_ram.evento4[quale].numtel_off.num) & 0xFF);
                qB[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);

                qB[4] = (byte)((_ram.evento4[quale].ev_opt.opzioni) & 0xFF); //  opzioni
                qB[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                qB[6] = _ram.evento4[quale].ev_data.data; //  data

                qB[7] = _ram.evento4[quale].mess_tipo; //  mess_tipo

                qB[8] = _ram.evento4[quale].mess_a; //  mess_a
                qB[9] = _ram.evento4[quale].mess_b; //  mess_b

                qB[10] = Convert.ToByte((_ram.evento4[quale].uscita_on) & 0xFF); //  uscita_on
                qB[11] = Convert.ToByte((_ram.evento4[quale].uscita_off) & 0xFF); //  uscita_off

                qB[12] = _ram.evento4[quale].event_code_att;
                qB[13] = _ram.evento4[quale].event_code_rip;

                qB[14] = (byte)((_ram.evento4[quale].output_added_on) & 0xFF);
                qB[15] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                qB[16] = _ram.evento4[quale].output_added_off;

                qB[17] = _ram.evento4[quale].scelta_sia;
                qB[18] = _ram.evento4[quale].ev_sms.index;
                qB[19] = _ram.evento4[quale].uscita_on_dimmer;
                qB[20] = _ram.evento4[quale].uscita_off_dimmer;
                qB[21] = _ram.evento4[quale].macro_type;
                qB[22] = Convert.ToByte(_ram.evento4[quale].macro_param & 0xFF);

                // Both output tables are rebuilt from _ram and rewritten in full, even though only
                // one event record changes.
                for (int k = 0; k < 16; k++)
                {
                    datiOut[k] = Convert.ToByte(_ram.OutAddrOn[k]);
                }
                for (int m = 0; m < 8; m++)
                {
                    datiOutOFF[m] = Convert.ToByte(_ram.OutAddrOff[m]);
                }

                // The target address is eep_eventi + quale * MAX_NUM_DATI_EVENTI, the same offset
                // the whole-table branch gives that record. quale is not range-checked, so it must
                // be a valid evento4 index.
                byte out_array = write_d_d(qB, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI,
                general.MAX_NUM_DATI_EVENTI, 0xFF);

                // Unlike the whole-table branch, the table writes run even if the event write
                // failed. All three results are then combined.
                out_add_errore = write_d_d(datiOut, 16, mappaRam.eep_out_add,
                    16, 0xFF);
                out_on_errore = write_d_d(datiOutOFF, 8, mappaRam.eep_out_add + 16,
                    8, 0xFF);

                if (out_array == 0 && out_add_errore == 0 && out_on_errore == 0)
                {
                    return true;
                }
                    return false;
            }
        }

        /// <summary>
        /// Layout for firmware 3.0 and 3.1. Each record holds 27 bytes (indices 0–26), with 16-bit
        /// uscita_on, uscita_off and macro_param plus the extra tapp_su_evento byte. The output
        /// address tables grow to two bytes per entry. Control flow and return rules match
        /// ScriviEventi_10_20.
        /// </summary>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte out_add_errore = 0xff, out_on_errore = 0xff;
            // 16 ON addresses × 2 bytes = 32, and 8 OFF addresses × 2 bytes = 16.
            byte[] datiOut = new byte[32], datiOutOFF = new byte[16];
            byte[] qBuffer;
            int i;
            int loop_out;
            int loop_out_off;

            if (quale == general.LEGGI_TUTTI)
            {
                //Tutti gli eventi
                qBuffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)((_ram.evento4[i].numtel_on.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)((_ram.evento4[i].numtel_off.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)((_ram.evento4[i].ev_opt.opzioni) & 0xFF); //  opzioni
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data; //  data

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo; //  mess_tipo

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a; //  mess_a
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b; //  mess_b

                    // uscita_on and uscita_off each take two bytes here, low byte first. Every
                    // later field is shifted two places compared with the 1.0/2.0 layout.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 10] = (byte)((_ram.evento4[i].uscita_on) & 0xFF); //  uscita_on
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[i].uscita_on & 0xFF00) >> 8); //  uscita_on

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)((_ram.evento4[i].uscita_off) & 0xFF); //  uscita_off
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[i].uscita_off & 0xFF00) >> 8); //  uscita_off

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[i].event_code_att;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[i].event_code_rip;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 16] = (byte)((_ram.evento4[i].output_added_on) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[i].output_added_on & 0xFF00) >> 8); 
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].output_added_off;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].scelta_sia;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].ev_sms.index;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].uscita_on_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].uscita_off_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[i].macro_type;

                    // macro_param is stored as a full 16-bit value. The 1.0/2.0 layout keeps only
                    // its low byte.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 24] = (byte)((_ram.evento4[i].macro_param) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[i].macro_param & 0xFF00) >> 8);

                    // Byte 26 is the last one filled, so MAX_NUM_DATI_EVENTI must be at least 27
                    // for records not to overlap.
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[i].tapp_su_evento;
                }

                // Entry k goes to bytes 2k and 2k+1, low byte first. For example, OutAddrOn[3] =
                // 0x0105 gives datiOut[6] = 0x05 and datiOut[7] = 0x01. The casts silently drop
                // any bits above 16.
                for (loop_out = 0; loop_out < 16; loop_out++)
                {
                    datiOut[loop_out * 2 + 0] = (byte)_ram.OutAddrOn[loop_out];
                    datiOut[loop_out * 2 + 1] = (byte)(_ram.OutAddrOn[loop_out] >> 8);                    
                }
                for (loop_out_off = 0; loop_out_off < 8; loop_out_off++)
                {
                    datiOutOFF[loop_out_off * 2 +0] = (byte)_ram.OutAddrOff[loop_out_off];
                    datiOutOFF[loop_out_off * 2 + 1] = (byte)(_ram.OutAddrOff[loop_out_off] >> 8);
                }

                // Same ordering as the 1.0/2.0 method: the tables are written only after a
                // successful event block write.
                byte out_errore = write_d_d(qBuffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi,
                mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                // The OFF table now starts 32 bytes after eep_out_add because the ON table is
                // twice as long as in the 1.0/2.0 layout.
                if (out_errore == 0)
                {
                    out_add_errore = write_d_d(datiOut, 32, mappaRam.eep_out_add,
                        32, 0xFF);
                    out_on_errore = write_d_d(datiOutOFF, 16, mappaRam.eep_out_add + 32,
                        16, 0xFF);
                }

                if (out_errore == 0 && out_add_errore == 0 && out_on_errore == 0)
                {
                    return true;
                }                
                                    
                return false;
            }
            else
            {
                // Evento quale
                byte[] qB = new byte[general.MAX_NUM_DATI_EVENTI];

                // The single-record encoding repeats the 27-byte whole-table layout, so both
                // branches must be changed together.
                qB[0] = (byte)((_ram.evento4[quale].numtel_on.num) & 0xFF);
                qB[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);

                qB[2] = (byte)((_ram.evento4[quale].numtel_off.num) & 0xFF);
                qB[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);

                qB[4] = (byte)((_ram.evento4[quale].ev_opt.opzioni) & 0xFF); //  opzioni
                qB[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                qB[6] = _ram.evento4[quale].ev_data.data; //  data

                qB[7] = _ram.evento4[quale].mess_tipo; //  mess_tipo

                qB[8] = _ram.evento4[quale].mess_a; //  mess_a
                qB[9] = _ram.evento4[quale].mess_b; //  mess_b

                qB[10] = (byte)((_ram.evento4[quale].uscita_on) & 0xFF); //  uscita_on
                qB[11] = (byte)((_ram.evento4[quale].uscita_on & 0xFF00) >> 8); //  uscita_on

                qB[12] = (byte)((_ram.evento4[quale].uscita_off) & 0xFF); //  uscita_off
                qB[13] = (byte)((_ram.evento4[quale].uscita_off & 0xFF00) >> 8); //  uscita_off

                qB[14] = _ram.evento4[quale].event_code_att;
                qB[15] = _ram.evento4[quale].event_code_rip;

                qB[16] = (byte)((_ram.evento4[quale].output_added_on) & 0xFF);
                qB[17] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                qB[18] = _ram.evento4[quale].output_added_off;

                qB[19] = _ram.evento4[quale].scelta_sia;
                qB[20] = _ram.evento4[quale].ev_sms.index;
                qB[21] = _ram.evento4[quale].uscita_on_dimmer;
                qB[22] = _ram.evento4[quale].uscita_off_dimmer;
                qB[23] = _ram.evento4[quale].macro_type;

                qB[24] = (byte)((_ram.evento4[quale].macro_param) & 0xFF);
                qB[25] = (byte)((_ram.evento4[quale].macro_param & 0xFF00) >> 8);

                qB[26] = _ram.evento4[quale].tapp_su_evento;
                
                // Both tables are re-encoded two bytes per entry and rewritten whole, regardless
                // of which event changed.
                for (int k = 0; k < 16; k++)
                {
                    datiOut[k * 2 + 0] = (byte)_ram.OutAddrOn[k];
                    datiOut[k * 2 + 1] = (byte)(_ram.OutAddrOn[k] >> 8);
                }
                for (int m = 0; m < 8; m++)
                {
                    datiOutOFF[m * 2] = (byte)_ram.OutAddrOff[m];
                    datiOutOFF[m * 2 + 1] = (byte)(_ram.OutAddrOff[m] >> 8);
                }

                // The record address is eep_eventi + quale * MAX_NUM_DATI_EVENTI. All three writes
                // run unconditionally, and the combined results decide the return value.
                byte out_array = write_d_d(qB, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI,
                general.MAX_NUM_DATI_EVENTI, 0xFF);

                out_add_errore = write_d_d(datiOut, 32, mappaRam.eep_out_add,
                    32, 0xFF);
                out_on_errore = write_d_d(datiOutOFF, 16, mappaRam.eep_out_add + 32,
                    16, 0xFF);

                if (out_array == 0 && out_add_errore == 0 && out_on_errore == 0)
                {
                    return true;
                }
                return false;                
            }
        }

        /// <summary>
        /// Used for firmware 4.0, 5.0 and any version string not listed in ScriviEventi. Its record
        /// layout, table layout, write order and return rules are identical to ScriviEventi_30, so
        /// a change to one layout needs the same change in the other.
        /// </summary>
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte out_add_errore = 0xff, out_on_errore = 0xff;
            byte[] datiOut = new byte[32], datiOutOFF = new byte[16];
            byte[] qBuffer;
            int i;
            int loop_out;
            int loop_out_off;

            if (quale == general.LEGGI_TUTTI)
            {
                //Tutti gli eventi
                qBuffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)((_ram.evento4[i].numtel_on.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)((_ram.evento4[i].numtel_off.num) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)((_ram.evento4[i].ev_opt.opzioni) & 0xFF); //  opzioni
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data; //  data

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo; //  mess_tipo

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a; //  mess_a
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b; //  mess_b

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 10] = (byte)((_ram.evento4[i].uscita_on) & 0xFF); //  uscita_on
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[i].uscita_on & 0xFF00) >> 8); //  uscita_on

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)((_ram.evento4[i].uscita_off) & 0xFF); //  uscita_off
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[i].uscita_off & 0xFF00) >> 8); //  uscita_off

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[i].event_code_att;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[i].event_code_rip;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 16] = (byte)((_ram.evento4[i].output_added_on) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[i].output_added_on & 0xFF00) >> 8);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].output_added_off;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].scelta_sia;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].ev_sms.index;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].uscita_on_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].uscita_off_dimmer;
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[i].macro_type;

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 24] = (byte)((_ram.evento4[i].macro_param) & 0xFF);
                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[i].macro_param & 0xFF00) >> 8);

                    qBuffer[i * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[i].tapp_su_evento;
                }

                for (loop_out = 0; loop_out < 16; loop_out++)
                {
                    datiOut[loop_out * 2 + 0] = (byte)_ram.OutAddrOn[loop_out];
                    datiOut[loop_out * 2 + 1] = (byte)(_ram.OutAddrOn[loop_out] >> 8);
                }
                for (loop_out_off = 0; loop_out_off < 8; loop_out_off++)
                {
                    datiOutOFF[loop_out_off * 2] = (byte)_ram.OutAddrOff[loop_out_off];
                    datiOutOFF[loop_out_off * 2 + 1] = (byte)(_ram.OutAddrOff[loop_out_off] >> 8);
                }

                // The full event block is written at eep_eventi first. A nonzero err skips both
                // table writes, and their 0xff initial values then force a false result.
                byte err = write_d_d(qBuffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);

                if (err == 0)
                {
                    out_add_errore = write_d_d(datiOut, 32, mappaRam.eep_out_add, 32, 0xFF);
                    out_on_errore = write_d_d(datiOutOFF, 16, mappaRam.eep_out_add + 32, 16, 0xFF);
                }

                // true only if all three writes returned 0.
                if (err == 0 && out_add_errore == 0 && out_on_errore == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Evento quale
                byte[] qb = new byte[general.MAX_NUM_DATI_EVENTI];

                // The 27-byte encoding of one event must stay identical to the loop above, because
                // the record is written where the whole-table write would place it.
                qb[0] = (byte)((_ram.evento4[quale].numtel_on.num) & 0xFF);
                qb[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xFF00) >> 8);

                qb[2] = (byte)((_ram.evento4[quale].numtel_off.num) & 0xFF);
                qb[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xFF00) >> 8);

                qb[4] = (byte)((_ram.evento4[quale].ev_opt.opzioni) & 0xFF); //  opzioni
                qb[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xFF00) >> 8); //  opzioni

                qb[6] = _ram.evento4[quale].ev_data.data; //  data

                qb[7] = _ram.evento4[quale].mess_tipo; //  mess_tipo

                qb[8] = _ram.evento4[quale].mess_a; //  mess_a
                qb[9] = _ram.evento4[quale].mess_b; //  mess_b

                qb[10] = (byte)((_ram.evento4[quale].uscita_on) & 0xFF); //  uscita_on
                qb[11] = (byte)((_ram.evento4[quale].uscita_on & 0xFF00) >> 8); //  uscita_on

                qb[12] = (byte)((_ram.evento4[quale].uscita_off) & 0xFF); //  uscita_off
                qb[13] = (byte)((_ram.evento4[quale].uscita_off & 0xFF00) >> 8); //  uscita_off

                qb[14] = _ram.evento4[quale].event_code_att;
                qb[15] = _ram.evento4[quale].event_code_rip;

                qb[16] = (byte)((_ram.evento4[quale].output_added_on) & 0xFF);
                qb[17] = (byte)((_ram.evento4[quale].output_added_on & 0xFF00) >> 8);
                qb[18] = _ram.evento4[quale].output_added_off;

                qb[19] = _ram.evento4[quale].scelta_sia;
                qb[20] = _ram.evento4[quale].ev_sms.index;
                qb[21] = _ram.evento4[quale].uscita_on_dimmer;
                qb[22] = _ram.evento4[quale].uscita_off_dimmer;
                qb[23] = _ram.evento4[quale].macro_type;

                qb[24] = (byte)((_ram.evento4[quale].macro_param) & 0xFF);
                qb[25] = (byte)((_ram.evento4[quale].macro_param & 0xFF00) >> 8);

                qb[26] = _ram.evento4[quale].tapp_su_evento;

                for (int x = 0; x < 16; x++)
                {
                    datiOut[x * 2 + 0] = (byte)_ram.OutAddrOn[x];
                    datiOut[x * 2 + 1] = (byte)(_ram.OutAddrOn[x] >> 8);
                }
                for (int y = 0; y < 8; y++)
                {
                    datiOutOFF[y * 2 + 0] = (byte)_ram.OutAddrOff[y];
                    datiOutOFF[y * 2 + 1] = (byte)(_ram.OutAddrOff[y] >> 8);
                }


                // Single-record write at eep_eventi + quale * MAX_NUM_DATI_EVENTI. The table
                // writes below are not gated on its result.
                byte err = write_d_d(qb, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 0xFF);

                out_add_errore = write_d_d(datiOut, 32, mappaRam.eep_out_add, 32, 0xFF);
                out_on_errore = write_d_d(datiOutOFF, 16, mappaRam.eep_out_add + 32, 16, 0xFF);

                if (err == 0 && out_add_errore == 0 && out_on_errore == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Dispatches on the first three characters of _Firmware. _Firmware must hold at least
        /// three characters, or Substring throws. For example, "3.1.4" selects ScriviEventi_30,
        /// "2.0" selects ScriviEventi_10_20, and "6.0" falls to the default and uses
        /// ScriviEventi_40.
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool b;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    b = ScriviEventi_10_20(ref _ram, quale);
                    break;
                case "3.0":
                case "3.1":
                    b = ScriviEventi_30(ref _ram, quale);
                    break;
                // 4.0 and 5.0 are listed explicitly but lead to the same method as the default
                // case.
                case "4.0":
                case "5.0":
                    b = ScriviEventi_40(ref _ram, quale);
                    break;
                default:
                    b = ScriviEventi_40(ref _ram, quale);
                    break;
            }

            return b;
        }

        /// <summary>
        /// Reads the event-limit table, two bytes per event type, from exf_event_lim into
        /// _ram.event_lim. Returns false, without touching _ram, if the read returns nonzero.
        /// Returns false as well if any exception is thrown.
        /// </summary>
        public bool LeggiEventLim(ref general.Tag_RAM_Globale _ram)
        {
            try
            {
                byte[] qBuffer = new byte[2 * general.MAX_NUM_TIPI_EVENTO];

                // The whole table is read in one call. Its size is 2 × MAX_NUM_TIPI_EVENTO bytes.
                byte x = read_d_d(ref qBuffer, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 0xFF);
                if (x == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
                    {
                        // The first byte of each pair is the count, copied as is.
                        _ram.event_lim[i].count = qBuffer[i * 2 + 0];
                        // The second byte packs two fields: its low seven bits are the window. For
                        // example, 0x85 gives window 5.
                        _ram.event_lim[i].window.window = Convert.ToByte(qBuffer[i * 2 + 1] & (Convert.ToByte(0x7f)));
                        // Bit 7 of the same byte becomes do_not_disturb, as 1 or 0. With 0x85 it
                        // becomes 1.
                        _ram.event_lim[i].window.do_not_disturb = Convert.ToByte(myLib.general.IsBitSet(qBuffer[i * 2 + 1], 7) == true ? 1 : 0);
                    }
                }
                else
                    return false;

                // Reached only after every event type has been decoded from a successful read.
                return true;
            }
            catch
            {
                // Any exception, including an index error if event_lim is shorter than
                // MAX_NUM_TIPI_EVENTO, is turned into false. Entries already assigned before the
                // exception stay changed.
                return false;
            }
        }

        /// <summary>
        /// Inverse of LeggiEventLim. It packs count, window and do_not_disturb into two bytes per
        /// event type and writes the table in one call. _ram is only read here.
        /// </summary>
        public bool ScriviEventLim(general.Tag_RAM_Globale _ram)
        {
            byte[] qBuffer = new byte[2 * general.MAX_NUM_TIPI_EVENTO];

            for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
            {
                // Byte 2i holds the count. Byte 2i+1 holds the window, with bit 7 then carrying
                // do_not_disturb.
                qBuffer[i * 2] = _ram.event_lim[i].count;
                qBuffer[i * 2 + 1] = _ram.event_lim[i].window.window;
                // SetBit is applied at bit 7 after the window is copied, so bit 7 of the stored
                // byte always comes from do_not_disturb, never from the window. Any do_not_disturb
                // value other than 1 is passed as false.
                qBuffer[i * 2 + 1] = myLib.general.SetBit(qBuffer[i * 2 + 1], 7, _ram.event_lim[i].window.do_not_disturb == 1);
            }

            // Returns true only when write_d_d reports 0.
            byte x = write_d_d(qBuffer, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 0xFF);
            if (x == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Converts a decoded equation buffer to text through MyGetString, then tidies it. The
        /// length argument does not take part in the conversion.
        /// </summary>
        public void byteToStrSlink(byte[] data, int length, ref string stringa)
        {
            stringa = MyGetString(data);
            // Every NUL becomes a space before Trim. A zero-padded buffer therefore ends up as
            // just its text, and NULs inside the text appear as spaces.
            stringa = stringa.Replace('\0', ' ').Trim();
        }

        /// <summary>
        /// Encodes the equation strings in _ram.eventoprogr with equazione_to_eeprom_20x. Each
        /// record is MAX_STRUCT_EVENTO_PROGRAMMABILE bytes, stored at exf_equation_prg. quale
        /// selects either all equations (LEGGI_TUTTI) or the single index to write.
        /// </summary>
        public bool ScriviEventiProgrammabili_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] qBuffer, ram;
            int i;
            byte j;

            if (quale == general.LEGGI_TUTTI)
            {
                // Tutti
                qBuffer = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                // qBuffer must hold MAX_NUM_PROGRAMMABILE records of
                // MAX_STRUCT_EVENTO_PROGRAMMABILE bytes. It collects every encoded equation so
                // that one write stores them all.
                for (i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    // A fresh zeroed record per equation means an empty string leaves an all-zero
                    // record. The read side maps an all-zero record back to "".
                    ram = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                    errore = 0;
                    // Only non-empty strings are encoded. errore was reset to 0 just above, so an
                    // empty entry still falls through to the copy below.
                    if (_ram.eventoprogr[i].evprog != "")
                    {
                        errore = equazione_to_eeprom_20x(_ram.eventoprogr[i].evprog, ram);
                        if (errore != 0)
                        {
                            return false;
                        }
                    }
                    // If encoding fails, nothing is written and the method returns false, so the
                    // stored equations are kept.
                    if (errore == 0)
                    {
                        // j is a byte, so MAX_STRUCT_EVENTO_PROGRAMMABILE must stay below 256 for
                        // this loop to end.
                        for (j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            qBuffer[i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE + j] = ram[(int)j];
                        }
                    }
                }
                // Once every equation has been encoded, the result of the final write decides the
                // return value.
                errore = write_d_d(qBuffer, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg,
                    mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI , 0xFF);
                if (errore == 0)
                {
                    return true;
                }
                else
                    return false;

            }
            else
            {
                // singola
                ram = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                // Single-equation path. The record goes to exf_equation_prg + quale *
                // MAX_STRUCT_EVENTO_PROGRAMMABILE, the same slot the whole-table write uses for
                // that index.
                errore = 0;
                // An empty string skips encoding and writes an all-zero record, which clears that
                // slot.
                if (_ram.eventoprogr[quale].evprog != "")
                {
                    errore = equazione_to_eeprom_20x(_ram.eventoprogr[quale].evprog, ram);
                }
                if (errore == 0)
                {
                    errore = write_d_d(ram, general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                        mappaRam.exf_equation_prg + quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                        general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xFF);
                    if (errore == 0)
                    {
                        return true;
                    }
                    else
                        return false;


                }
                // Reached when encoding returned nonzero. Nothing was written in that case.
                return false;
            }


        }

        /// <summary>
        /// Same flow as ScriviEventiProgrammabili_10_20, but equations are encoded with
        /// equazione_to_eeprom_30x. Record size, addresses and return rules are unchanged.
        /// </summary>
        public bool ScriviEventiProgrammabili_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] qBuffer, ram;
            int i;
            byte j;

            if (quale == general.LEGGI_TUTTI)
            {
                // Tutti
                qBuffer = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                // Each equation is encoded into its own zeroed record before being copied into the
                // shared buffer. Empty strings leave their record at zero.
                for (i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    ram = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                    errore = 0;
                    if (_ram.eventoprogr[i].evprog != "")
                    {
                        // A nonzero result from the encoder returns false at once, before
                        // write_d_d is called.
                        errore = equazione_to_eeprom_30x(_ram.eventoprogr[i].evprog, ram);
                        if (errore != 0)
                        {
                            return false;
                        }
                    }
                    if (errore == 0)
                    {
                        for (j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            qBuffer[i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE + j] = ram[(int)j];
                        }
                    }
                }

                // A single write stores every record, so either the whole table is attempted or
                // none of it.
                errore = write_d_d(qBuffer, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg,
                    mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI , 0xFF);
                if (errore == 0)
                {
                    return true;
                }
                else
                    return false;

            }
            else
            {
                // singola
                ram = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                errore = 0;
                // Empty strings are not encoded. errore stays 0, and the zeroed record is written
                // to clear the slot.
                if (_ram.eventoprogr[quale].evprog != "")
                {
                    errore = equazione_to_eeprom_30x(_ram.eventoprogr[quale].evprog, ram);
                }
                if (errore == 0)
                {
                    errore = write_d_d(ram, general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                        mappaRam.exf_equation_prg + quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                        general.MAX_STRUCT_EVENTO_PROGRAMMABILE , 0xFF);
                    if (errore == 0)
                    {
                        return true;
                    }
                    else
                        return false;

                }

            }

            // Reached when single-equation encoding returned nonzero. No write was attempted in
            // that case.
            return false;
        }

        /// <summary>
        /// Reads equation records from exf_equation_prg and decodes them with
        /// eeprom_to_equazione_20x into _ram.eventoprogr[].evprog. An all-zero record becomes "".
        /// Returns false only when read_d_d reports nonzero.
        /// </summary>
        public bool LeggiEventiProgrammabili_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // The whole block is read at once and then cut into
                // MAX_STRUCT_EVENTO_PROGRAMMABILE-byte records.
                byte[] qb = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
                byte err = read_d_d(ref qb, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI ,
                    mappaRam.exf_equation_prg,
                    mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI , 0xFF);
                string output = "";
                byte[] bytedata = new byte[500];
                byte[] q = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                if (err == 0)
                {
                    // The loop bound is the _MAX_NUM_PROGRAMMABILE member, not
                    // general.MAX_NUM_PROGRAMMABILE used by the write methods.
                    for (int i = 0; i < _MAX_NUM_PROGRAMMABILE; i++)
                    {
                        // Buffers are reallocated for every record, so decoded text or record
                        // bytes from the previous equation cannot carry over. After decoding,
                        // byteToStrSlink turns the trailing zeros into spaces and trims them.
                        bytedata = new byte[500];
                        q = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            // Record i is taken from qb[i * MAX_STRUCT_EVENTO_PROGRAMMABILE]
                            // onward.
                            q[j] = qb[j + (i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE)];
                        }
                        // An all-zero record is the stored form of an empty equation, so it is not
                        // passed to the decoder.
                        if (!general.IsArrayZero(q))
                        {
                            // In the whole-table path, a decoding exception affects only its own
                            // record.
                            try
                            {
                                eeprom_to_equazione_20x(q, bytedata);
                                byteToStrSlink(bytedata, bytedata.Length, ref output);
                            }
                            catch
                            {
                                // That record is then stored as an empty string, and the loop
                                // continues with the next one.
                                output = "";
                            }
                            _ram.eventoprogr[i].evprog = output;
                        }
                        else
                        {
                            _ram.eventoprogr[i].evprog = "";
                        }
                    }
                }
                else
                {
                    // On a failed read, no entry of eventoprogr is changed.
                    return false;
                }
            }
            else
            {
                // Single record read from exf_equation_prg + quale *
                // MAX_STRUCT_EVENTO_PROGRAMMABILE, matching the slot written by the
                // single-equation write methods.
                byte[] q = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                byte err = read_d_d(ref q, general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                    mappaRam.exf_equation_prg + quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                    general.MAX_STRUCT_EVENTO_PROGRAMMABILE , 0xFF); string output = "";
                byte[] bytedata = new byte[500];
                if (err == 0)
                {
                    // An all-zero record yields "", as in the whole-table path.
                    if (!general.IsArrayZero(q))
                    {
                        // Unlike the whole-table path, there is no try/catch here. A decoding
                        // exception reaches the caller and leaves evprog unchanged.
                        eeprom_to_equazione_20x(q, bytedata);
                        byteToStrSlink(bytedata, bytedata.Length, ref output);
                        _ram.eventoprogr[quale].evprog = output;
                    }
                    else
                    {
                        _ram.eventoprogr[quale].evprog = "";
                    }
                }
                else
                {
                    return false;
                }
            }
            // Reached after a successful read in either branch, including when records decoded to
            // empty strings.
            return true;
        }
    }
}
