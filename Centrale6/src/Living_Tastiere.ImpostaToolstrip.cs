using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmMain
    {
        /// <summary>
        /// Close button of the module toolbar that Living_Tastiere hands to API.ImpostaToolstrip. The module
        /// window of the first commit creates none, so it stays null.
        /// </summary>
        public ToolStripButton chiudiToolBarStrip1;
    }

    /// <summary>Toolbar setup shared by the module's pages (Living_Tastiere.ImpostaLingua).</summary>
    public static class API
    {
        /// <summary>
        /// Sets up a page's toolstrip after its captions are set: the module's close button, when the module
        /// window has one, joins the end of the page's strip.
        /// </summary>
        public static void ImpostaToolstrip(ref ToolStripButton chiudi, globaldef.globaldatatype.StringheGlobaliType stringhe, ref ToolStrip strip)
        {
            if (chiudi != null && !strip.Items.Contains(chiudi))
                strip.Items.Add(chiudi);
        }
    }
}
