/*
 * Fills the form from the client's structure, picking a loader by the first three characters of
 * the client's firmware string.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using TALMENEX;
namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        #region CaricaStruttura

        private void StructToForm()
        {
            // Only the first three characters count, so "3.1.7" becomes "3.1" and goes to
            // StructToForm_30; the string needs at least three characters.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    StructToForm_10_20();
                    break;
                case "3.0":
                case "3.1":
                    StructToForm_30();
                    break;
                case "4.0":
                    StructToForm_40();
                    break;
                case "5.0":
                    StructToForm_50();
                    break;
                // An unlisted prefix, such as "6.0", uses the 5.0 loader.
                default:
                    StructToForm_50();
                    break;
            }
        }
        #endregion
    }
}
