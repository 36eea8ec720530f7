using System.Net.NetworkInformation;
using System.Windows.Forms;
using CentraleRF_Spa;
using Inim.Linear;
using INIMBEA.Lib;
using INIMBEA.Model;
using Pisa;
using PisaLibrary;
using Margin_INI = System.Windows.Forms.Padding;
using Mario;
using INIM.BusCan;
using INIMRiVrl;
using std = Personal.Common2012;

namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        public class NewCheckboxListItem
        {
            public string Text;

            /// <summary>
            /// Tag is never displayed.
            /// </summary>
            public string Tag;

            /// <summary>
            /// The list control displays items via ToString, so Text is what appears; a null Text
            /// shows as an empty entry.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
