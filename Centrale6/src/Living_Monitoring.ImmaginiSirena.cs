/*
 * Shows and hides small status icons next to each siren row in the GrpSirene group box.
 * AggiungiIMG_SIRENA turns a type code into a slot on a grid of three rows and up to nine columns.
 * It copies the image and size of the matching template PictureBox pd1_S{row}_V{col}, places the
 * copy relative to that siren's pbSI anchor and attaches a looked-up tooltip. TogliIMG_SIRENA maps
 * the same codes to the same names, then removes and disposes the icon. The name
 * "_pd{i+1}_S{row}_V{col}" is the only link between an added icon and its removal, so both
 * switches must stay in step when a code is added or moved.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Adds at most one icon for the siren with zero-based index i; generated names and the
        /// anchor use the one-based number i + 1. A control named "pbSI{i+1}" must be a direct
        /// child of GrpSirene for every call, whatever Tipo is, because the anchor is fetched
        /// before the switch and indexing an empty Find result throws IndexOutOfRangeException. A
        /// Tipo that matches no case adds nothing.
        /// </summary>
        private void AggiungiIMG_SIRENA(string Tipo, byte i)
        {
            var controlli = GrpSirene.Controls;
            // Find with searchAllChildren false looks only at GrpSirene's direct children; every
            // icon position below is an offset from this anchor's Top and Left.
            var PBSirene = (PictureBox)controlli.Find("pbSI" + (i + 1), false)[0];

            // The new box is built up front but is only added to GrpSirene when a case matches and
            // no icon with that name exists yet.
            var pd = new PictureBox();
            var tdescr = "";

            switch (Tipo)
            {
                case "ALL_SCO":
                    // Duplicate guard: if this siren already shows this icon, the call does
                    // nothing, so repeated reports of the same state never stack copies on top of
                    // each other.
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V1", false).Length == 0)
                    {
                        // Image, Width and Height come from the designer template for this slot,
                        // so changing the template changes every generated icon of that kind.
                        pd.Image = pd1_S1_V1.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V1";
                        pd.Width = pd1_S1_V1.Width;
                        pd.Height = pd1_S1_V1.Height;
                        pd.Top = PBSirene.Top;
                        // Row 1, column 1 sits 165 px right of the anchor. Each later column adds
                        // 23 px, so column n is at 165 + 23 × (n − 1); for example, V9 is at 165 +
                        // 184 = 349.
                        pd.Left = PBSirene.Left + 165;
                        // The Tag holds the zero-based index i, while the name carries i + 1, so
                        // code that reads the Tag gets back the same value this method was passed.
                        pd.Tag = i;
                        // The tooltip text is looked up with a third argument that runs from 100
                        // to 115, one step per case in switch order; a new case needs its own
                        // entry there.
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 100, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Same row as ALL_SCO, one column (23 px) to the right, with the next text entry,
                // 101.
                case "ALL_SIR":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V2", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V2.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V2";
                        pd.Width = pd1_S1_V2.Width;
                        pd.Height = pd1_S1_V2.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 23;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 101, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Third column of row 1: 165 + 46 = 211 px from the anchor's Left.
                case "ALL_LAM":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V3", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V3.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V3";
                        pd.Width = pd1_S1_V3.Width;
                        pd.Height = pd1_S1_V3.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 46;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 102, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Fourth column of row 1: 165 + 69 = 234 px.
                case "ALL_LES":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V4", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V4.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V4";
                        pd.Width = pd1_S1_V4.Width;
                        pd.Height = pd1_S1_V4.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 69;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 103, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Fifth column of row 1: 165 + 92 = 257 px.
                case "ALL_LEP":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V5", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V5.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V5";
                        pd.Width = pd1_S1_V5.Width;
                        pd.Height = pd1_S1_V5.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 92;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 104, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Sixth column of row 1: 165 + 115 = 280 px.
                case "ALL_TAM":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V6", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V6.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V6";
                        pd.Width = pd1_S1_V6.Width;
                        pd.Height = pd1_S1_V6.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 115;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 105, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Seventh column of row 1: 165 + 138 = 303 px.
                case "ALL_FOA":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V7", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V7.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V7";
                        pd.Width = pd1_S1_V7.Width;
                        pd.Height = pd1_S1_V7.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 138;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 106, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Eighth column of row 1: 165 + 161 = 326 px.
                case "ALL_CUT":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V8", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V8.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V8";
                        pd.Width = pd1_S1_V8.Width;
                        pd.Height = pd1_S1_V8.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 161;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 107, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Ninth and last column of row 1: 165 + 184 = 349 px, text entry 108.
                case "ALL_TER":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V9", false).Length == 0)
                    {
                        pd.Image = pd1_S1_V9.Image;
                        pd.Name = "_pd" + (i + 1) + "_S1_V9";
                        pd.Width = pd1_S1_V9.Width;
                        pd.Height = pd1_S1_V9.Height;
                        pd.Top = PBSirene.Top;
                        pd.Left = PBSirene.Left + 165 + 184;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 108, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Codes starting with GUA_ fill row 2, which is drawn 18 px below the anchor's
                // Top. Its columns restart at +165 with the same 23 px step.
                case "GUA_SPK":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V1", false).Length == 0)
                    {
                        pd.Image = pd1_S2_V1.Image;
                        pd.Name = "_pd" + (i + 1) + "_S2_V1";
                        pd.Width = pd1_S2_V1.Width;
                        pd.Height = pd1_S2_V1.Height;
                        pd.Top = PBSirene.Top + 18;
                        pd.Left = PBSirene.Left + 165;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 109, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Second column of row 2: Top + 18, Left + 188.
                case "GUA_BAT":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V2", false).Length == 0)
                    {
                        pd.Image = pd1_S2_V2.Image;
                        pd.Name = "_pd" + (i + 1) + "_S2_V2";
                        pd.Width = pd1_S2_V2.Width;
                        pd.Height = pd1_S2_V2.Height;
                        pd.Top = PBSirene.Top + 18;
                        pd.Left = PBSirene.Left + 165 + 23;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 110, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Third and last column of row 2: Top + 18, Left + 211, text entry 111.
                case "GUA_RBA":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V3", false).Length == 0)
                    {
                        pd.Image = pd1_S2_V3.Image;
                        pd.Name = "_pd" + (i + 1) + "_S2_V3";
                        pd.Width = pd1_S2_V3.Width;
                        pd.Height = pd1_S2_V3.Height;
                        pd.Top = PBSirene.Top + 18;
                        pd.Left = PBSirene.Left + 165 + 46;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 111, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Codes starting with STA_ fill row 3, 36 px below the anchor (two 18 px row
                // steps), again starting at column +165.
                case "STA_INL":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V1", false).Length == 0)
                    {
                        pd.Image = pd1_S3_V1.Image;
                        pd.Name = "_pd" + (i + 1) + "_S3_V1";
                        pd.Width = pd1_S3_V1.Width;
                        pd.Height = pd1_S3_V1.Height;
                        pd.Top = PBSirene.Top + 36;
                        pd.Left = PBSirene.Left + 165;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 112, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Second column of row 3: Top + 36, Left + 188.
                case "STA_UFA":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V2", false).Length == 0)
                    {
                        pd.Image = pd1_S3_V2.Image;
                        pd.Name = "_pd" + (i + 1) + "_S3_V2";
                        pd.Width = pd1_S3_V2.Width;
                        pd.Height = pd1_S3_V2.Height;
                        pd.Top = PBSirene.Top + 36;
                        pd.Left = PBSirene.Left + 165 + 23;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 113, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Third column of row 3: Top + 36, Left + 211.
                case "STA_URE":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V3", false).Length == 0)
                    {
                        pd.Image = pd1_S3_V3.Image;
                        pd.Name = "_pd" + (i + 1) + "_S3_V3";
                        pd.Width = pd1_S3_V3.Width;
                        pd.Height = pd1_S3_V3.Height;
                        pd.Top = PBSirene.Top + 36;
                        pd.Left = PBSirene.Left + 165 + 46;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 114, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
                // Fourth and last column of row 3: Top + 36, Left + 234, using the last text
                // entry, 115.
                case "STA_PRG":
                    if (GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V4", false).Length == 0)
                    {
                        pd.Image = pd1_S3_V4.Image;
                        pd.Name = "_pd" + (i + 1) + "_S3_V4";
                        pd.Width = pd1_S3_V4.Width;
                        pd.Height = pd1_S3_V4.Height;
                        pd.Top = PBSirene.Top + 36;
                        pd.Left = PBSirene.Left + 165 + 69;
                        pd.Tag = i;
                        tdescr = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 115, true);
                        toolTip1.SetToolTip(pd, tdescr);
                        GrpSirene.Controls.Add(pd);
                    }
                    break;
            }
        }
        /// <summary>
        /// Undoes AggiungiIMG_SIRENA for one code and siren. It rebuilds the same name and removes
        /// that icon if it is present. Unlike the add, it does not need the pbSI anchor, so it can
        /// run for any index. Calling it when the icon is absent, or with an unknown code, has no
        /// effect.
        /// </summary>
        private void TogliIMG_SIRENA(string Tipo, byte i)
        {
            // Stays null when Tipo matches no case, which the check after the switch treats the
            // same as "not found".
            Control[] CTRLS = null;
            switch (Tipo)
            {
                case "ALL_SCO":
                    // Each case must produce exactly the name the add method gave the same code;
                    // for example, ALL_SCO on siren index 0 looks for "_pd1_S1_V1".
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V1", false);
                    break;
                case "ALL_SIR":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V2", false);
                    break;
                case "ALL_LAM":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V3", false);
                    break;
                case "ALL_LES":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V4", false);
                    break;
                case "ALL_LEP":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V5", false);
                    break;
                case "ALL_TAM":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V6", false);
                    break;
                case "ALL_FOA":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V7", false);
                    break;
                case "ALL_CUT":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V8", false);
                    break;
                case "ALL_TER":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S1_V9", false);
                    break;
                case "GUA_SPK":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V1", false);
                    break;
                case "GUA_BAT":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V2", false);
                    break;
                case "GUA_RBA":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S2_V3", false);
                    break;
                // Row 3 names (S3) follow the same "_pd{i+1}_S{row}_V{col}" pattern as the add
                // method's STA_ cases.
                case "STA_INL":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V1", false);
                    break;
                case "STA_UFA":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V2", false);
                    break;
                case "STA_URE":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V3", false);
                    break;
                case "STA_PRG":
                    CTRLS = GrpSirene.Controls.Find("_pd" + (i + 1) + "_S3_V4", false);
                    break;
            }
            // The null test covers an unknown code and the length test covers an icon that is not
            // shown; in both cases nothing is touched.
            if (CTRLS != null && CTRLS.Length > 0)
            {
                // Only the first match is handled; the add method's duplicate guard keeps each
                // name to one icon.
                PictureBox c = (PictureBox)CTRLS[0];
                // RemoveByKey finds the control by its Name, the same key that was just matched,
                // and takes it out of GrpSirene so it stops being drawn.
                GrpSirene.Controls.RemoveByKey(c.Name);
                // The tooltip text registered for the box is cleared before the box is disposed.
                toolTip1.SetToolTip(c, null);
                // Once disposed and removed, the name is no longer found, so a later
                // AggiungiIMG_SIRENA call with the same code and index creates a fresh icon.
                c.Dispose();
            }
        }
    }
}
