/*
 * Gives the partial class maps_300 a public parameterless constructor that does nothing, so
 * creating an instance sets no state of its own.
 */
using System.Windows.Forms;
using Infragistics.Win;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using System.Diagnostics.Eventing.Reader;

namespace Centrale5 {
    internal partial class maps_300
    {
        public maps_300()
        {
        }
    }
}
