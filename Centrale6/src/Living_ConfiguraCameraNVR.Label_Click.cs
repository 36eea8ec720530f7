/*
 * Handles a click on one of sixteen UltraLabel controls by highlighting it and, for some tags,
 * switching the pnlZonaAi editor to another entry. The clicked label's Tag text is split on '-'
 * into two integers. The first picks which of ultraLabel1..ultraLabel16 gets a blue background
 * with white text, while the other fifteen return to white with black text. The second becomes the
 * field _Indice, but only when it is at least InizioZoneAI. In that case FormToStructZonaAI runs
 * first if the panel was already open, then StructToFormZonaAI runs, then AbilitaControlliZonaAI
 * or DisabilitaControlliZonaAI depending on _ram.Terminali[_Indice].tipo_term.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using System.Net.Sockets;
using System.Collections.Concurrent;

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        /// <summary>
        /// Click handler that expects sender to be an UltraLabel whose Tag prints as
        /// "first-second", with both parts decimal integers. For example, a Tag of "2-18"
        /// highlights ultraLabel3 and then treats 18 as the candidate index. A sender of another
        /// type throws InvalidCastException, and a null Tag throws NullReferenceException at the
        /// switch. Both happen outside the try below, so they leave this handler. The handler
        /// returns nothing; its only effects are on label colours, pnlZonaAi, the zone controls and
        /// _Indice.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            // Only the text before the first '-' is read here. Convert.ToInt32 accepts surrounding
            // whitespace but not an empty string, so a Tag that begins with '-' yields an empty
            // first part and throws FormatException. A value that parses but lies outside 0..15
            // matches no case. No label changes colour in that case, and the previous highlight
            // stays, while the second part is still processed below.
            switch (Convert.ToInt32(((UltraLabel)sender).Tag.ToString().Split('-')[0]))
            {
                // The first part is zero-based while the label names start at 1, so 0 selects
                // ultraLabel1, and in general prefix k selects ultraLabel(k+1).
                case 0:
                    // Color.FromArgb with three arguments gives an opaque colour (alpha 255), here
                    // a medium blue. It is the only colour that marks the selected label, and the
                    // same literal is repeated in every case, so changing the highlight means
                    // editing all sixteen copies.
                    ultraLabel1.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    // Nothing records which label was highlighted before, so each case resets all
                    // fifteen other labels rather than just the previous one. This guarantees that
                    // exactly one label is blue after any click whose first part is 0 to 15.
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    // Foreground and background are set separately. White text keeps the selected
                    // label readable on the blue fill, and the others get black text to match
                    // their white fill.
                    ultraLabel1.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    // Each case ends with break because C# does not allow falling through into the
                    // next case. There is no default branch, which is why out-of-range prefixes
                    // leave every colour untouched.
                    break;
                // Prefix 1, as in a Tag "1-…", makes ultraLabel2 the blue label. ultraLabel1,
                // which prefix 0 highlights, is reset here along with the rest.
                case 1:
                    ultraLabel2.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    // The selected label's text turns white while ultraLabel1 and the others go
                    // back to black, so a label chosen on an earlier click loses both its blue
                    // fill and its white text.
                    ultraLabel2.Appearance.ForeColor = Color.White;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 2 selects ultraLabel3. Within a case each label gets exactly one
                // BackColor and one ForeColor, so the order in which the labels are listed has no
                // effect on the final colours.
                case 2:
                    ultraLabel3.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel3.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 3, as in a Tag "3-25", selects ultraLabel4. The 25 is then compared with
                // InizioZoneAI in the try block below, whichever case ran.
                case 3:
                    ultraLabel4.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    // From this case on, ultraLabel1 is listed after ultraLabel3 rather than
                    // first. The result is unchanged, since every label except the selected one
                    // still receives white here and black below.
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel4.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 4 selects ultraLabel5. Adding a seventeenth label would need a new case
                // plus a reset line for it in every existing case; otherwise it would keep
                // whatever colours it last had.
                case 4:
                    ultraLabel5.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel5.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 5 selects ultraLabel6. As in every case, this makes thirty-two property
                // assignments: sixteen backgrounds followed by sixteen foregrounds.
                case 5:
                    ultraLabel6.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel6.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 6 selects ultraLabel7. The case depends only on the first part of the
                // Tag, so two labels whose Tags share a prefix but differ after the '-' would
                // light up the same label.
                case 6:
                    ultraLabel7.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel7.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 7 selects ultraLabel8. It goes blue with white text, and labels 1 to 7
                // and 9 to 16 are reset below.
                case 7:
                    ultraLabel8.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel8.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 8 selects ultraLabel9. The two parts are parsed independently, so a Tag
                // like "8-8" highlights ultraLabel9 and offers 8 as the index; the highlight never
                // depends on the second number.
                case 8:
                    ultraLabel9.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel9.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 9 selects ultraLabel10, the first label with a two-digit name, while the
                // prefix is still one digit; the off-by-one mapping continues unchanged.
                case 9:
                    ultraLabel10.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel10.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 10 selects ultraLabel11. A two-digit first part splits the same way, so
                // "10-40" gives "10" for this switch and "40" for the index check.
                case 10:
                    ultraLabel11.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel11.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 11 selects ultraLabel12, and the other fifteen labels, including
                // ultraLabel11, are reset to white.
                case 11:
                    ultraLabel12.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel12.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 12 selects ultraLabel13. Its reset list skips only ultraLabel13, whose
                // colours are set just above.
                case 12:
                    ultraLabel13.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel13.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 13 selects ultraLabel14, following the same blue and white versus white
                // and black pattern.
                case 13:
                    ultraLabel14.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel14.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 14 selects ultraLabel15. Only ultraLabel16 comes after it in the reset
                // list.
                case 14:
                    ultraLabel15.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel15.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Prefix 15 is the highest case and selects ultraLabel16. A prefix of 16 or more
                // matches nothing, so colours stay as they were.
                case 15:
                    ultraLabel16.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;

                    ultraLabel16.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    // After the switch, control always reaches the try block, whether or not a
                    // case matched.
                    break;
            }

            // Only this second step sits inside the try. The empty catch discards any exception
            // thrown from here on, and the handler returns with whatever was done before the
            // throw. For example, the panel may have been made visible while _Indice stays
            // unchanged.
            try
            {
                // Split('-')[1] reads the text between the first and second '-'. A Tag with no '-'
                // gives a one-element array, so [1] throws IndexOutOfRangeException and the catch
                // swallows it; that label is still highlighted but the panel is left alone. When
                // the second number is below InizioZoneAI, nothing in this block runs either:
                // pnlZonaAi keeps its visibility and its contents.
                if (Convert.ToInt32(((UltraLabel)sender).Tag.ToString().Split('-')[1]) >= InizioZoneAI)
                {
                    // When the panel is hidden, it is only shown, and nothing is written back
                    // before the new entry is loaded.
                    if (!pnlZonaAi.Visible)
                    {
                        pnlZonaAi.Visible = true;
                    }
                    else
                    {
                        // This runs only when the panel was already visible, and before _Indice is
                        // reassigned below. Anything it reads from _Indice therefore still refers
                        // to the previously selected entry. Moving it after the assignment would
                        // make it act on the newly clicked index instead.
                        FormToStructZonaAI();
                    }

                    // The Tag is split again and converted with ToUInt16 this time. A second
                    // number that passed the Int32 comparison but lies outside 0..65535 throws
                    // OverflowException here, possibly after FormToStructZonaAI has already run.
                    // The catch then leaves _Indice at its old value, and StructToFormZonaAI is
                    // not called.
                    _Indice = Convert.ToUInt16(((UltraLabel)sender).Tag.ToString().Split('-')[1]);

                    // This is called after the assignment so that it sees the new _Indice. With
                    // Tag "3-25" and 25 at or above InizioZoneAI, it runs with _Indice equal to
                    // 25.
                    StructToFormZonaAI();

                    // _Indice indexes _ram.Terminali directly, and only tipo_term values 10 and 0
                    // change the controls. Any other value leaves them enabled or disabled as the
                    // previously shown entry left them.
                    if (_ram.Terminali[_Indice].tipo_term == 10)
                    {
                        // A tipo_term of 10 calls DisabilitaControlliZonaAI, after
                        // StructToFormZonaAI has already filled the panel with this entry's
                        // values.
                        DisabilitaControlliZonaAI();
                    }
                    else if (_ram.Terminali[_Indice].tipo_term == 0)
                    {
                        // The else if means at most one of the two calls happens per click; a
                        // tipo_term of 0 calls AbilitaControlliZonaAI.
                        AbilitaControlliZonaAI();
                    }
                }
            }
            catch { }
        }
    }
}
