namespace Centrale6
{
    public partial class Living_Zone
    {
        // Device kinds of Trova_Device_OrdDevice_Corrispondente: a shutter is 4, as Living_Uscite.InizializzaTapparelle tests it (inferred).
        private static class Types
        {
            public enum Terminale
            {
                TAPPARELLA = 4,
            }
        }
    }
}
