/*
 * Resets and initialises the NVR, video-verification, logic-zone, smart-event, HTTP-out and PoE
 * sections of the global RAM structure, and turns stored codes into localised display text. The
 * Inizializza routines allocate the nested arrays and fill every slot with defaults. The Pulisci
 * routines return a single slot, chosen by index, to those same defaults, so they expect the
 * arrays to exist already. Free slots are marked with LEGGI_TUTTI or 0xFF, and the decoders rely
 * on those markers. nvr_prog holds the programmed NVRs and nvr_cfg holds per-NVR detail such as
 * serial, cameras and smart events; PulisciVideoverifica links the two by serial number. The
 * decoders look up text through StringheFunct.CercaStringa and return an empty string for any code
 * they do not recognise.
 */
using System;
using System.Runtime.InteropServices;
using System.IO.Ports;

using globaldef;

using myLib;

namespace Centrale6
{
    public partial class general
    {
        #region øø FUNZIONI ø

        #region øø Pulisci Nvr singolo ø

        /// <summary>
        /// Funzione che pulisce la struttura NVR nella RAM Globale
        /// </summary>
        /// ****************************************************************************************
        public static void PulisciNvr(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                      int IDNvr)
        {
            //pulisci NVR singolo
            _ram.nvr_prog.nvr[IDNvr].enabled = 0;
            // These defaults match the ones in InizializzaNVRProg, so a cleared NVR looks the same
            // as a freshly initialised one; change both places together when a default changes.
            _ram.nvr_prog.nvr[IDNvr].ip = 0xFFFFFFFF;
            _ram.nvr_prog.nvr[IDNvr].porta_http = 38080;
            _ram.nvr_prog.nvr[IDNvr].porta_talmenex = 6004;
            _ram.nvr_prog.nvr[IDNvr].secondi_keepalive = 30;

            // The name is the localised NVR label, a space and the 1-based index padded to two
            // digits: IDNvr 0 gives "<label> 01" and IDNvr 11 gives "<label> 12".
            _ram.nvr_prog.nvr[IDNvr].nome = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_NVR, true).ToString() + " " + (IDNvr + 1).ToString("00");

            // PulisciVideoverifica finds associations by comparing this serial with nvr_cfg, so
            // calling it before or after this clear changes which configured NVRs it matches.
            _ram.nvr_prog.nvr[IDNvr].sn = "";

            // The loop bounds come from the arrays already in place, so alarms_events and
            // telecamere must have been allocated, for example by InizializzaNVRProg; the camera
            // spare bytes are not touched here.
            for (int i=0; i<_ram.nvr_prog.nvr[IDNvr].alarms_events.Length; i++) {
                _ram.nvr_prog.nvr[IDNvr].alarms_events[i].id_telecamera = 0xFF;
                _ram.nvr_prog.nvr[IDNvr].alarms_events[i].tipo_evento = LEGGI_TUTTI;
                _ram.nvr_prog.nvr[IDNvr].alarms_events[i].valore_evento = 0xFF;
            }

