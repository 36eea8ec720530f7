/*
 * Sets fixed column widths on the scenario grid and builds a value list of insertion modes for the
 * same form. The resize method reads the client's model number and chooses how many numbered area
 * columns in the grid's first band to size: ten, twenty or thirty, always together with the
 * description and icon columns. The value list pairs each mode number with a display string from
 * the global string table, offset by 100. Both methods only read form state (the grid, the client
 * and the global data) and change nothing but the grid layout or the list they return.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;


namespace Centrale5
{
    public partial class Living_Scenari : Form
    {
        /// <summary>
        /// Gives every data column in band 0 of dgScenari a width of 80, using the same set of
        /// columns chosen per model. The column keys follow the pattern "_AREA" plus a number, so
        /// the highest area sized equals the number of areas that model exposes. Call it after the
        /// grid's layout has been bound, so that these keys exist in Bands[0].Columns.
        /// </summary>
        private void RidimensionaColonneModIns()
        {
            // The model number decides how many area columns are sized. Any value other than 0 to
            // 3 matches no case, so no width changes and the grid keeps its current widths.
            switch (_Cliente.Modello)
            {
                // Model 0 sizes ten area columns, _AREA1 to _AREA10, plus _DESCRIZIONE and _ICONA,
                // which makes twelve columns at 80 each.
                case 0:
                    {
                        dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                        dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        break;
                    }

                // Model 1 sizes twenty area columns, _AREA1 to _AREA20, plus the description and
                // icon columns. That is twenty-two columns in all, each set to 80.
                case 1:
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;
                // Model 2 sizes thirty area columns, _AREA1 to _AREA30, plus the description and
                // icon columns, for thirty-two columns.
                case 2:
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA21"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA22"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA23"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA24"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA25"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA26"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA27"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA28"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA29"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA30"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;
                // Model 3 sets exactly the same thirty-two columns and widths as model 2. A change
                // meant for one of these two models has to be copied to the other to keep them
                // alike.
                case 3:
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA21"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA22"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA23"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA24"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA25"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA26"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA27"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA28"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA29"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA30"].Width = 80;
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;
            }
        }
        
        /// <summary>
        /// Returns a new ValueList on each call, so every caller gets its own instance that it can
        /// attach to a column or editor without sharing it. The list has one entry for each
        /// insertion type, from 0 to general.MAX_NUM_TIPI_INSERIMENTO minus 1, in ascending order.
        /// </summary>
        private Infragistics.Win.ValueList GetModo()
        {
            var valori = new Infragistics.Win.ValueList();
            // The loop counter is a byte, so each item's data value is boxed as a byte rather than
            // an int. Code that matches cell values against this list works with that byte type.
            for (byte n = 0; n < general.MAX_NUM_TIPI_INSERIMENTO; n += 1)
                valori.ValueListItems.Add(n, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 100 + n, true));
            return valori;
        }
    }
}
