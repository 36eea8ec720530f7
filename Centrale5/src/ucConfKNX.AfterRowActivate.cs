using System;

namespace Centrale5
{
    public partial class ucConfKNX
    {
        // The Designer wires row activation of both grids; the control does nothing on it (the row's buttons
        // act through ClickCellButton).
        private void dgCentraleKnx_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void dgKnxCentrale_AfterRowActivate(object sender, EventArgs e)
        {
        }
    }
}
