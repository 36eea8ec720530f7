/*
 * Adds and removes small status overlay icons on a form's peripheral panels. The expander,
 * thermostat and shutter groups get tamper or disappearance markers, and the siren group gets a
 * grid of per-siren state icons. Each add method finds an existing anchor PictureBox by a name
 * built from the index plus one, copies image and size from a template PictureBox on the form,
 * offsets it from the anchor, attaches a localized tooltip and adds it to the same group. Overlays
 * are identified only by their generated Name, which both guards against duplicates on add and is
 * the key the matching remove method looks up. Add and remove calls can therefore be repeated in
 * any order without stacking icons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using myLib;

using DorraLia;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Places a tamper overlay beside expander i. The index i is zero-based while control names
        /// are one-based, so i = 0 targets anchor pbEX1 and creates _pbEX_SA1. Calling it again
        /// while the overlay exists does nothing.
        /// </summary>
        private void AggiungiIMGEXSabotaggio(byte i)
        {
            string stato = "";

            // Find with false searches only the group's direct children, so the overlay and its
            // anchor must both sit directly in GrpExpanderPER. i + 1 is int arithmetic, so i = 255
            // yields 256 rather than wrapping to 0.
            if (GrpExpanderPER.Controls.Find("_pbEX_SA" + Convert.ToString(i + 1), false).Length == 0)
            {
                // Indexing [0] assumes the anchor exists. If no pbEX control with this number is
                // in the group, the empty result throws IndexOutOfRangeException before anything
                // is added.
                PictureBox op = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + Convert.ToString(i + 1), false)[0];

                PictureBox imgXPar_TX_SC = new PictureBox();
                // The image comes from the tamper template pbTX_SA1, while width and height below
                // are taken from pbTX_SC1, so both templates share one footprint in the layout.
                imgXPar_TX_SC.Image = pbTX_SA1.Image;
                imgXPar_TX_SC.Name = "_pbEX_SA" + Convert.ToString(i + 1);
                imgXPar_TX_SC.Width = pbTX_SC1.Width;
                imgXPar_TX_SC.Height = pbTX_SC1.Height;
                // Offsets are relative to the anchor's position in the group: with the anchor at
                // Top 10, Left 20 the icon lands at Top 15, Left 88.
                imgXPar_TX_SC.Top = op.Top + 5;
                imgXPar_TX_SC.Left = op.Left + 68;
                // Tag keeps the zero-based index as a boxed byte, so any handler reading it back
                // must unbox to byte, not int.
                imgXPar_TX_SC.Tag = i;
                // The tooltip text is fetched once, at creation, through
                // StringheFunct.CercaStringa from the shared global string table, and is not
                // refreshed here afterwards.
                stato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true); // Sabotaggio
                toolTip1.SetToolTip(imgXPar_TX_SC, stato);
                // Adding to Controls makes the icon visible and is also what lets the later name
                // lookup find it.
                GrpExpanderPER.Controls.Add(imgXPar_TX_SC);
            }
        }
        /// <summary>
        /// Removes the tamper overlay for expander i if present. An absent overlay is a silent
        /// no-op, so it can be called on every status refresh without checking first.
        /// </summary>
        private void TogliIMGEXSabotaggio(byte i)
        {
            // Lookup uses the same prefix and one-based number as AggiungiIMGEXSabotaggio; i = 2
            // looks for _pbEX_SA3.
            Control[] foundControls = GrpExpanderPER.Controls.Find("_pbEX_SA" + Convert.ToString(i + 1), false);
            if (foundControls.Length != 0)
            {
                PictureBox imgXPar_TX_SC = (PictureBox)foundControls[0];
                // RemoveByKey looks the control up again by the same name; the removed PictureBox
                // is only detached from the group here, not disposed.
                GrpExpanderPER.Controls.RemoveByKey(imgXPar_TX_SC.Name);
            }
        }
        /// <summary>
        /// Follows the expander overlay pattern, but for thermostat i in GrpTermoPER, using the
        /// disappearance template pbTX_SC1 for both image and size.
        /// </summary>
        private void AggiungiIMGTERMOScomparsa(byte i)
        {
            string stato = "";

            // Duplicate guard: a _pbTERMO_SC control with this number already in the group means
            // the marker is showing, and nothing is done.
            if (GrpTermoPER.Controls.Find("_pbTERMO_SC" + Convert.ToString(i + 1), false).Length == 0)
            {
                // Both thermostat overlays anchor to pbTERM with the same number; a missing anchor
                // throws IndexOutOfRangeException here.
                PictureBox op = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + Convert.ToString(i + 1), false)[0];

                PictureBox imgXPar_TX_SC = new PictureBox();
                imgXPar_TX_SC.Image = pbTX_SC1.Image;
                imgXPar_TX_SC.Name = "_pbTERMO_SC" + Convert.ToString(i + 1);
                imgXPar_TX_SC.Width = pbTX_SC1.Width;
                imgXPar_TX_SC.Height = pbTX_SC1.Height;
                imgXPar_TX_SC.Top = op.Top + 5;
                // The horizontal offset of 45 differs from the tamper overlay's 65, so the two
                // thermostat markers sit side by side when both are shown.
                imgXPar_TX_SC.Left = op.Left + 45;
                imgXPar_TX_SC.Tag = i;
                stato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true); // Scomparsa
                toolTip1.SetToolTip(imgXPar_TX_SC, stato);
                GrpTermoPER.Controls.Add(imgXPar_TX_SC);
            }
        }
        /// <summary>
        /// Counterpart of AggiungiIMGTERMOScomparsa. The name built here must match that method's
        /// name exactly, or the icon will never be found and removed.
        /// </summary>
        private void TogliIMGTERMOScomparsa(byte i)
        {
            Control[] foundControls = GrpTermoPER.Controls.Find("_pbTERMO_SC" + Convert.ToString(i + 1), false);
            if (foundControls.Length != 0)
            {
                PictureBox imgXPar_TX_SC = (PictureBox)foundControls[0];
                GrpTermoPER.Controls.RemoveByKey(imgXPar_TX_SC.Name);
            }
        }
        /// <summary>
        /// Tamper overlay for thermostat i. It shares the anchor pbTERM with the disappearance
        /// overlay but has its own _pbTERMO_SA name, so both can coexist.
        /// </summary>
        private void AggiungiIMGTERMOSabotaggio(byte i)
        {
            string stato = "";

            if (GrpTermoPER.Controls.Find("_pbTERMO_SA" + Convert.ToString(i + 1), false).Length == 0)
            {
                PictureBox op = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + Convert.ToString(i + 1), false)[0];

                PictureBox imgXPar_TX_SC = new PictureBox();
                imgXPar_TX_SC.Image = pbTX_SA1.Image;
                imgXPar_TX_SC.Name = "_pbTERMO_SA" + Convert.ToString(i + 1);
                imgXPar_TX_SC.Width = pbTX_SC1.Width;
                imgXPar_TX_SC.Height = pbTX_SC1.Height;
                imgXPar_TX_SC.Top = op.Top + 5;
                // At Left + 65 this icon sits 20 pixels right of the disappearance icon at Left +
                // 45.
                imgXPar_TX_SC.Left = op.Left + 65;
                imgXPar_TX_SC.Tag = i;
                stato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true); // Sabotaggio
                toolTip1.SetToolTip(imgXPar_TX_SC, stato);
                GrpTermoPER.Controls.Add(imgXPar_TX_SC);
            }
        }
        /// <summary>
        /// Removes only the tamper marker; the disappearance marker of the same thermostat is
        /// untouched.
        /// </summary>
        private void TogliIMGTERMOSabotaggio(byte i)
        {
            Control[] foundControls = GrpTermoPER.Controls.Find("_pbTERMO_SA" + Convert.ToString(i + 1), false);
            if (foundControls.Length != 0)
            {
                PictureBox imgXPar_TX_SC = (PictureBox)foundControls[0];
                GrpTermoPER.Controls.RemoveByKey(imgXPar_TX_SC.Name);
            }
        }
        /// <summary>
        /// Disappearance overlay for shutter i, anchored to pbTAPP in GrpTapparellePER and sized
        /// like the other markers from pbTX_SC1.
        /// </summary>
        private void AggiungiIMGTAPPAScomparsa(byte i)
        {
            string stato = "";

            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + Convert.ToString(i + 1), false).Length == 0)
            {
                PictureBox op = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + Convert.ToString(i + 1), false)[0];

                PictureBox imgXPar_TX_SC = new PictureBox();
                imgXPar_TX_SC.Image = pbTX_SC1.Image;
                imgXPar_TX_SC.Name = "_pbTAPPA_SC" + Convert.ToString(i + 1);
                imgXPar_TX_SC.Width = pbTX_SC1.Width;
                imgXPar_TX_SC.Height = pbTX_SC1.Height;
                imgXPar_TX_SC.Top = op.Top + 5;
                // Shutter markers sit at offsets 46 and 68, one pixel and three pixels further
                // right than the thermostat pair at 45 and 65.
                imgXPar_TX_SC.Left = op.Left + 46;
                imgXPar_TX_SC.Tag = i;
                stato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true); // Scomparsa
                toolTip1.SetToolTip(imgXPar_TX_SC, stato);
                GrpTapparellePER.Controls.Add(imgXPar_TX_SC);
            }

        }
        /// <summary>
        /// Removes the shutter disappearance marker by the same generated name used when adding it.
        /// </summary>
        private void TogliIMGTAPPAScomparsa(byte i)
        {
            Control[] foundControls = GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + Convert.ToString(i + 1), false);
            if (foundControls.Length != 0)
            {
                PictureBox imgXPar_TX_SC = (PictureBox)foundControls[0];
                GrpTapparellePER.Controls.RemoveByKey(imgXPar_TX_SC.Name);
            }
        }
        /// <summary>
        /// Tamper overlay for shutter i; it uses the same 68-pixel offset as the expander tamper
        /// icon.
        /// </summary>
        private void AggiungiIMGTAPPASabotaggio(byte i)
        {
            string stato = "";

            // Guard by name, so a second tamper report for the same shutter adds nothing.
            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + Convert.ToString(i + 1), false).Length == 0)
            {
                PictureBox op = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + Convert.ToString(i + 1), false)[0];

                PictureBox imgXPar_TX_SC = new PictureBox();
                imgXPar_TX_SC.Image = pbTX_SA1.Image;
                imgXPar_TX_SC.Name = "_pbTAPPA_SA" + Convert.ToString(i + 1);
                imgXPar_TX_SC.Width = pbTX_SC1.Width;
                imgXPar_TX_SC.Height = pbTX_SC1.Height;
                imgXPar_TX_SC.Top = op.Top + 5;
                imgXPar_TX_SC.Left = op.Left + 68;
                imgXPar_TX_SC.Tag = i;
                stato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true); // Sabotaggio
                toolTip1.SetToolTip(imgXPar_TX_SC, stato);
                GrpTapparellePER.Controls.Add(imgXPar_TX_SC);
            }
        }
        /// <summary>
        /// Removes the shutter tamper marker; a missing marker leaves the group unchanged.
        /// </summary>
        private void TogliIMGTAPPASabotaggio(byte i)
        {
            Control[] foundControls = GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + Convert.ToString(i + 1), false);
            if (foundControls.Length != 0)
            {
                PictureBox imgXPar_TX_SC = (PictureBox)foundControls[0];
                GrpTapparellePER.Controls.RemoveByKey(imgXPar_TX_SC.Name);
            }
        }
        /// <summary>
        /// Shows one state icon for siren i, chosen by the Tipo code. Icons form a grid to the
        /// right of the anchor pbSI: the code's prefix picks the row (ALL_ gives row S1, GUA_ gives
        /// S2, STA_ gives S3), and its position within that row picks the column. Each icon copies
        /// image and size from the matching pd1_Sx_Vy template and is named _pd{i+1}_Sx_Vy, so it
        /// is added once per siren and state.
        /// </summary>
        private void AggiungiIMG_SIRENA(string Tipo, byte i)
        {
            // cc aliases GrpSirene.Controls; both the lookups and the Add calls work on this same
            // collection.
            Control.ControlCollection cc = GrpSirene.Controls;
            // The anchor is looked up before the switch, so a missing pbSI control throws even
            // when Tipo matches no case.
            PictureBox op = (PictureBox)cc.Find("pbSI" + (i + 1).ToString(), false)[0];
            // The PictureBox is created up front and only configured and added inside a matching
            // case whose name is not yet present.
            PictureBox imgXPar_S1_V1 = new PictureBox();
            string stato = "";

            // An unrecognised Tipo matches no case and adds nothing. The string match is
            // case-sensitive, so lowercase codes are ignored.
            switch (Tipo)
            {
                // First column of row S1: Left is the anchor's Left + 165, and Top equals the
                // anchor's Top.
                case "ALL_SCO":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V1", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V1.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V1";
                        imgXPar_S1_V1.Width = pd1_S1_V1.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V1.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165;
                        imgXPar_S1_V1.Tag = i;
                        // Tooltip lookups in this method use 9634 with a second number that rises
                        // by one per case, from 100 for the first case to 115 for the last.
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 100, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // Columns step by 23 pixels: V2 is at +165 + 23 = +188.
                case "ALL_SIR":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V2", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V2.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V2";
                        imgXPar_S1_V1.Width = pd1_S1_V2.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V2.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 23;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 101, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V3 lands at +211 in row S1.
                case "ALL_LAM":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V3", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V3.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V3";
                        imgXPar_S1_V1.Width = pd1_S1_V3.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V3.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 46;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 102, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V4 lands at +234.
                case "ALL_LES":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V4", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V4.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V4";
                        imgXPar_S1_V1.Width = pd1_S1_V4.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V4.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 69;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 103, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V5 lands at +257.
                case "ALL_LEP":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V5", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V5.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V5";
                        imgXPar_S1_V1.Width = pd1_S1_V5.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V5.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 92;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 104, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V6 lands at +280.
                case "ALL_TAM":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V6", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V6.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V6";
                        imgXPar_S1_V1.Width = pd1_S1_V6.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V6.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 115;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 105, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V7 lands at +303.
                case "ALL_FOA":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V7", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V7.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V7";
                        imgXPar_S1_V1.Width = pd1_S1_V7.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V7.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 138;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 106, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // V8 lands at +326.
                case "ALL_CUT":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V8", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V8.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V8";
                        imgXPar_S1_V1.Width = pd1_S1_V8.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V8.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 161;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 107, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // Last column of row S1: V9 lands at +165 + 184 = +349, nine columns in all, 8 ×
                // 23 past the first.
                case "ALL_TER":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S1_V9", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S1_V9.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S1_V9";
                        imgXPar_S1_V1.Width = pd1_S1_V9.Width;
                        imgXPar_S1_V1.Height = pd1_S1_V9.Height;
                        imgXPar_S1_V1.Top = op.Top;
                        imgXPar_S1_V1.Left = op.Left + 165 + 184;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 108, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // Row S2 starts here: Top is the anchor's Top + 18, and the columns restart at
                // +165.
                case "GUA_SPK":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S2_V1", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S2_V1.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S2_V1";
                        imgXPar_S1_V1.Width = pd1_S2_V1.Width;
                        imgXPar_S1_V1.Height = pd1_S2_V1.Height;
                        imgXPar_S1_V1.Top = op.Top + 18;
                        imgXPar_S1_V1.Left = op.Left + 165;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 109, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // S2 V2 lands at +188, one 23-pixel step right.
                case "GUA_BAT":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S2_V2", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S2_V2.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S2_V2";
                        imgXPar_S1_V1.Width = pd1_S2_V2.Width;
                        imgXPar_S1_V1.Height = pd1_S2_V2.Height;
                        imgXPar_S1_V1.Top = op.Top + 18;
                        imgXPar_S1_V1.Left = op.Left + 165 + 23;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 110, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // S2 V3 lands at +211, the last of the three S2 columns.
                case "GUA_RBA":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S2_V3", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S2_V3.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S2_V3";
                        imgXPar_S1_V1.Width = pd1_S2_V3.Width;
                        imgXPar_S1_V1.Height = pd1_S2_V3.Height;
                        imgXPar_S1_V1.Top = op.Top + 18;
                        imgXPar_S1_V1.Left = op.Left + 165 + 46;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 111, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // Row S3: Top + 36, two 18-pixel row heights below the anchor's top, with columns
                // again from +165.
                case "STA_INL":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S3_V1", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S3_V1.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S3_V1";
                        imgXPar_S1_V1.Width = pd1_S3_V1.Width;
                        imgXPar_S1_V1.Height = pd1_S3_V1.Height;
                        imgXPar_S1_V1.Top = op.Top + 36;
                        imgXPar_S1_V1.Left = op.Left + 165;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 112, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // S3 V2 lands at +188.
                case "STA_UFA":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S3_V2", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S3_V2.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S3_V2";
                        imgXPar_S1_V1.Width = pd1_S3_V2.Width;
                        imgXPar_S1_V1.Height = pd1_S3_V2.Height;
                        imgXPar_S1_V1.Top = op.Top + 36;
                        imgXPar_S1_V1.Left = op.Left + 165 + 23;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 113, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // S3 V3 lands at +211.
                case "STA_URE":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S3_V3", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S3_V3.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S3_V3";
                        imgXPar_S1_V1.Width = pd1_S3_V3.Width;
                        imgXPar_S1_V1.Height = pd1_S3_V3.Height;
                        imgXPar_S1_V1.Top = op.Top + 36;
                        imgXPar_S1_V1.Left = op.Left + 165 + 46;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 114, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;

                // Fourth and last S3 column at +234. Rows therefore hold nine, three and four
                // icons respectively.
                case "STA_PRG":
                    if (cc.Find("_pd" + (i + 1).ToString() + "_S3_V4", false).Length == 0)
                    {
                        imgXPar_S1_V1.Image = pd1_S3_V4.Image;
                        imgXPar_S1_V1.Name = "_pd" + (i + 1).ToString() + "_S3_V4";
                        imgXPar_S1_V1.Width = pd1_S3_V4.Width;
                        imgXPar_S1_V1.Height = pd1_S3_V4.Height;
                        imgXPar_S1_V1.Top = op.Top + 36;
                        imgXPar_S1_V1.Left = op.Left + 165 + 69;
                        imgXPar_S1_V1.Tag = i;
                        stato = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 115, true);
                        toolTip1.SetToolTip(imgXPar_S1_V1, stato);
                        GrpSirene.Controls.Add(imgXPar_S1_V1);
                    }
                    break;
            }

        }
    }
}
