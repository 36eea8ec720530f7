namespace Centrale6
{
    public partial class general
    {
        // Types Comm.AggiungiDispositivoInConf writes for radio keypads, temperature sensors, shutters and fog generators, as
        // Centrale5.general holds them: no code or table gives their codes, 0 placeholders (inferred).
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
    }

    /// <summary>Kinds of a bus reader slot (proxi[i].tipo) as frmAggiungiDispositiviBus reads them, as in Centrale5.</summary>
    public static class Spedizione
    {
        public static class Puzzle
        {
            public enum Tipo_prox : byte
            {
                // The form shows tipo 0 as a detector (Tag 1) and stores Tag 1 back as tipo 0.
                detector = 0,
            }
        }
    }
}
