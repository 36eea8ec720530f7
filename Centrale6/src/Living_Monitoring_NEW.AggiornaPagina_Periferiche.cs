/*
 * Refreshes one group of device tiles on a Windows Forms monitoring page, using the state held in
 * _ram and in the form's per-device info arrays. AggiornaPagina_Periferiche takes a group tag and
 * walks every slot index of that group. For each slot it looks up the picture box and labels by
 * composed control names, then fills in the description, icon, tooltip status and firmware/voltage
 * text. It then calls a matching Aggiungi/Togli helper pair for each overlay, so the overlay icons
 * follow the DevScomparsi and DevSabotati bit masks and, for two groups, DevAttivati. The method
 * only writes to controls, so it must run on the thread that owns them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        #region Aggiorna Pagina
        /// <summary>
        /// Chooses one of five groups by the exact, case-sensitive value of Tipo: "TTX", "PRO",
        /// "EXP", "TERMO" or "TAPPA". Any other value, null included, falls into default and
        /// changes nothing. Each chosen group is rebuilt slot by slot on every call, so calling it
        /// again after _ram changes is how the page catches up. A slot whose controls are not all
        /// found is skipped silently, so the designer can hold fewer tiles than the group's maximum
        /// count.
        /// </summary>
        private void AggiornaPagina_Periferiche(string Tipo)
        {
            //--------------------------------------------------------------
            string Stato = "";
            // The picture-box variables are reassigned on every loop pass before they are touched,
            // so no control reference carries over from one slot to the next.
            PictureBox pbPE, pbSO, pbEE, pbTE, pbTAPP;
            // In the TERMO case these names do not match the control names: lblTE_Info holds
            // "lblTERM_n", which gets the description; lblBOL holds "lblTERM_Info_n"; lblBOL_Info
            // holds "lblTERM_Info1_n"; lblTE_Info2 holds "lblTERM_Info2_n". lblPE is the
            // description label in the TTX, PRO, EXP and TAPPA cases.
            Label lblPE, lblPE_Info, lblSO_Info, lblEE_Info, lblBOL, lblBOL_Info, lblTE_Info, lblTE_Info1, lblTE_Info2;
            // Used only by the TAPPA case: lblTAPP_Info1 receives the voltage text and
            // lblTAPP_Info2 the version text.
            Label lblTAPP_Info1, lblTAPP_Info2;
            // Set only in the TERMO case, where it becomes the slot count covering the
            // MAX_NUM_TASTIERE_EVENTI range plus the MAX_NUM_SONDATERMICA range.
            short NumElementi = 0;
            // Scomparso and Sabotato are per-slot flags used only by the TERMO case. Every path
            // assigns them before they are read, so their starting values never reach a helper
            // call.
            bool Scomparso = false;
            bool Sabotato = false;
            //--------------------------------------------------------------
            switch (Tipo)
            {
                // TTX: a slot is live when bit j is set in DevPresenti.Tastiere and clear in
                // DevScomparsi.Tastiere. A live tile shows the device-type icon, the type in its
                // tooltip and a version/voltage line. Any other tile uses the TTXPresenti string
                // to choose a fallback icon and status text.
                case "TTX":
                    // j runs from 0 to MAX_NUM_TASTIERE - 1 while the control names are 1-based,
                    // so slot j = 0 uses pbTX1, lblTX1 and lblTX1_Info. The same j indexes
                    // _ram.Descrizioni.tastiere, Info_TTX and the bit masks, so each of these must
                    // cover at least MAX_NUM_TASTIERE slots.
                    for (short j = 0; j < general.MAX_NUM_TASTIERE; j++)
                    {
                        // Controls.Find with false searches only the direct children of
                        // GrpTastierePER, and Length == 1 demands exactly one match. If a name is
                        // missing or appears twice, the slot is skipped and its tile keeps
                        // whatever it showed before.
                        if (GrpTastierePER.Controls.Find("pbTX" + Convert.ToString((j + 1)), false).Length == 1)
                        {
                            if (GrpTastierePER.Controls.Find("lblTX" + Convert.ToString((j + 1)), false).Length == 1)
                            {
                                // The three names are all confirmed before any lookup is indexed
                                // with [0], so those lookups cannot land on an empty result. A
                                // control with a matching name but another type would still make
                                // its cast throw InvalidCastException.
                                if (GrpTastierePER.Controls.Find("lblTX" + Convert.ToString((j + 1)) + "_Info".ToString(), false).Length == 1)
                                {
                                    // The picture box carries the state icon and the tooltip,
                                    // lblPE shows the description, and lblPE_Info shows the
                                    // version and voltage line.
                                    pbPE = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + Convert.ToString((j + 1)), false)[0];
                                    lblPE = (Label)GrpTastierePER.Controls.Find("lblTX" + Convert.ToString((j + 1)), false)[0];
                                    lblPE_Info = (Label)GrpTastierePER.Controls.Find("lblTX" + Convert.ToString((j + 1)) + "_Info", false)[0];
                                    // --------------------------------------------------
                                    pbPE.Visible = true;
                                    // The tile and its description label are made visible for
                                    // every slot whose controls exist, live or not. lblPE_Info is
                                    // made visible only in the live branch. In the other branch it
                                    // keeps its earlier visibility and only has its text emptied.
                                    lblPE.Visible = true;
                                    //--------------------------------------------------
                                    lblPE.Text = _ram.Descrizioni.tastiere[j].descrizione;
                                    //--------------------------------------------------
                                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(j)) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j)))
                                    {
                                        // If Info_TTX[j].TipoDispositivo is not a valid index into
                                        // imageList6, the indexer throws and the catch puts
                                        // imageList6 entry 4 in its place. The catch takes any
                                        // exception raised while reading the type or the image, so
                                        // every such failure ends on that same entry.
                                        try
                                        {
                                            // The device type number is used directly as the image
                                            // index, so a type of 3 shows imageList6.Images[3].
                                            pbPE.BackgroundImage = imageList6.Images[Info_TTX[j].TipoDispositivo];
                                        }
                                        catch { pbPE.BackgroundImage = imageList6.Images[4]; }
                                        // Stato becomes the tooltip text. It starts with the
                                        // cs_Enter_4_Status lookup from
                                        // _DatiGlobali.StringheGlobali, then adds in brackets the
                                        // cs_Connected_Devices_3_Status lookup and the name
                                        // CodificaTipoDispositvo returns for the type. With
                                        // lookups "A" and "B" and a type name "T", the tooltip
                                        // reads "A (B T)".
                                        Stato = myLib.StringheFunct.CercaStringa(9373,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                               true);
                                        Stato = Stato + " (" + myLib.StringheFunct.CercaStringa(9802,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Connected_Devices_3_Status,
                                                               true) + " " + CodificaTipoDispositvo(Info_TTX[j].TipoDispositivo) + ")";
                                        // The colour is set on every refresh, so a live tile
                                        // always shows black version text whatever the label held
                                        // before.
                                        lblPE_Info.ForeColor = Color.Black;
                                        // Builds "<cs_Version_7_Status text>: <FW> - " and then
                                        // appends the voltage. With FW "2.1" and Voltage "13.8" on
                                        // a device that is not TIPO_KIT1, the label reads
                                        // "<version text>: 2.1 - 13.8 V".
                                        lblPE_Info.Text = myLib.StringheFunct.CercaStringa(30092, this._DatiGlobali.StringheGlobali, (int)globaldef.Cod_Strings.cs_Version_7_Status, true) + ": " + Info_TTX[j].FW + " - ";
                                        // Only a TIPO_KIT1 device gets a percent sign after its
                                        // Voltage value; every other type gets " V". The value
                                        // itself is printed as it stands in both cases, without
                                        // scaling or formatting.
                                        if (Info_TTX[j].TipoDispositivo == (int)globaldef.TIPODEVICE.TIPO_KIT1)
                                        {
                                            lblPE_Info.Text = lblPE_Info.Text + Info_TTX[j].Voltage + " %";
                                        }
                                        else
                                        {
                                            lblPE_Info.Text = lblPE_Info.Text + Info_TTX[j].Voltage + " V";
                                        }
                                        // Refresh repaints the label at once instead of waiting
                                        // for the next paint message. The new text therefore
                                        // appears even while this loop keeps the UI thread busy
                                        // with the remaining slots.
                                        lblPE_Info.Visible = true;
                                        lblPE_Info.Refresh();
                                    }
                                    else
                                    {
                                        // TTXPresenti is read only when its length equals
                                        // MAX_NUM_TASTIERE, one character per slot. Any other
                                        // length, including an empty string, goes to the else
                                        // branch, which handles every non-live slot the same way
                                        // as a "0" character.
                                        if (TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                                        {
                                            // The character at position j decides the fallback.
                                            // "0" selects imageList3 entry 6 with
                                            // cs_Enter_4_Status_1. Any other character, not only
                                            // "1", selects entry 5 with cs_Enter_4_Status_25. For
                                            // example, with TTXPresenti beginning "01", slot 0
                                            // gets entry 6 and slot 1 gets entry 5.
                                            if (TTXPresenti.Substring(Convert.ToInt32(j), 1) == "0")
                                            {
                                                pbPE.BackgroundImage = imageList3.Images[6];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                       true);
                                            }
                                            else
                                            {
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                        _DatiGlobali.StringheGlobali,
                                                                        (int)globaldef.Cod_Strings.cs_Enter_4_Status_25,
                                                                        true);
                                                pbPE.BackgroundImage = imageList3.Images[5];
                                            }
                                        }
                                        else
                                        {
                                            // With a TTXPresenti length that does not match, every
                                            // non-live slot gets the same status and image as the
                                            // "0" case.
                                            Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                   _DatiGlobali.StringheGlobali,
                                                                   (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                   true);
                                            pbPE.BackgroundImage = imageList3.Images[6];
                                        }
                                        // Empties the version text but leaves the label's
                                        // visibility and colour alone.
                                        lblPE_Info.Text = "";
                                    }
                                    //--------------------------------------------------
                                    this.toolTip1.SetToolTip(pbPE, Stato);
                                    //---------------- Parte per le icone di Scomparsa---
                                    if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j)))
                                    {
                                        // The DevScomparsi overlay depends only on that mask, not
                                        // on the live test above, so a slot can show the fallback
                                        // icon and the overlay together. A set bit calls
                                        // AggiungiIMGTXScomparsa and a clear bit calls
                                        // TogliIMGTXScomparsa, each with the 0-based slot index as
                                        // a byte.
                                        AggiungiIMGTXScomparsa(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        // The removal helper is called on every refresh where the
                                        // bit is clear, not only when the bit changes. Both
                                        // helpers are therefore asked again and again to add or
                                        // remove the same overlay for the same slot.
                                        TogliIMGTXScomparsa(Convert.ToByte(j));
                                    }
                                    //---------------- Parte per le icone di Sabotaggio---
                                    if (myLib.general.IsBitSet64(_ram.DevSabotati.Tastiere, Convert.ToByte(j)))
                                    {
                                        // Same add/remove pattern as the overlay above, keyed on
                                        // bit j of _ram.DevSabotati.Tastiere.
                                        AggiungiIMGTXSabotaggio(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGTXSabotaggio(Convert.ToByte(j));
                                    }
                                    //---------------- Parte per le icone di Attivazione---
                                    if (!myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere, Convert.ToByte(j)))
                                    {
                                        // This test is inverted: the DevAttivati overlay is added
                                        // when bit j is clear and removed when it is set. For
                                        // example, a slot whose DevAttivati.Tastiere bit is 0 gets
                                        // AggiungiIMGTXAttivazione.
                                        AggiungiIMGTXAttivazione(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGTXAttivazione(Convert.ToByte(j));
                                    }
                                }
                            }
                        }
                    }
                    // Ends the case once every slot of this group has been handled; no other group
                    // is touched in the same call.
                    break;
                // PRO follows the TTX pattern on GrpProxyPER, with names such as pbPR1, lblPR1 and
                // lblPR1_Info. It reads the Proxi masks through IsBitSet64, falls back to
                // imageList6 entry 1, takes non-live icons from imageList4, and always shows the
                // voltage in volts.
                case "PRO":
                    // Slot j indexes _ram.Descrizioni.proxi, Info_PROXI and the Proxi masks, so
                    // all must cover MAX_NUM_PROXI slots. Convert.ToByte(j) throws
                    // OverflowException for any j above 255.
                    for (short j = 0; j < general.MAX_NUM_PROXI; j++)
                    {
                        // Slot j = 4 looks for pbPR5, lblPR5 and lblPR5_Info among the group's
                        // direct children, and goes on only if each is found exactly once.
                        if (GrpProxyPER.Controls.Find("pbPR" + Convert.ToString((j + 1)), false).Length == 1)
                        {
                            if (GrpProxyPER.Controls.Find("lblPR" + Convert.ToString((j + 1)), false).Length == 1)
                            {
                                if (GrpProxyPER.Controls.Find("lblPR" + Convert.ToString((j + 1)) + "_Info".ToString(), false).Length == 1)
                                {
                                    pbPE = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + Convert.ToString((j + 1)), false)[0];
                                    lblPE = (Label)GrpProxyPER.Controls.Find("lblPR" + Convert.ToString((j + 1)), false)[0];
                                    lblPE_Info = (Label)GrpProxyPER.Controls.Find("lblPR" + Convert.ToString((j + 1)) + "_Info", false)[0];
                                    // --------------------------------------------------
                                    pbPE.Visible = true;
                                    // The tile and description label become visible for every slot
                                    // with its controls; the info label's visibility is changed
                                    // only in the live branch.
                                    lblPE.Visible = true;
                                    //--------------------------------------------------
                                    lblPE.Text = this._ram.Descrizioni.proxi[j].descrizione;
                                    //--------------------------------------------------
                                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(j)) && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(j)))
                                    {
                                        // An unusable device type, such as one outside
                                        // imageList6's range, sends the catch to imageList6 entry
                                        // 1.
                                        try
                                        {
                                            pbPE.BackgroundImage = imageList6.Images[Info_PROXI[j].TipoDispositivo];
                                        }
                                        catch { pbPE.BackgroundImage = imageList6.Images[1]; }
                                        Stato = myLib.StringheFunct.CercaStringa(9373,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                               true);
                                        // The tooltip has the same "A (B T)" shape as in TTX, with
                                        // the type name taken from Info_PROXI[j].TipoDispositivo.
                                        Stato = Stato + " (" + myLib.StringheFunct.CercaStringa(9802,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Connected_Devices_3_Status,
                                                               true)  + " " +  CodificaTipoDispositvo(Info_PROXI[j].TipoDispositivo) + ")";
                                        lblPE_Info.ForeColor = Color.Black;
                                        // Builds "<version text>: <FW> - " from Info_PROXI[j]. The
                                        // next line always appends the voltage with " V", since
                                        // this group has no percent case.
                                        lblPE_Info.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                this._DatiGlobali.StringheGlobali,
                                                                (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                true) +
                                                              ": " + Info_PROXI[j].FW + " - ";
                                        lblPE_Info.Text = lblPE_Info.Text + Info_PROXI[j].Voltage + " V";
                                        lblPE_Info.Visible = true;
                                        // Repaints the label at once, so the update shows while
                                        // the loop goes on.
                                        lblPE_Info.Refresh();
                                    }
                                    else
                                    {
                                        // PROPresenti is read only when its length equals
                                        // MAX_NUM_PROXI. Any other length goes to the else branch,
                                        // which shows the same image and status as a "0"
                                        // character.
                                        if (PROPresenti.Length == general.MAX_NUM_PROXI)
                                        {
                                            // "0" at position j gives imageList4 entry 3 with
                                            // cs_Enter_4_Status_1. Any other character gives entry
                                            // 2 with cs_Enter_4_Status_25.
                                            if (PROPresenti.Substring(Convert.ToInt32(j), 1) == "0")
                                            {
                                                pbPE.BackgroundImage = imageList4.Images[3];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                       true);
                                            }
                                            else
                                            {
                                                pbPE.BackgroundImage = imageList4.Images[2];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_25,
                                                                       true);
                                            }
                                        }
                                        else
                                        {
                                            // Length mismatch: same icon and status as the "0"
                                            // character case.
                                            pbPE.BackgroundImage = imageList4.Images[3];
                                            Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                   _DatiGlobali.StringheGlobali,
                                                                   (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                   true);
                                        }
                                        // Version text is emptied; visibility and colour keep
                                        // their earlier values.
                                        lblPE_Info.Text = "";
                                    }
                                    //--------------------------------------------------
                                    this.toolTip1.SetToolTip(pbPE, Stato);
                                    //---------------- Parte per le icone di Scomparsa---
                                    if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(j)))
                                    {
                                        // Overlay for bit j of DevScomparsi.Proxi, added when set
                                        // and removed when clear, independent of the live test.
                                        AggiungiIMGPRScomparsa(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGPRScomparsa(Convert.ToByte(j));
                                    }
                                    //---------------- Parte per le icone di Sabotaggio---
                                    if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(j)))
                                    {
                                        // Overlay for bit j of DevSabotati.Proxi, same add/remove
                                        // pattern.
                                        AggiungiIMGPRSabotaggio(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGPRSabotaggio(Convert.ToByte(j));
                                    }
                                    //---------------- Parte per le icone di Attivazione---
                                    if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(j)))
                                    {
                                        // Inverted like TTX: the overlay is added when bit j of
                                        // DevAttivati.Proxi is clear and removed when it is set.
                                        AggiungiIMGPRAttivazione(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGPRAttivazione(Convert.ToByte(j));
                                    }
                                }
                            }
                        }
                    }
                    break;
                // EXP follows the same live/fallback pattern on GrpExpanderPER, testing the
                // Expander masks through IsBitSet_Array. It falls back to imageList6 entry 13 and
                // uses imageList3 entries 6 and 4 for non-live tiles. Only the DevScomparsi and
                // DevSabotati overlays are updated; there is no DevAttivati step.
                case "EXP":
                    // Slot j indexes _ram.Descrizioni.expander and Info_EX. Control names are
                    // 1-based, so j = 0 needs pbEX1, lblEX1 and lblEX1_Info.
                    for (short j = 0; j < general.MAX_NUM_EXPANDER; j++)
                    {
                        if (GrpExpanderPER.Controls.Find("pbEX" + Convert.ToString((j + 1)), false).Length == 1)
                        {
                            if (GrpExpanderPER.Controls.Find("lblEX" + Convert.ToString((j + 1)), false).Length == 1)
                            {
                                if (GrpExpanderPER.Controls.Find("lblEX" + Convert.ToString((j + 1)) + "_Info".ToString(), false).Length == 1)
                                {
                                    // This case keeps the tile in pbEE and the version line in
                                    // lblEE_Info, but uses the shared lblPE for the description.
                                    pbEE = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + Convert.ToString((j + 1)), false)[0];
                                    lblPE = (Label)GrpExpanderPER.Controls.Find("lblEX" + Convert.ToString((j + 1)), false)[0];
                                    lblEE_Info = (Label)GrpExpanderPER.Controls.Find("lblEX" + Convert.ToString((j + 1)) + "_Info", false)[0];
                                    // --------------------------------------------------
                                    pbEE.Visible = true;
                                    lblPE.Visible = true;
                                    //--------------------------------------------------
                                    lblPE.Text = this._ram.Descrizioni.expander[j].descrizione;
                                    // Live when IsBitSet_Array reports bit j set in
                                    // DevPresenti.Expander and clear in DevScomparsi.Expander.
                                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(j)) && !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(j)))
                                    {
                                        // Any exception while reading the type or the image falls
                                        // back to imageList6 entry 13.
                                        try
                                        {
                                            pbEE.BackgroundImage = imageList6.Images[Info_EX[j].TipoDispositivo];
                                        }
                                        catch { pbEE.BackgroundImage = imageList6.Images[13]; }
                                        //--------------------------------------------------
                                        Stato = myLib.StringheFunct.CercaStringa(9373,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                               true);
                                        // Tooltip in the same "A (B T)" shape, with the type name
                                        // taken from Info_EX[j].TipoDispositivo.
                                        Stato = Stato + " (" + myLib.StringheFunct.CercaStringa(9802,
                                                               _DatiGlobali.StringheGlobali,
                                                               (int)globaldef.Cod_Strings.cs_Connected_Devices_3_Status,
                                                               true) + " " +   CodificaTipoDispositvo(Info_EX[j].TipoDispositivo) + ")";
                                        lblEE_Info.ForeColor = Color.Black;
                                        lblEE_Info.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                this._DatiGlobali.StringheGlobali,
                                                                (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                true) +
                                                              ": " + Info_EX[j].FW + " - ";
                                        // Voltage is always shown in volts for this group, for
                                        // example "<version text>: 1.4 - 12.9 V".
                                        lblEE_Info.Text = lblEE_Info.Text + Info_EX[j].Voltage + " V";
                                        lblEE_Info.Visible = true;
                                        lblEE_Info.Refresh();
                                    }
                                    else
                                    {
                                        // EXPPresenti is read only when its length equals
                                        // MAX_NUM_EXPANDER. With any other length every non-live
                                        // slot gets the "0" treatment.
                                        if (EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                                        {
                                            // "0" gives imageList3 entry 6 with
                                            // cs_Enter_4_Status_1. Any other character gives entry
                                            // 4 with cs_Enter_4_Status_25.
                                            if (EXPPresenti.Substring(Convert.ToInt32(j), 1) == "0")
                                            {
                                                pbEE.BackgroundImage = imageList3.Images[6];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                       true);
                                            }
                                            else
                                            {
                                                pbEE.BackgroundImage = imageList3.Images[4];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_25,
                                                                       true);
                                            }
                                        }
                                        else
                                        {
                                            // Length mismatch: same icon and status as the "0"
                                            // case.
                                            pbEE.BackgroundImage = imageList3.Images[6];
                                            Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                   _DatiGlobali.StringheGlobali,
                                                                   (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                   true);
                                        }
                                        // Version text is emptied; the label's visibility is left
                                        // as it was.
                                        lblEE_Info.Text = "";
                                    }
                                    //--------------------------------------------------
                                    this.toolTip1.SetToolTip(pbEE, Stato);
                                    //---------------- Parte per le icone di Scomparsa---
                                    if (myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(j)))
                                    {
                                        // Overlay for bit j of DevScomparsi.Expander, independent
                                        // of the live test above.
                                        AggiungiIMGEXScomparsa(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGEXScomparsa(Convert.ToByte(j));
                                    }
                                    //---------------- Parte per le icone di Sabotaggio---
                                    if (myLib.general.IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(j)))
                                    {
                                        // Overlay for bit j of DevSabotati.Expander, same
                                        // add/remove pattern.
                                        AggiungiIMGEXSabotaggio(Convert.ToByte(j));
                                    }
                                    else
                                    {
                                        TogliIMGEXSabotaggio(Convert.ToByte(j));
                                    }
                                }
                            }
                        }
                    }
                    // The EXP case ends after the two overlays; no DevAttivati helper is called
                    // for this group.
                    break;
                // TERMO lays out one row of NumElementi tiles split into two ranges. Below
                // MAX_NUM_TASTIERE_EVENTI, slots read the Tastiere masks at j. From
                // MAX_NUM_TASTIERE_EVENTI up, they read SensoriTemperatura and
                // Descrizioni.sondatermica at j - MAX_NUM_TASTIERE_EVENTI. InfoTermo, Info_Termo
                // and prg_ntc are indexed by the full j in both ranges.
                case "TERMO":
                    //--------------------------------------------------------------
                    NumElementi = 0;
                    // Both flags are reset before the loop and then reassigned for every slot, so
                    // no value from an earlier call is carried into this one.
                    Scomparso = false;
                    Sabotato = false;
                    // Convert.ToInt16 throws OverflowException if the sum exceeds 32767. For
                    // example, with 16 for MAX_NUM_TASTIERE_EVENTI and 8 for MAX_NUM_SONDATERMICA,
                    // j runs 0 to 23 and slots 16 to 23 form the second range.
                    NumElementi = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);
                    //--------------------------------------------------------------
                    for (short j = 0; j < NumElementi; j++)
                    {
                        // The icon name is "pbTERM" + n but the labels are "lblTERM_" + n,
                        // "lblTERM_Info_" + n and "lblTERM_Info1_" + n, with n = j + 1. Slot j = 0
                        // needs pbTERM1, lblTERM_1, lblTERM_Info_1 and lblTERM_Info1_1, each found
                        // exactly once.
                        if (GrpTermoPER.Controls.Find("pbTERM" + Convert.ToString((j + 1)), false).Length == 1)
                        {
                            if (GrpTermoPER.Controls.Find("lblTERM_" + Convert.ToString((j + 1)), false).Length == 1)
                            {
                                if (GrpTermoPER.Controls.Find("lblTERM_Info_" + Convert.ToString((j + 1)), false).Length == 1)
                                {
                                    if (GrpTermoPER.Controls.Find("lblTERM_Info1_" + Convert.ToString((j + 1)), false).Length == 1)
                                    {
                                        // Each tile uses four labels: the description, the on/off
                                        // text, the temperature, and the version/voltage line,
                                        // which is "--" for slots named through prg_ntc.
                                        pbTE = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + Convert.ToString((j + 1)), false)[0];
                                        lblTE_Info = (Label)GrpTermoPER.Controls.Find("lblTERM_" + Convert.ToString((j + 1)), false)[0];
                                        lblBOL = (Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + Convert.ToString((j + 1)), false)[0];
                                        lblBOL_Info = (Label)GrpTermoPER.Controls.Find("lblTERM_Info1_" + Convert.ToString((j + 1)), false)[0];
                                        lblTE_Info2 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info2_" + Convert.ToString((j + 1)), false)[0];
                                        // Only the icon is made visible here. The info labels
                                        // become visible only in the branches that fill them, and
                                        // the fallback branches blank them without hiding them.
                                        pbTE.Visible = true;
                                        // ------------------------------------------
                                        if (j < general.MAX_NUM_TASTIERE_EVENTI)
                                        {
                                            // Within the first range only slots below
                                            // MAX_NUM_TASTIERE are filled. Slots from
                                            // MAX_NUM_TASTIERE to MAX_NUM_TASTIERE_EVENTI - 1 get
                                            // their icon made visible and then the tooltip and
                                            // overlay steps, with no image or text set in this
                                            // block.
                                            if (j < general.MAX_NUM_TASTIERE) // Tastiera
                                            {
                                                // Any prg_ntc[j] other than 65535 is used as an
                                                // index into _ram.Descrizioni.logici for the name,
                                                // so it must lie inside that array. A value of 65535
                                                // sends the slot on to the presence test.
                                                if (_ram.prg_ntc[j] != 65535)
                                                {
                                                    lblTE_Info.Text = _ram.Descrizioni.logici[_ram.prg_ntc[j]].descrizione.Trim();
                                                    // InfoTermo[j].Acceso picks imageList3 entry 7 when
                                                    // true and entry 8 when false. The same flag then
                                                    // sets lblBOL's text and colour.
                                                    if (InfoTermo[j].Acceso)
                                                    {
                                                        pbTE.BackgroundImage = imageList3.Images[7];
                                                    }
                                                    else
                                                    {
                                                        pbTE.BackgroundImage = imageList3.Images[8];
                                                    }
                                                    Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                           _DatiGlobali.StringheGlobali,
                                                                           (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                                           true);
                                                    // True gives the cs_Status_5 text in red; false
                                                    // gives cs_Status_6 in green.
                                                    lblBOL.Text = InfoTermo[j].Acceso ? myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_5,
                                                                                        true) : myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_6,
                                                                                        true);
                                                    lblBOL.ForeColor = InfoTermo[j].Acceso ? Color.Red : Color.Green;
                                                    lblBOL.Visible = true;
                                                    lblBOL.Refresh();
                                                    // The temperature is shown exactly as the string
                                                    // InfoTermo[j].Temperatura holds; nothing here
                                                    // formats or converts it.
                                                    lblBOL_Info.Text = InfoTermo[j].Temperatura;
                                                    lblBOL_Info.Visible = true;
                                                    lblBOL_Info.Refresh();
                                                    // Slots named through prg_ntc show "--" in place of
                                                    // a version line, so Info_Termo is not read on this
                                                    // path.
                                                    lblTE_Info2.Text = "--";
                                                    lblTE_Info2.Visible = true;
                                                    lblTE_Info2.Refresh();
                                                }
                                                else if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(j)) &&
                                                    !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j)) &&
                                                    myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(j))) //Sonde temp.interne
                                                {
                                                    // Reached when prg_ntc[j] is 65535 and bit j is set
                                                    // in DevPresenti.Tastiere, clear in
                                                    // DevScomparsi.Tastiere and set in
                                                    // _ram.TTY_SONDETEMP. The name then comes from
                                                    // Descrizioni.tastiere[j].
                                                    lblTE_Info.Text = _ram.Descrizioni.tastiere[j].descrizione.Trim();
                                                    if (InfoTermo[j].Acceso)
                                                    {
                                                        pbTE.BackgroundImage = imageList3.Images[7];
                                                    }
                                                    else
                                                    {
                                                        pbTE.BackgroundImage = imageList3.Images[8];
                                                    }
                                                    Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                           _DatiGlobali.StringheGlobali,
                                                                           (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                                           true);
                                                    lblBOL.Text = InfoTermo[j].Acceso ? myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_5,
                                                                                        true) : myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_6,
                                                                                        true);
                                                    lblBOL.ForeColor = InfoTermo[j].Acceso ? Color.Red : Color.Green;
                                                    lblBOL.Visible = true;
                                                    lblBOL.Refresh();
                                                    lblBOL_Info.Text = InfoTermo[j].Temperatura;
                                                    lblBOL_Info.Visible = true;
                                                    lblBOL_Info.Refresh();
                                                    // Version and voltage come from Info_Termo[j], which
                                                    // is separate from InfoTermo[j] (the on flag and
                                                    // temperature). On this path the voltage is always
                                                    // shown in volts.
                                                    lblTE_Info2.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                           _DatiGlobali.StringheGlobali,
                                                                           (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                           true) +
                                                                         ": " + Info_Termo[j].FW + " - ";
                                                    lblTE_Info2.Text = lblTE_Info2.Text + Info_Termo[j].Voltage + " V";
                                                    lblTE_Info2.Visible = true;
                                                    lblTE_Info2.Refresh();
                                                }
                                                else
                                                {
                                                    // When neither condition holds, the tile gets
                                                    // imageList3 entry 6 and cs_Enter_4_Status_1, and
                                                    // the three info labels are emptied and set back to
                                                    // black. Their Visible state is not changed.
                                                    pbTE.BackgroundImage = imageList3.Images[6];
                                                    Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                           _DatiGlobali.StringheGlobali,
                                                                           (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                           true);
                                                    lblBOL.Text = "";
                                                    lblBOL.ForeColor = Color.Black;
                                                    lblBOL_Info.Text = "";
                                                    lblBOL_Info.ForeColor = Color.Black;
                                                    lblTE_Info2.Text = "";
                                                    lblTE_Info2.ForeColor = Color.Black;
                                                }
                                            }
                                        }
                                        else // SondeTemperatura
                                        {
                                            // The second range checks prg_ntc[j] first, with the
                                            // same rule: any value other than 65535 is an index
                                            // into Descrizioni.logici.
                                            if (_ram.prg_ntc[j] != 65535) // Sonda Temperatura Programmata 
                                            {
                                                lblTE_Info.Text = _ram.Descrizioni.logici[_ram.prg_ntc[j]].descrizione.Trim();
                                                if (InfoTermo[j].Acceso)
                                                {
                                                    pbTE.BackgroundImage = imageList3.Images[7];
                                                }
                                                else
                                                {
                                                    pbTE.BackgroundImage = imageList3.Images[8];
                                                }
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                                       true);
                                                // Same on/off text and red/green colouring as the
                                                // first range, taken from InfoTermo[j].Acceso.
                                                lblBOL.Text = InfoTermo[j].Acceso ? myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_5,
                                                                                        true) : myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_6,
                                                                                        true);
                                                lblBOL.ForeColor = InfoTermo[j].Acceso ? Color.Red : Color.Green;
                                                lblBOL.Visible = true;
                                                lblBOL.Refresh();
                                                lblBOL_Info.Text = InfoTermo[j].Temperatura;
                                                lblBOL_Info.Visible = true;
                                                lblBOL_Info.Refresh();
                                                // A programmed entry shows "--" instead of version
                                                // data here too.
                                                lblTE_Info2.Text = "--";
                                                lblTE_Info2.Visible = true;
                                                lblTE_Info2.Refresh();
                                            }
                                            else if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(j - general.MAX_NUM_TASTIERE_EVENTI)) && // Sonda Temperatura Interna Programmata
                                                           !myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(j - general.MAX_NUM_TASTIERE_EVENTI)))
                                            {
                                                // Reached when prg_ntc[j] is 65535 and bit j -
                                                // MAX_NUM_TASTIERE_EVENTI is set in
                                                // DevPresenti.SensoriTemperatura and clear in
                                                // DevScomparsi.SensoriTemperatura. The name comes
                                                // from Descrizioni.sondatermica at that offset; with
                                                // 16 event slots, j = 17 reads entry 1.
                                                lblTE_Info.Text = _ram.Descrizioni.sondatermica[j - general.MAX_NUM_TASTIERE_EVENTI].descrizione.Trim();
                                                if (InfoTermo[j].Acceso)
                                                {
                                                    pbTE.BackgroundImage = imageList3.Images[7];
                                                }
                                                else
                                                {
                                                    pbTE.BackgroundImage = imageList3.Images[8];
                                                }
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                                       true);
                                                lblBOL.Text = InfoTermo[j].Acceso ? myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_5,
                                                                                        true) : myLib.StringheFunct.CercaStringa(30101,
                                                                                        _DatiGlobali.StringheGlobali,
                                                                                        (int)globaldef.Cod_Strings.cs_Status_6,
                                                                                        true);
                                                lblBOL.ForeColor = InfoTermo[j].Acceso ? Color.Red : Color.Green;
                                                lblBOL.Visible = true;
                                                lblBOL.Refresh();
                                                lblBOL_Info.Text = InfoTermo[j].Temperatura;
                                                lblBOL_Info.Visible = true;
                                                lblBOL_Info.Refresh();
                                                //--------------
                                                if (Info_Termo[j].TipoDispositivo == (int)globaldef.TIPODEVICE.TIPO_SONDA_TEMPERATURA_INTERNA_LT)
                                                {
                                                    // Only TIPO_SONDA_TEMPERATURA_INTERNA_LT devices get
                                                    // a percent sign after Voltage. Every other type
                                                    // gets " V", for example "<version text>: 1.0 - 3.0
                                                    // V".
                                                    lblTE_Info2.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                                       _DatiGlobali.StringheGlobali,
                                                                                       (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                                       true) +
                                                                       ": " + Info_Termo[j].FW + " - ";
                                                    lblTE_Info2.Text = lblTE_Info2.Text + Info_Termo[j].Voltage + " %";
                                                }
                                                else
                                                {
                                                    lblTE_Info2.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                                       _DatiGlobali.StringheGlobali,
                                                                                       (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                                       true) +
                                                                       ": " + Info_Termo[j].FW + " - ";
                                                    lblTE_Info2.Text = lblTE_Info2.Text + Info_Termo[j].Voltage + " V";
                                                }
                                                lblTE_Info2.Visible = true;
                                                lblTE_Info2.Refresh();
                                            }
                                            else
                                            {
                                                // Not programmed and not live: icon entry 6,
                                                // cs_Enter_4_Status_1, and all three info labels
                                                // emptied and recoloured black.
                                                pbTE.BackgroundImage = imageList3.Images[6];
                                                Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                       _DatiGlobali.StringheGlobali,
                                                                       (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                       true);
                                                lblBOL.Text = "";
                                                lblBOL.ForeColor = Color.Black;
                                                lblBOL_Info.Text = "";
                                                lblBOL_Info.ForeColor = Color.Black;
                                                lblTE_Info2.Text = "";
                                                lblTE_Info2.ForeColor = Color.Black;
                                            }
                                        }
                                        // The tooltip is set once after the branches, using
                                        // whatever Stato the path above assigned.
                                        this.toolTip1.SetToolTip(pbTE, Stato);
                                        //--------------------------------------------------
                                        //---------------- Parte per le icone di Scomparsa---
                                        if (j < general.MAX_NUM_TASTIERE_EVENTI)
                                        {
                                            // First-range slots read the Tastiere masks here only
                                            // when they pass the same presence, DevScomparsi and
                                            // TTY_SONDETEMP test used above. Every other
                                            // first-range slot, including those named through
                                            // prg_ntc, reports false.
                                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(j)) &&
                                                !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j)) &&
                                                myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(j))) //Sonde temp.interne
                                            {
                                                Scomparso = myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j));
                                            }
                                            else
                                            {
                                                Scomparso = false;
                                            }
                                        }
                                        else
                                        {
                                            // Second-range slots take the flag straight from
                                            // DevScomparsi.SensoriTemperatura at the offset,
                                            // whether or not prg_ntc names them.
                                            Scomparso = myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(j - general.MAX_NUM_TASTIERE_EVENTI));
                                        }
                                        if (Scomparso)
                                        {
                                            // The overlay helpers receive the full j, not the
                                            // offset, so their numbering matches the pbTERM tiles
                                            // across both ranges.
                                            AggiungiIMGTERMOScomparsa(Convert.ToByte(j));
                                        }
                                        else
                                        {
                                            TogliIMGTERMOScomparsa(Convert.ToByte(j));
                                        }
                                        //--------------------------------------------------
                                        //---------------- Parte per le icone di Sabotaggio---
                                        if (j < general.MAX_NUM_TASTIERE_EVENTI)
                                        {
                                            // The sabotage flag uses the same gating as the
                                            // disappearance flag, reading DevSabotati.Tastiere for
                                            // first-range slots that pass the test.
                                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(j)) &&
                                                !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(j)) &&
                                                myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(j))) //Sonde temp.interne
                                            {
                                                Sabotato = myLib.general.IsBitSet32(_ram.DevSabotati.Tastiere, Convert.ToByte(j));
                                            }
                                            else
                                            {
                                                Sabotato = false;
                                            }
                                        }
                                        else
                                        {
                                            // Second-range slots read
                                            // DevSabotati.SensoriTemperatura at offset j -
                                            // MAX_NUM_TASTIERE_EVENTI.
                                            Sabotato = myLib.general.IsBitSet16(_ram.DevSabotati.SensoriTemperatura, Convert.ToByte(j - general.MAX_NUM_TASTIERE_EVENTI));
                                        }
                                        if (Sabotato)
                                        {
                                            // Adds or removes the overlay for the full slot index
                                            // j, on every refresh.
                                            AggiungiIMGTERMOSabotaggio(Convert.ToByte(j));
                                        }
                                        else
                                        {
                                            TogliIMGTERMOSabotaggio(Convert.ToByte(j));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // TERMO has no DevAttivati overlay; the case ends after the two overlay steps.
                    break;
                // TAPPA fills GrpTapparellePER tiles named "pbTAPP" + n, "lblTAPP_" + n,
                // "lblTAPP_Info1_" + n and "lblTAPP_Info2_" + n. A slot is live when bit j is set
                // in DevPresenti.Tapparella and clear in DevScomparsi.Tapparella. There is no
                // presence-string fallback and no DevAttivati overlay.
                case "TAPPA":
                    // Slot j indexes _ram.Descrizioni.tapparelle and Info_Tappa, so both must
                    // cover MAX_NUM_TAPPARELLA slots.
                    for (short j = 0; j < general.MAX_NUM_TAPPARELLA; j++)
                    {
                        if (GrpTapparellePER.Controls.Find("pbTAPP" + Convert.ToString((j + 1)), false).Length == 1)
                        {
                            if (GrpTapparellePER.Controls.Find("lblTAPP_" + Convert.ToString((j + 1)), false).Length == 1)
                            {
                                if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + Convert.ToString((j + 1)), false).Length == 1)
                                {
                                    if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + Convert.ToString((j + 1)), false).Length == 1)
                                    {
                                        // The description goes into the shared lblPE; the two info
                                        // labels carry voltage and version.
                                        pbTAPP = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + Convert.ToString((j + 1)), false)[0];
                                        lblPE = (Label)GrpTapparellePER.Controls.Find("lblTAPP_" + Convert.ToString((j + 1)), false)[0];
                                        lblTAPP_Info1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + Convert.ToString((j + 1)), false)[0];
                                        lblTAPP_Info2 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + Convert.ToString((j + 1)), false)[0];
                                        // Only the icon is made visible. lblPE gets new text but
                                        // its Visible property is not changed here.
                                        pbTAPP.Visible = true;
                                        // Trim removes leading and trailing whitespace from the
                                        // stored description before it is shown.
                                        lblPE.Text = _ram.Descrizioni.tapparelle[j].descrizione.Trim();
                                        //-----------------------------------------------------------------------------
                                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(j)) &&
                                                 !myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(j)))
                                        {
                                            // Live tiles get only the cs_Enter_4_Status text as
                                            // tooltip; this case does not add a type name.
                                            Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                   this._DatiGlobali.StringheGlobali,
                                                                   (int)globaldef.Cod_Strings.cs_Enter_4_Status,
                                                                   true);

                                            // A TIPO_TAPPARELLA device shows no voltage and uses
                                            // imageList3 entry 10. Any other type shows Voltage in
                                            // volts, such as "24 V", with entry 9.
                                            if (Info_Tappa[j].TipoDispositivo == (int)globaldef.TIPODEVICE.TIPO_TAPPARELLA)
                                            {
                                                lblTAPP_Info1.Text = "";
                                                pbTAPP.BackgroundImage = imageList3.Images[10];
                                            }
                                            else
                                            {
                                                lblTAPP_Info1.Text = Info_Tappa[j].Voltage + " V";
                                                pbTAPP.BackgroundImage = imageList3.Images[9];
                                            }

                                            lblTAPP_Info1.Visible = true;
                                            lblTAPP_Info1.Refresh();
                                            // The version line here has no voltage part: "<version
                                            // text>: <FW>".
                                            lblTAPP_Info2.Text = myLib.StringheFunct.CercaStringa(30092,
                                                                    _DatiGlobali.StringheGlobali,
                                                                    (int)globaldef.Cod_Strings.cs_Version_7_Status,
                                                                    true) + ": " + Info_Tappa[j].FW;
                                            lblTAPP_Info2.Visible = true;
                                            lblTAPP_Info2.Refresh();
                                        }
                                        else
                                        {
                                            // Not live: imageList3 entry 6 and
                                            // cs_Enter_4_Status_1, with both info labels emptied
                                            // and set back to black.
                                            pbTAPP.BackgroundImage = imageList3.Images[6];
                                            Stato = myLib.StringheFunct.CercaStringa(9373,
                                                                   this._DatiGlobali.StringheGlobali,
                                                                   (int)globaldef.Cod_Strings.cs_Enter_4_Status_1,
                                                                   true);
                                            lblTAPP_Info1.Text = "";
                                            lblTAPP_Info1.ForeColor = Color.Black;
                                            lblTAPP_Info2.Text = "";
                                            lblTAPP_Info2.ForeColor = Color.Black;
                                        }
                                        // The tooltip takes whichever Stato the branch above
                                        // assigned.
                                        this.toolTip1.SetToolTip(pbTAPP, Stato);
                                        //-----------------------------------------------------------------------------
                                        if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(j)))
                                        {
                                            // Overlay for bit j of DevScomparsi.Tapparella, added
                                            // when set and removed when clear, on every refresh.
                                            AggiungiIMGTAPPAScomparsa(Convert.ToByte(j));
                                        }
                                        else
                                        {
                                            TogliIMGTAPPAScomparsa(Convert.ToByte(j));
                                        }
                                        //-----------------------------------------------------------------------------
                                        //---------------- Parte per le icone di Sabotaggio---
                                        if (myLib.general.IsBitSet32(_ram.DevSabotati.Tapparella, Convert.ToByte(j)))
                                        {
                                            // Overlay for bit j of DevSabotati.Tapparella, same
                                            // add/remove pattern.
                                            AggiungiIMGTAPPASabotaggio(Convert.ToByte(j));
                                        }
                                        else
                                        {
                                            TogliIMGTAPPASabotaggio(Convert.ToByte(j));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Any other Tipo leaves every group untouched.
                default:
                    break;
            }
            //--------------------------------------------------------------
        }
        #endregion
    }
}
