/*
 * Refreshes three monitoring pages of the form from device state: power-supply readings and fault
 * LEDs, the five outputs of a DAC peripheral, and the siren data. AggiornaPagina_PowerS draws only
 * from the shared StatoPower object and shows placeholders when StatoPower.ValueString is null.
 * AggiornaDAC reads the firmware revision and then fills StatoDAC; AggiornaPagina_DAC draws
 * StatoDAC and asks IsDimmer, for each output, whether to show on/off controls or a trackbar.
 * PulisciDAC blanks the DAC readings. AggiornaSirene runs a fixed chain of reads into _ram and
 * StatoSirene, then rebuilds Info_SIRENE; like AggiornaDAC, it stops timer1 and the read task when
 * the firmware-revision read fails.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Paints the power page from StatoPower alone, with no device call. A null ValueString is
        /// the only switch between two branches: live values, or LED image 0 and dash placeholders
        /// on every control. In the live branch each fault flag is cast to int and used directly as
        /// an index into imageLED.Images. A flag whose value is 1 therefore shows the image at
        /// index 1, so flag values and image-list order must agree.
        /// </summary>
        private void AggiornaPagina_PowerS()
        {
            byte sf = 0;
            // Explicit numeric casts inside this block are checked, so a conversion that is out of
            // range throws OverflowException instead of wrapping. The method has no try/catch, so
            // such an exception reaches the caller.
            checked
            {
                // ValueString is the only thing tested here, yet the live branch also reads
                // GeneralFaultFlags and SupplierAnswer. Those objects are assumed to be filled
                // whenever ValueString is non-null.
                if (StatoPower.ValueString != null)
                {
                    // The flag's numeric value selects the LED picture. The same pattern repeats
                    // for all 25 general fault flags down to overload_3.
                    pbRes_interna_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                    pbDisconnected_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                    pbOvervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                    pbOvervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];
                    pbUndervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                    pbUndervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];
                    pbShort_circuit_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                    pbShort_circuit_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];
                    pbOverload_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                    pbOverload_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];
                    pbMains_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];
                    pbBatt_low_voltage_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];
                    pbShort_circuit_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_batt];
                    pbPower_overload_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_overload];
                    pbPower_over_heated_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_over_heated];
                    pbGnd_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.gnd_fault];
                    pbNot_answer_supplier_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.not_answer_supplier];
                    pbOvervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_2];
                    pbOvervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_3];
                    pbUndervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_2];
                    pbUndervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_3];
                    pbShort_circuit_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_2];
                    pbShort_circuit_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_3];
                    pbOverload_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_2];
                    pbOverload_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_3];
                    // FormattaCorrTens returns the formatted value and sets sf to a unit code: 2
                    // is V, 3 is A and 5 is mA. Any other code leaves the text without a unit. The
                    // same sf is reused for every reading below.
                    dspTensioneAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspTensioneAux1_S.Text += " V";
                            break;
                        case 3:
                            dspTensioneAux1_S.Text += " A";
                            break;
                        case 5:
                            dspTensioneAux1_S.Text += " mA";
                            break;
                    }
                    // This call rewrites sf, so the current takes the unit of its own reading and
                    // not the voltage's. For example, a voltage tagged 2 followed by a current
                    // tagged 5 shows " V" on the voltage and " mA" on the current.
                    dspCorrenteAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspCorrenteAux1_S.Text += " V";
                            break;
                        case 3:
                            dspCorrenteAux1_S.Text += " A";
                            break;
                        case 5:
                            dspCorrenteAux1_S.Text += " mA";
                            break;
                    }
                    // ValueString entries 2, 3 and 4 feed Aux1, Aux2 and Aux3, and entry 5 feeds
                    // the bus. Each entry supplies both a Volt and a Curr reading. Entries 0 and 1
                    // are not read by this method.
                    dspTensioneAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Volt, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspTensioneAux2_S.Text += " V";
                            break;
                        case 3:
                            dspTensioneAux2_S.Text += " A";
                            break;
                        case 5:
                            dspTensioneAux2_S.Text += " mA";
                            break;
                    }
                    dspCorrenteAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Curr, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspCorrenteAux2_S.Text += " V";
                            break;
                        case 3:
                            dspCorrenteAux2_S.Text += " A";
                            break;
                        case 5:
                            dspCorrenteAux2_S.Text += " mA";
                            break;
                    }
                    dspTensioneAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Volt, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspTensioneAux3_S.Text += " V";
                            break;
                        case 3:
                            dspTensioneAux3_S.Text += " A";
                            break;
                        case 5:
                            dspTensioneAux3_S.Text += " mA";
                            break;
                    }
                    dspCorrenteAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Curr, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspCorrenteAux3_S.Text += " V";
                            break;
                        case 3:
                            dspCorrenteAux3_S.Text += " A";
                            break;
                        case 5:
                            dspCorrenteAux3_S.Text += " mA";
                            break;
                    }
                    dspTensioneBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspTensioneBus_S.Text += " V";
                            break;
                        case 3:
                            dspTensioneBus_S.Text += " A";
                            break;
                        case 5:
                            dspTensioneBus_S.Text += " mA";
                            break;
                    }
                    dspCorrenteBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref sf);
                    switch (sf)
                    {
                        case 2:
                            dspCorrenteBus_S.Text += " V";
                            break;
                        case 3:
                            dspCorrenteBus_S.Text += " A";
                            break;
                        case 5:
                            dspCorrenteBus_S.Text += " mA";
                            break;
                    }
                    // ushort.MaxValue (65535) is treated as "no reading", so the text shows dashes
                    // instead of "65535 °C". Any other value is shown as a raw integer with no
                    // scaling.
                    if (StatoPower.SupplierAnswer.battery_temperature == ushort.MaxValue)
                    {
                        dspBattery_temperature_S.Text = "----.-- °C";
                    }
                    else
                    {
                        dspBattery_temperature_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.battery_temperature) + " °C";
                    }
                    // Uses the same 65535 sentinel as the battery temperature. A real value is
                    // shown unscaled in milliohms.
                    if (StatoPower.SupplierAnswer.R_BATT == ushort.MaxValue)
                    {
                        dspR_BATT_S.Text = "----.-- mΩ";
                    }
                    else
                    {
                        dspR_BATT_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.R_BATT) + " mΩ";
                    }
                    // V_BATT is counted in tenths of a volt: 138 gives 13.8 and shows "13.80 V".
                    // The "#.00" format drops a leading zero, so 5 shows ".50 V" and 0 shows ".00
                    // V".
                    dspV_BATT_S.Text = ((double)(int)StatoPower.SupplierAnswer.V_BATT / 10.0).ToString("#.00") + " V";
                    dspV_SW_S.Text = ((double)(int)StatoPower.SupplierAnswer.V_SW / 10.0).ToString("#.00") + " V";
                    // These temperatures and the two battery currents are shown as raw integers
                    // with a unit appended. They get no sentinel check and no scaling.
                    dspBatt_charger_temperature_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.batt_charger_temperature) + " °C";
                    dspDiodes_temperature_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.diodes_temperature) + " °C";
                    dspI_SOURCE_BATT_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.I_SOURCE_BATT) + " mA";
                    dspI_CHARGE_BATT_S.Text = Conversions.ToString(StatoPower.SupplierAnswer.I_CHARGE_BATT) + " mA";
                    // I_OUT is formatted with "#.00" directly, without the divide by 10 used for
                    // the voltages around it.
                    dspI_OUT_S.Text = StatoPower.SupplierAnswer.I_OUT.ToString("#.00") + " mA";
                    // V_OUT uses the same tenths-of-a-volt scaling as V_BATT: 240 shows "24.00 V".
                    dspV_OUT_S.Text = ((double)(int)StatoPower.SupplierAnswer.V_OUT / 10.0).ToString("#.00") + " V";
                    // Main_RT picks between two fixed images: 1 shows image 2, and any other value
                    // shows image 1. It is not used as an index the way the fault flags are.
                    if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                    {
                        pbMain_RT_S.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbMain_RT_S.Image = imageLED.Images[1];
                    }
                    // This bit maps the opposite way: 1 shows image 0, the same image used for
                    // every LED when there is no data, and any other value shows image 1.
                    if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                    {
                        pbBATT_in_charge_S.Image = imageLED.Images[0];
                    }
                    else
                    {
                        pbBATT_in_charge_S.Image = imageLED.Images[1];
                    }
                    // The remaining five status-register bits are used directly as image indices,
                    // so 0 shows image 0 and 1 shows image 1.
                    pbBATT_charger_limited_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                    pbBATT_oversink_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                    pbBATT_low_voltage_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                    pbBATT_disconnect_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                    pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];
                }
                else
                {
                    // No-data state: every LED takes image 0. The aux and bus readings get a bare
                    // "----.--" with no unit, while the supplier readings keep their unit after
                    // the dashes.
                    pbRes_interna_batt_S.Image = imageLED.Images[0];
                    pbDisconnected_batt_S.Image = imageLED.Images[0];
                    pbOvervoltage_1_S.Image = imageLED.Images[0];
                    pbOvervoltage_bus_S.Image = imageLED.Images[0];
                    pbUndervoltage_1_S.Image = imageLED.Images[0];
                    pbUndervoltage_bus_S.Image = imageLED.Images[0];
                    pbShort_circuit_1_S.Image = imageLED.Images[0];
                    pbShort_circuit_bus_S.Image = imageLED.Images[0];
                    pbOverload_1_S.Image = imageLED.Images[0];
                    pbOverload_bus_S.Image = imageLED.Images[0];
                    pbMains_fault_S.Image = imageLED.Images[0];
                    pbBatt_low_voltage_S.Image = imageLED.Images[0];
                    dspTensioneAux1_S.Text = "----.--";
                    dspCorrenteAux1_S.Text = "----.--";
                    dspTensioneBus_S.Text = "----.--";
                    dspCorrenteBus_S.Text = "----.--";
                    dspBattery_temperature_S.Text = "----.-- °C";
                    dspR_BATT_S.Text = "----.-- mΩ";
                    dspV_BATT_S.Text = "----.-- V";
                    dspV_SW_S.Text = "----.-- V";
                    pbShort_circuit_batt_S.Image = imageLED.Images[0];
                    pbPower_overload_S.Image = imageLED.Images[0];
                    pbPower_over_heated_S.Image = imageLED.Images[0];
                    pbGnd_fault_S.Image = imageLED.Images[0];
                    pbNot_answer_supplier_S.Image = imageLED.Images[0];
                    dspBatt_charger_temperature_S.Text = "----.-- °C";
                    dspDiodes_temperature_S.Text = "----.-- °C";
                    dspI_SOURCE_BATT_S.Text = "----.-- mA";
                    dspI_CHARGE_BATT_S.Text = "----.-- mA";
                    dspI_OUT_S.Text = "----.-- A";
                    dspV_OUT_S.Text = "----.-- V";
                    pbMain_RT_S.Image = imageLED.Images[0];
                    pbBATT_in_charge_S.Image = imageLED.Images[0];
                    pbBATT_charger_limited_S.Image = imageLED.Images[0];
                    pbBATT_oversink_S.Image = imageLED.Images[0];
                    pbBATT_low_voltage_rt_S.Image = imageLED.Images[0];
                    pbBATT_disconnect_rt_S.Image = imageLED.Images[0];
                    pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[0];
                    pbOvervoltage_2_S.Image = imageLED.Images[0];
                    pbOvervoltage_3_S.Image = imageLED.Images[0];
                    pbUndervoltage_2_S.Image = imageLED.Images[0];
                    pbUndervoltage_3_S.Image = imageLED.Images[0];
                    pbShort_circuit_2_S.Image = imageLED.Images[0];
                    pbShort_circuit_3_S.Image = imageLED.Images[0];
                    pbOverload_2_S.Image = imageLED.Images[0];
                    pbOverload_3_S.Image = imageLED.Images[0];
                    dspTensioneAux2_S.Text = "----.--";
                    dspCorrenteAux2_S.Text = "----.--";
                    dspTensioneAux3_S.Text = "----.--";
                    dspCorrenteAux3_S.Text = "----.--";
                }
            }
        }

        /// <summary>
        /// Reads the firmware revision first, then reads the state of the DAC peripheral selected
        /// in cmbIndirizzoPeriferica into StatoDAC. sRes is passed by ref to LeggiTRDAC, and
        /// AggiornaPagina_DAC later shows it in textBox2. It returns true only when both reads
        /// succeed. Any exception is swallowed and gives false, but in that case the timer is not
        /// stopped.
        /// </summary>
        private bool AggiornaDAC(ref string sRes)
        {
            try
            {
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // Polling stops only when the firmware-revision read fails. A failed DAC read
                    // below returns false but leaves timer1 and the read task running.
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                    return false;
                }
                // The combo holds a 1-based address and LeggiTRDAC takes it 0-based: a value of 1
                // sends 0, and 3 sends 2. A value of 0 gives -1, which Convert.ToByte rejects with
                // OverflowException. The catch below turns that into false.
                if (!myComm.LeggiTRDAC(ref StatoDAC, System.Convert.ToByte(System.Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1), ref sRes))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Records and at once clears the Visual Basic error state, so the exception leaves
                // no trace beyond the false result.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Puts the dash placeholder in the line voltage and in the power, power-factor and current
        /// displays of all five outputs. Trackbars, control visibility and textBox2 are not
        /// touched.
        /// </summary>
        private void PulisciDAC()
        {
            dspTensione_DAC.Text = "----.--";
            dspPotenza_DAC_OUT1.Text = "----.--";
            dspPotenza_DAC_OUT2.Text = "----.--";
            dspPotenza_DAC_OUT3.Text = "----.--";
            dspPotenza_DAC_OUT4.Text = "----.--";
            dspPotenza_DAC_OUT5.Text = "----.--";
            dspPowerFactor_DAC_OUT1.Text = "----.--";
            dspPowerFactor_DAC_OUT2.Text = "----.--";
            dspPowerFactor_DAC_OUT3.Text = "----.--";
            dspPowerFactor_DAC_OUT4.Text = "----.--";
            dspPowerFactor_DAC_OUT5.Text = "----.--";
            dspValore_DAC_OUT1.Text = "----.--";
            dspValore_DAC_OUT2.Text = "----.--";
            dspValore_DAC_OUT3.Text = "----.--";
            dspValore_DAC_OUT4.Text = "----.--";
            dspValore_DAC_OUT5.Text = "----.--";
        }

        /// <summary>
        /// Maps output IndiceT (0 to 4) of the selected peripheral to a terminal slot: 10 +
        /// (address − 1) × 5 + IndiceT. Each peripheral thus owns five consecutive slots starting
        /// at 10. For example, address 2 and output 3 give 10 + 5 + 3 = 18. The answer is bit 6
        /// (mask 0x40) of that terminal's opt_out.opzioni.
        /// </summary>
        private bool IsDimmer(byte IndiceT)
        {
            byte indice;
            try
            {
                // The value is rounded away from zero, so 2.5 becomes 3. The inner cast to byte is
                // checked, so a value above 255, such as 300, throws. A value that cannot be
                // converted to double also throws.
                indice = (byte)((uint)(10 + (checked((byte)((byte)Math.Round(Conversions.ToDouble(cmbIndirizzoPeriferica.Value), MidpointRounding.AwayFromZero)) - 1) * 5) + (uint)IndiceT));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // The fallback slot 30 + IndiceT equals the formula's result for address 5 (10 + 4
                // × 5). When the combo value cannot be converted, the method reads the terminals
                // of address 5.
                indice = System.Convert.ToByte(10 + (20 + IndiceT));
            }
            return general.IsBitSet(_ram.Terminali[(int)indice].opt_out.opzioni, 6);
        }

        /// <summary>
        /// Draws StatoDAC, which AggiornaDAC fills beforehand, and echoes SRes in textBox2. For
        /// each of the five outputs, IsDimmer chooses the layout. A non-dimmer output shows on/off
        /// buttons and a power factor and hides its trackbar. A dimmer output hides the buttons and
        /// power factor and shows the trackbar. The output-code text box is shown either way.
        /// </summary>
        private void AggiornaPagina_DAC(ref string SRes)
        {
            // Inside this block the casts of triac_dimm_prc to int are checked. That, together
            // with TrackBar.Value throwing ArgumentOutOfRangeException outside Minimum..Maximum,
            // is what the inner catches guard against.
            checked
            {
                try
                {
                    textBox2.Text = "";
                    textBox2.Text = SRes;
                    // The line voltage is shown as stored, with " V" appended. The power values
                    // below get no unit.
                    dspTensione_DAC.Text = StatoDAC.v_line.ToString() + " V";
                    dspPotenza_DAC_OUT1.Text = StatoDAC.hl_terminal[0].power_trms.ToString();
                    dspPotenza_DAC_OUT2.Text = StatoDAC.hl_terminal[1].power_trms.ToString();
                    dspPotenza_DAC_OUT3.Text = StatoDAC.hl_terminal[2].power_trms.ToString();
                    dspPotenza_DAC_OUT4.Text = StatoDAC.hl_terminal[3].power_trms.ToString();
                    dspPotenza_DAC_OUT5.Text = StatoDAC.hl_terminal[4].power_trms.ToString();
                    if (!IsDimmer(0))
                    {
                        txtCodiceUscite_DAC1.Visible = true;
                        btnON_DAC_Out1.Visible = true;
                        btnOFF_DAC_Out1.Visible = true;
                        lblPowerFactor_DAC_OUT1.Visible = true;
                        dspPowerFactor_DAC_OUT1.Visible = true;
                        // power_factor is stored in thousandths: 870 shows "0.87". Only non-dimmer
                        // outputs refresh this text. On a dimmer output it is hidden and keeps
                        // whatever it showed before.
                        dspPowerFactor_DAC_OUT1.Text = (System.Convert.ToDouble(StatoDAC.hl_terminal[0].power_factor) / 1000.0).ToString();
                        trackBar1.Visible = false;
                    }
                    else
                    {
                        // In dimmer layout the power-factor display is hidden rather than cleared,
                        // and the output-code box stays visible as in the other branch.
                        txtCodiceUscite_DAC1.Visible = true;
                        btnON_DAC_Out1.Visible = false;
                        btnOFF_DAC_Out1.Visible = false;
                        lblPowerFactor_DAC_OUT1.Visible = false;
                        dspPowerFactor_DAC_OUT1.Visible = false;
                        trackBar1.Visible = true;
                    }
                    if (!IsDimmer(1))
                    {
                        txtCodiceUscite_DAC2.Visible = true;
                        btnON_DAC_Out2.Visible = true;
                        btnOFF_DAC_Out2.Visible = true;
                        lblPowerFactor_DAC_OUT2.Visible = true;
                        dspPowerFactor_DAC_OUT2.Visible = true;
                        dspPowerFactor_DAC_OUT2.Text = (System.Convert.ToDouble(StatoDAC.hl_terminal[1].power_factor) / 1000.0).ToString();
                        trackBar2.Visible = false;
                    }
                    else
                    {
                        txtCodiceUscite_DAC2.Visible = true;
                        btnON_DAC_Out2.Visible = false;
                        btnOFF_DAC_Out2.Visible = false;
                        lblPowerFactor_DAC_OUT2.Visible = false;
                        dspPowerFactor_DAC_OUT2.Visible = false;
                        trackBar2.Visible = true;
                    }
                    if (!IsDimmer(2))
                    {
                        txtCodiceUscite_DAC3.Visible = true;
                        btnON_DAC_Out3.Visible = true;
                        btnOFF_DAC_Out3.Visible = true;
                        lblPowerFactor_DAC_OUT3.Visible = true;
                        dspPowerFactor_DAC_OUT3.Visible = true;
                        dspPowerFactor_DAC_OUT3.Text = (System.Convert.ToDouble(StatoDAC.hl_terminal[2].power_factor) / 1000.0).ToString();
                        trackBar3.Visible = false;
                    }
                    else
                    {
                        txtCodiceUscite_DAC3.Visible = true;
                        btnON_DAC_Out3.Visible = false;
                        btnOFF_DAC_Out3.Visible = false;
                        lblPowerFactor_DAC_OUT3.Visible = false;
                        dspPowerFactor_DAC_OUT3.Visible = false;
                        trackBar3.Visible = true;
                    }
                    if (!IsDimmer(3))
                    {
                        txtCodiceUscite_DAC4.Visible = true;
                        btnON_DAC_Out4.Visible = true;
                        btnOFF_DAC_Out4.Visible = true;
                        lblPowerFactor_DAC_OUT4.Visible = true;
                        dspPowerFactor_DAC_OUT4.Visible = true;
                        dspPowerFactor_DAC_OUT4.Text = (System.Convert.ToDouble(StatoDAC.hl_terminal[3].power_factor) / 1000.0).ToString();
                        trackBar4.Visible = false;
                    }
                    else
                    {
                        txtCodiceUscite_DAC4.Visible = true;
                        btnON_DAC_Out4.Visible = false;
                        btnOFF_DAC_Out4.Visible = false;
                        lblPowerFactor_DAC_OUT4.Visible = false;
                        dspPowerFactor_DAC_OUT4.Visible = false;
                        trackBar4.Visible = true;
                    }
                    if (!IsDimmer(4))
                    {
                        txtCodiceUscite_DAC5.Visible = true;
                        btnON_DAC_Out5.Visible = true;
                        btnOFF_DAC_Out5.Visible = true;
                        lblPowerFactor_DAC_OUT5.Visible = true;
                        dspPowerFactor_DAC_OUT5.Visible = true;
                        dspPowerFactor_DAC_OUT5.Text = (System.Convert.ToDouble(StatoDAC.hl_terminal[4].power_factor) / 1000.0).ToString();
                        trackBar5.Visible = false;
                    }
                    else
                    {
                        txtCodiceUscite_DAC5.Visible = true;
                        btnON_DAC_Out5.Visible = false;
                        btnOFF_DAC_Out5.Visible = false;
                        lblPowerFactor_DAC_OUT5.Visible = false;
                        dspPowerFactor_DAC_OUT5.Visible = false;
                        trackBar5.Visible = true;
                    }
                    // current_trms is shown as a raw integer in mA for every output, whatever its
                    // layout.
                    dspValore_DAC_OUT1.Text = StatoDAC.hl_terminal[0].current_trms.ToString() + " mA";
                    dspValore_DAC_OUT2.Text = StatoDAC.hl_terminal[1].current_trms.ToString() + " mA";
                    dspValore_DAC_OUT3.Text = StatoDAC.hl_terminal[2].current_trms.ToString() + " mA";
                    dspValore_DAC_OUT4.Text = StatoDAC.hl_terminal[3].current_trms.ToString() + " mA";
                    dspValore_DAC_OUT5.Text = StatoDAC.hl_terminal[4].current_trms.ToString() + " mA";
                    // Each trackbar has its own try, so one out-of-range dimming value falls back
                    // to 1 without skipping the other four. For this fallback to hold, 1 must lie
                    // within each trackbar's range.
                    try
                    {
                        trackBar1.Value = (int)StatoDAC.hl_terminal[0].triac_dimm_prc;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        trackBar1.Value = 1;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        trackBar2.Value = (int)StatoDAC.hl_terminal[1].triac_dimm_prc;
                    }
                    catch (Exception ex2)
                    {
                        ProjectData.SetProjectError(ex2);
                        trackBar2.Value = 1;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        trackBar3.Value = (int)StatoDAC.hl_terminal[2].triac_dimm_prc;
                    }
                    catch (Exception ex3)
                    {
                        ProjectData.SetProjectError(ex3);
                        trackBar3.Value = 1;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        trackBar4.Value = (int)StatoDAC.hl_terminal[3].triac_dimm_prc;
                    }
                    catch (Exception ex4)
                    {
                        ProjectData.SetProjectError(ex4);
                        trackBar4.Value = 1;
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        trackBar5.Value = (int)StatoDAC.hl_terminal[4].triac_dimm_prc;
                    }
                    catch (Exception ex5)
                    {
                        ProjectData.SetProjectError(ex5);
                        trackBar5.Value = 1;
                        ProjectData.ClearProjectError();
                    }
                }
                catch (Exception ex6)
                {
                    // Any other exception, for example from IsDimmer or from hl_terminal having
                    // fewer than five entries, resets power, power factor, current and all five
                    // trackbars. The line voltage text, textBox2 and the layout already applied
                    // are left as they were.
                    ProjectData.SetProjectError(ex6);
                    dspPotenza_DAC_OUT1.Text = "----.--";
                    dspPotenza_DAC_OUT2.Text = "----.--";
                    dspPotenza_DAC_OUT3.Text = "----.--";
                    dspPotenza_DAC_OUT4.Text = "----.--";
                    dspPotenza_DAC_OUT5.Text = "----.--";
                    dspPowerFactor_DAC_OUT1.Text = "----.--";
                    dspPowerFactor_DAC_OUT2.Text = "----.--";
                    dspPowerFactor_DAC_OUT3.Text = "----.--";
                    dspPowerFactor_DAC_OUT4.Text = "----.--";
                    dspPowerFactor_DAC_OUT5.Text = "----.--";
                    dspValore_DAC_OUT1.Text = "----.--";
                    dspValore_DAC_OUT2.Text = "----.--";
                    dspValore_DAC_OUT3.Text = "----.--";
                    dspValore_DAC_OUT4.Text = "----.--";
                    dspValore_DAC_OUT5.Text = "----.--";
                    trackBar1.Value = 1;
                    trackBar2.Value = 1;
                    trackBar3.Value = 1;
                    trackBar4.Value = 1;
                    trackBar5.Value = 1;
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Runs a fixed chain of reads: firmware revision, siren descriptions, configured sirens,
        /// disappeared sirens, StatoSirene, and wireless device data. The first one that returns
        /// false ends the method with false. Info_SIRENE is reallocated only after the whole chain
        /// succeeds, so on an early return it keeps its previous contents. Only a failed
        /// firmware-revision read stops timer1 and the read task.
        /// </summary>
        private bool AggiornaSirene()
        {
            checked
            {
                try
                {
                    if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        timer1.Stop();
                        timer1.Enabled = false;
                        StopTaskLettura();
                        return false;
                    }
                    // toolStripProgressBar1 is passed by ref, so this read can drive the
                    // status-bar progress while the descriptions load.
                    if (!myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiSireneConfigurate(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiSireneScomparse(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTRSirena1(ref StatoSirene))
                    {
                        return false;
                    }
                    if (!myComm.LeggiWLSDevice_Sirene(ref _ram))
                    {
                        return false;
                    }
                    // Creates MAX_NUM_SIRENE entries, since (MAX − 1) + 1 is MAX, indexed 0 to MAX
                    // − 1. The array is rebuilt on every call, so sirens skipped in the loop keep
                    // default entries.
                    Info_SIRENE = new InfoDevices[checked((int)(general.MAX_NUM_SIRENE - 1) + 1)];
                    short sirena = 0;
                    // The loop visits every index from 0 to MAX_NUM_SIRENE − 1. A do-while runs
                    // the body at least once, even before the condition is tested.
                    do
                    {
                        // Details are read only for a siren whose bit is set in DevPresenti.Sirene
                        // and clear in DevScomparsi.Sirene. For example, bit 3 set in both masks
                        // skips siren 3.
                        if (general.IsBitSet16(_ram.DevPresenti.Sirene, System.Convert.ToByte(sirena)) && !general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(sirena)))
                        {
                            // Being wireless takes precedence over the type check, so a wireless
                            // siren of tipo 4 still goes through LeggiInfoSireneVR. The result of
                            // each LeggiInfo call is ignored, so one failed siren does not stop
                            // the loop or change the return value.
                            if (_ram.SireneViaRadio[sirena].is_wireless)
                            {
                                myComm.LeggiInfoSireneVR(System.Convert.ToByte(sirena), ref Info_SIRENE[sirena]);
                            }
                            else if (_ram.SireneViaRadio[sirena].tipo == 4)
                            {
                                myComm.LeggiInfoSirene_DS100(System.Convert.ToByte(sirena), ref Info_SIRENE[sirena]);
                            }
                            else
                            {
                                myComm.LeggiInfoSirene(System.Convert.ToByte(sirena), ref Info_SIRENE[sirena]);
                            }
                        }
                        // The increment is unchecked inside the checked block, so this step cannot
                        // raise OverflowException. The loop ends once sirena passes MAX_NUM_SIRENE
                        // − 1.
                        sirena = (short)unchecked((int)(sirena + 1L));
                    }
                    while (sirena <= (int)general.MAX_NUM_SIRENE - 1);
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown by a LeggiInfo call in the loop, gives
                    // false. The timer is left running, and Info_SIRENE may then be only partly
                    // filled.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                    return false;
                }
            }
        }
    }
}
