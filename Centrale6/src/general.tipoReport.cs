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
            ICONE = 15,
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

        /// <summary>
        /// Inertial shutter mode of a zone, as TapparellaInerziale returns it: the three modes Living_Stampe
        /// prints, in the order it tests them (0 duration, sensitivity and pulses; 1 no duration; 2 whole duration).
        /// </summary>
        public enum TAP_INER : byte
        {
            ABIL_AMBEDUE = 0,
            ABIL_SENS = 1,
            ABIL_IMP = 2
        }

        /// <summary>
        /// Decodes a terminal's livelli_1 as Living_Stampe_ALL's own TapparellaInerziale does: bit 7 gives 1,
        /// else bit 6 gives 2, else 0.
        /// </summary>
        public static byte TapparellaInerziale(byte appo)
        {
            if (myLib.general.IsBitSet(appo, 0x07))
                return 1;
            if (myLib.general.IsBitSet(appo, 0x06))
                return 2;
            return 0;
        }

        /// <summary>
        /// The panel models: 0 and 1 are the only ones the code knows (Map, general.InserisciTerminale); their order as the
        /// screens list them, SMALL before MEDIUM, gives the numbers (inferred).
        /// </summary>
        public enum Modello : short
        {
            SMALL = 0,
            MEDIUM = 1
        }

        /// <summary>
        /// The connection of the plant's LAN board is CommSettings[6] (general.DownLoadMaps downloads the maps through it);
        /// TipoComm 2 is the direct LAN and 4 the cloud (Comm.ScriviSchedaLAN_MAPS, Comm.read_d_d).
        /// </summary>
        public const int IDX_LAN_PLANT = 6;
        public const byte PEER_TO_PEER = 2;
        public const byte INIM_CLOUD = 4;

        /// <summary>
        /// A firmware version as the number the FW* thresholds hold ("4.05" gives 405), as Comm.LetturaGenerale_40 and the
        /// screens compute it inline.
        /// </summary>
        public static int Convert_Vers(string Firmware)
        {
            return System.Convert.ToInt32(Firmware.Replace(".", ""));
        }
    }
}
