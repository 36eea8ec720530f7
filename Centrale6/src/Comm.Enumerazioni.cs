namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Panel languages of _cliente.LinguaCentrale (the first byte of the language reply, Comm.WIFIVerifica) that
        /// VerificaCoerenzaLinguaMessaggiVocali (Comm.AggiungiDispositivoInConf) switches on. No caller or twin gives the codes: numbered in the
        /// order of that switch from 0 (inferred).
        /// </summary>
        public enum LINGUA
        {
            CENTRALE_VUOTA = 0,
            CENTRALE_ITA = 1,
            CENTRALE_ENG = 2,
            CENTRALE_GRE = 3,
            CENTRALE_TUR = 4,
            CENTRALE_SPA = 5,
            CENTRALE_POR = 6,
            CENTRALE_FRA = 7,
            CENTRALE_ROM = 8,
            CENTRALE_POP = 9,
            CENTRALE_RUS = 10,
            CENTRALE_NED = 11,
            CENTRALE_HON = 12,
            CENTRALE_DAN = 13,
        }

        /// <summary>
        /// Device types of prg_sensori_ricevitore[].data4. Living_Servizio.SireneTastiere finds the radio keypad as type 6;
        /// Living_Servizio.GridListaOggetti_ClickCellButton leaves out the keypads and sirens as 6, 7, 5, 14 and 15 with sub-type 1 or 2, and
        /// Comm.AggiungiDispositivoInConf counts a BusTastiera of sub-type 2 with the small keypads: BusTastiera is 15, and the two small
        /// keypads are 6 and 14 (inferred from those lists).
        /// </summary>
        public enum DEVICE_ID_TIPO : byte
        {
            BusTastierina_F_I = 6,
            BusTastierina_F_R = 14,
            BusTastiera = 15,
        }

        /// <summary>Bit of the system status byte that Comm.WIFIVerifica tests: set while every area is disarmed (inferred: the
        /// readers refuse with "areas armed" when it is clear; the byte's layout is in Map.StatusFrame.cs).</summary>
        public enum s_system_t : byte
        {
            sysFLAG_DISINSERITA = 0,
        }

        // Zone settings that Comm.AggiungiDispositivoInConf writes when it converts the third-party terminal list. The first commit gives no
        // codes for them: each list is numbered in order of first use from 0 (inferred).
        public enum ZONA_TIPO : byte
        {
            ZONA_INSEGUIMENTO = 0,
        }

        public enum BILANCIAMENTO_LOGICO_TIPO : byte
        {
            RES1 = 0,
            RES4 = 1,
        }

        public enum INS_DURATA : byte
        {
            DURATA_SCELTA_AUTO = 0,
            DURATA_VOLUM_ID = 1,
        }

        public enum INS_SENSIBILITA : byte
        {
            SENSIBILITA_AUTO = 0,
            SENSIBILITA_VOLUM_ID = 1,
        }

        public enum INS_IMPULSI_COUNT : byte
        {
            IMP_SCELTA_AUTO = 0,
            IMP_VOLUM_ID_INDET = 1,
        }

        public enum SENS_VOLUM_DOPpORT : byte
        {
            SENS_PORTA = 0,
            SENS_VOLUMETRICO_INDETERMINATO = 1,
        }

        public enum IN_ALLARME_TIPO : byte
        {
            CLOSURE_DELAY = 0,
            OPEN = 1,
            STANDARD = 2,
        }

        /// <summary>generic_opt.free1 of a volumetric input: Comm.AggiungiDispositivoInConf's comment sets bit 0 for "redundant".</summary>
        public enum VOLUM_INGR : byte
        {
            VREDUNDANT = 1,
        }
    }
}
