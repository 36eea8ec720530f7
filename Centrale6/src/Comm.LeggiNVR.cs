/*
 * Loads the network video recorder configuration from the panel into the in-memory image _ram by
 * reading one fixed-size block over the serial port and decoding it byte by byte. Both methods
 * follow the same path: stop if no port is set, show pb1, read the whole block with read_d_d, and
 * then act on the result. A zero result copies fields into _ram.nvr_prog; any other result goes to
 * MessaggioErrore and the method returns false. LeggiNVR also decodes the smart-event table at the
 * head of the block, while LeggiAnagraficaNVR decodes only the recorder records.
 * general.LEGGI_TUTTI selects every recorder, and any other value is one recorder's index, yet the
 * full block is read either way.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        #region Metodi pubblici

        /// <summary>
        /// Returns true after a successful read and decode. It returns false when PortaSeriale is
        /// 0xff or read_d_d returns nonzero, and in both cases _ram keeps its earlier contents,
        /// because nothing is written into it before the zero check. quale is either
        /// general.LEGGI_TUTTI or an index used directly into nvr_prog.nvr and into the buffer, so
        /// it must be valid for both. Once past the port check, pb1 is shown and then hidden again
        /// on every return path.
        /// </summary>
        public bool LeggiNVR(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // read_d_d always overwrites this before it is tested, so the starting value never
            // reaches the check.
            byte retrm = 0xff;

            // A port value of 0xff makes the method return at once, before pb1 is touched and
            // without calling MessaggioErrore, so the caller receives false with no message shown.
            if (PortaSeriale == 0xff)
                return false;

            // LEGGI_TUTTI decodes every smart event and every recorder record. The else branch
            // decodes one recorder plus the smart events that _ram already ties to it.
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer holds the whole block of MAX_NUM_STRUCT_NVR bytes. Every offset
                // computed below must stay inside it, or the indexing throws
                // IndexOutOfRangeException.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Value starts at 1 and the recorder loop adds one per recorder, so it finishes
                // exactly on MAX_NUM_NVR + 1. With 4 recorders, for example, Value goes 1, 2, 3,
                // 4, 5 against a Maximum of 5. Setting a ProgressBar Value above Maximum throws,
                // so the loop count and Maximum must change together.
                pb1.Maximum = Centrale6.general.MAX_NUM_NVR + 1;
                pb1.Value = 1;

                // The block is laid out as 4 leading bytes, then MAX_NUM_ZONE_NVR smart events of
                // MAX_NUM_DATI_SMART_EVENTI bytes each, then the recorder records. offsetNvr is
                // where the first recorder record starts. The other offsets are those of
                // fields inside that first record, and recorder i adds i * MAX_NUM_DATI_NVR.
                // MAX_NUM_DATI_NVR must therefore equal the full record size, or every later
                // recorder is decoded from the wrong bytes.
                int offsetNvr = (int)(Centrale6.general.MAX_NUM_ZONE_NVR * Centrale6.general.MAX_NUM_DATI_SMART_EVENTI + 4);
                // The serial number follows the 10 fixed bytes of the record (enabled, spare, a
                // 4-byte ip and two 2-byte ports) and the name field of MAX_CARATTERI_NOME_NVR
                // bytes.
                int offsetSeriale = (int)(Centrale6.general.MAX_CARATTERI_NOME_NVR + 10 + offsetNvr);
                // The keepalive follows the serial-number field of MAX_CARATTERI_SERIALE_NVR
                // bytes. If the name were 16 bytes and the serial 20, offsetSeriale would be
                // offsetNvr + 26 and offsetKeepalive would be offsetNvr + 46.
                int offsetKeepalive = (int)(Centrale6.general.MAX_CARATTERI_SERIALE_NVR + offsetSeriale);
                // The camera table follows the 2-byte keepalive and the whole alarm-event table of
                // MAX_NUM_ALARM_EVENT_PER_NVR entries of MAX_NUM_DATI_ALARM_EVENT_NVR bytes each.
                int offsetTelecamere = (int)((Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR * Centrale6.general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offsetKeepalive);

                // Reads the full block in a single call. Only a zero return leads to decoding; any
                // other value is treated as an error code.
                retrm = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);

                if (retrm == 0)
                {
                    // Smart event i starts after the block's 4 leading bytes. Its decoded fields
                    // fill 9 bytes: type (2), value, camera id, zone (2), timer (2) and recorder
                    // index. Any further bytes of an entry are not read.
                    for (int i = 0; i < Centrale6.general.MAX_NUM_ZONE_NVR; i++)
                    {
                        // Values are little-endian: the low byte comes first and the high byte is
                        // shifted by 8, so 0x34 followed by 0x12 gives 0x1234. The UInt16 cast is
                        // needed because the shifted sum is computed as int.
                        _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                        _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                        _ram.nvr_prog.nvr_prg_single_event[i].zona = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[i].timer = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                        // This is the index of the recorder that owns the event, and the
                        // single-recorder branch filters on this stored value.
                        _ram.nvr_prog.nvr_prg_single_event[i].nvr = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                    }

                    // Each pass decodes one record straight from dati, whatever its enabled byte
                    // holds, so disabled records are copied into _ram too.
                    for (byte i = 0; i < Centrale6.general.MAX_NUM_NVR; i++)
                    {
                        _ram.nvr_prog.nvr[i].enabled = dati[i * general.MAX_NUM_DATI_NVR + offsetNvr];
                        _ram.nvr_prog.nvr[i].spare = dati[i * general.MAX_NUM_DATI_NVR + 1 + offsetNvr];
                        // The four bytes are read least significant first. Bytes 192, 168, 1, 10
                        // give 192 + (168 << 8) + (1 << 16) + (10 << 24) = 0x0A01A8C0, so the
                        // first byte in the buffer becomes the lowest byte of ip.
                        _ram.nvr_prog.nvr[i].ip = Convert.ToUInt32(Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 2 + offsetNvr]) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 3 + offsetNvr]) << 8) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 4 + offsetNvr]) << 16) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 5 + offsetNvr]) << 24));
                        // The two ports are 2-byte little-endian values at record offsets 6 and 8,
                        // which fill the fixed 10-byte head together with enabled, spare and ip.
                        _ram.nvr_prog.nvr[i].porta_talmenex = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 6 + offsetNvr]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 7 + offsetNvr]) << 8));
                        _ram.nvr_prog.nvr[i].porta_http = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 8 + offsetNvr]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 9 + offsetNvr]) << 8));
                        // The name starts at record offset 10, and MyGetString receives the start
                        // index and the fixed field length MAX_CARATTERI_NOME_NVR.
                        _ram.nvr_prog.nvr[i].nome = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + 10 + offsetNvr, (int)Centrale6.general.MAX_CARATTERI_NOME_NVR);
                        // offsetSeriale already includes offsetNvr and the name field, so only the
                        // record base i * MAX_NUM_DATI_NVR is added here.
                        _ram.nvr_prog.nvr[i].sn = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + offsetSeriale, (int)Centrale6.general.MAX_CARATTERI_SERIALE_NVR);

                        // The keepalive is 2 bytes, low byte at offsetKeepalive and high byte
                        // right after it.
                        _ram.nvr_prog.nvr[i].secondi_keepalive = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + 1]) << 8));

                        // Alarm events begin 2 bytes after offsetKeepalive, past the keepalive, and each
                        // takes MAX_NUM_DATI_ALARM_EVENT_NVR bytes.
                        for (int j = 0; j < Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                        {
                            // The type is the little-endian pair at the event's own offsets 0 and
                            // 1, which appear here as +2 and +3. The value is at +4 and the camera
                            // id at +5, and any remaining bytes of each entry are left unread.
                            _ram.nvr_prog.nvr[i].alarms_events[j].tipo_evento = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                            _ram.nvr_prog.nvr[i].alarms_events[j].valore_evento = dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                            _ram.nvr_prog.nvr[i].alarms_events[j].id_telecamera = dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                        }

                        // Camera j starts at offsetTelecamere + j * MAX_NUM_DATI_TELECAMERA_NVR.
                        // It holds aree as 4 little-endian bytes and flags as 2, then the
                        // description from +6 with MAX_CARATTERI_DESC_IPC bytes.
                        for (int j = 0; j < Centrale6.general.MAX_NUM_IPC_PER_NVR; j++)
                        {
                            // aree is built exactly like ip, four bytes with the lowest first.
                            _ram.nvr_prog.nvr[i].telecamere[j].aree = Convert.ToUInt32(Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                            _ram.nvr_prog.nvr[i].telecamere[j].flags = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                            _ram.nvr_prog.nvr[i].telecamere[j].descrizione = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, (int)Centrale6.general.MAX_CARATTERI_DESC_IPC);
                        }
                        // This is one progress step per decoded recorder. After the last recorder,
                        // Value equals Maximum.
                        pb1.Value++;
                    }
                }
                else
                {
                    // The nonzero code from read_d_d is passed to MessaggioErrore. _ram has not
                    // been written on this path, so it still holds what it held before the call.
                    MessaggioErrore(retrm, 0);

                    // The bar is hidden before returning so it does not stay visible after a
                    // failed read.
                    pb1.Visible = false;
                    return false;
                }
                // This line is reached only after every recorder has been decoded.
                pb1.Visible = false;
            }
            else
            {
                // The single-recorder path still reads the whole block, because the offsets are
                // measured from the block's start and the wanted record lies at a position that
                // depends on quale.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar has three states: 0 before the read, 1 after it, and 2 once decoding is
                // done.
                pb1.Maximum = 2;
                pb1.Value = 0;
                // These are the same layout offsets as in the LEGGI_TUTTI branch. A layout change
                // must be made in all four copies across both methods.
                int offsetNvr = (int)(Centrale6.general.MAX_NUM_ZONE_NVR * Centrale6.general.MAX_NUM_DATI_SMART_EVENTI + 4);
                int offsetSeriale = (int)(Centrale6.general.MAX_CARATTERI_NOME_NVR + 10 + offsetNvr);
                int offsetKeepalive = (int)(Centrale6.general.MAX_CARATTERI_SERIALE_NVR + offsetSeriale);
                int offsetTelecamere = (int)((Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR * Centrale6.general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offsetKeepalive);

                retrm = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);
                // This is set to 1 even when the read failed, and the failure path then hides the
                // bar right away.
                pb1.Value = 1;

                if (retrm == 0)
                {
                    for (int i = 0; i < Centrale6.general.MAX_NUM_ZONE_NVR; i++)
                    {
                        // Only smart events whose stored nvr equals quale are refreshed. The test
                        // reads the value already in _ram from an earlier load, and the last
                        // assignment then replaces it with the panel's byte, so an event is
                        // refreshed only if _ram already ties it to quale.
                        if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == quale)
                        {
                            _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                            _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                            _ram.nvr_prog.nvr_prg_single_event[i].zona = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[i].timer = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[i].nvr = dati[i * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                        }
                    }
                    // quale takes the place of the loop index, so the record starts at offsetNvr +
                    // quale * MAX_NUM_DATI_NVR. For example, quale 2 skips two whole records.
                    // Field positions inside the record match the loop above.
                    _ram.nvr_prog.nvr[quale].enabled = dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr];
                    _ram.nvr_prog.nvr[quale].spare = dati[quale * general.MAX_NUM_DATI_NVR + 1 + offsetNvr];
                    // ip is read least significant byte first, the same as in the LEGGI_TUTTI
                    // loop.
                    _ram.nvr_prog.nvr[quale].ip = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 2 + offsetNvr]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 3 + offsetNvr]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 4 + offsetNvr]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 5 + offsetNvr]) << 24));
                    _ram.nvr_prog.nvr[quale].porta_talmenex = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 6 + offsetNvr]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 7 + offsetNvr]) << 8));
                    _ram.nvr_prog.nvr[quale].porta_http = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 8 + offsetNvr]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 9 + offsetNvr]) << 8));
                    _ram.nvr_prog.nvr[quale].nome = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + 10 + offsetNvr, (int)Centrale6.general.MAX_CARATTERI_NOME_NVR);
                    // offsetSeriale already contains offsetNvr, so only the record base for quale
                    // is added.
                    _ram.nvr_prog.nvr[quale].sn = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetSeriale, (int)Centrale6.general.MAX_CARATTERI_SERIALE_NVR);

                    _ram.nvr_prog.nvr[quale].secondi_keepalive = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + 1]) << 8));

                    // The alarm events of the chosen recorder are decoded with the same per-entry
                    // offsets as in the LEGGI_TUTTI loop.
                    for (int j = 0; j < Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                    {
                        _ram.nvr_prog.nvr[quale].alarms_events[j].tipo_evento = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                        _ram.nvr_prog.nvr[quale].alarms_events[j].valore_evento = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                        _ram.nvr_prog.nvr[quale].alarms_events[j].id_telecamera = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                    }

                    // The cameras of the chosen recorder are decoded with the same per-entry
                    // layout as in the LEGGI_TUTTI loop.
                    for (int j = 0; j < Centrale6.general.MAX_NUM_IPC_PER_NVR; j++)
                    {
                        _ram.nvr_prog.nvr[quale].telecamere[j].aree = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                        _ram.nvr_prog.nvr[quale].telecamere[j].flags = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                        _ram.nvr_prog.nvr[quale].telecamere[j].descrizione = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, (int)Centrale6.general.MAX_CARATTERI_DESC_IPC);
                    }
                    // This is the final progress step, after which the bar is hidden because the
                    // only read is done.
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    // As in the other branch, the error code goes to MessaggioErrore and _ram is
                    // left as it was.
                    MessaggioErrore(retrm, 0);

                    pb1.Visible = false;
                    return false;
                }
            }
            // This line is reached only when the selected branch decoded successfully.
            return true;
        }

        /// <summary>
        /// Performs the same read and recorder decoding as LeggiNVR but leaves the smart-event
        /// table in _ram untouched. offsetNvr still skips those bytes, so records are found at the
        /// same positions. It returns false, with _ram unchanged, when PortaSeriale is 0xff or
        /// read_d_d returns nonzero, and returns true otherwise.
        /// </summary>
        public bool LeggiAnagraficaNVR(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte retrm = 0xff;

            // A port value of 0xff returns false before pb1 is shown and without any error
            // message.
            if (PortaSeriale == 0xff)
                return false;

            // LEGGI_TUTTI decodes every recorder record, and any other value decodes only record
            // quale.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Value starts at 1 and rises once per recorder, ending on MAX_NUM_NVR + 1, so
                // Maximum and the loop count must stay in step.
                pb1.Maximum = Centrale6.general.MAX_NUM_NVR + 1;
                pb1.Value = 1;

                // The smart-event bytes still count in offsetNvr even though they are not decoded
                // here, because the records come after them in the block.
                int offsetNvr = (int)(Centrale6.general.MAX_NUM_ZONE_NVR * Centrale6.general.MAX_NUM_DATI_SMART_EVENTI + 4);
                int offsetSeriale = (int)(Centrale6.general.MAX_CARATTERI_NOME_NVR + 10 + offsetNvr);
                int offsetKeepalive = (int)(Centrale6.general.MAX_CARATTERI_SERIALE_NVR + offsetSeriale);
                int offsetTelecamere = (int)((Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR * Centrale6.general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offsetKeepalive);

                // This call reads the whole block, smart events included, and a zero return is the
                // only one that leads to decoding.
                retrm = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);

                if (retrm == 0)
                {
                    // This loop is identical to LeggiNVR's recorder loop, field by field,
                    // including the decoding of disabled records.
                    for (byte i = 0; i < Centrale6.general.MAX_NUM_NVR; i++)
                    {
                        _ram.nvr_prog.nvr[i].enabled = dati[i * general.MAX_NUM_DATI_NVR + offsetNvr];
                        _ram.nvr_prog.nvr[i].spare = dati[i * general.MAX_NUM_DATI_NVR + 1 + offsetNvr];
                        // The four ip bytes are read lowest first, so 192, 168, 1, 10 give
                        // 0x0A01A8C0.
                        _ram.nvr_prog.nvr[i].ip = Convert.ToUInt32(Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 2 + offsetNvr]) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 3 + offsetNvr]) << 8) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 4 + offsetNvr]) << 16) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + 5 + offsetNvr]) << 24));
                        _ram.nvr_prog.nvr[i].porta_talmenex = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 6 + offsetNvr]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 7 + offsetNvr]) << 8));
                        _ram.nvr_prog.nvr[i].porta_http = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 8 + offsetNvr]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + 9 + offsetNvr]) << 8));
                        _ram.nvr_prog.nvr[i].nome = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + 10 + offsetNvr, (int)Centrale6.general.MAX_CARATTERI_NOME_NVR);
                        _ram.nvr_prog.nvr[i].sn = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + offsetSeriale, (int)Centrale6.general.MAX_CARATTERI_SERIALE_NVR);

                        _ram.nvr_prog.nvr[i].secondi_keepalive = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + 1]) << 8));

                        for (int j = 0; j < Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                        {
                            // The event's type sits at +2 and +3 past offsetKeepalive plus the
                            // entry start, the value at +4 and the camera id at +5.
                            _ram.nvr_prog.nvr[i].alarms_events[j].tipo_evento = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                            _ram.nvr_prog.nvr[i].alarms_events[j].valore_evento = dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                            _ram.nvr_prog.nvr[i].alarms_events[j].id_telecamera = dati[i * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                        }

                        for (int j = 0; j < Centrale6.general.MAX_NUM_IPC_PER_NVR; j++)
                        {
                            _ram.nvr_prog.nvr[i].telecamere[j].aree = Convert.ToUInt32(Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                            _ram.nvr_prog.nvr[i].telecamere[j].flags = (UInt16)(Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                            _ram.nvr_prog.nvr[i].telecamere[j].descrizione = MyGetString(dati, i * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, (int)Centrale6.general.MAX_CARATTERI_DESC_IPC);
                        }
                        // One step per recorder brings Value to Maximum after the last record.
                        pb1.Value++;
                    }
                }
                else
                {
                    // On a nonzero read result nothing has been written to _ram, so it keeps its
                    // earlier values.
                    MessaggioErrore(retrm, 0);

                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Record quale is read from the full block, so the whole buffer is fetched even
                // for one recorder.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // These offsets must match the other three copies, since all of them describe the
                // same block.
                int offsetNvr = (int)(Centrale6.general.MAX_NUM_ZONE_NVR * Centrale6.general.MAX_NUM_DATI_SMART_EVENTI + 4);
                int offsetSeriale = (int)(Centrale6.general.MAX_CARATTERI_NOME_NVR + 10 + offsetNvr);
                int offsetKeepalive = (int)(Centrale6.general.MAX_CARATTERI_SERIALE_NVR + offsetSeriale);
                int offsetTelecamere = (int)((Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR * Centrale6.general.MAX_NUM_DATI_ALARM_EVENT_NVR) + 2 + offsetKeepalive);

                retrm = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);
                // The bar moves to 1 after the read whatever the result, and the failure path
                // hides it.
                pb1.Value = 1;

                if (retrm == 0)
                {
                    // Only record quale is decoded. Unlike LeggiNVR's single path, no smart event
                    // is refreshed here, even one whose nvr equals quale.
                    _ram.nvr_prog.nvr[quale].enabled = dati[quale * general.MAX_NUM_DATI_NVR + offsetNvr];
                    _ram.nvr_prog.nvr[quale].spare = dati[quale * general.MAX_NUM_DATI_NVR + 1 + offsetNvr];
                    _ram.nvr_prog.nvr[quale].ip = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 2 + offsetNvr]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 3 + offsetNvr]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 4 + offsetNvr]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + 5 + offsetNvr]) << 24));
                    _ram.nvr_prog.nvr[quale].porta_talmenex = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 6 + offsetNvr]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 7 + offsetNvr]) << 8));
                    _ram.nvr_prog.nvr[quale].porta_http = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 8 + offsetNvr]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + 9 + offsetNvr]) << 8));
                    _ram.nvr_prog.nvr[quale].nome = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + 10 + offsetNvr, (int)Centrale6.general.MAX_CARATTERI_NOME_NVR);
                    _ram.nvr_prog.nvr[quale].sn = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetSeriale, (int)Centrale6.general.MAX_CARATTERI_SERIALE_NVR);
                    _ram.nvr_prog.nvr[quale].secondi_keepalive = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + 1]) << 8));
                    // The alarm events are decoded with the same offsets as in the LEGGI_TUTTI
                    // loop.
                    for (int j = 0; j < Centrale6.general.MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                    {
                        _ram.nvr_prog.nvr[quale].alarms_events[j].tipo_evento = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                        _ram.nvr_prog.nvr[quale].alarms_events[j].valore_evento = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                        _ram.nvr_prog.nvr[quale].alarms_events[j].id_telecamera = dati[quale * general.MAX_NUM_DATI_NVR + offsetKeepalive + j * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                    }

                    // The cameras are decoded with the same offsets as in the LEGGI_TUTTI loop.
                    for (int j = 0; j < Centrale6.general.MAX_NUM_IPC_PER_NVR; j++)
                    {
                        _ram.nvr_prog.nvr[quale].telecamere[j].aree = Convert.ToUInt32(Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                        _ram.nvr_prog.nvr[quale].telecamere[j].flags = (UInt16)(Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(dati[quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                        _ram.nvr_prog.nvr[quale].telecamere[j].descrizione = MyGetString(dati, quale * general.MAX_NUM_DATI_NVR + offsetTelecamere + j * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, (int)Centrale6.general.MAX_CARATTERI_DESC_IPC);
                    }
                    // This final step marks the decode as done before the bar is hidden.
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    // The error code goes to MessaggioErrore, the bar is hidden and _ram is left
                    // as it was.
                    MessaggioErrore(retrm, 0);

                    pb1.Visible = false;
                    return false;
                }
            }
            // This line is reached only after a successful read and decode in either branch.
            return true;
        }
        #endregion Metodi pubblici
    }
}
