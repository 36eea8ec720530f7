/*
 * Reads two status blocks from a device and unpacks them into structures the caller owns.
 * LeggiTRDAC reads a 144-byte block through read_d_d and decodes the system readings plus a fixed
 * number of terminal records. LeggiTRPower gets a 48-byte reply either through a cloud command or
 * through the local get_power_values call, and turns it into tri-state flags, display strings and
 * raw readings. Both decode multi-byte fields at fixed offsets and return true only when the
 * transfer and the decoding succeed. On failure they write zeros or empty strings into most
 * outputs, so the caller does not keep the previous readings. When PortaSeriale holds 255, both
 * return false at once and leave their outputs unchanged.
 */
using System;
using System.Web;
using System.Runtime.CompilerServices;
using myLib;
using globaldef;
using System.Windows.Forms;

using Personal;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills StatoDAC from a single block read. On success it also returns the raw block in
        /// sRes as text. It returns true only when read_d_d reports 0 and every field decodes
        /// without throwing. quale is passed to read_d_d unchanged.
        /// </summary>
        public bool LeggiTRDAC(ref general.T_StatoDAC StatoDAC, byte quale, ref string sRes)
        {

            byte[] StatoCentrale;
            bool res = false;
            int k = 0;
            // A value of 255 in PortaSeriale makes the method return false before it touches
            // StatoDAC or sRes, so both keep whatever the caller passed in.
            if (PortaSeriale == 255)
            {
                return false;
            }
            try
            {

                // 144 bytes hold a 24-byte header at offsets 0..23, followed by 24-byte terminal
                // records from offset 24 on. That leaves room for exactly five records: 24 + 5 *
                // 24 = 144.
                StatoCentrale = new byte[144];

                // sRes is cleared before the read, so a failed read leaves it empty rather than
                // holding the caller's previous text.
                sRes = "";
                // Only a zero result from read_d_d counts as success. Any other value takes the
                // zeroing branch below.
                if (read_d_d(StatoCentrale, 144, 192, 144, 3, quale, PortaSeriale) == 0)
                {
                    // Header bytes 0, 1, 8 and 9 are single-byte fields. Every other header field
                    // is little-endian: the lowest byte comes first, and each later byte is
                    // shifted 8 bits further left before the bytes are added.
                    StatoDAC.f_line = StatoCentrale[0];
                    StatoDAC.zcs_status = StatoCentrale[1];
                    // Example: if bytes 2 and 3 are 0x34 and 0x12, then 0x34 + (0x12 << 8) =
                    // 0x1234, which is 4660.
                    StatoDAC.v_line = (UInt16)(StatoCentrale[2] + (StatoCentrale[3] << 8));

                    StatoDAC.v_supply = (UInt16)(StatoCentrale[4] + (StatoCentrale[5] << 8));

                    StatoDAC.temperature = (UInt16)(StatoCentrale[6] + (StatoCentrale[7] << 8));

                    StatoDAC.hw_rev = StatoCentrale[8];

                    StatoDAC.bus_status = StatoCentrale[9];

                    // Four bytes make each 32-bit counter. A top byte of 0x80 or more makes the
                    // intermediate int sum negative, and the cast to UInt32 in an unchecked
                    // context reinterprets it as the intended unsigned value. Example: bytes
                    // 10..13 of 0x10, 0x27, 0x00, 0x00 give 10000.
                    StatoDAC.kwh_tot_sys = (UInt32)(StatoCentrale[10] + (StatoCentrale[11] << 8) + (StatoCentrale[12] << 16) + (StatoCentrale[13] << 24));

                    StatoDAC.kwh_trip1_sys = (UInt32)(StatoCentrale[14] + (StatoCentrale[15] << 8) + (StatoCentrale[16] << 16) + (StatoCentrale[17] << 24));

                    StatoDAC.kwh_trip2_sys = (UInt32)(StatoCentrale[18] + (StatoCentrale[19] << 8) + (StatoCentrale[20] << 16) + (StatoCentrale[21] << 24));

                    StatoDAC.ac_mask = (UInt16)(StatoCentrale[22] + (StatoCentrale[23] << 8));

                    // A new terminal array is allocated on every successful read, sized by the
                    // DAC_NUM_HL_TERMINALS enum value. Each element is then written field by field
                    // through its array slot.
                    StatoDAC.hl_terminal = new general.hl_termianl_desc_t[(byte)general.DAC_HL_NUM_TERMINALS.DAC_NUM_HL_TERMINALS];
                    for (int j = 0; j < (byte)general.DAC_HL_NUM_TERMINALS.DAC_NUM_HL_TERMINALS; j++)
                    {
                        // Record j starts at 24 + 24 * j; for example, j = 2 gives k = 72, so the
                        // record fills bytes 72..95. Its layout is a 16-bit power_factor at k,
                        // three 32-bit energy counters at k+2, k+6 and k+10, and five 16-bit
                        // values from k+14 to k+22.
                        k = 24 + j * 24;
                        StatoDAC.hl_terminal[j].power_factor = (UInt16)(StatoCentrale[k] + (StatoCentrale[k + 1] << 8));
                        StatoDAC.hl_terminal[j].kwh_tot = (UInt32)((StatoCentrale[k + 2]) + (StatoCentrale[k + 3] << 8) + (StatoCentrale[k + 4] << 16) + (StatoCentrale[k + 5] << 24));
                        StatoDAC.hl_terminal[j].kwh_trip1 = (UInt32)(StatoCentrale[k + 6] + (StatoCentrale[k + 7] << 8) + (StatoCentrale[k + 8] << 16) + (StatoCentrale[k + 9] << 24));
                        StatoDAC.hl_terminal[j].kwh_trip2 = (UInt32)(StatoCentrale[k + 10] + (StatoCentrale[k + 11] << 8) + (StatoCentrale[k + 12] << 16) + (StatoCentrale[k + 13] << 24));
                        
                        StatoDAC.hl_terminal[j].current_trms = (UInt16)(StatoCentrale[k + 14] + (StatoCentrale[k + 15] << 8));
                        StatoDAC.hl_terminal[j].power_trms = (UInt16)(StatoCentrale[k + 16] + (StatoCentrale[k + 17] << 8));
                        StatoDAC.hl_terminal[j].current_rms = (UInt16)(StatoCentrale[k + 18] + (StatoCentrale[k + 19] << 8));
                        StatoDAC.hl_terminal[j].power_rms = (UInt16)(StatoCentrale[k + 20] + (StatoCentrale[k + 21] << 8));
                        StatoDAC.hl_terminal[j].triac_dimm_prc = (UInt16)(StatoCentrale[k + 22] + (StatoCentrale[k + 23] << 8));
                    }

                    // Dumps all 144 bytes as decimal numbers, each followed by a space, for
                    // example "12 0 52 18 ...", so the text ends with a trailing space.
                    sRes = "";
                    for (int ii = 0; ii < StatoCentrale.Length; ii++)
                    {
                        sRes = sRes + StatoCentrale[ii].ToString() + " ";
                    }
                    // res becomes true only after every field and the dump are done. An exception
                    // anywhere above reaches the catch with res still false.
                    res = true;
                }
                else
                {

                    // Runs when read_d_d reports failure. It zeroes every header field and clears
                    // the terminal records in the existing hl_terminal array, which is not
                    // reallocated here. sRes stays empty from the reset before the read.
                    StatoDAC.f_line = 0;
                    StatoDAC.zcs_status = 0;
                    StatoDAC.v_line = 0;
                    StatoDAC.v_supply = 0;
                    StatoDAC.temperature = 0;
                    StatoDAC.hw_rev = 0;
                    StatoDAC.bus_status = 0;
                    StatoDAC.kwh_tot_sys = 0;
                    StatoDAC.kwh_trip1_sys = 0;
                    StatoDAC.kwh_trip2_sys = 0;
                    StatoDAC.ac_mask = 0;

                    for (int j = 0; j < (byte)general.DAC_HL_NUM_TERMINALS.DAC_NUM_HL_TERMINALS; j++)
                    {
                        StatoDAC.hl_terminal[j].power_factor = 0;
                        StatoDAC.hl_terminal[j].kwh_tot = 0;
                        StatoDAC.hl_terminal[j].kwh_trip1 = 0;
                        StatoDAC.hl_terminal[j].kwh_trip2 = 0;
                        StatoDAC.hl_terminal[j].current_trms = 0;
                        StatoDAC.hl_terminal[j].power_trms = 0;
                        StatoDAC.hl_terminal[j].current_rms = 0;
                        StatoDAC.hl_terminal[j].power_rms = 0;
                        StatoDAC.hl_terminal[j].triac_dimm_prc = 0;
                    }
                    res = false;
                }
            }
            catch
            {
                // Does the same zeroing as the failure branch, but for an exception thrown
                // anywhere in the try block. Values partly written during this call are therefore
                // overwritten with 0.
                StatoDAC.f_line = 0;
                StatoDAC.zcs_status = 0;
                StatoDAC.v_line = 0;
                StatoDAC.v_supply = 0;
                StatoDAC.temperature = 0;
                StatoDAC.hw_rev = 0;
                StatoDAC.bus_status = 0;
                StatoDAC.kwh_tot_sys = 0;
                StatoDAC.kwh_trip1_sys = 0;
                StatoDAC.kwh_trip2_sys = 0;
                StatoDAC.ac_mask = 0;

                for (int j = 0; j < (byte)general.DAC_HL_NUM_TERMINALS.DAC_NUM_HL_TERMINALS; j++)
                {
                    StatoDAC.hl_terminal[j].power_factor = 0;
                    StatoDAC.hl_terminal[j].kwh_tot = 0;
                    StatoDAC.hl_terminal[j].kwh_trip1 = 0;
                    StatoDAC.hl_terminal[j].kwh_trip2 = 0;
                    StatoDAC.hl_terminal[j].current_trms = 0;
                    StatoDAC.hl_terminal[j].power_trms = 0;
                    StatoDAC.hl_terminal[j].current_rms = 0;
                    StatoDAC.hl_terminal[j].power_rms = 0;
                    StatoDAC.hl_terminal[j].triac_dimm_prc = 0;
                }
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Reads the 48-byte power-supply reply and decodes it into StatoPower. Fault flags and
        /// status bits become 2 when set and 1 when clear. Four output voltages and currents become
        /// display strings, and the supplier measurements are copied as raw 16-bit values. Returns
        /// true only when the transfer succeeds and the decoding does not throw.
        /// </summary>
        public bool LeggiTRPower(ref general.T_PwrStatusComplete StatoPower)
        {
            // StatoCentrale receives the reply. GeneralFaultFlags, despite its name, ends up
            // holding a copy of the whole 48-byte reply, and every decode step below reads from
            // it.
            byte[] StatoCentrale = null;
            byte[] StatoCentraleCloud;
            int lDataSize = 0;
            byte[] GeneralFaultFlags = null;
            bool res = false;
            double TecValue;

            // Same 255 guard as in LeggiTRDAC: it returns false without opening a connection and
            // leaves StatoPower unchanged.
            if (PortaSeriale == 255)
            {
                return false;
            }

            try
            {
                // ApriConnessione must return 0 before either transport is used. Otherwise res
                // stays false and control goes to the zeroing branch after the port is closed.
                if (ApriConnessione() == 0)
                {
                    lDataSize = 48;
                    StatoCentrale = new byte[lDataSize];
                    GeneralFaultFlags = new byte[lDataSize];
                    // The stored communication type picks the transport: CLOUD sends a cloud
                    // command, and any other type uses the local get_power_values call. Both paths
                    // fill StatoCentrale and then copy it into GeneralFaultFlags.
                    if (_DatiSeriale.TipoComm == (byte)globaldef.tipocomunicazione.CLOUD)
                    {
                        // The cloud command carries a one-byte 0x00 payload and asks for lDataSize
                        // reply bytes. Because StatoCentrale is passed by ref, PrimeCommand can
                        // hand back a different array from the one allocated above.
                        StatoCentraleCloud = new byte[1];
                        StatoCentraleCloud[0] = 0x00;
                        // Only an exact match with CCU_OK counts as success. The call also passes
                        // the cloud URLs, the unit id, the client id and a token indexed by the
                        // stored user name, and it updates the shared HandleCloud by ref.
                        if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)global_def.CCU_CommandIDs.get_power_values, lDataSize, StatoCentraleCloud, ref StatoCentrale, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == global_def.CCU_OK)
                        {
                            // Copies the reply byte by byte. If the returned array has fewer than
                            // 48 bytes, the indexing throws and the catch path resets the outputs.
                            for (byte i = 0; i < lDataSize; i++)
                            {
                                GeneralFaultFlags[i] = StatoCentrale[i];
                            }
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }

                    }
                    else
                    {
                        // The local path gives StatoCentrale a fresh array and sets its first byte
                        // to 0x00 before get_power_values fills it. A return value of 0 counts as
                        // success.
                        StatoCentrale = new byte[lDataSize];
                        StatoCentrale[0] = 0x00;
                        if (get_power_values(StatoCentrale, 3) == 0)
                        {
                            for (byte i = 0; i < lDataSize; i++)
                            {
                                GeneralFaultFlags[i] = StatoCentrale[i];
                            }
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                    }
                }
                else
                {
                    res = false;
                }
                // The port is closed after either transport and also after a failed
                // ApriConnessione, so decoding below runs with the connection already closed.
                ChiudiPorta();
                // Decoded layout of the reply: supplier measurements at offsets 2..20, the status
                // register at 24, the fault word at 28, output voltages at 32..38 and output
                // currents at 40..46. BitConverter reads these in the platform's byte order, which
                // is little-endian on common hardware. Bytes 0-1, 22-23 and 26-27 are not read.
                if (res == true)
                {
                    // The fault word is the 32-bit value in bytes 28..31. Each flag below is
                    // tested at the bit index held by its Powerd_General_Faults_Flags member. It
                    // is stored as 2 when the bit is set and 1 when clear, which leaves 0 to mean
                    // that no valid reply was decoded.
                    uint Fault_1 = BitConverter.ToUInt32(GeneralFaultFlags, 28);
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.battery_status_dis_res) == true) StatoPower.GeneralFaultFlags.res_interna_batt = 2;
                    else StatoPower.GeneralFaultFlags.res_interna_batt = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.battery_status_short_circuit) == true) StatoPower.GeneralFaultFlags.short_circuit_batt = 2;
                    else StatoPower.GeneralFaultFlags.short_circuit_batt = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.battery_status_disc_bat) == true) StatoPower.GeneralFaultFlags.disconnected_batt = 2;
                    else StatoPower.GeneralFaultFlags.disconnected_batt = 1;

                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.powerd_overload) == true) StatoPower.GeneralFaultFlags.power_overload = 2;
                    else StatoPower.GeneralFaultFlags.power_overload = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.powerd_overheated) == true) StatoPower.GeneralFaultFlags.power_over_heated = 2;
                    else StatoPower.GeneralFaultFlags.power_over_heated = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Terra) == true) StatoPower.GeneralFaultFlags.gnd_fault = 2;
                    else StatoPower.GeneralFaultFlags.gnd_fault = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Overvoltage_1) == true) StatoPower.GeneralFaultFlags.overvoltage_1 = 2;
                    else StatoPower.GeneralFaultFlags.overvoltage_1 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Overvoltage_2) == true) StatoPower.GeneralFaultFlags.overvoltage_2 = 2;
                    else StatoPower.GeneralFaultFlags.overvoltage_2 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Overvoltage_3) == true) StatoPower.GeneralFaultFlags.overvoltage_3 = 2;
                    else StatoPower.GeneralFaultFlags.overvoltage_3 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Overvoltage_bus) == true) StatoPower.GeneralFaultFlags.overvoltage_bus = 2;
                    else StatoPower.GeneralFaultFlags.overvoltage_bus = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Undervoltage_1) == true) StatoPower.GeneralFaultFlags.undervoltage_1 = 2;
                    else StatoPower.GeneralFaultFlags.undervoltage_1 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Undervoltage_2) == true) StatoPower.GeneralFaultFlags.undervoltage_2 = 2;
                    else StatoPower.GeneralFaultFlags.undervoltage_2 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Undervoltage_3) == true) StatoPower.GeneralFaultFlags.undervoltage_3 = 2;
                    else StatoPower.GeneralFaultFlags.undervoltage_3 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Undervoltage_bus) == true) StatoPower.GeneralFaultFlags.undervoltage_bus = 2;
                    else StatoPower.GeneralFaultFlags.undervoltage_bus = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Short_Ckt_1) == true) StatoPower.GeneralFaultFlags.short_circuit_1 = 2;
                    else StatoPower.GeneralFaultFlags.short_circuit_1 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Short_Ckt_2) == true) StatoPower.GeneralFaultFlags.short_circuit_2 = 2;
                    else StatoPower.GeneralFaultFlags.short_circuit_2 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Short_Ckt_3) == true) StatoPower.GeneralFaultFlags.short_circuit_3 = 2;
                    else StatoPower.GeneralFaultFlags.short_circuit_3 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Short_Ckt_bus) == true) StatoPower.GeneralFaultFlags.short_circuit_bus = 2;
                    else StatoPower.GeneralFaultFlags.short_circuit_bus = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Over_current_1) == true) StatoPower.GeneralFaultFlags.overload_1 = 2;
                    else StatoPower.GeneralFaultFlags.overload_1 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Over_current_2) == true) StatoPower.GeneralFaultFlags.overload_2 = 2;
                    else StatoPower.GeneralFaultFlags.overload_2 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Over_current_3) == true) StatoPower.GeneralFaultFlags.overload_3 = 2;
                    else StatoPower.GeneralFaultFlags.overload_3 = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Over_current_bus) == true) StatoPower.GeneralFaultFlags.overload_bus = 2;
                    else StatoPower.GeneralFaultFlags.overload_bus = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Not_answer_supplier) == true) StatoPower.GeneralFaultFlags.not_answer_supplier = 2;
                    else StatoPower.GeneralFaultFlags.not_answer_supplier = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Main_fault) == true) StatoPower.GeneralFaultFlags.mains_fault = 2;
                    else StatoPower.GeneralFaultFlags.mains_fault = 1;
                    if (myLib.general.IsBitSet32(Fault_1, (byte)global_def.Powerd_General_Faults_Flags.Batt_Low_Volt) == true) StatoPower.GeneralFaultFlags.batt_low_voltage = 2;
                    else StatoPower.GeneralFaultFlags.batt_low_voltage = 1;

                    // Both arrays are recreated on each successful decode, so any contents the
                    // caller had in them are dropped. ValueString gets six entries, but only
                    // indices 2..5 are assigned below. Only CurrentValue is written in each
                    // ControlledOut entry.
                    StatoPower.ValueString = new general.T_ValueString[6];
                    StatoPower.ControlledOut = new general.T_ControlledOut[4];
                    // Output i reads its voltage from bytes 32 + 2i and its current from 40 + 2i.
                    // For i = 3 that means offsets 38 and 46, and the word at 46 is the last one
                    // in the 48-byte reply.
                    for (byte i = 0; i < 4; i++)
                    {
                        // The voltage word counts tenths of a volt: a raw 245 becomes 24.5 and is
                        // shown as "24.50 V". The current word is stored unscaled in CurrentValue
                        // and shown as milliamps, so 350 becomes "350 mA".
                        TecValue = BitConverter.ToUInt16(GeneralFaultFlags, 32 + (2 * i)) / 10.0;
                        StatoPower.ControlledOut[i].CurrentValue = BitConverter.ToUInt16(GeneralFaultFlags, 32 + 2 * i + 8);
                        StatoPower.ValueString[i + 2].Volt = System.Convert.ToDouble(TecValue).ToString("0.00") + " V";
                        StatoPower.ValueString[i + 2].Curr = StatoPower.ControlledOut[i].CurrentValue.ToString() + " mA";
                    }
                    // Supplier readings are copied as raw 16-bit words with no scaling, at even
                    // offsets from 2 through 20.
                    StatoPower.SupplierAnswer.batt_charger_temperature = BitConverter.ToUInt16(GeneralFaultFlags, 2);
                    StatoPower.SupplierAnswer.diodes_temperature = BitConverter.ToUInt16(GeneralFaultFlags, 4);
                    StatoPower.SupplierAnswer.battery_temperature = BitConverter.ToUInt16(GeneralFaultFlags, 6);
                    StatoPower.SupplierAnswer.R_BATT = BitConverter.ToUInt16(GeneralFaultFlags, 8);
                    StatoPower.SupplierAnswer.V_BATT = BitConverter.ToUInt16(GeneralFaultFlags, 10);
                    StatoPower.SupplierAnswer.I_SOURCE_BATT = BitConverter.ToUInt16(GeneralFaultFlags, 12);
                    StatoPower.SupplierAnswer.I_CHARGE_BATT = BitConverter.ToUInt16(GeneralFaultFlags, 14);
                    StatoPower.SupplierAnswer.I_OUT = BitConverter.ToUInt16(GeneralFaultFlags, 16);
                    StatoPower.SupplierAnswer.V_OUT = BitConverter.ToUInt16(GeneralFaultFlags, 18);
                    StatoPower.SupplierAnswer.V_SW = BitConverter.ToUInt16(GeneralFaultFlags, 20);
                    // The supplier status register is the 16-bit word in bytes 24..25. Each bit is
                    // tested at the index held by a POWERD_STATUS_REGISTER_SUPPLIER_BITMASK member
                    // and mapped to 2 when set and 1 when clear, the same convention as the fault
                    // flags.
                    UInt16 StatusRegister = BitConverter.ToUInt16(GeneralFaultFlags, 24);
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_Main_in_charge) == true) StatoPower.SupplierAnswer.StatusRegister.Main_RT = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.Main_RT = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_BATT_in_charge) == true) StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_BATT_charger_limited) == true) StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_BATT_oversink) == true) StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_BATT_low_voltage_rt) == true) StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_BATT_disconnect_rt) == true) StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 1;
                    if (myLib.general.IsBitSet16(StatusRegister, (byte)global_def.POWERD_STATUS_REGISTER_SUPPLIER_BITMASK.BIT_VOUT_Reduced_by_THT) == true) StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 2;
                    else StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 1;
                }
                else
                {
                    // Runs when the connection, the cloud command or the local read failed. Every
                    // fault flag is set to 0, the third state that tells the caller "not read"
                    // apart from 1 (clear) and 2 (set).
                    StatoPower.GeneralFaultFlags.res_interna_batt = 0;
                    StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
                    StatoPower.GeneralFaultFlags.disconnected_batt = 0;
                    StatoPower.GeneralFaultFlags.power_overload = 0;
                    StatoPower.GeneralFaultFlags.power_over_heated = 0;
                    StatoPower.GeneralFaultFlags.gnd_fault = 0;
                    StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
                    StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
                    StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
                    StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
                    StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
                    StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
                    StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
                    StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
                    StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
                    StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
                    StatoPower.GeneralFaultFlags.short_circuit_3 = 0;
                    StatoPower.GeneralFaultFlags.short_circuit_bus = 0;
                    StatoPower.GeneralFaultFlags.overload_1 = 0;
                    StatoPower.GeneralFaultFlags.overload_2 = 0;
                    StatoPower.GeneralFaultFlags.overload_3 = 0;
                    StatoPower.GeneralFaultFlags.overload_bus = 0;
                    StatoPower.GeneralFaultFlags.not_answer_supplier = 0;
                    StatoPower.GeneralFaultFlags.mains_fault = 0;
                    StatoPower.GeneralFaultFlags.batt_low_voltage = 0;
                    // Clears the existing ControlledOut array, which is not reallocated here, for
                    // NUM_CONTRALLED_OUT_MAX entries. It also resets fields such as VoltageValue,
                    // the sample counters and EnableRT, which the success path never writes.
                    for (byte i = 0; i < (byte)general.NUM_CONTRALLED_OUT.NUM_CONTRALLED_OUT_MAX; i++)
                    {
                        StatoPower.ControlledOut[i].VoltageValue = 0;
                        StatoPower.ControlledOut[i].CurrentValue = 0;
                        StatoPower.ControlledOut[i].overcurrent = 0;
                        StatoPower.ControlledOut[i].overvoltage = 0;
                        StatoPower.ControlledOut[i].undervoltage = 0;
                        StatoPower.ControlledOut[i].shortcirc = 0;
                        StatoPower.ControlledOut[i].count_voltage_sample = 0;
                        StatoPower.ControlledOut[i].count_current_sample = 0;
                        StatoPower.ControlledOut[i].EnableRT = 0;
                    }
                    // The supplier readings listed here and the status register bits go to 0, the
                    // same "not read" state used for the fault flags.
                    StatoPower.SupplierAnswer.batt_charger_temperature = 0;
                    StatoPower.SupplierAnswer.diodes_temperature = 0;
                    StatoPower.SupplierAnswer.diodes_temperature = 0;
                    StatoPower.SupplierAnswer.R_BATT = 0;
                    StatoPower.SupplierAnswer.V_BATT = 0;
                    StatoPower.SupplierAnswer.I_SOURCE_BATT = 0;
                    StatoPower.SupplierAnswer.I_CHARGE_BATT = 0;
                    StatoPower.SupplierAnswer.I_OUT = 0;
                    StatoPower.SupplierAnswer.V_OUT = 0;
                    StatoPower.SupplierAnswer.V_SW = 0;
                    StatoPower.SupplierAnswer.StatusRegister.Main_RT = 0;   //(Bit 8)   Fa_Il_Raddrizzatore
                    StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 0;   //(Bit 9)   Batt_in_Charge
                    StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 0;  //   (Bit 10)   Batt_Charger_Limited
                    StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 0;   //(Bit 11)   Batt_Too_Sink
                    StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 0;   //   (Bit 12)   Batt_Too_Low
                    StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 0;   //(Bit 13)   Batt_Disconnected
                    StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 0;   //(Bit 14)   Abbassa_Tensione_Uscita

                    // Empties the display strings in the existing ValueString array, including
                    // entries 0 and 1, which the success path does not assign.
                    for (byte i = 0; i < 6; i++)     //centrale + 4 uscite + batteria
                    {
                        StatoPower.ValueString[i].Volt = "";
                        StatoPower.ValueString[i].Curr = "";
                    }
                }
                // This is the normal exit. Because the result is returned from inside the try, the
                // return after the catch is reached only when an exception was thrown.
                return res;
            }
            catch
            {
                // On any exception, the fault flags go to 0 and the six display strings are
                // emptied. ControlledOut and SupplierAnswer are not touched here, so they keep
                // whatever values they held when the exception occurred.
                StatoPower.GeneralFaultFlags.res_interna_batt = 0;
                StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
                StatoPower.GeneralFaultFlags.disconnected_batt = 0;
                StatoPower.GeneralFaultFlags.power_overload = 0;
                StatoPower.GeneralFaultFlags.power_over_heated = 0;
                StatoPower.GeneralFaultFlags.gnd_fault = 0;
                StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
                StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
                StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_3 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_bus = 0;
                StatoPower.GeneralFaultFlags.overload_1 = 0;
                StatoPower.GeneralFaultFlags.overload_2 = 0;
                StatoPower.GeneralFaultFlags.overload_3 = 0;
                StatoPower.GeneralFaultFlags.overload_bus = 0;
                StatoPower.GeneralFaultFlags.not_answer_supplier = 0;
                StatoPower.GeneralFaultFlags.mains_fault = 0;
                StatoPower.GeneralFaultFlags.batt_low_voltage = 0;
                for (byte i = 0; i < 6; i++)     //centrale + 4 uscite + batteria
                {
                    StatoPower.ValueString[i].Volt = "";
                    StatoPower.ValueString[i].Curr = "";
                }
                res = false;
            }

            // Reached only from the catch, where res has just been set to false.
            return res;
        }
    }
}
