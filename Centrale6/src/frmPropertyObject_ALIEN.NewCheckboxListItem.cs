/*
 * Nested item type pairing a visible text with a separate string tag, for use as a list entry.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Margin_INI = System.Windows.Forms.Padding;

namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        public class NewCheckboxListItem
        {
            public string Text;

            public string Tag;

            /// <summary>
            /// WinForms list controls display each item through ToString, so the shown label is
            /// Text.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
