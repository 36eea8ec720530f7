namespace Centrale6
{
    public partial class Living_Monitoring_NEW
    {
        // Stop of the polling, as Centrale5's Living_Monitoring_NEW_SIC holds it (Living_Monitoring_NEW.4 calls it).
        public void btnStop_Click(System.Object sender, System.EventArgs e)
        {
            GestisciTastiStartStop(System.Convert.ToByte(tabPages.SelectedTab.Tag.ToString()));
            timer1.Stop();
            timer1.Enabled = false;

            TerminaTaskLettura();

            _MyFrmMain._MyMain.toolStrip1.Enabled = true;
        }
    }
}
