/*
 * Refreshes the power-supply monitoring panel of the Living_Monitoring form from the StatoPower
 * state and provides helpers for the DAC panel. Two methods fill two parallel sets of controls,
 * the plain ones and the "_S" ones, with the same LED, measurement and status logic. When
 * StatoPower.ValueString is null, both fall back to LED image 0 and dash placeholders. They share
 * the imageLED image list, whose indices serve as LED states. AggiornaDAC checks the firmware
 * revision through myComm before it reads the DAC state into StatoDAC, and both AggiornaDAC and
 * IsDimmer derive the peripheral slot from the one-based value in cmbIndirizzoPeriferica.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Fills the non-"_S" power controls. ValueString is the only "data present" test, so
        /// GeneralFaultFlags and SupplierAnswer are read whenever it is non-null. ValueString must
        /// then hold at least six entries, because indices 2 through 5 are read.
        /// </summary>
        private void InizializzaPower()
        {
            // sf has to be definitely assigned before it can be passed by ref. It is the single
            // variable through which FormattaCorrTens hands back a unit code for every reading
            // below.
            byte sf = 0;
            // A null ValueString selects the else branch, which blanks every control instead of
            // reading the rest of StatoPower.
            if (StatoPower.ValueString != null)
            {
                // Each fault flag value is used directly as an index into imageLED.Images, so
                // every flag must stay within the valid index range of that list.
                pbRes_interna_batt.Image = imageLED.Images[StatoPower.GeneralFaultFlags.res_interna_batt];
                pbShort_circuit_batt.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_batt];
                pbDisconnected_batt.Image = imageLED.Images[StatoPower.GeneralFaultFlags.disconnected_batt];
                pbPower_overload.Image = imageLED.Images[StatoPower.GeneralFaultFlags.power_overload];
                pbPower_over_heated.Image = imageLED.Images[StatoPower.GeneralFaultFlags.power_over_heated];
                pbGnd_fault.Image = imageLED.Images[StatoPower.GeneralFaultFlags.gnd_fault];
                pbOvervoltage_1.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_1];
                pbOvervoltage_2.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_2];
                pbOvervoltage_3.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_3];
                pbOvervoltage_bus.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_bus];
                pbUndervoltage_1.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_1];
                pbUndervoltage_2.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_2];
                pbUndervoltage_3.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_3];
                pbUndervoltage_bus.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_bus];
                pbShort_circuit_1.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_1];
                pbShort_circuit_2.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_2];
                pbShort_circuit_3.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_3];
                pbShort_circuit_bus.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_bus];
                pbOverload_1.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_1];
                pbOverload_2.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_2];
                pbOverload_3.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_3];
                pbOverload_bus.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_bus];
                pbNot_answer_supplier.Image = imageLED.Images[StatoPower.GeneralFaultFlags.not_answer_supplier];
                pbMains_fault.Image = imageLED.Images[StatoPower.GeneralFaultFlags.mains_fault];
                pbBatt_low_voltage.Image = imageLED.Images[StatoPower.GeneralFaultFlags.batt_low_voltage];


                // FormattaCorrTens returns the display text and may rewrite sf through the ref
                // argument. The switch after it reads sf to pick the unit suffix.
                dspTensioneAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref sf);
                // Code 2 adds " V", 3 adds " A" and 5 adds " mA"; any other code leaves the text
                // without a unit. The same table follows every FormattaCorrTens call, so the
                // suffix depends only on sf and not on which field is being filled.
                switch (sf)
                {
                    case 2: dspTensioneAux1.Text += " V"; break;
                    case 3: dspTensioneAux1.Text += " A"; break;
                    case 5: dspTensioneAux1.Text += " mA"; break;

                }
                // sf is not reset before this call, so the switch sees whatever the call leaves in
                // it. That is the previous reading's code unless the call writes a new one.
                dspCorrenteAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux1.Text += " V"; break;
                    case 3: dspCorrenteAux1.Text += " A"; break;
                    case 5: dspCorrenteAux1.Text += " mA"; break;
                }
                // Entries 3, 4 and 5 of ValueString feed the Aux2, Aux3 and Bus pairs in the same
                // way that entry 2 feeds Aux1.
                dspTensioneAux2.Text = FormattaCorrTens(StatoPower.ValueString[3].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneAux2.Text += " V"; break;
                    case 3: dspTensioneAux2.Text += " A"; break;
                    case 5: dspTensioneAux2.Text += " mA"; break;
                }
                dspCorrenteAux2.Text = FormattaCorrTens(StatoPower.ValueString[3].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux2.Text += " V"; break;
                    case 3: dspCorrenteAux2.Text += " A"; break;
                    case 5: dspCorrenteAux2.Text += " mA"; break;
                }
                dspTensioneAux3.Text = FormattaCorrTens(StatoPower.ValueString[4].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneAux3.Text += " V"; break;
                    case 3: dspTensioneAux3.Text += " A"; break;
                    case 5: dspTensioneAux3.Text += " mA"; break;
                }
                dspCorrenteAux3.Text = FormattaCorrTens(StatoPower.ValueString[4].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux3.Text += " V"; break;
                    case 3: dspCorrenteAux3.Text += " A"; break;
                    case 5: dspCorrenteAux3.Text += " mA"; break;
                }
                dspTensioneBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneBus.Text += " V"; break;
                    case 3: dspTensioneBus.Text += " A"; break;
                    case 5: dspTensioneBus.Text += " mA"; break;
                }
                dspCorrenteBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteBus.Text += " V"; break;
                    case 3: dspCorrenteBus.Text += " A"; break;
                    case 5: dspCorrenteBus.Text += " mA"; break;
                }

                // The charger temperature is shown raw with no sentinel check, unlike the battery
                // temperature that follows.
                dspBatt_charger_temperature.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";
                // The value 0xFFFF is treated as "no reading" and shown with the same dash
                // placeholder the no-data branch uses. Every other value is printed as is.
                if (StatoPower.SupplierAnswer.battery_temperature == 0xFFFF)
                {
                    dspBattery_temperature.Text = "----.-- °C";
                }
                else
                {
                    dspBattery_temperature.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";
                }
                dspDiodes_temperature.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                // R_BATT, I_SOURCE_BATT and I_CHARGE_BATT are printed unscaled, with their unit
                // appended.
                dspR_BATT.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // V_BATT is divided by 10.0 and printed with two decimals: 124 becomes 12.4 and
                // shows "12.40 V". Because the format starts with '#', values below 1 lose the
                // leading zero, so 5 shows ".50 V" and 0 shows ".00 V".
                dspV_BATT.Text = (StatoPower.SupplierAnswer.V_BATT / 10.0).ToString("#.00") + " V";
                dspI_SOURCE_BATT.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                dspI_CHARGE_BATT.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // I_OUT is formatted without the division by 10.0 used for the voltages, so 250
                // shows "250.00 mA".
                dspI_OUT.Text = (StatoPower.SupplierAnswer.I_OUT).ToString("#.00") + " mA";
                // V_OUT and V_SW use the same divide-by-ten scaling as V_BATT.
                dspV_OUT.Text = (StatoPower.SupplierAnswer.V_OUT / 10.0).ToString("#.00") + " V";
                dspV_SW.Text = (StatoPower.SupplierAnswer.V_SW / 10.0).ToString("#.00") + " V";
                // Main_RT equal to 1 selects image 2 and any other value selects image 1, so this
                // LED never shows image 0 while data is present.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                {
                    pbMain_RT.Image = imageLED.Images[2];
                }
                else
                {
                    pbMain_RT.Image = imageLED.Images[1];
                }
                // This mapping differs from Main_RT: BATT_in_charge equal to 1 shows image 0, and
                // anything else shows image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                {
                    pbBATT_in_charge.Image = imageLED.Images[0];
                }
                else
                {
                    pbBATT_in_charge.Image = imageLED.Images[1];
                }
                // The remaining status bits are cast to byte and used directly as image indices,
                // so 0 shows image 0 and 1 shows image 1.
                pbBATT_charger_limited.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                pbBATT_oversink.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                pbBATT_low_voltage_rt.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                pbBATT_disconnect_rt.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                pbVOUT_Reduced_by_THT.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];
            }
            else
            {
                // Without data every LED falls back to image 0. A zero-valued flag selects the
                // same image in the branch above, so "no data" and "flag clear" look alike.
                pbRes_interna_batt.Image = imageLED.Images[0];
                pbShort_circuit_batt.Image = imageLED.Images[0];
                pbDisconnected_batt.Image = imageLED.Images[0];
                pbPower_overload.Image = imageLED.Images[0];
                pbPower_over_heated.Image = imageLED.Images[0];
                pbGnd_fault.Image = imageLED.Images[0];
                pbOvervoltage_1.Image = imageLED.Images[0];
                pbOvervoltage_2.Image = imageLED.Images[0];
                pbOvervoltage_3.Image = imageLED.Images[0];
                pbOvervoltage_bus.Image = imageLED.Images[0];
                pbUndervoltage_1.Image = imageLED.Images[0];
                pbUndervoltage_2.Image = imageLED.Images[0];
                pbUndervoltage_3.Image = imageLED.Images[0];
                pbUndervoltage_bus.Image = imageLED.Images[0];
                pbShort_circuit_1.Image = imageLED.Images[0];
                pbShort_circuit_2.Image = imageLED.Images[0];
                pbShort_circuit_3.Image = imageLED.Images[0];
                pbShort_circuit_bus.Image = imageLED.Images[0];
                pbOverload_1.Image = imageLED.Images[0];
                pbOverload_2.Image = imageLED.Images[0];
                pbOverload_3.Image = imageLED.Images[0];
                pbOverload_bus.Image = imageLED.Images[0];
                pbNot_answer_supplier.Image = imageLED.Images[0];
                pbMains_fault.Image = imageLED.Images[0];
                pbBatt_low_voltage.Image = imageLED.Images[0];

                // Measurement fields get a dash placeholder. The eight ValueString-driven fields
                // carry no unit here because their unit is only known from sf.
                dspTensioneAux1.Text = "----.--";
                dspCorrenteAux1.Text = "----.--";
                dspTensioneAux2.Text = "----.--";
                dspCorrenteAux2.Text = "----.--";
                dspTensioneAux3.Text = "----.--";
                dspCorrenteAux3.Text = "----.--";
                dspTensioneBus.Text = "----.--";
                dspCorrenteBus.Text = "----.--";
                dspBatt_charger_temperature.Text = "----.-- °C";
                dspBattery_temperature.Text = "----.-- °C";
                dspDiodes_temperature.Text = "----.-- °C";
                dspR_BATT.Text = "----.-- mΩ";
                dspV_BATT.Text = "----.-- V";
                dspI_SOURCE_BATT.Text = "----.-- mA";
                dspI_CHARGE_BATT.Text = "----.-- mA";
                dspI_OUT.Text = "----.-- A";
                dspV_OUT.Text = "----.-- V";
                dspV_SW.Text = "----.-- V";
                pbMain_RT.Image = imageLED.Images[0];
                pbBATT_in_charge.Image = imageLED.Images[0];
                pbBATT_charger_limited.Image = imageLED.Images[0];
                pbBATT_oversink.Image = imageLED.Images[0];
                pbBATT_low_voltage_rt.Image = imageLED.Images[0];
                pbBATT_disconnect_rt.Image = imageLED.Images[0];
                pbVOUT_Reduced_by_THT.Image = imageLED.Images[0];
            }
        }


        /// <summary>
        /// Mirrors InizializzaPower for the "_S" controls, reading the same StatoPower fields with
        /// identical mappings. A change to one method's formatting or LED rules has to be repeated
        /// in the other to keep the two panels in step.
        /// </summary>
        private void InizializzaPower_S()
        {
            // This sf is separate from the one in InizializzaPower. The first reading here starts
            // again from 0 rather than from the other panel's last code.
            byte sf = 0;
            // Uses the same null test on ValueString as InizializzaPower, so the two panels switch
            // between data and placeholders together when both are refreshed from the same state.
            if (StatoPower.ValueString != null)
            {
                pbRes_interna_batt_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.res_interna_batt];
                pbShort_circuit_batt_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_batt];
                pbDisconnected_batt_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.disconnected_batt];
                pbPower_overload_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.power_overload];
                pbPower_over_heated_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.power_over_heated];
                pbGnd_fault_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.gnd_fault];
                pbOvervoltage_1_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_1];
                pbOvervoltage_2_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_2];
                pbOvervoltage_3_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_3];
                pbOvervoltage_bus_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overvoltage_bus];
                pbUndervoltage_1_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_1];
                pbUndervoltage_2_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_2];
                pbUndervoltage_3_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_3];
                pbUndervoltage_bus_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.undervoltage_bus];
                pbShort_circuit_1_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_1];
                pbShort_circuit_2_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_2];
                pbShort_circuit_3_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_3];
                pbShort_circuit_bus_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.short_circuit_bus];
                pbOverload_1_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_1];
                pbOverload_2_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_2];
                pbOverload_3_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_3];
                pbOverload_bus_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.overload_bus];
                pbNot_answer_supplier_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.not_answer_supplier];
                pbMains_fault_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.mains_fault];
                pbBatt_low_voltage_S.Image = imageLED.Images[StatoPower.GeneralFaultFlags.batt_low_voltage];


                // Each unit switch below uses the same code table as the plain panel: 2 gives "
                // V", 3 gives " A", 5 gives " mA", and any other code gives no suffix.
                dspTensioneAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneAux1_S.Text += " V"; break;
                    case 3: dspTensioneAux1_S.Text += " A"; break;
                    case 5: dspTensioneAux1_S.Text += " mA"; break;

                }

                dspCorrenteAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux1_S.Text += " V"; break;
                    case 3: dspCorrenteAux1_S.Text += " A"; break;
                    case 5: dspCorrenteAux1_S.Text += " mA"; break;
                }

                dspTensioneAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneAux2_S.Text += " V"; break;
                    case 3: dspTensioneAux2_S.Text += " A"; break;
                    case 5: dspTensioneAux2_S.Text += " mA"; break;
                }

                dspCorrenteAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux2_S.Text += " V"; break;
                    case 3: dspCorrenteAux2_S.Text += " A"; break;
                    case 5: dspCorrenteAux2_S.Text += " mA"; break;
                }

                dspTensioneAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneAux3_S.Text += " V"; break;
                    case 3: dspTensioneAux3_S.Text += " A"; break;
                    case 5: dspTensioneAux3_S.Text += " mA"; break;
                }

                dspCorrenteAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteAux3_S.Text += " V"; break;
                    case 3: dspCorrenteAux3_S.Text += " A"; break;
                    case 5: dspCorrenteAux3_S.Text += " mA"; break;
                }

                dspTensioneBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref sf);
                switch (sf)
                {
                    case 2: dspTensioneBus_S.Text += " V"; break;
                    case 3: dspTensioneBus_S.Text += " A"; break;
                    case 5: dspTensioneBus_S.Text += " mA"; break;
                }

                dspCorrenteBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref sf);
                switch (sf)
                {
                    case 2: dspCorrenteBus_S.Text += " V"; break;
                    case 3: dspCorrenteBus_S.Text += " A"; break;
                    case 5: dspCorrenteBus_S.Text += " mA"; break;
                }

                dspBatt_charger_temperature_S.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";
                // Follows the same 0xFFFF "no reading" rule as the plain panel.
                if (StatoPower.SupplierAnswer.battery_temperature == 0xFFFF)
                {
                    dspBattery_temperature_S.Text = "----.-- °C";
                }
                else
                {
                    dspBattery_temperature_S.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";
                }
                dspDiodes_temperature_S.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                dspR_BATT_S.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // Divided by ten and formatted with "#.00", so 131 shows "13.10 V".
                dspV_BATT_S.Text = (StatoPower.SupplierAnswer.V_BATT / 10.0).ToString("#.00") + " V";
                dspI_SOURCE_BATT_S.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                dspI_CHARGE_BATT_S.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // As on the plain panel, I_OUT is not divided by ten.
                dspI_OUT_S.Text = (StatoPower.SupplierAnswer.I_OUT).ToString("#.00") + " mA";
                dspV_OUT_S.Text = (StatoPower.SupplierAnswer.V_OUT / 10.0).ToString("#.00") + " V";
                dspV_SW_S.Text = (StatoPower.SupplierAnswer.V_SW / 10.0).ToString("#.00") + " V";
                // Main_RT equal to 1 gives image 2 and anything else gives image 1. BATT_in_charge
                // below maps 1 to image 0 instead.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                {
                    pbMain_RT_S.Image = imageLED.Images[2];
                }
                else
                {
                    pbMain_RT_S.Image = imageLED.Images[1];
                }
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                {
                    pbBATT_in_charge_S.Image = imageLED.Images[0];
                }
                else
                {
                    pbBATT_in_charge_S.Image = imageLED.Images[1];
                }
                // Raw status values serve as image indices, just as the GeneralFaultFlags do for
                // the fault LEDs.
                pbBATT_charger_limited_S.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                pbBATT_oversink_S.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                pbBATT_low_voltage_rt_S.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                pbBATT_disconnect_rt_S.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[(byte)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];
            }
            else
            {
                // In the no-data branch, every LED goes to image 0 and every field goes to dashes,
                // matching the plain panel's fallback.
                pbRes_interna_batt_S.Image = imageLED.Images[0];
                pbShort_circuit_batt_S.Image = imageLED.Images[0];
                pbDisconnected_batt_S.Image = imageLED.Images[0];
                pbPower_overload_S.Image = imageLED.Images[0];
                pbPower_over_heated_S.Image = imageLED.Images[0];
                pbGnd_fault_S.Image = imageLED.Images[0];
                pbOvervoltage_1_S.Image = imageLED.Images[0];
                pbOvervoltage_2_S.Image = imageLED.Images[0];
                pbOvervoltage_3_S.Image = imageLED.Images[0];
                pbOvervoltage_bus_S.Image = imageLED.Images[0];
                pbUndervoltage_1_S.Image = imageLED.Images[0];
                pbUndervoltage_2_S.Image = imageLED.Images[0];
                pbUndervoltage_3_S.Image = imageLED.Images[0];
                pbUndervoltage_bus_S.Image = imageLED.Images[0];
                pbShort_circuit_1_S.Image = imageLED.Images[0];
                pbShort_circuit_2_S.Image = imageLED.Images[0];
                pbShort_circuit_3_S.Image = imageLED.Images[0];
                pbShort_circuit_bus_S.Image = imageLED.Images[0];
                pbOverload_1_S.Image = imageLED.Images[0];
                pbOverload_2_S.Image = imageLED.Images[0];
                pbOverload_3_S.Image = imageLED.Images[0];
                pbOverload_bus_S.Image = imageLED.Images[0];
                pbNot_answer_supplier_S.Image = imageLED.Images[0];
                pbMains_fault_S.Image = imageLED.Images[0];
                pbBatt_low_voltage_S.Image = imageLED.Images[0];

                dspTensioneAux1_S.Text = "----.--";
                dspCorrenteAux1_S.Text = "----.--";
                dspTensioneAux2_S.Text = "----.--";
                dspCorrenteAux2_S.Text = "----.--";
                dspTensioneAux3_S.Text = "----.--";
                dspCorrenteAux3_S.Text = "----.--";
                dspTensioneBus_S.Text = "----.--";
                dspCorrenteBus_S.Text = "----.--";
                dspBatt_charger_temperature_S.Text = "----.-- °C";
                dspBattery_temperature_S.Text = "----.-- °C";
                dspDiodes_temperature_S.Text = "----.-- °C";
                dspR_BATT_S.Text = "----.-- mΩ";
                dspV_BATT_S.Text = "----.-- V";
                dspI_SOURCE_BATT_S.Text = "----.-- mA";
                dspI_CHARGE_BATT_S.Text = "----.-- mA";
                dspI_OUT_S.Text = "----.-- A";
                dspV_OUT_S.Text = "----.-- V";
                dspV_SW_S.Text = "----.-- V";
                pbMain_RT_S.Image = imageLED.Images[0];
                pbBATT_in_charge_S.Image = imageLED.Images[0];
                pbBATT_charger_limited_S.Image = imageLED.Images[0];
                pbBATT_oversink_S.Image = imageLED.Images[0];
                pbBATT_low_voltage_rt_S.Image = imageLED.Images[0];
                pbBATT_disconnect_rt_S.Image = imageLED.Images[0];
                pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[0];
            }
        }

        /// <summary>
        /// Always reports that the power panel can be refreshed; no condition is evaluated.
        /// </summary>
        private bool isAggiornabilePower()
        {

            return true;
        }

        /// <summary>
        /// Reads the DAC state for the peripheral chosen in cmbIndirizzoPeriferica into StatoDAC.
        /// sRes is passed by ref to LeggiTRDAC, so it may carry text written by that call. Returns
        /// true only when the revision read and the DAC read both succeed and no exception is
        /// raised.
        /// </summary>
        private bool AggiornaDAC(ref string sRes)
        {
            try
            {
                // The firmware revision read comes first; if it fails, the DAC is never queried.
                // _Cliente is passed by ref, so this call may replace it.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // On a failed revision read, timer1 is halted so it stops raising ticks, and
                    // the method reports failure.
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }

                // The combo holds a one-based address that is turned into a zero-based byte, so 1
                // becomes 0 and 3 becomes 2. A value of 0, or a null value, which Convert.ToByte
                // turns into 0, gives -1. Convert.ToByte rejects -1 with an OverflowException,
                // which the catch below turns into false.
                if (!myComm.LeggiTRDAC(ref StatoDAC, Convert.ToByte(Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1), ref sRes))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception from the conversions or the myComm calls ends up here as a plain
                // false. The timer is left running on this path, unlike the failed revision read.
                return false;
            }
        }

        /// <summary>
        /// Resets every DAC field to the dash placeholder that the power panel uses when there is
        /// no data. This covers the voltage field and the power, power factor and value fields of
        /// outputs 1 to 5.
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
        /// Returns whether a terminal tied to the selected peripheral has option bit 6 set in its
        /// opt_out.opzioni byte, as reported by IsBitSet.
        /// </summary>
        private bool IsDimmer(byte IndiceT)
        {
            // The terminal index is 10, plus five slots for each peripheral before the selected
            // one, plus IndiceT. For address 2 and IndiceT 3 this gives 10 + 5 + 3 = 18. IndiceT
            // values above 4 land in the next peripheral's slots, and the result must be a valid
            // index into _ram.Terminali.
            byte Temp = (byte)(10 + ((Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5) + IndiceT);
            // Bit position 6 is passed as a byte, together with the opzioni byte of that
            // terminal's opt_out.
            return (myLib.general.IsBitSet(_ram.Terminali[Temp].opt_out.opzioni, (byte)6));
        }
    }
}
