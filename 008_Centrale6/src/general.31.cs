namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Report pages of Living_Stampe.CreaDataset: the page numbers the screens print with (Costanti.RPT);
        /// the logo is page 0 (Living_Stampe), the events page is 8 (Living_Evento prints with 8 and
        /// the TERMINALI dataset is the "eventi" table); the GSN_BUILDING pages are the power stations (105),
        /// domotic modules (106), thermal probes (107) and fog generators (108).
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
            GSN_BUILDING_NEBBIOGENI = 108
        }

        /// <summary>
        /// Print page codes passed as a byte: the expanders page is 102, as Living_Espansioni prints it.
        /// </summary>
        public static class CODICE_FUNZIONE_STAMPA
        {
            public const byte STAMPA_PROG_ESPANSIONI = 102;
        }
    }
}
