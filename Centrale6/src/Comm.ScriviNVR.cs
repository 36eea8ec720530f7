/*
 * Copies NVR settings, AND-zone records and video-verification associations between the in-memory
 * `Tag_RAM_Globale` image and a device reached over the serial port in `PortaSeriale`. Each field
 * is packed into or unpacked from a flat byte buffer at fixed offsets, with multi-byte values in
 * little-endian order. `read_d_d` and `write_d_d` move the buffer to and from a device address
 * taken from `mappaRam`, and a non-zero status is reported through `MessaggioErrore`. Passing
 * `general.LEGGI_TUTTI` as `quale` transfers every record; any other value is used directly as an
 * array index for a single record. A `ToolStripProgressBar` is shown while a transfer runs and
 * hidden again on most exits.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;


namespace Centrale6
{
    public partial class Comm
    {

        /// <summary>
        /// Writes the NVR configuration block at `mappaRam.exf_nvr_config`. For all NVRs it builds
        /// the whole buffer from `_ram` and writes it once. For a single NVR it reads the current
        /// block from the device, overwrites only that NVR's record and its smart events, and
        /// writes the whole block back. Returns true only when the final write reports status 0.
        /// </summary>
        public bool ScriviNVR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            // Status byte from `read_d_d` and `write_d_d`. Every branch treats 0 as success and
            // anything else as an error code for `MessaggioErrore`. The starting value of 255 is
            // always overwritten before it is tested.
            byte iniziatori_non_validi = 255;


        // With `PortaSeriale` at 255 the method returns false at once, before the progress bar or
        // the device are touched. The other methods in this file make the same check.
        if (PortaSeriale == 255)
            return false;

        // se quale vale 65535 allora li faccio tutti

        if (quale == general.LEGGI_TUTTI)
        {
            // Full write: the buffer starts as all zeros. Any byte that the loops below do not
            // fill, such as bytes 0 to 3 in front of the smart events, is sent as zero.
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
            byte[] nome = new byte[general.MAX_CARATTERI_NOME_NVR];
            byte[] serial = new byte[general.MAX_CARATTERI_SERIALE_NVR];
            byte[] desc = new byte[general.MAX_CARATTERI_DESC_IPC];
            // The progress bar has only two steps: 1 while the block is being built and sent, and
            // 2 once `write_d_d` returns.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // Start of the NVR records, placed after the smart-event table, which itself begins at
            // byte 4. For example, with 2 zones of 9 bytes each, the records would start at 2*9+4
            // = 22. This and the next three offsets point into NVR 0; each NVR adds `c *
            // MAX_NUM_DATI_NVR`.
            int offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
            // Serial-number position: 10 bytes of fixed fields (`enabled`, `spare`, 4 bytes of IP,
            // 2 ports) plus the name length, past `offset`.
            int offsetNome = offset + general.MAX_CARATTERI_NOME_NVR + 10;
            // Position of the 2-byte keepalive, directly after the serial number. The alarm events
            // follow at +2.
            int offserserial = offsetNome + general.MAX_CARATTERI_SERIALE_NVR;
            // Position of the camera table: after the keepalive's 2 bytes and all of the NVR's
            // alarm-event records.
            int offsetTelecamere = (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offserserial;
            // Each smart event takes `MAX_NUM_DATI_SMART_EVENTI` bytes, and its fields sit at +4
            // to +12 from `a * MAX_NUM_DATI_SMART_EVENTI`. In order they are: event type (2
            // bytes), value, camera id, zone (2 bytes), timer (2 bytes) and NVR number.
            for (int a = 0; a < general.MAX_NUM_ZONE_NVR; a++)
            {
                // Low byte first. A `tipo_evento` of 0x1234 stores 0x34 at +4 and 0x12 at +5.
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.tipo_evento & 0xFF);
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].evento.tipo_evento & 0xFF00) >> 8);
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 6] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.valore_evento);
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 7] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.id_telecamera);

                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].zona & 0xFF); 
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].zona & 0xFF00) >> 8);


                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].timer & 0xFF); 
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].timer & 0xFF00) >> 8);


                // Only the low 8 bits of the event's NVR number are stored. The single-NVR branch
                // compares this same field against `quale`.
                dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 12] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].nvr);
            }
            // The loop variable is a byte, so the loop ends only if `MAX_NUM_NVR` is at most 255.
            for (byte c = 0; c < general.MAX_NUM_NVR; c++)
            {
                dati[c * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[c].enabled;
                dati[c * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[c].spare;
                // The IP is split into four bytes, least significant first. 0xC0A80001 becomes
                // 0x01, 0x00, 0xA8, 0xC0 at +2 to +5.
                dati[c * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[c].ip & 0xFF);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[c].ip & 0xFF00) >> 8);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[c].ip & 0xFF0000) >> 16);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[c].ip & 0xFF000000) >> 24);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[c].porta_talmenex & 0xFF);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[c].porta_talmenex & 0xFF00) >> 8);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[c].porta_http & 0xFF);
                dati[c * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[c].porta_http & 0xFF00) >> 8);
                
                // The copy loop reads exactly `MAX_CARATTERI_NOME_NVR` bytes from the result, so
                // `MyGetBytes` must return at least that many. The arrays allocated above are
                // replaced by whatever it returns.
                nome = MyGetBytes(_ram.nvr_prog.nvr[c].nome, general.MAX_CARATTERI_NOME_NVR);
                for (int a = 0; a < general.MAX_CARATTERI_NOME_NVR; a++)
                {
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 10 + a] = nome[a];
                }
                serial = MyGetBytes(_ram.nvr_prog.nvr[c].sn, general.MAX_CARATTERI_SERIALE_NVR); 
                for (int a = 0; a < general.MAX_CARATTERI_SERIALE_NVR; a++)
                {
                    dati[c * general.MAX_NUM_DATI_NVR + offsetNome + a] = serial[a];
                }
                // Keepalive seconds, stored as two bytes in little-endian order.
                dati[c * general.MAX_NUM_DATI_NVR + offserserial] = (byte)(_ram.nvr_prog.nvr[c].secondi_keepalive & 0xFF);
                dati[c * general.MAX_NUM_DATI_NVR + offserserial + 1] = (byte)((_ram.nvr_prog.nvr[c].secondi_keepalive & 0xFF00) >> 8);


                // Inside each alarm record, 4 bytes are written: type (2 bytes), value and camera
                // id. The extra +2 skips over the keepalive field.
                for (int b = 0; b < general.MAX_NUM_ALARM_EVENT_PER_NVR; b++)
                {
                    dati[c * general.MAX_NUM_DATI_NVR + offserserial + b * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[c].alarms_events[b].tipo_evento & 0xFF);
                    dati[c * general.MAX_NUM_DATI_NVR + offserserial + b * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].alarms_events[b].tipo_evento & 0xFF00) >> 8);
                    dati[c * general.MAX_NUM_DATI_NVR + offserserial + b * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = _ram.nvr_prog.nvr[c].alarms_events[b].valore_evento;
                    dati[c * general.MAX_NUM_DATI_NVR + offserserial + b * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[c].alarms_events[b].id_telecamera;
                }
                // Each camera record holds its 32-bit area mask (4 bytes, low first), 16-bit
                // flags, then the description starting at +6.
                for (int a = 0; a < general.MAX_NUM_IPC_PER_NVR; a++)
                {
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[c].telecamere[a].aree & 0xFFU);
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[c].telecamere[a].aree & 0xFF00U) >> 8);
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[c].telecamere[a].aree & 0xFF0000U) >> 16);
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].telecamere[a].aree & 0xFF000000U) >> 24);
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[c].telecamere[a].flags & 0xFF);
                    dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[c].telecamere[a].flags & 0xFF00) >> 8);
                    // The description is copied for exactly `MAX_CARATTERI_DESC_IPC` bytes. The
                    // same length requirement on `MyGetBytes` applies here.
                    desc = MyGetBytes(_ram.nvr_prog.nvr[c].telecamere[a].descrizione, general.MAX_CARATTERI_DESC_IPC);
                
                    for (int b = 0; b < general.MAX_CARATTERI_DESC_IPC; b++)
                    {
                        dati[c * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + b] = desc[b];
                    }

                }
                




            }
            // The whole block goes out in one call, with the buffer length and the transfer length
            // both set to `MAX_NUM_STRUCT_NVR`.
            iniziatori_non_validi = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config
                                            , mappaRam.MAX_NUM_STRUCT_NVR, 0xFF, 0, PortaSeriale);
            pb1.Value = 2;
            if (iniziatori_non_validi == 0)
            {
                pb1.Visible = false;
                return true;
            }
            else
            {
                // The second argument is 1 after every `write_d_d` failure in this file and 0
                // after every `read_d_d` failure.
                MessaggioErrore(iniziatori_non_validi, 1);
                pb1.Visible = false;
                return false;
            }


        }
        else
        {
            // Single-NVR update: the whole block is fetched first so that the other NVRs' records
            // and unrelated smart events go back to the device unchanged. That matters because the
            // write below always sends the full block.
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
            byte[] nome = new byte[general.MAX_CARATTERI_NOME_NVR];
            byte[] serial = new byte[general.MAX_CARATTERI_SERIALE_NVR];
            byte[] desc = new byte[general.MAX_CARATTERI_DESC_IPC];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            int offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
            int offsetNome = offset + general.MAX_CARATTERI_NOME_NVR + 10;
            int offserserial = offsetNome + general.MAX_CARATTERI_SERIALE_NVR;
            int offsetTelecamere = (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offserserial;
            // The read fills `dati` with the device's current block. Every byte not overwritten
            // below, including bytes 0 to 3, keeps the device's value.
            iniziatori_non_validi = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config
                                            , mappaRam.MAX_NUM_STRUCT_NVR, 0xFF, 0, PortaSeriale);
            if (iniziatori_non_validi == 0)
            {
                for (int a = 0; a < general.MAX_NUM_ZONE_NVR; a++)
                {
                    // Only smart events whose NVR number equals `quale` are refreshed from `_ram`.
                    // Events assigned to other NVRs keep the values just read from the device.
                    if (_ram.nvr_prog.nvr_prg_single_event[a].nvr == quale)
                    {
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.tipo_evento & 0xFF);
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].evento.tipo_evento & 0xFF00) >> 8);
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 6] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.valore_evento);
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 7] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].evento.id_telecamera);

                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].zona & 0xFF); 
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].zona & 0xFF00) >> 8);


                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].timer & 0xFF); 
                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[a].timer & 0xFF00) >> 8);


                        dati[a * general.MAX_NUM_DATI_SMART_EVENTI + 12] = (byte)(_ram.nvr_prog.nvr_prg_single_event[a].nvr);
                    }
                }

                // `quale` is used unchecked as an index into both `nvr` and the buffer. It must be
                // below `MAX_NUM_NVR`, or an index exception is thrown. The fields that follow use
                // the same layout as the full branch, with `quale` in place of `c`.
                dati[quale * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[quale].enabled;
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[quale].spare;
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[quale].ip & 0xFF);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0xFF00) >> 8);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0xFF0000) >> 16);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0xFF000000) >> 24);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[quale].porta_talmenex & 0xFF);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[quale].porta_talmenex & 0xFF00) >> 8);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[quale].porta_http & 0xFF);
                dati[quale * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[quale].porta_http & 0xFF00) >> 8);
                nome = MyGetBytes(_ram.nvr_prog.nvr[quale].nome, general.MAX_CARATTERI_NOME_NVR);
                for (int a = 0; a < general.MAX_CARATTERI_NOME_NVR; a++)
                {
                    dati[quale * general.MAX_NUM_DATI_NVR + offset + 10 + a] = nome[a];
                }
                serial = MyGetBytes(_ram.nvr_prog.nvr[quale].sn, general.MAX_CARATTERI_SERIALE_NVR); 
                for (int a = 0; a < general.MAX_CARATTERI_SERIALE_NVR; a++)
                {
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetNome + a] = serial[a];
                }
                dati[quale * general.MAX_NUM_DATI_NVR + offserserial] = (byte)(_ram.nvr_prog.nvr[quale].secondi_keepalive & 0xFF);
                dati[quale * general.MAX_NUM_DATI_NVR + offserserial + 1] = (byte)((_ram.nvr_prog.nvr[quale].secondi_keepalive & 0xFF00) >> 8);

                for (int a = 0; a < general.MAX_NUM_ALARM_EVENT_PER_NVR; a++)
                {
                    dati[quale * general.MAX_NUM_DATI_NVR + offserserial + a * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[quale].alarms_events[a].tipo_evento & 0xFF);
                    dati[quale * general.MAX_NUM_DATI_NVR + offserserial + a * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].alarms_events[a].tipo_evento & 0xFF00) >> 8);
                    dati[quale * general.MAX_NUM_DATI_NVR + offserserial + a * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = _ram.nvr_prog.nvr[quale].alarms_events[a].valore_evento;
                    dati[quale * general.MAX_NUM_DATI_NVR + offserserial + a * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[quale].alarms_events[a].id_telecamera;
                }
                for (int a = 0; a < general.MAX_NUM_IPC_PER_NVR; a++)
                {
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[a].aree & 0xFFU);
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[a].aree & 0xFF00U) >> 8);
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[a].aree & 0xFF0000U) >> 16);
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[a].aree & 0xFF000000U) >> 24);
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[a].flags & 0xFF);
                    dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[a].flags & 0xFF00) >> 8);
                    desc = MyGetBytes(_ram.nvr_prog.nvr[quale].telecamere[a].descrizione, general.MAX_CARATTERI_DESC_IPC);

                    for (int b = 0; b < general.MAX_CARATTERI_DESC_IPC; b++)
                    {
                        dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + a * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + b] = desc[b];
                    }

                }
            }
            else
            {
                // A failed read stops the update before anything is written. Here the progress bar
                // is left as it is.
                MessaggioErrore(iniziatori_non_validi, 0);
                return false;
            }


            // The whole block, read and then patched, is written back to the same address it came
            // from.
            iniziatori_non_validi = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config
                                             , mappaRam.MAX_NUM_STRUCT_NVR, 0xFF, 0, PortaSeriale);
            pb1.Value = 2;
            if (iniziatori_non_validi == 0)
            {
                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore(iniziatori_non_validi, 1);
                pb1.Visible = false;
                return false;
            }

        }
    }

        

        /////////////////////// LEGGI E SCRIVI LE ZONE AND
        public bool LeggiZoneAND(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads the AND-zone records from `mappaRam.exf_prg_zone_in_and` into
            // `_ram.zone_in_and`. Each record takes 16 bytes: five 16-bit events, five activation
            // bytes and one time byte. Because `_ram` is passed by ref, the decoded values land in
            // the caller's variable.
            byte iniziatori_non_validi = 255;


            if ((PortaSeriale == 255))
                return false;


            // se quale ha il valore 65535 allora trasferiamo TUTTE le zone
            if (quale == general.LEGGI_TUTTI)
            {

                // Reading all zones fetches the full `MAX_NUM_STRUCT_ZONE_AND` block in one
                // transfer and then decodes it record by record.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum is the zone count plus one, but the value is set only to 1 before
                // the bar is hidden.
                pb1.Maximum = (int)(general.MAX_NUM_ZONE_IN_AND + 1);
                pb1.Value = 1;

                // On failure nothing in `_ram` has been changed, because decoding happens only
                // after a successful read.
                iniziatori_non_validi = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and
                                                , mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF, 0, PortaSeriale);
                if (iniziatori_non_validi == 0)
                {
                    // Record `a` starts at `a * MAX_NUM_DATI_ZONE_AND`, and the byte positions
                    // within it match those written by `ScriviZoneAND`.
                    for (int a = 0; a < general.MAX_NUM_ZONE_IN_AND; a++)
                    {
                        // Each event is rebuilt little-endian, low byte first. Bytes 0x34 and 0x12
                        // give 0x1234.
                        _ram.zone_in_and[a].eventi[0] = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 0]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 1]) << 8));
                        _ram.zone_in_and[a].eventi[1] = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 2]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 3]) << 8));
                        _ram.zone_in_and[a].eventi[2] = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 4]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 5]) << 8));
                        _ram.zone_in_and[a].eventi[3] = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 6]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 7]) << 8));
                        _ram.zone_in_and[a].eventi[4] = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 8]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 9]) << 8));
                        // Activation flags are copied one byte each from positions 10 to 14.
                        _ram.zone_in_and[a].attivazione[0] = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 10];
                        _ram.zone_in_and[a].attivazione[1] = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 11];
                        _ram.zone_in_and[a].attivazione[2] = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 12];
                        _ram.zone_in_and[a].attivazione[3] = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 13];
                        _ram.zone_in_and[a].attivazione[4] = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 14];
                        // Byte 15 is the time value. It is the last byte decoded from each record.
                        _ram.zone_in_and[a].tempo = dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 15];

                    }
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                // Reading one zone transfers just one record. Its device address is the block base
                // plus `MAX_NUM_DATI_ZONE_AND * quale`, so `quale` must be a valid zone index.
                byte[] dati = new byte[(int)general.MAX_NUM_DATI_ZONE_AND];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The buffer holds one record, so offsets 0 to 15 below are relative to that
                // record and not to the whole block.
                iniziatori_non_validi = read_d_d(dati, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + (general.MAX_NUM_DATI_ZONE_AND * quale),
                                                  general.MAX_NUM_DATI_ZONE_AND, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (iniziatori_non_validi == 0)
                {

                    // Same decoding as the full read, applied to the single record and stored in
                    // `zone_in_and[quale]`.
                    _ram.zone_in_and[quale].eventi[0] = (ushort)(Convert.ToUInt16(dati[0]) + (Convert.ToUInt16(dati[1]) << 8));
                    _ram.zone_in_and[quale].eventi[1] = (ushort)(Convert.ToUInt16(dati[2]) + (Convert.ToUInt16(dati[3]) << 8));
                    _ram.zone_in_and[quale].eventi[2] = (ushort)(Convert.ToUInt16(dati[4]) + (Convert.ToUInt16(dati[5]) << 8));
                    _ram.zone_in_and[quale].eventi[3] = (ushort)(Convert.ToUInt16(dati[6]) + (Convert.ToUInt16(dati[7]) << 8));
                    _ram.zone_in_and[quale].eventi[4] = (ushort)(Convert.ToUInt16(dati[8]) + (Convert.ToUInt16(dati[9]) << 8));
                    _ram.zone_in_and[quale].attivazione[0] = dati[10];
                    _ram.zone_in_and[quale].attivazione[1] = dati[11];
                    _ram.zone_in_and[quale].attivazione[2] = dati[12];
                    _ram.zone_in_and[quale].attivazione[3] = dati[13];
                    _ram.zone_in_and[quale].attivazione[4] = dati[14];
                    _ram.zone_in_and[quale].tempo = dati[15];
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // Reached only after a successful read on either branch. Every error path has already
            // returned false.
            return true;

        }


        /// <summary>
        /// Writes AND-zone records from `_ram.zone_in_and` to the device, using the same 16-byte
        /// layout that `LeggiZoneAND` decodes. Unlike `ScriviNVR`, a single zone is written
        /// straight to its own address, so no preliminary read is needed.
        /// </summary>
        public bool ScriviZoneAND(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte iniziatori_non_validi = 255;
            if ((PortaSeriale == 255))
                return false;
            if (quale == general.LEGGI_TUTTI)
            {
                // Full write: every record is encoded into one buffer, which goes out in a single
                // `write_d_d`.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                for (int a = 0; a < general.MAX_NUM_ZONE_IN_AND; a++)
                {
                    // Each event is split into low byte then high byte. The mask with 0xFF00
                    // followed by a shift of 8 keeps only bits 8 to 15.
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 0] = (byte)((ushort)(_ram.zone_in_and[a].eventi[0] & 0xFF));
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 1] = (byte)((ushort)(_ram.zone_in_and[a].eventi[0] & 0xFF00) >> 8);
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 2] = (byte)((ushort)(_ram.zone_in_and[a].eventi[1] & 0xFF));
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 3] = (byte)((ushort)(_ram.zone_in_and[a].eventi[1] & 0xFF00) >> 8);
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 4] = (byte)((ushort)(_ram.zone_in_and[a].eventi[2] & 0xFF));
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 5] = (byte)((ushort)(_ram.zone_in_and[a].eventi[2] & 0xFF00) >> 8);
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 6] = (byte)((ushort)(_ram.zone_in_and[a].eventi[3] & 0xFF));
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 7] = (byte)((ushort)(_ram.zone_in_and[a].eventi[3] & 0xFF00) >> 8);
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 8] = (byte)((ushort)(_ram.zone_in_and[a].eventi[4] & 0xFF));
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 9] = (byte)((ushort)(_ram.zone_in_and[a].eventi[4] & 0xFF00) >> 8);
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 10] = (byte)_ram.zone_in_and[a].attivazione[0];
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 11] = (byte)_ram.zone_in_and[a].attivazione[1];
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 12] = (byte)_ram.zone_in_and[a].attivazione[2];
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 13] = (byte)_ram.zone_in_and[a].attivazione[3];
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 14] = (byte)_ram.zone_in_and[a].attivazione[4];
                    dati[(a * general.MAX_NUM_DATI_ZONE_AND) + 15] = (byte)(_ram.zone_in_and[a].tempo);

                }
                // Status 0 means the block was accepted. Any other value is passed to
                // `MessaggioErrore` with mode 1 below.
                iniziatori_non_validi = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and
                                                , mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                if (iniziatori_non_validi == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single write: `quale` selects both the `_ram` entry and the device address, so
                // it must be a valid zone index.
                byte[] dati = new byte[(int)general.MAX_NUM_DATI_ZONE_AND];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Same byte positions as the full branch, taken directly from record 0 of the
                // buffer.
                dati[0] = (byte)(_ram.zone_in_and[quale].eventi[0] & 0xFF);
                dati[1] = (byte)((_ram.zone_in_and[quale].eventi[0] & 0xFF00) >> 8);
                dati[2] = (byte)(_ram.zone_in_and[quale].eventi[1] & 0xFF);
                dati[3] = (byte)((_ram.zone_in_and[quale].eventi[1] & 0xFF00) >> 8);
                dati[4] = (byte)(_ram.zone_in_and[quale].eventi[2] & 0xFF);
                dati[5] = (byte)((_ram.zone_in_and[quale].eventi[2] & 0xFF00) >> 8);
                dati[6] = (byte)(_ram.zone_in_and[quale].eventi[3] & 0xFF);
                dati[7] = (byte)((_ram.zone_in_and[quale].eventi[3] & 0xFF00) >> 8);
                dati[8] = (byte)(_ram.zone_in_and[quale].eventi[4] & 0xFF);
                dati[9] = (byte)((_ram.zone_in_and[quale].eventi[4] & 0xFF00) >> 8);
                dati[10] = _ram.zone_in_and[quale].attivazione[0];
                dati[11] = _ram.zone_in_and[quale].attivazione[1];
                dati[12] = _ram.zone_in_and[quale].attivazione[2];
                dati[13] = _ram.zone_in_and[quale].attivazione[3];
                dati[14] = _ram.zone_in_and[quale].attivazione[4];
                dati[15] = _ram.zone_in_and[quale].tempo;


                // The target address is the block base offset by `quale` whole records. Only this
                // one record on the device is replaced.
                iniziatori_non_validi = write_d_d(dati, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + (general.MAX_NUM_DATI_ZONE_AND * quale),
                                                                       general.MAX_NUM_DATI_ZONE_AND, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;

                if (iniziatori_non_validi == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 1);
                    pb1.Visible = false;
                    return false;
                }
            }

        }


        /// <summary>
        /// Reads video-verification associations from `mappaRam.exf_video_trigger` into
        /// `_ram.videoverifica`. Each record packs a 16-bit event (low byte first), a camera byte,
        /// an NVR byte and an on/off byte, at positions 0 to 4 of its
        /// `MAX_NUM_DATI_VIDEOVERIFICA`-byte slot.
        /// </summary>
        public bool LeggiVideoverifica(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte iniziatori_non_validi = 255;


            if ((PortaSeriale == 255))
                return false;


            // se quale ha il valore 65535 allora trasferiamo TUTTE le associazioni
            if (quale == general.LEGGI_TUTTI)
            {

                // Reading all associations fetches the whole `MAX_NUM_STRUCT_VIDEOVERIFICA` block
                // in one call and then decodes each slot.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // As in `LeggiZoneAND`, the maximum is count plus one, but the value stays at 1
                // until the bar is hidden.
                pb1.Maximum = (int)(general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA + 1);
                pb1.Value = 1;

                // On a non-zero status `_ram` is left untouched and the method returns false.
                iniziatori_non_validi = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger
                                                , mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, 0xFF, 0, PortaSeriale);
                if (iniziatori_non_validi == 0)
                {
                    for (int a = 0; a < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; a++)
                    {
                        // Slot `a` starts at `a * MAX_NUM_DATI_VIDEOVERIFICA`. Bytes 0x05 and 0x01
                        // decode to an event of 0x0105.
                        _ram.videoverifica[a].evento = (ushort)(Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_VIDEOVERIFICA) + 0]) + (Convert.ToUInt16(dati[(a * general.MAX_NUM_DATI_VIDEOVERIFICA) + 1]) << 8));
                        _ram.videoverifica[a].telecamera = dati[(a * general.MAX_NUM_DATI_VIDEOVERIFICA) + 2];
                        _ram.videoverifica[a].nvr = dati[(a * general.MAX_NUM_DATI_VIDEOVERIFICA) + 3];
                        _ram.videoverifica[a].on_off = dati[(a * general.MAX_NUM_DATI_VIDEOVERIFICA) + 4];

                    }
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                // One association is read on its own from the address `exf_video_trigger +
                // MAX_NUM_DATI_VIDEOVERIFICA * quale`. `quale` must be a valid index into
                // `videoverifica`.
                byte[] dati = new byte[(int)general.MAX_NUM_DATI_VIDEOVERIFICA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The progress bar goes 0 before the read, 1 after it, and 2 once decoding
                // succeeds.
                iniziatori_non_validi = read_d_d(dati, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + (general.MAX_NUM_DATI_VIDEOVERIFICA * quale),
                                                  general.MAX_NUM_DATI_VIDEOVERIFICA, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (iniziatori_non_validi == 0)
                {

                    // Same field positions as the full read, relative to this single record.
                    _ram.videoverifica[quale].evento = (ushort)(Convert.ToUInt16(dati[0]) + (Convert.ToUInt16(dati[1]) << 8));
                    _ram.videoverifica[quale].telecamera= dati[2];
                    _ram.videoverifica[quale].nvr = dati[3];
                    _ram.videoverifica[quale].on_off = dati[4];
            
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(iniziatori_non_validi, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // True only when the read on the chosen branch returned status 0.
            return true;

        }
     


    }


}
