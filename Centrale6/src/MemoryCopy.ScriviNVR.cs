/*
 * Converts the NVR and video-verification parts of the global RAM image into flat little-endian
 * byte buffers, and back again. It moves them to and from the device memory areas at
 * mappaRam.exf_nvr_config and mappaRam.exf_video_trigger through read_d_d and write_d_d. Each
 * method takes a quale that is either general.LEGGI_TUTTI, meaning the whole table, or the index
 * of one entry. Whole-table writes build the buffer from _ram alone. The single-NVR write first
 * reads the stored block back, so every entry it does not touch keeps its stored bytes. A zero
 * result from read_d_d or write_d_d counts as success and becomes true, and any other result gives
 * false.
 */
using Centrale6;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Media;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Returns true only when the final write_d_d returns 0. With LEGGI_TUTTI every smart event
        /// and every NVR record is encoded from _ram. Otherwise quale is used directly as an NVR
        /// index into both _ram.nvr_prog.nvr and the buffer, and the method does a
        /// read-modify-write of the whole block.
        /// </summary>
        public bool ScriviNVR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;
            int j;
            int offset;
            int nvr_off;
            int evt_off;
            int out_off;
            byte c;

            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer spans the whole NVR block. In this branch any byte not set below
                // stays zero, including the four leading bytes, because smart-event fields start
                // at +4.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                byte[] nome_nvr = new byte[general.MAX_CARATTERI_NOME_NVR];
                byte[] sn_nvr = new byte[general.MAX_CARATTERI_SERIALE_NVR];
                byte[] desc_ipc = new byte[general.MAX_CARATTERI_DESC_IPC];
                // offset is where the NVR records begin, after MAX_NUM_ZONE_NVR smart-event slots
                // plus the 4 leading bytes. nvr_off is the serial position, just after the 10
                // fixed bytes and the name. evt_off holds the 2-byte keep-alive followed by the
                // alarm-event slots, and out_off is the first camera slot after those. For
                // example, with 2 zones of 10 bytes, offset is 24, and a 16-byte name puts nvr_off
                // at 50. Each record adds c * MAX_NUM_DATI_NVR to these positions.
                offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // Each smart event fills bytes +4 to +12 of its MAX_NUM_DATI_SMART_EVENTI-byte
                // slot, with every 16-bit value stored low byte first.
                for (i = 0; i < general.MAX_NUM_ZONE_NVR; i++)
                {
                    // A tipo_evento of 0x1234 is stored as 0x34 at +4 and 0x12 at +5.
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0xff00) >> 8);
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 6] = _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento;
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 7] = _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera;

                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].zona & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].zona & 0xff00) >> 8);

                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].timer & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].timer & 0xff00) >> 8);

                    dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 12] = _ram.nvr_prog.nvr_prg_single_event[i].nvr;
                }

                // Record c starts at c * MAX_NUM_DATI_NVR + offset. Its fixed part is enabled,
                // spare, ip, the two ports and then the name at +10.
                for (c = 0; c < general.MAX_NUM_NVR; c++)
                {
                    dati[c * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[c].enabled;
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[c].spare;

                    // The 32-bit ip is split low byte first, so 0x11223344 becomes 44 33 22 11 at
                    // +2 to +5.
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[c].ip & 0x000000ff);
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[c].ip & 0x0000ff00) >> 8);
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[c].ip & 0x00ff0000) >> 16);
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[c].ip & 0xff000000u) >> 24);

                    dati[c * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[c].porta_talmenex & 0x00ff);
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[c].porta_talmenex & 0xff00) >> 8);

                    dati[c * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[c].porta_http & 0x00ff);
                    dati[c * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[c].porta_http & 0xff00) >> 8);

                    // MyGetBytes is asked for exactly MAX_CARATTERI_NOME_NVR bytes and the loop
                    // copies that many, so the name field has a fixed width.
                    nome_nvr = MyGetBytes(_ram.nvr_prog.nvr[c].nome, general.MAX_CARATTERI_NOME_NVR);
                    for (i = 0; i < general.MAX_CARATTERI_NOME_NVR; i++)
                    {
                        dati[c * general.MAX_NUM_DATI_NVR + offset + 10 + i] = nome_nvr[i];
                    }

                    // The serial number goes at nvr_off, directly after the fixed-width name
                    // field.
                    sn_nvr = MyGetBytes(_ram.nvr_prog.nvr[c].sn, general.MAX_CARATTERI_SERIALE_NVR);
                    for (i = 0; i < general.MAX_CARATTERI_SERIALE_NVR; i++)
                    {
                        dati[c * general.MAX_NUM_DATI_NVR + nvr_off + i] = sn_nvr[i];
                    }

                    // The keep-alive seconds fill the two bytes at evt_off. Alarm-event slots
                    // begin two bytes later, which is why each index in the next loop adds 2.
                    dati[c * general.MAX_NUM_DATI_NVR + evt_off] = (byte)(_ram.nvr_prog.nvr[c].secondi_keepalive & 0x00ff);
                    dati[c * general.MAX_NUM_DATI_NVR + evt_off + 1] = (byte)((_ram.nvr_prog.nvr[c].secondi_keepalive & 0xff00) >> 8);

                    // Only the first four bytes of each MAX_NUM_DATI_ALARM_EVENT_NVR-byte slot are
                    // written here: the 16-bit tipo_evento, then valore_evento, then
                    // id_telecamera.
                    for (i = 0; i < general.MAX_NUM_ALARM_EVENT_PER_NVR; i++)
                    {
                        dati[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[c].alarms_events[i].tipo_evento & 0x00ff);
                        dati[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].alarms_events[i].tipo_evento & 0xff00) >> 8);
                        dati[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = (byte)(_ram.nvr_prog.nvr[c].alarms_events[i].valore_evento);
                        dati[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[c].alarms_events[i].id_telecamera;
                    }

                    // Camera slot i holds aree as 4 bytes (low byte first), then flags as 2 bytes,
                    // then the description from +6 for MAX_CARATTERI_DESC_IPC bytes.
                    for (i = 0; i < general.MAX_NUM_IPC_PER_NVR; i++)
                    {
                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x000000ff);
                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x0000ff00) >> 8);
                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x00ff0000) >> 16);
                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0xff000000u) >> 24);

                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[c].telecamere[i].flags & 0x00ff);
                        dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].flags & 0xff00) >> 8);

                        desc_ipc = MyGetBytes(_ram.nvr_prog.nvr[c].telecamere[i].descrizione, general.MAX_CARATTERI_DESC_IPC);
                        for (j = 0; j < general.MAX_CARATTERI_DESC_IPC; j++)
                        {
                            dati[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + j] = desc_ipc[j];
                        }
                    }
                }
                // The whole block goes out in a single write_d_d call, and a return of 0 means
                // success.
                if (write_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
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
                // The buffer is still full-block size, because the record of NVR quale is placed
                // at its absolute position inside the block that is read and written back.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                byte[] nome_nvr = new byte[general.MAX_CARATTERI_NOME_NVR];
                byte[] sn_nvr = new byte[general.MAX_CARATTERI_SERIALE_NVR];
                byte[] desc_ipc = new byte[general.MAX_CARATTERI_DESC_IPC];

                // These positions must match the ones in the full write, or the two paths would
                // encode different layouts.
                offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // The stored block is read first, so that other NVR records, smart events linked
                // to other NVRs and bytes not set here are written back unchanged. If the read
                // fails, nothing is written and false is returned.
                if (read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
                {
                    for (i = 0; i < general.MAX_NUM_ZONE_NVR; i++)
                    {
                        // Only smart events whose nvr field equals quale are refreshed. An event
                        // whose nvr in _ram now names a different NVR is not rewritten and keeps
                        // the bytes of the stored block.
                        if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == quale)
                        {
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0x00ff);
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0xff00) >> 8);
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 6] = _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento;
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 7] = _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera;

                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].zona & 0x00ff);
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].zona & 0xff00) >> 8);

                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].timer & 0x00ff);
                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].timer & 0xff00) >> 8);

                            dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 12] = _ram.nvr_prog.nvr_prg_single_event[i].nvr;
                        }
                    }

                    {
                        // Record quale is encoded exactly like record c in the full write. quale
                        // must be a valid NVR index, because it indexes both _ram.nvr_prog.nvr and
                        // dati directly.
                        dati[quale * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[quale].enabled;
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[quale].spare;

                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[quale].ip & 0x000000ff);
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0x0000ff00) >> 8);
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0x00ff0000) >> 16);
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0xff000000u) >> 24);

                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[quale].porta_talmenex & 0x00ff);
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[quale].porta_talmenex & 0xff00) >> 8);

                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[quale].porta_http & 0x00ff);
                        dati[quale * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[quale].porta_http & 0xff00) >> 8);

                        nome_nvr = MyGetBytes(_ram.nvr_prog.nvr[quale].nome, general.MAX_CARATTERI_NOME_NVR);
                        for (i = 0; i < general.MAX_CARATTERI_NOME_NVR; i++)
                        {
                            dati[quale * general.MAX_NUM_DATI_NVR + offset + 10 + i] = nome_nvr[i];
                        }

                        sn_nvr = MyGetBytes(_ram.nvr_prog.nvr[quale].sn, general.MAX_CARATTERI_SERIALE_NVR);
                        for (i = 0; i < general.MAX_CARATTERI_SERIALE_NVR; i++)
                        {
                            dati[quale * general.MAX_NUM_DATI_NVR + nvr_off + i] = sn_nvr[i];
                        }

                        dati[quale * general.MAX_NUM_DATI_NVR + evt_off] = (byte)(_ram.nvr_prog.nvr[quale].secondi_keepalive & 0x00ff);
                        dati[quale * general.MAX_NUM_DATI_NVR + evt_off + 1] = (byte)((_ram.nvr_prog.nvr[quale].secondi_keepalive & 0xff00) >> 8);

                        for (i = 0; i < general.MAX_NUM_ALARM_EVENT_PER_NVR; i++)
                        {
                            dati[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[quale].alarms_events[i].tipo_evento & 0x00ff);
                            dati[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].alarms_events[i].tipo_evento & 0xff00) >> 8);
                            dati[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = (byte)(_ram.nvr_prog.nvr[quale].alarms_events[i].valore_evento);
                            dati[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[quale].alarms_events[i].id_telecamera;
                        }

                        for (i = 0; i < general.MAX_NUM_IPC_PER_NVR; i++)
                        {
                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x000000ff);
                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x0000ff00) >> 8);
                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x00ff0000) >> 16);
                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0xff000000u) >> 24);

                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[i].flags & 0x00ff);
                            dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].flags & 0xff00) >> 8);

                            desc_ipc = MyGetBytes(_ram.nvr_prog.nvr[quale].telecamere[i].descrizione, general.MAX_CARATTERI_DESC_IPC);
                            // offset serves as the byte counter here. Its layout value is no
                            // longer needed, because every index after the name field uses
                            // nvr_off, evt_off or out_off.
                            for (offset = 0; offset < general.MAX_CARATTERI_DESC_IPC; offset++)
                            {
                                dati[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + offset] = desc_ipc[offset];
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                // The full block, now holding the updated record and events, is written back to
                // the same area.
                if (write_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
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
        /// Decodes video-verification associations from exf_video_trigger into _ram.videoverifica.
        /// With LEGGI_TUTTI the whole block is read and every association decoded. Otherwise only
        /// record quale is read, from exf_video_trigger + quale * MAX_NUM_DATI_VIDEOVERIFICA. A
        /// failed read returns false and leaves _ram unchanged.
        /// </summary>
        public bool LeggiVideoverifica(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];

                if (read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, 0xff) == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                    {
                        // evento is rebuilt low byte first: bytes 0x34 and 0x12 give 0x34 + (0x12
                        // << 8) = 0x1234.
                        _ram.videoverifica[i].evento = (ushort)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 1]) << 8));
                        _ram.videoverifica[i].telecamera = dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 2];
                        _ram.videoverifica[i].nvr = dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 3];
                        _ram.videoverifica[i].on_off = dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 4];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A single record is read into a buffer of one record's size. quale must be a
                // valid association index, since it both offsets the address and indexes
                // _ram.videoverifica.
                byte[] dati = new byte[general.MAX_NUM_DATI_VIDEOVERIFICA];

                if (read_d_d(ref dati, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + quale * general.MAX_NUM_DATI_VIDEOVERIFICA, general.MAX_NUM_DATI_VIDEOVERIFICA, 0xff) == 0)
                {
                    _ram.videoverifica[quale].evento = (ushort)(Convert.ToUInt16(dati[0]) + (Convert.ToUInt16(dati[1]) << 8));
                    _ram.videoverifica[quale].telecamera = dati[2];
                    _ram.videoverifica[quale].nvr = dati[3];
                    _ram.videoverifica[quale].on_off = dati[4];
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Encodes associations in the same five-byte order that LeggiVideoverifica decodes: evento
        /// low byte, evento high byte, telecamera, nvr, on_off. The single form writes just one
        /// record at its own address, with no read-back, because the record is written whole.
        /// </summary>
        public bool ScriviVideoverifica(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];

                for (i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                {
                    // Any bytes after the fifth in each MAX_NUM_DATI_VIDEOVERIFICA slot are not
                    // set and go out as zero.
                    dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA] = (byte)(_ram.videoverifica[i].evento & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 1] = (byte)((_ram.videoverifica[i].evento & 0xff00) >> 8);
                    dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 2] = _ram.videoverifica[i].telecamera;
                    dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 3] = _ram.videoverifica[i].nvr;
                    dati[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 4] = _ram.videoverifica[i].on_off;
                }

                if (write_d_d(dati, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, 0xff) == 0)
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
                byte[] dati = new byte[general.MAX_NUM_DATI_VIDEOVERIFICA];

                dati[0] = (byte)(_ram.videoverifica[quale].evento & 0x00ff);
                dati[1] = (byte)((_ram.videoverifica[quale].evento & 0xff00) >> 8);
                dati[2] = _ram.videoverifica[quale].telecamera;
                dati[3] = _ram.videoverifica[quale].nvr;
                dati[4] = _ram.videoverifica[quale].on_off;

                if (write_d_d(dati, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + quale * general.MAX_NUM_DATI_VIDEOVERIFICA, general.MAX_NUM_DATI_VIDEOVERIFICA, 0xff) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
    }
}
