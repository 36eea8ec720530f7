/*
 * Resets the peripheral status panels of the monitoring form to a blank starting state. It runs
 * the same loop over five group boxes (keypads, proxies, expanders, thermal units and shutters),
 * building one-based control names from a zero-based index. When a slot's picture box and all of
 * its labels are found, it shows them, clears their text and sets the picture to image 6 of
 * imageList3. The slot counts come from the constants in general, and every slot uses the same
 * imageList3 picture.
 */
namespace Centrale6
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls.Find is called with false, so only direct children of each group box are
        /// searched; controls placed inside a nested container are not found, and their slot is
        /// skipped without any error.
        /// </summary>
        void InizializzaPeriferiche_Default()
        {
            System.Windows.Forms.PictureBox pb;
            Label lbl;
            Label lbl_info;

            // The loop index starts at zero but control names are one-based, so i = 0 looks up
            // pbTX1, lblTX1 and lblTX1_Info.
            short i = 0;
            short lcont = 0;

            #region "Inizializza tastiere"
            // Each of the nested checks needs exactly one match, so a slot is left untouched,
            // picture included, if any of its three controls is missing or its name appears more
            // than once. For example, if lblTX3_Info is absent, pbTX3 and lblTX3 keep their
            // current state.
            for(i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {   if (this.GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false).Length == 1)
                {   if (this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false).Length == 1)
                    {   if (this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                        {
                            // The Find calls are repeated here to fetch the controls the checks
                            // just counted. Each control must really be a PictureBox or Label, or
                            // the cast throws InvalidCastException and the rest of the method does
                            // not run.
                            pb = (System.Windows.Forms.PictureBox)(object)(this.GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false))[0];
                            lbl = (Label)(object)(this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false))[0];
                            lbl_info = (Label)(object)(this.GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info".ToString(), false))[0];

                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl_info.Visible = true;

                            lbl.Text = "";
                            lbl_info.Text = "";

                            // imageList3 must hold at least seven images, or this index throws
                            // ArgumentOutOfRangeException. The same picture is used for every slot
                            // in all five groups.
                            pb.BackgroundImage = imageList3.Images[6];

                        }
                    }
                }
            }
            #endregion


            #region "Inizializza proxi"

            // Proxy slots follow the keypad pattern, with the pbPR, lblPR and lblPR_Info name
            // prefixes.
            for (i = 0; i < general.MAX_NUM_PROXI; i++)
            {   if (this.GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false).Length == 1)
                {   if (this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false).Length == 1)
                    {   if (this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                    {
                        pb = (System.Windows.Forms.PictureBox)(object)(this.GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false))[0];
                        lbl = (Label)(object)(this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false))[0];
                        lbl_info = (Label)(object)(this.GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info".ToString(), false))[0];

                        pb.Visible = true;
                        lbl.Visible = true;
                        lbl_info.Visible = true;

                        lbl.Text = "";
                        lbl_info.Text = "";

                        pb.BackgroundImage = imageList3.Images[6];

                    }
                    }
                }
            }
            #endregion



            #region "Inizializza espansioni"
            // Expander slots use the pbEX, lblEX and lblEX_Info prefixes.
            for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {   if (this.GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false).Length == 1)
                {   if (this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false).Length == 1)
                    {   if (this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info".ToString(), false).Length == 1)
                        {
                            pb = (System.Windows.Forms.PictureBox)(object)(this.GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false))[0];
                            lbl = (Label)(object)(this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false))[0];
                            lbl_info = (Label)(object)(this.GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info".ToString(), false))[0];

                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl_info.Visible = true;

                            lbl.Text = "";
                            lbl_info.Text = "";

                            pb.BackgroundImage = imageList3.Images[6];

                        }
                    }
                }
            }
            #endregion


            #region "Inizializza termo espansioni"
            lcont = 0;
            // The thermal group has no constant of its own: its slot count is the sum of two
            // constants, so with values of 4 and 8 the loop looks for pbTERM1 through pbTERM12.
            // Convert.ToInt16 throws OverflowException if the sum is above 32767.
            lcont = System.Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);

            for (i = 0; i < lcont; i++)
            {   if (this.GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false).Length == 1)
                {   if (this.GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false).Length == 1)
                    {   if (this.GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false).Length == 1)
                        {
                            pb = (System.Windows.Forms.PictureBox)(object)(this.GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false))[0];
                            lbl = (Label)(object)(this.GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false))[0];
                            lbl_info = (Label)(object)(this.GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false))[0];

                            pb.Visible = true;
                            lbl.Visible = true;
                            lbl_info.Visible = true;

                            lbl.Text = "";
                            lbl_info.Text = "";

                            pb.BackgroundImage = imageList3.Images[6];

                        }
                    }
                }
            }
            #endregion

            #region "Inizializza tapparelle"
            // A shutter slot needs four controls, a picture and three labels, and all four must be
            // found exactly once before any of them is changed.
            for (i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {   if (this.GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false).Length == 1)
                {   if (this.GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false).Length == 1)
                    {   if (this.GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false).Length == 1)
                        {   if (this.GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false).Length == 1)
                            {
                                pb = (System.Windows.Forms.PictureBox)(object)(this.GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false))[0];
                                lbl = (Label)(object)(this.GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false))[0];
                                // The two info labels are local to this block because shutters
                                // carry two lines of detail, while the other groups use the single
                                // lbl_info.
                                Label lbl_info1 = (Label)(object)(this.GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false))[0];
                                Label lbl_info2 = (Label)(object)(this.GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false))[0];

                                pb.Visible = true;
                                lbl.Visible = true;
                                lbl_info1.Visible = true;
                                lbl_info2.Visible = true;

                                lbl.Text = "";
                                lbl_info1.Text = "";
                                lbl_info2.Text = "";

                                // The shutter picture is reset to the same imageList3 entry as the
                                // other groups.
                                pb.BackgroundImage = imageList3.Images[6];
                            }
                        }
                    }
                }
            }
            #endregion

    }
}
}
