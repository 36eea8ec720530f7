/*
 * Refreshes the peripheral panels of the Living_Monitoring_New form, either for one device family
 * or for keypads, proxi boards and expanders together. The refresh runs only after a
 * firmware-revision read through myComm succeeds. It then walks each slot of the chosen family and
 * finds the picture box and labels whose names carry the slot number inside that family's group
 * box. It fills them from the _ram descriptions and from the present and disappeared bitmasks. A
 * present, not-disappeared slot is queried with myComm.LeggiInfoDevices for type, firmware and
 * voltage. Any other slot gets an icon chosen from the TTXPresenti, PROPresenti or EXPPresenti
 * digit strings. Each slot then calls the Aggiungi/Togli overlay helpers, so its icon follows the
 * current disappeared, tampered and, for some families, activated flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Living_Monitoring_New : System.Windows.Forms.Form
    {
       /// <summary>
       /// Tipo picks the family with an exact, case-sensitive match against "TTX", "PRO", "EXP",
       /// "TERMO", "TAPPA" or "ALL". "ALL" runs the keypad, proxi and expander passes in that order
       /// but not the thermal or shutter passes. Any other value, or a failed firmware read, leaves
       /// every control as it was.
       /// </summary>
       private void InizializzaPeriferiche(string Tipo)
        {

           // A new InfoDevices is created before every LeggiInfoDevices call below. Each read
           // therefore starts from a new instance rather than from the one filled for the previous
           // slot. This first instance only gives the variable a value before any branch runs.
           InfoDevices infoDevice = new InfoDevices();
           // Holds the tooltip text built for the slot being processed. At the end of each slot it
           // is passed to toolTip1.SetToolTip for that slot's picture box.
           string String = "";
           // These locals are rebound on each loop pass to the controls found for the current
           // slot. Their TX, PR, EX, TERM and TAPP prefixes match the control names searched for
           // below.
           PictureBox pbTX1;
           Label lblTX1, lblTX1_Info;
           PictureBox pbPR1;
           Label lblPR1, lblPR1_Info;
           PictureBox pbEX1;
           Label lblEX1, lblEX1_Info;
           PictureBox pbTERM1;
           Label lblTERM_1, lblTERM_Info_1, lblTERM_Info1_1, lblTERM_Info2_1;
           PictureBox pbTAPP1;
           Label lblTAPP_1, lblTAPP_Info1_1, lblTAPP_Info2_1;

           // Everything below depends on this call returning true. _Cliente is passed by ref, so
           // the call may update it before the device reads that follow.
           if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
           {
               // A C# string switch compares ordinally, so "ttx" or "All" falls through to default
               // and changes nothing.
               switch (Tipo)
               {
                   // Keypad pass: one iteration per slot up to MAX_NUM_TASTIERE. It works on
                   // GrpTastierePER and the 32-bit Tastiere masks.
                   case "TTX":
                       //Tastiere
                       for (short KK = 0; KK < general.MAX_NUM_TASTIERE; KK++)
                       {
                            // Controls.Find with false searches only the direct children of
                            // GrpTastierePER. Names are 1-based, so KK = 0 looks for pbTX1, lblTX1
                            // and lblTX1_Info. A slot is processed only when exactly one control
                            // carries each name, so the form may hold fewer slot controls than
                            // MAX_NUM_TASTIERE.
                            if (GrpTastierePER.Controls.Find("pbTX" + (KK + 1), false).Length == 1 && GrpTastierePER.Controls.Find("lblTX" + (KK + 1), false).Length == 1 && GrpTastierePER.Controls.Find("lblTX" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               // The casts assume the found controls are a PictureBox and two
                               // Labels. A control of another type under one of these names would
                               // throw InvalidCastException.
                               pbTX1 = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (KK + 1), false)[0];
                               lblTX1 = (Label)GrpTastierePER.Controls.Find("lblTX" + (KK + 1), false)[0];
                               lblTX1_Info = (Label)GrpTastierePER.Controls.Find("lblTX" + (KK + 1) + "_Info", false)[0];
                               
                               pbTX1.Visible = true;
                               lblTX1.Visible = true;
                               // The slot's description text is shown as-is, with no Trim, unlike
                               // the TERMO and TAPPA passes.
                               lblTX1.Text = _ram.Descrizioni.tastiere[(int)KK].descrizione;

                               // Live data is read only when bit KK is set in DevPresenti.Tastiere
                               // and clear in DevScomparsi.Tastiere. A slot marked both present
                               // and disappeared takes the fallback branch below.
                               if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(KK)) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   // LeggiInfoDevices takes the family code "TX" and the 0-based
                                   // slot, and fills infoDevice through the ref argument.
                                   myComm.LeggiInfoDevices("TX", Convert.ToByte(KK), ref infoDevice);

                                   // TipoDispositivo is used directly as an index into imageList6.
                                   // A value outside the list's range makes the ImageList indexer
                                   // throw ArgumentOutOfRangeException, which nothing in this
                                   // method catches.
                                   pbTX1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];

                                   // The tooltip takes the form "<lookup 144> (<lookup 9802/150>
                                   // <device type>)". The type text comes from
                                   // CodificaTipoDispositvo on the same TipoDispositivo.
                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);                                   
                                   String += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblTX1_Info.ForeColor = Color.Black;
                                   // The info label reads "<caption>: <FW> - <Voltage><unit>". For
                                   // example, FW 1.4 and Voltage 12 on an ordinary keypad give
                                   // "<caption>: 1.4 - 12 V". A TX_Combinatore gets a " %" suffix
                                   // instead of " V".
                                   lblTX1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";
                                   if (infoDevice.TipoDispositivo == (byte)emTipoDevice.TX_Combinatore)
                                       lblTX1_Info.Text += infoDevice.Voltage + " %";
                                   else
                                       lblTX1_Info.Text += infoDevice.Voltage + " V";
                                   // The info label is made visible only in the live branch. The
                                   // fallback branch clears its text but leaves its visibility
                                   // unchanged.
                                   lblTX1_Info.Visible = true;
                                   // Refresh repaints the label at once, before the loop goes on
                                   // to the next slot's device read, instead of waiting for the
                                   // message loop.
                                   lblTX1_Info.Refresh();
                               }
                               else
                               {
                                   // Fallback for keypads that are absent or disappeared.
                                   // TTXPresenti is consulted only when its length equals
                                   // MAX_NUM_TASTIERE, which keeps Substring(KK, 1) in range. A
                                   // "0" at position KK, or any other length, gives imageList3
                                   // image 6 and lookup 145. Any other character gives image 5 and
                                   // lookup 167.
                                   if (TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                                   {
                                       if (TTXPresenti.Substring(Convert.ToInt32(KK), 1) =="0")
                                       {
                                            //La tastiera non è rilevabile
                                           pbTX1.BackgroundImage = imageList3.Images[6];
                                           // The fallback tooltips differ from the live one only
                                           // in the third CercaStringa argument: 145 here, 167 for
                                           // the other case, and 144 in the live branch.
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                            //La tastiera è presente ma non è rilevabile
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                           pbTX1.BackgroundImage = imageList3.Images[5];
                                       }    
                                   }
                                   else
                                   {
                                        //La tastiera non è rilevabile
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       pbTX1.BackgroundImage = imageList3.Images[6];
                                   }
                                   // The info text is cleared so that firmware and voltage from an
                                   // earlier refresh do not stay on screen for a slot that is no
                                   // longer live.
                                   lblTX1_Info.Text = "";                                   
                               }
                               // SetToolTip replaces any earlier tooltip on the picture box. The
                               // overlays follow: disappeared is tested with IsBitSet32, while
                               // tampered and activated are tested with IsBitSet64 on the masks
                               // widened to ulong. The activation test is negated, so its overlay
                               // is added when the activated bit is clear and removed when it is
                               // set. Every pass calls one of each Aggiungi/Togli pair, so
                               // repeated refreshes keep the overlays in step with the masks.
                               toolTip1.SetToolTip(pbTX1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGTXScomparsa(Convert.ToByte(KK));
                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet64((ulong)_ram.DevSabotati.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGTXSabotaggio(Convert.ToByte(KK));
                               //Se la Periferica è stata rilevata come attivata o non attivata la mette in stato atteso
                               if (!myLib.general.IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXAttivazione(Convert.ToByte(KK));
                               else
                                   TogliIMGTXAttivazione(Convert.ToByte(KK));
                           }
                       }
                       // break ends the keypad pass. No other family's controls are touched for
                       // "TTX".
                       break;

                   // Proxi pass: the same steps as the keypad pass, over MAX_NUM_PROXI slots in
                   // GrpProxyPER. The present, disappeared, tampered and activated masks are all
                   // read with IsBitSet64, without casts.
                   case "PRO":
                       //Proxi                                         
                       for (short KK = 0; KK < general.MAX_NUM_PROXI; KK++)
                       {
                            // Slot KK needs exactly one pbPR, lblPR and lblPR_Info control
                            // numbered KK + 1 among GrpProxyPER's direct children. Otherwise the
                            // slot is skipped entirely, overlays included.
                            if (GrpProxyPER.Controls.Find("pbPR" + (KK + 1), false).Length == 1 && GrpProxyPER.Controls.Find("lblPR" + (KK + 1), false).Length == 1 && GrpProxyPER.Controls.Find("lblPR" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               // As in the keypad pass, the found controls are cast to PictureBox
                               // and Label without a type check.
                               pbPR1 = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (KK + 1), false)[0];
                               lblPR1 = (Label)GrpProxyPER.Controls.Find("lblPR" + (KK + 1), false)[0];
                               lblPR1_Info = (Label)GrpProxyPER.Controls.Find("lblPR" + (KK + 1) + "_Info", false)[0];
                               
                               pbPR1.Visible = true;
                               lblPR1.Visible = true;
                               // Descriptions come from the proxi array of _ram.Descrizioni,
                               // indexed by the 0-based slot.
                               lblPR1.Text = _ram.Descrizioni.proxi[(int)KK].descrizione;

                               // A proxi slot is live only when its present bit is set and its
                               // disappeared bit is clear in the 64-bit Proxi masks.
                               if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(KK)) && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   // Family code "PR" selects the proxi board for
                                   // LeggiInfoDevices. The result arrives through the ref
                                   // InfoDevices.
                                   myComm.LeggiInfoDevices("PR", Convert.ToByte(KK), ref infoDevice);

                                   // The icon index is the reported device type, as in the keypad
                                   // pass. An out-of-range type throws
                                   // ArgumentOutOfRangeException.
                                   pbPR1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];

                                   // The tooltip is built the same way as for keypads: lookup 144
                                   // followed by the bracketed type text.
                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                   String += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblPR1_Info.ForeColor = Color.Black;
                                   lblPR1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";
                                   // Proxi voltage always gets the " V" suffix. No device type is
                                   // singled out here.
                                   lblPR1_Info.Text += infoDevice.Voltage + " V";

                                   // The info label becomes visible only for live boards and is
                                   // repainted immediately.
                                   lblPR1_Info.Visible = true;
                                   lblPR1_Info.Refresh();
                               }
                               else
                               {
                                   // The proxi fallback uses imageList4 rather than imageList3. A
                                   // "0" at position KK of PROPresenti, or a PROPresenti length
                                   // other than MAX_NUM_PROXI, gives image 3 and lookup 145. Any
                                   // other character gives image 2 and lookup 167.
                                   if (PROPresenti.Length == general.MAX_NUM_PROXI)
                                   {
                                       if (PROPresenti.Substring(Convert.ToInt32(KK), 1) == "0")
                                       {
                                            //La scheda proxi non è rilevabile
                                           pbPR1.BackgroundImage = imageList4.Images[3];
                                           // Lookup 145 is the text for the case with a "0" digit
                                           // or an unusable PROPresenti string.
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                            //La scheda proxi è presente ma non è rilevabile                                           
                                           pbPR1.BackgroundImage = imageList4.Images[2];
                                           // Lookup 167 is the text for a slot whose PROPresenti
                                           // digit is not "0".
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                       }
                                   }
                                   else
                                   {
                                        //La scheda proxi non è rilevabile
                                       pbPR1.BackgroundImage = imageList4.Images[3];
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                   }
                                   // Clearing the info text keeps stale firmware and voltage off
                                   // the panel. The label's visibility is left as it was.
                                   lblPR1_Info.Text = "";
                               }
                               // The overlays follow the keypad pattern: disappeared and tampered
                               // add their overlay when the bit is set, while activation adds its
                               // overlay when the DevAttivati.Proxi bit is clear.
                               toolTip1.SetToolTip(pbPR1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGPRScomparsa(Convert.ToByte(KK));
                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGPRSabotaggio(Convert.ToByte(KK));
                               //Se la Periferica è stata rilevata come attivata o non attivata la mette in stato atteso
                               if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRAttivazione(Convert.ToByte(KK));
                               else
                                   TogliIMGPRAttivazione(Convert.ToByte(KK));
                           }
                       }
                       // break ends the proxi pass for "PRO".
                       break;

                   // Expander pass over MAX_NUM_EXPANDER slots in GrpExpanderPER. The masks are
                   // tested with IsBitSet_Array, and only disappeared and tampered overlays are
                   // synced, with no activation overlay.
                   case "EXP":
                       //Expander                                                                        
                       for (short KK = 0; KK < general.MAX_NUM_EXPANDER; KK++)
                       {
                            // The slot controls are pbEXn, lblEXn and lblEXn_Info with n = KK + 1.
                            // All three must exist exactly once for the slot to be refreshed.
                            if (GrpExpanderPER.Controls.Find("pbEX" + (KK + 1), false).Length == 1 && GrpExpanderPER.Controls.Find("lblEX" + (KK + 1), false).Length == 1 && GrpExpanderPER.Controls.Find("lblEX" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               // The casts assume one PictureBox and two Labels, as in the other
                               // passes.
                               pbEX1 = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (KK + 1), false)[0];
                               lblEX1 = (Label)GrpExpanderPER.Controls.Find("lblEX" + (KK + 1), false)[0];
                               lblEX1_Info = (Label)GrpExpanderPER.Controls.Find("lblEX" + (KK + 1) + "_Info", false)[0];
                               
                               pbEX1.Visible = true;
                               lblEX1.Visible = true;
                               // The expander description is taken untrimmed from
                               // _ram.Descrizioni.expander at the 0-based slot.
                               lblEX1.Text = _ram.Descrizioni.expander[(int)KK].descrizione;

                               // An expander is live when its present bit is set and its
                               // disappeared bit is clear. IsBitSet_Array reads bit KK from the
                               // array-shaped Expander masks.
                               if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(KK)) && !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(KK)))
                               {                                    
                                   infoDevice = new InfoDevices();
                                   // Family code "EX" selects the expander board for
                                   // LeggiInfoDevices.
                                   myComm.LeggiInfoDevices("EX", Convert.ToByte(KK), ref infoDevice);
                                   // The empty catch swallows any exception from the icon lookup.
                                   // An unknown device type then leaves the picture's previous
                                   // background image, and the slot still gets its tooltip, info
                                   // text and overlays.
                                   try
                                   {
                                       pbEX1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];
                                   }
                                   catch { }

                                   // The tooltip is built the same way as for keypads and proxi:
                                   // lookup 144 plus the bracketed type text.
                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                   String += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblEX1_Info.ForeColor = Color.Black;
                                   lblEX1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";                                   
                                   // Expander voltage always carries the " V" suffix.
                                   lblEX1_Info.Text += infoDevice.Voltage + " V";

                                   // The label is shown and repainted only after its text is
                                   // complete.
                                   lblEX1_Info.Visible = true;
                                   lblEX1_Info.Refresh();
                               }
                               else
                               {
                                   // The expander fallback goes back to imageList3. A "0" at
                                   // position KK of EXPPresenti, or an EXPPresenti length other
                                   // than MAX_NUM_EXPANDER, gives image 6 and lookup 145. Any
                                   // other character gives image 4 and lookup 167.
                                   if (EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                                   {
                                       if (EXPPresenti.Substring(Convert.ToInt32(KK), 1) == "0")
                                       {
                                            //La scheda expander non è rilevabile
                                           pbEX1.BackgroundImage = imageList3.Images[6];
                                           // Lookup 145 covers the "0" digit.
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                            //La scheda expander è presente ma non è rilevabile
                                           pbEX1.BackgroundImage = imageList3.Images[4];
                                           // Lookup 167 covers a non-"0" digit.
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                       }
                                   }
                                   else
                                   {
                                        //La scheda expander non è rilevabile
                                       pbEX1.BackgroundImage = imageList3.Images[6];
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                   }
                                   // Only the text is reset. A label made visible by an earlier
                                   // live refresh stays visible but empty.
                                   lblEX1_Info.Text = "";
                               }
                               // After the tooltip, the disappeared and tampered overlays are set
                               // or cleared from the Expander masks. Nothing here touches an
                               // activation overlay.
                               toolTip1.SetToolTip(pbEX1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(KK)))
                                   AggiungiIMGEXScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGEXScomparsa(Convert.ToByte(KK));

                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(KK)))
                                   AggiungiIMGEXSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGEXSabotaggio(Convert.ToByte(KK));

                           }
                       }
                       // break ends the expander pass for "EXP".
                       break;

                   // Thermal pass. Slots 0 to MAX_NUM_TASTIERE_EVENTI - 1 map to keypads. The
                   // following MAX_NUM_SONDATERMICA slots map to temperature probes at index KK -
                   // MAX_NUM_TASTIERE_EVENTI.
                   case "TERMO":
                       // One InfoDevices_Termo entry per thermal slot, laid out keypads first and
                       // then probes. The same KK indexes this array in both halves.
                       Living_Monitoring_New.InfoDevices_Termo[] infoDevice_termo = new Living_Monitoring_New.InfoDevices_Termo[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA)];
                       // The on/off state and temperature of every thermal slot are read in one
                       // call, before the loop, and shared by all iterations.
                       myComm.LeggiInfoDevices_Termo(ref infoDevice_termo);
                       // ncicli_termo holds the total slot count, so the loop bound matches the
                       // array length allocated above.
                       short ncicli_termo = 0;
                       // These flags are assigned every iteration from whichever mask, keypad or
                       // probe, matches the slot's half.
                       bool PresenteScomparso, PresenteSabotato;
                       //Tutti i sensori di temperature impostati come zone, tastierine
                       ncicli_termo = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);
                       // The loop uses the full combined index. The picture and label names carry
                       // KK + 1 across both halves.
                       for (short KK = 0; KK < ncicli_termo; KK++)
                       {
                           // The Find test covers pbTERMn, lblTERM_n, lblTERM_Info_n and
                           // lblTERM_Info1_n. The Info2 label is fetched afterwards by the same
                           // naming rule.
                           if (GrpTermoPER.Controls.Find("pbTERM" + (KK + 1), false).Length == 1 && GrpTermoPER.Controls.Find("lblTERM_" + (KK + 1), false).Length == 1 && GrpTermoPER.Controls.Find("lblTERM_Info_" + (KK + 1), false).Length == 1 && GrpTermoPER.Controls.Find("lblTERM_Info1_" + (KK + 1), false).Length == 1)
                           {
                               pbTERM1 = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (KK + 1), false)[0];
                               lblTERM_1 = (Label)GrpTermoPER.Controls.Find("lblTERM_" + (KK + 1), false)[0];
                               lblTERM_Info_1 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + (KK + 1), false)[0];
                               lblTERM_Info1_1 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info1_" + (KK + 1), false)[0];
                               // lblTERM_Info2_n receives the firmware and voltage line in both
                               // halves.
                               lblTERM_Info2_1 = (Label)GrpTermoPER.Controls.Find("lblTERM_Info2_" + (KK + 1), false)[0];

                               // Only the picture box is made visible unconditionally. The three
                               // info labels are shown in the live branches and otherwise only
                               // emptied.
                               pbTERM1.Visible = true;

                               // Example: if MAX_NUM_TASTIERE_EVENTI were 8, KK = 10 would fall to
                               // the probe half. It would read sondatermica[2] and bit 2 of the
                               // SensoriTemperatura masks, but infoDevice_termo[10].
                               if (KK < general.MAX_NUM_TASTIERE_EVENTI)
                               {
                                   // Inside the keypad half, only slots below MAX_NUM_TASTIERE get
                                   // their text and image set here. Slots between MAX_NUM_TASTIERE
                                   // and MAX_NUM_TASTIERE_EVENTI reach the tooltip and overlay
                                   // steps without any update in this block.
                                   if (KK < general.MAX_NUM_TASTIERE)
                                   {
                                       // Keypad descriptions are trimmed here, unlike in the
                                       // keypad pass.
                                       lblTERM_1.Text = _ram.Descrizioni.tastiere[(int)KK].descrizione.Trim();

                                       // A keypad thermal slot is live only when three conditions
                                       // hold: the keypad is present, it has not disappeared, and
                                       // bit KK of _ram.TTY_SONDETEMP is set.
                                       if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(KK)) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK)) && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(KK)))
                                           {
                                           infoDevice = new InfoDevices();
                                           // The keypad is read with "TX" only for its firmware
                                           // and voltage. The on/off state and temperature come
                                           // from infoDevice_termo[KK].
                                           myComm.LeggiInfoDevices("TX", Convert.ToByte(KK), ref infoDevice);

                                           // Acceso picks three things together: imageList3 image
                                           // 7 or 8, status text 103 or 104 from lookup 30101, and
                                           // red or green text colour.
                                           pbTERM1.BackgroundImage = (infoDevice_termo[KK].Acceso) ? imageList3.Images[7] : imageList3.Images[8];

                                           // Only lookup 144 is used here. The thermal tooltip has
                                           // no bracketed device-type suffix.
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                                           lblTERM_Info_1.Text = (infoDevice_termo[KK].Acceso) ? myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103, true) : myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104, true);
                                           lblTERM_Info_1.ForeColor = (infoDevice_termo[KK].Acceso) ? Color.Red : Color.Green;
                                           lblTERM_Info_1.Visible = true;
                                           lblTERM_Info_1.Refresh();

                                           // Temperatura is placed on the label as it was read,
                                           // with no formatting or unit added here.
                                           lblTERM_Info1_1.Text = infoDevice_termo[KK].Temperatura;
                                           lblTERM_Info1_1.Visible = true;
                                           lblTERM_Info1_1.Refresh();

                                           // The keypad thermal slot shows firmware and voltage on
                                           // one line, always with " V".
                                           lblTERM_Info2_1.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - " + infoDevice.Voltage + " V";
                                           lblTERM_Info2_1.Visible = true;
                                           lblTERM_Info2_1.Refresh();
                                       }
                                       else
                                       {
                                           // Non-live keypad slots get imageList3 image 6 and
                                           // lookup 145. Their three info labels are emptied and
                                           // set back to black, because a live refresh may have
                                           // coloured the status label red or green.
                                           pbTERM1.BackgroundImage = imageList3.Images[6];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                                           lblTERM_Info_1.Text = "";
                                           lblTERM_Info_1.ForeColor = Color.Black;

                                           lblTERM_Info1_1.Text = "";
                                           lblTERM_Info1_1.ForeColor = Color.Black;

                                           lblTERM_Info2_1.Text = "";
                                           lblTERM_Info2_1.ForeColor = Color.Black;
                                       }
                                   }
                               }
                               else
                               {
                                   // The probe index is KK minus the keypad-event count. It
                                   // selects the description, the 16-bit mask bits and the
                                   // LeggiInfoDevices slot, while infoDevice_termo is still
                                   // indexed with KK.
                                   lblTERM_1.Text = _ram.Descrizioni.sondatermica[KK - general.MAX_NUM_TASTIERE_EVENTI].descrizione.Trim();
                                   // A probe is live when its present bit is set and its
                                   // disappeared bit is clear in the 16-bit SensoriTemperatura
                                   // masks. No TTY_SONDETEMP check applies to probes.
                                   if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(KK - general.MAX_NUM_TASTIERE_EVENTI)) && !myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(KK - general.MAX_NUM_TASTIERE_EVENTI)))
                                   {
                                       infoDevice = new InfoDevices();
                                       // Family code "TE" reads the probe by its probe index, not
                                       // by the combined thermal index.
                                       myComm.LeggiInfoDevices("TE", Convert.ToByte(KK - general.MAX_NUM_TASTIERE_EVENTI), ref infoDevice);

                                       // The on/off image, status text and colour follow the same
                                       // Acceso rule as the keypad half.
                                       pbTERM1.BackgroundImage = (infoDevice_termo[KK].Acceso) ? imageList3.Images[7] : imageList3.Images[8];

                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                                       lblTERM_Info_1.Text = (infoDevice_termo[KK].Acceso) ? myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 103, true) : myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 104, true);
                                       lblTERM_Info_1.ForeColor = (infoDevice_termo[KK].Acceso) ? Color.Red : Color.Green;
                                       lblTERM_Info_1.Visible = true;
                                       lblTERM_Info_1.Refresh();

                                       // The probe temperature is shown exactly as delivered in
                                       // infoDevice_termo.
                                       lblTERM_Info1_1.Text = infoDevice_termo[KK].Temperatura;
                                       lblTERM_Info1_1.Visible = true;
                                       lblTERM_Info1_1.Refresh();

                                       // A TE_Solar probe's Voltage figure gets " %", and any
                                       // other probe type gets " V", mirroring the TX_Combinatore
                                       // rule for keypads.
                                       if (infoDevice.TipoDispositivo==(byte)emTipoDevice.TE_Solar)                                         
                                           lblTERM_Info2_1.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - " + infoDevice.Voltage + " %";
                                       else
                                           lblTERM_Info2_1.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - " + infoDevice.Voltage + " V";                                           

                                       // Info2 is shown and repainted after its text is final.
                                       lblTERM_Info2_1.Visible = true;
                                       lblTERM_Info2_1.Refresh();
                                   }
                                   else
                                   {
                                       // A non-live probe gets the same reset as a non-live keypad
                                       // slot: image 6, lookup 145, and empty black labels.
                                       pbTERM1.BackgroundImage = imageList3.Images[6];
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                                       lblTERM_Info_1.Text = "";
                                       lblTERM_Info_1.ForeColor = Color.Black;
                                       
                                       lblTERM_Info1_1.Text = "";
                                       lblTERM_Info1_1.ForeColor = Color.Black;
                                       
                                       lblTERM_Info2_1.Text = "";
                                       lblTERM_Info2_1.ForeColor = Color.Black;
                                   }                                  
                               }
                               // Both halves share this tooltip call. String holds whatever value
                               // was last assigned before it.
                               toolTip1.SetToolTip(pbTERM1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (KK < general.MAX_NUM_TASTIERE_EVENTI)
                                   PresenteScomparso = myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK));
                               else
                                   PresenteScomparso = myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(KK - general.MAX_NUM_TASTIERE_EVENTI));

                               // The disappeared flag comes from the 32-bit Tastiere mask for the
                               // keypad half and from the 16-bit SensoriTemperatura mask for
                               // probes. The overlay helpers always receive the combined index KK.
                               if (PresenteScomparso)
                                   AggiungiIMGTERMOScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGTERMOScomparsa(Convert.ToByte(KK));

                               // The tampered flag is chosen the same way. The thermal pass syncs
                               // no activation overlay.
                               if (KK < general.MAX_NUM_TASTIERE_EVENTI)
                                   PresenteSabotato = myLib.general.IsBitSet32(_ram.DevSabotati.Tastiere, Convert.ToByte(KK));
                               else
                                   PresenteSabotato = myLib.general.IsBitSet16(_ram.DevSabotati.SensoriTemperatura, Convert.ToByte(KK - general.MAX_NUM_TASTIERE_EVENTI));

                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (PresenteSabotato)
                                    AggiungiIMGTERMOSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGTERMOSabotaggio(Convert.ToByte(KK));
                           }
                       }
                       // break ends the thermal pass for "TERMO".
                       break;                       

                   // Shutter pass over MAX_NUM_TAPPARELLA slots in GrpTapparellePER, using the
                   // 32-bit Tapparella masks.
                   case "TAPPA":
                       //Tapparelle                                         
                       for (short KK = 0; KK < general.MAX_NUM_TAPPARELLA; KK++)
                       {
                            // The presence test covers pbTAPPn, lblTAPP_n and lblTAPP_Info1_n,
                            // with n = KK + 1.
                            if (GrpTapparellePER.Controls.Find("pbTAPP" + (KK + 1), false).Length == 1 && GrpTapparellePER.Controls.Find("lblTAPP_" + (KK + 1), false).Length == 1 && GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (KK + 1), false).Length == 1 && GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (KK + 1), false).Length == 1)
                           {
                               pbTAPP1 = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (KK + 1), false)[0];
                               lblTAPP_1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_" + (KK + 1), false)[0];
                               lblTAPP_Info1_1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (KK + 1), false)[0];
                               // lblTAPP_Info2_n holds the firmware line, and Info1 holds the
                               // voltage.
                               lblTAPP_Info2_1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (KK + 1), false)[0];
                               
                               // Only the picture is made visible here. The name label's
                               // visibility is not set in this pass.
                               pbTAPP1.Visible = true;                               
                               // The shutter description is trimmed before display.
                               lblTAPP_1.Text = _ram.Descrizioni.tapparelle[(int)KK].descrizione.Trim();

                               // A shutter is live when its present bit is set and its disappeared
                               // bit is clear.
                               if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(KK)) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   // Family code "TA" reads the shutter's firmware and voltage.
                                   myComm.LeggiInfoDevices("TA", Convert.ToByte(KK), ref infoDevice);

                                   // Live shutters always show imageList3 image 9, whatever
                                   // TipoDispositivo reports, and their tooltip carries no type
                                   // text.
                                   pbTAPP1.BackgroundImage = imageList3.Images[9];

                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                                   // Voltage goes alone on the first info label, always with " V".
                                   lblTAPP_Info1_1.Text = infoDevice.Voltage + " V";
                                   lblTAPP_Info1_1.Visible = true;
                                   lblTAPP_Info1_1.Refresh();

                                   // The second info label shows the firmware after the lookup
                                   // 30092/101 caption, with no voltage.
                                   lblTAPP_Info2_1.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW;
                                   lblTAPP_Info2_1.Visible = true;
                                   lblTAPP_Info2_1.Refresh();
                               }
                               else
                               {
                                   // A non-live shutter gets image 6, lookup 145, and both info
                                   // labels emptied and set to black.
                                   pbTAPP1.BackgroundImage = imageList3.Images[6];
                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                                   lblTAPP_Info1_1.Text = "";
                                   lblTAPP_Info1_1.ForeColor = Color.Black;

                                   lblTAPP_Info2_1.Text = "";
                                   lblTAPP_Info2_1.ForeColor = Color.Black;                                   
                               }
                               // The overlays cover only disappeared and tampered, both read from
                               // the 32-bit Tapparella masks.
                               toolTip1.SetToolTip(pbTAPP1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, Convert.ToByte(KK)))
                                   AggiungiIMGTAPPAScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGTAPPAScomparsa(Convert.ToByte(KK));

                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet32(_ram.DevSabotati.Tapparella, Convert.ToByte(KK)))
                                   AggiungiIMGTAPPASabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGTAPPASabotaggio(Convert.ToByte(KK));
                           }
                       }
                       // break ends the shutter pass for "TAPPA".
                       break;

                   // "ALL" runs the keypad, proxi and expander steps in sequence with the same
                   // masks and lookups as the single-family cases. The thermal and shutter panels
                   // are left untouched.
                   case "ALL":
                       //Tastiere
                       for (short KK = 0; KK < general.MAX_NUM_TASTIERE; KK++)
                       {
                           // Slot lookup matches the "TTX" case: exactly one pbTX, lblTX and
                           // lblTX_Info control numbered KK + 1 among GrpTastierePER's direct
                           // children.
                           if (GrpTastierePER.Controls.Find("pbTX" + (KK + 1), false).Length == 1 && GrpTastierePER.Controls.Find("lblTX" + (KK + 1), false).Length == 1 && GrpTastierePER.Controls.Find("lblTX" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               pbTX1 = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (KK + 1), false)[0];
                               lblTX1 = (Label)GrpTastierePER.Controls.Find("lblTX" + (KK + 1), false)[0];
                               lblTX1_Info = (Label)GrpTastierePER.Controls.Find("lblTX" + (KK + 1) + "_Info", false)[0];
                               
                               pbTX1.Visible = true;
                               lblTX1.Visible = true;
                               // The description is untrimmed, as in the "TTX" case.
                               lblTX1.Text = _ram.Descrizioni.tastiere[(int)KK].descrizione;

                               // A keypad is live when its present bit is set and its disappeared
                               // bit is clear.
                               if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(KK)) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   myComm.LeggiInfoDevices("TX", Convert.ToByte(KK), ref infoDevice);

                                   // An out-of-range device type throws
                                   // ArgumentOutOfRangeException from the ImageList indexer.
                                   pbTX1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];

                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                   String += " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblTX1_Info.ForeColor = Color.Black;
                                   // TX_Combinatore devices get " %" after the voltage figure, and
                                   // all others get " V".
                                   lblTX1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";                                   
                                   
                                   if (infoDevice.TipoDispositivo == (byte)emTipoDevice.TX_Combinatore)
                                       lblTX1_Info.Text += infoDevice.Voltage + " %";
                                   else
                                       lblTX1_Info.Text += infoDevice.Voltage + " V";
                                   lblTX1_Info.Visible = true;
                                   lblTX1_Info.Refresh();
                               }
                               else
                               {
                                   // In this pass, a non-detectable keypad (a "0" digit or an
                                   // unusable TTXPresenti) uses imageList3 image 1. The "TTX" case
                                   // uses image 6 for the same state. A non-"0" digit still gives
                                   // image 5 and lookup 167.
                                   if (TTXPresenti.Length == general.MAX_NUM_TASTIERE)
                                   {
                                       if (TTXPresenti.Substring(Convert.ToInt32(KK), 1) == "0")
                                       {
                                           //La tastiera non è rilevabile
                                           pbTX1.BackgroundImage = imageList3.Images[1];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                           //La tastiera è presente ma non è rilevabile
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                           pbTX1.BackgroundImage = imageList3.Images[5];
                                       }
                                   }
                                   else
                                   {
                                       //La tastiera non è rilevabile
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       pbTX1.BackgroundImage = imageList3.Images[1];
                                   }
                                   lblTX1_Info.Text = "";
                               }
                               // The tooltip and overlays follow the "TTX" case, including the
                               // inverted activation test.
                               toolTip1.SetToolTip(pbTX1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGTXScomparsa(Convert.ToByte(KK));
                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet64((ulong)_ram.DevSabotati.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGTXSabotaggio(Convert.ToByte(KK));
                               //Se la Periferica è stata rilevata come attivata o non attivata la mette in stato atteso
                               if (!myLib.general.IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(KK)))
                                   AggiungiIMGTXAttivazione(Convert.ToByte(KK));
                               else
                                   TogliIMGTXAttivazione(Convert.ToByte(KK));
                           }
                       }

                       //Proxi
                       for (short KK = 0; KK < general.MAX_NUM_PROXI; KK++)
                       {
                           // Proxi slots are found and refreshed as in the "PRO" case.
                           if (GrpProxyPER.Controls.Find("pbPR" + (KK + 1), false).Length == 1 && GrpProxyPER.Controls.Find("lblPR" + (KK + 1), false).Length == 1 && GrpProxyPER.Controls.Find("lblPR" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               pbPR1 = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (KK + 1), false)[0];
                               lblPR1 = (Label)GrpProxyPER.Controls.Find("lblPR" + (KK + 1), false)[0];
                               lblPR1_Info = (Label)GrpProxyPER.Controls.Find("lblPR" + (KK + 1) + "_Info", false)[0];
                               
                               pbPR1.Visible = true;
                               lblPR1.Visible = true;
                               lblPR1.Text = _ram.Descrizioni.proxi[(int)KK].descrizione;

                               // A proxi slot is live when its present bit is set and its
                               // disappeared bit is clear in the 64-bit masks.
                               if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(KK)) && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   myComm.LeggiInfoDevices("PR", Convert.ToByte(KK), ref infoDevice);

                                   pbPR1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];

                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                   // This builds the same tooltip as the "PRO" case, using an
                                   // explicit concatenation.
                                   String = String + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblPR1_Info.ForeColor = Color.Black;
                                   lblPR1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";
                                   lblPR1_Info.Text += infoDevice.Voltage + " V";

                                   lblPR1_Info.Visible = true;
                                   lblPR1_Info.Refresh();
                               }
                               else
                               {
                                   // Here a "0" digit or an unusable PROPresenti gives imageList4
                                   // image 1. The "PRO" case uses image 3. A non-"0" digit gives
                                   // image 2 in both.
                                   if (PROPresenti.Length == general.MAX_NUM_PROXI)
                                   {
                                       if (PROPresenti.Substring(Convert.ToInt32(KK), 1) == "0")
                                       {
                                           //La scheda proxi non è rilevabile
                                           pbPR1.BackgroundImage = imageList4.Images[1];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                           //La scheda proxi è presente ma non è rilevabile                                           
                                           pbPR1.BackgroundImage = imageList4.Images[2];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                       }
                                   }
                                   else
                                   {
                                       //La scheda proxi non è rilevabile
                                       pbPR1.BackgroundImage = imageList4.Images[1];
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                   }
                                   lblPR1_Info.Text = "";
                               }
                               // Proxi overlays match the "PRO" case: disappeared, tampered, and
                               // activation added when the activated bit is clear.
                               toolTip1.SetToolTip(pbPR1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGPRScomparsa(Convert.ToByte(KK));
                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet64(_ram.DevSabotati.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGPRSabotaggio(Convert.ToByte(KK));
                               //Se la Periferica è stata rilevata come attivata o non attivata la mette in stato atteso
                               if (!myLib.general.IsBitSet64(_ram.DevAttivati.Proxi, Convert.ToByte(KK)))
                                   AggiungiIMGPRAttivazione(Convert.ToByte(KK));
                               else
                                   TogliIMGPRAttivazione(Convert.ToByte(KK));
                           }
                       }

                       //Expander
                       for (short KK = 0; KK < general.MAX_NUM_EXPANDER; KK++)
                       {
                           // Expander slots are found as in the "EXP" case.
                           if (GrpExpanderPER.Controls.Find("pbEX" + (KK + 1), false).Length == 1 && GrpExpanderPER.Controls.Find("lblEX" + (KK + 1), false).Length == 1 && GrpExpanderPER.Controls.Find("lblEX" + (KK + 1) + "_Info", false).Length == 1)
                           {
                               pbEX1 = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (KK + 1), false)[0];
                               lblEX1 = (Label)GrpExpanderPER.Controls.Find("lblEX" + (KK + 1), false)[0];
                               lblEX1_Info = (Label)GrpExpanderPER.Controls.Find("lblEX" + (KK + 1) + "_Info", false)[0];
                               
                               pbEX1.Visible = true;
                               lblEX1.Visible = true;
                               lblEX1.Text = _ram.Descrizioni.expander[(int)KK].descrizione;

                               // An expander is live when IsBitSet_Array reports its present bit
                               // set and its disappeared bit clear.
                               if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(KK)) && !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(KK)))
                               {
                                   infoDevice = new InfoDevices();
                                   myComm.LeggiInfoDevices("EX", Convert.ToByte(KK), ref infoDevice);

                                   // This icon lookup has no try/catch around it. An out-of-range
                                   // device type throws ArgumentOutOfRangeException out of
                                   // InizializzaPeriferiche and stops the rest of the refresh.
                                   pbEX1.BackgroundImage = imageList6.Images[infoDevice.TipoDispositivo];

                                   String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                                   String = String + " (" + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 150, true) + " " + CodificaTipoDispositvo(infoDevice.TipoDispositivo) + ")";

                                   lblEX1_Info.ForeColor = Color.Black;
                                   lblEX1_Info.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoDevice.FW + " - ";
                                   lblEX1_Info.Text += infoDevice.Voltage + " V";

                                   lblEX1_Info.Visible = true;
                                   lblEX1_Info.Refresh();
                               }
                               else
                               {
                                   // Here a "0" digit or an unusable EXPPresenti gives imageList3
                                   // image 3. The "EXP" case uses image 6. A non-"0" digit gives
                                   // image 4 in both.
                                   if (EXPPresenti.Length == general.MAX_NUM_EXPANDER)
                                   {
                                       if (EXPPresenti.Substring(Convert.ToInt32(KK), 1) == "0")
                                       {
                                           //La scheda expander non è rilevabile
                                           pbEX1.BackgroundImage = imageList3.Images[3];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                       }
                                       else
                                       {
                                           //La scheda expander è presente ma non è rilevabile
                                           pbEX1.BackgroundImage = imageList3.Images[4];
                                           String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 167, true);
                                       }
                                   }
                                   else
                                   {
                                       //La scheda expander non è rilevabile
                                       pbEX1.BackgroundImage = imageList3.Images[3];
                                       String = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                                   }
                                   lblEX1_Info.Text = "";
                               }
                               // The expander overlays cover only disappeared and tampered, as in
                               // the "EXP" case.
                               toolTip1.SetToolTip(pbEX1, String);

                               //Se la periferica è stata rilevata come scomparsa o presente la mette in stato atteso
                               if (myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(KK)))
                                   AggiungiIMGEXScomparsa(Convert.ToByte(KK));
                               else
                                   TogliIMGEXScomparsa(Convert.ToByte(KK));

                               //Se la periferica è stata rilevata come sabotata o non sabotata la mette in stato atteso
                               if (myLib.general.IsBitSet_Array(_ram.DevSabotati.Expander, Convert.ToByte(KK)))
                                   AggiungiIMGEXSabotaggio(Convert.ToByte(KK));
                               else
                                   TogliIMGEXSabotaggio(Convert.ToByte(KK));
                           }
                       }
                       // After the expander loop, "ALL" is finished.
                       break;
                   // Unrecognised Tipo values land here and leave every panel unchanged.
                   default:
                       break;
               }
           }
        }
    }
}
