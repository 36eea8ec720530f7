using System.Reflection;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Tests
{
    /// <summary>The update window (IxraVex.frmLiveUpdate) as the main window's update button opens it.</summary>
    public class LiveUpdateTests
    {
        // The update's download ends in a server or network error: Installa stays off, so it cannot start the missing or
        // partial file.
        [Fact]
        public void A_download_that_fails_leaves_Installa_off()
        {
            using (var finestra = new IxraVex.frmLiveUpdate(null, TestDatabase.DatiGlobali(), false))
            {
                typeof(IxraVex.frmLiveUpdate).GetMethod("myWebClient_DownloadFileCompleted", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(finestra, new object[] { null, new System.ComponentModel.AsyncCompletedEventArgs(new System.Net.WebException("404"), false, null) });
                var installa = (System.Windows.Forms.Button)typeof(IxraVex.frmLiveUpdate)
                    .GetField("btnInstalla", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(finestra);
                Assert.False(installa.Enabled);
            }
        }

        // No cloud reachable (frmMain.tsSoftware_Click passes false): the window reads the change log the data folder
        // ships, stays open for ShowDialog and lists the program's own version.
        [Fact]
        public void Without_the_cloud_the_update_window_lists_the_programs_version()
        {
            using (var finestra = new IxraVex.frmLiveUpdate(null, TestDatabase.DatiGlobali(), false))
            {
                Assert.False(finestra.IsDisposed);
                var versioni = (UltraComboEditor)typeof(IxraVex.frmLiveUpdate)
                    .GetField("cmbLiveUpdateVersion", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(finestra);
                Assert.Equal(typeof(IxraVex.frmLiveUpdate).Assembly.GetName().Version + ".0", versioni.Value);
            }
        }
    }
}
