// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting):
// Mono's copy throws NotImplementedException when a chart area, a series or a point is added. This
// one keeps the chart model the program builds (named chart areas, legends and series, points of Y
// values) and draws each series as columns with GDI+, its values as labels when asked, and a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette
    {
        None,
        BrightPastel
    }

    public class Grid
    {
        /// <summary>
        /// This stub draws no grid lines, so LineWidth has no effect. The .NET chart draws major
        /// grid lines at this width.
        /// </summary>
        public int LineWidth { get; set; } = 1;
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; } = "";
    }

    public class DataPoint
    {
        public DataPoint(double[] yValues)
        {
            YValues = yValues;
        }

        public double[] YValues { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(params double[] y)
        {
            var point = new DataPoint(y);
            Add(point);
            return point;
        }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        /// <summary>
        /// Ignored here: every series is listed in the single legend that is drawn, whatever legend
        /// it names. The .NET chart lists a series only in the legend named here.
        /// </summary>
        public string Legend { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        /// <summary>
        /// Stored but never shown, because this stub has no mouse handling. The .NET chart shows
        /// the tooltip when the pointer rests on a point.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>A collection of named chart elements: FindByName and the name indexer find an element by name.</summary>
    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> nameOf;

        internal NamedCollection(Func<T, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        public T FindByName(string name)
        {
            return this.FirstOrDefault(item => nameOf(item) == name);
        }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null)
                    throw new ArgumentException("No chart element named '" + name + "'.", nameof(name));
                return item;
            }
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        internal SeriesCollection() : base(s => s.Name)
        {
        }

        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] DefaultColors = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.SlateGray, Color.MediumPurple };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
        public SeriesCollection Series { get; } = new SeriesCollection();
        /// <summary>
        /// Stored but never read. Painting takes unset series colors from its own fixed list of
        /// six, whatever the palette, while the .NET chart takes them from this palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (ChartAreas.Count == 0)
                return;

            // Each area gets an equal band, top to bottom; a series whose area is not named goes to the first.
            const int legendWidth = 90;
            int bandHeight = ClientSize.Height / ChartAreas.Count;
            var colors = Series.Select((s, i) => s.Color.IsEmpty ? DefaultColors[i % DefaultColors.Length] : s.Color).ToList();
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                ChartArea area = ChartAreas[a];
                var band = new Rectangle(0, a * bandHeight, ClientSize.Width - (Legends.Count > 0 ? legendWidth : 0), bandHeight);
                if (!area.BackColor.IsEmpty)
                    using (var back = new SolidBrush(area.BackColor))
                        g.FillRectangle(back, band);
                var inArea = Enumerable.Range(0, Series.Count)
                    .Where(i => Series[i].ChartArea == area.Name || (a == 0 && ChartAreas.FindByName(Series[i].ChartArea) == null))
                    .ToList();
                DrawColumns(g, Rectangle.Inflate(band, -10, -14), inArea, colors);
            }
            if (Legends.Count > 0)
                DrawLegend(g, new Rectangle(ClientSize.Width - legendWidth, 0, legendWidth, ClientSize.Height), colors);
        }

        private void DrawColumns(Graphics g, Rectangle plot, List<int> inArea, List<Color> colors)
        {
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            int points = inArea.Select(i => Series[i].Points.Count).DefaultIfEmpty(0).Max();
            double max = inArea.SelectMany(i => Series[i].Points).Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0).DefaultIfEmpty(0).Max();
            if (points == 0 || inArea.Count == 0)
                return;
            if (max <= 0)
                max = 1;

            float slot = (float)plot.Width / points;
            float width = slot * 0.8f / inArea.Count;
            for (int p = 0; p < points; p++)
            {
                for (int k = 0; k < inArea.Count; k++)
                {
                    Series series = Series[inArea[k]];
                    if (p >= series.Points.Count || series.Points[p].YValues.Length == 0)
                        continue;
                    double y = series.Points[p].YValues[0];
                    float height = (float)(Math.Max(0, y) / max * plot.Height);
                    var bar = new RectangleF(plot.Left + p * slot + slot * 0.1f + k * width, plot.Bottom - height, width, height);
                    using (var brush = new SolidBrush(colors[inArea[k]]))
                        g.FillRectangle(brush, bar);
                    if (series.IsValueShownAsLabel)
                        g.DrawString(y.ToString("0.##"), series.Font ?? Font, Brushes.Black, bar.Left, Math.Max(plot.Top - 12, bar.Top - 12));
                }
            }
        }

        private void DrawLegend(Graphics g, Rectangle box, List<Color> colors)
        {
            for (int i = 0; i < Series.Count; i++)
            {
                int y = box.Top + 10 + i * 16;
                using (var brush = new SolidBrush(colors[i]))
                    g.FillRectangle(brush, box.Left + 4, y + 2, 10, 10);
                g.DrawString(Series[i].Name, Font, Brushes.Black, box.Left + 18, y);
            }
        }
    }
}
