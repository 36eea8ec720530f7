/*
 * Holds a panel's whole programming in memory as one serializable class, Tag_RAM_Globale, along
 * with DataContract classes for the cfgCias configuration tree and its polling statistics, shared
 * sizing constants, per-sensor tables and helpers that fill or query parts of that image.
 * Tag_RAM_Globale is the shared state: the helpers take it, or one of its arrays, and read or
 * write receiver, NVR and radio-key data in place. InizializzaNVRConf creates the nested alarm,
 * camera and smart arrays of nvr_cfg, so it must run on an allocated nvr_cfg before those arrays
 * are indexed. Carica_RicevitoreViaRadio_Da_BufferDispositivi copies fixed-stride byte records
 * into one receiver entry. VerificaPresenzaNVR and VerificaNumeroRadiochiaviArruolate only read
 * the image and return a bitmask or a yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using myLib;
using globaldef;

namespace Centrale5
{
    public partial class general
    {

        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential)]
        public partial class Tag_RAM_Globale
        {
            /// <summary>
            /// Only WriteOnPanel gets an initial value, so every array, string and Dictionary field
            /// here starts as null and every number as zero. Arrays such as Ricevitore_viaradio and
            /// nvr_cfg, and BufferDispositivi_R, must be allocated by other code before the helpers
            /// below index them.
            /// </summary>
            public general.T_Centrale Centrale;
            public general.T_Modem Modem;
            public general.T_prg_aree[] Aree;
            public general.t_prg_timers[] Timers;
            public general.t_prg_astro_watch AstroWatch;
            public general.t_numtel[] NumeriTel;
            public general.t_p2sianumtel[] portaNexus;
            public string[] sia_ip_url;
            public general.t_icona[] Icona;
            public general.t_prg_mod_ins[] ModoIns;
            public general.t_descr_user Descrizioni;
            public general.t_macro[] Macro;
            public general.t_prg_chiavi[] Chiavi;
            public general.t_prg_codici[] Codici;
            public general.t_prg_terminals[] Terminali;
            public general.pulse_settings_t[] pulse_settings;
            public ushort[] prg_ntc;
            public general.prg_up_dw_dimmer_t[] up_dw_dimmer;
            public general.t_prg_uscite[] Uscite;
            public byte[] VettoreAltreOpzioniUscite;
            public byte[] VettoreOpzioniEspansioni;
            public byte[] VettoreTipoEspansioni;
            public byte[] _VettoreTerminaliFisici;
            public byte[] VettoreIconeUscite_ON;
            public byte[] VettoreIconeUscite_OFF;
            public byte[] VettoreIsteresi;
            public ushort[] VettoreContactIDTerminaliFisici;
            public general.t_prg_zones[] Zone;
            public general.t_descr_software descSoft;
            public general.t_evento[] eventi;
            public general.t_prg_tastiere[] tastiere;
            public general.t_prg_tastiere_sonde[] sondetemperatura;
            public general.t_prg_proxi[] proxi;
            public general.t_info_perif[] info_expander;
            public general.t_info_perif[] info_sirene;
            public general.t_info_perif[] info_stazioni;
            public general.t_info_perif info_nexus;
            public general.t_prg_tapp[] tapparelle;
            public general.t_ep_expander_presenti expanderXX;
            public general.t_logger[] logger;
            public general.t_dev_presenti DevPresenti;
            public general.t_dev_presenti DevScomparsi;
            public general.t_dev_presenti DevSabotati;
            public general.t_dev_presenti DevClonati;
            public general.t_dev_presenti DevAttivati;
            public general.t_grafica_alien GraficaAlien;
            public general.t_maps[] Map;
            public general.t_mapobject[] MapObject;
            public general.t_telecamere_onvif[] TelecamereOnvif;
            public general.t_prg_video[] SensoriVideo;
            public general.t_prg_wifi PrgWIFI;
            public byte[] User_Code_Enable;
            public byte[] User_Key_Enable;
            public byte[] User_Key_Acquisite;
            public string[] SerialNumber_Key_Acquisite;
            public general.t_SharedKeys[] SharedKeys;
            public general.t_SequenceNumber[] SequenceNumber;
            public general.t_messaggi_vocali MessaggiVocali;
            public general.T_SmartLan SmartLan;
            public general.eep_exp_wireless exp_wireless;
            public general.t_prg_generic_term[] prg_generic_term;

            public string firmware;
            /// <summary>
            /// This is the one field with an explicit initializer, so it is false in every new
            /// instance whatever else is set afterwards.
            /// </summary>
            public Boolean WriteOnPanel = false;
            public byte Radiointerface;
            public byte[] Radiointerfaces;
            public string[] RadioTypes;
            public string[] RadioReleases;

            public string RadioType;
            public string RadioRelease;
            public byte[] vettfisici_par;
            public byte[] vettdescrizioni_par;
            public string[] descrizioni_par;
            public ushort[] OutAddrOn;
            public ushort[] OutAddrOff;

            public byte[] PrgSirena;
            public byte[] PrgSirenaBKP;

            public general.t_prgsirena_vr[] PrgSirena_VR;
            public general.t_prgsirena_vr[] PrgSirenaBKP_VR;
            public general.t_prgsirena_vr[] PrgSirena_VR_DS100;
            public general.t_prgsirena_vr[] PrgSirenaBKP_VR_DS100;

            public byte PrgMonitorSirena;
            public general.t_wls_device[] SensoreTemperaturaViaRadio;
            public general.t_wls_device[] SireneViaRadio;
            public general.t_wls_device[] TastiereViaRadio;
            public general.t_wls_device[] TapparelleViaRadio;
            public general.t_wls_device[] NebbiogeniViaRadio;
            public general.t_sensvideo_arruolati[] SensoriVideoArruolati;
            /// <summary>
            /// Indexed by the Ric argument of Carica_RicevitoreViaRadio_Da_BufferDispositivi, which
            /// fills an entry's sensor, terminal-association and key tables from byte buffers and
            /// then sets its dati flag.
            /// </summary>
            public general.t_ricevitore[] Ricevitore_viaradio;            // VIA RADIO
            public uint[] Boss_Ricevitore_viaradio;                         // VIA RADIO
            public general.T_PatternSirena[] PatternSirene;
            public general.T_PatternSirena[] PatternSireneBKP;
            public general.t_numtel_smartlink[] NumTelSmartlink;
            public general.t_macro_smartlink[] MacroSmartLink;
            public general.t_sms_smartlink[] smsSmartLink;
            public general.t_messaggi_smartlink[] messaggiSmartLink;
            public general.t_credit_check[] controllocredito;
            public general.t_altri_par_nexus altripar;
            public general.t_smartlink_volume smartlinkvolume;
            public general.t_smartlink_opzioni smartlinkopzioni;
            public general.t_struct_evento_4[] evento4;
            public general.t_evento_programmabile[] eventoprogr;
            public general.t_prg_temporizz[] temporizzatori;
            public general.t_prg_contatore[] contatori;
            public general.t_prg_sirena_led[] sirenaled;
            public general.t_chiavi_serial[] keyserial;
            public general.t_gprs gprs;
            public general.t_prg_out_dimmer[] uscite_dimmer_eventi;
            /// <summary>
            /// Keyed by receiver id. VerificaNumeroRadiochiaviArruolate walks every key and counts
            /// the entries whose Tipo is 6. Both the dictionary itself and any value array in it
            /// may be null, and that method skips them without failing.
            /// </summary>
            public Dictionary<int,general.t_BufferDispositivo_Ricevitore[]> BufferDispositivi_R;
            public Dictionary<int, general.t_BufferDispositivo_Ricevitore[]> BufferChiavi_R;
            public general.t_prg_out_termostato[] out_termostato;
            public general.t_info_perif[] info_termostato;
            public general.T_Reti_WIFI[] reti_WIFI;
            public general.T_Tipizzazioni_Terminale[] tipizzazioni_terminale;
            public UInt32 TTY_SONDETEMP;
            public general.T_Enable_Tapparelle[] enable_tapparelle;
            public general.t_prg_CIAS prg_cias;
            public general.event_gen_t[] event_lim;
            public general.t_prg_fog_panel[] nebbiogeno;
            public general.t_prg_lista_dispositivi_qrcode[] ListaDispositiviQRCode;
            public general.t_ena_out_cloud ena_dis_out_cloud;
            public string[] TipoRicevitoriVR;
            /// <summary>
            /// InizializzaNVRConf fills this array. It expects at least MAX_NUM_NVR elements and
            /// replaces each element's alarm, camera and smart arrays with new ones.
            /// </summary>
            public general.t_nvr_collegati_config[] nvr_cfg;
            /// <summary>
            /// Its nvr array supplies the serial numbers that VerificaPresenzaNVR turns into a
            /// bitmask, and its per-NVR telecamere descriptions are the ones
            /// PulisciDescrizioneTelNvr resets.
            /// </summary>
            public general.t_nvr_collegati_prog nvr_prog;
            public general.t_prg_zone_in_and[] zone_in_and;
            public general.video_trigger_t[] videoverifica;
            public general.t_prg_http_out[] comandi_http_out;
            public general.t_nvr_collegati_poe[] nvr_poe;
            public byte[] VettoreTarature;      
            public uint AbilitazioniCodInst2;   
        }



        /// <summary>
        /// Leaf of the cfgCias tree. Under DataContract, DataContractSerializer writes only the
        /// members marked DataMember, and it does write them even though they are internal. The
        /// four Msk/Out pairs are separate fields, not an array, so code handling them has to name
        /// each pair.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class cfgCiasZona
        {
            [DataMember]
            internal string Descrizione;
            /// <summary>
            /// Addr is a byte here but a string in statCiasZona, so moving an address between
            /// configuration and statistics needs a conversion.
            /// </summary>
            [DataMember]
            internal byte Addr;
            [DataMember]
            internal int TipoTimeout;
            [DataMember]
            internal int Timeout;
            [DataMember]
            internal int OutTimeout;
            [DataMember]
            internal ushort Msk1;
            [DataMember]
            internal int Out1;
            [DataMember]
            internal ushort Msk2;
            [DataMember]
            internal int Out2;
            [DataMember]
            internal ushort Msk3;
            [DataMember]
            internal int Out3;
            [DataMember]
            internal ushort Msk4;
            [DataMember]
            internal int Out4;
        };
        /// <summary>
        /// Middle level of the tree: one endpoint given as IP text plus Porta, its polling and
        /// timeout settings, and its zone list. DataContractSerializer does not run constructors,
        /// so Zone stays null when the input has no such element and must be checked before
        /// iteration.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class cfgCiasArea
        {
            [DataMember]
            internal string Descrizione;
            [DataMember]
            internal string IP;
            [DataMember]
            internal int Porta;
            [DataMember]
            internal int Polling;
            [DataMember]
            internal int Polling255;
            [DataMember]
            internal int Polling255Uscita;
            [DataMember]
            internal int SecTimeout;
            [DataMember]
            internal int OutTimeout;
            [DataMember]
            internal List<cfgCiasZona> Zone;
        };
        /// <summary>
        /// Root of the configuration tree, reached as cfgCias, then Aree, then each area's Zone. As
        /// with Zone, Aree is null after deserialization when absent, so callers walking the tree
        /// must test each list first.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class cfgCias
        {
            [DataMember]
            internal Boolean LogQuiet;
            [DataMember]
            internal int LogLevel;
            [DataMember]
            internal Boolean LogShowMsg;
            [DataMember]
            internal int AspettaRispostaMS;
            [DataMember]
            internal int AspettaRisposta255MS;
            [DataMember]
            internal List<cfgCiasArea> Aree;
        };


        /// <summary>
        /// A time value kept as two ints, sec and usec. lastTime, minTime, maxTime and totTime in
        /// both statistics classes use this same pair.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class statCiasTime
        {
            [DataMember]
            internal int sec;
            [DataMember]
            internal int usec;
        };
        /// <summary>
        /// Per-zone counters. statCiasArea repeats the same counter set and adds IP, Porta and a
        /// list of these zones, so an area carries its own counters next to its zones' counters.
        /// Nothing here derives one set from the other.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class statCiasZona
        {
            [DataMember]
            internal string Addr;
            [DataMember]
            internal int numPolling;
            [DataMember]
            internal statCiasTime lastTime;
            [DataMember]
            internal statCiasTime minTime;
            [DataMember]
            internal statCiasTime maxTime;
            [DataMember]
            internal statCiasTime totTime;
            [DataMember]
            internal int totTimeout;
            [DataMember]
            internal int totPreAllarme;
            [DataMember]
            internal int totAllarme;
            [DataMember]
            internal int totTamper;
            [DataMember]
            internal int totFault;
            [DataMember]
            internal int lastEvent;
        };
        /// <summary>
        /// Middle level of the statistics tree. Its zone list, like the aree list in statCias,
        /// stays null after deserialization if the input lacks it.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class statCiasArea
        {
            [DataMember]
            internal string IP;
            [DataMember]
            internal int Porta;
            [DataMember]
            internal int numPolling;
            [DataMember]
            internal statCiasTime lastTime;
            [DataMember]
            internal statCiasTime minTime;
            [DataMember]
            internal statCiasTime maxTime;
            [DataMember]
            internal statCiasTime totTime;
            [DataMember]
            internal int totTimeout;
            [DataMember]
            internal int totPreAllarme;
            [DataMember]
            internal int totAllarme;
            [DataMember]
            internal int totTamper;
            [DataMember]
            internal int totFault;
            [DataMember]
            internal int lastEvent;
            [DataMember]
            internal List<statCiasZona> zone;
        };
        /// <summary>
        /// Root of the statistics tree, mirroring cfgCias: the list of areas, each with its zones.
        /// </summary>
        [System.Serializable()]
        [DataContract]
        public class statCias
        {
            [DataMember]
            internal List<statCiasArea> aree;
        };

        /// <summary>
        /// These limits are public static and not readonly, like the others below, so any caller
        /// can change them at run time and every later reader sees the new value.
        /// </summary>
        public static int N_OUT_DIMMER = 10; // DIMMMER
        public static int N_DIMMER_STRUCTS = 50; // DIMMER


        //Convert StrRetLogger in integer
        public static int NRetStr_Logger = 20; //  =N arr stringhLogger
        public static int NByteRetStr_Logger = 6; //  N Events

        //Fine Convert StrReStrRetLogger in integer

        // Default credenziali DS 
        public static string janus_user_default = "root";
        public static string janus_pass_default = "JANUS_DEFAULT_PASSWORD_PLACEHOLDER";
        public static string FIRMWARE_CENTRALE_SELEZIONATA = "";
        public static byte MAX_NUM_TEMPORIZZATORI = 20;
        public static int MAX_MAPS = 20;
        public static int MAX_MAP_OBJECTS = 400;
        public static int MAX_MAPS_ALIEN = 10; // mappe Alien
        public static int MAX_MAP_PER_OBJECTS_ALIEN = 20; // mappe Alien
        public static int MAX_MAP_OBJECTS_ALIEN = 200; // mappe Alien 
        public static int MAX_MAP_OBJECTS_ALIEN_STATUS = 10; // mappe Alien

        /// <summary>
        /// Every table has 16 entries and is grouped by family (TENDA, XLINE, MEMS) and by the
        /// suffix R0, R1, R2, R3 or R8. TENDA and XLINE have separate PIRO, MWAVE and MASK tables.
        /// Some tables repeat others value for value: SENSORE_XLINE_PIRO_R0, R1 and R2 are
        /// identical. Being public static arrays, a write to any element changes the table for
        /// every user.
        /// </summary>
        public static byte[] SENSORE_TENDA_PIRO_R0 = { 0, 150, 100, 90, 80, 70, 60, 55, 50, 45, 40, 35, 30, 26, 23, 20 };
        public static byte[] SENSORE_TENDA_MWAVE_R0 = { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 25, 19, 14, 10, 7, 5 };
        public static byte[] SENSORE_TENDA_MASK_R0 = { 0, 150, 130, 120, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 10 };
        public static byte[] SENSORE_TENDA_PIRO_R1 = { 0, 150, 100, 90, 80, 70, 60, 55, 50, 43, 38, 32, 28, 24, 20, 18 };
        public static byte[] SENSORE_TENDA_MWAVE_R1 = { 0, 70, 60, 50, 45, 40, 35, 30, 25, 20, 16, 12, 10, 8, 7, 6 };
        public static byte[] SENSORE_TENDA_MASK_R1 = { 0, 150, 120, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 12, 10, 8 };
        public static byte[] SENSORE_TENDA_PIRO_R2 = { 0, 150, 100, 90, 80, 70, 60, 55, 50, 43, 38, 32, 28, 24, 20, 18 };
        public static byte[] SENSORE_TENDA_MWAVE_R2 = { 0, 70, 65, 60, 55, 50, 45, 40, 30, 35, 31, 28, 25, 23, 21, 19 };
        public static byte[] SENSORE_TENDA_MASK_R2 = { 0, 150, 120, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 12, 10, 8 };
        public static byte[] SENSORE_TENDA_PIRO_R8 = { 0, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25, 24, 24, 24, 24, 24 };
        public static byte[] SENSORE_TENDA_MWAVE_R8 = { 0, 26, 26, 26, 26, 26, 21, 21, 21, 21, 21, 14, 14, 14, 14, 14 };
        public static byte[] SENSORE_TENDA_MASK_R8 = { 0, 50, 50, 50, 50, 50, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25 };
        public static byte[] SENSORE_XLINE_PIRO_R0 = { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        public static byte[] SENSORE_XLINE_MWAVE_R0 = { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 27, 23, 19, 16, 13, 11 };
        public static byte[] SENSORE_XLINE_MASK_R0 = { 0, 200, 180, 150, 130, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 };
        public static byte[] SENSORE_XLINE_PIRO_R1 = { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        public static byte[] SENSORE_XLINE_MWAVE_R1 = { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 27, 23, 19, 16, 13, 11 };
        public static byte[] SENSORE_XLINE_MASK_R1 = { 0, 200, 180, 150, 130, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 };
        public static byte[] SENSORE_XLINE_PIRO_R2 = { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        public static byte[] SENSORE_XLINE_MWAVE_R2 = { 0, 100, 90, 85, 80, 75, 70, 65, 60, 55, 50, 45, 39, 36, 33, 30 };
        public static byte[] SENSORE_XLINE_MASK_R2 = { 0, 50, 45, 40, 35, 30, 25, 20, 17, 15, 13, 11, 9, 7, 5, 3 };
        public static byte[] SENSORE_XLINE_PIRO_R8 = { 0, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25, 24, 24, 24, 24, 24 };
        public static byte[] SENSORE_XLINE_MWAVE_R8 = { 0, 26, 26, 26, 26, 26, 21, 21, 21, 21, 21, 14, 14, 14, 14, 14 };
        public static byte[] SENSORE_XLINE_MASK_R8 = { 0, 50, 50, 50, 50, 50, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25 };
        /// <summary>
        /// The MEMS family has one table per suffix and is the only family with an R3 table. R1, R2
        /// and R3 hold the same values.
        /// </summary>
        public static byte[] SENSORE_MEMS_R0 = { 0, 40, 35, 30, 27, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        public static byte[] SENSORE_MEMS_R1 = { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        public static byte[] SENSORE_MEMS_R2 = { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        public static byte[] SENSORE_MEMS_R3 = { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        public static byte[] SENSORE_MEMS_R8 = { 0, 12, 12, 12, 12, 12, 8, 8, 8, 8, 8, 6, 6, 6, 6, 6 };
        

        /// <summary>
        /// Resets NVR entries 0 to MAX_NUM_NVR − 1 to blank text, zeros and false, allocating fresh
        /// alarm, camera and smart arrays, so any earlier contents of those arrays are dropped.
        /// nvr_cfg must already hold at least MAX_NUM_NVR elements, or indexing throws
        /// IndexOutOfRangeException. _DatiGlobali supplies the string table used for the default
        /// camera names.
        /// </summary>
        public static void InizializzaNVRConf(ref general.t_nvr_collegati_config[] nvr_cfg, globaldef.globaldatatype _DatiGlobali)
        {
            for (byte i = 0; i < general.MAX_NUM_NVR; i++)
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

                // A new array for each NVR. Without it, the loop that follows would index a null
                // alarm array.
                nvr_cfg[i].nvr.alarm = new general.t_alarm[general.MAX_NUM_ALARM_EVENT_PER_NVR];
                for (byte ii = 0; ii < general.MAX_NUM_ALARM_EVENT_PER_NVR; ii++)
                {
                    nvr_cfg[i].nvr.alarm[ii].desc = "";
                    nvr_cfg[i].nvr.alarm[ii].enable = false;
                    nvr_cfg[i].nvr.alarm[ii].id = 0;
                }

                // num and num_max start at 0 even though the ipc array below is filled to
                // MAX_NUM_IPC_PER_NVR entries, so these counts and the array length are
                // independent of each other.
                nvr_cfg[i].nvr.ipcs.num = 0;
                nvr_cfg[i].nvr.ipcs.num_max = 0;
                nvr_cfg[i].nvr.ipcs.ipc = new general.t_t_ipc[general.MAX_NUM_IPC_PER_NVR];

                for (byte ii = 0; ii < general.MAX_NUM_IPC_PER_NVR; ii++)
                {
                    // Camera ids are 1-based: slot ii holds id ii + 1, so slot 0 has id 1.
                    nvr_cfg[i].nvr.ipcs.ipc[ii].id = ii + 1;
                    nvr_cfg[i].nvr.ipcs.ipc[ii].status = 0;
                    // The default name is the text CercaStringa returns for entry 30192 of the
                    // global string table, then a space, then the 1-based number padded to three
                    // digits. For ii = 4 the suffix is "005". PulisciDescrizioneTelNvr builds the
                    // same text, so a reset camera description matches this default.
                    nvr_cfg[i].nvr.ipcs.ipc[ii].name = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (ii + 1).ToString("000");
                    nvr_cfg[i].nvr.ipcs.ipc[ii].model = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].protocol = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].fw = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].sn = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].manufacturer = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].isPoe = false;
                    nvr_cfg[i].nvr.ipcs.ipc[ii].statusPoe = 0;
                    nvr_cfg[i].nvr.ipcs.ipc[ii].addr = new general.t_addr();
                    nvr_cfg[i].nvr.ipcs.ipc[ii].addr.ip = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].addr.port = 0;
                    nvr_cfg[i].nvr.ipcs.ipc[ii].addr.mac = "";
                    nvr_cfg[i].nvr.ipcs.ipc[ii].addr.url = "";
                    // Each camera gets its own smart array of MAX_NUM_EVENTI_SMART_TOTALI entries,
                    // each cleared to id 0, empty description and disabled.
                    nvr_cfg[i].nvr.ipcs.ipc[ii].smart = new general.t_smart[general.MAX_NUM_EVENTI_SMART_TOTALI];
                    for (int iii = 0; iii < general.MAX_NUM_EVENTI_SMART_TOTALI; iii++)
                    {
                        nvr_cfg[i].nvr.ipcs.ipc[ii].smart[iii].id = 0;
                        nvr_cfg[i].nvr.ipcs.ipc[ii].smart[iii].desc = "";
                        nvr_cfg[i].nvr.ipcs.ipc[ii].smart[iii].enable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a 16-bit mask with bit cc set for each NVR slot whose serial number in nvr_prog
        /// has at least one non-whitespace character. Null, empty and blank serials leave the bit
        /// clear. Example: serials in slots 0 and 2 only give binary 101, which is 5. The method
        /// only reads _ram and writes nothing back to it.
        /// </summary>
        public static ushort VerificaPresenzaNVR(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali)
        {
            ushort nvr_presenti = 0;

            for (byte cc = 0; cc < general.MAX_NUM_NVR; cc++)
            {
                // SetBit16's result replaces nvr_presenti and is passed back in on the next pass,
                // so the mask builds up one slot at a time.
                nvr_presenti = myLib.general.SetBit16(nvr_presenti,
                                                      Convert.ToByte(cc),
                                                      (!String.IsNullOrEmpty(_ram.nvr_prog.nvr[cc].sn) && !String.IsNullOrWhiteSpace(_ram.nvr_prog.nvr[cc].sn)));
            }
            return nvr_presenti;
        }

        /// <summary>
        /// Resets one camera description to the default text InizializzaNVRConf uses. IDNvr is a
        /// zero-based index into nvr_prog.nvr, but IDTel is 1-based: IDTel 3 writes telecamere[2]
        /// and gives the suffix "003". IDTel 0 gives index −1, which the indexer rejects with an
        /// exception.
        /// </summary>
        public static void PulisciDescrizioneTelNvr(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDNvr, int IDTel)
        {
            _ram.nvr_prog.nvr[IDNvr].telecamere[IDTel - 1].descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (IDTel).ToString("000");
        }

        /// <summary>
        /// Copies one receiver's programming from three byte buffers into Ricevitore_viaradio[Ric].
        /// BuffDisp holds one 65-byte record per sensor, from which data1 to data30 and three
        /// terminal associations are read at fixed offsets. BuffKey holds one 33-byte record per
        /// key, of which four bytes are read. BuffAltro supplies two bytes. A buffer shorter than
        /// its last record throws IndexOutOfRangeException and leaves the entry partly overwritten.
        /// </summary>
        public static void Carica_RicevitoreViaRadio_Da_BufferDispositivi(ref Tag_RAM_Globale _ram, int Ric, byte[] BuffDisp, byte[] BuffKey, byte[] BuffAltro)
        {
            for (byte i = 0; i < MAX_NUM_SENSORI_RICEVITORE; i++)
            {
                // Each record starts at i × 65. For sensor i = 2 that is 130, so data1 comes from
                // BuffDisp[130] and data2 from BuffDisp[131].
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data1 = BuffDisp[(i * 65) + 0];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data2 = BuffDisp[(i * 65) + 1];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data3 = BuffDisp[(i * 65) + 2];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data4 = BuffDisp[(i * 65) + 3];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data5 = BuffDisp[(i * 65) + 4];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data6 = BuffDisp[(i * 65) + 5];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data7 = BuffDisp[(i * 65) + 6];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data8 = BuffDisp[(i * 65) + 7];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data9 = BuffDisp[(i * 65) + 8];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data10 = BuffDisp[(i * 65) + 9];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data11 = BuffDisp[(i * 65) + general.SIZE_DATAMESS];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data12 = BuffDisp[(i * 65) + 11];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data13 = BuffDisp[(i * 65) + 12];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data14 = BuffDisp[(i * 65) + 13];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data15 = BuffDisp[(i * 65) + 14];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data16 = BuffDisp[(i * 65) + 15];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data17 = BuffDisp[(i * 65) + 16];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data18 = BuffDisp[(i * 65) + 17];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data19 = BuffDisp[(i * 65) + 18];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data20 = BuffDisp[(i * 65) + 19];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data21 = BuffDisp[(i * 65) + 20];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data22 = BuffDisp[(i * 65) + 21];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data23 = BuffDisp[(i * 65) + 22];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data24 = BuffDisp[(i * 65) + 23];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data25 = BuffDisp[(i * 65) + 24];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data26 = BuffDisp[(i * 65) + 25];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data27 = BuffDisp[(i * 65) + 26];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data28 = BuffDisp[(i * 65) + 27];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data29 = BuffDisp[(i * 65) + 28];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[i].data30 = BuffDisp[(i * 65) + 29];


                // associazioni di tipo terminale
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[i].Terminale1 = BuffDisp[(i * 65) + 56];
                // The associations sit at offsets 56 to 58 of the same record. For i = 2 they are
                // BuffDisp[186], BuffDisp[187] and BuffDisp[188].
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[i].Terminale2 = BuffDisp[(i * 65) + 57];
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[i].Terminale3 = BuffDisp[(i * 65) + 58];

            }

            // Keys use a stride of 33 and read only the first four bytes of each record: SN1 to
            // SN3, then Mode. Key i = 1 reads BuffKey[33] through BuffKey[36].
            for (byte i = 0; i < MAX_NUM_CHIAVI_BS100_BS200; i++)
            {
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[i].SN1 = BuffKey[(i * 33) + 0];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[i].SN2 = BuffKey[(i * 33) + 1];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[i].SN3 = BuffKey[(i * 33) + 2];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[i].Mode = BuffKey[(i * 33) + 3];
            }
            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6 = BuffAltro[0];
            // data6_Copia is set from data6 right after the load, so the two hold the same value
            // immediately after this method returns.
            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6;
            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data7 = BuffAltro[1];
            // Set last, so dati keeps its previous value if any buffer read above throws.
            _ram.Ricevitore_viaradio[Ric].dati = true;

        }


        /// <summary>
        /// Checks the BufferDispositivi_R entries whose Tipo is 6 against two limits. It returns
        /// false when receiver sIDRic already has MAX_NUM_RADIOCHIAVI_PER_RICEVITORE or more such
        /// entries. Otherwise it returns true only when the count over all receivers is below
        /// MAX_NUM_CHIAVI. Nothing in _ram is modified.
        /// </summary>
        public static Boolean VerificaNumeroRadiochiaviArruolate(general.Tag_RAM_Globale _ram, int sIDRic, bool isRadioKey)
        {
            Boolean rit = false;
            Byte num_chiavi = 0;
            Byte num_chiavi_ric = 0;

            // When isRadioKey is false, neither limit applies, and the caller gets true without
            // any counting.
            if (!isRadioKey)
                return true;

            // A null dictionary skips counting, so both counts stay 0 and the result depends only
            // on whether 0 is below MAX_NUM_CHIAVI.
            if (_ram.BufferDispositivi_R != null)
            {
                foreach (var e in _ram.BufferDispositivi_R)
                {
                    int i = e.Key;                                                          // Id del ricevitore corrente
                    // A null value array is skipped, but the per-receiver check below still runs
                    // for that key, with a count of 0.
                    if (e.Value != null )
                    {
                        for(byte j=0; j<e.Value.Length; j++)
                        {
                            if(e.Value[j].Tipo == 6)
                            {
                                num_chiavi++;
                                // num_chiavi counts across every receiver, while num_chiavi_ric
                                // counts only under the key equal to sIDRic.
                                if( sIDRic == i )
                                {
                                    num_chiavi_ric++;
                                }
                            }
                        }
                    }
                    // This check runs after each receiver, and the count is then reset to 0, so
                    // only sIDRic's own entries can trigger the early return. With a limit of L, a
                    // receiver already holding L entries returns false without looking at the
                    // remaining receivers.
                    if( num_chiavi_ric >= MAX_NUM_RADIOCHIAVI_PER_RICEVITORE)
                    {
                        // Superato il numero di radiochiavi per ricevitore
                        return (false);
                    }
                    num_chiavi_ric = 0;
                }
            }

            // The comparison is strictly less than, so a total equal to MAX_NUM_CHIAVI gives
            // false, and a total one below it gives true.
            if (num_chiavi < general.MAX_NUM_CHIAVI)
            {
                rit = true;
            }
            else
            {
                rit = false;
            }
            return rit;
        }
    }
}
