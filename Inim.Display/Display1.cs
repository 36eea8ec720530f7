using System.Drawing;
using System.Windows.Forms;

namespace Inim.Display
{
    /// <summary>
    /// Numeric readout: shows Numero followed by the unit that UDM codes (the codes of the
    /// monitoring screens: 2 volts, 3 amperes, 5 milliamperes; any other code shows no unit).
    /// Text holds what the display shows.
    /// </summary>
    public class Display1 : Control
    {
        string numero;
        byte udm;

        public Display1()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.Lime;
            Size = new Size(126, 34);
        }

        /// <summary>The value shown; null shows nothing.</summary>
        public string Numero
        {
            get { return numero; }
            set { numero = value; Aggiorna(); }
        }

        /// <summary>The unit code.</summary>
        public byte UDM
        {
            get { return udm; }
            set { udm = value; Aggiorna(); }
        }

        void Aggiorna()
        {
            string unita;
            switch (udm)
            {
                case 2: unita = " V"; break;
                case 3: unita = " A"; break;
                case 5: unita = " mA"; break;
                default: unita = ""; break;
            }
            Text = string.IsNullOrEmpty(numero) ? "" : numero + unita;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var font = new Font(FontFamily.GenericMonospace, System.Math.Max(6f, Height * 0.5f), FontStyle.Bold, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, font, brush, new RectangleF(2, 0, Width - 8, Height), format);
        }
    }
}
