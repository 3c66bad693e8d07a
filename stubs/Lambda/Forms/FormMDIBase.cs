// Stand-in for the maker's form framework (Hand.Fendevio.Lambda): the base of the input screens
// (Table_* through FormMDIBaseHotei). Written from the product's callers on Windows Forms; not the
// maker's code. The form collects its rows (Row, Rows of RowList) and editors (laTextBox, ...),
// moves the editor between cells, stores what the user types through the overridable steps
// (FormMDIBase_BeforeCalculate, FormMDIBase_CalculatedCell, FormMDIBase_MovingCell, ...) and
// redraws the rows after the data manager has recalculated.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>What the row-edit commands (insert, delete, up, down, copy) may do at the active cell.</summary>
    public partial class RowEditState
    {
        public bool IsLength { get; set; }
        public bool IsTop { get; set; }
        public bool IsBottom { get; set; }
        public bool IsCopy { get; set; }
        public bool IsInsert { get; set; }
        public bool IsDelete { get; set; }
        public bool IsAdd { get; set; }
    }

    /// <summary>The page of a detail list shown (when a screen pages its records).</summary>
    public partial class PageState
    {
        public bool IsPageChange { get; set; }
        public int CurrentPage { get; set; } = 1;
        public int MaxPage { get; set; } = 1;
        public int MaxMeisaiCount { get; set; }
    }

    /// <summary>A column of a screen's record list (which data column it shows, how wide).</summary>
    public partial class GridColumn
    {
        public GridColumn(bool isVisible_, int width_, string name_, string columnName_, DataGridViewContentAlignment alignment_)
        {
            IsVisible = isVisible_; Width = width_; Name = name_; ColumnName = columnName_; Alignment = alignment_;
        }
        public bool IsVisible { get; set; }
        public int Width { get; set; }
        public string Name { get; set; }
        public string ColumnName { get; set; }
        public DataGridViewContentAlignment Alignment { get; set; }
        public int ColumnIndex { get; set; }
    }

    public partial class FormMDIBase : FormBase
    {
        private readonly List<Row> rowList = new List<Row>();
        private readonly List<Control> editors = new List<Control>();
        private Row row;
        private bool settingDone;
        private int enterDepth;

        /// <summary>Kept at the top left so that scrolling the form keeps its origin.</summary>
        public Control DummyScrollControl = new Label { Size = new Size(0, 0), Location = new Point(0, 0), Name = "DummyScrollControl" };

        public FormMDIBase()
        {
            Controls.Add(DummyScrollControl);
        }

        /// <summary>The rows of the form (found by RowSetting).</summary>
        public List<Row> RowList { get { return rowList; } }

        /// <summary>The row holding the active cell (the first row before any cell is entered).</summary>
        public Row Row
        {
            get
            {
                if (row == null) { EnsureSetting(); if (rowList.Count > 0) return rowList[0]; return emptyRow; }
                return row;
            }
        }
        private readonly Row emptyRow = new Row();

        /// <summary>The field entered when the screen opens.</summary>
        public string DefaultFieldNo { get; set; } = "";

        public bool IsInput { get; set; } = true;

        #region rows, editors and data

        /// <summary>Finds the rows and editors among the controls (again).</summary>
        public void RowSetting(Control.ControlCollection controls_)
        {
            foreach (Control c in controls_)
            {
                if (c is Row) { if (!rowList.Contains((Row)c)) rowList.Add((Row)c); }
                else if (c is IInputCompo) { if (!editors.Contains(c)) { editors.Add(c); Hook(c); } }
                if (c is RowList) { var rl = (RowList)c; foreach (var r in new Row[] { rl.header, rl.meisai, rl.footer }) if (!rowList.Contains(r)) rowList.Add(r); }
                if (!(c is laRadioGroup)) RowSetting(c.Controls);
            }
            settingDone = true;
        }

        private void EnsureSetting() { if (!settingDone) RowSetting(Controls); }

        private void Hook(Control c)
        {
            // A designer editor (a radio group too) shows only while its cell is entered: the screens hide a radio group when another cell is.
            if (c.Parent != null && !(c.Parent is Row)) c.Visible = false;
            c.Leave += (s, e) => { var ed = s as IInputCompo; if (ed != null && ed.Cell != null && row != null && row.Editor == s) ed.LeaveCell(); };
            if (c is laCheckBox) ((laCheckBox)c).CheckedChanged += (s, e) => { var ed = (IInputCompo)s; if (ed.Cell != null && row != null && row.Editor == s && enterDepth == 0) ed.LeaveCell(); };
        }

        /// <summary>The editor for a cell: the one its Control names, else the first of its kind.</summary>
        protected virtual Control EditorFor(Cell c)
        {
            EnsureSetting();
            if (!string.IsNullOrEmpty(c.Control))
                foreach (var e in editors) if (e.Name == c.Control) return e;
            foreach (var e in editors)
            {
                switch (c.ControlType)
                {
                    case CellControl.TextBox: if (e.GetType() == typeof(laTextBox) || (e is laTextBox && !(e is laMultilineTextBox))) return e; break;
                    case CellControl.MultilineTextBox: if (e is laMultilineTextBox) return e; break;
                    case CellControl.ComboBox: if (e is laComboBox) return e; break;
                    case CellControl.CheckBox: if (e is laCheckBox) return e; break;
                    case CellControl.RadioGroup: if (e is laRadioGroup) return e; break;
                }
            }
            return null;
        }

        /// <summary>The value of a field: a detail field from the given record, any other through the data manager.</summary>
        public virtual object GetFieldValue(string fieldName_, DataRow record_)
        {
            var c = new Cell { FieldName = fieldName_ };
            if (c.IsDetail)
            {
                DataRow r = record_ != null && record_.Table.TableName == c.TableName ? record_ : CurrentRecordOf(c.TableName);
                if (r == null || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached || !r.Table.Columns.Contains(c.ColumnName)) return null;
                return r[c.ColumnName];
            }
            if (D == null) return null;
            try { return D[fieldName_].Value; } catch { return null; }
        }

        /// <summary>Stores a value typed into a field (converted to the column's type) through the data
        /// manager, which recalculates when its events are on.</summary>
        public virtual void SetFieldValue(string fieldName_, DataRow record_, string text_)
        {
            var c = new Cell { FieldName = fieldName_ };
            if (c.IsDetail)
            {
                DataRow r = record_ != null && record_.Table.TableName == c.TableName ? record_ : CurrentRecordOf(c.TableName);
                if (r == null) return;
                DataColumn col = r.Table.Columns[c.ColumnName];
                if (col == null) return;
                object v = ToColumnValue(col.DataType, text_);
                if (D != null) { D.SetCurrentRow(r); D[fieldName_].Value = v; }
                else r[col] = v;
                return;
            }
            if (D != null) D[fieldName_].S = text_;
        }

        private static object ToColumnValue(Type t, string text_)
        {
            text_ = (text_ ?? "").Trim();
            if (t == typeof(string)) return text_;
            if (t == typeof(bool)) return text_ == "1" || text_.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (text_ == "") text_ = "0";
            decimal d = decimal.Parse(text_.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture);
            return Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
        }

        private DataRow CurrentRecordOf(string table_)
        {
            foreach (var r in rowList)
                if (r.DataRows != null && r.DataRows.Length > 0 && r.DataRows[0].Table.TableName == table_)
                    return r.RecordAt(r == row ? r.CurrentRowNum : 0) ?? r.DataRows[0];
            if (D != null && D.T != null && D.T.Tables.Contains(table_)) { try { return D.GetCurrentRow(table_); } catch { } }
            return null;
        }

        #endregion
        #region entering and leaving cells

        /// <summary>The field of the active cell ("" when none).</summary>
        public string GetActiveFldNo()
        {
            return row != null && row.CurrentCell != null ? row.CurrentCell.FieldName : "";
        }

        /// <summary>The record of the active cell.</summary>
        public DataRow GetActiveRow()
        {
            if (row == null || row.CurrentCell == null) return null;
            var c = row.CurrentCell;
            if (c.IsDetail) { var r = row.RecordAt(row.CurrentRowNum); return r != null && r.Table.TableName == c.TableName ? r : CurrentRecordOf(c.TableName); }
            return row.RecordAt(row.CurrentRowNum);
        }

        /// <summary>The record number of the active cell within its row.</summary>
        public int GetActiveRowIndex() { return row != null ? row.CurrentRowNum : 0; }

        public bool MoveFieldNo(string fieldNo_) { return MoveFieldNo(fieldNo_, row != null ? row.CurrentRowNum : 0); }

        /// <summary>Enters the cell of a field (in the given record of its row). False when no row shows it.</summary>
        public virtual bool MoveFieldNo(string fieldNo_, int rowNum_)
        {
            EnsureSetting();
            if (string.IsNullOrEmpty(fieldNo_)) return false;
            if (row != null && row.FindCell(fieldNo_) != null) return row.MoveFieldNo(fieldNo_, rowNum_);
            foreach (var r in rowList)
                if (r.FindCell(fieldNo_) != null && r.Visible) return r.MoveFieldNo(fieldNo_, rowNum_);
            foreach (var r in rowList)
                if (r.FindCell(fieldNo_) != null) return r.MoveFieldNo(fieldNo_, rowNum_);
            return false;
        }

        /// <summary>Puts the editor over a cell and shows its value.</summary>
        internal void EnterCellOf(Row row_, Cell cell_, int rowNum_)
        {
            if (row != null && row.Editor is IInputCompo && (row != row_ || row.CurrentCell != cell_ || row.CurrentRowNum != rowNum_))
            {
                var old = (IInputCompo)row.Editor;
                if (old.Cell != null) old.LeaveCell();
            }
            if (row != null && row != row_) row.ReleaseEditor();
            Control ed = EditorFor(cell_);
            row = row_;
            enterDepth++;
            try
            {
                var ic = ed as IInputCompo;
                if (ic != null) { ic.Cell = cell_; ic.CurrentRecordNum = rowNum_; }
                row_.PlaceEditor(ed, cell_, rowNum_);
                if (ed != null)
                {
                    var se = new SizeChangeEventArgs(cell_.FieldName, ed.Width, ed.Height);
                    FormMDIBase_InputAreaSizeChange(se);
                    if (se.Handled) { if (ed is ComboBox) ((ComboBox)ed).DropDownWidth = Math.Max(se.Width, 1); else ed.Width = se.Width; }
                }
                var rec = row_.RecordAt(rowNum_);
                if (rec != null && D != null) { try { D.SetCurrentRow(rec); } catch { } }
                if (ic != null) ic.LoadCell();
                // A closed field (attribute 1) or read-only data shows its value and takes no input.
                bool closed = (D != null && D.IsReadOnly) || cell_.ReadOnly || row_.GetAttribute(cell_.FieldName, rowNum_) == FieldAttribute.UnWritable;
                if (ed is TextBoxBase) ((TextBoxBase)ed).ReadOnly = closed;
                if (ed != null && ed.CanFocus) ed.Focus();
            }
            finally { enterDepth--; }
            FormMDIBase_EnterCell(ed);
            StateChange();
        }

        /// <summary>Called by an editor leaving its cell: checks, stores and recalculates a changed value.</summary>
        internal void CommitEditor(Row row_, IInputCompo editor_)
        {
            if (enterDepth > 0 || editor_.Cell == null) return;
            string fno = editor_.Cell.FieldName;
            string newText = editor_.GetEditValue();
            string oldText = row_.GetData(fno, editor_.CurrentRecordNum);
            if (Same(editor_.Cell, oldText, newText)) return;
            if ((D != null && D.IsReadOnly) || editor_.Cell.ReadOnly || row_.GetAttribute(fno, editor_.CurrentRecordNum) == FieldAttribute.UnWritable) { editor_.RefreshCell(); return; }
            var e = new CalcEventArgs(fno, newText, row_.RecordAt(editor_.CurrentRecordNum));
            enterDepth++;
            try
            {
                FormMDIBase_BeforeCalculate(e);
                if (!e.Handled)
                {
                    string v = e.Value ?? "";
                    if (row_.MinusCancelFNoList.Contains(fno)) v = v.Replace("-", "").Replace("△", "");
                    if (row_.IsAtrCalc && D != null)
                    {
                        var rec = row_.RecordAt(editor_.CurrentRecordNum);
                        if (rec != null) D.SetCurrentRow(rec);
                        // 3 (Select) = kept as typed: the calculations leave it; cleared, the field is theirs again.
                        try { D[fno].A = v.Trim() == "" ? FieldAttribute.None : FieldAttribute.Select; } catch { }
                    }
                    try { SetFieldValue(fno, row_.RecordAt(editor_.CurrentRecordNum), v); }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    FormMDIBase_CalculatedCell(fno);
                }
            }
            finally { enterDepth--; }
            ReDraw();
            StateChange();
        }

        private static bool Same(Cell c, string a, string b)
        {
            if (a == b) return true;
            decimal x, y;
            if (c.ValueType != Hand.Fendevio.Lambda.Controls.ValueType.String && decimal.TryParse(string.IsNullOrEmpty(a) ? "0" : a, NumberStyles.Number, CultureInfo.InvariantCulture, out x)
                && decimal.TryParse(string.IsNullOrEmpty(b) ? "0" : b.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out y)) return x == y;
            return false;
        }

        /// <summary>Enter, Tab and the arrows: store the value, then move as the cell's Move* names.</summary>
        internal bool MoveByKey(Row row_, IInputCompo editor_, KeyEventArgs k)
        {
            editor_.LeaveCell();
            var e = new MoveEventArgs(editor_.Cell.FieldName, k) { RowNum = editor_.CurrentRecordNum };
            FormMDIBase_MovingCell(e);
            return true;
        }

        #endregion
        #region steps the screens override

        /// <summary>Called when a cell has been entered.</summary>
        public virtual void FormMDIBase_EnterCell(object sender) { }

        /// <summary>Called after entering a cell on activation.</summary>
        protected virtual void AfterEnterCell(string fieldNo_, int rowNum_) { }

        /// <summary>Before a changed value is stored; set e.Handled to keep it out.</summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e) { }

        /// <summary>After a value has been stored and the data recalculated.</summary>
        public virtual void FormMDIBase_CalculatedCell(string fno_) { }

        /// <summary>Moves from the cell as the key asks (the cell's MoveNext, MovePrev, MoveUp, MoveDown).</summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            if (e_.Handled || row == null) return;
            Cell c = row.FindCell(e_.FNo);
            if (c == null) return;
            var k = e_.KeyEventArgs;
            string target;
            if (k == null) target = c.MoveNext;
            else if (k.KeyCode == Keys.Up) target = c.MoveUp != "" ? c.MoveUp : c.MovePrev;
            else if (k.KeyCode == Keys.Down) target = c.MoveDown != "" ? c.MoveDown : c.MoveNext;
            else if (k.Shift) target = c.MovePrev;
            else target = c.MoveNext;
            if (!string.IsNullOrEmpty(target)) MoveFieldNo(target, row.CurrentRowNum);
        }

        /// <summary>Sizes the editor of a field as it is placed (set e.Width and e.Handled).</summary>
        public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e) { }

        /// <summary>Lets a screen change a fixed cell of a record before it is drawn.</summary>
        protected virtual void FormMDIBase_ChangeFixedCell(Rows row_, FixedCell fixedCell_, int rowNum_) { }
        internal void ChangeFixedCellInternal(Rows row_, FixedCell fixedCell_, int rowNum_) { FormMDIBase_ChangeFixedCell(row_, fixedCell_, rowNum_); }

        /// <summary>After a combo box has shown its value.</summary>
        public virtual void AfterComboBoxLoadCell() { }

        /// <summary>What the row-edit commands may do at the active cell.</summary>
        protected virtual RowEditState ChangeRowEditStateEx() { return new RowEditState(); }
        internal RowEditState RowEditStateNow() { return ChangeRowEditStateEx(); }

        public delegate void InvokeChangeState(bool state_);
        public delegate void InvokeChangeRowsEditState(RowEditState state_);
        public delegate void InvokeChangeCellEditState(bool state_);
        public delegate void InvokeChangeSaveState(bool state_);
        /// <summary>Insert/overwrite mode of the editor changed (main window shows it).</summary>
        public event InvokeChangeState ChangeOverWriteState;
        /// <summary>A combo box cell was entered (true) or left.</summary>
        public event InvokeChangeState ChangeSelectComboBox;
        /// <summary>What the row-edit commands may do at the active cell changed.</summary>
        public event InvokeChangeRowsEditState ChangeRowEditState;
        /// <summary>A cell can be edited (true) or not.</summary>
        public event InvokeChangeCellEditState ChangeCellEditState;
        /// <summary>The data was changed (true) and can be saved.</summary>
        public event InvokeChangeSaveState ChangeSaveState;

        /// <summary>Tells the main window the state of the active cell (row edits, combo, editable, save).</summary>
        public virtual void StateChange()
        {
            ChangeRowEditState?.Invoke(ChangeRowEditStateEx());
            ChangeSelectComboBox?.Invoke(row != null && row.Editor is laComboBox);
            ChangeCellEditState?.Invoke(row != null && row.Editor != null && D != null && !D.IsReadOnly);
            ChangeSaveState?.Invoke(D != null && D.Modified);
            ChangeOverWriteState?.Invoke(false);
        }

        /// <summary>Colour of calculated values on every row of the screen.</summary>
        public LaColorIndex CalcColor
        {
            get { EnsureSetting(); return rowList.Count > 0 ? rowList[0].CalcColor : LaColorIndex.Blue; }
            set { EnsureSetting(); foreach (var r in rowList) r.CalcColor = value; foreach (var r in rowList) r.Invalidate(); }
        }

        /// <summary>Keeps the active cell in view after the screen scrolled.</summary>
        public virtual void ControlScroll()
        {
            if (row != null && row.Editor != null) ScrollControlIntoView(row.Editor);
            MDIScrollControl();
        }

        /// <summary>The data manager asks the screen to add a row.</summary>
        public virtual void RowAdd(int index_, string tableId_, string fieldNo_) { }

        /// <summary>Checks the screen before it is left; false keeps the user on it.</summary>
        public virtual bool FormValidating() { return true; }

        /// <summary>The data changed from outside the screen: show it again (a screen with a record list rebuilds it here).</summary>
        public virtual void DBReDraw()
        {
            EnsureSetting();
            foreach (var r in rowList) r.ReDraw();
        }

        /// <summary>Changes the background colour of the input area.</summary>
        protected virtual void ColorChange(Color color_) { }

        /// <summary>Shows the data again: the screen's own DBReDraw (its record list, its records), then every row's values.</summary>
        public virtual void ReDraw()
        {
            EnsureSetting();
            DBReDraw();
            foreach (var r in rowList) r.ReDraw();
        }

        public delegate void InvokeChangePageState(PageState pageState_);
        /// <summary>Raised when the page shown changes (records are not paged here: IsPageChange is false).</summary>
        public event InvokeChangePageState ChangePageState;
        protected void OnChangePageState(PageState pageState_) { ChangePageState?.Invoke(pageState_); }
        /// <summary>Turns to the previous / next page of records (no paging: nothing to turn).</summary>
        public virtual void PagePrev() { OnChangePageState(new PageState()); }
        public virtual void PageNext() { OnChangePageState(new PageState()); }

        /// <summary>F8 (with or without Shift) was pressed on the screen.</summary>
        protected virtual void F8KeyDown(bool isShift_) { }

        /// <summary>The screen has been scrolled.</summary>
        protected virtual void MDIScrollControl() { }

        /// <summary>The personal-number id a record keeps in the given field.</summary>
        protected virtual string GetMynumberID(DataRow row_, string mynumberIDFNo_)
        {
            var c = new Cell { FieldName = mynumberIDFNo_ };
            string col = c.IsDetail ? c.ColumnName : mynumberIDFNo_;
            return row_ != null && row_.Table.Columns.Contains(col) ? row_[col].ToString() : "";
        }

        /// <summary>Enters a field on the given row (in its current record).</summary>
        public bool MoveFieldNo(string fieldNo_, Row row_)
        {
            if (row_ != null && row_.FindCell(fieldNo_) != null) return row_.MoveFieldNo(fieldNo_, row_.CurrentRowNum);
            return MoveFieldNo(fieldNo_);
        }

        /// <summary>Enters a field of the given row list.</summary>
        public bool MoveFieldNo(RowList rowList_, string fieldNo_, bool isFirst_)
        {
            foreach (var r in new Row[] { rowList_.meisai, rowList_.header, rowList_.footer })
                if (r.FindCell(fieldNo_) != null) return r.MoveFieldNo(fieldNo_, isFirst_ ? 0 : r.CurrentRowNum);
            return false;
        }

        /// <summary>The cell of a field on any row of the form (null when none).</summary>
        public Cell GetCell(string fieldNo_)
        {
            EnsureSetting();
            foreach (var r in rowList) { var c = r.FindCell(fieldNo_); if (c != null) return c; }
            return null;
        }

        /// <summary>True when the active cell is in the last record of its row.</summary>
        public bool GetIsFinalRow() { return row != null && row.CurrentRowNum >= row.RowsCount - 1; }

        /// <summary>Gives the rows and editors a context menu.</summary>
        public void SetContextMenuStrip(ContextMenuStrip menu_)
        {
            EnsureSetting();
            foreach (var r in rowList) r.ContextMenuStrip = menu_;
            foreach (var e in editors) e.ContextMenuStrip = menu_;
        }

        /// <summary>The main window of a screen shown as a dialog (not an MDI child).</summary>
        public FormMainBase DialogFormMainBase { get; set; }

        /// <summary>The main window the screen sits in (or was opened from as a dialog).</summary>
        public FormMainBase MdiParentForm
        {
            get
            {
                if (MdiParent is FormMainBase) return (FormMainBase)MdiParent;
                if (DialogFormMainBase != null) return DialogFormMainBase;
                for (Control p = Parent; p != null; p = p.Parent) if (p is FormMainBase) return (FormMainBase)p;
                return null;
            }
        }

        /// <summary>The record number of the active cell among all records of its row.</summary>
        public int GetAllActiveRowIndex() { return GetActiveRowIndex(); }

        #endregion

        /// <summary>Back on the screen: the screen is told which cell was active (AfterEnterCell).</summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (row != null && row.CurrentCell != null) AfterEnterCell(GetActiveFldNo(), GetActiveRowIndex());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F8) F8KeyDown(e.Shift);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            MDIScrollControl();
        }

        /// <summary>
        /// Empties the screen's grids as the screen closes, before the main window lets it go: under Mono
        /// the MDI area removes a closed child from its controls (on the Closed event), and an unbound grid
        /// then binds again and enters its current cell, running the screen's cell-entry steps
        /// (FormMDIBaseHotei.IsCancelValidating) on a form that has no main window any more. The exception
        /// from there makes Mono end the application (Application.Exit), which closes the main window and
        /// takes its MDI area away.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            ClearGrids(Controls);
            base.OnClosed(e);
        }

        /// <summary>
        /// Empties the screen's grids before the window goes: under Mono a grid re-creates its handle
        /// while it is destroyed and enters its current cell again, running the screen's cell-entry
        /// steps on a form that has already left its main window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) ClearGrids(Controls);
            base.Dispose(disposing);
        }

        private static void ClearGrids(Control.ControlCollection controls_)
        {
            foreach (Control c in controls_)
            {
                var g = c as DataGridView;
                if (g != null && g.DataSource == null) { try { g.Rows.Clear(); } catch (InvalidOperationException) { } }
                ClearGrids(c.Controls);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            EnsureSetting();
            base.OnLoad(e);
            // The screen shows its data once its own Load steps (the record list) have run.
            DBReDraw();
            if (!string.IsNullOrEmpty(DefaultFieldNo) && row == null) MoveFieldNo(DefaultFieldNo, 0);
        }

    }
}
