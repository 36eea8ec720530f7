// Stand-in for a commercial WinForms control library (namespaces Infragistics.Win.UltraWinChart,
// Infragistics.UltraChart.Resources.Appearance, Infragistics.UltraChart.Shared.Styles), written from the
// program's calls: a chart control that draws its data table as a line chart with GDI+ (axes, grid lines,
// labels, title). The project's own ChartFormattingEnums.cs adds the rest of the Styles namespace.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// Draws a data table as a line chart with GDI+. Data.DataSource takes a DataTable or DataView,
    /// and setting it repaints the control. In OnPaint, each row that is not deleted becomes one
    /// line over the numeric or object-typed columns, and those column names become the X labels.
    /// The Y range comes from the values or from a custom axis range. Title, plot background, grid
    /// lines, Y labels and axis lines are drawn first. The lines come last, their colours blended
    /// from ColorBegin to ColorEnd by row index.
    /// </summary>
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image, CustomBrush }
    public enum ColorModels { LinearRange, CustomLinear, CustomRandom, CustomSkin, PureRandom, Grayscale, Office2007Style }
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, PieChart }
    public enum AxisRangeType { Automatic, Custom }
    public enum SymbolIconSize { Auto, Small, Medium, Large, Size10x10 }
    public enum LegendLocation { Left, Right, Top, Bottom }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisLabelAppearanceBase
    {
        public StringAlignment VerticalAlign { get; set; } = StringAlignment.Center;
        public StringAlignment HorizontalAlign { get; set; } = StringAlignment.Center;
        public bool Visible { get; set; } = true;
        public TextOrientation Orientation { get; set; }
        public Font Font { get; set; }
    }

    public class AxisSeriesLabelAppearance : AxisLabelAppearanceBase
    {
        public string FormatString { get; set; }
    }

    public class AxisLabelAppearance : AxisLabelAppearanceBase
    {
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
        public string ItemFormatString { get; set; }
    }

    public class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.LightGray;
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisItem
    {
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance { Visible = true };
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public bool Visible { get; set; } = true;
        public int Extent { get; set; } = 30;
        public Color LineColor { get; set; } = Color.Black;
        public int LineThickness { get; set; } = 1;
        public AxisRangeType RangeType { get; set; }
        public double RangeMax { get; set; }
        public double RangeMin { get; set; }
        public double TickmarkInterval { get; set; }
    }

    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class AxisCollection
    {
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem { Visible = false };
        public AxisItem Y2 { get; } = new AxisItem { Visible = false };
        public AxisItem Z { get; } = new AxisItem { Visible = false };
        public AxisItem Z2 { get; } = new AxisItem { Visible = false };
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
    }

    public class LineStyle { public LineDrawStyle DrawStyle { get; set; } }
    public class PointStyle { public SymbolIconSize IconSize { get; set; } }

    public class EmptyAppearance
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public PointStyle PointStyle { get; } = new PointStyle();
    }

    public class DataAppearance
    {
        internal event EventHandler Changed;
        private object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public EmptyAppearance EmptyStyle { get; } = new EmptyAppearance();
    }

    public class PaintElementAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.OrangeRed;
        public ColorModels ModelStyle { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public StringAlignment HorizontalAlign { get; set; } = StringAlignment.Near;
    }

    public class BorderAppearance { public int CornerRadius { get; set; } }
    public class LegendAppearance { public LegendLocation Location { get; set; } }
    public class TooltipsAppearance { public Font Font { get; set; } }
    public class LineChartAppearance { public int Thickness { get; set; } = 2; }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>A chart drawn with GDI+: each row of the data table is a line over its numeric columns.</summary>
    public class UltraChart : UltraControlBase
    {
        public UltraChart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Data.Changed += (s, e) => Invalidate();
            Size = new Size(300, 200);
        }

        public AxisCollection Axis { get; } = new AxisCollection();
        public DataAppearance Data { get; } = new DataAppearance();
        public PaintElementAppearance ColorModel { get; } = new PaintElementAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        /// <summary>
        /// ChartType is kept as set but never read: this stub draws every chart as lines, whereas
        /// the library draws the column, bar, area or pie type that is chosen.
        /// </summary>
        public ChartType ChartType { get; set; } = ChartType.LineChart;
        public LineChartAppearance LineChart { get; set; } = new LineChartAppearance();

        /// <summary>The series to draw: one list of values per row of the data source.</summary>
        private List<double[]> Series(out string[] labels)
        {
            var series = new List<double[]>();
            labels = new string[0];
            DataTable t = Data.DataSource as DataTable ?? (Data.DataSource as DataView)?.Table;
            if (t == null) return series;
            var columns = new List<DataColumn>();
            foreach (DataColumn c in t.Columns) if (IsNumeric(c.DataType) || c.DataType == typeof(object)) columns.Add(c);
            labels = columns.ConvertAll(c => c.ColumnName).ToArray();
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                var values = new double[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    object v = r[columns[i]];
                    values[i] = v is DBNull || v == null ? double.NaN : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                }
                series.Add(values);
            }
            return series;
        }

        private static bool IsNumeric(Type t) =>
            t == typeof(double) || t == typeof(float) || t == typeof(decimal) || t == typeof(int) || t == typeof(long)
            || t == typeof(short) || t == typeof(byte) || t == typeof(uint) || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(ulong);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            List<double[]> series = Series(out string[] labels);
            int top = 4;
            if (!string.IsNullOrEmpty(TitleTop.Text))
            {
                using (var f = new StringFormat { Alignment = TitleTop.HorizontalAlign })
                using (var b = new SolidBrush(ForeColor))
                    g.DrawString(TitleTop.Text, Font, b, new RectangleF(0, 2, Width, Font.Height + 2), f);
                top += Font.Height + 4;
            }
            AxisItem x = Axis.X, y = Axis.Y;
            int left = y.Visible ? Math.Max(y.Extent, 20) : 4;
            int bottom = x.Visible ? Math.Max(x.Extent, 16) : 4;
            var plot = new Rectangle(left, top, Width - left - 8, Height - top - bottom);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            Color back = Axis.PE != null && Axis.PE.ElementType != PaintElementType.None ? Axis.PE.Fill : Axis.BackColor;
            if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, plot);

            double min = double.MaxValue, max = double.MinValue;
            foreach (double[] s in series) foreach (double v in s) if (!double.IsNaN(v)) { min = Math.Min(min, v); max = Math.Max(max, v); }
            if (y.RangeType == AxisRangeType.Custom) { min = y.RangeMin; max = y.RangeMax; }
            if (min > max) { min = 0; max = 1; }
            if (max == min) { max = min + 1; }
            double step = y.TickmarkInterval > 0 ? y.TickmarkInterval : (max - min) / 5;

            // Horizontal grid lines and the Y labels.
            for (double v = min; v <= max + step / 1000; v += step)
            {
                float py = (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
                if (y.MajorGridLines.Visible) using (Pen p = GridPen(y.MajorGridLines)) g.DrawLine(p, plot.Left, py, plot.Right, py);
                if (y.Visible && y.Labels.Visible)
                    using (var b = new SolidBrush(ForeColor))
                        g.DrawString(Format(v, y.Labels.ItemFormatString), y.Labels.Font ?? Font, b, new RectangleF(0, py - Font.Height / 2f, left - 2, Font.Height),
                            new StringFormat { Alignment = StringAlignment.Far });
            }
            int points = labels.Length;
            if (x.Visible && x.Labels.Visible && points > 0)
            {
                int every = Math.Max(1, points * Font.Height * 3 / Math.Max(1, plot.Width));
                using (var b = new SolidBrush(ForeColor))
                    for (int i = 0; i < points; i += every)
                        g.DrawString(labels[i], x.Labels.Font ?? Font, b, X(plot, i, points) - Font.Height, plot.Bottom + 2);
            }
            if (x.Visible) using (var p = new Pen(x.LineColor, x.LineThickness)) g.DrawLine(p, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (y.Visible) using (var p = new Pen(y.LineColor, y.LineThickness)) g.DrawLine(p, plot.Left, plot.Top, plot.Left, plot.Bottom);

            for (int s = 0; s < series.Count; s++)
            {
                Color c = series.Count == 1 ? ColorModel.ColorBegin : Blend(ColorModel.ColorBegin, ColorModel.ColorEnd, s / (double)(series.Count - 1));
                using (var pen = new Pen(Color.FromArgb(ColorModel.AlphaLevel, c), Math.Max(1, LineChart?.Thickness ?? 1)))
                {
                    PointF? last = null;
                    for (int i = 0; i < series[s].Length; i++)
                    {
                        double v = series[s][i];
                        if (double.IsNaN(v)) { last = null; continue; }
                        var pt = new PointF(X(plot, i, points), (float)(plot.Bottom - (Math.Min(max, Math.Max(min, v)) - min) / (max - min) * plot.Height));
                        if (last != null) g.DrawLine(pen, last.Value, pt);
                        last = pt;
                    }
                }
            }
        }

        private static float X(Rectangle plot, int i, int count) => count <= 1 ? plot.Left : plot.Left + i * (plot.Width - 1f) / (count - 1);

        private static Color Blend(Color a, Color b, double t) =>
            Color.FromArgb((int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));

        private static Pen GridPen(GridLinesAppearance l)
        {
            var p = new Pen(Color.FromArgb(l.AlphaLevel, l.Color));
            p.DashStyle = l.DrawStyle == LineDrawStyle.Dot ? DashStyle.Dot : l.DrawStyle == LineDrawStyle.Dash ? DashStyle.Dash
                : l.DrawStyle == LineDrawStyle.DashDot ? DashStyle.DashDot : l.DrawStyle == LineDrawStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
            return p;
        }

        /// <summary>A label's text: "&lt;DATA_VALUE:00.#&gt;" style formats take the part after the colon.</summary>
        private static string Format(double v, string format)
        {
            if (!string.IsNullOrEmpty(format))
            {
                int colon = format.IndexOf(':');
                int end = format.IndexOf('>');
                if (colon >= 0 && end > colon) return v.ToString(format.Substring(colon + 1, end - colon - 1));
            }
            return v.ToString("0.##");
        }
    }
}
