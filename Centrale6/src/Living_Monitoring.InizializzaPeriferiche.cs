/*
 * Refreshes the peripheral panels of the Living_Monitoring form from the panel state held in _ram
 * and from per-device reads made through myComm. InizializzaPeriferiche first calls
 * LeggiRevisioneFirmwareNoMsg and, only when that returns true, picks a branch by the Tipo code:
 * keypads, proxies, expanders, thermostat slots, shutters, or keypads, proxies and expanders
 * together for "ALL". Each branch walks slot indexes and finds that slot's PictureBox and labels
 * by a 1-based name inside its group box. For a device whose present bit is set and whose
 * disappeared bit is clear, it reads type, firmware and voltage and shows them; other slots get an
 * offline image. Last, each slot's disappeared, sabotage and (for keypads and proxies) activation
 * bits switch overlay icons through paired Aggiungi and Togli helpers.
 */
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using static myLib.general;
using static myLib.StringheFunct;

namespace Centrale6 {
    public partial class Living_Monitoring : Form {

        /// <summary>
        /// Tipo selects the group to refresh: "TTX", "PRO", "EXP", "TERMO", "TAPPA" or "ALL". Any
        /// other value still performs the firmware read but changes nothing on screen. A slot is
        /// processed only when its named controls are found exactly once in the group box, so a
        /// slot added in the designer needs controls that follow the same naming pattern or it is
        /// silently skipped.
        /// </summary>
        private void InizializzaPeriferiche(string Tipo) {
            // Reassigned with a fresh InfoDevices right before every LeggiInfoDevices call, so
            // each slot starts from a new object rather than from the previous slot's values
            // passed back through ref.
            InfoDevices Disp;
            // Built anew inside each slot's online or offline path and then attached to that
            // slot's PictureBox through toolTip1.
            string Tooltip = "";
            

            // All refreshing is gated on this call returning true; when it returns false the
            // method ends without touching any control. _Cliente is passed by ref, so the call is
            // able to replace the instance the form holds.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)) {

                // Each case works on its own group box and its own device masks; only "ALL" runs
                // more than one group, and it does so by repeating the keypad, proxy and expander
                // loops.
                switch (Tipo) {

                    // Keypads: slot i runs from 0 to MAX_NUM_TASTIERE - 1 and its controls carry
                    // the number i + 1, so slot 0 uses pbTX1, lblTX1 and lblTX1_Info, and slot 4
                    // uses pbTX5, lblTX5 and lblTX5_Info.
                    case "TTX":
                        for (short i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                            // Controls.Find with false looks only at the direct children of
                            // GrpTastierePER. The picture, the name label and the info label must
                            // each be found exactly once; a missing or duplicated name leaves the
                            // whole slot as it was.
                            if (GrpTastierePER.Controls.Find("pbTX" + (i + 1), false).Length == 1) {
                                if (GrpTastierePER.Controls.Find("lblTX" + (i + 1), false).Length == 1) {
                                    if (GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false).Length == 1) {
                                        // The casts rely on the designer having made pbTX controls
                                        // PictureBoxes and the lblTX controls Labels; the earlier
                                        // Length checks guarantee the [0] index exists.
                                        PictureBox pb = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        // The description comes from _ram.Descrizioni, indexed by
                                        // the 0-based slot, while the control name uses the
                                        // 1-based number.
                                        lbl.Text = _ram.Descrizioni.tastiere[i].descrizione;

                                        // A keypad is treated as online only when its bit is set
                                        // in DevPresenti and clear in DevScomparsi, both tested
                                        // with the slot index as the bit number. A present but
                                        // disappeared keypad goes to the offline branch.
                                        if (IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && !IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            // "TX" selects the keypad family for LeggiInfoDevices
                                            // and the slot index is passed as a byte; Disp's
                                            // TipoDispositivo, FW and Voltage are read after this
                                            // call to build the icon, tooltip and info text.
                                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref Disp);
                                            try {
                                                // The device type is used directly as an index into
                                                // imageList6. When no image exists at that index the
                                                // indexer throws and the catch shows image 4
                                                // instead, so an unrecognised type still gets an
                                                // icon.
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[4];
                                            }
                                            // The tooltip is two looked-up strings: a state text,
                                            // then in parentheses a label followed by the type
                                            // text that CodificaTipoDispositvo returns for
                                            // TipoDispositivo.
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            // The info label reads the looked-up firmware caption,
                                            // ": ", FW, " - ", then the voltage with its unit; for
                                            // example FW "2.1" and Voltage 13 give the caption
                                            // followed by ": 2.1 - 13 V".
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            // In this branch type 32 is the only keypad type whose
                                            // Voltage is printed with a percent sign; every other
                                            // type gets " V".
                                            if (Disp.TipoDispositivo == 32) { //forza2 che aveva dulcis in foundata, voltaggio da %
                                                lblInfo.Text = lblInfo.Text + Disp.Voltage + " %";
                                            }
                                            else {
                                                lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            }
                                            lblInfo.Visible = true;
                                            // Refresh repaints the label at once, so each slot's
                                            // text shows while the loop is still reading the
                                            // remaining devices instead of only when the method
                                            // returns.
                                            lblInfo.Refresh();
                                        }
                                        else {
                                            // Offline keypads: TTXPresenti is read as one
                                            // character per slot only when its length equals
                                            // MAX_NUM_TASTIERE. Character i equal to "0" gives
                                            // imageList3 image 6 with string 145, any other
                                            // character gives image 5 with string 167. A string of
                                            // any other length, empty included, is handled like
                                            // the "0" case.
                                            if (TTXPresenti.Length == general.MAX_NUM_TASTIERE) {
                                                // Substring(i, 1) takes the single character for
                                                // this slot; with TTXPresenti "0100..." slot 1 gets
                                                // the second look and slots 0 and 2 the first.
                                                if (TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList3.Images[6];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!(ON-LINE)
                                                } else {
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);//!(BLOCCATO)
                                                    pb.BackgroundImage = imageList3.Images[5];
                                                }
                                            }
                                            else {
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145); //!(ON-LINE)
                                                pb.BackgroundImage = imageList3.Images[6];
                                            }
                                            // Clearing the info text keeps firmware and voltage
                                            // from an earlier online pass from lingering on a
                                            // keypad that is now offline.
                                            lblInfo.Text = "";
                                        }
                                        // Assigned after both paths, so the PictureBox always
                                        // carries the tooltip built for its current state.
                                        toolTip1.SetToolTip(pb, Tooltip);

                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXScomparsa(Convert.ToByte(i));
                                        }
                                        // The sabotage mask is cast to ulong so the 64-bit test
                                        // can be used; the slot index is still the bit number.
                                        if (IsBitSet64((ulong)_ram.DevSabotati.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        // The activation icon works the other way round from the
                                        // two flags above: it is added when the DevAttivati bit is
                                        // clear and removed when the bit is set.
                                        if (!IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXAttivazione(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // Proxies follow the keypad pattern in GrpProxyPER with controls pbPR, lblPR
                    // and lblPR_Info numbered i + 1. Differences: present and disappeared masks
                    // are tested with IsBitSet64, the fallback icon is image 1, the voltage is
                    // always in volts, and offline images come from imageList4.
                    case "PRO":
                        for (short i = 0; i < general.MAX_NUM_PROXI; i++) {
                            // As with keypads, all three controls must be direct children found
                            // exactly once, otherwise the slot is skipped.
                            if (GrpProxyPER.Controls.Find("pbPR" + (i + 1), false).Length == 1) {
                                if (GrpProxyPER.Controls.Find("lblPR" + (i + 1), false).Length == 1) {
                                    if (GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false).Length == 1) {
                                        PictureBox pb = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        // Proxy descriptions are indexed by the 0-based slot in
                                        // _ram.Descrizioni.proxi.
                                        lbl.Text = _ram.Descrizioni.proxi[i].descrizione;

                                        // Online means present and not disappeared, both tested on
                                        // 64-bit masks with the slot index as bit number.
                                        if (IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) && !IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            // "PR" selects the proxy family; Disp supplies the
                                            // type, firmware and voltage used below.
                                            myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref Disp);
                                            try {
                                                // An unknown type index throws in the ImageList
                                                // indexer and the catch falls back to imageList6
                                                // image 1.
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[1];
                                            }
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            // Proxies have no percent case: the voltage is always
                                            // followed by " V".
                                            lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            lblInfo.Visible = true;
                                            lblInfo.Refresh();
                                        }
                                        else {
                                            // PROPresenti is used per character only when its
                                            // length equals MAX_NUM_PROXI: "0" at position i gives
                                            // imageList4 image 3 with string 145, any other
                                            // character image 2 with string 167. Any other length
                                            // falls back to image 3 and string 145.
                                            if (PROPresenti.Length == general.MAX_NUM_PROXI) {
                                                if (PROPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList4.Images[3];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                                } else {
                                                    pb.BackgroundImage = imageList4.Images[2];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);
                                                }
                                            } else {
                                                pb.BackgroundImage = imageList4.Images[3];
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                            }
                                            // The info text is blanked for offline proxies so old
                                            // firmware and voltage do not stay visible.
                                            lblInfo.Text = "";
                                        }
                                        // The tooltip built in whichever path ran is attached to
                                        // the proxy's picture.
                                        toolTip1.SetToolTip(pb, Tooltip);


                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))) {
                                            // The disappeared overlay follows the same
                                            // DevScomparsi bit that already kept this proxy out of
                                            // the online path.
                                            AggiungiIMGPRScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        // Sabotage and activation overlays use the proxy masks
                                        // directly; as with keypads, activation adds its icon when
                                        // the bit is clear.
                                        if (IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i))) {
                                            AggiungiIMGPRSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        if (!IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i))) {
                                            AggiungiIMGPRAttivazione(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRAttivazione(Convert.ToByte(i));
                                        }

                                    }
                                }
                            }
                        }
                        break;

                    // Expanders follow the same pattern in GrpExpanderPER with pbEX, lblEX and
                    // lblEX_Info numbered i + 1. Their masks are tested through IsBitSet_Array,
                    // the fallback icon is image 13, offline images come from imageList3, and only
                    // disappeared and sabotage overlays are set, with no activation icon.
                    case "EXP":
                        for (short i = 0; i < general.MAX_NUM_EXPANDER; i++) {
                            if (GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false).Length == 1) {
                                if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false).Length == 1) {
                                    if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false).Length == 1) {
                                        PictureBox pb = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        // Expander descriptions are indexed by the 0-based slot in
                                        // _ram.Descrizioni.expander.
                                        lbl.Text = _ram.Descrizioni.expander[i].descrizione;

                                        // Online means the slot's bit is set in
                                        // DevPresenti.Expander and clear in DevScomparsi.Expander,
                                        // both read through IsBitSet_Array.
                                        if (IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)) && !IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            // "EX" selects the expander family for the per-device
                                            // read.
                                            myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref Disp);
                                            try {
                                                // An unknown type index throws in the ImageList
                                                // indexer and the catch falls back to imageList6
                                                // image 13.
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[13];
                                            }
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            // Expander voltage is always shown in volts.
                                            lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            lblInfo.Visible = true;
                                            lblInfo.Refresh();
                                        }
                                        else {
                                            // EXPPresenti is used per character only when its
                                            // length equals MAX_NUM_EXPANDER: "0" gives imageList3
                                            // image 6 with string 145, any other character image 4
                                            // with string 167. Any other length falls back to
                                            // image 6 and string 145.
                                            if (EXPPresenti.Length == general.MAX_NUM_EXPANDER) {
                                                if (EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList3.Images[6];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                                } else {
                                                    pb.BackgroundImage = imageList3.Images[4];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);
                                                }
                                            } else {
                                                pb.BackgroundImage = imageList3.Images[6];
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                            }
                                            // Blanking the info text keeps stale readings off an
                                            // offline expander.
                                            lblInfo.Text = "";
                                        }
                                        // After the tooltip, the disappeared and sabotage overlays
                                        // are set from the expander masks, each with an add or a
                                        // remove so the icons track the current bits.
                                        toolTip1.SetToolTip(pb, Tooltip);


                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i))) {
                                            AggiungiIMGEXScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        if (IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(i))) {
                                            AggiungiIMGEXSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGEXSabotaggio(Convert.ToByte(i));
                                        }

                                    }
                                }
                            }
                        }
                        break;

                    // Thermostat slots combine two kinds of device on one index: the first
                    // MAX_NUM_TASTIERE_EVENTI slots are keypads and the following
                    // MAX_NUM_SONDATERMICA slots are temperature probes. The on/off state and
                    // temperature of all of them come from a single bulk read made before the
                    // loop.
                    case "TERMO":
                        Living_Monitoring.InfoDevices_Termo[] InfoTermo;
                        // The array gets one element per combined slot, so InfoTermo[i] lines up
                        // with the loop index for both keypads and probes.
                        InfoTermo = new Living_Monitoring.InfoDevices_Termo[general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA];
                        // Filled once by LeggiInfoDevices_Termo, and only afterwards read per slot
                        // through Acceso and Temperatura.
                        myComm.LeggiInfoDevices_Termo(ref InfoTermo);
                        short TotTermo = 0;
                        bool sabotato = false, sporco = false;
                        // Same total as the array length, converted to short for the loop counter;
                        // Convert.ToInt16 throws OverflowException if the sum exceeds the short
                        // range.
                        TotTermo = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);

                        // For a probe the per-kind index is i - MAX_NUM_TASTIERE_EVENTI: the slot
                        // at i = MAX_NUM_TASTIERE_EVENTI + 2 is probe 2 and uses controls numbered
                        // MAX_NUM_TASTIERE_EVENTI + 3.
                        for (short i = 0; i < TotTermo; i++) {

                            // Thermostat controls put the number at the end after an underscore:
                            // pbTERM1, lblTERM_1, lblTERM_Info_1 and lblTERM_Info1_1 for slot 0.
                            // These four must be found exactly once in GrpTermoPER.
                            if (GrpTermoPER.Controls.Find("pbTERM" + (i + 1), false).Length == 1) {
                                if (GrpTermoPER.Controls.Find("lblTERM_" + (i + 1), false).Length == 1) {
                                    if (GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1), false).Length == 1) {
                                        if (GrpTermoPER.Controls.Find("lblTERM_Info1_" + (i + 1), false).Length == 1) {
                                            PictureBox pb = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1), false)[0];
                                            Label lbl = (Label)GrpTermoPER.Controls.Find("lblTERM_" + (i + 1), false)[0];
                                            Label lblInfo = (Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1), false)[0];
                                            Label lblInfo1 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info1_" + (i + 1), false)[0];
                                            // lblInfo2 is looked up by the same numbering, as
                                            // lblTERM_Info2_ followed by i + 1.
                                            Label lblInfo2 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info2_" + (i + 1), false)[0];

                                            pb.Visible = true;

                                            // Slots below MAX_NUM_TASTIERE_EVENTI are handled as
                                            // keypads; the remaining slots are probes.
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI) {
                                                // Keypad descriptions and keypad masks are read only
                                                // for slots below MAX_NUM_TASTIERE.
                                                if (i < general.MAX_NUM_TASTIERE) {
                                                    lbl.Text = _ram.Descrizioni.tastiere[i].descrizione.Trim();
                                                    // A keypad shows thermostat data only when it is
                                                    // present, not disappeared, and its bit is set in
                                                    // TTY_SONDETEMP; failing any of the three sends it
                                                    // to the off look below.
                                                    if (IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && !IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)) && IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(i))) {
                                                        //acceso
                                                        Disp = new InfoDevices();
                                                        // The keypad's own device read supplies the firmware
                                                        // and voltage shown in the third label.
                                                        myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref Disp);
                                                        // Acceso from the bulk read picks the icon:
                                                        // imageList3 image 7 when true, image 8 when false.
                                                        pb.BackgroundImage = (InfoTermo[i].Acceso ? imageList3.Images[7] : imageList3.Images[8]);
                                                        Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                                        // The same Acceso flag picks string 103 in red or
                                                        // string 104 in green for the state label.
                                                        lblInfo.Text = InfoTermo[i].Acceso ? (StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103)) : (StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104));
                                                        lblInfo.ForeColor = (InfoTermo[i].Acceso ? Color.Red : Color.Green);
                                                        lblInfo.Visible = true;
                                                        lblInfo.Refresh();
                                                        // Temperatura is shown exactly as the bulk read
                                                        // returned it.
                                                        lblInfo1.Text = InfoTermo[i].Temperatura;
                                                        lblInfo1.Visible = true;
                                                        lblInfo1.Refresh();
                                                        // Firmware and voltage share one label here, always
                                                        // with " V" for keypad slots.
                                                        lblInfo2.Text = (StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - " + Disp.Voltage + " V");
                                                        lblInfo2.Visible = true;
                                                        lblInfo2.Refresh();
                                                    } else {
                                                        //spento
                                                        pb.BackgroundImage = imageList3.Images[6];
                                                        // The off look shows imageList3 image 6 and clears
                                                        // all three info labels back to black, so a red or
                                                        // green state from an earlier refresh does not
                                                        // remain.
                                                        Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!(ON-LINE)
                                                        lblInfo.Text = "";
                                                        lblInfo.ForeColor = Color.Black;
                                                        lblInfo1.Text = "";
                                                        lblInfo1.ForeColor = Color.Black;
                                                        lblInfo2.Text = "";
                                                        lblInfo2.ForeColor = Color.Black;
                                                    }
                                                }
                                            } else {
                                                // Probe descriptions come from sondatermica at the
                                                // per-kind index, trimmed like the keypad names.
                                                lbl.Text = _ram.Descrizioni.sondatermica[i - general.MAX_NUM_TASTIERE_EVENTI].descrizione.Trim();
                                                // Probes use 16-bit present and disappeared masks at
                                                // the per-kind index and need no TTY_SONDETEMP bit.
                                                if (IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)) && !IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI))) {
                                                    //acceso
                                                    Disp = new InfoDevices();
                                                    // "TE" selects the probe family, with the per-kind
                                                    // index rather than the combined one.
                                                    myComm.LeggiInfoDevices("TE", Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI), ref Disp);
                                                    // Icon, state text and colour follow
                                                    // InfoTermo[i].Acceso at the combined index, exactly
                                                    // as for keypad slots.
                                                    pb.BackgroundImage = (InfoTermo[i].Acceso ? imageList3.Images[7] : imageList3.Images[8]);
                                                    Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                                    lblInfo.Text = InfoTermo[i].Acceso ? (StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103)) : (StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104));
                                                    lblInfo.ForeColor = (InfoTermo[i].Acceso ? Color.Red : Color.Green);
                                                    lblInfo.Visible = true;
                                                    lblInfo.Refresh();
                                                    lblInfo1.Text = InfoTermo[i].Temperatura;
                                                    lblInfo1.Visible = true;
                                                    lblInfo1.Refresh();
                                                    // Probe type 57 prints its Voltage with a percent
                                                    // sign; all other probe types get " V".
                                                    if (Disp.TipoDispositivo == 57) {
                                                        lblInfo2.Text = (StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - " + Disp.Voltage + " %");
                                                    } else {
                                                        lblInfo2.Text = (StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - " + Disp.Voltage + " V");
                                                    }
                                                    lblInfo2.Visible = true;
                                                    lblInfo2.Refresh();
                                                } else {
                                                    //spento
                                                    pb.BackgroundImage = imageList3.Images[6];
                                                    // An off probe gets the same image 6, tooltip and
                                                    // cleared black labels as an off keypad slot.
                                                    Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!(ON-LINE)
                                                    lblInfo.Text = "";
                                                    lblInfo.ForeColor = Color.Black;
                                                    lblInfo1.Text = "";
                                                    lblInfo1.ForeColor = Color.Black;
                                                    lblInfo2.Text = "";
                                                    lblInfo2.ForeColor = Color.Black;
                                                }
                                            }

                                            // The tooltip is attached after both kinds of slot
                                            // have been handled.
                                            toolTip1.SetToolTip(pb, Tooltip);

                                            //Icone stati tastiera su scheda ram
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI) {
                                                // The disappeared flag is read from the keypad mask
                                                // for the first segment and from the probe mask, at
                                                // the per-kind index, for the rest; the overlay
                                                // helpers still receive the combined index i.
                                                sporco = IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i));
                                            } else {
                                                sporco = IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI));
                                            }
                                            if (sporco) {
                                                AggiungiIMGTERMOScomparsa(Convert.ToByte(i));
                                            } else {
                                                TogliIMGTERMOScomparsa(Convert.ToByte(i));
                                            }

                                            // The sabotage flag is chosen the same way, keypad
                                            // mask first and probe mask after the offset.
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI) {
                                                sabotato = IsBitSet32(_ram.DevSabotati.Tastiere, Convert.ToByte(i));
                                            } else {
                                                sabotato = IsBitSet16(_ram.DevSabotati.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI));
                                            }
                                            if (sabotato) {
                                                AggiungiIMGTERMOSabotaggio(Convert.ToByte(i));
                                            } else {
                                                TogliIMGTERMOSabotaggio(Convert.ToByte(i));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // Shutters: slot i from 0 to MAX_NUM_TAPPARELLA - 1 uses pbTAPP, lblTAPP_,
                    // lblTAPP_Info1_ and lblTAPP_Info2_ followed by i + 1, with 32-bit present,
                    // disappeared and sabotage masks and no activation overlay.
                    case "TAPPA":
                        for (short i = 0; i < general.MAX_NUM_TAPPARELLA; i++) {
                            // Slots whose picture, name label and info label are not each found
                            // exactly once in GrpTapparellePER are left unchanged.
                            if (GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1), false).Length == 1) {
                                if (GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1), false).Length == 1) {
                                    if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false).Length == 1) {
                                        if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false).Length == 1) {

                                            PictureBox pb = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1), false)[0];
                                            Label lbl = (Label)GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1), false)[0];
                                            Label lblInfo1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false)[0];
                                            Label lblInfo2 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1), false)[0];

                                            pb.Visible = true;
                                            // The shutter name is the trimmed description at the
                                            // 0-based slot.
                                            lbl.Text = _ram.Descrizioni.tapparelle[i].descrizione.Trim();
                                            // Online needs the slot's bit set in
                                            // DevPresenti.Tapparella and clear in
                                            // DevScomparsi.Tapparella.
                                            if (IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)) && !IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(i))) {
                                                Disp = new InfoDevices();
                                                // "TA" selects the shutter family; only FW and
                                                // Voltage are shown from the result.
                                                myComm.LeggiInfoDevices("TA", Convert.ToByte(i), ref Disp);
                                                // Online shutters always get imageList3 image 9,
                                                // whatever the device type, and the tooltip has no
                                                // type text.
                                                pb.BackgroundImage = imageList3.Images[9];
                                                Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                                        // The voltage goes alone on the first info label,
                                                        // always in volts; the firmware caption and FW go on
                                                        // the second.
                                                        lblInfo1.Text = Disp.Voltage + " V";
                                                lblInfo1.Visible = true;
                                                lblInfo1.Refresh();
                                                lblInfo2.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW;
                                                lblInfo2.Visible = true;
                                                lblInfo2.Refresh();
                                            } else {
                                                // Offline shutters show image 6, the tooltip text
                                                // used for offline slots elsewhere, and two cleared
                                                // black labels.
                                                pb.BackgroundImage = imageList3.Images[6];
                                                Tooltip = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!(ON-LINE)
                                                lblInfo1.Text = "";
                                                lblInfo1.ForeColor = Color.Black;
                                                lblInfo2.Text = "";
                                                lblInfo2.ForeColor = Color.Black;
                                            }
                                            // The overlays that follow use the shutter disappeared
                                            // and sabotage bits, each with its add and remove
                                            // helper.
                                            toolTip1.SetToolTip(pb, Tooltip);

                                            //Icone stati tastiera su scheda ram
                                            if (IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(i))) {
                                                AggiungiIMGTAPPAScomparsa(Convert.ToByte(i));
                                            } else {
                                                TogliIMGTAPPAScomparsa(Convert.ToByte(i));
                                            }
                                            if (IsBitSet32(_ram.DevSabotati.Tapparella, Convert.ToByte(i))) {
                                                AggiungiIMGTAPPASabotaggio(Convert.ToByte(i));
                                            } else {
                                                TogliIMGTAPPASabotaggio(Convert.ToByte(i));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // "ALL" runs the keypad, proxy and expander loops one after another with the
                    // same logic as their single cases; thermostat and shutter slots are not
                    // refreshed here. The offline images differ from the single cases: imageList3
                    // image 1 for keypads, imageList4 image 1 for proxies and imageList3 image 3
                    // for expanders, in place of images 6, 3 and 6.
                    case "ALL":
                        for (short i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                            if (GrpTastierePER.Controls.Find("pbTX" + (i + 1), false).Length == 1) {
                                if (GrpTastierePER.Controls.Find("lblTX" + (i + 1), false).Length == 1) {
                                    if (GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false).Length == 1) {
                                        PictureBox pb = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        lbl.Text = _ram.Descrizioni.tastiere[i].descrizione;

                                        // Same online test as the "TTX" case: present bit set and
                                        // disappeared bit clear.
                                        if (IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && !IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref Disp);
                                            try {
                                                // Unknown device types fall back to imageList6 image
                                                // 4, as in the keypad case.
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[4];
                                            }
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            // Type 32 again gets its voltage with a percent sign.
                                            if (Disp.TipoDispositivo == 32) { //forza2 che aveva dulcis in foundata, voltaggio da %
                                                lblInfo.Text = lblInfo.Text + Disp.Voltage + " %";
                                            } else {
                                                lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            }
                                            lblInfo.Visible = true;
                                            lblInfo.Refresh();
                                        }
                                        else {
                                            // With TTXPresenti of full length, "0" at slot i shows
                                            // imageList3 image 1, any other character image 5; a
                                            // string of another length also shows image 1.
                                            if (TTXPresenti.Length == general.MAX_NUM_TASTIERE) {
                                                if (TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList3.Images[1];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!(ON-LINE)
                                                }
                                                else {
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);//!(BLOCCATO)
                                                    pb.BackgroundImage = imageList3.Images[5];
                                                }
                                            } else {
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145); //!(ON-LINE)
                                                pb.BackgroundImage = imageList3.Images[1];
                                            }
                                            lblInfo.Text = "";
                                        }
                                        // Tooltip and overlay handling for keypads matches the
                                        // "TTX" case, including the activation icon added when the
                                        // DevAttivati bit is clear.
                                        toolTip1.SetToolTip(pb, Tooltip);

                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXScomparsa(Convert.ToByte(i));
                                        }
                                        if (IsBitSet64((ulong)_ram.DevSabotati.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        if (!IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(i))) {
                                            AggiungiIMGTXAttivazione(Convert.ToByte(i));
                                        } else {
                                            TogliIMGTXAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }

                        // Proxy loop, identical to the "PRO" case apart from the offline image.
                        for (short i = 0; i < general.MAX_NUM_PROXI; i++) {
                            if (GrpProxyPER.Controls.Find("pbPR" + (i + 1), false).Length == 1) {
                                if (GrpProxyPER.Controls.Find("lblPR" + (i + 1), false).Length == 1) {
                                    if (GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false).Length == 1) {
                                        PictureBox pb = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        lbl.Text = _ram.Descrizioni.proxi[i].descrizione;

                                        // Online test on the 64-bit proxy masks, as in the "PRO"
                                        // case.
                                        if (IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) && !IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref Disp);
                                            try {
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[1];
                                            }
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            lblInfo.Visible = true;
                                            lblInfo.Refresh();
                                        } else {
                                            // With PROPresenti of full length, "0" shows
                                            // imageList4 image 1 and any other character image 2;
                                            // a string of another length shows image 1.
                                            if (PROPresenti.Length == general.MAX_NUM_PROXI) {
                                                if (PROPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList4.Images[1];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);//!ON - LINE
                                                } else {
                                                    pb.BackgroundImage = imageList4.Images[2];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);
                                                } 
                                            } else {
                                                pb.BackgroundImage = imageList4.Images[1];
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                            }
                                            lblInfo.Text = "";
                                        }
                                        // Proxy overlays follow, with activation added when its
                                        // bit is clear.
                                        toolTip1.SetToolTip(pb, Tooltip);


                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))) {
                                            AggiungiIMGPRScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        if (IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i))) {
                                            AggiungiIMGPRSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        if (!IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i))) {
                                            AggiungiIMGPRAttivazione(Convert.ToByte(i));
                                        } else {
                                            TogliIMGPRAttivazione(Convert.ToByte(i));
                                        }

                                    }
                                }
                            }
                        }

                        // Expander loop, identical to the "EXP" case apart from the offline image.
                        for (short i = 0; i < general.MAX_NUM_EXPANDER; i++) {
                            if (GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false).Length == 1) {
                                if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false).Length == 1) {
                                    if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false).Length == 1) {
                                        PictureBox pb = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false)[0];
                                        Label lbl = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false)[0];
                                        Label lblInfo = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false)[0];

                                        pb.Visible = true;
                                        lbl.Visible = true;
                                        lbl.Text = _ram.Descrizioni.expander[i].descrizione;

                                        // Online test through IsBitSet_Array on the expander
                                        // masks, as in the "EXP" case.
                                        if (IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)) && !IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i))) {
                                            Disp = new InfoDevices();
                                            myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref Disp);
                                            try {
                                                pb.BackgroundImage = imageList6.Images[Disp.TipoDispositivo];
                                            } catch (Exception err) {
                                                pb.BackgroundImage = imageList6.Images[13];
                                            }
                                            Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                                            Tooltip = Tooltip + " (" + CercaStringa(9802, _DatiGlobali.StringheGlobali, 150) + " " + CodificaTipoDispositvo(Disp.TipoDispositivo) + ")";
                                            lblInfo.ForeColor = Color.Black;
                                            lblInfo.Text = CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Disp.FW + " - ";
                                            lblInfo.Text = lblInfo.Text + Disp.Voltage + " V";
                                            lblInfo.Visible = true;
                                            lblInfo.Refresh();
                                        }
                                        else {
                                            // With EXPPresenti of full length, "0" shows
                                            // imageList3 image 3 and any other character image 4;
                                            // a string of another length shows image 3.
                                            if (EXPPresenti.Length == general.MAX_NUM_EXPANDER) {
                                                if (EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0") {
                                                    pb.BackgroundImage = imageList3.Images[3];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                                } else {
                                                    pb.BackgroundImage = imageList3.Images[4];
                                                    Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 167);
                                                }
                                            } else {
                                                pb.BackgroundImage = imageList3.Images[3];
                                                Tooltip = CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                                            }
                                            lblInfo.Text = "";
                                        }
                                        // Expander overlays follow: disappeared and sabotage only,
                                        // no activation icon.
                                        toolTip1.SetToolTip(pb, Tooltip);


                                        //Icone stati tastiera su scheda ram
                                        if (IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i))) {
                                            AggiungiIMGEXScomparsa(Convert.ToByte(i));
                                        } else {
                                            TogliIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        if (IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(i))) {
                                            AggiungiIMGEXSabotaggio(Convert.ToByte(i));
                                        } else {
                                            TogliIMGEXSabotaggio(Convert.ToByte(i));
                                        }

                                    }
                                }
                            }
                        }
                        break;

                    // Any other Tipo leaves every panel untouched; only the firmware read above
                    // has run.
                    default:
                        break;
                }
            }
        }



    }
}
