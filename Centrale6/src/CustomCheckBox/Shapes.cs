/*
 * Static drawing helpers for custom controls: a rounded-rectangle outline and fill, and two
 * background painters. The rounded shapes pass eight points, two on each side, to a closed
 * cardinal spline, which curves the corners. One background painter stretches the control's
 * BackgroundImage over its client area. The other renders opaque siblings that overlap the control
 * and have a higher child index, which in Windows Forms sit behind it in z-order, clipped to the
 * overlap.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomCheckBox
{
    public class Shapes
    {
        static Shapes()
        {
        }

        /// <summary>
        /// Each side gets two points set in by rounding from its corners. The right and bottom
        /// points are pulled in by tickness so a pen of that width stays inside r. Example:
        /// r=(0,0,20,10), rounding 3, tickness 1 gives a top edge from (3,0) to (17,0) and a right
        /// edge at x=19 from y=3 to y=7.
        /// </summary>
        public static void DrawRoundRectangle(Graphics g, Pen p, Rectangle r, int tickness, int rounding)
        {
            Point[] points = new Point[] {
				new Point(r.X + rounding, r.Y),
				new Point(r.Right - rounding, r.Y),
				new Point(r.Right - tickness, r.Y + rounding),
				new Point(r.Right - tickness, r.Bottom - rounding),
				new Point(r.Right - rounding, r.Bottom - tickness),
				new Point(r.X + rounding, r.Bottom - tickness),
				new Point(r.X, r.Bottom - rounding),
				new Point(r.X, r.Y + rounding)
			};
            g.DrawClosedCurve(p, points);
        }

        /// <summary>
        /// Same eight-point layout without the tickness inset, so the fill reaches r.Right and
        /// r.Bottom.
        /// </summary>
        public static void FillRoundRectangle(Graphics g, Brush b, Rectangle r, int rounding)
        {
            Point[] points = new Point[] {
				new Point(r.X + rounding, r.Y),
				new Point(r.Right - rounding, r.Y),
				new Point(r.Right, r.Y + rounding),
				new Point(r.Right, r.Bottom - rounding),
				new Point(r.Right - rounding, r.Bottom),
				new Point(r.X + rounding, r.Bottom),
				new Point(r.X, r.Bottom - rounding),
				new Point(r.X, r.Y + rounding)
			};
            g.FillClosedCurve(b, points);
        }

        public static void OnPaintBackground(PaintEventArgs e, Control parent, Control control)
        {
            // Starts one past this control's index, so only siblings behind it are painted. The
            // control itself and those in front are skipped.
            for (int i = parent.Controls.GetChildIndex(control) + 1; i <= parent.Controls.Count - 1; ++i)
            {
                System.Windows.Forms.Control childControl = parent.Controls[i];
                if (childControl.Visible && !childControl.Disposing && !childControl.IsDisposed && childControl.Bounds.IntersectsWith(control.Bounds))
                {
                    // Transparent siblings are not rendered. Any Checkbox implementer counts as
                    // transparent.
                    if (!Shapes.IsControlTransparent(childControl))
                    {
                        Rectangle r = Rectangle.Intersect(childControl.Bounds, control.Bounds);
                        // The whole sibling is rendered into a bitmap, then the clip limits
                        // drawing to the overlap. Both are moved into this control's coordinates
                        // by subtracting its location: a sibling at (10,10) under a control at
                        // (5,0) draws at (5,10).
                        using (Bitmap b = new Bitmap(childControl.Width, childControl.Height))
                        {
                            childControl.DrawToBitmap(b, new Rectangle(0, 0, childControl.Width, childControl.Height));
                            e.Graphics.SetClip(new Rectangle(r.Location.X - control.Bounds.Location.X,
                                r.Location.Y - control.Bounds.Location.Y, r.Width, r.Height), System.Drawing.Drawing2D.CombineMode.Intersect);
                            e.Graphics.DrawImageUnscaled(b, childControl.Bounds.Location.X - control.Bounds.Location.X,
                                childControl.Bounds.Location.Y - control.Bounds.Location.Y);
                            // Clears the clip so it does not limit later drawing in the same paint
                            // handler.
                            e.Graphics.ResetClip();
                        }
                    }
                }
            }
        }

        public static bool IsControlTransparent(Control childControl)
        {
            // A control whose type implements Checkbox counts as transparent whatever its
            // BackColor.
            return typeof(Checkbox).IsAssignableFrom(childControl.GetType()) || childControl.BackColor == Color.Transparent;
        }

        public static void OnPaintBackground(PaintEventArgs e, Control control)
        {
            // Stretched to the full control size. With no image, nothing is drawn.
            if (control.BackgroundImage != null)
            {
                e.Graphics.DrawImage(control.BackgroundImage, 0, 0, control.Width, control.Height);
            }
        }
    }
}
