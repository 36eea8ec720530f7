namespace Centrale5
{
    /// <summary>
    /// Constants the Centrale5 Living_* pages share, with Centrale6.Costanti as the model. Each group says where
    /// its values come from; "inferred" marks those no code states.
    /// </summary>
    public static partial class Costanti
    {
        /// <summary>
        /// Byte of a receiver device record (BufferDispositivo) holding the Living device type in its low nibble.
        /// Placeholder 0: the record layout is not in the first commit.
        /// </summary>
        public const int POS_IN_MEM_LIVING_TYPE = 0;

        /// <summary>
        /// Panel models (_Cliente.Modello, the TipoCentrale of general.InizializzaVariabili): Living_Stampe_ALL
        /// prints 10, 20 and 30 areas for them, as general.InizializzaVariabili_31 gives model 1 20 areas and models 2 and 3 30.
        /// </summary>
        public enum TipiCentrale
        {
            CENTRALE_896 = 0,
            CENTRALE_10120 = 1,
            CENTRALE_30 = 2,
            CENTRALE_30CP = 3,
        }

        /// <summary>
        /// Values of Terminali[].tipo_term: 0 is a digital input (general.ConfiguraTerminali), 1 and 2 the output kinds
        /// (Living_Uscite), 3 the double terminal. Order inferred from the wizard's terminal types.
        /// </summary>
        public enum TERM_TIPO : byte
        {
            IN = 0,
            OUT = 1,
            IO = 2,
            DOPPIO = 3,
        }

        /// <summary>
        /// Bit of Terminali[].opt_out.opzioni for a monostable output (inferred: bit 1 is "ad evento" and
        /// bit 7 "contatto NO" in general.ConfiguraTerminali, bit 0 is the one left).
        /// </summary>
        public enum OPT_OUT : byte
        {
            MONOSTABILE = 0,
        }

        /// <summary>
        /// Bits of Zone[].opzioni (INTERNA, AUTOESCLUDIBILE, CAMPANELLO) and Zone[].opzioni1 (RAPINA), as
        /// Living_Wizard reads them back by number.
        /// </summary>
        public enum ZONA_OPZIONI : byte
        {
            INTERNA = 0,
            AUTOESCLUDIBILE = 1,
            CAMPANELLO = 3,
            RAPINA = 5,
        }

        /// <summary>
        /// Device kinds found in a radio receiver (as Centrale6.Costanti, inferred order).
        /// </summary>
        public static class DeviceRadio
        {
            public const byte StateVirtualKey = 0;
            public const byte ProGo = 1;
            public const byte Tastiera = 2;
        }

        /// <summary>
        /// What a radio receiver's sensor slot maps (prg_sensori_ricevitore[].data4), as Centrale6.Costanti.
        /// </summary>
        public enum QualeSensoreMappo : byte
        {
            Nessuno = 0,
            Temperatura = 1,
        }
    }
}
