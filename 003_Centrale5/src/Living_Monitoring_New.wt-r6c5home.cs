namespace Centrale5
{
    public partial class Living_Monitoring_New
    {
        /// <summary>
        /// Hardware types (InfoDevices.TipoDispositivo, byte 6 of a bus device's info record) that the
        /// screen shows with a percentage instead of volts. (inferred: Comm.LeggiInfoDevices gives only
        /// BUS_HW_GT1 and BUS_HW_SMT a raw byte as Voltage; the keypad read takes the first, the probe
        /// read the second)
        /// </summary>
        private enum emTipoDevice : byte
        {
            TX_Combinatore = myLib.general.BUS_HW_GT1,
            TE_Solar = myLib.general.BUS_HW_SMT,
        }
    }
}
