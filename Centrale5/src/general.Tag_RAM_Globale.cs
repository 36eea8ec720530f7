/*
 * Fills a Tag_RAM_Globale with the panel's factory defaults in one constructor pass. It creates
 * every configuration array at the size its MAX_NUM_ or related constant gives, and sets default
 * network, modem, e-mail, keypad, NVR, CIAS and wireless-device values. It then loads the skin
 * images from disk, copies their JPG bytes into every keypad, reads the voice message file into a
 * flash-sized buffer and derives each message's TipoCodifica from it. Several steps depend on
 * order: InizializzaVariabili runs first, the e-mail arrays exist before the event loop fills
 * them, and the skin buffers are loaded before the keypad copy. Firmware thresholds "3.0" and
 * "3.1" switch a few defaults.
 */
using Personal;
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Centrale5
{
    public partial class general
    {
        public partial class Tag_RAM_Globale       // Definizioni Centrale
        {
            /// <summary>
            /// Builds the panel's in-memory data with factory defaults. Firmware picks the cloud
            /// option bits and the Contact ID base of the second terminal block. DatiGlobali
            /// supplies the string table for camera names, the current language and the folder of
            /// the voice message file. Failures while loading skin images or the message file are
            /// shown in a MessageBox, or swallowed, rather than thrown.
            /// </summary>
            public Tag_RAM_Globale(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, string Firmware)
            {
                // Only s.Brand is read from these settings, and only to choose the folder the skin
                // images are loaded from. No other setting of this object affects the constructor.
                personalSettings s = new personalSettings();

                // WriteOnPanel starts false on every new instance, and nothing later in this
                // constructor changes it.
                WriteOnPanel = false;
                // InizializzaVariabili runs before any array here is created. It is the only place
                // TipoCentrale is used. Firmware is passed on here and is read again later for the
                // cloud option bits and the Contact ID numbering of the second terminal block.
                InizializzaVariabili(TipoCentrale, Firmware);

                // Centrale is rebuilt from a new T_Centrale and then set field by field. Its
                // options array gets SIZE_DATAMESS entries, the same constant the last loop of the
                // constructor uses as the length of each voice message record.
                Centrale = new T_Centrale() ;
                Centrale.options = new T_eep_option[SIZE_DATAMESS] ;
                Centrale.Opzioni = 0;
                Centrale.ritardo_rete_OFF = 0;
                Centrale.ritardo_batt_bassa = 0;
                Centrale.ritardo_tel_OFF = 0;
                Centrale.PeriodoTestSiaIP_1 = 0;
                Centrale.PeriodoTestSiaIP_2 = 0;
                Centrale.ibus_baudrate = 1;
                // DataOra and DataOraEP each take their own DateTime.Now reading in local time, so
                // the two can differ by a few ticks. The four periodic-event slots below read the
                // clock again, once per slot.
                Centrale.DataOra = System.DateTime.Now;
                Centrale.DataOraEP = System.DateTime.Now;
                Centrale.DataOraEP_4 = new T_EventiPeriodici[4];
                // The element fields are set without creating the element, so T_EventiPeriodici
                // must be a value type. A class here would leave null elements and throw
                // NullReferenceException. The same holds for the other arrays filled field by
                // field below without new, such as SharedKeys, SequenceNumber, the e-mail lists
                // and the NVR structures.
                Centrale.DataOraEP_4[0].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[0].ev_per_continuo = 0;
                Centrale.DataOraEP_4[0].ev_per_in_min = 0;
                Centrale.DataOraEP_4[1].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[1].ev_per_continuo = 0;
                Centrale.DataOraEP_4[1].ev_per_in_min = 0;
                Centrale.DataOraEP_4[2].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[2].ev_per_continuo = 0;
                Centrale.DataOraEP_4[2].ev_per_in_min = 0;
                Centrale.DataOraEP_4[3].DataOraEP_4 = System.DateTime.Now;
                Centrale.DataOraEP_4[3].ev_per_continuo = 0;
                Centrale.DataOraEP_4[3].ev_per_in_min = 0;
                Centrale.TestConnessioneIP = new T_TestConnessioneIP() ;
                // Network defaults: DHCP is on, and the fixed address, mask, gateway and DNS are
                // packed into a uint with the first octet in the top byte. For example, 255u *
                // 16777216 puts 255 in bits 24 to 31, 255 * 65536 fills bits 16 to 23, 255 * 256
                // fills bits 8 to 15 and the last term fills bits 0 to 7. The u suffix keeps the
                // sum unsigned, so the large first term does not overflow a signed int.
                Centrale.ConnessioneIP = new T_net_address_t() ;
                Centrale.ConnessioneIP.dhcp = 1;
                // The command port 6004 reappears further down as the default porta_talmenex of
                // every NVR entry. 443 and 80 are the usual HTTPS and HTTP ports.
                Centrale.ConnessioneIP.com_port = 6004;
                Centrale.ConnessioneIP.ssl_port = 443;
                Centrale.ConnessioneIP.web_port = 80;
                Centrale.ConnessioneIP.IPAddress = 192u * 16777216 + 168 * 65536 + 01 * 256 + 98;
                Centrale.ConnessioneIP.Subnet_mask = 255u * 16777216 + 255 * 65536 + 255 * 256 + 0;
                Centrale.ConnessioneIP.gateway = 192u * 16777216 + 168 * 65536 + 1 * 256 + 1;
                Centrale.ConnessioneIP.dns = 192u * 16777216 + 168 * 65536 + 1 * 256 + 1;
                Centrale.ConnessioneIP.Password = "pass";
                // Each network service (DDNS, NTP, UPnP, cloud, Modbus) starts from a newly
                // created value with its default fields, before anything else is written into it.
                Centrale.ServiziIP = new T_net_services_t() ;
                Centrale.ServiziIP.ddns = new net_service_ddns_t() ;
                Centrale.ServiziIP.ntp = new net_service_ntp_t() ;
                Centrale.ServiziIP.upnp = new net_service_upnp_t() ;
                Centrale.ServiziIP.cloud = new net_service_cloud_t();
                Centrale.ServiziIP.modbus = new net_service_modbus_t() ;

                // The four-entry period array has the same length as the DataOraEP_4 array above,
                // and every entry starts at 0 like the single period value.
                Centrale.t_ev_periodico = 0;
                Centrale.t_ev_periodico_4 = new ushort[4];
                Centrale.t_ev_periodico_4[0] = 0;
                Centrale.t_ev_periodico_4[1] = 0;
                Centrale.t_ev_periodico_4[2] = 0;
                Centrale.t_ev_periodico_4[3] = 0;
                // Supervision time, local message, ring, repeat and attempt counters and both
                // telephone volumes get fixed starting values here. The outgoing volume starts at
                // 100 and the incoming one at 25.
                Centrale.t_superv_viaradio = 12;
                Centrale.t_mess_locale = 1;
                Centrale.TelSquilli = 1;
                Centrale.TelRipetizione = 1;
                Centrale.TelTentativi = 1;
                Centrale.VolumeTelefono = 100;
                Centrale.VolumeINTelefono = 25;
                Centrale.SensSquilli = 50;
                Centrale.CodiceInstallatore = "9999";
                Centrale.Wirelessmsg = false;
                Centrale.Descrizione = "";
                Centrale.ModalitaCloud = 0;

                // When FirmwareMaggioreDi reports the firmware above "3.1", bits 0 and 1 are both
                // set (0x03). Otherwise only bit 0 is set.
                if (myLib.general.FirmwareMaggioreDi(Firmware, "3.1"))
                {
                    Centrale.OpzioniCloud = 0x03;
                }
                else
                {
                    Centrale.OpzioniCloud = 0x01;
                }

                // Three of the four user-menu option flags start at 1, and
                // opt_all_cancella_memorie starts at 0.
                Centrale.Menu_Utente = new T_Menu_Utente() ;
                Centrale.Menu_Utente.opt_all_stop_sirene = 1;
                Centrale.Menu_Utente.opt_all_disinserimento = 1;
                Centrale.Menu_Utente.opt_all_stop_telefonate = 1;
                Centrale.Menu_Utente.opt_all_cancella_memorie = 0;

                // The two cloud ports are consecutive, 505 and 506, and unlike OpzioniCloud they
                // do not depend on the firmware.
                Centrale.EventsCloudPort = 505;
                Centrale.ManagementCloudPort = 506;

                // The modem starts with an empty number, serial port and revision, 2 rings, no
                // callback, 5 attempts and TipoModem 0.
                Modem = new T_Modem() ;
                Modem.NTel = "";
                Modem.n_squilli = 2;
                // 4096 + 1024 + 2 = 5122, which sets bits 12, 10 and 1.
                Modem.Opzioni = 1024 * 4 + 1024 + 2;
                Modem.Richiamata = 0;
                Modem.SerialPort = "";
                // SensSquillo 50 matches Centrale.SensSquilli set above, so both ring-sensitivity
                // values start the same.
                Modem.PktLen = 64;
                Modem.SensSquillo = 50;
                Modem.Revision = "";
                Modem.Tentativi = 5;
                Modem.TipoModem = 0;

                // SmartLan is rebuilt from scratch. AddressBook gets 20 entries, and EMailA and
                // EMailR get MAX_NUM_EVENTI entries each. Most text fields start as empty strings
                // rather than null, so code reading them can call string methods without a null
                // check.
                SmartLan = new T_SmartLan() ;
                SmartLan.AddressBook = new T_AddressBook[20];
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
                SmartLan.Port = 5004;
                SmartLan.NomeUtente = "";
                SmartLan.Password = "";
                SmartLan.ObjectEmailMessage = "";
                SmartLan.DynDNSType = 0;
                SmartLan.DynDNSDomainName = "";
                SmartLan.DynDNSUsername = "";
                SmartLan.DynDNSPassword = "";
                SmartLan.DynDNSRefresh = "";
                // The web, SSL and mail ports and both timeouts are kept as strings, while the
                // Modbus and KNX ports further down are numbers. Code that reads these strings
                // must convert them itself.
                SmartLan.WebServerPort = "80";
                SmartLan.SSLPort = "443";
                SmartLan.Timeout = "10";
                SmartLan.MailSTARTTLS = "off";
                SmartLan.bSchedaLetta = false;
                // Radiointerface belongs to Tag_RAM_Globale itself, not to SmartLan, and starts
                // with all eight bits set. Radiointerfaces further down is a separate per-receiver
                // mask that starts at 0.
                Radiointerface = 0xff;
                SmartLan.MailServerAddress = "";
                SmartLan.MailServerNomeUtente = "";
                SmartLan.MailServerPassword = "";
                SmartLan.MailServerPort = "25";
                SmartLan.MailSender = "";
                SmartLan.MailChkAuth = "off";
                SmartLan.MailTLSSSL = "off";
                SmartLan.MailTimeout = "60";
                // Address book IDs are 1-based, running from 1 to 20.
                for (short i = 0; i < 20; i++)
                {
                    SmartLan.AddressBook[i].ID = i + 1;
                    SmartLan.AddressBook[i].EMail = "";
                    SmartLan.AddressBook[i].Nome = "";
                }
                SmartLan.ServerNTP = "";
                SmartLan.TimeNTP = "";
                SmartLan.AbilitazioneUPNP = false;
                SmartLan.EnabledModbus = false;
                // Modbus starts disabled on port 502, the registered Modbus TCP port, with code 0.
                SmartLan.PortModbus = 502;
                SmartLan.CodeModbus = 0;
                // KNX starts disabled and points at gateway port 3671, the standard KNXnet/IP
                // port. polling and hb hold 1000 and 30000, in units this code does not state.
                SmartLan.KNX = new T_KONNEX();
                SmartLan.KNX.Enabled = false;
                SmartLan.KNX.gw_ip = "1.1.1.1";
                SmartLan.KNX.gw_port = 3671;
                SmartLan.KNX.gw_knx = "0.0.0";
                SmartLan.KNX.gw_indirizzoSync = "0.0.0.0";
                SmartLan.KNX.code = 0;
                SmartLan.KNX.polling = 1000;
                SmartLan.KNX.hb = 30000;
                // The API key starts disabled and empty, but isHttps and isDisabilitatoDisarmo
                // start true. Enabling the key later therefore keeps both flags on unless they are
                // changed as well.
                SmartLan.ApiKey = new T_APIKEY();
                SmartLan.ApiKey.Enabled = false;
                SmartLan.ApiKey.ApiKey = "";
                SmartLan.ApiKey.CodeApiKey = 0;
                SmartLan.ApiKey.isHttps = true;
                SmartLan.ApiKey.isDisabilitatoDisarmo = true;

                SmartLan.HTTPS = false;
                // exp_wireless is not created here, so setting its abilitati field works only if
                // it is a value type or already exists when the constructor reaches this line.
                exp_wireless.abilitati = new byte[MAX_NUM_STRUCT_EXPANDER];
                // Five t_dev_presenti sets have the same shape, and each gets its own Expander
                // array of MAX_NUM_STRUCT_EXPANDER bytes. Because the arrays are separate, a flag
                // set in one set never shows up in another.
                DevPresenti = new t_dev_presenti();
                DevPresenti.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevScomparsi = new t_dev_presenti();
                DevScomparsi.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevSabotati = new t_dev_presenti();
                DevSabotati.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevClonati = new t_dev_presenti();
                DevClonati.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                DevAttivati = new t_dev_presenti();
                DevAttivati.Expander = new byte[MAX_NUM_STRUCT_EXPANDER];
                // Every partition slot gets an explicitly created T_prg_aree, so no entry is null
                // even if the type is a class, and each starts from its constructor defaults. Most
                // arrays below follow the same pattern of creating every element in a loop.
                Aree = new T_prg_aree[MAX_NUM_PARTIZIONI];
                // Loops with a byte counter need their bound to be at most 255. With 256 or more,
                // i wraps to 0 and the loop never ends. Chiavi and Codici use a ushort counter
                // instead.
                for (byte i = 0; i < MAX_NUM_PARTIZIONI; i++)
                {
                    Aree[i] = new T_prg_aree();
                }
                // Each timer gets its own exceptions and week_days arrays with every element
                // created, and an Aree mask of 0, so no area bit is set at start. The nested loops
                // use byte counters too, so MAX_NUM_EXCEPTIONS and MAX_NUM_DAYSOFWEEK are held to
                // the same limit.
                Timers = new t_prg_timers[MAX_NUM_TIMERS];
                for (byte i = 0; i < MAX_NUM_TIMERS; i++)
                {
                    Timers[i] = new t_prg_timers();
                    Timers[i].exceptions = new t_exception[MAX_NUM_EXCEPTIONS];
                    Timers[i].week_days = new t_timerange[MAX_NUM_DAYSOFWEEK];
                    for (byte j = 0; j < MAX_NUM_EXCEPTIONS; j++)
                    {
                        Timers[i].exceptions[j] = new t_exception();
                    }
                    for (byte j = 0; j < MAX_NUM_DAYSOFWEEK; j++)
                    {
                        Timers[i].week_days[j] = new t_timerange();
                    }
                    Timers[i].Aree = 0;
                }
                // Only astro_on.offset_to_sunset and astro_off.offset_to_sunrise are set, both to
                // 100000. The other offsets of each astro watch keep their default values.
                AstroWatch = new t_prg_astro_watch();
                AstroWatch.astro_watch = new t_prg_single_astro_watch[MAX_NUM_ASTRO_WATCH];
                for (byte i = 0; i < MAX_NUM_ASTRO_WATCH; i++)
                {
                    AstroWatch.astro_watch[i] = new t_prg_single_astro_watch();
                    AstroWatch.astro_watch[i].astro_on.offset_to_sunset = 100000;
                    AstroWatch.astro_watch[i].astro_off.offset_to_sunrise = 100000;
                }
                // NumeriTel entries are created one by one below, while portaNexus, which has the
                // same length, gets no per-element creation. sia_ip_url has four entries, all set
                // to empty strings.
                NumeriTel = new t_numtel[MAX_NUM_TELEFONO];
                portaNexus = new t_p2sianumtel[MAX_NUM_TELEFONO];
                sia_ip_url = new string[4];
                for (byte t = 0; t < sia_ip_url.Length; ++t)
                {
                    sia_ip_url[t] = "";
                }
                for (byte i = 0; i < MAX_NUM_TELEFONO; i++)
                {
                    NumeriTel[i] = new t_numtel();
                }
                // Each icon gets its own dati buffer of MAX_NUM_DATI_ICONA bytes, all 0, so no two
                // icons share storage.
                Icona = new t_icona[MAX_NUM_ICONE];
                for (byte i = 0; i < MAX_NUM_ICONE; i++)
                {
                    Icona[i] = new t_icona();
                    Icona[i].DatiIco.dati = new byte[MAX_NUM_DATI_ICONA];
                }
                ModoIns = new t_prg_mod_ins[MAX_NUM_MODI_INS];
                for (byte i = 0; i < MAX_NUM_MODI_INS; i++)
                {
                    ModoIns[i] = new t_prg_mod_ins();
                    // One byte for every two partitions, plus one. For example, 16 partitions give
                    // 9 bytes and 15 give 8.
                    ModoIns[i].modo = new byte[MAX_NUM_PARTIZIONI / 2 + 1];
                }
                Macro = new t_macro[MAX_NUM_MACRO];
                for (byte i = 0; i < MAX_NUM_MACRO; i++)
                {
                    Macro[i] = new t_macro();
                }
                // Every key gets its option block and four macro codes created up front, so code
                // reading macro_chiave through macro_chiave3 always finds all four present.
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
                // Each user code gets separate function-key, generic-key and output-enable arrays.
                // The t_macro_code elements inside them are not created one by one, so they start
                // as default values (null if that type is a class).
                Codici = new t_prg_codici[MAX_NUM_CODICI];
                for (ushort i = 0; i < MAX_NUM_CODICI; i++)
                {
                    Codici[i] = new t_prg_codici();
                    Codici[i].tasti_funzione = new t_macro_code[MAX_TASTI_FUNZIONE];
                    Codici[i].tasti_generici = new t_macro_code[MAX_TASTI_GENERICI];
                    Codici[i].out_enable = new byte[MAX_NUM_MASK_USCITE];
                }
                // The logical terminals use an int counter, so MAX_NUM_TERMINALI_LOGICI is not
                // held to the 255 limit of the byte-counted loops.
                prg_generic_term = new t_prg_generic_term[MAX_NUM_TERMINALI_LOGICI];
                for(int i=0; i<MAX_NUM_TERMINALI_LOGICI; i++)
                { 
                    prg_generic_term[i] = new t_prg_generic_term();
                    prg_generic_term[i].generic_opt = new t_prg_generic_term_opt();
                }
                // Each terminal gets its own threshold array of MAX_NUM_SOGLIE bytes, all 0.
                Terminali = new t_prg_terminals[MAX_NUM_TERMINALI];
                for (int i = 0; i < MAX_NUM_TERMINALI; i++)
                {
                    Terminali[i] = new t_prg_terminals();
                    Terminali[i].soglie = new byte[MAX_NUM_SOGLIE];
                }
                // pulse_settings, up_dw_dimmer and tipizzazioni_terminale all have
                // MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE entries. Every numeric field of each
                // pulse setting starts at 0, the spare available_ fields included.
                pulse_settings = new pulse_settings_t[MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE; i++)
                {
                    pulse_settings[i] = new pulse_settings_t();
                    pulse_settings[i].soglia_blocco = 0;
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
                // prg_ntc has one entry per keypad event slot plus one per thermal probe event
                // slot, each set to LEGGI_TUTTI. out_termostato further down has the same length.
                prg_ntc = new ushort[MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA_EVENTI];
                for (int i = 0; i < prg_ntc.Length; i++)
                {
                    prg_ntc[i] = LEGGI_TUTTI;
                }
                // Each dimmer slot starts with quale_uscita and both event entries at LEGGI_TUTTI,
                // its filler bytes at 0xFF and rampa at 5. Each slot gets its own two-entry eventi
                // and dummy_1 arrays.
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
                // Unlike Terminali, the Uscite elements are not created one by one here, so each
                // keeps the default value of t_prg_uscite.
                Uscite = new t_prg_uscite[MAX_NUM_USCITE_FISSE];
                // The fill loop has a fixed bound of 45, so MAX_NUM_TARATURE must be at least 45
                // or the loop throws IndexOutOfRangeException. Any entries past index 44 keep the
                // 0 they get from new.
                VettoreTarature = new byte[MAX_NUM_TARATURE];
                for (int i = 0; i < 45; i++)
                {
                    VettoreTarature[i] = 0;
                }
                // Every expansion starts with option value 2 and type 0. Both arrays have
                // MAX_NUM_EXPANDER entries.
                VettoreOpzioniEspansioni = new byte[MAX_NUM_EXPANDER];
                for (int i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                    VettoreOpzioniEspansioni[i] = 2;
                }
                VettoreTipoEspansioni = new byte[MAX_NUM_EXPANDER];
                for (int i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                    VettoreTipoEspansioni[i] = 0;
                }
                // Every hysteresis entry starts at 2, the same starting value as the expansion
                // options.
                VettoreIsteresi = new byte[MAX_NUM_ISTERESI];
                for (int i = 0; i < MAX_NUM_ISTERESI; i++)
                {
                    VettoreIsteresi[i] = 2;
                }
                VettoreContactIDTerminaliFisici = new ushort[2*MAX_NUM_TERMINALI_FISICI];
                // This array has MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE entries, all 0
                // from new except the two set to 1 below.
                VettoreAltreOpzioniUscite = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                // The array holds logical terminals first and fixed outputs after them. These two
                // indices are the 4th and 5th fixed outputs, so MAX_NUM_USCITE_FISSE must be at
                // least 5.
                VettoreAltreOpzioniUscite[MAX_NUM_TERMINALI_LOGICI + 3] = 1;
                VettoreAltreOpzioniUscite[MAX_NUM_TERMINALI_LOGICI + 4] = 1;

                // The array has two blocks of MAX_NUM_TERMINALI_FISICI entries. The first block
                // numbers its entries 1 to MAX_NUM_TERMINALI_FISICI.
                for (int i = 0; i < VettoreContactIDTerminaliFisici.Length; i++)
                {
                    // The test i < MAX_NUM_TERMINALI_FISICI picks the first block. With 64
                    // physical terminals, index 0 gets 1 and index 63 gets 64, and
                    // Convert.ToUInt16 cannot overflow there.
                    if (i < MAX_NUM_TERMINALI_FISICI)
                    {
                        VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(i + 1);
                    }
                    else
                    {
                        // In the second block the numbering restarts at 2001 when
                        // FirmwareMaggioreDi reports the firmware above "3.0", and at 501
                        // otherwise. With 64 physical terminals, index 64 gets 2001 or 501, and
                        // index 127 gets 2064 or 564. Convert.ToUInt16 throws if a value passes
                        // 65535.
                        if (myLib.general.FirmwareMaggioreDi(Firmware, "3.0"))
                        {
                            VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(2000 + (i - MAX_NUM_TERMINALI_FISICI) + 1);
                        }
                        else
                        {
                            VettoreContactIDTerminaliFisici[i] = Convert.ToUInt16(500 + (i - MAX_NUM_TERMINALI_FISICI) + 1);
                        }
                    }
                }
                // Every output starts with ON icon index 4 and OFF icon index 5. Both icon arrays
                // have the same length as VettoreAltreOpzioniUscite.
                VettoreIconeUscite_ON = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < (MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE); i++)
                {
                    VettoreIconeUscite_ON[i] = 4;
                }
                VettoreIconeUscite_OFF = new byte[MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < (MAX_NUM_TERMINALI_LOGICI + MAX_NUM_USCITE_FISSE); i++)
                {
                    VettoreIconeUscite_OFF[i] = 5;
                }
                // One bit per user code, rounded up with an extra byte. For example, 100 codes
                // give 13 bytes (104 bits), and 64 codes give 9 bytes. Filling with 255 starts
                // every code enabled, padding bits included.
                User_Code_Enable = new byte[MAX_NUM_CODICI / 8 + 1];
                for (int i = 0; i < User_Code_Enable.Length; i++)
                {
                    User_Code_Enable[i] = 255;
                }
                // Keys use the same one-bit-per-entry sizing as user codes, MAX_NUM_CHIAVI / 8 + 1
                // bytes, and also start with every bit set, so every key starts enabled.
                User_Key_Enable = new byte[MAX_NUM_CHIAVI / 8 + 1];
                for (int i = 0; i < User_Key_Enable.Length; i++)
                {
                    User_Key_Enable[i] = 255;
                }
                // Unlike the enable masks, acquired bits start clear: no key counts as acquired.
                User_Key_Acquisite = new byte[MAX_NUM_CHIAVI / 8 + 1];
                for (int i = 0; i < User_Key_Acquisite.Length; i++)
                {
                    User_Key_Acquisite[i] = 0;
                }
                // Serial numbers of acquired keys start as null strings, one per key, not as empty
                // strings.
                SerialNumber_Key_Acquisite = new string[MAX_NUM_CHIAVI];
                // N_MAX_BS200 shared-key slots are created, and every one starts with isUsato
                // false.
                SharedKeys = new t_SharedKeys[N_MAX_BS200];
                for (int i = 0; i < N_MAX_BS200; i++)
                {
                    SharedKeys[i].isUsato = false;
                }

                // Every sequence-number slot starts unused and holds MAX_NUM_RADIO_KEYS strings,
                // all null until they are filled.
                SequenceNumber = new t_SequenceNumber[N_MAX_BS200];
                for (int i = 0; i < N_MAX_BS200; i++)
                {
                    SequenceNumber[i].isUsato = false;
                    SequenceNumber[i].SequenceNumber = new string[MAX_NUM_RADIO_KEYS];
                }
                // Zone has room for MAX_NUM_ZONE regular zones plus MAX_NUM_ZONE_DOUBLING more,
                // and every entry is created.
                Zone = new t_prg_zones[MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING];
                for (int i = 0; i < (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); i++)
                {
                    Zone[i] = new t_prg_zones();
                }
                // eventi is only allocated here. Its elements are created inside the e-mail loop
                // below, so until that loop runs every entry is the default value of t_evento.
                eventi = new t_evento[MAX_NUM_EVENTI]; /* Dati Eventi */
                evento4 = new t_struct_evento_4[MAX_NUM_EVENTI];
                for (int i = 0; i < MAX_NUM_EVENTI; i++)
                {
                    evento4[i] = new t_struct_evento_4();
                }
                for (int i = 0; i < MAX_NUM_EVENTI; ++i)
                {
                    // E-mail IDs are 1-based, from 1 to MAX_NUM_EVENTI. The EMailA and EMailR
                    // entries differ only in Mode, 0 against 1. Both arrays are allocated near the
                    // top of the constructor, so that allocation must stay before this loop.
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
                    // Creating eventi[i] in this loop ties it to the same MAX_NUM_EVENTI bound as
                    // EMailA and EMailR, so all three arrays must keep at least that length.
                    eventi[i] = new t_evento();
                }
                //Carico le immagini in un vettore
                string PathSkin = "";
                string codice = "";
                // If ConvertiInByte throws, the message is shown and loading stops at that image,
                // leaving the later fields as they were. The keypad loop below reads .Length of
                // every _JPG buffer without a guard, so each one must be non-null by then or the
                // constructor throws.
                try
                {
                    // With a debugger attached, the skin folder is resolved three levels up from
                    // the working directory. Otherwise it is resolved under the executable's
                    // folder. If Brand is neither 1 nor 2, codice stays empty and every image path
                    // starts at "\\Skins".
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        if (s.Brand == 1)
                        {
                            codice = "..\\..\\..\\Alien\\Alien";
                        }
                        else if (s.Brand == 2)
                        {
                            codice = "..\\..\\..\\Alien\\Progress";
                        }
                    }
                    else
                    {
                        if (s.Brand == 1)
                        {
                            codice = Application.StartupPath + "\\Alien";
                        }
                        else if (s.Brand == 2)
                        {
                            codice = Application.StartupPath + "\\Progress";
                        }
                    }
                    // Every skin folder holds nine image slots as JPG and GIF pairs: b0 to b7 in
                    // slots 0 to 7, with dk.jpg and in.gif in slot 8.
                    PathSkin = codice + "\\Skins\\Skin1";
                    GraficaAlien.Skin1_0_S_JPG = ConvertiInByte(PathSkin + "\\1_b0.jpg");
                    GraficaAlien.Skin1_0_S_GIF = ConvertiInByte(PathSkin + "\\1_b0.gif");
                    GraficaAlien.Skin1_1_S_JPG = ConvertiInByte(PathSkin + "\\1_b1.jpg");
                    GraficaAlien.Skin1_1_S_GIF = ConvertiInByte(PathSkin + "\\1_b1.gif");
                    GraficaAlien.Skin1_2_S_JPG = ConvertiInByte(PathSkin + "\\1_b2.jpg");
                    GraficaAlien.Skin1_2_S_GIF = ConvertiInByte(PathSkin + "\\1_b2.gif");
                    GraficaAlien.Skin1_3_S_JPG = ConvertiInByte(PathSkin + "\\1_b3.jpg");
                    GraficaAlien.Skin1_3_S_GIF = ConvertiInByte(PathSkin + "\\1_b3.gif");
                    GraficaAlien.Skin1_4_S_JPG = ConvertiInByte(PathSkin + "\\1_b4.jpg");
                    GraficaAlien.Skin1_4_S_GIF = ConvertiInByte(PathSkin + "\\1_b4.gif");
                    GraficaAlien.Skin1_5_S_JPG = ConvertiInByte(PathSkin + "\\1_b5.jpg");
                    GraficaAlien.Skin1_5_S_GIF = ConvertiInByte(PathSkin + "\\1_b5.gif");
                    GraficaAlien.Skin1_6_S_JPG = ConvertiInByte(PathSkin + "\\1_b6.jpg");
                    GraficaAlien.Skin1_6_S_GIF = ConvertiInByte(PathSkin + "\\1_b6.gif");
                    GraficaAlien.Skin1_7_S_JPG = ConvertiInByte(PathSkin + "\\1_b7.jpg");
                    GraficaAlien.Skin1_7_S_GIF = ConvertiInByte(PathSkin + "\\1_b7.gif");
                    GraficaAlien.Skin1_8_S_JPG = ConvertiInByte(PathSkin + "\\1_dk.jpg");
                    GraficaAlien.Skin1_8_S_GIF = ConvertiInByte(PathSkin + "\\1_in.gif");

                    // Skin2 and Skin3 follow the Skin1 pattern, with each file name starting with
                    // the skin number.
                    PathSkin = codice + "\\Skins\\Skin2";
                    GraficaAlien.Skin2_0_S_JPG = ConvertiInByte(PathSkin + "\\2_b0.jpg");
                    GraficaAlien.Skin2_0_S_GIF = ConvertiInByte(PathSkin + "\\2_b0.gif");
                    GraficaAlien.Skin2_1_S_JPG = ConvertiInByte(PathSkin + "\\2_b1.jpg");
                    GraficaAlien.Skin2_1_S_GIF = ConvertiInByte(PathSkin + "\\2_b1.gif");
                    GraficaAlien.Skin2_2_S_JPG = ConvertiInByte(PathSkin + "\\2_b2.jpg");
                    GraficaAlien.Skin2_2_S_GIF = ConvertiInByte(PathSkin + "\\2_b2.gif");
                    GraficaAlien.Skin2_3_S_JPG = ConvertiInByte(PathSkin + "\\2_b3.jpg");
                    GraficaAlien.Skin2_3_S_GIF = ConvertiInByte(PathSkin + "\\2_b3.gif");
                    GraficaAlien.Skin2_4_S_JPG = ConvertiInByte(PathSkin + "\\2_b4.jpg");
                    GraficaAlien.Skin2_4_S_GIF = ConvertiInByte(PathSkin + "\\2_b4.gif");
                    GraficaAlien.Skin2_5_S_JPG = ConvertiInByte(PathSkin + "\\2_b5.jpg");
                    GraficaAlien.Skin2_5_S_GIF = ConvertiInByte(PathSkin + "\\2_b5.gif");
                    GraficaAlien.Skin2_6_S_JPG = ConvertiInByte(PathSkin + "\\2_b6.jpg");
                    GraficaAlien.Skin2_6_S_GIF = ConvertiInByte(PathSkin + "\\2_b6.gif");
                    GraficaAlien.Skin2_7_S_JPG = ConvertiInByte(PathSkin + "\\2_b7.jpg");
                    GraficaAlien.Skin2_7_S_GIF = ConvertiInByte(PathSkin + "\\2_b7.gif");
                    GraficaAlien.Skin2_8_S_JPG = ConvertiInByte(PathSkin + "\\2_dk.jpg");
                    GraficaAlien.Skin2_8_S_GIF = ConvertiInByte(PathSkin + "\\2_in.gif");

                    PathSkin = codice + "\\Skins\\Skin3";
                    GraficaAlien.Skin3_0_S_JPG = ConvertiInByte(PathSkin + "\\3_b0.jpg");
                    GraficaAlien.Skin3_0_S_GIF = ConvertiInByte(PathSkin + "\\3_b0.gif");
                    GraficaAlien.Skin3_1_S_JPG = ConvertiInByte(PathSkin + "\\3_b1.jpg");
                    GraficaAlien.Skin3_1_S_GIF = ConvertiInByte(PathSkin + "\\3_b1.gif");
                    GraficaAlien.Skin3_2_S_JPG = ConvertiInByte(PathSkin + "\\3_b2.jpg");
                    GraficaAlien.Skin3_2_S_GIF = ConvertiInByte(PathSkin + "\\3_b2.gif");
                    GraficaAlien.Skin3_3_S_JPG = ConvertiInByte(PathSkin + "\\3_b3.jpg");
                    GraficaAlien.Skin3_3_S_GIF = ConvertiInByte(PathSkin + "\\3_b3.gif");
                    GraficaAlien.Skin3_4_S_JPG = ConvertiInByte(PathSkin + "\\3_b4.jpg");
                    GraficaAlien.Skin3_4_S_GIF = ConvertiInByte(PathSkin + "\\3_b4.gif");
                    GraficaAlien.Skin3_5_S_JPG = ConvertiInByte(PathSkin + "\\3_b5.jpg");
                    GraficaAlien.Skin3_5_S_GIF = ConvertiInByte(PathSkin + "\\3_b5.gif");
                    GraficaAlien.Skin3_6_S_JPG = ConvertiInByte(PathSkin + "\\3_b6.jpg");
                    GraficaAlien.Skin3_6_S_GIF = ConvertiInByte(PathSkin + "\\3_b6.gif");
                    GraficaAlien.Skin3_7_S_JPG = ConvertiInByte(PathSkin + "\\3_b7.jpg");
                    GraficaAlien.Skin3_7_S_GIF = ConvertiInByte(PathSkin + "\\3_b7.gif");
                    GraficaAlien.Skin3_8_S_JPG = ConvertiInByte(PathSkin + "\\3_dk.jpg");
                    GraficaAlien.Skin3_8_S_GIF = ConvertiInByte(PathSkin + "\\3_in.gif");

                    // The _G folders reuse the file names of the plain skin folders and fill the
                    // _G fields. The six groups produce 54 JPG and 54 GIF buffers in all.
                    PathSkin = codice + "\\Skins\\Skin1_G";
                    GraficaAlien.Skin1_0_G_JPG = ConvertiInByte(PathSkin + "\\1_b0.jpg");
                    GraficaAlien.Skin1_0_G_GIF = ConvertiInByte(PathSkin + "\\1_b0.gif");
                    GraficaAlien.Skin1_1_G_JPG = ConvertiInByte(PathSkin + "\\1_b1.jpg");
                    GraficaAlien.Skin1_1_G_GIF = ConvertiInByte(PathSkin + "\\1_b1.gif");
                    GraficaAlien.Skin1_2_G_JPG = ConvertiInByte(PathSkin + "\\1_b2.jpg");
                    GraficaAlien.Skin1_2_G_GIF = ConvertiInByte(PathSkin + "\\1_b2.gif");
                    GraficaAlien.Skin1_3_G_JPG = ConvertiInByte(PathSkin + "\\1_b3.jpg");
                    GraficaAlien.Skin1_3_G_GIF = ConvertiInByte(PathSkin + "\\1_b3.gif");
                    GraficaAlien.Skin1_4_G_JPG = ConvertiInByte(PathSkin + "\\1_b4.jpg");
                    GraficaAlien.Skin1_4_G_GIF = ConvertiInByte(PathSkin + "\\1_b4.gif");
                    GraficaAlien.Skin1_5_G_JPG = ConvertiInByte(PathSkin + "\\1_b5.jpg");
                    GraficaAlien.Skin1_5_G_GIF = ConvertiInByte(PathSkin + "\\1_b5.gif");
                    GraficaAlien.Skin1_6_G_JPG = ConvertiInByte(PathSkin + "\\1_b6.jpg");
                    GraficaAlien.Skin1_6_G_GIF = ConvertiInByte(PathSkin + "\\1_b6.gif");
                    GraficaAlien.Skin1_7_G_JPG = ConvertiInByte(PathSkin + "\\1_b7.jpg");
                    GraficaAlien.Skin1_7_G_GIF = ConvertiInByte(PathSkin + "\\1_b7.gif");
                    GraficaAlien.Skin1_8_G_JPG = ConvertiInByte(PathSkin + "\\1_dk.jpg");
                    GraficaAlien.Skin1_8_G_GIF = ConvertiInByte(PathSkin + "\\1_in.gif");

                    PathSkin = codice + "\\Skins\\Skin2_G";
                    GraficaAlien.Skin2_0_G_JPG = ConvertiInByte(PathSkin + "\\2_b0.jpg");
                    GraficaAlien.Skin2_0_G_GIF = ConvertiInByte(PathSkin + "\\2_b0.gif");
                    GraficaAlien.Skin2_1_G_JPG = ConvertiInByte(PathSkin + "\\2_b1.jpg");
                    GraficaAlien.Skin2_1_G_GIF = ConvertiInByte(PathSkin + "\\2_b1.gif");
                    GraficaAlien.Skin2_2_G_JPG = ConvertiInByte(PathSkin + "\\2_b2.jpg");
                    GraficaAlien.Skin2_2_G_GIF = ConvertiInByte(PathSkin + "\\2_b2.gif");
                    GraficaAlien.Skin2_3_G_JPG = ConvertiInByte(PathSkin + "\\2_b3.jpg");
                    GraficaAlien.Skin2_3_G_GIF = ConvertiInByte(PathSkin + "\\2_b3.gif");
                    GraficaAlien.Skin2_4_G_JPG = ConvertiInByte(PathSkin + "\\2_b4.jpg");
                    GraficaAlien.Skin2_4_G_GIF = ConvertiInByte(PathSkin + "\\2_b4.gif");
                    GraficaAlien.Skin2_5_G_JPG = ConvertiInByte(PathSkin + "\\2_b5.jpg");
                    GraficaAlien.Skin2_5_G_GIF = ConvertiInByte(PathSkin + "\\2_b5.gif");
                    GraficaAlien.Skin2_6_G_JPG = ConvertiInByte(PathSkin + "\\2_b6.jpg");
                    GraficaAlien.Skin2_6_G_GIF = ConvertiInByte(PathSkin + "\\2_b6.gif");
                    GraficaAlien.Skin2_7_G_JPG = ConvertiInByte(PathSkin + "\\2_b7.jpg");
                    GraficaAlien.Skin2_7_G_GIF = ConvertiInByte(PathSkin + "\\2_b7.gif");
                    GraficaAlien.Skin2_8_G_JPG = ConvertiInByte(PathSkin + "\\2_dk.jpg");
                    GraficaAlien.Skin2_8_G_GIF = ConvertiInByte(PathSkin + "\\2_in.gif");

                    PathSkin = codice + "\\Skins\\Skin3_G";
                    GraficaAlien.Skin3_0_G_JPG = ConvertiInByte(PathSkin + "\\3_b0.jpg");
                    GraficaAlien.Skin3_0_G_GIF = ConvertiInByte(PathSkin + "\\3_b0.gif");
                    GraficaAlien.Skin3_1_G_JPG = ConvertiInByte(PathSkin + "\\3_b1.jpg");
                    GraficaAlien.Skin3_1_G_GIF = ConvertiInByte(PathSkin + "\\3_b1.gif");
                    GraficaAlien.Skin3_2_G_JPG = ConvertiInByte(PathSkin + "\\3_b2.jpg");
                    GraficaAlien.Skin3_2_G_GIF = ConvertiInByte(PathSkin + "\\3_b2.gif");
                    GraficaAlien.Skin3_3_G_JPG = ConvertiInByte(PathSkin + "\\3_b3.jpg");
                    GraficaAlien.Skin3_3_G_GIF = ConvertiInByte(PathSkin + "\\3_b3.gif");
                    GraficaAlien.Skin3_4_G_JPG = ConvertiInByte(PathSkin + "\\3_b4.jpg");
                    GraficaAlien.Skin3_4_G_GIF = ConvertiInByte(PathSkin + "\\3_b4.gif");
                    GraficaAlien.Skin3_5_G_JPG = ConvertiInByte(PathSkin + "\\3_b5.jpg");
                    GraficaAlien.Skin3_5_G_GIF = ConvertiInByte(PathSkin + "\\3_b5.gif");
                    GraficaAlien.Skin3_6_G_JPG = ConvertiInByte(PathSkin + "\\3_b6.jpg");
                    GraficaAlien.Skin3_6_G_GIF = ConvertiInByte(PathSkin + "\\3_b6.gif");
                    GraficaAlien.Skin3_7_G_JPG = ConvertiInByte(PathSkin + "\\3_b7.jpg");
                    GraficaAlien.Skin3_7_G_GIF = ConvertiInByte(PathSkin + "\\3_b7.gif");
                    GraficaAlien.Skin3_8_G_JPG = ConvertiInByte(PathSkin + "\\3_dk.jpg");
                    GraficaAlien.Skin3_8_G_GIF = ConvertiInByte(PathSkin + "\\3_in.gif");
                }
                catch (System.Exception exc)
                {
                    // Only the message text is shown. The constructor then carries on with the
                    // keypad setup, which reads the loaded buffers.
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }

                // Each keypad gets MAX_NUM_F_TASTIERE function keys with every element created,
                // six image arrays, an output mask of MAX_NUM_MASK_USCITE bytes and its own info
                // block. The byte counter holds MAX_NUM_TASTIERE to 255 or fewer.
                tastiere = new t_prg_tastiere[MAX_NUM_TASTIERE]; /* Dati Tastiere */
                for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                    tastiere[i] = new t_prg_tastiere();
                    tastiere[i].tasti_funzione = new t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (byte k = 0; k < MAX_NUM_F_TASTIERE; k++)
                        tastiere[i].tasti_funzione[k] = new t_macro_tast();
                    // Nine entries per skin, matching the nine slots loaded above, with index 8
                    // taking the dk image.
                    tastiere[i].img_alien_S_1 = new t_image_alien[9];
                    tastiere[i].img_alien_S_2 = new t_image_alien[9];
                    tastiere[i].img_alien_S_3 = new t_image_alien[9];
                    tastiere[i].img_alien_G_1 = new t_image_alien[9];
                    tastiere[i].img_alien_G_2 = new t_image_alien[9];
                    tastiere[i].img_alien_G_3 = new t_image_alien[9];
                    // Each keypad gets its own array and a copy of the bytes, so changing one
                    // keypad's image changes neither the other keypads nor GraficaAlien. Six sets
                    // of 9 JPG images give 54 copies per keypad, so memory grows with
                    // MAX_NUM_TASTIERE × 54 images. Only the JPG buffers are copied. The GIF
                    // buffers stay in GraficaAlien alone.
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

                    // The G arrays are filled exactly like the S arrays above, from the Skin*_G
                    // JPG buffers, with slot 8 again taking the dk image.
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
                    
                    // domotic_out is one output mask per keypad. It has the same size as the user
                    // codes' out_enable and the cloud enable and disable masks further down.
                    tastiere[i].domotic_out = new byte[MAX_NUM_MASK_USCITE];
                    tastiere[i].info = new t_info_perif();
                }
                // Temperature probes reuse the keypad function-key layout, MAX_NUM_F_TASTIERE keys
                // each, but get no images, output mask or info block.
                sondetemperatura = new t_prg_tastiere_sonde[MAX_NUM_SONDATERMICA_EVENTI]; /* Dati Tastiere */
                for (byte i = 0; i < MAX_NUM_SONDATERMICA_EVENTI; ++i)
                {
                    sondetemperatura[i] = new t_prg_tastiere_sonde();
                    sondetemperatura[i].tasti_funzione = new t_macro_tast[MAX_NUM_F_TASTIERE];
                    for (byte k = 0; k < MAX_NUM_F_TASTIERE; k++)
                        sondetemperatura[i].tasti_funzione[k] = new t_macro_tast();
                }
                // Each proximity reader gets its own info block. Ricevitore_viaradio and
                // TipoRicevitoriVR further down are also sized by MAX_NUM_PROXI.
                proxi = new t_prg_proxi[MAX_NUM_PROXI]; /* Dati Proximity */
                for (byte i = 0; i < MAX_NUM_PROXI; i++)
                {
                    proxi[i] = new t_prg_proxi();
                    proxi[i].info = new t_info_perif();
                }
                // These info arrays are only allocated, so their elements keep their default
                // values. info_nexus is a single block rather than an array.
                info_termostato = new t_info_perif[MAX_NUM_SONDATERMICA_EVENTI];
                info_expander = new t_info_perif[MAX_NUM_EXPANDER];
                info_sirene = new t_info_perif[MAX_NUM_SIRENE];
                info_stazioni = new t_info_perif[MAX_NUM_STAZIONI];
                info_nexus = new t_info_perif();
                // Each shutter gets an info block. TapparelleViaRadio, Descrizioni.tapparelle and
                // the per-keypad enable masks further down are all sized from the same
                // MAX_NUM_TAPPARELLA.
                tapparelle = new t_prg_tapp[MAX_NUM_TAPPARELLA];
                for (byte i = 0; i < MAX_NUM_TAPPARELLA; i++)
                {
                    tapparelle[i] = new t_prg_tapp();
                    tapparelle[i].info = new t_info_perif();
                }

                /*****************************************INIZIO Programmazioni WiFi******************************************/
                PrgWIFI = new t_prg_wifi();
                // Wi-Fi power starts at 82, and the BSSID buffer is 8 bytes long.
                PrgWIFI.power = 82;
                PrgWIFI.bssid = new byte[8];
                // Only the first 6 of the 8 bytes are set to 0xFF. The last 2 keep 0.
                for (int i = 0; i < PrgWIFI.bssid.Length - 2; i++)
                {
                    PrgWIFI.bssid[i] = 0xFF;
                }
                // The internet check targets a fixed host on port 80 with a period of 300, in
                // units this code does not state.
                PrgWIFI.internet_verify_url = "www.google.it";
                PrgWIFI.internet_verify_port = 80;
                PrgWIFI.internet_verify_period = 300;
                /*****************************************FINE Programmazioni WiFi******************************************/

                logger = new t_logger[MAX_NUM_LOGGER];
				for (int i = 0; i < MAX_NUM_LOGGER; i++)
				{
					logger[i] = new t_logger();
				}
                // Each receiver record has a key list of MAX_NUM_CHIAVI_BS100_BS200 entries and
                // three arrays of MAX_NUM_SENSORI_RICEVITORE entries each, for sensors, terminal
                // associations and firmware release strings. The release strings start null, and
                // no element of these arrays is created one by one.
                Ricevitore_viaradio = new t_ricevitore[MAX_NUM_PROXI];
                for (int i = 0; i < MAX_NUM_PROXI; i++)
                {
                    Ricevitore_viaradio[i] = new t_ricevitore();
                    Ricevitore_viaradio[i].prg_chiavi_ricevitore = new t_prg_chiavi_ricevitore[MAX_NUM_CHIAVI_BS100_BS200];
                    Ricevitore_viaradio[i].prg_sensori_ricevitore = new t_prg_sensori_ricevitore[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[i].associazioni_terminali = new t_associazioni_terminali[MAX_NUM_SENSORI_RICEVITORE];
                    Ricevitore_viaradio[i].release_firmware = new string[MAX_NUM_SENSORI_RICEVITORE];
                }
                // One 32-bit value is kept per expander receiver, all 0 at start.
                Boss_Ricevitore_viaradio = new UInt32[MAX_NUM_EXPANDER_RICEVITORE];
                // The smart-link tables use fixed sizes: 200 numbers, 30 macros, 50 SMS entries,
                // 100 message entries and 4 credit checks. All are below 256, so their byte
                // counters cannot wrap. Each number gets a 20-byte buffer and its own option
                // block.
                NumTelSmartlink = new t_numtel_smartlink[200];
                for (byte i = 0; i < 200; ++i)
                {
                    NumTelSmartlink[i] = new t_numtel_smartlink();
                    NumTelSmartlink[i].numero = new byte[20];
                    NumTelSmartlink[i].opzioni = new t_numtel_smartlink_opz();
                }
                MacroSmartLink = new t_macro_smartlink[30];
                for (byte i = 0; i < 30; ++i)
                {
                    MacroSmartLink[i] = new t_macro_smartlink();
                    MacroSmartLink[i].parametro = new byte[4];
                    MacroSmartLink[i].paramtro2 = new byte[4];
                }
                smsSmartLink = new t_sms_smartlink[50];
                for (byte i = 0; i < 50; ++i)
                {
                    smsSmartLink[i] = new t_sms_smartlink();
                }
                messaggiSmartLink = new t_messaggi_smartlink[100];
                for (byte i = 0; i < 100; ++i)
                {
                    messaggiSmartLink[i] = new t_messaggi_smartlink();
                }
                // In each credit check, num_e_mess_richiesta gets 40 bytes, numero_risposta 20
                // bytes and messaggio_risposta 30 bytes, all 0.
                controllocredito = new t_credit_check[4];
                for (byte i = 0; i < 4; ++i)
                {
                    controllocredito[i] = new t_credit_check();
                    controllocredito[i].num_e_mess_richiesta = new byte[40];
                    controllocredito[i].numero_risposta = new byte[20];
                    controllocredito[i].messaggio_risposta = new byte[30];
                }
                altripar = new t_altri_par_nexus();
                smartlinkvolume = new t_smartlink_volume();
                // Programmable events start with empty evprog and Nota strings, so both can be
                // read as text without a null check.
                eventoprogr = new t_evento_programmabile[MAX_NUM_PROGRAMMABILE];
                for (byte i = 0; i < MAX_NUM_PROGRAMMABILE; ++i)
                {
                    eventoprogr[i] = new t_evento_programmabile();
                    eventoprogr[i].evprog = "";
                    eventoprogr[i].Nota = "";
                }
                // Each timer, and each of the 100 counters below, gets four start events and four
                // reset events. Those event elements are not created one by one and keep their
                // default values.
                temporizzatori = new t_prg_temporizz[MAX_NUM_TEMPORIZZATORI];
                for (byte i = 0; i < MAX_NUM_TEMPORIZZATORI; ++i)
                {
                    temporizzatori[i] = new t_prg_temporizz();
                    temporizzatori[i].evento_di_start = new t_evento_temp[4];
                    temporizzatori[i].evento_reset = new t_evento_temp[4];
                }
                contatori = new t_prg_contatore[100];
                for (byte i = 0; i < 100; ++i)
                {
                    contatori[i] = new t_prg_contatore();
                    contatori[i].evento_di_start = new t_evento_cont[4];
                    contatori[i].evento_reset = new t_evento_cont[4];
                }
                // Each siren gets five-entry arrays for its red LED, green LED and siren-off
                // actions.
                sirenaled = new t_prg_sirena_led[MAX_NUM_SIRENE];
                for (byte i = 0; i < MAX_NUM_SIRENE; ++i)
                {
                    sirenaled[i] = new t_prg_sirena_led();
                    sirenaled[i].led_rosso = new t_att_led[5];
                    sirenaled[i].led_verde = new t_att_led[5];
                    sirenaled[i].sirena_off = new t_att_led[5];
                    sirenaled[i].sirena_off = new t_att_led[5];
                }
                // TrovaIDChiave scans this array in order and returns the first index whose four
                // serial bytes match, so a key's position here is the index it reports. Its
                // ushort.MaxValue miss value cannot collide with a real index while MAX_NUM_CHIAVI
                // stays below 65535.
                keyserial = new t_chiavi_serial[MAX_NUM_CHIAVI];
                for (ushort i = 0; i < MAX_NUM_CHIAVI; ++i)
                {
                    keyserial[i] = new t_chiavi_serial();
                }
                gprs = new t_gprs();
                // AUTO_APN is true only when FirmwareMaggioreDi reports
                // FIRMWARE_CENTRALE_SELEZIONATA above "3.1". The Firmware argument of this
                // constructor is not read in this test.
                if (myLib.general.FirmwareMaggioreDi(FIRMWARE_CENTRALE_SELEZIONATA, "3.1"))
                {
                    gprs.AUTO_APN = true;
                }
                else
                {
                    gprs.AUTO_APN = false;
                }
                // TTY_SONDETEMP starts with all 32 bits set.
                TTY_SONDETEMP = 0xFFFFFFFF;
                // Each thermostat output holds four estate entries and four inverno entries, all
                // 0, and the array has the same length as prg_ntc.
                out_termostato = new t_prg_out_termostato[MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA_EVENTI];
                for (int i = 0; i < out_termostato.Length; i++)
                {
                    out_termostato[i] = new t_prg_out_termostato();
                    out_termostato[i].estate = new ushort[4];
                    out_termostato[i].inverno = new ushort[4];
                }
                tipizzazioni_terminale = new T_Tipizzazioni_Terminale[MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE];
                for (int i = 0; i < tipizzazioni_terminale.Length; i++)
                {
                    tipizzazioni_terminale[i].tipo_uscita = 0;
                    tipizzazioni_terminale[i].disponibile_1 = 0x00;
                    tipizzazioni_terminale[i].tipo_ingresso = 0x00;
                    tipizzazioni_terminale[i].disponibile_2 = 0x00;
                }
                // This runs after the loop that zeroes every entry, so the loop cannot overwrite
                // it. The entry at index MAX_NUM_TERMINALI_LOGICI is the only one that does not
                // start with tipo_uscita 0.
                tipizzazioni_terminale[MAX_NUM_TERMINALI_LOGICI].tipo_uscita = 9;
                // There is one shutter enable mask per keypad, MAX_NUM_TASTIERE in all, and each
                // mask has one bit per shutter.
                enable_tapparelle = new T_Enable_Tapparelle[MAX_NUM_TASTIERE];
                for (int i = 0; i < enable_tapparelle.Length; i++)
                {
                    // One bit per shutter for each keypad, sized the same way as the code masks
                    // and starting with every bit set.
                    enable_tapparelle[i].enable = new byte[MAX_NUM_TAPPARELLA / 8 + 1];
                    for (int j = 0; j < enable_tapparelle[i].enable.Length; j++)
                    {
                        enable_tapparelle[i].enable[j] = 0xff;
                    }
                }
                // CIAS logging starts quiet at level 4 with message display off, and both reply
                // waits are 500 ms.
                prg_cias = new t_prg_CIAS();
                prg_cias.LogQuiet = true;
                prg_cias.LogLevel = 4;
                prg_cias.LogShowMsg = false;
                prg_cias.AspettaRispostaMS = 500;
                prg_cias.AspettaRisposta255MS = 500;
                // Each of the 8 CIAS areas starts with no description or address, port 0, polling
                // 5, maintenance polling 30 and a connection timeout of 15, with both related
                // output fields at 0.
                prg_cias.AreeCIAS = new t_prg_Area_CIAS[8];
                for (int i = 0; i < prg_cias.AreeCIAS.Length; i++)
                {
                    prg_cias.AreeCIAS[i].DescrizioneArea = "";
                    prg_cias.AreeCIAS[i].IPAddress = "";
                    prg_cias.AreeCIAS[i].Porta = 0;
                    prg_cias.AreeCIAS[i].TempoPolling = 5;
                    prg_cias.AreeCIAS[i].PollingManutentore = 30;
                    prg_cias.AreeCIAS[i].UscitaPollMan = 0;
                    prg_cias.AreeCIAS[i].TimeoutConnessione = 15;
                    prg_cias.AreeCIAS[i].UscitaTimeoutConn = 0;
                    prg_cias.AreeCIAS[i].DispositiviAreaCIAS = new t_prg_Dispositivi_Area_CIAS[250];
                    for (int j = 0; j < prg_cias.AreeCIAS[i].DispositiviAreaCIAS.Length; j++)
                    {
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].InUso = 0;
                        // CIAS device IDs are 0-based, from 0 to 249, unlike the 1-based IDs used
                        // for cameras and e-mails. Eight areas of 250 devices make 2000 entries.
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].ID = j;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].DescrizioneDispositivo = "";
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = 0;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = 0;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = 0;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = 0;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].TipoTimeout = 0;
                        // Each CIAS device starts unused, with TipoTimeout 0, Timeout 100 and
                        // every output field at 0.
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].Timeout = 100;
                        prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].OutTimeout = 0;
                    }
                }
                event_lim = new event_gen_t[MAX_NUM_TIPI_EVENTO];
                for (int i = 0; i < MAX_NUM_TIPI_EVENTO; i++)
                {
                    // window is created before its fields are set, so the two zeroing lines below
                    // work on a fresh value for every event type.
                    event_lim[i].window = new window_limit_evt_t();
                    event_lim[i].count = 0x00;
                    event_lim[i].window.window = 0x00;
                    event_lim[i].window.do_not_disturb = 0x00;
                    // Event types 56 and 57 are the only ones given count 1 and window 4. Every
                    // other type keeps both at 0. The zeroing above runs first so these two values
                    // survive.
                    if(   (i == 56) 
                        ||(i == 57))
                    {
                        event_lim[i].count = 0x01;
                        event_lim[i].window.window = 0x04;
                    }
                }
                // Each fog unit starts with ShootTime 2, every option bit clear, tipo_fog 68, four
                // Future bytes, eleven spare bytes and its own info block.
                nebbiogeno = new t_prg_fog_panel[MAX_NUM_NEBBIOGENI];
                for (int i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                {
                    nebbiogeno[i].fog = new t_prg_fog();
                    nebbiogeno[i].fog.ShootTime = 0x02;
                    nebbiogeno[i].fog.Options.DisableTamper = 0x00;
                    nebbiogeno[i].fog.Options.NU0_1 = 0x00;
                    nebbiogeno[i].fog.Options.NU0_2 = 0x00;
                    nebbiogeno[i].fog.Options.NU0_3 = 0x00;
                    nebbiogeno[i].fog.Options.NU0_4 = 0x00;
                    nebbiogeno[i].fog.Options.NU0_5 = 0x00;
                    nebbiogeno[i].fog.Options.NU0_6 = 0x00;
                    nebbiogeno[i].fog.Options.DisableLed = 0x00;
                    // Every fault bit starts enabled, the reserved ones included.
                    nebbiogeno[i].fog.FaultEnable.b00_heater_temperature_exceed = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b01_thermal_control_fault_1 = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b02_interruption_main_temperature_loop = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b03_thermal_control_fault_2 = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b04_cold_junction_temperature_exceeded = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b05_reserved = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b06_out_of_spec_heater_temperature = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b07_invalid_crc_eeprom = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b11_DC_supply_voltage_low = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b12_fluid_pump_overload = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b13_fluid_pump_shortcircuit = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b14_reserved = 0x01;
                    nebbiogeno[i].fog.FaultEnable.b15_reserved = 0x01;
                    nebbiogeno[i].fog.Future = new byte[4];
                    nebbiogeno[i].tipo_fog = 68;
                    nebbiogeno[i].spare = new byte[11];
                    nebbiogeno[i].info =  new t_info_perif();
                }
                // The cloud enable and disable masks have MAX_NUM_MASK_USCITE bytes each and start
                // with every bit clear.
                ena_dis_out_cloud = new t_ena_out_cloud();
                ena_dis_out_cloud.ena_out_cloud = new byte[MAX_NUM_MASK_USCITE];
                ena_dis_out_cloud.dis_out_cloud = new byte[MAX_NUM_MASK_USCITE];

                // One receiver type string is kept per proximity slot, and each is null until it
                // is set.
                TipoRicevitoriVR = new string[MAX_NUM_PROXI];

				// NVR entries are filled field by field without new. Every nested string starts
				// empty, and each NVR gets its own alarm, camera and smart-event arrays.
				nvr_cfg = new t_nvr_collegati_config[MAX_NUM_NVR];
                
                for (int j = 0; j < MAX_NUM_NVR; j++)
                {
                    nvr_cfg[j].inbridge.fwv = "";
                    nvr_cfg[j].inbridge.fwd = "";
                    nvr_cfg[j].nvr.name = "";
                    nvr_cfg[j].nvr.model = "";
                    nvr_cfg[j].nvr.ts = 0;
                    nvr_cfg[j].nvr.tz = "";
                    nvr_cfg[j].nvr.sn = "";
                    nvr_cfg[j].nvr.fw = "";
                    nvr_cfg[j].nvr.fwd = "";
                    nvr_cfg[j].nvr.alarm = new t_alarm[MAX_NUM_ALARM_EVENT_PER_NVR];
                    for (int i = 0; i < MAX_NUM_ALARM_EVENT_PER_NVR; i++)
                    {
                        nvr_cfg[j].nvr.alarm[i].desc = "";
                        nvr_cfg[j].nvr.alarm[i].enable = false;
                        nvr_cfg[j].nvr.alarm[i].id = 0;
                    }
                    // The camera list starts with num 0 and num_max 0, while MAX_NUM_IPC_PER_NVR
                    // camera entries are prepared below.
                    nvr_cfg[j].nvr.ipcs.num = 0;
                    nvr_cfg[j].nvr.ipcs.num_max = 0;
                    nvr_cfg[j].nvr.ipcs.ipc = new t_t_ipc[MAX_NUM_IPC_PER_NVR];

                    for (int i = 0; i < MAX_NUM_IPC_PER_NVR; i++)
                    {
                        // Camera IDs are 1-based within each NVR.
                        nvr_cfg[j].nvr.ipcs.ipc[i].id = i + 1;
                        nvr_cfg[j].nvr.ipcs.ipc[i].status = 0;
                        // The name is string 30192 from the global table, a space and the 1-based
                        // index padded to three digits. For example, index 0 gets the suffix
                        // "001". An index of 1000 or more would give four digits.
                        nvr_cfg[j].nvr.ipcs.ipc[i].name = myLib.StringheFunct.CercaStringa(30192, DatiGlobali.StringheGlobali, 173, true) + " " + (i + 1).ToString("000");
                        nvr_cfg[j].nvr.ipcs.ipc[i].model = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].protocol = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].fw = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].sn = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].manufacturer = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].isPoe = false;
                        nvr_cfg[j].nvr.ipcs.ipc[i].statusPoe = 0;
                        nvr_cfg[j].nvr.ipcs.ipc[i].addr = new t_addr();
                        nvr_cfg[j].nvr.ipcs.ipc[i].addr.ip = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].addr.port = 0;
                        nvr_cfg[j].nvr.ipcs.ipc[i].addr.mac = "";
                        nvr_cfg[j].nvr.ipcs.ipc[i].addr.url = "";
                        // Every camera gets MAX_NUM_EVENTI_SMART_TOTALI smart-event slots, each
                        // disabled, with id 0 and an empty description.
                        nvr_cfg[j].nvr.ipcs.ipc[i].smart = new t_smart[MAX_NUM_EVENTI_SMART_TOTALI];
                        for (int k = 0; k < MAX_NUM_EVENTI_SMART_TOTALI; k++)
                        {
                            nvr_cfg[j].nvr.ipcs.ipc[i].smart[k].id = 0;
                            nvr_cfg[j].nvr.ipcs.ipc[i].smart[k].desc = "";
                            nvr_cfg[j].nvr.ipcs.ipc[i].smart[k].enable = false;
                        }
                    }
                }
				// The programming block starts with enabled 0, while each NVR entry inside it
				// starts with enabled 0xFF, ip 0xFFFFFFFF and an empty name and serial.
				nvr_prog = new t_nvr_collegati_prog();
                nvr_prog.enabled = 0;
				nvr_prog.nvr = new t_nvr_prog[MAX_NUM_NVR];
				nvr_prog.nvr_prg_single_event = new nvr_prg_single_event_t[MAX_NUM_ZONE_NVR];

                for (int i = 0; i < MAX_NUM_NVR; i++)
                {
					nvr_prog.nvr[i] = new t_nvr_prog();
					nvr_prog.nvr[i].enabled = 0xFF;
					nvr_prog.nvr[i].spare = 0xFF;
					nvr_prog.nvr[i].ip = 0xFFFFFFFF;
					// porta_talmenex defaults to 6004, the same value as
					// Centrale.ConnessioneIP.com_port. The HTTP port defaults to 38080 and
					// secondi_keepalive to 30.
					nvr_prog.nvr[i].porta_talmenex = 6004;
					nvr_prog.nvr[i].porta_http = 38080;
					nvr_prog.nvr[i].nome = "";
					nvr_prog.nvr[i].sn = "";
					nvr_prog.nvr[i].secondi_keepalive = 30;
					
					nvr_prog.nvr[i].alarms_events = new nvr_set_send_single_event_t[MAX_NUM_ALARM_EVENT_PER_NVR];
                    for (int j = 0; j < MAX_NUM_ALARM_EVENT_PER_NVR; j++)
                    {
						// Every alarm event slot starts with type LEGGI_TUTTI and 0xFF in both
						// valore_evento and id_telecamera.
						nvr_prog.nvr[i].alarms_events[j].tipo_evento = LEGGI_TUTTI;
						nvr_prog.nvr[i].alarms_events[j].valore_evento = 0xFF;
						nvr_prog.nvr[i].alarms_events[j].id_telecamera = 0xFF;
                    }
					nvr_prog.nvr[i].telecamere = new t_telecamere_prg[MAX_NUM_IPC_PER_NVR];
                    for (int j = 0; j < MAX_NUM_IPC_PER_NVR; j++)
                    {
						// Only bit 0 is set, so each camera starts assigned to the first area
						// alone.
						nvr_prog.nvr[i].telecamere[j].aree = 0x00000001;
						nvr_prog.nvr[i].telecamere[j].flags = 0;
						// Same naming rule as the connected-camera list above, so both lists start
						// with matching names.
						nvr_prog.nvr[i].telecamere[j].descrizione = myLib.StringheFunct.CercaStringa(30192, DatiGlobali.StringheGlobali, 173, true) + " " + (j + 1).ToString("000");
						nvr_prog.nvr[i].telecamere[j].spare = new byte[2];
                    }
                }
				// Each NVR zone event starts with zona LEGGI_TUTTI, timer 50, nvr 0xFF and seven
				// spare bytes. Its event is set the same way as the alarm slots above.
				for (int i = 0; i < MAX_NUM_ZONE_NVR; i++)
                {
					nvr_prog.nvr_prg_single_event[i] = new nvr_prg_single_event_t();
					nvr_prog.nvr_prg_single_event[i].zona = LEGGI_TUTTI;
					nvr_prog.nvr_prg_single_event[i].timer = 50;
					nvr_prog.nvr_prg_single_event[i].nvr = 0xFF;
					nvr_prog.nvr_prg_single_event[i].spare = new byte[7];
					nvr_prog.nvr_prg_single_event[i].evento = new nvr_set_send_single_event_t();
					nvr_prog.nvr_prg_single_event[i].evento.tipo_evento = LEGGI_TUTTI;
					nvr_prog.nvr_prg_single_event[i].evento.valore_evento = 0xFF;
					nvr_prog.nvr_prg_single_event[i].evento.id_telecamera = 0xFF;
                }
				
				// Each AND zone holds five event entries and five activation bytes, all 0, plus
				// tempo 60 and three spare bytes.
				zone_in_and = new t_prg_zone_in_and[MAX_NUM_ZONE_IN_AND];
                for (int i = 0; i < MAX_NUM_ZONE_IN_AND; i++)
                {
                    zone_in_and[i].eventi = new ushort[5];
                    zone_in_and[i].attivazione = new byte[5];
                    zone_in_and[i].tempo = 60;
                    zone_in_and[i].spare = new byte[3];
                }
                // Each video-verification link starts with evento LEGGI_TUTTI and with telecamera,
                // nvr and on_off at 0xFF.
                videoverifica = new video_trigger_t[MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA];
                for (int i = 0; i < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                {
                    videoverifica[i].evento = LEGGI_TUTTI;
					videoverifica[i].telecamera = 0xFF;
					videoverifica[i].nvr = 0xFF;
					videoverifica[i].on_off = 0xFF;
					videoverifica[i].spare = new byte[3];
                }
                // Each HTTP output command gets char buffers for description, string and payload
                // sized by their MAX_ constants, all holding the null character until filled, plus
                // MAX_NUM_EVENTS_HTTP_OUT event slots at 0.
                comandi_http_out = new t_prg_http_out[MAX_NUM_STRINGHE_HTTP_OUT];
                for (int i = 0; i < MAX_NUM_STRINGHE_HTTP_OUT; ++i)
                {
                    comandi_http_out[i].descrizione = new char[MAX_NUM_SIZE_DESCR_HTTP_OUT];
                    comandi_http_out[i].stringa = new char[MAX_NUM_CHAR_STR_HTTP_OUT];
                    comandi_http_out[i].payload = new char[MAX_NUM_BODY_HTTP_OUT];
                    comandi_http_out[i].eventi = new ushort[MAX_NUM_EVENTS_HTTP_OUT];
                    comandi_http_out[i].timeout = LEGGI_TUTTI;
                    comandi_http_out[i].comm_type = 0xFF;
                    comandi_http_out[i].auth = 0xFF;
                }
                // Each NVR PoE table starts with num 0 and MAX_NUM_IPC_PER_NVR ports, each with id
                // 0xFF, isPoE false and statoPoE 0xFF.
                nvr_poe = new t_nvr_collegati_poe[MAX_NUM_NVR];
                for (int nvr = 0; nvr < MAX_NUM_NVR; ++nvr)
                {
                    nvr_poe[nvr].num = 0;
                    nvr_poe[nvr].porte = new t_stato_poe[MAX_NUM_IPC_PER_NVR];
                    for (int ipc = 0; ipc < MAX_NUM_IPC_PER_NVR; ++ipc)
                    {
                        nvr_poe[nvr].porte[ipc].id = 0xFF;
                        nvr_poe[nvr].porte[ipc].isPoE = false;
                        nvr_poe[nvr].porte[ipc].statoPoE = 0xFF;
                    }
                }
                // descSoft holds sixteen description arrays sized by the MESS_ constants, and
                // their elements are not created one by one.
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
                // Descrizioni has one t_descr per partition, timer, number, mode, macro, key, code
                // and device. logici holds two per logical terminal, the same doubling as
                // descrizioni_par further down, and superkeys has a fixed 3.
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

                // The voice message file is read into this buffer below. Bytes not read keep 0.
                MessaggiVocali.buffmsg = new byte[SIZE_DATA_FLASH];
                // One message entry is kept per MAX_NUM_MESSAGGI. Only TipoCodifica is set, by the
                // last loop of the constructor.
                MessaggiVocali.messaggi = new t_messaggi[MAX_NUM_MESSAGGI];
                OutAddrOn = new ushort[16];
                OutAddrOff = new ushort[8];
                // Each siren pattern and program array has a BKP twin of the same length. The two
                // are allocated separately, so they never share storage.
                PatternSirene = new T_PatternSirena[MAX_NUM_PATTERN_SIRENE];
                PatternSireneBKP = new T_PatternSirena[MAX_NUM_PATTERN_SIRENE];
                PrgSirena = new byte[16];
                PrgSirenaBKP = new byte[16];

                PrgSirena_VR = new t_prgsirena_vr[MAX_NUM_SIRENE];
                PrgSirenaBKP_VR = new t_prgsirena_vr[MAX_NUM_SIRENE];

                PrgSirena_VR_DS100 = new t_prgsirena_vr[MAX_NUM_SIRENE];
                PrgSirenaBKP_VR_DS100 = new t_prgsirena_vr[MAX_NUM_SIRENE];
                // This loop also fills the four wireless siren program arrays allocated just
                // above, so those allocations must stay before it. Every siren device starts with
                // is_wireless false, lettore 0 and tipo 0.
                SireneViaRadio = new t_wls_device[MAX_NUM_SIRENE];
                for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                {
                    SireneViaRadio[i].is_wireless = false;
                    SireneViaRadio[i].lettore = 0;
                    SireneViaRadio[i].tipo = 0;
                    // Each siren gets four separate 16-byte program buffers, the same length as
                    // PrgSirena.
                    PrgSirena_VR[i].prgsirena = new byte[16];
                    PrgSirenaBKP_VR[i].prgsirena = new byte[16];
                    PrgSirena_VR_DS100[i].prgsirena = new byte[16];
                    PrgSirenaBKP_VR_DS100[i].prgsirena = new byte[16];
                }
                // Keypads, probes, shutters and fog units get the same wireless device defaults as
                // the sirens, and each array is sized by its own MAX_ constant.
                TastiereViaRadio = new t_wls_device[MAX_NUM_TASTIERE];
                for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                    TastiereViaRadio[i].is_wireless = false;
                    TastiereViaRadio[i].lettore = 0;
                    TastiereViaRadio[i].tipo = 0;
                }
                SensoreTemperaturaViaRadio = new t_wls_device[MAX_NUM_SONDATERMICA];
                for (byte i = 0; i < MAX_NUM_SONDATERMICA; i++)
                {
                    SensoreTemperaturaViaRadio[i].is_wireless = false;
                    SensoreTemperaturaViaRadio[i].lettore = 0;
                    SensoreTemperaturaViaRadio[i].tipo = 0;
                }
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
                // Every video sensor starts with is_arruolato false and indirizzo 0.
                SensoriVideoArruolati = new t_sensvideo_arruolati[MAX_NUM_SENSORIVIDEO];
                for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
                {
                    SensoriVideoArruolati[i].is_arruolato = false;
                    SensoriVideoArruolati[i].indirizzo = 0;
                }
                // One bit per receiver, sized as the other masks. new already leaves every byte 0.
                Radiointerfaces = new byte[MAX_NUM_PROXI_RICEVITORE / 8 + 1];
                // Receiver type and release strings start null, one per MAX_NUM_PROXI_RICEVITORE
                // receiver.
                RadioTypes = new string[MAX_NUM_PROXI_RICEVITORE];
                RadioReleases = new string[MAX_NUM_PROXI_RICEVITORE];
                // descrizioni_par strings start null, two per logical terminal, matching the
                // length of Descrizioni.logici.
                descrizioni_par = new string[MAX_NUM_TERMINALI_LOGICI * 2];
                // 16 bytes for each of two slots per physical terminal. With 8 terminals that is
                // 256 bytes.
                vettdescrizioni_par = new byte[MAX_NUM_TERMINALI_FISICI * 2 * 16];
                // The byte counter works while Radiointerfaces has at most 255 bytes. That means
                // MAX_NUM_PROXI_RICEVITORE / 8 + 1 ≤ 255, so MAX_NUM_PROXI_RICEVITORE is at most
                // 2039.
                for (byte i = 0; i < Radiointerfaces.Length; i++)
                    Radiointerfaces[i] = 0;
                /* Legge il file dei messaggi vocali e copia il contenuto nella matrice Messaggi_voce.sys. Se il file non esiste vengono impostati
                       tutti i messaggi come liberi		*/
                try
                {
                    string fileName = "";
                    // If LinguaCorrente is null, ToUpper throws NullReferenceException. The outer
                    // empty catch drops it without a message, so no file is read and the parsing
                    // loop below works on an all-zero buffer.
                    string sLingua = DatiGlobali.LinguaCorrente.ToUpper();

                    // Each language and its _LORVIVO variant share one file. Any name not listed,
                    // including an empty one, falls back to the English file.
                    switch (sLingua)
                    {
                        case "ITALIANO":
                        case "ITALIANO_LORVIVO":
                            fileName = "\\messaggiIT.dat";
                            break;
                        case "FRANCAIS":
                        case "FRANCAIS_LORVIVO":
                            fileName = "\\messaggiFR.dat";
                            break;
                        case "ENGLISH":
                        case "ENGLISH_LORVIVO":
                            fileName = "\\messaggiEN.dat";
                            break;
                        case "ESPANOL":
                        case "ESPANOL_LORVIVO":
                            fileName = "\\messaggiES.dat";
                            break;
                        case "PORTUGUES":
                        case "PORTUGUES_LORVIVO":
                            fileName = "\\messaggiPO.dat";
                            break;
                        case "DEUTSCH":
                        case "DEUTSCH_LORVIVO":
                            fileName = "\\messaggiTE.dat";
                            break;
                        default:
                            fileName = "\\messaggiEN.dat";
                            break;
                    }
                    try
                    {
                        // The file is opened only if it exists, so a missing file shows no
                        // message. fileName starts with a backslash and is appended directly to
                        // path_msg.
                        if (System.IO.File.Exists(DatiGlobali.path_msg + fileName))
                        {
                            System.IO.FileStream fStream;
                            // FileMode.Open with FileAccess.Read opens the file without creating
                            // or changing it. A locked or unreadable file throws here, and the
                            // catch below handles it.
                            fStream = new System.IO.FileStream(DatiGlobali.path_msg + fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            if (fStream != null)
                            {
                                // Bytes are read one at a time for exactly SIZE_DATA_FLASH steps,
                                // each step inside its own try, so a failed read at one position
                                // does not stop the next.
                                for (int f = 0; f < SIZE_DATA_FLASH; f++)
                                {
                                    // Past the end of a short file ReadByte returns -1.
                                    // Convert.ToByte(-1) then throws and the empty catch drops it,
                                    // so every remaining byte keeps the 0 it got at allocation.
                                    // Bytes beyond SIZE_DATA_FLASH in a longer file are never
                                    // read.
                                    try { MessaggiVocali.buffmsg[f] = Convert.ToByte(fStream.ReadByte()); }
                                    catch { }
                                }
                                // The per-byte try keeps read errors inside the loop, so execution
                                // reaches Close after the last step.
                                fStream.Close();
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // Open errors are shown to the user, and the constructor then goes on to
                        // parse the buffer as it was filled up to that point.
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
                catch { }
                // This loop runs even when the file was missing or failed to load, and then reads
                // whatever the buffer holds.
                for (int i = 0; i < MAX_NUM_MESSAGGI; i++)
                {
                    // TipoCodifica comes from bytes 8 and 9 of each SIZE_DATAMESS-byte record, low
                    // byte first. For example, byte 8 = 2 and byte 9 = 0 give 2. Convert.ToByte
                    // throws OverflowException once the sum passes 255, and no try surrounds this
                    // loop, so byte 9 must be 0 and byte 8 alone holds the value. The last index
                    // read is (MAX_NUM_MESSAGGI - 1) * SIZE_DATAMESS + 9, which must stay below
                    // SIZE_DATA_FLASH. With no message file the buffer is all zero, so every
                    // TipoCodifica is 0.
                    MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(MessaggiVocali.buffmsg[i * SIZE_DATAMESS + 8] + MessaggiVocali.buffmsg[(i * SIZE_DATAMESS) + 9] * 256);
                }
            }
        }
    }
}
