namespace Centrale5
{
    public partial class general
    {
        // Members the Comm pieces use that no other piece of general holds, with the values of
        // Centrale6.general (general.Costanti and general.tipoReport), whose Comm the Centrale5 Comm core was written from.

        /// <summary>Result of a block transfer: read_d_d / write_d_d return 0 when it succeeded.</summary>
        public const byte FLAG_FALSE = 0;
        public const byte FLAG_TRUE = 1;
        /// <summary>Progress-bar steps of the NVR reads and writes (Minimum OFF, one step ON).</summary>
        public const byte FLAG_OFF = 0;
        public const byte FLAG_ON = 1;
        /// <summary>PortaSeriale when no port could be opened (the other Comm pieces test 0xFF).</summary>
        public const byte FLAG_ERRORE = 0xFF;
        /// <summary>Peripheral number of the panel itself.</summary>
        public const byte device_i2c_ExtInDevAddress = 0;
        /// <summary>Length of one device record of a radio receiver.</summary>
        public const byte LUNGHEZZA_MESSAGGIO_DISPOSITIVO = 65;
        /// <summary>Brand authorisation flags read beside AUTH_GALVARIO; false until set.</summary>
        public static bool AUTH_GR = false;
        public static bool AUTH_NORBAIN = false;

        /// <summary>Connection types (TipoComm) as Centrale6's Comm.read_d_d switches on them: 0 serial port, 4 cloud.</summary>
        public enum tipoComunicazione : byte
        {
            SERIALE = 0,
            PRIME = 4,
        }

        /// <summary>A firmware version as the number the FW* thresholds hold ("4.05" gives 405).</summary>
        public static int Convert_Vers(string Firmware)
        {
            return System.Convert.ToInt32(Firmware.Replace(".", ""));
        }

        /// <summary>
        /// Event types of a log entry (t_logger.TipoEvento, record tipo 21 of the logger read in
        /// general.RiempiRigaLoggerDaRetString), as DecodificaTipoEvento tests them. (inferred) No table of the panel's
        /// codes is in the first commit or in Centrale6 (which names them otherwise): they are
        /// numbered in the order of DecodificaTipoEvento's chain, whose 9864 texts 500 to 613
        /// follow the same order.
        /// </summary>
        public enum eventi : uint
        {
            esistenza = 0,
            apertura = 1,
            ATS = 2,
            Satelliti = 3,
            SatelliteMain = 4,
            ExtRinviatore = 5,
            rifMomentaneo = 6,
            allarme24H = 7,
            Preallarme = 8,
            allarmeAntirapina = 9,
            Manomissione = 10,
            Incendio = 11,
            RinvioImpianto = 12,
            Esonero = 13,
            Memoria = 14,
            Inserimento = 15,
            LineaTest = 16,
            Vigilanza = 17,
            Batteria = 18,
            RinvioCentrale = 19,
            OutSupervisionati = 20,
            Touch = 21,
            Tamper = 22,
            Guasto = 23,
            Otex = 24,
            PanicoFisso = 25,
            Auto = 26,
            Filtro = 27,
            Ausiliari = 28,
            CicalinoTastiera = 29,
            Gong = 30,
            Gong1 = 31,
            LampadaSegnalazione = 32,
            OutCentrale = 33,
            Relays = 34,
            Coercizione = 35,
            Peg = 36,
            Sirene = 37,
            OutImpianto = 38,
            Keypad = 39,
            Inittest = 40,
            WatchDog = 41,
            Centrale = 42,
            Rottura = 43,
            Reset = 44,
            CaricoBatteria = 45,
            Chiave = 46,
            ApriPorta = 47,
            AccessoRitardo = 48,
            AccessoPermesso = 49,
            AccessoNegato = 50,
            PortaAperta = 51,
            PortaStimolato = 52,
            AccessoValido = 53,
            Sblocco = 54,
            MerceInterna = 55,
            MerceEsterna = 56,
            Abilitazione = 57,
            Utenza = 58,
            BloccaPorta = 59,
            SbloccaPorta = 60,
            Vigilanza1 = 61,
            Batteria1 = 62,
            Pilota = 63,
            Speciale = 64,
            Preparazione = 65,
            NonTerminato = 66,
            Timeout = 67,
            Tentativo = 68,
            Modem = 69,
            Trasmissione = 70,
            Altro = 71,
            Vigilare = 72,
            Escluso = 73,
            Sospeso = 74,
            Ripristino = 75,
            Allarme = 76,
            Spento = 77,
            SpentoStimolato = 78,
            Acceso = 79,
            AccessoStimolato = 80,
            Blocco = 81,
            Sbloccato = 82,
            Ripristinato = 83,
            Esonerato = 84,
            Memorizzazione = 85,
            Cancellazione = 86,
            Inserito = 87,
            InseritoCoercizione = 88,
            TacitazioneSirene = 89,
            Disinserito = 90,
            Prenotato = 91,
            InseritoForzato = 92,
            SiInserisce = 93,
            Batteria2 = 94,
            TensioneOk = 95,
            RumorePortante = 96,
            Batteria3 = 97,
            Proprietari = 98,
            InCorso = 99,
            Parziale = 100,
            ParzialeTotale = 101,
            InseritoRF = 102,
            parzializzato = 103,
            Incompleto = 104,
            SospesoAperto = 105,
            Sospeso1 = 106,
            Preallarme1 = 107,
            Autoesclusione = 108,
            ContattoTamper = 109,
            RistabilimentoInCorso = 110,
            StatoAlimentatore = 111,
            IntAperto = 112,
            SensoreSabotato = 113,
            WatchDogApp_2 = 114,
            RIP_ANGOLO = 115,
            RIP_PIANO = 116,
            DATA_ORA_CENTRALE = 117,
            CHIAMATA_CENTRALE = 118,
            CHIAMATA_TECNICO = 119,
            TEST_RINVIO = 120,
            INSERT_BLOCCATI = 121,
            EMAIL = 122,
            CAMERAUNR = 123,
            CAMERAALARM = 124,
            CAMERALINE = 125,
            CAMERAPRIVACY = 126,
            CAMERAGENERIC = 127,
            CAMERASAB = 128,
            CAMERACONN = 129,
            CAMERADISC = 130,
            CAMERALOGIN = 131,
            CAMERAMOTION = 132,
            CAMERAMOTIONEND = 133,
            CAMERANOSOUND = 134,
            CAMERASOUND = 135,
            CAMERADIGITALINPUT = 136,
            CAMERARELAYOUTPUT = 137,
            CAMERAWARNING = 138,
            CAMERAALARMBEGIN = 139,
            CAMERAALARMEND = 140,
        }

