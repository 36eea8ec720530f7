/*
 * Adds to the form class a nested delegate type taking one string and returning nothing.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System.Net.Sockets;
using Infragistics.Win.UltraWinToolbars;

namespace Centrale5
{
    public partial class frmArruolaManViaradio : Form
    {
        #region delegate

        /// <summary>
        /// With no modifier it defaults to private, so only this form class can use it.
        /// </summary>
        delegate void SetTextCallback(string text);

        #endregion

    }
}
