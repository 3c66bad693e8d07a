// Stand-in for the Infragistics UltraWinDataSource component, kept in a System.Data DataTable so that grids bind to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>A column of the data source's band.</summary>
    public partial class UltraDataColumn
    {
        internal UltraDataColumn(DataColumn column) { Column = column; }
        internal DataColumn Column { get; }
        public string Key { get { return Column.ColumnName; } }
        public Type DataType { get { return Column.DataType; } set { Column.DataType = value; } }
        public object DefaultValue { get { return Column.DefaultValue; } set { Column.DefaultValue = value ?? DBNull.Value; } }
        public bool ReadOnly { get { return Column.ReadOnly; } set { Column.ReadOnly = value; } }
        public int Index { get { return Column.Ordinal; } }
        public object Tag { get; set; }
        public override string ToString() { return Key; }
    }

    public partial class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly DataTable _table;
        private readonly List<UltraDataColumn> _list = new List<UltraDataColumn>();
        internal UltraDataColumnsCollection(DataTable table) { _table = table; }
        public int Count { get { return _list.Count; } }
        public UltraDataColumn this[int index] { get { return _list[index]; } }
        public UltraDataColumn this[string key]
        {
            get
            {
                UltraDataColumn c = _list.Find(x => x.Key == key);
                if (c == null) throw new KeyNotFoundException("No column has the key '" + key + "'.");
                return c;
            }
        }
        public bool Exists(string key) { return _list.Exists(x => x.Key == key); }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn c = new UltraDataColumn(_table.Columns.Add(key, dataType ?? typeof(string)));
            _list.Add(c);
            return c;
        }
        public void AddRange(object[] columns) { foreach (object o in columns) Add(o.ToString()); }
        public void Remove(UltraDataColumn column) { if (_list.Remove(column)) _table.Columns.Remove(column.Column); }
        public void Clear() { foreach (UltraDataColumn c in _list.ToArray()) Remove(c); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>The band (the column layout) of the data source.</summary>
    public partial class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>One row; values by column key or index. A null value is kept as DBNull.</summary>
    public partial class UltraDataRow
    {
        internal UltraDataRow(DataRow row) { Row = row; }
        internal DataRow Row { get; }
        public object this[string key] { get { return Row[key]; } set { Row[key] = value ?? DBNull.Value; } }
        public object this[int index] { get { return Row[index]; } set { Row[index] = value ?? DBNull.Value; } }
        public object this[UltraDataColumn column] { get { return Row[column.Column]; } set { Row[column.Column] = value ?? DBNull.Value; } }
        public object GetCellValue(string key) { return Row[key]; }
        public object GetCellValue(UltraDataColumn column) { return Row[column.Column]; }
        public void SetCellValue(string key, object value) { this[key] = value; }
        public void SetCellValue(UltraDataColumn column, object value) { this[column] = value; }
        public int Index { get { return Row.Table.Rows.IndexOf(Row); } }
        public object Tag { get; set; }
    }

    public partial class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable _table;
        private readonly Dictionary<DataRow, UltraDataRow> _wrappers = new Dictionary<DataRow, UltraDataRow>();
        internal UltraDataRowsCollection(DataTable table) { _table = table; }

        internal UltraDataRow Wrap(DataRow row)
        {
            UltraDataRow w;
            if (!_wrappers.TryGetValue(row, out w)) { w = new UltraDataRow(row); _wrappers[row] = w; }
            return w;
        }

        public int Count { get { return _table.Rows.Count; } }
        public UltraDataRow this[int index] { get { return Wrap(_table.Rows[index]); } }
        public UltraDataRow Add() { return Add(null); }
        public UltraDataRow Add(object[] values)
        {
            DataRow r = _table.NewRow();
            if (values != null) for (int i = 0; i < values.Length && i < _table.Columns.Count; i++) r[i] = values[i] ?? DBNull.Value;
            _table.Rows.Add(r);
            return Wrap(r);
        }
        public UltraDataRow Insert(int index) { return Insert(index, null); }
        public UltraDataRow Insert(int index, object[] values)
        {
            DataRow r = _table.NewRow();
            if (values != null) for (int i = 0; i < values.Length && i < _table.Columns.Count; i++) r[i] = values[i] ?? DBNull.Value;
            _table.Rows.InsertAt(r, index);
            return Wrap(r);
        }
        public void Remove(UltraDataRow row) { _wrappers.Remove(row.Row); _table.Rows.Remove(row.Row); }
        public void RemoveAt(int index) { Remove(this[index]); }
        public void Clear() { _wrappers.Clear(); _table.Rows.Clear(); }
        public void SetCount(int count)
        {
            while (_table.Rows.Count > count) RemoveAt(_table.Rows.Count - 1);
            while (_table.Rows.Count < count) Add();
        }
        public int IndexOf(UltraDataRow row) { return _table.Rows.IndexOf(row.Row); }
        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow r in _table.Rows) yield return Wrap(r);
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// A data source whose band, columns and rows are set by code. Grids bind to it as they
    /// would to its Table.
    /// </summary>
    public partial class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        public UltraDataSource() { Table = new DataTable("Band 0"); Band = new UltraDataBand(Table) { Key = "Band 0" }; Rows = new UltraDataRowsCollection(Table); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        /// <summary>The table that holds the rows; what a grid bound to this source shows.</summary>
        public DataTable Table { get; }
        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public bool ReadOnly { get; set; }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;

        public bool ContainsListCollection { get { return false; } }
        public IList GetList() { return ((IListSource)Table).GetList(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
