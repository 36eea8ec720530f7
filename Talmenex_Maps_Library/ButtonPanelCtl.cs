/*
 * Builds a bar of six buttons, a zoom-level spinner from 1 to 18 that starts at 2, and a read-only
 * position box. Each user action becomes one of the control's own events, raised with the panel as
 * sender. The buttons first show built-in Italian names, which are replaced from StringheLingua
 * only when ImpostaLingua is called. The impostando flag links the Level setter and the spinner's
 * handler, so a level set from code stays silent while a level the user changes raises
 * LevelValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex_Maps_Library
{
    /// <summary>
    /// The map's command bar: centre, print, refresh, save all, save as image and OK buttons (their
    /// captions are StringheLingua[0..5], applied by ImpostaLingua), the zoom level and the
    /// selected position.
    /// </summary>
    public class ButtonPanelCtl : UserControl
    {
        public class LevelValueArgs : EventArgs
        {
            public LevelValueArgs(int level)
            {
                Level = level;
            }

            public int Level { get; }
        }

        readonly Button[] pulsanti = new Button[6];
        readonly NumericUpDown nudLevel = new NumericUpDown { Minimum = 1, Maximum = 18, Value = 2, Width = 50 };
        readonly TextBox txtPosizione = new TextBox { ReadOnly = true, Width = 160 };
        /// <summary>
        /// This is true only while the Level setter writes to the spinner.
        /// </summary>
        bool impostando;

        public event EventHandler CenterMapClicked;
        public event EventHandler PrintMapClicked;
        public event EventHandler RefreshMapClicked;
        public event EventHandler SaveAllMapClicked;
        public event EventHandler SaveMapAsImageClicked;
        public event EventHandler ExitOk;
        public event EventHandler<LevelValueArgs> LevelValueChanged;

        public ButtonPanelCtl()
        {
            Height = 90;
            var flusso = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
            string[] nomi = { "Centra", "Stampa", "Aggiorna", "Salva tutto", "Salva immagine", "OK" };
            // These handlers are in the same order as nomi and pulsanti, and in the order
            // StringheLingua must follow. Index i wires button i to its event.
            EventHandler[] azioni =
            {
                (s, e) => CenterMapClicked?.Invoke(this, e),
                (s, e) => PrintMapClicked?.Invoke(this, e),
                (s, e) => RefreshMapClicked?.Invoke(this, e),
                (s, e) => SaveAllMapClicked?.Invoke(this, e),
                (s, e) => SaveMapAsImageClicked?.Invoke(this, e),
                (s, e) => ExitOk?.Invoke(this, e)
            };
            for (int i = 0; i < pulsanti.Length; i++)
            {
                pulsanti[i] = new Button { Text = nomi[i], AutoSize = true };
                pulsanti[i].Click += azioni[i];
                flusso.Controls.Add(pulsanti[i]);
            }
            nudLevel.ValueChanged += (s, e) =>
            {
                // This skips changes made by the Level setter, so only the user's own changes
                // reach listeners.
                if (!impostando)
                    LevelValueChanged?.Invoke(this, new LevelValueArgs((int)nudLevel.Value));
            };
            flusso.Controls.Add(nudLevel);
            flusso.Controls.Add(txtPosizione);
            Controls.Add(flusso);
        }

        /// <summary>Captions of the six buttons, in the order centre, print, refresh, save all, save as image, OK.</summary>
        public string[] StringheLingua { get; set; }

        public void ImpostaLingua()
        {
            // The loop stops at whichever is shorter, the six buttons or StringheLingua. A null
            // array changes nothing, and a null or empty entry keeps the current caption. For
            // example, {"Center", "", "Refresh"} renames buttons 0 and 2, while button 1 stays
            // "Stampa" and buttons 3 to 5 are unchanged.
            for (int i = 0; i < pulsanti.Length && StringheLingua != null && i < StringheLingua.Length; i++)
                if (!string.IsNullOrEmpty(StringheLingua[i]))
                    pulsanti[i].Text = StringheLingua[i];
        }

        /// <summary>The selected position, "latitude longitude".</summary>
        public string Posizione
        {
            get { return txtPosizione.Text; }
            // A null value clears the box instead of being stored.
            set { txtPosizione.Text = value ?? ""; }
        }

        /// <summary>The level shown; setting it does not raise LevelValueChanged.</summary>
        public int Level
        {
            get { return (int)nudLevel.Value; }
            set
            {
                impostando = true;
                // Clamping keeps the value inside 1 to 18, so NumericUpDown never gets a value out
                // of its range, which it would reject. For example, 25 becomes 18 and 0 becomes 1.
                nudLevel.Value = Math.Max(nudLevel.Minimum, Math.Min(nudLevel.Maximum, value));
                impostando = false;
            }
        }

        public Color SkinColor
        {
            get { return BackColor; }
            // SkinColor is the same as BackColor, so the buttons and the spinner stand on this
            // colour.
            set { BackColor = value; }
        }
    }
}
