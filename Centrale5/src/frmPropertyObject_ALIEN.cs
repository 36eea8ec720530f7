/*
 * Nests an item type in the partial form; its ToString returns Text, which Windows Forms list
 * controls show by default.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        public class NewCheckboxListItem
        {
            public string Text;
            public string Tag;
            public override string ToString()
            {
                return Text;
            }
        }

    }
}
