/*
 * Fills two copies of a power-supply status page from StatoPower: the main page and the one whose
 * controls end in _S. It also reads a dimmer module into StatoDAC, puts that module's readouts
 * back to dashes, and tests whether a terminal output is set up as a dimmer. None of these methods
 * fills StatoPower; each one reads it as it stands when called. The page fillers and IsDimmer
 * share imageLED, the LED image list, and cmbIndirizzoPeriferica, the combo holding the 1-based
 * module address. AggiornaDAC also works with timer1 and the communication object myComm, and it
 * reports failure through a bool instead of throwing.
 */
using TALMENEX;
using TALMENEX.Communication;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// Fills the main power-supply page from StatoPower. A null ValueString means no reading is
        /// available, so every LED goes to image 0 and every value shows dashes.
        /// </summary>
        private void InizializzaPower()
        {
            // The unit code starts at 0, which matches none of the suffix cases. It is passed by
            // ref to each FormattaCorrTens call in turn and is read back by the switch that
            // follows that call.
            byte unitaMisura_TensioneCorrente_BUS = 0;

            // Only ValueString is tested for null. This branch also reads GeneralFaultFlags and
            // SupplierAnswer, and it indexes ValueString up to slot 5, so the array needs at least
            // six entries. With fewer, an IndexOutOfRangeException leaves this method, since
            // nothing here catches it.
            if (StatoPower.ValueString != null)
            {
                // Each fault flag is cast straight to an index into imageLED, so a flag's numeric
                // value selects which LED image is shown. Flag values must stay within the number
                // of images in the list.
                this.pbRes_interna_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                // Each LED control and its flag share a name. Adding a fault LED therefore means a
                // line here, a matching image 0 line in the no-data branch, and the same two lines
                // in InizializzaPower_S.
                this.pbShort_circuit_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_batt];
                this.pbDisconnected_batt.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                this.pbPower_overload.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_overload];
                this.pbPower_over_heated.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_over_heated];
                this.pbGnd_fault.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.gnd_fault];

                // The over- and undervoltage LEDs come in sets of four: outputs 1, 2 and 3, then
                // bus. Each LED reads its own flag, so one output can show a fault while the
                // others stay clear.
                this.pbOvervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                this.pbOvervoltage_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_2];
                this.pbOvervoltage_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_3];
                this.pbOvervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];
                this.pbUndervoltage_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                this.pbUndervoltage_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_2];
                this.pbUndervoltage_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_3];
                this.pbUndervoltage_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];

                // Short-circuit and overload follow the same 1, 2, 3, bus layout as the voltage
                // LEDs. The supplier-not-answering and mains LEDs that come next are also driven
                // from GeneralFaultFlags.
                this.pbShort_circuit_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                this.pbShort_circuit_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_2];
                this.pbShort_circuit_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_3];
                this.pbShort_circuit_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];
                this.pbOverload_1.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                this.pbOverload_2.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_2];
                this.pbOverload_3.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_3];
                this.pbOverload_bus.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];
                this.pbNot_answer_supplier.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.not_answer_supplier];
                this.pbMains_fault.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];

                // This battery low-voltage LED comes from the general fault flags. It is a
                // separate LED from pbBATT_low_voltage_rt further down, which reads the status
                // register, and both are updated on every call.
                this.pbBatt_low_voltage.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];
                // ValueString slots 2, 3 and 4 feed Aux1..Aux3 and slot 5 feeds the bus. Slots 0
                // and 1 are not shown on this page.
                this.dspTensioneAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref unitaMisura_TensioneCorrente_BUS);

                // The unit code set by FormattaCorrTens picks the suffix: 0b0010 gives V, 0b0011
                // gives A and 0b0101 gives mA. Any other code leaves the text with no unit. The
                // same variable is reused for every reading, and each reading's switch must come
                // right after its own FormattaCorrTens call.
                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    // In decimal the three codes are 2 for V, 3 for A and 5 for mA, which helps
                    // when a code is read back as a plain number.
                    case 0b0010:
                        this.dspTensioneAux1.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux1.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux1.Text += " mA";
                        break;
                }

                // A current goes through the same formatter as a voltage, so the suffix follows
                // the returned code and not the field. A Curr reading whose code comes back as
                // 0b0010 is labelled V.
                this.dspCorrenteAux1.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref unitaMisura_TensioneCorrente_BUS);

                // The variable is not reset to 0 between readings. If a call left it unchanged,
                // the suffix of the reading before would be added here as well.
                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux1.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux1.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux1.Text += " mA";
                        break;
                }

                // Slot 3 feeds the second auxiliary output, with voltage first and then current,
                // the same pattern as slot 2.
                this.dspTensioneAux2.Text = FormattaCorrTens(StatoPower.ValueString[3].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneAux2.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux2.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux2.Text += " mA";
                        break;
                }

                // The current for slot 3 reuses the unit code variable, which still holds the code
                // from the voltage just above until this call returns.
                this.dspCorrenteAux2.Text = FormattaCorrTens(StatoPower.ValueString[3].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux2.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux2.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux2.Text += " mA";
                        break;
                }

                // Slot 4 feeds the third auxiliary output.
                this.dspTensioneAux3.Text = FormattaCorrTens(StatoPower.ValueString[4].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneAux3.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux3.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux3.Text += " mA";
                        break;
                }

                this.dspCorrenteAux3.Text = FormattaCorrTens(StatoPower.ValueString[4].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux3.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux3.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux3.Text += " mA";
                        break;
                }

                // Slot 5 feeds the bus pair, the last one shown. Another slot would need one more
                // call and switch pair here and in InizializzaPower_S.
                this.dspTensioneBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneBus.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneBus.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneBus.Text += " mA";
                        break;
                }

                this.dspCorrenteBus.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteBus.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteBus.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteBus.Text += " mA";
                        break;
                }

                // The charger temperature is printed as it arrives, with no scaling and no
                // sentinel test. In this block only battery_temperature is compared with 65535.
                this.dspBatt_charger_temperature.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";

                // A battery temperature of 65535 means no reading, and it shows as dashes just
                // like the no-data branch does.
                if (StatoPower.SupplierAnswer.battery_temperature == 65535)
                    this.dspBattery_temperature.Text = "----.-- °C";
                else
                    this.dspBattery_temperature.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";

                // The diodes temperature is also printed unscaled, with no sentinel test.
                this.dspDiodes_temperature.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                // R_BATT is printed unscaled with a milliohm suffix. The voltage readings below
                // are divided by ten, but this value is not.
                this.dspR_BATT.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // The raw voltage is in tenths of a volt. For example, 125 becomes 12.5 and is
                // shown as "12.50 V". The "#.00" format drops the leading zero, so a raw 5 shows
                // as ".50 V".
                this.dspV_BATT.Text = (StatoPower.SupplierAnswer.V_BATT / 10.0).ToString("#.00") + " V";
                // Both battery currents are printed unscaled in mA. A raw 250 shows as "250 mA".
                this.dspI_SOURCE_BATT.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                this.dspI_CHARGE_BATT.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // I_OUT is not divided by ten but is still formatted with "#.00". A raw 150 shows
                // as "150.00 mA", and a raw 0 shows as ".00 mA" because "#" drops a zero integer
                // part.
                this.dspI_OUT.Text = StatoPower.SupplierAnswer.I_OUT.ToString("#.00") + " mA";
                // V_OUT and V_SW use the same tenths scaling as V_BATT. Dividing by 10.0 forces
                // floating-point division, so a raw 245 becomes 24.5 and shows as "24.50 V" rather
                // than losing the half volt.
                this.dspV_OUT.Text = (StatoPower.SupplierAnswer.V_OUT / 10.0).ToString("#.00") + " V";
                this.dspV_SW.Text = (StatoPower.SupplierAnswer.V_SW / 10.0).ToString("#.00") + " V";


                // Main_RT shows image 2 when it is 1 and image 1 otherwise. Unlike the flag LEDs
                // below, it never indexes the image list by the raw value.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                    this.pbMain_RT.Image = imageLED.Images[2];
                else
                    this.pbMain_RT.Image = imageLED.Images[1];

                // BATT_in_charge equal to 1 selects image 0, the same image the no-data branch
                // uses, and any other value selects image 1.
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                    this.pbBATT_in_charge.Image = imageLED.Images[0];
                else
                    this.pbBATT_in_charge.Image = imageLED.Images[1];

                // These status bits are cast straight to image indices, as with the fault flags,
                // so their values must stay within the image list.
                this.pbBATT_charger_limited.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                // Every status-register LED from here down is driven by a direct cast. A bit value
                // outside the image list makes the Images indexer throw.
                this.pbBATT_oversink.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                this.pbBATT_low_voltage_rt.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                this.pbBATT_disconnect_rt.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                this.pbVOUT_Reduced_by_THT.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];
            }
            else
            {
                // With no data, every LED is set to image 0.
                this.pbRes_interna_batt.Image = imageLED.Images[0];
                // The no-data branch sets the same LEDs in the same order as the data branch, so
                // the two lists can be compared line by line when one is changed.
                this.pbShort_circuit_batt.Image = imageLED.Images[0];
                this.pbDisconnected_batt.Image = imageLED.Images[0];
                this.pbPower_overload.Image = imageLED.Images[0];
                this.pbPower_over_heated.Image = imageLED.Images[0];
                this.pbGnd_fault.Image = imageLED.Images[0];

                this.pbOvervoltage_1.Image = imageLED.Images[0];
                this.pbOvervoltage_2.Image = imageLED.Images[0];
                this.pbOvervoltage_3.Image = imageLED.Images[0];
                this.pbOvervoltage_bus.Image = imageLED.Images[0];
                this.pbUndervoltage_1.Image = imageLED.Images[0];
                this.pbUndervoltage_2.Image = imageLED.Images[0];
                this.pbUndervoltage_3.Image = imageLED.Images[0];
                this.pbUndervoltage_bus.Image = imageLED.Images[0];

                this.pbShort_circuit_1.Image = imageLED.Images[0];
                this.pbShort_circuit_2.Image = imageLED.Images[0];
                this.pbShort_circuit_3.Image = imageLED.Images[0];
                this.pbShort_circuit_bus.Image = imageLED.Images[0];
                this.pbOverload_1.Image = imageLED.Images[0];
                this.pbOverload_2.Image = imageLED.Images[0];
                this.pbOverload_3.Image = imageLED.Images[0];
                this.pbOverload_bus.Image = imageLED.Images[0];
                this.pbNot_answer_supplier.Image = imageLED.Images[0];
                this.pbMains_fault.Image = imageLED.Images[0];

                this.pbBatt_low_voltage.Image = imageLED.Images[0];

                // The dash text marks a value with no reading. The unit suffixes match the ones
                // used when data is present.
                this.dspTensioneAux1.Text = "----.--";
                // The auxiliary and bus fields get dashes with no unit, because with data their
                // unit comes only from the code returned by FormattaCorrTens.
                this.dspCorrenteAux1.Text = "----.--";
                this.dspTensioneAux2.Text = "----.--";
                this.dspCorrenteAux2.Text = "----.--";
                this.dspTensioneAux3.Text = "----.--";
                this.dspCorrenteAux3.Text = "----.--";
                this.dspTensioneBus.Text = "----.--";
                this.dspCorrenteBus.Text = "----.--";
                // The temperature, resistance, voltage and battery current placeholders keep their
                // fixed suffixes, so the fields still show the unit while empty.
                this.dspBatt_charger_temperature.Text = "----.-- °C";
                this.dspBattery_temperature.Text = "----.-- °C";
                this.dspDiodes_temperature.Text = "----.-- °C";
                this.dspR_BATT.Text = "----.-- mΩ";
                this.dspV_BATT.Text = "----.-- V";
                this.dspI_SOURCE_BATT.Text = "----.-- mA";
                this.dspI_CHARGE_BATT.Text = "----.-- mA";
                this.dspI_OUT.Text = "----.-- A";
                this.dspV_OUT.Text = "----.-- V";
                this.dspV_SW.Text = "----.-- V";

                // Main_RT and BATT_in_charge go to image 0 here. With data, Main_RT never uses
                // image 0, while BATT_in_charge uses it when the bit is 1.
                this.pbMain_RT.Image = imageLED.Images[0];
                this.pbBATT_in_charge.Image = imageLED.Images[0];
                this.pbBATT_charger_limited.Image = imageLED.Images[0];
                this.pbBATT_oversink.Image = imageLED.Images[0];
                this.pbBATT_low_voltage_rt.Image = imageLED.Images[0];
                this.pbBATT_disconnect_rt.Image = imageLED.Images[0];
                this.pbVOUT_Reduced_by_THT.Image = imageLED.Images[0];
            }
        }
        /// <summary>
        /// Same mapping as InizializzaPower, but it fills the controls with the _S suffix. Keep
        /// both methods in step when a reading is added or its format changes.
        /// </summary>
        private void InizializzaPower_S()
        {
            // This method has its own unit code variable. It shares only StatoPower and imageLED
            // with InizializzaPower, so either page can be filled without the other.
            byte unitaMisura_TensioneCorrente_BUS = 0;

            // The same null test as on the main page, with the same need for at least six
            // ValueString entries, since slots 2 to 5 are read below.
            if (StatoPower.ValueString != null)
            {
                // The _S fault LEDs read the same GeneralFaultFlags fields with the same direct
                // index cast, so both pages show the same LED states for a given StatoPower.
                this.pbRes_interna_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.res_interna_batt];
                this.pbShort_circuit_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_batt];
                this.pbDisconnected_batt_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.disconnected_batt];
                this.pbPower_overload_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_overload];
                this.pbPower_over_heated_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.power_over_heated];
                this.pbGnd_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.gnd_fault];

                this.pbOvervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_1];
                this.pbOvervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_2];
                this.pbOvervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_3];
                this.pbOvervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overvoltage_bus];
                this.pbUndervoltage_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_1];
                this.pbUndervoltage_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_2];
                this.pbUndervoltage_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_3];
                this.pbUndervoltage_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.undervoltage_bus];

                this.pbShort_circuit_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_1];
                this.pbShort_circuit_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_2];
                this.pbShort_circuit_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_3];
                this.pbShort_circuit_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.short_circuit_bus];
                this.pbOverload_1_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_1];
                this.pbOverload_2_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_2];
                this.pbOverload_3_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_3];
                this.pbOverload_bus_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.overload_bus];
                this.pbNot_answer_supplier_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.not_answer_supplier];
                this.pbMains_fault_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.mains_fault];

                // As on the main page, this general-fault battery LED is separate from
                // pbBATT_low_voltage_rt_S, which is set from the status register.
                this.pbBatt_low_voltage_S.Image = imageLED.Images[(int)StatoPower.GeneralFaultFlags.batt_low_voltage];
                // Slot 2 feeds the first auxiliary pair and slots 3, 4 and 5 follow, matching the
                // main page slot for slot.
                this.dspTensioneAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneAux1_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux1_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux1_S.Text += " mA";
                        break;
                }

                // Each switch reads the code left by the call right above it, so moving a switch
                // away from its call would give a field another reading's suffix.
                this.dspCorrenteAux1_S.Text = FormattaCorrTens(StatoPower.ValueString[2].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux1_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux1_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux1_S.Text += " mA";
                        break;
                }

                // Slot 3 on the _S page, the second auxiliary voltage.
                this.dspTensioneAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneAux2_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux2_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux2_S.Text += " mA";
                        break;
                }

                this.dspCorrenteAux2_S.Text = FormattaCorrTens(StatoPower.ValueString[3].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux2_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux2_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux2_S.Text += " mA";
                        break;
                }

                // Slot 4 on the _S page, the third auxiliary output.
                this.dspTensioneAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneAux3_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneAux3_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneAux3_S.Text += " mA";
                        break;
                }

                this.dspCorrenteAux3_S.Text = FormattaCorrTens(StatoPower.ValueString[4].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteAux3_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteAux3_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteAux3_S.Text += " mA";
                        break;
                }

                // Slot 5 on the _S page, the bus voltage and current.
                this.dspTensioneBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Volt, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspTensioneBus_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspTensioneBus_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspTensioneBus_S.Text += " mA";
                        break;
                }

                this.dspCorrenteBus_S.Text = FormattaCorrTens(StatoPower.ValueString[5].Curr, ref unitaMisura_TensioneCorrente_BUS);

                switch (unitaMisura_TensioneCorrente_BUS)
                {
                    case 0b0010:
                        this.dspCorrenteBus_S.Text += " V";
                        break;
                    case 0b0011:
                        this.dspCorrenteBus_S.Text += " A";
                        break;
                    case 0b0101:
                        this.dspCorrenteBus_S.Text += " mA";
                        break;
                }

                // The charger temperature is printed unscaled here, the same as on the main page.
                this.dspBatt_charger_temperature_S.Text = StatoPower.SupplierAnswer.batt_charger_temperature.ToString() + " °C";

                // The 65535 sentinel is handled here in the same way as on the main page.
                if (StatoPower.SupplierAnswer.battery_temperature == 65535)
                    this.dspBattery_temperature_S.Text = "----.-- °C";
                else
                    this.dspBattery_temperature_S.Text = StatoPower.SupplierAnswer.battery_temperature.ToString() + " °C";

                // The diodes temperature and R_BATT are shown unscaled, as on the main page.
                this.dspDiodes_temperature_S.Text = StatoPower.SupplierAnswer.diodes_temperature.ToString() + " °C";
                this.dspR_BATT_S.Text = StatoPower.SupplierAnswer.R_BATT.ToString() + " mΩ";
                // Tenths of a volt, the same scaling as the main page: a raw 125 shows as "12.50
                // V".
                this.dspV_BATT_S.Text = (StatoPower.SupplierAnswer.V_BATT / 10.0).ToString("#.00") + " V";
                // The battery currents are unscaled milliamp values, the same as on the main page.
                this.dspI_SOURCE_BATT_S.Text = StatoPower.SupplierAnswer.I_SOURCE_BATT.ToString() + " mA";
                this.dspI_CHARGE_BATT_S.Text = StatoPower.SupplierAnswer.I_CHARGE_BATT.ToString() + " mA";
                // I_OUT is formatted with "#.00" but not divided. A raw 0 shows as ".00 mA", the
                // same as on the main page.
                this.dspI_OUT_S.Text = StatoPower.SupplierAnswer.I_OUT.ToString("#.00") + " mA";
                // The same tenths scaling for V_OUT and V_SW: a raw 120 shows as "12.00 V".
                this.dspV_OUT_S.Text = (StatoPower.SupplierAnswer.V_OUT / 10.0).ToString("#.00") + " V";
                this.dspV_SW_S.Text = (StatoPower.SupplierAnswer.V_SW / 10.0).ToString("#.00") + " V";


                // Same image choice as the main page: image 2 when the bit is 1 and image 1
                // otherwise.
                if (StatoPower.SupplierAnswer.StatusRegister.Main_RT == 1)
                    this.pbMain_RT_S.Image = imageLED.Images[2];
                else
                    this.pbMain_RT_S.Image = imageLED.Images[1];

                // Image 0 when charging and image 1 otherwise, as on the main page.
                if (StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge == 1)
                    this.pbBATT_in_charge_S.Image = imageLED.Images[0];
                else
                    this.pbBATT_in_charge_S.Image = imageLED.Images[1];

                // The remaining status bits index imageLED directly, as on the main page, so their
                // values must stay within the image list.
                this.pbBATT_charger_limited_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited];
                this.pbBATT_oversink_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_oversink];
                this.pbBATT_low_voltage_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt];
                this.pbBATT_disconnect_rt_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt];
                this.pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[(int)StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT];
            }
            else
            {
                // The no-data branch mirrors the main page: image 0 for every LED and dashes for
                // every value.
                this.pbRes_interna_batt_S.Image = imageLED.Images[0];
                this.pbShort_circuit_batt_S.Image = imageLED.Images[0];
                this.pbDisconnected_batt_S.Image = imageLED.Images[0];
                this.pbPower_overload_S.Image = imageLED.Images[0];
                this.pbPower_over_heated_S.Image = imageLED.Images[0];
                this.pbGnd_fault_S.Image = imageLED.Images[0];

                this.pbOvervoltage_1_S.Image = imageLED.Images[0];
                this.pbOvervoltage_2_S.Image = imageLED.Images[0];
                this.pbOvervoltage_3_S.Image = imageLED.Images[0];
                this.pbOvervoltage_bus_S.Image = imageLED.Images[0];
                this.pbUndervoltage_1_S.Image = imageLED.Images[0];
                this.pbUndervoltage_2_S.Image = imageLED.Images[0];
                this.pbUndervoltage_3_S.Image = imageLED.Images[0];
                this.pbUndervoltage_bus_S.Image = imageLED.Images[0];

                this.pbShort_circuit_1_S.Image = imageLED.Images[0];
                this.pbShort_circuit_2_S.Image = imageLED.Images[0];
                this.pbShort_circuit_3_S.Image = imageLED.Images[0];
                this.pbShort_circuit_bus_S.Image = imageLED.Images[0];
                this.pbOverload_1_S.Image = imageLED.Images[0];
                this.pbOverload_2_S.Image = imageLED.Images[0];
                this.pbOverload_3_S.Image = imageLED.Images[0];
                this.pbOverload_bus_S.Image = imageLED.Images[0];
                this.pbNot_answer_supplier_S.Image = imageLED.Images[0];
                this.pbMains_fault_S.Image = imageLED.Images[0];

                this.pbBatt_low_voltage_S.Image = imageLED.Images[0];

                // The auxiliary and bus placeholders carry no unit here either.
                this.dspTensioneAux1_S.Text = "----.--";
                this.dspCorrenteAux1_S.Text = "----.--";
                this.dspTensioneAux2_S.Text = "----.--";
                this.dspCorrenteAux2_S.Text = "----.--";
                this.dspTensioneAux3_S.Text = "----.--";
                this.dspCorrenteAux3_S.Text = "----.--";
                this.dspTensioneBus_S.Text = "----.--";
                this.dspCorrenteBus_S.Text = "----.--";
                // The fixed-unit placeholders match those on the main page one for one.
                this.dspBatt_charger_temperature_S.Text = "----.-- °C";
                this.dspBattery_temperature_S.Text = "----.-- °C";
                this.dspDiodes_temperature_S.Text = "----.-- °C";
                this.dspR_BATT_S.Text = "----.-- mΩ";
                this.dspV_BATT_S.Text = "----.-- V";
                this.dspI_SOURCE_BATT_S.Text = "----.-- mA";
                this.dspI_CHARGE_BATT_S.Text = "----.-- mA";
                this.dspI_OUT_S.Text = "----.-- A";
                this.dspV_OUT_S.Text = "----.-- V";
                this.dspV_SW_S.Text = "----.-- V";

                // Main_RT_S and BATT_in_charge_S get image 0 here, as on the main page.
                this.pbMain_RT_S.Image = imageLED.Images[0];
                this.pbBATT_in_charge_S.Image = imageLED.Images[0];
                this.pbBATT_charger_limited_S.Image = imageLED.Images[0];
                this.pbBATT_oversink_S.Image = imageLED.Images[0];
                this.pbBATT_low_voltage_rt_S.Image = imageLED.Images[0];
                this.pbBATT_disconnect_rt_S.Image = imageLED.Images[0];
                this.pbVOUT_Reduced_by_THT_S.Image = imageLED.Images[0];
            }
        }
        /// <summary>
        /// Always reports true, so the power page is refreshed whenever the caller asks.
        /// </summary>
        private bool isAggiornabilePower()
        {
            // No condition is checked, not even whether StatoPower holds data. InizializzaPower
            // and InizializzaPower_S handle the no-data case themselves.
            return true;
        }

        /// <summary>
        /// Reads the dimmer module's readings into StatoDAC. It returns false, leaving StatoDAC as
        /// it was, when the firmware read fails, the module read fails or anything throws. sRes
        /// carries the module read's result text back to the caller.
        /// </summary>
        private bool AggiornaDAC(ref string sRes)
        {
            // Each failure path returns false instead of throwing, so a caller sees only the bool
            // and whatever sRes holds.
            try
            {
                // A failed firmware read also stops timer1, so periodic polling ends until the
                // timer is started again. A failed module read below leaves the timer running.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    this.timer1.Stop();
                    this.timer1.Enabled = false;
                    // Returning here skips the module read, so this call does not pass sRes on and
                    // leaves it as the caller gave it.
                    return false;
                }
                // The combo holds a 1-based address and the module read takes a 0-based one. An
                // address of 0 makes Convert.ToByte(-1) throw OverflowException, which the catch
                // turns into false.
                if (!myComm.LeggiTRDAC(ref this.StatoDAC, Convert.ToByte(Convert.ToByte(this.cmbIndirizzoPeriferica.Value) - 1), ref sRes))
                {
                    // On this path timer1 is left as it was, unlike the firmware failure above.
                    return false;
                }

                // The result is true only when both reads succeed, in this order: the firmware
                // revision first, then the module data.
                return true;
            }
            catch
            {
                // The bare catch also covers the combo conversions. A null Value converts to 0 and
                // fails like address 0, a value above 255 fails on the inner Convert.ToByte, and a
                // non-numeric string throws FormatException.
                return false;
            }
        }
        /// <summary>
        /// Puts the dimmer module's voltage, and each output's power, power factor and value, back
        /// to the no-reading dashes.
        /// </summary>
        private void PulisciDAC()
        {
            // Only text fields are reset. StatoDAC is not touched here, so clearing the display
            // leaves the last data read in place.
            this.dspTensione_DAC.Text = "----.--";

            // Five power fields follow, one per output OUT1 to OUT5. The power factor and value
            // groups below use the same five outputs, which gives fifteen output fields plus the
            // voltage.
            this.dspPotenza_DAC_OUT1.Text = "----.--";
            this.dspPotenza_DAC_OUT2.Text = "----.--";
            this.dspPotenza_DAC_OUT3.Text = "----.--";
            this.dspPotenza_DAC_OUT4.Text = "----.--";
            this.dspPotenza_DAC_OUT5.Text = "----.--";

            // The power factor fields get the same dash placeholder, with no unit.
            this.dspPowerFactor_DAC_OUT1.Text = "----.--";
            this.dspPowerFactor_DAC_OUT2.Text = "----.--";
            this.dspPowerFactor_DAC_OUT3.Text = "----.--";
            this.dspPowerFactor_DAC_OUT4.Text = "----.--";
            this.dspPowerFactor_DAC_OUT5.Text = "----.--";

            // The value fields, the last group, take the same placeholder.
            this.dspValore_DAC_OUT1.Text = "----.--";
            this.dspValore_DAC_OUT2.Text = "----.--";
            this.dspValore_DAC_OUT3.Text = "----.--";
            this.dspValore_DAC_OUT4.Text = "----.--";
            this.dspValore_DAC_OUT5.Text = "----.--";
        }
        /// <summary>
        /// Tells whether output IndiceT of the module picked in cmbIndirizzoPeriferica is set up as
        /// a dimmer, by testing the DIMMER bit in that terminal's output options.
        /// </summary>
        private bool IsDimmer(byte IndiceT)
        {
            // Terminals for these modules start at index 10, with five per module address, and the
            // combo address is 1-based. For example, address 2 and IndiceT 3 give 10 + 1*5 + 3 =
            // 18. The five slots match the OUT1..OUT5 fields in PulisciDAC.
            byte indice = (byte)(10 + (Convert.ToByte(this.cmbIndirizzoPeriferica.Value) - 1) * 5 + IndiceT);
            // Address 0 does not throw here. The inner Convert.ToByte gives 0, minus 1 is -1 as an
            // int, so with IndiceT 3 the index is 10 - 5 + 3 = 8. The byte cast keeps only the low
            // eight bits, so a sum of 256 becomes index 0. The bit tested is the numeric value of
            // PeriphOptions.DIMMER cast to byte, checked in that terminal's opt_out.opzioni.
            return myLib.general.IsBitSet(_ram.Terminali[indice].opt_out.opzioni, (byte)PeriphOptions.DIMMER);
        }
    }
}
