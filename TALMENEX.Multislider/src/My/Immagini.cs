using System.Drawing;

namespace TALMENEX.Multislider.My.Resources
{
    /// <summary>
    /// The control's images (VB My.Resources). The original index-marker picture is not in the
    /// repository: Indice1 is a blank placeholder of the marker's size (43 x 9).
    /// </summary>
    internal static class Immagini
    {
        internal static Bitmap Indice1
        {
            get { return new Bitmap(43, 9); }
        }
    }
}
