/*
 * Declares two nested value types for this control: a named, typed item with a selection flag, and
 * a set of icon data fields.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class ucConfMaps_ALIEN : UserControl
    {
        public struct CtrSelezionati
        {
            public string Nome;
            public string Tipo;
            public bool select;
        }
        /// <summary>
        /// Fields match the Win32 ICONINFO field order, so keep this order if the struct is passed
        /// to native code.
        /// </summary>
        public struct IconInfo
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }
    }
}
