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
        /// <summary>
        /// Where IsDimmer finds a DAC output among _ram.Terminali: the DAC is a bus expander-type module
        /// (Comm reads it as device kind 3, as the expanders), so its five outputs sit where
        /// general.TrovaIndiceCorrispondente_1_2 puts an expander's terminals: from SIZE_DATAMESS, five per
        /// address. (inferred)
        /// </summary>
        private static class Module_settings
        {
            public static int ADD_DAC { get { return general.SIZE_DATAMESS; } }
            public const int BLOCK_DACS = 5;
        }

        /// <summary>
        /// Output option bits of opt_out.opzioni: Living_Uscite.Core lists bit 6 as the _DIMMER column. (inferred)
        /// </summary>
        private enum ExpOut : byte
        {
            DimmerON = 6,
        }
    }
}
