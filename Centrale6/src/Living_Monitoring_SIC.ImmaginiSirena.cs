/*
 * Shows and hides small status icons beside each siren row in the GrpSirene group box.
 * AggiungiIMG_SIRENA maps a seven-character type code to one of sixteen template PictureBoxes
 * (pd1_S1_V1 to pd1_S3_V4). It copies that template's image and size into a new PictureBox named
 * "_pd{n}_S{row}_V{col}", places it next to the siren's reference box "pbSI{n}", gives it a
 * localized tooltip and adds it to the group. TogliIMG_SIRENA uses the same code-to-name mapping
 * to find that PictureBox, detach it, clear its tooltip and dispose it. The two methods share
 * state only through these control names, so the name built for a code must match in both.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using globaldef;
using System.Drawing;
using Infragistics.Win.Misc;
using myLib;
using static myLib.StringheFunct;
namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        #region SIRENE

        // Aggiunge img nel pannello sirene
        private void AggiungiIMG_SIRENA(string Tipo, byte i)
        {
            // The siren's reference box and every dynamic icon live directly in GrpSirene, so all
            // lookups here search only its own Controls and not nested containers.
            Control.ControlCollection controlli = GrpSirene.Controls;
            // The reference box must exist for siren index i: Find returns an empty array
            // otherwise and indexing [0] throws. The lookup happens before the type code is
            // checked, so even an unknown code needs a valid index. Siren index i is zero-based
            // while the names are one-based, so i = 0 looks for "pbSI1".
            PictureBox riferimento = (PictureBox)(controlli.Find("pbSI" + (i + 1).ToString(), false)[0]);

            // The new icon is filled in only inside a matching branch below; for an unknown code
            // or an icon already shown it never reaches the group.
            PictureBox dinamica = new PictureBox();
            string NomeImg = "";

            // A null code or one that is not exactly seven characters adds nothing, which also
            // keeps Tipo[5] below in range.
            if (Tipo != null && Tipo.Length == 7)
            {
                // The switch preselects on the sixth character, then each case compares the whole
                // string; for example "ALL_LAM", "ALL_TAM" and "GUA_BAT" all have 'A' there and
                // share one case.
                switch (Tipo[5])
                {
                    case 'C':
                        // A code whose sixth character matches but whose full text differs, such
                        // as "ALL_SCX", falls through every comparison and adds nothing.
                        if (Tipo == "ALL_SCO")
                        {
                            // Adding is idempotent: if an icon with this name is already in the
                            // group, the call does nothing, so repeated status updates never stack
                            // duplicates.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false).Length == 0)
                            {
                                // Image, width and height come from the hidden-layout template
                                // pd1_S1_V1; the new control only changes position, name and tag.
                                dinamica.Image = pd1_S1_V1.Image;
                                // The name must follow "_pd{i+1}_S{row}_V{col}" exactly, because
                                // the duplicate check above and TogliIMG_SIRENA find the icon only
                                // by this string.
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V1";
                                dinamica.Width = pd1_S1_V1.Width;
                                dinamica.Height = pd1_S1_V1.Height;
                                // Icons form a small grid to the right of the reference box: row
                                // S1 sits at the reference top, S2 18 pixels lower, S3 36 pixels
                                // lower.
                                dinamica.Top = riferimento.Top;
                                // Columns start 165 pixels right of the reference box and step by
                                // 23 pixels, so V1 is at +165, V2 at +188, and V9 at +349.
                                dinamica.Left = riferimento.Left + 165;
                                // The tag keeps the zero-based siren index, not the one-based
                                // number used in the name.
                                dinamica.Tag = i;

                                // The tooltip text is looked up through CercaStringa; each code
                                // passes its own index, from 100 for this one up to 115 for
                                // STA_PRG.
                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali,100);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                // The control is added only after all properties are set, so it
                                // appears already placed, sized and named.
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'I':
                        if (Tipo == "ALL_SIR")
                        {
                            // Same pattern as ALL_SCO, for template S1_V2 in the second column of
                            // row S1.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V2.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V2";
                                dinamica.Width = pd1_S1_V2.Width;
                                dinamica.Height = pd1_S1_V2.Height;
                                dinamica.Top = riferimento.Top;
                                // 165 + 23 puts this icon in column V2, one 23-pixel step after
                                // V1.
                                dinamica.Left = riferimento.Left + 165 + 23;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 101);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'A':
                        if (Tipo == "ALL_LAM")
                        {
                            // Three codes share the 'A' case, so each is told apart by the full
                            // comparison in its own branch.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V3.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V3";
                                dinamica.Width = pd1_S1_V3.Width;
                                dinamica.Height = pd1_S1_V3.Height;
                                dinamica.Top = riferimento.Top;
                                dinamica.Left = riferimento.Left + 165 + 46;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 102);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        else if(Tipo == "ALL_TAM")
                        {
                            // ALL_TAM uses template S1_V6, in column six of row S1, although it
                            // shares the case with ALL_LAM.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V6.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V6";
                                dinamica.Width = pd1_S1_V6.Width;
                                dinamica.Height = pd1_S1_V6.Height;
                                dinamica.Top = riferimento.Top;
                                // 165 + 115 is five 23-pixel steps, matching column V6.
                                dinamica.Left = riferimento.Left + 165 + 115;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 105);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        else if(Tipo == "GUA_BAT")
                        {
                            // GUA_BAT belongs to row S2 even though it shares the 'A' case with
                            // two row S1 codes.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false).Length == 0)
                            {
                                dinamica.Image = pd1_S2_V2.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S2_V2";
                                dinamica.Width = pd1_S2_V2.Width;
                                dinamica.Height = pd1_S2_V2.Height;
                                // Row S2 is 18 pixels below the reference top; the column offset
                                // 165 + 23 places it under V2 of row S1.
                                dinamica.Top = riferimento.Top + 18;
                                dinamica.Left = riferimento.Left + 165+23;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 110);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'E':
                        if (Tipo == "ALL_LES")
                        {
                            // The 'E' case also holds three codes, each mapping to a different
                            // column of row S1.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V4.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V4";
                                dinamica.Width = pd1_S1_V4.Width;
                                dinamica.Height = pd1_S1_V4.Height;
                                dinamica.Top = riferimento.Top;
                                dinamica.Left = riferimento.Left + 165 + 69;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 103);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        else if (Tipo == "ALL_LEP")
                        {
                            // ALL_LEP maps to column V5, at 165 + 92 (four steps).
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V5.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V5";
                                dinamica.Width = pd1_S1_V5.Width;
                                dinamica.Height = pd1_S1_V5.Height;
                                dinamica.Top = riferimento.Top;
                                dinamica.Left = riferimento.Left + 165 + 92;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 104);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        else if (Tipo == "ALL_TER")
                        {
                            // ALL_TER uses the last column of row S1, V9.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V9.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V9";
                                dinamica.Width = pd1_S1_V9.Width;
                                dinamica.Height = pd1_S1_V9.Height;
                                dinamica.Top = riferimento.Top;
                                // 165 + 184 is eight 23-pixel steps, the rightmost icon of the
                                // first row.
                                dinamica.Left = riferimento.Left + 165 + 184;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 108);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'O':
                        if (Tipo == "ALL_FOA")
                        {
                            // ALL_FOA maps to column V7 of row S1, at 165 + 138.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V7.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V7";
                                dinamica.Width = pd1_S1_V7.Width;
                                dinamica.Height = pd1_S1_V7.Height;
                                dinamica.Top = riferimento.Top;
                                dinamica.Left = riferimento.Left + 165 + 138;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 106);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'U':
                        if (Tipo == "ALL_CUT")
                        {
                            // ALL_CUT maps to column V8 of row S1, at 165 + 161.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false).Length == 0)
                            {
                                dinamica.Image = pd1_S1_V8.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S1_V8";
                                dinamica.Width = pd1_S1_V8.Width;
                                dinamica.Height = pd1_S1_V8.Height;
                                dinamica.Top = riferimento.Top;
                                dinamica.Left = riferimento.Left + 165 + 161;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 107);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'P':
                        if (Tipo == "GUA_SPK")
                        {
                            // GUA_SPK is the first icon of row S2, directly under the ALL_SCO
                            // position.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false).Length == 0)
                            {
                                dinamica.Image = pd1_S2_V1.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S2_V1";
                                dinamica.Width = pd1_S2_V1.Width;
                                dinamica.Height = pd1_S2_V1.Height;
                                dinamica.Top = riferimento.Top+18;
                                dinamica.Left = riferimento.Left + 165;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 109);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'B':
                        if (Tipo == "GUA_RBA")
                        {
                            // GUA_RBA is the third icon of row S2, at 165 + 46 and 18 pixels down.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false).Length == 0)
                            {
                                dinamica.Image = pd1_S2_V3.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S2_V3";
                                dinamica.Width = pd1_S2_V3.Width;
                                dinamica.Height = pd1_S2_V3.Height;
                                dinamica.Top = riferimento.Top+18;
                                dinamica.Left = riferimento.Left + 165 + 46;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 111);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'N':
                        if (Tipo == "STA_INL")
                        {
                            // Row S3 starts here: STA_INL sits 36 pixels below the reference top
                            // in the first column.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false).Length == 0)
                            {
                                dinamica.Image = pd1_S3_V1.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S3_V1";
                                dinamica.Width = pd1_S3_V1.Width;
                                dinamica.Height = pd1_S3_V1.Height;
                                dinamica.Top = riferimento.Top+36;
                                dinamica.Left = riferimento.Left + 165;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 112);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'F':
                        if (Tipo == "STA_UFA")
                        {
                            // STA_UFA is the second icon of row S3, at 165 + 23.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false).Length == 0)
                            {
                                dinamica.Image = pd1_S3_V2.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S3_V2";
                                dinamica.Width = pd1_S3_V2.Width;
                                dinamica.Height = pd1_S3_V2.Height;
                                dinamica.Top = riferimento.Top+36;
                                dinamica.Left = riferimento.Left + 165 + 23;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 113);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                    case 'R':
                        if (Tipo == "STA_URE")
                        {
                            // The 'R' case maps two row S3 codes, STA_URE to column V3 and STA_PRG
                            // to column V4.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false).Length == 0)
                            {
                                dinamica.Image = pd1_S3_V3.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S3_V3";
                                dinamica.Width = pd1_S3_V3.Width;
                                dinamica.Height = pd1_S3_V3.Height;
                                dinamica.Top = riferimento.Top+36;
                                dinamica.Left = riferimento.Left + 165 + 46;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 114);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        else if (Tipo == "STA_PRG")
                        {
                            // STA_PRG is the fourth and last icon of row S3, at 165 + 69.
                            if (GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false).Length == 0)
                            {
                                dinamica.Image = pd1_S3_V4.Image;
                                dinamica.Name = "_pd" + (i + 1).ToString() + "_S3_V4";
                                dinamica.Width = pd1_S3_V4.Width;
                                dinamica.Height = pd1_S3_V4.Height;
                                dinamica.Top = riferimento.Top+36;
                                dinamica.Left = riferimento.Left + 165 + 69;
                                dinamica.Tag = i;

                                NomeImg = CercaStringa(9634, _DatiGlobali.StringheGlobali, 115);
                                toolTip1.SetToolTip(dinamica, NomeImg);
                                GrpSirene.Controls.Add(dinamica);
                            }
                        }
                        break;
                }
            }
        }

        // Elimina le img nel pannello sirene
        private void TogliIMG_SIRENA(string Tipo, byte i)
        {
            // Stays null for a null, wrong-length or unknown code, so the removal step at the end
            // is skipped.
            Control[] controlli = null;
            // Uses the same length guard and the same sixth-character preselection as
            // AggiungiIMG_SIRENA, so each code resolves to the same control name in both methods.
            if (Tipo != null && Tipo.Length == 7)
            {
                switch (Tipo[5])
                {
                    case 'C':
                        if (Tipo == "ALL_SCO")
                        {
                            // Only the search result is collected inside the switch; one shared
                            // block after the switch detaches and disposes the control whatever
                            // the code was.
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false);
                        }
                        break;
                    case 'I':
                        if (Tipo == "ALL_SIR")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false);
                        }
                        break;
                    case 'A':
                        if (Tipo == "ALL_LAM")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false);
                        }
                        else if (Tipo == "ALL_TAM")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false);
                        }
                        else if(Tipo == "GUA_BAT")
                        {
                            // GUA_BAT resolves to the row S2 name "_S2_V2", matching the name it
                            // gets when added.
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false);
                        }
                        break;
                    case 'E':
                        if (Tipo == "ALL_LES")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false);
                        }
                        else if (Tipo == "ALL_LEP")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false);
                        }
                        else if (Tipo == "ALL_TER")
                        {
                            // ALL_TER resolves to "_S1_V9", the name given to the rightmost row S1
                            // icon.
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false);
                        }
                        break;
                    case 'O':
                        if (Tipo == "ALL_FOA")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false);
                        }
                        break;
                    case 'U':
                        if (Tipo == "ALL_CUT")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false);
                        }
                        break;
                    case 'P':
                        if (Tipo == "GUA_SPK")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false);
                        }
                        break;
                    case 'B':
                        if (Tipo == "GUA_RBA")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false);
                        }
                        break;
                    case 'N':
                        if (Tipo == "STA_INL")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false);
                        }
                        break;
                    case 'F':
                        if (Tipo == "STA_UFA")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false);
                        }
                        break;
                    case 'R':
                        if (Tipo == "STA_URE")
                        {
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false);
                        }
                        else if (Tipo == "STA_PRG")
                        {
                            // STA_PRG resolves to "_S3_V4", matching its add branch.
                            controlli = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false);
                        }
                        break;
                }

            }
            // An empty result means the icon is not shown, for example if it was never added or
            // was already removed; removing is then a no-op, so the call can be repeated.
            if (controlli != null && controlli.Length != 0)
            {
                // Only the first match is handled; because AggiungiIMG_SIRENA refuses to add a
                // second control with the same name, at most one is expected here.
                PictureBox dinamica = (PictureBox)controlli[0];
                // Detaches the icon from the group by its name before it is torn down, so the
                // panel stops showing it.
                GrpSirene.Controls.RemoveByKey(dinamica.Name);
                // Clears the tooltip entry so toolTip1 no longer holds text for a control that is
                // about to be disposed.
                toolTip1.SetToolTip(dinamica, null);
                // The icon was created by AggiungiIMG_SIRENA and is owned only by this form, so it
                // is disposed here after being detached; a later add for the same code builds a
                // fresh control.
                dinamica.Dispose();
            }
        } 
        #endregion SIRENE
    }
}
