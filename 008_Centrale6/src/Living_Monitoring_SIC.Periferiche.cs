namespace Centrale6
{
    public partial class Living_Monitoring_SIC
    {
        /// <summary>
        /// Index of a device picture in imageList3 (keypads, expanders, temperature probes) or
        /// imageList4 (proximity readers), as Living_Monitoring_SIC.10 picks them. Inferred from the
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
    }
}
