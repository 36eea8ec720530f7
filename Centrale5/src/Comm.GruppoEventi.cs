/*
 * Moves one group of event records, plus the tables of "on" and "off" output addresses, between
 * the caller's Tag_RAM_Globale image and the device memory behind PortaSeriale, using read_d_d and
 * write_d_d. LeggiGruppoEventi and ScriviGruppoEventi look at the first three characters of
 * _cliente.Firmware and pass the call to the reader or writer for that record layout. The group
 * number becomes an index range [i1, i2) through general.DeterminaLUBound, and each record
 * occupies MAX_NUM_DATI_EVENTI bytes. Multi-byte fields are stored little-endian. The 3.1 routines
 * also repack the parameter of macro type 10 between a 16-bit in-memory form and one nibble-packed
 * byte.
 */
#define ENABLE_LOG
using System;
using System.Windows;
using System.Windows.Forms;

using myLib;

namespace Centrale5
{
public partial class Comm
{
        /// <summary>
        /// Reader for the 3.0 layout: it fetches the whole event area and both address tables, then
        /// decodes into _ram only the records of the group. Returns false, and leaves _ram
        /// untouched, if there is no port or if any of the three reads fails.
        /// </summary>
        public bool LeggiGruppoEventi_30(ref general.Tag_RAM_Globale _ram, short Gruppo, ref ToolStripProgressBar pb1)
        {
            short i1 = 0;
            short i2 = 0;
            // The error codes start at 255 so they count as failures until read_d_d returns 0.
            byte err1 = 255;
            byte err2 = 255;
            byte err3 = 255;
            // Sized for the whole event area, because the read below starts at eep_eventi and not
            // at the group's first record.
            byte[] b_eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] outaddr = new byte[32];
            byte[] outaddroff = new byte[16];

            // Se non ho trovato la porta seriale esco
            if (PortaSeriale == 255)
            {
                // Returns before the progress bar is touched, so a missing port leaves it as the
                // caller left it.
                return false;
            }

            // Fills i1 as the first record of the group and i2 as one past the last; every loop
            // below uses ii < i2.
            general.DeterminaLUBound(Gruppo, ref i1, ref i2);
            pb1.Visible = true;
            pb1.Minimum = 0;
            // One step per record plus the initial 1. For example, i1 = 8 and i2 = 16 give Maximum
            // 9; Value starts at 1 and the eight increments in the loop bring it to exactly 9.
            pb1.Maximum = i2 - i1 + 1;
            pb1.Value = 1;

