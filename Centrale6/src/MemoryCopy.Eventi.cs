/*
 * Converts parts of the panel's in-memory model (`general.Tag_RAM_Globale`) to and from fixed byte
 * layouts, and moves those bytes with `write_d_d`/`read_d_d` to or from the areas named in
 * `mappaRam`. It covers events, their output-address tables, per-type event limits,
 * programmable-event equations, timers, counters and telephone settings. Writers pack each record
 * into a buffer, storing 16-bit fields low byte first. Readers fill a buffer and rebuild the
 * fields the same way. A transfer return of 0 counts as success, and every method returns true
 * only when all of its transfers returned 0. The `Scrivi*`/`Leggi*` wrappers choose an
 * implementation from the first three characters of `_Firmware`.
 */
using myLib;
using System;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        //#############################
        // eventi
        public bool ScriviEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Both start at 255 so that, in the bulk path, a failed event-block write (which skips
            // these two writes) still fails the final check.
            byte errore = 255, errore1 = 255;
            // 32 bytes hold the 16 `OutAddrOn` entries and 16 bytes hold the 8 `OutAddrOff`
            // entries, two bytes per entry, low byte first.
            byte[] vett_out_add_on = new byte[32], vett_out_add_off = new byte[16];
            byte[] vett;

            // `LEGGI_TUTTI` asks for every event to be written as one block. Any other value is
            // used directly as an index into `evento4` and must be in range.
            if (quale == general.LEGGI_TUTTI)
            {

                // Record i starts at i * `MAX_NUM_DATI_EVENTI`, and the layout fills offsets 0 to
                // 26 of it. The buffer is sized by `MAX_NUM_STRUCT_EVENTI`, so that constant must
                // cover `MAX_NUM_EVENTI` whole records.
                vett = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // 16-bit values are split little-endian: `num` = 0x1234 stores 0x34 at offset
                    // 0 and 0x12 at offset 1.
                    vett[i * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[i].numtel_on.num & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xff00) >> 8);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xff00) >> 8);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xff00) >> 8);
                    // Single-byte fields at offsets 6 to 9 are copied unchanged.
                    vett[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[i].uscita_on & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[i].uscita_on & 0xff00) >> 8);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[i].uscita_off & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[i].uscita_off & 0xff00) >> 8);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[i].event_code_att;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[i].event_code_rip;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[i].output_added_on & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[i].output_added_on & 0xff00) >> 8);
                    // Unlike `output_added_on` (two bytes at 16–17), `output_added_off` takes a
                    // single byte at 18.
                    vett[i * general.MAX_NUM_DATI_EVENTI + 18] = (_ram.evento4[i].output_added_off);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 19] = (_ram.evento4[i].scelta_sia);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].ev_sms.index;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].uscita_on_dimmer;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].uscita_off_dimmer;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[i].macro_type;
                    vett[i * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[i].macro_param & 0x00ff);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[i].macro_param & 0xff00) >> 8);
                    vett[i * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[i].tapp_su_evento;
                }

                // Casting to byte keeps the low 8 bits. After `>> 8` the same cast gives the high
                // byte: 0x0A05 becomes 0x05, then 0x0A.
                for (int k = 0; k < 16; k++)
                {
                    vett_out_add_on[k * 2] = (byte)(_ram.OutAddrOn[k]);
                    vett_out_add_on[k * 2 + 1] = (byte)((_ram.OutAddrOn[k]) >> 8);
                }

                for (int k = 0; k < 8; k++)
                {
                    vett_out_add_off[k * 2] = (byte)(_ram.OutAddrOff[k]);
                    vett_out_add_off[k * 2 + 1] = (byte)(_ram.OutAddrOff[k] >> 8);
                }
                // The event block is written first. The two output-address tables are written only
                // if it succeeded.
                byte errore2 = write_d_d(vett, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                if (errore2 == 0)
                {
                    errore = write_d_d(vett_out_add_on, 32, mappaRam.eep_out_add, 32, 0xFF);
                    // The off table sits immediately after the 32-byte on table, at `eep_out_add +
                    // 32`.
                    errore1 = write_d_d(vett_out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);
                }
                // Succeeds only when the event write and both table writes returned 0.
                if ((errore2 == 0) && (errore == 0) & (errore1 == 0)) return true;
                else return false;
            }

            else
            {
                // Packs one event using the same layout and offsets as a single record of the bulk
                // path.
                byte[] vett2 = new byte[general.MAX_NUM_DATI_EVENTI];

                vett2[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00ff);
                vett2[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xff00) >> 8);
                vett2[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00ff);
                vett2[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xff00) >> 8);
                vett2[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00ff);
                vett2[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xff00) >> 8);
                vett2[6] = _ram.evento4[quale].ev_data.data;
                vett2[7] = _ram.evento4[quale].mess_tipo;
                vett2[8] = _ram.evento4[quale].mess_a;
                vett2[9] = _ram.evento4[quale].mess_b;
                vett2[10] = (byte)(_ram.evento4[quale].uscita_on & 0x00ff);
                vett2[11] = (byte)((_ram.evento4[quale].uscita_on & 0xff00) >> 8);
                vett2[12] = (byte)(_ram.evento4[quale].uscita_off & 0x00ff);
                vett2[13] = (byte)((_ram.evento4[quale].uscita_off & 0xff00) >> 8);
                vett2[14] = _ram.evento4[quale].event_code_att;
                vett2[15] = _ram.evento4[quale].event_code_rip;
                vett2[16] = (byte)(_ram.evento4[quale].output_added_on & 0x00ff);
                vett2[17] = (byte)((_ram.evento4[quale].output_added_on & 0xff00) >> 8);
                vett2[18] = _ram.evento4[quale].output_added_off;
                vett2[19] = (_ram.evento4[quale].scelta_sia);
                vett2[20] = _ram.evento4[quale].ev_sms.index;
                vett2[21] = _ram.evento4[quale].uscita_on_dimmer;
                vett2[22] = _ram.evento4[quale].uscita_off_dimmer;
                vett2[23] = _ram.evento4[quale].macro_type;
                vett2[24] = (byte)(_ram.evento4[quale].macro_param & 0x00ff);
                vett2[25] = (byte)((_ram.evento4[quale].macro_param & 0xff00) >> 8);
                vett2[26] = _ram.evento4[quale].tapp_su_evento;


                // Both output-address tables are rewritten in full even when only one event is
                // saved.
                for (int j = 0; j < 16; j++)
                {
                    vett_out_add_on[j * 2] = (byte)(_ram.OutAddrOn[j]);
                    vett_out_add_on[j * 2 + 1] = (byte)((_ram.OutAddrOn[j]) >> 8);
                }

                for (int j = 0; j < 8; j++)
                {
                    vett_out_add_off[j * 2] = (byte)(_ram.OutAddrOff[j]);
                    vett_out_add_off[j * 2 + 1] = (byte)(_ram.OutAddrOff[j] >> 8);
                }

                // The record goes to `eep_eventi + quale * MAX_NUM_DATI_EVENTI`. Unlike the bulk
                // path, all three writes are attempted here whatever the earlier results.
                byte errore2 =  write_d_d(vett2, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF);
                errore = write_d_d(vett_out_add_on, 32, mappaRam.eep_out_add, 32, 0xFF);
                errore1 = write_d_d(vett_out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);
                if ((errore2 == 0)  && (errore == 0) & (errore1 == 0)) return true;
                else return false;
            }
        }

        /// <summary>
        /// Every branch, including default, calls `ScriviEventi_40`, so the result does not depend
        /// on the revision string. `Substring(0, 3)` throws if `_Firmware` has fewer than three
        /// characters.
        /// </summary>
        public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool _ris;
            String Rev = _Firmware.Substring(0, 3);
            switch (Rev)
            {
                case "4.0":
                case "5.0":
                    _ris = ScriviEventi_40(ref _ram, quale);
                    break;
                default:
                    _ris = ScriviEventi_40(ref _ram, quale);
                    break;
            }
            return _ris;
        }

        /// <summary>
        /// Each event type takes two bytes: a count, then a byte whose bit 7 is the
        /// `do_not_disturb` flag and whose low seven bits are the window. For example, 0x85 gives
        /// window 5 and `do_not_disturb` 1. A failed read or any exception returns false.
        /// </summary>
        public bool LeggiEventLim(ref general.Tag_RAM_Globale _ram)
        {
            byte[] MemoriaCentrale = new byte[2 * general.MAX_NUM_TIPI_EVENTO];
            try
            {
                if (read_d_d(ref MemoriaCentrale, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 0xFF) == 0)
                {
                    for (int k = 0; k < general.MAX_NUM_TIPI_EVENTO; k++)
                    {
                        _ram.event_lim[k].count = MemoriaCentrale[k * 2];
                        // The mask `~(1 << 7)` clears bit 7, so the value is at most 127 and fits
                        // `Convert.ToByte`.
                        _ram.event_lim[k].window.window = Convert.ToByte(MemoriaCentrale[k * 2 + 1] & (~(1 << 7)));
                        _ram.event_lim[k].window.do_not_disturb = Convert.ToByte(general.IsBitSet(MemoriaCentrale[k * 2 + 1], 7) ? 1 : 0);
                    }
                }
                else
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Mirror of `LeggiEventLim`: it packs count and window per type and writes the whole area
        /// in one call.
        /// </summary>
        public bool ScriviEventLim(general.Tag_RAM_Globale _ram)
        {
            byte[] MemoriaCentrale = new byte[2 * general.MAX_NUM_TIPI_EVENTO];

            for (int k = 0; k < general.MAX_NUM_TIPI_EVENTO; k++)
            {
                MemoriaCentrale[k * 2] = _ram.event_lim[k].count;
                MemoriaCentrale[k * 2 + 1] = _ram.event_lim[k].window.window;
                // Bit 7 of the window byte is driven by `do_not_disturb == 1`, and the reader
                // masks it off. So only the low seven bits of `window` survive a write–read round
                // trip.
                MemoriaCentrale[k * 2 + 1] = general.SetBit(MemoriaCentrale[k * 2 + 1], 7, _ram.event_lim[k].window.do_not_disturb == 1);

            }
            if (write_d_d(MemoriaCentrale, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 0xFF) == 0)
                return true;
            else
                return false;
        }


        //#############################
        // eventi programmabili
        public void byteToStrSlink(byte[]data,int length,ref String stringa)
        {
            // Turns the decoded bytes into text, then replaces NUL characters with spaces and
            // trims. Trailing zero padding of the 500-byte buffer disappears, while embedded NULs
            // become spaces.
            stringa = MyGetString(data);
            stringa = stringa.Replace('\0', ' ').Trim();
        }

        /// <summary>
        /// Encodes each equation string with `equazione_to_eeprom_20x` into a slot of
        /// `MAX_STRUCT_EVENTO_PROGRAMMABILE` bytes. Slots are laid end to end from
        /// `exf_equation_prg`, slot i at offset i * `MAX_STRUCT_EVENTO_PROGRAMMABILE`.
        /// </summary>
        public bool ScriviEventiProgrammabili_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 255;
            byte[] vett;

            if (quale == general.LEGGI_TUTTI)
            {
                vett = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                    errore = 0;
                    // An empty equation is not encoded, so its slot stays all zeros.
                    // `LeggiEventiProgrammabili_30` reads an all-zero slot back as an empty
                    // string.
                    if (_ram.eventoprogr[i].evprog != "")
                        errore = equazione_to_eeprom_20x(_ram.eventoprogr[i].evprog, vett2);
                    // In the bulk path too, an equation that fails to encode stops the method
                    // before anything is written.
                    if (errore != 0) return false;
                    if (errore == 0)
                    {
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            // Copies the encoded slot into its place in the combined buffer.
                            vett[(i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE) + j] = vett2[j];
                        }
                    }
                }

                // All slots go in one write covering the whole `MAX_NUM_EVENTI_PROGRAMMABILI`
                // area.
                errore = write_d_d(vett, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);

                if (errore == 0) return true;
                else return false;
            }
            else
            {
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                errore = 0;
                // Single-slot path: a failed encoding returns false without writing. Otherwise
                // only that slot's bytes at `exf_equation_prg + quale *
                // MAX_STRUCT_EVENTO_PROGRAMMABILE` are written.
                if (_ram.eventoprogr[quale].evprog != "")
                    errore = equazione_to_eeprom_20x(_ram.eventoprogr[quale].evprog, vett2);
                if (errore == 0)
                {
                    errore = write_d_d(vett2, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, mappaRam.exf_equation_prg + (quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE), general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xFF);
                    if (errore == 0) return true;
                    else return false;
                }
                else return false;
            }
        }

        /// <summary>
        /// Same slot layout and control flow as the 10/20 writer, but equations are encoded with
        /// `equazione_to_eeprom_30x`. Its output is what `LeggiEventiProgrammabili_30` decodes.
        /// </summary>
        public bool ScriviEventiProgrammabili_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 255;
            byte[] vett;

            if (quale == general.LEGGI_TUTTI)
            {
                vett = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                    errore = 0;
                    if (_ram.eventoprogr[i].evprog != "")
                        errore = equazione_to_eeprom_30x(_ram.eventoprogr[i].evprog, vett2);
                    // Any slot that fails to encode ends the method before the single write, so in
                    // bulk mode the stored area is left untouched.
                    if (errore != 0) return false;
                    if (errore == 0)
                    {
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            vett[(i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE) + j] = vett2[j];
                        }
                    }
                }

                errore = write_d_d(vett, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);

                if (errore == 0) return true;
                else return false;
            }
            else
            {
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                errore = 0;
                if (_ram.eventoprogr[quale].evprog != "")
                    errore = equazione_to_eeprom_30x(_ram.eventoprogr[quale].evprog, vett2);
                if (errore == 0)
                {
                    // Writes only the one slot, at its offset inside the equation area.
                    errore = write_d_d(vett2, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, mappaRam.exf_equation_prg + (quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE), general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xFF);
                    if (errore == 0) return true;
                    else return false;
                }
                else return false;
            }
        }

        /// <summary>
        /// Reads equation slots back, decodes each non-zero slot with `eeprom_to_equazione_30x`
        /// into a 500-byte text buffer, and stores the resulting string in `eventoprogr[].evprog`.
        /// </summary>
        public bool LeggiEventiProgrammabili_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] vett = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                // The whole equation area is read in one call before any slot is decoded.
                byte errore = read_d_d(ref vett, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);
                String Stringa_appo = "";
                byte[] vettore_eventi = new byte[500];
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                if (errore == 0)
                {
                    // The loop bound is the instance field `_MAX_NUM_PROGRAMMABILE`, not the
                    // `general.MAX_NUM_PROGRAMMABILE` used by the writers.
                    for (int i = 0; i < _MAX_NUM_PROGRAMMABILE; i++)
                    {
                        // Fresh buffers on each pass keep one slot's decoded text or bytes from
                        // carrying into the next.
                        vettore_eventi = new byte[500];
                        vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            vett2[j] = vett[j + i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        }
                        // An all-zero slot means no equation and yields an empty string.
                        if (general.IsArrayZero(vett2) == false)
                        {
                            // In bulk mode a slot that throws while decoding becomes an empty
                            // string and the loop continues. The single-slot path below has no
                            // such guard, so its exceptions reach the caller.
                            try
                            {
                                eeprom_to_equazione_30x(vett2, vettore_eventi);
                                byteToStrSlink(vettore_eventi, vettore_eventi.Length, ref Stringa_appo);
                            }
                            catch
                            {
                                Stringa_appo = "";
                            }
                            _ram.eventoprogr[i].evprog = Stringa_appo;
                        }
                        else _ram.eventoprogr[i].evprog = "";
                    }
                }
                else
                    return false;
            }
            else
            {
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                // Reads only the requested slot, at `exf_equation_prg + quale *
                // MAX_STRUCT_EVENTO_PROGRAMMABILE`.
                byte errore = read_d_d(ref vett2, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, mappaRam.exf_equation_prg + (quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE), general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xFF);
                String Stringa_appo = "";
                byte[] vettore_eventi = new byte[500];
                if (errore == 0)
                {
                    if (general.IsArrayZero(vett2) == false)
                    {
                        eeprom_to_equazione_30x(vett2, vettore_eventi);
                        byteToStrSlink(vettore_eventi, vettore_eventi.Length, ref Stringa_appo);
                        _ram.eventoprogr[quale].evprog = Stringa_appo;
                    }
                    else _ram.eventoprogr[quale].evprog = "";
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Every firmware branch, including default, uses `LeggiEventiProgrammabili_30`. The same
        /// three-character `Substring` requirement on `_Firmware` applies.
        /// </summary>
        public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool _ris = true;
            String Rev = _Firmware.Substring(0, 3);
            switch (Rev)
            {
                case "4.0":
                case "5.0":
                    _ris = LeggiEventiProgrammabili_30(ref _ram, quale);
                    break;
                default:
                    _ris = LeggiEventiProgrammabili_30(ref _ram, quale);
                    break;
            }
            return _ris;

        }

        //#############################
        // temporizzatori
        public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale _ram)
        {
            // Each timer takes 19 bytes: `tempo`, four start events, four reset events (all
            // 16-bit, little-endian), then the `on_su_conteggio` byte. Timer 3 occupies bytes 57
            // to 75.
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];

            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                Memoria[i * 19] = (byte)(_ram.temporizzatori[i].tempo & 0x00ff);
                Memoria[(i * 19) + 1] = (byte)((_ram.temporizzatori[i].tempo & 0xff00) >> 8);
                Memoria[(i * 19) + 2] = (byte)(_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 3] = (byte)((_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 4] = (byte)(_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 5] = (byte)((_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 6] = (byte)(_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 7] = (byte)((_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 8] = (byte)(_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 9] = (byte)((_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 10] = (byte)(_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 11] = (byte)((_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 12] = (byte)(_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 13] = (byte)((_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 14] = (byte)(_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 15] = (byte)((_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 16] = (byte)(_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 17] = (byte)((_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                // Offset 18 is the last byte of the record, so the next timer starts at (i + 1) *
                // 19.
                Memoria[(i * 19) + 18] = (_ram.temporizzatori[i].opzioni.on_su_conteggio);
            }
            // The whole timer area is written in one call; 0 means success.
            if (write_d_d(Memoria, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF) == 0) return true;
            else return false;
        }

        //#############################
        // CONTATORI
        public bool ScriviContatori(ref general.Tag_RAM_Globale _ram)
        {
            // Each counter takes 21 bytes: `num_impulsi`, `tempo_autoreset`, four reset events,
            // then four start events, then the `free` byte. Reset comes before start here, the
            // reverse of the timer layout. The loop is fixed at 10 counters, so counter 9 ends at
            // byte 209 and the buffer needs at least 210 bytes.
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];

            for (byte i = 0; i < 10; i++)
            {
                Memoria[i * 21] = (byte)(_ram.contatori[i].num_impulsi & 0x00ff);
                Memoria[(i * 21) + 1] = (byte)((_ram.contatori[i].num_impulsi & 0xff00) >> 8);
                Memoria[(i * 21) + 2] = (byte)(_ram.contatori[i].tempo_autoreset & 0x00ff);
                Memoria[(i * 21) + 3] = (byte)((_ram.contatori[i].tempo_autoreset & 0xff00) >> 8);
                Memoria[(i * 21) + 4] = (byte)(_ram.contatori[i].evento_reset[0].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 5] = (byte)((_ram.contatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 6] = (byte)(_ram.contatori[i].evento_reset[1].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 7] = (byte)((_ram.contatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 8] = (byte)(_ram.contatori[i].evento_reset[2].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 9] = (byte)((_ram.contatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 10] = (byte)(_ram.contatori[i].evento_reset[3].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 11] = (byte)((_ram.contatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 12] = (byte)(_ram.contatori[i].evento_di_start[0].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 13] = (byte)((_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 14] = (byte)(_ram.contatori[i].evento_di_start[1].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 15] = (byte)((_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 16] = (byte)(_ram.contatori[i].evento_di_start[2].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 17] = (byte)((_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 18] = (byte)(_ram.contatori[i].evento_di_start[3].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 19] = (byte)((_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 20] = (_ram.contatori[i].opzioni.free);
            }
            // The whole counter area is written in one call.
            if (write_d_d(Memoria, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF) == 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Reverse of `ScriviTemporizzatori`: it reads the timer area and rebuilds each 19-byte
        /// record, looping to the instance field `_MAX_NUM_TEMPORIZZATORI`.
        /// </summary>
        public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
            if (read_d_d(ref Memoria, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF) == 0)
            {
                for (byte i = 0; i < _MAX_NUM_TEMPORIZZATORI; i++)
                {
                    // Rebuilds a 16-bit value as low + (high << 8): bytes 0x34 and 0x12 give
                    // 0x1234.
                    _ram.temporizzatori[i].tempo = (UInt16)(Memoria[i * 19 + 0] + (Memoria[(i * 19) + 1] << 8));
                    _ram.temporizzatori[i].evento_di_start[0].evento_fronte = (UInt16)(Memoria[(i * 19) + 2] + (Memoria[(i * 19) + 3] << 8));
                    _ram.temporizzatori[i].evento_di_start[1].evento_fronte = (UInt16)(Memoria[(i * 19) + 4] + (Memoria[(i * 19) + 5] << 8));
                    _ram.temporizzatori[i].evento_di_start[2].evento_fronte = (UInt16)(Memoria[(i * 19) + 6] + (Memoria[(i * 19) + 7] << 8));
                    _ram.temporizzatori[i].evento_di_start[3].evento_fronte = (UInt16)(Memoria[(i * 19) + 8] + (Memoria[(i * 19) + 9] << 8));
                    _ram.temporizzatori[i].evento_reset[0].evento_fronte = (UInt16)(Memoria[(i * 19) + 10] + (Memoria[(i * 19) + 11] << 8));
                    _ram.temporizzatori[i].evento_reset[1].evento_fronte = (UInt16)(Memoria[(i * 19) + 12] + (Memoria[(i * 19) + 13] << 8));
                    _ram.temporizzatori[i].evento_reset[2].evento_fronte = (UInt16)(Memoria[(i * 19) + 14] + (Memoria[(i * 19) + 15] << 8));
                    _ram.temporizzatori[i].evento_reset[3].evento_fronte = (UInt16)(Memoria[(i * 19) + 16] + (Memoria[(i * 19) + 17] << 8));
                    // The single option byte at offset 18 is copied unchanged.
                    _ram.temporizzatori[i].opzioni.on_su_conteggio = Memoria[(i * 19) + 18];
                }
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Reverse of `ScriviContatori`, reading reset events at offsets 4–11 before start events
        /// at 12–19 to match the writer. Loops to `_MAX_NUM_CONTATORI`.
        /// </summary>
        public bool LeggiContatori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
            if (read_d_d(ref Memoria, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF) == 0)
            {
                for (byte i = 0; i < _MAX_NUM_CONTATORI; i++)
                {
                    _ram.contatori[i].num_impulsi = (UInt16)(Memoria[i * 21 + 0] + (Memoria[(i * 21) + 1] << 8));
                    _ram.contatori[i].tempo_autoreset = (UInt16)(Memoria[(i * 21) + 2] + (Memoria[(i * 21) + 3] << 8));
                    _ram.contatori[i].evento_reset[0].evento_fronte = (UInt16)(Memoria[(i * 21) + 4] + (Memoria[(i * 21) + 5] << 8));
                    _ram.contatori[i].evento_reset[1].evento_fronte = (UInt16)(Memoria[(i * 21) + 6] + (Memoria[(i * 21) + 7] << 8));
                    _ram.contatori[i].evento_reset[2].evento_fronte = (UInt16)(Memoria[(i * 21) + 8] + (Memoria[(i * 21) + 9] << 8));
                    _ram.contatori[i].evento_reset[3].evento_fronte = (UInt16)(Memoria[(i * 21) + 10] + (Memoria[(i * 21) + 11] << 8));
                    _ram.contatori[i].evento_di_start[0].evento_fronte = (UInt16)(Memoria[(i * 21) + 12] + (Memoria[(i * 21) + 13] << 8));
                    _ram.contatori[i].evento_di_start[1].evento_fronte = (UInt16)(Memoria[(i * 21) + 14] + (Memoria[(i * 21) + 15] << 8));
                    _ram.contatori[i].evento_di_start[2].evento_fronte = (UInt16)(Memoria[(i * 21) + 16] + (Memoria[(i * 21) + 17] << 8));
                    _ram.contatori[i].evento_di_start[3].evento_fronte = (UInt16)(Memoria[(i * 21) + 18] + (Memoria[(i * 21) + 19] << 8));
                    // The `free` byte closes each 21-byte counter record.
                    _ram.contatori[i].opzioni.free = Memoria[(i * 21) + 20];
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Five reads are made up front, and all five run even if one fails. Only if every one
        /// succeeds are the rings, volume and input-gain values stored. The attempts and
        /// message-count reads follow one after another. If either of these later reads fails, the
        /// first three fields are already updated when false is returned.
        /// </summary>
        public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
        {
            // These start at 255 but are all overwritten by the reads below.
            byte MemoriaCentrale_2 = 255, MemoriaCentrale_3 = 255, MemoriaCentrale_4 = 255, MemoriaCentrale_5 = 255;
            byte[] MemoriaCentrale = new byte[1];
            byte[] Volume = new byte[1];
            byte[] VolumeIN = new byte[1];
            byte[] vett = new byte[8];
            byte[] porte = new byte[4];

            byte MemoriaCentrale_1 = read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_squilli, 1, 0xFF);
            MemoriaCentrale_2 = read_d_d(ref Volume, 1, mappaRam.exf_voice_vol, 1, 0xFF);
            MemoriaCentrale_3 = read_d_d(ref VolumeIN, 1, mappaRam.exf_guadagno_telefonico, 1, 0xFF);
            // Eight bytes hold two 32-bit periods, four bytes each, low byte first.
            MemoriaCentrale_4 = read_d_d(ref vett, 8, mappaRam.exf_periodo_test_sia_ip, 8, 0xFF);
            // The 4-byte port read must succeed for the method to continue, but its bytes are not
            // copied into `_ram`.
            MemoriaCentrale_5 = read_d_d(ref porte, 4, mappaRam.exf_porta_test_sia_ip, 4, 0xFF);

            // Non-short-circuit `&` on the five results, all of which must be 0.
            if ((MemoriaCentrale_1 == 0) & (MemoriaCentrale_2 == 0) & (MemoriaCentrale_3 == 0) & (MemoriaCentrale_4 == 0) & (MemoriaCentrale_5 == 0))
            {
                _ram.Centrale.TelSquilli = MemoriaCentrale[0];
                _ram.Centrale.VolumeTelefono = Volume[0];
                _ram.Centrale.VolumeINTelefono = VolumeIN[0];

                // A new one-byte buffer is created for each following single-byte read.
                MemoriaCentrale = new byte[1];
                if (read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_attempts, 1, 0xFF) == 0)
                {
                    _ram.Centrale.TelTentativi = MemoriaCentrale[0];

                    MemoriaCentrale = new byte[1];
                    if (read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_messages, 1, 0xFF) == 0)
                    {
                        _ram.Centrale.TelRipetizione = MemoriaCentrale[0];

                        // Bytes are widened to uint before shifting so the `<< 24` term stays
                        // unsigned. For example, 0x10, 0x0E, 0x00, 0x00 gives 3600.
                        _ram.Centrale.PeriodoTestSiaIP_1 = vett[0] + ((uint)vett[1] << 8) + ((uint)vett[2] << 16) + ((uint)vett[3] << 24);
                        // The all-0xFF pattern (bytes FF FF FF FF) is stored as 0 instead of
                        // 4294967295.
                        if (_ram.Centrale.PeriodoTestSiaIP_1 == 0xFFFFFFFF) _ram.Centrale.PeriodoTestSiaIP_1 = 0;

                        // The second period comes from bytes 4 to 7, assembled the same way.
                        _ram.Centrale.PeriodoTestSiaIP_2 = vett[4] + ((uint)vett[5] << 8) + ((uint)vett[6] << 16) + ((uint)vett[7] << 24);
                        if (_ram.Centrale.PeriodoTestSiaIP_2 == 0xFFFFFFFF) _ram.Centrale.PeriodoTestSiaIP_2 = 0;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
