/*
 * Sets the captions of the Living_Monitoring form's tabs, buttons, group boxes, labels and check
 * boxes from the shared string table in _DatiGlobali.StringheGlobali. Each caption comes from
 * myLib.StringheFunct.CercaStringa, called with a pair of numbers and that table. Controls that
 * repeat across panels get the same pair, so they read alike: the _S copy of the power-supply
 * panel, the three siren label rows, the five DAC outputs and the refresh buttons. The station
 * buttons are the exception and take their text from the descriptions held in _ram. At the end,
 * firmware checks on _Cliente remove some UT_PRJ tabs and show or hide the low-battery key-fob
 * indicator.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale6
{
	public partial class Living_Monitoring : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing. It reads the string table, the station
		/// descriptions and the client firmware from instance fields and writes directly into the
		/// form's controls, so _DatiGlobali and _ram must already be set when it runs. Every Text
		/// is overwritten rather than appended, so running it again replaces all captions with
		/// fresh lookups. Order matters only where one control is assigned twice and for the tab
		/// removals placed last.
		/// </summary>
		private void ImpostaLingua()
		{
			// Each lookup passes a pair of numbers plus the table. Controls meant to show the same
			// wording are given the same pair further down, so to change a shared caption, change
			// the table entry rather than one call site. The tab pages come first, followed by the
			// captions inside each page.
			tabPageTastiera.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 100);
			tabStatoCentrale.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 100);
			tabPageAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101);
			// Unlike the neighbouring tabs, the zone tab passes 0 as the third argument.
			// GrpiNexusPER does the same with its own first number; the pair is used exactly as
			// written.
			tabPageZone.Text = myLib.StringheFunct.CercaStringa(30110, _DatiGlobali.StringheGlobali, 0);
			tabPageTimers.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103);
			tabPagePeriferiche.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104);
			tabPageDispositiviViaRadio.Text = myLib.StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 100);
			tabPageWalkTest.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 100);
			// The pair 9373/105 is also given to btnAggiornaAree, button4, button6 and button8, so
			// all five buttons show the same caption on their own pages.
			button2.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
			button1.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 106);
			// The joystick-emulation forward and back buttons take neighbouring entries 100 and
			// 101 of the same group.
			btnEmulazioneJoy.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 100);
			btnEmulazioneJoyBack.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 101);
			// The five monitor group boxes take consecutive entries 100 to 104 under 30109, in the
			// order Varie, Alimentazione, Comunicazione, Sabotaggi, ViaRadio; reordering the
			// controls on screen does not change which text each one gets.
			grpMoniorVarie.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 100);
			grpMoniorAlimentazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 101);
			grpMoniorComunicazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 102);
			grpMoniorSabotaggi.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 103);
			grpMoniorViaRadio.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 104);
			lblTipiEvento.Text = myLib.StringheFunct.CercaStringa(30031, _DatiGlobali.StringheGlobali, 100);
			btnAggiornaAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
			btnResetAllarme.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 111);
			// GrpAzioniAree, GrpAzioniZone and GrpAzioniUscite all use 9373/108, and GrpControlli
			// sits just below it at 107.
			GrpAzioniAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
			GrpControlli.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 107);
			// The four status labels on the areas page take entries 112 to 115 in sequence.
			lblStatoInserimento.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 112);
			lblStatoAllarme.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 113);
			lblStatoSabotaggio.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 114);
			lblAbAutoinserimenti.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 115);
			// Code-entry label and the arming and disarming buttons use 9461 entries 100 to 104.
			// The output on/off buttons further down continue in the same group at 108 and 109.
			lblInserimentoCodice.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 100);
			btnInserimentoTotale.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 101);
			btnInserimentoParziale.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 102);
			btnInserimentoIstantaneo.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 103);
			btnDisinserimento.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 104);
			// Assigns btnResetAllarme a second time in this method, after the 9373/111 lookup
			// above. The later assignment is the one left on the button, so moving or removing
			// either line changes which text appears.
			btnResetAllarme.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 105);
			GrpAzioniZone.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
			GrpAzioniUscite.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
			button4.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
			// The zone legend labels use 9373 entries 152 to 158, one per zone state. The output
			// legend continues at 159 and 160, so the legend texts form one unbroken run in the
			// table.
			lblLegendaZonaOK.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 152);
			lblLegendaZonaALL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 153);
			lblLegendaZonaSAB.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 154);
			lblLegendaZonaMALL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 155);
			lblLegendaZonaMSAB.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 156);
			lblLegendaZonaTEST.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 157);
			lblLegendaZonaESCL.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 158);
			lblLegendaUscitaON.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 159);
			lblLegendaUscitaOFF.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 160);
			btnAttivazioneUscita.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 108);
			btnDisattivazioneUscita.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 109);
			button6.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);

			// Timer legend group uses entry 151 and its three labels 161 to 163, which extends the
			// same run of legend entries used for zones and outputs.
			grbLegendaTimers.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151);
			lblTimerAbilitato.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 161);
			lblTimerNonAbilitato.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 162);
			lblTimerAttivo.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 163);

			// Entry 9802/146 is shared by every refresh-style button: btnRefreshEsp,
			// btnRefreshNexus, btnInfoWireless1 and btnRefreshIsolatori, plus the keypad, reader,
			// siren, thermostat and shutter refresh buttons further down.
			btnRefreshEsp.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			// The peripheral group boxes draw from different groups. Keypads, proxies and
			// expanders use 9001 entries 116 to 118, while the thermostat and shutter boxes come
			// from 30101 and 30080.
			GrpTastierePER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116);
			GrpProxyPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117);
			GrpExpanderPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118);
			// GrpTermoPER uses 30101/101, while the UP_Termo tab further down uses the next entry,
			// 30101/102, so the group box and its tab caption can differ.
			GrpTermoPER.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101);
			// Same pair as the UP_Tappa tab caption further down. The tab applies ToUpper to it
			// and this group box does not, so the two show the same words in different case.
			GrpTapparellePER.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115);

			btnRefreshNexus.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			btnInfoWireless1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			// The two information labels on the wireless page take entries 117 and 118 of 9644.
			lblInfoIB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 117);
			lblInfo1_IB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 118);
			btnRefreshIsolatori.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);

			button8.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);

			// The walk-test start button and info label come from 9463, the same group as the
			// walk-test tab caption (9463/100). The print button borrows 9802/170 instead.
			btnWTStart.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 101);
			btnWTStampa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 170);
			lblInfoWT.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 103);

			// The power-supply monitor block maps 9838 entries 101 to 149 onto its labels in
			// order. Each status or measurement has its own entry, except the voltage and current
			// labels of the four output channels.
			lblRes_interna_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
			lblShort_circuit_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102);
			lblDisconnected_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
			lblPower_overload.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104);
			lblPower_over_heated.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105);
			lblGnd_fault.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106);
			lblOvervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
			lblOvervoltage_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108);
			lblOvervoltage_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109);
			lblOvervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
			lblUndervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
			lblUndervoltage_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112);
			lblUndervoltage_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113);
			lblUndervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
			lblShort_circuit_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
			lblShort_circuit_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116);
			lblShort_circuit_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117);
			lblShort_circuit_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
			lblOverload_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
			lblOverload_2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120);
			lblOverload_3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121);
			lblOverload_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
			lblNot_answer_supplier.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123);
			lblMains_fault.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
			lblBatt_low_voltage.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);
			// The four output-channel group boxes (Aux1 to Aux3 and bus) take 126 to 129, and the
			// supply parameters box takes 130.
			grpAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
			grpAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127);
			grpAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128);
			grpOutBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
			grpParAlimentatore.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);
			// Every channel's voltage label uses 131 and every current label uses 132. The four
			// channels are therefore told apart on screen only by the caption of the group box
			// that holds them.
			lblTensioneAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux2.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux3.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblBatt_charger_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133);
			lblBattery_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
			lblDiodes_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135);
			lblR_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
			lblV_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
			lblI_SOURCE_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138);
			lblI_CHARGE_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139);
			lblV_OUT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140);
			lblI_OUT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141);
			lblV_SW.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);
			lblMain_RT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143);
			lblBATT_in_charge.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144);
			lblBATT_charger_limited.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145);
			lblBATT_oversink.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146);
			lblBATT_low_voltage_rt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147);
			lblBATT_disconnect_rt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148);
			lblVOUT_Reduced_by_THT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149);
			// The start and stop monitoring buttons use 9840/100 and 101. The _S copy of the panel
			// reuses them, while the DAC page uses its own pair from 9868.
			btnStartMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100);
			btnStopMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);

			// The station buttons are not localised through the table. Each takes the descrizione
			// stored for its station, so it shows the text held in _ram. This reads indices 0 to 9
			// in order, so stazione must hold at least ten entries for the method to reach the
			// lines that follow.
			btnStaz1.Text = _ram.Descrizioni.stazione[0].descrizione;
			btnStaz2.Text = _ram.Descrizioni.stazione[1].descrizione;
			btnStaz3.Text = _ram.Descrizioni.stazione[2].descrizione;
			btnStaz4.Text = _ram.Descrizioni.stazione[3].descrizione;
			btnStaz5.Text = _ram.Descrizioni.stazione[4].descrizione;
			btnStaz6.Text = _ram.Descrizioni.stazione[5].descrizione;
			btnStaz7.Text = _ram.Descrizioni.stazione[6].descrizione;
			btnStaz8.Text = _ram.Descrizioni.stazione[7].descrizione;
			btnStaz9.Text = _ram.Descrizioni.stazione[8].descrizione;
			btnStaz10.Text = _ram.Descrizioni.stazione[9].descrizione;

			// Second copy of the power-supply panel, with the _S suffix. Every control gets
			// exactly the same lookup as its counterpart above, so a caption change in one table
			// entry reaches both panels, and a control added to one panel needs a matching line
			// here.
			lblRes_interna_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
			lblShort_circuit_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102);
			lblDisconnected_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
			lblPower_overload_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104);
			lblPower_over_heated_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105);
			lblGnd_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106);
			lblOvervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
			lblOvervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108);
			lblOvervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109);
			lblOvervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
			lblUndervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
			lblUndervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112);
			lblUndervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113);
			lblUndervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
			lblShort_circuit_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
			lblShort_circuit_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116);
			lblShort_circuit_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117);
			lblShort_circuit_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
			lblOverload_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
			lblOverload_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120);
			lblOverload_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121);
			lblOverload_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
			lblNot_answer_supplier_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123);
			lblMains_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
			lblBatt_low_voltage_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);
			grpAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
			grpAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127);
			grpAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128);
			grpOutBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
			grpParAlimentatore_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);
			lblTensioneAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblTensioneBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
			lblCorrenteBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
			lblBatt_charger_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133);
			lblBattery_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
			lblDiodes_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135);
			lblR_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
			lblV_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
			lblI_SOURCE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138);
			lblI_CHARGE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139);
			lblV_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140);
			lblI_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141);
			lblV_SW_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);
			lblMain_RT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143);
			lblBATT_in_charge_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144);
			lblBATT_charger_limited_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145);
			lblBATT_oversink_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146);
			lblBATT_low_voltage_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147);
			lblBATT_disconnect_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148);
			lblVOUT_Reduced_by_THT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149);
			// The start and stop buttons of the _S panel reuse the 9840 pair, exactly as the first
			// panel does.
			btnStartMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100);
			btnStopMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);

			// The sirens group box comes from 9001/119, continuing the 9001 run used for the
			// keypad, proxy and expander group boxes.
			GrpSirene.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119);
			// The siren labels come in three rows of ten. Row 1 uses 9635/100, row 2 uses 101 and
			// row 3 uses 102, so all ten labels in a row show the same text and only the third
			// argument changes between rows.
			lbl1_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl2_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl3_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl4_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl5_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl6_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl7_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl8_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl9_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl10_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
			lbl1_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl2_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl3_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl4_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl5_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl6_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl7_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl8_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl9_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl10_Grp2.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
			lbl1_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl2_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl3_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl4_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl5_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl6_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl7_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl8_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl9_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
			lbl10_Grp3.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);

			// The Nexus peripheral group box passes 0 as the third argument, like the zone tab but
			// with group 9702.
			GrpiNexusPER.Text = myLib.StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0);

			// The DAC page uses group 9868. The address label is 101, and the five output group
			// boxes take 102 to 106, one each.
			lblIndirizzoPeriferica.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 101);
			grpDACOut1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 102);
			grpDACOut2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 103);
			grpDACOut3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 104);
			grpDACOut4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 105);
			grpDACOut5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 106);
			// Power, power-factor and value labels repeat across the five outputs with one entry
			// per measurement: 107, 108 and 109. As with the power-supply channels, outputs are
			// told apart only by their group box caption.
			lblPotenza_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
			lblPotenza_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
			lblPotenza_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
			lblPotenza_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
			lblPotenza_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
			lblPowerFactor_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
			lblPowerFactor_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
			lblPowerFactor_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
			lblPowerFactor_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
			lblPowerFactor_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
			lblValore_DAC_OUT1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
			lblValore_DAC_OUT2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
			lblValore_DAC_OUT3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
			lblValore_DAC_OUT4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
			lblValore_DAC_OUT5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
			// A single voltage label for the whole DAC page takes 112, which sits between the
			// per-output entries and the on/off and monitoring buttons.
			lblTensione_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 112);
			// All five ON buttons share 110 and all five OFF buttons share 111.
			btnON_DAC_Out1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
			btnON_DAC_Out2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
			btnON_DAC_Out3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
			btnON_DAC_Out4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
			btnON_DAC_Out5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
			btnOFF_DAC_Out1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
			btnOFF_DAC_Out2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
			btnOFF_DAC_Out3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
			btnOFF_DAC_Out4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
			btnOFF_DAC_Out5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
			// The DAC monitoring start and stop buttons take 113 and 114 of 9868 rather than the
			// 9840 pair used by the power-supply panels.
			btnStartMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 113);
			btnStopMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 114);

			// The no-communication label and the verify-connection button take the first two
			// entries of 30045.
			lblNoComm.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 100);
			btnVerificaParConn.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 101);
			// Calls CaricaCombo for the peripheral-address combo with the key "DAC" and 0, passing
			// the field by ref so the call may assign a new instance to it. Because the call sits
			// inside this method, it runs again every time the captions are reapplied.
			CaricaCombo("DAC", ref cmbIndirizzoPeriferica, 0);

			// The captions of the UP_ tab pages are set through each page's Tab object. Eight of
			// them take 30093 entries 100 to 107 in order, and thermostat, shutter and stations
			// borrow entries from other groups.
			UP_Tastiere.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 100);
			UP_Lettori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 101);
			UP_Espansioni.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 102);
			UP_Sirene.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 103);
			UP_Isolatori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 104);
			UP_Dac.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 105);
			UP_Nexus.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 106);
			UP_Power.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 107);
			UP_Termo.Tab.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 102);
			// The shutter and stations tab captions are uppercased with ToUpper, which uses the
			// current culture. A lowercase table entry therefore still shows in capitals on these
			// two tabs only.
			UP_Tappa.Tab.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115).ToUpper();
			UP_Stazioni.Tab.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 101).ToUpper();

			// More refresh buttons reuse the shared 9802/146 entry.
			btnRefreshTast.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			btnRefreshLett.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			btnRefreshSir.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			btnRefreshTermo.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			btnRefreshTappa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
			// All six automatic-refresh check boxes share 30092/104 and differ only by the page
			// they sit on.
			chkAutoSir.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
			chkAutoEsp.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
			chkAutoLett.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
			chkAutoTast.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
			chkAutoTermo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
			chkAutoTappa.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);

			// Tabs are removed only after every caption above has been assigned, so the UP_ pages
			// of these tabs still receive their text. The removal looks tabs up by key, so the
			// keys "TAPP", "STAZ" and "TERM" must match the keys of tabs in UT_PRJ.
			if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
				UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TAPP"]);
			// The two version checks are separate ifs, not an else chain. When both report true,
			// the shutter tab from the previous check and the stations and thermostat tabs here
			// are all removed, three tabs in total.
			if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
			{
				UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
				UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TERM"]);
			}

			// Both branches set Visible explicitly, so the picture and its label always match each
			// other and reflect the firmware check of this call, whatever state they were left in
			// before.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
			{
				pbLowBattkeyfob.Visible = true;
				lblLowBattkeyfob.Visible = true;
			}
			else
			{
				// Hides both controls whenever FirmwareMaggioreDi does not report true for "3.1".
				pbLowBattkeyfob.Visible = false;
				lblLowBattkeyfob.Visible = false;
			}
		}
	}
}
