/*
 * Sets the display text of the monitoring form's tabs, group boxes, labels, buttons and check
 * boxes from the global string table, then adjusts the form to the connected client's firmware.
 * Nearly every caption comes from myLib.StringheFunct.CercaStringa, called with a group number,
 * _DatiGlobali.StringheGlobali, an entry number and true. The ten station buttons instead take
 * their text from device descriptions held in _ram. After the captions, the method fills the DAC
 * address combo, removes tabs for older firmware and shows or hides the low-battery keyfob
 * indicator. The string table and _ram.Descrizioni must already be loaded when this runs, because
 * the method reads both directly with no checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// Has no parameters and no return value; all of its work is done by writing into controls.
        /// It assigns most captions unconditionally, so calling it again after the string table
        /// changes rewrites every caption in place. The firmware checks at the end also run on each
        /// call. Any exception thrown along the way stops the method at that line, leaving the
        /// captions before it updated and the ones after it unchanged.
        /// </summary>
        private void ImpostaLingua()
        {
            // The lookup pattern used throughout pairs a group number with an entry number.
            // Related controls share the group, and the entry picks among them. Here the keyboard
            // tab uses (9373, 100), and the area tab two lines below uses (9373, 101). The two
            // pages differ only in the entry number.
            this.tabPageTastiera.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 100, true);
            // The central-status tab uses group 9802, which also supplies the caption of every
            // refresh button further down through entry 146.
            this.tabStatoCentrale.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 100, true);
            this.tabPageAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101, true);
            // The zone tab reads entry 0 of its group, not an entry in the 100-based range that
            // most other lookups use.
            this.tabPageZone.Text = myLib.StringheFunct.CercaStringa(30110, _DatiGlobali.StringheGlobali, 0, true);
            this.tabPageTimers.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103, true);
            this.tabPagePeriferiche.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104, true);
            // The radio-device tab and the walk-test tab each use entry 100 of their own group.
            // The walk-test group 9463 supplies more captions at the walk-test buttons below.
            this.tabPageDispositiviViaRadio.Text = myLib.StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 100, true);
            this.tabPageWalkTest.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 100, true);

            // (9373, 105) is shared by button2, btnAggiornaAree, button4, button6 and button8, so
            // those five buttons always show the same word. button1 uses the next entry, 106.
            // Editing entry 105 in the table changes all five buttons at once.
            this.button2.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
            this.button1.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 106, true);

            // The two emulation buttons differ only by entry, 100 for btnEmulazioneJoy and 101 for
            // btnEmulazioneJoyBack, both in group 30082.
            this.btnEmulazioneJoy.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 100, true);
            this.btnEmulazioneJoyBack.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 101, true);

            // The five grpMonior group boxes take entries 100 through 104 of group 30109 in the
            // order they appear here. Adding a sixth box would mean adding entry 105 to that group
            // in the table.
            this.grpMoniorVarie.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 100, true);
            this.grpMoniorAlimentazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 101, true);
            this.grpMoniorComunicazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 102, true);
            this.grpMoniorSabotaggi.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 103, true);
            this.grpMoniorViaRadio.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 104, true);

            // lblTipiEvento is the only control that reads group 30031.
            this.lblTipiEvento.Text = myLib.StringheFunct.CercaStringa(30031, _DatiGlobali.StringheGlobali, 100, true);

            this.btnAggiornaAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);

            // btnResetAllarme is assigned again further down from group 9461, entry 105. The later
            // assignment runs last, so that is the text the button keeps when this method returns.
            this.btnResetAllarme.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 111, true);
            // (9373, 108) is also used for GrpAzioniZone and GrpAzioniUscite, so the area, zone
            // and output action boxes all carry the same title.
            this.GrpAzioniAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
            this.GrpControlli.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 107, true);
            // The status labels take consecutive entries 112 to 115 of group 9373, right after the
            // reset entry 111 used above.
            this.lblStatoInserimento.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 112, true);
            this.lblStatoAllarme.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 113, true);
            this.lblStatoSabotaggio.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 114, true);
            this.lblAbAutoinserimenti.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 115, true);

            // Group 9461 supplies the code-entry label and the arming and disarming buttons as
            // entries 100 to 104. Entries 105, 108 and 109 of the same group are used for the
            // reset and output buttons.
            this.lblInserimentoCodice.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 100, true);
            this.btnInserimentoTotale.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 101, true);
            this.btnInserimentoParziale.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 102, true);
            this.btnInserimentoIstantaneo.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 103, true);
            this.btnDisinserimento.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 104, true);
            // This overrides the (9373, 111) text set earlier on the same button. Reordering these
            // two lines would change which caption the reset button ends up with.
            this.btnResetAllarme.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 105, true);
            // Shares (9373, 108) with GrpAzioniAree and GrpAzioniUscite.
            this.GrpAzioniZone.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);

            this.GrpAzioniUscite.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
            this.button4.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);

            // The zone legend labels run through entries 152 to 158 in a fixed order: OK, ALL,
            // SAB, MALL, MSAB, TEST, ESCL. The output legend continues with 159 and 160, and the
            // timer legend uses 161 to 163. The timer legend box itself takes 151.
            this.lblLegendaZonaOK.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 152, true);
            this.lblLegendaZonaALL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 153, true);
            this.lblLegendaZonaSAB.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 154, true);
            this.lblLegendaZonaMALL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 155, true);
            this.lblLegendaZonaMSAB.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 156, true);
            this.lblLegendaZonaTEST.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 157, true);
            this.lblLegendaZonaESCL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 158, true);

            this.lblLegendaUscitaON.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 159, true);
            this.lblLegendaUscitaOFF.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 160, true);

            // The output on and off buttons reuse group 9461, entries 108 and 109, the same group
            // as the arming buttons above.
            this.btnAttivazioneUscita.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 108, true);
            this.btnDisattivazioneUscita.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 109, true);

            this.button6.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);

            // The timer legend box takes entry 151, just below the zone legend range that starts
            // at 152.
            this.grbLegendaTimers.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151, true);
            this.lblTimerAbilitato.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 161, true);
            this.lblTimerNonAbilitato.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 162, true);
            this.lblTimerAttivo.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 163, true);

            // (9802, 146) is the shared caption for nine controls: btnRefreshEsp, btnRefreshNexus,
            // btnInfoWireless1, btnRefreshIsolatori and the five refresh buttons for keyboards,
            // readers, sirens, thermostats and shutters further down.
            this.btnRefreshEsp.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);

            // The peripheral group boxes take entries 116 to 118 of group 9001, and the siren box
            // takes entry 119 later on. The thermostat and shutter boxes come from other groups,
            // 30101 and 30080.
            this.GrpTastierePER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
            this.GrpProxyPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true);
            this.GrpExpanderPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true);
            this.GrpTermoPER.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true);
            // The same (30080, 115) entry is read again for the UP_Tappa tab caption. That copy is
            // passed through ToUpper, so the group box and the tab show the same word in different
            // case.
            this.GrpTapparellePER.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true);
            this.btnRefreshNexus.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            this.btnInfoWireless1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            // The two IB200 info labels use consecutive entries 117 and 118 of group 9644.
            this.lblInfoIB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 117, true);
            this.lblInfo1_IB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 118, true);
            this.btnRefreshIsolatori.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);

            this.button8.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
            // The walk-test start button and info label take entries 101 and 103 of group 9463.
            // The print button's caption comes from group 9802, entry 170, instead.
            this.btnWTStart.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 101, true);
            this.btnWTStampa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 170, true);
            this.lblInfoWT.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 103, true);
            // The power-supply block assigns group 9838 entries 101 to 149 in ascending order,
            // over 55 assignments. The count is larger than the 49 entries because 131 and 132 are
            // each used four times. The same block, with the same entries, is repeated for the _S
            // controls below.
            this.lblRes_interna_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101, true);
            this.lblShort_circuit_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102, true);
            this.lblDisconnected_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103, true);
            this.lblPower_overload.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104, true);
            this.lblPower_over_heated.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105, true);
            this.lblGnd_fault.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106, true);
            this.lblOvervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107, true);
            this.lblOvervoltage_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108, true);
            this.lblOvervoltage_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109, true);
            this.lblOvervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110, true);
            this.lblUndervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111, true);
            this.lblUndervoltage_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112, true);
            this.lblUndervoltage_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113, true);
            this.lblUndervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114, true);
            this.lblShort_circuit_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115, true);
            this.lblShort_circuit_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116, true);
            this.lblShort_circuit_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117, true);
            this.lblShort_circuit_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118, true);
            this.lblOverload_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119, true);
            this.lblOverload_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120, true);
            this.lblOverload_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121, true);
            this.lblOverload_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122, true);
            this.lblNot_answer_supplier.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123, true);
            this.lblMains_fault.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124, true);
            this.lblBatt_low_voltage.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125, true);
            // The three auxiliary outputs and the bus output get their box titles from entries 126
            // to 129. The parameter box takes entry 130.
            this.grpAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126, true);
            this.grpAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127, true);
            this.grpAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128, true);
            this.grpOutBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129, true);
            this.grpParAlimentatore.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130, true);
            // The voltage and current captions are identical for Aux1, Aux2, Aux3 and the bus,
            // using entries 131 and 132. Only the group box title around each pair tells the four
            // outputs apart.
            this.lblTensioneAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblBatt_charger_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133, true);
            this.lblBattery_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134, true);
            this.lblDiodes_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135, true);
            this.lblR_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136, true);
            this.lblV_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137, true);
            this.lblI_SOURCE_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138, true);
            this.lblI_CHARGE_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139, true);
            this.lblV_OUT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140, true);
            this.lblI_OUT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141, true);
            this.lblV_SW.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142, true);
            this.lblMain_RT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143, true);
            this.lblBATT_in_charge.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144, true);
            this.lblBATT_charger_limited.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145, true);
            this.lblBATT_oversink.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146, true);
            this.lblBATT_low_voltage_rt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147, true);
            this.lblBATT_disconnect_rt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148, true);
            this.lblVOUT_Reduced_by_THT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149, true);
            // The monitoring start and stop buttons use group 9840, entries 100 and 101. The _S
            // copies of these buttons below use the same two entries.
            this.btnStartMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100, true);
            this.btnStopMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101, true);


            // These ten captions come from the device descriptions in _ram, not from the string
            // table, so they do not follow the language. Indexes 0 to 9 are fixed, so stazione
            // must hold at least ten entries. If one of these lines throws, none of the captions
            // from here to the end of the method are set.
            this.btnStaz1.Text = this._ram.Descrizioni.stazione[0].descrizione;
            this.btnStaz2.Text = this._ram.Descrizioni.stazione[1].descrizione;
            this.btnStaz3.Text = this._ram.Descrizioni.stazione[2].descrizione;
            this.btnStaz4.Text = this._ram.Descrizioni.stazione[3].descrizione;
            this.btnStaz5.Text = this._ram.Descrizioni.stazione[4].descrizione;
            this.btnStaz6.Text = this._ram.Descrizioni.stazione[5].descrizione;
            this.btnStaz7.Text = this._ram.Descrizioni.stazione[6].descrizione;
            this.btnStaz8.Text = this._ram.Descrizioni.stazione[7].descrizione;
            this.btnStaz9.Text = this._ram.Descrizioni.stazione[8].descrizione;
            this.btnStaz10.Text = this._ram.Descrizioni.stazione[9].descrizione;

            // The _S controls repeat the power-supply block from above entry for entry, 101
            // through 149 plus the two 9840 buttons. Any change to one block's entry numbers must
            // be made in the other as well, or the two panels will show different captions.
            this.lblRes_interna_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101, true);
            this.lblShort_circuit_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102, true);
            this.lblDisconnected_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103, true);
            this.lblPower_overload_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104, true);
            this.lblPower_over_heated_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105, true);
            this.lblGnd_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106, true);
            this.lblOvervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107, true);
            this.lblOvervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108, true);
            this.lblOvervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109, true);
            this.lblOvervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110, true);
            this.lblUndervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111, true);
            this.lblUndervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112, true);
            this.lblUndervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113, true);
            this.lblUndervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114, true);
            this.lblShort_circuit_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115, true);
            this.lblShort_circuit_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116, true);
            this.lblShort_circuit_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117, true);
            this.lblShort_circuit_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118, true);
            this.lblOverload_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119, true);
            this.lblOverload_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120, true);
            this.lblOverload_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121, true);
            this.lblOverload_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122, true);
            this.lblNot_answer_supplier_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123, true);
            this.lblMains_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124, true);
            this.lblBatt_low_voltage_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125, true);
            this.grpAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126, true);
            this.grpAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127, true);
            this.grpAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128, true);
            this.grpOutBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129, true);
            this.grpParAlimentatore_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130, true);
            this.lblTensioneAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTensioneBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131, true);
            this.lblCorrenteBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132, true);
            this.lblBatt_charger_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133, true);
            this.lblBattery_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134, true);
            this.lblDiodes_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135, true);
            this.lblR_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136, true);
            this.lblV_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137, true);
            this.lblI_SOURCE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138, true);
            this.lblI_CHARGE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139, true);
            this.lblV_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140, true);
            this.lblI_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141, true);
            this.lblV_SW_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142, true);
            this.lblMain_RT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143, true);
            this.lblBATT_in_charge_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144, true);
            this.lblBATT_charger_limited_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145, true);
            this.lblBATT_oversink_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146, true);
            this.lblBATT_low_voltage_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147, true);
            this.lblBATT_disconnect_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148, true);
            this.lblVOUT_Reduced_by_THT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149, true);
            this.btnStartMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100, true);
            this.btnStopMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101, true);

            // The siren box is the fourth peripheral box in group 9001, taking entry 119 after 116
            // to 118.
            this.GrpSirene.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true);

            // Each of the three label rows, Grp1 to Grp3, holds ten labels with one shared caption
            // per row. The rows read entries 100, 101 and 102 of group 9635, giving 30 labels with
            // 3 distinct texts.
            this.lbl1_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl2_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl3_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl4_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl5_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl6_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl7_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl8_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl9_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
            this.lbl10_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);

            this.lbl1_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl2_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl3_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl4_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl5_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl6_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl7_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl8_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl9_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
            this.lbl10_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);

            this.lbl1_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl2_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl3_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl4_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl5_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl6_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl7_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl8_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl9_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
            this.lbl10_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);

            // GrpiNexusPER reads entry 0 of group 9702, outside the 100-based range like the zone
            // tab.
            this.GrpiNexusPER.Text = myLib.StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0, true);
            // The DAC panel reads group 9868 entries 101 to 114. Entry 101 is the address label,
            // and 102 to 106 are the five output boxes. Entries 107 to 109 are repeated for each
            // of the five outputs, 110 and 111 caption the on and off buttons, 112 is the voltage
            // label, and 113 and 114 are the monitoring buttons.
            this.lblIndirizzoPeriferica.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 101, true);

            this.grpDACOut1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 102, true);
            this.grpDACOut2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 103, true);
            this.grpDACOut3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 104, true);
            this.grpDACOut4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 105, true);
            this.grpDACOut5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 106, true);

            this.lblPotenza_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107, true);
            this.lblPotenza_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107, true);
            this.lblPotenza_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107, true);
            this.lblPotenza_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107, true);
            this.lblPotenza_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107, true);

            this.lblPowerFactor_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPowerFactor_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPowerFactor_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPowerFactor_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPowerFactor_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108, true);

            this.lblValore_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109, true);
            this.lblValore_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109, true);
            this.lblValore_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109, true);
            this.lblValore_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109, true);
            this.lblValore_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109, true);
            // Entry 112 is set here, between the 109 and 110 blocks. The line order does not
            // follow the entry order, and it does not need to, because each assignment is
            // independent.
            this.lblTensione_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 112, true);

            this.btnON_DAC_Out1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110, true);
            this.btnON_DAC_Out2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110, true);
            this.btnON_DAC_Out3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110, true);
            this.btnON_DAC_Out4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110, true);
            this.btnON_DAC_Out5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110, true);

            this.btnOFF_DAC_Out1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111, true);
            this.btnOFF_DAC_Out2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111, true);
            this.btnOFF_DAC_Out3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111, true);
            this.btnOFF_DAC_Out4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111, true);
            this.btnOFF_DAC_Out5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111, true);

            this.btnStartMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 113, true);
            this.btnStopMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 114, true);

            // The no-communication label and the connection-check button share group 30045,
            // entries 100 and 101.
            this.lblNoComm.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 100, true);
            this.btnVerificaParConn.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 101, true);

            // The address combo is passed by ref together with "DAC" and 0. This call sits inside
            // ImpostaLingua, so every call to this method also repeats it, not only the first.
            CaricaCombo("DAC", ref this.cmbIndirizzoPeriferica, 0);

            // These captions go to each page's Tab.Text rather than its Text. Eight tabs take
            // group 30093 entries 100 to 107 in order. The thermostat, shutter and station tabs
            // come from other groups.
            this.UP_Tastiere.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 100, true);
            this.UP_Lettori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 101, true);
            this.UP_Espansioni.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 102, true);
            this.UP_Sirene.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 103, true);
            this.UP_Isolatori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 104, true);
            this.UP_Dac.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 105, true);
            this.UP_Nexus.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 106, true);
            this.UP_Power.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 107, true);
            // The thermostat tab uses (30101, 102), the entry after the one used for GrpTermoPER.
            this.UP_Termo.Tab.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 102, true);
            // ToUpper uses the current culture's casing rules. Only the shutter and station tab
            // captions are upper-cased, so all the other tab captions keep the casing stored in
            // the table.
            this.UP_Tappa.Tab.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true).ToUpper();
            // The station tab is the only control that reads group 30129.
            this.UP_Stazioni.Tab.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 101, true).ToUpper();

            // The five refresh buttons here complete the nine controls that share (9802, 146).
            this.btnRefreshTast.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            this.btnRefreshLett.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            this.btnRefreshSir.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            this.btnRefreshTermo.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
            this.btnRefreshTappa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);

            // All six automatic-refresh check boxes show the same (30092, 104) caption.
            this.chkAutoSir.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);
            this.chkAutoEsp.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);
            this.chkAutoLett.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);
            this.chkAutoTast.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);
            this.chkAutoTermo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);
            this.chkAutoTappa.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104, true);

            // The firmware checks run after all captions are set, so the caption assignments run
            // even for tabs that are removed here. Tabs are looked up in UT_PRJ.Tabs by their key
            // strings "TAPP", "STAZ" and "TERM", so those keys must exist in the collection.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TAPP"]);
            }
            // The two checks are separate ifs, not else-if. A client for which both report true
            // loses the TAPP, STAZ and TERM tabs.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                // This branch removes two tabs, STAZ and TERM, and leaves TAPP to the check above.
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TERM"]);
            }

            // Both branches set visibility explicitly, so the indicator's state depends only on
            // this check. It is not affected by the designer default or by an earlier call to this
            // method.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
            {
                // The picture box and its label are always switched together, so they are never
                // shown or hidden separately.
                pbLowBattkeyfob.Visible = true;
                lblLowBattkeyfob.Visible = true;
            }
            else
            {
                pbLowBattkeyfob.Visible = false;
                lblLowBattkeyfob.Visible = false;
            }
        }

    }
}
