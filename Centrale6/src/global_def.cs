namespace Centrale6
{
    /// <summary>
    /// Codes of the power-station status that Comm reads through the cloud (Comm.LeggiTRPower). The bit
    /// numbers are the ones Comm.LeggiTRStazioneAlimentazione reads from the same 48-byte frame over the serial line.
    /// </summary>
    public static class global_def
    {
        /// <summary>Result of MyCloud.PrimeCommand when the command succeeded (the other callers test 0).</summary>
        public const byte CCU_OK = 0;

        public enum CCU_CommandIDs : byte
        {
            /// <summary>myLib.general.T_PROT_COMMANDS.COMMAND_PROT_API_GET_POWER_VALUES.</summary>
            get_power_values = 49,
        }

        /// <summary>Bits of the 32-bit fault mask (frame byte 28).</summary>
        public enum Powerd_General_Faults_Flags : byte
        {
            battery_status_dis_res = 0,
            battery_status_short_circuit = 1,
            battery_status_disc_bat = 2,
            powerd_overload = 3,
            powerd_overheated = 4,
            Terra = 5,
            Overvoltage_1 = 6,
            Overvoltage_2 = 7,
            Overvoltage_3 = 8,
            Overvoltage_bus = 9,
            Undervoltage_1 = 10,
            Undervoltage_2 = 11,
            Undervoltage_3 = 12,
            Undervoltage_bus = 13,
            Short_Ckt_1 = 14,
            Short_Ckt_2 = 15,
            Short_Ckt_3 = 16,
            Short_Ckt_bus = 17,
            Over_current_1 = 18,
            Over_current_2 = 19,
            Over_current_3 = 20,
            Over_current_bus = 21,
            Not_answer_supplier = 22,
            Main_fault = 30,
            Batt_Low_Volt = 31,
        }

        /// <summary>Bits of the supplier's 16-bit status register.</summary>
        public enum POWERD_STATUS_REGISTER_SUPPLIER_BITMASK : byte
        {
            BIT_Main_in_charge = 8,
            BIT_BATT_in_charge = 9,
            BIT_BATT_charger_limited = 10,
            BIT_BATT_oversink = 11,
            BIT_BATT_low_voltage_rt = 12,
            BIT_BATT_disconnect_rt = 13,
            /// <summary>Next bit of the register; Comm.LeggiTRStazioneAlimentazione tests bit 13 for this flag as well.</summary>
            BIT_VOUT_Reduced_by_THT = 14,
        }
    }
}
