using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /*******************************
        * Scrivi le info sui comandi HTTP OUT *
        *******************************/
        public bool ScriviComandiHttpOut(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Writes HTTP-out command settings into the panel image. quale 65535 packs every
            // command into one buffer and writes the whole area; any other value packs only
            // command quale and writes it at its own offset. Returns true only when write_d_d
            // returns 0.
            byte[] array;
            byte[] array2 = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
            byte[] array3 = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
            byte[] array4 = new byte[general.MAX_NUM_BODY_HTTP_OUT];
            int i;
            int j;
            int estractor;
            int estractor2;
            int estractor3;
            int estractor4;
            int num;
            // 65535 is the "all commands" selector; every other value is used directly as an index
            // into comandi_http_out and as a record number in the image, so it must be below the
            // number of commands.
            if (quale == 65535)
            {
                array = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                array2 = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                array3 = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                array4 = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                for (estractor = 0; estractor < general.MAX_NUM_STRINGHE_HTTP_OUT; estractor++)
                {
                    // The description is passed to MyGetBytes with the fixed field size, so the
                    // whole field of array2 is then copied byte by byte.
                    array2 = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                    for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                    {
                        // Each command takes MAX_NUM_DATI_COMANDI_HTTP_OUT bytes, so command
                        // estractor starts at estractor * MAX_NUM_DATI_COMANDI_HTTP_OUT. For
                        // example, with a record size of 600, command 2 starts at byte 1200.
                        array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + i] = array2[i];
                    }
                    //copio la stringa
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)), array3, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)).Length);
                    //scrivo nel database RAM
                    for (estractor2 = 0; estractor2 < general.MAX_NUM_CHAR_STR_HTTP_OUT; estractor2++)
                    {
                        // The URL string sits right after the description inside the record.
                        array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + estractor2] = array3[estractor2];
                    }
                    // array3 is reused by every command, so it is cleared here. Without this, a
                    // shorter URL in the next command would keep the tail bytes of the previous
                    // one.
                    Array.Clear(array3, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);                    
                    //copio il body
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)), array4, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)).Length);
                    //scrivo nel database RAM
                    for (estractor3 = 0; estractor3 < general.MAX_NUM_BODY_HTTP_OUT; estractor3++)
                    {
                        // The body follows the description and the URL.
                        array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT) + estractor3] = array4[estractor3];
                    }
                    // The same reuse applies to the body buffer, which keeps a shorter payload
                    // from inheriting bytes from the previous command.
                    Array.Clear(array4, 0, general.MAX_NUM_BODY_HTTP_OUT);
                    for (estractor4 = 0; estractor4 < general.MAX_NUM_EVENTS_HTTP_OUT; estractor4++)
                    {
                        // Each event is 16 bits, stored as two bytes with the low byte first. For
                        // example, event 0x0123 is written as 0x23 and then 0x01.
                        array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + estractor4 * 2] = (byte)(_ram.comandi_http_out[estractor].eventi[estractor4] & 0xFF);
                        array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + estractor4 * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].eventi[estractor4] & 0xFF00) >> 8);
                    }
                    // The timeout comes right after the event list, as 16 bits with the low byte
                    // first. Only the lower 16 bits of the value are kept.
                    array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[estractor].timeout & 0xFF);
                    array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].timeout & 0xFF00) >> 8);

                    // After the timeout come one byte for comm_type and one byte for auth. These
                    // two bytes are the last of the record written here.
                    array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[estractor].comm_type;
                    array[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[estractor].auth;
                }

                //salvo l'informazione
                if (write_d_d(array, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 0xFF) == 0)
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
                // When a single command is written, it is packed from offset 0 in a buffer of one
                // record, using the same layout as the loop above.
                byte[] array5 = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];

                array2 = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                array3 = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                array4 = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                //copio il descrittore
                array2 = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                {
                    array5[i] = array2[i];
                }
                //copio la stringa
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)), array3, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_CHAR_STR_HTTP_OUT; j++)
                {
                    array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + j] = array3[j];
                }
                Array.Clear(array3, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);
                //copio il body
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)), array4, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_BODY_HTTP_OUT; j++)
                {
                    array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + j] = array4[j];
                }
                Array.Clear(array4, 0, general.MAX_NUM_BODY_HTTP_OUT);

                for (num = 0; num < general.MAX_NUM_EVENTS_HTTP_OUT; num++)
                {
                    array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + num * 2] = (byte)(_ram.comandi_http_out[quale].eventi[num] & 0xFF);
                    array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + num * 2 + 1] = (byte)((_ram.comandi_http_out[quale].eventi[num] & 0xFF00) >> 8);
                }
                array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[quale].timeout & 0xFF);
                array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[quale].timeout & 0xFF00) >> 8);

                array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[quale].comm_type;
                array5[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[quale].auth;

                //salvo l'informazione
                if (write_d_d(array5, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + general.MAX_NUM_DATI_COMANDI_HTTP_OUT*quale, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 0xFF) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        } // fine ScriviComandiHttpOut
        /******************************
        * leggi le info sulle NVR    *
        ******************************/
        public bool LeggiNVR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Reads the NVR configuration from the image into _ram. The whole area is read in
            // either case; quale 65535 decodes everything, while any other value decodes NVR quale
            // and only those smart events already linked to it in _ram.
            if (quale == 65535)
            {
                byte[] array = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                // The layout starts with a 4-byte header, then one smart-event record per zone,
                // then the NVR records. num is the start of the first NVR record. For example,
                // with 64 zones of 10 bytes, num = 644.
                int num = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                // Each NVR record starts with 10 bytes: enabled, spare, 4 bytes of IP, then two
                // 2-byte ports. After these come the name and then the serial number at num2.
                int num2 = num + general.MAX_CARATTERI_NOME_NVR + 10;
                // num3 points at the keepalive field; the alarm events begin 2 bytes after it,
                // which is why their indexes below add 2.
                int num3 = num2 + general.MAX_CARATTERI_SERIALE_NVR;
                // The camera entries start after the keepalive and the alarm events. Every offset
                // counts from num, and each NVR adds b * MAX_NUM_DATI_NVR.
                int num4 = (int)(num3 + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2));

                // On a read error, _ram is left unchanged and the method returns false.
                if (read_d_d(ref array, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // A smart event for a zone is laid out as: event type (16 bits, low byte
                        // first), value, camera id, zone (16 bits), timer (16 bits), then the NVR
                        // index. The +4 skips the header.
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                    }

                    for (byte b = 0; b < general.MAX_NUM_NVR; b += 1)
                    {
                        _ram.nvr_prog.nvr[b].enabled = array[b * general.MAX_NUM_DATI_NVR + num];
                        _ram.nvr_prog.nvr[b].spare = array[b * general.MAX_NUM_DATI_NVR + num + 1];
                        // The IP is assembled from 4 bytes with the least significant byte first,
                        // so bytes 10,0,0,1 give 0x0100000A.
                        _ram.nvr_prog.nvr[b].ip = Convert.ToUInt32(Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num + 2]) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num + 3]) << 8) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num + 4]) << 16) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num + 5]) << 24));
                        _ram.nvr_prog.nvr[b].porta_talmenex = (ushort)(Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num + 6]) + (Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num + 7]) << 8));
                        _ram.nvr_prog.nvr[b].porta_http = (ushort)(Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num + 8]) + (Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num + 9]) << 8));
                        _ram.nvr_prog.nvr[b].nome = MyGetString(array, b * general.MAX_NUM_DATI_NVR + (int)num + 10, general.MAX_CARATTERI_NOME_NVR);
                        _ram.nvr_prog.nvr[b].sn = MyGetString(array, b * general.MAX_NUM_DATI_NVR + (int)num2, general.MAX_CARATTERI_SERIALE_NVR);
                        //leggo il tempo keepalive
                        _ram.nvr_prog.nvr[b].secondi_keepalive = (ushort)(Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + (int)(num2 + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + (int)(num2 + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                        //leggo i vari alarm event
                        for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                        {
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].valore_evento = array[b * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].id_telecamera = array[b * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                        }
                        for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                        {
                            // For each camera, the areas are a 32-bit mask, low byte first,
                            // followed by 16-bit flags and then the description at offset 6.
                            _ram.nvr_prog.nvr[b].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                            _ram.nvr_prog.nvr[b].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(array[b * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                            _ram.nvr_prog.nvr[b].telecamere[estractor].descrizione = MyGetString(array, b * general.MAX_NUM_DATI_NVR + num4 + estractor * (int)general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] array = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                int num = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                int num2 = num + general.MAX_CARATTERI_NOME_NVR + 10;
                int num3 = num2 + general.MAX_CARATTERI_SERIALE_NVR;
                int num4 = (int)(num3 + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2));

                if (read_d_d(ref array, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // The match is tested against the NVR index already held in _ram, not the
                        // one stored in the image. A smart event reassigned to this NVR only in
                        // the image is therefore not read here.
                        if (_ram.nvr_prog.nvr_prg_single_event[estractor].nvr == quale)
                        {
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = array[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                        }
                    }

                    // From here on, quale indexes the NVR array directly, so it must be a valid
                    // NVR number.
                    _ram.nvr_prog.nvr[quale].enabled = array[quale * general.MAX_NUM_DATI_NVR + num];
                    _ram.nvr_prog.nvr[quale].spare = array[quale * general.MAX_NUM_DATI_NVR + num + 1];
                    _ram.nvr_prog.nvr[quale].ip = Convert.ToUInt32(Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num + 2]) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num + 3]) << 8) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num + 4]) << 16) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num + 5]) << 24));
                    _ram.nvr_prog.nvr[quale].porta_talmenex = (ushort)(Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num + 6]) + (Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num + 7]) << 8));
                    _ram.nvr_prog.nvr[quale].porta_http = (ushort)(Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num + 8]) + (Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num + 9]) << 8));
                    _ram.nvr_prog.nvr[quale].nome = MyGetString(array, quale * general.MAX_NUM_DATI_NVR + (int)num + 10, general.MAX_CARATTERI_NOME_NVR);
                    _ram.nvr_prog.nvr[quale].sn = MyGetString(array, quale * general.MAX_NUM_DATI_NVR + (int)num2, general.MAX_CARATTERI_SERIALE_NVR);
                    //leggo il tempo keepalive
                    _ram.nvr_prog.nvr[quale].secondi_keepalive = (ushort)(Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + (int)(num2 + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + (int)(num2 + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                    //leggo i vari alarm event
                    for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].valore_evento = array[quale * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].id_telecamera = array[quale * general.MAX_NUM_DATI_NVR + num3 + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                    }
                    for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(array[quale * general.MAX_NUM_DATI_NVR + num4 + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].descrizione = MyGetString(array, quale * general.MAX_NUM_DATI_NVR + num4 + estractor * (int)general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        } //fine LeggiNVR
    } // end of class
} //end of namespace
