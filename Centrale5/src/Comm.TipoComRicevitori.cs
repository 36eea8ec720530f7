namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Values of CommSettings[].TipoComm that Living_SmartLAN tests: TCP_CLIENT the LAN board's own IP link, 2
        /// (Impostazioni's added LAN, which ScriviSchedaLAN and frmBrowseFTP1 take), 4 the cloud (inferred).
        /// </summary>
        public enum TipoCom : byte
        {
            TCP_CLIENT = 2,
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
