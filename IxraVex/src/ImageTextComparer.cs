/*
 * Orders ListViewItems by ImageIndex ascending and breaks ties by their Text with
 * NumberCaseInsensitiveComparer; an argument of any other type fails the cast.
 */
using System.Collections;
using System.Windows.Forms;

namespace IxraVex
{
	public class ImageTextComparer : IComparer
    {
        /// <summary>
        /// Declared with the derived type so that Compare binds to its hiding method and not to the
        /// base CaseInsensitiveComparer one.
        /// </summary>
        private NumberCaseInsensitiveComparer ObjectCompare;
		public ImageTextComparer()
        {
            ObjectCompare = new NumberCaseInsensitiveComparer();
		}
		public int Compare(object x, object y) 
        {
            int ix, iy;
            ListViewItem itemx = (ListViewItem) x;
            ix = itemx.ImageIndex;;

            ListViewItem itemy = (ListViewItem) y;
            iy = itemy.ImageIndex;

            if(ix < iy) 
            {
                return -1;
            }
            else if(ix == iy)
            {
                return ObjectCompare.Compare(itemx.Text, itemy.Text);
            }
            else 
            {
                return 1;
            }
		}
	}
}
