using System.Drawing;
using System.Windows.Forms;

namespace myLib.SkinMgmt
{
    /// <summary>
    /// The skin of the panel screens: the background and text colours of myLib.general
    /// (Skin_Gen_*, Skin_Font_*), as the main window applies them to its panels. IsSkinned is
    /// off until a skin is loaded, so screens keep their designer colours.
    /// </summary>
    public static class Skin
    {
        public static bool IsSkinned;

        public static void ApplySkin(Control ctrl)
        {
            ctrl.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            ctrl.ForeColor = Color.FromArgb(general.Skin_Font_R, general.Skin_Font_G, general.Skin_Font_B);
        }
    }
}
