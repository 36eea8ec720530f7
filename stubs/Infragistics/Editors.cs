// Stand-in for a commercial WinForms control library (namespaces Infragistics.Win.UltraWinEditors and
// Infragistics.Win.UltraWinMaskedEdit), written from the program's calls: editors that host their WinForms
// twins (ComboBox, CheckBox, TextBox, DateTimePicker, PictureBox, MaskedTextBox).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinEditors
{
    public abstract class TextEditorControlBase : UltraControlBase
    {
        public event EventHandler ValueChanged;
        protected void OnValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);

        public abstract object Value { get; set; }
        public abstract int MaxLength { get; set; }
        public virtual bool ReadOnly { get; set; }
        public virtual char PasswordChar { get; set; }
    }

    public class UltraTextEditor : TextEditorControlBase
    {
        private readonly TextBox box = new TextBox { BorderStyle = BorderStyle.FixedSingle };

        public UltraTextEditor()
        {
            Host(box);
            box.TextChanged += (s, e) => { OnTextChanged(e); OnValueChanged(); };
            Size = new Size(100, box.PreferredHeight);
        }

        public override object Value { get => box.Text; set => box.Text = Convert.ToString(value); }
        public override int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        public override bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public override char PasswordChar { get => box.PasswordChar; set => box.PasswordChar = value; }
    }

    public class CheckedListSettings
    {
        public CheckStyle CheckBoxStyle { get; set; }
        public EditorWithComboValueSource EditorValueSource { get; set; }
        /// <summary>
        /// This stub never reads ItemCheckArea or CheckBoxAlignment. Combo_DrawItem always paints
        /// the check box at the left of the item, and picking an item anywhere on it toggles it.
        /// The library's settings change where the box sits and which part of the item checks it.
        /// </summary>
        public ItemCheckArea ItemCheckArea { get; set; }
        public string ListSeparator { get; set; } = ", ";
        public ContentAlignment CheckBoxAlignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>A drop-down of value list items on a ComboBox; its value is the selected item's DataValue.</summary>
    public class UltraComboEditor : TextEditorControlBase
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Flat };
        private ValueList valueList;
        private DropDownStyle dropDownStyle;
        private object dataSource;
        private string displayMember, valueMember, dataMember;
        private object lastValue;
        private bool filling;

        public UltraComboEditor()
        {
            Host(combo);
            ValueList = new ValueList();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (filling) return;
                SelectionChanged?.Invoke(this, EventArgs.Empty);
                RaiseIfChanged();
            };
            combo.TextChanged += (s, e) => { if (!filling) { OnTextChanged(e); RaiseIfChanged(); } };
            // Escape closes the list without a choice and keeps the selected item: its character, which Mono's ComboBox
            // hands to its text box as a key typed (dropping the selection), goes no further.
            combo.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Escape) e.Handled = true; };
            combo.SelectionChangeCommitted += Combo_SelectionChangeCommitted;
            combo.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
            combo.Enter += (s, e) => BeforeEnterEditMode?.Invoke(this, new CancelEventArgs());
            combo.DrawItem += Combo_DrawItem;
            Size = new Size(121, combo.PreferredHeight);
        }

        private void RaiseIfChanged()
        {
            object v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            OnValueChanged();
        }

        public ValueListItemsCollection Items => valueList.ValueListItems;

        public ValueList ValueList
        {
            get => valueList;
            set
            {
                if (valueList != null) valueList.ValueListItems.Changed -= Items_Changed;
                valueList = value ?? new ValueList();
                valueList.ValueListItems.Changed += Items_Changed;
                Fill();
            }
        }

        private void Items_Changed(object sender, EventArgs e) => Fill();

        /// <summary>Puts the items in the ComboBox again, keeping the selected one where it stays. Items cleared and added again
        /// raise no ValueChanged, as in the control the pages were written for (a page refills a list its ValueChanged handler indexes).</summary>
        private void Fill()
        {
            object selected = combo.SelectedItem;
            string text = combo.Text;
            filling = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (ValueListItem i in valueList.ValueListItems) combo.Items.Add(i);
                combo.EndUpdate();
                if (selected != null && combo.Items.Contains(selected)) combo.SelectedItem = selected;
                else if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = selected == null ? text : "";
            }
            finally { filling = false; }
            lastValue = Value;
        }

        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }

        public ValueListItem SelectedItem
        {
            get => combo.SelectedItem as ValueListItem;
            set { if (value == null) combo.SelectedIndex = -1; else combo.SelectedItem = value; }
        }

        /// <summary>The selected item's DataValue; with no item selected, the typed text (or null).</summary>
        public override object Value
        {
            get
            {
                if (IsCheckedList) return CheckedValues();
                if (combo.SelectedItem is ValueListItem i) return i.DataValue;
                return combo.DropDownStyle == ComboBoxStyle.DropDown && combo.Text.Length > 0 ? combo.Text : null;
            }
            set
            {
                ValueListItem item = value == null ? null : valueList.FindByDataValue(value);
                if (item != null) combo.SelectedItem = item;
                else
                {
                    combo.SelectedIndex = -1;
                    if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = value == null || value is DBNull ? "" : Convert.ToString(value);
                }
                RaiseIfChanged();
            }
        }

        public override int MaxLength { get => combo.MaxLength; set => combo.MaxLength = value; }

        public DropDownStyle DropDownStyle
        {
            get => dropDownStyle;
            set
            {
                dropDownStyle = value;
                combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public bool IsItemInList() => IsItemInList(combo.Text);
        public bool IsItemInList(string text) => valueList.FindStringExact(text) >= 0;

        /// <summary>
        /// Any style other than Ascending turns sorting off in this stub, and the getter reports
        /// only None or Ascending. The library's value list can also sort in descending order.
        /// </summary>
        public ValueListSortStyle SortStyle
        {
            get => combo.Sorted ? ValueListSortStyle.Ascending : ValueListSortStyle.None;
            set => combo.Sorted = value == ValueListSortStyle.Ascending;
        }

        // ---- binding to a list of rows ----

        public object DataSource { get => dataSource; set { dataSource = value; FillFromData(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; FillFromData(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; FillFromData(); } }
        public string DataMember { get => dataMember; set { dataMember = value; FillFromData(); } }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember;
            FillFromData();
        }

        /// <summary>Makes one item per row of the bound data: DataValue from ValueMember, text from DisplayMember.</summary>
        private void FillFromData()
        {
            DataTable table = dataSource is UltraDataSource uds ? uds.Table
                : dataSource is DataTable t ? t
                : dataSource is DataView v ? v.Table
                : dataSource is DataSet ds ? (!string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null)
                : null;
            if (table == null && !(dataSource is IList)) return;
            var items = new List<ValueListItem>();
            if (table != null)
            {
                foreach (DataRow r in table.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    object display = Member(r, displayMember) ?? Member(r, valueMember);
                    items.Add(new ValueListItem(Member(r, valueMember) ?? display, Convert.ToString(display)));
                }
            }
            else
            {
                foreach (object o in (IList)dataSource)
                {
                    object display = Property(o, displayMember) ?? o;
                    items.Add(new ValueListItem(Property(o, valueMember) ?? o, Convert.ToString(display)));
                }
            }
            valueList.ValueListItems.Clear();
            valueList.ValueListItems.AddRange(items.ToArray());
        }

        private static object Member(DataRow r, string name)
        {
            if (string.IsNullOrEmpty(name) || !r.Table.Columns.Contains(name)) return null;
            object v = r[name];
            return v is DBNull ? null : v;
        }

        private static object Property(object o, string name) =>
            string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(o)[name]?.GetValue(o);

        // ---- items with check boxes ----

        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();

        private bool IsCheckedList => CheckedListSettings.CheckBoxStyle == CheckStyle.CheckBox;

        public CheckedValueListItemsCollection CheckedItems
        {
            get
            {
                var c = new CheckedValueListItemsCollection();
                foreach (ValueListItem i in valueList.ValueListItems) if (i.CheckState == CheckState.Checked) c.List.Add(i);
                return c;
            }
        }

        private List<object> CheckedValues()
        {
            var l = new List<object>();
            foreach (ValueListItem i in valueList.ValueListItems) if (i.CheckState == CheckState.Checked) l.Add(i.DataValue);
            return l;
        }

        /// <summary>In a checked list, picking an item ticks or unticks it and the text lists the ticked ones.</summary>
        private void Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (IsCheckedList && combo.SelectedItem is ValueListItem item)
            {
                item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                var texts = new List<string>();
                foreach (ValueListItem i in valueList.ValueListItems) if (i.CheckState == CheckState.Checked) texts.Add(i.DisplayText);
                filling = true;
                try { combo.SelectedIndex = -1; combo.Text = string.Join(CheckedListSettings.ListSeparator, texts); }
                finally { filling = false; }
                lastValue = null;
                OnValueChanged();
            }
            SelectionChangeCommitted?.Invoke(this, EventArgs.Empty);
        }

        private void Combo_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            var item = (ValueListItem)combo.Items[e.Index];
            Rectangle text = e.Bounds;
            if (IsCheckedList)
            {
                var box = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, box, item.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
                text.X += 16;
                text.Width -= 16;
            }
            Color fore = item.Appearance.ForeColor.IsEmpty ? e.ForeColor : item.Appearance.ForeColor;
            TextRenderer.DrawText(e.Graphics, item.DisplayText, e.Font, text, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            combo.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// These six properties are only stored in this stub, and nothing reads them back, so the
        /// border, auto-completion, suggestion filtering, button look, drop-down button display and
        /// overflow indicator stay as the hosted ComboBox draws them. The library's editor applies
        /// each of them to how it looks or behaves.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool ShowOverflowIndicator { get; set; }

        public event EventHandler SelectionChanged;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterCloseUp;
        public event EventHandler SelectionChangeCommitted;
    }

    public class UltraCheckEditor : UltraControlBase
    {
        private readonly CheckBox box = new CheckBox();
        private EditCheckStyle style;

        public UltraCheckEditor()
        {
            Host(box);
            box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
            Size = new Size(120, 20);
        }

        public bool Checked { get => box.Checked; set => box.Checked = value; }
        public CheckState CheckState { get => box.CheckState; set => box.CheckState = value; }
        public ContentAlignment CheckAlign { get => box.CheckAlign; set => box.CheckAlign = value; }
        /// <summary>
        /// ButtonStyle is only stored in this stub. The check box keeps the look the hosted
        /// CheckBox gives it, whereas the library's editor draws its button in the chosen style.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }

        public EditCheckStyle Style
        {
            get => style;
            set { style = value; box.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; }
        }

        public event EventHandler CheckedChanged;
    }

    /// <summary>A date and time picker whose value may be empty (null).</summary>
    public class UltraDateTimeEditor : UltraControlBase
    {
        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private bool empty;
        private string maskInput, formatString;

        public UltraDateTimeEditor()
        {
            Host(picker);
            picker.ValueChanged += (s, e) => { if (empty) { empty = false; ApplyFormat(); } };
            Size = new Size(144, picker.PreferredHeight);
        }

        public DateTime DateTime { get => picker.Value; set { empty = false; picker.Value = Clamp(value); ApplyFormat(); } }

        public object Value
        {
            get => empty ? null : (object)picker.Value;
            set
            {
                if (value == null || value is DBNull) { empty = true; ApplyFormat(); }
                else DateTime = Convert.ToDateTime(value);
            }
        }

        private DateTime Clamp(DateTime d) => d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;

        public string MaskInput { get => maskInput; set { maskInput = value; ApplyFormat(); } }
        public string FormatString { get => formatString; set { formatString = value; ApplyFormat(); } }

        private void ApplyFormat()
        {
            string f = !string.IsNullOrEmpty(formatString) ? formatString : Masks.ToDateFormat(maskInput);
            if (empty) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = " "; }
            else if (string.IsNullOrEmpty(f)) picker.Format = DateTimePickerFormat.Short;
            else { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = f; }
        }

        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get => picker.ShowUpDown ? ButtonDisplayStyle.Always : ButtonDisplayStyle.Never;
            set => picker.ShowUpDown = value != ButtonDisplayStyle.Never;
        }

        public DateTime MinDate { get => picker.MinDate; set => picker.MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value; }
        public DateTime MaxDate { get => picker.MaxDate; set => picker.MaxDate = value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value; }
    }

    public class UltraPictureBox : UltraControlBase
    {
        private readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        private object image;
        private Image defaultImage;

        public UltraPictureBox() { Host(box); }

        public object Image { get => image; set { image = value; Show(); } }
        public Image DefaultImage { get => defaultImage; set { defaultImage = value; Show(); } }
        private void Show() => box.Image = image as Image ?? defaultImage;
        /// <summary>
        /// Both shadow properties are only stored in this stub, and no shadow is ever drawn. The
        /// library's picture box draws a border shadow in the given color when DrawBorderShadow is
        /// set.
        /// </summary>
        public Color BorderShadowColor { get; set; }
        public bool DrawBorderShadow { get; set; }
    }

    public class DefaultEditorOwnerSettings
    {
        public int MaxLength { get; set; }
        public Type DataType { get; set; }
        public string MaskInput { get; set; }
    }

    public class DefaultEditorOwner
    {
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
        internal DefaultEditorOwnerSettings Settings { get; }
    }

    /// <summary>Mask translation shared by the masked editors.</summary>
    internal static class Masks
    {
        /// <summary>An input mask in the MaskedTextBox's syntax: "{date}", "{time}" and dd/mm/yyyy/hh/ss parts
        /// become digit places; ':' and '/' stay literal.</summary>
        public static string ToNetMask(string mask, CultureInfo culture = null)
        {
            DateTimeFormatInfo f = (culture ?? CultureInfo.CurrentCulture).DateTimeFormat;
            string m = mask.Replace("{date}", "dd" + f.DateSeparator + "mm" + f.DateSeparator + "yyyy").Replace("{time}", "hh" + f.TimeSeparator + "mm");
            var sb = new StringBuilder();
            for (int i = 0; i < m.Length; i++)
            {
                char c = m[i];
                bool pair = i + 1 < m.Length && m[i + 1] == c;
                if ((c == 'd' || c == 'm' || c == 'h' || c == 's' || c == 'y') && pair)
                {
                    int n = 0;
                    while (i < m.Length && m[i] == c) { n++; i++; }
                    i--;
                    sb.Append('0', n);
                }
                else if (c == '\\' && i + 1 < m.Length) { sb.Append(c).Append(m[i + 1]); i++; }
                else if (c == ':' || c == '/') sb.Append('\\').Append(c);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>A date/time input mask ("{date}", "{time}", "dd/mm/yyyy hh:mm") as a DateTimePicker format.</summary>
        public static string ToDateFormat(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return null;
            DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
            string m = mask.Replace("{date}", f.ShortDatePattern.ToLowerInvariant()).Replace("{time}", "hh:mm");
            var sb = new StringBuilder();
            bool time = false;
            for (int i = 0; i < m.Length; i++)
            {
                char c = m[i];
                if (c == 'h') { time = true; sb.Append('H'); }
                else if (c == 'm') sb.Append(time ? 'm' : 'M');
                else if (c == 'd' || c == 'y' || c == 's') { if (c == 'd' || c == 'y') time = false; sb.Append(c); }
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Date, Time, DateTime, Currency, IpAddress, IPAddress, CurrentCulture }

    /// <summary>A masked text box. Its Text drops the prompt characters; its Value is typed by EditAs.</summary>
    public class UltraMaskedEdit : UltraControlBase
    {
        private readonly MaskedTextBox box = new MaskedTextBox { PromptChar = '_', TextMaskFormat = MaskFormat.IncludePromptAndLiterals, HidePromptOnLeave = false };
        private string inputMask;
        private EditAsType editAs;

        public UltraMaskedEdit()
        {
            Host(box);
            box.TextChanged += (s, e) => { OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); };
            Size = new Size(100, box.PreferredHeight);
        }

        public string InputMask { get => inputMask; set { inputMask = value; box.Mask = ToNetMask(value, editAs); } }
        public EditAsType EditAs { get => editAs; set { editAs = value; box.Mask = ToNetMask(inputMask, value); } }
        public char PromptChar { get => box.PromptChar; set => box.PromptChar = value; }
        public CultureInfo CultureInfo { get => box.Culture; set => box.Culture = value ?? CultureInfo.CurrentCulture; }
        /// <summary>
        /// NonAutoSizeHeight is only stored in this stub, so the height stays what the constructor
        /// set from the MaskedTextBox's preferred height. The library uses this value as the
        /// control's height when it is not auto-sized.
        /// </summary>
        public int NonAutoSizeHeight { get; set; }
        /// <summary>
        /// MaxValue and MinValue are only stored in this stub. Value parses the text without
        /// checking it against them, so an out-of-range entry is accepted, whereas the library's
        /// masked editor limits the value to this range.
        /// </summary>
        public object MaxValue { get; set; }
        public object MinValue { get; set; }

        /// <summary>The mask in the MaskedTextBox's syntax: date/time parts become digit places.</summary>
        private string ToNetMask(string mask, EditAsType type)
        {
            if (string.IsNullOrEmpty(mask))
            {
                if (type == EditAsType.Time) mask = "{time}";
                else if (type == EditAsType.Date) mask = "{date}";
                else if (type == EditAsType.IpAddress || type == EditAsType.IPAddress) mask = "999\\.999\\.999\\.999";
                else return "";
            }
            return UltraWinEditors.Masks.ToNetMask(mask, box.Culture);
        }

        /// <summary>True when every place of the mask is a digit place or a literal (IP addresses, times, dates).</summary>
        private bool NumericGroups
        {
            get
            {
                string m = box.Mask;
                if (string.IsNullOrEmpty(m)) return false;
                for (int i = 0; i < m.Length; i++)
                {
                    if (m[i] == '\\') { i++; continue; }
                    if (char.IsLetter(m[i]) || m[i] == '&' || m[i] == 'C' || m[i] == '?') return false;
                }
                return true;
            }
        }

        /// <summary>The text without prompt characters; setting it spreads each group of digits over its places.</summary>
        public override string Text
        {
            get
            {
                string t = box.Text.Replace(box.PromptChar.ToString(), "");
                return NumericGroups ? t.Replace(" ", "") : t;
            }
            set
            {
                value = value ?? "";
                if (!NumericGroups || value.Length == 0) { box.Text = value; return; }
                box.Text = Spread(value);
            }
        }

        private string Spread(string value)
        {
            var literals = new List<char>();
            var widths = new List<int> { 0 };
            string m = box.Mask;
            for (int i = 0; i < m.Length; i++)
            {
                if (m[i] == '\\') { literals.Add(m[++i]); widths.Add(0); }
                else if (m[i] == '0' || m[i] == '9' || m[i] == '#') widths[widths.Count - 1]++;
                else { literals.Add(m[i]); widths.Add(0); }
            }
            string[] parts = value.Split(literals.ToArray());
            if (parts.Length != widths.Count) return value;
            var sb = new StringBuilder();
            for (int g = 0; g < parts.Length; g++)
            {
                string p = parts[g].Trim();
                if (p.Length > widths[g]) return value;
                sb.Append(m.IndexOf('0') >= 0 && p.Length > 0 ? p.PadLeft(widths[g], '0') : p.PadRight(widths[g]));
                if (g < literals.Count) sb.Append(literals[g]);
            }
            return sb.ToString();
        }

        /// <summary>The value the text stands for as EditAs says; empty or incomplete gives DBNull.</summary>
        public object Value
        {
            get
            {
                string t = Text;
                bool blank = t.Trim(' ', '.', ':', '/', '-', ',').Length == 0;
                if (blank) return DBNull.Value;
                CultureInfo c = box.Culture ?? CultureInfo.CurrentCulture;
                switch (editAs)
                {
                    case EditAsType.Time:
                        return DateTime.TryParse(t, c, DateTimeStyles.NoCurrentDateDefault, out DateTime time) ? (object)DateTime.Today.Add(time.TimeOfDay) : DBNull.Value;
                    case EditAsType.Date:
                    case EditAsType.DateTime:
                        string format = UltraWinEditors.Masks.ToDateFormat(inputMask);
                        if (format != null && DateTime.TryParseExact(t, format, c, DateTimeStyles.None, out DateTime exact)) return exact;
                        return DateTime.TryParse(t, c, DateTimeStyles.None, out DateTime date) ? (object)date : DBNull.Value;
                    case EditAsType.Integer:
                        return long.TryParse(t, NumberStyles.Integer, c, out long l) ? (object)l : DBNull.Value;
                    case EditAsType.Double:
                    case EditAsType.Currency:
                        return double.TryParse(t, NumberStyles.Any, c, out double d) ? (object)d : DBNull.Value;
                    default:
                        return t;
                }
            }
            set => Text = value == null || value is DBNull ? "" : value is DateTime d ? d.ToString(editAs == EditAsType.Time ? "HH:mm" : UltraWinEditors.Masks.ToDateFormat(inputMask) ?? "d", box.Culture) : Convert.ToString(value);
        }

        public event EventHandler ValueChanged;
    }
}
