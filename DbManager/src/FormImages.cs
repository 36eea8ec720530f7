using System.Windows.Forms;

namespace DbManager
{
    /// <summary>
    /// The image form that AggiornaDB creates while it loads the customer list; nothing is read
    /// from it.
    /// </summary>
    public class FormImages : Form
    {
    }
}
