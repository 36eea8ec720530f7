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

        /// <summary>
        /// Address of a 5.00 firmware symbol by name. The 5.00 address table is not in the first
        /// commit (nor in Centrale6's maps_500, whose constants are 0 placeholders), so every name
        /// reads 0, which is what the other maps' getValue returns for an unknown symbol.
        /// </summary>
        public int getValue(string sVar)
        {
            return 0;
        }
    }
}
