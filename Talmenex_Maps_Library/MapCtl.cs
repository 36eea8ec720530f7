using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Talmenex_Maps_Library
{
    /// <summary>
    /// Geolocation map. The map tiles came from an online map service that is not available
    /// here, so the control draws its own plain canvas in the same Web Mercator projection: the
    /// latitude/longitude grid, the centre, the zoom level and the selected coordinate. A click
    /// selects the coordinate under the mouse ("latitude longitude", invariant culture), dragging
    /// pans the map and the mouse wheel changes the level.
    /// </summary>
    public class MapCtl : UserControl
    {
        public class CoordSelectedArgs : EventArgs
        {
            public CoordSelectedArgs(string coordSelected)
            {
                CoordSelected = coordSelected;
            }

            public string CoordSelected { get; }
        }

        const int MinLevel = 1;
        const int MaxLevel = 18;
        const int TileSize = 256;
        const int DragThreshold = 4;

        int level = 2;
        double centerLat, centerLon;
        double? selLat, selLon;
        Point? mouseDown;
        bool dragging;

        public event EventHandler<CoordSelectedArgs> CoordSelectedChanged;
        public event EventHandler<ButtonPanelCtl.LevelValueArgs> LevelValueChanged;

        public MapCtl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(170, 211, 223);
        }

        /// <summary>The zoom level, 1 (whole world) to 18.</summary>
        public int Level
        {
            get { return level; }
            set
            {
                int v = Math.Max(MinLevel, Math.Min(MaxLevel, value));
                if (v == level)
                    return;
                level = v;
                Invalidate();
                LevelValueChanged?.Invoke(this, new ButtonPanelCtl.LevelValueArgs(level));
            }
        }

        /// <summary>The map as shown, as an image.</summary>
        public Bitmap PiFormat
        {
            get
            {
                var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                using (var g = Graphics.FromImage(bmp))
                    Disegna(g);
                return bmp;
            }
        }

        /// <summary>Centres the map on the selected coordinate (on 0, 0 when none is selected).</summary>
        public void SetCenterMap()
        {
            centerLat = selLat ?? 0;
            centerLon = selLon ?? 0;
            Invalidate();
        }

        public void RefreshControl()
        {
            Refresh();
        }

        /// <summary>Called when the owner closes: ends any drag in progress.</summary>
        public void ControlClosing()
        {
            mouseDown = null;
            dragging = false;
            Capture = false;
        }

        double WorldSize
        {
            get { return TileSize * Math.Pow(2, level); }
        }

        PointF ToWorld(double lat, double lon)
        {
            lat = Math.Max(-85.05112878, Math.Min(85.05112878, lat));
            double s = Math.Sin(lat * Math.PI / 180);
            double x = (lon + 180) / 360 * WorldSize;
            double y = (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * WorldSize;
            return new PointF((float)x, (float)y);
        }

        void FromWorld(double x, double y, out double lat, out double lon)
        {
            lon = x / WorldSize * 360 - 180;
            double n = Math.PI - 2 * Math.PI * y / WorldSize;
            lat = 180 / Math.PI * Math.Atan(Math.Sinh(n));
        }

        PointF ToScreen(double lat, double lon)
        {
            PointF c = ToWorld(centerLat, centerLon), p = ToWorld(lat, lon);
            return new PointF(p.X - c.X + Width / 2f, p.Y - c.Y + Height / 2f);
        }

        void FromScreen(int x, int y, out double lat, out double lon)
        {
            PointF c = ToWorld(centerLat, centerLon);
            FromWorld(c.X + x - Width / 2.0, c.Y + y - Height / 2.0, out lat, out lon);
            lon = ((lon + 180) % 360 + 360) % 360 - 180;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = e.Location;
                dragging = false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!mouseDown.HasValue)
                return;
            int dx = e.X - mouseDown.Value.X, dy = e.Y - mouseDown.Value.Y;
            if (!dragging && Math.Abs(dx) + Math.Abs(dy) < DragThreshold)
                return;
            dragging = true;
            FromScreen(Width / 2 - dx, Height / 2 - dy, out centerLat, out centerLon);
            mouseDown = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && mouseDown.HasValue && !dragging)
            {
                double lat, lon;
                FromScreen(e.X, e.Y, out lat, out lon);
                selLat = Math.Round(lat, 6);
                selLon = Math.Round(lon, 6);
                Invalidate();
                CoordSelectedChanged?.Invoke(this, new CoordSelectedArgs(
                    selLat.Value.ToString("0.######", CultureInfo.InvariantCulture) + " " + selLon.Value.ToString("0.######", CultureInfo.InvariantCulture)));
            }
            mouseDown = null;
            dragging = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Level += Math.Sign(e.Delta);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Disegna(e.Graphics);
        }

        void Disegna(Graphics g)
        {
            g.Clear(BackColor);
            // Grid step: the largest of these that still leaves a few lines across the view.
            double[] steps = { 30, 10, 5, 2, 1, 0.5, 0.2, 0.1, 0.05, 0.02, 0.01, 0.005, 0.002, 0.001, 0.0005, 0.0002, 0.0001 };
            double perDegree = WorldSize / 360;
            double step = steps[steps.Length - 1];
            foreach (double s in steps)
                if (s * perDegree <= 160) { step = s; break; }
            double lat0, lon0, lat1, lon1;
            FromScreen(0, Height, out lat0, out lon0);
            FromScreen(Width, 0, out lat1, out lon1);
            if (lon1 < lon0)
                lon1 += 360;
            using (var pen = new Pen(Color.FromArgb(120, 120, 120)))
            using (var font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                for (double lon = Math.Ceiling(lon0 / step) * step; lon <= lon1; lon += step)
                {
                    float x = ToScreen(0, lon).X;
                    g.DrawLine(pen, x, 0, x, Height);
                    double shown = ((lon + 180) % 360 + 360) % 360 - 180;
                    g.DrawString(shown.ToString("0.####", CultureInfo.InvariantCulture), font, Brushes.DimGray, x + 2, 2);
                }
                for (double lat = Math.Ceiling(lat0 / step) * step; lat <= lat1; lat += step)
                {
                    float y = ToScreen(lat, centerLon).Y;
                    g.DrawLine(pen, 0, y, Width, y);
                    g.DrawString(lat.ToString("0.####", CultureInfo.InvariantCulture), font, Brushes.DimGray, 2, y + 2);
                }
                using (var centre = new Pen(Color.Black))
                {
                    g.DrawLine(centre, Width / 2 - 6, Height / 2, Width / 2 + 6, Height / 2);
                    g.DrawLine(centre, Width / 2, Height / 2 - 6, Width / 2, Height / 2 + 6);
                }
                if (selLat.HasValue)
                {
                    PointF p = ToScreen(selLat.Value, selLon.Value);
                    g.FillEllipse(Brushes.Red, p.X - 4, p.Y - 4, 8, 8);
                }
                g.DrawString("Zoom " + level.ToString(CultureInfo.InvariantCulture), font, Brushes.Black, 2, Height - 14);
            }
        }
    }
}
