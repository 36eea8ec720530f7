namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Phone number types (NumeriTel[].data.tipo) whose customer code is hex and padded on the left.
        /// Values inferred from Comm.ScriviTelefono (Comm.TelefonoLogger.cs), which pads exactly types 8 and 11 so.
        /// </summary>
        public enum TipoTelefono : byte
        {
            CId = 8,
            Esa = 11
        }

        /// <summary>
        /// The brands personalSettings.Brand takes (inferred: the first and second brand codes).
        /// </summary>
        public enum TBrand : byte
        {
            TALMENEX = Personal.personalSettings.pers_TALMENEX,
            KING = Personal.personalSettings.pers_SIC
        }
    }
}
