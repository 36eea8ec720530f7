using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;

using myLib;

namespace Centrale5
{
    public partial class FrmConnessioneCloud : Form
    {

    } // chiude FrmConnessioneCloud
} // chiude namespace
