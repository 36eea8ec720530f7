/*
 * Releases the designer's component container when the form is disposed with disposing set, then
 * lets the base Form finish its own disposal.
 */
using System.Windows.Forms;

namespace IxraVex
{
    public partial class frmEsportaSoluzioni
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
