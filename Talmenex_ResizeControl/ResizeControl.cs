using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex_ResizeControl
{
    /// <summary>
    /// Drag handle for a picture on a map. It lives beside the bound picture, in the same parent.
    /// Bound to resize, it sits on the picture's bottom-right corner and dragging it changes the
    /// picture's size; bound to move, it sits on the top-left corner and dragging it moves the
    /// picture. The handle follows the picture.
    /// </summary>
    public class ResizeControl : Control
    {
        const int Lato = 8;
        const int MinimoLato = 4;

        PictureBox legato;
        bool ridimensiona;
        Point inizioTrascinamento;
        bool trascina;

        public ResizeControl()
        {
            Size = new Size(Lato, Lato);
            BackColor = Color.Black;
        }

        public void BindControl(PictureBox control)
        {
            BindControl(control, true);
        }

        /// <summary>resize true: the handle resizes control; false: it moves control.</summary>
        public void BindControl(PictureBox control, bool resize)
        {
            if (legato != null)
            {
                legato.LocationChanged -= Legato_Cambiato;
                legato.SizeChanged -= Legato_Cambiato;
            }
            legato = control;
            ridimensiona = resize;
            Cursor = resize ? Cursors.SizeNWSE : Cursors.SizeAll;
            if (legato != null)
            {
                legato.LocationChanged += Legato_Cambiato;
                legato.SizeChanged += Legato_Cambiato;
            }
            Colloca();
        }

        void Legato_Cambiato(object sender, EventArgs e)
        {
            Colloca();
        }

        void Colloca()
        {
            if (legato == null)
                return;
            Location = ridimensiona
                ? new Point(legato.Right - Width / 2, legato.Bottom - Height / 2)
                : new Point(legato.Left - Width / 2, legato.Top - Height / 2);
            BringToFront();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && legato != null)
            {
                trascina = true;
                inizioTrascinamento = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!trascina || legato == null)
                return;
            int dx = e.X - inizioTrascinamento.X, dy = e.Y - inizioTrascinamento.Y;
            if (ridimensiona)
                legato.Size = new Size(Math.Max(MinimoLato, legato.Width + dx), Math.Max(MinimoLato, legato.Height + dy));
            else
                legato.Location = new Point(legato.Left + dx, legato.Top + dy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            trascina = false;
        }
    }
}
