namespace Centrale5
{
    // Names the print, terminal and code screens of Centrale5 use from general and no piece holds. Each value
    // says where it is read from; the ones no code gives are marked placeholder data (README).
    public partial class general
    {
        // Panel models of Living_ConfiguraTerminali_Multi's area list (Cliente.Modello): 10 areas, 20 areas, then
        // 30 for the last two (inferred: from Living_Chiavi.StructToForm, which lays out 10 areas for model 0, 20 for 1 and 30
        // for 2 and 3).
        public enum ModelliCentrale : short
        {
            Giove = 0,
            Saturno = 1,
            Venere = 2,
            Marte = 3,
        }

        // The four models of Living_Terminali_1_2's terminal map, which share one layout (inferred: numbered 0 to 3
        // in the order the switch lists them, as the module's other model lists).
        public enum Modelli : byte
        {
            Living_4F = 0,
            Living_4L = 1,
            Living_5L = 2,
            Living_5M = 3,
        }

        // Kinds of Terminali[].tipo_term: zones are kinds 0, 2 and 3 (Living_Zone.StructToForm_40), outputs kinds 1 and 2
        // (Living_Monitoring_New.RiempitabellaZone, Living_SmartLAN); kind 3 carries a second logical terminal at
        // + MAX_NUM_TERMINALI_LOGICI (Living_Stampe_ALL.RiempiDatasetZoneUscite) (inferred).
        public enum TipoTerminale : byte
        {
            INGRESSO = 0,
            USCITA = 1,
            INGRESSO_USCITA = 2,
            USCITA_INGRESSO = 3,
        }

        // The same kinds under Living_Stampe.RiempiDatasetUsciteZone's names: its output page lists RADIO and SUPERVISIONATA (kinds 1, 2),
        // its zone page BILANCIATA, SUPERVISIONATA and ASSERV_TAP (kinds 0, 2, 3) (inferred).
        public enum ENUM_TIPO_TERM : byte
        {
            TIPO_TERM_LINEA_BILANCIATA = 0,
            TIPO_TERM_LINEA_RADIO = 1,
            TIPO_TERM_LINEA_SUPERVISIONATA = 2,
            TIPO_TERM_LINEA_ASSERV_TAP = 3,
        }

        // The same kinds under Living_ConfiguraTerminali_Multi's names: a zone, a plain output, and the wire-1
        // terminal whose wire-2 twin stands at + MAX_NUM_TERMINALI_LOGICI (kind 3) (inferred).
        public enum FunzioneTerminale : byte
        {
            Ingresso = 0,
            UscitaSemplice = 1,
            UscitaRiservataFilare = 3,
        }

        // Terminals that Living_Codice.Core lists as macro outputs: the kinds 1 and 2 that the same file's other
        // terminal lists accept (inferred).
        public enum TIPO_TERMINALI : byte
        {
            PERIFERICA = 1,
            AUX = 2,
        }

        // Fixed outputs (uscitefisse[0..4]) that Living_Codice.Core offers as fault outputs. Placeholder data: no
        // code names which of the five they are.
        public enum TERMINALI_LOGICI_USCITA_FISSA : byte
        {
            PROBLEMA_INSERITORE_1 = 1,
            PROBLEMA_INSERITORE_FM = 2,
            PROBLEMA_SIRENA_ROTATIVA = 4,
        }

        // Expansion kinds of VettoreTipoEspansioni: 59 is the board whose tamper gets no default event
        // (inferred: from Living_ConfiguraTerminali.ImpostaLinguaIO, which hides the same button for type 59).
        public enum DIPOSITIVI_ESPANSIBILI
        {
            TYPE_USCITA_SIRENA_B_UPLOAD = 59,
        }

        // Bits of Terminali[].livelli_1 that mark a shutter input. Living_Zone_Form and Living_Stampe_ALL.RiempiDatasetEventi read
        // bit 7 as kind 1 (inertial) and bit 6 as kind 2 (inferred from them; the doc comment of Living_Stampe.DeterminaLUBound
        // names the bits the other way round).
        public const byte TAPP_INERZIALE = 7;
        public const byte TAPP_VERTICALE = 6;

        // Results of TapparellaInerziale: 0 a plain zone, 1 an inertial input (sensitivity and pulses only), 2 a
        // raw-duration input, as Living_Zone.StructToForm_30 shows them (inferred).
        public static class ENUM_TAPPARELLA_INERZIALE
        {
            public const byte COME_ZONA_NORMALE = 0;
            public const byte SENSIBILITA = 1;
            public const byte IMPULSI = 2;
        }

        // Terminal kinds that Living_Stampe.CreaDataset's isZona counts as zones: the zone kinds 0, 2 and 3 (inferred).
        public const byte INDEX_TIPOTERM_SLAVE = 0;
        public const byte INDEX_TIPOTERM_WIRELESS = 2;
        public const byte INDEX_TIPOTERM_WIRELESSBUS = 3;

        // Nibble 0 of prg_generic_term[].type_amp for the internal and external tamper (inferred: Living_Stampe_ALL.RiempiDatasetZoneUscite
        // builds the same two marks from the values 3 and 2).
        public const byte PT_TAMPER_INTERNO = 3;
        public const byte PT_TAMPER_ESTERNO = 2;

        // Radio keypad kinds of tastiere[].TipoTastiera (inferred: Living_Terminali_3_New.pbDevice_Click hides the same menu for
        // kinds 3 and 5).
        public enum enumTipoTastiera : byte
        {
            Radio3 = 3,
            Radio5 = 5,
        }

        public partial class Tag_RAM_Globale
        {
            // An empty image, for a form field that a caller replaces before use (Living_Lettori).
            public Tag_RAM_Globale()
            {
            }
        }

        // The two-argument form Living_Terminali_1_2 calls: any sensor (Living_Terminali_3.DrawEspansione passes -1 for it).
        public static bool EsisteTerminaleFisicoAssociato(Tag_RAM_Globale TagRam, int TermFis)
        {
            return EsisteTerminaleFisicoAssociato(TagRam, TermFis, -1);
        }
    }
}
