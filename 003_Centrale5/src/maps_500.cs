using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Centrale5
{
    partial class maps_500
    {
        /// <summary>
        /// Parameterless constructor that sets nothing, so every field keeps its default value
        /// until assigned elsewhere.
        /// </summary>
        public maps_500()
        {
        }
    }
}
