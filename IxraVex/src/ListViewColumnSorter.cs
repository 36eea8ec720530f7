using System.Collections;
using System.Windows.Forms;

namespace IxraVex
{
	/// <summary>
	/// ListView item sorter: orders items by the text of their first column, ascending, with
	/// all-digit texts compared as numbers (NumberCaseInsensitiveComparer).
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		private NumberCaseInsensitiveComparer ObjectCompare;

		public ListViewColumnSorter()
		{
			ObjectCompare = new NumberCaseInsensitiveComparer();
		}

		public int Compare(object x, object y)
		{
			return ObjectCompare.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
		}
	}
}
