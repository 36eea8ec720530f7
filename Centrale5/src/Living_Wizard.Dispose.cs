/*
 * Disposes the form's designer-created components when called with disposing set to true, then
 * lets the base Form finish its own cleanup.
 */
using System.Windows.Forms;

using myLib;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;




namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    } // chiude Living_Wizard


} // chiude namespace
