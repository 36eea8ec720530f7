namespace Centrale6
{
    public partial class Living_Monitoring_SIC
    {
        /// <summary>
        /// Index of a device picture in imageList3 (keypads, expanders, temperature probes) or
        /// imageList4 (proximity readers), as Living_Monitoring_SIC.InizializzaPeriferiche picks them. Inferred from the
        /// key names the Designer gives those lists: *_RTX / *_USCITE (device not present) are
        /// NoDevice_51x51, *_SOSPESO/A the grey "P" picture, the probe states Termostato1 and
        /// Termostato2.
        /// </summary>
        private enum periferica_totale
        {
            PROXI_SOSPESO = 2,
            PROXI_RPRX = 3,
            PROXI_USCITE = 3,
            EXPANDER_SOSPESO = 4,
            TASTIERA_SOSPESA = 5,
            TASTIERA_RTX = 6,
            TASTIERA_USCITE = 6,
            SONDATERMICA_ACCESO = 7,
            SONDATERMICA_SPENTO = 8,
        }

        /// <summary>
        /// imageList3 index of the picture Living_Monitoring_SIC.InizializzaPeriferiche_Default shows for a device that is not
        /// present: NoDevice_51x51, as for periferica_totale.TASTIERA_RTX.
        /// </summary>
        private enum butt3
        {
            NON_PRESENTE = 6,
        }

        /// <summary>
        /// Column of grdUscite: ROW_INDEX is _ID, the first column, which holds the output's index.
        /// </summary>
        // Report that the walk test prints: the walk test report, the 104 that Living_Monitoring
        // and Living_Monitoring_NEW pass to Living_Stampe with the same real-time data.
        private const byte Wt_zone_Stazioni_Rt = (byte)Costanti.RPT.WalkTest;

        /// <summary>
        /// Unit code that FormattaCorrTens returns, as the power-station page's switches read it:
        /// 0b0010 V, 0b0011 A, 0b0101 mA.
        /// </summary>
        private enum unitadimis : byte
        {
            volt = 0b0010,
            ampere = 0b0011,
            mA = 0b0101,
        }

        private enum COLONNE
        {
            ROW_INDEX = 0,
        }
    }
}
