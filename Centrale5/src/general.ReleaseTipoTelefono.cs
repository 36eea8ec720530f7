namespace Centrale5
    {
    public partial class general
        {
        // The firmware release names by index (column 0), filled in by the constructor; 011 reads
        // them as Centrale5.general.Release[Firmware, 0].
        public static string[,] Release;

        /// <summary>
        /// Phone number types (NumeriTel[].data.tipo) whose customer code is hex and padded on the left.
        /// Values inferred from Comm.ScriviTelefono, which pads exactly types 8 and 11 so, and from
        /// Database.LoadTelefono, where only type 11 carries the Esa key.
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
