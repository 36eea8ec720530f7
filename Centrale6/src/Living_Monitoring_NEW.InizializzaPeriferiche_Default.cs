/*
 * Resets and removes the peripheral-status controls of the monitoring form, finding each one by
 * name inside its group box. One method removes a single PictureBox from the siren panel. Its name
 * is built from a type code and a zero-based index, and the control is disposed after removal. The
 * other method walks each peripheral group up to its configured count. For every slot whose
 * picture box and labels all exist, it shows them, clears their text and sets a common background
 * image. Both methods depend on controls already present under these exact naming patterns, and
 * names that are not found are skipped without error.
 */
using Infragistics.Win.UltraWinTree;
using System;

using System.Resources;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        #region "PERIFERICHE"

        /// <summary>
        /// Removes one PictureBox from GrpSirene, chosen by a type code and a zero-based index. The
        /// name is "_pd" + (i + 1) + a fixed suffix per code, so Tipo "ALL_SIR" with i 0 gives
        /// "_pd1_S1_V2". An unrecognised code or a name with no match does nothing.
        /// </summary>
        private void TogliIMG_SIRENA(string Tipo, byte i)
        {
            int i_wrk;
            // Stays null when Tipo matches no case, and the check below treats that the same as no
            // control found.
            Control[] controls = null;

            switch (Tipo)
            {
                case "ALL_CUT":
                    // Control names are numbered from 1 while i counts from 0. Because i is a
                    // byte, the largest number that can appear in a name is 256.
                    i_wrk = i + 1;
                    // Find with false searches only the direct children of GrpSirene, so a
                    // matching control inside a nested container is not found.
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V8", false);
                    break;
                case "ALL_SCO":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V1", false);
                    break;
                case "ALL_SIR":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V2", false);
                    break;
                case "ALL_LAM":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V3", false);
                    break;
                case "ALL_LES":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V4", false);
                    break;
                case "ALL_LEP":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V5", false);
                    break;
                case "ALL_TAM":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V6", false);
                    break;
                case "ALL_FOA":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V7", false);
                    break;
                case "ALL_TER":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S1_V9", false);
                    break;
                // The GUA_ codes use the _S2_ suffix and the STA_ codes use _S3_, while all ALL_
                // codes share _S1_. ALL_CUT maps to V8 and ALL_TER to V9, so the case order does
                // not follow the suffix order.
                case "GUA_SPK":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S2_V1", false);
                    break;
                case "GUA_BAT":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S2_V2", false);
                    break;
                case "GUA_RBA":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S2_V3", false);
                    break;
                case "STA_INL":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S3_V1", false);
                    break;
                case "STA_UFA":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S3_V2", false);
                    break;
                case "STA_URE":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S3_V3", false);
                    break;
                case "STA_PRG":
                    i_wrk = i + 1;
                    controls = GrpSirene.Controls.Find("_pd" + i_wrk + "_S3_V4", false);
                    break;
            }

            // Only the first match is used. The cast requires it to be a PictureBox and throws
            // InvalidCastException otherwise.
            if ((controls != null) && (controls.Length > 0))
            {
                PictureBox pb = (PictureBox)controls[0];
                // RemoveByKey removes the first control with this name; the control is taken off
                // the form and then disposed.
                GrpSirene.Controls.RemoveByKey(pb.Name);
                // Clears the tooltip text registered for the control before it is disposed.
                toolTip1.SetToolTip(pb, null);
                pb.Dispose();
            }
        }

        /// <summary>
        /// default function: inizializzazione delle periferiche del monitoring
        /// </summary>
        private void InizializzaPeriferiche_Default()
        {
            // Each slot t (counting from 0) maps to controls numbered t + 1. For example, t 0
            // looks up "pbTX1", "lblTX1" and "lblTX1_Info".
            for (short t = 0; t < general.MAX_NUM_TASTIERE; t++)
            {
                // All three controls must exist exactly once among the direct children. If any is
                // missing or duplicated, the slot is skipped and keeps its current visibility,
                // text and image.
                if (GrpTastierePER.Controls.Find("pbTX" + (t + 1).ToString(), false).Length == 1)
                {
                    if (GrpTastierePER.Controls.Find("lblTX" + (t + 1).ToString(), false).Length == 1)
                    {
                        if (GrpTastierePER.Controls.Find("lblTX" + (t + 1).ToString() + "_Info", false).Length == 1)
                        {
                            PictureBox pb001 = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (t + 1).ToString(), false)[0];
                            Label lbl001 = (Label)GrpTastierePER.Controls.Find("lblTX" + (t + 1).ToString(), false)[0];
                            Label lbl001i = (Label)GrpTastierePER.Controls.Find("lblTX" + (t + 1).ToString() + "_Info", false)[0];

                            pb001.Visible = true;
                            lbl001.Visible = true;
                            lbl001i.Visible = true;
                            lbl001.Text = "";
                            lbl001i.Text = "";
                            // Index 6 of imageList3 is the default image for every slot in every
                            // group here. The list must hold at least seven images or the indexer
                            // throws.
                            pb001.BackgroundImage = imageList3.Images[6];
                        }
                    }
                }
            }
            // Same reset as above for GrpProxyPER, using the prefixes "pbPR" and "lblPR" and the
            // "_Info" suffix.
            for (short t = 0; t < general.MAX_NUM_PROXI; t++)
            {
                if (GrpProxyPER.Controls.Find("pbPR" + (t + 1).ToString(), false).Length == 1)
                {
                    if (GrpProxyPER.Controls.Find("lblPR" + (t + 1).ToString(), false).Length == 1)
                    {
                        if (GrpProxyPER.Controls.Find("lblPR" + (t + 1).ToString() + "_Info", false).Length == 1)
                        {
                            PictureBox pb002 = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (t + 1).ToString(), false)[0];
                            Label lbl002 = (Label)GrpProxyPER.Controls.Find("lblPR" + (t + 1).ToString(), false)[0];
                            Label lbl002i = (Label)GrpProxyPER.Controls.Find("lblPR" + (t + 1).ToString() + "_Info", false)[0];
                            pb002.Visible = true;
                            lbl002.Visible = true;
                            lbl002i.Visible = true;
                            lbl002.Text = "";
                            lbl002i.Text = "";
                            pb002.BackgroundImage = imageList3.Images[6];
                        }
                    }
                }
            }
            // Same reset for GrpExpanderPER, using the prefixes "pbEX" and "lblEX".
            for (short t = 0; t < general.MAX_NUM_EXPANDER; t++)
            {
                if (GrpExpanderPER.Controls.Find("pbEX" + (t + 1).ToString(), false).Length == 1)
                {
                    if (GrpExpanderPER.Controls.Find("lblEX" + (t + 1).ToString(), false).Length == 1)
                    {
                        if (GrpExpanderPER.Controls.Find("lblEX" + (t + 1).ToString() + "_Info", false).Length == 1)
                        {
                            PictureBox pb003 = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (t + 1).ToString(), false)[0];
                            Label lbl003 = (Label)GrpExpanderPER.Controls.Find("lblEX" + (t + 1).ToString(), false)[0];
                            Label lbl003i = (Label)GrpExpanderPER.Controls.Find("lblEX" + (t + 1).ToString() + "_Info", false)[0];
                            pb003.Visible = true;
                            lbl003.Visible = true;
                            lbl003i.Visible = true;
                            lbl003.Text = "";
                            lbl003i.Text = "";
                            pb003.BackgroundImage = imageList3.Images[6];
                        }
                    }
                }
            }
            short l_start = 0;

            // The bound is the sum of two counts, so this group covers both ranges as one sequence
            // numbered 1 to the sum. Convert.ToInt16 throws OverflowException if the sum does not
            // fit in a short.
            l_start = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);

            for (short t = 0; t < l_start; t++)
            {
                if (GrpTermoPER.Controls.Find("pbTERM" + (t + 1).ToString(), false).Length == 1)
                {
                    // Here the number comes last after an underscore, as in "lblTERM_1" and
                    // "lblTERM_Info_1", unlike the trailing "_Info" suffix in the groups above.
                    if (GrpTermoPER.Controls.Find("lblTERM_" + (t + 1).ToString(), false).Length == 1)
                    {
                        if (GrpTermoPER.Controls.Find("lblTERM_Info_" + (t + 1).ToString(), false).Length == 1)
                        {
                            PictureBox pb004 = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (t + 1).ToString(), false)[0];
                            Label lbl004 = (Label)GrpTermoPER.Controls.Find("lblTERM_" + (t + 1).ToString(), false)[0];
                            Label lbl004i = (Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + (t + 1).ToString(), false)[0];
                            pb004.Visible = true;
                            lbl004.Visible = true;
                            lbl004i.Visible = true;
                            lbl004.Text = "";
                            lbl004i.Text = "";
                            pb004.BackgroundImage = imageList3.Images[6];
                        }
                    }
                }
            }
            // Each slot needs four controls, including two info labels "lblTAPP_Info1_n" and
            // "lblTAPP_Info2_n". If any one is missing or duplicated, none of the four is touched.
            for (short t = 0; t < general.MAX_NUM_TAPPARELLA; t++)
            {
                if (GrpTapparellePER.Controls.Find("pbTAPP" + (t + 1).ToString(), false).Length == 1)
                {
                    if (GrpTapparellePER.Controls.Find("lblTAPP_" + (t + 1).ToString(), false).Length == 1)
                    {
                        if (GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (t + 1).ToString(), false).Length == 1)
                        {
                            if (GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (t + 1).ToString(), false).Length == 1)
                            {
                                PictureBox pb005 = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (t + 1).ToString(), false)[0];
                                Label lbl005 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_" + (t + 1).ToString(), false)[0];
                                Label lbl005i1 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (t + 1).ToString(), false)[0];
                                Label lbl005i2 = (Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (t + 1).ToString(), false)[0];
                                pb005.Visible = true;
                                lbl005.Visible = true;
                                lbl005i1.Visible = true;
                                lbl005i2.Visible = true;
                                lbl005.Text = "";
                                lbl005i1.Text = "";
                                lbl005i2.Text = "";
                                // Same default image as the other groups. Only the picture box
                                // gets an image, while the three labels are just shown and
                                // emptied.
                                pb005.BackgroundImage = imageList3.Images[6];
                            }
                        }
                    }
                }
            }
        }

        #endregion "PERIFERICHE"
    }
}
