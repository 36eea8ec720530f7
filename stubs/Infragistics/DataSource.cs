// Stand-in for a commercial WinForms control library (namespace Infragistics.Win.UltraWinDataSource),
// written from the program's calls: a non-visual data source whose one band is a System.Data.DataTable
// (columns, rows, cell values) that grids and combos bind to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        internal readonly DataTable Table = new DataTable("Band 0");

        public UltraDataSource()
        {
            Band = new UltraDataBand(this);
            Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raised when a column's read-only flag or the band's changes.</summary>
        internal event EventHandler SchemaChanged;
        internal void OnSchemaChanged() => SchemaChanged?.Invoke(this, EventArgs.Empty);

        internal bool IsReadOnly(string key)
        {
            if (Band.ReadOnly == DefaultableBoolean.True) return true;
            int i = Band.Columns.IndexOf(key);
            return i >= 0 && Band.Columns[i].ReadOnly == DefaultableBoolean.True;
        }
    }

    public class UltraDataBand : KeyedSubObjectBase
    {
        private readonly UltraDataSource owner;
        private DefaultableBoolean readOnly;

        internal UltraDataBand(UltraDataSource owner)
        {
            this.owner = owner;
            Columns = new UltraDataColumnsCollection(owner);
        }

        public override string Key { get => owner.Table.TableName; set => owner.Table.TableName = value ?? ""; }
        public UltraDataColumnsCollection Columns { get; }
        public DefaultableBoolean ReadOnly { get => readOnly; set { readOnly = value; owner.OnSchemaChanged(); } }
    }

    public class UltraDataColumn : KeyedSubObjectBase
    {
        internal UltraDataSource Owner;
        internal DataColumn Column;
        private DefaultableBoolean readOnly;
        private Type dataType = typeof(object);

        public UltraDataColumn(string key) { Key = key; }

        public DefaultableBoolean ReadOnly { get => readOnly; set { readOnly = value; Owner?.OnSchemaChanged(); } }

        public Type DataType
        {
            get => Column?.DataType ?? dataType;
            set { dataType = value ?? typeof(object); if (Column != null && Column.Table.Rows.Count == 0) Column.DataType = dataType; }
        }
    }

    public class UltraDataColumnsCollection : ObjectCollection<UltraDataColumn>
    {
        private readonly UltraDataSource owner;
        internal UltraDataColumnsCollection(UltraDataSource owner) { this.owner = owner; }

        public UltraDataColumn Add(string key) => Add(key, typeof(object));
        public UltraDataColumn Add(string key, Type dataType) => Add(new UltraDataColumn(key) { DataType = dataType });

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns) Add(c);
        }

        private UltraDataColumn Add(UltraDataColumn c)
        {
            c.Owner = owner;
            List.Add(c);
            c.Column = owner.Table.Columns.Add(c.Key, c.DataType);
            return c;
        }

        public void Clear()
        {
            owner.Table.Clear();
            List.Clear();
            owner.Table.Columns.Clear();
        }
    }

    /// <summary>One row of the data source. Made with values before it joins, it takes them along when added.</summary>
    public class UltraDataRow
    {
        internal DataRow Row;
        private readonly object[] pending;

        /// <summary>Values as the designer writes them: column key, value, column key, value …</summary>
        public UltraDataRow(object[] cellValues) { pending = cellValues; }

        internal UltraDataRow(DataRow row) { Row = row; }

        public object Tag { get; set; }

        internal void Attach(DataRow row)
        {
            Row = row;
            if (pending == null) return;
            for (int i = 0; i + 1 < pending.Length; i += 2)
                if (pending[i] is string key && row.Table.Columns.Contains(key)) row[key] = pending[i + 1] ?? DBNull.Value;
        }

        public object this[string column] { get => GetCellValue(column); set => SetCellValue(column, value); }
        public object this[int column] { get => GetCellValue(column); set => SetCellValue(column, value); }

        public object GetCellValue(int column) => Value(Row[column]);
        public object GetCellValue(string column) => Value(Row[column]);
        public object GetCellValue(UltraDataColumn column) => Value(Row[column.Key]);
        public void SetCellValue(int column, object value) => Row[column] = value ?? DBNull.Value;
        public void SetCellValue(string column, object value) => Row[column] = value ?? DBNull.Value;

        private static object Value(object v) => v is DBNull ? null : v;
    }

    public class UltraDataRowsCollection : DisposableObjectCollectionBase, IEnumerable<UltraDataRow>
    {
        private readonly UltraDataSource owner;
        private readonly Dictionary<DataRow, UltraDataRow> rows = new Dictionary<DataRow, UltraDataRow>();
        internal UltraDataRowsCollection(UltraDataSource owner) { this.owner = owner; }
        private DataTable Table => owner.Table;

        protected override IList Items { get { var l = new ArrayList(); foreach (UltraDataRow r in this) l.Add(r); return l; } }

        public new int Count => Table.Rows.Count;
        public UltraDataRow this[int index] => Of(Table.Rows[index]);

        private UltraDataRow Of(DataRow r)
        {
            if (!rows.TryGetValue(r, out UltraDataRow u)) rows[r] = u = new UltraDataRow(r);
            return u;
        }

        public UltraDataRow Add() => Add(new object[0]);

        /// <summary>Adds a row whose cells take the values in column order.</summary>
        public UltraDataRow Add(params object[] cellValues)
        {
            DataRow r = Table.NewRow();
            for (int i = 0; i < cellValues.Length && i < Table.Columns.Count; i++) r[i] = cellValues[i] ?? DBNull.Value;
            UltraDataRow u = new UltraDataRow(r);
            rows[r] = u;
            Table.Rows.Add(r);
            return u;
        }

        public void AddRange(object[] newRows)
        {
            foreach (UltraDataRow u in newRows)
            {
                DataRow r = Table.NewRow();
                u.Attach(r);
                rows[r] = u;
                Table.Rows.Add(r);
            }
        }

        public void Remove(UltraDataRow row)
        {
            rows.Remove(row.Row);
            Table.Rows.Remove(row.Row);
        }

        public void Clear()
        {
            rows.Clear();
            Table.Clear();
        }

        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow r in Table.Rows) yield return Of(r);
        }
    }
}
