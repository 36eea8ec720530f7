namespace Centrale6
{
    public partial class Living_Monitoring_NEW
    {
        // Stop of the polling, as Centrale5's Living_Monitoring_NEW_SIC holds it (Living_Monitoring_NEW.DisplayTastiera calls it).
        public void btnStop_Click(System.Object sender, System.EventArgs e)
        {
            GestisciTastiStartStop(System.Convert.ToByte(tabPages.SelectedTab.Tag.ToString()));
            timer1.Stop();
            timer1.Enabled = false;

            TerminaTaskLettura();

            _MyFrmMain._MyMain.toolStrip1.Enabled = true;
        }

        // Start of the polling of the page shown, as Centrale5's Living_Monitoring_NEW_SIC holds it: the page's
        // first Start reads its descriptions and builds its grid (MaskTabRead, whose pnlInfo shows until then), as
        // the sibling Living_Monitoring_SIC reads each page on its first visit; the read task polls _selectedTab.
        private void btnStart_Click(System.Object sender, System.EventArgs e)
        {
            _MyFrmMain._MyMain.toolStrip1.Enabled = false;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            btnAggiorna.Enabled = false;
            _selectedTab = System.Convert.ToByte(tabPages.SelectedTab.Tag);

            if (!MaskTabRead[_selectedTab])
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                switch (_selectedTab)
                {
                    case 1:
                        if (LeggiInformazioniMonitoringAree() == 0) { CreaTabellaAree(); InizializzaAREE(); }
                        break;
                    case 2:
                        if (LeggiInformazioniMonitoringZone() == 0 && LeggiDescrizioniMonitoringZone() == 0) { InizializzaAreeZone(); CreaTabellaZone(); }
                        break;
                    case 3:
                        if (LeggiInformazioniMonitoringTimer() == 0) CreaTabellaTimer();
                        break;
                }
                Cursor = System.Windows.Forms.Cursors.Default;
                MaskTabRead[_selectedTab] = true;
            }
            pnlInfo.Visible = false;

            if (_selectedTab == 7 && AvviaWalkTest()) AggiornaPagina_WT();
            timer1.Enabled = true;
            timer1.Start();
            CreaTaskLettura();
        }
    }
}
