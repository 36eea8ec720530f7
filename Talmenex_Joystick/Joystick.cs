using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex_Joystick
{
    /// <summary>The eight compass directions of a stick push; N is up.</summary>
    public enum StickDirection
    {
        N,
        NE,
        E,
        SE,
        S,
        SW,
        W,
        NW
    }

    /// <summary>How far (Radius, 0 = released .. Joystick.MaxRadius) and which way the stick is pushed.</summary>
    public class MouseStickEventArgs : EventArgs
    {
        public MouseStickEventArgs(int radius, StickDirection direction)
        {
            Radius = radius;
            Direction = direction;
        }

        public int Radius { get; }
        public StickDirection Direction { get; }
    }

    /// <summary>M_X and M_Y are the mouse position in the joystick's own coordinates.</summary>
    public delegate void MouseStickMovedEventHandler(object sender, MouseStickEventArgs e, int M_X, int M_Y);

    /// <summary>
    /// On-screen stick: dragging with the left button pushes it from the centre of the control; every
    /// move raises MouseStickMoved with the push's direction and strength, and releasing the button
    /// raises it once more with Radius 0.
    /// </summary>
    public class Joystick : Control
    {
        /// <summary>The radius of a push that reaches the edge of the control.</summary>
        public const int MaxRadius = 15;

        Point? stick;

        public event MouseStickMovedEventHandler MouseStickMoved;

        public Joystick()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                Push(e.X, e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                Push(e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                stick = null;
                Invalidate();
                MouseStickMoved?.Invoke(this, new MouseStickEventArgs(0, StickDirection.N), e.X, e.Y);
            }
        }

        void Push(int x, int y)
        {
            double dx = x - Width / 2.0, dy = y - Height / 2.0;
            double reach = Math.Max(1.0, Math.Min(Width, Height) / 2.0);
            int radius = (int)Math.Round(Math.Min(1.0, Math.Sqrt(dx * dx + dy * dy) / reach) * MaxRadius);
            // Angle clockwise from up, split into eight 45° sectors centred on the compass points.
            double angle = (Math.Atan2(dx, -dy) * 180.0 / Math.PI + 360.0) % 360.0;
            StickDirection direction = (StickDirection)((int)Math.Floor((angle + 22.5) / 45.0) % 8);
            stick = new Point(x, y);
            Invalidate();
            MouseStickMoved?.Invoke(this, new MouseStickEventArgs(radius, direction), x, y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 1;
            var centre = new Point(Width / 2, Height / 2);
            using (var pen = new Pen(ForeColor.IsEmpty ? Color.White : ForeColor))
            {
                e.Graphics.DrawEllipse(pen, centre.X - d / 2, centre.Y - d / 2, d, d);
                if (stick.HasValue)
                    e.Graphics.DrawLine(pen, centre, stick.Value);
            }
        }
    }
}
