/*
 * Declares, inside a partial Windows Forms form, a value type that groups a byte array with two
 * single-byte fields.
 */
using System.Windows.Forms;
using System.Media;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Infragistics.Win.UltraWinTree;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Data.Common;
using Personal;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using onvif.services;
using Drawing = System.Drawing;

namespace Centrale5
{
    public partial class Living_Nebbiogeno : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copying this struct copies both byte fields but only the array reference, so copies
        /// share and mutate the same PrgArray.
        /// </summary>
        public struct T_PrgMap
        {
            /// <summary>
            /// Stays null in a default-initialized instance until assigned.
            /// </summary>
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
    }
}