            // Because the whole area is read from its base, record ii sits at absolute offset ii *
            // MAX_NUM_DATI_EVENTI in b_eventi. The writers instead start their buffer at record
            // i1.
            err1 = read_d_d(b_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);
            // Sixteen 16-bit "on" addresses, two bytes each.
            err2 = read_d_d(outaddr, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            // Eight 16-bit "off" addresses, stored straight after the 32 bytes of the "on" table.
            err3 = read_d_d(outaddroff, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            // All three reads are attempted before this check, so a failed first read does not
            // stop the other two.
            if ((err1 == 0) && (err2 == 0) && (err3 == 0))
            {
                // Trasferisco i contenuti del buffer nella struttura evento appena letta
                // e eventualmente nell'output corrispondente
                for (int add = 0; add < 16; add++)
                {
                    // Low byte first: bytes 0x34 then 0x12 give 0x1234.
                    _ram.OutAddrOn[add] = (ushort)(outaddr[add * 2] + (outaddr[add * 2 + 1] << 8));
                }
                for (int add = 0; add < 8; add++)
                {
                    // Same little-endian decoding for the eight "off" entries, at byte offsets 0,
                    // 2 and so on up to 14.
                    _ram.OutAddrOff[add] = (ushort)(outaddroff[add * 2] + (outaddroff[add * 2 + 1] << 8));
                }

                // Only records i1 to i2 - 1 are copied, so events of other groups in _ram keep
                // their current values even though their bytes were read.
                for (int ii = i1; ii < i2; ii++)
                {
                    // Layout 3.0/3.1, offsets within a record: 0-1 numtel_on, 2-3 numtel_off, 4-5
                    // options, 6 data, 7-9 message fields, 10-11 and 12-13 outputs, 14-15 codes,
                    // 16-18 added outputs, 19 SIA, 20 SMS, 21-22 dimmers, 23 macro type, 24-25
                    // macro parameter, 26 tapp_su_evento.
                    _ram.evento4[ii].numtel_on.num = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 0] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                    _ram.evento4[ii].numtel_off.num = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 2] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    _ram.evento4[ii].ev_opt.opzioni = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 4] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                    _ram.evento4[ii].ev_data.data = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 6];
                    _ram.evento4[ii].mess_tipo = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 7];
                    _ram.evento4[ii].mess_a = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 8];
                    _ram.evento4[ii].mess_b = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 9];
                    // In this layout uscita_on and uscita_off are full 16-bit values.
                    // ScriviGruppoEventi_10_20 sends only one byte for each.
                    _ram.evento4[ii].uscita_on = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 10] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                    _ram.evento4[ii].uscita_off = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 12] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                    _ram.evento4[ii].event_code_att = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 14];
                    _ram.evento4[ii].event_code_rip = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 15];
                    _ram.evento4[ii].output_added_on = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 16] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                    // Only output_added_on is 16-bit; the "off" counterpart is a single byte at
                    // offset 18.
                    _ram.evento4[ii].output_added_off = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 18];
                    _ram.evento4[ii].scelta_sia = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 19];
                    _ram.evento4[ii].ev_sms.index = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 20];
                    _ram.evento4[ii].uscita_on_dimmer = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 21];
                    _ram.evento4[ii].uscita_off_dimmer = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 22];

                    _ram.evento4[ii].macro_type = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23];
                    // In the 3.0 reader the two parameter bytes are combined as they are, with no
                    // nibble conversion.
                    _ram.evento4[ii].macro_param = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24]
                        + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] << 8));

                    // Offset 26 is the last byte this layout reads from each record.
                    _ram.evento4[ii].tapp_su_evento = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 26];
                    // One step per decoded record, ending at Maximum.
                    pb1.Value++;
                }
            }
            else
            {
                // Error path: MessaggioErrore is given err1 and mode 0, the mode the readers use.
                // The bar is hidden, and the address tables and events in _ram are left as they
                // were.
                MessaggioErrore(err1, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            // Reached only when all three reads returned 0 and the group was decoded.
            return true;
        }

        /// <summary>
        /// Reader for 3.1 and later. It decodes the same way as LeggiGruppoEventi_30, and then
        /// converts the parameter of macro type 10 when _ram.firmware equals REV_31.
        /// </summary>
        public bool LeggiGruppoEventi_31(ref general.Tag_RAM_Globale _ram, short Gruppo, ref ToolStripProgressBar pb1)
        {
            short i1 = 0;
            short i2 = 0;
            byte err1 = 255;
            byte err2 = 255;
            byte err3 = 255;
            byte[] b_eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] outaddr = new byte[32];
            byte[] outaddroff = new byte[16];

            // Se non ho trovato la porta seriale esco
            if (PortaSeriale == 255)
            {
                return false;
            }

            // The bounds and progress bar setup work as in the 3.0 reader: Maximum is i2 - i1 + 1
            // and Value starts at 1.
            general.DeterminaLUBound(Gruppo, ref i1, ref i2);
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = i2 - i1 + 1;
            pb1.Value = 1;

            // The whole event area is read, so record offsets in b_eventi are absolute (ii *
            // MAX_NUM_DATI_EVENTI).
            err1 = read_d_d(b_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);
            err2 = read_d_d(outaddr, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            err3 = read_d_d(outaddroff, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            // Any nonzero code among the three reads sends control to the error branch without
            // decoding anything.
            if ((err1 == 0) && (err2 == 0) && (err3 == 0))
            {
                // Trasferisco i contenuti del buffer nella struttura evento appena letta
                // e eventualmente nell'output corrispondente
                for (int add = 0; add < 16; add++)
                {
                    _ram.OutAddrOn[add] = (ushort)(outaddr[add * 2] + (outaddr[add * 2 + 1] << 8));
                }
                for (int add = 0; add < 8; add++)
                {
                    _ram.OutAddrOff[add] = (ushort)(outaddroff[add * 2] + (outaddroff[add * 2 + 1] << 8));
                }

                // Records outside [i1, i2) in _ram stay unchanged.
                for (int ii = i1; ii < i2; ii++)
                {
                    _ram.evento4[ii].numtel_on.num = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 0] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                    _ram.evento4[ii].numtel_off.num = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 2] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    _ram.evento4[ii].ev_opt.opzioni = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 4] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                    _ram.evento4[ii].ev_data.data = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 6];
                    _ram.evento4[ii].mess_tipo = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 7];
                    _ram.evento4[ii].mess_a = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 8];
                    _ram.evento4[ii].mess_b = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 9];
                    _ram.evento4[ii].uscita_on = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 10] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                    _ram.evento4[ii].uscita_off = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 12] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                    _ram.evento4[ii].event_code_att = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 14];
                    _ram.evento4[ii].event_code_rip = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 15];
                    _ram.evento4[ii].output_added_on = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 16] + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                    _ram.evento4[ii].output_added_off = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 18];
                    _ram.evento4[ii].scelta_sia = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 19];
                    _ram.evento4[ii].ev_sms.index = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 20];
                    _ram.evento4[ii].uscita_on_dimmer = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 21];
                    _ram.evento4[ii].uscita_off_dimmer = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 22];

                    _ram.evento4[ii].macro_type = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23];
                    // This first sets the raw 16-bit value; for macro type 10 on REV_31 it is
                    // overwritten just below.
                    _ram.evento4[ii].macro_param = (ushort)(b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24]
                        + (b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] << 8));

                    // Verifica la compatibilita del parametro
                    // Dalla 3.10 e' stato cambiato il metodo di invio per il parametro in caso di MACRO PARAM
                    // Cerco di capire dal firmware letto se compatibile oppure no
                    if ((b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23] == 10) && (_ram.firmware == REV_31))
                    {
                        // The device keeps this parameter in one byte: the high nibble and the low
                        // nibble are separate values, and byte 25 is ignored here.
                        byte macro_param_1 = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24];
                        // High nibble, 0 to 15.
                        byte macro_param_2 = Convert.ToByte((macro_param_1 & 0xF0) >> 4);
                        // Low nibble, 0 to 15.
                        byte macro_param_3 = Convert.ToByte(macro_param_1 & 0x0F);

                        // Out-of-range pairs are dropped: a high nibble of MAX_NUM_TASTIERE_EVENTI
                        // or more, or a low nibble of 5 or more, disables the macro.
                        if (macro_param_2 >= general.MAX_NUM_TASTIERE_EVENTI || macro_param_3 >= 5)
                        {
                            // Both the type and the parameter are cleared, so the record leaves
                            // macro type 10 completely and is not kept with a zero parameter.
                            _ram.evento4[ii].macro_type = 0;
                            _ram.evento4[ii].macro_param = 0;
                        }
                        else
                        {
                            // Spreads the nibbles over two bytes, high nibble into the high byte.
                            // For example, stored byte 0x23 gives high 2 and low 3, so macro_param
                            // = 3 + (2 << 8) = 0x0203. ScriviGruppoEventi_31 performs the reverse.
                            _ram.evento4[ii].macro_param = Convert.ToUInt16(macro_param_3 + (macro_param_2 << 8));
                        }
                    }

                    // Offset 26 is the last byte read, as in the 3.0 layout.
                    _ram.evento4[ii].tapp_su_evento = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 26];
                    pb1.Value++;
                }
            }
            else
            {
                // Same error path as the 3.0 reader: err1 with mode 0, bar hidden, false returned.
                MessaggioErrore(err1, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Picks the reader from the first three characters of _cliente.Firmware. Substring(0, 3)
        /// throws ArgumentOutOfRangeException if the string is shorter than three characters.
        /// </summary>
        public bool LeggiGruppoEventi(ref global::Centrale5.general.Tag_RAM_Globale _ram, short Gruppo, ref ToolStripProgressBar pb1)
        {
            bool returnVal;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0 and 2.0 use the older, shorter record layout.
                case "1.0":
                case "2.0":
                        returnVal = LeggiGruppoEventi_10_20(ref _ram, Gruppo, ref pb1);
                    break;

                case "3.0":
                    // Version 3.0 uses the full layout without the macro parameter conversion.
                    returnVal = LeggiGruppoEventi_30(ref _ram, Gruppo, ref pb1);
                    break;

                case "3.1":
                case "4.0":
                case "5.0":
                    // Versions 3.1, 4.0 and 5.0 go to the reader with the macro type 10
                    // conversion.
                    returnVal = LeggiGruppoEventi_31(ref _ram, Gruppo, ref pb1);
                    break;

                default:
                    // Any other prefix is treated like 3.1 and later.
                    returnVal = LeggiGruppoEventi_31(ref _ram, Gruppo, ref pb1);
                    break;
            }

            return returnVal;
        }

        // Scrive un gruppo di eventi
        public bool ScriviGruppoEventi_10_20(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            // Writer for the 1.0/2.0 layout. It packs records i1 to i2 - 1 into a buffer with
            // record 0 at offset 0, and converts both address tables to one byte per entry. It
            // then writes the three blocks and returns true only if all three writes returned 0.
            byte err1 = 255;
            byte err2 = 255;
            byte err3 = 255;
            Int16 i1 = 0;
            Int16 i2 = 0;
            byte[] b_eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            // Sixteen and eight bytes, because this layout keeps each output address in a single
            // byte.
            byte[] b_outadd = new byte[16];
            byte[] b_outaddoff = new byte[8];

            // Se non ho la porta seriale esco
            if (PortaSeriale == 255)
            {
                // With no port it returns false before showing the progress bar.
                return false;
            }

            // Visualizzo la progress bar
            pb1.Visible = true;
            // Three steps: 0 at start, 1 when the buffers are built, 2 after the writes.
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Antepongo la routine di individuazione del controllo
            general.DeterminaLUBound(Gruppo, ref i1, ref i2);
            // Preparo il buffer unico
            for (int ii = 0; ii < (i2 - i1); ii++)
            {
                // Numeri telefonici OnOff
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI] = Convert.ToByte(_ram.evento4[ii + i1].numtel_on.num & 0xFF);
                // The buffer is relative to the group: ii counts from 0 while _ram is indexed at
                // ii + i1.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 1] = Convert.ToByte((_ram.evento4[ii + i1].numtel_on.num & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 2] = Convert.ToByte(_ram.evento4[ii + i1].numtel_off.num & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 3] = Convert.ToByte((_ram.evento4[ii + i1].numtel_off.num & 0xFF00) >> 8);
                // Opzioni dell'evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 4] = Convert.ToByte(_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 5] = Convert.ToByte((_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF00) >> 8);
                // Giorno e ora di esecuzione evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 6] = Convert.ToByte(_ram.evento4[ii + i1].ev_data.data);
                // Tipologia della messaggistica
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 7] = Convert.ToByte(_ram.evento4[ii + i1].mess_tipo);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 8] = Convert.ToByte(_ram.evento4[ii + i1].mess_a);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 9] = Convert.ToByte(_ram.evento4[ii + i1].mess_b);
                // Associazione di uscite
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 10] = Convert.ToByte(_ram.evento4[ii + i1].uscita_on & 0xFF);
                // In this layout only the low byte of uscita_on and of uscita_off is sent, at
                // offsets 10 and 11, so their high bytes are lost.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 11] = Convert.ToByte(_ram.evento4[ii + i1].uscita_off & 0xFF);
                // Codici attiva/ripristina
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 12] = Convert.ToByte(_ram.evento4[ii + i1].event_code_att);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 13] = Convert.ToByte(_ram.evento4[ii + i1].event_code_rip);
                // RS485
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 14] = Convert.ToByte(_ram.evento4[ii + i1].output_added_on & 0xFF);
                // Unlike uscita, output_added_on keeps both bytes (offsets 14 and 15).
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 15] = Convert.ToByte((_ram.evento4[ii + i1].output_added_on & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 16] = Convert.ToByte(_ram.evento4[ii + i1].output_added_off);
                // SIA
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 17] = Convert.ToByte(_ram.evento4[ii + i1].scelta_sia);
                // SMS
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 18] = Convert.ToByte(_ram.evento4[ii + i1].ev_sms.index);
                // Dimmer
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 19] = Convert.ToByte(_ram.evento4[ii + i1].uscita_on_dimmer);
                // Every field here is passed through Convert.ToByte. The masked values always fit,
                // but an unmasked field above 255 would throw OverflowException.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 20] = Convert.ToByte(_ram.evento4[ii + i1].uscita_off_dimmer);
                // MACRO
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 21] = Convert.ToByte(_ram.evento4[ii + i1].macro_type);
                // Gestione delle opzioni del LSB
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 22] = Convert.ToByte(_ram.evento4[ii + i1].macro_param & 0xFF);
            }

            for (int ii = 0; ii < 16; ii++)
            {
                // Convert.ToByte on an address above 255 throws OverflowException; the masked
                // fields above cannot throw this way.
                b_outadd[ii] = Convert.ToByte(_ram.OutAddrOn[ii]);
            }
            for (int ii = 0; ii < 8; ii++)
            {
                b_outaddoff[ii] = Convert.ToByte(_ram.OutAddrOff[ii]);
            }

            // The buffers are ready. The next call sends only (i2 - i1) records, starting at
            // eep_eventi + i1 * MAX_NUM_DATI_EVENTI, so buffer record ii lands in slot ii + i1.
            // For example, i1 = 8 and i2 = 16 write eight records starting at the ninth slot.
            pb1.Value = 1;
            // Spedisco il buffer nella RAM delle centrale
            err1 = write_d_d(b_eventi, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + i1 * general.MAX_NUM_DATI_EVENTI, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
            // In this layout the "off" table starts 16 bytes after the "on" table, not 32 bytes as
            // in the 3.x layouts.
            err2 = write_d_d(b_outadd, 16, mappaRam.eep_out_add, 16, 255, 0, PortaSeriale);
            err3 = write_d_d(b_outaddoff, 8, mappaRam.eep_out_add + 16, 8, 255, 0, PortaSeriale);

            // All three writes have been attempted whatever their results, so a failure does not
            // stop the later blocks.
            pb1.Value = 2;
            pb1.Visible = false;

            // Success only when every block was written.
            if ((err1 == 0) && (err2 == 0) && (err3 == 0))
            {
                return true;
            }
            else
            {
                // MessaggioErrore gets err1 and mode 1, the mode the writers use.
                MessaggioErrore(err1, 1);
                return false;
            }

        }

        /// <summary>
        /// Writer for the 3.0 layout. It is the exact inverse of LeggiGruppoEventi_30: the same
        /// offsets and little-endian order, with uscita, the macro parameter and tapp_su_evento
        /// stored in full.
        /// </summary>
        public bool ScriviGruppoEventi_30(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            byte err1 = 255;
            byte err2 = 255;
            byte err3 = 255;
            Int16 i1 = 0;
            Int16 i2 = 0;
            byte[] b_eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            // Thirty-two and sixteen bytes: each address takes two bytes here.
            byte[] b_outadd = new byte[32];
            byte[] b_outaddoff = new byte[16];

            // Se non ho la porta seriale esco
            if (PortaSeriale == 255)
            {
                return false;
            }

            // Visualizzo la progress bar
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Antepongo la routine di individuazione del controllo
            general.DeterminaLUBound(Gruppo, ref i1, ref i2);
            // Preparo il buffer unico
            for (int ii = 0; ii < (i2 - i1); ii++)
            {
                // Numeri telefonici OnOff
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[ii + i1].numtel_on.num & 0xFF);
                // The high byte is masked and shifted down, so casting to byte keeps just that
                // byte.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[ii + i1].numtel_on.num & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[ii + i1].numtel_off.num & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[ii + i1].numtel_off.num & 0xFF00) >> 8);
                // Opzioni dell'evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF00) >> 8);
                // Giorno e ora di esecuzione evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[ii + i1].ev_data.data;
                // Tipologia della messaggistica
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[ii + i1].mess_tipo;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[ii + i1].mess_a;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[ii + i1].mess_b;
                // Associazione di uscite
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[ii + i1].uscita_on & 0xFF);
                // Offsets 10-13 hold uscita_on and uscita_off with both bytes, matching the
                // reader.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[ii + i1].uscita_on & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[ii + i1].uscita_off & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[ii + i1].uscita_off & 0xFF00) >> 8);
                // Codici attiva/ripristina
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[ii + i1].event_code_att;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[ii + i1].event_code_rip;
                // RS485
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[ii + i1].output_added_on & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[ii + i1].output_added_on & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[ii + i1].output_added_off;
                // SIA
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[ii + i1].scelta_sia;
                // SMS
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[ii + i1].ev_sms.index;
                // Dimmer
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[ii + i1].uscita_on_dimmer;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[ii + i1].uscita_off_dimmer;
                // MACRO
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[ii + i1].macro_type;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[ii + i1].macro_param & 0xFF);
                // The 16-bit macro parameter is sent as it is; the 3.0 writer has no nibble
                // packing.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[ii + i1].macro_param & 0xFF00) >> 8);
                // Tapparella
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 26] = (byte)(_ram.evento4[ii + i1].tapp_su_evento);
            }

            for (int ii = 0; ii < 16; ii++)
            {
                // Little-endian split. For example, 0x1234 becomes 0x34 followed by 0x12; the
                // casts truncate instead of throwing.
                b_outadd[ii * 2 + 0] = (byte)(_ram.OutAddrOn[ii]);
                b_outadd[ii * 2 + 1] = (byte)(_ram.OutAddrOn[ii] >> 8);
            }
            for (int ii = 0; ii < 8; ii++)
            {
                b_outaddoff[ii * 2 + 0] = (byte)(_ram.OutAddrOff[ii]);
                b_outaddoff[ii * 2 + 1] = (byte)(_ram.OutAddrOff[ii] >> 8);
            }

            // Only the group's slice is written, at eep_eventi + i1 * MAX_NUM_DATI_EVENTI, so
            // records of other groups in the device are not overwritten.
            pb1.Value = 1;
            // Spedisco il buffer nella RAM delle centrale
            err1 = write_d_d(b_eventi, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + i1 * general.MAX_NUM_DATI_EVENTI, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
            // The "off" table goes 32 bytes after the base, matching where the readers fetch it.
            err2 = write_d_d(b_outadd, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            err3 = write_d_d(b_outaddoff, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            pb1.Value = 2;
            pb1.Visible = false;

            if ((err1 == 0) && (err2 == 0) && (err3 == 0))
            {
                return true;
            }
            else
            {
                // Mode 1 marks a write failure; the progress bar has already been hidden above.
                MessaggioErrore(err1, 1);
                return false;
            }

        }

        /// <summary>
        /// Writer for 3.1 and later. It packs records as ScriviGruppoEventi_30 does, then repacks
        /// the parameter of macro type 10 when _ram.firmware equals REV_31. Only the outgoing
        /// buffer changes; _ram keeps the 16-bit form.
        /// </summary>
        public bool ScriviGruppoEventi_31(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            byte err1 = 255;
            byte err2 = 255;
            byte err3 = 255;
            Int16 i1 = 0;
            Int16 i2 = 0;
            byte[] b_eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
            byte[] b_outadd = new byte[32];
            byte[] b_outaddoff = new byte[16];

            // Se non ho la porta seriale esco
            if (PortaSeriale == 255)
            {
                return false;
            }

            // Visualizzo la progress bar
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Antepongo la routine di individuazione del controllo
            general.DeterminaLUBound(Gruppo, ref i1, ref i2);
            // Preparo il buffer unico
            for (int ii = 0; ii < (i2 - i1); ii++)
            {
                // Numeri telefonici OnOff
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[ii + i1].numtel_on.num & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[ii + i1].numtel_on.num & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[ii + i1].numtel_off.num & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[ii + i1].numtel_off.num & 0xFF00) >> 8);
                // Opzioni dell'evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[ii + i1].ev_opt.opzioni & 0xFF00) >> 8);
                // Giorno e ora di esecuzione evento
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[ii + i1].ev_data.data;
                // Tipologia della messaggistica
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[ii + i1].mess_tipo;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[ii + i1].mess_a;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[ii + i1].mess_b;
                // Associazione di uscite
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[ii + i1].uscita_on & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[ii + i1].uscita_on & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[ii + i1].uscita_off & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[ii + i1].uscita_off & 0xFF00) >> 8);
                // Codici attiva/ripristina
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[ii + i1].event_code_att;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[ii + i1].event_code_rip;
                // RS485
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[ii + i1].output_added_on & 0xFF);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[ii + i1].output_added_on & 0xFF00) >> 8);
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[ii + i1].output_added_off;
                // SIA
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[ii + i1].scelta_sia;
                // SMS
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[ii + i1].ev_sms.index;
                // Dimmer
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[ii + i1].uscita_on_dimmer;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[ii + i1].uscita_off_dimmer;
                // MACRO
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[ii + i1].macro_type;
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[ii + i1].macro_param & 0xFF);
                // These two bytes are written first, then replaced just below when macro type 10
                // needs the packed form.
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[ii + i1].macro_param & 0xFF00) >> 8);

                // Verifica la compatibilita del parametro
                // Dalla 3.10 e' stato cambiato il metodo di invio per il parametro in caso di MACRO PARAM
                // Cerco di capire dal firmware letto se compatibile oppure no
                if ((b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23] == 10) && (_ram.firmware == REV_31))
                {
                    // The test above reads the type from the buffer byte, which holds macro_type
                    // as just copied. The low byte of the parameter is the low-nibble value, and
                    // the high byte is the high-nibble value.
                    byte macro_param_1 = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24];
                    byte macro_param_2 = (byte)b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25];

                    // Each value has to fit its nibble under the limits used here: high below 15
                    // and low below 5. Otherwise the three macro bytes are cleared and the device
                    // receives no macro for this record.
                    if (macro_param_2 >= 15 || macro_param_1 >= 5)
                    {
                        // Clearing offset 23 as well makes the device see macro type 0, not type
                        // 10 with an empty parameter.
                        b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 23] = 0;
                        b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24] = 0;
                        b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] = 0;
                    }
                    else
                    {
                        // Packs the high byte into the upper nibble. For example, macro_param
                        // 0x0203 gives bytes 3 and 2, stored as 0x23, which is what
                        // LeggiGruppoEventi_31 splits back into 0x0203.
                        b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 24] = Convert.ToByte((macro_param_1 | (macro_param_2 << 4)));
                        // The second parameter byte is not used in the packed form and is sent as
                        // zero.
                        b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 25] = 0;
                    }
                }

                // Tapparella
                b_eventi[ii * general.MAX_NUM_DATI_EVENTI + 26] = (byte)(_ram.evento4[ii + i1].tapp_su_evento);
            }

            for (int ii = 0; ii < 16; ii++)
            {
                // The "on" table is 16 entries split little-endian into 32 bytes, as in the 3.0
                // writer.
                b_outadd[ii * 2 + 0] = (byte)(_ram.OutAddrOn[ii]);
                b_outadd[ii * 2 + 1] = (byte)(_ram.OutAddrOn[ii] >> 8);
            }
            for (int ii = 0; ii < 8; ii++)
            {
                b_outaddoff[ii * 2 + 0] = (byte)(_ram.OutAddrOff[ii]);
                b_outaddoff[ii * 2 + 1] = (byte)(_ram.OutAddrOff[ii] >> 8);
            }

            // The writes are next: the event slice first, then the two address tables.
            pb1.Value = 1;
            // Spedisco il buffer nella RAM delle centrale
            err1 = write_d_d(b_eventi, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + i1 * general.MAX_NUM_DATI_EVENTI, (i2 - i1) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
            // The address tables are always written in full, whatever the group.
            err2 = write_d_d(b_outadd, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            err3 = write_d_d(b_outaddoff, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            pb1.Value = 2;
            pb1.Visible = false;

            // True only when all three writes returned 0.
            if ((err1 == 0) && (err2 == 0) && (err3 == 0))
            {
                return true;
            }
            else
            {
                // Only err1 is passed along with mode 1, even when err2 or err3 caused the
                // failure.
                MessaggioErrore(err1, 1);
                return false;
            }

        }

        /// <summary>
        /// Picks the writer from the first three characters of _cliente.Firmware, using the same
        /// mapping as LeggiGruppoEventi, so each version reads and writes one matching layout.
        /// </summary>
        public bool ScriviGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            bool returnVal;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0 and 2.0 get the short layout, with one-byte outputs and addresses.
                case "1.0":
                case "2.0":
                        returnVal = ScriviGruppoEventi_10_20(ref _ram, Gruppo, ref pb1);

                    break;

                case "3.0":
                    // Version 3.0 gets the full layout without macro packing.
                    returnVal = ScriviGruppoEventi_30(ref _ram, Gruppo, ref pb1);
                    break;

                case "3.1":
                case "4.0":
                case "5.0":
                    // Versions 3.1, 4.0 and 5.0 get the writer with the macro type 10 packing.
                    returnVal = ScriviGruppoEventi_31(ref _ram, Gruppo, ref pb1);
                    break;

                default:
                    // An unknown prefix falls back to the 3.1 writer, the same fallback as the
                    // reader.
                    returnVal = ScriviGruppoEventi_31(ref _ram, Gruppo, ref pb1);
                    break;
            }
            // The chosen writer's result is returned unchanged.
            return returnVal;
        }
    }
}
