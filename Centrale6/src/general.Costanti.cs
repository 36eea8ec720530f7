namespace Centrale6
{
    public partial class general
    {
        // Members the module's callers use that no other piece of general holds, written from
        // those callers (the value of each comes from the code named beside it).

        /// <summary>Result of a block transfer: read_d_d / write_d_d return 0 when it succeeded.</summary>
        public const byte FLAG_FALSE = 0;
        public const byte FLAG_TRUE = 1;
        /// <summary>Progress-bar steps of the NVR reads and writes (Minimum OFF, one step ON).</summary>
        public const byte FLAG_OFF = 0;
        public const byte FLAG_ON = 1;
        /// <summary>PortaSeriale when no port could be opened (the other Comm pieces test 0xFF).</summary>
        public const byte FLAG_ERRORE = 0xFF;

        /// <summary>Device number of the panel's EEPROM (Comm.PartizioniModiInserimento reads eep_options with 0xFF).</summary>
        public const byte RAM_EEPROM = 0xFF;
        /// <summary>Device number for the delayed EEPROM write (Comm.ScriviParametriCentrale_40 writes eep_options with 0xFF).</summary>
        public const byte RAM_WITH_DELAY = 0xFF;
        /// <summary>Peripheral number of the panel itself (Comm.LeggiVideoverifica reads exf_video_trigger with 0).</summary>
        public const byte device_i2c_ExtInDevAddress = 0;
        /// <summary>Bit of options byte 7 mirrored by Opzioni bit 59 (MemoryCopy.ScriviParametriCentraleCodici: opzioni[7] bit 3).</summary>
        public const byte OPTION_NVROUT_MAP = 3;
        /// <summary>Length of one terminal description (Comm.LeggiTerminali_50 reads them 16 bytes apart).</summary>
        public const byte MAX_NUM_DESCRIZIONI = 16;
        /// <summary>Length of one device record of a radio receiver (Comm.ArruolamentoManuale allocates 65 bytes).</summary>
        public const byte LUNGHEZZA_MESSAGGIO_DISPOSITIVO = 65;
        /// <summary>Brand flags, false unless the brand sets them (as ISGUARDAL / ISGUARDALSOFTWARE).</summary>
        public static bool ISVALROTRA = false;
        /// <summary>Authorisation flag read beside AUTH_GALVARIO; false until set.</summary>
        public static bool AUTH_GR = false;

        /// <summary>
        /// Index in t_prg_terminals.soglie of each threshold (frmAggiungiDispositiviBus.FormToStruct writes the same
        /// defaults 16, 56, 91, 125, 180 to soglie[0..4]).
        /// </summary>
        public enum SOGLIE_TERMINALE
        {
            SogliaTapparellaGiu = 0,
            SogliaTapparellaStop = 1,
            SogliaTapparellaSu = 2,
            SogliaProtezioneTamper = 3,
            SogliaOvercurrent = 4,
        }

        /// <summary>Connection types (TipoComm) as Comm.read_d_d switches on them: 0 serial port, 4 cloud.</summary>
        public enum tipoComunicazione : byte
        {
            SERIALE = 0,
            PRIME = 4,
        }
    }
}
