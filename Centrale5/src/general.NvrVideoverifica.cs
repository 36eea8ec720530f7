/*
 * Static helpers on the partial class general that reset or fill parts of the shared
 * Tag_RAM_Globale to default values. The parts are NVR programming, AND-zone groups,
 * video-verification links, smart-event slots, event records and NVR configuration; several
 * helpers also map numeric codes to display text. Every helper that receives the state by ref
 * writes into it directly and returns nothing. The Inizializza helpers allocate the nested arrays
 * that PulisciNvr and PulisciEventiSmart later walk, so the allocating calls must run before the
 * clearing ones. Display text comes from myLib.StringheFunct.CercaStringa with a table number and
 * an index; codes that match no case give an empty string.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Runtime.Versioning;
using System.Security.Principal;
using Microsoft.Win32.SafeHandles;

namespace Centrale5
{
    public partial class general
    {
        #region Metodi
        /// <summary>
        /// Resets one programmed NVR slot to its defaults in place. IDNvr is zero-based and must
        /// index _ram.nvr_prog.nvr. Cliente is not read.
        /// </summary>
        public static void PulisciNvr(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDNvr)
        {
            // Disabled, address 0xFFFFFFFF, HTTP port 38080, port 6004 and a 30-second keepalive:
            // these are the same values InizializzaNVRProg writes into a new slot.
            _ram.nvr_prog.nvr[IDNvr].enabled = 0;
            _ram.nvr_prog.nvr[IDNvr].ip = 0xFFFFFFFF;
            _ram.nvr_prog.nvr[IDNvr].porta_http = 38080;
            _ram.nvr_prog.nvr[IDNvr].porta_talmenex = 6004;
            _ram.nvr_prog.nvr[IDNvr].secondi_keepalive = 30;
            // The default name is a looked-up text, a space and the one-based slot number in two
            // digits, so IDNvr 0 gives "… 01" and IDNvr 11 gives "… 12".
            _ram.nvr_prog.nvr[IDNvr].nome = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101, true) + " " + (IDNvr + 1).ToString("00");
            // Clearing the serial number matters to PulisciVideoverifica, which finds a slot's
            // configuration by comparing serial numbers.
            _ram.nvr_prog.nvr[IDNvr].sn = "";
            // Both loops run to the current array lengths and never reallocate, so alarms_events
            // and telecamere must already exist, as InizializzaNVRProg creates them.
            for (int j = 0; j < _ram.nvr_prog.nvr[IDNvr].alarms_events.Length; j++)
            {
                _ram.nvr_prog.nvr[IDNvr].alarms_events[j].id_telecamera = 255;
                _ram.nvr_prog.nvr[IDNvr].alarms_events[j].tipo_evento = LEGGI_TUTTI;
                _ram.nvr_prog.nvr[IDNvr].alarms_events[j].valore_evento = 255;
            }
            for (int z = 0; z < _ram.nvr_prog.nvr[IDNvr].telecamere.Length; z++)
            {                
                _ram.nvr_prog.nvr[IDNvr].telecamere[z].aree = 1;
                _ram.nvr_prog.nvr[IDNvr].telecamere[z].flags = 0;
                // Camera labels are one-based with three digits: z 4 gives "… 005".
                // DecodificaNvrTelecamera builds the same fallback text from a one-based camera
                // index.
                _ram.nvr_prog.nvr[IDNvr].telecamere[z].descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (z + 1).ToString("000");
            }

        }
        /// <summary>
        /// Resets one AND-zone group, writing exactly five entries of eventi and five of
        /// attivazione. Both arrays need at least five elements, or an IndexOutOfRangeException is
        /// thrown.
        /// </summary>
        public static void PulisciZoneInAND(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDZoneInAND)
        {
            _ram.zone_in_and[IDZoneInAND].eventi[0] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[1] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[2] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[3] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[4] = LEGGI_TUTTI;
            // Activation entries are reset to 1 here, while InizializzaZoneInAnd fills them with
            // 255. A group cleared by this method therefore holds different values from a freshly
            // initialized one.
            _ram.zone_in_and[IDZoneInAND].attivazione[0] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[1] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[2] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[3] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[4] = 1;
            // The timeout is set to 60, the same value InizializzaZoneInAnd uses.
            _ram.zone_in_and[IDZoneInAND].tempo = 60;

        }
        /// <summary>
        /// Clears a single video-verification link at index Id, using the same values that
        /// InizializzaVideoVerifica writes into every slot.
        /// </summary>
        public static void PulisciSingolaVideoverifica(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int Id)
        {
            _ram.videoverifica[Id].evento = LEGGI_TUTTI;
            _ram.videoverifica[Id].nvr = 255;
            _ram.videoverifica[Id].telecamera = 255;
            _ram.videoverifica[Id].on_off = 255;
        }
        /// <summary>
        /// Clears every video-verification link that points at NVR IDNvr. It does so only when some
        /// entry of nvr_cfg has the same serial number as the programmed slot.
        /// </summary>
        public static void PulisciVideoverifica(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDNvr)
        {
            // With no configuration array the method leaves the links untouched.
            if (_ram.nvr_cfg != null)
            {
                for (int i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    // String == compares by value. Two empty serials are equal, so a programmed
                    // slot cleared by PulisciNvr matches any configuration entry cleared by
                    // PulisciConfigurazioneNVR.
                    if (_ram.nvr_prog.nvr[IDNvr].sn == _ram.nvr_cfg[i].nvr.sn)
                    {
                        // If several configuration entries match, this scan repeats; the writes
                        // are the same each time, so the outcome does not change.
                        for (int j = 0; j < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; j++)
                        {
                            // The int index is compared with the stored nvr number. Links already
                            // cleared hold 255, so they match only when IDNvr is 255.
                            if (_ram.videoverifica[j].nvr == IDNvr)
                            {
                                _ram.videoverifica[j].evento = LEGGI_TUTTI;
                                _ram.videoverifica[j].nvr = 255;
                                _ram.videoverifica[j].telecamera = 255;
                                _ram.videoverifica[j].on_off = 255;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets one smart-event slot in nvr_prog.nvr_prg_single_event to the values
        /// InizializzaNVRProg gives a new slot. Its nested evento member is reused here and never
        /// reallocated.
        /// </summary>
        public static void PulisciEventiSmart(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDSmartEvent)
        {
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].zona = LEGGI_TUTTI;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].timer = 50;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].nvr = 255;
            // A new byte[7] is zero-filled, so the spare bytes are reset by replacing the array.
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].spare = new byte[7];
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.tipo_evento = LEGGI_TUTTI;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.valore_evento = 255;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.id_telecamera = 255;
        }
        /// <summary>
        /// Wipes the action part of event record IDEvento: phone counts, message fields, report
        /// codes, outputs, macro data, the option word and the data byte. TermFisico, Cliente and
        /// _DatiGlobali are not read.
        /// </summary>
        public static void PulisciEventoCompletamente(ref Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int IDEvento, int TermFisico)
        {


            _ram.evento4[IDEvento].numtel_on.num = 0;
                    _ram.evento4[IDEvento].numtel_off.num = 0;

                    // Across this method, SetBit16 with false is called once for each bit position
                    // from 0 to 15 of ev_opt.opzioni. The order of these calls has no effect on
                    // the result.
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, false); 		//!< ricordati di pulire anche il nontipo lungo
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, false); 		//!< ricordati di pulire anche il nontipo lungo
                    _ram.evento4[IDEvento].mess_tipo = 0;
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 14, false); 		//!< Pulizia servono di appoggio, cosi tiene conto di tipo*256

                    _ram.evento4[IDEvento].mess_a = 0;
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, false); 		//!< Pulizia servono di appoggio
                    _ram.evento4[IDEvento].mess_b = 0;
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 5, false); 		//!< RIPRISTINO se impostato a 1, significa che c'è il messaggio numerico di ripristino
                    // This mask keeps only the high nibble. The second mask further down keeps
                    // only the low nibble of what is left, so data ends at 0: 0xA7 becomes 0xA0,
                    // then 0x00.
                    _ram.evento4[IDEvento].ev_data.data = Convert.ToByte(_ram.evento4[IDEvento].ev_data.data & 0xF0);			//!< dati se 4° bit impostato a 1, significa che c'è anche il messaggio visualizza

                    _ram.evento4[IDEvento].event_code_att = 0;
                    _ram.evento4[IDEvento].event_code_rip = 0;
                    _ram.evento4[IDEvento].scelta_sia = 0;

                    _ram.evento4[IDEvento].output_added_on = 0;
                    _ram.evento4[IDEvento].output_added_off = 0;

                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 12, false); 	//!< SE IMPOSTATO AD 1, SIGNIFICA CHE C'E' SMS

                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 11, false); 	//!< se impostato ad 1, significa che c'è la chiamata vocale
                    _ram.evento4[IDEvento].ev_sms.index = 0;

                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 6, false); 		//!< Se posto a 1, il bip di allarme si sente un po' prima che sente sul telefonino
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 7, false); 		//!< se settato ad 1, significa che su quel evento, non si può inserire il sistema

                    _ram.evento4[IDEvento].uscita_on = 0;
                    _ram.evento4[IDEvento].uscita_off = 0;
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 2, false); 		//!< Se posto ad 1, mi dice che l'ultimo numero telefonico ha lo scrambler
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 4, false); 			// se impostato ad 1, significa che si è abilitato l'uso dell'uscita all'evento
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 0, false); 		//!< se impostato a 1, significa che si è abilitato l'on intelligente evento
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 1, false); 		//!< utilizzato di appoggio per l'off dell'on intelligente

                    _ram.evento4[IDEvento].uscita_on_dimmer = 0;
                    _ram.evento4[IDEvento].uscita_off_dimmer = 0;
                    _ram.evento4[IDEvento].macro_type = 0;
                    _ram.evento4[IDEvento].macro_param = 0;

                    // After the earlier & 0xF0, this & 0x0F leaves zero. Both values fit in a
                    // byte, so Convert.ToByte cannot overflow here.
                    _ram.evento4[IDEvento].ev_data.data = Convert.ToByte(_ram.evento4[IDEvento].ev_data.data & 0x0F);	//!< dati se 1° bit impostato a 1, significa che c'è una uscita sul device 1
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 3, false); 		//!< se impostato ad 1, le uscite dell'evento sono sul  device 2
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 10, false); 		//!< non lanciare 		IHAB= altre utenze mute, se tastieraLEDDA=0, e se Fun-1 è IHAB, allora tutte le tastiere... altre utenza muta. vs altriIHAB
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 9, false); 		//!< non lanciare il bip: ON-OFF
        }

        /// <summary>
        /// Replaces the configuration of NVR entry ID with empty values. It allocates new alarm,
        /// camera and smart-event arrays of the maximum sizes rather than clearing the old ones.
        /// nvr_cfg must be non-null and ID must be within its range.
        /// </summary>
        public static void PulisciConfigurazioneNVR(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int ID)
        {
            _ram.nvr_cfg[ID].inbridge.fwv = "";
            _ram.nvr_cfg[ID].inbridge.fwd = "";
            _ram.nvr_cfg[ID].nvr.name = "";
            _ram.nvr_cfg[ID].nvr.model = "";
            _ram.nvr_cfg[ID].nvr.ts = 0;
            _ram.nvr_cfg[ID].nvr.tz = "";
            // An empty serial number is what DeterminaStatoTelecamera checks to return no status
            // text. PulisciVideoverifica also compares this serial.
            _ram.nvr_cfg[ID].nvr.sn = "";
            _ram.nvr_cfg[ID].nvr.fw = "";
            _ram.nvr_cfg[ID].nvr.fwd = "";
            // Fresh arrays mean that any earlier array lengths do not matter. Every entry always
            // gets MAX_NUM_ALARM_EVENT_PER_NVR alarms and MAX_NUM_IPC_PER_NVR cameras.
            _ram.nvr_cfg[ID].nvr.alarm = new general.t_alarm[MAX_NUM_ALARM_EVENT_PER_NVR];
            for (int alarm_id = 0; alarm_id < MAX_NUM_ALARM_EVENT_PER_NVR; alarm_id++)
            {
                _ram.nvr_cfg[ID].nvr.alarm[alarm_id].desc = "";
                _ram.nvr_cfg[ID].nvr.alarm[alarm_id].enable = false;
                _ram.nvr_cfg[ID].nvr.alarm[alarm_id].id = 0;
            }
            _ram.nvr_cfg[ID].nvr.ipcs.num = 0;
            _ram.nvr_cfg[ID].nvr.ipcs.num_max = 0;
            _ram.nvr_cfg[ID].nvr.ipcs.ipc = new general.t_t_ipc[MAX_NUM_IPC_PER_NVR];
            for (int ip = 0; ip < MAX_NUM_IPC_PER_NVR; ip++)
            {
                // Camera ids are one-based: the element at ip 0 gets id 1.
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].id = ip + 1;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].status = 0;
                // The default camera name uses the same looked-up text and three-digit number as
                // the programmed camera labels, so ip 0 gives "… 001".
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].name = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (ip + 1).ToString("000");
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].model = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].protocol = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].fw = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].sn = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].manufacturer = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].isPoe = false;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].statusPoe = 0;
                // A new t_addr is created before its fields are set, so the address never keeps
                // values from an earlier configuration.
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].addr = new general.t_addr();
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].addr.ip = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].addr.port = 0;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].addr.mac = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].addr.url = "";
                // Each camera gets its own smart-event array of MAX_NUM_EVENTI_SMART_TOTALI
                // entries, all with id 0 and disabled.
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].smart = new general.t_smart[MAX_NUM_EVENTI_SMART_TOTALI];
                for (int se = 0; se < MAX_NUM_EVENTI_SMART_TOTALI; se++)
                {
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].smart[se].id = 0;
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].smart[se].desc = "";
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[ip].smart[se].enable = false;
                }
            }
        }
        /// <summary>
        /// Narrows a zone index range in place for filter value 54 only. Any other filter leaves
        /// both bounds as they were.
        /// </summary>
        public static void DeterminaEventiFiltrati(byte filtro, ref short _LBound1, ref short _UBound1)
        {
            if (filtro == 54)
            {
                // The lower bound moves up by MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND. Convert.ToInt16
                // throws if that difference does not fit in a short, and the cast of the sum wraps
                // in the default unchecked context.
                _LBound1 = (short)(_LBound1 + Convert.ToInt16(general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                // The upper bound is lowered by MAX_NUM_ZONE only when it equals MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING exactly, which brings it down to MAX_NUM_ZONE_DOUBLING.
                // Any other upper bound stays as it is.
                if (_UBound1 == general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)
                    _UBound1 = (short)(_UBound1 - Convert.ToInt16(general.MAX_NUM_ZONE));
            }
        }
        /// <summary>
        /// Tells a caller to skip index i when it lies in the AND-zone band and sWhere is exactly
        /// "Z".
        /// </summary>
        public static bool DeterminaSaltoEvento(int i, string sWhere)
        {
            bool saltoEvento = false;
            // Both ends of the band are inclusive, so it covers MAX_NUM_ZONE_IN_AND + 1 indices,
            // up to and including MAX_NUM_ZONE. The string test is case-sensitive, so "z" never
            // skips.
            if (i >= general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND && i <= general.MAX_NUM_ZONE && sWhere == "Z")
            {
                saltoEvento = true;
            }

            return saltoEvento;
        }
        /// <summary>
        /// Fills the first MAX_NUM_ZONE_IN_AND groups; the array must hold at least that many. The
        /// inner loops use each group's own array lengths.
        /// </summary>
        public static void InizializzaZoneInAnd(ref general.t_prg_zone_in_and[] zone_in_and)
        {
            // The counter is a byte, so the constant limit is compared against values from 0 to
            // 255.
            for (byte znid = 0; znid < general.MAX_NUM_ZONE_IN_AND; znid++)
            {
                for (int ev_id = 0; ev_id < zone_in_and[znid].eventi.Length; ev_id++)
                    zone_in_and[znid].eventi[ev_id] = general.LEGGI_TUTTI;

                // Activation entries start at 255, which differs from the 1 that PulisciZoneInAND
                // writes.
                for (int ev_att_id = 0; ev_att_id < zone_in_and[znid].attivazione.Length; ev_att_id++)
                    zone_in_and[znid].attivazione[ev_att_id] = 255;

                zone_in_and[znid].tempo = 60;
            }
        }
        /// <summary>
        /// Gives each of the MAX_NUM_STRINGHE_HTTP_OUT HTTP command slots a default description,
        /// empty event list, a 1000 timeout and zero comm_type and auth. Each slot's eventi array
        /// must already exist with at least MAX_NUM_EVENTS_HTTP_OUT entries.
        /// </summary>
        public static void InizializzaComandiHttpOut(ref general.t_prg_http_out[] comandi_http_out, globaldef.globaldatatype datiglob)
        {
            for (byte id_c = 0; id_c < general.MAX_NUM_STRINGHE_HTTP_OUT; id_c++)
            {
                // The k loop does not use k. Each pass assigns the same character array, so the
                // description equals the looked-up text, a space and id_c + 1.
                for (int k = 0; k < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; k++)
                {
                    // The number here is unpadded and one-based: id_c 0 gives "… 1" and id_c 9
                    // gives "… 10".
                    comandi_http_out[id_c].descrizione = ((myLib.StringheFunct.CercaStringa(30191, datiglob.StringheGlobali, 102, true) 
                                                        + " " + (id_c + 1).ToString()).ToString()).ToCharArray();
                }
                for (int i = 0; i < general.MAX_NUM_EVENTS_HTTP_OUT; i++)
                {
                    comandi_http_out[id_c].eventi[i] = general.LEGGI_TUTTI;
                }
                comandi_http_out[id_c].timeout = 1000;
                comandi_http_out[id_c].comm_type = 0;
                comandi_http_out[id_c].auth = 0;
            }
        }
        /// <summary>
        /// Maps a smart-event id reported for a camera to its display text from string table 30194.
        /// Ids without a case, such as 106, return an empty string.
        /// </summary>
        public static string  DecodificaEventoSmartNVR(int ID, globaldef.globaldatatype datiglob)
        {
            string sDescrizione = "";
            // The string indices are not in id order. For example, 110 maps to 116, 200 to 110,
            // 700 to 119 and 60001 to 115, so a new id needs its own explicit case.
            switch (ID)
            {
                case 0:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 100, true);
                    break;
                case 7:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 101, true);
                    break;
                case 9:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 102, true);
                    break;
                case 100:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 103, true);
                    break;
                case 101:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 104, true);
                    break;
                case 102:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 105, true);
                    break;
                case 103:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 106, true);
                    break;
                case 104:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 107, true);
                    break;
                case 105:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 108, true);
                    break;
                case 107:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 109, true);
                    break;
                case 110:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 116, true);
                    break;
                case 117:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 117, true);
                    break;
                case 118:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 118, true);
                    break;          
                case 200:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 110, true);
                    break;              
                case 202:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 111, true);
                    break;
                case 203:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 112, true);
                    break;
                case 204:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 113, true);
                    break;               
                case 205:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 114, true);
                    break;
                case 700:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 119, true);
                    break;
                case 60001:
                    sDescrizione = myLib.StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, 115, true);
                    break;
            }
            return sDescrizione;
        }

        /// <summary>
        /// Checks whether smart event index of a camera can be used. Ids 9 and 60001 are allowed
        /// only on the two model strings listed below; every other id returns true with no change.
        /// </summary>
        public static bool VerificaSupportoEventoSmart(ref Tag_RAM_Globale ram, int nvr, int telecamera, int index)
        {
            bool supportato = true;
            // nvr, telecamera and index are zero-based positions into nvr_cfg and its camera and
            // smart arrays, not the one-based camera ids.
            if (ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].id == 9
                || ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].id == 60001)
            {
                // Model matching is an exact, case-sensitive string comparison, so a model with
                // extra spaces counts as unsupported.
                if (ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].model != "CB40V2812LPR" &&
                    ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].model != "CB40V832LPR")
                {
                    // Besides returning false, this call has a side effect: it disables the event
                    // in the shared configuration, so a later read of enable also shows false.
                    ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].enable = false;
                    supportato = false;
                }
            }
            return supportato;
        }
        /// <summary>
        /// Builds the display name of an NVR (TipoCodifica 0) or of one of its cameras
        /// (TipoCodifica 1); any other TipoCodifica returns an empty string. The state is passed
        /// without ref and is only read.
        /// </summary>
        public static string DecodificaNvrTelecamera(Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob, int IndiceNvr, int IndiceTelecamera, byte TipoCodifica)
        {
            string sDescrizione = "";
            switch (TipoCodifica)
            {
                case 0:
                    try
                    {
                        // The emptiness test runs before Trim, so a name of only spaces passes the
                        // test and comes back as an empty string.
                        if (_ram.nvr_prog.nvr[IndiceNvr].nome != "")
                        {
                            sDescrizione = _ram.nvr_prog.nvr[IndiceNvr].nome.Trim();
                        }
                        else
                        {
                            sDescrizione = myLib.StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 101, true) + " " + (IndiceNvr + 1).ToString("00");
                        }
                    }
                    catch
                    {
                        // Any exception while reading the name, such as an index outside the NVR
                        // array, falls back to the same numbered default that PulisciNvr assigns.
                        sDescrizione = myLib.StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 101, true) + " " + (IndiceNvr + 1).ToString("00");
                    }
                    break;
                case 1:
                    try
                    {
                        // IndiceTelecamera is one-based: camera 1 reads telecamere[0]. Passing 0
                        // throws and leads to the fallback.
                        sDescrizione = _ram.nvr_prog.nvr[IndiceNvr].telecamere[IndiceTelecamera - 1].descrizione.Trim();
                    }
                    catch
                    {
                        // The fallback uses the one-based index unchanged, so camera 3 becomes "…
                        // 003", matching the default label InizializzaNVRProg gives telecamere[2].
                        sDescrizione = myLib.StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 173, true) + " " + (IndiceTelecamera).ToString("000");
                    }

                    break;
            }
           
            return sDescrizione;
        }
        /// <summary>
        /// Clears all MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA links; the array must have at least that
        /// many slots.
        /// </summary>
        public static void InizializzaVideoVerifica(ref general.video_trigger_t[] videoverifica)
        {
            for (int u = 0; u < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; u++)
            {
                videoverifica[u].evento = general.LEGGI_TUTTI;
                videoverifica[u].telecamera = 255;
                videoverifica[u].nvr = 255;
                videoverifica[u].on_off = 255;
            }
        }
        /// <summary>
        /// Turns a fault type and fault number into display text. Only types 30 to 33 have entries;
        /// any other pair returns an empty string.
        /// </summary>
        public static string DecodificaGuasti(globaldef.globaldatatype datiglob, ushort Tipo, int Guasto)
        {
            string sDescrizione="";

            // The blocks below are separate if statements, but a Tipo can equal only one of the
            // tested values, so at most one lookup runs.
            if (Tipo == 30)
            {
                switch(Guasto)
                {
                    case 0:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 140, true);
                        break;
                    case 1:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 141, true);
                        break;
                    // Index 142 is never used: Guasto 1 reads 141 and Guasto 2 reads 143, and from
                    // there each Guasto reads 141 + Guasto up to 14, which reads 155.
                    case 2:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 143, true);
                        break;
                    case 3:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 144, true);
                        break;
                    case 4:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 145, true);
                        break;
                    case 5:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 146, true);
                        break;
                    case 6:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 147, true);
                        break;
                    case 7:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 148, true);
                        break;
                    case 8:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 149, true);
                        break;
                    case 9:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 150, true);
                        break;
                    case 10:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 151, true);
                        break;
                    case 11:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 152, true);
                        break;
                    case 12:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 153, true);
                        break;
                    case 13:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 154, true);
                        break;
                    case 14:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 155, true);
                        break;
                }
            }
            // Types 31, 32 and 33 share table 30193, using indices 129 to 131 for type 31, then
            // 132 for type 32 and 133 for type 33.
            if (Tipo == 31)
            {
                switch(Guasto)
                {
                    case 0:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, 129, true);
                        break;
                    case 1:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, 130, true);
                        break;
                    case 2:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, 131, true);
                        break;
                }
            }
            if (Tipo == 32)
            {
                switch (Guasto)
                {
                    case 0:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, 132, true);
                        break;
                }
            }
            if (Tipo == 33)
            {
                switch (Guasto)
                {
                    case 0:
                        sDescrizione = myLib.StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, 133, true);
                        break;
                }
            }
            return sDescrizione;
        }
        /// <summary>
        /// Returns the status text of one camera on one NVR from the configuration the NVR
        /// reported. It returns an empty string when there is no configuration array or when that
        /// NVR's serial is empty.
        /// </summary>
        public static string DeterminaStatoTelecamera(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IndiceNvr, int IndiceTelecamera)
        {
            string descrizione = "";
            if (_ram.nvr_cfg != null)
            {
                // An empty serial is what PulisciConfigurazioneNVR leaves behind, so a cleared
                // entry shows no camera status even though its camera array is filled.
                if (!string.IsNullOrEmpty(_ram.nvr_cfg[IndiceNvr].nvr.sn))
                {
                    // Status 0 reads index 171 and status 1 reads 170, so the order is reversed
                    // relative to the codes. Every other status value shares index 172.
                    if (_ram.nvr_cfg[IndiceNvr].nvr.ipcs.ipc[IndiceTelecamera].status == 0)
                    {
                        descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 171, true);
                    }
                    else if (_ram.nvr_cfg[IndiceNvr].nvr.ipcs.ipc[IndiceTelecamera].status == 1)
                    {
                        descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 170, true);
                    }
                    else
                    {
                        descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 172, true);
                    }
                }
            }
            return descrizione;
        }
        /// <summary>
        /// Allocates the PoE port list of each of the first MAX_NUM_NVR entries, with
        /// MAX_NUM_IPC_PER_NVR ports per NVR. The nvr_poe array must already hold at least
        /// MAX_NUM_NVR elements; datiglob is not read.
        /// </summary>
        public static void InizializzaNvrPoe(ref general.t_nvr_collegati_poe[] nvr_poe, globaldef.globaldatatype datiglob)
        {
            for (int il = 0; il < general.MAX_NUM_NVR; il++)
            {
                nvr_poe[il].num = 0;
                nvr_poe[il].porte = new general.t_stato_poe[general.MAX_NUM_IPC_PER_NVR];
                for (int ik = 0; ik < general.MAX_NUM_IPC_PER_NVR; ik++)
                {
                    // Port id 255 is the value this method writes for every port; it is not a
                    // valid position in a MAX_NUM_IPC_PER_NVR-long array unless that constant
                    // exceeds 255.
                    nvr_poe[il].porte[ik].id = 255;
                    nvr_poe[il].porte[ik].isPoE = false;
                    nvr_poe[il].porte[ik].statoPoE = 0;
                }
            }
        } 
        /// <summary>
        /// Builds the default NVR programming. The nvr and nvr_prg_single_event arrays must already
        /// exist with at least MAX_NUM_NVR and MAX_NUM_ZONE_NVR elements, because only their
        /// elements are replaced here.
        /// </summary>
        public static void InizializzaNVRProg(ref general.t_nvr_collegati_prog nvr_prog, globaldef.globaldatatype _DatiGlobali)
        {
            nvr_prog.enabled = 0;
            for (int nid = 0; nid < general.MAX_NUM_NVR; nid++)
            {
                // Each slot is replaced by a new object before its fields are set, so nothing from
                // a previous slot remains. PulisciNvr, by contrast, rewrites an existing slot in
                // place.
                nvr_prog.nvr[nid] = new general.t_nvr_prog();
                nvr_prog.nvr[nid].enabled = 0;
                nvr_prog.nvr[nid].ip = 0xFFFFFFFF;
                nvr_prog.nvr[nid].porta_talmenex = 6004;
                nvr_prog.nvr[nid].porta_http = 38080;
                nvr_prog.nvr[nid].nome = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101, true) + " " + (nid + 1).ToString("00");
                nvr_prog.nvr[nid].sn = "";
                nvr_prog.nvr[nid].secondi_keepalive = 30;
                // The alarm and camera arrays created here are the ones that the Length-bounded
                // loops in PulisciNvr later walk.
                nvr_prog.nvr[nid].alarms_events = new general.nvr_set_send_single_event_t[general.MAX_NUM_ALARM_EVENT_PER_NVR];
                for (int aid = 0; aid < general.MAX_NUM_ALARM_EVENT_PER_NVR; aid++)
                {
                    nvr_prog.nvr[nid].alarms_events[aid].tipo_evento = general.LEGGI_TUTTI;
                    nvr_prog.nvr[nid].alarms_events[aid].valore_evento = 255;
                    nvr_prog.nvr[nid].alarms_events[aid].id_telecamera = 255;
                }
                nvr_prog.nvr[nid].telecamere = new general.t_telecamere_prg[general.MAX_NUM_IPC_PER_NVR];
                for (int aid = 0; aid < general.MAX_NUM_IPC_PER_NVR; aid++)
                {
                    nvr_prog.nvr[nid].telecamere[aid].aree = 1;
                    nvr_prog.nvr[nid].telecamere[aid].flags = 0;
                    nvr_prog.nvr[nid].telecamere[aid].descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (aid + 1).ToString("000");
                    // The two spare bytes are reset only here; PulisciNvr leaves camera spare
                    // arrays as they are.
                    nvr_prog.nvr[nid].telecamere[aid].spare = new byte[2];
                }
            }
            // Smart-event slots get the same values as PulisciEventiSmart, but each slot and its
            // evento are newly created first.
            for (int z = 0; z < general.MAX_NUM_ZONE_NVR; z++)
            {
                nvr_prog.nvr_prg_single_event[z] = new general.nvr_prg_single_event_t();
                nvr_prog.nvr_prg_single_event[z].zona = general.LEGGI_TUTTI;
                nvr_prog.nvr_prg_single_event[z].timer = 50;
                nvr_prog.nvr_prg_single_event[z].nvr = 255;
                nvr_prog.nvr_prg_single_event[z].spare = new byte[7];
                nvr_prog.nvr_prg_single_event[z].evento = new general.nvr_set_send_single_event_t();
                nvr_prog.nvr_prg_single_event[z].evento.tipo_evento = general.LEGGI_TUTTI;
                nvr_prog.nvr_prg_single_event[z].evento.valore_evento = 255;
                nvr_prog.nvr_prg_single_event[z].evento.id_telecamera = 255;
            }
        }
        #endregion
    }
}
