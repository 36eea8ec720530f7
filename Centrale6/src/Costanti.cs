namespace Centrale6
{
    /// <summary>
    /// Constants and enumerations the Centrale6 pages share. Values come from the code that uses them (each group
    /// says from where); the ones marked "inferred" have no such source and keep the order the code lists them in.
    /// </summary>
    public static partial class Costanti
    {
        /// <summary>
        /// Keys of the left menu (indices of frmMain.chiavi): 16 is the keypads item, 24 the temperature probes item.
        /// </summary>
        public const int ID_MenuSinistroTastiereLiving = 16;
        public const int ID_MenuSinistroSondeTempLiving = 24;

        /// <summary>
        /// Bit of t_opt_out.opzioni telling that an output is excluded (inferred: no other code names this bit).
        /// </summary>
        public const byte BIT_ESCLUSO = 7;

        /// <summary>
        /// Report pages of Living_Stampe: the page numbers the pages pass when they print (frmMain opens the
        /// same pages with the same numbers). Logger, Icone, SmartLan, WSS and AlbergoWeb are inferred: Icone is 15, the
        /// icons page's number in frmMain and Centrale5's icon report, which Living_Icone prints with
        /// (MyResDLL.DispFunzIngressi.INGRESSI); AlbergoWeb, which no page prints with, follows at 16.
        /// </summary>
        public enum RPT : byte
        {
            Partizioni = 1,
            ModIns = 2,
            Macro = 3,
            Logger = 4,
            Codici = 5,
            Chiavi = 6,
            Timers = 7,
            Eventi = 8,
            Telefoni = 9,
            Icone = 15,
            SmartLan = 11,
            Zone = 12,
            Uscite = 13,
            WSS = 14,
            AlbergoWeb = 16,
            Tastiere = 100,
            Proxi = 101,
            Espansioni = 102,
            Centrale = 103,
            WalkTest = 104,
            StazAlim = 105,
            ModDom = 106,
            SondeTermiche = 107,
            Nebbiogeni = 108,
        }

        /// <summary>
        /// Index of a state image in a map object's stati[] (MAX_MAP_OBJECTS_ALIEN_STATUS = 10): each object type
        /// has its own ten states, numbered by the state buttons 1 to 10 of frmPropertyObject_ALIEN (button n is
        /// index n - 1; button 10 is always the "no state" image).
        /// </summary>
        public enum G_Enum_Stato
        {
            GOTOMENU_MENU_DISINSERITO = 0,
            GOTOMENU_MENU_PARZIALE = 1,
            GOTOMENU_MENU_INSERITO = 2,
            GOTOMENU_MENU_MEMORIA = 3,
            GOTOMENU_MENU_ESCLUSO = 4,
            GOTOMENU_PARTITION = 5,
            GOTOMENU_ZONE = 6,
            GOTOMENU_OUTPUT = 7,
            GOTOMENU_MAPPA = 8,
            GOTOMENU_NOSTATE = 9,

            PARTITION_AWAY = 0,
            PARTITION_STAY = 1,
            PARTITION_INST = 2,
            PARTITION_DISARMED = 3,
            PARTITION_MEM_ALL = 4,
            PARTITION_RITARDO_USCITA = 6,
            PARTITION_RITARDO_ENTRATA = 7,
            PARTITION_RITARDO_DINAMICO = 8,
            PARTITION_NOSTATE = 9,

            ZONE_MANOMESSA = 0,
            ZONE_STANDBY = 1,
            ZONA_ALARM = 2,
            ZONA_TAMPER = 3,
            ZONE_ALLARME_MEMORIA = 4,
            ZONE_MANOMESSA_MEMORIA = 5,
            ZONE_PROGRAMMATA_DISATTIVA = 6,
            ZONE_PROGRAMMATA_ATTIVA = 7,
            ZONA_TAMPER_MEMORY = 8,
            ZONE_NOSTATE = 9,

            USCITA_INATTIVA = 0,
            USCITA_ATTIVA = 1,
            USCITA_TEMPORIZZATA_OFF = 2,
            USCITA_TEMPORIZZATA_ON = 3,
            USCITA_PULSANTE_OFF = 4,
            USCITA_PULSANTE_ON = 5,
            USCITA_IMP_SEQ_OFF = 6,
            USCITA_IMP_SEQ_ON = 7,
            USCITA_RESET_OFF = 8,
            USCITA_NOSTATE = 9,

            GOTO_MAPPA_HOME = 0,
            GOTO_MAPPA_USCITE = 1,
            GOTO_MAPPA_ALARM = 2,
            GOTO_MAPPA = 3,
            GOTO_MAPPA_FIRE = 4,
            GOTO_MAPPA_PARTITION = 5,
            GOTO_MAPPA_SCENARIO = 6,
            GOTO_MAPPA_ZONE = 7,
            GOTO_MAPPA_USCITE_ATTIVE = 8,
            GOTO_MAPPA_NOSTATE = 9,

            Scenario_OFF = 0,
            Scenario_ON = 1,
            Scenario_OFF_TIMED = 2,
            Scenario_ON_TIMED = 3,
            Scenario_OFF_PULSE = 4,
            Scenario_ON_PULSE = 5,
            SCENARIO_IMP_SEQ_OFF = 6,
            SCENARIO_IMP_SEQ_ON = 7,
            SCENARIO_RESET_OFF = 8,
            SCENARIO_NOSTATE = 9,

            FAULT_OFF = 0,
            FAULT_ON = 1,
            FAULT_OFF_TIMED = 2,
            FAULT_ON_TIMED = 3,
            FAULT_OFF_PULSE = 4,
            FAULT_ON_PULSE = 5,
            FAULT_SEQ_OFF = 6,
            FAULT_SEQ_ON = 7,
            FAULT_RESET_OFF = 8,
            FAULT_NOSTATE = 9,

            CLIMA_OFF = 0,
            CLIMA_MANUALE = 1,
            CLIMA_TIMED_DAILY = 2,
            CLIMA_TIMED_WEEKLY = 3,
            CLIMA_FREEZE = 4,
            CLIMA_FREEZE_MANUAL = 5,
            CLIMA_FREEZE_TIMED = 6,
            CLIMA_VENTILA = 7,
            CLIMA_HEATING = 8,
            CLIMA_NOSTATE = 9,

            RESET_AREE_PARZIALE = 0,
            RESET_AREE_TOTALE = 1,
            RESET_AREE_MEMORIA_PARZ = 2,
            RESET_AREE_MEMORIA_TOT = 3,
            RESET_AREE_ANOMLIE_PARZ = 4,
            RESET_AREE_ANOMLIE_TOT = 5,
            RESET_AREE_RINTRACCIATE_PARZ = 6,
            RESET_AREE_RINTRACCIATE_TOT = 7,
            RESET_AREE_IN_CODA = 8,
            RESET_AREE_NOSTATE = 9,

            DELETE_CALL_ON = 0,
            DELETE_CALL_OFF = 1,
            DELETE_CALL_GOODBYE_WAITING = 2,
            DELETE_CALL_RETRY_WAITING = 3,
            DELETE_CALL_REMOTE = 4,
            DELETE_CALL_DISABLED = 5,
            DELETE_CALL_NOT_ACTIVE = 6,
            DELETE_CALL_BURGLAR = 7,
            DELETE_CALL_VOCAL = 8,
            DELETE_CALL_NOSTATE = 9,

            STOP_ALARM_ON = 0,
            STOP_ALARM_OFF = 1,
            STOP_ALARM_GOODBYE_WAITING = 2,
            STOP_ALARM_RETRY_WAITING = 3,
            STOP_ALARM_REMOTE = 4,
            STOP_ALARM_DISABLED = 5,
            STOP_ALARM_NOT_ACTIVE = 6,
            STOP_ALARM_BURGLAR = 7,
            STOP_ALARM_VOCAL = 8,
            STOP_ALARM_NOSTATE = 9,

            VIEW_LOG = 0,
            LOG_NEW_EVENT = 1,
            LOG_NEW_INSTALLER_EVENT = 2,
            LOG_NEW_ALARM_EVENT = 3,
            LOG_NEW_TAMPER_EVENT = 4,
            LOG_NEW_FAULT_TROUBLE_EVEN = 5,
            LOG_NEW_FAULT_ALARM = 6,
            LOG_NEW_SCENARIO_EVENT = 7,
            LOG_NEW_PARIZIONE_EVENT = 8,
            LOG_NOSTATE = 9,
        }

        /// <summary>
        /// Type code of a bus device. The display name of type n is entry 150 + n of string 9802 (Living_Monitoring
        /// CodificaTipoDispositvo); the EVO boards (entries 600 to 614) are inferred to follow on from 50.
        /// </summary>
        public enum TipoDispositivo : byte
        {
            Scheda_Tastiere = 1,
            Scheda_Multifunzione = 2,
            Scheda_5ingressi_2relè = 3,
            Combinatore_GSM = 4,
            Scheda_Alimentatore = 5,
            Scheda_Isolatore_BUS = 6,
            Scheda_Isolatore_Derivazione = 7,
            Scheda_10relè = 8,
            Scheda_45uscite_OC = 9,
            Scheda_48ingressi = 10,
            Scheda_1ingresso_8relè = 11,
            Scheda_52ingressi = 12,
            Scheda_6719uscite_7SMA = 13,
            Scheda_6719ingressi_5SMA = 14,
            Interfaccia_logica_6719_V2 = 15,
            Scheda_6719_ripetitore_pannello_2_lineeBus = 16,
            Scheda_Acquisizione_Batterie = 17,
            Interfaccia_2_linee_BUS = 25,
            Amplificatore_Stereo = 26,
            Interfaccia_Seriale_042_0_1 = 41,
            Interfaccia_Seriale_042_0_2 = 42,
            Modulo_espansione_48I = 43,
            Scheda_Espansione_36relè = 44,
            Modulatore_Digitale = 46,
            Scheda_Relè_BUS = 47,
            Arc_Master_G2 = 48,
            Arc_Slave_G2 = 49,
            Scheda_Trasmissione_BUS_EVO = 50,
            Scheda_Scorta_Batteria_EVO = 51,
            Scheda_10I_8R_30mA_EVO = 52,
            Scheda_17I_BUS_EVO = 53,
            Scheda_Isolatore_BUS_EVO = 54,
            Scheda_Isolatore_Derivazioni_EVO = 55,
            Scheda_61I_BUS_EVO = 56,
            Scheda_6719_Ripetitore_Pannello_2_linee_EVO = 57,
            Scheda_55IN = 58,
            Scheda_6719_35OUT_7SMA = 59,
            Scheda_PC35OUT = 60,
            Scheda_Chiave_bus = 61,
            Scheda_Supervisore_IP = 62,
            Scheda_MultiPlus = 63,
            Scheda_Wireless_GSM = 64,
        }

        /// <summary>
        /// Unit of a measure shown by a Display1 (inferred order).
        /// </summary>
        public enum UDM : byte
        {
            Volt = 0,
            Ampere = 1,
            MilliAmpere = 2,
        }

        /// <summary>
        /// Type of a siren (SireneViaRadio[].tipo): 0 is an unused slot; the radio types are inferred in the order
        /// Living_Sirena handles them.
        /// </summary>
        public enum TipoSirena : byte
        {
            NON_USATA = 0,
            STANDARD_VIARADIO = 1,
            SMARTY_VIA_RADIO = 2,
            DS100_VIA_RADIO = 3,
            SIRENA_RIPETITRICE = 4,
        }

        /// <summary>
        /// Device kinds found in a radio receiver (inferred order).
        /// </summary>
        public static class DeviceRadio
        {
            public const byte StateVirtualKey = 0;
            public const byte ProGo = 1;
            public const byte Tastiera = 2;
        }

        /// <summary>
        /// What a radio receiver's sensor slot maps (prg_sensori_ricevitore[].data4), inferred.
        /// </summary>
        public enum QualeSensoreMappo : byte
        {
            Nessuno = 0,
            Temperatura = 1,
        }

        /// <summary>
        /// Device whose LED coding is shown (inferred).
        /// </summary>
        public enum CodificaLed
        {
            Tastiera = 0,
            Lettore = 1,
        }

        /// <summary>
        /// Bits of Centrale.Opzioni: bit 38 enables the Onvif cameras (Comm reads it from the panel id).
        /// </summary>
        public enum OPZIONI_CENTRALE : byte
        {
            OP_CEN_ABIL_CAMERA = 38,
        }

        /// <summary>
        /// Panel models compared with DatiAnagrafici.Modello (inferred).
        /// </summary>
        public enum TipoCentrale : short
        {
            HSPlus = 0,
            MIX = 1,
        }

        /// <summary>
        /// Permissions of a user group: reading and writing the panel share permission 24, printing needs 25 (the
        /// other pages test these numbers).
        /// </summary>
        public enum Autorizzazioni : byte
        {
            Auth_PRG_INI = 24,
            Auth_PRG_FIN = 24,
            Auth_STAMPE = 25,
        }
    }

    /// <summary>
    /// Index of a LED image in the monitoring pages' imageLED list (image 0 is LedNO1.png, the LED off).
    /// </summary>
    public enum Color_Led
    {
        Led_Spento = 0,
    }

    /// <summary>
    /// Type of a radio device: each name carries its number (T12_DISP_IRLH is 12); T_NON_VALIDO, no device, is
    /// inferred as 255.
    /// </summary>
    public enum T_TIPO_DISPOSITIVO : byte
    {
        T0_DISP_I410A = 0,
        T1_DISP_IRC = 1,
        T2_DISP_IPR = 2,
        T3_DISP_IR2 = 3,
        T4_DISP_IR8 = 4,
        T5_DISP_IPT = 5,
        T6_DISP_IS2 = 6,
        T7_DISP_IS8 = 7,
        T8_DISP_IST = 8,
        T9_DISP_IAM = 9,
        T10_DISP_IAS = 10,
        T11_DISP_IRL = 11,
        T12_DISP_IRLH = 12,
        T13_DISP_XM2 = 13,
        T14_DISP_XD2 = 14,
        T15_DISP_XDT = 15,
        T16_DISP_XAM = 16,
        T17_DISP_XR8 = 17,
        T18_DISP_XS8 = 18,
        T19_DISP_XSP = 19,
        T20_DISP_XCL = 20,
        T21_DISP_XCP = 21,
        T22_DISP_XES = 22,
        T24_DISP_XPRI = 24,
        T25_DISP_XPC = 25,
        T32_DISP_XT1 = 32,
        T33_DISP_XA = 33,
        T34_DISPOSITIVO_ID61 = 34,
        T35_DISPOSITIVO_ID62 = 35,
        T36_DISPOSITIVO_ID63 = 36,
        T37_DISPOSITIVO_ID64 = 37,
        T38_DISPOSITIVO_ID65 = 38,
        T39_DISPOSITIVO_ID66 = 39,
        T40_DISPOSITIVO_ID67 = 40,
        T41_DISPOSITIVO_ID68 = 41,
        T42_DISPOSITIVO_ID69 = 42,
        T43_DISPOSITIVO_ID70 = 43,
        T44_DISPOSITIVO_ID71 = 44,
        T45_DISPOSITIVO_ID72 = 45,
        T46_DISPOSITIVO_ID73 = 46,
        T47_DISPOSITIVO_ID74 = 47,
        T48_DISPOSITIVO_ID75 = 48,
        T49_DISPOSITIVO_ID76 = 49,
        T50_DISPOSITIVO_ID77 = 50,
        T51_DISPOSITIVO_ID78 = 51,
        T52_DISPOSITIVO_ID79 = 52,
        T53_DISPOSITIVO_ID80 = 53,
        T54_DISPOSITIVO_ID81 = 54,
        T55_DISPOSITIVO_ID82 = 55,
        T56_DISPOSITIVO_ID83 = 56,
        T57_DISPOSITIVO_ID84 = 57,
        T58_DISPOSITIVO_ID85 = 58,
        T59_DISPOSITIVO_ID86 = 59,
        T60_DISPOSITIVO_ID87 = 60,
        T61_DISPOSITIVO_ID88 = 61,
        T_NON_VALIDO = 255,
    }

    /// <summary>
    /// Colour codes of the level and battery indicators: Living_Monitoring writes the same three as 0, 1 and 2.
    /// </summary>
    public enum CUSTOM_COLORI_INDICATORI : byte
    {
        NERO = 0,
        ARANCIONE = 1,
        ROSSO = 2,
    }

    /// <summary>
    /// State of a zone terminal as DeterminaStatoTerminale returns it (0 short circuit memory, 1 rest, 2 alarm
    /// memory, 3 tamper memory).
    /// </summary>
    public enum STATOTERMINALE : byte
    {
        CORTOCIRCUITO = 0,
        NORMALE = 1,
        INTRUSIONE = 2,
        INTERRUZIONE = 3,
    }

    /// <summary>
    /// Tab codes of the monitoring page, as its tab pages carry them in Tag. GUASTI is the panel status tab (9);
    /// GUASTI_EN and NEXUS have no tab on this page and are inferred.
    /// </summary>
    public static class TabSel
    {
        public const byte AREE = 1;
        public const byte ZONE = 2;
        public const byte TIMER = 3;
        public const byte PERIFERICHE = 4;
        public const byte GUASTI_EN = 5;
        public const byte NEXUS = 6;
        public const byte WALKTEST = 7;
        public const byte GUASTI = 9;
    }

    /// <summary>
    /// Peripheral kinds the monitoring page refreshes, by the code its refresh methods switch on.
    /// </summary>
    public static partial class StringheDefault
    {
        public static class Type_PeriphericalCode
        {
            public const string TTX = "TTX";
            public const string PRO = "PRO";
            public const string EXP = "EXP";
            public const string TERMO = "TERMO";
            public const string TAPPA = "TAPPA";
        }
    }

    /// <summary>
    /// Page numbers of the list pages. The timer summary prints as Costanti.RPT.Timers (7); no caller opens the
    /// outputs page as the operative-event page, so its number is inferred.
    /// </summary>
    public enum Pagine : byte
    {
        PAGINA_RIASSUNTO_TIMER = 7,
        Uscite_Evento_Operativo = 14,
    }

    /// <summary>
    /// Prints of the temperature probes page: the probes report is Costanti.RPT.SondeTermiche (107); the 500
    /// series report has no case in Living_Stampe and is inferred.
    /// </summary>
    public enum TipiStampe : byte
    {
        Sensori_Temperatura = 107,
        Sensori_Temperatura_500 = 109,
    }
}
