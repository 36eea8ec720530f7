/*
 * Sets fixed column widths on the first band of the zone grid dgZone, and a short code from the
 * caller chooses how many numbered _AREA columns get sized. A single method does the work. It
 * reads no other state and returns nothing, so its only effect is on the grid layout. Each column
 * is looked up by its string key, so the grid must already have every column named for the chosen
 * code when the call is made. Codes 0, 1, 2 and 3 are handled, and any other value leaves the
 * layout as it was.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        #region Methods

        /// <summary>
        /// tipo picks the layout: 0 sizes _AREA1 to _AREA10, 1 sizes _AREA1 to _AREA20, and 2 and 3
        /// both size _AREA1 to _AREA30. The columns before and after the area run get the same
        /// widths in every case, so only the area count differs between branches. Each key is used
        /// directly with .Width, so a key missing from Bands[0] stops the method with an exception,
        /// and the columns set before it keep their new widths.
        /// </summary>
        private void RidimensionaColonneZone_10_20(short tipo)
        {
            // The four tests are separate ifs rather than an else-if chain. Since tipo can equal
            // only one value, at most one block runs per call. Negative values and values above 3
            // fall through all of them and change nothing.
            if (tipo == 0)
            {
                // Worked total for this branch: the leading eleven columns sum to 690
                // (50+120+60+120+100, then 30+30+60+30+60+30). The ten area columns add 300 and
                // the twelve trailing flag columns add 360, so the widths set here add up to 1350.
                dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
                // _DESCRIZIONE and _BILANCIAMENTO are the widest columns at 120, followed by
                // _TAPP_IN at 100. These values are the same in all four branches.
                dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                // The two _UDM_ columns get 60, double the 30 used for the value columns set just
                // before each of them (_DURATA_SENS and _TEMPO).
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // Area columns are all 30 wide. This branch stops at _AREA10, so any
                // higher-numbered area columns in the band keep whatever width they already had.
                dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // The twelve columns from _INTERNA to _GUASTO close every branch with the same
                // width of 30 and in the same order. Adding, removing or resizing one of them
                // means editing all four blocks.
                dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
            }
            // Same leading and trailing widths as code 0, but the area run grows to twenty
            // columns. The widths set here sum to 690 + 20×30 + 360 = 1650.
            if (tipo == 1)
            {
                dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
                dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // The area columns again match the flag columns at 30 each, so in this branch the
                // twenty-column area run accounts for 600 of the 1650 total.
                dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // _AREA11 to _AREA20 are first sized here. Calling with 0 after 1 does not narrow
                // or hide them, since code 0 never touches these keys.
                dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
            }
            // Code 2 extends the area run to thirty columns, so the widths set here sum to 690 +
            // 30×30 + 360 = 1950, the largest of any branch.
            if (tipo == 2)
            {
                dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
                dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 30;
                // _AREA21 to _AREA30 are referenced only by codes 2 and 3. These keys must exist
                // in the band whenever either code is passed, while codes 0 and 1 do not depend on
                // them.
                dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Width = 30;
                // The trailing flag block starts here, after the longest area run. Its keys and
                // widths are unchanged from the shorter branches.
                dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
            }
            // Code 3 sets exactly the same keys and widths as code 2, column for column, so the
            // grid looks the same after either call. A change meant for both codes has to be made
            // in each block.
            if (tipo == 3)
            {
                dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
                dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // As in code 2, all thirty area columns take 30 each. Switching between 2 and 3
                // therefore never changes any width.
                dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
                dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
                // This is the last assignment of the method. Nothing after it refreshes or re-lays
                // out the grid, so any redraw after the widths change is left to the grid or to
                // the caller.
                dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
            }
        }

        #endregion
    }
}
