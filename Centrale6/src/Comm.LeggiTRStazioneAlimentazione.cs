/*
 * Reads and writes device state for a central unit, mostly through read_d_d and write_d_d on
 * PortaSeriale, where a return of 0 counts as success. The state covers siren status bytes, the
 * fault flags, measurements and output readings of a power station, keypad temperatures,
 * thermostat programs, isolator line data and a modem connection bit. Most methods return false at
 * once when PortaSeriale is 255. Readers fill structures the caller passes by ref. When a read
 * fails or throws, most readers reset those fields to zeros or placeholder text so nothing from an
 * earlier read remains. Station and status flags use three values: 0 after PulisciMascheraStazAlim
 * resets them, 1 when the source bit is clear, and 2 when it is set. LeggiTemperaturaTastiera_40
 * needs ApriConnessione to succeed before it reads over the cloud or the local link.
 */
using System;
using globaldef;
using myLib;
using Personal;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills status bytes for siren slots 0 to 9. A slot is read only when its bit is set in
        /// _ram.DevPresenti.Sirene and clear in _ram.DevScomparsi.Sirene. Each successful read
        /// copies two bytes into Byte1 and Byte2. A failed or throwing read, and any absent or
        /// disappeared siren, leaves both bytes at 0, so every slot is rewritten on each call.
        /// StatoSirena must have at least ten entries. It returns false only for the 255 port, and
        /// returns true even if every read fails.
        /// </summary>
        public bool LeggiTRSirena1(ref general.T_StatoSirena[] StatoSirena)
        {
            //legge il byte di stato della sirena
            byte[] readBuf = null;

            // 255 marks no usable port, and returning here leaves every StatoSirena entry as it
            // was.
            if (PortaSeriale == 255)
            {
                return (false);
            }
            // The ten slots match bits 0 to 9 of the 16-bit presence and disappearance masks.
            for (byte i = 0; i <= 9; i++)
            {
                if (general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)) && !general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)))
                {
                    try
                    {
                        readBuf = new byte[2];
                        // Any nonzero return from read_d_d is a failed read and zeroes this slot
                        // instead of leaving old bytes in place.
                        if (read_d_d(readBuf, 2, 273, 2, 5, i, PortaSeriale) == 0)
                        {
                            StatoSirena[i].Byte1 = readBuf[0];
                            StatoSirena[i].Byte2 = readBuf[1];
                        }
                        else
                        {
                            StatoSirena[i].Byte1 = 0;
                            StatoSirena[i].Byte2 = 0;
                        }

                    }
                    catch
                    {
                        // An exception from the read or the conversion is absorbed per slot, so
                        // one bad siren does not stop the loop for the others.
                        StatoSirena[i].Byte1 = 0;
                        StatoSirena[i].Byte2 = 0;
                    }

                }
                else
                {
                    // This branch is outside the try, so an array shorter than ten entries throws
                    // here and the exception reaches the caller.
                    StatoSirena[i].Byte1 = 0;
                    StatoSirena[i].Byte2 = 0;
                }
            }
            return (true);
        }
        /// <summary>
        /// Returns every field that LeggiTRStazioneAlimentazione writes to its reset state. The
        /// flags become 0, which differs from both values a read can produce (1 or 2), and numbers
        /// and strings are cleared. It indexes the existing ControlledOut and ValueString arrays,
        /// so they must be non-null with at least 4 and 6 entries. Otherwise it throws, including
        /// when it runs inside the reader's catch block.
        /// </summary>
        public void PulisciMascheraStazAlim(ref general.T_PwrStatusComplete StatoPower)
        {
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

            // Four controlled outputs, indices 0 to 3, the same count the reader allocates on
            // success.
            for (byte i=0;i<=3;i++)
            {
                StatoPower.ControlledOut[i].VoltageValue=0;
                StatoPower.ControlledOut[i].CurrentValue = 0;
                StatoPower.ControlledOut[i].overcurrent = 0;
                StatoPower.ControlledOut[i].overvoltage = 0;
                StatoPower.ControlledOut[i].undervoltage = 0;
                StatoPower.ControlledOut[i].shortcirc = 0;
                StatoPower.ControlledOut[i].count_voltage_sample = 0;
                StatoPower.ControlledOut[i].count_current_sample = 0;
                StatoPower.ControlledOut[i].EnableRT = 0;
            }

            StatoPower.SupplierAnswer.batt_charger_temperature=0;
            StatoPower.SupplierAnswer.diodes_temperature=0;
            StatoPower.SupplierAnswer.diodes_temperature = 0;
            StatoPower.SupplierAnswer.R_BATT = 0;
            StatoPower.SupplierAnswer.V_BATT = 0;
            StatoPower.SupplierAnswer.I_SOURCE_BATT=0;
            StatoPower.SupplierAnswer.I_CHARGE_BATT=0;
            StatoPower.SupplierAnswer.I_OUT=0;
            StatoPower.SupplierAnswer.V_OUT=0;
            StatoPower.SupplierAnswer.V_SW=0;
            StatoPower.SupplierAnswer.StatusRegister.Main_RT = 0;
            StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 0;
            StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 0;
            StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 0;
            StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 0;
            StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 0;
            StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 0;

            // All six display slots are blanked, although a successful read only fills slots 2 to
            // 5.
            for (byte i=0;i<=5;i++)
            {
                StatoPower.ValueString[i].Volt = "";
                StatoPower.ValueString[i].Curr = "";
            }
        }
        /// <summary>
        /// Reads a 48-byte status block for the station whose bit quale is set in
        /// _ram.DevPresenti.Stazioni. BitConverter decodes the block in the host's byte order. It
        /// uses the 16-bit values at offsets 2 to 20, a status register at 24, a 32-bit fault mask
        /// at 28, four output voltages at 32 to 39 and four output currents at 40 to 47. It returns
        /// true only when the read succeeds. An absent station, a failed read or any exception
        /// calls PulisciMascheraStazAlim and returns false. The 255 port returns false without
        /// clearing anything.
        /// </summary>
        public bool LeggiTRStazioneAlimentazione(ref general.T_PwrStatusComplete StatoPower, byte quale)
        {
            // 48 bytes is exactly enough: the last current is read at 32 + 2*3 + 8 = 46 and uses
            // bytes 46 and 47.
            byte[] readBuf = new byte[48];
            bool funzok = true;
            double MyVal = 0;

            if (PortaSeriale == 255)
            {
                return (false);
            }
            try
            {
                // IsBitSet16 limits the stations that can ever be read to bit positions within a
                // 16-bit mask.
                if (general.IsBitSet16(_ram.DevPresenti.Stazioni, quale))
                {
                    if (read_d_d(readBuf, 48, 1092, 48, 16, quale, PortaSeriale) == 0)
                    {
                        uint MyMask;

                        // The fault mask fills bytes 28 to 31. Bits 0 to 22, 30 and 31 feed flags
                        // below, and bits 23 to 29 are not read.
                        MyMask = BitConverter.ToUInt32(readBuf, 28);

                        // Each flag becomes 2 when its bit is set and 1 when it is clear. For
                        // example, a mask of 5 (bits 0 and 2) gives res_interna_batt = 2,
                        // short_circuit_batt = 1 and disconnected_batt = 2.
                        if (general.IsBitSet32(MyMask, 0))
                        {
                            StatoPower.GeneralFaultFlags.res_interna_batt = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.res_interna_batt = 1;
                        }
                        if (general.IsBitSet32(MyMask, 1))
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_batt = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_batt = 1;
                        }
                        if (general.IsBitSet32(MyMask, 2))
                        {
                            StatoPower.GeneralFaultFlags.disconnected_batt = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.disconnected_batt = 1;
                        }
                        if (general.IsBitSet32(MyMask, 3))
                        {
                            StatoPower.GeneralFaultFlags.power_overload = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.power_overload = 1;
                        }
                        if (general.IsBitSet32(MyMask, 4))
                        {
                            StatoPower.GeneralFaultFlags.power_over_heated = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.power_over_heated = 1;
                        }
                        if (general.IsBitSet32(MyMask, 5))
                        {
                            StatoPower.GeneralFaultFlags.gnd_fault = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.gnd_fault = 1;
                        }
                        if (general.IsBitSet32(MyMask, 6))
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_1 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_1 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 7))
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_2 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_2 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 8))
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_3 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_3 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 9))
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_bus = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overvoltage_bus = 1;
                        }
                        if (general.IsBitSet32(MyMask, 10))
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_1 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_1 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 11))
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_2 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_2 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 12))
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_3 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_3 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 13))
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_bus = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.undervoltage_bus = 1;
                        }
                        if (general.IsBitSet32(MyMask, 14))
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_1 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_1 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 15))
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_2 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_2 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 16))
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_3 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_3 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 17))
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_bus = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.short_circuit_bus = 1;
                        }
                        if (general.IsBitSet32(MyMask, 18))
                        {
                            StatoPower.GeneralFaultFlags.overload_1 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overload_1 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 19))
                        {
                            StatoPower.GeneralFaultFlags.overload_2 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overload_2 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 20))
                        {
                            StatoPower.GeneralFaultFlags.overload_3 = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overload_3 = 1;
                        }
                        if (general.IsBitSet32(MyMask, 21))
                        {
                            StatoPower.GeneralFaultFlags.overload_bus = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.overload_bus = 1;
                        }
                        if (general.IsBitSet32(MyMask, 22))
                        {
                            StatoPower.GeneralFaultFlags.not_answer_supplier = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.not_answer_supplier = 1;
                        }
                        // The mapping skips from bit 22 to bit 30, so mains and low-battery faults
                        // come from the two top bits.
                        if (general.IsBitSet32(MyMask, 30))
                        {
                            StatoPower.GeneralFaultFlags.mains_fault = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.mains_fault = 1;
                        }
                        if (general.IsBitSet32(MyMask, 31))
                        {
                            StatoPower.GeneralFaultFlags.batt_low_voltage = 2;
                        }
                        else
                        {
                            StatoPower.GeneralFaultFlags.batt_low_voltage = 1;
                        }
                        // New arrays replace the old ones on every successful read. ValueString
                        // entries 0 and 1 are not filled here, and in each ControlledOut entry
                        // only CurrentValue is set.
                        StatoPower.ValueString = new general.T_ValueString[6];
                        StatoPower.ControlledOut = new general.T_ControlledOut[4];

                        for (byte j=0;j<=3;j++)
                        {
                            // The voltage for output j is a UInt16 in tenths at offset 32 + 2j.
                            // For j = 1, bytes 34 and 35 holding 245 give 24.5 and the text "24.50
                            // V". The decimal separator follows the current culture.
                            MyVal = Convert.ToDouble(BitConverter.ToUInt16(readBuf, 32 + 2 * j) / 10.0);
                            // The current for output j sits 8 bytes after its voltage, at 40 + 2j.
                            // It is stored raw and shown with a " mA" suffix.
                            StatoPower.ControlledOut[j].CurrentValue= BitConverter.ToUInt16(readBuf, 32 + 2 * j +8);
                            // Output j is shown in display slot j + 2, so outputs 0 to 3 fill
                            // slots 2 to 5.
                            StatoPower.ValueString[j + 2].Volt = MyVal.ToString("0.00") + " V";
                            StatoPower.ValueString[j + 2].Curr = StatoPower.ControlledOut[j].CurrentValue.ToString()+ " mA";
                        }
                        // These readings are copied raw from even offsets 2 to 20 with no scaling.
                        // Offsets 0, 22 and 26 to 27 are not used by this method.
                        StatoPower.SupplierAnswer.batt_charger_temperature = BitConverter.ToUInt16(readBuf, 2);
                        StatoPower.SupplierAnswer.diodes_temperature = BitConverter.ToUInt16(readBuf, 4);
                        StatoPower.SupplierAnswer.battery_temperature = BitConverter.ToUInt16(readBuf, 6);
                        StatoPower.SupplierAnswer.R_BATT = BitConverter.ToUInt16(readBuf, 8);
                        StatoPower.SupplierAnswer.V_BATT = BitConverter.ToUInt16(readBuf, 10);
                        StatoPower.SupplierAnswer.I_SOURCE_BATT = BitConverter.ToUInt16(readBuf, 12);
                        StatoPower.SupplierAnswer.I_CHARGE_BATT = BitConverter.ToUInt16(readBuf, 14);
                        StatoPower.SupplierAnswer.I_OUT = BitConverter.ToUInt16(readBuf, 16);
                        StatoPower.SupplierAnswer.V_OUT = BitConverter.ToUInt16(readBuf, 18);
                        StatoPower.SupplierAnswer.V_SW = BitConverter.ToUInt16(readBuf, 20);
                        // Only bits 8 to 14 of the 16-bit status register at offset 24 are
                        // decoded, with the same 1 and 2 coding as the fault mask.
                        UInt16 MyMask2 = BitConverter.ToUInt16(readBuf, 24);
                        if (general.IsBitSet16(MyMask2, 8))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.Main_RT = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.Main_RT = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 9))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 10))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 11))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 12))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 13))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 1;
                        }
                        if (general.IsBitSet16(MyMask2, 14))
                        {
                            StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 2;
                        }
                        else
                        {
                            StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 1;
                        }
                    }
                    else
                    {
                        // A nonzero read result clears the structure so it cannot keep values from
                        // the previous station or the previous read.
                        PulisciMascheraStazAlim(ref StatoPower);
                        funzok = false;
                    }
                }
                else
                {
                    PulisciMascheraStazAlim(ref StatoPower);
                    funzok = false;
                }
            }
            catch
            {
                // An exception may happen after some fields were already filled. Clearing
                // everything here means the caller sees either a complete new reading or a reset
                // structure.
                PulisciMascheraStazAlim(ref StatoPower);
                funzok = false;
            }
            return funzok;
        }
        /// <summary>
        /// Reads the temperature of keypad TTY after ApriConnessione returns 0. In cloud mode
        /// (TipoComm 4) the request goes through MyCloud.PrimeCommand into a 112-byte response.
        /// Otherwise get_dati_termostato fills a 4000-byte buffer, and only this path calls
        /// close_port. In both cases the value is an Int16 at offset 14 + 8 + 2*TTY, so TTY = 3
        /// reads bytes 28 and 29. MyTemp is left unchanged when any step fails.
        /// </summary>
        public bool LeggiTemperaturaTastiera_40(ref short MyTemp, byte TTY)
        {
            int lRetCode = 0;
            byte[] rc_buffer;
            const byte Cap_Temp = 2;

            int Var_GetTemp = 0;
            int OffsDinamic = 0;
            const byte CloudOffs = 14;
            const byte BoardOffs = 8;
            byte QueryPos = Cap_Temp;
            byte[] CloudReq;
            byte[] CloudResp;
            // With a 112-byte response, the largest usable TTY in cloud mode is 44, which reads
            // offset 110. TTY 45 would need bytes 112 and 113, and BitConverter would throw an
            // exception that this method does not catch.
            int nbytTemp = 112;

            // A nonzero code here skips both paths, and that same code makes the final result
            // false.
            lRetCode = ApriConnessione();
            if (lRetCode == 0)
            {
                if (_DatiSeriale.TipoComm == 4)
                {
                    CloudReq = new byte[6];
                    CloudResp = new byte[nbytTemp];
                    CloudReq[0] = 116;
                    myLib.MyCloud MyCloud = new MyCloud();
                    // The session handle is passed by ref, so PrimeCommand can update
                    // _datiglob.HandleCloud for later calls. The token is looked up by the
                    // configured cloud user name.
                    lRetCode = MyCloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 62, nbytTemp, CloudReq, ref CloudResp, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    if (lRetCode == 0)
                    {
                        // The byte constants are promoted to int, so the offset cannot wrap even
                        // for large TTY values.
                        OffsDinamic = Convert.ToInt32(CloudOffs + BoardOffs + (QueryPos * TTY));
                        MyTemp = BitConverter.ToInt16(CloudResp, OffsDinamic);
                    }
                }
                else
                {
                    // In the local path the port is closed right after the read and before the
                    // buffer is parsed, and the closing happens whether or not the read succeeded.
                    rc_buffer = new byte[4000];
                    rc_buffer[0] = 116;
                    Var_GetTemp = get_dati_termostato(rc_buffer, 3);
                    close_port();
                    if (Var_GetTemp == 0)
                    {
                        OffsDinamic = Convert.ToInt32(CloudOffs + BoardOffs + (QueryPos * TTY));
                        MyTemp = BitConverter.ToInt16(rc_buffer, OffsDinamic);
                    }
                }
            }

            // The result needs both the connection or cloud return code and the local read's
            // return code to be 0, which means success.
            return (Convert.ToBoolean(lRetCode == 0 && Var_GetTemp == 0));
        }
        /// <summary>
        /// Chooses a reader from the first three characters of _cliente.Firmware. The "4.0" and
        /// "5.0" cases and the default case all call LeggiTemperaturaTastiera_40. Firmware must be
        /// non-null and at least three characters long, or Substring throws before any read.
        /// </summary>
        public bool LeggiTemperaturaTastiera(ref short MyTemp, byte TTY)
        {
            bool funzok = true;
            string MyFw = _cliente.Firmware.Substring(0, 3);
            switch (MyFw)
            {
                case "4.0":
                case "5.0":
                    funzok = LeggiTemperaturaTastiera_40(ref MyTemp, TTY);
                    break;
                default:
                    funzok = LeggiTemperaturaTastiera_40(ref MyTemp, TTY);
                    break;
            }
            return funzok;
        }
        /// <summary>
        /// Reads the program of thermostat TTY from a block of MAX_NUM_DATI_TERMOSTATO bytes
        /// starting at eep_prg_termostato + MAX_NUM_DATI_TERMOSTATO * TTY, so each thermostat has
        /// its own block. Byte 0 is tipo_regolazione, byte 1 estate_inverno and byte 2
        /// temp_manuale. Bytes 3 to 26 hold the 24 daily values. From byte 27 the weekly table is
        /// stored hour-major. On failure TastTerm is left untouched, and exceptions are not caught.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_Monitoring.termostato TastTerm, byte TTY)
        {
            // legge il PRG del termostato scelto
            byte[] readBuf;
            bool funzok = false;

            readBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            if (read_d_d(readBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xff, 0, PortaSeriale) == 0)
            {
                TastTerm.tipo_regolazione = readBuf[0];
                TastTerm.estate_inverno = readBuf[1];
                TastTerm.temp_manuale = readBuf[2];
                for (byte i = 0; i < 24; i++) TastTerm.temp_giornaliera[i] = readBuf[3 + i];
                for (byte a = 0; a < 24; a++)
                {
                    // The buffer index is 27 + hour*7 + day and the value goes to
                    // temp_settimanale[day, hour]. Hour 2, day 3 reads byte 44. The last entry is
                    // byte 194, so the block must hold at least 195 bytes, and the target arrays
                    // must be at least 24 and 7 by 24.
                    for (byte b = 0; b < 7; b++) TastTerm.temp_settimanale[b, a] = readBuf[27 + a * 7 + b];
                }
                funzok = true;
            }
            else
            {
                funzok = false;
            }
            return (funzok);
        }
        /// <summary>
        /// Same read, address and byte layout as the Living_Monitoring overload, filling a
        /// Living_SensoreTemperatura thermostat.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_SensoreTemperatura.termostato TastTerm, byte TTY)
        {
            // legge il PRG del termostato scelto
            byte[] readBuf;
            bool funzok = false;

            readBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            if (read_d_d(readBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xff, 0, PortaSeriale) == 0)
            {
                TastTerm.tipo_regolazione = readBuf[0];
                TastTerm.estate_inverno = readBuf[1];
                TastTerm.temp_manuale = readBuf[2];
                for (byte i = 0; i < 24; i++) TastTerm.temp_giornaliera[i] = readBuf[3 + i];
                for (byte a = 0; a < 24; a++)
                {
                    for (byte b = 0; b < 7; b++) TastTerm.temp_settimanale[b, a] = readBuf[27 + a * 7 + b];
                }
                funzok = true;
            }
            else
            {
                funzok = false;
            }
            return (funzok);
        }
        /// <summary>
        /// Same read, address and byte layout as the other overloads, filling a Living_Tastiera
        /// thermostat.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_Tastiera.termostato TastTerm, byte TTY)
        {
            // legge il PRG del termostato scelto
            byte[] readBuf;
            bool funzok = false;

            readBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            if (read_d_d(readBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xff, 0, PortaSeriale) == 0)
            {
                TastTerm.tipo_regolazione = readBuf[0];
                TastTerm.estate_inverno = readBuf[1];
                TastTerm.temp_manuale = readBuf[2];
                for (byte i = 0; i < 24; i++) TastTerm.temp_giornaliera[i] = readBuf[3 + i];
                for (byte a = 0; a < 24; a++)
                {
                    for (byte b = 0; b < 7; b++) TastTerm.temp_settimanale[b, a] = readBuf[27 + a * 7 + b];
                }
                funzok = true;
            }
            else
            {
                funzok = false;
            }
            return (funzok);
        }
        /// <summary>
        /// Packs the thermostat program into the layout that LeggiPRGTermostato reads and writes it
        /// to the same per-thermostat address, so a write followed by a read gives back the same
        /// fields. The new buffer starts zeroed, so any bytes after the weekly table (past byte
        /// 194) are written as 0. It returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviPRGTermostato(Living_Monitoring.termostato TastTerm, byte TTY)
        {
            // scrive il PRG del termostato scelto
            byte[] writeBuf;
            bool funzok = false;
            writeBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            writeBuf[0] = TastTerm.tipo_regolazione;
            writeBuf[1] = TastTerm.estate_inverno;
            writeBuf[2] = TastTerm.temp_manuale;
            for (byte i = 0; i < 24; i++) writeBuf[3 + i] = TastTerm.temp_giornaliera[i];
            for (byte a = 0; a < 24; a++)
            {
                // This is the exact inverse of the read mapping: temp_settimanale[day, hour] goes
                // to byte 27 + hour*7 + day.
                for (byte b = 0; b < 7; b++) writeBuf[27 + a * 7 + b] = TastTerm.temp_settimanale[b, a];
            }

            byte d_relay = 0;

            // The extra flag passed to write_d_d is 1 only when the model is 2 and TipoComm is 1;
            // in every other case it is 0.
            if (_cliente.Modello == 2 && (_DatiSeriale.TipoComm == 1))
                d_relay = 1;    // info che deve azionare anche il relè sulle 34
            if (write_d_d(writeBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xfd, d_relay, PortaSeriale) == 0)
            {
                funzok = true;
            }
            else
            {
                funzok = false;
            }

            return (funzok);
        }
        /// <summary>
        /// Same packing, address and relay-flag rule as the Living_Monitoring overload, for a
        /// Living_SensoreTemperatura thermostat.
        /// </summary>
        public bool ScriviPRGTermostato(Living_SensoreTemperatura.termostato TastTerm, byte TTY)
        {
            // scrive il PRG del termostato scelto
            byte[] writeBuf;
            bool funzok = false;
            writeBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            writeBuf[0] = TastTerm.tipo_regolazione;
            writeBuf[1] = TastTerm.estate_inverno;
            writeBuf[2] = TastTerm.temp_manuale;
            for (byte i = 0; i < 24; i++) writeBuf[3 + i] = TastTerm.temp_giornaliera[i];
            for (byte a = 0; a < 24; a++)
            {
                for (byte b = 0; b < 7; b++) writeBuf[27 + a * 7 + b] = TastTerm.temp_settimanale[b, a];
            }

            byte d_relay = 0;

            if (_cliente.Modello == 2 && (_DatiSeriale.TipoComm == 1))
                d_relay = 1;    // info che deve azionare anche il relè sulle 34
            if (write_d_d(writeBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xfd, d_relay, PortaSeriale) == 0)
            {
                funzok = true;
            }
            else
            {
                funzok = false;
            }

            return (funzok);
        }
        /// <summary>
        /// Same packing, address and relay-flag rule as the other overloads, for a Living_Tastiera
        /// thermostat.
        /// </summary>
        public bool ScriviPRGTermostato(Living_Tastiera.termostato TastTerm, byte TTY)
        {
            // scrive il PRG del termostato scelto
            byte[] writeBuf;
            bool funzok = false;
            writeBuf = new byte[(int)general.MAX_NUM_DATI_TERMOSTATO];
            if (PortaSeriale == 255)
            {
                return (false);
            }
            writeBuf[0] = TastTerm.tipo_regolazione;
            writeBuf[1] = TastTerm.estate_inverno;
            writeBuf[2] = TastTerm.temp_manuale;
            for (byte i = 0; i < 24; i++) writeBuf[3 + i] = TastTerm.temp_giornaliera[i];
            for (byte a = 0; a < 24; a++)
            {
                for (byte b = 0; b < 7; b++) writeBuf[27 + a * 7 + b] = TastTerm.temp_settimanale[b, a];
            }

            byte d_relay = 0;

            if (_cliente.Modello == 2 && (_DatiSeriale.TipoComm == 1))
                d_relay = 1;    // info che deve azionare anche il relè sulle 34
            if (write_d_d(writeBuf, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + general.MAX_NUM_DATI_TERMOSTATO * TTY, general.MAX_NUM_DATI_TERMOSTATO, 0xfd, d_relay, PortaSeriale) == 0)
            {
                funzok = true;
            }
            else
            {
                funzok = false;
            }

            return (funzok);
        }
        /// <summary>
        /// Reads 20 bytes for the isolator numbered IndIsolatore, a 1-based number that is sent as
        /// IndIsolatore - 1. If it is 0, Convert.ToByte(-1) throws an OverflowException, which the
        /// catch turns into placeholder values and false. Bytes 2 to 17 are big-endian 16-bit
        /// counters, and bytes 18 and 19 are not used. Periodo is zeroed on the failure paths and
        /// is not assigned on success.
        /// </summary>
        public bool LeggiTRIsolatore(byte IndIsolatore, ref general.T_StatoIsolatore StatoIsolatore)
        {
            //legge il byte di stato dell'isolatore nn
            byte retcode = 255;
            byte[] readBuf = null;
            bool funzok = false;

            if (PortaSeriale == 255)
            {
                return (false);
            }
            try
            {
                readBuf = new byte[20];
                // The result is stored in a byte so that MessaggioErrore can receive the same code
                // when the read fails.
                retcode = read_d_d(readBuf, 20, 262, 20, 6, Convert.ToByte(IndIsolatore - 1), PortaSeriale);
                if (retcode == 0)
                {
                    // The raw value is the first byte times 4 plus the second byte, then scaled by
                    // 156.25 / 10000. Bytes 100 and 0 give 400 and "6.25". Bytes 0 and 2 give
                    // 0.03125, which "#.00" shows as ".03" with no leading zero.
                    StatoIsolatore.TensioneLinea = (156.25*((readBuf[0] << 2) + readBuf[1])/10000).ToString("#.00");
                    // Each counter is high byte times 256 plus low byte. Bytes 1 and 2 give 258.
                    StatoIsolatore.QoS_BA_P1 = readBuf[2] * 256 + readBuf[3];
                    StatoIsolatore.QoS_BA_P2 = readBuf[4] * 256 + readBuf[5];
                    StatoIsolatore.QoS_BA_P3 = readBuf[6] * 256 + readBuf[7];
                    StatoIsolatore.QoS_BA_P4 = readBuf[8] * 256 + readBuf[9];
                    StatoIsolatore.QoS_BA_P5 = readBuf[10] * 256 + readBuf[11];
                    StatoIsolatore.QoS_BB_P1 = readBuf[12] * 256 + readBuf[13];
                    StatoIsolatore.QoS_BB_P2 = readBuf[14] * 256 + readBuf[15];
                    StatoIsolatore.QoS_BB_P3 = readBuf[16] * 256 + readBuf[17];
                    funzok = true;
                }
                else
                {
                    // MessaggioErrore is called only for a nonzero read code. An exception goes to
                    // the catch, which resets the same fields without that call.
                    MessaggioErrore(retcode, 1);
                    StatoIsolatore.TensioneLinea = "----.--";
                    StatoIsolatore.QoS_BA_P1 = 0;
                    StatoIsolatore.QoS_BA_P2 = 0;
                    StatoIsolatore.QoS_BA_P3 = 0;
                    StatoIsolatore.QoS_BA_P4 = 0;
                    StatoIsolatore.QoS_BA_P5 = 0;
                    StatoIsolatore.QoS_BB_P1 = 0;
                    StatoIsolatore.QoS_BB_P2 = 0;
                    StatoIsolatore.QoS_BB_P3 = 0;
                    StatoIsolatore.Periodo = 0;
                    funzok = false;
                }
            }
            catch
            {
                StatoIsolatore.TensioneLinea = "----.--";
                StatoIsolatore.QoS_BA_P1 = 0;
                StatoIsolatore.QoS_BA_P2 = 0;
                StatoIsolatore.QoS_BA_P3 = 0;
                StatoIsolatore.QoS_BA_P4 = 0;
                StatoIsolatore.QoS_BA_P5 = 0;
                StatoIsolatore.QoS_BB_P1 = 0;
                StatoIsolatore.QoS_BB_P2 = 0;
                StatoIsolatore.QoS_BB_P3 = 0;
                StatoIsolatore.Periodo = 0;
                funzok = false;
            }
            return (funzok);
        }
        /// <summary>
        /// Sends the single byte 255 to the isolator numbered Address, a 1-based number that is
        /// sent as Address - 1. It returns true only when write_d_d returns 0. Address 0 makes
        /// Convert.ToByte throw, and the catch returns false.
        /// </summary>
        public bool ResetIsolatore(byte Address)
        {
            byte[] writeBuf = new byte[1];
            try
            {
                writeBuf = new byte[1];
                writeBuf[0] = 255;
                if (write_d_d(writeBuf, 1, 282, 1, 6, Convert.ToByte(Address - 1), PortaSeriale) == 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reports the modem as connected when bit 2 (value 4) is set in the 32-bit status frame
        /// read from mod_status_frame. A frame of 6 gives 6 &amp; 4 = 4, so the result is true; a
        /// frame of 3 gives false. Only an empty SerialPort string returns early. A failed read
        /// returns false, and exceptions are not caught.
        /// </summary>
        public bool IsConnected()
        {
            byte[] fr_buffer = new byte[4];
            int MyVal;
            if (_ram.Modem.SerialPort == "")
            {
                return (false);
            }
            if (read_d_d(fr_buffer, 4, mappaRam.mod_status_frame, 4, 0, 0, PortaSeriale) == 0)
            {
                // BitConverter reads the four bytes in the host's byte order, so bit 2 is taken
                // from the first byte on a little-endian host.
                MyVal = BitConverter.ToInt32(fr_buffer, 0);
                if ((MyVal & 4) == 4)
                {
                    return (true);
                }
                return (false);
            }
            return (false);
        }
    }
}
