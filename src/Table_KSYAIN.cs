/*
 * Shows the employee rows of the KSYAIN1 grid in a row list, with side buttons to add, insert,
 * delete, bulk-delete, move, sort, search and clear a search. The DataManager constructor binds D,
 * makes sure a row exists and runs the calculation, so a new file starts with one employee record.
 * After most button handlers, ChangeButtonEnabled recomputes the editing buttons from the
 * read-only flag, the row count, the current row and whether a search refinement is active.
 * FormMDIBase_BeforeCalculate checks edits to the department, birth date, enrollment, personal
 * number and corporate number fields. A rejected field number is kept in errorFNo so that
 * FormMDIBase_EnterCell can send focus back to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
    public class Table_KSYAIN : FormMDIBaseHotei, IHoteiGamen1
    {
        /// <summary>
        /// Start of the row range in use. The constructor and EnabledButtonRefine(false) reset it
        /// to 0, and FirstIndex lets other code change it.
        /// </summary>
        private int _firstIndex;
        /// <summary>
        /// End of the row range, inclusive. It is reset to the row count minus one, so a grid with
        /// 10 rows gives 9.
        /// </summary>
        private int _lastIndex;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private ToolBarDataSelect1 toolBarDataSelect11;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonSort;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        public Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private System.Windows.Forms.Button buttonSearchCancel;
        private Infragistics.Win.Misc.UltraLabel labelRefine;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private System.Windows.Forms.Button buttonBulkDeletion;
        private System.Windows.Forms.Button buttonInsert;

        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return toolBarDataSelect11; }
        }

        public int FirstIndex
        {
            get { return _firstIndex; }
            set { _firstIndex = value; }
        }

        public int LastIndex
        {
            get { return _lastIndex; }
            set { _lastIndex = value; }
        }

        /// <summary>
        /// The single modeless search window. It is null while no window is open, and
        /// _form_FormClosed sets it back to null, so buttonSearch_Click never opens a second one.
        /// </summary>
        private FormEmployeeSerch _formEmployeeSerch = null;

        /// <summary>
        /// Field number of the last input rejected in FormMDIBase_BeforeCalculate. An empty string
        /// means no pending error. It is cleared when focus is moved back to that field or when the
        /// field later passes validation.
        /// </summary>
        private string errorFNo = "";

        /// <summary>
        /// フォームデザインで必要なコードです。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls. The grid, toolbar and data setup happen in the DataManager
        /// overload.
        /// </summary>
        public Table_KSYAIN()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        public Table_KSYAIN(DataManager dataManager_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // D must be set before the lines below read D.T.Tables and call calculations on it.
            D = dataManager_;
            InitializeHoteiGrid(@"KSYAIN1", @"VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);
            toolBarDataSelect11.Initialize(this);
            toolBarDataSelect11.buttonNew.Visible = false;
            toolBarDataSelect11.buttonList.Visible = false;
            toolBarDataSelect11.buttonAcceptance.Visible = false;
            // The submit button is relabelled to open individual input.
            // ToolBarExecuteTeisyutuKubun handles its click.
            toolBarDataSelect11.buttonTeisyutu.Text = "個別入力" + Environment.NewLine + "(Ctrl+E)";

            // Set here and set again on each cell entry in dataGridView1_CellEnter, so the
            // department combo keeps this setting across cell moves.
            laComboBox1.IsNoChangeBeforeCalc = true;

            // SPC 2011/02/07
            bool isAdd = (this.D.T.Tables[this.TableName].Rows.Count < 1);

            // SPC 2011/10/03 IDを空で作るように
            HoteiUtility.CreateNewData(this.D, 1, this.TableName);

            // SPC 2011/02/07 「社員の個人番号未登録」チェックを行わせる為に演算を呼び出す。
            if (isAdd)
            {
                // SPC 2011/08/18 画面の変更フラグに影響を与えないように退避及び復元
                bool isModified = this.D.Modified;
                // If the calculation fails, the exception is swallowed so the constructor still
                // finishes. The saved Modified flag is restored on both paths.
                try
                {
                    // The first six characters of the table name select the calculation group; for
                    // a name such as KSYAIN1 this gives KSYAIN. A name shorter than six characters
                    // throws here, and the empty catch absorbs it.
                    this.D.ForcedInvokeCalculate(TableName.Substring(0, 6));
                }
                catch
                {
                }
                this.D.Modified = isModified;
            }

            _firstIndex = 0;
            // The range spans every row in the table. After the row creation above, the table
            // holds at least one row in the usual case, so the range runs from 0 to 0 at the
            // least.
            _lastIndex = this.D.T.Tables[this.TableName].Rows.Count - 1;

            // SPC 2011/02/07
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }

        /// <summary>
        /// When KKIHON_T_1_1_21 is nonzero, hides a band of the detail layout by removing its fixed
        /// cells and input cells before the form is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (D["KKIHON_T_1_1_21"].I != 0)
            {
                RowList grid = this.rowList1;
                // The loop runs backwards so that RemoveAt does not shift the indices still to be
                // visited.
                for (int i = grid.MeisaiFixedCells.Count - 1; i >= 0; i--)
                {
                    FixedCell fc = grid.MeisaiFixedCells[i];
                    // The band is Y from 15 to 18 inclusive (5*3 to 6*3). A cell at Y 16 is
                    // removed and one at Y 19 is kept.
                    if (fc.Location.Y >= (5 * 3) && fc.Location.Y <= (6 * 3))
                        grid.MeisaiFixedCells.RemoveAt(i);
                }

                for (int i = grid.MeisaiCells.Count - 1; i >= 0; i--)
                {
                    Cell cell = grid.MeisaiCells[i];
                    if (cell.Location.Y >= (5 * 3) && cell.Location.Y <= (6 * 3))
                        grid.MeisaiCells.RemoveAt(i);
                    else
                    {
                        // Cells that remain but pointed their keyboard navigation at
                        // KSYAIN_D_1_C42 get an empty target instead.
                        if (cell.MoveDown == @"KSYAIN_D_1_C42")
                            cell.MoveDown = "";
                        if (cell.MoveNext == @"KSYAIN_D_1_C42")
                            cell.MoveNext = "";
                    }
                }
            }
        }

        /// <summary>
        /// After the base rescaling, the button column is placed 10 px right of the grid, and every
        /// button keeps its own Y. With the grid at X 3 and width 590, the buttons land at X 603.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            this.buttonAdd.Location = new Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.buttonAdd.Location.Y);
            this.buttonInsert.Location = new Point(this.buttonAdd.Location.X, this.buttonInsert.Location.Y);
            this.buttonDelete.Location = new Point(this.buttonAdd.Location.X, this.buttonDelete.Location.Y);
            this.buttonUp.Location = new Point(this.buttonAdd.Location.X, this.buttonUp.Location.Y);
            this.buttonDown.Location = new Point(this.buttonAdd.Location.X, this.buttonDown.Location.Y);
            this.buttonSort.Location = new Point(this.buttonAdd.Location.X, this.buttonSort.Location.Y);
            this.buttonSearch.Location = new Point(this.buttonAdd.Location.X, this.buttonSearch.Location.Y);
            this.buttonSearchCancel.Location = new Point(this.buttonAdd.Location.X, this.buttonSearchCancel.Location.Y);
            this.buttonBulkDeletion.Location = new Point(this.buttonAdd.Location.X, this.buttonBulkDeletion.Location.Y);
        }

        /// <summary>
        /// Redraws the grid before rebinding, so SelectDataReDraw fills a refreshed grid.
        /// </summary>
        public override void DBReDraw()
        {
            GridRedraw(false);

            SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            // Shows the rows whose Column1 value equals Index, ordered by SortColumn. Column1 is
            // hidden in SettingColumn but still serves as this filter key.
            this.rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);

            ChangeButtonEnabled();
        }

        /// <summary>
        /// Binds column 2 to C11 and column 3 to C14, with C14 sized to the employee-name width.
        /// Column1 stays hidden.
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();

            Column1.IsVisible = false;
            Column2.ColumnName = @"C11";
            Column3.ColumnName = @"C14";
            Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
        }

        /// <summary>
        /// An active search refinement is detected from buttonSearchCancel.Enabled, so callers must
        /// set that button before calling this method.
        /// </summary>
        private void ChangeButtonEnabled()
        {
            try
            {
                if (this.D.IsReadOnly || this.buttonSearchCancel.Enabled)
                {
                    this.buttonAdd.Enabled = false;
                    this.buttonInsert.Enabled = false;
                    this.buttonDelete.Enabled = false;
                    this.buttonBulkDeletion.Enabled = false;
                    this.buttonUp.Enabled = false;
                    this.buttonDown.Enabled = false;
                    this.buttonSort.Enabled = false;
                }
                else
                {
                    this.buttonAdd.Enabled = true;
                    this.buttonInsert.Enabled = true;

                    // With no current cell, the method returns after enabling Add and Insert.
                    // Delete, bulk delete, Up, Down and Sort keep whatever state they had.
                    if (this.dataGridView1.CurrentCell == null)
                    {
                        return;
                    }
                    int r = this.dataGridView1.CurrentCell.RowIndex;

                    this.buttonDelete.Enabled = (this.dataGridView1.Rows.Count > 1); // 行数が１行より多ければ削除ボタン有効

                    this.buttonBulkDeletion.Enabled = (this.buttonDelete.Enabled && (D[@"KKIHON_T_1_1_7"].I == 0)); // 一括削除ボタンは、削除ボタンが有効で、給与報告書提出対象外(1)でない場合有効

                    // Up and Down follow the current row. With 3 rows and current row 2, Up is
                    // enabled and Down is disabled, because 2 < 2 is false.
                    this.buttonUp.Enabled = (r > 0);
                    this.buttonDown.Enabled = (r < (this.dataGridView1.Rows.Count - 1));

                    // Any exception in the checks above is swallowed, which can leave the buttons
                    // partly updated.
                    this.buttonSort.Enabled = (this.dataGridView1.Rows.Count > 1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the next number after the current row count; with 4 rows it passes 5. The
        /// constructor and AfterButtonDelete pass 1 instead.
        /// </summary>
        public override void CreateNewData()
        {
            HoteiUtility.CreateNewData(this.D, this.D.T.Tables[this.TableName].Rows.Count + 1, this.TableName);
        }

        /// <summary>
        /// Commits any open cell editor before switching to the KOBETU individual-input form, so
        /// the value being typed is stored first.
        /// </summary>
        public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

            ((FormMain)this.MdiParent).MDIFormShow(@"KOBETU", @"NENTYO", "個別入力");
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The read-only return happens before StartButtonClick, so no EndButtonClick is owed
            // on this path.
            if (this.D.IsReadOnly) return;
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // エディタが表示されていたら、かならずLeaveCellを実行してDBに値を格納する
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

                CreateNewData();

                // Recalculates the same six-character group as the constructor. All MDI children
                // are then redrawn, and the view moves to the last record, where the new row is.
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                ((FormMain)this.MdiParent).RedrawMDIChildren();

                ToolBarExecuteLast(sender, e);
            }
            catch
            {
            }

            // Runs after the empty catch, so the button is released and the enabled states
            // recomputed even when adding fails.
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // The same read-only guard as Add. The insert itself is done by the base ButtonInsert.
            if (this.D.IsReadOnly) return;
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                ButtonInsert();
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Removes the deleted employee's dependent rows. Events are turned off first so that each
        /// deletion does not start event handling on D.
        /// </summary>
        public override void BeforeButtonDelete(DataRow row_, DataManager D_ )
        {
            try
            {
                D.InvokeEvent = false;

                // Calls the base first. Both the base call and the cascade below use the form's D.
                base.BeforeButtonDelete(row_, D);

                // Builds the filter from the employee's C1. A C1 of 7 gives "VIEWIDX = 7", which
                // matches that employee's rows in KOBETU1 to KOBETU8 and KMESAI1.
                string filter = @"VIEWIDX = " + row_[@"C1"].ToString();

                // 社員情報を削除されて行き場がなくなった個別入力のデータを削除する
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU1"], (DataRow[])D.T.Tables[@"KOBETU1"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU2"], (DataRow[])D.T.Tables[@"KOBETU2"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU3"], (DataRow[])D.T.Tables[@"KOBETU3"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU4"], (DataRow[])D.T.Tables[@"KOBETU4"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU5"], (DataRow[])D.T.Tables[@"KOBETU5"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU6"], (DataRow[])D.T.Tables[@"KOBETU6"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU7"], (DataRow[])D.T.Tables[@"KOBETU7"].Select(filter, ""));
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KOBETU8"], (DataRow[])D.T.Tables[@"KOBETU8"].Select(filter, ""));

                // The KMESAI1 rows are matched by the same VIEWIDX filter.
                HoteiUtility.DeleteRows((DataTable)D.T.Tables[@"KMESAI1"], (DataRow[])D.T.Tables[@"KMESAI1"].Select(filter, ""));
            }
            catch
            {
            }
            // Placed after the try/catch, so events are turned back on even if a deletion throws.
            D.InvokeEvent = true;
        }

        /// <summary>
        /// Unlike Add and Insert, there is no read-only check here. The deletion is done by the
        /// base ButtonDelete.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                ButtonDelete();
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Opens FormKSYAINDelete as a modal dialog owned by this form. The using block disposes it
        /// once the dialog returns.
        /// </summary>
        private void buttonBulkDeletion_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                using (FormKSYAINDelete form = new FormKSYAINDelete(this))
                {
                    form.ShowDialog(this);
                }
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Uses the same empty-record call as the constructor, then recalculates the six-character
        /// group. Any calculation failure is ignored.
        /// </summary>
        public override void AfterButtonDelete()
        {
            // （社員が一人も０ノ場合）社員情報が一人も登録されていない状態の場合は、空の状態を作成する
            HoteiUtility.CreateNewData(this.D, 1, this.TableName);

            try
            {
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the current row up through the base ButtonUp, then refreshes the button states.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                ButtonUp();
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Moves the current row down through the base ButtonDown, then refreshes the button
        /// states.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                ButtonDown();
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Commits the editor so the sort dialog sees the stored values. Unlike the other handlers,
        /// it does not call ChangeButtonEnabled afterwards.
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

                using (FormSort1 form = new FormSort1(this, FormSort1.SortID.SYAIN))
                {
                    form.ShowDialog();
                }
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
        }

        /// <summary>
        /// Opens the search window as a modeless form owned by this one. It stays above its owner
        /// and closes with it. A second click only activates the window that is already open.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // エディタが表示されていたら、かならずLeaveCellを実行してDBに値を格納する
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

                if (_formEmployeeSerch == null)
                {
                    var form = new FormEmployeeSerch(this);
                    form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
                    form.TopMost = false;
                    AddOwnedForm(form);
                    _formEmployeeSerch = form;
                    form.Show();
                }
                else
                {
                    _formEmployeeSerch.Activate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clearing a search goes through EnabledButtonRefine(false), which makes every row visible
        /// and resets the range.
        /// </summary>
        private void buttonSearchCancel_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                EnabledButtonRefine(false);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(sender as Button);
        }

        /// <summary>
        /// With false, unhides every grid row and resets the range to cover them all; with 10 rows
        /// that is 0 to 9. With true, it only sets the flags, and hiding rows is left to the
        /// caller. ChangeButtonEnabled must run last because it reads buttonSearchCancel.Enabled.
        /// </summary>
        public void EnabledButtonRefine(bool _enabled)
        {
            if (!_enabled)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    this.dataGridView1.Rows[i].Visible = true;
                }

                _firstIndex = 0;
                _lastIndex = this.dataGridView1.RowCount - 1;
            }
            this.buttonSearchCancel.Enabled = _enabled;
            this.labelRefine.Visible = _enabled;

            ChangeButtonEnabled();
        }

        /// <summary>
        /// True while a search refinement is active, as recorded by the enabled state of the
        /// clear-search button.
        /// </summary>
        public bool IsEnabledButtonResetRefine
        {
            get { return this.buttonSearchCancel.Enabled; }
        }

        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            _formEmployeeSerch = null;
        }

        /// <summary>
        /// Closing the search window also raises its FormClosed event, which sets
        /// _formEmployeeSerch back to null.
        /// </summary>
        private void Table_KSYAIN_Deactivate(object sender, EventArgs e)
        {
            if (_formEmployeeSerch != null) _formEmployeeSerch.Close();
        }

        /// <summary>
        /// If a field was rejected and focus has landed elsewhere, focus goes back to that field
        /// and the error is cleared. If focus is already on it, errorFNo stays set until the field
        /// passes validation.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            if (errorFNo != "")
            {
                if (GetActiveFldNo() != errorFNo)
                {
                    MoveFieldNo(errorFNo);
                    errorFNo = "";
                }
            }

            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// Runs the base checks first, then validates the active field. Any exception from a check
        /// is swallowed, which also covers unparsable numbers and a missing KOBETU2 row.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);
            try
            {
                switch (GetActiveFldNo())
                {
                    case "KSYAIN_D_1_C19":  // 所属

                        int s_no = 0;
                        int current_s_no = (int)GetActiveRow()["C2"];
                        // Combo index 0 stands for no department (s_no 0). Index n maps to KSITYO1
                        // row n-1 in VIEWIDX order, so index 2 reads C1 from the second row.
                        if (laComboBox1.SelectedIndex > 0)
                        {
                            DataRow[] r = D.T.Tables[@"KSITYO1"].Select("", "VIEWIDX");
                            s_no = (int)r[laComboBox1.SelectedIndex - 1]["C1"];
                            if (s_no == current_s_no)
                            {
                                break;
                            }
                        }

                        // Writes C2 only when the department actually changed. Going from 5 to
                        // index 0 stores 0, while index 0 with a current value of 0 changes
                        // nothing.
                        if (s_no != current_s_no)
                        {
                            if (e.Handled) D.InvokeEvent = true;

                            GetActiveRow()["C2"] = s_no;

                            // 以下になる場合には、同じフォームでのDataManagerに対してなので、
                            // アクティブフォームだけを更新すれば良い。
                            if (e.Handled)
                            {
                                // When the change is already handled, the redraw goes through the
                                // main form if the grandparent is a FormMainBase; otherwise only
                                // this form is redrawn.
                                if (Parent.Parent is FormMainBase) (Parent.Parent as FormMainBase).RedrawMDIChildren();
                                else ReDraw();
                            }
                        }
                        break;
                    
                    case "KSYAIN_D_1_C28":  // 生年月日_年
                    case "KSYAIN_D_1_C29":  // 生年月日_月
                    case "KSYAIN_D_1_C30":  // 生年月日_日
                    case "KSYAIN_D_1_C33":  // 生年月日_元号

                        DataRow dRow_1 = GetActiveRow();
                        DataRow kRow = D.T.Tables[@"KOBETU2"].Select(@"VIEWIDX = " + dRow_1["C1"].ToString(), "")[0];

                        int year_ = (int)dRow_1["C28"];
                        int month_ = (int)dRow_1["C29"];
                        int day_ = (int)dRow_1["C30"];
                        string gengo_ = dRow_1["C33"].ToString();

                        // The check runs only while some date part is still missing. Once year,
                        // month, day and era are all stored, editing them never shows the prompt.
                        if (year_ == 0 || month_ == 0 || day_ == 0 || gengo_ == string.Empty)
                        {
                            // The part being typed is not stored yet, so e.Value is used in its
                            // place. A non-numeric value makes int.Parse throw, and the outer
                            // catch absorbs it.
                            if (GetActiveFldNo() == "KSYAIN_D_1_C28") year_ = int.Parse(e.Value);
                            if (GetActiveFldNo() == "KSYAIN_D_1_C29") month_ = int.Parse(e.Value);
                            if (GetActiveFldNo() == "KSYAIN_D_1_C30") day_ = int.Parse(e.Value);
                            if (GetActiveFldNo() == "KSYAIN_D_1_C33") gengo_ = e.Value;

                            // Passes only for the 平 era with a year up to GetNenbun+30, or the 令
                            // era with a year up to GetNenbun, and only while KOBETU2 C401 is 0.
                            // If GetNenbun gives 5, the limit is 35 for 平 and 5 for 令.
                            if (year_ != 0 && month_ != 0 && day_ != 0 && gengo_ != string.Empty)
                                if ((gengo_ == "平" && year_ <= (Table_KKIHON.GetNenbun(D) + 30)) ||
                                    (gengo_ == "令" && year_ <= Table_KKIHON.GetNenbun(D)))
                                    if ((byte)kRow["C401"] == 0)
                                    {
                                        // Writes C23 = 1 with events suppressed so the write does
                                        // not start calculation events. The screen is redrawn
                                        // before the message appears.
                                        D.InvokeEvent = false;
                                        dRow_1["C23"] = 1;
                                        D.InvokeEvent = true;

                                        ReDraw();

                                        var command = MessageMan.MessageShow(@"HOTEI037");
                                        if (command == @"Yes")
                                        {
                                            D.InvokeEvent = false;
                                            // Answering Yes sets C401 to 1, so the condition above
                                            // no longer passes for this employee and the prompt is
                                            // not shown again.
                                            kRow["C401"] = 1;
                                            D.InvokeEvent = true;
                                        }
                                    }
                        }
                            
                        break;

                    // 在籍状態
                    case "KSYAIN_D_1_C23":
                        
                        // When C23 is set to "0" and C39 or C40 holds a value, message HOTEI079 is
                        // shown. Any answer other than OK cancels the edit and returns focus to
                        // C23. OK cancels the edit only when D is read-only.
                        if (e.Value == "0")
                        {
                            DataRow activeRow = GetActiveRow();
                            if (activeRow["C39"].ToString() != string.Empty || activeRow["C40"].ToString() != string.Empty)
                            {
                                var result = MessageMan.MessageShow(@"HOTEI079");
                                if (result == "OK")
                                {
                                    if (D.IsReadOnly)
                                    {
                                        e.Handled = true;
                                        ReDraw();
                                        MoveFieldNo("KSYAIN_D_1_C23");
                                    }
                                }
                                else
                                {
                                    e.Handled = true;
                                    ReDraw();
                                    MoveFieldNo("KSYAIN_D_1_C23");
                                }
                            }
                        }
                        break;
                    //個人番号
                    case "KSYAIN_D_1_C42":
                        
                        // The first check rejects the value whenever Utility.IsAlphameric returns
                        // true. The second rejects a nonempty value already present in another
                        // row, meaning a row with a different VIEWIDX. Single quotes are doubled
                        // for the filter literal, so O'B becomes 'O''B'. An empty value passes
                        // both checks.
                        if (Utility.IsAlphameric(e.Value))
                        {
                            MessageMan.MessageShow("HOTEI142");
                            e.Handled = true;
                            errorFNo = e.FNo;
                        }
                        else if (!string.IsNullOrEmpty(e.Value) && D.T.Tables["KSYAIN1"].Select($"VIEWIDX <> {GetActiveRow()["VIEWIDX"]} AND C42 = '{e.Value.Replace("'", "''")}'").Length != 0)
                        {
                            MessageMan.MessageShow("HOTEI140");
                            e.Handled = true;
                            errorFNo = e.FNo;
                        }
                        else
                        {
                            errorFNo = "";
                        }
                        break;
                    //法人番号
                    case "KSYAIN_D_1_C43":

                        // Checked in this order: Utility.IsAlphameric first, then length. A length
                        // from 1 to 5 is rejected, so "12345" fails, while "" and "123456" pass.
                        if (Utility.IsAlphameric(e.Value))
                        {
                            MessageMan.MessageShow("HOTEI142");
                            e.Handled = true;
                            errorFNo = e.FNo;
                        }
                        else if (e.Value.Length > 0 && e.Value.Length < 6)
                        {
                            MessageMan.MessageShow("HOTEI143");
                            e.Handled = true;
                            errorFNo = e.FNo;
                        }
                        else
                        {
                            errorFNo = "";
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the year-end adjustment menu list into the main form when this form loads.
        /// </summary>
        private void Table_KSYAIN_Load(object sender, EventArgs e)
        {
            ((FormMain)this.MdiParent).SetMenuList(@"NENTYO", "年末調整");
        }

        /// <summary>
        /// Ends any refinement on close, so the rows are visible again and the refine label is
        /// hidden.
        /// </summary>
        private void Table_KSYAIN_FormClosed(object sender, FormClosedEventArgs e)
        {
            EnabledButtonRefine(false);
        }

        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            base.FormMDIBase_InputAreaSizeChange(e);
        }

        // SPC 2011/02/07
        private void dataGridView1_CellEnter(object sender_, DataGridViewCellEventArgs e)
        {
            // The fourth underscore-separated part of the field number names the field;
            // "KSYAIN_D_1_C41" gives "C41". The byte column A_ plus that name is read, and a value
            // of 1 on C41 sends focus to C30 in the same row. Field numbers with fewer than four
            // parts throw, and the catch absorbs it.
            try
            {
                var fno = GetActiveFldNo().Split('_')[3];
                if ((byte)GetActiveRow()[$"A_{fno}"] == 1)
                {
                    switch (fno)
                    {
                        case "C41":
                            MoveFieldNo("KSYAIN_D_1_C30", GetActiveRowIndex());
                            break;
                    }
                }

                // Re-arms the combo flag on each cell entry, but only when cell entry is allowed.
                if (this.CanCellEnter)
                    this.laComboBox1.IsNoChangeBeforeCalc = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// CellEnter後、演算実行前に、指定したフィールドを最新にするかどうかの設定を、
        /// 他のフィルターから設定する。
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        /// SPC 2011/06/10 追加
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }

        /// <summary>
        /// Selects the department combo entry for the stored C2. The entry must match both the
        /// KSITYO1 C1 value and the C11 text shown in the combo. It uses i + 1 because index 0 is
        /// the no-department slot, so a match on the first row selects 1. The loop does not stop
        /// early, so the last match wins.
        /// </summary>
        public override void AfterComboBoxLoadCell()
        {
            base.AfterComboBoxLoadCell();
            try
            {
                switch (laComboBox1.GetFldNo())
                {
                    case "KSYAIN_D_1_C19":  // 所属

                        DataRow[] r = D.T.Tables[@"KSITYO1"].Select("", "VIEWIDX");
                        int current_s_no = (int)GetActiveRow()["C2"];

                        for (int i = 0; i < r.Length; i++)
                        {
                            if (current_s_no == (int)r[i]["C1"] && laComboBox1.Text == r[i]["C11"].ToString())
                            {
                                laComboBox1.SelectedIndex = i + 1;
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is disposed here; everything else is left to the base
            // Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSYAIN));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.toolBarDataSelect11 = new Hand.Fendevio.Hotei37.ToolBarDataSelect1();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonSort = new System.Windows.Forms.Button();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.buttonSearchCancel = new System.Windows.Forms.Button();
            this.labelRefine = new Infragistics.Win.Misc.UltraLabel();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.buttonBulkDeletion = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox2);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSearchCancel);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSearch);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSort);
            this.splitContainer1.Panel2.Controls.Add(this.buttonDown);
            this.splitContainer1.Panel2.Controls.Add(this.buttonUp);
            this.splitContainer1.Panel2.Controls.Add(this.buttonBulkDeletion);
            this.splitContainer1.Panel2.Controls.Add(this.buttonDelete);
            this.splitContainer1.Panel2.Controls.Add(this.buttonInsert);
            this.splitContainer1.Panel2.Controls.Add(this.buttonAdd);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(904, 414);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRefine);
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(904, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(904, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 590;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 590;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28")))});
            this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49")))});
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(590, 390);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // buttonDown
            // 
            this.buttonDown.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDown.Location = new System.Drawing.Point(616, 158);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(89, 24);
            this.buttonDown.TabIndex = 11;
            this.buttonDown.Text = "下へ移動(&B)";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUp.Location = new System.Drawing.Point(616, 128);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(89, 24);
            this.buttonUp.TabIndex = 10;
            this.buttonUp.Text = "上へ移動(&U)";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.Location = new System.Drawing.Point(616, 68);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(89, 24);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.Text = "削除(&D)";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Location = new System.Drawing.Point(616, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(89, 24);
            this.buttonAdd.TabIndex = 6;
            this.buttonAdd.Text = "新規(&I)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearch.Location = new System.Drawing.Point(616, 218);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(89, 24);
            this.buttonSearch.TabIndex = 13;
            this.buttonSearch.Text = "検索(&R)";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonSort
            // 
            this.buttonSort.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSort.Location = new System.Drawing.Point(616, 188);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(89, 24);
            this.buttonSort.TabIndex = 12;
            this.buttonSort.Text = "並べ替え(&L)";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(146, 54);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 14;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox1.ForeColor = System.Drawing.Color.Black;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(146, 98);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 20);
            this.laComboBox1.TabIndex = 15;
            this.laComboBox1.Visible = false;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(331, 46);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox1.TabIndex = 16;
            this.laCheckBox1.Text = "法人役員該当";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(151, 185);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(333, 19);
            this.laRadioGroup1.TabIndex = 18;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(4, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(90, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "特別徴収";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(106, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(90, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "普通徴収";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // buttonSearchCancel
            // 
            this.buttonSearchCancel.Enabled = false;
            this.buttonSearchCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearchCancel.Location = new System.Drawing.Point(616, 248);
            this.buttonSearchCancel.Name = "buttonSearchCancel";
            this.buttonSearchCancel.Size = new System.Drawing.Size(89, 24);
            this.buttonSearchCancel.TabIndex = 19;
            this.buttonSearchCancel.Text = "絞込解除(&C)";
            this.buttonSearchCancel.UseVisualStyleBackColor = true;
            this.buttonSearchCancel.Click += new System.EventHandler(this.buttonSearchCancel_Click);
            // 
            // labelRefine
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Khaki;
            appearance1.FontData.Name = "ＭＳ ゴシック";
            appearance1.FontData.SizeInPoints = 11F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labelRefine.Appearance = appearance1;
            this.labelRefine.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.labelRefine.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.labelRefine.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRefine.Location = new System.Drawing.Point(693, 13);
            this.labelRefine.Name = "labelRefine";
            this.labelRefine.Size = new System.Drawing.Size(102, 30);
            this.labelRefine.TabIndex = 2;
            this.labelRefine.Text = "絞込表示中";
            this.labelRefine.UseAppStyling = false;
            this.labelRefine.Visible = false;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(314, 247);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox2.TabIndex = 20;
            this.laCheckBox2.Text = "翌年繰越時に削除しない";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // buttonBulkDeletion
            // 
            this.buttonBulkDeletion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBulkDeletion.Location = new System.Drawing.Point(616, 98);
            this.buttonBulkDeletion.Name = "buttonBulkDeletion";
            this.buttonBulkDeletion.Size = new System.Drawing.Size(89, 24);
            this.buttonBulkDeletion.TabIndex = 9;
            this.buttonBulkDeletion.Text = "一括削除(&X)";
            this.buttonBulkDeletion.UseVisualStyleBackColor = true;
            this.buttonBulkDeletion.Click += new System.EventHandler(this.buttonBulkDeletion_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInsert.Location = new System.Drawing.Point(616, 38);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(89, 24);
            this.buttonInsert.TabIndex = 7;
            this.buttonInsert.Text = "挿入(&A)";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // Table_KSYAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(904, 471);
            this.DefaultFieldNo = "KSYAIN_D_1_C11";
            this.Name = "Table_KSYAIN";
            this.Deactivate += new System.EventHandler(this.Table_KSYAIN_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Table_KSYAIN_FormClosed);
            this.Load += new System.EventHandler(this.Table_KSYAIN_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
