// Stand-in for a commercial WinForms control library (namespaces Infragistics.Win.Misc,
// Infragistics.Win.UltraWinProgressBar, Infragistics.Win.UltraWinToolTip), written from the program's
// calls: group boxes, label, button, panel, progress bar and tooltip manager on their WinForms twins.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Imitates group boxes, a label, button, panel, progress bar and tooltip manager, either by
    /// painting a WinForms control itself or by passing a plain WinForms child to Host and
    /// forwarding a few properties to it. The tooltip manager keeps a map from each control to its
    /// UltraToolTipInfo. Whenever an info's text changes, the manager puts that control's text back
    /// onto a single WinForms ToolTip.
    /// </summary>
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, Rounded }

    /// <summary>A group box drawn like GroupBox: a border with the caption on its top edge.</summary>
    public class UltraGroupBox : UltraControlBase
    {
        public UltraGroupBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ContainerControl, true);
            Size = new Size(200, 100);
        }

        public GroupBoxBorderStyle BorderStyle { get; set; }

        protected int CaptionHeight => Font.Height;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + 3, r.Y + CaptionHeight + 2, Math.Max(0, r.Width - 6), Math.Max(0, r.Height - CaptionHeight - 5));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>
        /// BorderStyle is never read here, so every style, None included, draws the same thin
        /// rectangle, while in Infragistics the chosen style decides how the border looks.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Appearance a = Appearance;
            Color border = a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor;
            int top = CaptionHeight / 2;
            var box = new Rectangle(0, top, Width - 1, Height - top - 1);
            using (var pen = new Pen(border))
                e.Graphics.DrawRectangle(pen, box);
            if (!string.IsNullOrEmpty(Text))
            {
                Size size = TextRenderer.MeasureText(e.Graphics, Text, Font);
                var caption = new Rectangle(6, 0, Math.Min(size.Width, Width - 12), CaptionHeight);
                using (var back = new SolidBrush(BackColor.A == 0 ? Parent?.BackColor ?? SystemColors.Control : BackColor))
                    e.Graphics.FillRectangle(back, caption);
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>A group box whose header click folds it to its caption and unfolds it to ExpandedSize.</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private Size expandedSize;

        public Size ExpandedSize { get => expandedSize.IsEmpty ? Size : expandedSize; set { expandedSize = value; if (expanded) Size = value; } }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                if (expanded) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                Size = value ? ExpandedSize : new Size(Width, CaptionHeight + 4);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y <= CaptionHeight) Expanded = !Expanded;
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    public class UltraLabel : UltraControlBase
    {
        private readonly Label label = new Label { AutoSize = false, BackColor = Color.Transparent };

        public UltraLabel() { Host(label); Size = new Size(100, 23); }

        public ImageList ImageList { get => label.ImageList; set => label.ImageList = value; }
        public Size ImageSize { get; set; }
        /// <summary>Space between the label's edge and its text, horizontal and vertical.</summary>
        public new Size Padding { get => new Size(label.Padding.Left, label.Padding.Top); set => label.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
    }

    public class UltraButton : UltraControlBase
    {
        private readonly Button button = new Button { UseVisualStyleBackColor = true };

        public UltraButton() { Host(button); Size = new Size(75, 23); }

        public DialogResult DialogResult { get => button.DialogResult; set => button.DialogResult = value; }
        public UIElementButtonStyle ButtonStyle
        {
            get => button.FlatStyle == FlatStyle.Flat ? UIElementButtonStyle.Flat : UIElementButtonStyle.Default;
            set => button.FlatStyle = value == UIElementButtonStyle.Flat || value == UIElementButtonStyle.FlatBorderless || value == UIElementButtonStyle.Borderless ? FlatStyle.Flat : FlatStyle.Standard;
        }
        /// <summary>
        /// ImageSize, ImageTransparentColor, ShowFocusRect, ShowOutline and both appearances are
        /// only stored and never reach the hosted Button, whereas in Infragistics they change how
        /// the button is drawn.
        /// </summary>
        public Size ImageSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public Appearance HotTrackAppearance { get; set; }
        public Appearance PressedAppearance { get; set; }
    }

    public class UltraPanelClientArea : Panel { }

    /// <summary>A panel whose children go in its ClientArea.</summary>
    public class UltraPanel : UltraControlBase
    {
        private UIElementBorderStyle borderStyle;

        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea();
            Host(ClientArea);
            ClientArea.MouseHover += (s, e) => MouseHoverClient?.Invoke(this, e);
            ClientArea.Click += (s, e) => ClickClient?.Invoke(this, e);
            Size = new Size(200, 100);
        }

        public UltraPanelClientArea ClientArea { get; }

        public UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; ClientArea.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public event EventHandler MouseHoverClient;
        public event EventHandler ClickClient;
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Segmented, Continuous }

    public class UltraProgressBar : UltraControlBase
    {
        private readonly ProgressBar bar = new ProgressBar();
        private ProgressBarStyle style;

        public UltraProgressBar() { Host(bar); }

        /// <summary>The bar's position, held between Minimum and Maximum.</summary>
        public int Value { get => bar.Value; set => bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        /// <summary>
        /// TextVisible is only stored and the hosted ProgressBar draws no text, unlike the
        /// Infragistics bar, which can show its progress as text.
        /// </summary>
        public bool TextVisible { get; set; }

        public ProgressBarStyle Style
        {
            get => style;
            set { style = value; bar.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks; }
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo : IDisposable
    {
        private string text, formatted, title;
        internal event EventHandler Changed;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText;
            ToolTipImage = toolTipImage;
            title = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get => text; set { text = value; OnChanged(); } }
        public string ToolTipTextFormatted { get => formatted; set { formatted = value; OnChanged(); } }
        public string ToolTipTitle { get => title; set { title = value; OnChanged(); } }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The text to show: formatted text with its tags taken out, else the plain text.</summary>
        internal string Shown
        {
            get
            {
                bool useFormatted = (ToolTipTextStyle == ToolTipTextStyle.Formatted || ToolTipTextStyle == ToolTipTextStyle.FormattedText) && !string.IsNullOrEmpty(formatted)
                    || string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(formatted);
                if (!useFormatted) return text;
                // Tags are stripped rather than rendered, so bold, colour or other formatting in
                // formatted text shows as plain text, whereas Infragistics draws that formatting.
                string s = Regex.Replace(formatted, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
                s = Regex.Replace(s, "<[^>]+>", "");
                return System.Net.WebUtility.HtmlDecode(s);
            }
        }

        public void Dispose() { Changed = null; }
    }

    /// <summary>Tooltips for the controls it is given, shown by a WinForms ToolTip.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Control shownOn;

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { container?.Add(this); }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (infos.TryGetValue(control, out UltraToolTipInfo old)) old.Changed -= Info_Changed;
            if (info == null) { infos.Remove(control); tip.SetToolTip(control, null); return; }
            infos[control] = info;
            info.Changed += Info_Changed;
            Apply(control, info);
        }

        private void Info_Changed(object sender, EventArgs e)
        {
            foreach (KeyValuePair<Control, UltraToolTipInfo> p in infos)
                if (p.Value == sender) { Apply(p.Key, p.Value); break; }
        }

        private void Apply(Control control, UltraToolTipInfo info) =>
            tip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.Shown);

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            if (!infos.TryGetValue(control, out UltraToolTipInfo info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
            return info;
        }

        public ContainerControl ContainingControl { get; set; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public bool Enabled { get => tip.Active; set => tip.Active = value; }
        public string ToolTipTitle { get => tip.ToolTipTitle; set => tip.ToolTipTitle = value ?? ""; }
        public ToolTipDisplayStyle DisplayStyle { get => tip.IsBalloon ? ToolTipDisplayStyle.BalloonTip : ToolTipDisplayStyle.Standard; set => tip.IsBalloon = value == ToolTipDisplayStyle.BalloonTip; }
        public Appearance Appearance { get; set; } = new Appearance();

        public void ShowToolTip(Control control)
        {
            if (!infos.TryGetValue(control, out UltraToolTipInfo info)) return;
            shownOn = control;
            tip.Show(info.Shown ?? "", control, 0, control.Height, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void ShowToolTip(Control control, bool b, Point p)
        {
            if (!infos.TryGetValue(control, out UltraToolTipInfo info)) return;
            shownOn = control;
            Point at = control.PointToClient(p);
            tip.Show(info.Shown ?? "", control, at.X, at.Y, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void HideToolTip()
        {
            if (shownOn != null) tip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
