// Stand-in for the Infragistics UltraWinGrid (UltraGrid with its layout, bands, columns, rows and cells), built on the Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { No }
    public enum CellClickAction { Default, RowSelect }
    public enum ColumnAutoSizeMode { AllRowsInBand }
    public enum FilterOperandStyle { Combo }
    public enum FilterOperatorDropDownItems { Default }
    public enum FilterOperatorLocation { WithOperand }
    public enum HeaderClickAction { Default, SortSingle }
    public enum ScrollBounds { ScrollToLastItem }
    public enum ScrollStyle { Immediate }
    public enum SelectType { Default, None, Single }
    public enum TabNavigation { NextCell, NextControl }
    public enum ViewStyle { SingleBand }
    public enum Activation { AllowEdit, NoEdit }
    public enum UltraGridAction { EnterEditMode, Update }

    public partial class CellEventArgs : EventArgs
    {
        internal CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    /// <summary>Cancel keeps the cell in edit mode.</summary>
    public partial class BeforeExitEditModeEventArgs : CancelEventArgs
    {
    }
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    /// <summary>Grid-wide defaults (editing, selection, row selectors, sorting) put on the DataGridView.</summary>
    public partial class UltraGridOverride
    {
        internal UltraGrid Grid;
        private AllowAddNew _allowAddNew;
        private DefaultableBoolean _allowDelete, _allowUpdate, _rowSelectors;
        private CellClickAction _cellClickAction;
        private SelectType _selectTypeRow;
        private HeaderClickAction _headerClickAction;
        private Appearance _rowAlternateAppearance;

        private void Changed() { Grid?.ApplyOverride(); }
        public AllowAddNew AllowAddNew { get { return _allowAddNew; } set { _allowAddNew = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get { return _allowDelete; } set { _allowDelete = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return _allowUpdate; } set { _allowUpdate = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get { return _rowSelectors; } set { _rowSelectors = value; Changed(); } }
        public CellClickAction CellClickAction { get { return _cellClickAction; } set { _cellClickAction = value; Changed(); } }
        public SelectType SelectTypeRow { get { return _selectTypeRow; } set { _selectTypeRow = value; Changed(); } }
        public HeaderClickAction HeaderClickAction { get { return _headerClickAction; } set { _headerClickAction = value; Changed(); } }
        public Appearance RowAlternateAppearance { get { return _rowAlternateAppearance; } set { _rowAlternateAppearance = value; Changed(); } }
        /// <summary>
        /// SelectTypeCell and SelectTypeCol are stored only; here the DataGridView's selection
        /// follows CellClickAction and SelectTypeRow alone, whereas UltraGrid uses them to allow or
        /// forbid selecting cells and columns.
        /// </summary>
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        /// <summary>
        /// AllowRowFiltering and the filter settings below are kept but do nothing in this stub; in
        /// UltraGrid, AllowRowFiltering True gives the grid row-filter controls.
        /// </summary>
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
    }

    /// <summary>The layout of a grid: its bands and the defaults of its rows and cells.</summary>
    public partial class UltraGridLayout
    {
        private readonly UltraGrid _grid;
        private TabNavigation _tabNavigation;
        internal UltraGridLayout(UltraGrid grid)
        {
            _grid = grid;
            Bands = new BandsCollection();
            Override = new UltraGridOverride { Grid = grid };
        }
        public BandsCollection Bands { get; }
        /// <summary>The bands the designer declares; the same collection as Bands.</summary>
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; }
        /// <summary>
        /// The scroll-region counts, ScrollBounds, ScrollStyle and ViewStyle are stored but have no
        /// effect in this stub; UltraGrid uses them to limit split scroll regions, set how far and
        /// how it scrolls, and choose between single-band and hierarchical display.
        /// </summary>
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        /// <summary>NextControl: the Tab key leaves the grid instead of moving between cells.</summary>
        public TabNavigation TabNavigation { get { return _tabNavigation; } set { _tabNavigation = value; _grid.View.StandardTab = value == TabNavigation.NextControl; } }
    }

    public partial class BandsCollection
    {
        private readonly List<UltraGridBand> _list = new List<UltraGridBand>();
        internal BandsCollection() { }
        public int Count { get { return _list.Count; } }
        /// <summary>Band 0 is made on first use when the designer declared none.</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && _list.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return _list[index];
            }
        }
        public int Add(UltraGridBand band) { _list.Add(band); return _list.Count - 1; }
    }

    /// <summary>A level of rows and its columns; the grid shows band 0.</summary>
    public partial class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); }
        internal string Key { get; }
        public ColumnsCollection Columns { get; }
        internal UltraGrid Grid { get; set; }
    }

    /// <summary>The caption and place of a column's header.</summary>
    public partial class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;
        internal ColumnHeader(UltraGridColumn column) { _column = column; }
        public string Caption { get { return _caption ?? _column.Key; } set { _caption = value; _column.Sync(); } }
        public int VisiblePosition { get { return _visiblePosition; } set { _visiblePosition = value; _column.Band?.Grid?.ApplyColumnOrder(); } }
    }

    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        private readonly UltraGridBand _band;
        internal ColumnsCollection(UltraGridBand band) { _band = band; }
        public UltraGridColumn this[string key]
        {
            get
            {
                // Keys are matched without regard to case (the product reads Cells["key"] of a column "Key").
                UltraGridColumn c = List.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new KeyNotFoundException("No column has the key '" + key + "'.");
                return c;
            }
        }
        public bool Exists(string key) { return List.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public void AddRange(object[] columns)
        {
            foreach (object o in columns) Add(o as UltraGridColumn ?? new UltraGridColumn(o.ToString()));
            _band.Grid?.RebuildColumns();
        }
        internal void Add(UltraGridColumn column) { column.Band = _band; List.Add(column); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>A column of a band; its settings go to the DataGridView column that shows it.</summary>
    public partial class UltraGridColumn
    {
        private bool _hidden;
        private int _width = 100;
        private string _format;
        private Activation _cellActivation;
        private DefaultableBoolean _cellMultiLine;
        internal DataGridViewColumn ViewColumn;
        internal bool IsBound;
        internal Type DataType = typeof(string);

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public string Key { get; }
        public ColumnHeader Header { get; }
        internal UltraGridBand Band { get; set; }
        public bool Hidden { get { return _hidden; } set { _hidden = value; Sync(); } }
        public int Width { get { return _width; } set { _width = value; Sync(); } }
        public string Format { get { return _format; } set { _format = value; Sync(); } }
        public Activation CellActivation { get { return _cellActivation; } set { _cellActivation = value; Sync(); } }
        public DefaultableBoolean CellMultiLine { get { return _cellMultiLine; } set { _cellMultiLine = value; Sync(); } }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();

        internal void Sync()
        {
            DataGridViewColumn c = ViewColumn;
            if (c == null) return;
            c.HeaderText = Header.Caption;
            c.Visible = !_hidden;
            if (_width > 0) c.Width = Math.Max(_width, c.MinimumWidth);
            c.DefaultCellStyle.Format = _format;
            c.DefaultCellStyle.WrapMode = _cellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            c.ReadOnly = _cellActivation != Activation.AllowEdit;
        }

        public override string ToString() { return Key; }
    }

    /// <summary>A cell of a row; Value reads and writes the row's data, Text is what the grid shows.</summary>
    public partial class UltraGridCell
    {
        private Activation _activation;
        private Appearance _appearance;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal bool HasAppearance { get { return _appearance != null; } }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; Row.Grid.View.Invalidate(); } }

        internal DataGridViewCell ViewCell { get { return Column.ViewColumn == null || Row.ViewRow.DataGridView == null ? null : Row.ViewRow.Cells[Column.ViewColumn.Index]; } }

        public object Value
        {
            get
            {
                DataGridViewCell c = ViewCell;
                return c != null ? c.Value : Row.GetListValue(Column.Key);
            }
            set { Row.Grid.SetCellValue(this, value); }
        }

        /// <summary>The shown text; while the cell is edited, the editor's text.</summary>
        public string Text
        {
            get
            {
                DataGridViewCell c = ViewCell;
                if (c != null && c.IsInEditMode && c.DataGridView.EditingControl != null) return c.DataGridView.EditingControl.Text;
                if (c != null)
                {
                    object f = c.FormattedValue;
                    return f == null ? string.Empty : f.ToString();
                }
                object v = Value;
                return v == null || v == DBNull.Value ? string.Empty : v.ToString();
            }
        }

        public Activation Activation
        {
            get { return _activation; }
            set { _activation = value; DataGridViewCell c = ViewCell; if (c != null) c.ReadOnly = value != Activation.AllowEdit || Column.CellActivation != Activation.AllowEdit; }
        }

        public void Activate() { Row.Grid.ActiveCell = this; }
        public override string ToString() { return Text; }
    }

    public partial class CellsCollection
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { _row = row; }
        internal UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!_cells.TryGetValue(column, out c)) { c = new UltraGridCell(_row, column); _cells[column] = c; }
                return c;
            }
        }
        public UltraGridCell this[string key] { get { return this[_row.Grid.DisplayLayout.Bands[0].Columns[key]]; } }
        internal IEnumerable<UltraGridCell> Existing { get { return _cells.Values; } }
        internal UltraGridCell Find(UltraGridColumn column) { UltraGridCell c; _cells.TryGetValue(column, out c); return c; }
    }

    /// <summary>A row of the grid, tied to the DataGridView row that shows its list object.</summary>
    public partial class UltraGridRow
    {
        private bool _hidden;
        internal UltraGridRow(UltraGrid grid, DataGridViewRow viewRow) { Grid = grid; ViewRow = viewRow; Cells = new CellsCollection(this); }
        internal UltraGrid Grid { get; }
        /// <summary>The view row now showing this row (a new one after the list is reset, e.g. sorted).</summary>
        internal DataGridViewRow ViewRow { get; set; }
        public CellsCollection Cells { get; }
        public int Index { get { return ViewRow.Index; } }
        public bool Selected { get { return ViewRow.Selected; } set { if (ViewRow.DataGridView != null) ViewRow.Selected = value; } }

        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                _hidden = value;
                DataGridView view = ViewRow.DataGridView;
                if (view == null || ViewRow.Visible == !value) return;
                BindingSource bs = view.DataSource as BindingSource;
                if (value && (view.CurrentRow == ViewRow || bs != null && bs.Position == ViewRow.Index))
                {
                    // The current row and the row at the currency manager's position cannot be hidden: the current
                    // cell moves to another shown row first; with none, the position moves to another row. The list's
                    // only row keeps the position, which is put aside while the row is hidden (the grid hides every row).
                    DataGridViewCell next = null;
                    foreach (DataGridViewRow r in view.Rows)
                        if (r != ViewRow && r.Visible && !r.IsNewRow) { foreach (DataGridViewCell c in r.Cells) if (c.Visible) { next = c; break; } if (next != null) break; }
                    if (next == null && bs != null && bs.Count > 1) bs.Position = ViewRow.Index == 0 ? 1 : 0;
                    view.CurrentCell = next;
                    if (bs != null && bs.Count == 1)
                    {
                        FieldInfo position = typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic);
                        object old = position.GetValue(bs.CurrencyManager);
                        position.SetValue(bs.CurrencyManager, -1);
                        try { ViewRow.Visible = false; } finally { position.SetValue(bs.CurrencyManager, old); }
                        return;
                    }
                }
                ViewRow.Visible = !value;
            }
        }

        public object GetCellValue(string key) { return Cells[key].Value; }

        internal object GetListValue(string key)
        {
            object o = ViewRow.DataGridView == null ? null : ViewRow.DataBoundItem;
            DataRowView drv = o as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(key) ? drv[key] : null;
            PropertyDescriptor pd = o == null ? null : TypeDescriptor.GetProperties(o)[key];
            return pd == null ? null : pd.GetValue(o);
        }

        /// <summary>Puts the row's hidden state and its cells' read-only states on its (new) view row.</summary>
        internal void ApplyState()
        {
            if (ViewRow.DataGridView == null) return;
            if (_hidden) Hidden = true;
            foreach (UltraGridCell cell in Cells.Existing) if (cell.Activation != Activation.AllowEdit) cell.Activation = cell.Activation;
        }

        public override string ToString() { return "Row " + Index; }
    }

    /// <summary>The rows the grid shows, in display order.</summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal RowsCollection(UltraGrid grid) { _grid = grid; }
        public int Count { get { return _grid.DataRowCount; } }
        public UltraGridRow this[int index] { get { if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index"); return _grid.Wrap(_grid.View.Rows[index]); } }
        /// <summary>All the rows, as an array (a copy, so rows may be changed while walking it).</summary>
        public object[] All { get { object[] a = new object[Count]; for (int i = 0; i < a.Length; i++) a[i] = this[i]; return a; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected rows (a snapshot taken when walked).</summary>
    public partial class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }
        private List<UltraGridRow> List()
        {
            List<UltraGridRow> l = new List<UltraGridRow>();
            foreach (UltraGridRow r in _grid.Rows) if (r.Selected) l.Add(r);
            return l;
        }
        public int Count { get { return List().Count; } }
        public UltraGridRow this[int index] { get { return List()[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>
    /// A grid that shows its data source (a DataTable, DataView, DataSet member, UltraDataSource
    /// or list) in a DataGridView, with the columns of DisplayLayout.Bands[0].
    /// </summary>
    public partial class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView _view = new DataGridView();
        /// <summary>Row wrappers by the list object they show (the DataRow for tables), so that they outlive a list reset.</summary>
        private readonly Dictionary<object, UltraGridRow> _rows = new Dictionary<object, UltraGridRow>();
        private object _dataSource;
        private string _dataMember = string.Empty;
        private int _initDepth, _updateDepth;
        private bool _settingValue, _rebuilding;
        private int _lastActiveRowIndex = -1;
        private Control _editingControl;

        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;
        public event EventHandler AfterRowActivate;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            _view.Dock = DockStyle.Fill;
            _view.AutoGenerateColumns = false;
            _view.AllowUserToAddRows = false;
            _view.AllowUserToResizeRows = false;
            _view.RowHeadersWidth = 24;
            _view.BackgroundColor = SystemColors.Window;
            _view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            Controls.Add(_view);
            HookView();
        }

        internal DataGridView View { get { return _view; } }
        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }

        public object DataSource { get { return _dataSource; } set { SetDataBinding(value, _dataMember); } }
        public string DataMember { get { return _dataMember; } set { SetDataBinding(_dataSource, value); } }

        /// <summary>Binds the grid to a data source (and member), gives band 0 its columns and shows the rows.</summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            _dataSource = dataSource;
            _dataMember = dataMember ?? string.Empty;
            if (_initDepth == 0) Bind();
        }

        internal int DataRowCount { get { return _view.Rows.Count; } }

        internal UltraGridRow Wrap(DataGridViewRow viewRow)
        {
            if (viewRow == null || viewRow.Index < 0) return null;
            UltraGridRow r;
            object key = RowKey(viewRow);
            if (!_rows.TryGetValue(key, out r)) { r = new UltraGridRow(this, viewRow); _rows[key] = r; }
            else if (r.ViewRow != viewRow) r.ViewRow = viewRow;
            return r;
        }

        private UltraGridCell CellOf(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0 || rowIndex >= _view.Rows.Count) return null;
            UltraGridColumn col = _view.Columns[columnIndex].Tag as UltraGridColumn;
            return col == null ? null : Wrap(_view.Rows[rowIndex]).Cells[col];
        }

        public UltraGridRow ActiveRow
        {
            get { return Wrap(_view.CurrentRow); }
            set
            {
                if (value == null) { _view.CurrentCell = null; return; }
                foreach (DataGridViewCell c in value.ViewRow.Cells) if (c.Visible) { _view.CurrentCell = c; return; }
            }
        }

        public UltraGridCell ActiveCell
        {
            get { DataGridViewCell c = _view.CurrentCell; return c == null ? null : CellOf(c.RowIndex, c.ColumnIndex); }
            set
            {
                if (value == null) { _view.CurrentCell = null; return; }
                DataGridViewCell c = value.ViewCell;
                if (c != null && c.Visible) _view.CurrentCell = c;
            }
        }

        /// <summary>
        /// In this stub BeginUpdate only counts nesting, so the grid keeps painting between the
        /// calls and EndUpdate merely repaints once; UltraGrid suspends painting until the matching
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { _updateDepth++; }
        public void EndUpdate() { if (_updateDepth > 0) _updateDepth--; if (_updateDepth == 0) _view.Invalidate(); }

        void ISupportInitialize.BeginInit() { _initDepth++; }
        void ISupportInitialize.EndInit()
        {
            if (_initDepth > 0) _initDepth--;
            if (_initDepth == 0) { if (_dataSource != null) Bind(); else RebuildColumns(); }
        }

        /// <summary>Writes any pending cell and row edit to the data source.</summary>
        public void UpdateData()
        {
            if (_view.IsCurrentCellInEditMode) _view.EndEdit();
            (_view.DataSource as BindingSource)?.EndEdit();
        }

        /// <summary>EnterEditMode edits the active cell (false when it may not be edited); Update writes pending edits.</summary>
        public bool PerformAction(UltraGridAction action)
        {
            if (action == UltraGridAction.EnterEditMode) return _view.CurrentCell != null && _view.BeginEdit(false);
            UpdateData();
            return true;
        }

        internal void SetCellValue(UltraGridCell cell, object value)
        {
            DataGridViewCell c = cell.ViewCell;
            object old = cell.Value;
            _settingValue = true;
            try
            {
                // An edited cell drops its editor's text first, so that it does not write that text over the value.
                if (c != null && c.IsInEditMode) _view.CancelEdit();
                DataRowView drv = cell.Row.ViewRow.DataGridView == null ? null : cell.Row.ViewRow.DataBoundItem as DataRowView;
                if (drv != null && drv.Row.Table.Columns.Contains(cell.Column.Key))
                {
                    drv.Row[cell.Column.Key] = value ?? DBNull.Value;
                    if (c != null) _view.InvalidateCell(c);
                }
                else if (c != null) c.Value = value;
            }
            finally { _settingValue = false; }
            if (!Equals(old, value)) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }

        // ---- binding and columns ----

        private void Bind()
        {
            object source = _dataSource;
            UltraDataSource uds = source as UltraDataSource;
            if (uds != null) source = uds.Table;
            DataSet set = source as DataSet;
            string member = _dataMember;
            if (set != null && string.IsNullOrEmpty(member))
            {
                // A data set without a member shows its first table.
                if (set.Tables.Count == 0) source = null; else member = set.Tables[0].TableName;
            }
            _rows.Clear();
            _view.DataSource = null;
            BindingSource bs = null;
            if (source != null)
            {
                bs = new BindingSource();
                bs.DataSource = source;
                if (!string.IsNullOrEmpty(member)) bs.DataMember = member;
                SyncBandColumns(bs);
            }
            RebuildColumns();
            ApplyOverride();
            if (bs != null) _view.DataSource = bs;
            _lastActiveRowIndex = -1;
        }

        /// <summary>Gives band 0 a column for every field of the list, keeping the columns the designer declared.</summary>
        private void SyncBandColumns(BindingSource bs)
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            band.Grid = this;
            foreach (UltraGridColumn c in band.Columns.List) c.IsBound = false;
            foreach (PropertyDescriptor pd in ((ITypedList)bs).GetItemProperties(null))
            {
                // List-valued properties are skipped, so band 0 is the only band and child rows
                // are never shown, unlike UltraGrid, which shows such lists as child bands.
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                UltraGridColumn col;
                if (band.Columns.Exists(pd.Name)) col = band.Columns[pd.Name];
                else
                {
                    col = new UltraGridColumn(pd.Name);
                    col.Header.VisiblePosition = band.Columns.List.Count;
                    band.Columns.Add(col);
                }
                col.IsBound = true;
                col.DataType = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            }
        }

        /// <summary>Band 0's columns in header VisiblePosition order (ties keep the band's order).</summary>
        private List<UltraGridColumn> ColumnsInDisplayOrder()
        {
            List<UltraGridColumn> cols = DisplayLayout.Bands[0].Columns.List;
            List<UltraGridColumn> sorted = new List<UltraGridColumn>(cols);
            sorted.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : cols.IndexOf(a).CompareTo(cols.IndexOf(b)));
            return sorted;
        }

        /// <summary>Makes a DataGridView column for each column of band 0, in display order.</summary>
        internal void RebuildColumns()
        {
            if (_initDepth > 0) return;
            DisplayLayout.Bands[0].Grid = this;
            object ds = _view.DataSource;
            if (ds != null) _view.DataSource = null;
            _rebuilding = true;
            _view.Columns.Clear();
            foreach (UltraGridColumn col in ColumnsInDisplayOrder())
            {
                DataGridViewColumn vc = col.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                vc.Name = col.Key;
                if (col.IsBound) vc.DataPropertyName = col.Key;
                vc.Tag = col;
                col.ViewColumn = vc;
                _view.Columns.Add(vc);
                col.Sync();
            }
            _rebuilding = false;
            ApplyOverride();
            if (ds != null) { _view.DataSource = ds; Reattach(); }
        }

        /// <summary>
        /// The view's columns are kept in display order (they are added in that order), so a
        /// changed VisiblePosition rebuilds them.
        /// </summary>
        internal void ApplyColumnOrder()
        {
            if (_initDepth > 0 || _rebuilding) return;
            List<UltraGridColumn> sorted = ColumnsInDisplayOrder();
            if (sorted.Count != _view.Columns.Count) return;
            for (int i = 0; i < sorted.Count; i++)
                if (sorted[i].ViewColumn == null || sorted[i].ViewColumn.Index != i) { RebuildColumns(); return; }
        }

        /// <summary>Puts DisplayLayout.Override on the DataGridView.</summary>
        internal void ApplyOverride()
        {
            UltraGridOverride o = DisplayLayout.Override;
            _view.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            // Rows go with the Delete key only where the layout allows it in so many words.
            _view.AllowUserToDeleteRows = o.AllowDelete == DefaultableBoolean.True;
            _view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            _view.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            _view.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.None;
            // Only the back colour of RowAlternateAppearance is used here; UltraGrid applies the
            // whole appearance to alternate rows.
            _view.AlternatingRowsDefaultCellStyle.BackColor = o.RowAlternateAppearance != null ? o.RowAlternateAppearance.BackColor : Color.Empty;
            bool sortable = o.HeaderClickAction == HeaderClickAction.SortSingle;
            foreach (DataGridViewColumn c in _view.Columns) c.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        // ---- DataGridView events ----

        private void HookView()
        {
            _view.DataError += (s, e) => { e.ThrowException = false; };
            _view.RowsRemoved += (s, e) => PruneRows();
            _view.DataBindingComplete += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) { Reattach(); PruneRows(); } };
            _view.CellValueChanged += (s, e) =>
            {
                if (_settingValue || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
            };
            _view.CellValidating += (s, e) =>
            {
                if (!_view.IsCurrentCellInEditMode || BeforeExitEditMode == null) return;
                BeforeExitEditModeEventArgs be = new BeforeExitEditModeEventArgs();
                BeforeExitEditMode(this, be);
                if (be.Cancel) e.Cancel = true;
            };
            _view.CellEndEdit += (s, e) =>
            {
                if (_editingControl != null) { _editingControl.TextChanged -= OnEditingTextChanged; _editingControl.KeyDown -= OnEditingKeyDown; _editingControl = null; }
                AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            };
            _view.CellBeginEdit += (s, e) =>
            {
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null && cell.Activation != Activation.AllowEdit) e.Cancel = true;
            };
            _view.EditingControlShowing += (s, e) =>
            {
                if (_editingControl != null) { _editingControl.TextChanged -= OnEditingTextChanged; _editingControl.KeyDown -= OnEditingKeyDown; }
                _editingControl = e.Control;
                _editingControl.TextChanged += OnEditingTextChanged;
                _editingControl.KeyDown += OnEditingKeyDown;
            };
            _view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_view.CurrentCell is DataGridViewCheckBoxCell && _view.IsCurrentCellDirty) OnEditingTextChanged(this, EventArgs.Empty);
            };
            _view.CurrentCellChanged += (s, e) =>
            {
                int rowIndex = _view.CurrentCell == null ? -1 : _view.CurrentCell.RowIndex;
                if (rowIndex == _lastActiveRowIndex) return;
                _lastActiveRowIndex = rowIndex;
                if (rowIndex >= 0) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            };
            _view.CellFormatting += OnCellFormatting;
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
            _view.KeyPress += (s, e) => OnKeyPress(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.MouseUp += (s, e) => OnMouseUp(e);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        /// <summary>Enter and Tab end the edit, as the grid's keys do (under Mono they reach the editor itself, and the view kept editing).</summary>
        private void OnEditingKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && _view.IsCurrentCellInEditMode && _view.EndEdit()) e.Handled = true;
        }

        /// <summary>CellChange: raised as the active cell's editor text changes.</summary>
        private void OnEditingTextChanged(object sender, EventArgs e)
        {
            UltraGridCell cell = ActiveCell;
            if (cell != null) CellChange?.Invoke(this, new CellEventArgs(cell));
        }

        internal static object RowKey(DataGridViewRow viewRow)
        {
            object key = viewRow.DataGridView == null || viewRow.Index < 0 ? null : viewRow.DataBoundItem;
            DataRowView drv = key as DataRowView;
            if (drv != null) return drv.Row;
            return key ?? viewRow;
        }

        /// <summary>Ties the row wrappers to the view rows that now show their list objects.</summary>
        private void Reattach()
        {
            if (_rows.Count == 0) return;
            int n = DataRowCount;
            for (int i = 0; i < n; i++)
            {
                DataGridViewRow vr = _view.Rows[i];
                UltraGridRow r;
                if (_rows.TryGetValue(RowKey(vr), out r) && r.ViewRow != vr) { r.ViewRow = vr; r.ApplyState(); }
            }
        }

        /// <summary>Drops the wrappers of rows that have left the list.</summary>
        private void PruneRows()
        {
            BindingSource bs = _view.DataSource as BindingSource;
            if (bs == null && _dataSource != null) return;
            List<object> gone = new List<object>();
            foreach (KeyValuePair<object, UltraGridRow> p in _rows)
            {
                DataRow dr = p.Key as DataRow;
                DataGridViewRow vr = p.Key as DataGridViewRow;
                if (dr != null ? (dr.RowState == DataRowState.Detached || dr.RowState == DataRowState.Deleted)
                    : vr != null ? vr.DataGridView != _view || vr.Index < 0
                    : bs == null || !bs.List.Contains(p.Key)) gone.Add(p.Key);
            }
            foreach (object k in gone) _rows.Remove(k);
        }

        /// <summary>Paints cells with their column's and their own appearance (the cell's wins).</summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridColumn col = _view.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (col == null) return;
            ApplyStyle(col.CellAppearance, e.CellStyle);
            UltraGridRow row;
            if (!_rows.TryGetValue(RowKey(_view.Rows[e.RowIndex]), out row)) return;
            UltraGridCell cell = row.Cells.Find(col);
            if (cell != null && cell.HasAppearance) ApplyStyle(cell.Appearance, e.CellStyle);
        }

        /// <summary>
        /// Only the back and fore colours of an Appearance reach the cell in this stub; font,
        /// alignment, image and its other settings are ignored, whereas UltraGrid draws them.
        /// </summary>
        private static void ApplyStyle(Appearance a, DataGridViewCellStyle style)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
        }
    }
}
