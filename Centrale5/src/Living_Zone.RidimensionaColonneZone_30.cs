/*
 * Sets the column widths of the zone grid for one of four layouts, and routes FormToStruct to a
 * version-specific routine based on the client's firmware string. RidimensionaColonneZone_30 only
 * touches band 0 of dgZone. Its layouts differ only in how many _AREAn columns get a width: ten,
 * twenty or thirty. The columns before and after that run always get the same widths. FormToStruct
 * reads the first three characters of _Cliente.Firmware and calls one of FormToStruct_10_20,
 * FormToStruct_30 or FormToStruct_40. The two methods share no state and do not depend on each
 * other's call order.
 */
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using System.Resources;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Sizes the dgZone grid columns for the layout selected by tipo. Each width is set on a
        /// column looked up by its key, so every key named in the chosen branch must exist in band
        /// 0. Values 0 to 3 are handled. Any other value returns without changing a width.
        /// </summary>
        private void RidimensionaColonneZone_30(short tipo)
        {
            // The branches repeat the same fixed columns and differ only in the _AREAn block. A
            // new fixed column has to be added to every case to keep the layouts consistent.
            switch (tipo)
            {
                // Ten-area layout. The widths set here add up to 1380: 450 for the first five
                // columns, 240 for the counter and unit columns, 300 for ten areas at 30 each, and
                // 390 for the thirteen trailing columns.
                case 0:
                    //Ridimensioniamo la griglia
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
                    // The two widest columns in every layout are _DESCRIZIONE and _BILANCIAMENTO,
                    // at 120 each. _TIPO gets 60.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                    // _TAPP_IN gets 100, between the text columns and the narrow numeric ones.
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                    dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                    // The _UDM_ columns get 60, twice the width of the value columns they follow
                    // (_DURATA_SENS and _TEMPO, both 30).
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                    // Area columns start here. In this case they stop at _AREA10, so any _AREA11
                    // and later columns keep whatever width they already had.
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
                    // The thirteen columns from _INTERNA to _INCENDIO close every layout, each at
                    // 30. The list is the same in all four cases.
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
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
                    break;
                // Twenty-area layout. It is the same as case 0 plus _AREA11 to _AREA20, so the
                // widths set total 1380 + 300 = 1680.
                case 1:
                    //Ridimensioniamo la griglia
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
                    // Areas 11 to 20 exist only in the twenty- and thirty-area layouts. Passing
                    // tipo 1 or higher requires these columns to be present in band 0.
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
                    // Trailing columns, same widths as in case 0.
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
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
                    break;
                // Thirty-area layout with _AREA1 to _AREA30. The widths set total 1680 + 300 =
                // 1980.
                case 2:
                    //Ridimensioniamo la griglia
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
                    // Areas 21 to 30 appear only in cases 2 and 3.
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
                    // Same thirteen trailing columns at 30 as the other cases.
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
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
                    break;
                // Sets exactly the same columns and widths as case 2, so tipo 2 and tipo 3 give
                // identical grids.
                case 3:
                    //Ridimensioniamo la griglia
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
                    // Trailing columns, identical to case 2.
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
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Width = 30;
                    break;
                // Any tipo outside 0 to 3, such as 4 or -1, leaves the grid as it is.
                default:
                    break;
            }
        }

        /// <summary>
        /// Chooses the version-specific routine from the firmware version prefix and returns
        /// nothing itself. The selected routine does all the work.
        /// </summary>
        private void FormToStruct()
        {

            // Only the first three characters are compared, so Firmware must hold at least three
            // characters. Substring(0, 3) throws ArgumentOutOfRangeException on a shorter string.
            // Anything after the third character is ignored: "3.15" yields "3.1", and "10.2"
            // yields "10.".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions starting with "1.0" or "2.0" share the FormToStruct_10_20 routine.
                case "1.0":
                case "2.0":
                    FormToStruct_10_20();
                    break;
                // "3.0" and "3.1" both go to FormToStruct_30. A value such as "3.2" matches
                // neither and falls through to the default branch.
                case "3.0":
                case "3.1":
                    FormToStruct_30();
                    break;
                // "4.0" and "5.0" are listed explicitly but reach the same routine as the default.
                case "4.0":
                case "5.0":
                    FormToStruct_40();
                    break;
                // Every unlisted prefix is treated like version 4.0. For example, "6.0", "3.2" and
                // "10." all call FormToStruct_40.
                default:
                    FormToStruct_40();
                    break;
            }
        }
    }
}
