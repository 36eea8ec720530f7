// Stand-in for a commercial WinForms control library (namespace Infragistics.Win.UltraWinGrid), written
// from the program's calls: the grid control, a Control hosting a DataGridView. It binds to an
// UltraDataSource, a DataTable, a DataView or a DataSet (table by DataMember), follows the data's columns
// and rows as they change, writes the user's edits back and raises the grid events when the
// DataGridView does the matching thing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : UltraControlBase
    {
        internal readonly DataGridView View;
        private object dataSource;
        private string dataMember;
        private DataTable table;
        private readonly Dictionary<DataRow, DataGridViewRow> rowOfData = new Dictionary<DataRow, DataGridViewRow>();
        private bool syncing;
        private IUIElementDrawFilter drawFilter;

        protected UltraGridBase()
        {
            View = new GridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnEnter,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
            };
            View.RowHeadersWidth = 24;
            View.SizeChanged += (s, e) => { if (activePending != null && activePending.View.Index >= 0 && View.DisplayedRowCount(false) > 0) ActiveRow = activePending; };
            Host(View);
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            View.CellValueChanged += View_CellValueChanged;
            View.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            View.CellContentClick += View_CheckBoxContentClick;
            View.CellPainting += View_CellPainting;
            View.CellFormatting += View_CellFormatting;
            View.CellParsing += View_CellParsing;
            View.SortCompare += View_SortCompare;
            View.CellValidating += View_CellValidatingMask;
            View.DataError += View_DataError;
            View.UserDeletingRow += View_UserDeletingRow;
            // Group captions span several headers: redraw the header row when columns move or resize.
            View.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) View.Invalidate(); };
            View.ColumnWidthChanged += (s, e) => View.Invalidate();
            View.ColumnDisplayIndexChanged += (s, e) => View.Invalidate();
            ApplyLayout();
        }

        private sealed class GridView : DataGridView
        {
            public GridView() { DoubleBuffered = true; }
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        /// <summary>
        /// UpdateMode is stored but never read: in this stub an edit reaches the data as soon as
        /// the cell's value changes (View_CellValueChanged), whatever the mode, while Infragistics
        /// uses the mode to decide when edits are committed to the data source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public bool FlatMode { get; set; }
        /// <summary>
        /// This stub asks the draw filter only about the column headers, row selectors and cells
        /// that the DataGridView paints (View_CellPainting, PaintGroupedHeader), while Infragistics
        /// passes it every UI element it draws.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get => drawFilter; set { drawFilter = value; View.Invalidate(); } }
        public string DataMember { get => dataMember; set { dataMember = value; BindData(); } }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; BindData(); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember;
            BindData();
        }

        private UltraGridRow activePending;

        public UltraGridRow ActiveRow
        {
            get { DataGridViewRow r = View.CurrentRow; return r == null || r.IsNewRow ? null : RowOf(r); }
            set
            {
                activePending = null;
                if (value == null) { View.CurrentCell = null; return; }
                // Mono's DataGridView scrolls to the cell made current, which fails while the view has no room for a row
                // (a page's constructor, before its layout) and leaves the rows out of sight: the row is made active when
                // the view has room.
                if (View.DisplayedRowCount(false) == 0) { activePending = value; return; }
                foreach (DataGridViewCell c in value.View.Cells)
                    if (c.Visible) { View.CurrentCell = c; return; }
            }
        }

        protected override ControlUIElementBase CreateUIElement() => new UltraGridUIElement(this);

        // ---- binding ----

        /// <summary>The data source band's key, when the grid is bound to an UltraDataSource.</summary>
        internal string BoundKey => (dataSource as UltraDataSource)?.Band.Key;

        private DataTable ResolveTable()
        {
            switch (dataSource)
            {
                case UltraDataSource uds: return uds.Table;
                case DataTable t: return t;
                case DataView v: return v.Table;
                // This stub shows one table of a DataSet as one flat band: a named table that is
                // missing falls back to the first table, and related tables give no child bands,
                // while Infragistics shows a DataSet's relations as a hierarchy of bands.
                case DataSet ds:
                    if (!string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember)) return ds.Tables[dataMember];
                    return ds.Tables.Count > 0 ? ds.Tables[0] : null;
                default: return null;
            }
        }

        private bool initializing, bindPending;

        /// <summary>Between BeginInit and EndInit (the designer's code) binding waits, so the form's handlers see it.</summary>
        public override void BeginInit() => initializing = true;

        public override void EndInit()
        {
            initializing = false;
            if (bindPending) BindData(); else ApplyLayout();
        }

        /// <summary>Takes the data source's columns and rows into the grid and raises InitializeLayout.</summary>
        internal void BindData()
        {
            bindPending = initializing;
            if (initializing) return;
            if (table != null)
            {
                table.Columns.CollectionChanged -= Table_ColumnsChanged;
                table.RowChanged -= Table_RowChanged;
                table.ColumnChanged -= Table_ColumnChanged;
                table.RowDeleting -= Table_RowDeleting;
                table.TableCleared -= Table_TableCleared;
            }
            if (dataSource is UltraDataSource old) old.SchemaChanged -= DataSource_SchemaChanged;
            table = ResolveTable();
            if (table != null)
            {
                table.Columns.CollectionChanged += Table_ColumnsChanged;
                table.RowChanged += Table_RowChanged;
                table.ColumnChanged += Table_ColumnChanged;
                table.RowDeleting += Table_RowDeleting;
                table.TableCleared += Table_TableCleared;
            }
            if (dataSource is UltraDataSource uds) uds.SchemaChanged += DataSource_SchemaChanged;
            RebuildAll();
            OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
        }

        private ColumnsCollection BandColumns => DisplayLayout.Bands[0].Columns;

        private void RebuildAll()
        {
            syncing = true;
            try
            {
                View.Rows.Clear();
                View.Columns.Clear();
                rowOfData.Clear();
                if (table != null)
                {
                    // Columns laid out in the designer stay; the data's columns join them by key.
                    foreach (UltraGridColumn c in BandColumns.All)
                        if (!c.FromLayout && !table.Columns.Contains(c.Key)) { c.View = null; BandColumns.Remove(c); }
                    foreach (DataColumn dc in table.Columns)
                        if (BandColumns.IndexOf(dc.ColumnName) < 0) BandColumns.Add(new UltraGridColumn(dc.ColumnName));
                }
                foreach (UltraGridColumn c in BandColumns) AddView(c);
                if (table != null)
                    foreach (DataRow r in table.Rows)
                        if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached) AddRow(r, false);
            }
            finally { syncing = false; }
            ApplyLayout();
            if (table != null) foreach (UltraGridRow r in Rows) OnInitializeRow(new InitializeRowEventArgs(r));
        }

        private DataGridViewColumn CreateView(UltraGridColumn c)
        {
            Type type = table != null && table.Columns.Contains(c.Key) ? table.Columns[c.Key].DataType : typeof(object);
            DataGridViewColumn v;
            switch (c.Style)
            {
                case ColumnStyle.CheckBox:
                    v = new DataGridViewCheckBoxColumn();
                    break;
                case ColumnStyle.TriStateCheckBox:
                    v = new DataGridViewCheckBoxColumn { ThreeState = true };
                    break;
                case ColumnStyle.Button:
                case ColumnStyle.EditButton:
                case ColumnStyle.ButtonWithAction:
                    v = new DataGridViewButtonColumn();
                    break;
                case ColumnStyle.Image:
                case ColumnStyle.ImageAndText:
                    v = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    break;
                default:
                    if (c.ValueList is ValueList list) v = ComboColumn(list);
                    else if (typeof(Image).IsAssignableFrom(type)) v = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else if (type == typeof(bool)) v = new DataGridViewCheckBoxColumn();
                    else v = new DataGridViewTextBoxColumn();
                    break;
            }
            if (v is DataGridViewImageColumn) v.DefaultCellStyle.NullValue = null;
            v.Name = c.Key;
            v.Width = c.Width;
            return v;
        }

        /// <summary>A drop-down column whose items follow the value list as it changes.</summary>
        private static DataGridViewComboBoxColumn ComboColumn(ValueList list)
        {
            var v = new DataGridViewComboBoxColumn { CellTemplate = new ListCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox, FlatStyle = FlatStyle.Flat };
            void Fill()
            {
                v.Items.Clear();
                foreach (ValueListItem i in list.ValueListItems) v.Items.Add(i);
                if (v.DataGridView != null) v.DataGridView.InvalidateColumn(v.Index);
            }
            Fill();
            EventHandler changed = (s, e) => Fill();
            list.ValueListItems.Changed += changed;
            v.Disposed += (s, e) => list.ValueListItems.Changed -= changed;
            return v;
        }

        /// <summary>A drop-down cell of value list items. Mono's editor shows the cell's item only where the item is the cell's
        /// text, and Mono parses the edited text with the value's converter (raising no CellParsing), which an item's text
        /// does not fit, so ending the edit (a click into another cell, Tab) failed and kept the cell current. The editor shows the
        /// item standing for the cell's value, and the edit gives the picked item's DataValue (the value as it was, none picked).</summary>
        private sealed class ListCell : DataGridViewComboBoxCell
        {
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                if (!(DataGridView.EditingControl is ComboBox box)) return;
                foreach (object i in box.Items)
                    if (i is ValueListItem item && item.Matches(Value)) { box.SelectedItem = item; break; }
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
                IsInEditMode && DataGridView.EditingControl is ComboBox box ? (box.SelectedItem as ValueListItem)?.DataValue ?? Value
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        private void AddView(UltraGridColumn c)
        {
            c.View = CreateView(c);
            View.Columns.Add(c.View);
            ApplyColumn(c);
        }

        /// <summary>Puts a new view in the column's place after its style or value list changed.</summary>
        internal void RebuildColumn(UltraGridColumn c)
        {
            if (c.View == null || c.View.DataGridView != View) return;
            int index = c.View.Index;
            syncing = true;
            try
            {
                View.Columns.RemoveAt(index);
                c.View = CreateView(c);
                View.Columns.Insert(index, c.View);
                foreach (DataGridViewRow r in View.Rows)
                {
                    UltraGridRow row = RowOf(r);
                    r.Cells[index].Value = ToView(GetCellValue(row.Cells[c]));
                    foreach (UltraGridCell cell in row.Cells.Made) if (cell.Column == c) cell.Reapply();
                }
            }
            finally { syncing = false; }
            ApplyColumn(c);
        }

        /// <summary>Gives one cell a drop-down of its own value list.</summary>
        internal void RebuildCell(UltraGridCell cell)
        {
            DataGridViewCell old = cell.View;
            if (old == null) return;
            DataGridViewCell fresh;
            if (cell.ValueList is ValueList list)
            {
                var combo = new ListCell { FlatStyle = FlatStyle.Flat };
                foreach (ValueListItem i in list.ValueListItems) combo.Items.Add(i);
                fresh = combo;
            }
            else fresh = (DataGridViewCell)cell.Column.View.CellTemplate.Clone();
            syncing = true;
            try
            {
                old.OwningRow.Cells[old.ColumnIndex] = fresh;
                fresh.Value = ToView(GetCellValue(cell));
            }
            finally { syncing = false; }
            cell.Reapply();
        }

        /// <summary>Sets a column's caption, width, visibility, position, style and editability on its view.</summary>
        internal void ApplyColumn(UltraGridColumn c)
        {
            DataGridViewColumn v = c.View;
            if (v == null || v.DataGridView != View) return;
            v.HeaderText = c.Header.Caption;
            v.Width = c.Width;
            v.Visible = !c.Hidden;
            v.ToolTipText = c.Header.ToolTipText;
            if (c.Header.PositionSet && c.Header.VisiblePosition < View.Columns.Count) v.DisplayIndex = c.Header.VisiblePosition;
            if (v is DataGridViewTextBoxColumn t && c.MaxLength > 0) t.MaxInputLength = c.MaxLength;
            var style = new DataGridViewCellStyle { NullValue = v is DataGridViewImageColumn ? null : "" };
            c.PeekCellAppearance?.ApplyTo(style, Font);
            v.DefaultCellStyle = style;
            if (c.Header.PeekAppearance != null)
            {
                var h = new DataGridViewCellStyle();
                c.Header.PeekAppearance.ApplyTo(h, Font);
                v.HeaderCell.Style = h;
            }
            bool readOnly = (dataSource as UltraDataSource)?.IsReadOnly(c.Key) ?? false;
            v.ReadOnly = readOnly;
            HeaderClickAction hc = DisplayLayout.Override.HeaderClickAction;
            v.SortMode = hc == HeaderClickAction.SortSingle || hc == HeaderClickAction.SortMulti
                ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>Sets the layout's and override's settings on the DataGridView.</summary>
        internal void ApplyLayout()
        {
            if (DisplayLayout == null || initializing) return;
            UltraGridOverride o = DisplayLayout.Override;
            UltraGridBand band = DisplayLayout.Bands[0];
            View.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            bool rowSelect = o.CellClickAction == CellClickAction.RowSelect;
            View.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            View.EditMode = rowSelect ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnEnter;
            View.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.SingleAutoDrag && o.SelectTypeRow != SelectType.None;
            View.AllowUserToDeleteRows = o.AllowDelete == DefaultableBoolean.True;
            View.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            View.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            View.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
            if (o.DefaultRowHeight > 0) View.RowTemplate.Height = o.DefaultRowHeight;
            View.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
            {
                DataGridViewColumn last = View.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                if (last != null) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            View.ColumnHeadersVisible = band.ColHeadersVisible;
            if (band.ColHeadersVisible)
            {
                View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                View.ColumnHeadersHeight = Math.Max(1, band.ColHeaderLines) * (Font.Height + 2) + 8 + (band.Groups.Count > 0 ? GroupStrip : 0);
            }
            var cells = new DataGridViewCellStyle(View.DefaultCellStyle);
            o.Peek(nameof(o.CellAppearance))?.ApplyTo(cells, Font);
            Appearance selected = o.Peek(nameof(o.SelectedRowAppearance)) ?? o.Peek(nameof(o.ActiveRowAppearance));
            if (selected != null)
            {
                if (!selected.BackColor.IsEmpty) cells.SelectionBackColor = selected.BackColor;
                if (!selected.ForeColor.IsEmpty) cells.SelectionForeColor = selected.ForeColor;
            }
            View.DefaultCellStyle = cells;
            var rows = new DataGridViewCellStyle();
            o.Peek(nameof(o.RowAppearance))?.ApplyTo(rows, Font);
            View.RowsDefaultCellStyle = rows;
            Appearance header = o.Peek(nameof(o.HeaderAppearance));
            if (header != null)
            {
                View.EnableHeadersVisualStyles = false;
                var h = new DataGridViewCellStyle(View.ColumnHeadersDefaultCellStyle);
                header.ApplyTo(h, Font);
                View.ColumnHeadersDefaultCellStyle = h;
            }
            Appearance selector = o.Peek(nameof(o.RowSelectorAppearance));
            if (selector != null)
            {
                var h = new DataGridViewCellStyle(View.RowHeadersDefaultCellStyle);
                selector.ApplyTo(h, Font);
                View.RowHeadersDefaultCellStyle = h;
            }
            Appearance back = DisplayLayout.PeekAppearance;
            if (back != null && !back.BackColor.IsEmpty) View.BackgroundColor = back.BackColor;
            foreach (UltraGridColumn c in band.Columns) ApplyColumn(c);
        }

        // ---- rows and cells ----

        internal UltraGridRow RowOf(DataGridViewRow r)
        {
            if (!(r.Tag is UltraGridRow row)) r.Tag = row = new UltraGridRow(this, r);
            return row;
        }

        internal UltraGridCell CellOf(DataGridViewCell c)
        {
            if (c.RowIndex < 0 || c.ColumnIndex < 0) return null;
            foreach (UltraGridColumn col in BandColumns)
                if (col.View == c.OwningColumn) return RowOf(c.OwningRow).Cells[col];
            return null;
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex) =>
            rowIndex < 0 || columnIndex < 0 || rowIndex >= View.Rows.Count ? null : CellOf(View.Rows[rowIndex].Cells[columnIndex]);

        private static object ToView(object v) => v is DBNull ? null : v;

        private void AddRow(DataRow data, bool raise)
        {
            var r = new DataGridViewRow();
            r.CreateCells(View);
            foreach (UltraGridColumn c in BandColumns)
                if (c.View != null && data.Table.Columns.Contains(c.Key)) r.Cells[c.View.Index].Value = ToView(data[c.Key]);
            UltraGridRow row = RowOf(r);
            row.ListObject = data;
            rowOfData[data] = r;
            View.Rows.Add(r);
            if (raise) OnInitializeRow(new InitializeRowEventArgs(row));
        }

        internal object GetCellValue(UltraGridCell cell)
        {
            if (cell.Row.ListObject is DataRow data && data.RowState != DataRowState.Detached && data.RowState != DataRowState.Deleted
                && data.Table.Columns.Contains(cell.Column.Key))
            {
                object v = data[cell.Column.Key];
                return v is DBNull && dataSource is UltraDataSource ? null : v;
            }
            return cell.View?.Value;
        }

        internal void SetCellValue(UltraGridCell cell, object value)
        {
            if (cell.Row.ListObject is DataRow data && data.Table.Columns.Contains(cell.Column.Key))
                data[cell.Column.Key] = value ?? DBNull.Value;   // the table's ColumnChanged puts it on the view
            else if (cell.View != null)
            {
                syncing = true;
                try { cell.View.Value = value; } finally { syncing = false; }
            }
        }

        internal object GetEditedValue(UltraGridCell cell)
        {
            DataGridViewCell v = cell.View;
            if (v != null && View.CurrentCell == v && View.IsCurrentCellInEditMode)
                return v.EditedFormattedValue;
            return GetCellValue(cell);
        }

        internal bool IsInEditMode(UltraGridCell cell) => cell.View != null && View.CurrentCell == cell.View && View.IsCurrentCellInEditMode;

        internal void InvalidateCell(UltraGridCell cell)
        {
            if (cell.View != null) View.InvalidateCell(cell.View);
        }

        internal void SortBy(UltraGridColumn column, bool descending)
        {
            DataGridViewColumn v = column.View;
            if (v == null || v.DataGridView != View) return;
            if (v.SortMode == DataGridViewColumnSortMode.NotSortable) v.SortMode = DataGridViewColumnSortMode.Programmatic;
            View.Sort(v, descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        /// <summary>Numbers sort by value, whatever their type; empty cells first; the rest by text.</summary>
        private void View_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            object a = e.CellValue1 is DBNull ? null : e.CellValue1, b = e.CellValue2 is DBNull ? null : e.CellValue2;
            if (a == null || b == null) e.SortResult = a == null ? (b == null ? 0 : -1) : 1;
            else if (IsNumber(a) && IsNumber(b)) e.SortResult = Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            else if (a is DateTime da && b is DateTime db) e.SortResult = da.CompareTo(db);
            else e.SortResult = string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            e.Handled = true;
        }

        private static bool IsNumber(object o) =>
            o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is decimal || o is bool
            || (o is double d && !double.IsNaN(d) && !double.IsInfinity(d) && Math.Abs(d) < 7.9e28) || (o is float f && !float.IsNaN(f) && !float.IsInfinity(f));

        /// <summary>Ends the edit in progress so the cell's new value reaches the data.</summary>
        public void UpdateData()
        {
            if (View.IsCurrentCellInEditMode) View.EndEdit();
        }

        // ---- data → view ----

        private void Table_ColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            var dc = e.Element as DataColumn;
            if (e.Action == CollectionChangeAction.Add && dc != null)
            {
                int i = BandColumns.IndexOf(dc.ColumnName);
                UltraGridColumn c = i >= 0 ? BandColumns[i] : new UltraGridColumn(dc.ColumnName);
                if (i < 0) BandColumns.Add(c);
                if (c.View == null || c.View.DataGridView != View)
                {
                    syncing = true;
                    try { AddView(c); } finally { syncing = false; }
                }
            }
            else if (e.Action == CollectionChangeAction.Remove && dc != null)
            {
                int i = BandColumns.IndexOf(dc.ColumnName);
                if (i >= 0)
                {
                    UltraGridColumn c = BandColumns[i];
                    if (c.View != null && c.View.DataGridView == View) View.Columns.Remove(c.View);
                    c.View = null;
                    BandColumns.Remove(c);
                }
            }
            else RebuildAll();
        }

        private void DataSource_SchemaChanged(object sender, EventArgs e)
        {
            foreach (UltraGridColumn c in BandColumns) ApplyColumn(c);
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add && !rowOfData.ContainsKey(e.Row))
            {
                syncing = true;
                try { AddRow(e.Row, false); } finally { syncing = false; }
                OnInitializeRow(new InitializeRowEventArgs(RowOf(rowOfData[e.Row])));
            }
        }

        /// <summary>
        /// This stub only copies the proposed value onto the view's cell and raises no
        /// InitializeRow for the changed row, while Infragistics raises InitializeRow again,
        /// flagged as a reinitialization, when a row's data changes.
        /// </summary>
        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!rowOfData.TryGetValue(e.Row, out DataGridViewRow r)) return;
            int i = BandColumns.IndexOf(e.Column.ColumnName);
            if (i < 0 || BandColumns[i].View == null) return;
            syncing = true;
            try { r.Cells[BandColumns[i].View.Index].Value = ToView(e.ProposedValue); } finally { syncing = false; }
        }

        private void Table_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            if (!rowOfData.TryGetValue(e.Row, out DataGridViewRow r)) return;
            rowOfData.Remove(e.Row);
            if (r.DataGridView == View) View.Rows.Remove(r);
        }

        private void Table_TableCleared(object sender, DataTableClearEventArgs e)
        {
            rowOfData.Clear();
            View.Rows.Clear();
        }

        // ---- view → data and events ----

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            object value = Parsed(View.Rows[e.RowIndex].Cells[e.ColumnIndex], cell, View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (cell.Row.ListObject is DataRow data && data.Table.Columns.Contains(cell.Column.Key))
            {
                object old = data[cell.Column.Key];
                var before = new BeforeCellUpdateEventArgs(cell, value);
                OnBeforeCellUpdate(before);
                if (before.Cancel)
                {
                    syncing = true;
                    try { View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ToView(old); } finally { syncing = false; }
                    return;
                }
                try { data[cell.Column.Key] = LikeOld(value, old) ?? DBNull.Value; }
                catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
                {
                    // The data refuses the value (e.g. text in a number column): the cell takes back what the data holds.
                    var args = new CellDataErrorEventArgs();
                    OnCellDataError(args);
                    syncing = true;
                    try { View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ToView(old); } finally { syncing = false; }
                    return;
                }
            }
            OnAfterCellUpdate(new CellEventArgs(cell));
        }

        /// <summary>The mask a cell's text must fit: its own masked editor's, else its column's MaskInput.</summary>
        private MaskedTextProvider MaskOf(int rowIndex, int columnIndex)
        {
            UltraGridCell cell = CellAt(rowIndex, columnIndex);
            string m = (cell?.ExplicitEditor as EditorWithMask)?.Owner.Settings.MaskInput;
            if (string.IsNullOrEmpty(m)) m = ColumnAt(columnIndex)?.MaskInput;
            return string.IsNullOrEmpty(m) ? null : new MaskedTextProvider(Masks.ToNetMask(m));
        }

        /// <summary>Text that does not fit the column's MaskInput keeps the cell in edit mode.</summary>
        private void View_CellValidatingMask(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!View.IsCurrentCellInEditMode || !View.IsCurrentCellDirty) return;
            MaskedTextProvider mask = MaskOf(e.RowIndex, e.ColumnIndex);
            string text = Convert.ToString(e.FormattedValue);
            if (mask == null || text.Length == 0 || mask.Set(text)) return;
            var args = new CellDataErrorEventArgs();
            OnCellDataError(args);
            if (args.RestoreOriginalValue && !args.StayInEditMode) View.CancelEdit();
            else e.Cancel = true;
        }

        /// <summary>What an edit puts in the data where the grid did not parse it: a value list pick's DataValue,
        /// masked text with the mask's literals.</summary>
        private object Parsed(DataGridViewCell v, UltraGridCell cell, object value)
        {
            if (value is ValueListItem picked) return picked.DataValue;
            if (!(value is string text)) return value;
            if (v is DataGridViewComboBoxCell && cell.ValueListResolved is ValueList list)
            {
                int i = list.FindStringExact(text);
                return i >= 0 ? list.ValueListItems[i].DataValue : value;
            }
            MaskedTextProvider mask = MaskOf(v.RowIndex, v.ColumnIndex);
            return mask != null && mask.Set(text) ? mask.ToString(false, true) : value;
        }

        /// <summary>An edited text takes the type of the value it replaces, where it converts.</summary>
        private static object LikeOld(object value, object old)
        {
            if (value == null || old == null || old is DBNull || value.GetType() == old.GetType() || !(value is IConvertible) || !(old is IConvertible)) return value;
            try { return Convert.ChangeType(value, old.GetType()); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return value; }
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!View.IsCurrentCellDirty || View.CurrentCell == null) return;
            UltraGridCell cell = CellOf(View.CurrentCell);
            if (cell != null) OnCellChange(new CellEventArgs(cell));
            if (View.CurrentCell is DataGridViewCheckBoxCell || View.CurrentCell is DataGridViewComboBoxCell)
                View.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Mono's check box cell toggles on a click without marking the current cell dirty, so no
        /// CurrentCellDirtyStateChanged comes: the toggled, uncommitted value raises CellChange here and is committed.
        /// </summary>
        private void View_CheckBoxContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(View.CurrentCell is DataGridViewCheckBoxCell box) || !box.EditingCellValueChanged || View.IsCurrentCellDirty) return;
            UltraGridCell cell = CellOf(box);
            if (cell != null) OnCellChange(new CellEventArgs(cell));
            View.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// The row's DataRow leaves its table at once, and no BeforeRowsDeleted event or
        /// confirmation prompt comes first, unlike Infragistics, which raises BeforeRowsDeleted and
        /// by default asks the user to confirm the deletion.
        /// </summary>
        private void View_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (RowOf(e.Row).ListObject is DataRow data)
            {
                rowOfData.Remove(data);
                data.Table.Rows.Remove(data);
            }
        }

        private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) == 0) return;
            var args = new CellDataErrorEventArgs();
            OnCellDataError(args);
            e.ThrowException = false;
            if (args.RestoreOriginalValue && View.IsCurrentCellInEditMode && !args.StayInEditMode) View.CancelEdit();
            e.Cancel = args.StayInEditMode;
        }

        /// <summary>Cells with a value list show the text of the item that stands for their value; disabled cells are grey.</summary>
        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell v = View.Rows[e.RowIndex].Cells[e.ColumnIndex];
            UltraGridCell cell = CellOf(v);
            if (cell == null) return;
            if (cell.Activation == Activation.Disabled || cell.Row.Activation == Activation.Disabled) e.CellStyle.ForeColor = SystemColors.GrayText;
            if (v is DataGridViewCheckBoxCell && e.Value != null && !(e.Value is bool) && !(e.Value is CheckState))
            {
                // Numbers and "True"/"False" texts show as ticks too.
                string text = Convert.ToString(e.Value);
                e.Value = bool.TryParse(text, out bool b) ? b : double.TryParse(text, out double d) && d != 0;
                e.FormattingApplied = true;
                return;
            }
            if (!(v is DataGridViewComboBoxCell)) return;
            object value = e.Value is ValueListItem picked ? picked.DataValue : e.Value;
            ValueListItem item = (cell.ValueListResolved as ValueList)?.FindByDataValue(value);
            e.Value = item != null ? item.DisplayText : Convert.ToString(value);
            e.FormattingApplied = true;
        }

        /// <summary>A pick in a value list cell stores the item's DataValue; text typed in a column with a
        /// MaskInput is laid on the mask (literals included).</summary>
        private void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            MaskedTextProvider mask = MaskOf(e.RowIndex, e.ColumnIndex);
            if (mask != null && mask.Set(Convert.ToString(e.Value)))
            {
                e.Value = mask.ToString(false, true);
                e.ParsingApplied = true;
                return;
            }
            if (!(View.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell v)) return;
            if (e.Value is ValueListItem picked) { e.Value = picked.DataValue; e.ParsingApplied = true; return; }
            var list = CellOf(v)?.ValueListResolved as ValueList;
            int i = list == null ? -1 : list.FindStringExact(Convert.ToString(e.Value));
            if (i >= 0) { e.Value = list.ValueListItems[i].DataValue; e.ParsingApplied = true; }
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && cell.Hidden)
            {
                e.PaintBackground(e.ClipBounds, false);
                e.Handled = true;
                return;
            }
            Image image = cell?.AppearanceImage;
            if (image != null && drawFilter == null)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                DrawImage(e.Graphics, image, e.CellBounds, cell.ImageAlign);
                e.Handled = true;
                return;
            }
            // A button whose value is a picture shows the picture in its middle (DataGridView's button shows its value's text).
            if (cell?.View is DataGridViewButtonCell && e.Value is Image picture)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                DrawImage(e.Graphics, picture, e.CellBounds, HAlign.Center);
                e.Handled = true;
                return;
            }
            UltraGridColumn column = e.RowIndex == -1 && e.ColumnIndex >= 0 ? ColumnAt(e.ColumnIndex) : null;
            UltraGridGroup group = column == null ? null : DisplayLayout.Bands[0].Groups.Of(column);
            if (group != null) { PaintGroupedHeader(e, column, group); return; }
            if (drawFilter == null) return;
            UIElement element = ElementFor(e.RowIndex, e.ColumnIndex, e.CellBounds);
            if (element == null) return;
            var p = new UIElementDrawParams(element, e.Graphics);
            DrawPhase phases = drawFilter.GetPhasesToFilter(ref p);
            if (phases == DrawPhase.None) return;
            if ((phases & DrawPhase.BeforeDrawElement) != 0 && drawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref p)) { e.Handled = true; return; }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
            if ((phases & DrawPhase.AfterDrawBorders) != 0) drawFilter.DrawElement(DrawPhase.AfterDrawBorders, ref p);
            bool drawn = (phases & DrawPhase.BeforeDrawForeground) != 0 && drawFilter.DrawElement(DrawPhase.BeforeDrawForeground, ref p);
            if (!drawn) e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Focus | DataGridViewPaintParts.ErrorIcon);
            if ((phases & DrawPhase.AfterDrawElement) != 0) drawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            e.Handled = true;
        }

        private int GroupStrip => Font.Height + 6;

        private UltraGridColumn ColumnAt(int index)
        {
            foreach (UltraGridColumn c in BandColumns) if (c.View != null && c.View.Index == index) return c;
            return null;
        }

        /// <summary>A column header under a group: the group's caption spans its columns in a strip on top,
        /// the column's own header (through the draw filter, when there is one) fills the rest.</summary>
        private void PaintGroupedHeader(DataGridViewCellPaintingEventArgs e, UltraGridColumn column, UltraGridGroup group)
        {
            Rectangle cell = e.CellBounds;
            var strip = new Rectangle(cell.X, cell.Y, cell.Width, GroupStrip);
            var lower = new Rectangle(cell.X, cell.Y + GroupStrip, cell.Width, cell.Height - GroupStrip);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            Rectangle span = Rectangle.Empty;
            foreach (UltraGridColumn c in group.Columns.Members)
            {
                if (c.View == null || c.View.DataGridView != View || !c.View.Visible) continue;
                Rectangle r = View.GetColumnDisplayRectangle(c.View.Index, false);
                if (r.IsEmpty) continue;
                span = span.IsEmpty ? r : Rectangle.Union(span, r);
            }
            if (span.IsEmpty) span = cell;
            Graphics g = e.Graphics;
            GraphicsState saved = g.Save();
            g.SetClip(strip);
            Appearance a = group.Header.PeekAppearance;
            if (a != null && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, strip);
            Color fore = a != null && !a.ForeColor.IsEmpty ? a.ForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(g, group.Header.Caption ?? "", e.CellStyle.Font ?? Font, new Rectangle(span.X, strip.Y, span.Width, strip.Height), fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (var pen = new Pen(View.GridColor))
            {
                g.DrawLine(pen, cell.X, strip.Bottom - 1, cell.Right, strip.Bottom - 1);
                if (cell.Right >= span.Right - 1) g.DrawLine(pen, cell.Right - 1, strip.Y, cell.Right - 1, strip.Bottom);
            }
            g.Restore(saved);
            var element = new HeaderUIElement(UIElement, this, lower, column.Header);
            var p = new UIElementDrawParams(element, g);
            DrawPhase phases = drawFilter?.GetPhasesToFilter(ref p) ?? DrawPhase.None;
            if ((phases & DrawPhase.BeforeDrawElement) != 0 && drawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref p)) { e.Handled = true; return; }
            if ((phases & DrawPhase.AfterDrawBorders) != 0) drawFilter.DrawElement(DrawPhase.AfterDrawBorders, ref p);
            bool drawn = (phases & DrawPhase.BeforeDrawForeground) != 0 && drawFilter.DrawElement(DrawPhase.BeforeDrawForeground, ref p);
            if (!drawn)
                TextRenderer.DrawText(g, column.Header.Caption ?? "", e.CellStyle.Font ?? Font, lower, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            if ((phases & DrawPhase.AfterDrawElement) != 0) drawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            e.Handled = true;
        }

        private static void DrawImage(Graphics g, Image image, Rectangle cell, HAlign align)
        {
            int h = Math.Min(image.Height, cell.Height - 2), w = image.Height == 0 ? 0 : image.Width * h / image.Height;
            int x = align == HAlign.Center ? cell.X + (cell.Width - w) / 2 : align == HAlign.Right ? cell.Right - w - 2 : cell.X + 2;
            g.DrawImage(image, new Rectangle(x, cell.Y + (cell.Height - h) / 2, w, h));
        }

        private UIElement ElementFor(int rowIndex, int columnIndex, Rectangle bounds)
        {
            UIElement root = UIElement;
            if (rowIndex == -1 && columnIndex >= 0)
            {
                foreach (UltraGridColumn c in BandColumns)
                    if (c.View != null && c.View.Index == columnIndex) return new HeaderUIElement(root, this, bounds, c.Header);
                return null;
            }
            if (columnIndex == -1 && rowIndex >= 0) return new RowSelectorUIElement(root, this, bounds, Rows[rowIndex]);
            UltraGridCell cell = CellAt(rowIndex, columnIndex);
            return cell == null ? null : new CellUIElement(root, this, bounds, cell);
        }

        /// <summary>The element under a point of the grid: a column header, a row selector or a cell.</summary>
        internal UIElement ElementAt(UIElement root, Point point)
        {
            Point p = View.PointToClient(PointToScreen(point));
            DataGridView.HitTestInfo hit = View.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.None) return null;
            Rectangle r = hit.RowIndex >= 0 && hit.ColumnIndex >= 0 ? View.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false)
                : hit.RowIndex >= 0 ? View.GetRowDisplayRectangle(hit.RowIndex, false) : View.GetColumnDisplayRectangle(Math.Max(0, hit.ColumnIndex), false);
            UIElement e = ElementFor(hit.RowIndex, hit.ColumnIndex, r);
            return e?.ElementFromPoint(point) ?? e;
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { }
        protected virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) { }
        protected virtual void OnAfterCellUpdate(CellEventArgs e) { }
        protected virtual void OnCellChange(CellEventArgs e) { }
        protected virtual void OnCellDataError(CellDataErrorEventArgs e) { }
    }

    public class UltraGrid : UltraGridBase
    {
        private RowScrollRegion rowScrollRegion;
        private int lastRow = -1;
        private int cellDownRow = -1, cellDownTime;
        private Control editor;

        public UltraGrid()
        {
            Selected = new Selected(this);
            View.CellClick += (s, e) => { UltraGridCell c = Cell(e.RowIndex, e.ColumnIndex); if (c != null) ClickCell?.Invoke(this, new ClickCellEventArgs(c)); };
            View.CellContentClick += (s, e) =>
            {
                UltraGridCell c = Cell(e.RowIndex, e.ColumnIndex);
                if (c != null && View.Columns[e.ColumnIndex] is DataGridViewButtonColumn) ClickCellButton?.Invoke(this, new CellEventArgs(c));
            };
            View.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                UltraGridCell c = Cell(e.RowIndex, e.ColumnIndex);
                if (c != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c));
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Rows[e.RowIndex]));
            };
            // DataGridView raises CellDoubleClick for neither the row selector nor a cell whose editor, shown by the first
            // click, takes the second (Editor_MouseDown).
            View.MouseDoubleClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = View.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Rows[hit.RowIndex]));
            };
            View.CellMouseDown += (s, e) => { cellDownRow = e.ColumnIndex < 0 ? -1 : e.RowIndex; cellDownTime = Environment.TickCount; };
            // Every selection change is reported as a change of rows in this stub, even where
            // cells were selected, while Infragistics gives the type of the objects whose
            // selection changed.
            View.SelectionChanged += (s, e) => AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            View.CellBeginEdit += (s, e) => { editor = null; var a = new CancelEventArgs(); BeforeEnterEditMode?.Invoke(this, a); e.Cancel = a.Cancel; };
            View.CellValidating += (s, e) =>
            {
                if (!View.IsCurrentCellInEditMode) return;
                var a = new BeforeExitEditModeEventArgs();
                BeforeExitEditMode?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            View.CellEnter += (s, e) =>
            {
                UltraGridCell c = Cell(e.RowIndex, e.ColumnIndex);
                if (c != null) BeforeCellActivate?.Invoke(this, new CancelableCellEventArgs(c));
            };
            View.CurrentCellChanged += (s, e) =>
            {
                if (View.CurrentCell == null) { lastRow = -1; return; }
                if (View.CurrentCell.RowIndex != lastRow) { lastRow = View.CurrentCell.RowIndex; AfterRowActivate?.Invoke(this, EventArgs.Empty); }
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
            };
            View.EditingControlShowing += View_EditingControlShowing;
            View.Scroll += (s, e) =>
            {
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    var before = new BeforeRowRegionScrollEventArgs(ActiveRowScrollRegion);
                    BeforeRowRegionScroll?.Invoke(this, before);
                    if (before.Cancel && e.OldValue >= 0 && e.OldValue < View.Rows.Count) { View.FirstDisplayedScrollingRowIndex = e.OldValue; return; }
                    AfterRowRegionScroll?.Invoke(this, new RowScrollRegionEventArgs(ActiveRowScrollRegion));
                }
                else AfterColRegionScroll?.Invoke(this, new ColScrollRegionEventArgs(new ColScrollRegion(e.NewValue)));
            };
            View.ColumnHeaderMouseClick += (s, e) =>
            {
                if (View.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
                    BeforeSortChange?.Invoke(this, new BeforeSortChangeEventArgs(DisplayLayout.Bands[0]));
            };
            View.Sorted += (s, e) => AfterSortChange?.Invoke(this, new BandEventArgs(DisplayLayout.Bands[0]));
        }

        private UltraGridCell Cell(int row, int column) =>
            row < 0 || column < 0 || row >= View.Rows.Count ? null : CellOf(View.Rows[row].Cells[column]);

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.MouseDown -= Editor_MouseDown;
            e.Control.MouseDown += Editor_MouseDown;
            // The keys typed in a cell reach the grid's KeyDown/KeyPress first (a handler's Handled drops them), and each
            // change of a text cell's text raises CellChange (the editor's text set when the edit begins does not).
            e.Control.KeyDown -= Editor_KeyDown;
            e.Control.KeyDown += Editor_KeyDown;
            e.Control.KeyPress -= Editor_KeyPress;
            e.Control.KeyPress += Editor_KeyPress;
            e.Control.TextChanged -= Editor_TextChanged;
            e.Control.TextChanged += Editor_TextChanged;
            editor = e.Control;
            // Mono's editor takes the cell's MaxInputLength but not its column's (MaxLength): a cell with no limit of its own
            // takes the column's.
            if (e.Control is TextBox box && View.CurrentCell is DataGridViewTextBoxCell t && t.MaxInputLength == 32767 && t.OwningColumn is DataGridViewTextBoxColumn col)
                box.MaxLength = col.MaxInputLength;
            if (!(e.Control is ComboBox combo)) return;
            combo.DropDown -= Combo_DropDown;
            combo.DropDown += Combo_DropDown;
            combo.SelectionChangeCommitted -= Combo_SelectionChangeCommitted;
            combo.SelectionChangeCommitted += Combo_SelectionChangeCommitted;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e) => OnKeyDown(e);
        private void Editor_KeyPress(object sender, KeyPressEventArgs e) => OnKeyPress(e);

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            UltraGridCell c = sender == editor && sender is TextBox && View.IsCurrentCellInEditMode ? CellOf(View.CurrentCell) : null;
            if (c != null) OnCellChange(new CellEventArgs(c));
        }

        private void Editor_MouseDown(object sender, MouseEventArgs e)
        {
            int row = View.CurrentCell?.RowIndex ?? -1;
            bool second = row == cellDownRow && Environment.TickCount - cellDownTime <= SystemInformation.DoubleClickTime;
            cellDownRow = -1;
            if (row < 0 || (e.Clicks != 2 && !second)) return;
            UltraGridCell c = CellOf(View.CurrentCell);
            if (c != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c));
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Rows[row]));
        }

        private void Combo_DropDown(object sender, EventArgs e)
        {
            UltraGridCell c = View.CurrentCell == null ? null : CellOf(View.CurrentCell);
            if (c == null) return;
            var a = new CancelableCellEventArgs(c);
            BeforeCellListDropDown?.Invoke(this, a);
            if (a.Cancel) BeginInvoke((Action)(() => ((ComboBox)sender).DroppedDown = false));
        }

        private void Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UltraGridCell c = View.CurrentCell == null ? null : CellOf(View.CurrentCell);
            if (c?.ValueListResolved != null) c.ValueListResolved.SelectedItemIndex = ((ComboBox)sender).SelectedIndex;
            if (c != null) CellListSelect?.Invoke(this, new CellEventArgs(c));
        }

        public Selected Selected { get; }
        public RowScrollRegion ActiveRowScrollRegion => rowScrollRegion ?? (rowScrollRegion = new RowScrollRegion(this));

        public UltraGridCell ActiveCell
        {
            get => View.CurrentCell == null ? null : CellOf(View.CurrentCell);
            set => View.CurrentCell = value?.View;
        }

        /// <summary>Takes the data source in again.</summary>
        public void DataBind() => BindData();

        public event CellEventHandler ClickCellButton;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler CellChange;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellListSelect;
        public event EventHandler AfterRowActivate;
        public event EventHandler AfterCellActivate;
        public event RowScrollRegionEventHandler AfterRowRegionScroll;
        public event BandEventHandler AfterSortChange;
        public event CancelEventHandler BeforeEnterEditMode;
        public event ColScrollRegionEventHandler AfterColRegionScroll;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event BeforeRowRegionScrollEventHandler BeforeRowRegionScroll;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event CellDataErrorEventHandler CellDataError;
        public event InitializeRowEventHandler InitializeRow;

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e) => InitializeLayout?.Invoke(this, e);
        protected override void OnInitializeRow(InitializeRowEventArgs e) => InitializeRow?.Invoke(this, e);
        protected override void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) => BeforeCellUpdate?.Invoke(this, e);
        protected override void OnAfterCellUpdate(CellEventArgs e) => AfterCellUpdate?.Invoke(this, e);
        protected override void OnCellChange(CellEventArgs e) => CellChange?.Invoke(this, e);
        protected override void OnCellDataError(CellDataErrorEventArgs e) => CellDataError?.Invoke(this, e);
    }
}
