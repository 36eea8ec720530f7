/*
 * Fills a new Tag_RAM_Globale with starting values in a fixed order. InizializzaVariabili runs
 * first. The tables are then allocated and filled using the sizes it leaves behind, and last, skin
 * images and voice messages are read from disk. The skin images pass through GraficaAlien: the
 * loading block fills it and the keypad loop later copies from it, so these two steps must stay in
 * that order. Voice messages take a similar path, where a language-specific file fills
 * MessaggiVocali.buffmsg and the last loop reads each record's encoding type from that buffer.
 * Read errors are either shown in a message box or dropped, and construction carries on in both
 * cases.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using globaldef;
using static myLib.general;
using static myLib.StringheFunct;

namespace Centrale6
{
    public partial class general
    {
        public partial class Tag_RAM_Globale
        {
            /// <summary>
            /// Builds the default in-memory image of the panel for the given panel type and
            /// firmware, then loads keypad skin images and the voice message buffer from disk.
            /// Firmware is compared with FirmwareMaggioreDi in several places, so the defaults
            /// depend on the firmware string passed in.
            /// </summary>
            public Tag_RAM_Globale(byte TipoCentrale, globaldatatype DatiGlobali, string Firmware)
            {
                // A new settings object is created on each construction. In this constructor only
                // its Brand value is read, and only to pick the base folder of the skin images
                // further down.
                Personal.personalSettings ps = new Personal.personalSettings();
                // path_base holds the brand folder, and path_skin is rebuilt from it for each of
                // the six skin folders. Both are reset to empty just before the loading block, so
                // a failure there still leaves them as strings rather than null.
                string path_skin;
                string path_base;
                // WriteOnPanel is assigned only here in this constructor, so each freshly built
                // image starts with it false and nothing below changes it.
                WriteOnPanel = false;
                // Runs before any table is allocated. The MAX_NUM_* sizes used below are read
                // after this call.
                InizializzaVariabili(TipoCentrale, Firmware);

                // A new T_Centrale is made on each construction, so no settings carry over from an
                // earlier image. It must exist before the field writes and sub-array allocations
                // that follow, all of which go through Centrale.
                Centrale = new T_Centrale();
                // The options table is sized by SIZE_DATAMESS, the same constant that sets the
                // stride of each voice message record further down.
                Centrale.options = new T_eep_option[SIZE_DATAMESS];
                // Opzioni starts with its bits clear. The three delays and the two SIA IP test
                // periods below also start at zero, so none of those timings is active in the
                // default image.
                Centrale.Opzioni = 0x0000;
                Centrale.ritardo_rete_OFF = 0;
                Centrale.ritardo_batt_bassa = 0;
                Centrale.ritardo_tel_OFF = 0;
                Centrale.PeriodoTestSiaIP_1 = 0;
                Centrale.PeriodoTestSiaIP_2 = 0;
                Centrale.ibus_baudrate = 1;
                // Each timestamp reads the PC clock separately, so the two can differ by a few
                // ticks. The four periodic event slots below also call DateTime.Now one by one.
                Centrale.DataOra = DateTime.Now;
                Centrale.DataOraEP = DateTime.Now;
                // Exactly four periodic event slots. They match the four entries of
                // t_ev_periodico_4.
                Centrale.DataOraEP_4 = new T_EventiPeriodici[4];
                // The slots are written by index without creating a new element, so each write
                // lands in the element the array allocation produced. Each slot gets the current
                // time, a continuous flag of 0 and a minute count of 0.
                Centrale.DataOraEP_4[0].DataOraEP_4 = DateTime.Now;
                Centrale.DataOraEP_4[0].ev_per_continuo = 0;
                Centrale.DataOraEP_4[0].ev_per_in_min = 0;
                Centrale.DataOraEP_4[1].DataOraEP_4 = DateTime.Now;
                Centrale.DataOraEP_4[1].ev_per_continuo = 0;
                Centrale.DataOraEP_4[1].ev_per_in_min = 0;
                Centrale.DataOraEP_4[2].DataOraEP_4 = DateTime.Now;
                Centrale.DataOraEP_4[2].ev_per_continuo = 0;
                Centrale.DataOraEP_4[2].ev_per_in_min = 0;
                Centrale.DataOraEP_4[3].DataOraEP_4 = DateTime.Now;
                Centrale.DataOraEP_4[3].ev_per_continuo = 0;
                Centrale.DataOraEP_4[3].ev_per_in_min = 0;

                // TestConnessioneIP gets a new instance with no fields set, so it keeps the
                // defaults of its type. ConnessioneIP is then filled field by field.
                Centrale.TestConnessioneIP = new T_TestConnessioneIP();
                Centrale.ConnessioneIP = new T_net_address_t();
                // dhcp is set to 1. The fixed address fields below are filled as well, so they
                // hold values whatever the dhcp flag is later changed to.
                Centrale.ConnessioneIP.dhcp = 1;
                // com_port 6004 is the same number later given to each NVR entry as
                // porta_talmenex. ssl_port 443 and web_port 80 are the usual HTTPS and HTTP port
                // numbers.
                Centrale.ConnessioneIP.com_port = 6004;
                Centrale.ConnessioneIP.ssl_port = 443;
                Centrale.ConnessioneIP.web_port = 80;
                // These IPv4 settings are stored as packed 32-bit unsigned values, unlike the
                // SmartLan and KNX addresses below, which are dotted strings. gateway and dns hold
                // the same value.
                Centrale.ConnessioneIP.IPAddress = 3232235874u;
                Centrale.ConnessioneIP.Subnet_mask = 4294967040u;
                Centrale.ConnessioneIP.gateway = 3232235777u;
                Centrale.ConnessioneIP.dns = 3232235777u;
                Centrale.ConnessioneIP.Password = "pass";

                // Each of the five service sub-objects is created here with none of its fields
                // set, so all five keep the defaults of their types.
                Centrale.ServiziIP = new T_net_services_t();
                Centrale.ServiziIP.ddns = new net_service_ddns_t();
                Centrale.ServiziIP.ntp = new net_service_ntp_t();
                Centrale.ServiziIP.upnp = new net_service_upnp_t();
                Centrale.ServiziIP.cloud = new net_service_cloud_t();
                Centrale.ServiziIP.modbus = new net_service_modbus_t();

                // The single periodic event value and the four-entry array are both zeroed. The
                // four entries line up with the four DataOraEP_4 slots set above.
                Centrale.t_ev_periodico = 0;
                Centrale.t_ev_periodico_4 = new ushort[4];
                Centrale.t_ev_periodico_4[0] = 0;
                Centrale.t_ev_periodico_4[1] = 0;
                Centrale.t_ev_periodico_4[2] = 0;
                Centrale.t_ev_periodico_4[3] = 0;
                Centrale.t_superv_viaradio = 12;
                Centrale.t_mess_locale = 1;
                Centrale.TelSquilli = 1;							// numero di squilli
                Centrale.TelRipetizione = 1;					    // numero di ripetizioni
                Centrale.TelTentativi = 1;					        // numero di tentativi
                // VolumeTelefono takes the value of SIZE_DATAMESS. Changing that constant
                // therefore also changes this default, together with the options table size, the
                // counter table size and the voice message record stride.
                Centrale.VolumeTelefono = SIZE_DATAMESS;		    // volume ascolto
                // 0x19 is hex for 25 and 0x32 is hex for 50. The same 0x32 is used again for
                // Modem.SensSquillo below.
                Centrale.VolumeINTelefono = 0x19;				    // volume ascolto
                Centrale.SensSquilli = 0x32;						// sensibilità squilli telefonici
                Centrale.CodiceInstallatore = "9999";		    // codice installatore
                Centrale.Wirelessmsg = false;    			    // messaggi di supervisione ai sensori RF
                Centrale.Descrizione = "";                      // descrizione centrale
                Centrale.ModalitaCloud = 0;						// modalità cloud (proxy o diretto)
                // Firmware above 3.1 gets value 0x03, with voice and history enabled. Older
                // firmware gets 0x01, with voice only.
                if (FirmwareMaggioreDi(Firmware, "3.1"))     // opzioni cloud (voce/storico/mail)
                    Centrale.OpzioniCloud = 0x03;               // di default voce e storico abilitati su Ivy-B
                else
                    Centrale.OpzioniCloud = 0x01;               // di default voce abilitata su Ivy
                // In the default user menu, stopping sirens, disarming and stopping calls are
                // turned on, while clearing memories is turned off.
                Centrale.Menu_Utente = new T_Menu_Utente();
                Centrale.Menu_Utente.opt_all_stop_sirene = 1;
                Centrale.Menu_Utente.opt_all_disinserimento = 1;
                Centrale.Menu_Utente.opt_all_stop_telefonate = 1;
                Centrale.Menu_Utente.opt_all_cancella_memorie = 0;
                // The events port and the management port are consecutive numbers, 505 and 506.
                Centrale.EventsCloudPort = 505;
                Centrale.ManagementCloudPort = 506;

                // The modem starts with no phone number and no serial port name. It has 2 rings, 5
                // attempts, a packet length of 64 and the same 0x32 ring sensitivity as
                // Centrale.SensSquilli.
                Modem = new T_Modem();
                Modem.NTel = "";
                Modem.n_squilli = 2;
                Modem.Opzioni = 5122;
                Modem.Richiamata = 0;
                Modem.SerialPort = "";
                Modem.PktLen = 64;
                Modem.SensSquillo = 0x32;
                Modem.Revision = "";
                Modem.Tentativi = 5;
                Modem.TipoModem = 0;

                // SmartLan keeps most network settings as text. Ports such as WebServerPort and
                // SSLPort, timeouts, and flags such as MailSTARTTLS are strings like "80" or
                // "off", while Port, Protocollo and DynDNSType are numbers.
                SmartLan = new T_SmartLan();
                // The address book has a fixed 20 entries. The loop below gives them IDs from 1 to
                // 20.
                SmartLan.AddressBook = new T_AddressBook[20];
                // Both e-mail tables are sized by MAX_NUM_EVENTI, which is only valid after
                // InizializzaVariabili. They must exist before the per-event loop further down
                // writes each entry.
                SmartLan.EMailA = new T_SmartLan_Email[MAX_NUM_EVENTI];
                SmartLan.EMailR = new T_SmartLan_Email[MAX_NUM_EVENTI];
                SmartLan.Mac = "";
                SmartLan.BootProto = "";
                SmartLan.Protocollo = 0;
                SmartLan.Media = "";
                SmartLan.IP = "";
                SmartLan.Netmask = "";
                SmartLan.Broadcast = "";
                SmartLan.Gateway = "";
                SmartLan.DNS = "";
                SmartLan.Server = "";
                SmartLan.From = "";
                // Port is numeric and set to 5004, unlike the web, SSL and mail ports below, which
                // are stored as strings.
                SmartLan.Port = 5004;
                SmartLan.NomeUtente = "";
                SmartLan.Password = "";
                SmartLan.ObjectEmailMessage = "";
                SmartLan.DynDNSType = 0;
                SmartLan.DynDNSDomainName = "";
                SmartLan.DynDNSUsername = "";
                SmartLan.DynDNSPassword = "";
                SmartLan.DynDNSRefresh = "";
                SmartLan.WebServerPort = "80";
                SmartLan.SSLPort = "443";
                SmartLan.Timeout = "10";
                SmartLan.MailSTARTTLS = "off";
                // bSchedaLetta starts false here and also in Servizi below, so both start marked
                // as not yet read.
                SmartLan.bSchedaLetta = false;
                // This sets Radiointerface on the outer object, not a SmartLan field, even though
                // it sits among the SmartLan defaults.
                Radiointerface = 0xFF;
                // The mail server defaults use port "25", the usual SMTP port, with authentication
                // and TLS/SSL both "off" and a timeout of "60". Like the other SmartLan values,
                // all of these are stored as text.
                SmartLan.MailServerAddress = "";
                SmartLan.MailServerNomeUtente = "";
                SmartLan.MailServerPassword = "";
                SmartLan.MailServerPort = "25";
                SmartLan.MailSender = "";
                SmartLan.MailChkAuth = "off";
                SmartLan.MailTLSSSL = "off";
                SmartLan.MailTimeout = "60";

                // IDs are 1-based, so entry i has ID i+1.
                for (short i = 0; i < 20; i++)
                {
                    // The cast is needed because i + 1 is computed as an int and ID is a short.
                    // The values 1 to 20 fit easily.
                    SmartLan.AddressBook[i].ID = (short)(i + 1);
                    SmartLan.AddressBook[i].EMail = "";
                    SmartLan.AddressBook[i].Nome = "";
                }

                SmartLan.ServerNTP = "";
                SmartLan.TimeNTP = "";

                // UPnP and Modbus start disabled, with Modbus code 0. 502 is the usual Modbus TCP
                // port number.
                SmartLan.AbilitazioneUPNP = false;
                SmartLan.EnabledModbus = false;
                SmartLan.PortModbus = 502;
                SmartLan.CodeModbus = 0;

                // KNX starts disabled, and the gateway and group addresses are dotted strings.
                // 3671 is the usual KNXnet/IP port. polling is 1000 and hb is 30000, thirty times
                // larger; their units are not set here.
                SmartLan.KNX = new T_KONNEX();
                SmartLan.KNX.Enabled = false;
                SmartLan.KNX.gw_ip = "1.1.1.1";
                SmartLan.KNX.gw_port = 3671;
                SmartLan.KNX.gw_knx = "0.0.0";
                SmartLan.KNX.gw_indirizzoSync = "0.0.0.0";
                SmartLan.KNX.code = 0;
                SmartLan.KNX.polling = 1000;
                SmartLan.KNX.hb = 30000;

                // The API key starts disabled and empty with code 0, while isHttps and
                // isDisabilitatoDisarmo both start true.
                SmartLan.ApiKey = new T_APIKEY();
                SmartLan.ApiKey.Enabled = false;
                SmartLan.ApiKey.ApiKey = "";
                SmartLan.ApiKey.CodeApiKey = 0;
                SmartLan.ApiKey.isHttps = true;
                SmartLan.ApiKey.isDisabilitatoDisarmo = true;

                // "HTTPS" nella SmartLAN
                SmartLan.HTTPS = false;

                // Servizi carries its own WebAPI settings, separate from SmartLan.ApiKey. Its web
                // server port is "8080" where SmartLan uses "80", and its MAC and IP
                // authentication flags start false.
                Servizi = new T_Servizi();
                Servizi.bSchedaLetta = false;
                Servizi.WebAPI = new T_WebApi_Config();
                Servizi.WebAPI.Enabled = false;
                Servizi.WebAPI.ApiKey = "";
                Servizi.WebAPI.isDisabilitatoDisarmo = true;
                Servizi.WebAPI.isMacAuth = false;
                Servizi.WebAPI.isIPAuth = false;
                Servizi.WebAPI.CodeApiKey = 0;
                Servizi.WebAPI.WebServerPort = "8080";

                //stato iniziale expander wireless
                exp_wireless.abilitati = new byte[MAX_NUM_STRUCT_EXPANDER];

                // exp_wireless.abilitati above and the five device sets here each use
                // MAX_NUM_STRUCT_EXPANDER bytes. Each set gets its own array, so marking an
                // expander in one set leaves the others unchanged. All of them start at zero.
                DevPresenti = new t_dev_presenti();
                DevPresenti.Expander  = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevScomparsi = new t_dev_presenti();
                DevScomparsi.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevSabotati = new t_dev_presenti();
                DevSabotati.Expander  = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevClonati = new t_dev_presenti();
                DevClonati.Expander   = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevAttivati = new t_dev_presenti();
                DevAttivati.Expander  = new byte[MAX_NUM_STRUCT_EXPANDER];

                // A loop with a byte counter, like this one, only ends if its limit is at most
                // 255. With a larger constant, i would wrap from 255 to 0 and the loop would never
                // stop.
                Aree = new T_prg_aree[MAX_NUM_PARTIZIONI];
                for (byte i = 0; i < MAX_NUM_PARTIZIONI; i++)
                {
                    Aree[i] = new T_prg_aree();
                }

                // Each timer gets its own exception and weekday arrays, with an instance created
                // for each slot of both, and an Aree value of 0.
                Timers = new t_prg_timers[MAX_NUM_TIMERS];
                for (byte i = 0; i < MAX_NUM_TIMERS; i++)
                {
                    Timers[i] = new t_prg_timers();
                    Timers[i].exceptions = new t_exception[MAX_NUM_EXCEPTIONS];
                    Timers[i].week_days = new t_timerange[MAX_NUM_DAYSOFWEEK];
                    for (byte ii = 0; ii < MAX_NUM_EXCEPTIONS; ii++)
                    {
                        Timers[i].exceptions[ii] = new t_exception();
                    }
                    for (byte ii = 0; ii < MAX_NUM_DAYSOFWEEK; ii++)
                    {
                        Timers[i].week_days[ii] = new t_timerange();
                    }
                    Timers[i].Aree = 0;
                }

                // AstroWatch holds MAX_NUM_ASTRO_WATCH entries. Each entry is created before its
                // sunset and sunrise offsets are written, because those writes go through the new
                // instance.
                AstroWatch = new t_prg_astro_watch();
                AstroWatch.astro_watch = new t_prg_single_astro_watch[MAX_NUM_ASTRO_WATCH];
                for (byte i = 0; i < MAX_NUM_ASTRO_WATCH; i++)
                {
                    AstroWatch.astro_watch[i] = new t_prg_single_astro_watch();
                    // 100000 is written to the sunset and sunrise offsets of every astro watch
                    // entry before any entry is configured.
                    AstroWatch.astro_watch[i].astro_on.offset_to_sunset = 100000;
                    AstroWatch.astro_watch[i].astro_off.offset_to_sunrise = 100000;
                }
                // NumeriTel and portaNexus share the length MAX_NUM_TELEFONO. Only NumeriTel gets
                // a new element per slot, in the loop after sia_ip_url.
                NumeriTel = new t_numtel[MAX_NUM_TELEFONO];
                portaNexus = new t_p2sianumtel[MAX_NUM_TELEFONO];
                // The four SIA IP URLs start as empty strings, not null, so they can be read as
                // text without a null check.
                sia_ip_url = new string[4];
                for (byte i = 0; i < sia_ip_url.Length; i++)
                {
                    sia_ip_url[i] = "";
                }

                for (byte i = 0; i < MAX_NUM_TELEFONO; i++)
                {
                    NumeriTel[i] = new t_numtel();
                }

                // Each icon gets its own data buffer of MAX_NUM_DATI_ICONA bytes, all zero, so
                // editing one icon's data leaves the others unchanged.
                Icona = new t_icona[MAX_NUM_ICONE];
                for (byte i = 0; i < MAX_NUM_ICONE; i++)
                {
                    Icona[i] = new t_icona();
                    Icona[i].DatiIco.dati = new byte[MAX_NUM_DATI_ICONA];
                }

                // Each insertion mode gets its own t_prg_mod_ins and its own modo buffer.
                ModoIns = new t_prg_mod_ins[MAX_NUM_MODI_INS];
                for (byte i = 0; i < MAX_NUM_MODI_INS; i++)
                {
                    ModoIns[i] = new t_prg_mod_ins();
                    // Sized MAX_NUM_PARTIZIONI / 2 + 1 bytes. With integer division, 16 partitions
                    // give 9 bytes.
                    ModoIns[i].modo = new byte[MAX_NUM_PARTIZIONI / 2 + 1];
                }

                // Macro entries are created with no fields set, so they keep the defaults of
                // t_macro.
                Macro = new t_macro[MAX_NUM_MACRO];
                for (byte i = 0; i < MAX_NUM_MACRO; i++)
                {
                    Macro[i] = new t_macro();
                }

                // This loop counts with a ushort, so MAX_NUM_CHIAVI may exceed 255, up to the
                // ushort range. Each key gets its option block and four separate macro codes.
                Chiavi = new t_prg_chiavi[MAX_NUM_CHIAVI];
                for (ushort i = 0; i < MAX_NUM_CHIAVI; i++)
                {
                    Chiavi[i] = new t_prg_chiavi();
                    Chiavi[i].opzioni = new t_opzioni_chiavi();
                    Chiavi[i].macro_chiave = new t_macro_code();
                    Chiavi[i].macro_chiave1 = new t_macro_code();
                    Chiavi[i].macro_chiave2 = new t_macro_code();
                    Chiavi[i].macro_chiave3 = new t_macro_code();
                }

                // Codici also uses a ushort counter. Each code gets arrays for function keys,
                // generic keys and an output enable mask of MAX_NUM_MASK_USCITE bytes. The arrays
                // are allocated, but their elements are not set.
                Codici = new t_prg_codici[MAX_NUM_CODICI];
                for (ushort i = 0; i < MAX_NUM_CODICI; i++)
                {
                    Codici[i] = new t_prg_codici();
                    Codici[i].tasti_funzione = new t_macro_code[MAX_TASTI_FUNZIONE];
                    Codici[i].tasti_generici = new t_macro_code[MAX_TASTI_GENERICI];
                    Codici[i].out_enable = new byte[MAX_NUM_MASK_USCITE];
                }

                // Each generic logical terminal gets its own option object, so changes to one
                // terminal's options stay with that terminal.
                prg_generic_term = new t_prg_generic_term[MAX_NUM_TERMINALI_LOGICI];
                for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    prg_generic_term[i] = new t_prg_generic_term();
                    prg_generic_term[i].generic_opt = new t_prg_generic_term_opt();
                }

                // Each terminal gets MAX_NUM_SOGLIE threshold bytes, all zero.
                Terminali = new t_prg_terminals[MAX_NUM_TERMINALI];
                for (int i = 0; i < MAX_NUM_TERMINALI; i++)
                {
                    Terminali[i] = new t_prg_terminals();
                    Terminali[i].soglie = new byte[MAX_NUM_SOGLIE];
                }
                
                // Sized for terminals plus fixed outputs, but the loop below initialises only the
                // first MAX_NUM_TERMINALI entries.
                pulse_settings = new pulse_settings_t[MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < MAX_NUM_TERMINALI; i++)
                {
                    // Each numeric field of these entries is written as zero, including
                    // soglia_blocco, which is a float.
                    pulse_settings[i] = new pulse_settings_t();
                    pulse_settings[i].soglia_blocco = 0.0f;
                    pulse_settings[i].tempo_blocco = 0;
                    pulse_settings[i].isteresi = 0;
                    pulse_settings[i].impulsi_um = 0;
                    pulse_settings[i].tipo_terminale = 0;
                    pulse_settings[i].offset_temp = 0;
                    pulse_settings[i].available_1 = 0;
                    pulse_settings[i].available_2 = 0;
                    pulse_settings[i].available_3 = 0;
                    pulse_settings[i].available_4 = 0;
                }

                // LEGGI_TUTTI marks every entry as unassigned. The same marker is used for dimmer
                // outputs, events and NVR event types below.
                prg_ntc = new ushort[MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA_EVENTI];
                // prg_ntc covers keypad events followed by temperature probe events. It has the
                // same length as out_termostato further down.
                for (int i = 0; i < prg_ntc.Length; i++)
                    prg_ntc[i] = LEGGI_TUTTI;

                // Unlike pulse_settings, this loop runs to the array Length, so each terminal and
                // fixed output entry gets a new element. Each element has no output, two
                // unassigned events, a ramp of 5 and its dummy bytes at 0xFF.
                up_dw_dimmer = new prg_up_dw_dimmer_t[MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < up_dw_dimmer.Length; i++)
                {
                    up_dw_dimmer[i] = new prg_up_dw_dimmer_t();
                    up_dw_dimmer[i].quale_uscita = LEGGI_TUTTI;
                    up_dw_dimmer[i].dummy = 0xFF;
                    up_dw_dimmer[i].rampa = 5;
                    up_dw_dimmer[i].eventi = new ushort[2];
                    up_dw_dimmer[i].eventi[0] = LEGGI_TUTTI;
                    up_dw_dimmer[i].eventi[1] = LEGGI_TUTTI;
                    up_dw_dimmer[i].dummy_1 = new byte[2];
                    up_dw_dimmer[i].dummy_1[0] = 0xFF;
                    up_dw_dimmer[i].dummy_1[1] = 0xFF;
                }

                // Uscite is sized for the fixed outputs, and its elements are not created here.
                Uscite = new t_prg_uscite[MAX_NUM_USCITE_FISSE];

                VettoreTarature = new byte[MAX_NUM_TARATURE];
                for (int i = 0; i < 45; i++)
                    VettoreTarature[i] = 0; // 0 modalità singola, 1 modalità potenza massima

                // The three expander vectors below have one byte per slot. Options start at 2 and
                // type at 0 for MAX_NUM_EXPANDER slots, and hysteresis starts at 2 for
                // MAX_NUM_ISTERESI slots.
                VettoreOpzioniEspansioni = new byte[MAX_NUM_EXPANDER];
                for (int i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                    VettoreOpzioniEspansioni[i] = 2; // 2 porte comando inseribili + 3 sirene + 3 tamper
                }

                VettoreTipoEspansioni = new byte[MAX_NUM_EXPANDER];
                for (int i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                    VettoreTipoEspansioni[i] = 0; // 0 espansioni Ivy
                }

                VettoreIsteresi = new byte[MAX_NUM_ISTERESI];
                for (int i = 0; i < MAX_NUM_ISTERESI; i++)
                {
                    VettoreIsteresi[i] = 2; // 2 isteresi epansioni
                }

                // The array has two halves of MAX_NUM_TERMINALI_FISICI entries each, so the
                // logical half has as many entries as the physical half.
                VettoreContactIDTerminaliFisici = new ushort[2 * MAX_NUM_TERMINALI_FISICI];
                // VettoreAltreOpzioniUscite has one byte per logical terminal followed by one per
                // fixed output, and it starts all zero.
                VettoreAltreOpzioniUscite = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                // Indices MAX_NUM_TERMINALI_LOGICI + 3 and + 4 are the 4th and 5th fixed outputs.
                // Only these two get option value 1.
                VettoreAltreOpzioniUscite[MAX_NUM_TERMINALI_LOGICI + 3] = 1;
                VettoreAltreOpzioniUscite[MAX_NUM_TERMINALI_LOGICI + 4] = 1;
                // The first half holds physical terminals with IDs 1..MAX_NUM_TERMINALI_FISICI.
                // The second half holds logical terminals. With firmware above 3.0 the first
                // logical terminal, at index MAX_NUM_TERMINALI_FISICI, gets ID 2001. With older
                // firmware it gets ID 501.
                for (int i = 0; i < VettoreContactIDTerminaliFisici.Length; i++)
                {
                    // Worked example, if MAX_NUM_TERMINALI_FISICI were 32: index 5 gets ID 6.
                    // Index 33 is the second logical terminal and gets 2000 + 1 + 1 = 2002 on
                    // newer firmware, or 502 otherwise.
                    if (i < MAX_NUM_TERMINALI_FISICI)
                        VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(1 + i);
                    else
                    {
                        // FirmwareMaggioreDi runs again for each logical entry with the same
                        // arguments, so all logical IDs in one image fall in the same range.
                        if (FirmwareMaggioreDi(Firmware, "3.0"))
                            VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(2000 + (i - MAX_NUM_TERMINALI_FISICI) + 1); // terminali logici id  2001..2032
                        else
                            VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(500 + (i - MAX_NUM_TERMINALI_FISICI) + 1);  // terminali logici da id 501..532
                    }
                }

                // Both icon vectors cover logical terminals and fixed outputs with one byte each,
                // and each entry starts with the same pair of icons.
                VettoreIconeUscite_ON = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE; i++)
                {
                    VettoreIconeUscite_ON[i] = 4; // 4 Icona Attiva Allarme
                }

                VettoreIconeUscite_OFF = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE; i++)
                {
                    VettoreIconeUscite_OFF[i] = 5; // 5 Icona Allarme Inattivo
                }

                // A bitmask with one bit per code, sized MAX/8 + 1 bytes. For example, 100 codes
                // give 13 bytes. Filling the bytes with 0xFF enables every code, including the
                // padding bits.
                User_Code_Enable = new byte[(MAX_NUM_CODICI / 8) + 1];
                for(int i = 0; i < User_Code_Enable.Length; i++)
                {
                    User_Code_Enable[i] = 0xFF;
                }
                // The key enable mask has the same layout as User_Code_Enable: one bit per key in
                // MAX_NUM_CHIAVI / 8 + 1 bytes, starting with all bits set.
                User_Key_Enable = new byte[(MAX_NUM_CHIAVI / 8) + 1];
                for (int i = 0; i < User_Key_Enable.Length; i++)
                {
                    User_Key_Enable[i] = 0xFF;
                }
                // A bitmask like the one above, but cleared, so no key starts out as acquired.
                User_Key_Acquisite = new byte[(MAX_NUM_CHIAVI / 8) + 1];
                for (int i = 0; i < User_Key_Acquisite.Length; i++)
                {
                    User_Key_Acquisite[i] = 0; //all'inizio tutte non acquisite
                }
                // The serial number strings are left null, one slot per key.
                SerialNumber_Key_Acquisite = new string[MAX_NUM_CHIAVI];

                // Entries are value types, so only isUsato needs setting. The array allocation
                // already zeroes the other fields.
                SharedKeys = new t_SharedKeys[N_MAX_BS200];
                for (int i = 0; i < N_MAX_BS200; i++)
                {
                    SharedKeys[i].isUsato = false;
                }

                // SequenceNumber has one entry per N_MAX_BS200 slot, like SharedKeys. Each slot
                // starts unused and gets an array of MAX_NUM_RADIO_KEYS strings that are left
                // null.
                SequenceNumber = new t_SequenceNumber[N_MAX_BS200];
                for (int i=0;i<N_MAX_BS200;i++)
                {
                    SequenceNumber[i].isUsato = false;
                    SequenceNumber[i].SequenceNumber = new string[MAX_NUM_RADIO_KEYS];
                }

                // Doubled zones are stored after the MAX_NUM_ZONE normal zones in the same array.
                Zone = new t_prg_zones[MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING];
                // Each normal and doubled zone entry gets its own t_prg_zones.
                for (int i = 0; i < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; i++)
                {
                    Zone[i] = new t_prg_zones();
                }

                // evento4 elements are created in the next loop, but eventi elements are created
                // later, at the end of the e-mail loop. Both tables are complete only after that
                // loop finishes.
                eventi = new t_evento[MAX_NUM_EVENTI];
                evento4 = new t_struct_evento_4[MAX_NUM_EVENTI];
                for (int i = 0; i < MAX_NUM_EVENTI; i++)
                {
                    evento4[i] = new t_struct_evento_4();
                }

                // Each event has two e-mail slots. The EMailA slots use Mode 0 and the EMailR
                // slots use Mode 1. Both sets have 1-based IDs.
                for (int i = 0; i < MAX_NUM_EVENTI; i++)
                {
                    // EMailA and EMailR entries are written in place by index, with Address 0,
                    // empty text fields, and Sel and InsLog false.
                    SmartLan.EMailA[i].ID = i + 1;
                    SmartLan.EMailA[i].Sel = false;
                    SmartLan.EMailA[i].Mode = 0;
                    SmartLan.EMailA[i].Address = 0;
                    SmartLan.EMailA[i].Body = "";
                    SmartLan.EMailA[i].InsLog = false;
                    SmartLan.EMailA[i].Attachment = "";
                    SmartLan.EMailA[i].IDWebCam = "";
                    SmartLan.EMailA[i].Preset1 = "";
                    SmartLan.EMailA[i].Preset2 = "";
                    SmartLan.EMailR[i].ID = i + 1;
                    SmartLan.EMailR[i].Sel = false;
                    SmartLan.EMailR[i].Mode = 1;
                    SmartLan.EMailR[i].Address = 0;
                    SmartLan.EMailR[i].Body = "";
                    SmartLan.EMailR[i].InsLog = false;
                    SmartLan.EMailR[i].Attachment = "";
                    SmartLan.EMailR[i].IDWebCam = "";
                    SmartLan.EMailR[i].Preset1 = "";
                    SmartLan.EMailR[i].Preset2 = "";
                    eventi[i] = new t_evento(); ;
                }

                path_skin = "";
                path_base = "";
                // One try block covers all six skin folders, so the first exception skips each
                // image still to load and goes straight to the message box below.
                try
                {
                    // Under a debugger, skins are read from a path relative to the build output
                    // folder. Otherwise they are read from beside the executable. A Brand other
                    // than 1 or 2 leaves path_base empty, so the paths start at "\Skins".
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        if (ps.Brand == 1)
                            path_base = @"..\..\..\Alien\Alien";
                        else if (ps.Brand == 2)
                            path_base = @"..\..\..\Alien\Progress";
                    }
                    else
                    {
                        if (ps.Brand == 1)
                            path_base = Application.StartupPath + @"\Alien";
                        else if (ps.Brand == 2)
                            path_base = Application.StartupPath + @"\Progress";
                    }

                    // Each skin has nine images, 0 to 8. Index 8 uses the "_dk" JPG and the "_in"
                    // GIF instead of "_bN". The "_G" folders hold the G variants of the same three
                    // skins.
                    path_skin = path_base + @"\Skins\Skin1";

                    // Each call's result is stored in its own GraficaAlien field, with one JPG
                    // field and one GIF field for each image index.
                    GraficaAlien.Skin1_0_S_JPG = ConvertiInByte(path_skin + @"\1_b0.jpg");
                    GraficaAlien.Skin1_0_S_GIF = ConvertiInByte(path_skin + @"\1_b0.gif");
                    GraficaAlien.Skin1_1_S_JPG = ConvertiInByte(path_skin + @"\1_b1.jpg");
                    GraficaAlien.Skin1_1_S_GIF = ConvertiInByte(path_skin + @"\1_b1.gif");
                    GraficaAlien.Skin1_2_S_JPG = ConvertiInByte(path_skin + @"\1_b2.jpg");
                    GraficaAlien.Skin1_2_S_GIF = ConvertiInByte(path_skin + @"\1_b2.gif");
                    GraficaAlien.Skin1_3_S_JPG = ConvertiInByte(path_skin + @"\1_b3.jpg");
                    GraficaAlien.Skin1_3_S_GIF = ConvertiInByte(path_skin + @"\1_b3.gif");
                    GraficaAlien.Skin1_4_S_JPG = ConvertiInByte(path_skin + @"\1_b4.jpg");
                    GraficaAlien.Skin1_4_S_GIF = ConvertiInByte(path_skin + @"\1_b4.gif");
                    GraficaAlien.Skin1_5_S_JPG = ConvertiInByte(path_skin + @"\1_b5.jpg");
                    GraficaAlien.Skin1_5_S_GIF = ConvertiInByte(path_skin + @"\1_b5.gif");
                    GraficaAlien.Skin1_6_S_JPG = ConvertiInByte(path_skin + @"\1_b6.jpg");
                    GraficaAlien.Skin1_6_S_GIF = ConvertiInByte(path_skin + @"\1_b6.gif");
                    GraficaAlien.Skin1_7_S_JPG = ConvertiInByte(path_skin + @"\1_b7.jpg");
                    GraficaAlien.Skin1_7_S_GIF = ConvertiInByte(path_skin + @"\1_b7.gif");
                    GraficaAlien.Skin1_8_S_JPG = ConvertiInByte(path_skin + @"\1_dk.jpg");
                    GraficaAlien.Skin1_8_S_GIF = ConvertiInByte(path_skin + @"\1_in.gif");

                    // Skin 2 uses the same nine-image layout, with file names starting with "2_".
                    path_skin = path_base + @"\Skins\Skin2";

                    GraficaAlien.Skin2_0_S_JPG = ConvertiInByte(path_skin + @"\2_b0.jpg");
                    GraficaAlien.Skin2_0_S_GIF = ConvertiInByte(path_skin + @"\2_b0.gif");
                    GraficaAlien.Skin2_1_S_JPG = ConvertiInByte(path_skin + @"\2_b1.jpg");
                    GraficaAlien.Skin2_1_S_GIF = ConvertiInByte(path_skin + @"\2_b1.gif");
                    GraficaAlien.Skin2_2_S_JPG = ConvertiInByte(path_skin + @"\2_b2.jpg");
                    GraficaAlien.Skin2_2_S_GIF = ConvertiInByte(path_skin + @"\2_b2.gif");
                    GraficaAlien.Skin2_3_S_JPG = ConvertiInByte(path_skin + @"\2_b3.jpg");
                    GraficaAlien.Skin2_3_S_GIF = ConvertiInByte(path_skin + @"\2_b3.gif");
                    GraficaAlien.Skin2_4_S_JPG = ConvertiInByte(path_skin + @"\2_b4.jpg");
                    GraficaAlien.Skin2_4_S_GIF = ConvertiInByte(path_skin + @"\2_b4.gif");
                    GraficaAlien.Skin2_5_S_JPG = ConvertiInByte(path_skin + @"\2_b5.jpg");
                    GraficaAlien.Skin2_5_S_GIF = ConvertiInByte(path_skin + @"\2_b5.gif");
                    GraficaAlien.Skin2_6_S_JPG = ConvertiInByte(path_skin + @"\2_b6.jpg");
                    GraficaAlien.Skin2_6_S_GIF = ConvertiInByte(path_skin + @"\2_b6.gif");
                    GraficaAlien.Skin2_7_S_JPG = ConvertiInByte(path_skin + @"\2_b7.jpg");
                    GraficaAlien.Skin2_7_S_GIF = ConvertiInByte(path_skin + @"\2_b7.gif");
                    GraficaAlien.Skin2_8_S_JPG = ConvertiInByte(path_skin + @"\2_dk.jpg");
                    GraficaAlien.Skin2_8_S_GIF = ConvertiInByte(path_skin + @"\2_in.gif");

                    // Skin 3 follows the same layout, with file names starting with "3_".
                    path_skin = path_base + @"\Skins\Skin3";

                    GraficaAlien.Skin3_0_S_JPG = ConvertiInByte(path_skin + @"\3_b0.jpg");
                    GraficaAlien.Skin3_0_S_GIF = ConvertiInByte(path_skin + @"\3_b0.gif");
                    GraficaAlien.Skin3_1_S_JPG = ConvertiInByte(path_skin + @"\3_b1.jpg");
                    GraficaAlien.Skin3_1_S_GIF = ConvertiInByte(path_skin + @"\3_b1.gif");
                    GraficaAlien.Skin3_2_S_JPG = ConvertiInByte(path_skin + @"\3_b2.jpg");
                    GraficaAlien.Skin3_2_S_GIF = ConvertiInByte(path_skin + @"\3_b2.gif");
                    GraficaAlien.Skin3_3_S_JPG = ConvertiInByte(path_skin + @"\3_b3.jpg");
                    GraficaAlien.Skin3_3_S_GIF = ConvertiInByte(path_skin + @"\3_b3.gif");
                    GraficaAlien.Skin3_4_S_JPG = ConvertiInByte(path_skin + @"\3_b4.jpg");
                    GraficaAlien.Skin3_4_S_GIF = ConvertiInByte(path_skin + @"\3_b4.gif");
                    GraficaAlien.Skin3_5_S_JPG = ConvertiInByte(path_skin + @"\3_b5.jpg");
                    GraficaAlien.Skin3_5_S_GIF = ConvertiInByte(path_skin + @"\3_b5.gif");
                    GraficaAlien.Skin3_6_S_JPG = ConvertiInByte(path_skin + @"\3_b6.jpg");
                    GraficaAlien.Skin3_6_S_GIF = ConvertiInByte(path_skin + @"\3_b6.gif");
                    GraficaAlien.Skin3_7_S_JPG = ConvertiInByte(path_skin + @"\3_b7.jpg");
                    GraficaAlien.Skin3_7_S_GIF = ConvertiInByte(path_skin + @"\3_b7.gif");
                    GraficaAlien.Skin3_8_S_JPG = ConvertiInByte(path_skin + @"\3_dk.jpg");
                    GraficaAlien.Skin3_8_S_GIF = ConvertiInByte(path_skin + @"\3_in.gif");

                    // The G variants reuse the standard file names, so only the folder tells
                    // Skin1_G apart from Skin1.
                    path_skin = path_base + @"\Skins\Skin1_G";

                    GraficaAlien.Skin1_0_G_JPG = ConvertiInByte(path_skin + @"\1_b0.jpg");
                    GraficaAlien.Skin1_0_G_GIF = ConvertiInByte(path_skin + @"\1_b0.gif");
                    GraficaAlien.Skin1_1_G_JPG = ConvertiInByte(path_skin + @"\1_b1.jpg");
                    GraficaAlien.Skin1_1_G_GIF = ConvertiInByte(path_skin + @"\1_b1.gif");
                    GraficaAlien.Skin1_2_G_JPG = ConvertiInByte(path_skin + @"\1_b2.jpg");
                    GraficaAlien.Skin1_2_G_GIF = ConvertiInByte(path_skin + @"\1_b2.gif");
                    GraficaAlien.Skin1_3_G_JPG = ConvertiInByte(path_skin + @"\1_b3.jpg");
                    GraficaAlien.Skin1_3_G_GIF = ConvertiInByte(path_skin + @"\1_b3.gif");
                    GraficaAlien.Skin1_4_G_JPG = ConvertiInByte(path_skin + @"\1_b4.jpg");
                    GraficaAlien.Skin1_4_G_GIF = ConvertiInByte(path_skin + @"\1_b4.gif");
                    GraficaAlien.Skin1_5_G_JPG = ConvertiInByte(path_skin + @"\1_b5.jpg");
                    GraficaAlien.Skin1_5_G_GIF = ConvertiInByte(path_skin + @"\1_b5.gif");
                    GraficaAlien.Skin1_6_G_JPG = ConvertiInByte(path_skin + @"\1_b6.jpg");
                    GraficaAlien.Skin1_6_G_GIF = ConvertiInByte(path_skin + @"\1_b6.gif");
                    GraficaAlien.Skin1_7_G_JPG = ConvertiInByte(path_skin + @"\1_b7.jpg");
                    GraficaAlien.Skin1_7_G_GIF = ConvertiInByte(path_skin + @"\1_b7.gif");
                    GraficaAlien.Skin1_8_G_JPG = ConvertiInByte(path_skin + @"\1_dk.jpg");
                    GraficaAlien.Skin1_8_G_GIF = ConvertiInByte(path_skin + @"\1_in.gif");

                    // Skin2_G uses the same file names as Skin2, read from its G folder.
                    path_skin = path_base + @"\Skins\Skin2_G";


                    GraficaAlien.Skin2_0_G_JPG = ConvertiInByte(path_skin + @"\2_b0.jpg");
                    GraficaAlien.Skin2_0_G_GIF = ConvertiInByte(path_skin + @"\2_b0.gif");
                    GraficaAlien.Skin2_1_G_JPG = ConvertiInByte(path_skin + @"\2_b1.jpg");
                    GraficaAlien.Skin2_1_G_GIF = ConvertiInByte(path_skin + @"\2_b1.gif");
                    GraficaAlien.Skin2_2_G_JPG = ConvertiInByte(path_skin + @"\2_b2.jpg");
                    GraficaAlien.Skin2_2_G_GIF = ConvertiInByte(path_skin + @"\2_b2.gif");
                    GraficaAlien.Skin2_3_G_JPG = ConvertiInByte(path_skin + @"\2_b3.jpg");
                    GraficaAlien.Skin2_3_G_GIF = ConvertiInByte(path_skin + @"\2_b3.gif");
                    GraficaAlien.Skin2_4_G_JPG = ConvertiInByte(path_skin + @"\2_b4.jpg");
                    GraficaAlien.Skin2_4_G_GIF = ConvertiInByte(path_skin + @"\2_b4.gif");
                    GraficaAlien.Skin2_5_G_JPG = ConvertiInByte(path_skin + @"\2_b5.jpg");
                    GraficaAlien.Skin2_5_G_GIF = ConvertiInByte(path_skin + @"\2_b5.gif");
                    GraficaAlien.Skin2_6_G_JPG = ConvertiInByte(path_skin + @"\2_b6.jpg");
                    GraficaAlien.Skin2_6_G_GIF = ConvertiInByte(path_skin + @"\2_b6.gif");
                    GraficaAlien.Skin2_7_G_JPG = ConvertiInByte(path_skin + @"\2_b7.jpg");
                    GraficaAlien.Skin2_7_G_GIF = ConvertiInByte(path_skin + @"\2_b7.gif");
                    GraficaAlien.Skin2_8_G_JPG = ConvertiInByte(path_skin + @"\2_dk.jpg");
                    GraficaAlien.Skin2_8_G_GIF = ConvertiInByte(path_skin + @"\2_in.gif");

                    // Skin3_G uses the same file names as Skin3 and is the last block read inside
                    // the try.
                    path_skin = path_base + @"\Skins\Skin3_G";

                    GraficaAlien.Skin3_0_G_JPG = ConvertiInByte(path_skin + @"\3_b0.jpg");
                    GraficaAlien.Skin3_0_G_GIF = ConvertiInByte(path_skin + @"\3_b0.gif");
                    GraficaAlien.Skin3_1_G_JPG = ConvertiInByte(path_skin + @"\3_b1.jpg");
                    GraficaAlien.Skin3_1_G_GIF = ConvertiInByte(path_skin + @"\3_b1.gif");
                    GraficaAlien.Skin3_2_G_JPG = ConvertiInByte(path_skin + @"\3_b2.jpg");
                    GraficaAlien.Skin3_2_G_GIF = ConvertiInByte(path_skin + @"\3_b2.gif");
                    GraficaAlien.Skin3_3_G_JPG = ConvertiInByte(path_skin + @"\3_b3.jpg");
                    GraficaAlien.Skin3_3_G_GIF = ConvertiInByte(path_skin + @"\3_b3.gif");
                    GraficaAlien.Skin3_4_G_JPG = ConvertiInByte(path_skin + @"\3_b4.jpg");
                    GraficaAlien.Skin3_4_G_GIF = ConvertiInByte(path_skin + @"\3_b4.gif");
                    GraficaAlien.Skin3_5_G_JPG = ConvertiInByte(path_skin + @"\3_b5.jpg");
                    GraficaAlien.Skin3_5_G_GIF = ConvertiInByte(path_skin + @"\3_b5.gif");
                    GraficaAlien.Skin3_6_G_JPG = ConvertiInByte(path_skin + @"\3_b6.jpg");
                    GraficaAlien.Skin3_6_G_GIF = ConvertiInByte(path_skin + @"\3_b6.gif");
                    GraficaAlien.Skin3_7_G_JPG = ConvertiInByte(path_skin + @"\3_b7.jpg");
                    GraficaAlien.Skin3_7_G_GIF = ConvertiInByte(path_skin + @"\3_b7.gif");
                    GraficaAlien.Skin3_8_G_JPG = ConvertiInByte(path_skin + @"\3_dk.jpg");
                    GraficaAlien.Skin3_8_G_GIF = ConvertiInByte(path_skin + @"\3_in.gif");
                }
                catch (Exception e)
                {
                    // Only the exception message is shown. Construction then goes on with the
                    // keypad table, and any GraficaAlien fields not reached keep the values they
                    // held before.
                    MessageBox.Show(e.Message);
                }

                // The copies below read the Length of each GraficaAlien JPG field, so each of
                // those fields must hold an array by this point. Only the skin loading block above
                // sets them.
                tastiere = new t_prg_tastiere[MAX_NUM_TASTIERE];
                for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                    tastiere[i] = new t_prg_tastiere();
                    tastiere[i].tasti_funzione = new t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (byte ii = 0; ii < MAX_NUM_F_TASTIERE; ii++)
                    {
                        tastiere[i].tasti_funzione[ii] = new t_macro_tast();
                    }
                    // Nine images per skin, matching indices 0..8 loaded above. Every keypad gets
                    // its own copy of the JPG data, so editing one keypad's image leaves the
                    // others and GraficaAlien unchanged. Only the JPG images are copied into
                    // keypads.
                    tastiere[i].img_alien_S_1 = new t_image_alien[9];
                    // The six arrays hold standard skins 1 to 3 and G skins 1 to 3, matching the
                    // six folders read above.
                    tastiere[i].img_alien_S_2 = new t_image_alien[9];
                    tastiere[i].img_alien_S_3 = new t_image_alien[9];
                    tastiere[i].img_alien_G_1 = new t_image_alien[9];
                    tastiere[i].img_alien_G_2 = new t_image_alien[9];
                    tastiere[i].img_alien_G_3 = new t_image_alien[9];
                    tastiere[i].img_alien_S_1[0].img = new byte[GraficaAlien.Skin1_0_S_JPG.Length];
                    GraficaAlien.Skin1_0_S_JPG.CopyTo(tastiere[i].img_alien_S_1[0].img, 0);
                    tastiere[i].img_alien_S_1[1].img = new byte[GraficaAlien.Skin1_1_S_JPG.Length];
                    GraficaAlien.Skin1_1_S_JPG.CopyTo(tastiere[i].img_alien_S_1[1].img, 0);
                    tastiere[i].img_alien_S_1[2].img = new byte[GraficaAlien.Skin1_2_S_JPG.Length];
                    GraficaAlien.Skin1_2_S_JPG.CopyTo(tastiere[i].img_alien_S_1[2].img, 0);
                    tastiere[i].img_alien_S_1[3].img = new byte[GraficaAlien.Skin1_3_S_JPG.Length];
                    GraficaAlien.Skin1_3_S_JPG.CopyTo(tastiere[i].img_alien_S_1[3].img, 0);
                    tastiere[i].img_alien_S_1[4].img = new byte[GraficaAlien.Skin1_4_S_JPG.Length];
                    GraficaAlien.Skin1_4_S_JPG.CopyTo(tastiere[i].img_alien_S_1[4].img, 0);
                    tastiere[i].img_alien_S_1[5].img = new byte[GraficaAlien.Skin1_5_S_JPG.Length];
                    GraficaAlien.Skin1_5_S_JPG.CopyTo(tastiere[i].img_alien_S_1[5].img, 0);
                    tastiere[i].img_alien_S_1[6].img = new byte[GraficaAlien.Skin1_6_S_JPG.Length];
                    GraficaAlien.Skin1_6_S_JPG.CopyTo(tastiere[i].img_alien_S_1[6].img, 0);
                    tastiere[i].img_alien_S_1[7].img = new byte[GraficaAlien.Skin1_7_S_JPG.Length];
                    GraficaAlien.Skin1_7_S_JPG.CopyTo(tastiere[i].img_alien_S_1[7].img, 0);
                    tastiere[i].img_alien_S_1[8].img = new byte[GraficaAlien.Skin1_8_S_JPG.Length];
                    GraficaAlien.Skin1_8_S_JPG.CopyTo(tastiere[i].img_alien_S_1[8].img, 0);
                    // Standard skin 2: the same nine copies, taken from the Skin2 JPG fields.
                    tastiere[i].img_alien_S_2[0].img = new byte[GraficaAlien.Skin2_0_S_JPG.Length];
                    GraficaAlien.Skin2_0_S_JPG.CopyTo(tastiere[i].img_alien_S_2[0].img, 0);
                    tastiere[i].img_alien_S_2[1].img = new byte[GraficaAlien.Skin2_1_S_JPG.Length];
                    GraficaAlien.Skin2_1_S_JPG.CopyTo(tastiere[i].img_alien_S_2[1].img, 0);
                    tastiere[i].img_alien_S_2[2].img = new byte[GraficaAlien.Skin2_2_S_JPG.Length];
                    GraficaAlien.Skin2_2_S_JPG.CopyTo(tastiere[i].img_alien_S_2[2].img, 0);
                    tastiere[i].img_alien_S_2[3].img = new byte[GraficaAlien.Skin2_3_S_JPG.Length];
                    GraficaAlien.Skin2_3_S_JPG.CopyTo(tastiere[i].img_alien_S_2[3].img, 0);
                    tastiere[i].img_alien_S_2[4].img = new byte[GraficaAlien.Skin2_4_S_JPG.Length];
                    GraficaAlien.Skin2_4_S_JPG.CopyTo(tastiere[i].img_alien_S_2[4].img, 0);
                    tastiere[i].img_alien_S_2[5].img = new byte[GraficaAlien.Skin2_5_S_JPG.Length];
                    GraficaAlien.Skin2_5_S_JPG.CopyTo(tastiere[i].img_alien_S_2[5].img, 0);
                    tastiere[i].img_alien_S_2[6].img = new byte[GraficaAlien.Skin2_6_S_JPG.Length];
                    GraficaAlien.Skin2_6_S_JPG.CopyTo(tastiere[i].img_alien_S_2[6].img, 0);
                    tastiere[i].img_alien_S_2[7].img = new byte[GraficaAlien.Skin2_7_S_JPG.Length];
                    GraficaAlien.Skin2_7_S_JPG.CopyTo(tastiere[i].img_alien_S_2[7].img, 0);
                    tastiere[i].img_alien_S_2[8].img = new byte[GraficaAlien.Skin2_8_S_JPG.Length];
                    GraficaAlien.Skin2_8_S_JPG.CopyTo(tastiere[i].img_alien_S_2[8].img, 0);
                    // Standard skin 3: the same nine copies, taken from the Skin3 JPG fields.
                    tastiere[i].img_alien_S_3[0].img = new byte[GraficaAlien.Skin3_0_S_JPG.Length];
                    GraficaAlien.Skin3_0_S_JPG.CopyTo(tastiere[i].img_alien_S_3[0].img, 0);
                    tastiere[i].img_alien_S_3[1].img = new byte[GraficaAlien.Skin3_1_S_JPG.Length];
                    GraficaAlien.Skin3_1_S_JPG.CopyTo(tastiere[i].img_alien_S_3[1].img, 0);
                    tastiere[i].img_alien_S_3[2].img = new byte[GraficaAlien.Skin3_2_S_JPG.Length];
                    GraficaAlien.Skin3_2_S_JPG.CopyTo(tastiere[i].img_alien_S_3[2].img, 0);
                    tastiere[i].img_alien_S_3[3].img = new byte[GraficaAlien.Skin3_3_S_JPG.Length];
                    GraficaAlien.Skin3_3_S_JPG.CopyTo(tastiere[i].img_alien_S_3[3].img, 0);
                    tastiere[i].img_alien_S_3[4].img = new byte[GraficaAlien.Skin3_4_S_JPG.Length];
                    GraficaAlien.Skin3_4_S_JPG.CopyTo(tastiere[i].img_alien_S_3[4].img, 0);
                    tastiere[i].img_alien_S_3[5].img = new byte[GraficaAlien.Skin3_5_S_JPG.Length];
                    GraficaAlien.Skin3_5_S_JPG.CopyTo(tastiere[i].img_alien_S_3[5].img, 0);
                    tastiere[i].img_alien_S_3[6].img = new byte[GraficaAlien.Skin3_6_S_JPG.Length];
                    GraficaAlien.Skin3_6_S_JPG.CopyTo(tastiere[i].img_alien_S_3[6].img, 0);
                    tastiere[i].img_alien_S_3[7].img = new byte[GraficaAlien.Skin3_7_S_JPG.Length];
                    GraficaAlien.Skin3_7_S_JPG.CopyTo(tastiere[i].img_alien_S_3[7].img, 0);
                    tastiere[i].img_alien_S_3[8].img = new byte[GraficaAlien.Skin3_8_S_JPG.Length];
                    GraficaAlien.Skin3_8_S_JPG.CopyTo(tastiere[i].img_alien_S_3[8].img, 0);
                    // G skin 1: copies from the Skin1 G fields, read from the Skin1_G folder.
                    tastiere[i].img_alien_G_1[0].img = new byte[GraficaAlien.Skin1_0_G_JPG.Length];
                    GraficaAlien.Skin1_0_G_JPG.CopyTo(tastiere[i].img_alien_G_1[0].img, 0);
                    tastiere[i].img_alien_G_1[1].img = new byte[GraficaAlien.Skin1_1_G_JPG.Length];
                    GraficaAlien.Skin1_1_G_JPG.CopyTo(tastiere[i].img_alien_G_1[1].img, 0);
                    tastiere[i].img_alien_G_1[2].img = new byte[GraficaAlien.Skin1_2_G_JPG.Length];
                    GraficaAlien.Skin1_2_G_JPG.CopyTo(tastiere[i].img_alien_G_1[2].img, 0);
                    tastiere[i].img_alien_G_1[3].img = new byte[GraficaAlien.Skin1_3_G_JPG.Length];
                    GraficaAlien.Skin1_3_G_JPG.CopyTo(tastiere[i].img_alien_G_1[3].img, 0);
                    tastiere[i].img_alien_G_1[4].img = new byte[GraficaAlien.Skin1_4_G_JPG.Length];
                    GraficaAlien.Skin1_4_G_JPG.CopyTo(tastiere[i].img_alien_G_1[4].img, 0);
                    tastiere[i].img_alien_G_1[5].img = new byte[GraficaAlien.Skin1_5_G_JPG.Length];
                    GraficaAlien.Skin1_5_G_JPG.CopyTo(tastiere[i].img_alien_G_1[5].img, 0);
                    tastiere[i].img_alien_G_1[6].img = new byte[GraficaAlien.Skin1_6_G_JPG.Length];
                    GraficaAlien.Skin1_6_G_JPG.CopyTo(tastiere[i].img_alien_G_1[6].img, 0);
                    tastiere[i].img_alien_G_1[7].img = new byte[GraficaAlien.Skin1_7_G_JPG.Length];
                    GraficaAlien.Skin1_7_G_JPG.CopyTo(tastiere[i].img_alien_G_1[7].img, 0);
                    tastiere[i].img_alien_G_1[8].img = new byte[GraficaAlien.Skin1_8_G_JPG.Length];
                    GraficaAlien.Skin1_8_G_JPG.CopyTo(tastiere[i].img_alien_G_1[8].img, 0);
                    // G skin 2: copies from the Skin2 G fields.
                    tastiere[i].img_alien_G_2[0].img = new byte[GraficaAlien.Skin2_0_G_JPG.Length];
                    GraficaAlien.Skin2_0_G_JPG.CopyTo(tastiere[i].img_alien_G_2[0].img, 0);
                    tastiere[i].img_alien_G_2[1].img = new byte[GraficaAlien.Skin2_1_G_JPG.Length];
                    GraficaAlien.Skin2_1_G_JPG.CopyTo(tastiere[i].img_alien_G_2[1].img, 0);
                    tastiere[i].img_alien_G_2[2].img = new byte[GraficaAlien.Skin2_2_G_JPG.Length];
                    GraficaAlien.Skin2_2_G_JPG.CopyTo(tastiere[i].img_alien_G_2[2].img, 0);
                    tastiere[i].img_alien_G_2[3].img = new byte[GraficaAlien.Skin2_3_G_JPG.Length];
                    GraficaAlien.Skin2_3_G_JPG.CopyTo(tastiere[i].img_alien_G_2[3].img, 0);
                    tastiere[i].img_alien_G_2[4].img = new byte[GraficaAlien.Skin2_4_G_JPG.Length];
                    GraficaAlien.Skin2_4_G_JPG.CopyTo(tastiere[i].img_alien_G_2[4].img, 0);
                    tastiere[i].img_alien_G_2[5].img = new byte[GraficaAlien.Skin2_5_G_JPG.Length];
                    GraficaAlien.Skin2_5_G_JPG.CopyTo(tastiere[i].img_alien_G_2[5].img, 0);
                    tastiere[i].img_alien_G_2[6].img = new byte[GraficaAlien.Skin2_6_G_JPG.Length];
                    GraficaAlien.Skin2_6_G_JPG.CopyTo(tastiere[i].img_alien_G_2[6].img, 0);
                    tastiere[i].img_alien_G_2[7].img = new byte[GraficaAlien.Skin2_7_G_JPG.Length];
                    GraficaAlien.Skin2_7_G_JPG.CopyTo(tastiere[i].img_alien_G_2[7].img, 0);
                    tastiere[i].img_alien_G_2[8].img = new byte[GraficaAlien.Skin2_8_G_JPG.Length];
                    GraficaAlien.Skin2_8_G_JPG.CopyTo(tastiere[i].img_alien_G_2[8].img, 0);
                    // G skin 3: copies from the Skin3 G fields, the last of the six sets.
                    tastiere[i].img_alien_G_3[0].img = new byte[GraficaAlien.Skin3_0_G_JPG.Length];
                    GraficaAlien.Skin3_0_G_JPG.CopyTo(tastiere[i].img_alien_G_3[0].img, 0);
                    tastiere[i].img_alien_G_3[1].img = new byte[GraficaAlien.Skin3_1_G_JPG.Length];
                    GraficaAlien.Skin3_1_G_JPG.CopyTo(tastiere[i].img_alien_G_3[1].img, 0);
                    tastiere[i].img_alien_G_3[2].img = new byte[GraficaAlien.Skin3_2_G_JPG.Length];
                    GraficaAlien.Skin3_2_G_JPG.CopyTo(tastiere[i].img_alien_G_3[2].img, 0);
                    tastiere[i].img_alien_G_3[3].img = new byte[GraficaAlien.Skin3_3_G_JPG.Length];
                    GraficaAlien.Skin3_3_G_JPG.CopyTo(tastiere[i].img_alien_G_3[3].img, 0);
                    tastiere[i].img_alien_G_3[4].img = new byte[GraficaAlien.Skin3_4_G_JPG.Length];
                    GraficaAlien.Skin3_4_G_JPG.CopyTo(tastiere[i].img_alien_G_3[4].img, 0);
                    tastiere[i].img_alien_G_3[5].img = new byte[GraficaAlien.Skin3_5_G_JPG.Length];
                    GraficaAlien.Skin3_5_G_JPG.CopyTo(tastiere[i].img_alien_G_3[5].img, 0);
                    tastiere[i].img_alien_G_3[6].img = new byte[GraficaAlien.Skin3_6_G_JPG.Length];
                    GraficaAlien.Skin3_6_G_JPG.CopyTo(tastiere[i].img_alien_G_3[6].img, 0);
                    tastiere[i].img_alien_G_3[7].img = new byte[GraficaAlien.Skin3_7_G_JPG.Length];
                    GraficaAlien.Skin3_7_G_JPG.CopyTo(tastiere[i].img_alien_G_3[7].img, 0);
                    tastiere[i].img_alien_G_3[8].img = new byte[GraficaAlien.Skin3_8_G_JPG.Length];
                    GraficaAlien.Skin3_8_G_JPG.CopyTo(tastiere[i].img_alien_G_3[8].img, 0);
                    // Each keypad also gets an output mask of MAX_NUM_MASK_USCITE bytes and its
                    // own peripheral info object.
                    tastiere[i].domotic_out = new byte[MAX_NUM_MASK_USCITE];
                    tastiere[i].info = new t_info_perif();
                }

                // Temperature probes get the same function key layout as keypads,
                // MAX_NUM_F_TASTIERE macros each, but no skin images.
                sondetemperatura = new t_prg_tastiere_sonde[MAX_NUM_SONDATERMICA_EVENTI];
                for (byte i = 0; i < MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    sondetemperatura[i] = new t_prg_tastiere_sonde();
                    sondetemperatura[i].tasti_funzione = new t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (byte ii = 0; ii < MAX_NUM_F_TASTIERE; ii++)
                    {
                        sondetemperatura[i].tasti_funzione[ii] = new t_macro_tast();
                    }
                }

                // Each proximity entry gets its own peripheral info object.
                proxi = new t_prg_proxi[MAX_NUM_PROXI];
                for (byte i = 0; i < MAX_NUM_PROXI; i++)
                {
                    proxi[i] = new t_prg_proxi();
                    proxi[i].info = new t_info_perif();
                }

                // No element of these info arrays gets a new instance here, unlike proxi and
                // tapparelle, whose info objects are made in their own loops. info_nexus is a
                // single object.
                info_termostato = new t_info_perif[MAX_NUM_SONDATERMICA_EVENTI];
                info_expander = new t_info_perif[MAX_NUM_EXPANDER];
                info_sirene = new t_info_perif[MAX_NUM_SIRENE];
                info_stazioni = new t_info_perif[MAX_NUM_STAZIONI];
                info_nexus = new t_info_perif();

                // Each shutter gets its own peripheral info object.
                tapparelle = new t_prg_tapp[MAX_NUM_TAPPARELLA];
                for (byte i = 0; i < MAX_NUM_TAPPARELLA; i++)
                {
                    tapparelle[i] = new t_prg_tapp();
                    tapparelle[i].info = new t_info_perif();
                }
                PrgWIFI = new t_prg_wifi();
                // The existing comment works the value out as 160 decimal, which is 0xA0, but the
                // code writes 82 decimal, which is 0x52.
                PrgWIFI.power = 82;//Potenza predefinita è 20dBm (Sensibilità RF nominale 15.5dBm :15.5dBm  +  20dBm = 35.5dBm --> 0b00100011 : 35*4 = 140, 5*4 = 20 --> 140 + 20 = 160 = 82h)
                PrgWIFI.bssid = new byte[8];
                // Only the first six bytes, the length of a MAC address, are set to 0xFF. The last
                // two bytes of the 8-byte buffer stay 0.
                for (int i = 0; i < PrgWIFI.bssid.Length - 2; i++)
                    PrgWIFI.bssid[i] = 0xFF;
                // Internet checks default to port 80 with a period of 300; the unit of the period
                // is not set here.
                PrgWIFI.internet_verify_url = "www.google.it";
                PrgWIFI.internet_verify_port = 80;
                PrgWIFI.internet_verify_period = 300;

                // Each logger entry is created with no fields set.
                logger = new t_logger[MAX_NUM_LOGGER];
                for (int i = 0; i < MAX_NUM_LOGGER; i++)
                    logger[i] = new t_logger();

                // The receiver table is sized by MAX_NUM_PROXI, the same count as proxi. In each
                // receiver, the sensor, terminal association and firmware release arrays share
                // MAX_NUM_SENSORI_RICEVITORE entries, while the key array has
                // MAX_NUM_CHIAVI_BS100_BS200.
                Ricevitore_viaradio = new t_ricevitore[MAX_NUM_PROXI];
                for (int i = 0; i < MAX_NUM_PROXI; i++)
                {
                    Ricevitore_viaradio[i] = new t_ricevitore();
                    Ricevitore_viaradio[i].prg_chiavi_ricevitore = new t_prg_chiavi_ricevitore[MAX_NUM_CHIAVI_BS100_BS200];
                    Ricevitore_viaradio[i].prg_sensori_ricevitore = new t_prg_sensori_ricevitore[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[i].associazioni_terminali = new t_associazioni_terminali[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[i].release_firmware = new string[MAX_NUM_SENSORI_RICEVITORE];
                }

                // There is one uint per receiver expander, all starting at zero.
                Boss_Ricevitore_viaradio = new uint[MAX_NUM_EXPANDER_RICEVITORE];

                // The SmartLink tables use literal sizes: 200 numbers, 30 macros, 50 SMS entries,
                // 100 messages and 4 credit checks. All are at most 255, so the byte counters in
                // these loops end.
                NumTelSmartlink = new t_numtel_smartlink[200];
                for (byte i = 0; i < 200; i++)
                {
                    NumTelSmartlink[i] = new t_numtel_smartlink();
                    // Each number holds up to 20 bytes.
                    NumTelSmartlink[i].numero = new byte[20]; //20, non più 12
                    NumTelSmartlink[i].opzioni = new t_numtel_smartlink_opz();
                }

                MacroSmartLink = new t_macro_smartlink[30];
                for (byte i = 0; i < 30; i++)
                {
                    MacroSmartLink[i] = new t_macro_smartlink();
                    // Both parameter buffers of each macro are four bytes long.
                    MacroSmartLink[i].parametro = new byte[4];
                    MacroSmartLink[i].paramtro2 = new byte[4];
                }

                smsSmartLink = new t_sms_smartlink[50];
                for (byte i = 0; i < 50; i++)
                {
                    smsSmartLink[i] = new t_sms_smartlink();
                }

                messaggiSmartLink = new t_messaggi_smartlink[100];
                for (byte i = 0; i < 100; i++)
                {
                    messaggiSmartLink[i] = new t_messaggi_smartlink();
                }

                // Each credit check entry gets three zeroed buffers: 40 bytes for the request, 20
                // for the reply number and 30 for the reply message.
                controllocredito = new t_credit_check[4];
                for (byte i = 0; i < 4; i++)
                {
                    controllocredito[i] = new t_credit_check();
                    controllocredito[i].num_e_mess_richiesta = new byte[40];
                    controllocredito[i].numero_risposta = new byte[20];
                    controllocredito[i].messaggio_risposta = new byte[30];
                }

                altripar = new t_altri_par_nexus();

                smartlinkvolume = new t_smartlink_volume();

                // Programmable events start with empty text for evprog and Nota, not null.
                eventoprogr = new t_evento_programmabile[MAX_NUM_PROGRAMMABILE];
                for (byte i = 0; i < MAX_NUM_PROGRAMMABILE; i++)
                {
                    eventoprogr[i] = new t_evento_programmabile();
                    eventoprogr[i].evprog = "";
                    eventoprogr[i].Nota = "";
                }

                // Each timer has four start events and four reset events. The arrays are
                // allocated, but their elements are not set.
                temporizzatori = new t_prg_temporizz[MAX_NUM_TEMPORIZZATORI];
                for (byte i = 0; i < MAX_NUM_TEMPORIZZATORI; i++)
                {
                    temporizzatori[i] = new t_prg_temporizz();
                    temporizzatori[i].evento_di_start = new t_evento_temp[4];
                    temporizzatori[i].evento_reset = new t_evento_temp[4];
                }

                // The counter table is sized by SIZE_DATAMESS and counted with a byte, so that
                // constant must stay at most 255 for this loop to end. Each counter has four start
                // events and four reset events.
                contatori = new t_prg_contatore[SIZE_DATAMESS];
                for (byte i = 0; i < SIZE_DATAMESS; i++)
                {
                    contatori[i] = new t_prg_contatore();
                    contatori[i].evento_di_start = new t_evento_cont[4];
                    contatori[i].evento_reset = new t_evento_cont[4];
                }

                // Each siren LED entry gets arrays of five activation entries.
                sirenaled = new t_prg_sirena_led[MAX_NUM_SIRENE];
                for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                {
                    sirenaled[i] = new t_prg_sirena_led();
                    sirenaled[i].led_rosso = new t_att_led[5];
                    sirenaled[i].led_verde = new t_att_led[5];
                    sirenaled[i].sirena_off = new t_att_led[5];
                    sirenaled[i].sirena_off = new t_att_led[5];
                }
                // keyserial, like Chiavi, has one element per key and uses a ushort counter.
                keyserial = new t_chiavi_serial[MAX_NUM_CHIAVI];
                for (ushort i = 0; i < MAX_NUM_CHIAVI; i++)
                {
                    keyserial[i] = new t_chiavi_serial();
                }
                // gprs is created empty, and only AUTO_APN is then set, from the firmware check.
                gprs = new t_gprs();
                // Unlike the other checks here, which use the Firmware argument, this one reads
                // FIRMWARE_CENTRALE_SELEZIONATA.
                if (FirmwareMaggioreDi(FIRMWARE_CENTRALE_SELEZIONATA, "3.1"))
                {
                    gprs.AUTO_APN = true;
                }
                else
                {
                    gprs.AUTO_APN = false;
                }

                //paramtri pubblici per il webserver
                TTY_SONDETEMP = 0xFFFFFFFF;

                // out_termostato has the same length as prg_ntc: keypad events followed by
                // temperature probe events. Each entry gets four summer and four winter values,
                // all zero.
                out_termostato = new t_prg_out_termostato[MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA_EVENTI];
                for (int i = 0; i < out_termostato.Length; i++)
                {
                    out_termostato[i] = new t_prg_out_termostato();
                    out_termostato[i].estate = new ushort[4];
                    out_termostato[i].inverno = new ushort[4];
                }

                // Each terminal and fixed output entry is zeroed in place by index, before one
                // entry is given a different output type just below.
                tipizzazioni_terminale = new T_Tipizzazioni_Terminale[MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < tipizzazioni_terminale.Length; i++)
                {
                    tipizzazioni_terminale[i].tipo_uscita = 0;
                    tipizzazioni_terminale[i].disponibile_1 = 0;
                    tipizzazioni_terminale[i].tipo_ingresso = 0;
                    tipizzazioni_terminale[i].disponibile_2 = 0;
                }
                // Index MAX_NUM_TERMINALI_LOGICI is the first fixed output, which the existing
                // comment calls output 33. Its output type is set to 9, while every other entry
                // stays 0.
                tipizzazioni_terminale[MAX_NUM_TERMINALI_LOGICI].tipo_uscita = 9; //uscita 33 è BELL

                // enable_tapparelle has one entry per keypad, so shutter access is set separately
                // for each keypad.
                enable_tapparelle = new T_Enable_Tapparelle[MAX_NUM_TASTIERE];
                for (int i = 0; i < enable_tapparelle.Length; i++)
                {
                    // Each keypad has one bit per shutter, MAX/8 + 1 bytes long, with all bits set
                    // so every shutter is enabled.
                    enable_tapparelle[i].enable = new byte[MAX_NUM_TAPPARELLA / 8 + 1];
                    for (int j = 0; j < enable_tapparelle[i].enable.Length; j++)
                    {
                        enable_tapparelle[i].enable[j] = 0xff;
                    }
                }

                // event_lim has one entry per event type. Each starts with count 0 and a new
                // window whose window and do_not_disturb values are 0.
                event_lim = new event_gen_t[MAX_NUM_TIPI_EVENTO];
                for (int i = 0; i < MAX_NUM_TIPI_EVENTO; i++)
                {
                    event_lim[i].count = 0;
                    event_lim[i].window = new window_limit_evt_t();
                    event_lim[i].window.window = 0;
                    event_lim[i].window.do_not_disturb = 0;
                    // Event types 56 and 57 alone get a limit of count 1 within window 4. All
                    // other event types have no limit, with count and window both 0.
                    if (i == 56 || i == 57)
                    {
                        event_lim[i].count = 1;
                        event_lim[i].window.window = 4;
                    }
                }

                // FOG
                nebbiogeno = new t_prg_fog_panel[MAX_NUM_NEBBIOGENI];
                // Each fog generator gets ShootTime 2, all eight option fields at 0, all sixteen
                // FaultEnable bits at 1, tipo_fog 0x44, four Future bytes, eleven spare bytes and
                // its own info object.
                for (int i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                {
                    nebbiogeno[i].fog = new t_prg_fog();
                    nebbiogeno[i].fog.ShootTime = 2;
                    nebbiogeno[i].fog.Options.DisableTamper = 0;
                    nebbiogeno[i].fog.Options.NU0_1 = 0;
                    nebbiogeno[i].fog.Options.NU0_2 = 0;
                    nebbiogeno[i].fog.Options.NU0_3 = 0;
                    nebbiogeno[i].fog.Options.NU0_4 = 0;
                    nebbiogeno[i].fog.Options.NU0_5 = 0;
                    nebbiogeno[i].fog.Options.NU0_6 = 0;
                    nebbiogeno[i].fog.Options.DisableLed = 0;
                    nebbiogeno[i].fog.FaultEnable.b00_heater_temperature_exceed = 1;
                    nebbiogeno[i].fog.FaultEnable.b01_thermal_control_fault_1 = 1;
                    nebbiogeno[i].fog.FaultEnable.b02_interruption_main_temperature_loop = 1;
                    nebbiogeno[i].fog.FaultEnable.b03_thermal_control_fault_2 = 1;
                    nebbiogeno[i].fog.FaultEnable.b04_cold_junction_temperature_exceeded = 1;
                    nebbiogeno[i].fog.FaultEnable.b05_reserved = 1;
                    nebbiogeno[i].fog.FaultEnable.b06_out_of_spec_heater_temperature = 1;
                    nebbiogeno[i].fog.FaultEnable.b07_invalid_crc_eeprom = 1;
                    nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty = 1;
                    nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low = 1;
                    nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected = 1;
                    nebbiogeno[i].fog.FaultEnable.b11_DC_supply_voltage_low = 1;
                    nebbiogeno[i].fog.FaultEnable.b12_fluid_pump_overload = 1;
                    nebbiogeno[i].fog.FaultEnable.b13_fluid_pump_shortcircuit = 1;
                    nebbiogeno[i].fog.FaultEnable.b14_reserved = 1;
                    nebbiogeno[i].fog.FaultEnable.b15_reserved = 1;
                    nebbiogeno[i].fog.Future = new byte[4];
                    nebbiogeno[i].tipo_fog = 0X44;
                    nebbiogeno[i].spare = new byte[11];
                    nebbiogeno[i].info = new t_info_perif();
                }

                // The cloud output enable and disable masks each use MAX_NUM_MASK_USCITE bytes,
                // the same size as a code's out_enable mask.
                ena_dis_out_cloud = new t_ena_out_cloud();
                ena_dis_out_cloud.ena_out_cloud = new byte[MAX_NUM_MASK_USCITE];
                ena_dis_out_cloud.dis_out_cloud = new byte[MAX_NUM_MASK_USCITE];

                // This repeats the fog generator defaults from the earlier loop without setting
                // info, so info keeps the t_info_perif created there.
                for (int i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                {
                    nebbiogeno[i].fog = new t_prg_fog();
                    nebbiogeno[i].fog.ShootTime = 2;
                    nebbiogeno[i].fog.Options.DisableTamper = 0;
                    nebbiogeno[i].fog.Options.NU0_1 = 0;
                    nebbiogeno[i].fog.Options.NU0_2 = 0;
                    nebbiogeno[i].fog.Options.NU0_3 = 0;
                    nebbiogeno[i].fog.Options.NU0_4 = 0;
                    nebbiogeno[i].fog.Options.NU0_5 = 0;
                    nebbiogeno[i].fog.Options.NU0_6 = 0;
                    nebbiogeno[i].fog.Options.DisableLed = 0;
                    nebbiogeno[i].fog.FaultEnable.b00_heater_temperature_exceed = 1;
                    nebbiogeno[i].fog.FaultEnable.b01_thermal_control_fault_1 = 1;
                    nebbiogeno[i].fog.FaultEnable.b02_interruption_main_temperature_loop = 1;
                    nebbiogeno[i].fog.FaultEnable.b03_thermal_control_fault_2 = 1;
                    nebbiogeno[i].fog.FaultEnable.b04_cold_junction_temperature_exceeded = 1;
                    nebbiogeno[i].fog.FaultEnable.b05_reserved = 1;
                    nebbiogeno[i].fog.FaultEnable.b06_out_of_spec_heater_temperature = 1;
                    nebbiogeno[i].fog.FaultEnable.b07_invalid_crc_eeprom = 1;
                    nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty = 1;
                    nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low = 1;
                    nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected = 1;
                    nebbiogeno[i].fog.FaultEnable.b11_DC_supply_voltage_low = 1;
                    nebbiogeno[i].fog.FaultEnable.b12_fluid_pump_overload = 1;
                    nebbiogeno[i].fog.FaultEnable.b13_fluid_pump_shortcircuit = 1;
                    nebbiogeno[i].fog.FaultEnable.b14_reserved = 1;
                    nebbiogeno[i].fog.FaultEnable.b15_reserved = 1;
                    nebbiogeno[i].fog.Future = new byte[4];
                    nebbiogeno[i].tipo_fog = 0X44;
                    nebbiogeno[i].spare = new byte[11];
                }

                // Each NVR entry is written in place by index. Its strings start empty and its
                // timestamp at 0.
                nvr_cfg = new t_nvr_collegati_config[MAX_NUM_NVR];
                for (int i = 0; i < MAX_NUM_NVR; i++)
                {
                    nvr_cfg[i].inbridge.fwv = "";
                    nvr_cfg[i].inbridge.fwd = "";

                    nvr_cfg[i].nvr.name = "";
                    nvr_cfg[i].nvr.model = "";

                    nvr_cfg[i].nvr.ts = 0;
                    nvr_cfg[i].nvr.tz = "";

                    nvr_cfg[i].nvr.sn = "";
                    nvr_cfg[i].nvr.fw = "";
                    nvr_cfg[i].nvr.fwd = "";

                    // Each NVR gets MAX_NUM_ALARM_EVENT_PER_NVR alarm entries, all disabled, with
                    // empty text and id 0.
                    nvr_cfg[i].nvr.alarm = new t_alarm[MAX_NUM_ALARM_EVENT_PER_NVR];
                    for (int j = 0; j < MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                    {
                        nvr_cfg[i].nvr.alarm[j].desc = "";
                        nvr_cfg[i].nvr.alarm[j].enable = false;
                        nvr_cfg[i].nvr.alarm[j].id = 0;
                    }

                    // num and num_max start at 0, while the camera array is allocated at the full
                    // MAX_NUM_IPC_PER_NVR size.
                    nvr_cfg[i].nvr.ipcs.num = 0;
                    nvr_cfg[i].nvr.ipcs.num_max = 0;
                    nvr_cfg[i].nvr.ipcs.ipc = new t_t_ipc[MAX_NUM_IPC_PER_NVR];

                    for (int j = 0; j < MAX_NUM_IPC_PER_NVR; j++)
                    {
                        // Camera IDs are 1-based: slot 0 gets id 1 and slot 9 gets id 10.
                        nvr_cfg[i].nvr.ipcs.ipc[j].id = j + 1;
                        nvr_cfg[i].nvr.ipcs.ipc[j].status = 0;
                        // Camera names are a localised string from the global string table plus a
                        // three-digit 1-based number, for example " 001".
                        nvr_cfg[i].nvr.ipcs.ipc[j].name = CercaStringa(30192, DatiGlobali.StringheGlobali, 173, true) + " " + (j + 1).ToString("000");
                        nvr_cfg[i].nvr.ipcs.ipc[j].model = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].protocol = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].fw = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].sn = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].manufacturer = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].isPoe = false;
                        nvr_cfg[i].nvr.ipcs.ipc[j].statusPoe = 0;

                        // Each camera gets a new address object with empty strings and port 0.
                        nvr_cfg[i].nvr.ipcs.ipc[j].addr = new t_addr();
                        nvr_cfg[i].nvr.ipcs.ipc[j].addr.ip = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].addr.port = 0;
                        nvr_cfg[i].nvr.ipcs.ipc[j].addr.mac = "";
                        nvr_cfg[i].nvr.ipcs.ipc[j].addr.url = "";

                        // Each camera gets MAX_NUM_EVENTI_SMART_TOTALI smart event entries, each
                        // disabled with id 0 and an empty description.
                        nvr_cfg[i].nvr.ipcs.ipc[j].smart = new t_smart[MAX_NUM_EVENTI_SMART_TOTALI];
                        for (int k = 0; k < MAX_NUM_EVENTI_SMART_TOTALI; k++)
                        {
                            nvr_cfg[i].nvr.ipcs.ipc[j].smart[k].id = 0;
                            nvr_cfg[i].nvr.ipcs.ipc[j].smart[k].desc = "";
                            nvr_cfg[i].nvr.ipcs.ipc[j].smart[k].enable = false;
                        }
                    }
                }

                // nvr_prog holds one t_nvr_prog per NVR and one single-event entry per NVR zone,
                // and its top-level enabled value starts at 0.
                nvr_prog = new t_nvr_collegati_prog();
                nvr_prog.enabled = 0;
                nvr_prog.nvr = new t_nvr_prog[MAX_NUM_NVR];
                nvr_prog.nvr_prg_single_event = new nvr_prg_single_event_t[MAX_NUM_ZONE_NVR];
                for (int i = 0; i < MAX_NUM_NVR; i++)
                {
                    nvr_prog.nvr[i] = new t_nvr_prog();
                    nvr_prog.nvr[i].enabled = 0xff;
                    nvr_prog.nvr[i].spare = 0xff;
                    // 0xFF, 0xFFFFFFFF and LEGGI_TUTTI fill the NVR slots as "not set" markers
                    // instead of 0.
                    nvr_prog.nvr[i].ip = 0xffffffff;
                    // porta_talmenex is 6004, the same number as ConnessioneIP.com_port.
                    // porta_http is 38080 and secondi_keepalive is 30.
                    nvr_prog.nvr[i].porta_talmenex = 6004;
                    nvr_prog.nvr[i].porta_http = 38080;
                    nvr_prog.nvr[i].nome = "";
                    nvr_prog.nvr[i].sn = "";
                    nvr_prog.nvr[i].secondi_keepalive = 30;
                    // Each alarm event slot starts unassigned, with LEGGI_TUTTI as the event type
                    // and 0xFF as the value and camera.
                    nvr_prog.nvr[i].alarms_events = new nvr_set_send_single_event_t[MAX_NUM_ALARM_EVENT_PER_NVR];
                    for (int j = 0; j < MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                    {
                        nvr_prog.nvr[i].alarms_events[j].tipo_evento = LEGGI_TUTTI;
                        nvr_prog.nvr[i].alarms_events[j].valore_evento = 0xff;
                        nvr_prog.nvr[i].alarms_events[j].id_telecamera = 0xff;
                    }
                    // Programmed cameras start with aree 1 and flags 0. Their description is built
                    // the same way as the name nvr_cfg gives camera j.
                    nvr_prog.nvr[i].telecamere = new t_telecamere_prg[MAX_NUM_IPC_PER_NVR];
                    for (int j = 0; j < MAX_NUM_IPC_PER_NVR; j++)
                    {
                        nvr_prog.nvr[i].telecamere[j].aree = 1;
                        nvr_prog.nvr[i].telecamere[j].flags = 0;
                        nvr_prog.nvr[i].telecamere[j].descrizione = CercaStringa(30192, DatiGlobali.StringheGlobali, 173, true) + " " + (j + 1).ToString("000");
                        nvr_prog.nvr[i].telecamere[j].spare = new byte[2];
                    }
                }
                // Each NVR zone entry starts with no zone, no NVR and no camera, and timer 50.
                for (int i = 0; i < MAX_NUM_ZONE_NVR; i++)
                {
                    nvr_prog.nvr_prg_single_event[i] = new nvr_prg_single_event_t();
                    nvr_prog.nvr_prg_single_event[i].zona = LEGGI_TUTTI;
                    nvr_prog.nvr_prg_single_event[i].timer = 50;
                    nvr_prog.nvr_prg_single_event[i].nvr = 0xff;
                    nvr_prog.nvr_prg_single_event[i].spare = new byte[7];
                    nvr_prog.nvr_prg_single_event[i].evento = new nvr_set_send_single_event_t();
                    nvr_prog.nvr_prg_single_event[i].evento.tipo_evento = LEGGI_TUTTI;
                    nvr_prog.nvr_prg_single_event[i].evento.valore_evento = 0xff;
                    nvr_prog.nvr_prg_single_event[i].evento.id_telecamera = 0xff;
                }

                // Each AND zone group has five event slots, five activation bytes, a time of 60
                // and three spare bytes.
                zone_in_and = new t_prg_zone_in_and[MAX_NUM_ZONE_IN_AND];
                for (int i = 0; i < MAX_NUM_ZONE_IN_AND; i++)
                {
                    zone_in_and[i].eventi = new ushort[5];
                    zone_in_and[i].attivazione = new byte[5];
                    zone_in_and[i].tempo = 60;
                    zone_in_and[i].spare = new byte[3];
                }

                // Video verification links start unassigned, with LEGGI_TUTTI as the event and
                // 0xFF for the camera, NVR and on_off.
                videoverifica = new video_trigger_t[MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA];
                for (int i = 0; i < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                {
                    videoverifica[i].evento = LEGGI_TUTTI;
                    videoverifica[i].telecamera = 0xff;
                    videoverifica[i].nvr = 0xff;
                    videoverifica[i].on_off = 0xff;
                    videoverifica[i].spare = new byte[3];
                }

                // Each HTTP output command gets fixed char buffers for the description, the string
                // and the payload, each sized by its own constant, plus MAX_NUM_EVENTS_HTTP_OUT
                // event slots at 0. timeout, comm_type and auth use the not-set markers.
                comandi_http_out = new t_prg_http_out[MAX_NUM_STRINGHE_HTTP_OUT];
                for (int i = 0; i < MAX_NUM_STRINGHE_HTTP_OUT; i++)
                {
                    comandi_http_out[i].descrizione = new char[MAX_NUM_SIZE_DESCR_HTTP_OUT];
                    comandi_http_out[i].stringa = new char[MAX_NUM_CHAR_STR_HTTP_OUT];
                    comandi_http_out[i].payload = new char[MAX_NUM_BODY_HTTP_OUT];
                    comandi_http_out[i].eventi = new ushort[MAX_NUM_EVENTS_HTTP_OUT];
                    comandi_http_out[i].timeout = LEGGI_TUTTI;
                    comandi_http_out[i].comm_type = 0xff;
                    comandi_http_out[i].auth = 0xff;
                }

                // PoE status starts with num 0, and each port starts with id and state at 0xFF and
                // isPoE false.
                nvr_poe = new t_nvr_collegati_poe[MAX_NUM_NVR];
                for (int i = 0; i < MAX_NUM_NVR; i++)
                {
                    nvr_poe[i].num = 0;
                    nvr_poe[i].porte = new t_stato_poe[MAX_NUM_IPC_PER_NVR];
                    for (int j = 0; j < MAX_NUM_IPC_PER_NVR; j++)
                    { 
                        nvr_poe[i].porte[j].id = 0xff;
                        nvr_poe[i].porte[j].isPoE = false;
                        nvr_poe[i].porte[j].statoPoE = 0xff;
                    }
                }

                // descSoft holds a description array for each message group, each sized by its own
                // MESS_* constant.
                descSoft = new t_descr_software();
                descSoft.mess_liberi = new t_descr[MESS_LIBERI];
                descSoft.mess_modiins = new t_descr[MESS_MODIINS];
                descSoft.mess_macro = new t_descr[MESS_MACRO];
                descSoft.mess_base = new t_descr[MESS_BASE];
                descSoft.mess_casellavocale = new t_descr[MESS_CASELLAVOCALE];
                descSoft.mess_zone = new t_descr[MESS_ZONE];
                descSoft.mess_partizioni = new t_descr[MESS_PARTIZIONI];
                descSoft.mess_codici = new t_descr[MESS_CODICI];
                descSoft.mess_chiavi = new t_descr[MESS_CHIAVI];
                descSoft.mess_tastiere = new t_descr[MESS_TASTIERE];
                descSoft.mess_proxi = new t_descr[MESS_PROXI];
                descSoft.mess_supertasti = new t_descr[MESS_SUPERTASTI];
                descSoft.mess_base2 = new t_descr[MESS_BASE2];
                descSoft.mess_utente = new t_descr[MESS_UTENTE];
                descSoft.mess_evento = new t_descr[MESS_EVENTO];
                descSoft.mess_liberi2 = new t_descr[MESS_LIBERI2];

                // Descrizioni holds one description array per kind of item. logici has twice
                // MAX_NUM_TERMINALI_LOGICI entries, and superkeys has a fixed three.
                Descrizioni = new t_descr_user();
                Descrizioni.aree = new t_descr[MAX_NUM_PARTIZIONI];
                Descrizioni.timers = new t_descr[MAX_NUM_TIMERS];
                Descrizioni.telefono = new t_descr[MAX_NUM_TELEFONO];
                Descrizioni.modins = new t_descr[MAX_NUM_MODI_INS];
                Descrizioni.macro = new t_descr[MAX_NUM_MACRO];
                Descrizioni.chiavi = new t_descr[MAX_NUM_CHIAVI];
                Descrizioni.codici = new t_descr[MAX_NUM_CODICI];
                Descrizioni.zone = new t_descr[MAX_NUM_TERMINALI];
                Descrizioni.fisici = new t_descr[MAX_NUM_TERMINALI_FISICI];
                Descrizioni.logici = new t_descr[MAX_NUM_TERMINALI_LOGICI * 2];
                Descrizioni.tastiere = new t_descr[MAX_NUM_TASTIERE];
                Descrizioni.proxi = new t_descr[MAX_NUM_PROXI];
                Descrizioni.expander = new t_descr[MAX_NUM_EXPANDER];
                Descrizioni.tapparelle = new t_descr[MAX_NUM_TAPPARELLA];
                Descrizioni.sondatermica = new t_descr[MAX_NUM_SONDATERMICA];
                Descrizioni.sirene = new t_descr[MAX_NUM_SIRENE];
                Descrizioni.sensorivideo = new t_descr[MAX_NUM_SENSORIVIDEO];
                Descrizioni.superkeys = new t_descr[3];
                Descrizioni.uscitefisse = new t_descr[MAX_NUM_USCITE_FISSE];
                Descrizioni.smartlink = new t_descr[MAX_NUM_SMARTLINK];
                Descrizioni.eventiprogrammabili = new t_descr[MAX_NUM_PROGRAMMABILE];
                Descrizioni.stazione = new t_descr[MAX_NUM_STAZIONI];
                Descrizioni.nebbiogeno = new t_descr[MAX_NUM_NEBBIOGENI];

                // The final loop reads byte i * SIZE_DATAMESS + 9 for each message.
                // MAX_NUM_MESSAGGI * SIZE_DATAMESS must therefore not exceed SIZE_DATA_FLASH, or
                // that read goes past the end of buffmsg.
                MessaggiVocali.buffmsg = new byte[SIZE_DATA_FLASH];
                MessaggiVocali.messaggi = new t_messaggi[MAX_NUM_MESSAGGI];
                // OutAddrOn has 16 entries and OutAddrOff has 8, all zero.
                OutAddrOn = new ushort[16];
                OutAddrOff = new ushort[8];
                // per determinare se le sirene e le tastiere sono wireless e quale lettore assegnare

                PatternSirene = new T_PatternSirena[MAX_NUM_PATTERN_SIRENE];
                // Each siren pattern table has a backup table of the same size.
                PatternSireneBKP = new T_PatternSirena[MAX_NUM_PATTERN_SIRENE];

                // PrgSirena is 16 bytes, the same size given to each per-siren prgsirena buffer in
                // the loop below.
                PrgSirena = new byte[16];
                PrgSirenaBKP = new byte[16];

                // The four per-siren tables and SireneViaRadio all have MAX_NUM_SIRENE entries,
                // and the next loop fills them together.
                PrgSirena_VR = new t_prgsirena_vr[MAX_NUM_SIRENE];
                PrgSirenaBKP_VR = new t_prgsirena_vr[MAX_NUM_SIRENE];
                PrgSirena_VR_DS100 = new t_prgsirena_vr[MAX_NUM_SIRENE];
                PrgSirenaBKP_VR_DS100 = new t_prgsirena_vr[MAX_NUM_SIRENE];
                SireneViaRadio = new t_wls_device[MAX_NUM_SIRENE];

                for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                {
                    SireneViaRadio[i].is_wireless = false;
                    SireneViaRadio[i].lettore = 0;
                    SireneViaRadio[i].tipo = 0;
                    PrgSirena_VR[i].prgsirena = new byte[16];
                    PrgSirenaBKP_VR[i].prgsirena = new byte[16];
                    PrgSirena_VR_DS100[i].prgsirena = new byte[16];
                    PrgSirenaBKP_VR_DS100[i].prgsirena = new byte[16];
                }

                // Keypads start as wired, with reader 0 and type 0.
                TastiereViaRadio = new t_wls_device[MAX_NUM_TASTIERE];

                for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                    TastiereViaRadio[i].is_wireless = false;
                    TastiereViaRadio[i].lettore = 0;
                    TastiereViaRadio[i].tipo = 0;
                }

                // This table is sized by MAX_NUM_SONDATERMICA, like Descrizioni.sondatermica, and
                // not by MAX_NUM_SONDATERMICA_EVENTI, which sizes sondetemperatura.
                SensoreTemperaturaViaRadio = new t_wls_device[MAX_NUM_SONDATERMICA];

                for (byte i = 0; i < MAX_NUM_SONDATERMICA; i++)
                {
                    SensoreTemperaturaViaRadio[i].is_wireless = false;
                    SensoreTemperaturaViaRadio[i].lettore = 0;
                    SensoreTemperaturaViaRadio[i].tipo = 1; // il tipo del sensore di temperatura
                }

                // Shutters, like the fog generators after them, start as wired, with reader 0 and
                // type 0.
                TapparelleViaRadio = new t_wls_device[MAX_NUM_TAPPARELLA];
                for (byte i = 0; i < MAX_NUM_TAPPARELLA; i++)
                {
                    TapparelleViaRadio[i].is_wireless = false;
                    TapparelleViaRadio[i].lettore = 0;
                    TapparelleViaRadio[i].tipo = 0;
                }

                NebbiogeniViaRadio = new t_wls_device[MAX_NUM_NEBBIOGENI];
                for (byte i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                {
                    NebbiogeniViaRadio[i].is_wireless = false;
                    NebbiogeniViaRadio[i].lettore = 0;
                    NebbiogeniViaRadio[i].tipo = 0;
                }

                // Video sensors start not enrolled, with address 0.
                SensoriVideoArruolati = new t_sensvideo_arruolati[MAX_NUM_SENSORIVIDEO];
                for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
                {
                    SensoriVideoArruolati[i].is_arruolato = false;
                    SensoriVideoArruolati[i].indirizzo = 0;
                }

                // Radiointerfaces is a bitmask with one bit per receiver slot, in
                // MAX_NUM_PROXI_RICEVITORE / 8 + 1 bytes; for example, 16 slots give 3 bytes.
                // RadioTypes and RadioReleases hold one string per slot, left null.
                Radiointerfaces = new byte[(MAX_NUM_PROXI_RICEVITORE / 8) + 1];
                RadioTypes = new string[MAX_NUM_PROXI_RICEVITORE];
                RadioReleases = new string[MAX_NUM_PROXI_RICEVITORE];

                descrizioni_par = new string[MAX_NUM_TERMINALI_LOGICI * 2];
                // vettdescrizioni_par reserves 16 bytes for each of twice MAX_NUM_TERMINALI_FISICI
                // entries. With 32 physical terminals that is 32 * 2 * 16 = 1024 bytes.
                vettdescrizioni_par = new byte[MAX_NUM_TERMINALI_FISICI * 2 * 16];// aggiunta descrizione parametrizzata del LOOP.


                // The new array already holds zeros, so this loop leaves its contents as they are.
                for (byte i = 0; i < Radiointerfaces.Length; i++)
                {
                    Radiointerfaces[i] = 0;
                }

                // buffmess is allocated here but the read below fills MessaggiVocali.buffmsg.
                byte[] buffmess = new byte[SIZE_DATA_FLASH];

                // This outer try has an empty catch, so a failure outside the inner one, such as
                // ToUpper on a null LinguaCorrente, is dropped without a message.
                try
                {
                    // Each file name starts with a backslash because it is appended directly to
                    // DatiGlobali.path_msg.
                    string fileName = "";
                    // The language name is compared in upper case. Each language and its _LORVIVO
                    // variant share one file, and any unknown language falls back to the English
                    // file.
                    switch (DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                        case "ITALIANO_LORVIVO":
                            fileName = @"\messaggiIT.dat";
                            break;
                        case "ENGLISH":
                        case "ENGLISH_LORVIVO":
                            fileName = @"\messaggiEN.dat";
                            break;
                        case "ESPANOL":
                        case "ESPANOL_LORVIVO":
                            fileName = @"\messaggiES.dat";
                            break;
                        case "PORTUGUES":
                        case "PORTUGUES_LORVIVO":
                            fileName = @"\messaggiPO.dat";
                            break;
                        case "DEUTSCH":
                        case "DEUTSCH_LORVIVO":
                            fileName = @"\messaggiTE.dat";
                            break;
                        case "FRANCAIS":
                        case "FRANCAIS_LORVIVO":
                            fileName = @"\messaggiFR.dat";
                            break;
                        default:
                            fileName = @"\messaggiEN.dat";
                            break;
                    }

                    try
                    {
                        // If the file is missing, buffmsg stays all zero and every TipoCodifica
                        // below is 0.
                        if (File.Exists(DatiGlobali.path_msg + fileName) == true)
                        {
                            FileStream fs;
                            // FileAccess.Read opens the existing file for reading only. If the
                            // file disappears between the Exists check and this call, the
                            // exception goes to the message box below.
                            fs = new FileStream(DatiGlobali.path_msg + fileName, FileMode.Open, FileAccess.Read);
                            if (fs != null)
                            {
                                // Reads exactly SIZE_DATA_FLASH bytes. Past end of file ReadByte
                                // returns -1, Convert.ToByte throws, and the empty catch skips it,
                                // so a short file leaves the tail zeroed. FileMode.Open uses the
                                // default share mode, so another open handle on the file makes the
                                // constructor throw.
                                for (int i = 0; i < SIZE_DATA_FLASH; i++)
                                {
                                    try
                                    {
                                        MessaggiVocali.buffmsg[i] = Convert.ToByte(fs.ReadByte());
                                    }
                                    catch{ }
                                }
                                // Because the per-byte catch keeps the loop running, Close is
                                // reached even when the file is shorter than SIZE_DATA_FLASH.
                                fs.Close();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Only the message is shown. buffmsg keeps the bytes already read, and the
                        // encoding loop below still runs over it.
                        MessageBox.Show(e.Message);
                    }
                }
                catch
                {
                }

                // Each message record is SIZE_DATAMESS bytes. The encoding type is a little-endian
                // 16-bit value at record offsets 8 and 9. For example, bytes 0x02 and 0x00 give 2.
                // A result above 255 makes Convert.ToByte throw, and nothing here catches it.
                for (int i = 0; i < MAX_NUM_MESSAGGI; i++)
                {
                    MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(MessaggiVocali.buffmsg[i * SIZE_DATAMESS + 8] + MessaggiVocali.buffmsg[i * SIZE_DATAMESS + 9] * 256);
                }
            }
        }
    }
}
