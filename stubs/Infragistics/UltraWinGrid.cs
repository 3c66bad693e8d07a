// Stand-in for the Infragistics UltraWinGrid (UltraGrid with its layout, bands, columns, rows and cells), built on the Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList, FilterUIProvider }
    public enum FilterOperatorDropDownItems { Default, All, None }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum UltraGridAction
    {
        EnterEditMode, ExitEditMode, Update, CommitRow, UndoCell, UndoRow, NextCell, PrevCell, NextRow, PrevRow,
        AboveCell, BelowCell, FirstRowInBand, LastRowInBand, FirstCellInRow, LastCellInRow, ToggleCheckbox, DeleteRows, ActivateCell
    }

    // ---- event arguments ----
    public partial class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public partial class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public partial class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);

    public partial class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; }
        public bool ForceExit { get; }
        public bool CancellingEditOperation { get; }
    }
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    public partial class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public partial class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public partial class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);

    public partial class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public partial class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public partial class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public partial class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public partial class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    // ---- layout ----

    /// <summary>Grid-wide defaults (editing, selection, row selectors, appearances) put on the DataGridView.</summary>
    public partial class UltraGridOverride
    {
        internal UltraGrid Grid;
        private AllowAddNew _allowAddNew;
        private DefaultableBoolean _allowDelete, _allowUpdate, _rowSelectors, _allowColSizing;
        private CellClickAction _cellClickAction;
        private SelectType _selectTypeRow, _selectTypeCell, _selectTypeCol;
        private HeaderClickAction _headerClickAction;
        private Appearance _rowAlternateAppearance;

        private void Changed() { Grid?.ApplyOverride(); }
        public AllowAddNew AllowAddNew { get { return _allowAddNew; } set { _allowAddNew = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get { return _allowDelete; } set { _allowDelete = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return _allowUpdate; } set { _allowUpdate = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get { return _rowSelectors; } set { _rowSelectors = value; Changed(); } }
        public DefaultableBoolean AllowColSizing { get { return _allowColSizing; } set { _allowColSizing = value; Changed(); } }
        public CellClickAction CellClickAction { get { return _cellClickAction; } set { _cellClickAction = value; Changed(); } }
        public SelectType SelectTypeRow { get { return _selectTypeRow; } set { _selectTypeRow = value; Changed(); } }
        public SelectType SelectTypeCell { get { return _selectTypeCell; } set { _selectTypeCell = value; Changed(); } }
        public SelectType SelectTypeCol { get { return _selectTypeCol; } set { _selectTypeCol = value; Changed(); } }
        public HeaderClickAction HeaderClickAction { get { return _headerClickAction; } set { _headerClickAction = value; Changed(); } }
        public Appearance RowAlternateAppearance { get { return _rowAlternateAppearance; } set { _rowAlternateAppearance = value; Changed(); } }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowColMoving { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance SelectedCellAppearance { get; set; }
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public int CellPadding { get; set; }
    }

    /// <summary>The layout of a grid: its bands and the defaults of its rows and cells.</summary>
    public partial class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride { Grid = grid };
        }
        public UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        /// <summary>The bands the designer declares; the same collection as Bands.</summary>
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        /// <summary>NextControl: the Tab key leaves the grid instead of moving between cells.</summary>
        public TabNavigation TabNavigation { get { return _tabNavigation; } set { _tabNavigation = value; Grid.View.StandardTab = value == TabNavigation.NextControl; } }
        private TabNavigation _tabNavigation;
        public ViewStyle ViewStyle { get; set; }
        public Appearance Appearance { get; set; }
        public bool CaptionVisible { get; set; }
        public UltraGridRow ActiveRow { get { return Grid.ActiveRow; } }
    }

    public partial class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> _list = new List<UltraGridBand>();
        private readonly UltraGridLayout _layout;
        internal BandsCollection(UltraGridLayout layout) { _layout = layout; }
        public int Count { get { return _list.Count; } }
        public UltraGridBand this[int index]
        {
            get
            {
                while (index >= _list.Count && index == 0) Add(new UltraGridBand("Band 0", -1));
                return _list[index];
            }
        }
        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand b = _list.Find(x => x.Key == key);
                if (b == null) throw new KeyNotFoundException("No band has the key '" + key + "'.");
                return b;
            }
        }
        public bool Exists(string key) { return _list.Exists(x => x.Key == key); }
        public int Add(UltraGridBand band) { band.Layout = _layout; _list.Add(band); return _list.Count - 1; }
        public void Clear() { _list.Clear(); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A level of rows and its columns; the grid shows band 0.</summary>
    public partial class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); Override = new UltraGridOverride(); }
        public string Key { get; set; }
        public int ParentIndex { get; }
        public int Index { get { return Layout == null ? -1 : IndexIn(Layout.Bands); } }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; }
        public UltraGridLayout Layout { get; internal set; }
        public bool Hidden { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public bool CardView { get; set; }
        internal UltraGrid Grid { get { return Layout?.Grid; } }
        private int IndexIn(BandsCollection bands) { int i = 0; foreach (UltraGridBand b in bands) { if (b == this) return i; i++; } return -1; }
        public override string ToString() { return Key; }
    }

    /// <summary>The caption and place of a column's header.</summary>
    public partial class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;
        internal ColumnHeader(UltraGridColumn column) { _column = column; }
        public string Caption { get { return _caption ?? _column.Key; } set { _caption = value; _column.Sync(); } }
        public int VisiblePosition { get { return _visiblePosition; } set { _visiblePosition = value; _column.Grid?.ApplyColumnOrder(); } }
        public Appearance Appearance { get; set; }
        public bool Fixed { get; set; }
        public UltraGridColumn Column { get { return _column; } }
    }

    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _list = new List<UltraGridColumn>();
        private readonly UltraGridBand _band;
        internal ColumnsCollection(UltraGridBand band) { _band = band; }
        public int Count { get { return _list.Count; } }
        public UltraGridColumn this[int index] { get { return _list[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = _list.Find(x => x.Key == key);
                if (c == null) throw new KeyNotFoundException("No column has the key '" + key + "'.");
                return c;
            }
        }
        public bool Exists(string key) { return _list.Exists(x => x.Key == key); }
        public int IndexOf(UltraGridColumn column) { return _list.IndexOf(column); }
        public int IndexOf(string key) { return _list.FindIndex(x => x.Key == key); }
        public UltraGridColumn Add(string key) { return Add(key, key); }
        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn c = new UltraGridColumn(key);
            c.Header.Caption = caption;
            c.Header.VisiblePosition = _list.Count;
            Add(c);
            return c;
        }
        internal void Add(UltraGridColumn column)
        {
            column.Band = _band;
            _list.Add(column);
            _band.Grid?.RebuildColumns();
        }
        /// <summary>Adds a column without rebuilding the view (used while binding).</summary>
        internal void AddQuiet(UltraGridColumn column) { column.Band = _band; _list.Add(column); }
        public void AddRange(object[] columns) { foreach (object o in columns) { UltraGridColumn c = o as UltraGridColumn; if (c != null) Add(c); else Add(o.ToString()); } }
        public void Remove(UltraGridColumn column) { if (_list.Remove(column)) _band.Grid?.RebuildColumns(); }
        public void Remove(string key) { int i = IndexOf(key); if (i >= 0) Remove(_list[i]); }
        public void Clear() { _list.Clear(); _band.Grid?.RebuildColumns(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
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

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public UltraGridColumn(string key, int index, bool isBound) : this(key) { IsBound = isBound; }
        public string Key { get; }
        public ColumnHeader Header { get; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public bool IsBound { get; internal set; }
        public Type DataType { get; set; } = typeof(string);
        public bool Hidden { get { return _hidden; } set { _hidden = value; Sync(); } }
        public int Width { get { return _width; } set { _width = value; Sync(); } }
        public string Format { get { return _format; } set { _format = value; Sync(); } }
        public Activation CellActivation { get { return _cellActivation; } set { _cellActivation = value; Sync(); } }
        public DefaultableBoolean CellMultiLine { get { return _cellMultiLine; } set { _cellMultiLine = value; Sync(); } }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public CellClickAction CellClickAction { get; set; }
        public string NullText { get; set; }
        public int MaxLength { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool TabStop { get; set; } = true;
        public object Tag { get; set; }
        internal UltraGrid Grid { get { return Band?.Grid; } }

        /// <summary>Widens the column to fit its contents.</summary>
        public void PerformAutoResize() { ViewColumn?.DataGridView?.AutoResizeColumn(ViewColumn.Index, DataGridViewAutoSizeColumnMode.AllCells); if (ViewColumn != null) _width = ViewColumn.Width; }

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

    // ---- rows and cells ----

    /// <summary>A cell of a row; Value reads and writes the row's data, Text is what the grid shows.</summary>
    public partial class UltraGridCell
    {
        private Activation _activation;
        private Appearance _appearance;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; _activation = Activation.AllowEdit; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Column.Band; } }
        public object Tag { get; set; }
        public bool HasAppearance { get { return _appearance != null; } }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; Row.Grid.InvalidateView(); } }

        internal DataGridViewCell ViewCell { get { return Column.ViewColumn == null || Row.ViewRow.DataGridView == null ? null : Row.ViewRow.Cells[Column.ViewColumn.Index]; } }

        public object Value
        {
            get
            {
                DataGridViewCell c = ViewCell;
                if (c != null) return c.Value;
                return Row.GetListValue(Column.Key);
            }
            set { Row.Grid.SetCellValue(this, value); }
        }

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

        public bool Selected
        {
            get { DataGridViewCell c = ViewCell; return c != null && c.Selected; }
            set { DataGridViewCell c = ViewCell; if (c != null) c.Selected = value; }
        }

        public bool IsInEditMode { get { DataGridViewCell c = ViewCell; return c != null && c.IsInEditMode; } }
        public bool Activated { get { return Row.Grid.ActiveCell == this; } }
        public UltraGridCell Activate() { Row.Grid.ActiveCell = this; return this; }
        public bool DataChanged { get; internal set; }
        public object OriginalValue { get; internal set; }
        public void SetValue(object value, bool storeInUndo) { Value = value; }
        public override string ToString() { return Text; }
    }

    public partial class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { _row = row; }
        public int Count { get { return _row.Band.Columns.Count; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!_cells.TryGetValue(column, out c)) { c = new UltraGridCell(_row, column); _cells[column] = c; }
                return c;
            }
        }
        public UltraGridCell this[string key] { get { return this[_row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[_row.Band.Columns[index]]; } }
        public bool Exists(string key) { return _row.Band.Columns.Exists(key); }
        internal UltraGridCell Existing(UltraGridColumn column) { UltraGridCell c; _cells.TryGetValue(column, out c); return c; }
        public IEnumerator<UltraGridCell> GetEnumerator() { foreach (UltraGridColumn col in _row.Band.Columns) yield return this[col]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A row of the grid, tied to one DataGridView row and the list object behind it.</summary>
    public partial class UltraGridRow
    {
        private Appearance _appearance;
        private Activation _activation;
        private bool _hidden;
        internal UltraGridRow(UltraGrid grid, DataGridViewRow viewRow) { Grid = grid; ViewRow = viewRow; Cells = new CellsCollection(this); }
        public UltraGrid Grid { get; }
        /// <summary>The view row now showing this row (a new one after the list is reset, e.g. sorted).</summary>
        internal DataGridViewRow ViewRow { get; set; }

        /// <summary>Puts the row's hidden and read-only states on its (new) view row.</summary>
        internal void ApplyState()
        {
            if (ViewRow.DataGridView == null) return;
            if (_hidden && ViewRow.Visible) Hidden = true;
            if (_activation != Activation.AllowEdit) ViewRow.ReadOnly = true;
            foreach (UltraGridColumn col in Band.Columns)
            {
                UltraGridCell cell = Cells.Existing(col);
                if (cell != null && cell.Activation != Activation.AllowEdit) cell.Activation = cell.Activation;
            }
        }
        public CellsCollection Cells { get; }
        public UltraGridBand Band { get { return Grid.DisplayLayout.Bands[0]; } }
        public int Index { get { return ViewRow.Index; } }
        public int ListIndex { get { return ViewRow.Index; } }
        /// <summary>The row's place among the shown rows, or -1 when hidden.</summary>
        public int VisibleIndex
        {
            get
            {
                DataGridView v = ViewRow.DataGridView;
                if (v == null || !ViewRow.Visible) return -1;
                int n = 0;
                for (int i = 0; i < ViewRow.Index; i++) if (v.Rows[i].Visible) n++;
                return n;
            }
        }
        public object ListObject { get { return ViewRow.DataGridView == null ? null : ViewRow.DataBoundItem; } }
        public bool IsAddRow { get { return ViewRow.IsNewRow; } }
        public bool IsDataRow { get { return !ViewRow.IsNewRow; } }
        public object Tag { get; set; }
        public int Height { get { return ViewRow.Height; } set { ViewRow.Height = value; } }
        public bool HasAppearance { get { return _appearance != null; } }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; Grid.InvalidateView(); } }

        public bool Selected { get { return ViewRow.Selected; } set { if (ViewRow.DataGridView != null) ViewRow.Selected = value; } }
        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                _hidden = value;
                DataGridView view = ViewRow.DataGridView;
                if (view == null || ViewRow.Visible == !value) return;
                if (value && view.CurrentRow == ViewRow)
                {
                    // The current row cannot be hidden: the current cell moves to another shown row first.
                    DataGridViewCell next = null;
                    foreach (DataGridViewRow r in view.Rows)
                        if (r != ViewRow && r.Visible && !r.IsNewRow) { foreach (DataGridViewCell c in r.Cells) if (c.Visible) { next = c; break; } if (next != null) break; }
                    view.CurrentCell = next;
                }
                ViewRow.Visible = !value;
            }
        }
        public Activation Activation
        {
            get { return _activation; }
            set { _activation = value; if (ViewRow.DataGridView != null) ViewRow.ReadOnly = value != Activation.AllowEdit; }
        }
        public bool Activated { get { return Grid.ActiveRow == this; } }
        public bool Activate() { Grid.ActiveRow = this; return true; }

        public object GetCellValue(string key) { return Cells[key].Value; }
        public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
        public string GetCellText(UltraGridColumn column) { return Cells[column].Text; }

        internal object GetListValue(string key)
        {
            DataRowView drv = ListObject as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(key)) return drv[key];
            object o = ListObject;
            if (o == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(o)[key];
            return pd == null ? null : pd.GetValue(o);
        }

        /// <summary>Writes the row's pending edit to the data source.</summary>
        public bool Update() { Grid.UpdateData(); return true; }
        public void Refresh() { Grid.InvalidateView(); }
        public bool Delete() { return Delete(true); }
        public bool Delete(bool displayPrompt) { return Grid.DeleteRows(new[] { this }); }
        public override string ToString() { return "Row " + Index; }
    }

    /// <summary>The rows the grid shows, in display order.</summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal RowsCollection(UltraGrid grid) { _grid = grid; }
        public int Count { get { return _grid.DataRowCount; } }
        public UltraGridRow this[int index] { get { if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index"); return _grid.RowAt(index); } }
        public UltraGridBand Band { get { return _grid.DisplayLayout.Bands[0]; } }
        /// <summary>All the rows, as an array (a copy, so rows may be changed while walking it).</summary>
        public object[] All { get { object[] a = new object[Count]; for (int i = 0; i < a.Length; i++) a[i] = this[i]; return a; } }
        public int IndexOf(UltraGridRow row) { return row == null ? -1 : row.Index; }
        public UltraGridRow GetRowWithListIndex(int listIndex) { return listIndex >= 0 && listIndex < Count ? this[listIndex] : null; }
        public void Refresh(object action) { _grid.InvalidateView(); }
        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }
        private List<UltraGridRow> Current()
        {
            List<UltraGridRow> l = new List<UltraGridRow>();
            foreach (UltraGridRow r in _grid.Rows) if (r.Selected) l.Add(r);
            return l;
        }
        public int Count { get { return Current().Count; } }
        public UltraGridRow this[int index] { get { return Current()[index]; } }
        public void Add(UltraGridRow row) { row.Selected = true; }
        public void AddRange(UltraGridRow[] rows) { foreach (UltraGridRow r in rows) r.Selected = true; }
        public void Remove(UltraGridRow row) { row.Selected = false; }
        public void Clear() { foreach (UltraGridRow r in Current()) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() { return Current().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGrid _grid;
        internal SelectedCellsCollection(UltraGrid grid) { _grid = grid; }
        private List<UltraGridCell> Current()
        {
            List<UltraGridCell> l = new List<UltraGridCell>();
            foreach (DataGridViewCell c in _grid.View.SelectedCells) { UltraGridCell u = _grid.CellOf(c.RowIndex, c.ColumnIndex); if (u != null) l.Add(u); }
            return l;
        }
        public int Count { get { return Current().Count; } }
        public UltraGridCell this[int index] { get { return Current()[index]; } }
        public void Clear() { _grid.View.ClearSelection(); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Current().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); Cells = new SelectedCellsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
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
        private bool _inInitializeRow, _settingValue, _rebuilding;
        private int _lastActiveRowIndex = -1;
        private Control _editingControl;

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler CellChange;
        public event EventHandler AfterRowActivate;
        public event EventHandler AfterCellActivate;
        public event CancelableRowEventHandler BeforeRowActivate;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event RowEventHandler AfterRowUpdate;
        public event CellEventHandler AfterCellListCloseUp;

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
        public bool UseAppStyling { get; set; } = true;
        public bool UseOsThemes { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleMain { get; set; }
        public bool IsUpdating { get { return _updateDepth > 0; } }

        public object DataSource { get { return _dataSource; } set { SetDataBinding(value, _dataMember); } }
        public string DataMember { get { return _dataMember; } set { SetDataBinding(_dataSource, value); } }

        /// <summary>Binds the grid to a data source (and member), builds band 0's columns and shows the rows.</summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            _dataSource = dataSource;
            _dataMember = dataMember ?? string.Empty;
            if (_initDepth > 0) return;
            Bind();
        }

        internal int DataRowCount { get { int n = _view.Rows.Count; if (n > 0 && _view.AllowUserToAddRows) n--; return n; } }

        internal UltraGridRow RowAt(int index) { return Wrap(_view.Rows[index]); }

        internal UltraGridRow Wrap(DataGridViewRow viewRow)
        {
            if (viewRow == null || viewRow.Index < 0) return null;
            UltraGridRow r;
            object key = RowKey(viewRow);
            if (!_rows.TryGetValue(key, out r)) { r = new UltraGridRow(this, viewRow); _rows[key] = r; }
            else if (r.ViewRow != viewRow) r.ViewRow = viewRow;
            return r;
        }

        internal UltraGridCell CellOf(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0 || rowIndex >= _view.Rows.Count) return null;
            UltraGridColumn col = _view.Columns[columnIndex].Tag as UltraGridColumn;
            return col == null ? null : Wrap(_view.Rows[rowIndex]).Cells[col];
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow r = _view.CurrentRow;
                if (r == null || r.IsNewRow) return r == null ? null : Wrap(r);
                return Wrap(r);
            }
            set
            {
                if (value == null) { _view.CurrentCell = null; return; }
                DataGridViewCell first = null;
                foreach (DataGridViewCell c in value.ViewRow.Cells) if (c.Visible) { first = c; break; }
                if (first != null) _view.CurrentCell = first;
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

        public void BeginUpdate() { _updateDepth++; }
        public void EndUpdate() { if (_updateDepth > 0) _updateDepth--; if (_updateDepth == 0) _view.Invalidate(); }
        public void EndUpdate(bool invalidate) { EndUpdate(); }

        void ISupportInitialize.BeginInit() { _initDepth++; }
        void ISupportInitialize.EndInit()
        {
            if (_initDepth > 0) _initDepth--;
            if (_initDepth == 0) { ApplyOverride(); if (_dataSource != null) Bind(); else RebuildColumns(); }
        }
        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }

        /// <summary>Writes any pending cell and row edit to the data source.</summary>
        public void UpdateData()
        {
            if (_view.IsCurrentCellInEditMode) _view.EndEdit();
            BindingSource bs = _view.DataSource as BindingSource;
            bs?.EndEdit();
        }

        public void Refresh(object action) { InvalidateView(); }
        internal void InvalidateView() { if (_updateDepth == 0) _view.Invalidate(); }

        /// <summary>Carries out a keyboard-style action on the active cell or row.</summary>
        public bool PerformAction(UltraGridAction action)
        {
            DataGridViewCell cur = _view.CurrentCell;
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return cur != null && _view.BeginEdit(false);
                case UltraGridAction.ExitEditMode: return _view.EndEdit();
                case UltraGridAction.Update:
                case UltraGridAction.CommitRow: UpdateData(); return true;
                case UltraGridAction.UndoCell: return _view.CancelEdit();
                case UltraGridAction.UndoRow: { BindingSource bs = _view.DataSource as BindingSource; _view.CancelEdit(); bs?.CancelEdit(); return true; }
                case UltraGridAction.NextCell: return MoveTo(cur, 0, 1);
                case UltraGridAction.PrevCell: return MoveTo(cur, 0, -1);
                case UltraGridAction.NextRow:
                case UltraGridAction.BelowCell: return MoveTo(cur, 1, 0);
                case UltraGridAction.PrevRow:
                case UltraGridAction.AboveCell: return MoveTo(cur, -1, 0);
                case UltraGridAction.FirstRowInBand: if (Rows.Count > 0) ActiveRow = Rows[0]; return Rows.Count > 0;
                case UltraGridAction.LastRowInBand: if (Rows.Count > 0) ActiveRow = Rows[Rows.Count - 1]; return Rows.Count > 0;
                case UltraGridAction.DeleteRows:
                    {
                        List<UltraGridRow> sel = new List<UltraGridRow>(Selected.Rows);
                        if (sel.Count == 0 && ActiveRow != null) sel.Add(ActiveRow);
                        return DeleteRows(sel.ToArray());
                    }
                case UltraGridAction.ToggleCheckbox:
                    if (cur != null && cur.Value is bool) { SetCellValue(CellOf(cur.RowIndex, cur.ColumnIndex), !(bool)cur.Value); return true; }
                    return false;
                default: return false;
            }
        }

        private bool MoveTo(DataGridViewCell cur, int dRow, int dCol)
        {
            if (cur == null) return false;
            int r = cur.RowIndex, c = cur.ColumnIndex;
            do
            {
                r += dRow; c += dCol;
                if (dCol != 0 && (c < 0 || c >= _view.Columns.Count)) { r += dCol; c = dCol > 0 ? 0 : _view.Columns.Count - 1; }
                if (r < 0 || r >= _view.Rows.Count) return false;
            } while (!_view.Columns[c].Visible || !_view.Rows[r].Visible);
            _view.CurrentCell = _view.Rows[r].Cells[c];
            return true;
        }

        internal bool DeleteRows(UltraGridRow[] rows)
        {
            if (rows.Length == 0) return false;
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(rows);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return false;
            foreach (UltraGridRow r in rows)
            {
                if (r.ViewRow.DataGridView == null || r.IsAddRow) continue;
                DataRowView drv = r.ListObject as DataRowView;
                if (drv != null) drv.Delete();
                else _view.Rows.Remove(r.ViewRow);
                _rows.Remove(RowKey(r.ViewRow));
            }
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal void SetCellValue(UltraGridCell cell, object value)
        {
            DataGridViewCell c = cell.ViewCell;
            object old = cell.Value;
            _settingValue = true;
            try
            {
                DataRowView drv = cell.Row.ListObject as DataRowView;
                if (drv != null && drv.Row.Table.Columns.Contains(cell.Column.Key))
                {
                    drv.Row[cell.Column.Key] = value ?? DBNull.Value;
                    if (c != null) _view.InvalidateCell(c);
                }
                else if (c != null)
                {
                    if (c.IsInEditMode) _view.CancelEdit();
                    c.Value = value;
                }
            }
            finally { _settingValue = false; }
            if (!Equals(old, value)) { cell.DataChanged = true; OnCellUpdated(cell); }
        }

        private void OnCellUpdated(UltraGridCell cell)
        {
            AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
            RaiseInitializeRow(cell.Row, true);
        }

        private void RaiseInitializeRow(UltraGridRow row, bool reinit)
        {
            if (row == null || _inInitializeRow || InitializeRow == null) return;
            _inInitializeRow = true;
            try { InitializeRow(this, new InitializeRowEventArgs(row, reinit)); }
            finally { _inInitializeRow = false; }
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
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            ApplyOverride();
            _initializedRows.Clear();
            if (bs != null)
            {
                _view.DataSource = bs;
                bs.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.Reset) BeginInvokeIfPossible(InitializeNewRows); };
            }
            InitializeNewRows();
            _lastActiveRowIndex = -1;
        }

        /// <summary>Gives band 0 a column for every field of the list, keeping the columns the designer declared.</summary>
        private void SyncBandColumns(BindingSource bs)
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            PropertyDescriptorCollection props = ((ITypedList)bs).GetItemProperties(null);
            foreach (UltraGridColumn c in band.Columns) c.IsBound = false;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                UltraGridColumn col;
                if (band.Columns.Exists(pd.Name)) col = band.Columns[pd.Name];
                else
                {
                    col = new UltraGridColumn(pd.Name);
                    col.Header.VisiblePosition = band.Columns.Count;
                    col.Band = band;
                    band.Columns.AddQuiet(col);
                }
                col.IsBound = true;
                col.DataType = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            }
        }

        /// <summary>Makes a DataGridView column for each column of band 0.</summary>
        internal void RebuildColumns()
        {
            if (_initDepth > 0) return;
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
                vc.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.ViewColumn = vc;
                _view.Columns.Add(vc);
                col.Sync();
            }
            _rebuilding = false;
            ApplyOverride();
            if (ds != null) { _view.DataSource = ds; Reattach(); }
        }

        /// <summary>Band 0's columns in header VisiblePosition order (ties keep the band's order).</summary>
        private List<UltraGridColumn> ColumnsInDisplayOrder()
        {
            List<UltraGridColumn> cols = new List<UltraGridColumn>(DisplayLayout.Bands[0].Columns);
            List<UltraGridColumn> sorted = new List<UltraGridColumn>(cols);
            sorted.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : cols.IndexOf(a).CompareTo(cols.IndexOf(b)));
            return sorted;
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
            _view.AllowUserToAddRows = (o.AllowAddNew != AllowAddNew.Default && o.AllowAddNew != AllowAddNew.No) && !_view.ReadOnly;
            _view.AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            _view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            _view.AllowUserToResizeColumns = o.AllowColSizing != DefaultableBoolean.False;
            _view.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            _view.EditMode = o.CellClickAction == CellClickAction.Edit || o.CellClickAction == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            _view.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.SingleAutoDrag && o.SelectTypeRow != SelectType.None;
            _view.AlternatingRowsDefaultCellStyle.BackColor = o.RowAlternateAppearance != null ? o.RowAlternateAppearance.BackColor : Color.Empty;
            bool sortable = o.HeaderClickAction == HeaderClickAction.SortSingle || o.HeaderClickAction == HeaderClickAction.SortMulti;
            foreach (DataGridViewColumn c in _view.Columns) c.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        // ---- DataGridView events ----

        private void HookView()
        {
            _view.DataError += (s, e) => { e.ThrowException = false; };
            _view.RowsAdded += (s, e) => InitializeNewRows();
            _view.RowsRemoved += (s, e) => PruneRows();
            _view.DataBindingComplete += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) { Reattach(); PruneRows(); } InitializeNewRows(); };
            _view.CellValueChanged += (s, e) =>
            {
                if (_settingValue || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null) { cell.DataChanged = true; OnCellUpdated(cell); }
            };
            _view.CellValidating += (s, e) =>
            {
                if (!_view.IsCurrentCellInEditMode) return;
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (BeforeExitEditMode != null)
                {
                    BeforeExitEditModeEventArgs be = new BeforeExitEditModeEventArgs(false, false);
                    BeforeExitEditMode(this, be);
                    if (be.Cancel) { e.Cancel = true; return; }
                }
                if (BeforeCellUpdate != null && cell != null && !Equals(Convert.ToString(e.FormattedValue), cell.Text))
                {
                    BeforeCellUpdateEventArgs bu = new BeforeCellUpdateEventArgs(cell, e.FormattedValue);
                    BeforeCellUpdate(this, bu);
                    if (bu.Cancel) { _view.CancelEdit(); }
                }
            };
            _view.CellEndEdit += (s, e) =>
            {
                if (_editingControl != null) { _editingControl.TextChanged -= OnEditingTextChanged; _editingControl = null; }
                AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            };
            _view.CellBeginEdit += (s, e) =>
            {
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null && (cell.Activation != Activation.AllowEdit || cell.Row.Activation != Activation.AllowEdit)) { e.Cancel = true; return; }
                if (BeforeEnterEditMode != null) { CancelEventArgs ce = new CancelEventArgs(); BeforeEnterEditMode(this, ce); if (ce.Cancel) e.Cancel = true; }
            };
            _view.EditingControlShowing += (s, e) =>
            {
                if (_editingControl != null) _editingControl.TextChanged -= OnEditingTextChanged;
                _editingControl = e.Control;
                _editingControl.TextChanged += OnEditingTextChanged;
                AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
            };
            _view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_view.CurrentCell is DataGridViewCheckBoxCell && _view.IsCurrentCellDirty)
                {
                    UltraGridCell cell = ActiveCell;
                    if (cell != null) CellChange?.Invoke(this, new CellEventArgs(cell));
                }
            };
            _view.CurrentCellChanged += (s, e) =>
            {
                DataGridViewCell c = _view.CurrentCell;
                int rowIndex = c == null ? -1 : c.RowIndex;
                if (c != null) AfterCellActivate?.Invoke(this, EventArgs.Empty);
                if (rowIndex != _lastActiveRowIndex)
                {
                    _lastActiveRowIndex = rowIndex;
                    if (rowIndex >= 0) AfterRowActivate?.Invoke(this, EventArgs.Empty);
                }
            };
            _view.SelectionChanged += (s, e) => AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            _view.CellClick += (s, e) =>
            {
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null) ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
            };
            _view.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
                if (cell != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Wrap(_view.Rows[e.RowIndex])));
            };
            _view.RowValidated += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < _view.Rows.Count && !_view.Rows[e.RowIndex].IsNewRow)
                    AfterRowUpdate?.Invoke(this, new RowEventArgs(Wrap(_view.Rows[e.RowIndex])));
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

        private void BeginInvokeIfPossible(MethodInvoker action)
        {
            if (IsHandleCreated) BeginInvoke(action); else action();
        }

        private void OnEditingTextChanged(object sender, EventArgs e)
        {
            UltraGridCell cell = ActiveCell;
            if (cell != null) CellChange?.Invoke(this, new CellEventArgs(cell));
        }

        private readonly HashSet<object> _initializedRows = new HashSet<object>();

        /// <summary>Raises InitializeRow once for each row (by its list object) not yet seen.</summary>
        private void InitializeNewRows()
        {
            if (InitializeRow == null) return;
            int n = DataRowCount;
            for (int i = 0; i < n; i++)
            {
                DataGridViewRow vr = _view.Rows[i];
                if (_initializedRows.Add(RowKey(vr))) RaiseInitializeRow(Wrap(vr), false);
            }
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

        /// <summary>Paints cells with the column's, row's and cell's appearances (cell wins).</summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridColumn col = _view.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (col == null) return;
            ApplyStyle(col.CellAppearance, e.CellStyle);
            UltraGridRow row;
            if (!_rows.TryGetValue(RowKey(_view.Rows[e.RowIndex]), out row)) return;
            if (row.HasAppearance) ApplyStyle(row.Appearance, e.CellStyle);
            UltraGridCell cell = row.Cells.Existing(col);
            if (cell != null && cell.HasAppearance) ApplyStyle(cell.Appearance, e.CellStyle);
        }

        private static void ApplyStyle(Appearance a, DataGridViewCellStyle style)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            ContentAlignment? align = Appearance.ToAlignment(a.TextHAlign, a.TextVAlign);
            if (align.HasValue) style.Alignment = (DataGridViewContentAlignment)(int)align.Value;
        }
    }
}
