// Stand-in for the Crystal Reports engine (a report renderer that runs only on Windows). It renders
// nothing: a ReportDocument keeps what the program hands it (the .rpt file name, the data set, the
// parameter values, the same for each subreport by name) so that CrystalReportViewer can show it as
// plain text. There is no report layout, so ReportDefinition.Sections is empty and
// DataDefinition.ParameterFields lists the parameters in the order they were set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class Section
    {
    }

    public class ReportDefinition
    {
        public IList<Section> Sections { get; } = new List<Section>();
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
    }

    public class DataDefinition
    {
        public IList<ParameterFieldDefinition> ParameterFields { get; } = new List<ParameterFieldDefinition>();
    }

    public class SubreportObjects
    {
        private readonly Dictionary<string, ReportDocument> reports = new Dictionary<string, ReportDocument>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The subreport of that name; it is made on first use.</summary>
        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument report;
                if (!reports.TryGetValue(name, out report))
                {
                    report = new ReportDocument();
                    report.Load(name);
                    reports.Add(name, report);
                }
                return report;
            }
        }

        internal IEnumerable<ReportDocument> All
        {
            get { return reports.Values; }
        }
    }

    public class ReportDocument : Component
    {
        public string FileName { get; private set; }
        public DataSet DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public SubreportObjects Subreports { get; } = new SubreportObjects();

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>Releases the loaded report: the stand-in holds no engine job, so there is nothing to free.</summary>
        public void Close()
        {
        }

        public void SetParameterValue(string name, object value)
        {
            IList<ParameterFieldDefinition> fields = DataDefinition.ParameterFields;
            foreach (ParameterFieldDefinition field in fields)
            {
                if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    field.Value = value;
                    return;
                }
            }
            fields.Add(new ParameterFieldDefinition { Name = name, Value = value });
        }

        public void SetParameterValue(string name, object value, string subreportName)
        {
            Subreports[subreportName].SetParameterValue(name, value);
        }

        /// <summary>The report as plain text: its name, parameters and data rows, then its subreports.</summary>
        internal string ToText()
        {
            var text = new StringBuilder();
            AppendTo(text, "");
            return text.ToString();
        }

        private void AppendTo(StringBuilder text, string indent)
        {
            text.Append(indent).Append("Report: ").AppendLine(FileName);
            foreach (ParameterFieldDefinition field in DataDefinition.ParameterFields)
                text.Append(indent).Append("  ").Append(field.Name).Append(" = ").AppendLine(AsDrawn(field.Value));
            if (DataSource != null)
            {
                foreach (DataTable table in DataSource.Tables)
                {
                    text.Append(indent).Append("  Table ").AppendLine(table.TableName);
                    var cells = new List<string>();
                    foreach (DataColumn column in table.Columns)
                        cells.Add(column.ColumnName);
                    text.Append(indent).Append("    ").AppendLine(string.Join(" | ", cells));
                    foreach (DataRow row in table.Rows)
                    {
                        cells.Clear();
                        foreach (object cell in row.ItemArray)
                            cells.Add(cell is byte[] ? "(" + ((byte[])cell).Length + " bytes)" : AsDrawn(cell));
                        text.Append(indent).Append("    ").AppendLine(string.Join(" | ", cells));
                    }
                }
            }
            foreach (ReportDocument subreport in Subreports.All)
                subreport.AppendTo(text, indent + "  ");
        }

        /// <summary>A value's text as a report draws it: it ends at its first NUL character (a blank name read from a
        /// panel is all NULs).</summary>
        private static string AsDrawn(object value)
        {
            string s = Convert.ToString(value);
            int nul = s.IndexOf('\0');
            return nul < 0 ? s : s.Substring(0, nul);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}
