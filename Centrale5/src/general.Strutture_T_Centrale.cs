/*
 * Declares plain data types nested in the partial class general: classes for per-area and per-zone
 * statistics, enums of event and logger codes, and many structs for settings, status readings and
 * device records. None of these types declares a method or constructor, so every field starts at
 * its default: zero numbers, false flags, DateTime.MinValue, and null strings, arrays and class
 * references, which callers must fill before use. Structs nest by value, as T_Centrale holds its
 * network, menu and test structs and T_SupplierAnswer holds its fault and status registers. Most
 * settings structs carry [Serializable], while the structs named RealTime do not.
 */
using System;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// A time held as two int fields, sec and usec. It is a class, so two statistics fields
        /// given the same instance share it, and a change through one shows through the other.
        /// </summary>
        public class t_statCiasTime
        {
            public int sec;
            public int usec;
        }
        /// <summary>
        /// Counters for one polled item. The int counters start at zero, but the four time fields
        /// start null, so each needs a new t_statCiasTime before its sec or usec can be set.
        /// </summary>
        public class t_statCiasStatistiche
        {
            public int numPolling;
            public t_statCiasTime lastTime;
            public t_statCiasTime minTime;
            public t_statCiasTime maxTime;
            public t_statCiasTime totTime;
            /// <summary>
            /// Every tot counter is an int, so in default unchecked arithmetic an increment past
            /// 2,147,483,647 wraps to a negative number.
            /// </summary>
            public int totTimeout;
            public int totPreAllarme;
            public int totAllarme;
            public int totTamper;
            public int totFault;
            public int lastEvent;
        }
        /// <summary>
        /// Pairs an Addr string with its own statistics object; stat is null until a caller creates
        /// one.
        /// </summary>
        public class t_statCiasZona
        {
            public string Addr;
            public t_statCiasStatistiche stat;
        }
        /// <summary>
        /// Statistics for one area reached by IP and Porta, with area-level counters in stat and
        /// per-zone counters in zone. The zone array is null until allocated, and its length fixes
        /// how many zones can be tracked.
        /// </summary>
        public class t_statCiasArea
        {
            public string IP;
            public int Porta;
            public t_statCiasStatistiche stat;
            public t_statCiasZona[] zone;
        }

        /// <summary>
        /// Event codes numbered by position from 0 as uint, with no explicit values; the trailing
        /// comments record where the count lands. Adding or removing a member anywhere except after
        /// TYPE_EV_NVR_MISSING (140) changes the code of every member after it.
        /// </summary>
        public enum EVT_TYPE : uint
        {
            TYPE_EV_ALLARME_Z_1,
            TYPE_EV_SAB_TERM_1,
            TYPE_EV_ALL_AREA_1,
            TYPE_EV_ALL_AREA_1_STAY,
            TYPE_EV_SAB_AREA_1,
            TYPE_EV_ESC_ZONA_1,
            TYPE_EV_RT_ZONA_1,
            TYPE_EV_AREA_1_NOT_READY,
            TYPE_EV_ARM_REQ_AREA_1,
            TYPE_EV_ARM_REQ_AREA_1_STAY,
            TYPE_EV_ARM_AREA_1,
            TYPE_EV_ARM_AREA_1_STAY,
            TYPE_EV_DISARM_AREA_1,
            TYPE_EV_RESET_AREA_1,
            TYPE_EV_EXIT_TIME_AREA_1,
            TYPE_EV_ENTRY_TIME_AREA_1,
            TYPE_EV_PREAVV_TIME_AREA_1,
            TYPE_EV_STRAORD_AREA_1,
            TYPE_EV_CAMPANELLO_AREA_1,
            TYPE_EV_FORZATURA_INS_AREA_1,
            TYPE_EV_MANCATO_INS_AREA_1,
            TYPE_EV_RECOGNIZED_CODE_1,
            TYPE_EV_RECOGNIZED_KEY_1,
            TYPE_EV_REC_CODE_ON_KEYPAD_1,
            TYPE_EV_REC_KEY_ON_INS_1,
            TYPE_EV_CODE_ON_PART_1,
            TYPE_EV_KEY_ON_PART_1,
            TYPE_EV_BAD_TEL_1,
            TYPE_EV_TIMER_1,
            TYPE_EV_TERMOSTATO_1,
            TYPE_EV_SCENARIO_1,
            TYPE_EV_PROGRAMMABILE_1,
            TYPE_EV_SUPERKEY_1,
            TYPE_EV_PANICO_1,
            TYPE_EV_PERIODIC_TEST_1,
            /// <summary>
            /// Every member up to TYPE_EV_PERIODIC_TEST_1 (34) has _1 in its name;
            /// TYPE_EV_APERTURA_CENTRALE follows at 35.
            /// </summary>
            TYPE_EV_APERTURA_CENTRALE,
            TYPE_EV_STRAPPO_CENTRALE,
            TYPE_EV_GUASTO_F_ZONE,
            TYPE_EV_GUASTO_F_IBUS,
            TYPE_EV_LOW_BATTERY,
            TYPE_EV_GUASTO_RETE,
            TYPE_EV_SAB_ESPANSIONE,
            TYPE_EV_SAB_TASTIERA,
            TYPE_EV_SAB_LETTORE,
            TYPE_EV_SAB_SIRENA,
            TYPE_EV_SAB_SL_BUS,
            TYPE_EV_SAB_V_MONITOR,
            TYPE_EV_SAB_VIDEO,
            TYPE_EV_SCOMPARSA_ESPANSIONE,
            TYPE_EV_SCOMPARSA_TASTIERA,
            TYPE_EV_SCOMPARSA_LETTORE,
            TYPE_EV_SCOMPARSA_SIRENA,
            TYPE_EV_SCOMPARSA_SL_BUS,
            TYPE_EV_SCOMPARSA_V_MONITOR,
            TYPE_EV_SCOMPARSA_VIDEO,
            TYPE_EV_JAM_RADIO,
            TYPE_EV_LOW_BAT_WLS,
            TYPE_EV_SCOMPARSA_WLS,
            TYPE_EV_INSTALLER_CODE,
            TYPE_EV_BAD_CODE,
            TYPE_EV_BAD_KEY,
            TYPE_EV_GUASTO_GSM,
            TYPE_EV_NO_LINETEL,
            TYPE_EV_RESTART,
            TYPE_EV_CODA_PIENA,
            TYPE_EV_TEL_OK,
            TYPE_EV_PROGRAMMING,
            TYPE_EV_TEL_ON,
            TYPE_EV_FALLITO_SMS,
            TYPE_EV_BAD_OUT,
            TYPE_EV_CREDITO_SCARSO,
            TYPE_EV_CAMBIO_DATA_ORA,
            /// <summary>
            /// TYPE_EV_RES_INTERNA_BATT is 72, and the run down to TYPE_EV_OVERLOAD_BUS (93) lists
            /// the same conditions in the same order as the first 22 fields of T_GeneralFaultFlags.
            /// No declaration ties the two orders together, so reordering one leaves the other
            /// unchanged.
            /// </summary>
            TYPE_EV_RES_INTERNA_BATT,
            TYPE_EV_SHORT_CIRCUIT_BATT,
            TYPE_EV_DISCONNECTED_BATT,
            TYPE_EV_POWER_OVERLOAD,
            TYPE_EV_POWER_OVER_HEATED,
            TYPE_EV_GND_FAULT,
            TYPE_EV_OVERVOLTAGE_1,
            TYPE_EV_OVERVOLTAGE_2,
            TYPE_EV_OVERVOLTAGE_3,
            TYPE_EV_OVERVOLTAGE_BUS,
            TYPE_EV_UNDERVOLTAGE_1,
            TYPE_EV_UNDERVOLTAGE_2,
            TYPE_EV_UNDERVOLTAGE_3,
            TYPE_EV_UNDERVOLTAGE_BUS,
            TYPE_EV_SHORT_CIRCUIT_1,
            TYPE_EV_SHORT_CIRCUIT_2,
            TYPE_EV_SHORT_CIRCUIT_3,
            TYPE_EV_SHORT_CIRCUIT_BUS,
            TYPE_EV_OVERLOAD_1,
            TYPE_EV_OVERLOAD_2,
            TYPE_EV_OVERLOAD_3,
            TYPE_EV_OVERLOAD_BUS,
            TYPE_EV_NO_COM_ALIMENTATORE,
            /// <summary>
            /// TYPE_EV_CHIAMATA_SU_NUM_1 is 95 and TYPE_EV_CHIAMATA_SU_NUM_15 is 96, so no code
            /// lies between them.
            /// </summary>
            TYPE_EV_CHIAMATA_SU_NUM_1,
            TYPE_EV_CHIAMATA_SU_NUM_15,
            TYPE_EV_SYNC_DATI,
            TYPE_EV_MANCANZA_INTERNET,
            TYPE_EV_MANCANZA_GPRS,
            TYPE_EV_CAMERA_SPORCA, // 100
            /// <summary>
            /// TYPE_EV_ALLARME_GLOBALE is 101 and TYPE_EV_SABOTAGGIO_GLOBALE is 102, so the
            /// fourteen LIBERO members, 10 through 23, take codes 103 to 116.
            /// </summary>
            TYPE_EV_ALLARME_GLOBALE,
            TYPE_EV_SABOTAGGIO_GLOBALE,
            //riservati agli eventi liberi 10-23
            TYPE_EV_LIBERO_10,
            TYPE_EV_LIBERO_11,
            TYPE_EV_LIBERO_12,
            TYPE_EV_LIBERO_13,
            TYPE_EV_LIBERO_14,
            TYPE_EV_LIBERO_15,
            TYPE_EV_LIBERO_16,
            TYPE_EV_LIBERO_17,
            TYPE_EV_LIBERO_18,
            TYPE_EV_LIBERO_19,
            TYPE_EV_LIBERO_20,
            TYPE_EV_LIBERO_21,
            TYPE_EV_LIBERO_22,
            TYPE_EV_LIBERO_23, // 116
            TYPE_EV_SERVIZIO, // 117
            /// <summary>
            /// TYPE_EV_GUASTO_SIRENA through TYPE_EV_PREALLARME take 118 to 122, which closes the
            /// gap before the NVR block starts at 123.
            /// </summary>
            TYPE_EV_GUASTO_SIRENA,
            TYPE_EV_GUASTO_TASTIERA,
            TYPE_EV_GUASTO_SONDA_TEMP,
            TYPE_EV_GUASTO_NEBBIOGENO,
            TYPE_EV_PREALLARME,
            //NVR 
            TYPE_EV_NVR_VIDEO_LOST, //123
            TYPE_EV_NVR_ABNORMAL_HARD_DISK,
            TYPE_EV_NVR_STORAGE_FAILURE,
            TYPE_EV_NVR_MASK_IMAGE_ALARM_ON,
            TYPE_EV_NVR_INPUT_ALARM_ON, // 127
            TYPE_EV_NVR_ABNORMAL_AUDIO_ON,
            TYPE_EV_NVR_SCHEDULE_REC_FAILURE,
            TYPE_EV_NVR_IPC_OFFLINE, //130
            TYPE_EV_NVR_DISK_OFFLINE,
            TYPE_EV_NVR_IP_CONFLICT,
            TYPE_EV_NVR_NETWORK_DISCONNECTED, //133
            TYPE_EV_NVR_CONFLAGRATION_ALARM,
            TYPE_EV_NVR_ILLEGAL_LOGIN, // 135
            TYPE_EV_NVR_OUT_OF_RECORDING_SPACE, //136
            TYPE_EV_NVR_RECORDING_SPACE_USED_UP,
            TYPE_EV_NVR_POE_PORT_STATUS,
            TYPE_EV_NVR_NETWORK_PORT_STATUS, //139
            TYPE_EV_NVR_MISSING, //140
        }

        /// <summary>
        /// Holds a file name and a relative path as two strings, both null in a default instance.
        /// </summary>
        public struct File2Zip
        {
            public string NomeFile;
            public string RelPath;
        }

        /// <summary>
        /// Logger description kinds numbered by position as int, from LOG_DESCR_ZONA = 0 to
        /// LOG_DESCR_GUASTI_SONDA_TEMP = 33. A member added before LOG_DESCR_NULL takes 34, then 35
        /// and so on, well short of LOG_DESCR_NULL's fixed value.
        /// </summary>
        public enum OUT_LOGGER_TIPI_T
        {
            LOG_DESCR_ZONA,
            LOG_DESCR_AREA,
            LOG_DESCR_CODE,
            LOG_DESCR_KEY,
            LOG_DESCR_TEL,
            LOG_DESCR_TIME_T,
            LOG_DESCR_SUPT,
            LOG_DESCR_EXP,
            LOG_DESCR_TAST,
            LOG_DESCR_PROX,
            LOG_DESCR_SIRE,
            LOG_DESCR_TERM,
            LOG_DESCR_SCEN,
            LOG_DESCR_EVEP,
            LOG_DESCR_PANI,
            LOG_DESCR_PERT,
            LOG_DESCR_GUASTO_GSM,
            LOG_DESCR_STAZIONE_ALIM,
            LOG_DESCR_SONT,
            LOG_DESCR_MODT,
            LOG_DESCR_ATT_RIP,
            LOG_DESCR_TIPO_EVENTO,
            LOG_DESCR_NUMERO,
            LOG_DESCR_DATETIME,
            LOG_DESCR_NUM_EVENTO,
            LOG_DESCR_REMOTO,
            LOG_DESCR_NEBB,
            LOG_DESCR_PANEL,
            LOG_DESCR_NVR,
            LOG_DESCR_TELECAMERA,
            LOG_DESCR_GUASTI_NEBBIOGENO,
            LOG_DESCR_GUASTI_SIRENA,
            LOG_DESCR_GUASTI_TASTIERA,
            LOG_DESCR_GUASTI_SONDA_TEMP,
            /// <summary>
            /// 0xFFFF is 65535, the largest UInt16, so it still fits in out_logger_t.tipo after an
            /// explicit cast from this int-based enum, as every other member here does.
            /// </summary>
            LOG_DESCR_NULL = 0xFFFF
        }

        /// <summary>
        /// Serializable API-key settings. CodeApiKey is a UInt16, so a code taken from an int must
        /// lie in 0 to 65535, and all three bool flags start false.
        /// </summary>
        [Serializable]
        public struct T_APIKEY
        {
            public bool Enabled;
            public string ApiKey;
            public UInt16 CodeApiKey;
            public bool isHttps;
            public bool isDisabilitatoDisarmo;
        }

        /// <summary>
        /// Serializable address-list entry; T_SmartLan.AddressBook holds an array of these, and
        /// nothing here keeps ID values unique.
        /// </summary>
        [Serializable]
        public struct T_AddressBook
        {
            public int ID;
            public string EMail;
            public string Nome;
        }

        /// <summary>
        /// Status of one zone: a flag struct embedded by value plus a stato byte.
        /// T_Terminali_RealTime.zone holds these in an array.
        /// </summary>
        public struct T_Answ_Zone
        {
            public T_Answ_Zone_flags zone_answ_flags;
            public byte stato;
        }

        /// <summary>
        /// Each flag takes a whole byte rather than one bit, so each holds 0 to 255. Filling these
        /// from a packed byte means testing each bit into its own field.
        /// </summary>
        public struct T_Answ_Zone_flags
        {
            public byte mem_allarme;
            public byte mem_sabotaggio;
            public byte mem_corto;
            public byte abilitata;
            public byte esclusa;
            public byte test;
            public byte free;
        }

        /// <summary>
        /// Byte flags for one area plus two arrays that start null. Copying this struct copies the
        /// array references, not the arrays, so both copies edit the same Timers and Zone elements.
        /// </summary>
        public struct T_Aree_RealTime
        {
            public byte Inserimento;
            public byte Allarme;
            public byte MemAllarme;
            public byte MemSabotaaggio;
            public byte Sabotaggio;
            public byte AbilitaAutoins;
            public t_prg_timers[] Timers;
            public t_prg_terminals[] Zone;
        }

        [Serializable]
        public partial struct T_Centrale
        {
            /// <summary>
            /// Serializable settings record. Each struct type its fields use (T_eep_option,
            /// T_EventiPeriodici, T_TestConnessioneIP, T_net_address_t, T_net_services_t,
            /// T_Menu_Utente) is also marked [Serializable], which .NET binary serialization needs
            /// for every field type. Its arrays start null, and both DateTime fields start at
            /// DateTime.MinValue.
            /// </summary>
            public T_eep_option[] options;
            /// <summary>
            /// Opzioni is a 64-bit ulong kept apart from the byte-per-entry options array above;
            /// neither is derived from the other.
            /// </summary>
            public ulong Opzioni;
            public UInt32 time_cnt;
            public byte ibus_baudrate;
            public byte ritardo_rete_OFF;
            public byte ritardo_batt_bassa;
            public byte ritardo_tel_OFF;
            public UInt32 guasti_non_pronto;
            public DateTime DataOra;
            public DateTime DataOraEP;
            /// <summary>
            /// DataOraEP_4 and t_ev_periodico_4 are separate arrays with no declared length, so
            /// their sizes depend only on whatever allocates them, and they need not match.
            /// </summary>
            public T_EventiPeriodici[] DataOraEP_4;
            public UInt16 t_ev_periodico;
            public UInt16[] t_ev_periodico_4;
            public byte t_superv_viaradio;
            public byte t_mess_locale;
            public byte TelSquilli;
            public byte TelTentativi;
            public byte TelRipetizione;
            public string CodiceInstallatore;
            public byte VolumeTelefono;
            public byte VolumeINTelefono;
            public byte SensSquilli;
            public bool Viaradioallineato;
            public bool Wirelessmsg;
            public string Descrizione;
            public T_TestConnessioneIP TestConnessioneIP;
            /// <summary>
            /// ConnessioneIP stores its addresses as UInt32 numbers while TestConnessioneIP keeps
            /// its target IP as a string, so moving an address between them takes a conversion.
            /// </summary>
            public T_net_address_t ConnessioneIP;
            public T_net_services_t ServiziIP;
            public string SerialNumber;
            public byte fusoOrario;
            public byte ModalitaCloud;
            public byte OpzioniCloud;
            public UInt32 PeriodoTestSiaIP_1;
            public UInt32 PeriodoTestSiaIP_2;
            public T_Menu_Utente Menu_Utente;
            /// <summary>
            /// Both cloud ports are UInt32, wider than the UInt16 ports in ConnessioneIP, so a
            /// value above 65535 fits here but not there.
            /// </summary>
            public UInt32 EventsCloudPort;
            public UInt32 ManagementCloudPort;
        }

        /// <summary>
        /// Readings of one controlled output: UInt16 voltage and current, byte flags, and byte
        /// sample counters that wrap from 255 to 0 on an unchecked increment.
        /// </summary>
        public struct T_ControlledOut
        {
            public UInt16 VoltageValue;
            public UInt16 CurrentValue;
            public byte overcurrent;
            public byte overvoltage;
            public byte undervoltage;
            public byte shortcirc;
            public byte count_voltage_sample;
            public byte count_current_sample;
            public byte EnableRT;
        }

        /// <summary>
        /// Serializable wrapper around a single byte array that is null in a default instance.
        /// </summary>
        [Serializable]
        public struct T_Enable_Tapparelle
        {
            public byte[] enable;
        }

        /// <summary>
        /// Serializable schedule entry with a DateTime and two byte options; T_Centrale.DataOraEP_4
        /// holds an array of these.
        /// </summary>
        [Serializable]
        public struct T_EventiPeriodici
        {
            public DateTime DataOraEP_4;
            public byte ev_per_continuo;
            public byte ev_per_in_min;
        }

        /// <summary>
        /// Eight byte fault fields. T_SupplierAnswer embeds one by value, so a change made through
        /// a copy of the answer leaves the original's register unchanged.
        /// </summary>
        public struct T_FaultRegister
        {
            public byte BATT_internal_R;
            public byte BATT_low_voltage;
            public byte BATT_short_circuit;
            public byte BATT_disconnected;
            public byte Mains_Fault;
            public byte OVER_current;
            public byte OVER_heated;
            public byte GND_Fault;
        }

        /// <summary>
        /// Twenty-five byte flags, each a whole byte. T_PwrStatusComplete embeds one by value.
        /// </summary>
        public struct T_GeneralFaultFlags
        {
            public byte res_interna_batt;
            public byte short_circuit_batt;
            public byte disconnected_batt;
            public byte power_overload;
            public byte power_over_heated;
            public byte gnd_fault;
            public byte overvoltage_1;
            public byte overvoltage_2;
            public byte overvoltage_3;
            public byte overvoltage_bus;
            public byte undervoltage_1;
            public byte undervoltage_2;
            public byte undervoltage_3;
            public byte undervoltage_bus;
            public byte short_circuit_1;
            public byte short_circuit_2;
            public byte short_circuit_3;
            public byte short_circuit_bus;
            public byte overload_1;
            public byte overload_2;
            public byte overload_3;
            public byte overload_bus;
            public byte not_answer_supplier;
            public byte mains_fault;
            public byte batt_low_voltage;
        }

        /// <summary>
        /// Wraps one byte array that stays null until allocated.
        /// </summary>
        public struct T_Guasti_RealTime
        {
            public byte[] TRGuasti;
        }

        /// <summary>
        /// Serializable KNX gateway settings whose five arrays are independent. Nothing makes
        /// Centrale2KNX, Centrale2KNX_AttRip, Centrale2KNX_Sync, KNX2Centrale and commenti the same
        /// length, so code that reads one at another's index must check bounds.
        /// </summary>
        [Serializable]
        public struct T_KONNEX
        {
            public bool Enabled;
            public string gw_ip;
            public int gw_port;
            public string gw_knx;
            public string gw_indirizzoSync;
            public int code;
            public int polling;
            public int hb;
            public string[] commenti;
            public string[] Centrale2KNX;
            public string[] Centrale2KNX_AttRip;
            public bool[] Centrale2KNX_Sync;
            public string[] KNX2Centrale;
        }

        /// <summary>
        /// Four serializable byte options, embedded by value in T_Centrale.Menu_Utente.
        /// </summary>
        [Serializable]
        public struct T_Menu_Utente
        {
            public byte opt_all_stop_sirene;
            public byte opt_all_disinserimento;
            public byte opt_all_stop_telefonate;
            public byte opt_all_cancella_memorie;
        }

        /// <summary>
        /// Serializable modem settings. Opzioni is a UInt32, while n_squilli, Tentativi and the
        /// other counts are bytes limited to 0 to 255.
        /// </summary>
        [Serializable]
        public struct T_Modem
        {
            public byte n_squilli;
            public UInt32 Opzioni;
            public string NTel;
            public byte Richiamata;
            public string SerialPort;
            public byte PktLen;
            public string Revision;
            public byte SensSquillo;
            public byte Tentativi;
            public byte TipoModem;
        }

        /// <summary>
        /// Seven serializable byte settings, each 0 to 255. Opzioni1 and Opzioni2 are raw bytes
        /// with no bits named.
        /// </summary>
        [Serializable]
        public struct T_PatternSirena
        {
            public byte att_sel_suono_sirena;
            public byte att_durata_sirena;
            public byte att_livello_sirena;
            public byte att_sel_lamp_flash;
            public byte att_durata_flash;
            public byte Opzioni1;
            public byte Opzioni2;
        }

        public partial struct T_PwrStatusComplete
        {
            /// <summary>
            /// Groups one power-status set: fault flags and supplier answer embedded by value, plus
            /// ControlledOut and ValueString arrays that start null and have no length tied to each
            /// other.
            /// </summary>
            public T_GeneralFaultFlags GeneralFaultFlags;
            public T_ControlledOut[] ControlledOut;
            public T_SupplierAnswer SupplierAnswer;
            public T_ValueString[] ValueString;
        }

        /// <summary>
        /// Serializable record of one Wi-Fi network, with sicurezza and signal as bytes and ssid
        /// and mac_ap as strings.
        /// </summary>
        [Serializable]
        public struct T_Reti_WIFI
        {
            public byte sicurezza;
            public string ssid;
            public byte signal;
            public string mac_ap;
        }

        /// <summary>
        /// Serializable settings that mix types: Port, Protocollo, PortModbus and CodeModbus are
        /// int, while WebServerPort, SSLPort, MailServerPort, Timeout and DynDNSRefresh are strings
        /// that must be parsed before use as numbers. It embeds T_KONNEX and T_APIKEY by value and
        /// holds three arrays, all null by default.
        /// </summary>
        [Serializable]
        public struct T_SmartLan
        {
            public string Mac;
            public string BootProto;
            public int Protocollo;
            public string Media;
            public string IP;
            public string Netmask;
            public string Broadcast;
            public string Gateway;
            public string DNS;
            public string Server;
            public string From;
            public int Port;
            public string NomeUtente;
            public string Password;
            public string ObjectEmailMessage;
            public string MailServerAddress;
            public string MailServerNomeUtente;
            public string MailServerPassword;
            public string MailServerPort;
            public string MailSender;
            public string MailChkAuth;
            public string MailTLSSSL;
            public string MailTimeout;
            public T_AddressBook[] AddressBook;
            public T_SmartLan_Email[] EMailA;
            public T_SmartLan_Email[] EMailR;
            public byte DynDNSType;
            public string DynDNSDomainName;
            public string DynDNSUsername;
            public string DynDNSPassword;
            public string DynDNSRefresh;
            public string WebServerPort;
            public string SSLPort;
            public bool bSchedaLetta;
            public string VersioneHW;
            public string Timeout;
            public string MailSTARTTLS;
            public bool SyncNTP;
            public string ServerNTP;
            public string TimeNTP;
            public bool AbilitazioneUPNP;
            /// <summary>
            /// These Modbus fields are bool and int, while net_service_modbus_t keeps a bool Sel
            /// and ushort port and code, so an int copied across must lie in 0 to 65535.
            /// </summary>
            public bool EnabledModbus;
            public int PortModbus;
            public int CodeModbus;
            public T_KONNEX KNX;
            public T_APIKEY ApiKey;
            public bool HTTPS;
        }

        /// <summary>
        /// Serializable mail rule. T_SmartLan keeps two arrays of this same type, EMailA and
        /// EMailR. Address is an int, and the text fields are strings that start null.
        /// </summary>
        [Serializable]
        public struct T_SmartLan_Email
        {
            public int ID;
            public bool Sel;
            public byte Mode;
            public int Address;
            public string Subject;
            public string Body;
            public bool InsLog;
            public string Attachment;
            public string IDWebCam;
            public string Preset1;
            public string Preset2;
            public string Store;
        }

        /// <summary>
        /// UInt32 energy totals plus one hl_termianl_desc_t for each entry of hl_terminal, which is
        /// null until allocated. The per-terminal struct repeats kwh_tot, kwh_trip1 and kwh_trip2
        /// at terminal level.
        /// </summary>
        public struct T_StatoDAC
        {
            public byte f_line;
            public byte zcs_status;
            public UInt16 v_line;
            public UInt16 v_supply;
            public UInt16 temperature;
            public byte hw_rev;
            public byte bus_status;
            public UInt32 kwh_tot_sys;
            public UInt32 kwh_trip1_sys;
            public UInt32 kwh_trip2_sys;
            public UInt16 ac_mask;
            public hl_termianl_desc_t[] hl_terminal;
        }

        /// <summary>
        /// TensioneLinea is text, while the QoS values and Periodo are ints. There are five BA and
        /// three BB fields declared one by one rather than as arrays, so adding one means adding a
        /// field.
        /// </summary>
        public struct T_StatoIsolatore
        {
            public string TensioneLinea;
            public int QoS_BA_P1;
            public int QoS_BA_P2;
            public int QoS_BA_P3;
            public int QoS_BA_P4;
            public int QoS_BA_P5;
            public int QoS_BB_P1;
            public int QoS_BB_P2;
            public int QoS_BB_P3;
            public int Periodo;
        }

        /// <summary>
        /// Mixes a bool presence flag, byte Modello and Short, a UInt16 Conta_Reset that wraps
        /// after 65535 on an unchecked increment, and readings kept as strings.
        /// </summary>
        public struct T_StatoIsolatore_IB200
        {
            public bool isPresente;
            public byte Modello;
            public byte Short;
            public string FW;
            public string Tensione_IN;
            public UInt16 Conta_Reset;
            public string Corrente_IN;
            public string Corrente_OUT;
        }

        /// <summary>
        /// Holds two raw bytes, Byte1 and Byte2, with no named fields inside them.
        /// </summary>
        public struct T_StatoSirena
        {
            public byte Byte1;
            public byte Byte2;
        }

        /// <summary>
        /// Eight byte fields, like T_FaultRegister: seven named status fields plus empty_1.
        /// </summary>
        public struct T_StatusRegister
        {
            public byte Main_RT;
            public byte BATT_in_charge;
            public byte BATT_charger_limited;
            public byte BATT_oversink;
            public byte BATT_low_voltage_rt;
            public byte BATT_disconnect_rt;
            public byte VOUT_Reduced_by_THT;
            public byte empty_1;
        }

        /// <summary>
        /// Answer record whose measurements are all UInt16, so each lies in 0 to 65535, followed by
        /// the two registers embedded by value and a UInt16 Cksum. No code here computes or checks
        /// Cksum.
        /// </summary>
        public struct T_SupplierAnswer
        {
            public byte command;
            public byte command_n;
            /// <summary>
            /// C/:TEMPERATURA CARICATORE
            /// </summary>
            public UInt16 batt_charger_temperature;
            /// <summary>
            /// C/:TEMPERATURA DIODI
            /// </summary>
            public UInt16 diodes_temperature;
            /// <summary>
            /// C/:TEMPERATURA BATTERIA
            /// </summary>
            public UInt16 battery_temperature;
            /// <summary>
            /// C/:RESISTENZA BATTERIA
            /// </summary>
            public UInt16 R_BATT;
            /// <summary>
            /// C/:TENSIONE BATTERIA
            /// </summary>
            public UInt16 V_BATT;
            /// <summary>
            /// C/:CORRENTE SORGENTE
            /// </summary>
            public UInt16 I_SOURCE_BATT;
            /// <summary>
            /// C/:CORRENTE CARICA BATTERIA
            /// </summary>
            public UInt16 I_CHARGE_BATT;
            /// <summary>
            /// C/:CORRENTE USCITA
            /// </summary>
            public UInt16 I_OUT;
            /// <summary>
            /// C/:TENSIONE USCITA
            /// </summary>
            public UInt16 V_OUT;
            /// <summary>
            /// C/:PWM - DUTY CICLE
            /// </summary>
            public UInt16 V_SW;
            public T_FaultRegister FaultRegister;
            public T_StatusRegister StatusRegister;
            public UInt16 Cksum;
        }

        /// <summary>
        /// One terminal's Tipo and val_analogico bytes, with its zones in an array that starts
        /// null. Each element is a struct, so zone[i].stato = x changes the element in place, but
        /// changing a local copy of zone[i] does not.
        /// </summary>
        public struct T_Terminali_RealTime
        {
            public byte Tipo;
            public byte val_analogico;
            public T_Answ_Zone[] zone;
        }

        /// <summary>
        /// Serializable connection-test target. Porta, Intervallo and Tentativi are ushort, 0 to
        /// 65535, and IPAddress is a string.
        /// </summary>
        [Serializable]
        public struct T_TestConnessioneIP
        {
            public string IPAddress;
            public ushort Porta;
            public ushort Intervallo;
            public ushort Tentativi;
        }

        /// <summary>
        /// Two independent byte arrays, both null until allocated; no length link between TRTimer
        /// and ENTimer is declared.
        /// </summary>
        public struct T_Timer_RealTime
        {
            public byte[] TRTimer;
            public byte[] ENTimer;
        }

        /// <summary>
        /// Four serializable bytes, with disponibile_1 and disponibile_2 placed after tipo_uscita
        /// and after tipo_ingresso.
        /// </summary>
        [Serializable]
        public struct T_Tipizzazioni_Terminale
        {
            public byte tipo_uscita;
            public byte disponibile_1;
            public byte tipo_ingresso;
            public byte disponibile_2;
        }

        /// <summary>
        /// Keeps Volt and Curr as strings, so a number stored here is already text.
        /// </summary>
        public struct T_ValueString
        {
            public String Volt;
            public String Curr;
        }

        /// <summary>
        /// Wraps one byte array that stays null until allocated.
        /// </summary>
        public struct T_WalkTEst_RealTime
        {
            public byte[] TRWTZone;
        }

        /// <summary>
        /// Four name groups share one int enum and reuse values. The _SW names run 1 to 14, and the
        /// other groups restart or set values explicitly. A value such as 2 is at once
        /// ENROLL_REED_SW, ENROLL_PIR_FW, ENROLL_IO_1_FW_EN and ENROLL_PIR_HW, so the value alone
        /// never tells the group. Enum.ToString may return any of those names, and a switch that
        /// lists two names with the same value will not compile.
        /// </summary>
        public enum WLS_ENROLL_T
        {
            ENROLL_PIR_SW = 1,
            ENROLL_REED_SW,
            ENROLL_IO_1_SW,
            ENROLL_IO_2_SW,
            ENROLL_SMOKE_SW,
            ENROLL_SMALL_REED_SW,
            ENROLL_CURTAIN_SW,
            ENROLL_CURTAIN_DIR_1_SW,
            ENROLL_DT_SW,
            ENROLL_ST_SW,
            ENROLL_EXT_SW,
            ENROLL_KEYPAD_SW,
            ENROLL_SIREN_SW,
            ENROLL_MICRO_REED_SW,
            /// <summary>
            /// ENROLL_PIR_FW = 2 restarts the count, so ENROLL_EXT_FW lands on 12. The FW group has
            /// no keypad or siren member, and ENROLL_MICRO_REED_FW is set back to 1.
            /// </summary>
            ENROLL_PIR_FW = 2,
            ENROLL_REED_FW,
            ENROLL_IO_1_FW,
            ENROLL_IO_2_FW,
            ENROLL_SMOKE_FW,
            ENROLL_SMALL_REED_FW,
            ENROLL_CURTAIN_FW,
            ENROLL_CURTAIN_DIR_1_FW,
            ENROLL_DT_FW,
            ENROLL_ST_FW,
            ENROLL_EXT_FW,
            ENROLL_MICRO_REED_FW = 1,
            /// <summary>
            /// ENROLL_PIR_FW_EN = 0 restarts at zero, so ENROLL_SIREN_FW_EN is 12, and 13 and 14
            /// have no FW_EN name before ENROLL_MICRO_REED_FW_EN at 15.
            /// </summary>
            ENROLL_PIR_FW_EN = 0,
            ENROLL_REED_FW_EN,
            ENROLL_IO_1_FW_EN,
            ENROLL_IO_2_FW_EN,
            ENROLL_SMOKE_FW_EN,
            ENROLL_SMALL_REED_FW_EN,
            ENROLL_CURTAIN_FW_EN,
            ENROLL_CURTAIN_DIR_1_FW_EN,
            ENROLL_DT_FW_EN,
            ENROLL_ST_FW_EN,
            ENROLL_EXT_FW_EN,
            ENROLL_KEYPAD_FW_EN,
            ENROLL_SIREN_FW_EN,
            ENROLL_MICRO_REED_FW_EN = 15,
            /// <summary>
            /// Every _HW value is explicit, and some repeat within the group: ENROLL_REED_HW,
            /// ENROLL_IO_1_HW and ENROLL_IO_2_HW are all 3, and both curtain names are 9.
            /// </summary>
            ENROLL_PIR_HW = 2,
            ENROLL_REED_HW = 3,
            ENROLL_IO_1_HW = 3,
            ENROLL_IO_2_HW = 3,
            ENROLL_SMOKE_HW = 8,
            ENROLL_SMALL_REED_HW = 10,
            ENROLL_CURTAIN_HW = 9,
            ENROLL_CURTAIN_DIR_1_HW = 9,
            ENROLL_DT_HW = 11,
            ENROLL_ST_HW = 13,
            ENROLL_EXT_HW = 12,
            ENROLL_KEYPAD_HW = 6,
            ENROLL_SIREN_HW = 7,
            ENROLL_MICRO_REED_HW = 15,
        }

        /// <summary>
        /// Wraps one byte, 0 to 255; T_Centrale.options is an array of these.
        /// </summary>
        [Serializable]
        public struct T_eep_option
        {
            public byte option;
        }
        
        /// <summary>
        /// Serializable address block. The four addresses are UInt32 and the three ports UInt16, so
        /// no port above 65535 can be stored, and dhcp is a byte rather than a bool.
        /// </summary>
        [Serializable]
        public struct T_net_address_t
        {
            public UInt32 IPAddress;
            public UInt32 Subnet_mask;
            public UInt32 gateway;
            public UInt32 dns;
            public UInt16 com_port;
            public UInt16 web_port;
            public UInt16 ssl_port;
            public byte dhcp;
            public String UserName;
            public String Password;
        }

        /// <summary>
        /// Embeds five service structs by value, all marked [Serializable]. Copying this struct
        /// copies them, and because .NET strings are immutable, a copy's string fields change only
        /// when reassigned.
        /// </summary>
        [Serializable]
        public struct T_net_services_t
        {
            public net_service_ddns_t ddns;
            public net_service_ntp_t ntp;
            public net_service_upnp_t upnp;
            public net_service_cloud_t cloud;
            public net_service_modbus_t modbus;
        }

        [Serializable]
        public partial struct T_prg_aree
        {
            /// <summary>
            /// Serializable area timings held as bytes, each 0 to 255, plus opzioni of type
            /// t_opt_area.
            /// </summary>
            public byte tempo_uscita;
            public byte tempo_ingresso;
            public byte tempo_ingresso2;
            public byte tempo_preavviso;
            public byte tempo_and;
            public byte tempo_ronda;
            public byte timer;
            public byte free1;
            public byte free2;
            public t_opt_area opzioni;
        }

        /// <summary>
        /// Serializable wrapper around one byte array that is null until allocated.
        /// </summary>
        [Serializable]
        public struct eep_exp_wireless
        {
            public Byte[] abilitati;
        }

        /// <summary>
        /// Pairs a byte count, which wraps from 255 to 0 on an unchecked increment, with a window
        /// field.
        /// </summary>
        [Serializable]
        public struct event_gen_t
        {
            public byte count;
            public window_limit_evt_t window;
        }

        /// <summary>
        /// Sixteen serializable byte fields whose b00 to b15 prefixes give their order, with b05,
        /// b14 and b15 named reserved. Each takes a whole byte, so filling it from a packed 16-bit
        /// word means testing each bit into its own field.
        /// </summary>
        [Serializable]
        public struct fog_fault_t
        {
            public byte b00_heater_temperature_exceed;
            public byte b01_thermal_control_fault_1;
            public byte b02_interruption_main_temperature_loop;
            public byte b03_thermal_control_fault_2;
            public byte b04_cold_junction_temperature_exceeded;
            public byte b05_reserved;
            public byte b06_out_of_spec_heater_temperature;
            public byte b07_invalid_crc_eeprom;
            public byte b08_battery_not_connected_or_faulty;
            public byte b09_battery_voltage_low;
            public byte b10_DC_supply_voltage_not_connected;
            public byte b11_DC_supply_voltage_low;
            public byte b12_fluid_pump_overload;
            public byte b13_fluid_pump_shortcircuit;
            public byte b14_reserved;
            public byte b15_reserved;
        }

        /// <summary>
        /// Per-terminal readings for T_StatoDAC.hl_terminal: UInt32 energy counters and UInt16
        /// values capped at 65535. It is not marked [Serializable].
        /// </summary>
        public struct hl_termianl_desc_t
        {
            public UInt16 power_factor;
            public UInt32 kwh_tot;
            public UInt32 kwh_trip1;
            public UInt32 kwh_trip2;
            public UInt16 current_trms;
            public UInt16 power_trms;
            public UInt16 current_rms;
            public UInt16 power_rms;
            public UInt16 triac_dimm_prc;
        }

        /// <summary>
        /// net_service_cloud_t and net_service_upnp_t each wrap an enabled byte, while the ntp and
        /// modbus structs use a bool Sel.
        /// </summary>
        [Serializable]
        public struct net_service_cloud_t
        {
            public byte enabled;
        }

        /// <summary>
        /// proto is a byte and refresh a UInt32 here, while T_SmartLan keeps DynDNSType as a byte
        /// but DynDNSRefresh as a string.
        /// </summary>
        [Serializable]
        public struct net_service_ddns_t
        {
            public byte proto;
            public string domain;
            public string user;
            public string pass;
            public UInt32 refresh;
        }

        [Serializable]
        public struct net_service_modbus_t
        {
            public bool Sel;
            public ushort port;
            public ushort code;
        }

        [Serializable]
        public struct net_service_ntp_t
        {
            public bool Sel;
            public string server;
            public UInt32 refresh;
        }

        [Serializable]
        public struct net_service_upnp_t
        {
            public byte enabled;
        }

        /// <summary>
        /// Serializable rule that embeds an nvr_set_send_single_event_t by value and adds UInt16
        /// zona and timer, a byte nvr, and a spare array that is null until allocated.
        /// </summary>
        [Serializable]
        public struct nvr_prg_single_event_t
        {
            public nvr_set_send_single_event_t evento;
            public UInt16 zona;
            public UInt16 timer;
            public byte nvr;
            public byte[] spare;
        }

        [Serializable]
        public struct nvr_set_send_single_event_t
        {
            /// <summary>
            /// UInt16 covers every EVT_TYPE value, 0 to 140, though the uint enum needs an explicit
            /// cast to be stored here.
            /// </summary>
            public UInt16 tipo_evento;
            public byte valore_evento;
            public byte id_telecamera;
        }

        /// <summary>
        /// Eight serializable byte options: send_sms, nexus_polling, sia_ip_polling, then free2 to
        /// free6; no free1 is declared.
        /// </summary>
        [Serializable]
        public struct opzioni_tel
        {
            public byte send_sms;
            public byte nexus_polling;
            public byte sia_ip_polling;
            public byte free2;
            public byte free3;
            public byte free4;
            public byte free5;
            public byte free6;
        }

        /// <summary>
        /// Declared without an access modifier, so as a nested type it is private to general and
        /// usable only inside that class's partial declarations. tipo is UInt16 and indice UInt32.
        /// </summary>
        struct out_logger_t
        {
            public UInt16 tipo;
            public UInt32 indice;
        }

        /// <summary>
        /// A ushort output number and two bytes, plus eventi and dummy_1 arrays that are null until
        /// allocated.
        /// </summary>
        [Serializable]
        public struct prg_up_dw_dimmer_t
        {
            public ushort quale_uscita;
            public byte dummy;
            public byte rampa;
            public ushort[] eventi;
            public byte[] dummy_1;
        }

        /// <summary>
        /// Thresholds are float, so soglia_blocco and the four available fields keep fractions to
        /// about seven significant digits, while the timings and counts are ushort.
        /// </summary>
        [Serializable]
        public struct pulse_settings_t
        {
            public float soglia_blocco;
            public ushort tempo_blocco;
            public ushort isteresi;
            public ushort impulsi_um;
            public byte tipo_terminale;
            public byte offset_temp;
            public float available_1;
            public float available_2;
            public float available_3;
            public float available_4;
        }

        [Serializable]
        public struct t_code_option
        {
            public byte byte_opzioni;
        }

        /// <summary>
        /// One credit byte plus three byte arrays, all null until allocated, with no length tie
        /// between them.
        /// </summary>
        [Serializable]
        public struct t_credit_check
        {
            public byte credit_byte;
            public byte[] num_e_mess_richiesta;
            public byte[] numero_risposta;
            public byte[] messaggio_risposta;
        }

        [Serializable]
        public struct t_descr
        {
            public string descrizione;
        }

        /// <summary>
        /// SN is one string here, while t_InfoDispositivo_Ricevitore has three byte fields SN1 to
        /// SN3. Both structs carry T1, T2 and T3 bytes.
        /// </summary>
        public struct t_BufferDispositivo_Ricevitore
        {
            public int IDRic;
            public string SN;
            public byte Tipo;
            public byte Progressivo;
            public byte T1;
            public byte T2;
            public byte T3;
            public byte[] BufferDispositivo;
        }

        public struct t_InfoDispositivo_Ricevitore
        {
            public byte TipoDispositivo;
            public byte SottotipoDispositivo;
            public byte SN1;
            public byte SN2;
            public byte SN3;
            public byte T1;
            public byte T2;
            public byte T3;
            public byte Pos;
            public byte NumeroOggetto;
            public byte IndirizzoOggetto;
            public byte IndirizzoProxi;
            public byte FW_Decina;
            public byte FW_Unita;
            public byte FW_Decimo;
            public byte FW_Centesimo;
            public byte Brand;
            public byte Modello;
            public string Descrizione;
        }

        /// <summary>
        /// isUsato starts false, and SequenceNumber is an array that is null until allocated.
        /// </summary>
        [Serializable]
        public struct t_SequenceNumber
        {
            public bool isUsato;
            public string[] SequenceNumber;
        }

        /// <summary>
        /// isUsato starts false, and SharedKey is a single string that starts null.
        /// </summary>
        [Serializable]
        public struct t_SharedKeys
        {
            public bool isUsato;
            public string SharedKey;
        }

        /// <summary>
        /// ip, mac and url are strings and port is an int, so nothing here limits port to 0 to
        /// 65535.
        /// </summary>
        [Serializable]
        public struct t_addr
        {
            public string ip;
            public int port;
            public string mac;
            public string url;
        }

        [Serializable]
        public struct t_alarm
        {
            public int id;
            public string desc;
            public bool enable;
        }

        [Serializable]
        public struct t_altri_par_nexus
        {
            public byte LimiteCredito;
            public byte intervallorichcre;
            public byte tempritemergency;
            public byte opzioni_generiche;
            public byte ricevi_deviati;
        }

        /// <summary>
        /// Three byte terminal fields, each 0 to 255, declared separately rather than as an array.
        /// </summary>
        [Serializable]
        public struct t_associazioni_terminali
        {
            public byte Terminale1;
            public byte Terminale2;
            public byte Terminale3;

        }

        /// <summary>
        /// offset_to_sunrise is a signed Int32, so it can hold a negative offset.
        /// </summary>
        [Serializable]
        public struct t_astro_off
        {
            public Int32 offset_to_sunrise;
        }

        /// <summary>
        /// offset_to_sunset is a signed Int32 and can be negative, like offset_to_sunrise.
        /// </summary>
        [Serializable]
        public struct t_astro_on
        {
            public Int32 offset_to_sunset;
        }

        [Serializable]
        public struct t_att_led
        {
            public UInt16 evento_polarita;
        }

        [Serializable]
        public struct t_att_num
        {
            public UInt16 num;
        }

        /// <summary>
        /// num is a UInt16, as in t_att_num, plus a UInt16 NotificaACloud.
        /// </summary>
        [Serializable]
        public struct t_att_rip
        {
            public UInt16 num;
            public UInt16 NotificaACloud;
        }

        /// <summary>
        /// Four separate bytes, data0 to data3, rather than an array, so a four-byte value is
        /// copied in field by field.
        /// </summary>
        [Serializable]
        public struct t_chiavi_serial
        {
            public byte data0;
            public byte data1;
            public byte data2;
            public byte data3;
        }
    }
}
