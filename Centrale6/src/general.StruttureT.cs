/*
 * Declares, as nested types of the partial class general, the value records and code enums that
 * the rest of the program fills and reads. Configuration records such as T_Centrale and
 * T_SmartLan, readings such as T_SupplierAnswer and T_StatoDAC, and the EVT_TYPE and
 * OUT_LOGGER_TIPI_T codes all live here. Larger records are built by nesting smaller ones:
 * T_PwrStatusComplete holds T_GeneralFaultFlags, T_ControlledOut[], T_SupplierAnswer and
 * T_ValueString[]. Every type here is a struct or an enum, so assignment copies the fields. Array
 * and string fields inside a copy still point at the same objects, and a default instance leaves
 * every array null until something allocates it.
 */
using System;


using System.Windows.Forms;
namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Element type of T_SmartLan.AddressBook. The [Serializable] mark lets a formatter that
        /// checks that attribute, such as BinaryFormatter, process it as part of T_SmartLan.
        /// </summary>
        [System.Serializable()]
        public struct T_AddressBook
        {
            public Int32 ID;
            public String EMail;
            public String Nome;
        }

        /// <summary>
        /// Each of the seven flags is a full byte, not a bit, so the struct holds seven independent
        /// values in the range 0–255. It is nested in T_Answ_Zone as zone_answ_flags.
        /// </summary>
        public struct T_Answ_Zone_flags
        {
            public System.Byte mem_allarme;  /* allarme memorizzato da flash */
            public System.Byte mem_sabotaggio; /* sabotaggio memorizzato da flash */
            public System.Byte mem_corto; /* corto memorizzato da flash */
            public System.Byte abilitata;
            public System.Byte esclusa;
            public System.Byte test;
            public System.Byte free;
        }


        /// <summary>
        /// Element type of T_Terminali_RealTime.zone. Because zone_answ_flags is a nested struct,
        /// zone[i].zone_answ_flags.esclusa = 1 writes into the array element in place. The same
        /// write made on a copy taken into a local variable is lost unless the copy is stored back.
        /// </summary>
        public struct T_Answ_Zone
        {
            ///flags
            public T_Answ_Zone_flags zone_answ_flags;
            public byte stato;
        }

        /// <summary>
        /// The six byte fields are plain values, but Timers and Zone are arrays that stay null in a
        /// new or default T_Aree_RealTime until assigned, so code must allocate them before
        /// indexing.
        /// </summary>
        public struct T_Aree_RealTime
        {
            public byte Inserimento;
            public byte Allarme;
            public byte MemAllarme;
            public byte MemSabotaaggio;
            public byte Sabotaggio;
            public byte AbilitaAutoins;
            /// <summary>
            /// Two instances copied from each other share the same Timers and Zone arrays, so
            /// writing an element through one is seen through the other.
            /// </summary>
            public t_prg_timers[] Timers;
            public t_prg_terminals[] Zone;
        }

        [System.Serializable()]
        public partial struct T_Centrale
        {
            /// <summary>
            /// The partial modifier lets T_Centrale's members be split across declarations. options
            /// is an array of single-byte T_eep_option wrappers and is null until allocated.
            /// </summary>
            public T_eep_option[] options;
            /// <summary>
            /// A UInt64, twice the width of T_Modem.Opzioni; an unchecked narrowing from this field
            /// into that one drops the upper 32 bits.
            /// </summary>
            public System.UInt64 Opzioni;
            /// <summary>
            /// UInt32, so unchecked increments past 4294967295 wrap to 0.
            /// </summary>
            public System.UInt32 time_cnt;
            public System.Byte ibus_baudrate;
            public System.Byte ritardo_rete_OFF;
            public System.Byte ritardo_batt_bassa;
            public System.Byte ritardo_tel_OFF;
            public System.UInt32 guasti_non_pronto;
            /// <summary>
            /// A default T_Centrale holds DateTime.MinValue in both DataOra and DataOraEP until
            /// they are set.
            /// </summary>
            public System.DateTime DataOra;
            public System.DateTime DataOraEP;
            /// <summary>
            /// DataOraEP_4 and t_ev_periodico_4 are independent arrays, both null by default.
            /// Nothing in the struct ties their lengths to each other.
            /// </summary>
            public T_EventiPeriodici[] DataOraEP_4;
            public System.UInt16 t_ev_periodico;
            public System.UInt16[] t_ev_periodico_4;
            public System.Byte t_superv_viaradio;
            public System.Byte t_mess_locale;
            public System.Byte TelSquilli;
            public System.Byte TelTentativi;
            public System.Byte TelRipetizione;
            /// <summary>
            /// CodiceInstallatore, Descrizione and SerialNumber are strings that stay null in a
            /// default instance, so code that formats or compares them has to allow for null.
            /// </summary>
            public System.String CodiceInstallatore;
            public System.Byte VolumeTelefono;
            public System.Byte VolumeINTelefono;
            public System.Byte SensSquilli;
            public bool Viaradioallineato;
            public bool Wirelessmsg;
            public System.String Descrizione;
            /// <summary>
            /// These three are nested structs, so assigning a T_Centrale copies their fields.
            /// String fields inside them, such as T_net_address_t.UserName, copy only the
            /// reference.
            /// </summary>
            public T_TestConnessioneIP TestConnessioneIP;
            public T_net_address_t ConnessioneIP;
            public T_net_services_t ServiziIP;
            public System.String SerialNumber;
            /// <summary>
            /// An unsigned byte, so it cannot hold a negative number directly; its range is 0–255.
            /// </summary>
            public byte fusoOrario;
            public byte ModalitaCloud;
            public byte OpzioniCloud;
            public uint PeriodoTestSiaIP_1;
            public uint PeriodoTestSiaIP_2;
            public T_Menu_Utente Menu_Utente;
            /// <summary>
            /// The two cloud ports are UInt32, while port fields such as T_TestConnessioneIP.Porta
            /// and T_net_address_t.com_port are UInt16. A value above 65535 fits here but not
            /// there.
            /// </summary>
            public UInt32 EventsCloudPort;
            public UInt32 ManagementCloudPort;

        }

        /// <summary>
        /// Element type of T_PwrStatusComplete.ControlledOut. It pairs two UInt16 values (0–65535)
        /// with seven single-byte fields.
        /// </summary>
        public struct T_ControlledOut
	    {
                public System.UInt16 VoltageValue ;
                public System.UInt16 CurrentValue ;
                public System.Byte overcurrent  ;
                public System.Byte overvoltage;  
                public System.Byte undervoltage;
                public System.Byte shortcirc  ;
                public System.Byte count_voltage_sample ;
                public System.Byte count_current_sample ;
                public System.Byte EnableRT ;
	    }

        /// <summary>
        /// enable is the only field and is null until assigned. The struct sets no length of its
        /// own, so indexing must stay within whatever array was allocated.
        /// </summary>
        [System.Serializable()]
        public struct T_Enable_Tapparelle
	    {
                public System.Byte[] enable ;
	    }

        /// <summary>
        /// Element type of T_Centrale.DataOraEP_4. Its DateTime field has the same name as that
        /// array, so an access reads DataOraEP_4[i].DataOraEP_4.
        /// </summary>
        [System.Serializable()]
        public struct T_EventiPeriodici
        {
            public System.DateTime DataOraEP_4;
            public System.Byte ev_per_continuo;
            public System.Byte ev_per_in_min;
        }

        /// <summary>
        /// Nested in T_SupplierAnswer as FaultRegister. Its eight byte fields make it eight bytes
        /// long, which sets where StatusRegister starts after it.
        /// </summary>
        public struct T_FaultRegister
	    {
            public byte BATT_internal_R  ; // Resistenza interna batteria anomala
            public byte BATT_low_voltage  ;// Tensione batteria bassa
            public byte BATT_short_circuit  ;// Corto circuito batteria
            public byte BATT_disconnected  ; // Batteria Disconnessa
            public byte Mains_Fault  ;// Mancanza rete
            public byte OVER_current  ;// Power overload
            public byte OVER_heated  ;// Surriscaldamento alimentatore
            public byte GND_Fault ;// Guasto verso terra
	    }

        /// <summary>
        /// The first 22 fields, from res_interna_batt to overload_bus, follow in the same order the
        /// names of EVT_TYPE members 72 (TYPE_EV_RES_INTERNA_BATT) through 93
        /// (TYPE_EV_OVERLOAD_BUS).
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
            /// <summary>
            /// not_answer_supplier, mains_fault and batt_low_voltage come after that run, so
            /// inserting fields earlier shifts them but not the EVT_TYPE numbers.
            /// </summary>
            public byte not_answer_supplier;
            public byte mains_fault;
            public byte batt_low_voltage;
        }

        public struct T_Guasti_RealTime
        {
            /// <summary>
            /// TRGuasti is null until allocated, and its length is fixed only by whoever creates
            /// it.
            /// </summary>
            public Byte[] TRGuasti; 
        }


        /// <summary>
        /// commenti, Centrale2KNX, Centrale2KNX_AttRip, Centrale2KNX_Sync and KNX2Centrale are
        /// separate arrays. Nothing in the struct keeps them the same length, so code that walks
        /// them with a shared index must check each length.
        /// </summary>
        [System.Serializable()]
        public struct T_KONNEX
        {
            public Boolean Enabled;
            public String gw_ip;
            public Int32 gw_port;
            public String gw_knx;   //gw address
            public String gw_indirizzoSync;   //gw address
            public Int32 code;
            public Int32 polling;
            public Int32 hb;
            public String[] commenti;
            public String[] Centrale2KNX;
            public String[] Centrale2KNX_AttRip;
            /// <summary>
            /// Elements of a newly allocated Centrale2KNX_Sync start false, and elements of the
            /// string arrays start null.
            /// </summary>
            public bool[] Centrale2KNX_Sync;
            public String[] KNX2Centrale;
        }


        /// <summary>
        /// Nested in T_Centrale as Menu_Utente; it holds four independent byte options, each 0–255.
        /// </summary>
        [System.Serializable()]
        public struct T_Menu_Utente
	    {
                public System.Byte opt_all_stop_sirene;
                public System.Byte opt_all_disinserimento;
                public System.Byte opt_all_stop_telefonate;
                public System.Byte opt_all_cancella_memorie;
	    }

        /// <summary>
        /// NTel, SerialPort and Revision are strings that start null, while the counts and options
        /// are bytes or a UInt32.
        /// </summary>
        [System.Serializable()]
        public struct T_Modem
        {
            public System.Byte n_squilli;
            public System.UInt32 Opzioni;
            public System.String NTel;
            public System.Byte Richiamata;
            public System.String SerialPort;
            public System.Byte PktLen;
            public System.String Revision;
            public System.Byte SensSquillo;
            public System.Byte Tentativi; 
            public System.Byte TipoModem;
 	    }




        /// <summary>
        /// Seven single-byte fields, so every value set here, durations included, is limited to
        /// 0–255.
        /// </summary>
        [System.Serializable()]
        public struct T_PatternSirena
        {
            public System.Byte att_sel_suono_sirena;
            public System.Byte att_durata_sirena;
            public System.Byte att_livello_sirena;
            public System.Byte att_sel_lamp_flash;
            public System.Byte att_durata_flash;
            public System.Byte Opzioni1;
            public System.Byte Opzioni2;
        }



        /// <summary>
        /// Combines one T_GeneralFaultFlags and one T_SupplierAnswer with two arrays. ControlledOut
        /// and ValueString are null until allocated, and their lengths are not tied to each other.
        /// </summary>
        public struct T_PwrStatusComplete
	    {
                public  T_GeneralFaultFlags GeneralFaultFlags ;
		        public  T_ControlledOut[] ControlledOut ;
                public  T_SupplierAnswer SupplierAnswer ;
                public  T_ValueString[] ValueString ;
		}


        /// <summary>
        /// Volt and Curr are text, not numbers, so any arithmetic on them needs parsing first.
        /// Element type of T_PwrStatusComplete.ValueString.
        /// </summary>
        public struct T_ValueString
        {
            public String Volt;
            public String Curr;
        }

        /// <summary>
        /// sicurezza and signal are single bytes (0–255), and ssid and mac_ap are strings that
        /// start null.
        /// </summary>
        [Serializable()]
        public struct T_Reti_WIFI
        {
            public byte sicurezza;
            public String ssid;
            public byte signal;
            public String mac_ap;
        }

        /// <summary>
        /// This bSchedaLetta is a separate field from T_SmartLan.bSchedaLetta; setting one does not
        /// change the other.
        /// </summary>
        [System.Serializable()]
        public struct T_Servizi
        {
            public bool bSchedaLetta;
            public T_WebApi_Config WebAPI;
        }

        /// <summary>
        /// Several numeric settings here are strings: MailServerPort, MailTimeout, WebServerPort,
        /// SSLPort and Timeout. Port and PortModbus are ints. Text values must be parsed before use
        /// as numbers, and a null or non-numeric string fails that parse.
        /// </summary>
        [Serializable()]
        public struct T_SmartLan
        {
            public String Mac;
            public String BootProto;
            public Int32 Protocollo;
            public String Media;
            public String IP;
            public String Netmask;
            public String Broadcast;
            public String Gateway;
            public String DNS;
            public String Server;
            public String From;
            public Int32 Port;
            public String NomeUtente;
            public String Password;
            public String ObjectEmailMessage;
            public String MailServerAddress;
            public String MailServerNomeUtente;
            public String MailServerPassword;
            public String MailServerPort;
            public String MailSender;
            public String MailChkAuth;
            public String MailTLSSSL;
            public String MailTimeout;
            /// <summary>
            /// AddressBook, EMailA and EMailR are separate arrays that start null. Copying a
            /// T_SmartLan shares them with the copy.
            /// </summary>
            public T_AddressBook[] AddressBook;
            public T_SmartLan_Email[] EMailA;
            public T_SmartLan_Email[] EMailR;

            // Dynamic DNS
            public Byte DynDNSType;
            /// <summary>
            /// DynDNSRefresh is a string while net_service_ddns_t.refresh is a uint, so moving a
            /// value between T_SmartLan and T_net_services_t.ddns needs parsing or formatting.
            /// </summary>
            public String DynDNSDomainName;
            public String DynDNSUsername;
            public String DynDNSPassword;
            public String DynDNSRefresh;
            public String WebServerPort;
            public String SSLPort;
            public Boolean bSchedaLetta;
            public String VersioneHW;
            public String Timeout;
            public String MailSTARTTLS;
            /// <summary>
            /// SyncNTP and ServerNTP sit beside net_service_ntp_t's Sel and server in
            /// T_net_services_t; the two records are stored separately and neither updates the
            /// other.
            /// </summary>
            public Boolean SyncNTP;
            public String ServerNTP;
            public String TimeNTP;
            public Boolean AbilitazioneUPNP;

            // MODBUS
            public bool EnabledModbus;
            /// <summary>
            /// PortModbus and CodeModbus are int, while net_service_modbus_t stores port and code
            /// as ushort. Values outside 0–65535 fit here but overflow there.
            /// </summary>
            public int PortModbus;
            public int CodeModbus;

            // KNX
            public T_KONNEX KNX;
            /// <summary>
            /// T_APIKEY shares the field names Enabled, ApiKey, CodeApiKey and
            /// isDisabilitatoDisarmo with T_Servizi.WebAPI (T_WebApi_Config). They are independent
            /// storage, so a change to one must be copied to the other by hand.
            /// </summary>
            public T_APIKEY ApiKey;
            public bool HTTPS;
        }


        /// <summary>
        /// Element type of both T_SmartLan.EMailA and T_SmartLan.EMailR. Its string fields,
        /// including the video ones, start null.
        /// </summary>
        [System.Serializable()]
        public struct T_SmartLan_Email
        {
            public Int32 ID;
            public Boolean Sel;
            public Byte Mode;
            public Int32 Address;
            public String Subject;
            public String Body;
            public Boolean InsLog;
            public String Attachment;

            // Video
            public String IDWebCam;
            public String Preset1;
            public String Preset2;
            public String Store;
        }




        /// <summary>
        /// hl_terminal is an array of hl_termianl_desc_t and is null until allocated. The three kwh
        /// totals here are UInt32, the same width as the per-terminal kwh fields.
        /// </summary>
        public struct T_StatoDAC
        {
            public System.Byte f_line;
            public System.Byte zcs_status;
            public System.UInt16 v_line;
            public System.UInt16 v_supply;
            public System.UInt16 temperature;
            public System.Byte hw_rev;
            public System.Byte bus_status;
            public System.UInt32 kwh_tot_sys;
            public System.UInt32 kwh_trip1_sys;
            public System.UInt32 kwh_trip2_sys;
            public System.UInt16 ac_mask;
            public hl_termianl_desc_t[] hl_terminal;
        }

        /// <summary>
        /// TensioneLinea is text, while the eight QoS values and Periodo are Int32.
        /// </summary>
        public struct T_StatoIsolatore
        {
            public String TensioneLinea;
            public Int32 QoS_BA_P1;
            public Int32 QoS_BA_P2;
            public Int32 QoS_BA_P3;
            public Int32 QoS_BA_P4;
            public Int32 QoS_BA_P5;
            public Int32 QoS_BB_P1;
            public Int32 QoS_BB_P2;
            public Int32 QoS_BB_P3;
            public Int32 Periodo;

        }

        /// <summary>
        /// Tensione_IN, Corrente_IN, Corrente_OUT and FW are strings, while Conta_Reset is a UInt16
        /// limited to 0–65535.
        /// </summary>
        public struct T_StatoIsolatore_IB200
        {
            public Boolean isPresente;
            public Byte Modello;
            public Byte Short;
            public String FW;
            public String Tensione_IN;
            public UInt16 Conta_Reset;
            public String Corrente_IN;
            public String Corrente_OUT;
        }



        /// <summary>
        /// Holds exactly two bytes; the struct itself defines no breakdown of them into named
        /// parts.
        /// </summary>
        public struct T_StatoSirena
        {
            public System.Byte Byte1;
            public System.Byte Byte2;
        }

        /// <summary>
        /// Eight byte fields, the last named empty_1, so this register is eight bytes like
        /// T_FaultRegister. It is nested in T_SupplierAnswer right after FaultRegister.
        /// </summary>
        public struct T_StatusRegister
	    {
                public System.Byte Main_RT  ;
                public System.Byte BATT_in_charge  ;
                public System.Byte BATT_charger_limited  ;
                public System.Byte BATT_oversink  ;
                public System.Byte BATT_low_voltage_rt  ;
                public System.Byte BATT_disconnect_rt  ;
                public System.Byte VOUT_Reduced_by_THT  ;
                public System.Byte empty_1 ;
		}



        /// <summary>
        /// C# structs default to sequential layout with natural alignment, so with 2-byte alignment
        /// the fields sit as follows. command is at offset 0 and command_n at 1. The ten UInt16
        /// values run from 2 through 21, FaultRegister is at 22, StatusRegister at 30 and Cksum at
        /// 38, giving Marshal.SizeOf 40. Reordering, adding or retyping a field changes these
        /// offsets.
        /// </summary>
        public struct T_SupplierAnswer
	    {
		        public System.Byte 	command          ;
                public System.Byte  command_n        ;
                public System.UInt16      batt_charger_temperature;
                public System.UInt16      diodes_temperature;
                public System.UInt16      battery_temperature;
                public System.UInt16      R_BATT           ;
                public System.UInt16      V_BATT           ;
                public System.UInt16      I_SOURCE_BATT    ;
                public System.UInt16      I_CHARGE_BATT    ;
                public System.UInt16      I_OUT            ;
                public System.UInt16      V_OUT            ;
                public System.UInt16      V_SW             ;
		        public T_FaultRegister	FaultRegister ;
		        public T_StatusRegister          StatusRegister   ;
                public System.UInt16      Cksum            ;
	    }


        /// <summary>
        /// Nested in T_Centrale as TestConnessioneIP. Porta, Intervallo and Tentativi are UInt16
        /// (0–65535), and IPAddress is a string that starts null.
        /// </summary>
        [System.Serializable()]
        public struct T_TestConnessioneIP
	    {
                public System.String IPAddress;
                public System.UInt16 Porta;
                public System.UInt16 Intervallo;
                public System.UInt16 Tentativi ;
	    }

		/// <summary>
		/// zone is an array of T_Answ_Zone that is null until allocated. Tipo and val_analogico are
		/// single bytes.
		/// </summary>
		public struct T_Terminali_RealTime
	    {
		        public  System.Byte Tipo;
                public  System.Byte val_analogico;
                public  T_Answ_Zone[] zone;
            }

        /// <summary>
        /// TRTimer and ENTimer are separate arrays; nothing here keeps their lengths equal.
        /// </summary>
        public struct T_Timer_RealTime
        {
            public Byte[] TRTimer;
            public Byte[] ENTimer;
        }

        /// <summary>
        /// Four single-byte fields, with disponibile_1 and disponibile_2 placed between the output
        /// and input types.
        /// </summary>
        [System.Serializable]
        public struct T_Tipizzazioni_Terminale
        {
            public System.Byte tipo_uscita;
            public System.Byte disponibile_1;
            public System.Byte tipo_ingresso;
            public System.Byte disponibile_2;
        }


        public struct T_WalkTEst_RealTime
        {
            /// <summary>
            /// TRWTZone is null until allocated.
            /// </summary>
            public System.Byte[] TRWTZone;
        }
        
        /// <summary>
        /// WebServerPort is a string, like T_SmartLan.WebServerPort. CodeApiKey is a UInt16, like
        /// T_APIKEY.CodeApiKey.
        /// </summary>
        [Serializable()]
        public struct T_WebApi_Config
        {
            public Boolean Enabled;
            public String ApiKey;
            public Boolean isDisabilitatoDisarmo;
            public Boolean isMacAuth;
            public Boolean isIPAuth;
            public UInt16 CodeApiKey;
            public String WebServerPort;
        }

        /// <summary>
        /// Wraps a single byte so that T_Centrale.options can be an array of a serializable struct.
        /// </summary>
        [System.Serializable()]
        public struct T_eep_option
        {
            public System.Byte option;
        }

        /// <summary>
        /// IPAddress, Subnet_mask, gateway and dns are UInt32 numbers, while T_SmartLan keeps IP,
        /// Netmask, Gateway and DNS as strings. Converting between them needs a fixed byte order.
        /// </summary>
        [System.Serializable()]
        public struct T_net_address_t
        {
            public System.UInt32 IPAddress;
            public System.UInt32 Subnet_mask;
            public System.UInt32 gateway;
            public System.UInt32 dns;
            public System.UInt16 com_port;
            public System.UInt16 web_port;
            public System.UInt16 ssl_port;
            public System.Byte dhcp;
            public string UserName;
            public string Password;
        }

        /// <summary>
        /// Groups the five net_service_* structs; each is copied by value with T_net_services_t,
        /// apart from the strings inside ddns and ntp.
        /// </summary>
        [System.Serializable()]
        public struct T_net_services_t
        {
            public net_service_ddns_t ddns;
            public net_service_ntp_t ntp;
            public net_service_upnp_t upnp;
            public net_service_cloud_t cloud;
            public net_service_modbus_t modbus;
        }

        /// <summary>
        /// The timing fields are bytes, so each is limited to 0–255.
        /// </summary>
        [System.Serializable()]
        public struct T_prg_aree
        {
            public System.Byte tempo_uscita;
            public System.Byte tempo_ingresso;
            public System.Byte tempo_ingresso2;
            public System.Byte tempo_preavviso;
            public System.Byte tempo_and;
            public System.Byte tempo_ronda;
            public System.Byte timer;
            public System.Byte free1;
            public System.Byte free2;
            public t_opt_area opzioni;
        }

        /// <summary>
        /// Private, so only code inside class general, in any of its partial declarations, can use
        /// it.
        /// </summary>
        private struct out_logger_t
        {
            public UInt16 tipo;
            public UInt32 indice;
        }

        /// <summary>
        /// Values run without gaps from 0x00 to 0x21, plus LOG_DESCR_NULL; the underlying type is
        /// int.
        /// </summary>
        public enum OUT_LOGGER_TIPI_T
        {
            LOG_DESCR_ZONA = 0x00,
            LOG_DESCR_AREA = 0x01,

            LOG_DESCR_CODE = 0x02,
            LOG_DESCR_KEY = 0x03,
            LOG_DESCR_TEL = 0x04,
            LOG_DESCR_TIME_T = 0x05,
            LOG_DESCR_SUPT = 0x06,
            LOG_DESCR_EXP = 0x07,
            LOG_DESCR_TAST = 0x08,
            LOG_DESCR_PROX = 0x09,
            LOG_DESCR_SIRE = 0x0A,
            LOG_DESCR_TERM = 0x0B,
            LOG_DESCR_SCEN = 0x0C,
            LOG_DESCR_EVEP = 0x0D,
            LOG_DESCR_PANI = 0x0E,
            LOG_DESCR_PERT = 0x0F,
            LOG_DESCR_GUASTO_GSM = 0x10,
            LOG_DESCR_STAZIONE_ALIM = 0x11,
            LOG_DESCR_SONT = 0x12,
            LOG_DESCR_MODT = 0x13,
            LOG_DESCR_ATT_RIP = 0x14,
            LOG_DESCR_TIPO_EVENTO = 0x15,
            LOG_DESCR_NUMERO = 0x16,
            LOG_DESCR_DATETIME = 0x17,
            LOG_DESCR_NUM_EVENTO = 0x18,
            LOG_DESCR_REMOTO = 0x19,
            LOG_DESCR_NEBB = 0x1A,
            LOG_DESCR_PANEL = 0x1B,
            LOG_DESCR_NVR = 0x1C,
            LOG_DESCR_TELECAMERA = 0x1D,
            LOG_DESCR_GUASTI_NEBBIOGENO = 0x1E,
            LOG_DESCR_GUASTI_SIRENA = 0x1F,
            LOG_DESCR_GUASTI_TASTIERA = 0x20,
            LOG_DESCR_GUASTI_SONDA_TEMP = 0x21,
            /// <summary>
            /// 0xFFFF is the largest value a UInt16 such as out_logger_t.tipo can hold.
            /// </summary>
            LOG_DESCR_NULL = 0xFFFF

        }

        /// <summary>
        /// Two string fields, both null in a default instance.
        /// </summary>
        public struct File2Zip
        {
            public string NomeFile;
            public string RelPath;
        }

        /// <summary>
        /// Backed by uint; members run without gaps from 0 to 140, so any cast from a number above
        /// 140 yields a value with no named member.
        /// </summary>
        public enum EVT_TYPE : uint
        {
            TYPE_EV_ALLARME_Z_1 = 0,
            TYPE_EV_SAB_TERM_1 = 1,
            TYPE_EV_ALL_AREA_1 = 2,
            TYPE_EV_ALL_AREA_1_STAY = 3,
            TYPE_EV_SAB_AREA_1 = 4,
            TYPE_EV_ESC_ZONA_1 = 5,
            TYPE_EV_RT_ZONA_1 = 6,
            TYPE_EV_AREA_1_NOT_READY = 7,
            TYPE_EV_ARM_REQ_AREA_1 = 8,
            TYPE_EV_ARM_REQ_AREA_1_STAY = 9,
            TYPE_EV_ARM_AREA_1 = 10,
            TYPE_EV_ARM_AREA_1_STAY = 11,
            TYPE_EV_DISARM_AREA_1 = 12,
            TYPE_EV_RESET_AREA_1 = 13,
            TYPE_EV_EXIT_TIME_AREA_1 = 14,
            TYPE_EV_ENTRY_TIME_AREA_1 = 15,
            TYPE_EV_PREAVV_TIME_AREA_1 = 16,
            TYPE_EV_STRAORD_AREA_1 = 17,
            TYPE_EV_CAMPANELLO_AREA_1 = 18,
            TYPE_EV_FORZATURA_INS_AREA_1 = 19,
            TYPE_EV_MANCATO_INS_AREA_1 = 20,
            TYPE_EV_RECOGNIZED_CODE_1 = 21,
            TYPE_EV_RECOGNIZED_KEY_1 = 22,
            TYPE_EV_REC_CODE_ON_KEYPAD_1 = 23,
            TYPE_EV_REC_KEY_ON_INS_1 = 24,
            TYPE_EV_CODE_ON_PART_1 = 25,
            TYPE_EV_KEY_ON_PART_1 = 26,
            TYPE_EV_BAD_TEL_1 = 27,
            TYPE_EV_TIMER_1 = 28,
            TYPE_EV_TERMOSTATO_1 = 29,
            TYPE_EV_SCENARIO_1 = 30,
            TYPE_EV_PROGRAMMABILE_1 = 31,
            TYPE_EV_SUPERKEY_1 = 32,
            TYPE_EV_PANICO_1 = 33,
            TYPE_EV_PERIODIC_TEST_1 = 34,
            TYPE_EV_APERTURA_CENTRALE = 35,
            TYPE_EV_STRAPPO_CENTRALE = 36,
            TYPE_EV_GUASTO_F_ZONE = 37,
            TYPE_EV_GUASTO_F_IBUS = 38,
            TYPE_EV_LOW_BATTERY = 39,
            TYPE_EV_GUASTO_RETE = 40,
            TYPE_EV_SAB_ESPANSIONE = 41,

            TYPE_EV_SAB_TASTIERA = 42,
            TYPE_EV_SAB_LETTORE = 43,
            TYPE_EV_SAB_SIRENA = 44,
            TYPE_EV_SAB_SL_BUS = 45,
            TYPE_EV_SAB_V_MONITOR = 46,
            TYPE_EV_SAB_VIDEO = 47,
            TYPE_EV_SCOMPARSA_ESPANSIONE = 48,
            TYPE_EV_SCOMPARSA_TASTIERA = 49,
            TYPE_EV_SCOMPARSA_LETTORE = 50,
            TYPE_EV_SCOMPARSA_SIRENA = 51,
            TYPE_EV_SCOMPARSA_SL_BUS = 52,
            TYPE_EV_SCOMPARSA_V_MONITOR = 53,
            TYPE_EV_SCOMPARSA_VIDEO = 54,
            TYPE_EV_JAM_RADIO = 55,
            TYPE_EV_LOW_BAT_WLS = 56,
            TYPE_EV_SCOMPARSA_WLS = 57,


            TYPE_EV_INSTALLER_CODE = 58,       // ATTENZIONE: da qui verificare i terminali da usare in modo virtuale via webserver per attivazione eventi

            TYPE_EV_BAD_CODE = 59,
            TYPE_EV_BAD_KEY = 60,
            TYPE_EV_GUASTO_GSM = 61,
            TYPE_EV_NO_LINETEL = 62,
            TYPE_EV_RESTART = 63,
            TYPE_EV_CODA_PIENA = 64,
            TYPE_EV_TEL_OK = 65,
            TYPE_EV_PROGRAMMING = 66,    // ATTENZIONE: da qui verificare i terminali da usare in modo virtuale via webserver per attivazione eventi
            TYPE_EV_TEL_ON = 67,
            TYPE_EV_FALLITO_SMS = 68,
            TYPE_EV_BAD_OUT = 69,
            TYPE_EV_CREDITO_SCARSO = 70,

            TYPE_EV_CAMBIO_DATA_ORA = 71,
            TYPE_EV_RES_INTERNA_BATT = 72,
            TYPE_EV_SHORT_CIRCUIT_BATT = 73,
            TYPE_EV_DISCONNECTED_BATT = 74,
            TYPE_EV_POWER_OVERLOAD = 75,
            TYPE_EV_POWER_OVER_HEATED = 76,
            TYPE_EV_GND_FAULT = 77,
            TYPE_EV_OVERVOLTAGE_1 = 78,
            TYPE_EV_OVERVOLTAGE_2 = 79,
            TYPE_EV_OVERVOLTAGE_3 = 80,
            TYPE_EV_OVERVOLTAGE_BUS = 81,
            TYPE_EV_UNDERVOLTAGE_1 = 82,
            TYPE_EV_UNDERVOLTAGE_2 = 83,
            TYPE_EV_UNDERVOLTAGE_3 = 84,
            TYPE_EV_UNDERVOLTAGE_BUS = 85,
            TYPE_EV_SHORT_CIRCUIT_1 = 86,
            TYPE_EV_SHORT_CIRCUIT_2 = 87,
            TYPE_EV_SHORT_CIRCUIT_3 = 88,
            TYPE_EV_SHORT_CIRCUIT_BUS = 89,
            TYPE_EV_OVERLOAD_1 = 90,
            TYPE_EV_OVERLOAD_2 = 91,
            TYPE_EV_OVERLOAD_3 = 92,
            TYPE_EV_OVERLOAD_BUS = 93,
            TYPE_EV_NO_COM_ALIMENTATORE = 94,
            TYPE_EV_CHIAMATA_SU_NUM_1 = 95,
            TYPE_EV_CHIAMATA_SU_NUM_15 = 96,

            TYPE_EV_SYNC_DATI = 97,
            TYPE_EV_MANCANZA_INTERNET = 98,
            TYPE_EV_MANCANZA_GPRS = 99,
            TYPE_EV_CAMERA_SPORCA = 100,
            TYPE_EV_ALLARME_GLOBALE = 101,
            TYPE_EV_SABOTAGGIO_GLOBALE = 102,
            TYPE_EV_LIBERO_10 = 103,
            TYPE_EV_LIBERO_11 = 104,
            TYPE_EV_LIBERO_12 = 105,
            TYPE_EV_LIBERO_13 = 106,
            TYPE_EV_LIBERO_14 = 107,
            TYPE_EV_LIBERO_15 = 108,
            TYPE_EV_LIBERO_16 = 109,
            TYPE_EV_LIBERO_17 = 110,
            TYPE_EV_LIBERO_18 = 111,
            TYPE_EV_LIBERO_19 = 112,
            TYPE_EV_LIBERO_20 = 113,
            TYPE_EV_LIBERO_21 = 114,
            TYPE_EV_LIBERO_22 = 115,
            TYPE_EV_LIBERO_23 = 116,
            TYPE_EV_SERVIZIO = 117,
            TYPE_EV_GUASTO_SIRENA = 118,
            TYPE_EV_GUASTO_TASTIERA = 119,
            TYPE_EV_GUASTO_SONDA_TEMP = 120,
            TYPE_EV_GUASTO_NEBBIOGENO = 121,
            TYPE_EV_PREALLARME = 122,
            TYPE_EV_NVR_VIDEO_LOST = 123,
            TYPE_EV_NVR_ABNORMAL_HARD_DISK = 124,
            TYPE_EV_NVR_STORAGE_FAILURE = 125,
            TYPE_EV_NVR_MASK_IMAGE_ALARM_ON = 126,
            TYPE_EV_NVR_INPUT_ALARM_ON = 127,
            TYPE_EV_NVR_ABNORMAL_AUDIO_ON = 128,
            TYPE_EV_NVR_SCHEDULE_REC_FAILURE = 129,
            TYPE_EV_NVR_IPC_OFFLINE = 130,
            TYPE_EV_NVR_DISK_OFFLINE = 131,
            TYPE_EV_NVR_IP_CONFLICT = 132,
            TYPE_EV_NVR_NETWORK_DISCONNECTED = 133,
            TYPE_EV_NVR_CONFLAGRATION_ALARM = 134,
            TYPE_EV_NVR_ILLEGAL_LOGIN = 135,
            TYPE_EV_NVR_OUT_OF_RECORDING_SPACE = 136,
            TYPE_EV_NVR_RECORDING_SPACE_USED_UP = 137,
            TYPE_EV_NVR_POE_PORT_STATUS = 138,
            TYPE_EV_NVR_NETWORK_PORT_STATUS = 139,
            TYPE_EV_NVR_MISSING = 140,
        }

        /// <summary>
        /// isHttps here is separate from T_SmartLan.HTTPS, although both live in T_SmartLan.
        /// </summary>
        [System.Serializable()]
        public struct T_APIKEY
        {
            public bool Enabled;                      // Abilitazione
            public string ApiKey;                     // Codice
            public ushort CodeApiKey;                 // Tipo codice 0-dec,1-esadec
            public bool isHttps;                       // Abilitazione
            public bool isDisabilitatoDisarmo;
        }

        /// <summary>
        /// SequenceNumber is null until allocated, whatever isUsato says.
        /// </summary>
        [System.Serializable()]
        public struct t_SequenceNumber
        {
            public Boolean isUsato;
            public String[] SequenceNumber;
        }

        /// <summary>
        /// SharedKey is a string that starts null; isUsato is a separate flag.
        /// </summary>
        [System.Serializable()]
        public struct t_SharedKeys
        {
            public Boolean isUsato;
            public String SharedKey;
        }
    }
}
