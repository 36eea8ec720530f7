/*
 * Converts HTTP output commands from the in-memory _ram structure into fixed-size byte records,
 * and decodes the NVR configuration area back into _ram. ScriviComandiHttpOut packs each command
 * as description, command string, body, 16-bit events, 16-bit timeout, comm_type and auth, then
 * passes the buffer to write_d_d at mappaRam.exf_prg_http_out. LeggiNVR reads the whole area at
 * mappaRam.exf_nvr_config through read_d_d, then unpacks the per-zone smart events and each NVR
 * record with its alarm events and cameras. Both methods take general.LEGGI_TUTTI to handle every
 * entry, or an index to handle one. Multi-byte numbers are stored low byte first, and success is
 * reported only when the storage call returns 0.
 */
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
            byte[] bufferscrittura;
            byte[] bufferDescrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
            byte[] bufferStringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
            byte[] bufferBody = new byte[general.MAX_NUM_BODY_HTTP_OUT];
            int i;
            int j;
            int estractor;
            int idxString;
            int idxBody;
            int idxEv;
            int idxEvento;
            // The value general.LEGGI_TUTTI packs every command into one buffer and writes the
            // whole area at once. Any other value of quale is used directly as an index into
            // _ram.comandi_http_out, so it must be in range or the array access throws.
            if (quale == general.LEGGI_TUTTI)
            {
                // The bulk buffer is sized to the total area,
                // mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT. The loop writes
                // MAX_NUM_STRINGHE_HTTP_OUT records of MAX_NUM_DATI_COMANDI_HTTP_OUT bytes each,
                // so the total must be at least that product or the indexing below throws
                // IndexOutOfRangeException. Bytes the loop does not write stay zero.
                bufferscrittura = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                bufferDescrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                bufferStringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                bufferBody = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                // Each command fills one record starting at estractor *
                // MAX_NUM_DATI_COMANDI_HTTP_OUT. For example, with a 500-byte record, command 2
                // starts at byte 1000. Fields are written in the same order as in the
                // single-command branch, so a record built either way has the same bytes.
                for (estractor = 0; estractor < general.MAX_NUM_STRINGHE_HTTP_OUT; estractor++)
                {
                    // The description is passed to MyGetBytes with the fixed field size, so the
                    // whole field of bufferDescrizione is then copied byte by byte.
                    bufferDescrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                    for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                    {
                        bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + i] = bufferDescrizione[i];
                    }
                    //copio la stringa
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)), bufferStringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)).Length);
                    //scrivo nel database RAM
                    for (idxString = 0; idxString < general.MAX_NUM_CHAR_STR_HTTP_OUT; idxString++)
                    {
                        // The command string field follows the description. Here MyGetBytes is
                        // called without a size, so its result is first copied into the zeroed
                        // bufferStringa. If that result were longer than
                        // MAX_NUM_CHAR_STR_HTTP_OUT, the Array.Copy above would throw
                        // ArgumentException, so the encoded string must fit the field.
                        bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + idxString] = bufferStringa[idxString];
                    }
                    // bufferStringa is reused by every command, so it is cleared here. Without this, a
                    // shorter URL in the next command would keep the tail bytes of the previous
                    // one.
                    Array.Clear(bufferStringa, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);                    
                    //copio il body
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)), bufferBody, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)).Length);
                    //scrivo nel database RAM
                    for (idxBody = 0; idxBody < general.MAX_NUM_BODY_HTTP_OUT; idxBody++)
                    {
                        // The body field starts after the description and the string. For example,
                        // with a 32-byte description and a 128-byte string, the body begins at
                        // record offset 160. As with the string, the encoded payload must fit in
                        // MAX_NUM_BODY_HTTP_OUT bytes or the Array.Copy above throws.
                        bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT) + idxBody] = bufferBody[idxBody];
                    }
                    // Zeroing here means the unused tail of the next command's body field goes out
                    // as zeros and not as leftover payload bytes.
                    Array.Clear(bufferBody, 0, general.MAX_NUM_BODY_HTTP_OUT);
                    for (idxEv = 0; idxEv < general.MAX_NUM_EVENTS_HTTP_OUT; idxEv++)
                    {
                        // Each event takes two bytes after the body, low byte first, at 2 * idxEv
                        // past the start of the event area. For example, event value 0x1234 is
                        // stored as 0x34 then 0x12. Only the low 16 bits of each event are kept.
                        bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + idxEv * 2] = (byte)(_ram.comandi_http_out[estractor].eventi[idxEv] & 0xFF);
                        bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + idxEv * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].eventi[idxEv] & 0xFF00) >> 8);
                    }
                    // The timeout follows the last event, also low byte first: a timeout of 300
                    // (0x012C) becomes 0x2C, 0x01. The 0xFF00 mask drops any bits above 15.
                    bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[estractor].timeout & 0xFF);
                    bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].timeout & 0xFF00) >> 8);

                    // comm_type and auth are copied as single bytes into the two positions after
                    // the timeout. A record therefore uses description + string + body + 2 *
                    // events + 4 bytes, and any space left up to MAX_NUM_DATI_COMANDI_HTTP_OUT
                    // keeps the zero it had when allocated.
                    bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[estractor].comm_type;
                    bufferscrittura[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[estractor].auth;
                }

                //salvo l'informazione
                if (write_d_d(bufferscrittura, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 0xFF) == 0)
                {
                    // write_d_d gets the full area size both as the buffer length and as the
                    // length to store, with 0xFF as its last argument. Only a return of 0 counts
                    // as success.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-command path: one record is rebuilt with the same layout as a record of
                // the bulk buffer, then written at exf_prg_http_out +
                // MAX_NUM_DATI_COMANDI_HTTP_OUT * quale. For example, with a 500-byte record and
                // quale = 3, the write starts 1500 bytes past exf_prg_http_out, so the stored
                // bytes of the other commands are not part of this write.
                byte[] bufferSingolo = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];

                bufferDescrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                bufferStringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                bufferBody = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                //copio il descrittore
                bufferDescrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                {
                    bufferSingolo[i] = bufferDescrizione[i];
                }
                //copio la stringa
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)), bufferStringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_CHAR_STR_HTTP_OUT; j++)
                {
                    // The same rule as in the bulk branch applies: the encoded string must not
                    // exceed MAX_NUM_CHAR_STR_HTTP_OUT bytes. Otherwise the Array.Copy above
                    // throws, and that happens before anything is written.
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + j] = bufferStringa[j];
                }
                Array.Clear(bufferStringa, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);
                //copio il body
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)), bufferBody, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_BODY_HTTP_OUT; j++)
                {
                    // The body follows the string at offset MAX_NUM_SIZE_DESCR_HTTP_OUT +
                    // MAX_NUM_CHAR_STR_HTTP_OUT. An encoded payload longer than
                    // MAX_NUM_BODY_HTTP_OUT makes the Array.Copy above throw.
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + j] = bufferBody[j];
                }
                Array.Clear(bufferBody, 0, general.MAX_NUM_BODY_HTTP_OUT);

                for (idxEvento = 0; idxEvento < general.MAX_NUM_EVENTS_HTTP_OUT; idxEvento++)
                {
                    // Events, timeout, comm_type and auth use the same offsets as in the bulk
                    // branch. Here they count from 0, because bufferSingolo holds just one record.
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + idxEvento * 2] = (byte)(_ram.comandi_http_out[quale].eventi[idxEvento] & 0xFF);
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + idxEvento * 2 + 1] = (byte)((_ram.comandi_http_out[quale].eventi[idxEvento] & 0xFF00) >> 8);
                }
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[quale].timeout & 0xFF);
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[quale].timeout & 0xFF00) >> 8);

                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[quale].comm_type;
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[quale].auth;

                //salvo l'informazione
                if (write_d_d(bufferSingolo, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + general.MAX_NUM_DATI_COMANDI_HTTP_OUT*quale, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 0xFF) == 0)
                {
                    // The return value of write_d_d decides the result: 0 gives true, and any
                    // other value gives false with no retry.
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
            // Decoding starts only after read_d_d has filled dati with the whole NVR area, so a
            // failed read returns false and leaves _ram unchanged. LEGGI_TUTTI decodes every zone
            // event and every NVR. Any other quale decodes one NVR and the zone events linked to
            // it.
            if (quale == general.LEGGI_TUTTI)
            {
                // dati must cover offsetNvr + MAX_NUM_NVR * MAX_NUM_DATI_NVR bytes, because the
                // NVR loop indexes up to there.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                // The layout starts with a 4-byte header, then one smart-event record per zone,
                // then the NVR records. offsetNvr is the start of the first NVR record. For example,
                // with 64 zones of 10 bytes, offsetNvr = 644.
                int offsetNvr = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                // Each NVR record starts with 10 bytes: enabled, spare, 4 bytes of IP, then two
                // 2-byte ports. After these come the name and then the serial number at offsetSeriale.
                int offsetSeriale = offsetNvr + general.MAX_CARATTERI_NOME_NVR + 10;
                // offsetKeepalive points at the keepalive field; the alarm events begin 2 bytes after it,
                // which is why their indexes below add 2.
                int offsetKeepalive = offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR;
                // The camera entries start after the keepalive and the alarm events. Every offset
                // counts from offsetNvr, and each NVR adds indiceNvr * MAX_NUM_DATI_NVR.
                int offsetTelecamere = offsetKeepalive + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // read_d_d gets dati by ref and the full area size both as the buffer length and
                // as the read length. A return of 0 means the read succeeded.
                if (read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // Each zone's smart-event record is read from offset estractor *
                        // MAX_NUM_DATI_SMART_EVENTI + 4, where the +4 skips the block header. Nine
                        // bytes are used: tipo_evento (2, low first), valore_evento,
                        // id_telecamera, zona (2), timer (2) and the nvr byte. For example, with a
                        // 10-byte record, zone 1 reads bytes 14 to 22.
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                    }

                    for (byte indiceNvr = 0; indiceNvr < general.MAX_NUM_NVR; indiceNvr += 1)
                    {
                        // Each NVR record starts at indiceNvr * MAX_NUM_DATI_NVR + offsetNvr, and
                        // its first two bytes are enabled and spare.
                        _ram.nvr_prog.nvr[indiceNvr].enabled = dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr];
                        _ram.nvr_prog.nvr[indiceNvr].spare = dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 1];
                        // The four IP bytes are joined with the first byte as the lowest: bytes
                        // 192, 168, 1, 10 give 0x0A01A8C0.
                        _ram.nvr_prog.nvr[indiceNvr].ip = Convert.ToUInt32(Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 2]) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 3]) << 8) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 4]) << 16) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 5]) << 24));
                        // Both ports are 16-bit values, low byte first: bytes 0x50, 0x00 give 80.
                        _ram.nvr_prog.nvr[indiceNvr].porta_talmenex = (ushort)(Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 6]) + (Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 7]) << 8));
                        _ram.nvr_prog.nvr[indiceNvr].porta_http = (ushort)(Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 8]) + (Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 9]) << 8));
                        // The name starts right after the 10 fixed bytes, and MyGetString decodes
                        // it over MAX_CARATTERI_NOME_NVR bytes. The serial number follows it at
                        // offsetSeriale.
                        _ram.nvr_prog.nvr[indiceNvr].nome = MyGetString(dati, indiceNvr * general.MAX_NUM_DATI_NVR + offsetNvr + 10, general.MAX_CARATTERI_NOME_NVR);
                        _ram.nvr_prog.nvr[indiceNvr].sn = MyGetString(dati, indiceNvr * general.MAX_NUM_DATI_NVR + offsetSeriale, general.MAX_CARATTERI_SERIALE_NVR);
                        //leggo il tempo keepalive
                        _ram.nvr_prog.nvr[indiceNvr].secondi_keepalive = (ushort)(Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + (offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + (offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                        //leggo i vari alarm event
                        for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                        {
                            // The keepalive is read at offsetSeriale + MAX_CARATTERI_SERIALE_NVR,
                            // which equals offsetKeepalive, and it fills the two bytes ahead of
                            // the events. Each event uses 4 bytes: tipo_evento (2, low first),
                            // valore_evento and id_telecamera. For example, with
                            // MAX_NUM_DATI_ALARM_EVENT_NVR of 4, event 1 reads bytes
                            // offsetKeepalive + 6 to + 9 of its NVR record.
                            _ram.nvr_prog.nvr[indiceNvr].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                            _ram.nvr_prog.nvr[indiceNvr].alarms_events[estractor].valore_evento = dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                            _ram.nvr_prog.nvr[indiceNvr].alarms_events[estractor].id_telecamera = dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                        }
                        for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                        {
                            // Each camera entry starts at offsetTelecamere + estractor *
                            // MAX_NUM_DATI_TELECAMERA_NVR within its NVR record. aree is a 32-bit
                            // value built like the IP, flags is 16-bit, and the description starts
                            // at entry offset 6. For example, camera 2 of NVR 1 starts at
                            // MAX_NUM_DATI_NVR + offsetTelecamere + 2 *
                            // MAX_NUM_DATI_TELECAMERA_NVR.
                            _ram.nvr_prog.nvr[indiceNvr].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                            _ram.nvr_prog.nvr[indiceNvr].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                            _ram.nvr_prog.nvr[indiceNvr].telecamere[estractor].descrizione = MyGetString(dati, indiceNvr * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                        }
                    }
                }
                else
                {
                    // A failed read returns here, before any field of _ram has been touched.
                    return false;
                }
            }
            else
            {
                // The single-NVR path still reads the whole area and recomputes the same offsets
                // as the bulk path. These four values must stay identical in both branches, or the
                // two modes decode different bytes.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                int offsetNvr = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                int offsetSeriale = offsetNvr + general.MAX_CARATTERI_NOME_NVR + 10;
                int offsetKeepalive = offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR;
                int offsetTelecamere = offsetKeepalive + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                if (read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    // All MAX_NUM_ZONE_NVR zone records are scanned, since any zone may point at
                    // the requested NVR.
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // A zone record is refreshed only if its nvr field, as currently held in
                        // _ram, equals quale. The comparison uses the in-memory value before the
                        // assignment below overwrites it from dati, so zones linked to other NVRs
                        // keep their current contents.
                        if (_ram.nvr_prog.nvr_prg_single_event[estractor].nvr == quale)
                        {
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = dati[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                        }
                    }

                    // Only NVR record quale is decoded, with the same offsets as the bulk loop.
                    // quale must be a valid index into _ram.nvr_prog.nvr and must lie within dati
                    // at quale * MAX_NUM_DATI_NVR + offsetNvr.
                    _ram.nvr_prog.nvr[quale].enabled = dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr];
                    _ram.nvr_prog.nvr[quale].spare = dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 1];
                    _ram.nvr_prog.nvr[quale].ip = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 2]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 3]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 4]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 5]) << 24));
                    _ram.nvr_prog.nvr[quale].porta_talmenex = (ushort)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 6]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 7]) << 8));
                    _ram.nvr_prog.nvr[quale].porta_http = (ushort)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 8]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr + 9]) << 8));
                    _ram.nvr_prog.nvr[quale].nome = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetNvr + 10, general.MAX_CARATTERI_NOME_NVR);
                    _ram.nvr_prog.nvr[quale].sn = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetSeriale, general.MAX_CARATTERI_SERIALE_NVR);
                    //leggo il tempo keepalive
                    _ram.nvr_prog.nvr[quale].secondi_keepalive = (ushort)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + (offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + (offsetSeriale + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                    //leggo i vari alarm event
                    for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].valore_evento = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].id_telecamera = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                    }
                    // Cameras follow the alarm events at offsetTelecamere, and every entry is
                    // taken from the record of quale only.
                    for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].descrizione = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                    }
                }
                else
                {
                    return false;
                }
            }
            // This line is reached only after a successful read, in either branch.
            return true;
        } //fine LeggiNVR
    } // end of class
} //end of namespace