        /// <summary>
        /// Value of t_logger.Att_Rip (record tipo 20) for a restore. (inferred) Att_Rip is a flag
        /// that the logger reset leaves at 0 (general.InizializzaTabelle), so a restore is 1.
        /// </summary>
        public enum flags_attivazione : byte
        {
            ripristino_attivo = 1,
        }

        // Sizes of the status frame that Comm.Core computes its cloud reply length from: not in
        // the first commit (nor in Centrale6), 0 placeholders.
        public const int AUSMAX = 0;
        public const int N_CENTRALIVOCALI = 0;

        /// <summary>
        /// Types of SireneViaRadio[].tipo that Comm.Core writes for the R07, R05 and R11 sirens, as
        /// Centrale6.general numbers them: the monitoring screens draw wireless sirens of tipo 1,
        /// 2 and 3; 07 external and 05 internal as the siren codes go, the mini siren follows
        /// (inferred).
        /// </summary>
        public enum TIPO_SIRENA_VIA_RADIO : byte
        {
            EXT = 1,
            INT = 2,
            MINISIREN = 3,
        }

        // Types Comm.Core writes for radio keypads, temperature sensors, shutters and fog
        // generators: no code or table gives their codes, 0 placeholders (inferred).
        public enum TIPO_TASTIERA_VIA_RADIO : byte
        {
            ACCESSORIO = 0,
        }

        public enum TIPO_SENSORE_TERMICO_VIA_RADIO : byte
        {
            PIEZO = 0,
        }

        public enum TIPO_TAPPARELLE : byte
        {
            ROLL = 0,
        }

        public enum TIPO_NEBBIOGENI_VIA_RADIO : byte
        {
            I = 0,
        }

        /// <summary>Number of controlled outputs of a power station (StatoPower.ControlledOut holds 4).</summary>
        public enum NUM_CONTRALLED_OUT : byte
        {
            NUM_CONTRALLED_OUT_MAX = 4,
        }

        /// <summary>
        /// Device type of a wireless expander, as Centrale6.general.DEVICE_TYPE (whose list in
        /// general.TrovaCategoriaDaEvento ends at 6, so it follows; inferred there).
        /// </summary>
        public enum DEVICE_TYPE : byte
        {
            EXP_D_WLS = 7,
        }

