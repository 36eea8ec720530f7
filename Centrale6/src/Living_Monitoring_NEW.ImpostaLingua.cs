/*
 * Sets the captions of the monitoring form's tabs, buttons, group boxes, labels and check boxes
 * from the shared string table in _DatiGlobali.StringheGlobali. ImpostaLingua does this in one
 * straight pass: most controls get their text from myLib.StringheFunct.CercaStringa, called with a
 * numeric key, the table and usually a third number, while the ten station buttons take their text
 * from the descriptions held in _ram. Partway through it reloads the peripheral-address combo
 * through CaricaCombo. At the end it removes project tabs and shows or hides the keyfob indicator
 * according to firmware checks on _Cliente. The string table, _ram and _Cliente must be ready
 * before the method runs, because it reads them directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinListView;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Net.WebSockets;
using onvif.services;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
    {
        //-----------------------------------------------------
        private void ImpostaLingua()
        {
            // Each caption is one CercaStringa call on the same shared table, so a control's text
            // is fixed by its key and optional third argument. One key can serve several unrelated
            // controls by changing the third argument. Here 9373 is used alone for
            // tabPageTastiera, with 101, 103 and 104 for three other tabs, and later with 105 and
            // 106 for button1 and button2. Editing entries under a key can therefore change
            // captions in several places.
            tabPageTastiera.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali);
            tabStatoCentrale.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali);
            tabPageAree.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101);
            // tabPageZone passes an explicit 0 as the third argument. Whether that matches the
            // two-argument form used elsewhere depends on CercaStringa, so keep it as written.
            tabPageZone.Text = myLib.StringheFunct.CercaStringa(30110, _DatiGlobali.StringheGlobali, 0);
            tabPageTimers.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103);
            tabPagePeriferiche.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104);
            // tabPageNebbiogeni and btnNebbiogeni use exactly the same arguments, so the tab and
            // its navigation button always show the same text. Changing one lookup without the
            // other makes them diverge.
            tabPageNebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101);
            tabPageDispositiviViaRadio.Text = myLib.StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali);
            tabPageWalkTest.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali);

            // The navigation buttons read key 30154 with the consecutive third arguments 171 to
            // 181, in the order the buttons are listed. btnNebbiogeni is the one exception and
            // reuses the tab's 30190/101 lookup. Key 30154 also supplies the date/time group and
            // sync button (190, 191) and the page title and info block at the end of the method.
            btnTastieraRemota.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 171);
            btnSistema.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 172);
            btnAree.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 173);
            btnZoneUscite.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 174);
            btnTimers.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 175);
            btnPeriferiche.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 176);
            btnNebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101);
            btnViaRadio.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 177);
            btnWalkTest.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 178);
            btnAggiorna.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 179);
            btnStart.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 180);
            btnStop.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 181);
            button2.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105);
            button1.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 106);
            // The two joystick-emulation buttons share key 30082, one through the two-argument
            // form and one with 101.
            btnEmulazioneJoy.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali);
            btnEmulazioneJoyBack.Text = myLib.StringheFunct.CercaStringa(30082, _DatiGlobali.StringheGlobali, 101);

            // grpMoniorVarie uses key 30109 alone, and the four other monitor groups use the same
            // key with 101 to 104.
            grpDataOra.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 190);
            grpMoniorVarie.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali);
            grpMoniorAlimentazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 101);
            grpMoniorComunicazione.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 102);
            grpMoniorSabotaggi.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 103);
            grpMoniorViaRadio.Text = myLib.StringheFunct.CercaStringa(30109, _DatiGlobali.StringheGlobali, 104);
            btnSIncDataOra.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 191);
            lblArea.Text = myLib.StringheFunct.CercaStringa(30031, _DatiGlobali.StringheGlobali);
            lblInserimentoCodice.Text = myLib.StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali);
            // btnRefreshEsp, btnRefreshNexus, btnRefreshIsolatori and the five refresh buttons
            // near the tab captions all read 9802/146. That makes eight refresh buttons sharing
            // one caption, so changing that entry relabels all of them.
            btnRefreshEsp.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            // The peripheral group boxes for keypads, proxies and expanders read key 9001 with 116
            // to 118, and GrpSirene further down continues the series with 119. GrpTermoPER and
            // GrpTapparellePER come from separate keys instead.
            GrpTastierePER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116);
            GrpProxyPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117);
            GrpExpanderPER.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118);
            GrpTermoPER.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101);
            GrpTapparellePER.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115);

            btnRefreshNexus.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);

            // This sets the title shown on tooltips from ultraToolTipManagerNB, not the Text of a
            // control.
            ultraToolTipManagerNB.ToolTipTitle = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 165);
            // The ten lblNB labels are cleared to empty strings instead of being looked up. Each
            // call to ImpostaLingua therefore wipes whatever text they held before.
            lblNB1.Text = "";
            lblNB2.Text = "";
            lblNB3.Text = "";
            lblNB4.Text = "";
            lblNB5.Text = "";
            lblNB6.Text = "";
            lblNB7.Text = "";
            lblNB8.Text = "";
            lblNB9.Text = "";
            lblNB10.Text = "";
            // The ten spray buttons all share 30190/176, and the ten reset buttons that follow all
            // share 30190/177. Every numbered control is assigned one by one, so any control added
            // to either numbered series needs its own line in each block.
            btnSpruzzoNB1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB2.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB3.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB4.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB5.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB6.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB7.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB8.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB9.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnSpruzzoNB10.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 176);
            btnResetLiquidoNB1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB2.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB3.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB4.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB5.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB6.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB7.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB8.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB9.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);
            btnResetLiquidoNB10.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 177);

            // The two IB200 info labels read key 9644 with 117 and 118, and the isolator refresh
            // button joins the shared 9802/146 caption.
            lblInfoIB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 117);
            lblInfo1_IB200.Text = myLib.StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 118);
            btnRefreshIsolatori.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);

            // The walk-test print button reuses key 9802 (with 170), while the walk-test info
            // label shares key 9463 with tabPageWalkTest, using 103 instead of the two-argument
            // form.
            btnWTStampa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 170);
            lblInfoWT.Text = myLib.StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 103);

            // This is the first power-supply block. All its captions come from key 9838, with the
            // third argument chosen per reading rather than counted up: 101, 103, 107, 110, 111,
            // 114 and so on. The skipped values (102, 104 to 106, 108, 109, 112, 113, ...) are
            // used only by the extra labels of the _S block below.
            lblRes_interna_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
            lblDisconnected_batt.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
            lblOvervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
            lblOvervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
            lblUndervoltage_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
            lblUndervoltage_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
            lblShort_circuit_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
            lblShort_circuit_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
            lblOverload_1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
            lblOverload_bus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
            lblMains_fault.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
            lblBatt_low_voltage.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);
            grpAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
            grpOutBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
            grpParAlimentatore.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);
            // The voltage and current captions are the same pair for every output. 9838/131 and
            // 9838/132 serve both Aux1 and Bus here, and Aux1, Aux2, Aux3 and Bus in the _S block.
            // Changing either entry relabels all of them together.
            lblTensioneAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux1.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteBus.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblBattery_temperature.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
            lblR_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
            lblV_BATT.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
            lblV_SW.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);

            // Stop uses 9840/101 and start uses the two-argument form of 9840. The _S block
            // assigns the same pair in the opposite order, which has no effect because each
            // assignment is independent.
            btnStopMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);
            btnStartMonitoring.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali);

            // The station buttons are the only captions here not taken from the string table. They
            // copy the descriptions held in _ram.Descrizioni.stazione, so they show whatever those
            // descriptions contain at call time. Index 0 goes to btnStaz1 and index 9 to
            // btnStaz10, so stazione must expose at least ten entries when this runs.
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

            // The _S labels repeat the first power-supply block with identical arguments, so
            // matching readings in the two panels always carry the same caption.
            lblRes_interna_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 101);
            lblDisconnected_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 103);
            lblOvervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 107);
            lblOvervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 110);
            lblUndervoltage_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 111);
            lblUndervoltage_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 114);
            lblShort_circuit_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 115);
            lblShort_circuit_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 118);
            lblOverload_1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 119);
            lblOverload_bus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 122);
            lblMains_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 124);
            lblBatt_low_voltage_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 125);
            grpAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 126);
            grpOutBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 129);
            grpParAlimentatore_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 130);
            lblTensioneAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux1_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteBus_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblBattery_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 134);
            lblR_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 136);
            lblV_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 137);
            lblV_SW_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 142);

            btnStartMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali);
            btnStopMonitoring_S.Text = myLib.StringheFunct.CercaStringa(9840, _DatiGlobali.StringheGlobali, 101);

            // These labels appear only in the _S set and use third arguments left out of the first
            // block, such as 102, 104 to 106, 123 and 133. Across the whole _S set every value
            // from 101 to 149 under key 9838 is used except 128.
            lblShort_circuit_batt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 102);
            lblPower_overload_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 104);
            lblPower_over_heated_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 105);
            lblGnd_fault_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 106);
            lblNot_answer_supplier_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 123);
            lblBatt_charger_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 133);
            lblDiodes_temperature_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 135);
            lblI_SOURCE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 138);
            lblI_CHARGE_BATT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 139);
            lblV_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 140);
            lblI_OUT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 141);

            // 9838 with 143 to 149 covers the final seven _S status labels in consecutive order.
            lblMain_RT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 143);
            lblBATT_in_charge_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 144);
            lblBATT_charger_limited_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 145);
            lblBATT_oversink_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 146);
            lblBATT_low_voltage_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 147);
            lblBATT_disconnect_rt_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 148);
            lblVOUT_Reduced_by_THT_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 149);

            // Outputs 2 and 3 exist only in the _S set and take the values 108, 109, 112, 113,
            // 116, 117, 120 and 121, between the output-1 and bus entries used above.
            lblOvervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 108);
            lblOvervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 109);
            lblUndervoltage_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 112);
            lblUndervoltage_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 113);
            lblShort_circuit_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 116);
            lblShort_circuit_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 117);
            lblOverload_2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 120);
            lblOverload_3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 121);
            grpAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 127);
            // grpAux3_S breaks the 9838 pattern and reads key 30199 in two-argument form, unlike
            // grpAux2_S (9838/127). This is why 9838/128 is not used anywhere in the method.
            grpAux3_S.Text = myLib.StringheFunct.CercaStringa(30199, _DatiGlobali.StringheGlobali);
            lblTensioneAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux2_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            lblTensioneAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 131);
            lblCorrenteAux3_S.Text = myLib.StringheFunct.CercaStringa(9838, _DatiGlobali.StringheGlobali, 132);
            GrpSirene.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119);
            // Thirty labels get only three distinct captions. All ten Grp1 labels read 9635 in
            // two-argument form, all Grp2 labels read 9635/101, and all Grp3 labels read 9635/102.
            lbl1_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl2_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl3_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl4_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl5_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl6_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl7_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl8_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl9_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
            lbl10_Grp1.Text = myLib.StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali);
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

            // GrpiNexusPER passes an explicit 0, like tabPageZone. GrpGSM_4G reads 30156/101,
            // while the UP_Nexus tab further down uses 30156 in two-argument form.
            GrpiNexusPER.Text = myLib.StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0);
            GrpGSM_4G.Text = myLib.StringheFunct.CercaStringa(30156, _DatiGlobali.StringheGlobali, 101);
            // Every DAC caption comes from key 9868 with 101 to 114. The address label uses 101
            // and the five output groups use 102 to 106. The power, power-factor and value labels
            // share 107, 108 and 109 across all five outputs. ON and OFF use 110 and 111, the
            // voltage label uses 112, and the start and stop buttons use 113 and 114.
            lblIndirizzoPeriferica.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 101);
            grpDACOut1.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 102);
            grpDACOut2.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 103);
            grpDACOut3.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 104);
            grpDACOut4.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 105);
            grpDACOut5.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 106);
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
            lblTensione_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 112);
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
            btnStartMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 113);
            btnStopMonitoring_DAC.Text = myLib.StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 114);

            // The no-communication label and the connection-check button share key 30045, the
            // label in two-argument form and the button with 101.
            lblNoComm.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali);
            btnVerificaParConn.Text = myLib.StringheFunct.CercaStringa(30045, _DatiGlobali.StringheGlobali, 101);

            // CaricaCombo is called in the middle of the caption work, so each call to
            // ImpostaLingua reloads cmbIndirizzoPeriferica as well as relabelling it. The combo is
            // passed by ref, which lets CaricaCombo assign a different object to the field.
            CaricaCombo("DAC", ref cmbIndirizzoPeriferica, 0);
            // Most page tabs read key 30093 with the two-argument form and then 101 to 105 and
            // 107. UP_Nexus, UP_Termo, UP_Tappa and UP_Stazioni take their captions from other
            // keys.
            UP_Tastiere.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali);
            UP_Lettori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 101);
            UP_Espansioni.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 102);
            UP_Sirene.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 103);
            UP_Isolatori.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 104);
            UP_Dac.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 105);
            UP_Nexus.Tab.Text = myLib.StringheFunct.CercaStringa(30156, _DatiGlobali.StringheGlobali);
            UP_Power.Tab.Text = myLib.StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 107);
            UP_Termo.Tab.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 102);
            // UP_Tappa uses the same 30080/115 lookup as GrpTapparellePER but upper-cases it with
            // ToUpper, which follows the current culture's casing rules. The tab and the group box
            // therefore show the same entry in different case. UP_Stazioni is upper-cased the same
            // way.
            UP_Tappa.Tab.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115).ToUpper();
            UP_Stazioni.Tab.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 101).ToUpper();
            btnRefreshTast.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshLett.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshSir.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshTermo.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            btnRefreshTappa.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146);
            // All six auto check boxes share 30092/104, so they always carry identical text.
            chkAutoSir.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoEsp.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoLett.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTast.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTermo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            chkAutoTappa.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 104);
            // The firmware-dependent tab removal runs only after every caption has been set, so
            // controls on tabs that are removed still get their text. Tabs are removed from UT_PRJ
            // by key. When FirmwareMinoreDi returns true for both "3.0" and "3.1", all three tabs
            // (TAPP, STAZ, TERM) go. When only the "3.1" test is true, TAPP stays and STAZ and
            // TERM are removed.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TAPP"]);
            }
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["TERM"]);
            }
            // Both branches set Visible explicitly on the keyfob picture and label. The result
            // therefore depends only on the FirmwareMaggioreDi check and not on the designer state
            // or an earlier call.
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

            // The page title uses key 30154 in two-argument form, the same key that labels the
            // navigation buttons with 171 to 181.
            lblPaginaMonitoraggio.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali);
            // The info text is built from three entries under key 30154: 101, a line break, 102,
            // two line breaks, then 103. That gives two lines, an empty line and a third line. For
            // example, lookups returning "A", "B" and "C" produce "A\r\nB\r\n\r\nC" on Windows,
            // where Environment.NewLine is "\r\n".
            lblInfo.Text = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 101) + Environment.NewLine + myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102) + Environment.NewLine + Environment.NewLine + myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103);

        }
    }
}
