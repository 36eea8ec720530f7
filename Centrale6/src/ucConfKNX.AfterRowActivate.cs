namespace Centrale6
{
    public partial class ucConfKNX
    {
        // The Designer wires the row activation of both KNX grids; no code of the first commit gives these
        // handlers a body: activating a row does nothing beyond the grid's own selection.
        private void dgCentraleKnx_AfterRowActivate(object sender, System.EventArgs e)
        {
        }

        private void dgKnxCentrale_AfterRowActivate(object sender, System.EventArgs e)
        {
        }
    }
}
