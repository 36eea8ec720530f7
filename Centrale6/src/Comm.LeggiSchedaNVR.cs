/*
 * Moves configuration between the in-memory image `general.Tag_RAM_Globale` and the central unit,
 * and reads PoE data from an NVR. HTTP-out command records and event records are packed into
 * fixed-size little-endian byte layouts and sent with `write_d_d`, or fetched with `read_d_d` and
 * decoded back into `_ram`. A return code of 0 from either call counts as success. The event
 * methods share a map of memory groups built by `MemoryCopy.ScriviTerminaliSuBuffer_31` and
 * `get_events_fm_terminals_50x`, so reading and writing rely on the same 14-byte entry and record
 * layouts. `LeggiPoeNvr` uses the shared field `bufferRicevutoNvr` as its reply slot.
 * `LeggiSchedaNVR` chains six reads in a fixed order, stopping at the first one that fails. Each
 * method reports failure through `MessaggioErrore` or a message box and returns `false`.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ServiceModel;
using myLib;

using appccThread = System.Threading.Thread;
using appccThreadStart = System.Threading.ThreadStart;
using appccThreadState = System.Threading.ThreadState;
using appccMonitor = System.Threading.Monitor;
using System.ServiceModel.Discovery;
using System.ComponentModel.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Linq;

namespace Centrale6
    {
    public partial class Comm
    {
        // ---------------------------------------------------------------- 
        //scrive i comandi http_out in centrale

        /// <summary>
        /// Scrive i comandi HTTP out in centrale
        /// </summary>
        /// <returns></returns>
        /// <param name="pb1"></param>
        /// <param name="quale"></param>
        public bool ScriviComandiHttpOut(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Serializes HTTP-out command records from `_ram.comandi_http_out` into the central
            // unit's byte layout and writes them with `write_d_d`. When `quale` equals
            // `general.LEGGI_TUTTI`, every record goes out in one block; any other value sends
            // only record `quale`. Returns `true` only when `write_d_d` returns 0; otherwise the
            // error code is shown through `MessaggioErrore` and `false` is returned.
            byte risultato = 255;
            // `PortaSeriale` equal to `byte.MaxValue` means no port is available, so the method
            // returns `false` before the progress bar is touched or any buffer is built.
            if (PortaSeriale == byte.MaxValue)
            {
                return false;
            }

            // `bufferStringa` and `bufferBody` are reused for every record and cleared after each
            // copy, so their contents never leak from one record into the next.
            byte[] bufferscrittura;
            byte[] bufferDescrizione;
            byte[] bufferStringa;
            byte[] bufferBody;

            if (quale == general.LEGGI_TUTTI)
            {

                // The whole-block buffer is sized by `mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT`,
                // the same value passed to `write_d_d` as the length. Each command occupies a slot
                // of `general.MAX_NUM_DATI_COMANDI_HTTP_OUT` bytes inside it.
                bufferscrittura = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                bufferDescrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                bufferStringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                bufferBody = new byte[general.MAX_NUM_BODY_HTTP_OUT];

                // The progress bar has two steps: 1 while the buffer is built and sent, 2 once
                // `write_d_d` has returned. It is hidden again on both the success and failure
                // paths.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // Each record starts at `idx * MAX_NUM_DATI_COMANDI_HTTP_OUT` and holds, in order:
                // description, command string, body, two bytes per event, two bytes of timeout,
                // one byte of `comm_type` and one byte of `auth`. For `idx = 2` the command string
                // begins at `2 * MAX_NUM_DATI_COMANDI_HTTP_OUT + MAX_NUM_SIZE_DESCR_HTTP_OUT`.
                for (int idx = 0; idx < general.MAX_NUM_STRINGHE_HTTP_OUT; idx++)
                {
                    // The description is converted with its field length given to `MyGetBytes`.
                    // All `MAX_NUM_SIZE_DESCR_HTTP_OUT` bytes of the returned array are then
                    // copied into the record as they are.
                    bufferDescrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[idx].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                    for (int idxDescr = 0; idxDescr < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; idxDescr++)
                    {
                        bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + idxDescr] = bufferDescrizione[idxDescr];
                    }
                    // The command string is converted without a length and copied into the front
                    // of `bufferStringa`. The full field width is then copied, so bytes past the
                    // text stay zero and pad the field.
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[idx].stringa)), bufferStringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[idx].stringa)).Length);
                    for (int idxString = 0; idxString < general.MAX_NUM_CHAR_STR_HTTP_OUT; idxString++)
                    {
                        bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + idxString] = bufferStringa[idxString];
                    }
                    // Clearing is needed because `bufferStringa` is reused. Without it, a shorter
                    // string in the next record would keep the tail of this one.
                    Array.Clear(bufferStringa, 0, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT);

                    // The body follows the same copy, pad-and-clear pattern as the command string,
                    // using `bufferBody` and `MAX_NUM_BODY_HTTP_OUT`.
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[idx].payload)), bufferBody, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[idx].payload)).Length);
                    for (int idxBody = 0; idxBody < general.MAX_NUM_BODY_HTTP_OUT; idxBody++)
                    {
                        bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + (idxBody)] = bufferBody[idxBody];
                    }
                    Array.Clear(bufferBody, 0, (int)general.MAX_NUM_BODY_HTTP_OUT);

                    // Each 16-bit event code is stored low byte first, so 0x1234 becomes 0x34
                    // followed by 0x12.
                    for (int idxEv = 0; idxEv < general.MAX_NUM_EVENTS_HTTP_OUT; idxEv++)
                    {
                        bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (idxEv * 2)] = (byte)(_ram.comandi_http_out[idx].eventi[idxEv] & 0xFF);
                        bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (idxEv * 2) + 1] = (byte)((_ram.comandi_http_out[idx].eventi[idxEv] & 0xFF00) >> 8);
                    }
                    // The timeout is also little-endian and sits right after the
                    // `MAX_NUM_EVENTS_HTTP_OUT` two-byte event slots.
                    bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2)] = (byte)(_ram.comandi_http_out[idx].timeout & 0xFF); //2 bytes
                    bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 1] = (byte)((_ram.comandi_http_out[idx].timeout & 0xFF00) >> 8); //2 bytes
                    // `comm_type` and `auth` are single bytes that close the record.
                    bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 2] = _ram.comandi_http_out[idx].comm_type; //1 bytes
                    bufferscrittura[(idx * general.MAX_NUM_DATI_COMANDI_HTTP_OUT) + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 3] = _ram.comandi_http_out[idx].auth; //1 byte

                }

                // One write covers all records, starting at `mappaRam.exf_prg_http_out`. The
                // arguments 255 and 0 are the same ones every `read_d_d` and `write_d_d` call in
                // these methods passes.
                risultato = write_d_d(bufferscrittura, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 255, 0, PortaSeriale);
                pb1.Value = 2;
                // A result of 0 is the only success case; the bar is hidden before returning.
                if (risultato == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    // `MessaggioErrore` receives the actual `write_d_d` code here, whereas the
                    // event methods always pass 1.
                    MessaggioErrore(risultato, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // A single record is built from offset 0 with the same field order, so its layout
                // matches one slot of the full block.
                byte[] bufferSingolo = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];
                bufferDescrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                bufferStringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                bufferBody = new byte[general.MAX_NUM_BODY_HTTP_OUT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // `quale` indexes `_ram.comandi_http_out` directly in this branch, so it must be a
                // valid record index.
                bufferDescrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                for (int idxDescr = 0; idxDescr < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; idxDescr++)
                {
                    bufferSingolo[idxDescr] = bufferDescrizione[idxDescr];
                }
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)), bufferStringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)).Length);
                for (int idxString = 0; idxString < general.MAX_NUM_CHAR_STR_HTTP_OUT; idxString++)
                {
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + idxString] = bufferStringa[idxString];
                }
                // Same clearing step as in the full write; the buffers here are used only once,
                // but the pattern is kept.
                Array.Clear(bufferStringa, 0, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT);

                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)), bufferBody, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)).Length);
                for (int idxBody = 0; idxBody < general.MAX_NUM_BODY_HTTP_OUT; idxBody++)
                {
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + (idxBody)] = bufferBody[idxBody];
                }
                Array.Clear(bufferBody, 0, (int)general.MAX_NUM_BODY_HTTP_OUT);

                // Event codes and the timeout are split low byte first, exactly as in the
                // full-block branch.
                for (int idxEv = 0; idxEv < general.MAX_NUM_EVENTS_HTTP_OUT; idxEv++)
                {
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (idxEv * 2)] = (byte)(_ram.comandi_http_out[quale].eventi[idxEv] & 0xFF);
                    bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (idxEv * 2) + 1] = (byte)((_ram.comandi_http_out[quale].eventi[idxEv] & 0xFF00) >> 8);
                }

                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2)] = (byte)(_ram.comandi_http_out[quale].timeout & 0xFF); //2 bytes
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 1] = (byte)((_ram.comandi_http_out[quale].timeout & 0xFF00) >> 8); //2 bytes
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 2] = _ram.comandi_http_out[quale].comm_type; //1 bytes
                bufferSingolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + (general.MAX_NUM_EVENTS_HTTP_OUT * 2) + 3] = _ram.comandi_http_out[quale].auth; //1 byte




                // The target address is the record's slot within the block. For `quale = 3` it is
                // `exf_prg_http_out + 3 * MAX_NUM_DATI_COMANDI_HTTP_OUT`, and the length is one
                // record.
                risultato = write_d_d(bufferSingolo, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + (general.MAX_NUM_DATI_COMANDI_HTTP_OUT * quale), general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 255, 0, PortaSeriale);

                pb1.Value = 2;
                if (risultato == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    // A failed single write is reported with its code, just like the full write.
                    MessaggioErrore(risultato, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        //--------------------------------------------------------------------
        //legge POE NVR dalla centrale
        /// <summary>
        /// Legge la configurazione PoE dell'NVR [ quale ]
        /// </summary>
        /// <param name="_ram">_ram</param>
        /// <param name="quale">indice NVR</param>
        /// <returns></returns>
        public bool LeggiPoeNvr(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Reads the PoE settings of NVR `quale`: it opens a connection, sends a request, waits
            // for the reply in `bufferRicevutoNvr` and lets `MyNvr_CFG` decode it into `_ram`.
            // Returns `true` only when decoding succeeds. A failed connection or a failed decode
            // shows one message box and returns `false`.
            bool risultato = false;
            int countErrore = 0;
            if (general.DecodificaIndirizzoIP(_ram.nvr_prog.nvr[quale].ip) != "255.255.255.255") // solo se l'indirizzo ip nvr è definito
            {
                if (ApriConnessioneNvr(quale))
                {
                    // The request goes out before polling starts; the second argument 1 is passed
                    // as it is to `InvioDatiGetNvr`.
                    InvioDatiGetNvr(quale,1);
                    // `RicezioneDatiNvr` is called repeatedly until `bufferRicevutoNvr` is no
                    // longer `null`, so the method does not go on until some reply has been stored
                    // there.
                    do
                    {
                        RicezioneDatiNvr();
                    }
                    while (bufferRicevutoNvr == null);
                    // The decoder is bound to `_ram` through `MyNvr_CFG6` before parsing. The
                    // result of `LeggiPoe` is converted to a bool, which decides success.
                    MyNvr_CFG datiLetti = new MyNvr_CFG();
                    datiLetti.MyNvr_CFG6(ref _ram);
                    if (!Convert.ToBoolean(datiLetti.LeggiPoe(bufferRicevutoNvr, quale)))
                    {
                        risultato = false;
                        countErrore++;
                    }
                    else
                    {
                        risultato = true;
                    }
                    // Resetting the shared `bufferRicevutoNvr` to `null` lets the next wait loop
                    // on this field block until a fresh reply, instead of finding this one.
                    bufferRicevutoNvr = null;
                    ChiudiConnessioneNvr();
                }
                else
                {
                    risultato = false;
                    countErrore++;
                }
            }
            // `countErrore` reaches at most 1 on any path, so at most one message box is shown per
            // call.
            if (countErrore > 0)
            {
                MessageBox.Show(StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 113, true));
            }
            return risultato;
        }

        /// <summary>
        /// Legge gli eventi degli NVR dalla centrale
        /// </summary>
        /// <param name="pb1"></param>
        /// <param name="quale"></param>
        /// <returns></returns>
        public bool LeggiEventi_NVR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads the event table from the central unit into `_ram.evento4`, together with the
            // output address lists `OutAddrOn` and `OutAddrOff`. It first obtains a map of where
            // each group of events is stored, then reads each group with `read_d_d` and decodes
            // its fixed-size records. A failed read or any exception shows `MessaggioErrore(1, 0)`
            // and returns `false`.
            byte[] vettaddress = null;
            int numbyte;
            t_term_smart_read[] infoterm_smart_read = null;
            byte[] readbuffer = null;
            // `OutAddrOn` takes 16 two-byte entries from this buffer.
            byte[] readbufferOut = new byte[32 /*MAX_ADD_OUT*2*/];// è il doppio perchè ogni elemento del vettore è composto da 2 bytes d->d
            // Holds 8 two-byte entries for `OutAddrOff`, read from the 16 bytes just after the
            // 32-byte block.
            byte[] readbufferOutDimmer = new byte[16 /*MAX_ADD_OUT_DIMMER*2*/];

            byte risultato = 255;
            try //NVR
            {
                // `vettaddress` is filled by `MemoryCopy` from the current `_ram` and then handed
                // to `get_events_fm_terminals_50x` as input.
                MemoryCopy memCopy = new MemoryCopy(_ram);
                memCopy.ScriviTerminaliSuBuffer_31(ref vettaddress);
                // The number of map entries is `(zones + doubling zones) * 3 + zones`. With 10
                // zones and 2 doubling zones this gives 12 * 3 + 10 = 46 entries, so
                // `buff_smart_read` is 46 * 14 = 644 bytes.
                int dimensione = ((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3) + general.MAX_NUM_ZONE + 0;
                byte[] buff_smart_read = new byte[dimensione * 14];
                // `get_events_fm_terminals_50x` fills `buff_smart_read`, which the loop below
                // decodes as one 14-byte entry per slot.
                get_events_fm_terminals_50x(vettaddress, buff_smart_read);
                infoterm_smart_read = new t_term_smart_read[dimensione];
                for (int i = 0; i < dimensione; i++)
                {
                    infoterm_smart_read[i] = new t_term_smart_read();
                    // Each 14-byte entry is little-endian: `addr_da` in bytes 0–3, `addr_a` in
                    // 4–7, `ev_da` in 8–9, `ev_a` in 10–11 and `quanti` in 12–13. For example,
                    // bytes 0x00 0x10 0x00 0x00 give `addr_da` = 0x1000.
                    infoterm_smart_read[i].addr_da = (uint)(buff_smart_read[14 * i + 0] + (buff_smart_read[14 * i + 1] << 8) + (buff_smart_read[14 * i + 2] << 16) + (buff_smart_read[14 * i + 3] << 24));
                    infoterm_smart_read[i].addr_a = (uint)(buff_smart_read[14 * i + 4] + (buff_smart_read[14 * i + 5] << 8) + (buff_smart_read[14 * i + 6] << 16) + (buff_smart_read[14 * i + 7] << 24));
                    infoterm_smart_read[i].ev_da = (ushort)(buff_smart_read[14 * i + 8] + (buff_smart_read[14 * i + 9] << 8));
                    infoterm_smart_read[i].ev_a = (ushort)(buff_smart_read[14 * i + 10] + (buff_smart_read[14 * i + 11] << 8));
                    infoterm_smart_read[i].quanti = (ushort)(buff_smart_read[14 * i + 12] + (buff_smart_read[14 * i + 13] << 8));
                }
                // Both output-address reads must return 0 before any event group is read.
                // `risultato` is reused afterwards for each group read.
                risultato = read_d_d(readbufferOut, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                byte risultatoDimmer = read_d_d(readbufferOutDimmer, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);
                if ((risultato == 0) && (risultatoDimmer == 0))
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // Each address is rebuilt low byte first, so bytes 0x05 0x01 give 0x0105.
                        _ram.OutAddrOn[i] = (ushort)((readbufferOut[i * 2]) + (readbufferOut[i * 2 + 1] << 8));
                    }
                    for (int i = 0; i < 8; i++)
                    {
                        _ram.OutAddrOff[i] = (ushort)((readbufferOutDimmer[i * 2]) + (readbufferOutDimmer[i * 2 + 1] << 8));
                    }
                    for (int i = 0; i < infoterm_smart_read.Length; i++)
                    {
                        // An `addr_da` of `uint.MaxValue` marks an entry with no events, and that
                        // entry is skipped.
                        if (infoterm_smart_read[i].addr_da != uint.MaxValue) // solo se trova degli eventi da leggere
                        {
                            // One read fetches all `quanti` records of the group. With `quanti =
                            // 4` it asks for `4 * MAX_NUM_DATI_EVENTI` bytes starting at
                            // `addr_da`.
                            numbyte = general.MAX_NUM_DATI_EVENTI * infoterm_smart_read[i].quanti;
                            readbuffer = new byte[numbyte];
                            risultato = read_d_d(readbuffer, numbyte, Convert.ToInt32(infoterm_smart_read[i].addr_da), numbyte, 255, 0, PortaSeriale);
                            // The first failed group read ends the method, and groups decoded
                            // before it remain in `_ram.evento4`.
                            if (risultato != 0)
                            {
                                MessaggioErrore(1, 0);
                                return false;
                            }
                            for (int j = 0; j < infoterm_smart_read[i].quanti; j++)
                            {
                                // Records of a group that passes the `ev_a` bound are stored at
                                // `evento4[ev_da + j]`. A group with `ev_da = 7` and `quanti = 3`
                                // fills `evento4[7]`, `[8]` and `[9]`.
                                if ((infoterm_smart_read[i].ev_da >= 0) && (infoterm_smart_read[i].ev_a <= (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING))) // se gli indici dei terminali sono corretti
                                {
                                    // Record layout, shared with `ScriviEventi_NVR`: 16-bit fields
                                    // are little-endian at offsets 0, 2, 4, 10, 12, 16 and 24.
                                    // Single bytes fill offsets 6–9, 14, 15 and 18–23, and offset
                                    // 26 holds `tapp_su_evento`. The layout therefore needs
                                    // `MAX_NUM_DATI_EVENTI` of at least 27.
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_on.num = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 0]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 1]) << 8));
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_off.num = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 2]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 3]) << 8));
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].ev_opt.opzioni = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 4]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 5]) << 8));
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].ev_data.data = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 6];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_tipo = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 7];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_a = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 8];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_b = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 9];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_on = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 10]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 11]) << 8));
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_off = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 12]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 13]) << 8));
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].event_code_att = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 14];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].event_code_rip = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 15];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].output_added_on = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 16]) + ((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 17]) << 8));
                                    // `output_added_off` is a single byte, while `output_added_on`
                                    // takes two.
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].output_added_off = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 18];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].scelta_sia = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 19];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].ev_sms.index = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 20];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_on_dimmer = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 21];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_off_dimmer = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 22];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_type = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 23];
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_param = (ushort)((readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24]) + (readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 25] << 8));
                                    // For macro type 10 on `REV_31` firmware, byte 24 is treated
                                    // as two 4-bit values. They are unpacked into a two-byte
                                    // `macro_param`, replacing the value assigned just above.
                                    if (readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 23] == 10)
                                    {
                                        if (_ram.firmware == REV_31)
                                        {
                                            byte hb = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24];
                                            // The high nibble gives `tast` and the low nibble
                                            // `term`. For `hb = 0x23`, `tast = 2` and `term = 3`,
                                            // stored as `macro_param = 3 + (2 << 8) = 0x0203`.
                                            byte tast = Convert.ToByte((hb & 0xF0) >> 4);
                                            byte term = Convert.ToByte((hb & 0x0F));
                                            // If `tast` is at or above `MAX_NUM_TASTIERE_EVENTI`,
                                            // or `term` is 5 or more, both `macro_type` and
                                            // `macro_param` are cleared instead of stored.
                                            if ((tast >= general.MAX_NUM_TASTIERE_EVENTI) || (term >= 5))
                                            {
                                                _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_type = 0;
                                                _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_param = 0;
                                            }
                                            else
                                            {
                                                _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_param = (ushort)(term + (tast << 8));
                                            }
                                        }
                                    }
                                    _ram.evento4[infoterm_smart_read[i].ev_da + j].tapp_su_evento = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 26];
                                } // fine controllo indici terminali
                            } // fine giro sui singoli eventi
                        } // fine controllo se bisogna leggere degli eventi
                    }
                }
                else
                {
                    // If either output-address read fails, every event read is skipped.
                    MessaggioErrore(1, 0);
                    return false;
                }
                // Reached after every mapped group has been read and decoded.
                return true;
            }
            catch
            {
                // Any exception, including an index outside `evento4`, `OutAddrOn` or
                // `OutAddrOff`, ends the same way as a failed read.
                MessaggioErrore(1, 0); return false;
            }
        }

        //-------------------------------------------------------------------
        //scrive gli eventi degli NVR in centrale
        /// <summary>
        /// Scrive gli eventi degli NVR in centrale
        /// </summary>
        /// <param name="pb1"></param>
        /// <param name="quale"></param>
        /// <returns></returns>
        public bool ScriviEventi_NVR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Writes `_ram.evento4` back to the central unit as the inverse of `LeggiEventi_NVR`.
            // It builds the same address map, packs each group's records in the same layout and
            // writes each group to its `addr_da` with `write_d_d`. The first failed write, or any
            // exception, shows `MessaggioErrore(1, 0)` and returns `false`.
            byte[] vettaddress = null;
            int numbyte;
            t_term_smart_read[] infoterm_smart_read = null;
            byte[] readbuffer = null;

            // Because `risultato` starts at 0, a group whose write is skipped before any write has
            // happened is not reported as an error.
            byte risultato = 0;
            try //NVR
            {
                MemoryCopy memCopy = new MemoryCopy(_ram);
                memCopy.ScriviTerminaliSuBuffer_31(ref vettaddress);
                // This is the same map as in `LeggiEventi_NVR`. Both methods must agree on
                // `dimensione` and the 14-byte entry layout, or writes would land at different
                // addresses than reads.
                int dimensione = ((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3) + general.MAX_NUM_ZONE + 0;
                byte[] buff_smart_read = new byte[dimensione * 14];
                get_events_fm_terminals_50x(vettaddress, buff_smart_read);
                infoterm_smart_read = new t_term_smart_read[dimensione];
                for (int i = 0; i < dimensione; i++)
                {
                    infoterm_smart_read[i] = new t_term_smart_read();
                    infoterm_smart_read[i].addr_da = (uint)((buff_smart_read[14 * i + 0])
                                                        + (buff_smart_read[14 * i + 1] << 8)
                                                        + (buff_smart_read[14 * i + 2] << 16)
                                                        + (buff_smart_read[14 * i + 3] << 24));
                    infoterm_smart_read[i].addr_a = (uint)((buff_smart_read[14 * i + 4])
                                                        + (buff_smart_read[14 * i + 5] << 8)
                                                        + (buff_smart_read[14 * i + 6] << 16)
                                                        + (buff_smart_read[14 * i + 7] << 24));
                    infoterm_smart_read[i].ev_da = (ushort)((buff_smart_read[14 * i + 8])
                                                        + (buff_smart_read[14 * i + 9] << 8));
                    infoterm_smart_read[i].ev_a = (ushort)((buff_smart_read[14 * i + 10])
                                                        + (buff_smart_read[14 * i + 11] << 8));
                    infoterm_smart_read[i].quanti = (ushort)((buff_smart_read[14 * i + 12])
                                                        + (buff_smart_read[14 * i + 13] << 8));
                }
                for (int i = 0; i < infoterm_smart_read.Length; i++)
                {
                    if (infoterm_smart_read[i].addr_da != uint.MaxValue) // solo se trova degli eventi da scrivere
                    {
                        // The buffer holds exactly `quanti` records, each in the layout
                        // `LeggiEventi_NVR` decodes.
                        numbyte = general.MAX_NUM_DATI_EVENTI * infoterm_smart_read[i].quanti;
                        readbuffer = new byte[numbyte];
                        for (int j = 0; j < infoterm_smart_read[i].quanti; j++)
                        {
                            if ((infoterm_smart_read[i].ev_da >= 0) && (infoterm_smart_read[i].ev_a <= (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING))) // se gli indici dei terminali sono corretti
                            {

                                // Each 16-bit field is split low byte first, so `uscita_on` =
                                // 0x0105 becomes 0x05 followed by 0x01.
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 0] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_on.num & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 1] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_on.num & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 2] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_off.num & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 3] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].numtel_off.num & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 4] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 5] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 6] = _ram.evento4[infoterm_smart_read[i].ev_da + j].ev_data.data;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 7] = _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_tipo;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 8] = _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_a;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 9] = _ram.evento4[infoterm_smart_read[i].ev_da + j].mess_b;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 10] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_on & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 11] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_on & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 12] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_off & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 13] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_off & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 14] = _ram.evento4[infoterm_smart_read[i].ev_da + j].event_code_att;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 15] = _ram.evento4[infoterm_smart_read[i].ev_da + j].event_code_rip;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 16] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].output_added_on & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 17] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].output_added_on & 0xFF00) >> 8);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 18] = _ram.evento4[infoterm_smart_read[i].ev_da + j].output_added_off;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 19] = _ram.evento4[infoterm_smart_read[i].ev_da + j].scelta_sia;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 20] = _ram.evento4[infoterm_smart_read[i].ev_da + j].ev_sms.index;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 21] = _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_on_dimmer;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 22] = _ram.evento4[infoterm_smart_read[i].ev_da + j].uscita_off_dimmer;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 23] = _ram.evento4[infoterm_smart_read[i].ev_da + j].macro_type;
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24] = (byte)(_ram.evento4[infoterm_smart_read[i].ev_da + j].macro_param & 0xFF);
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 25] = (byte)((_ram.evento4[infoterm_smart_read[i].ev_da + j].macro_param & 0xFF00) >> 8);
                                // Type-10 macros on `REV_31` firmware are packed back into byte
                                // 24. Only the buffer changes; `_ram.evento4` keeps the two-byte
                                // form.
                                if (readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 23] == 10)
                                {
                                    if (_ram.firmware == REV_31)
                                    {
                                        // `lb` is the `term` value from the low byte of
                                        // `macro_param` and `hb` the `tast` value from its high
                                        // byte, matching how `LeggiEventi_NVR` unpacked them.
                                        byte lb = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24];
                                        byte hb = readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 25];
                                        // If `hb` is 15 or more, or `lb` is 5 or more, the macro
                                        // type and both parameter bytes are sent as zero.
                                        if ((hb >= 15) || (lb >= 5))
                                        {
                                            readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 23] = 0;
                                            readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24] = 0;
                                            readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 25] = 0;
                                        }
                                        else
                                        {
                                            // For `macro_param` = 0x0203, `lb` = 3 and `hb` = 2.
                                            // Byte 24 becomes 3 | (2 << 4) = 0x23 and byte 25
                                            // becomes 0, the same byte `LeggiEventi_NVR` splits.
                                            readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 24] = Convert.ToByte(lb | (hb << 4));
                                            readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 25] = 0;
                                        }
                                    }
                                }

                                // `tapp_su_evento` closes the record at offset 26, after the macro
                                // bytes have been adjusted.
                                readbuffer[(j * general.MAX_NUM_DATI_EVENTI) + 26] = _ram.evento4[infoterm_smart_read[i].ev_da + j].tapp_su_evento;
                            } // fine controllo indici terminali
                        } // fine giro sui singoli eventi
                        // The group's write is skipped when its indices fail the bound.
                        // `risultato` then keeps the value of the last write.
                        if ((infoterm_smart_read[i].ev_da >= 0) && (infoterm_smart_read[i].ev_a <= (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)))
                        {
                            risultato = write_d_d(readbuffer, numbyte, Convert.ToInt32(infoterm_smart_read[i].addr_da), numbyte, 255, 0, PortaSeriale);
                        }

                        // The first failed write ends the method, so later groups are not written.
                        if (risultato != 0)
                        {
                            MessaggioErrore(1, 0);
                            return false;
                        }
                    } // fine controllo se bisogna scrivere degli eventi
                }
                // Reached once every mapped group has been written or skipped.
                return true;
            }
            catch
            {
                // An exception while building or writing any group is reported the same way as a
                // failed write.
                MessaggioErrore(1, 0);
                return false;
            }
        }

        /// <summary>
        /// Legge la scheda NVR dalla centrale
        /// </summary>
        /// <param name="pb1"></param>
        /// <param name="quale"></param>
        /// <returns></returns>
        public bool LeggiSchedaNVR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1, ref ToolStripProgressBar pb2, byte mode)
        {
            // Reads the whole NVR configuration by running six reads in a fixed order:
            // `LeggiVideoverifica`, `LeggiTerminali_NVR`, `LeggiEventi_NVR`, `LeggiNVR`,
            // `LeggiNvrConfigurati` and `LeggiConfigurazioneNvr`. Each step runs only if every
            // earlier one returned `true`, so the first `false` stops the chain and the method
            // returns `false`. `pb1` counts completed steps, and `pb2` is handed to the steps that
            // take a progress bar.
            bool funzioneok = false;
            bool risposteOk = false;
            bool risposteOk1 = false;
            bool risposteOk2 = false;
            bool risposteOk3 = false;
            bool risposteOk4 = false;
            bool risposteOk5 = false;


            // The two branches make the same calls with the same arguments, since 65535 and 0xFFFF
            // are equal. `mode` itself reaches only `LeggiConfigurazioneNvr`.
            if (mode == 0)
            {
                try
                {
                    // `pb1` runs from 0 to 6, one step per completed read. A full success leaves
                    // it at 6 just before it is hidden.
                    pb1.Value = 0;
                    pb1.Minimum = 0;
                    pb1.Maximum = 6;
                    pb1.Visible = true;

                    // 0xFFFF is passed as `quale` to each read in the chain that takes one.
                    risposteOk = LeggiVideoverifica(ref _ram, 0xFFFF, ref pb2);
                    if (risposteOk)
                    {
                        pb1.Value++;
                        // `LeggiTerminali_NVR` receives `null` as its fourth argument.
                        risposteOk1 = LeggiTerminali_NVR(ref _ram, 65535, ref pb2, null);
                        if (risposteOk)
                        {
                            if (risposteOk1)
                            {
                                pb1.Value++;
                                // This fills `_ram.evento4`, `OutAddrOn` and `OutAddrOff` from the
                                // central unit.
                                risposteOk2 = LeggiEventi_NVR(ref _ram, 65535, ref pb2);
                                if (risposteOk)
                                {
                                    if (risposteOk1)
                                    {
                                        if (risposteOk2)
                                        {
                                            pb1.Value++;
                                            risposteOk3 = LeggiNVR(ref _ram, 65535, ref pb2);
                                            if (risposteOk)
                                            {
                                                if (risposteOk1)
                                                {
                                                    if (risposteOk2)
                                                    {
                                                        if (risposteOk3)
                                                        {
                                                            pb1.Value++;
                                                            // `LeggiNvrConfigurati` takes only `_ram` and runs
                                                            // only after the first four reads succeeded.
                                                            risposteOk4 = LeggiNvrConfigurati(ref _ram);
                                                            if (risposteOk)
                                                            {
                                                                if (risposteOk1)
                                                                {
                                                                    if (risposteOk2)
                                                                    {
                                                                        if (risposteOk3)
                                                                        {
                                                                            if (risposteOk4)
                                                                            {
                                                                                pb1.Value++;
                                                                                // `mode` is forwarded here; on this branch it is 0.
                                                                                risposteOk5 = LeggiConfigurazioneNvr(ref _ram, 65535, mode);
                                                                                if (risposteOk)
                                                                                {
                                                                                    if (risposteOk1)
                                                                                    {
                                                                                        if (risposteOk2)
                                                                                        {
                                                                                            if (risposteOk3)
                                                                                            {
                                                                                                if (risposteOk4)
                                                                                                {
                                                                                                    if (risposteOk5)
                                                                                                    {
                                                                                                        pb1.Value++;

                                                                                                        // `funzioneok` becomes `true` only when all six
                                                                                                        // steps have returned `true`.
                                                                                                        funzioneok = true;
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // An exception in any step shows `MessaggioErrore(1, 0)`, hides `pb1` and
                    // returns `false`, since `funzioneok` is set only as the last statement of the
                    // `try`.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return funzioneok;
                }
            }
            else
            {
                try
                {
                    pb1.Value = 0;
                    pb1.Minimum = 0;
                    pb1.Maximum = 6;
                    pb1.Visible = true;

                    // Same chain as the mode 0 branch, with the same arguments and the same
                    // step-by-step stop on failure.
                    risposteOk = LeggiVideoverifica(ref _ram, 0xFFFF, ref pb2);
                    if (risposteOk)
                    {
                        pb1.Value++;
                        risposteOk1 = LeggiTerminali_NVR(ref _ram, 0xFFFF, ref pb2, null);
                        if (risposteOk)
                        {
                            if (risposteOk1)
                            {
                                pb1.Value++;
                                risposteOk2 = LeggiEventi_NVR(ref _ram, 0xFFFF, ref pb2);
                                if (risposteOk)
                                {
                                    if (risposteOk1)
                                    {
                                        if (risposteOk2)
                                        {
                                            pb1.Value++;
                                            risposteOk3 = LeggiNVR(ref _ram, 0xFFFF, ref pb2);
                                            if (risposteOk)
                                            {
                                                if (risposteOk1)
                                                {
                                                    if (risposteOk2)
                                                    {
                                                        if (risposteOk3)
                                                        {
                                                            pb1.Value++;
                                                            risposteOk4 = LeggiNvrConfigurati(ref _ram);
                                                            if (risposteOk)
                                                            {
                                                                if (risposteOk1)
                                                                {
                                                                    if (risposteOk2)
                                                                    {
                                                                        if (risposteOk3)
                                                                        {
                                                                            if (risposteOk4)
                                                                            {
                                                                                pb1.Value++;
                                                                                // A nonzero `mode` is forwarded to
                                                                                // `LeggiConfigurazioneNvr` here.
                                                                                risposteOk5 = LeggiConfigurazioneNvr(ref _ram, 0xFFFF, mode);
                                                                                if (risposteOk)
                                                                                {
                                                                                    if (risposteOk1)
                                                                                    {
                                                                                        if (risposteOk2)
                                                                                        {
                                                                                            if (risposteOk3)
                                                                                            {
                                                                                                if (risposteOk4)
                                                                                                {
                                                                                                    if (risposteOk5)
                                                                                                    {
                                                                                                        pb1.Value++;
                                                                                                        // As in the other branch, success requires all six
                                                                                                        // reads to have succeeded.
                                                                                                        funzioneok = true;
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Exceptions on this branch end the same way as on the mode 0 branch.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return funzioneok;
                }
            }


            // Reached when the chain finishes or stops at a `false` step; `pb1` is hidden in
            // either case.
            pb1.Visible = false;
            return funzioneok;
        }
    }
}
