namespace Centrale5
{
    public partial class Living_SensoreTemperatura
    {
        // The panel image whose probe table ce reads.
        private general.Tag_RAM_Globale _ram;
    }
}
