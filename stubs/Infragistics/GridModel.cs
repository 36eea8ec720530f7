// Stand-in for a commercial WinForms control library (namespace Infragistics.Win.UltraWinGrid), written
// from the program's calls: the grid's object model (layout, bands, columns, rows, cells, headers,
// overrides, enums, event arguments). The grid control itself is in Grid.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateWithoutDropDown, DateWithSpin, DateTime, DateTimeWithoutDropDown, DateTimeWithSpin, Color, Currency, CurrencyPositive, Double, DoublePositive, DoubleWithSpin, DoublePositiveWithSpin, Integer, IntegerPositive, IntegerWithSpin, IntegerPositiveWithSpin, Time, TimeWithSpin, Image, ComboBoxList, ImageAndText, ButtonWithAction }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup, Immediate }
    public enum AllowAddNew { Default, Yes, No, KeepRowOnTop, TabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum UpdateMode { OnRowChange, OnCellChange, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus, OnUpdate }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate, OnRowActivate }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum FixedRowSortOrder { Default, Sorted, FixOrder }
    public enum FixedRowIndicator { Default, None, Button }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }

    /// <summary>Keeps an appearance slot and calls back whenever the appearance in it changes.</summary>
    internal sealed class AppearanceSlot
    {
        private Appearance value;
        private readonly Action changed;
        public AppearanceSlot(Action changed) { this.changed = changed; }
        public Appearance Value
        {
            get { if (value == null) Set(new Appearance()); return value; }
            set { Set(value); changed(); }
        }
        public Appearance Peek => value;
        private void Set(Appearance a)
        {
            if (value != null) value.Changed -= OnChanged;
            value = a;
            if (value != null) value.Changed += OnChanged;
        }
        private void OnChanged(object s, EventArgs e) => changed();
    }

    public class UltraGridOverride : SubObjectBase
    {
        private readonly UltraGridLayout layout;
        private readonly Dictionary<string, AppearanceSlot> slots = new Dictionary<string, AppearanceSlot>();
        private CellClickAction cellClickAction;
        private DefaultableBoolean rowSelectors, allowDelete, allowUpdate;
        private AllowAddNew allowAddNew;
        private SelectType selectTypeRow;
        private HeaderClickAction headerClickAction;
        private AllowColMoving allowColMoving;
        private AllowColSizing allowColSizing;
        private int defaultRowHeight;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

        private Appearance Get(string name) => Slot(name).Value;
        private void Set(string name, Appearance a) => Slot(name).Value = a;
        internal Appearance Peek(string name) => slots.TryGetValue(name, out AppearanceSlot s) ? s.Peek : null;
        private AppearanceSlot Slot(string name)
        {
            if (!slots.TryGetValue(name, out AppearanceSlot s)) slots[name] = s = new AppearanceSlot(Changed);
            return s;
        }
        private void Changed() => layout.Grid?.ApplyLayout();

        public Appearance CellAppearance { get => Get(nameof(CellAppearance)); set => Set(nameof(CellAppearance), value); }
        public Appearance RowAppearance { get => Get(nameof(RowAppearance)); set => Set(nameof(RowAppearance), value); }
        public Appearance HeaderAppearance { get => Get(nameof(HeaderAppearance)); set => Set(nameof(HeaderAppearance), value); }
        public Appearance ActiveCellAppearance { get => Get(nameof(ActiveCellAppearance)); set => Set(nameof(ActiveCellAppearance), value); }
        public Appearance ActiveRowAppearance { get => Get(nameof(ActiveRowAppearance)); set => Set(nameof(ActiveRowAppearance), value); }
        public Appearance SelectedRowAppearance { get => Get(nameof(SelectedRowAppearance)); set => Set(nameof(SelectedRowAppearance), value); }
        public Appearance SelectedCellAppearance { get => Get(nameof(SelectedCellAppearance)); set => Set(nameof(SelectedCellAppearance), value); }
        public Appearance RowSelectorAppearance { get => Get(nameof(RowSelectorAppearance)); set => Set(nameof(RowSelectorAppearance), value); }
        /// <summary>
        /// These appearances start out null in this stub, and setting them changes nothing on
        /// screen. In the library, reading an appearance property creates an Appearance object on
        /// first access, so it is never null.
        /// </summary>
        public Appearance CardAreaAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public Appearance ActiveCardCaptionAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance EditCellAppearance { get; set; }
        public Appearance HotTrackRowAppearance { get; set; }
        public Appearance RowSelectorHeaderAppearance { get; set; }

        public CellClickAction CellClickAction { get => cellClickAction; set { cellClickAction = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get => rowSelectors; set { rowSelectors = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get => allowDelete; set { allowDelete = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get => allowUpdate; set { allowUpdate = value; Changed(); } }
        public AllowAddNew AllowAddNew { get => allowAddNew; set { allowAddNew = value; Changed(); } }
        public SelectType SelectTypeRow { get => selectTypeRow; set { selectTypeRow = value; Changed(); } }
        public HeaderClickAction HeaderClickAction { get => headerClickAction; set { headerClickAction = value; Changed(); } }
        public AllowColMoving AllowColMoving { get => allowColMoving; set { allowColMoving = value; Changed(); } }
        public AllowColSizing AllowColSizing { get => allowColSizing; set { allowColSizing = value; Changed(); } }
        public int DefaultRowHeight { get => defaultRowHeight; set { defaultRowHeight = value; Changed(); } }
        /// <summary>
        /// From here down, the settings are only stored: the stub applies none of them to the grid.
        /// In the library, each one changes how the grid looks or behaves.
        /// </summary>
        public int CellPadding { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public FixedRowSortOrder FixedRowSortOrder { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public string NoRowsInDataSourceMessageText { get; set; }
        public DefaultableBoolean NoVisibleRowsMessageEnabled { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; } = true;
    }

    public class UltraGridLayout : KeyedSubObjectBase
    {
        internal readonly UltraGridBase Grid;
        private readonly AppearanceSlot appearance;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Override = new UltraGridOverride(this);
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(this);
            appearance = new AppearanceSlot(() => Grid?.ApplyLayout());
        }

        public BandsCollection Bands { get; }
        public UltraGridOverride Override { get; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public BandsSerializer BandsSerializer { get; }
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        internal Appearance PeekAppearance => appearance.Peek;
        public RowsCollection Rows => Grid.Rows;
        public UltraGridUIElement UIElement => (UltraGridUIElement)Grid.UIElement;
        public AutoFitStyle AutoFitStyle { get => autoFitStyle; set { autoFitStyle = value; Grid?.ApplyLayout(); } }
        /// <summary>
        /// These layout settings are only stored and have no effect in this stub. In the library,
        /// they change scrolling, borders, captions and view style.
        /// </summary>
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public bool UseFixedHeaders { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BandsCollection : ObjectCollection<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; Add(new UltraGridBand("Band 0", -1)); }
        internal void Add(UltraGridBand band) { band.Layout = layout; List.Add(band); }
        internal void Replace(int index, UltraGridBand band) { band.Layout = layout; List[index] = band; }
    }

    /// <summary>Bands laid out in the designer: their columns' settings join the grid's band of that place.</summary>
    public class BandsSerializer : DisposableObjectCollectionBase
    {
        private readonly UltraGridLayout layout;
        private readonly ArrayList list = new ArrayList();
        protected override IList Items => list;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }

        public void Add(UltraGridBand band)
        {
            list.Add(band);
            int index = list.Count - 1;
            if (index < layout.Bands.Count) layout.Bands.Replace(index, band); else layout.Bands.Add(band);
            layout.Grid?.BindData();
        }
    }

    public class UltraGridBand : KeyedSubObjectBase
    {
        internal UltraGridLayout Layout;
        private string key;
        private bool colHeadersVisible = true;
        private int colHeaderLines = 1;

        public UltraGridBand(string key, int parentIndex)
        {
            this.key = key;
            Columns = new ColumnsCollection(this);
            Groups = new GroupsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            Header = new BandHeader();
        }

        internal UltraGridBase Grid => Layout?.Grid;

        /// <summary>A band bound to a data source's band takes that band's key.</summary>
        public override string Key
        {
            get => (Index == 0 ? Grid?.BoundKey : null) ?? key;
            set => key = value;
        }

        public int Index => Layout == null ? 0 : Layout.Bands.IndexOf(this);
        public ColumnsCollection Columns { get; }
        public GroupsCollection Groups { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public BandHeader Header { get; }
        public UltraGridOverride Override => Layout?.Override;
        public int ColHeaderLines { get => colHeaderLines; set { colHeaderLines = value; Grid?.ApplyLayout(); } }
        public bool ColHeadersVisible { get => colHeadersVisible; set { colHeadersVisible = value; Grid?.ApplyLayout(); } }
        public bool HeaderVisible { get; set; }
    }

    public class ColumnsCollection : ObjectCollection<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>Columns laid out in the designer: they stay whatever data the grid is bound to.</summary>
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns) { c.FromLayout = true; Add(c); }
        }

        internal void Add(UltraGridColumn c) { c.Band = band; List.Add(c); }
        internal void Remove(UltraGridColumn c) => List.Remove(c);
        internal void Clear() => List.Clear();
    }

    public class UltraGridColumn : KeyedSubObjectBase
    {
        internal DataGridViewColumn View;
        private readonly AppearanceSlot cellAppearance;
        private int width = 100;
        private bool hidden;
        private ColumnStyle style;
        private IValueList valueList;
        private int maxLength;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            cellAppearance = new AppearanceSlot(Refresh);
        }

        public UltraGridColumn(string key, int groupIndex, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            this.valueList = valueList as IValueList;
            SortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public UltraGridBand Band { get; internal set; }
        public int Index => Band == null ? -1 : Band.Columns.IndexOf(this);
        public ColumnHeader Header { get; }
        public Appearance CellAppearance { get => cellAppearance.Value; set => cellAppearance.Value = value; }
        internal Appearance PeekCellAppearance => cellAppearance.Peek;
        public int Width { get => View?.Width ?? width; set { width = value; if (View != null) View.Width = Math.Max(value, View.MinimumWidth); } }
        public bool Hidden { get => hidden; set { hidden = value; if (View != null) View.Visible = !value; } }
        public ColumnStyle Style { get => style; set { if (style == value) return; style = value; Band?.Grid?.RebuildColumn(this); } }
        public IValueList ValueList { get => valueList; set { valueList = value; Band?.Grid?.RebuildColumn(this); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Refresh(); } }
        public MaskMode MaskDisplayMode { get; set; }
        public string MaskInput { get; set; }
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Component EditorComponent { get; set; }

        internal void Refresh() => Band?.Grid?.ApplyColumn(this);
        internal bool FromLayout;
    }

    public class UltraGridGroup : KeyedSubObjectBase
    {
        internal UltraGridGroup(string key, string caption) { Key = key; Header = new GroupHeader { Caption = caption }; }
        public GroupColumnsCollection Columns { get; } = new GroupColumnsCollection();
        public GroupHeader Header { get; }
    }

    public class GroupColumnsCollection : DisposableObjectCollectionBase
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        protected override IList Items => list;
        internal event EventHandler Changed;
        public int Add(UltraGridColumn column) { list.Add(column); Changed?.Invoke(this, EventArgs.Empty); return list.Count - 1; }
        internal bool Contains(UltraGridColumn column) => list.Contains(column);
        internal IEnumerable<UltraGridColumn> Members => list;
    }

    public class GroupsCollection : ObjectCollection<UltraGridGroup>
    {
        private readonly UltraGridBand band;
        internal GroupsCollection(UltraGridBand band) { this.band = band; }
        public UltraGridGroup Add(string key) => Add(key, key);
        public UltraGridGroup Add(string key, string caption)
        {
            var g = new UltraGridGroup(key, caption);
            List.Add(g);
            g.Columns.Changed += (s, e) => band.Grid?.ApplyLayout();
            return g;
        }

        /// <summary>The group that holds the column, if any.</summary>
        internal UltraGridGroup Of(UltraGridColumn column)
        {
            foreach (UltraGridGroup g in List) if (g.Columns.Contains(column)) return g;
            return null;
        }
    }

    public class SortedColumnsCollection : DisposableObjectCollectionBase
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        protected override IList Items => list;
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public UltraGridColumn this[int index] => list[index];
        public int Add(string key, bool descending) => Add(band.Columns[key], descending);
        /// <summary>
        /// The groupBy argument is ignored in this stub, so the rows are only sorted. In the
        /// library, passing true also groups the rows by the column.
        /// </summary>
        public int Add(string key, bool descending, bool groupBy) => Add(band.Columns[key], descending);

        /// <summary>Sorts the grid's rows by the column.</summary>
        public int Add(UltraGridColumn column, bool descending)
        {
            list.Remove(column);
            list.Add(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            band.Grid?.SortBy(column, descending);
            return list.Count - 1;
        }

        public void Clear()
        {
            foreach (UltraGridColumn c in list) c.SortIndicator = SortIndicator.None;
            list.Clear();
        }
    }

    public abstract class HeaderBase : SubObjectBase
    {
        private string caption;
        private readonly AppearanceSlot appearance;
        protected HeaderBase() { appearance = new AppearanceSlot(OnChanged); }
        public string Caption { get => caption ?? DefaultCaption; set { if (Caption == value) return; caption = value; OnChanged(); } }
        internal virtual string DefaultCaption => null;
        public string ToolTipText { get; set; }
        public int VisiblePosition { get; set; }
        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        internal Appearance PeekAppearance => appearance.Peek;
        internal virtual void OnChanged() { }
    }

    public class ColumnHeader : HeaderBase
    {
        private int visiblePosition = -1;
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        internal override string DefaultCaption => Column.Key;
        public new int VisiblePosition { get => visiblePosition < 0 ? Column.Index : visiblePosition; set { visiblePosition = value; OnChanged(); } }
        internal bool PositionSet => visiblePosition >= 0;
        internal override void OnChanged() => Column.Refresh();
    }

    public class GroupHeader : HeaderBase { }
    public class BandHeader : HeaderBase { }

    public class UltraGridRow : KeyedSubObjectBase
    {
        internal readonly UltraGridBase Grid;
        internal readonly DataGridViewRow View;
        private readonly AppearanceSlot appearance, cellAppearance;
        private Activation activation;

        internal UltraGridRow(UltraGridBase grid, DataGridViewRow view)
        {
            Grid = grid;
            View = view;
            Cells = new CellsCollection(this);
            appearance = new AppearanceSlot(ApplyStyle);
            cellAppearance = new AppearanceSlot(ApplyStyle);
        }

        /// <summary>The data behind the row: a DataRow, or the list item it is bound to.</summary>
        internal object ListObject;

        public int Index => View.Index;
        public CellsCollection Cells { get; }
        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        public Appearance CellAppearance { get => cellAppearance.Value; set => cellAppearance.Value = value; }
        public Activation Activation { get => activation; set { activation = value; View.ReadOnly = value != Activation.AllowEdit; } }
        public bool Selected { get => View.Selected; set => View.Selected = value; }
        public int Height { get => View.Height; set => View.Height = value; }

        /// <summary>Commits the row's changes to its data, which the view's edits reach as they are committed; a cell
        /// in edit stays in edit, its list open (the monitoring pages update every row on each poll).</summary>
        public bool Update() => true;

        private void ApplyStyle()
        {
            var s = new DataGridViewCellStyle();
            appearance.Peek?.ApplyTo(s, Grid.Font);
            cellAppearance.Peek?.ApplyTo(s, Grid.Font);
            View.DefaultCellStyle = s;
        }
    }

    public class UltraGridCell : SubObjectBase
    {
        private readonly AppearanceSlot appearance;
        private Activation activation;
        private IValueList valueList;
        private bool hidden;
        private EmbeddableEditorBase editor;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
            appearance = new AppearanceSlot(ApplyStyle);
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal DataGridViewCell View => Column.View == null ? null : Row.View.Cells[Column.View.Index];

        public object Value { get => Row.Grid.GetCellValue(this); set => Row.Grid.SetCellValue(this, value); }

        /// <summary>
        /// The text the cell shows: the value list's display text for the value, else the value; in edit mode, the
        /// editor's (the value not yet committed, which CellChange handlers read).
        /// </summary>
        public string Text
        {
            get
            {
                object v = Row.Grid.GetEditedValue(this);
                ValueListItem item = (ValueListResolved as ValueList)?.FindByDataValue(v);
                return item != null ? item.DisplayText : Convert.ToString(v is DBNull ? null : v);
            }
        }

        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }

        public Activation Activation
        {
            get => activation;
            set { activation = value; if (View != null) View.ReadOnly = value != Activation.AllowEdit; Row.Grid.InvalidateCell(this); }
        }

        public bool Hidden { get => hidden; set { hidden = value; Row.Grid.InvalidateCell(this); } }
        public string ToolTipText { get => View?.ToolTipText; set { if (View != null) View.ToolTipText = value; } }
        public IValueList ValueList { get => valueList; set { valueList = value; Row.Grid.RebuildCell(this); } }
        public IValueList ValueListResolved => valueList ?? Column.ValueList;
        public bool IsInEditMode => Row.Grid.IsInEditMode(this);

        public EmbeddableEditorBase Editor
        {
            get => editor ?? EditorResolved;
            set
            {
                editor = value;
                if (value != null) value.ValueSource = () => Value;
                // A masked editor's MaxLength caps what the cell takes.
                int max = (value as EditorWithMask)?.Owner.Settings.MaxLength ?? 0;
                if (View is DataGridViewTextBoxCell t) t.MaxInputLength = max > 0 ? max : 32767;
            }
        }

        internal EmbeddableEditorBase ExplicitEditor => editor;

        public EmbeddableEditorBase EditorResolved
        {
            get
            {
                if (editor != null) return editor;
                EmbeddableEditorBase e;
                switch (Column.Style)
                {
                    case ColumnStyle.CheckBox: case ColumnStyle.TriStateCheckBox: e = new CheckEditor(); break;
                    case ColumnStyle.DropDown: case ColumnStyle.DropDownList: case ColumnStyle.DropDownValidate: case ColumnStyle.ComboBoxList: e = new EditorWithCombo(); break;
                    default: e = ValueListResolved != null ? new EditorWithCombo() : new EditorWithText(); break;
                }
                e.ValueSource = () => Row.Grid.GetEditedValue(this);
                return e;
            }
        }

        private void ApplyStyle()
        {
            DataGridViewCell v = View;
            if (v == null) return;
            var s = new DataGridViewCellStyle();
            appearance.Peek?.ApplyTo(s, Row.Grid.Font);
            v.Style = s;
            Row.Grid.InvalidateCell(this);
        }

        /// <summary>An image the cell's appearance puts beside its text.</summary>
        internal Image AppearanceImage => appearance.Peek?.ImageValue;
        internal HAlign ImageAlign => appearance.Peek?.ImageHAlign ?? HAlign.Default;

        internal void Reapply() { ApplyStyle(); if (View != null) View.ReadOnly = activation != Activation.AllowEdit; }
    }

    public class RowsCollection : DisposableObjectCollectionBase, IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }
        private DataGridView View => grid.View;
        protected override IList Items => new RowList(this);

        public new int Count => View.Rows.Count - (View.AllowUserToAddRows ? 1 : 0);
        public UltraGridRow this[int index] => grid.RowOf(View.Rows[index]);

        public void Move(UltraGridRow row, int newIndex) => Move(row, newIndex, true);

        public void Move(UltraGridRow row, int newIndex, bool fireEvents)
        {
            DataGridViewRow r = row.View;
            View.Rows.Remove(r);
            View.Rows.Insert(Math.Min(newIndex, Count), r);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        private sealed class RowList : ArrayList
        {
            public RowList(RowsCollection rows) { foreach (UltraGridRow r in rows) Add(r); }
        }
    }

    public class CellsCollection : DisposableObjectCollectionBase
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        private ColumnsCollection Columns => row.Grid.DisplayLayout.Bands[0].Columns;
        protected override IList Items { get { var l = new ArrayList(); foreach (UltraGridColumn c in Columns) l.Add(this[c]); return l; } }

        public UltraGridCell this[int index] => this[Columns[index]];
        public UltraGridCell this[string key] => this[Columns[key]];

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!cells.TryGetValue(column, out UltraGridCell c)) cells[column] = c = new UltraGridCell(row, column);
                return c;
            }
        }

        internal IEnumerable<UltraGridCell> Made => cells.Values;
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : DisposableObjectCollectionBase, IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridRow> Current
        {
            get
            {
                var rows = new List<UltraGridRow>();
                foreach (DataGridViewRow r in grid.View.SelectedRows) if (!r.IsNewRow) rows.Add(grid.RowOf(r));
                rows.Sort((a, b) => a.Index.CompareTo(b.Index));
                return rows;
            }
        }

        protected override IList Items => Current;
        public UltraGridRow this[int index] => Current[index];
        public IEnumerator<UltraGridRow> GetEnumerator() => Current.GetEnumerator();
    }

    public class RowScrollRegion
    {
        private readonly UltraGridBase grid;
        internal RowScrollRegion(UltraGridBase grid) { this.grid = grid; }

        public UltraGridRow FirstRow
        {
            get { int i = grid.View.FirstDisplayedScrollingRowIndex; return i < 0 || i >= grid.View.Rows.Count ? null : grid.Rows[i]; }
            set { if (value != null && value.View.Visible) grid.View.FirstDisplayedScrollingRowIndex = value.Index; }
        }
    }

    public class ColScrollRegion
    {
        internal ColScrollRegion(int position) { Position = position; }
        internal int Position { get; }
    }

    // ---- UI elements of the grid ----

    public class UltraGridUIElement : ControlUIElementBase
    {
        private readonly UltraGridBase grid;
        internal UltraGridUIElement(UltraGridBase grid) : base(grid) { this.grid = grid; }
        internal override UIElement HitTest(Point point) => grid.ElementAt(this, point);
    }

    public class HeaderUIElement : UIElement
    {
        internal HeaderUIElement(UIElement parent, Control control, Rectangle rect, ColumnHeader header)
            : base(parent, control, rect, header, header.Column) { }
        internal override void CreateChildren(ArrayList into) => into.Add(new TextUIElement(this, Rect));
    }

    public class RowSelectorUIElement : UIElement
    {
        internal RowSelectorUIElement(UIElement parent, Control control, Rectangle rect, UltraGridRow row)
            : base(parent, control, rect, row) { }
    }

    public class CellUIElement : UIElement
    {
        internal CellUIElement(UIElement parent, Control control, Rectangle rect, UltraGridCell cell)
            : base(parent, control, rect, cell, cell.Row, cell.Column) { }
        internal override void CreateChildren(ArrayList into) => into.Add(new TextUIElement(this, Rect));
    }

    // ---- Event arguments and handlers ----

    public class CellEventArgs : EventArgs { public CellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class CancelableCellEventArgs : CancelEventArgs { public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class ClickCellEventArgs : EventArgs { public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class DoubleClickCellEventArgs : EventArgs { public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class DoubleClickRowEventArgs : EventArgs { public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class InitializeRowEventArgs : EventArgs { public InitializeRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class InitializeLayoutEventArgs : EventArgs { public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; } public UltraGridLayout Layout { get; } }
    public class AfterSelectChangeEventArgs : EventArgs { public AfterSelectChangeEventArgs(Type type) { Type = type; } public Type Type { get; } }
    public class RowScrollRegionEventArgs : EventArgs { public RowScrollRegionEventArgs(RowScrollRegion r) { RowScrollRegion = r; } public RowScrollRegion RowScrollRegion { get; } }
    public class BeforeRowRegionScrollEventArgs : CancelEventArgs { public BeforeRowRegionScrollEventArgs(RowScrollRegion r) { RowScrollRegion = r; } public RowScrollRegion RowScrollRegion { get; } }
    public class ColScrollRegionEventArgs : EventArgs { public ColScrollRegionEventArgs(ColScrollRegion r) { ColScrollRegion = r; } public ColScrollRegion ColScrollRegion { get; } }
    public class BandEventArgs : EventArgs { public BandEventArgs(UltraGridBand band) { Band = band; } public UltraGridBand Band { get; } }
    public class BeforeSortChangeEventArgs : CancelEventArgs { public BeforeSortChangeEventArgs(UltraGridBand band) { Band = band; } public UltraGridBand Band { get; } }
    public class BeforeExitEditModeEventArgs : CancelEventArgs { }
    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }
    public class CellDataErrorEventArgs : EventArgs
    {
        public bool RaiseErrorEvent { get; set; } = true;
        public bool RestoreOriginalValue { get; set; } = true;
        public bool StayInEditMode { get; set; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void ColScrollRegionEventHandler(object sender, ColScrollRegionEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void BeforeRowRegionScrollEventHandler(object sender, BeforeRowRegionScrollEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
}

namespace Infragistics.Win.UltraWinGrid.Resources
{
    /// <summary>The grid's own user-interface strings, replaceable by name.</summary>
    public static class Customizer
    {
        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
        public static void SetCustomizedString(string name, string value) => Strings[name] = value;
    }
}
