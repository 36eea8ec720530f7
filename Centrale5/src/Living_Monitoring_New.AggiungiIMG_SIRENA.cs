/*
 * Draws and clears per-siren status icons in GrpSirene, and resets the numbered device slots of
 * five peripheral groups to a blank, visible state. AggiungiIMG_SIRENA turns a code string into a
 * row and column, copies the image and size from the hidden template pd1_S<row>_V<col>, and adds a
 * named PictureBox beside the siren picture. TogliIMG_SIRENA maps the same codes to the same
 * names, then removes and disposes the icon, so the control name is the only state the two share.
 * InizializzaPeriferiche_Default walks each slot and, where all expected controls exist, shows
 * them, clears their labels and sets one background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinChart;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {

        #region Gestione Periferiche

        //Funzione per aggiungere IMG sirena (quando sceno in GRP_SIRENE) relative allo stato di ogni sirena della varie centrali
        private void AggiungiIMG_SIRENA(string Tipo, byte i)
        {
            // Builds one status icon for siren i (zero-based). Each icon is named
            // "_pd<i+1>_S<row>_V<col>" and copies its image and size from the template control
            // pd1_S<row>_V<col>. Columns sit 23 px apart starting 165 px right of the siren
            // picture, and rows sit 18 px apart. For example, i = 0 with "ALL_TER" gives
            // "_pd1_S1_V9" at Left + 165 + 184 on the first row.
            Control[] ctrFindPic = new Control[1];
            // Every case reads Top and Left from this picture, so each icon is placed relative to
            // where pbSI<i+1> is at the time of the call. Moving the siren picture afterwards does
            // not move icons that were already added.
            PictureBox pic = null;
            // Created on every call but added to GrpSirene only when its name is not already
            // present. If the icon already exists or Tipo matches no case, this PictureBox never
            // joins the form.
            PictureBox picAdd = new PictureBox();
            // Holds the tooltip text for the new icon. It is filled only in the branch that
            // actually creates the icon.
            string TabTypeIcon = "";

            // Throws IndexOutOfRangeException if no "pbSI<i+1>" is a direct child of GrpSirene.
            // This happens before Tipo is checked, so an unknown Tipo still needs the siren
            // picture to exist.
            pic = (PictureBox)(GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0]);

            // Matching is exact and case-sensitive, as with any C# string switch. A null or
            // unknown Tipo matches no case, and the method returns without adding anything. The
            // codes fall into three groups by prefix: ALL_ codes fill row 1 with nine columns,
            // GUA_ codes fill row 2 with three, and STA_ codes fill row 3 with four.
            switch (Tipo)
            {
                case "ALL_SCO":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false);
                    // Checking the name first lets the same Tipo be sent again without stacking
                    // copies of the icon. The name must stay identical to the one TogliIMG_SIRENA
                    // searches for, or the icon can no longer be removed.
                    if (ctrFindPic.Length == 0)
                    {
                        // The new icon shows the same Image object as the hidden template and
                        // copies its size. Changing a template in the designer therefore changes
                        // that column's icon for every siren.
                        picAdd.Image = pd1_S1_V1.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V1";
                        picAdd.Width = pd1_S1_V1.Width;
                        picAdd.Height = pd1_S1_V1.Height;
                        picAdd.Top = pic.Top;
                        // Column 1 of the first row. Each following Tipo in this row adds 23 px,
                        // giving offsets of 165 plus 0, 23, 46, ... up to 184 for column 9.
                        picAdd.Left = pic.Left + 165;
                        // Tag keeps the zero-based index, one less than the number in the control
                        // name.
                        picAdd.Tag = i;

                        // The tooltip text comes from the global string table with the same first
                        // argument every time. The third argument runs 100 to 115 in the same
                        // order as the cases, so a new case should take the next number.
                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 100, true);
                        // Registers the icon with the form-wide toolTip1. TogliIMG_SIRENA clears
                        // this entry before it disposes the icon.
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        // The icon joins GrpSirene's collection only at this line. From here on,
                        // later Find calls by name see it, and the duplicate check above stops
                        // further copies.
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 2 sits 165 + 23 = 188 px right of the siren picture. Offsets in this row
                // rise by 23 per case, so inserting a code mid-row means shifting the offset, the
                // V number and the tooltip entry of every later case.
                case "ALL_SIR":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V2.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V2";
                        picAdd.Width = pd1_S1_V2.Width;
                        picAdd.Height = pd1_S1_V2.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 23;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 101, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 3, at 165 + 46 = 211 px.
                case "ALL_LAM":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V3.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V3";
                        picAdd.Width = pd1_S1_V3.Width;
                        picAdd.Height = pd1_S1_V3.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 46;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 102, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 4. 69 is 3 * 23, so the icon sits at Left + 234.
                case "ALL_LES":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V4.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V4";
                        picAdd.Width = pd1_S1_V4.Width;
                        picAdd.Height = pd1_S1_V4.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 69;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 103, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 5, where 92 = 4 * 23.
                case "ALL_LEP":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V5.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V5";
                        picAdd.Width = pd1_S1_V5.Width;
                        picAdd.Height = pd1_S1_V5.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 92;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 104, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 6, where 115 = 5 * 23, with tooltip entry 105.
                case "ALL_TAM":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V6.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V6";
                        picAdd.Width = pd1_S1_V6.Width;
                        picAdd.Height = pd1_S1_V6.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 115;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 105, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 7, where 138 = 6 * 23.
                case "ALL_FOA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V7.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V7";
                        picAdd.Width = pd1_S1_V7.Width;
                        picAdd.Height = pd1_S1_V7.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 138;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 106, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Column 8, where 161 = 7 * 23.
                case "ALL_CUT":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V8.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V8";
                        picAdd.Width = pd1_S1_V8.Width;
                        picAdd.Height = pd1_S1_V8.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 161;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 107, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Ninth and last column of row 1. Columns are only 23 px apart, so a template
                // wider than 23 px makes each icon overlap its right-hand neighbour.
                case "ALL_TER":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S1_V9.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S1_V9";
                        picAdd.Width = pd1_S1_V9.Width;
                        picAdd.Height = pd1_S1_V9.Height;
                        picAdd.Top = pic.Top;
                        picAdd.Left = pic.Left + 165 + 184;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 108, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;

                // GUA_ codes restart at column 1 on the second row. Only three columns exist in
                // this row, so no _S2_V4 icon is ever created.
                case "GUA_SPK":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S2_V1.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S2_V1";
                        picAdd.Width = pd1_S2_V1.Width;
                        picAdd.Height = pd1_S2_V1.Height;
                        // The second row sits 18 px below the siren picture and reuses the column
                        // spacing of the first row.
                        picAdd.Top = pic.Top + 18;
                        picAdd.Left = pic.Left + 165;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 109, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Row 2, column 2, at Top + 18 and Left + 188.
                case "GUA_BAT":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S2_V2.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S2_V2";
                        picAdd.Width = pd1_S2_V2.Width;
                        picAdd.Height = pd1_S2_V2.Height;
                        picAdd.Top = pic.Top + 18;
                        picAdd.Left = pic.Left + 165 + 23;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 110, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Row 2, column 3, at Left + 211, with tooltip entry 111.
                case "GUA_RBA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S2_V3.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S2_V3";
                        picAdd.Width = pd1_S2_V3.Width;
                        picAdd.Height = pd1_S2_V3.Height;
                        picAdd.Top = pic.Top + 18;
                        picAdd.Left = pic.Left + 165 + 46;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 111, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;

                // STA_ codes fill the third row with four columns, from Left + 165 to Left + 234.
                case "STA_INL":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S3_V1.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S3_V1";
                        picAdd.Width = pd1_S3_V1.Width;
                        picAdd.Height = pd1_S3_V1.Height;
                        // The third row is 2 * 18 = 36 px below the siren picture.
                        picAdd.Top = pic.Top + 2*18;
                        picAdd.Left = pic.Left + 165;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 112, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Row 3, column 2, at Left + 188.
                case "STA_UFA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S3_V2.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S3_V2";
                        picAdd.Width = pd1_S3_V2.Width;
                        picAdd.Height = pd1_S3_V2.Height;
                        picAdd.Top = pic.Top + 2 * 18;
                        picAdd.Left = pic.Left + 165 + 23;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 113, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Row 3, column 3, at Left + 211.
                case "STA_URE":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S3_V3.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S3_V3";
                        picAdd.Width = pd1_S3_V3.Width;
                        picAdd.Height = pd1_S3_V3.Height;
                        picAdd.Top = pic.Top + 2 * 18;
                        picAdd.Left = pic.Left + 165 + 46;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 114, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
                // Last case. Its tooltip entry 115 closes the 100–115 run, so the 16 codes (9 + 3
                // + 4) map one-to-one onto 16 entries.
                case "STA_PRG":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false);
                    if (ctrFindPic.Length == 0)
                    {
                        picAdd.Image = pd1_S3_V4.Image;
                        picAdd.Name = "_pd" + (i + 1).ToString() + "_S3_V4";
                        picAdd.Width = pd1_S3_V4.Width;
                        picAdd.Height = pd1_S3_V4.Height;
                        picAdd.Top = pic.Top + 2 * 18;
                        picAdd.Left = pic.Left + 165 + 69;
                        picAdd.Tag = i;

                        TabTypeIcon = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 115, true);
                        toolTip1.SetToolTip(picAdd, TabTypeIcon);
                        GrpSirene.Controls.Add(picAdd);
                    }
                    break;
            }
                       
        }


        //Funzione per togliere IMG sirena (quando sceno in GRP_SIRENE) relative allo stato di ogni sirena della varie centrali quando uno scende
        private void TogliIMG_SIRENA(string Tipo, byte i)
        {
            // Stays null when Tipo matches no case, and then nothing is removed.
            Control[] ctrFindPic = null;
                        
            // Each case builds the same name that AggiungiIMG_SIRENA gives for that code and
            // siren, so one call removes only the icon that matching add call created. Clearing
            // every icon of a siren takes one call per code.
            switch (Tipo)
            {
                case "ALL_SCO":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false); break;
                case "ALL_SIR":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false); break;
                case "ALL_LAM":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false); break;
                case "ALL_LES":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false); break;
                case "ALL_LEP":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false); break;
                case "ALL_TAM":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false); break;
                case "ALL_FOA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false); break;
                case "ALL_CUT":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false); break;
                case "ALL_TER":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false); break;
           
                case "GUA_SPK":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false); break;
                case "GUA_BAT":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false); break;
                case "GUA_RBA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false); break;

                case "STA_INL":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false); break;
                case "STA_UFA":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false); break;
                case "STA_URE":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false); break;
                case "STA_PRG":
                    ctrFindPic = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false); break;
            }

            // Null only when Tipo matched no case.
            if (ctrFindPic != null)
            {
                // A zero-length result means the icon was never added or was already removed, so
                // repeating a removal for the same code has no effect.
                if (ctrFindPic.Length > 0)
                {
                    // The cast throws InvalidCastException if a control of another type holds the
                    // same name.
                    PictureBox altroPic = (PictureBox)ctrFindPic[0];
                    // RemoveByKey takes the control out of GrpSirene by name but does not dispose
                    // it.
                    GrpSirene.Controls.RemoveByKey(altroPic.Name);
                    // Clears the text that toolTip1 holds for the icon before the control is
                    // disposed.
                    toolTip1.SetToolTip(altroPic, null);
                    // After disposal the old icon cannot be reused. The next AggiungiIMG_SIRENA
                    // call with this code builds a fresh PictureBox, so no reference to the old
                    // one should be kept.
                    altroPic.Dispose();
                }
            }
            
        }



        //Funzione per Abilitare solo le periferiche del dispositivo di default
        private void InizializzaPeriferiche_Default()
        {

            #region gestione Tastiere

            // Slot i uses the one-based number i + 1 in every control name, so names run from 1 up
            // to MAX_NUM_TASTIERE itself.
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // The names are one-based, so the first slot is "pbTX1", "lblTX1" and
                // "lblTX1_Info".
                if (
                    GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info", false).Length == 1
                    )
                {
                    // Reached only when each of the three names matches exactly one direct child.
                    // If any name is absent or duplicated, the whole slot is skipped and keeps its
                    // previous state.
                    PictureBox PicTX;
                    Label lblTX;
                    Label lblTX_Info;

                    // Each cast throws InvalidCastException if a control with the expected name
                    // has a different type, for example a Label named pbTX1.
                    PicTX = (PictureBox)(GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0]);
                    lblTX = (Label)(GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString(), false)[0]);
                    lblTX_Info = (Label)(GrpTastierePER.Controls.Find("lblTX" + (i + 1).ToString() + "_Info", false)[0]);

                    // This method only ever shows controls and never hides a slot, so a slot
                    // hidden elsewhere becomes visible again after this call.
                    PicTX.Visible = true;
                    lblTX.Visible = true;
                    lblTX_Info.Visible = true;


                    // Earlier status text is wiped and no placeholder is written. Status icons
                    // beside the picture, such as _pbTX_SC<n>, are separate controls and are not
                    // removed here.
                    lblTX.Text = "";
                    lblTX_Info.Text = "";

                    // Image 6 of imageList3 is the shared default background used by every device
                    // group in this method. Changing the index changes all of them.
                    PicTX.BackgroundImage = this.imageList3.Images[6];

                }
            }

            #endregion

            #region gestione Proximity

            // Same pattern as the keypads, with the "PR" prefix.
            for (short i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proximity slot n needs pbPR<n>, lblPR<n> and lblPR<n>_Info, each as a single
                // direct child of GrpProxyPER.
                if (
                    GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info", false).Length == 1
                    )
                {

                    PictureBox PicPR;
                    Label lblPR;
                    Label lblPR_Info;

                    // The same exact-count check and cast rules as for keypads apply here.
                    PicPR = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);
                    lblPR = (Label)(GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString(), false)[0]);
                    lblPR_Info = (Label)(GrpProxyPER.Controls.Find("lblPR" + (i + 1).ToString() + "_Info", false)[0]);

                    PicPR.Visible = true;
                    lblPR.Visible = true;
                    lblPR_Info.Visible = true;

                    lblPR.Text = "";
                    lblPR_Info.Text = "";

                    PicPR.BackgroundImage = this.imageList3.Images[6];

                }
            }
            #endregion

            #region gestione Expander
            // Same pattern as the keypads, with the "EX" prefix.
            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Each group is searched only among its own direct children, so a pbEX control
                // placed in another group box is not found here.
                if (
                    GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info", false).Length == 1
                    )
                {

                    PictureBox PicEX;
                    Label lblEX;
                    Label lblEX_Info;

                    PicEX = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);
                    lblEX = (Label)(GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString(), false)[0]);
                    lblEX_Info = (Label)(GrpExpanderPER.Controls.Find("lblEX" + (i + 1).ToString() + "_Info", false)[0]);

                    PicEX.Visible = true;
                    lblEX.Visible = true;
                    lblEX_Info.Visible = true;


                    lblEX.Text = "";
                    lblEX_Info.Text = "";

                    PicEX.BackgroundImage = this.imageList3.Images[6];

                }
            }
            #endregion

            #region gestione Termostati

            // The zero start is overwritten below. If both limits are zero, the loop that follows
            // never runs.
            short cnt = 0;

            
            // The thermostat slots cover the keypad-event count plus the thermal-probe count in
            // one numbered sequence. Convert.ToInt16 throws OverflowException if the sum is above
            // 32767.
            cnt = Convert.ToInt16(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA);
            
            // One numbered run covers both kinds of slot. For example, with 8 keypad events and 4
            // probes the names go from pbTERM1 to pbTERM12 with no gap between the two.
            for (short i = 0; i < cnt; i++)
            {
                // The thermostat names differ from the other groups: there is an underscore before
                // the number, and the "_Info_" part comes before it, as in "lblTERM_Info_1".
                if (
                    GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false).Length == 1
                    )
                {

                    // Despite its name, lblTERM1 holds the label of whichever slot the loop is on,
                    // not only slot 1.
                    PictureBox PicTERM;
                    Label lblTERM1;
                    Label lblTERM_Info;

                    PicTERM = (PictureBox)(GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0]);
                    lblTERM1 = (Label)(GrpTermoPER.Controls.Find("lblTERM_" + (i + 1).ToString(), false)[0]);
                    lblTERM_Info = (Label)(GrpTermoPER.Controls.Find("lblTERM_Info_" + (i + 1).ToString(), false)[0]);

                    PicTERM.Visible = true;
                    lblTERM1.Visible = true;
                    lblTERM_Info.Visible = true;


                    lblTERM1.Text = "";
                    lblTERM_Info.Text = "";

                    PicTERM.BackgroundImage = this.imageList3.Images[6];

                }
            }
            #endregion

            #region gestione Tapparelle

            // Shutter slots run from 1 to MAX_NUM_TAPPARELLA.
            for (short i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                // Shutters need four controls, two info labels named "lblTAPP_Info1_<n>" and
                // "lblTAPP_Info2_<n>". A slot is reset only if both are present.
                if (
                    GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false).Length == 1
                    &&
                    GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false).Length == 1
                    )
                {

                    // Two info labels are reset here, where the other groups have one.
                    PictureBox PicTAPP;
                    Label lblTAPP;
                    Label lblTAPP_Info;
                    Label lblTAPP_Info2;

                    PicTAPP = (PictureBox)(GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0]);
                    lblTAPP = (Label)(GrpTapparellePER.Controls.Find("lblTAPP_" + (i + 1).ToString(), false)[0]);
                    lblTAPP_Info = (Label)(GrpTapparellePER.Controls.Find("lblTAPP_Info1_" + (i + 1).ToString(), false)[0]);
                    lblTAPP_Info2 = (Label)(GrpTapparellePER.Controls.Find("lblTAPP_Info2_" + (i + 1).ToString(), false)[0]);

                    PicTAPP.Visible = true;
                    lblTAPP.Visible = true;
                    lblTAPP_Info.Visible = true;
                    lblTAPP_Info2.Visible = true;

                    lblTAPP.Text = "";
                    lblTAPP_Info.Text = "";
                    lblTAPP_Info2.Text = "";

                    // imageList3 must hold at least seven images, or indexing at 6 throws
                    // ArgumentOutOfRangeException the first time any slot passes its check.
                    PicTAPP.BackgroundImage = this.imageList3.Images[6];

                }
            }
            #endregion
        }



        #endregion
    }
}
