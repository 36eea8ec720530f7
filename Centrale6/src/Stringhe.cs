namespace Centrale6
{
    /// <summary>
    /// Numbers of the string groups in the language file that Living_SmartLAN passes to
    /// StringheFunct.CercaStringa. Each value is the number that Centrale5's Living_SmartLAN,
    /// ucConfHTTP and Living_SmartLAN.Core pass for the same control and index.
    /// </summary>
    public enum Stringhe
    {
        AggiornamentoFirmware = 9100,
        ConfigurazioneEmail = 9420,
        ConfigurazioneLAN = 9421,
        ConnessioneLAN = 9433,
        ManutenzioneSLAN_18 = 9855,
        VisualizzazioneMesaggiLAN = 9857,
        VisualizzazioneMesaggiLAN1 = 9867,
        ConfigurazioneEvoX = 30034,
        Simulatore = 30051,
        ApiKeyHttp = 30072,
        HttpsEvoX = 30136,
        WizardGenerazioneURL = 30147,
    }
}

namespace Centrale6
{
    public partial class Living_Stampe
    {
        /// <summary>
        /// String groups of the language file named by their number, as Living_Stampe reads them
        /// (Strings.GlobalStrings.strStringhe30080). Nested here so that Strings keeps meaning
        /// Microsoft.VisualBasic.Strings in the other pages.
        /// </summary>
        private static class Strings
        {
            public enum GlobalStrings
            {
                strStringhe30080 = 30080,
                strStringhe30086 = 30086,
            }
        }
    }
}
