using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Centrale6's icons page: its print.
    public partial class PanelDriverTests
    {
        // The icons page as the solution's window opens it prints the icon report, one row an icon, not the no-data message.
        [Fact]
        public void The_icons_page_prints_the_icon_report()
        {
            using (var f = Finestra6(out var ram))
            {
                f.VaiAScheda("ICONE", "", "", "", "", "");
                var pagina = Pagina6(f);
                System.Data.DataTable stampata = null;
                string messaggio = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList())
                    {
                        if (m is Centrale6.Living_Stampe)
                        {
                            // Its Load fills the viewer, or shows the no-data message and closes the preview itself.
                            var report = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Campo6<CrystalDecisions.Windows.Forms.CrystalReportViewer>(m, "CRViewer").ReportSource;
                            if (report == null) continue;
                            stampata = report.DataSource.Tables["icone"];
                        }
                        else
                            messaggio = Campo6<string>(m, "msgbox_text");
                        m.Close();
                    }
                };
                timer.Start();
                Campo6<ToolStripButton>(pagina, "toolStripButton3").PerformClick();
                timer.Dispose();
                Assert.Null(messaggio);
                Assert.Equal(Centrale6.general.MAX_NUM_ICONE, stampata.Rows.Count);
            }
        }
    }
}
