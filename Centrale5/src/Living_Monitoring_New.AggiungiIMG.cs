/*
 * Shows and hides small status overlay pictures next to per-device icons in five group boxes:
 * GrpTastierePER, GrpProxyPER, GrpExpanderPER, GrpTermoPER and GrpTapparellePER. Each Aggiungi
 * method first checks whether its overlay already exists by name, then finds the device's base
 * icon, builds a new PictureBox from a designer template image, offsets it from the base icon,
 * sets a tooltip and adds it to the group. Each Togli method rebuilds the same name, finds the
 * overlay and removes it. The control name is the only state linking the two, so repeated adds
 * create one overlay and removing an absent overlay does nothing.
 */
using System.Windows.Forms;

using myLib;

using globaldef;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {

        /// <summary>
        /// The index i is zero-based while control names are one-based: for example, i = 0 works
        /// with base icon "pbTX1" and overlay "_pbTX_SC1".
        /// </summary>
        private void AggiungiIMGTXScomparsa(byte i)
        {
            string s = "";

            // With searchAllChildren set to false, Find looks only at direct children of the
            // group, which is where the overlay is added. Because i + 1 is an int, i = 255 gives
            // the suffix "256" without byte wraparound.
            if (((Control)this.GrpTastierePER).Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The base icon must already exist in the group. If it does not, Find returns an
                // empty array, [0] throws IndexOutOfRangeException, and nothing is added.
                PictureBox p = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                // The image and size come from the designer template pbTX_SC1, which the SC
                // overlays of every group in this file also use.
                pb.Image = pbTX_SC1.Image;
                // This name is the key that TogliIMGTXScomparsa rebuilds to find and remove the
                // overlay, so both methods must use the same prefix.
                pb.Name = "_pbTX_SC" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                // The overlay is placed relative to the base icon: a base at Left 100, Top 40 puts
                // this overlay at Left 145, Top 45. In this group SA sits at +65 and AT at +87, so
                // the three appear side by side.
                pb.Top = p.Top + 5;
                pb.Left = p.Left + 45;

                // The Tag holds the zero-based index i as a boxed byte; nothing in this file reads
                // it.
                pb.Tag = i;

                // The tooltip text comes from StringheFunct.CercaStringa. The third argument
                // selects the entry: 146 for SC overlays, 147 for SA and 149 for AT, in every
                // group here.
                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pb, s);


                // The overlay is added only after every lookup has succeeded, so an exception
                // earlier leaves the group unchanged.
                this.GrpTastierePER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Does nothing if the overlay was never added or was already removed, so calls do not need
        /// to be paired with an add.
        /// </summary>
        private void TogliIMGTXScomparsa(byte i)
        {
            if (((Control)this.GrpTastierePER).Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length > 0)
            {
                // The second Find repeats the search to get the control. Its Name equals the
                // searched key, so RemoveByKey below removes the first child with that name.
                PictureBox pb = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("_pbTX_SC" + (i + 1).ToString(), false)[0];

                this.GrpTastierePER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// Same steps as the SC version, but with the SA template, the "_pbTX_SA" prefix and a
        /// different offset.
        /// </summary>
        private void AggiungiIMGTXSabotaggio(byte i)
        {
            string s = "";

            if (this.GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                // Template pbTX_SA1 supplies this image; its own width and height are used just
                // below.
                pb.Image = pbTX_SA1.Image;
                pb.Name = "_pbTX_SA" + (i + 1).ToString();
                pb.Width = pbTX_SA1.Width;
                pb.Height = pbTX_SA1.Height;

                pb.Top = p.Top + 5;
                // An offset of +65 puts the SA overlay to the right of the SC slot at +45 in the
                // TX row.
                pb.Left = p.Left + 65;

                pb.Tag = i;

                // Entry 147 is the SA tooltip, shared with the SA overlays of the other groups.
                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pb, s);

                this.GrpTastierePER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTX_SA" overlay for index i if present; otherwise does nothing.
        /// </summary>
        private void TogliIMGTXSabotaggio(byte i)
        {
            if (this.GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("_pbTX_SA" + (i + 1).ToString(), false)[0];

                this.GrpTastierePER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// The third overlay kind for TX devices, built from template pbTX_AT1 with the "_pbTX_AT"
        /// prefix.
        /// </summary>
        private void AggiungiIMGTXAttivazione(byte i)
        {
            string s = "";

            if (this.GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_AT1.Image;
                pb.Name = "_pbTX_AT" + (i + 1).ToString();
                pb.Width = pbTX_AT1.Width;
                pb.Height = pbTX_AT1.Height;

                pb.Top = p.Top + 5;
                // An offset of +87 is the rightmost of the three TX overlay slots.
                pb.Left = p.Left + 87;

                pb.Tag = i;

                // Entry 149 is the AT tooltip; the AT overlays in this file use 149, not 148.
                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pb, s);

                this.GrpTastierePER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTX_AT" overlay for index i; absent overlays are ignored.
        /// </summary>
        private void TogliIMGTXAttivazione(byte i)
        {
            if (this.GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTastierePER).Controls.Find("_pbTX_AT" + (i + 1).ToString(), false)[0];

                this.GrpTastierePER.Controls.RemoveByKey(pb.Name);
            }
        }

        
        //----------------------Proxy--------------------
        
        private void AggiungiIMGPRScomparsa(byte i)
        {
            // The proxy methods mirror the TX ones but look up base icons named "pbPR" + n in
            // GrpProxyPER. They reuse the TX templates and tooltip entries.
            string s = "";

            // Overlay names here start with "_pbPR_", so they never collide with TX overlays,
            // which also live in their own group.
            if (this.GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // A missing "pbPR" icon for this index throws, in the same way as the TX version.
                PictureBox p = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SC1.Image;
                pb.Name = "_pbPR_SC" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                pb.Left = p.Left + 45;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pb, s);

                this.GrpProxyPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removal matches on the "_pbPR_SC" name built from the same one-based suffix as the add.
        /// </summary>
        private void TogliIMGPRScomparsa(byte i)
        {
            if (this.GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("_pbPR_SC" + (i + 1).ToString(), false)[0];

                this.GrpProxyPER.Controls.RemoveByKey(pb.Name);
            }
        }
        
        /// <summary>
        /// Proxy SA overlay, built from template pbTX_SA1.
        /// </summary>
        private void AggiungiIMGPRSabotaggio(byte i)
        {
            string s = "";

            if (this.GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SA1.Image;
                pb.Name = "_pbPR_SA" + (i + 1).ToString();
                pb.Width = pbTX_SA1.Width;
                pb.Height = pbTX_SA1.Height;

                pb.Top = p.Top + 5;
                // The proxy SA slot sits at +62, a little left of the +65 used for TX devices.
                pb.Left = p.Left + 62;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pb, s);

                this.GrpProxyPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbPR_SA" overlay for index i if present.
        /// </summary>
        private void TogliIMGPRSabotaggio(byte i)
        {
            if (this.GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("_pbPR_SA" + (i + 1).ToString(), false)[0];

                this.GrpProxyPER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// Proxy AT overlay, using the same +87 slot and tooltip entry 149 as TX.
        /// </summary>
        private void AggiungiIMGPRAttivazione(byte i)
        {
            string s = "";

            if (this.GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_AT1.Image;
                pb.Name = "_pbPR_AT" + (i + 1).ToString();
                pb.Width = pbTX_AT1.Width;
                pb.Height = pbTX_AT1.Height;

                pb.Top = p.Top + 5;
                // This matches the TX AT offset, so proxy and TX rows line up in their third slot.
                pb.Left = p.Left + 87;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pb, s);

                this.GrpProxyPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbPR_AT" overlay for index i if present.
        /// </summary>
        private void TogliIMGPRAttivazione(byte i)
        {
            if (this.GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpProxyPER).Controls.Find("_pbPR_AT" + (i + 1).ToString(), false)[0];

                this.GrpProxyPER.Controls.RemoveByKey(pb.Name);
            }
        }

        //------------------Expander------------------

        private void AggiungiIMGEXScomparsa(byte i)
        {
            // The expander group has only SC and SA overlays in this file, with no AT methods. Its
            // base icons are named "pbEX" + n.
            string s = "";

            if (this.GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // A missing base icon "pbEX" + (i + 1) makes [0] throw before any control is
                // created.
                PictureBox p = (PictureBox)((Control)this.GrpExpanderPER).Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SC1.Image;
                pb.Name = "_pbEX_SC" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                // The expander SC slot is at +46, one pixel right of the TX and proxy SC slot.
                pb.Left = p.Left + 46;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpExpanderPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbEX_SC" overlay for index i if present.
        /// </summary>
        private void TogliIMGEXScomparsa(byte i)
        {
            if (this.GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpExpanderPER).Controls.Find("_pbEX_SC" + (i + 1).ToString(), false)[0];

                this.GrpExpanderPER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// Expander SA overlay, using the pbTX_SA1 image and tooltip entry 147.
        /// </summary>
        private void AggiungiIMGEXSabotaggio(byte i)
        {
            string s = "";

            if (this.GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpExpanderPER).Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SA1.Image;
                pb.Name = "_pbEX_SA" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                // The SA slot here is at +68, and the thermal and shutter groups use the same
                // value.
                pb.Left = p.Left + 68;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpExpanderPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbEX_SA" overlay for index i if present.
        /// </summary>
        private void TogliIMGEXSabotaggio(byte i)
        {
            if (this.GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpExpanderPER).Controls.Find("_pbEX_SA" + (i + 1).ToString(), false)[0];

                this.GrpExpanderPER.Controls.RemoveByKey(pb.Name);
            }
        }


        //------------------Gestione dispositivi termici--------------------

        private void AggiungiIMGTERMOScomparsa(byte i)
        {
            // Base icons in GrpTermoPER are named "pbTERM" + n, while overlays use the longer
            // "_pbTERMO_" prefix, so both prefixes must be kept as written.
            string s = "";

            if (this.GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // This must stay "pbTERM"; the "pbTERMO" spelling would find nothing and throw.
                PictureBox p = (PictureBox)((Control)this.GrpTermoPER).Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SC1.Image;
                pb.Name = "_pbTERMO_SC" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                pb.Left = p.Left + 46;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpTermoPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTERMO_SC" overlay for index i if present.
        /// </summary>
        private void TogliIMGTERMOScomparsa(byte i)
        {
            if (this.GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTermoPER).Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false)[0];

                this.GrpTermoPER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// Thermal SA overlay, placed at the +68 slot like the expander one.
        /// </summary>
        private void AggiungiIMGTERMOSabotaggio(byte i)
        {
            string s = "";

            if (this.GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpTermoPER).Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SA1.Image;
                pb.Name = "_pbTERMO_SA" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                // With a base at Left 100, this overlay lands at Left 168.
                pb.Left = p.Left + 68;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpTermoPER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTERMO_SA" overlay for index i if present.
        /// </summary>
        private void TogliIMGTERMOSabotaggio(byte i)
        {
            if (this.GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTermoPER).Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false)[0];

                this.GrpTermoPER.Controls.RemoveByKey(pb.Name);
            }
        }


        //------------------Gestione tapparelle--------------------

        private void AggiungiIMGTAPPAScomparsa(byte i)
        {
            // Shutter base icons are named "pbTAPP" + n, while overlays use "_pbTAPPA_"; the two
            // prefixes differ.
            string s = "";

            if (this.GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // A missing "pbTAPP" icon for this index throws before the overlay is built.
                PictureBox p = (PictureBox)((Control)this.GrpTapparellePER).Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SC1.Image;
                pb.Name = "_pbTAPPA_SC" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                pb.Left = p.Left + 46;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpTapparellePER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTAPPA_SC" overlay for index i if present.
        /// </summary>
        private void TogliIMGTAPPAScomparsa(byte i)
        {
            if (this.GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTapparellePER).Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false)[0];

                this.GrpTapparellePER.Controls.RemoveByKey(pb.Name);
            }
        }

        /// <summary>
        /// Shutter SA overlay, with the same slot and tooltip entry as the thermal one.
        /// </summary>
        private void AggiungiIMGTAPPASabotaggio(byte i)
        {
            string s = "";

            if (this.GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox p = (PictureBox)((Control)this.GrpTapparellePER).Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];

                PictureBox pb = new PictureBox();
                pb.Image = pbTX_SA1.Image;
                pb.Name = "_pbTAPPA_SA" + (i + 1).ToString();
                pb.Width = pbTX_SC1.Width;
                pb.Height = pbTX_SC1.Height;

                pb.Top = p.Top + 5;
                // The +68 slot matches the expander and thermal SA overlays.
                pb.Left = p.Left + 68;

                pb.Tag = i;

                s = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pb, s);


                this.GrpTapparellePER.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Removes the "_pbTAPPA_SA" overlay for index i if present.
        /// </summary>
        private void TogliIMGTAPPASabotaggio(byte i)
        {
            if (this.GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox pb = (PictureBox)((Control)this.GrpTapparellePER).Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false)[0];

                // RemoveByKey takes the overlay out of GrpTapparellePER's child list, so a later
                // add for the same index passes the existence check again.
                this.GrpTapparellePER.Controls.RemoveByKey(pb.Name);
            }
        }

    }
}
