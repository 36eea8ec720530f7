namespace Centrale5
{
    /// <summary>
    /// Device codes that frmAggiungiDispositiviBus hands to general.TrovaIndiceCorrispondente, under
    /// the names it calls them. The values are the Device cases of TrovaIndiceCorrispondente_3:
    /// expander 2 (5 terminals each; COMM_AUX passes 2 with a terminal), shutter 4 (Living_Tapparella
    /// passes 4), fog generator 10 (Comm.VerificaProgrammazione and Living_Nebbiogeni pass 10). TIPO_PROXI = 5 is inferred:
    /// the one-terminal band of 60 devices, the only one that holds the 64-bit reader presence mask.
    /// </summary>
    public static class generic
    {
        public enum _ramIndex
        {
            TIPO_DEVICE_ESP_ZX = 2,
            TIPO_TAPPARELLA = 4,
            TIPO_PROXI = 5, // (inferred)
            TIPO_NEBBIO = 10,
        }
    }

    /// <summary>Kinds of a bus reader slot (proxi[i].tipo) as frmAggiungiDispositiviBus reads them.</summary>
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
