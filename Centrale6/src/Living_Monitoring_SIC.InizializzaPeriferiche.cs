/*
 * Refreshes the peripheral panels of the monitoring form from the panel state held in _ram. For
 * each slot of a device family, it finds the slot's picture box and labels by a composed name,
 * shows the stored description, and picks an image, tooltip and info text. That choice depends on
 * whether the slot's presence bit is set and its vanished bit clear. For a live slot it first
 * calls myComm.LeggiInfoDevices to read type, firmware and voltage, so each refresh does one read
 * per live device. Per-slot Aggiungi/Togli methods then add or remove the vanished, tamper and
 * activation marks from the matching masks. Nothing runs unless the firmware revision read at the
 * start succeeds, and the local stringa carries each branch's tooltip text to the SetToolTip call
 * after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {

        #region"Aggiunta/Eliminazione immagini sensori periferici dell'impianto"
        /// <summary>
        /// Tipo selects what to refresh: "TTX" keyboards, "PRO" proxies, "EXP" expanders, "TERMO"
        /// thermostat slots, "TAPPA" shutters, or "ALL". "ALL" runs the keyboard, proxy and
        /// expander loops in that order, but not thermostat or shutter slots. Any other value
        /// matches no case and leaves the form unchanged. Slots whose controls are not found are
        /// skipped without error, so how many slots are updated depends on the designer controls as
        /// well as on the MAX_NUM limits. Example: "PRO" with i = 0 looks for pbPR1, lblPR1 and
        /// lblPR1_Info inside GrpProxyPER.
        /// </summary>
        private void InizializzaPeriferiche(string Tipo)
        {
            // Shared across every slot and case. Each branch below assigns it just before the
            // SetToolTip call that reads it, so its value is only meaningful right after that
            // branch.
            string stringa = "";
            // Reassigned with a new InfoDevices before every device read, so each read starts from
            // a fresh instance rather than from the previous slot's data.
            Living_Monitoring_SIC.InfoDevices master;
            // The firmware revision read gates the whole refresh: when it returns false, no
            // control on the form is touched. _Cliente is passed by ref, so the call can change
            // the client data the rest of the form reads.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                // Every case walks slot indices from 0, while control names use i + 1, so slot 0
                // pairs with names ending in 1 and slot 4 with names ending in 5.
                switch (Tipo)
                {
                    // Keyboard panel only; the same logic is repeated inside "ALL" with different
                    // absent-state images.
                    case "TTX":
                        // i serves three roles here: bit index into the keyboard masks, index into
                        // _ram.Descrizioni.tastiere, and (plus one) the suffix of the control
                        // names.
                        for (Int16 i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            // Controls.Find with searchAllChildren false searches only the group
                            // box's direct children. The slot is handled only when each of the
                            // three names matches exactly one control, so a missing control or a
                            // duplicated name skips the slot.
                            if (GrpTastierePER.Controls.Find("pbTX" + (i + 1), false).Length == 1)
                            {
                                if (GrpTastierePER.Controls.Find("lblTX" + (i + 1), false).Length == 1)
                                {
                                    if (GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        // The casts expect a PictureBox and two Labels under these
                                        // names. A control of another type under the same name
                                        // would throw InvalidCastException and end the refresh.
                                        PictureBox pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1), false)[0];
                                        Label lbltx = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1), false)[0];
                                        Label lblTxInfo = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false)[0];
                                        // Picture and title are made visible for every slot that
                                        // has controls, whether or not a device is present; only
                                        // the image, tooltip and info text depend on presence.
                                        pbTX.Visible = true;
                                        lbltx.Visible = true;
                                        // The description is shown as stored, without trimming,
                                        // unlike the thermostat and shutter panels which call
                                        // Trim.
                                        lbltx.Text = _ram.Descrizioni.tastiere[i].descrizione;
                                        // A slot is live when its bit is set in DevPresenti and
                                        // clear in DevScomparsi. A configured device that has
                                        // vanished takes the else branch and looks like an absent
                                        // slot, with the vanished mark added further down.
                                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                                        {
                                            // A fresh instance for this slot's read; master is
                                            // overwritten this way for every live device in every
                                            // family.
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            // "TX" selects the keyboard family. Index i is passed
                                            // as a byte, and master is filled by ref with
                                            // TipoDispositivo, FW and Voltage.
                                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref master);
                                            // TipoDispositivo is used directly as an index into
                                            // imageList6. An out-of-range value makes the
                                            // ImageCollection indexer throw, and the catch assigns
                                            // image 4 of the same list instead, so the slot always
                                            // gets a picture.
                                            try
                                            {
                                                pbTX.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbTX.BackgroundImage = imageList6.Images[4]; }
                                            // Tooltip for a live device: the present-state text
                                            // (9373/144), then in parentheses a second looked-up
                                            // label and the type name that CodificaTipoDispositvo
                                            // gives for TipoDispositivo.
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            // Reset to black on each pass, since the info label
                                            // keeps its ForeColor between refreshes.
                                            lblTxInfo.ForeColor = System.Drawing.Color.Black;
                                            // The info line starts as a looked-up label, a colon,
                                            // the firmware value and a dash; the voltage and its
                                            // unit are appended below.
                                            lblTxInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            // Only a device whose type equals
                                            // Tipo_Dispositivi_Terminale.TASTIERA shows Voltage
                                            // with a percent sign; every other type in a keyboard
                                            // slot gets volts. Example: type TASTIERA with Voltage
                                            // 80 ends the line with "- 80 %", any other type with
                                            // "- 80 V".
                                            if (master.TipoDispositivo == (Int16)myLib.MyClass_SIC.Tipo_Dispositivi_Terminale.TASTIERA)
                                            {
                                                lblTxInfo.Text += master.Voltage + " %";
                                            }
                                            else
                                            {
                                                lblTxInfo.Text += master.Voltage + " V";
                                            }
                                            // The info label becomes visible only on this live
                                            // path; the absent path empties its text but leaves
                                            // Visible as it was.
                                            lblTxInfo.Visible = true;
                                            // Refresh repaints the label at once instead of
                                            // waiting for the message loop, so each slot's data
                                            // shows while the loop is still reading the devices
                                            // after it.
                                            lblTxInfo.Refresh();
                                        }
                                        else
                                        {
                                            // TTXPresenti is used only when its length equals
                                            // MAX_NUM_TASTIERE, one character per slot. Any other
                                            // length, including an empty string, takes the plain
                                            // absent image and text below.
                                            if (this.TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                                            {
                                                // Character i of TTXPresenti decides the absent
                                                // look: "0" gives TASTIERA_RTX with text 145, any
                                                // other character gives TASTIERA_SOSPESA with text
                                                // 167.
                                                if (this.TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    // imageList3 is indexed by the integer value of the
                                                    // periferica_totale member, so that enum and the
                                                    // image order in the list must stay aligned.
                                                    pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_SOSPESA];
                                                }
                                            }
                                            else
                                            {
                                                // Same result as a "0" character: TASTIERA_RTX image
                                                // with text 145.
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                            }
                                            // Emptying the info text removes firmware and voltage
                                            // left from a time when this slot was live.
                                            lblTxInfo.Text = "";
                                        }
                                        // Applies the text chosen by whichever branch ran above;
                                        // the tooltip is replaced on every refresh.
                                        toolTip1.SetToolTip(pbTX, stringa);
                                        // The overlay steps run for every slot with controls, live
                                        // or not. Each one either adds or removes its mark, so a
                                        // mark goes away on the first refresh after its bit
                                        // clears.
                                        if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                                        {
                                            // The vanished mark is driven by DevScomparsi alone,
                                            // independent of DevPresenti.
                                            AggiungiIMGTXScomparsa(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGTXScomparsa(Convert.ToByte(i));
                                        }
                                        // The tamper mask is cast to UInt64 so it can be passed to
                                        // IsBitSet64 and tested at the same index i.
                                        if (myLib.general.IsBitSet64((UInt64)_ram.DevSabotati.Tastiere, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        // Note the negation: the activation mark is added while
                                        // the slot's bit in DevAttivati is clear, and removed once
                                        // it is set.
                                        if (!myLib.general.IsBitSet64((UInt64)_ram.DevAttivati.Tastiere, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGTXAttivazione(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGTXAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Proxy panel: the same steps as keyboards, using GrpProxyPER, names
                    // pbPR/lblPR, the "PR" read, 64-bit masks, imageList4 for absent states and
                    // image 1 of imageList6 as the fallback.
                    case "PRO":
                        // i is the bit index into the 64-bit proxy masks and the index into
                        // _ram.Descrizioni.proxi.
                        for (Int16 i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            // The slot is skipped unless pbPR, lblPR and lblPR_Info names each
                            // match exactly one direct child of GrpProxyPER.
                            if (GrpProxyPER.Controls.Find("pbPR" + (i + 1), false).Length == 1)
                            {
                                if (GrpProxyPER.Controls.Find("lblPR" + (i + 1), false).Length == 1)
                                {
                                    if (GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        PictureBox pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1), false)[0];
                                        Label lblProxi = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1), false)[0];
                                        Label lblProxiInfo = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false)[0];
                                        pbPR.Visible = true;
                                        lblProxi.Visible = true;
                                        lblProxi.Text = _ram.Descrizioni.proxi[i].descrizione;
                                        // Live means present in DevPresenti.Proxi and not set in
                                        // DevScomparsi.Proxi, both tested with IsBitSet64 without
                                        // a cast because these masks are passed as they are.
                                        if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                                        {
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            // "PR" selects the proxy family; master is filled by
                                            // ref as for keyboards.
                                            myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref master);
                                            try
                                            {
                                                // Unknown device types fall back to image 1 of
                                                // imageList6.
                                                pbPR.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbPR.BackgroundImage = imageList6.Images[1]; }
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            lblProxiInfo.ForeColor = System.Drawing.Color.Black;
                                            lblProxiInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            // Unlike keyboards, proxy voltage is always shown in
                                            // volts, whatever TipoDispositivo is.
                                            lblProxiInfo.Text += master.Voltage + " V";
                                            lblProxiInfo.Visible = true;
                                            lblProxiInfo.Refresh();
                                        }
                                        else
                                        {
                                            // PROPresenti follows the TTXPresenti rule: it is used
                                            // only at length MAX_NUM_PROXI. Character "0" gives
                                            // PROXI_RPRX with text 145, any other character gives
                                            // PROXI_SOSPESO with text 167.
                                            if (this.PROPresenti.Length == general.MAX_NUM_PROXI)
                                            {
                                                if (this.PROPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    // Absent proxy images come from imageList4, indexed
                                                    // by periferica_totale values, while keyboard images
                                                    // come from imageList3.
                                                    pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_RPRX];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_SOSPESO];
                                                }
                                            }
                                            else
                                            {
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_RPRX];
                                            }
                                            // Clears firmware and voltage left from an earlier
                                            // live state of this slot.
                                            lblProxiInfo.Text = "";
                                        }
                                        toolTip1.SetToolTip(pbPR, stringa);
                                        // Vanished, tamper and activation marks for proxies, all
                                        // read with IsBitSet64 at index i.
                                        if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        // As for keyboards, the activation mark is shown while the
                                        // DevAttivati bit is clear.
                                        if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRAttivazione(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Expander panel: masks are tested with IsBitSet_Array instead of a
                    // fixed-width integer test. Only vanished and tamper marks are handled;
                    // expanders get no activation mark.
                    case "EXP":
                        // i indexes the expander masks through IsBitSet_Array and the entries of
                        // _ram.Descrizioni.expander.
                        for (Int16 i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            // The slot needs pbEX, lblEX and lblEX_Info names, each matching
                            // exactly one direct child of GrpExpanderPER.
                            if (GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false).Length == 1)
                            {
                                if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false).Length == 1)
                                {
                                    if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        PictureBox pbEX = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false)[0];
                                        Label lblExpander = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false)[0];
                                        Label lblExpanderInfo = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false)[0];
                                        pbEX.Visible = true;
                                        lblExpander.Visible = true;
                                        lblExpander.Text = _ram.Descrizioni.expander[i].descrizione;
                                        // Live means the index is set in the presence array and
                                        // not set in the vanished array.
                                        if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                                        {
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            // "EX" selects the expander family for the read.
                                            myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref master);
                                            try
                                            {
                                                // Image 13 of imageList6 is used when
                                                // TipoDispositivo is outside the list.
                                                pbEX.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbEX.BackgroundImage = imageList6.Images[13]; }
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            lblExpanderInfo.ForeColor = System.Drawing.Color.Black;
                                            lblExpanderInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            // Expander voltage is always shown in volts.
                                            lblExpanderInfo.Text += master.Voltage + " V"; 
                                            lblExpanderInfo.Visible = true;
                                            lblExpanderInfo.Refresh();
                                        }
                                        else
                                        {
                                            // EXPPresenti is used only at length MAX_NUM_EXPANDER.
                                            // Character "0" and any length mismatch both show the
                                            // TASTIERA_RTX image of imageList3 with text 145; any
                                            // other character shows EXPANDER_SOSPESO with text
                                            // 167.
                                            if (this.EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                                            {
                                                if (this.EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    pbEX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbEX.BackgroundImage = imageList3.Images[(int)periferica_totale.EXPANDER_SOSPESO];
                                                }
                                            }
                                            else
                                            {
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbEX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                            }
                                            // Clears stale firmware and voltage for a slot that is
                                            // no longer live.
                                            lblExpanderInfo.Text = "";
                                        }
                                        toolTip1.SetToolTip(pbEX, stringa);
                                        // The vanished and tamper marks read the expander arrays
                                        // at index i through IsBitSet_Array.
                                        if (myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        if (myLib.general.IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGEXSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGEXSabotaggio(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Thermostat panel: one loop covers two ranges. Indices below
                    // MAX_NUM_TASTIERE_EVENTI refer to keyboards; the rest refer to temperature
                    // sensors at index i - MAX_NUM_TASTIERE_EVENTI. Example: i =
                    // MAX_NUM_TASTIERE_EVENTI + 2 uses sondatermica[2], bit 2 of the
                    // SensoriTemperatura masks, the "TE" read for device 2, and controls whose
                    // names end in i + 1.
                    case "TERMO":
                        // One InfoDevices_Termo entry per slot across both ranges. The array is
                        // filled by a single call before the loop and read with the combined index
                        // i, not with the offset sensor index.
                        Living_Monitoring_SIC.InfoDevices_Termo[] infoTermo = new Living_Monitoring_SIC.InfoDevices_Termo[general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA];
                        // Passed by ref, so the call may fill the array in place or replace it.
                        // The loop assumes it still has an entry for every index below inMax.
                        myComm.LeggiInfoDevices_Termo(ref infoTermo);
                        Int16 inMax = 0;
                        Boolean sc = false;
                        Boolean sb = false;
                        // inMax equals the array length above, so every loop index has an
                        // infoTermo entry.
                        inMax = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);
                        // Unlike the other cases, the loop reads the on/off state and temperature
                        // from infoTermo; the per-device read below adds only firmware, voltage
                        // and type.
                        for (Int16 i = 0; i < inMax; i++)
                        {
                            // A slot is handled only when pbTERM, lblTERM_, lblTERM_Info_ and
                            // lblTERM_Info1_ names each match exactly one direct child of
                            // GrpTermoPER.
                            if (GrpTermoPER.Controls.Find("pbTERM" + (i + 1), false).Length == 1)
                            {
                                if (GrpTermoPER.Controls.Find("lblTERM_" + (i + 1), false).Length == 1)
                                {
                                    if (GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1), false).Length == 1)
                                    {
                                        if (GrpTermoPER.Controls.Find("lblTERM_Info1_" + (i + 1), false).Length == 1)
                                        {
                                            PictureBox pbTermo = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1), false)[0];
                                            Label lblTermo = (Label)GrpTermoPER.Controls.Find("lblTERM_" + (i + 1), false)[0];
                                            Label lblTermoInfo = (Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1), false)[0];
                                            Label lblTermoInfo1 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info1_" + (i + 1), false)[0];
                                            // The third info line, lblTERM_Info2_, carries
                                            // firmware and voltage for live slots.
                                            Label lblTermoInfo2 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info2_" + (i + 1), false)[0];
                                            // The picture is made visible for every slot with
                                            // controls; the title label's Visible is not changed
                                            // here.
                                            pbTermo.Visible = true;
                                            // Keyboard range. Only indices below MAX_NUM_TASTIERE
                                            // are filled in. Indices from MAX_NUM_TASTIERE up to
                                            // MAX_NUM_TASTIERE_EVENTI - 1 take neither inner
                                            // branch, so their image and labels keep whatever they
                                            // showed before.
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI)
                                            {
                                                if (i < general.MAX_NUM_TASTIERE)
                                                {
                                                    // The description is trimmed here, unlike in the
                                                    // keyboard panel.
                                                    lblTermo.Text = _ram.Descrizioni.tastiere[i].descrizione.Trim();
                                                    // A keyboard is shown as a live probe only when it
                                                    // is present, not vanished, and its bit is also set
                                                    // in TTY_SONDETEMP. A keyboard without that bit gets
                                                    // the absent look here even if it is live in the
                                                    // keyboard panel.
                                                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) &&
                                                        !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)) && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(i)))
                                                    {
                                                        master = new Living_Monitoring_SIC.InfoDevices();
                                                        // Firmware and voltage come from the keyboard read
                                                        // ("TX"); on/off state and temperature come from
                                                        // infoTermo[i].
                                                        myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref master);
                                                        // Acceso selects both the picture and the status: on
                                                        // gives SONDATERMICA_ACCESO, text 30101/103 in red;
                                                        // off gives SONDATERMICA_SPENTO, text 30101/104 in
                                                        // green.
                                                        pbTermo.BackgroundImage = infoTermo[i].Acceso ? imageList3.Images[(int)periferica_totale.SONDATERMICA_ACCESO] : imageList3.Images[(int)periferica_totale.SONDATERMICA_SPENTO];
                                                        stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                                        lblTermoInfo.Text = infoTermo[i].Acceso ? myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103, true) : myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104, true);
                                                        lblTermoInfo.ForeColor = infoTermo[i].Acceso ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                                                        lblTermoInfo.Visible = true;
                                                        lblTermoInfo.Refresh();
                                                        // Temperatura is already a string and is shown
                                                        // exactly as returned.
                                                        lblTermoInfo1.Text = infoTermo[i].Temperatura;
                                                        lblTermoInfo1.Visible = true;
                                                        lblTermoInfo1.Refresh();
                                                        // Keyboard-hosted probes always show voltage in
                                                        // volts, with firmware and voltage on one line.
                                                        lblTermoInfo2.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - " + master.Voltage.ToString() + " V";
                                                        lblTermoInfo2.Visible = true;
                                                        lblTermoInfo2.Refresh();
                                                    }
                                                    else
                                                    {
                                                        // Not live: TASTIERA_RTX image, absent text 145, and
                                                        // all three info lines emptied and set back to black
                                                        // so no old reading or status colour stays on
                                                        // screen.
                                                        pbTermo.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                                        stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                        lblTermoInfo.Text = "";
                                                        lblTermoInfo.ForeColor = System.Drawing.Color.Black;
                                                        lblTermoInfo1.Text = "";
                                                        lblTermoInfo1.ForeColor = System.Drawing.Color.Black;
                                                        lblTermoInfo2.Text = "";
                                                        lblTermoInfo2.ForeColor = System.Drawing.Color.Black;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Sensor range: the offset index picks the
                                                // description and the bit tested in the 16-bit
                                                // SensoriTemperatura masks.
                                                lblTermo.Text = _ram.Descrizioni.sondatermica[i - general.MAX_NUM_TASTIERE_EVENTI].descrizione.Trim();
                                                // A sensor is live when present and not vanished;
                                                // there is no TTY_SONDETEMP check for this range.
                                                if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)) &&
                                                    !myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)))
                                                {
                                                    master = new Living_Monitoring_SIC.InfoDevices();
                                                    // "TE" selects the sensor family with the offset
                                                    // index, so the first sensor slot reads device 0 of
                                                    // that family.
                                                    myComm.LeggiInfoDevices("TE", Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI), ref master);
                                                    // infoTermo is indexed by the combined i here,
                                                    // matching how the array was sized before the loop.
                                                    pbTermo.BackgroundImage = infoTermo[i].Acceso ? imageList3.Images[(int)periferica_totale.SONDATERMICA_ACCESO] : imageList3.Images[(int)periferica_totale.SONDATERMICA_SPENTO];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                                    lblTermoInfo.Text = infoTermo[i].Acceso ? myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103, true) : myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104, true);
                                                    lblTermoInfo.ForeColor = infoTermo[i].Acceso ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                                                    lblTermoInfo.Visible = true;
                                                    lblTermoInfo.Refresh();
                                                    lblTermoInfo1.Text = infoTermo[i].Temperatura;
                                                    lblTermoInfo1.Visible = true;
                                                    lblTermoInfo1.Refresh();
                                                    // A sensor of type TERMODIFF shows its value with a
                                                    // percent sign; any other type shows volts.
                                                    if (master.TipoDispositivo == (Int16)myLib.MyClass_SIC.Tipo_Dispositivi_Terminale.TERMODIFF)
                                                    {
                                                        lblTermoInfo2.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - " + master.Voltage.ToString() + " %";
                                                    }
                                                    else
                                                    {
                                                        lblTermoInfo2.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - " + master.Voltage.ToString() + " V";
                                                    }
                                                    lblTermoInfo2.Visible = true;
                                                    lblTermoInfo2.Refresh();
                                                }
                                                else
                                                {
                                                    // Not-live sensors get the same look as not-live
                                                    // keyboard probes: TASTIERA_RTX, text 145 and three
                                                    // emptied black info lines.
                                                    pbTermo.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                    lblTermoInfo.Text = "";
                                                    lblTermoInfo.ForeColor = System.Drawing.Color.Black;
                                                    lblTermoInfo1.Text = "";
                                                    lblTermoInfo1.ForeColor = System.Drawing.Color.Black;
                                                    lblTermoInfo2.Text = "";
                                                    lblTermoInfo2.ForeColor = System.Drawing.Color.Black;
                                                }
                                            }
                                            // Sets the tooltip from the text left in stringa.
                                            toolTip1.SetToolTip(pbTermo, stringa);
                                            // Vanished state is read from the keyboard mask for
                                            // the first range and from the sensor mask, at the
                                            // offset index, for the second.
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI)
                                            {
                                                sc = myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                sc = myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI));
                                            }
                                            // The overlay methods always get the combined index i,
                                            // not the offset index, so they address the slot's own
                                            // controls.
                                            if (sc)
                                            {
                                                AggiungiIMGTERMOScomparsa(Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                TogliIMGTERMOScomparsa(Convert.ToByte(i));
                                            }
                                            // Tamper state follows the same range split, using the
                                            // DevSabotati masks.
                                            if (i < general.MAX_NUM_TASTIERE_EVENTI)
                                            {
                                                sb = myLib.general.IsBitSet32(_ram.DevSabotati.Tastiere, Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                sb = myLib.general.IsBitSet16(_ram.DevSabotati.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI));
                                            }
                                            if (sb)
                                            {
                                                AggiungiIMGTERMOSabotaggio(Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                TogliIMGTERMOSabotaggio(Convert.ToByte(i));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Shutter panel: picture, title and two info lines, with voltage on the first
                    // and firmware on the second. There are no device-type images and no
                    // activation mark.
                    case "TAPPA":
                        // i is the bit index into the 32-bit Tapparella masks and the index into
                        // _ram.Descrizioni.tapparelle.
                        for (Int16 i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            if (GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1), false).Length == 1)
                            {
                                if (GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1), false).Length == 1)
                                {
                                    // The slot is handled only when pbTAPP, lblTAPP_ and
                                    // lblTAPP_Info1_ names each match exactly one direct child of
                                    // GrpTapparellePER.
                                    if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false).Length == 1)
                                    {
                                        if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false).Length == 1)
                                        {
                                            PictureBox pbTAPP = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1), false)[0];
                                            Label lblTAPP = (Label)GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1), false)[0];
                                            Label lblTAPPInfo1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1), false)[0];
                                            Label lblTAPPInfo2 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1), false)[0];
                                            pbTAPP.Visible = true;
                                            // Trimmed description; the title label's Visible is
                                            // not changed here.
                                            lblTAPP.Text = _ram.Descrizioni.tapparelle[i].descrizione.Trim();
                                            // Live means present in DevPresenti.Tapparella and not
                                            // set in DevScomparsi.Tapparella.
                                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)) &&
                                                !myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(i)))
                                            {
                                                master = new Living_Monitoring_SIC.InfoDevices();
                                                // "TA" selects the shutter family. Only Voltage and
                                                // FW from master are shown; its type is not used.
                                                myComm.LeggiInfoDevices("TA", Convert.ToByte(i), ref master);
                                                // A live shutter always shows image 9 of imageList3,
                                                // whatever its device type.
                                                pbTAPP.BackgroundImage = imageList3.Images[9];
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                                // Voltage alone with a volt suffix; the firmware
                                                // line below carries the looked-up label.
                                                lblTAPPInfo1.Text = master.Voltage + " V";
                                                lblTAPPInfo1.Visible = true;
                                                lblTAPPInfo1.Refresh();
                                                lblTAPPInfo2.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW;
                                                lblTAPPInfo2.Visible = true;
                                                lblTAPPInfo2.Refresh();
                                            }
                                            else
                                            {
                                                // Not live: TASTIERA_RTX image, absent text 145, and
                                                // both info lines emptied and set back to black.
                                                pbTAPP.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_RTX];
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                lblTAPPInfo1.Text = "";
                                                lblTAPPInfo1.ForeColor = System.Drawing.Color.Black;
                                                lblTAPPInfo2.Text = "";
                                                lblTAPPInfo2.ForeColor = System.Drawing.Color.Black;
                                            }
                                            // Tooltip from the branch above, replaced on each
                                            // refresh.
                                            toolTip1.SetToolTip(pbTAPP, stringa);
                                            // Only vanished and tamper marks are handled for
                                            // shutters, each read from the 32-bit Tapparella
                                            // masks.
                                            if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(i)))
                                            {
                                                AggiungiIMGTAPPAScomparsa(Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                TogliIMGTAPPAScomparsa(Convert.ToByte(i));
                                            }
                                            if (myLib.general.IsBitSet32(_ram.DevSabotati.Tapparella, Convert.ToByte(i)))
                                            {
                                                AggiungiIMGTAPPASabotaggio(Convert.ToByte(i));
                                            }
                                            else
                                            {
                                                TogliIMGTAPPASabotaggio(Convert.ToByte(i));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // "ALL" refreshes keyboards, proxies and expanders one after another. Live
                    // slots are handled as in their own cases, but absent slots use other images:
                    // TASTIERA_USCITE for keyboards, PROXI_USCITE for proxies, and image 3 of
                    // imageList3 for expanders.
                    case "ALL":
                        // Keyboard loop of "ALL": the same control lookup, live test, info line
                        // and overlays as the "TTX" case.
                        for (Int16 i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            if (GrpTastierePER.Controls.Find("pbTX" + (i + 1), false).Length == 1)
                            {
                                if (GrpTastierePER.Controls.Find("lblTX" + (i + 1), false).Length == 1)
                                {
                                    if (GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        PictureBox pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1), false)[0];
                                        Label lbltx = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1), false)[0];
                                        Label lblTxInfo = (Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1) + "_Info", false)[0];
                                        pbTX.Visible = true;
                                        lbltx.Visible = true;
                                        lbltx.Text = _ram.Descrizioni.tastiere[i].descrizione;
                                        // Live keyboard: present in DevPresenti and not vanished,
                                        // as in "TTX".
                                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                                        {
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref master);
                                            try
                                            {
                                                // Out-of-range device types fall back to image 4 of
                                                // imageList6, as in "TTX".
                                                pbTX.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbTX.BackgroundImage = imageList6.Images[4]; }
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            lblTxInfo.ForeColor = System.Drawing.Color.Black;
                                            lblTxInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            // Percent for TASTIERA devices, volts for every other
                                            // type, as in "TTX".
                                            if (master.TipoDispositivo == (Int16)myLib.MyClass_SIC.Tipo_Dispositivi_Terminale.TASTIERA)
                                            {
                                                lblTxInfo.Text += master.Voltage + " %";
                                            }
                                            else
                                            {
                                                lblTxInfo.Text += master.Voltage + " V";
                                            }
                                            lblTxInfo.Visible = true;
                                            lblTxInfo.Refresh();
                                        }
                                        else
                                        {
                                            // Same TTXPresenti rule as in "TTX". Only the image
                                            // differs: TASTIERA_USCITE for "0" or a length
                                            // mismatch, TASTIERA_SOSPESA otherwise.
                                            if (this.TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                                            {
                                                if (this.TTXPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_USCITE];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_SOSPESA];
                                                }
                                            }
                                            else
                                            {
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbTX.BackgroundImage = imageList3.Images[(int)periferica_totale.TASTIERA_USCITE];
                                            }
                                            lblTxInfo.Text = "";
                                        }
                                        toolTip1.SetToolTip(pbTX, stringa);
                                        // Overlays follow the "TTX" rules: vanished from
                                        // DevScomparsi, tamper from DevSabotati cast to UInt64,
                                        // and the activation mark while the DevAttivati bit is
                                        // clear.
                                        if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGTXScomparsa(Convert.ToByte(i));
                                }
                                        else
                                        {
                                            TogliIMGTXScomparsa(Convert.ToByte(i));
                                        }
                                        if (myLib.general.IsBitSet64((UInt64)_ram.DevSabotati.Tastiere, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGTXSabotaggio(Convert.ToByte(i));
                                        }
                                        if (!myLib.general.IsBitSet64((UInt64)_ram.DevAttivati.Tastiere, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGTXAttivazione(Convert.ToByte(i));
                                }
                                        else
                                        {
                                            TogliIMGTXAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        // Proxy loop of "ALL": the same live test, read, fallback image 1 and
                        // overlays as the "PRO" case.
                        for (Int16 i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            if (GrpProxyPER.Controls.Find("pbPR" + (i + 1), false).Length == 1)
                            {
                                if (GrpProxyPER.Controls.Find("lblPR" + (i + 1), false).Length == 1)
                                {
                                    if (GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        PictureBox pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1), false)[0];
                                        Label lblProxi = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1), false)[0];
                                        Label lblProxiInfo = (Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1) + "_Info", false)[0];
                                        pbPR.Visible = true;
                                        lblProxi.Visible = true;
                                        lblProxi.Text = _ram.Descrizioni.proxi[i].descrizione;
                                        // Live proxy: present and not vanished in the 64-bit
                                        // masks.
                                        if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                                        {
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref master);
                                            try
                                            {
                                                pbPR.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbPR.BackgroundImage = imageList6.Images[1]; }
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            lblProxiInfo.ForeColor = System.Drawing.Color.Black;
                                            lblProxiInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            lblProxiInfo.Text += master.Voltage + " V";
                                            lblProxiInfo.Visible = true;
                                            lblProxiInfo.Refresh();
                                        }
                                        else
                                        {
                                            // "0" or a length mismatch give PROXI_USCITE from
                                            // imageList4; any other character gives PROXI_SOSPESO
                                            // with text 167.
                                            if (this.PROPresenti.Length == general.MAX_NUM_PROXI)
                                            {
                                                if (this.PROPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_USCITE];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_SOSPESO];
                                                }
                                            }
                                            else
                                            {
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbPR.BackgroundImage = imageList4.Images[(int)periferica_totale.PROXI_USCITE];
                                            }
                                            lblProxiInfo.Text = "";
                                        }
                                        toolTip1.SetToolTip(pbPR, stringa);
                                        // Vanished, tamper and activation marks as in "PRO", with
                                        // the activation mark shown while its bit is clear.
                                        if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRScomparsa(Convert.ToByte(i));
                                        }
                                        if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRSabotaggio(Convert.ToByte(i));
                                        }
                                        if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGPRAttivazione(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGPRAttivazione(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        // Expander loop of "ALL": as in "EXP", there are only vanished and tamper
                        // marks, and out-of-range types fall back to image 13 of imageList6.
                        for (Int16 i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            if (GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false).Length == 1)
                            {
                                if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false).Length == 1)
                                {
                                    if (GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false).Length == 1)
                                    {
                                        PictureBox pbEX = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1), false)[0];
                                        Label lblExpander = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1), false)[0];
                                        Label lblExpanderInfo = (Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1) + "_Info", false)[0];
                                        pbEX.Visible = true;
                                        lblExpander.Visible = true;
                                        lblExpander.Text = _ram.Descrizioni.expander[i].descrizione;
                                        // Live expander: set in the presence array and not in the
                                        // vanished array, both tested with IsBitSet_Array.
                                        if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)) &&
                                            !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                                        {
                                            master = new Living_Monitoring_SIC.InfoDevices();
                                            myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref master);
                                            try
                                            {
                                                pbEX.BackgroundImage = imageList6.Images[master.TipoDispositivo];
                                            }
                                            catch { pbEX.BackgroundImage = imageList6.Images[13]; }
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                            stringa = stringa + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(master.TipoDispositivo) + ")";
                                            lblExpanderInfo.ForeColor = System.Drawing.Color.Black;
                                            lblExpanderInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + master.FW + " - ";
                                            lblExpanderInfo.Text += master.Voltage + " V";
                                            lblExpanderInfo.Visible = true;
                                            lblExpanderInfo.Refresh();
                                        }
                                        else
                                        {
                                            // "0" or a length mismatch give image 3 of imageList3
                                            // with text 145; any other character gives
                                            // EXPANDER_SOSPESO with text 167.
                                            if (this.EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                                            {
                                                if (this.EXPPresenti.Substring(Convert.ToInt32(i), 1) == "0")
                                                {
                                                    pbEX.BackgroundImage = imageList3.Images[3];
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                }
                                                else
                                                {
                                                    stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                                    pbEX.BackgroundImage = imageList3.Images[(int)periferica_totale.EXPANDER_SOSPESO];
                                                }
                                            }
                                            else
                                            {
                                                stringa = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                                pbEX.BackgroundImage = imageList3.Images[3];
                                            }
                                            lblExpanderInfo.Text = "";
                                        }
                                        toolTip1.SetToolTip(pbEX, stringa);
                                        // Vanished and tamper marks as in "EXP".
                                        if (myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGEXScomparsa(Convert.ToByte(i));
                                        }
                                        if (myLib.general.IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(i)))
                                        {
                                            AggiungiIMGEXSabotaggio(Convert.ToByte(i));
                                        }
                                        else
                                        {
                                            TogliIMGEXSabotaggio(Convert.ToByte(i));
                                        }
                                    }
                                }
                            }
                        }
                        // After "ALL", the thermostat and shutter panels keep their earlier state
                        // until this method is called with "TERMO" or "TAPPA".
                        break;
                }
            }
        }
        #endregion
    }
}
