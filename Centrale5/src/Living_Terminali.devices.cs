namespace Centrale5
{
    public partial class Living_Terminali
    {
        /// <summary>
        /// Kind of device a terminal belongs to, as Centrale6.Living_Terminali numbers it (the device tree's codes;
        /// NEBBIOGENI inferred there).
        /// </summary>
        private enum devices
        {
            TASTIERA = 1,
            ESPANSIONE = 2,
            CENTRALE = 3,
            TAPPARELLA = 4,
            PROXI = 5,
            SENSORI_TEMPERATURA = 6,
            SIRENA = 7,
            USCITE_VIRTUALI = 8,
            STAZIONE_ALIM = 9,
            STAZIONE_ALIM_E_TTX = 10,
            WS_VIRTUALI = 11,
            TELECAMERE = 12,
            NEBBIOGENI = 13,
        }
    }
}
