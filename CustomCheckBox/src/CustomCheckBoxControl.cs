/*
 * Draws a WinForms CheckBox as a rounded toggle switch instead of the standard box and label. Six
 * color properties set the track and knob colors for the on, off and disabled states, and
 * SolidStyle chooses a filled track or a 2-pixel outline. Each setter calls Invalidate, so a
 * change shows on the next paint. OnPaint clears to the parent's back color, strokes or fills the
 * pill from GetFigurePath, then draws the knob at the left when unchecked or at the right when
 * checked.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomCheckBox
{
    public class CustomCheckBoxControl : CheckBox
    {
        private Color onBackgroundColor = Color.Green;
        public Color OnBackgroundColor
        {
            set
            {
                onBackgroundColor = value;
                Invalidate();
            }
            get
            {
                return onBackgroundColor;
            }
        }

        private Color onToggleColor = Color.Green;
        public Color OnToggleColor
        {
            set
            {
                onToggleColor = value;
                Invalidate();
            }
            get
            {
                return onToggleColor;
            }
        }

        private Color offBackgroundColor = Color.Gainsboro;
        public Color OffBackgroundColor
        {
            set
            {
                offBackgroundColor = value;
                Invalidate();
            }
            get
            {
                return offBackgroundColor;
            }
        }

        private Color offToggleColor = Color.Gainsboro;
        public Color OffToggleColor
        {
            set
            {
                offToggleColor = value;
                Invalidate();
            }
            get
            {
                return offToggleColor;
            }
        }

        private Color disableBackgroundColor = Color.Gray;
        public Color DisableBackgroundColor
        {
            set
            {
                disableBackgroundColor = value;
                Invalidate();
            }
            get
            {
                return disableBackgroundColor;
            }
        }

        private Color disableToggleColor = Color.Gainsboro;
        public Color DisableToggleColor
        {
            set
            {
                disableToggleColor = value;
                Invalidate();
            }
            get
            {
                return disableToggleColor;
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid, and the setter throws away any value, so no
        /// caption is drawn or changed through this property.
        /// </summary>
        [Browsable(false)]
        public override string Text { get => base.Text; set { } }

        private bool solidStyle = false;
        /// <summary>
        /// With the default false the track is outlined rather than filled, and DefaultValue lets
        /// the designer skip writing false into generated code.
        /// </summary>
        [DefaultValue(false)]
        public bool SolidStyle
        {
            set
            {
                solidStyle = value;
                Invalidate();
            }
            get
            {
                return solidStyle;
            }
        }

        public CustomCheckBoxControl()
        {
        }

        /// <summary>
        /// Builds the pill outline from two half circles of diameter Height - 1. The left arc
        /// starts at 90 degrees and sweeps 180 through the left side, and the right arc sweeps from
        /// 270 through the right side. CloseFigure joins them with straight top and bottom edges.
        /// For example, Width 50 and Height 20 give arcSize 19, a left box at x 0 and a right box
        /// at x 29, so the pill spans x 0 to 48. A new path is built on every call.
        /// </summary>
        GraphicsPath GetFigurePath()
        {
            int arcSize = Height - 1;
            Rectangle leftArc = new Rectangle(0, 0, arcSize, arcSize);
            Rectangle rightArc = new Rectangle(Width - arcSize - 2, 0, arcSize, arcSize);

            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(leftArc, 90, 180);
            path.AddArc(rightArc, 270, 180);
            path.CloseFigure();
            return path;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The knob is 5 pixels smaller than the height and sits at y 2. With Height 20 and
            // Width 50 it is 15 wide, spanning x 2 to 17 when unchecked and x 31 to 46 when
            // checked (Width - Height + 1).
            int toggleSize = Height - 5;

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Painting over the parent's back color makes the corners outside the pill blend into
            // the container. This assumes the control has a parent whenever it paints.
            pe.Graphics.Clear(Parent.BackColor);

            // The disabled state takes precedence over Checked. Both disabled branches use the
            // same two colors and differ only in where the knob is drawn.
            if (!Enabled)
            {
                if(Checked)
                {
                    if (solidStyle)
                        pe.Graphics.FillPath(new SolidBrush(disableBackgroundColor), GetFigurePath());
                    else
                        pe.Graphics.DrawPath(new Pen(disableBackgroundColor, 2), GetFigurePath());
                    pe.Graphics.FillEllipse(new SolidBrush(disableToggleColor), new Rectangle(Width - Height + 1 , 2, toggleSize, toggleSize));
                }
                else
                {
                    if (solidStyle)
                        pe.Graphics.FillPath(new SolidBrush(disableBackgroundColor), GetFigurePath());
                    else
                        pe.Graphics.DrawPath(new Pen(disableBackgroundColor, 2), GetFigurePath());
                    pe.Graphics.FillEllipse(new SolidBrush(disableToggleColor), new Rectangle(2, 2, toggleSize, toggleSize));
                }
            }
            else
            {
                if(Checked)
                {
                    if (solidStyle)
                        pe.Graphics.FillPath(new SolidBrush(onBackgroundColor), GetFigurePath());
                    else
                        pe.Graphics.DrawPath(new Pen(onBackgroundColor, 2), GetFigurePath());
                    pe.Graphics.FillEllipse(new SolidBrush(onToggleColor), new Rectangle(Width - Height + 1, 2, toggleSize, toggleSize));
                }
                else
                {
                    if (solidStyle)
                        pe.Graphics.FillPath(new SolidBrush(offBackgroundColor), GetFigurePath());
                    else
                        pe.Graphics.DrawPath(new Pen(offBackgroundColor, 2), GetFigurePath());
                    pe.Graphics.FillEllipse(new SolidBrush(offToggleColor), new Rectangle(2, 2, toggleSize, toggleSize));
                }
            }
        }

        #region Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization. The base call then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
    }
}
