// Stand-in for a commercial WinForms control library (namespace Infragistics.Win), written from the
// program's calls: enums, Appearance/FontData applied to plain WinForms controls, value lists, UI elements
// for draw filters and hit tests, embeddable editors and the base of every control (a Control hosting its
// WinForms twin).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum UIElementBorderStyle { Default, None, Solid, Dashed, Dotted, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4, Rounded4Thick, TwoColor, WindowsVista }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop37, GlassTop50, GlassTop20Bright, GlassBottom37, GlassBottom50 }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista, WindowsXpCommand }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless, Office2010Button, WindowsVistaButton, FormCheckBox, VisualStudio2005Button, Office2013, ButtonSoft, Button3DInBorderThick, Browser3D, WindowsVista }
    public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }
    public enum AutoSuggestFilterMode { Default, StartsWith, Contains }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, OnMouseEnterInsideGrid, Never }
    public enum BackHatchStyle { Default, None }
    [Flags]
    public enum DrawPhase
    {
        None = 0, BeforeDrawElement = 1, AfterDrawElement = 2, BeforeDrawBackColor = 4, AfterDrawBackColor = 8,
        BeforeDrawImageBackground = 16, AfterDrawImageBackground = 32, BeforeDrawBorders = 64, AfterDrawBorders = 128,
        BeforeDrawForeground = 256, AfterDrawForeground = 512, BeforeDrawChildElements = 1024, AfterDrawChildElements = 2048,
        BeforeDrawImage = 4096, AfterDrawImage = 8192, BeforeDrawTheme = 16384, AfterDrawTheme = 32768,
        BeforeDrawFocus = 65536, AfterDrawFocus = 131072
    }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum ToolTipTextStyle { Default, Raw, Formatted, FormattedText }
    public enum ValueListSortStyle { None, Ascending, Descending }
    public enum ItemCheckArea { Default, CheckBox, Item }
    public enum EditorWithComboValueSource { Default, SelectedItem, CheckedItems }
    public enum CheckStyle { Default, CheckBox, RadioButton }
    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, Office2007, WindowsVista }
    public enum EditCheckStyle { Default, Check, Radio, Button }

    public class FontData
    {
        private DefaultableBoolean bold, italic, underline, strikeout;
        private string name;
        private float sizeInPoints;
        internal event EventHandler Changed;

        public DefaultableBoolean Bold { get => bold; set { bold = value; OnChanged(); } }
        public DefaultableBoolean Italic { get => italic; set { italic = value; OnChanged(); } }
        public DefaultableBoolean Underline { get => underline; set { underline = value; OnChanged(); } }
        public DefaultableBoolean Strikeout { get => strikeout; set { strikeout = value; OnChanged(); } }
        public string Name { get => name; set { name = value; OnChanged(); } }
        public float SizeInPoints { get => sizeInPoints; set { sizeInPoints = value; OnChanged(); } }
        public string BoldAsString { get => Bold.ToString(); set => Bold = ParseBool(value); }
        public string ItalicAsString { get => Italic.ToString(); set => Italic = ParseBool(value); }
        public string UnderlineAsString { get => Underline.ToString(); set => Underline = ParseBool(value); }

        private static DefaultableBoolean ParseBool(string s) =>
            Enum.TryParse(s, true, out DefaultableBoolean b) ? b : DefaultableBoolean.Default;

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal bool IsDefault => bold == 0 && italic == 0 && underline == 0 && strikeout == 0 && name == null && sizeInPoints <= 0;

        /// <summary>The font these settings make from <paramref name="baseFont"/>.</summary>
        internal Font Resolve(Font baseFont)
        {
            FontStyle style = baseFont.Style;
            style = Set(style, FontStyle.Bold, bold);
            style = Set(style, FontStyle.Italic, italic);
            style = Set(style, FontStyle.Underline, underline);
            style = Set(style, FontStyle.Strikeout, strikeout);
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name,
                sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }

        private static FontStyle Set(FontStyle style, FontStyle flag, DefaultableBoolean v) =>
            v == DefaultableBoolean.True ? style | flag : v == DefaultableBoolean.False ? style & ~flag : style;
    }

    /// <summary>Colours, font, image and alignment applied to the control (or grid cell) it is given to.</summary>
    public class Appearance : KeyedSubObjectBase
    {
        private Color backColor, foreColor, borderColor;
        private object image;
        private HAlign textHAlign, imageHAlign;
        private VAlign textVAlign, imageVAlign;
        private Cursor cursor;
        private readonly FontData fontData = new FontData();
        internal event EventHandler Changed;

        public Appearance() { fontData.Changed += (s, e) => OnChanged(); }
        public Appearance(string key) : this() { Key = key; }

        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public object Image { get => image; set { image = value; OnChanged(); } }
        public HAlign TextHAlign { get => textHAlign; set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get => textVAlign; set { textVAlign = value; OnChanged(); } }
        public HAlign ImageHAlign { get => imageHAlign; set { imageHAlign = value; OnChanged(); } }
        public VAlign ImageVAlign { get => imageVAlign; set { imageVAlign = value; OnChanged(); } }
        public Cursor Cursor { get => cursor; set { cursor = value; OnChanged(); } }
        public FontData FontData => fontData;
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = Enum.TryParse(value, true, out HAlign h) ? h : HAlign.Default; }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = Enum.TryParse(value, true, out VAlign v) ? v : VAlign.Default; }
        // Settings the WinForms twins have no place for; kept so the forms can set them.
        public Color BackColor2 { get; set; }
        /// <summary>
        /// The library paints the back colour as a gradient from BackColor to BackColor2 in this
        /// style, placed by BackGradientAlignment; in this stub ApplyTo reads neither these nor
        /// BackColor2, so a control that sets them still shows a flat BackColor.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Color BorderColor2 { get; set; }
        public BackHatchStyle BackHatchStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal Image ImageValue => image as Image;

        internal static ContentAlignment Align(HAlign h, VAlign v, ContentAlignment fallback)
        {
            if (h == HAlign.Default && v == VAlign.Default) return fallback;
            int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : h == HAlign.Left ? 0 : ColumnOf(fallback);
            int row = v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : v == VAlign.Top ? 0 : RowOf(fallback);
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        private static int ColumnOf(ContentAlignment a) { int bit = (int)Math.Log((int)a, 2); return bit % 4; }
        private static int RowOf(ContentAlignment a) { int bit = (int)Math.Log((int)a, 2); return bit / 4; }

        /// <summary>Sets what this appearance holds on a control; what it leaves empty stays as it is.</summary>
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty)
            {
                try { c.BackColor = backColor; }
                catch (ArgumentException) { c.BackColor = Color.FromArgb(255, backColor); }
            }
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!fontData.IsDefault) c.Font = fontData.Resolve(c.Font);
            if (cursor != null) c.Cursor = cursor;
            switch (c)
            {
                case Label l:
                    l.TextAlign = Align(textHAlign, textVAlign, l.TextAlign);
                    if (image is int index) l.ImageIndex = index;
                    else if (image != null) l.Image = ImageValue;
                    if (image != null) l.ImageAlign = Align(imageHAlign, imageVAlign, l.ImageAlign);
                    break;
                case ButtonBase b:
                    b.TextAlign = Align(textHAlign, textVAlign, b.TextAlign);
                    if (image != null) { b.Image = ImageValue; b.ImageAlign = Align(imageHAlign, imageVAlign, b.ImageAlign); }
                    break;
                case TextBox t:
                    if (textHAlign != HAlign.Default)
                        t.TextAlign = textHAlign == HAlign.Center ? HorizontalAlignment.Center : textHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                    break;
                case PictureBox p:
                    if (image != null) p.Image = ImageValue;
                    break;
                case Panel p:
                    if (image != null) p.BackgroundImage = ImageValue;
                    break;
            }
        }

        /// <summary>Sets what this appearance holds on a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle s, Font baseFont)
        {
            if (!backColor.IsEmpty) s.BackColor = backColor;
            if (!foreColor.IsEmpty) s.ForeColor = foreColor;
            if (!fontData.IsDefault) s.Font = fontData.Resolve(s.Font ?? baseFont);
            if (textHAlign != HAlign.Default || textVAlign != VAlign.Default)
            {
                ContentAlignment a = Align(textHAlign, textVAlign, ContentAlignment.MiddleLeft);
                s.Alignment = (DataGridViewContentAlignment)(int)a;
            }
        }
    }

    public interface IValueList
    {
        int SelectedItemIndex { get; set; }
        object GetValue(int index);
    }

    public class ValueListItem : KeyedSubObjectBase
    {
        private object dataValue;
        private string displayText;
        internal event EventHandler Changed;

        public ValueListItem() { }
        public ValueListItem(object dataValue) { this.dataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { this.dataValue = dataValue; this.displayText = displayText; }

        public object DataValue { get => dataValue; set { dataValue = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string DisplayText { get => displayText ?? Convert.ToString(dataValue); set { displayText = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Appearance Appearance { get; } = new Appearance();
        public CheckState CheckState { get; set; }

        public override string ToString() => DisplayText;

        /// <summary>True when the item's value stands for <paramref name="value"/> (numbers compare by value).</summary>
        internal bool Matches(object value)
        {
            if (Equals(dataValue, value)) return true;
            if (dataValue == null || value == null || value is DBNull) return false;
            if (IsNumber(dataValue) && IsNumber(value)) return Convert.ToDecimal(dataValue) == Convert.ToDecimal(value);
            return false;
        }

        private static bool IsNumber(object o) =>
            o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong
            || o is decimal || o is double || o is float || o is Enum;
    }

    public class ValueListItemsCollection : ObjectCollection<ValueListItem>
    {
        internal event EventHandler Changed;
        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public ValueListItem Add(ValueListItem item) { List.Add(item); item.Changed += ItemChanged; OnChanged(); return item; }
        public ValueListItem Add(object dataValue) => Add(new ValueListItem(dataValue));
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public void AddRange(ValueListItem[] items) { foreach (ValueListItem i in items) { List.Add(i); i.Changed += ItemChanged; } OnChanged(); }
        public void Insert(int index, ValueListItem item) { List.Insert(index, item); item.Changed += ItemChanged; OnChanged(); }
        public void Remove(ValueListItem item) { if (List.Remove(item)) OnChanged(); }
        public void Remove(int index) { List.RemoveAt(index); OnChanged(); }
        public void Clear() { List.Clear(); OnChanged(); }
        private void ItemChanged(object sender, EventArgs e) => OnChanged();
    }

    public class ValueList : KeyedSubObjectBase, IValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public int SelectedItemIndex { get; set; } = -1;

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem i in ValueListItems) if (i.Matches(dataValue)) return i;
            return null;
        }

        public int FindStringExact(string text)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
                if (string.Equals(ValueListItems[i].DisplayText, text, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public int FindString(string text)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
                if ((ValueListItems[i].DisplayText ?? "").StartsWith(text ?? "", StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public object GetValue(int index) => ValueListItems[index].DataValue;
    }

    public class ValueListsCollection : ObjectCollection<ValueList>
    {
        public ValueList Add(string key) { var v = new ValueList { Key = key }; List.Add(v); return v; }
    }

    public class CheckedValueListItemsCollection : DisposableObjectCollectionBase
    {
        internal readonly ArrayList List = new ArrayList();
        protected override IList Items => List;
        public ValueListItem this[int index] => (ValueListItem)List[index];
    }

    // ---- Embeddable editors: what edits a grid cell ----

    public abstract class EmbeddableEditorBase
    {
        internal Func<object> ValueSource;
        public object Value => ValueSource?.Invoke();
        public int TextLength => Convert.ToString(Value)?.Length ?? 0;
    }

    public class EditorWithText : EmbeddableEditorBase { }
    public class EditorWithCombo : EditorWithText { }
    public class CheckEditor : EmbeddableEditorBase { }

    public class EditorWithMask : EmbeddableEditorBase
    {
        public EditorWithMask(UltraWinEditors.DefaultEditorOwner owner) { Owner = owner; }
        internal UltraWinEditors.DefaultEditorOwner Owner { get; }
    }

    // ---- UI elements: the parts of a control, for draw filters and hit tests ----

    public abstract class UIElement
    {
        private readonly object[] contexts;
        private UIElementsCollection children;

        protected UIElement(UIElement parent, Control control, Rectangle rect, params object[] contexts)
        {
            Parent = parent;
            Control = control;
            Rect = rect;
            this.contexts = contexts ?? new object[0];
        }

        public Rectangle Rect { get; set; }
        public UIElement Parent { get; }
        public Control Control { get; }
        public UIElementsCollection ChildElements => children ?? (children = new UIElementsCollection(this));

        /// <summary>The children that make up this element; none unless an element type has them.</summary>
        internal virtual void CreateChildren(ArrayList into) { }

        public object GetContext() => contexts.Length > 0 ? contexts[0] : Parent?.GetContext();

        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                foreach (object c in e.contexts)
                    if (c != null && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            foreach (UIElement child in ChildElements)
            {
                UIElement hit = child.ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }

        /// <summary>The element under the mouse in the control this element belongs to.</summary>
        public UIElement LastElementEntered
        {
            get
            {
                if (Control == null || Control.IsDisposed) return null;
                UIElement root = this;
                while (root.Parent != null) root = root.Parent;
                return root.ElementFromPoint(Control.PointToClient(Control.MousePosition));
            }
        }
    }

    public class UIElementsCollection : ReadOnlyCollectionBase
    {
        internal UIElementsCollection(UIElement owner) { owner.CreateChildren(InnerList); }
        public UIElement this[int index] => (UIElement)InnerList[index];
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, Rectangle rect) : base(parent, parent?.Control, rect) { }
    }

    public class ImageAndTextUIElement : UIElement
    {
        public ImageAndTextUIElement(UIElement parent, Control control, Rectangle rect, params object[] contexts) : base(parent, control, rect, contexts) { }

        internal override void CreateChildren(ArrayList into) => into.Add(new ImageAndTextDependentTextUIElement(this, Rect));

        public class ImageAndTextDependentTextUIElement : TextUIElement
        {
            public ImageAndTextDependentTextUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
        }
    }

    /// <summary>The element that stands for a whole control; its children come from the control's hit test.</summary>
    public class ControlUIElementBase : UIElement
    {
        public ControlUIElementBase(Control control) : base(null, control, control.ClientRectangle, control) { }
        public override UIElement ElementFromPoint(Point point) => HitTest(point) ?? this;
        /// <summary>
        /// The base returns null, so ElementFromPoint gives the control's own element for every
        /// point over it and LastElementEntered never reaches a child. In the library the control's
        /// element holds a tree of child elements that hit testing goes down into.
        /// </summary>
        internal virtual UIElement HitTest(Point point) => null;
    }

    public struct UIElementDrawParams
    {
        internal UIElementDrawParams(UIElement element, Graphics graphics) { Element = element; Graphics = graphics; }
        public UIElement Element { get; }
        public Graphics Graphics { get; }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>Base of every control: a Control that hosts its WinForms twin, docked to fill it.</summary>
    public abstract class UltraControlBase : Control, ISupportInitialize
    {
        protected Control Inner;
        private Appearance appearance;
        private ControlUIElementBase uiElement;

        protected UltraControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The stub gives a control its look and input by hosting a standard WinForms control,
        /// docked to fill, and passing that control's click, mouse and key events on as this host's
        /// own. The library's controls paint themselves through their UI elements instead.
        /// </summary>
        protected void Host(Control inner)
        {
            // Tab and Shift+Tab go straight to the twin: the host itself is never a tab stop.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
        }

        public override string Text
        {
            get => Inner != null ? Inner.Text : base.Text;
            set { base.Text = value; if (Inner != null) Inner.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool SupportThemes { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public ControlUIElementBase UIElement => uiElement ?? (uiElement = CreateUIElement());

        protected virtual ControlUIElementBase CreateUIElement() => new ControlUIElementBase(this);

        public Appearance Appearance
        {
            get => appearance ?? (Appearance = new Appearance());
            set
            {
                if (appearance != null) appearance.Changed -= AppearanceChanged;
                appearance = value;
                if (appearance != null) { appearance.Changed += AppearanceChanged; ApplyAppearance(appearance); }
            }
        }

        private void AppearanceChanged(object sender, EventArgs e) => ApplyAppearance((Appearance)sender);

        protected virtual void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            if (Inner != null) a.ApplyTo(Inner);
        }
    }
}
