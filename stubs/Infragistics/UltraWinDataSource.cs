// Stand-in for the Infragistics UltraWinDataSource component, kept in a System.Data DataTable that grids bind to.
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
        private readonly DataColumn _column;
        internal UltraDataColumn(DataColumn column) { _column = column; }
        /// <summary>The value of the column in a new row (null: DBNull).</summary>
        public object DefaultValue { get { return _column.DefaultValue; } set { _column.DefaultValue = value ?? DBNull.Value; } }
    }

    public partial class UltraDataColumnsCollection
    {
        private readonly DataTable _table;
        internal UltraDataColumnsCollection(DataTable table) { _table = table; }
        public UltraDataColumn Add(string key, Type dataType) { return new UltraDataColumn(_table.Columns.Add(key, dataType)); }
    }

    /// <summary>The band (the column layout) of the data source.</summary>
    public partial class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>One row; values by column key. A null value is kept as DBNull.</summary>
    public partial class UltraDataRow
    {
        private readonly DataRow _row;
        internal UltraDataRow(DataRow row) { _row = row; }
        public object this[string key] { get { return _row[key]; } set { _row[key] = value ?? DBNull.Value; } }
        public object GetCellValue(string key) { return _row[key]; }
    }

    public partial class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable _table;
        private readonly Dictionary<DataRow, UltraDataRow> _wrappers = new Dictionary<DataRow, UltraDataRow>();
        internal UltraDataRowsCollection(DataTable table) { _table = table; }

        private UltraDataRow Wrap(DataRow row)
        {
            UltraDataRow w;
            if (!_wrappers.TryGetValue(row, out w)) { w = new UltraDataRow(row); _wrappers[row] = w; }
            return w;
        }

        public int Count { get { return _table.Rows.Count; } }
        public UltraDataRow this[int index] { get { return Wrap(_table.Rows[index]); } }
        /// <summary>Adds a row with the columns' default values.</summary>
        public UltraDataRow Add()
        {
            DataRow r = _table.NewRow();
            _table.Rows.Add(r);
            return Wrap(r);
        }
        public void Clear() { _wrappers.Clear(); _table.Rows.Clear(); }
        public IEnumerator<UltraDataRow> GetEnumerator() { foreach (DataRow r in _table.Rows) yield return Wrap(r); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A data source whose columns and rows are set by code; a grid bound to it shows its Table.</summary>
    public partial class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource()
        {
            Table = new DataTable("Band 0");
            Band = new UltraDataBand(Table);
            Rows = new UltraDataRowsCollection(Table);
        }
        internal DataTable Table { get; }
        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
