/*
 * Copies the last power-supply and DAC readings into the monitoring form's controls: LED picture
 * boxes get images picked from the imageLED list, and text displays get formatted numbers with
 * unit suffixes. InizializzaPower and InizializzaPower_S run the same steps on two sets of
 * controls, the second set ending in "_S", and both read the shared StatoPower state without
 * changing it. When StatoPower.ValueString is null, both put dashes and image 0 everywhere instead
 * of values. AggiornaDAC reads fresh DAC data into StatoDAC for the peripheral chosen in
 * cmbIndirizzoPeriferica, PulisciDAC resets the DAC displays, and IsDimmer checks one DAC output's
 * dimmer option bit in the terminal table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using myLib;
using Personal;



namespace Centrale5
{
    public partial class Living_Monitoring_New : System.Windows.Forms.Form
    {      
        #region "gestione_Power"

        /// <summary>
        /// Refreshes the main set of power controls from StatoPower. A non-null ValueString is the
        /// only test for whether readings exist, so every other StatoPower field read below is
        /// assumed to be filled whenever ValueString is set.
        /// </summary>
        private void InizializzaPower()
        {
            // One variable holds the scale code for all eight voltage and current displays. It is
            // passed by ref to each FormattaCorrTens call and read right after it, so each suffix
            // depends on the value left by the call just before its switch.
            byte conv_index=0;

            // A null ValueString selects the else branch, which puts placeholders in every
            // control. Any other value, even one left from an older reading, makes the code read
            // the channel entries and SupplierAnswer.
            if (StatoPower.ValueString != null)
            {
                // Each fault flag value is used directly as an index into imageLED, so the flag's
                // number picks the LED picture. A flag value outside the image list's range makes
                // the indexer throw.
                pbRes_interna_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                pbShort_circuit_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_batt];
                pbDisconnected_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                pbPower_overload.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_overload];
                pbPower_over_heated.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_over_heated];
                pbGnd_fault.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.gnd_fault];

                pbOvervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                pbOvervoltage_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_2];
                pbOvervoltage_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_3];
                pbOvervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];

                pbUndervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                pbUndervoltage_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_2];
                pbUndervoltage_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_3];
                pbUndervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];

                pbShort_circuit_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                pbShort_circuit_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_2];
                pbShort_circuit_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_3];
                pbShort_circuit_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];

                pbOverload_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                pbOverload_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_2];
                pbOverload_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_3];
                pbOverload_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];

                pbNot_answer_supplier.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.not_answer_supplier];

                pbMains_fault.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];
                pbBatt_low_voltage.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];


                // FormattaCorrTens turns the raw aux_1 voltage into display text and reports a
                // scale code through conv_index. The switch then adds " V" for 2, " A" for 3 and "
                // mA" for 5.
                dspTensioneAux1.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_1].Volt, ref conv_index);
                // Any code other than 2, 3 or 5 matches no case, so the text is shown with no
                // unit.
                switch (conv_index)                   
                {
                    case 2:
                        dspTensioneAux1.Text +=  " V";
                        break;

                    case 3:
                        dspTensioneAux1.Text += " A";
                        break;

                    case 5:
                        dspTensioneAux1.Text += " mA";
                        break;
                }// switch

                // The current reading of the same channel goes through the same helper and the
                // same code-to-unit table, so the unit shown depends only on the code the helper
                // returns, not on the field being a current.
                dspCorrenteAux1.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_1].Curr, ref conv_index);
                switch (conv_index)
                {
                    case 2:
                        dspCorrenteAux1.Text += " V";
                        break;

                    case 3:
                        dspCorrenteAux1.Text += " A";
                        break;

                    case 5:
                        dspCorrenteAux1.Text += " mA";
                        break;
                }// switch




                // The channel enum value is cast to byte and used as the index into ValueString.
                // Each of the four channels read here (aux_1, aux_2, aux_3, bus) must therefore
                // have an entry in the array.
                dspTensioneAux2.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_2].Volt, ref conv_index);
                switch (conv_index)                   
                {
                    case 2:
                        dspTensioneAux2.Text +=  " V";
                        break;

                    case 3:
                        dspTensioneAux2.Text += " A";
                        break;

                    case 5:
                        dspTensioneAux2.Text += " mA";
                        break;
                }// switch

                dspCorrenteAux2.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_2].Curr, ref conv_index);
                switch (conv_index)
                {
                    case 2:
                        dspCorrenteAux2.Text += " V";
                        break;

                    case 3:
                        dspCorrenteAux2.Text += " A";
                        break;

                    case 5:
                        dspCorrenteAux2.Text += " mA";
                        break;
                }// switch




                // Same pattern for aux_3: format the voltage, then pick the suffix from the code
                // the helper returned.
                dspTensioneAux3.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_3].Volt, ref conv_index);
                switch (conv_index)                   
                {
                    case 2:
                        dspTensioneAux3.Text +=  " V";
                        break;

                    case 3:
                        dspTensioneAux3.Text += " A";
                        break;

                    case 5:
                        dspTensioneAux3.Text += " mA";
                        break;
                }// switch

                dspCorrenteAux3.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_3].Curr, ref conv_index);
                switch (conv_index)
                {
                    case 2:
                        dspCorrenteAux3.Text += " V";
                        break;

                    case 3:
                        dspCorrenteAux3.Text += " A";
                        break;

                    case 5:
                        dspCorrenteAux3.Text += " mA";
                        break;
                }// switch




                // The bus channel uses the same formatting and the same unit table as the three
                // aux channels.
                dspTensioneBus.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.bus].Volt, ref conv_index);
                switch (conv_index)                   
                {
                    case 2:
                        dspTensioneBus.Text +=  " V";
                        break;

                    case 3:
                        dspTensioneBus.Text += " A";
                        break;

                    case 5:
                        dspTensioneBus.Text += " mA";
                        break;
                }// switch

                dspCorrenteBus.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.bus].Curr, ref conv_index);
                switch (conv_index)
                {
                    case 2:
                        dspCorrenteBus.Text += " V";
                        break;

                    case 3:
                        dspCorrenteBus.Text += " A";
                        break;

                    case 5:
                        dspCorrenteBus.Text += " mA";
                        break;
                }// switch


                // The temperature is shown with its plain ToString text. No scaling or placeholder
                // check is done here, unlike battery_temperature just below.
                dspBatt_charger_temperature.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";

                // 65535 is the largest 16-bit unsigned value and is treated as "no reading", so
                // the display shows the same dashed placeholder as the else branch instead of the
                // number.
                if(StatoPower.SupplierAnswer.battery_temperature == 65535)
                    dspBattery_temperature.Text = "----.-- °C";
                else
                    dspBattery_temperature.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";

                dspDiodes_temperature.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                // R_BATT is shown unscaled with a milliohm suffix.
                dspR_BATT.Text =  StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // V_BATT is stored in tenths. For example, a raw 125 becomes 12.5 and is formatted
                // as "12.50 V". Because "#.00" has no required integer digit, a raw 5 gives ".50
                // V" and a raw 0 gives ".00 V".
                dspV_BATT.Text = ((double)StatoPower.SupplierAnswer.V_BATT / 10).ToString("#.00") + " V";

                // The two battery currents are shown unscaled with ToString, so they have no fixed
                // number of decimals.
                dspI_SOURCE_BATT.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                dspI_CHARGE_BATT.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // I_OUT is not divided, unlike the voltages. "#.00" only forces two decimal places
                // on the raw value before the " mA" suffix is added.
                dspI_OUT.Text = StatoPower.SupplierAnswer.I_OUT.ToString("#.00") + " mA";
                // V_OUT and V_SW use the same tenths scaling as V_BATT. For example, a raw 240
                // becomes "24.00 V".
                dspV_OUT.Text = ((double)StatoPower.SupplierAnswer.V_OUT / 10).ToString("#.00") + " V";
                dspV_SW.Text = ((double)StatoPower.SupplierAnswer.V_SW / 10).ToString("#.00") + " V";



                // Main_RT is compared with 1 rather than used as an index. A value of 1 shows
                // image 2, and any other value, 0 included, shows image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                    pbMain_RT.Image = imageLED.Images[2];
                else
                    pbMain_RT.Image = imageLED.Images[1];


                // Here the mapping is inverted compared with Main_RT. A value of 1 shows image 0,
                // the same image the else branch uses for "no data", and any other value shows
                // image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                    pbBATT_in_charge.Image = imageLED.Images[0];
                else
                    pbBATT_in_charge.Image = imageLED.Images[1];    
            


                // These five status bits are again used directly as image indices, so 0 shows
                // image 0 and 1 shows image 1. A larger value would pick a later image or throw if
                // it is past the end of imageLED.
                pbBATT_charger_limited.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                pbBATT_oversink.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                pbBATT_low_voltage_rt.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                pbBATT_disconnect_rt.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                pbVOUT_Reduced_by_THT.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];


            }
            else // se non ho mai letto nulla visualizza "----.--" e poni LED Blank
            {
                // Placeholder branch: every LED that the data branch sets gets image 0, so none
                // keeps a picture from a previous reading.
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
        
                //------------------------
                dspTensioneAux1.Text = "----.--";
                // The eight channel displays get dashes with no unit, because no scale code exists
                // to pick one.
                dspCorrenteAux1.Text = "----.--";
                dspTensioneAux2.Text = "----.--";
                dspCorrenteAux2.Text = "----.--";
                dspTensioneAux3.Text = "----.--";
                dspCorrenteAux3.Text = "----.--";
                dspTensioneBus.Text = "----.--";
                dspCorrenteBus.Text = "----.--";

                // Unlike the channel displays, the SupplierAnswer placeholders keep their fixed
                // unit suffixes so the layout matches the data branch.
                dspBatt_charger_temperature.Text = "----.-- °C"; ;
                dspBattery_temperature.Text =  "----.-- °C"; ;
                dspDiodes_temperature.Text = "----.-- °C";
                dspR_BATT.Text =  "----.-- mΩ";
                dspV_BATT.Text = "----.-- V";

                dspI_SOURCE_BATT.Text = "----.-- mA";
                dspI_CHARGE_BATT.Text = "----.-- mA";
                // This I_OUT placeholder carries " A", while the data branch labels the same
                // display " mA".
                dspI_OUT.Text = "----.-- A";
                dspV_OUT.Text = "----.-- V";
                dspV_SW.Text = "----.-- V";

                // The status-register LEDs also fall back to image 0. In the data branch, image 0
                // also means BATT_in_charge equals 1.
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
        /// Mirror of InizializzaPower that writes to the "_S" controls. It reads the same
        /// StatoPower fields with the same index, scaling and suffix rules, so a change to one
        /// method needs the same change in the other to keep both panels in agreement.
        /// </summary>
        private void InizializzaPower_S()
        {
            // Local to this method, so the scale code does not carry over from InizializzaPower.
            // It is shared only among the eight channel displays below.
            byte conv_index = 0;

            // Same null test as the main method: a null ValueString means no reading exists and
            // every "_S" control gets a placeholder.
            if (StatoPower.ValueString != null)
            {
                // Fault flag values pick the LED image by index, exactly as for the main panel.
                pbRes_interna_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                pbShort_circuit_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_batt];
                pbDisconnected_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                pbPower_overload_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_overload];
                pbPower_over_heated_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_over_heated];
                pbGnd_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.gnd_fault];

                pbOvervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                pbOvervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_2];
                pbOvervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_3];
                pbOvervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];

                pbUndervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                pbUndervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_2];
                pbUndervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_3];
                pbUndervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];

                pbShort_circuit_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                pbShort_circuit_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_2];
                pbShort_circuit_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_3];
                pbShort_circuit_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];

                pbOverload_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                pbOverload_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_2];
                pbOverload_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_3];
                pbOverload_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];

                pbNot_answer_supplier_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.not_answer_supplier];

                pbMains_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];
                pbBatt_low_voltage_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];


                // Same format-then-suffix step as the main panel. The code left in conv_index by
                // FormattaCorrTens picks " V", " A" or " mA", and any other code adds no unit.
                dspTensioneAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_1].Volt, ref conv_index);
                switch (conv_index)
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
                }// switch

                dspCorrenteAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_1].Curr, ref conv_index);
                switch (conv_index)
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
                }// switch




                dspTensioneAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_2].Volt, ref conv_index);
                switch (conv_index)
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
                }// switch

                // Current displays share the voltage unit table. For example, if the helper sets
                // the code to 5, this text ends in " mA".
                dspCorrenteAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_2].Curr, ref conv_index);
                switch (conv_index)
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
                }// switch




                dspTensioneAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_3].Volt, ref conv_index);
                switch (conv_index)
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
                }// switch

                dspCorrenteAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.aux_3].Curr, ref conv_index);
                switch (conv_index)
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
                }// switch




                dspTensioneBus_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.bus].Volt, ref conv_index);
                switch (conv_index)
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
                }// switch

                dspCorrenteBus_S.Text = FormattaCorrTens(StatoPower.ValueString[(byte)StatoPower.SupplierChannels.bus].Curr, ref conv_index);
                switch (conv_index)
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
                }// switch


                // Temperatures are shown raw. Only battery_temperature has the 65535 "no reading"
                // check.
                dspBatt_charger_temperature_S.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";

                if (StatoPower.SupplierAnswer.battery_temperature == 65535)
                    dspBattery_temperature_S.Text = "----.-- °C";
                else
                    dspBattery_temperature_S.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";

                dspDiodes_temperature_S.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                dspR_BATT_S.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // Tenths scaling as in the main panel. For example, a raw 138 becomes "13.80 V".
                dspV_BATT_S.Text = ((double)StatoPower.SupplierAnswer.V_BATT / 10).ToString("#.00") + " V";

                dspI_SOURCE_BATT_S.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                dspI_CHARGE_BATT_S.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // I_OUT is formatted with "#.00" without scaling and labelled " mA".
                dspI_OUT_S.Text = StatoPower.SupplierAnswer.I_OUT.ToString("#.00") + " mA";
                dspV_OUT_S.Text = ((double)StatoPower.SupplierAnswer.V_OUT / 10).ToString("#.00") + " V";
                dspV_SW_S.Text = ((double)StatoPower.SupplierAnswer.V_SW / 10).ToString("#.00") + " V";



                // Same mapping as the main panel: 1 gives image 2, anything else gives image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                    pbMain_RT_S.Image = imageLED.Images[2];
                else
                    pbMain_RT_S.Image = imageLED.Images[1];


                // Inverted mapping, as in the main panel: 1 gives image 0, anything else gives
                // image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                    pbBATT_in_charge_S.Image = imageLED.Images[0];
                else
                    pbBATT_in_charge_S.Image = imageLED.Images[1];



                // Raw status bits index imageLED directly, so each must stay within the image
                // list's range.
                pbBATT_charger_limited_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                pbBATT_oversink_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                pbBATT_low_voltage_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                pbBATT_disconnect_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];


            }
            else // se non ho mai letto nulla visualizza "----.--" e poni LED Blank
            {
                // Placeholder branch for the "_S" panel: image 0 on every LED and dashes on every
                // display, matching the main panel's else branch.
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

                //------------------------
                dspTensioneAux1_S.Text = "----.--";
                // Channel displays get no unit while there is no reading, as in the main panel.
                dspCorrenteAux1_S.Text = "----.--";
                dspTensioneAux2_S.Text = "----.--";
                dspCorrenteAux2_S.Text = "----.--";
                dspTensioneAux3_S.Text = "----.--";
                dspCorrenteAux3_S.Text = "----.--";
                dspTensioneBus_S.Text = "----.--";
                dspCorrenteBus_S.Text = "----.--";

                dspBatt_charger_temperature_S.Text = "----.-- °C"; ;
                dspBattery_temperature_S.Text = "----.-- °C"; ;
                dspDiodes_temperature_S.Text = "----.-- °C";
                dspR_BATT_S.Text = "----.-- mΩ";
                dspV_BATT_S.Text = "----.-- V";

                dspI_SOURCE_BATT_S.Text = "----.-- mA";
                dspI_CHARGE_BATT_S.Text = "----.-- mA";
                // Same " A" placeholder label as the main panel's I_OUT.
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
        /// Returns true on every call. The local is assigned false and then true with no condition
        /// in between, so no input or state can change the result.
        /// </summary>
        bool isAggiornabilePower()
        {
            bool bRitorno = false;

            bRitorno = true;

            return bRitorno;
        }


        #endregion

        #region "gestione_DAC"

        /// <summary>
        /// Reads fresh DAC data into StatoDAC for the peripheral chosen in the combo box. It first
        /// checks the firmware revision and then reads the DAC. It returns true only if both reads
        /// succeed and nothing throws. Any message from the DAC read is passed back through sRes.
        /// </summary>
        bool AggiornaDAC(ref string sRes)
        {
            try
            {
                // If the firmware revision read fails, the update timer is stopped before
                // returning false, so no more timed updates run until something restarts timer1.
                // _Cliente is passed by ref, so the call can replace it.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // Stop and Enabled = false both switch the timer off. Setting Enabled again
                    // after Stop has no further effect.
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }


                // The combo box value is 1-based and the DAC read takes a 0-based byte. For
                // example, a value of 3 becomes 2. A value of 0, or null (which Convert.ToByte
                // turns into 0), gives -1 in int arithmetic, and the outer Convert.ToByte then
                // throws OverflowException.
                if (!myComm.LeggiTRDAC(ref StatoDAC,  Convert.ToByte(Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1), ref sRes))
                {
                    // A failed DAC read returns false but, unlike a failed firmware check, leaves
                    // timer1 running, so the next tick tries again.
                    return false;
                }

            }
            catch
            {
                // Every exception is turned into false, including the overflow from an address of
                // 0. The caller cannot tell which step failed, and timer1 keeps running in this
                // case.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the dashed placeholder in all sixteen DAC displays: one voltage plus power, power
        /// factor and value for each of the five outputs. No units are added.
        /// </summary>
        void PulisciDAC()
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
        /// Tells whether DAC output IndiceT of the selected peripheral has its dimmer option bit
        /// set in that output's terminal entry in _ram.Terminali.
        /// </summary>
        bool IsDimmer(byte IndiceT)
        {


            // Each peripheral owns a block of BLOCK_DACS terminal slots starting at ADD_DAC, and
            // IndiceT is the offset inside that block. For example, address 2 and IndiceT 3 give
            // ADD_DAC + BLOCK_DACS + 3. The sum is computed as int and then cast to byte, so it is
            // used as an index only after that cast.
            byte id_siren = (byte)(Module_settings.ADD_DAC + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * Module_settings.BLOCK_DACS + IndiceT);
            // Only the DimmerON bit of opt_out.opzioni is tested. The other option bits do not
            // change the result.
            return myLib.general.IsBitSet(_ram.Terminali[id_siren].opt_out.opzioni, (byte)ExpOut.DimmerON);

        }

        #endregion




    }// class
}// namespace
