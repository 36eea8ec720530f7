// Stand-in for the Crystal Reports viewer control (Windows-only). It draws no report: Refresh shows
// the ReportSource (a ReportDocument) as plain text, its name, parameters and data rows, so that a
// print job can be seen to carry the right data. The other properties are kept as set.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false,
            Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9f)
        };

        public CrystalReportViewer()
        {
            Controls.Add(view);
        }

        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowRefreshButton { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public override void Refresh()
        {
            var report = ReportSource as ReportDocument;
            view.Text = report == null ? "" : report.ToText().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
            base.Refresh();
        }
    }
}
