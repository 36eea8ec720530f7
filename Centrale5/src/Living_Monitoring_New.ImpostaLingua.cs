/*
 * Sets the user-visible text of the monitoring form's tab pages, group boxes, labels, buttons and
 * check boxes. Nearly every string comes from StringheFunct.CercaStringa on the shared table
 * _DatiGlobali.StringheGlobali, selected by a pair of numbers, and many controls reuse the same
 * pair so that matching captions stay matching. The ten station buttons are the exception: they
 * take names from _ram.Descrizioni. After the captions are set, the method fills the
 * peripheral-address combo through CaricaCombo, then changes the tab set and the low-battery
 * indicators according to firmware checks on _Cliente, so the string table, _ram and _Cliente must
 * be ready before it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {

        /// <summary>
        /// Runs straight through with no branching until the firmware checks at the end, so every
        /// caption is rewritten on each call. It reads only _DatiGlobali.StringheGlobali,
        /// _ram.Descrizioni and _Cliente. It changes control text, the combo contents, the UT_PRJ
        /// tab collection and two Visible flags. If any lookup or index throws, the remaining
        /// assignments are skipped and later controls keep whatever text they had before.
        /// </summary>
        private void ImpostaLingua()
        {

            // The first and third arguments together pick the string, and the table argument is
            // the same on every line. To caption a new control, choose a number pair rather than
            // writing a literal. For example, tabPageTastiera uses 9373/100 and tabPageAree uses
            // 9373/101, so the two tabs get different entries from the same table.
            tabPageTastiera.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 100);
            tabStatoCentrale.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 100);
            tabPageAree.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101);
            tabPageZone.Text = StringheFunct.CercaStringa(30110, _DatiGlobali.StringheGlobali, 0);
            tabPageTimers.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103);
            tabPagePeriferiche.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104);
            tabPageDispositiviViaRadio.Text = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 100);
            tabPageWalkTest.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 100);
            // button2 and button1 take 9373/105 and 9373/106. The pair 9373/105 is also used for
            // btnAggiornaAree, button4, button6 and button8, so these five buttons always show the
            // same text, and changing the string behind that pair changes all of them at once.
            button2.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
            button1.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 106);

            btnEmulazioneJoy.Text = StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 100);
            btnEmulazioneJoyBack.Text = StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 101);
            // The five monitor group boxes take entries 100 to 104 of group 30109, in order.
            // Whatever CercaStringa returns for a pair becomes the caption as is, so a sixth box
            // would need the table to hold the next entry.
            grpMoniorVarie.Text = StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 100);
            grpMoniorAlimentazione.Text = StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 101);
            grpMoniorComunicazione.Text = StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 102);
            grpMoniorSabotaggi.Text = StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 103);
            grpMoniorViaRadio.Text = StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 104);
            // lblTipiEvento is the only control on this page that reads group 30031.
            lblTipiEvento.Text = StringheFunct.CercaStringa(30031, _DatiGlobali.StringheGlobali, 100);

            btnAggiornaAree.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
            // btnResetAllarme is assigned again further down from 9461/105, and that later value
            // is the one left on the button. Editing this line alone does not change what the user
            // sees.
            btnResetAllarme.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 111);
            GrpAzioniAree.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
            GrpControlli.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 107);
            lblStatoInserimento.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 112);
            lblStatoAllarme.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 113);
            lblStatoSabotaggio.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 114);
            lblAbAutoinserimenti.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 115);
            // The code-entry label and the four command buttons that follow take entries 100 to
            // 104 of group 9461, in order. The numbering continues with 105 for the reset button
            // and with 108 and 109 for the output buttons.
            lblInserimentoCodice.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 100);
            btnInserimentoTotale.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 101);
            btnInserimentoParziale.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 102);
            btnInserimentoIstantaneo.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 103);
            btnDisinserimento.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 104);
            // This second assignment to btnResetAllarme replaces the 9373/111 caption set earlier,
            // so the button shows 9461/105.
            btnResetAllarme.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 105);


            // The zone and output action group boxes use the same 9373/108 caption as
            // GrpAzioniAree, so all three action panels carry identical titles.
            GrpAzioniZone.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
            GrpAzioniUscite.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);
            button4.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);

            // The legend labels use consecutive entries 152 to 160 of group 9373: first the zone
            // labels OK, ALL, SAB, MALL, MSAB, TEST and ESCL, then the output labels ON and OFF.
            // If a label is moved or renamed, its number must travel with it.
            lblLegendaZonaOK.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 152);
            lblLegendaZonaALL.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 153);
            lblLegendaZonaSAB.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 154);
            lblLegendaZonaMALL.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 155);
            lblLegendaZonaMSAB.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 156);
            lblLegendaZonaTEST.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 157);
            lblLegendaZonaESCL.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 158);
            lblLegendaUscitaON.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 159);
            lblLegendaUscitaOFF.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 160);
            // The output activation and deactivation buttons continue group 9461 at entries 108
            // and 109, after the area commands' 100 to 105.
            btnAttivazioneUscita.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 108);
            btnDisattivazioneUscita.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 109);
            button6.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);

            // The timer legend box takes 9373/151, and its three labels take 161 to 163, right
            // after the 152 to 160 legend entries above.
            grbLegendaTimers.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151);
            lblTimerAbilitato.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 161);
            lblTimerNonAbilitato.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 162);
            lblTimerAttivo.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 163);

            // The pair 9802/146 is a shared caption for nine buttons: btnRefreshEsp,
            // btnRefreshNexus, btnInfoWireless1, btnRefreshIsolatori, and btnRefreshTast,
            // btnRefreshLett, btnRefreshSir, btnRefreshTermo and btnRefreshTappa further down.
            btnRefreshEsp.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);

            // The first three peripheral group boxes take 9001 entries 116 to 118, and GrpSirene
            // continues this run later at 119. GrpTermoPER and GrpTapparellePER come from groups
            // 30101 and 30080, and the 30080/115 pair is reused, upper-cased, for the UP_Tappa
            // tab.
            GrpTastierePER.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116);
            GrpProxyPER.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117);
            GrpExpanderPER.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118);
            GrpTermoPER.Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101);
            GrpTapparellePER.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115);
            btnRefreshNexus.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);

            // btnInfoWireless1 shows the shared 9802/146 caption, not a caption of its own. The
            // two IB200 labels use 9644 entries 117 and 118.
            btnInfoWireless1.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            lblInfoIB200.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 117);
            lblInfo1_IB200.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 118);
            btnRefreshIsolatori.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            button8.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);


            // In the walk-test controls, start and info come from group 9463 (101 and 103), the
            // same group whose entry 100 captioned the tab page, while the print button uses
            // 9802/170.
            btnWTStart.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 101);
            btnWTStampa.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 170);
            lblInfoWT.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 103);


            // Group 9838 holds the power-supply captions. Entries 101 to 125 go one by one, in
            // increasing order, to the fault and status labels in this block.
            lblRes_interna_batt.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
            lblShort_circuit_batt.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102);
            lblDisconnected_batt.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
            lblPower_overload.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104);
            lblPower_over_heated.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105);
            lblGnd_fault.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106);
            lblOvervoltage_1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
            lblOvervoltage_2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108);
            lblOvervoltage_3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109);
            lblOvervoltage_bus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
            lblUndervoltage_1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
            lblUndervoltage_2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112);
            lblUndervoltage_3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113);
            lblUndervoltage_bus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
            lblShort_circuit_1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
            lblShort_circuit_2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116);
            lblShort_circuit_3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117);
            lblShort_circuit_bus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
            lblOverload_1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
            lblOverload_2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120);
            lblOverload_3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121);
            lblOverload_bus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
            lblNot_answer_supplier.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123);
            lblMains_fault.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
            lblBatt_low_voltage.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);

            // Entries 126 to 130 title the three auxiliary-output boxes, the bus-output box and
            // the parameter box.
            grpAux1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
            grpAux2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127);
            grpAux3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128);
            grpOutBus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
            grpParAlimentatore.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);

            // All four outputs share 131 for their voltage label and 132 for their current label,
            // so the readings are told apart only by the caption of the enclosing group box.
            lblTensioneAux1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux1.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneAux2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux2.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneAux3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux3.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneBus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteBus.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);

            // Entries 133 to 149 finish the sequence for temperatures, battery and output readings
            // and the real-time flags. The power-supply panel thus uses every entry from 101 to
            // 149 of group 9838 with no gaps.
            lblBatt_charger_temperature.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133);
            lblBattery_temperature.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
            lblDiodes_temperature.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135);
            lblR_BATT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
            lblV_BATT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
            lblI_SOURCE_BATT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138);
            lblI_CHARGE_BATT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139);
            lblV_OUT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140);
            lblI_OUT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141);
            lblV_SW.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);
            lblMain_RT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143);
            lblBATT_in_charge.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144);
            lblBATT_charger_limited.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145);
            lblBATT_oversink.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146);
            lblBATT_low_voltage_rt.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147);
            lblBATT_disconnect_rt.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148);
            lblVOUT_Reduced_by_THT.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149);

            // The start and stop monitoring buttons use 9840 entries 100 and 101. The _S panel
            // below reuses these two entries unchanged.
            btnStartMonitoring.Text = StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100);
            btnStopMonitoring.Text = StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);

            // The station buttons are not looked up in the string table. Each shows the
            // description stored at the matching index of _ram.Descrizioni.stazione, from btnStaz1
            // at index 0 to btnStaz10 at index 9, so that collection must already hold these ten
            // entries with their descriptions when this runs.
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

            // The _S controls are a second copy of the power-supply panel and repeat the same 9838
            // pairs, 101 to 149, label for label. A caption change behind one pair shows up in
            // both panels, and a label added to one panel needs its twin here.
            lblRes_interna_batt_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
            lblShort_circuit_batt_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102);
            lblDisconnected_batt_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
            lblPower_overload_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104);
            lblPower_over_heated_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105);
            lblGnd_fault_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106);
            lblOvervoltage_1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
            lblOvervoltage_2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108);
            lblOvervoltage_3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109);
            lblOvervoltage_bus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
            lblUndervoltage_1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
            lblUndervoltage_2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112);
            lblUndervoltage_3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113);
            lblUndervoltage_bus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
            lblShort_circuit_1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
            lblShort_circuit_2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116);
            lblShort_circuit_3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117);
            lblShort_circuit_bus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
            lblOverload_1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
            lblOverload_2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120);
            lblOverload_3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121);
            lblOverload_bus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
            lblNot_answer_supplier_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123);
            lblMains_fault_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
            lblBatt_low_voltage_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);

            // As in the first panel, 126 to 130 title the auxiliary, bus and parameter boxes.
            grpAux1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
            grpAux2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127);
            grpAux3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 128);
            grpOutBus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
            grpParAlimentatore_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);

            // As in the first panel, the four voltage labels share 131 and the four current labels
            // share 132.
            lblTensioneAux1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux1_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneAux2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux2_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneAux3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux3_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneBus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteBus_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);

            lblBatt_charger_temperature_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133);
            lblBattery_temperature_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
            lblDiodes_temperature_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135);
            lblR_BATT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
            lblV_BATT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
            lblI_SOURCE_BATT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138);
            lblI_CHARGE_BATT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139);
            lblV_OUT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140);
            lblI_OUT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141);
            lblV_SW_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);
            lblMain_RT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143);
            lblBATT_in_charge_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144);
            lblBATT_charger_limited_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145);
            lblBATT_oversink_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146);
            lblBATT_low_voltage_rt_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147);
            lblBATT_disconnect_rt_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148);
            lblVOUT_Reduced_by_THT_S.Text = StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149);

            btnStartMonitoring_S.Text = StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 100);
            btnStopMonitoring_S.Text = StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);

            // GrpSirene continues the 9001 peripheral run at 119, after the 116 to 118 used by the
            // other peripheral boxes.
            GrpSirene.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119);

            // There are three rows of ten labels, and every label in a row shares one caption: all
            // of Grp1 shows 9635/100, Grp2 shows 101 and Grp3 shows 102. The number in a label's
            // name marks only its position in the row.
            lbl1_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl2_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl3_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl4_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl5_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl6_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl7_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl8_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl9_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);
            lbl10_Grp1.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100);

            lbl1_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl2_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl3_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl4_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl5_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl6_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl7_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl8_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl9_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);
            lbl10_Grp2.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101);

            lbl1_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl2_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl3_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl4_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl5_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl6_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl7_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl8_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl9_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);
            lbl10_Grp3.Text = StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102);

            // GrpiNexusPER takes 9702 with 0 as the third argument, and the peripheral-address
            // label opens the 9868 group at 101.
            GrpiNexusPER.Text = StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0);
            lblIndirizzoPeriferica.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 101);

            // Group 9868 covers the DAC panel. The five output boxes take entries 102 to 106, one
            // per output in order.
            grpDACOut1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 102);
            grpDACOut2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 103);
            grpDACOut3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 104);
            grpDACOut4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 105);
            grpDACOut5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 106);

            // Within each kind of control, all five outputs share one caption: 107 for the power
            // labels, 108 for the power-factor labels and 109 for the value labels.
            lblPotenza_DAC_OUT1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
            lblPotenza_DAC_OUT2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
            lblPotenza_DAC_OUT3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
            lblPotenza_DAC_OUT4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);
            lblPotenza_DAC_OUT5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 107);

            lblPowerFactor_DAC_OUT1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
            lblPowerFactor_DAC_OUT2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
            lblPowerFactor_DAC_OUT3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
            lblPowerFactor_DAC_OUT4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);
            lblPowerFactor_DAC_OUT5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 108);

            lblValore_DAC_OUT1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
            lblValore_DAC_OUT2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
            lblValore_DAC_OUT3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
            lblValore_DAC_OUT4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);
            lblValore_DAC_OUT5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 109);

            // The voltage label takes 112, while the ON and OFF buttons of all five outputs take
            // 110 and 111 respectively.
            lblTensione_DAC.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 112);
            btnON_DAC_Out1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
            btnON_DAC_Out2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
            btnON_DAC_Out3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
            btnON_DAC_Out4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
            btnON_DAC_Out5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 110);
            btnOFF_DAC_Out1.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
            btnOFF_DAC_Out2.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
            btnOFF_DAC_Out3.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
            btnOFF_DAC_Out4.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);
            btnOFF_DAC_Out5.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 111);

            // The DAC panel's start and stop buttons use 9868 entries 113 and 114. They do not use
            // the 9840 pair shared by the other two monitoring panels.
            btnStartMonitoring_DAC.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 113);
            btnStopMonitoring_DAC.Text = StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 114);
            // The no-communication label and the connection-check button take 30045 entries 100
            // and 101.
            lblNoComm.Text = StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 100);
            btnVerificaParConn.Text = StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 101);

            // Passes cmbIndirizzoPeriferica by reference to CaricaCombo, together with the "DAC"
            // selector and 0. Because the call sits among the caption assignments, it runs every
            // time this method does.
            CaricaCombo("DAC", ref cmbIndirizzoPeriferica, 0);

            // The Infragistics tab pages get their captions through their Tab object. The eight
            // UP_ pages from UP_Tastiere to UP_Power take 30093 entries 100 to 107, in order.
            UP_Tastiere.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 100);
            UP_Lettori.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 101);
            UP_Espansioni.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 102);
            UP_Sirene.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 103);
            UP_Isolatori.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 104);
            UP_Dac.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 105);
            UP_Nexus.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 106);
            UP_Power.Tab.Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 107);
            // UP_Termo uses 30101/102, next to the 30101/101 used for GrpTermoPER.
            UP_Termo.Tab.Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 102);
            // These two captions are upper-cased with ToUpper, which follows the current culture's
            // casing rules. UP_Tappa thus shows the same string as GrpTapparellePER, 30080/115,
            // but in capitals, and UP_Stazioni comes from 30129/101.
            UP_Tappa.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115).ToUpper();
            UP_Stazioni.Tab.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 101).ToUpper();
            // These five refresh buttons join the shared 9802/146 caption used by the panel
            // refresh buttons above.
            btnRefreshTast.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshLett.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshSir.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshTermo.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshTappa.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            // The six auto check boxes all share 30092/104.
            chkAutoSir.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoEsp.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoLett.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTast.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTermo.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTappa.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);

            // Tabs are removed only after all captions are set, so texts already given to
            // UP_Tappa, UP_Stazioni and UP_Termo simply go away with their tabs. Tabs are found by
            // the keys "TAPP", "STAZ" and "TERM", which must match the keys the tabs carry in
            // UT_PRJ.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TAPP"]);
            }
            // The two ifs are independent, not else branches. When both FirmwareMinoreDi calls
            // return true, all three tabs, TAPP, STAZ and TERM, are removed.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TERM"]);
            }
            // This method never restores a removed tab, but it sets the key-fob low-battery
            // picture and label explicitly in both branches. Each call therefore sets them from
            // the current FirmwareMaggioreDi answer for _Cliente against "3.1", the same threshold
            // string passed to FirmwareMinoreDi above.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
            {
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