        /// <summary>Brand flags, as in Centrale6.general: false until the settings set them.</summary>
        public static bool ISGUARDAL = false;
        public static bool ISGUARDALSOFTWARE = false;

        /// <summary>
        /// Panel model codes that the radio-terminal tests of general.ViaRadioDimmerAgente switch on: each name
        /// carries its code (CENTRALE_ID83 is model 83).
        /// </summary>
        public static class globalExt
        {
            public const int CENTRALE_ID83 = 83;
            public const int CENTRALE_ID84 = 84;
            public const int CENTRALE_ID85 = 85;
            public const int CENTRALE_ID127 = 127;
        }

        /// <summary>Expansion board types of VettoreTipoEspansioni (general.ViaRadioDimmerAgente notes the dimmer as 59).</summary>
        public enum custype
        {
            TY_DIMMER = 59,
        }

        // Message types of the TIPI_MSG combo (CaricaCombo, general.DecodificaLocazione), whose texts 30018/100 to
        // 111 follow the same order. No code gives their codes: numbered in that order from 0
        // (inferred).
        public const int MSG_TYP_TOTINS = 0;
        public const int MSG_TYP_PERTOTINS = 1;
        public const int MSG_TYP_DISINS = 2;
        public const int MSG_TYP_ALLARME = 3;
        public const int MSG_TYP_MEMALLA = 4;
        public const int MSG_TYP_TEST = 5;
        public const int MSG_TYP_PM = 6;
        public const int MSG_TYP_PS = 7;
        public const int MSG_TYP_SABOTAGGIO = 8;
        public const int MSG_TYP_GUASTO = 9;
        public const int MSG_TYP_GENERICO = 10;
        public const int MSG_TYP_COERCIZIONE = 11;

        /// <summary>
        /// Panel codes that general.InserisciTerminale (PulisciEvento, InserisciTerminale) compares and writes.
        /// </summary>
        public static class master_struture
        {
            /// <summary>
            /// Cliente.Modello of the panel lines. (inferred) PulisciEvento maps them to the
            /// default template's models 1 to 4 in this order, as RipristinaNumeroCloud
            /// (general.RiempiRigaLoggerDaRetString) maps Modello 0 to 3.
            /// </summary>
            public enum t_enum_modello_centrale
            {
                INTRUSIONE = 0,
                RIVELAZIONE = 1,
                RIVELAZIONE_LR = 2,
                RIVELAZIONE_LR_M = 3,
            }

            /// <summary>
            /// Terminal types of Terminali[].tipo_term. (inferred) The screens test 0 as a digital
            /// input, 1 and 2 as "output or dialler", 3 as bus plus simple sensor (which general.InserisciTerminale
            /// writes as a literal beside these) and write 4 for a disabled zone where general.InserisciTerminale
            /// writes NOUSE. Which of 1 and 2 is OUTNC is not shown: the output comes first.
            /// </summary>
            public enum t_enum_dev : byte
            {
                T_ENUM_DEV_T_SENSOR = 0,
                T_ENUM_DEV_T_OUTNC = 1,
                T_ENUM_DEV_T_MIX = 2,
                T_ENUM_DEV_T_NOUSE = 4,
            }

            /// <summary>
            /// Function of pulse_settings[].tipo_terminale. (inferred) OP_NULL ("no function") is
            /// the 0 the initialisers leave; the radial activation follows.
            /// </summary>
            public static class pulse_settings_tipo_terminale
            {
                public const byte OP_NULL = 0;
                public const byte OP_RADIALE = 1;
            }

            /// <summary>
            /// Macro types of evento4[].macro_type. general.TrovaCorrispondente and Living_Zone list the macro types
            /// whose macro_param is a terminal as 4, 5, 2, 3, 12 and 13, in the order general.InserisciTerminale
            /// lists these six; a macro switched off is type 0, as those files reset it.
            /// </summary>
            public enum macro_evento_macro_type : byte
            {
                MACRO_TYPE_OFF = 0,
                MACRO_TYPE_DIMMER = 2,
                MACRO_TYPE_SIMULAZ = 3,
                MACRO_TYPE_ROLLINGMASTER = 4,
                MACRO_TYPE_ROLLINGSLAVE = 5,
                MACRO_TYPE_UPDOWN_MASTER = 12,
                MACRO_TYPE_UPDOWN_SLAVE = 13,
            }
        }
    }
}
