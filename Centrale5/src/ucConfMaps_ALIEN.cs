/*
 * Declares two nested data structs: a named, typed selection flag and a record of Win32 icon data.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Centrale5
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
        /// Field order and types follow the Win32 ICONINFO layout, which native marshaling relies
        /// on.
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
