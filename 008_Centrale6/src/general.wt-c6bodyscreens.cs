namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Report type that Living_Stampe.CreaDataset switches on. The values are the report numbers
        /// of Costanti.RPT, matched by the table each case builds (eventi, stazalim,
        /// moddom, sondetermiche, nebbiogeni …); LOGO is the 0 that Living_Stampe_Load passes for
        /// the logo dataset.
        /// </summary>
        public enum tipoReport : byte
        {
            LOGO = 0,
            PARTIZIONI = 1,
            MODULI_INS = 2,
            MACRO = 3,
            LOG = 4,
            CODICI = 5,
            CHIAVI = 6,
            TIMERS = 7,
            TERMINALI = 8,
            TELEFONI = 9,
            ICONE = 10,
            SMARTLAN = 11,
            ZONE = 12,
            USCITE = 13,
            TASTIERE = 100,
            PROXIMITY = 101,
            ESPANSIONI = 102,
            CENTRALE = 103,
            WALKTEST = 104,
            GSN_BUILDING_SUPPLIERS = 105,
            GSN_BUILDING_MODULES = 106,
            GSN_BUILDING_THERMAL_PROBES = 107,
            GSN_BUILDING_NEBBIOGENI = 108,
        }

        /// <summary>
        /// Report numbers that a device page hands to Living_Stampe: the expansions report is
        /// Costanti.RPT.Espansioni (102), as Living_Espansioni prints it.
        /// </summary>
        public static class CODICE_FUNZIONE_STAMPA
        {
            public const byte STAMPA_PROG_ESPANSIONI = (byte)Costanti.RPT.Espansioni;
        }
    }
}
