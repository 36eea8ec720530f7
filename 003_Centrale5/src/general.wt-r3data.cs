namespace Centrale5
    {
    public partial class general
        {
        // The firmware release names by index (column 0), filled in by the constructor; 011 reads
        // them as Centrale5.general.Release[Firmware, 0].
        public static string[,] Release;
        }
    }
