using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Talmenex_Maps_Library
{
    /// <summary>Saving the map: as an image, and the download of the map for offline use.</summary>
    public class FrmMapDownloader : Form
    {
        /// <summary>
        /// The offline download fetched the tiles from the online map service, which is not
        /// available: it tells the user so.
        /// </summary>
        public static void DownloadMap()
        {
            MessageBox.Show("Il servizio delle mappe non è disponibile: la mappa non può essere scaricata.", "Mappa", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks for a file and saves map there (PNG, JPEG or BMP by the chosen type).</summary>
        public static void SaveMapAsImage(Image map, int level)
        {
            using (var dialog = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|BMP|*.bmp", FileName = "Mappa_" + level + ".png" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ImageFormat formato = dialog.FilterIndex == 2 ? ImageFormat.Jpeg : dialog.FilterIndex == 3 ? ImageFormat.Bmp : ImageFormat.Png;
                map.Save(dialog.FileName, formato);
            }
        }
    }
}
