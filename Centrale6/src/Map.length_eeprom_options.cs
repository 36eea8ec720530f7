namespace Centrale6
{
    public partial class Map
    {
        /// <summary>
        /// Bytes of the options block at eep_options: the eight bytes Comm.ScriviParametriCentrale_50 reads and writes whole, one a byte
        /// of the 64-bit Opzioni word.
        /// </summary>
        public int length_eeprom_options = 8;
    }
}