            for (int i=0; i<_ram.nvr_prog.nvr[IDNvr].telecamere.Length; i++)
            {
                _ram.nvr_prog.nvr[IDNvr].telecamere[i].aree = 1;
                _ram.nvr_prog.nvr[IDNvr].telecamere[i].flags = 0;
                // Camera descriptions use a 1-based, three-digit suffix: i 0 gives "<label> 001".
                // DecodificaNvrTelecamera's fallback produces the same text for camera number 1.
                _ram.nvr_prog.nvr[IDNvr].telecamere[i].descrizione = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Camera, true).ToString() + " " + (i + 1).ToString("000");
            }
        }

        #endregion
        #region øø Pulisci memoria zona Logica ø

        /// <summary>
        /// Exactly five events and five activation entries are written by fixed index, so eventi
        /// and attivazione need at least five elements. Activation is set to 1 here, while
        /// InizializzaZoneInAnd writes 0xff.
        /// </summary>
        public static void PulisciZoneInAND(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                             int IDZoneInAND)
        {
            _ram.zone_in_and[IDZoneInAND].eventi[0] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[1] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[2] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[3] = LEGGI_TUTTI;
            _ram.zone_in_and[IDZoneInAND].eventi[4] = LEGGI_TUTTI;

            _ram.zone_in_and[IDZoneInAND].attivazione[0] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[1] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[2] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[3] = 1;
            _ram.zone_in_and[IDZoneInAND].attivazione[4] = 1;

            // tempo returns to 60, the same value InizializzaZoneInAnd uses.
            _ram.zone_in_and[IDZoneInAND].tempo = 60;

        }

        #endregion
        #region øø Pulisci singola Videoverifica ø

        /// <summary>
        /// Clears one video-verification association to the sentinels used by
        /// InizializzaVideoVerifica and PulisciVideoverifica; Id must lie within the videoverifica
        /// array.
        /// </summary>
        public static void PulisciSingolaVideoverifica(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                                        int Id)
        {
            _ram.videoverifica[Id].evento = LEGGI_TUTTI;
            _ram.videoverifica[Id].nvr = 0xFF;
            _ram.videoverifica[Id].telecamera = 0xFF;
            _ram.videoverifica[Id].on_off = 0xFF;
        }

        #endregion
        #region øø Pulisci Videoverifica singolo NVR ø

        /// <summary>
        /// Funzione che pulisce tutte le associazioni Video Verifica di un determinato NVR
        /// </summary>
        /// ****************************************************************************************
        public static void PulisciVideoverifica(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                                 int IDNvr)
        {
            //Verifica se l'NVR è presente nella configurazione confrontando il seriale
            if (_ram.nvr_cfg != null)
            {
                //Pulisco Memoria RAM video verifica
                for (int i = 0; i < _ram.nvr_cfg.Length; i++)
                {
                    // The programmed serial of the NVR at IDNvr is compared with each configured
                    // NVR's serial; the clear below runs only when at least one entry in nvr_cfg
                    // matches.
                    if (_ram.nvr_prog.nvr[IDNvr].sn == _ram.nvr_cfg[i].nvr.sn)
                    {
                        //Cancella TUTTE le associazione delle telecamere relative al singolo NVR
                        for (int j=0; j<MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; j++)
                        {
                            // Associations are matched by NVR index, not by serial, so slots that
                            // belong to other NVRs are left alone. An IDNvr equal to 0xFF would
                            // match every free slot.
                            if (_ram.videoverifica[j].nvr == IDNvr)
                            {
                                _ram.videoverifica[j].evento = LEGGI_TUTTI;
                                _ram.videoverifica[j].nvr = 0xFF;
                                _ram.videoverifica[j].telecamera = 0xFF;
                                _ram.videoverifica[j].on_off = 0xFF;
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region øø Pulisci evento completamente ø

        /// <summary>
        /// Funzione che pulisce totalmete tutte le impostazioni di un evento
        /// </summary>
        /// ****************************************************************************************
        public static void PulisciEventoCompletamente(ref Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente,
                                                        int IDEvento, int TermFisico)
        {

            //Azzera tutte le opzioni
            _ram.evento4[IDEvento].numtel_on.num = 0;
            // Counters, message selectors, codes, outputs and macro fields are zeroed, and each
            // option bit is cleared one at a time through SetBit16.
            _ram.evento4[IDEvento].numtel_off.num = 0;
             
            // Each SetBit16(..., false) call receives the value left by the previous call and
            // returns it with one more e_opt bit cleared, so the clears add up on opzioni.
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.no_vocali, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.begin_send, false);
            _ram.evento4[IDEvento].mess_tipo = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.operatore_a, false);
            _ram.evento4[IDEvento].mess_a = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.operatore_b, false);
            _ram.evento4[IDEvento].mess_b = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.escludi_zone, false);
            // The AND keeps only the bits set in the XOR of the four e1_i Neg masks. Every other
            // bit of ev_data is cleared, and the later mask clears the day bits the same way.
            _ram.evento4[IDEvento].ev_data.data = Convert.ToByte(_ram.evento4[IDEvento].ev_data.data & ((byte)e1_i.NegLimiteGiorno ^ (byte)e1_i.NegMascheraDataDef ^ (byte)e1_i.NegAttivaData ^ (byte)e1_i.NegMascheraData));
            _ram.evento4[IDEvento].event_code_att = 0;
            _ram.evento4[IDEvento].event_code_rip = 0;
            _ram.evento4[IDEvento].scelta_sia = 0;
            _ram.evento4[IDEvento].output_added_on = 0;
            _ram.evento4[IDEvento].output_added_off = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.email, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.solo_terminale, false);
            // Resetting the SMS index together with the email and solo_terminale bits leaves no
            // notification channel selected.
            _ram.evento4[IDEvento].ev_sms.index = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.moltiplica_v, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.operatore_c, false);
            _ram.evento4[IDEvento].uscita_on = 0;
            _ram.evento4[IDEvento].uscita_off = 0;
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.crono, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.reserved, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.nologfile, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.svolgi_da_escludere, false);
            // The dimmer outputs are zeroed alongside uscita_on and uscita_off, so no output or
            // dimmer setting is left over for this event.
            _ram.evento4[IDEvento].uscita_on_dimmer = 0;
            _ram.evento4[IDEvento].uscita_off_dimmer = 0;
            _ram.evento4[IDEvento].macro_type = 0;
            _ram.evento4[IDEvento].macro_param = 0;
            // This is the second mask on ev_data: the XOR of NegGiorno and the three NegDay masks
            // selects which bits survive the AND.
            _ram.evento4[IDEvento].ev_data.data = Convert.ToByte(_ram.evento4[IDEvento].ev_data.data & ((byte)e1_i.NegGiorno ^ (byte)e1_i.NegDay1 ^ (byte)e1_i.NegDay2 ^ (byte)e1_i.NegDay3));
            // After the last three clears, every e_opt bit named in this method is false; any
            // opzioni bit not named here keeps its value.
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.send_copy, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.singlescenario, false);
            _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, (byte)e_opt.disconetti_first, false);

        }

        #endregion
        #region øø Pulisci memoria NVR e video verifica ø

        /// <summary>
        /// Funzione che cancella la memoria ram che tiene traccia delle configurazioni
        /// di un determinato NVR e Video Verifica di un determinato NVR
        /// </summary>
        /// ****************************************************************************************
        public static void PulisciConfigurazioneNVR(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                                    int ID)
        {
            //Pulisci Nvr
            _ram.nvr_cfg[ID].inbridge.fwv = "";
            // nvr_cfg is indexed without the null check that PulisciVideoverifica and
            // DeterminaStatoTelecamera make, so callers must have allocated it and ID must be in
            // range.
            _ram.nvr_cfg[ID].inbridge.fwd = "";            
            
            _ram.nvr_cfg[ID].nvr.name = "";
            _ram.nvr_cfg[ID].nvr.model = "";
            _ram.nvr_cfg[ID].nvr.ts = 0;
            _ram.nvr_cfg[ID].nvr.tz = "";
            // Emptying sn makes DeterminaStatoTelecamera return an empty status for every camera
            // of this slot, because it needs a non-empty serial.
            _ram.nvr_cfg[ID].nvr.sn = "";
            _ram.nvr_cfg[ID].nvr.fw = "";
            _ram.nvr_cfg[ID].nvr.fwd = "";

            //Pulisci allarmi
            _ram.nvr_cfg[ID].nvr.alarm = new general.t_alarm[MAX_NUM_ALARM_EVENT_PER_NVR];
            // A new alarm array replaces the old one, so anything still holding the old array
            // keeps its contents. The loop then gives each desc "" instead of the default from
            // allocation.
            for (int i = 0; i < MAX_NUM_ALARM_EVENT_PER_NVR; i++)
            {
                _ram.nvr_cfg[ID].nvr.alarm[i].desc = "";
                _ram.nvr_cfg[ID].nvr.alarm[i].enable = false;
                _ram.nvr_cfg[ID].nvr.alarm[i].id = 0;
            }

            //Pulisci IPC
            _ram.nvr_cfg[ID].nvr.ipcs.num = 0;
            // num and num_max go to zero even though the ipc array below is filled with
            // MAX_NUM_IPC_PER_NVR placeholder entries.
            _ram.nvr_cfg[ID].nvr.ipcs.num_max = 0;

            // The IPC array is allocated again; each placeholder gets a 1-based id (i 0 gives id
            // 1) and the same "<label> 001" style name used for programmed camera descriptions.
            _ram.nvr_cfg[ID].nvr.ipcs.ipc = new t_t_ipc[MAX_NUM_IPC_PER_NVR];
            for (int i = 0; i < MAX_NUM_IPC_PER_NVR; i++)
            {
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].id = i + 1;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].status = 0;

                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].name = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Camera, true).ToString() + " " + (i+1).ToString("000");
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].model = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].protocol = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].fw = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].sn = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].manufacturer = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].isPoe = false;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].statusPoe = 0;
                // addr is replaced with a new t_addr before its ip, port, mac and url fields are
                // set.
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].addr = new t_addr();
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].addr.ip = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].addr.port = 0;
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].addr.mac = "";
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].addr.url = "";

                // Each camera gets MAX_NUM_EVENTI_SMART_TOTALI smart slots with id 0.
                // DecodificaEventoSmartNVR maps id 0 to the daylight/night entry, so a cleared
                // slot decodes to that text, not to "".
                _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].smart = new t_smart[MAX_NUM_EVENTI_SMART_TOTALI];
                for (int j = 0; j < MAX_NUM_EVENTI_SMART_TOTALI; j++)
                {
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].smart[j].id = 0x0000;
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].smart[j].desc = "";
                    _ram.nvr_cfg[ID].nvr.ipcs.ipc[i].smart[j].enable = false;
                }
            }
        }

        #endregion


        #region øø Varie ø

        /// ******************************************
        /// Determina quali eventi supportano i filtri
        /// ******************************************
        public static void DeterminaEventiFiltrati(byte filtro, ref Int16 _LBound1, ref Int16 _UBound1)
        {
            // Only filtro 56 changes the bounds; any other value leaves both arguments as they
            // were.
            switch (filtro)
            {
                //Aggiunge l'intervallo di memoria delle Zone In And
                case 56: //User
                    // The lower bound moves up by MAX_NUM_ZONE minus MAX_NUM_ZONE_IN_AND. With
                    // MAX_NUM_ZONE 100 and MAX_NUM_ZONE_IN_AND 10, a lower bound of 0 becomes 90.
                    // Convert.ToInt16 throws if the difference is outside the Int16 range.
                    _LBound1 = (Int16)(_LBound1 + Convert.ToInt16(general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                    // The upper bound shrinks only when it equals exactly MAX_NUM_ZONE plus
                    // MAX_NUM_ZONE_DOUBLING, and it then becomes MAX_NUM_ZONE_DOUBLING; any other
                    // upper bound is kept.
                    if (_UBound1 == general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)
                        _UBound1 = (Int16)(_UBound1 - Convert.ToInt16(general.MAX_NUM_ZONE));
                    break;
            }
        }

        /// ******************************************
        /// Determina le condizioni per saltare un evento durante il disegno della grafica.
        /// ******************************************
        public static bool DeterminaSaltoEvento(int i, string sWhere)
        {
            // Returns true only for sWhere exactly "Z" (case-sensitive) and i between MAX_NUM_ZONE
            // - MAX_NUM_ZONE_IN_AND and MAX_NUM_ZONE, both ends included. With 100 and 10, i 90
            // through 100 is skipped and i 89 is drawn.
            bool Result = false;

            //Salta le zone logiche
            if (i >= general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND && i <= general.MAX_NUM_ZONE && sWhere == "Z")
                Result = true;

            return Result;
        }

        /// ******************************************
        /// Inizializza la ram tutte le zone logiche
        /// ******************************************
        public static void InizializzaZoneInAnd(ref general.t_prg_zone_in_and[] zone_in_and)
        {
            //Inizializza la RAM per le Zone In And
                for (byte i = 0; i < general.MAX_NUM_ZONE_IN_AND; i++)
                {
                    // The byte counter reaches MAX_NUM_ZONE_IN_AND only while that value is 255 or
                    // less. eventi and attivazione must already be allocated, because their
                    // lengths come from the existing arrays.
                    for (int j = 0; j < zone_in_and[i].eventi.Length; j++)
                        zone_in_and[i].eventi[j] = LEGGI_TUTTI;

                    // Activation entries are set to 0xff here, while PulisciZoneInAND sets them to
                    // 1.
                    for (int j = 0; j < zone_in_and[i].attivazione.Length; j++)
                        zone_in_and[i].attivazione[j] = 0xff;

                    zone_in_and[i].tempo = 60;
                }
        }

        ///**************************************************
        /// <summary>
        /// Funzione che Azzera un evento SMART NVR
        /// </summary>
        /// <param name="IDSmartEvent"></param>
        /// **************************************************
        ///
        public static void PulisciEventiSmart(ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali,
                                              int IDSmartEvent)
        {
            #region Inizializzazione variabili locali e globali
            // The defaults match the smart-event loop in InizializzaNVRProg. spare is replaced
            // with seven zero bytes instead of being cleared in place.
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].zona = LEGGI_TUTTI;
            // The timer default of 50 and the 0xFF markers for NVR, event value and camera are the
            // same values InizializzaNVRProg writes.
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].timer = 50;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].nvr = 0xff;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].spare = new byte[7];

            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.tipo_evento = LEGGI_TUTTI;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.valore_evento = 0xFF;
            _ram.nvr_prog.nvr_prg_single_event[IDSmartEvent].evento.id_telecamera = 0xFF;

            #endregion

        }

        /// ******************************************
        /// Inizializza la ram per tutti i comandi http out
        /// ******************************************
        public static void InizializzaComandiHttpOut(ref general.t_prg_http_out[] comandi_http_out, globaldatatype datiglob)
        {
            //Inizializza la RAM per i comandi http out
                for (byte i = 0; i < general.MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {

                    // The description is the localised HTTP command label, a space and i+1 without
                    // padding: i 0 gives "<label> 1". The resulting char array is as long as the
                    // text, not MAX_NUM_SIZE_DESCR_HTTP_OUT. The byte counter requires
                    // MAX_NUM_STRINGHE_HTTP_OUT to stay at 255 or less.
                    for (int j = 0; j < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; j++)
                        comandi_http_out[i].descrizione = (StringheFunct.CercaStringa(30191, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30191.HTTP_Command, true) + " " + (i + 1).ToString()).ToString().ToCharArray();

                    // eventi must already hold at least MAX_NUM_EVENTS_HTTP_OUT elements; it is
                    // filled in place and not allocated here.
                    for (int j = 0; j < general.MAX_NUM_EVENTS_HTTP_OUT; j++)
                        comandi_http_out[i].eventi[j] = LEGGI_TUTTI;

                    // Default timeout, communication type and authentication values for every
                    // command slot.
                    comandi_http_out[i].timeout = 1000;
                    comandi_http_out[i].comm_type = 0;
                    comandi_http_out[i].auth = 0;

                }
        }

        /// <summary>
        /// Funzione che decodifica il nome dell'evento smart dell'NVR
        /// </summary>
        /// ****************************************************************************************
        public static string DecodificaEventoSmartNVR(int ID, globaldatatype datiglob)
        {
            string str = "";

            // Smart-event ids are not contiguous, so each known code has its own case: 0x0065
            // gives the crossline text, while an unlisted code such as 0x0008 falls through to "".
            switch (ID)
            {
                #region Eventi Smart
                // Id 0 is also the value PulisciConfigurazioneNVR stores in cleared smart slots,
                // so those slots still decode to this name.
                case 0:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_daylight_night, true);
                    break;
                case 0x0007:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_pir, true);
                    break;
                case 0x0009:
                    // 0x0009 and 0xEA61 (radar) are the two ALPR codes that
                    // VerificaSupportoEventoSmart limits to specific camera models.
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_alpr, true);
                    break;
                case 0x0064:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_cover, true);
                    break;
                case 0x0065:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_crossline, true);
                    break;
                case 0x0066:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_intrusion, true);
                    break;
                case 0x0067:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_loiter, true);
                    break;
                case 0x0068:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_lose_focus, true);
                    break;
                case 0x0069:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_speed, true);
                    break;
                case 0x006B:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_face_detect, true);
                    break;
                case 0x006E:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_upper_edge, true);
                    break;
                case 0x0075:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_scene_change_detect, true);
                    break;
                case 0x0076:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_abnormal_sound_detect, true);
                    break;
                case 0x00C8:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_ATM, true);
                    break;
                case 0x00CA:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_heads_count, true);
                    break;
                case 0x00CB:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_firework, true);
                    break;
                case 0x00CC:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_abandoned_object, true);
                    break;
                case 0x00CD:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_under_exposed, true);
                    break;
                case 0x02BC:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_face_match, true);
                    break;
                case 0xEA61:
                    str = StringheFunct.CercaStringa(30194, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30194.event_command_radar_alpr, true);
                    break;
                #endregion

                // Any unknown id returns an empty string, never null, so callers can concatenate
                // the result directly.
                default:
                    str = "";
                    break;
            }

            return (str);
        }

        #endregion
        #region Verifica il supporto di un determinato evento smart

        /// <summary>
        /// Verifica il supporto sulla telecamera sella Nvr dell'evento smart impostato
        /// </summary>
        /// <param name="ram"></param>
        /// <param name="nvr"></param>
        /// <param name="telecamera"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        /// ****************************************************************************************
        public static bool VerificaSupportoEventoSmart(ref Tag_RAM_Globale ram, int nvr, int telecamera, int index)
        {
            // Every smart id other than the two ALPR codes is accepted without looking at the
            // camera.
            bool result = true;

            // nvr, telecamera and index are used as zero-based array indices with no bounds or
            // null checks, so nvr_cfg and the nested arrays must already be populated.
            if (ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].id == 0x0009 ||
                ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].id == 0xEA61)
            {

                // The model must equal one of the two listed strings exactly, with no trimming or
                // case folding. Any other model, including an empty one, fails the check.
                if (ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].model != "CB40V2812LPR" && ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].model != "CB40V832LPR")
                {
                    // Through ref, the unsupported smart entry is disabled in the caller's RAM as
                    // well as reported as false, so a call can change state.
                    ram.nvr_cfg[nvr].nvr.ipcs.ipc[telecamera].smart[index].enable = false;
                    result = false;
                }
            }

            return result;
        }

        #endregion
        #region øø Decodifica nome NVR e Telecamera contenuto nella configurazione progetto RAM øø

        /// <summary>
        /// Decodifica il nome dell NVR o della Telecamera dalla memoria RAM della programmazione
        /// </summary>
        /// ****************************************************************************************
        public static string DecodificaNvrTelecamera(general.Tag_RAM_Globale _ram, globaldatatype datiglob, int IndiceNvr, int IndiceTelecamera, byte TipoCodifica)
        {
            string output = "";

            // A TipoCodifica matching neither case returns an empty string.
            switch (TipoCodifica)
            {
                case (byte)Decodifiche_Nvr_Telecamera.Decodifica_Nvr:
                    try
                    {
                        // An empty stored name falls back to "<label> NN". A null name or an
                        // out-of-range IndiceNvr throws inside the try, and the catch yields the
                        // same fallback: IndiceNvr 2 gives "<label> 03".
                        if (_ram.nvr_prog.nvr[IndiceNvr].nome != "")
                            output = _ram.nvr_prog.nvr[IndiceNvr].nome.Trim();
                        else
                            output = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_NVR, true).ToString() + " " + (IndiceNvr + 1).ToString("00");
                    }
                    catch
                    {
                        output = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_NVR, true).ToString() + " " + (IndiceNvr + 1).ToString("00");
                    }
                    break;

                case (byte)Decodifiche_Nvr_Telecamera.Decodifica_Telecamera:
                    try
                    {
                        // IndiceTelecamera is 1-based here: 1 reads telecamere[0]. A value of 0,
                        // or one past the end, throws and falls back.
                        output = _ram.nvr_prog.nvr[IndiceNvr].telecamere[IndiceTelecamera - 1].descrizione.Trim();
                    }
                    catch
                    {
                        // The fallback uses IndiceTelecamera without adding 1, so camera 5 becomes
                        // "<label> 005", the same as the default description PulisciNvr gives
                        // telecamere[4].
                        output = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Camera, true).ToString() + " " + (IndiceTelecamera).ToString("000");
                    }
                    break;
            }

            return output;
        }

        #endregion
        #region Inizializza VideoVerifica per gli eventi

        /// ****************************************************************************************
        /// cprg_rw_blocco23
        /// ****************************************************************************************
        /// <summary>
        /// Inizializza la tabella globale per la Video Verifica
        /// </summary>
        /// <param name="videoverifica"></param>
        /// ****************************************************************************************
        public static void InizializzaVideoVerifica(ref general.video_trigger_t[] videoverifica)
        {
            //Elimina tutti gli eventi memorizzati, messi solo a scopo di visualizzazione
            for (int i = 0; i < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // These are the same sentinels PulisciSingolaVideoverifica writes. The array must
                // hold at least MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA elements.
                videoverifica[i].evento = LEGGI_TUTTI;
                videoverifica[i].telecamera = 0xFF;
                videoverifica[i].nvr = 0xFF;
                videoverifica[i].on_off = 0xFF;
            }
        }

        #endregion


        #region øø Decodifica Guasti øø
        
        /// **************************************************
        /// <summary>
        /// Funzione di decodifica guasti del sistema
        /// </summary>
        /// <param name="Tipo"></param>
        /// <param name="Guasto"></param>
        /// <returns></returns>
        /// **************************************************
        public static string DecodificaGuasti(globaldatatype datiglob, UInt16 Tipo, int Guasto)
        {
            string output = "";


            // Tipo selects the fault family: 30, 31, 32 or 33. Any other Tipo, or a Guasto with no
            // matching case, returns an empty string.
            if (Tipo == 30) // nvr
            {
                // Each case compares Guasto with a Guasti_NVR value cast to byte, so a Guasto
                // outside 0 to 255 can never match.
                switch (Guasto)
                {
                    case (byte)Guasti_NVR.Guasto_ConnectionFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.IP_Connection_Error, true); break;
                    case (byte)Guasti_NVR.Guasto_NumImgFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Update_Image_error_num, true); break;
                    case (byte)Guasti_NVR.Guasto_SizeImageFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Updatelimagieerorsize, true); break;
                    case (byte)Guasti_NVR.Guasto_AuthenticationFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Authenticationfailed1, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCConfFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Errorconfigurationip, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCDoOutFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Activetionoutputanerror, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCSetSystemBusy: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.Systemstatebusy, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCSetParRejected: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.ParametersSettingRejected1, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCSetParTimeout: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.ParametersSettingTimeout, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCSetGenericFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.ParameterSettingUnableProceed, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCPoeCommLost: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.CommunicationWithPoe, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCPoeReboot: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.PoeReboot, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCUpgradeFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.FailureIpc, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCFWchanged: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.FirmwareIpc, true); break;
                    case (byte)Guasti_NVR.Guasto_IPCConnectionFail: output = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30190.IpcConnection, true); break;
                }
            }
            else if (Tipo == 31) // alimentatore
            {
                // Power-supply faults are coded 0, 1 and 2; any other code leaves the output
                // empty.
                switch (Guasto)
                {
                    case 0: output = StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30193.InimPowerpowerfactoryrunning, true); break;
                    case 1: output = StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30193.InimPowerbatterydischarged, true); break;
                    case 2: output = StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30193.InimPowerbriefexclusionchanges, true); break;
                }
            }
            else if (Tipo == 32) // Alr flash 
            {
                switch (Guasto)
                {
                    // Tipo 32 and Tipo 33 each recognise only code 0.
                    case 0: output = StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30193.Memoryalarmlogreceptorflash, true); break;
                }
            }
            else if (Tipo == 33)
            {
                switch (Guasto)
                {
                    case 0: output = StringheFunct.CercaStringa(30193, datiglob.StringheGlobali, (byte)Lingugi_Stringhe30193.Thereisanongoingoperation, true); break;
                }
            }


            return output;
        }

        #endregion


        /// **************************************************
        /// <summary>
        /// Determina lo stato di una telecamera
        /// </summary>
        /// <param name="IndiceNvr"></param>
        /// <param name="IndiceTelecamera"></param>
        /// <returns></returns>
        /// **************************************************
        public static string DeterminaStatoTelecamera(ref general.Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, globaldatatype _DatiGlobali, 
                                                      int IndiceNvr, int IndiceTelecamera)
        {
            string output = "";


            // The result stays empty when nvr_cfg is null or the NVR's serial is null or empty.
            // IndiceNvr and IndiceTelecamera are zero-based and are not range-checked.
            if (_ram.nvr_cfg != null)
            {
                {
                    if (!string.IsNullOrEmpty(_ram.nvr_cfg[IndiceNvr].nvr.sn))
                    {
                        // Status 0 gives the "not connected" text and 1 gives "connected"; any
                        // other value, for example 2, gives "unknown".
                        if (_ram.nvr_cfg[IndiceNvr].nvr.ipcs.ipc[IndiceTelecamera].status == 0) // Not Connected
                            output = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Not_Connected, true).ToString();
                        else if (_ram.nvr_cfg[IndiceNvr].nvr.ipcs.ipc[IndiceTelecamera].status == 1) // Connected
                            output = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Connected, true).ToString();
                        else // Unknown
                            output = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Unknown, true).ToString();
                    }
                }
            }


            return output;
        }
        #region Inizializza la ram che tiene traccia dello stato di connessione POE delle telecamere installate collegate negli NVR

        /// **************************************************
        /// <summary>
        /// Inizializza la ram che tiene traccia dello stato
        /// di connessione delle telecamere POE
        /// </summary>
        /// <param name="nvr_poe"></param>
        /// **************************************************
        ///
        public static void InizializzaNvrPoe(ref general.t_nvr_collegati_poe[] nvr_poe, globaldatatype datiglob)
        {
            // nvr_poe must hold at least MAX_NUM_NVR elements. Each entry gets a fresh ports array
            // with id 0xFF marking an unassigned port and num reset to 0.
            for (int i=0; i<MAX_NUM_NVR; i++)
            {
                nvr_poe[i].num = 0;
                nvr_poe[i].porte = new general.t_stato_poe[MAX_NUM_IPC_PER_NVR];
                for (int j=0; j<MAX_NUM_IPC_PER_NVR; j++ )
                {
                    nvr_poe[i].porte[j].id = 0xFF;
                    nvr_poe[i].porte[j].isPoE = false;
                    nvr_poe[i].porte[j].statoPoE = 0;
                }
            }
        }

        #endregion
        #region Inizializza la RAM globale delle connessioni NVR

        /// **************************************************
        /// <summary>
        /// Inizializza la ram che tiene traccia delle connessioni NVR
        /// </summary>
        /// <param name="nvr_prog"></param>
        /// **************************************************
        ///
        public static void InizializzaNVRProg(ref general.t_nvr_collegati_prog nvr_prog, globaldatatype _DatiGlobali)
        {
            // Clears the global enabled flag first; each NVR entry below is also created disabled.
            nvr_prog.enabled = 0;


            for (int i=0; i<MAX_NUM_NVR; i++)
            {
                // The nvr array must already exist with MAX_NUM_NVR slots. Each slot is replaced
                // with a new t_nvr_prog and then filled with the defaults that PulisciNvr restores
                // later.
                nvr_prog.nvr[i] = new general.t_nvr_prog();
                nvr_prog.nvr[i].enabled = 0;
                nvr_prog.nvr[i].ip = 0xFFFFFFFF;
                nvr_prog.nvr[i].porta_talmenex = 6004;
                nvr_prog.nvr[i].porta_http = 38080;
                nvr_prog.nvr[i].nome = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_NVR, true).ToString() + " " + (i + 1).ToString("00");
                nvr_prog.nvr[i].sn = "";
                nvr_prog.nvr[i].secondi_keepalive = 30;

                // The alarm and camera arrays are allocated here at their maximum sizes;
                // PulisciNvr later reads their lengths and assumes they exist.
                nvr_prog.nvr[i].alarms_events = new general.nvr_set_send_single_event_t[MAX_NUM_ALARM_EVENT_PER_NVR];
                for (int j=0; j<MAX_NUM_ALARM_EVENT_PER_NVR; j++)
	            {
                    nvr_prog.nvr[i].alarms_events[j].tipo_evento = LEGGI_TUTTI;
                    nvr_prog.nvr[i].alarms_events[j].valore_evento = 0xFF;
                    nvr_prog.nvr[i].alarms_events[j].id_telecamera = 0xFF;
	            }

                nvr_prog.nvr[i].telecamere = new general.t_telecamere_prg[MAX_NUM_IPC_PER_NVR];
                for (int j = 0; j < MAX_NUM_IPC_PER_NVR; j++)
                {
                    nvr_prog.nvr[i].telecamere[j].aree = 1;
                    nvr_prog.nvr[i].telecamere[j].flags = 0;
                    nvr_prog.nvr[i].telecamere[j].descrizione = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, (byte)Lingugi_Stringhe1.Inim_Camera, true).ToString() + " " + (j + 1).ToString("000");
                    // Camera spare bytes are allocated here as two zero bytes; PulisciNvr leaves
                    // them untouched afterwards.
                    nvr_prog.nvr[i].telecamere[j].spare = new byte[2];
                }
            }

            
            // nvr_prg_single_event must already hold MAX_NUM_ZONE_NVR slots. Each gets the
            // defaults that PulisciEventiSmart restores for one slot.
            for (int i=0; i<MAX_NUM_ZONE_NVR; i++)
            {
                nvr_prog.nvr_prg_single_event[i] = new nvr_prg_single_event_t();
                nvr_prog.nvr_prg_single_event[i].zona = LEGGI_TUTTI;
                nvr_prog.nvr_prg_single_event[i].timer = 50;
                nvr_prog.nvr_prg_single_event[i].nvr = 0xFF;
                nvr_prog.nvr_prg_single_event[i].spare = new byte[7];

                // The nested evento is created again before its three fields are set to the
                // free-slot markers.
                nvr_prog.nvr_prg_single_event[i].evento = new general.nvr_set_send_single_event_t();
                nvr_prog.nvr_prg_single_event[i].evento.tipo_evento = LEGGI_TUTTI;
                nvr_prog.nvr_prg_single_event[i].evento.valore_evento = 0xFF;
                nvr_prog.nvr_prg_single_event[i].evento.id_telecamera = 0xFF;
            }

        }

        #endregion
        #endregion
    }
}
