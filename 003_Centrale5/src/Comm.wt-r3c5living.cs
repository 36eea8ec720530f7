namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Values of CommSettings[].TipoComm that Living_SmartLAN tests: 1 an IP link, 4 the cloud (frmMain.6);
        /// TCP_CLIENT is taken to be the first IP value (inferred).
        /// </summary>
        public enum TipoCom : byte
        {
            TCP_CLIENT = 1,
            CLOUD = 4,
        }

        // Living_Home reads the two receivers (RTX1, RTX2) by these names.
        public bool LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref general.Tag_RAM_Globale _ram)
        {
            return LeggiRicevitore_R_BufferDispositivi_BufferChiavi(ref _ram, general.IndirizzoRicevitore[0]);
        }

        public bool LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref general.Tag_RAM_Globale _ram)
        {
            return LeggiRicevitore_R_BufferDispositivi_BufferChiavi(ref _ram, general.IndirizzoRicevitore[1]);
        }
    }
}
