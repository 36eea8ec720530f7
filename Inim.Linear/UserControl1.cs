/*
 * Shows a value on a horizontal scale. A painted bar holds the two gradients, a coloured label
 * marks the current value and a thin black panel marks the reference. RefreshValue, ShowRIF,
 * NascondiCursore and every resize go through Disponi, which lays out both children from the
 * stored value and reference. OnPaint and Disponi both turn values into pixel columns through X,
 * so the fill and the children line up.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Inim.Linear
{
    /// <summary>
    /// Linear bar gauge. The scale runs from pMIN to pMAX and pSOGLIE splits it in two ranges: the
    /// first shades from pColor_I_1 to pColor_F_1, the second from pColor_I_2 to pColor_F_2
    /// (colours written "R; G; B"). RefreshValue moves the cursor (the child "Cursore", which shows
    /// the value with pUDM) to the value, kept within the scale, in the colour of the scale there;
    /// ShowRIF places the reference marker (the child "RIF"). The properties take effect on
    /// RefreshLinear.
    /// </summary>
    public class UserControl1 : UserControl
    {
        const int Margine = 10;

        public int pMIN { get; set; }
        public int pMAX { get; set; } = 100;
        public int pSOGLIE { get; set; }
        public string pUDM { get; set; } = "";
        public string pColor_I_1 { get; set; } = "";
        public string pColor_F_1 { get; set; } = "";
        public string pColor_I_2 { get; set; } = "";
        public string pColor_F_2 { get; set; } = "";
        public bool bShow_RIF { get; set; }

        /// <summary>
        /// These are working copies of the scale set by RefreshLinear. Layout and painting read
        /// only these fields, never the p-properties.
        /// </summary>
        int min, max = 100, soglia;
        Color inizio1, fine1, inizio2, fine2;
        /// <summary>
        /// Null means there is nothing to show. A null valore hides the cursor, and a null
        /// riferimento keeps the marker hidden even when bShow_RIF is true.
        /// </summary>
        double? valore, riferimento;
        readonly Label cursore = new Label { Name = "Cursore", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
        readonly Panel rif = new Panel { Name = "RIF", BackColor = Color.Black, Width = 2, Visible = false };

        public UserControl1()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Controls.Add(cursore);
            Controls.Add(rif);
            // Copies the defaults into the fields before the first layout: scale 0..100, threshold
            // 0, and LightGray for the empty colour strings.
            RefreshLinear();
        }

        /// <summary>Applies the scale, the threshold and the colours.</summary>
        public void RefreshLinear()
        {
            min = pMIN;
            max = pMAX;
            // The threshold is clamped into the scale. With pMIN 0, pMAX 100 and pSOGLIE 150 it
            // becomes 100, so the painted bar shows only the first range.
            soglia = Math.Max(min, Math.Min(max, pSOGLIE));
            inizio1 = Colore(pColor_I_1);
            fine1 = Colore(pColor_F_1);
            inizio2 = Colore(pColor_I_2);
            fine2 = Colore(pColor_F_2);
            Disponi();
            Invalidate();
        }

        public void RefreshValue(double value)
        {
            valore = value;
            Disponi();
        }

        /// <summary>Shows the reference marker at value.</summary>
        public void ShowRIF(double value)
        {
            riferimento = value;
            bShow_RIF = true;
            Disponi();
        }

        public void NascondiCursore()
        {
            valore = null;
            Disponi();
        }

        static Color Colore(string rgb)
        {
            string[] parti = (rgb ?? "").Split(';');
            int r, g, b;
            // Needs exactly three integers separated by semicolons, each clamped to 0..255, so
            // "300; 20; -5" gives (255, 20, 0). Anything else, null and empty included, falls back
            // to LightGray.
            if (parti.Length == 3
                && int.TryParse(parti[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out r)
                && int.TryParse(parti[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out g)
                && int.TryParse(parti[2].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out b))
                return Color.FromArgb(Math.Max(0, Math.Min(255, r)), Math.Max(0, Math.Min(255, g)), Math.Max(0, Math.Min(255, b)));
            return Color.LightGray;
        }

        static Color Sfuma(Color da, Color a, double t)
        {
            // Clamping t to 0..1 keeps every blended channel within the two end colours.
            t = Math.Max(0, Math.Min(1, t));
            return Color.FromArgb((int)Math.Round(da.R + (a.R - da.R) * t), (int)Math.Round(da.G + (a.G - da.G) * t), (int)Math.Round(da.B + (a.B - da.B) * t));
        }

        /// <summary>The colour of the scale at v (v within min..max).</summary>
        Color ColoreA(double v)
        {
            // Values below the threshold take the first gradient, and the threshold and above take
            // the second. Math.Max(1, ...) keeps an empty range from dividing by zero. With min 0,
            // soglia 40, max 100 and v 70, t = 30 / 60 = 0.5.
            if (v < soglia)
                return Sfuma(inizio1, fine1, (v - min) / Math.Max(1, soglia - min));
            return Sfuma(inizio2, fine2, (v - soglia) / Math.Max(1, max - soglia));
        }

        Rectangle Barra
        {
            // The bar is inset by Margine at left, top and right, and is a third of the control's
            // height, at least one pixel.
            get { return new Rectangle(Margine, Margine, Math.Max(1, Width - 2 * Margine), Math.Max(1, Height / 3)); }
        }

        int X(double v)
        {
            Rectangle barra = Barra;
            // A scale with no width puts every value at the left edge instead of dividing by zero.
            if (max <= min)
                return barra.Left;
            // On a 200-pixel bar starting at 10 with a 0..100 scale, the value 25 lands at 10 + 50
            // = 60.
            return barra.Left + (int)Math.Round((v - min) / (max - min) * barra.Width);
        }

        double NellaScala(double v)
        {
            return Math.Max(min, Math.Min(max, v));
        }

        void Disponi()
        {
            Rectangle barra = Barra;
            if (valore.HasValue)
            {
                double v = NellaScala(valore.Value);
                // The text shows the unclamped value, while position and colour use the clamped
                // one, so 120 on a 0..100 scale reads 120 at the right end.
                cursore.Text = valore.Value.ToString("0.##", CultureInfo.CurrentCulture) + (string.IsNullOrEmpty(pUDM) ? "" : " " + pUDM);
                // Width is the text plus 4 pixels, at least 40. Height is a quarter of the
                // control, at least 14.
                cursore.Size = new Size(Math.Max(40, TextRenderer.MeasureText(cursore.Text, cursore.Font).Width + 4), Math.Max(14, Height / 4));
                cursore.Location = new Point(X(v) - cursore.Width / 2, barra.Bottom + 4);
                cursore.BackColor = ColoreA(v);
                cursore.Visible = true;
            }
            else
            {
                cursore.Visible = false;
            }
            if (bShow_RIF && riferimento.HasValue)
            {
                // The marker is two pixels wide, centred on the clamped reference, and extends 4
                // pixels above and below the bar.
                rif.Bounds = new Rectangle(X(NellaScala(riferimento.Value)) - 1, barra.Top - 4, 2, barra.Height + 8);
                rif.Visible = true;
                rif.BringToFront();
            }
            else
            {
                rif.Visible = false;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Bar geometry depends on the control's size, so both children are laid out again.
            Disponi();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle barra = Barra;
            // Each gradient is drawn only when its part has a positive width, because
            // LinearGradientBrush rejects a zero-width rectangle. A threshold at min or max leaves
            // one part.
            int xSoglia = X(soglia);
            if (xSoglia > barra.Left)
                using (var pennello = new LinearGradientBrush(new Rectangle(barra.Left, barra.Top, xSoglia - barra.Left, barra.Height), inizio1, fine1, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(pennello, barra.Left, barra.Top, xSoglia - barra.Left, barra.Height);
            if (barra.Right > xSoglia)
                using (var pennello = new LinearGradientBrush(new Rectangle(xSoglia, barra.Top, barra.Right - xSoglia, barra.Height), inizio2, fine2, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(pennello, xSoglia, barra.Top, barra.Right - xSoglia, barra.Height);
            e.Graphics.DrawRectangle(Pens.Gray, barra);
            // The min and max labels sit below the cursor row, aligned to the bar's left and right
            // edges.
            using (var formato = new StringFormat { Alignment = StringAlignment.Near })
                e.Graphics.DrawString(min.ToString(CultureInfo.CurrentCulture), Font, Brushes.Black, barra.Left, barra.Bottom + Height / 4 + 6, formato);
            using (var formato = new StringFormat { Alignment = StringAlignment.Far })
                e.Graphics.DrawString(max.ToString(CultureInfo.CurrentCulture), Font, Brushes.Black, barra.Right, barra.Bottom + Height / 4 + 6, formato);
        }
    }
}
