/*
 * Resets the peripheral panels of the monitoring form so that every displayed slot starts blank.
 * It works through five group boxes: keyboards, proxies, expanders, thermal devices and shutters.
 * For each one it loops from 1 up to a limit taken from general and builds each control's name
 * from a prefix plus the 1-based index. A slot is touched only when each control it needs is found
 * exactly once. That slot is then made visible, its labels are emptied and its picture box gets
 * the image at index butt3.NON_PRESENTE in imageList3.
 */
using System;

using System.Resources;


using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Xml.XPath;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows every slot whose controls all exist, even one that is currently hidden. A slot
        /// lacking any of its controls is skipped without error, so its state is left unchanged.
        /// </summary>
        private void InizializzaPeriferiche_Default()
        {
            System.Windows.Forms.PictureBox pb;
            System.Windows.Forms.Label lbl;
            System.Windows.Forms.Label lbl2;
            // One short counter serves all five loops, because each for statement restarts it at
            // zero.
            short i;
            for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Find with false searches only the group's direct children. Requiring Length == 1
                // skips the slot both when the control is absent and when the name appears twice,
                // and it guarantees that the [0] index below is valid. For i = 0 the name is
                // "pbTX1".
                if (this.GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false).Length == 1)
                {
                    if (this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false).Length == 1)
                    {
                        // The info label's name puts the suffix after the number: for i = 2 it is
                        // "lblTX3_Info".
                        if (this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                        {
                            // Find runs a second time here to fetch the controls that were already
                            // checked. The casts throw InvalidCastException if a child with the
                            // expected name is a different control type.
                            pb = (System.Windows.Forms.PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                            lbl = (System.Windows.Forms.Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false)[0];
                            lbl2 = (System.Windows.Forms.Label)GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info".ToString(), false)[0];
                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl2.Visible = true;
                            lbl.Text = "";
                            lbl2.Text = "";
                            // The enum value is cast to int and used as a position in imageList3.
                            // That value must be lower than the list's image count, or the indexer
                            // throws.
                            pb.BackgroundImage = imageList3.Images[(int)butt3.NON_PRESENTE];
                        }
                    }
                }
            }
            // Proxy slots follow the keyboard pattern with the prefix PR, giving pbPR1, lblPR1 and
            // lblPR1_Info for i = 0.
            for (i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (this.GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false).Length == 1)
                {
                    if (this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false).Length == 1)
                    {
                        if (this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                        {
                            pb = (System.Windows.Forms.PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                            lbl = (System.Windows.Forms.Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false)[0];
                            lbl2 = (System.Windows.Forms.Label)GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info".ToString(), false)[0];
                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl2.Visible = true;
                            lbl.Text = "";
                            lbl2.Text = "";

                            pb.BackgroundImage = imageList3.Images[(int)butt3.NON_PRESENTE];

                        }
                    }
                }
            }
            // Expander slots use the same three-control pattern with the prefix EX.
            for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {

                if (this.GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false).Length == 1)
                {
                    if (this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false).Length == 1)
                    {
                        if (this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                        {
                            pb = (System.Windows.Forms.PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                            lbl = (System.Windows.Forms.Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false)[0];
                            lbl2 = (System.Windows.Forms.Label)GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info".ToString(), false)[0];
                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl2.Visible = true;
                            lbl.Text = "";
                            lbl2.Text = "";
                            pb.BackgroundImage = imageList3.Images[(int)butt3.NON_PRESENTE];

                        }
                    }
                }
            }
            short iTerm = 0;
            // The thermal group holds two kinds of device, so its loop bound is the sum of both
            // limits. Convert.ToInt16 throws OverflowException if that sum is above 32767.
            iTerm = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);
            for (i = 0; i < iTerm; i++)
            {
                // Thermal names place the number last, after an underscore, on both labels. For i
                // = 0 they are pbTERM1, lblTERM_1 and lblTERM_Info_1, which do not fit the earlier
                // NN_Info pattern.
                if (this.GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false).Length == 1)
                {
                    if (this.GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false).Length == 1)
                    {
                        if (this.GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false).Length == 1)
                        {
                            pb = (System.Windows.Forms.PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];
                            lbl = (System.Windows.Forms.Label)GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false)[0];
                            lbl2 = (System.Windows.Forms.Label)GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false)[0];
                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl2.Visible = true;
                            lbl.Text = "";
                            lbl2.Text = "";
                            pb.BackgroundImage = imageList3.Images[(int)butt3.NON_PRESENTE];

                        }
                    }
                }
            }

            // A shutter slot needs four controls: a picture box, a main label and two info labels.
            // All four must be present before anything is changed.
            for (i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (this.GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false).Length == 1)
                {
                    if (this.GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false).Length == 1)
                    {
                        // The two info labels carry their digit before the index, so i = 0 gives
                        // lblTAPP_Info1_1 and lblTAPP_Info2_1.
                        if (this.GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false).Length == 1)
                        {
                            if (this.GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false).Length == 1)
                            {
                                pb = (System.Windows.Forms.PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];
                                lbl = (System.Windows.Forms.Label)GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0];
                                // These info labels are locals scoped to this block, since the
                                // shared lbl2 variable can hold only one of them.
                                System.Windows.Forms.Label lblInfo1 = (System.Windows.Forms.Label)GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false)[0];
                                System.Windows.Forms.Label lblInfo2 = (System.Windows.Forms.Label)GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false)[0];
                                pb.Visible = true;
                                lbl.Visible = true;
                                lblInfo1.Visible = true;
                                lblInfo2.Visible = true;
                                lbl.Text = "";
                                lblInfo1.Text = "";
                                lblInfo2.Text = "";
                                // This is the same image assignment used for the other groups, so
                                // every shutter slot that was reset shows the same state as the
                                // other peripherals.
                                pb.BackgroundImage = imageList3.Images[(int)butt3.NON_PRESENTE];
                            }
                        }

                    }
                }
            }
        }
    }
}
