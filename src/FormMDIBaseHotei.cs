/*
 * Drives the shared inquiry and registration screen: a three-column list grid in the left pane of
 * splitContainer1 shows the rows of one table from D.T.Tables, and the right pane shows the
 * controls for the current record. On Load, RebuildingGrid creates the grid columns and GridRedraw
 * sizes and fills the rows through SetGrid and SelectDataGridView. Moving the grid's current cell
 * raises CellEnter, which sets Index and repaints the record pane through SubSelectReDraw. The
 * toolbar handlers navigate, add, delete and reorder rows, and each handler first calls
 * IsCancelValidating so that an unresolved date-group error on the active form blocks the action.
 * The date checks share _dateGroups and _currentDateGroupNo across FormMDIBase_EnterCell,
 * OnFormClosing, DateValidating and FormValidating. InitializeHoteiGrid sets TableName and
 * SortColumn, which every grid fill reads, so it must run before Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hotei37.Validating;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 照会・登録各帳票のFormMDIBase
    /// </summary>
    public class FormMDIBaseHotei : Hand.Fendevio.Lambda.FormMDIBase, IDateValidating
    {
        /// <summary>
        /// Sets how the list is labelled. Normal shows the three mapped data columns. Monthly and
        /// HalfYear hide columns 1 and 3, and SetGrid writes a month or half-year label into column
        /// 2 based on each row's sort position.
        /// </summary>
        public enum MDIType { Normal, Monthly, HalfYear };

        /// <summary>
        /// Creates only the designer controls. The grid columns and rows are added later by the
        /// Load handler.
        /// </summary>
        public FormMDIBaseHotei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays true while GridRedraw(true) adds, removes and reselects rows. SelectReDraw,
        /// SelectedReDraw and CanCellEnter check it, so the CellEnter events raised by those grid
        /// changes do not leave the editor or repaint the record pane.
        /// </summary>
        protected bool IsListMake = false;

        /// <summary>
        /// デフォルトは「通常」となります。
        /// </summary>
        private MDIType _type = MDIType.Normal;

        /// <summary>
        /// When this is true, CanCellEnter returns false, so dataGridView1_CellEnter stops before
        /// it leaves the editor, redraws or moves focus.
        /// </summary>
        private bool _isCellEnter = false;

        /// <summary>
        /// Holds the splitter position after DPI scaling. IsSelectDataVisible writes it straight
        /// back to the control when the list is shown again, so it is not scaled a second time.
        /// </summary>
        private int _splitterDistance = 190;

        private bool isSelectDataVisible = true;

        /// <summary>
        /// Holds the first-column value of the current record (VIEWIDX by default) as text, not a
        /// grid row number. SelectDataGridView finds the current row by comparing this value with
        /// the text of cell 0.
        /// </summary>
        private string index = "1";
        private string tableName = string.Empty;
        /// <summary>
        /// Used as the sort argument of DataTable.Select. An empty value leaves the rows in the
        /// table's default order, and the grid rows follow that same order.
        /// </summary>
        private string sortColumn = string.Empty;

        /// <summary>
        /// SelectReDraw reads cells through column1.Name, and ButtonBulkDelete reads
        /// Cells["VIEWIDX"]. Both lookups therefore depend on the first grid column being named
        /// VIEWIDX.
        /// </summary>
        private GridColumn column1 = new GridColumn(true, 40, "VIEWIDX", "VIEWIDX", DataGridViewContentAlignment.MiddleRight);
        private GridColumn column2 = new GridColumn(true, 60, "NO", "", DataGridViewContentAlignment.MiddleRight);
        private GridColumn column3 = new GridColumn(true, 120, "MEI", "", DataGridViewContentAlignment.MiddleLeft);

        /// <summary>
        /// Passed unchanged to FormPresentationDivisionSettei by ToolBarExecuteTeisyutuKubun.
        /// </summary>
        private TeisyutuKubunSettei teisyutuSettei = new TeisyutuKubunSettei();

        /// <summary>
        /// Set to true only while dataGridView1_CellEnter or a toolbar navigation handler redraws a
        /// record, and set back to false afterwards. It is protected, so derived forms can read it
        /// during that redraw.
        /// </summary>
        protected bool isShownMessage = false;

        /// <summary>
        /// Each DateGroup covers a set of field names. GetDateGroupNo returns the position of the
        /// first group that contains a field, and _currentDateGroupNo stores such a position.
        /// </summary>
        protected List<DateGroup> _dateGroups = new List<DateGroup>();

        /// <summary>
        /// A value of -1 means no date group is pending. Otherwise it is the index in _dateGroups
        /// of the group last entered, which is checked again when focus moves to a field outside
        /// that group.
        /// </summary>
        private int _currentDateGroupNo = -1;

        /// <summary>
        /// Set to true when dataGridView1_CellEnter is refused because the active form's date
        /// validation cancelled it. ResetValidatingParameters sets it back to false.
        /// </summary>
        protected bool _cellEnterCancel = false;

        /// <summary>
        /// Owned by the designer code and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three controls are public, so code outside the form can reach the list and the split
        /// layout directly.
        /// </summary>
        public SplitContainer splitContainer1;
        public Panel panel1;
        public DataGridView dataGridView1;

        /// <summary>
        /// cells_Enter時に行う再描画の種類
        /// </summary>
        public MDIType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// フォームの初期表示時, フィールドにフォーカスするかどうかのフラグ
        /// </summary>
        public bool IsCellEnter
        {
            get { return _isCellEnter; }
            set { _isCellEnter = value; }
        }

        /// <summary>
        /// 仕切り位置
        /// </summary>
        public int SplitterDistance
        {
            get { return _splitterDistance; }
            set
            {
                // Any exception is discarded. If the control throws while being set,
                // _splitterDistance has already been updated, so the stored value and the
                // displayed position can differ.
                try
                {
                    // デザイン時に 190 でデザインしているので、96dpi の時に 190, 120dpi の時に 240 くらいにする
                    if (System.Drawing.Graphics.FromHwnd(Handle).DpiX != 96 && value != 1)
                    {
                        // The value is scaled only on displays other than 96 dpi. A value of 1,
                        // the collapsed width that IsSelectDataVisible uses, is left as it is.
                        value = Utility.AdjustDPI(Handle, value);
                    }
                    _splitterDistance = value;
                    this.splitContainer1.SplitterDistance = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 一覧の表示状態
        /// </summary>
        public bool IsSelectDataVisible
        {
            get { return isSelectDataVisible; }
            set
            {
                isSelectDataVisible = value;
                // When shown, the grid fills its pane and the stored distance is restored. When
                // hidden, the pane collapses to 1 pixel, the splitter is fixed so it cannot be
                // dragged open, and the grid is undocked and shrunk to 1×1 so it takes no visible
                // space.
                if (isSelectDataVisible)
                {
                    dataGridView1.Dock = DockStyle.Fill;
                    splitContainer1.IsSplitterFixed = false;
                    splitContainer1.SplitterDistance = this.SplitterDistance;
                }
                else
                {
                    splitContainer1.SplitterDistance = 1;
                    splitContainer1.IsSplitterFixed = true;
                    dataGridView1.Dock = DockStyle.None;
                    dataGridView1.Size = new System.Drawing.Size(1, 1);
                }
            }
        }

        /// <summary>
        /// 現在表示されているインデックス
        /// </summary>
        public string Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// 再描画するテーブル名
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// 再描画するテーブルのソートする列名
        /// </summary>
        public string SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }

        /// <summary>
        /// 再描画する1列目で使用するテーブルの列
        /// </summary>
        public GridColumn Column1
        {
            get { return column1; }
            set { column1 = value; }
        }

        /// <summary>
        /// 再描画する2列目で使用するテーブルの列
        /// </summary>
        public GridColumn Column2
        {
            get { return column2; }
            set { column2 = value; }
        }

        /// <summary>
        /// 再描画する3列目で使用するテーブルの列
        /// </summary>
        public GridColumn Column3
        {
            get { return column3; }
            set { column3 = value; }
        }

        /// <summary>
        /// 提出区分設定情報
        /// </summary>
        public TeisyutuKubunSettei TeisyutuSettei
        {
            get { return teisyutuSettei; }
            set { teisyutuSettei = value; }
        }

        #region 本体プログラムからのコールバック関数

        /// <summary>
        /// フォームの表示
        /// </summary>
        private void FormMDIBaseHotei_Load(object sender, EventArgs e)
        {
            // The order matters. GridRedraw returns at once while the grid has no columns, so
            // RebuildingGrid must create them first.
            RebuildingGrid();
            GridRedraw(true);
        }

        /// <summary>
        /// フォーム固有のカラムを設定する
        /// セルの入力内容のチェック情報を登録してもよい
        /// </summary>
        protected virtual void SettingColumn()
        {
        }

        /// <summary>
        /// グリッドを再構築
        /// </summary>
        private void RebuildingGrid()
        {
            // This runs before the column styles are built, so any Column1 to Column3 settings
            // made in an override are used for widths, names, visibility and alignment.
            SettingColumn(); // フォーム固有のカラムを設定する

            try
            {
                dataGridView1.SuspendLayout();
                // Removes only the rows. The three columns below are added with AddRange.
                dataGridView1.Rows.Clear();

                // カラムスタイルを作成
                DataGridViewTextBoxColumn columnStyle1 = new DataGridViewTextBoxColumn();
                // Each GridColumn's Name becomes both the header text and the grid column name.
                // Later code finds cells by that name.
                columnStyle1.Width = Column1.Width;
                columnStyle1.HeaderText = Column1.Name;
                columnStyle1.Name = Column1.Name;
                columnStyle1.Visible = Column1.IsVisible;
                columnStyle1.DefaultCellStyle.Alignment = Column1.Alignment;

                // カラムスタイルを作成
                DataGridViewTextBoxColumn columnStyle2 = new DataGridViewTextBoxColumn();
                columnStyle2.Width = Column2.Width;
                columnStyle2.HeaderText = Column2.Name;
                columnStyle2.Name = Column2.Name;
                columnStyle2.Visible = Column2.IsVisible;
                columnStyle2.DefaultCellStyle.Alignment = Column2.Alignment;

                // カラムスタイルを作成
                DataGridViewTextBoxColumn columnStyle3 = new DataGridViewTextBoxColumn();
                columnStyle3.Width = Column3.Width;
                columnStyle3.HeaderText = Column3.Name;
                columnStyle3.Name = Column3.Name;
                columnStyle3.Visible = Column3.IsVisible;
                columnStyle3.DefaultCellStyle.Alignment = Column3.Alignment;

                // DPI が 96 以外の環境での対応
                if (System.Drawing.Graphics.FromHwnd(Handle).DpiX != 96)
                {
                    // On displays other than 96 dpi, the column widths and the row template height
                    // are passed through Utility.AdjustDPI after the design values are copied.
                    columnStyle1.Width = Utility.AdjustDPI(Handle, columnStyle1.Width);
                    columnStyle2.Width = Utility.AdjustDPI(Handle, columnStyle2.Width);
                    columnStyle3.Width = Utility.AdjustDPI(Handle, columnStyle3.Width);
                    dataGridView1.RowTemplate.Height = Utility.AdjustDPI(Handle, dataGridView1.RowTemplate.Height);
                }

                // 再構築
                dataGridView1.Columns.AddRange(new DataGridViewTextBoxColumn[]{ columnStyle1, columnStyle2, columnStyle3 });

                // 指定テーブルのカラムインデックス取得
                int tableIndex = D.T.Tables.IndexOf(TableName);
                // The table is located by TableName. If the name is not present, tableIndex is -1,
                // indexing throws, and the catch leaves the ColumnIndex values unchanged while the
                // columns already added stay in place. DataColumnCollection.IndexOf gives -1 for a
                // column name the table lacks.
                Column1.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column1.ColumnName);
                Column2.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column2.ColumnName);
                Column3.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column3.ColumnName);
            }
            catch
            {
            }
            finally
            {
                // Runs in finally, so SuspendLayout above is always paired with ResumeLayout, even
                // when the table lookup throws.
                dataGridView1.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns a new, default RowEditState on every call.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            return new RowEditState();
        }

        /// <summary>
        /// An empty override. New rows here are created through ToolBarExecuteNew,
        /// DataListExecuteNew and ButtonInsert instead.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        #endregion
        #region フォーム毎に指定する項目

        /// <summary>
        /// 初期化
        /// </summary>
        protected virtual void InitializeHoteiGrid(string tableName_, string sortColumn_, bool isAdd_, MDIType type_)
        {
            // 情報読み込み
            TableName = tableName_;
            // These values feed every later grid fill. SetGrid, GridRedraw and the toolbar
            // handlers all look the table up again by TableName.
            SortColumn = sortColumn_;
            this.Type = type_;

            // With isAdd_, the form always opens on a row. An empty table gets one initial row
            // from D.CreateInitDBRows(index, 1) and SetDefaultValue, and Index takes that row's
            // first-column value. A non-empty table opens on its first row in SortColumn order.
            int index = D.T.Tables.IndexOf(TableName);

            if (isAdd_)
            {
                if (D.T.Tables[index].Rows.Count == 0)
                {
                    D.CreateInitDBRows(index, 1);
                    this.SetDefaultValue();
                    Index = D.T.Tables[index].Rows[0][Column1.ColumnIndex].ToString();
                }
                else
                {
                    // An empty filter with SortColumn returns every row in sorted order. The first
                    // one becomes Index, so the form opens on the record at the top of the list.
                    DataRow[] rows = D.T.Tables[index].Select("", SortColumn);
                    Index = rows[0][Column1.ColumnIndex].ToString(); // 先頭のデータにインデックスを設定する
                }
            }

            // For Monthly and HalfYear, only column 2 is shown. It is 80 wide for monthly labels
            // and 100 for the longer half-year label "１月～６月分". RebuildingGrid reads these settings
            // when it builds the columns.
            if (type_ != MDIType.Normal) // 通常の帳票以外
            {
                Column1.IsVisible = false;
                Column2.IsVisible = true;
                Column3.IsVisible = false;

                if (type_ == MDIType.Monthly) // 月単位のリスト
                {
                    Column2.Width = 80;
                }
                else // 半期単位のリスト
                {
                    Column2.Width = 100;
                }
            }

            // Set through the property, not the control, so the 190 design value is DPI-scaled and
            // stored.
            SplitterDistance = 190;
        }
        #endregion
        #region グリッドに値を設定

        /// <summary>
        /// DataGridViewを設定
        /// </summary>
        protected virtual void SetGrid()
        {
            // Writes sorted table row i into grid row i. This assumes the grid already has one row
            // per table row, which GridRedraw(true) arranges before calling here. If the grid has
            // fewer rows, the first missing row throws and the catch skips the rest.
            int index = D.T.Tables.IndexOf(TableName);
            DataRow[] rows = D.T.Tables[index].Select("", SortColumn);

            dataGridView1.SuspendLayout();

            try
            {
                // In Normal mode, each cell gets the ToString of its mapped table column. A
                // GridColumn with a blank ColumnName gets "" instead, so its ColumnIndex, which
                // may be -1, is never used.
                if (Type == MDIType.Normal) // 通常の帳票
                {
                    // 値は文字列にして値を設定
                    bool isBlankColumn1 = Utility.IsNullOrEmpty(Column1.ColumnName);
                    bool isBlankColumn2 = Utility.IsNullOrEmpty(Column2.ColumnName);
                    bool isBlankColumn3 = Utility.IsNullOrEmpty(Column3.ColumnName);

                    for (int i = 0; i < rows.Length; i++)
                    {
                        dataGridView1.Rows[i].SetValues(new object[] {
                            isBlankColumn1 ? "" : rows[i][Column1.ColumnIndex].ToString(),
                            isBlankColumn2 ? "" : rows[i][Column2.ColumnIndex].ToString(),
                            isBlankColumn3 ? "" : rows[i][Column3.ColumnIndex].ToString()
                        });
                    }
                }
                else // 月単位や半期単位の帳票
                {
                    // In Monthly and HalfYear mode, cell 0 keeps the hidden first-column value
                    // that Index matching needs, cell 1 gets a label chosen by the row's sort
                    // position, and cell 2 is blank. The label comes from the position, not from
                    // stored data.
                    string month = string.Empty;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Example: in Monthly mode, i = 0 gives "１ 月 分" and i = 11 gives "12 月 分".
                        // In HalfYear mode, i = 0 gives "１月～６月分" and i = 1 gives "７月～12月分". Any i
                        // from 12 upwards gets "".
                        switch (i.ToString())
                        {
                            case "0":
                                month = (this.Type == MDIType.Monthly) ? "１ 月 分" : "１月～６月分";
                                break;
                            case "1":
                                month = (this.Type == MDIType.Monthly) ? "２ 月 分" : "７月～12月分";
                                break;
                            case "2":
                                month = "３ 月 分";
                                break;
                            case "3":
                                month = "４ 月 分";
                                break;
                            case "4":
                                month = "５ 月 分";
                                break;
                            case "5":
                                month = "６ 月 分";
                                break;
                            case "6":
                                month = "７ 月 分";
                                break;
                            case "7":
                                month = "８ 月 分";
                                break;
                            case "8":
                                month = "９ 月 分";
                                break;
                            case "9":
                                month = "10 月 分";
                                break;
                            case "10":
                                month = "11 月 分";
                                break;
                            case "11":
                                month = "12 月 分";
                                break;
                            default:
                                month = "";
                                break;
                        }
                        dataGridView1.Rows[i].SetValues(new object[] { 
                            (rows[i][Column1.ColumnIndex].ToString()),
                            month,
                            "",
                        });
                    }
                }
            }
            catch
            {
            }
            finally
            {
                dataGridView1.ResumeLayout();
            }
        }
        /// <summary>
        /// 一覧でカレントの行を設定
        /// </summary>
        protected void SelectDataGridView()
        {
            // Finds the first row whose cell 0 text equals Index. If no row matches,
            // selectedRowIndex stays 0.
            if (dataGridView1.Rows.Count > 0)
            {
                // 現在表示している項目を選択する
                int selectedRowIndex = 0;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == Index)
                    {
                        selectedRowIndex = i;
                        break;
                    }
                }

                // Reaching row 0, whether by a match or by no match, resets Index to row 0's
                // value, so Index then always names a row that exists. Example: Index "7" with
                // rows "1", "2", "3" selects row 0 and sets Index to "1".
                if (selectedRowIndex == 0) Index = dataGridView1.Rows[0].Cells[0].Value.ToString();

                int cellColumnIndex = dataGridView1.CurrentCell.ColumnIndex;

                // Chooses the first visible column, because DataGridView rejects an invisible cell
                // as CurrentCell. In Monthly and HalfYear mode this is column 1.
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    if (dataGridView1.Columns[i].Visible)
                    {
                        cellColumnIndex = i;
                        break;
                    }
                }

                // Setting CurrentCell raises CellEnter, which repaints the record pane unless
                // IsListMake or IsCellEnter blocks it.
                dataGridView1.CurrentCell = dataGridView1[cellColumnIndex, selectedRowIndex];
            }
        }

        /// <summary>
        /// 一覧の行の再描画イベント
        /// </summary>
        protected virtual void GridRedraw(bool IsRebuilding)
        {
            // Returns early if called before RebuildingGrid has created the columns.
            if (dataGridView1.Columns.Count == 0) return;

            #region フォーム描画の初期化

            if (IsRebuilding)
            {
                try
                {
                    // Set before any rows change, so the CellEnter events raised by Add, RemoveAt
                    // and CurrentCell stop at CanCellEnter.
                    IsListMake = true;
                    dataGridView1.SuspendLayout();

                    // グリッド生成
                    int rowCount = dataGridView1.Rows.Count; // 画面の件数
                    // Both counts are compared so that the grid ends up with exactly one row per
                    // table row before SetGrid writes values.
                    int recordCount = D.T.Tables[TableName].Rows.Count; // テーブルの件数

                    // Example: with 5 grid rows and 3 table rows, row 0 is removed twice. With 2
                    // grid rows and 5 table rows, 3 rows are added. SetGrid then rewrites every
                    // remaining row, so it does not matter which rows were removed.
                    if (recordCount < rowCount) // テーブルの件数が少ない
                    {
                        for (int i = recordCount; i < rowCount; i++)
                        {
                            dataGridView1.Rows.RemoveAt(0);
                        }

                    }
                    else if (recordCount > rowCount) // テーブルの件数が多い
                    {
                        dataGridView1.Rows.Add(recordCount - rowCount);
                    }

                    // Fills the values first, then SelectDataGridView reselects the row named by
                    // Index, or row 0 if that row is gone.
                    SetGrid(); // 値を設定

                    SelectDataGridView(); // 先頭の行にフォーカス
                    IsListMake = false;
                }
                catch
                {
                }
                finally
                {
                    // Resets IsListMake here as well, so an exception cannot leave CellEnter
                    // handling switched off.
                    IsListMake = false;
                    dataGridView1.ResumeLayout();
                }
            }

            #endregion

            #region フォーム構築後に行なう同一の再描画

            else
            {
                // 任意の条件で描画内容を変更する。標準では件数が異なるとフルリビルドする
                if (D.T.Tables[TableName].Rows.Count == dataGridView1.Rows.Count)
                {
                    // When the counts match, only the values are rewritten and the selection stays
                    // where it is. When they differ, the method calls itself with true for a full
                    // rebuild. That branch does not call back here, so the recursion is one level
                    // deep.
                    SetGrid();
                }
                else
                {
                    GridRedraw(true);
                }
            }

            #endregion
        }

        /// <summary>
        /// 一覧からセレクト(クリック)を行った場合再描画を行う
        /// </summary>
        private void SelectReDraw()
        {
            // Ignores CellEnter events raised while GridRedraw is rebuilding the list.
            if (IsListMake)
                return;

            int rowIndex = 0;
            try
            {
                // If there is no current row, the exception is discarded and row 0 is used.
                rowIndex = dataGridView1.CurrentRow.Index;
            }
            catch
            {
            }

            // Index takes the record's first-column value by column name, and SubSelectReDraw then
            // repaints the record pane for it.
            Index = dataGridView1.Rows[rowIndex].Cells[column1.Name].Value.ToString();
            SubSelectReDraw();
        }

        /// <summary>
        /// 一覧とｶﾚﾝﾄ印の選択をしている行番号が異なるときを再描画を行う
        /// </summary>
        public void SelectedReDraw()
        {
            // Same as SelectReDraw(), except that the row comes from
            // HoteiUtility.GetSelectedIndex. If that call throws, row 0 is used.
            if (IsListMake)
                return;

            int selectedRowIndex = 0;
            try
            {
                selectedRowIndex = HoteiUtility.GetSelectedIndex(this.dataGridView1);
            }
            catch
            {
            }
            Index = dataGridView1.Rows[selectedRowIndex].Cells[column1.Name].Value.ToString();
            SubSelectReDraw();
        }

        /// <summary>
        /// RadioGroup の描画
        /// </summary>
        private void RadioGroupRedraw(laRadioGroup radioGroup_)
        {
            // A radio group without a bound cell has no stored value, so it is skipped.
            if (radioGroup_.Cell == null) return;

            // The stored field value, parsed as an integer, is the position of the button to
            // check. Example: "2" checks RadioButton[2]. A value outside 0 to Count-1 checks no
            // button, and the buttons keep their previous state.
            int indexOfChecked = int.Parse((radioGroup_.Parent as Rows).GetData(radioGroup_.Cell.FieldName, radioGroup_.CurrentRecordNum));
            for (int i = 0; i < radioGroup_.RadioButton.Count; i++)
            {
                if (i == indexOfChecked)
                {
                    ((RadioButton)radioGroup_.RadioButton[i]).Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// コントロールから、控室以下のコントロールを再描画
        /// </summary>
        private void RowRedraw(Control control_)
        {
            // Walks the whole control tree depth-first and redraws every laRadioGroup found at any
            // depth. It also descends into the groups themselves.
            if (control_.Controls.Count == 0) return;
            foreach (Control c in control_.Controls)
            {
                if (c is laRadioGroup)
                {
                    RadioGroupRedraw(c as laRadioGroup);
                }
                RowRedraw(c); // 再帰的に探す
            }
        }

        /// <summary>
        /// 再描画
        /// </summary>
        private void SubSelectReDraw()
        {
            // Runs in this order: the derived SelectDataReDraw, a full Refresh, the radio groups,
            // then the current editor's RefreshCell. Errors from RefreshCell are discarded. Any
            // other error is rethrown after ResumeLayout runs in finally.
            base.SuspendLayout();

            try
            {
                SelectDataReDraw();

                // 中身を再描画
                this.Refresh();

                // 既存コントロールの再描画
                RowRedraw(this);

                // 現在のセルを再描画
                if (this.Row.Editor != null && this.Row.Editor is IInputCompo)
                {
                    try
                    {
                        (this.Row.Editor as IInputCompo).RefreshCell();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // Rethrows the exception unchanged. The catch exists only so the finally block
                // pairs ResumeLayout with SuspendLayout.
                throw;
            }
            finally
            {
                base.ResumeLayout();
            }
        }

        /// <summary>
        /// 指定インデックスから再描画
        /// </summary>
        public void SelectReDraw(int index_)
        {
            try
            {
                // Sets Index to the number's text and moves the grid selection. The CurrentCell
                // change raises CellEnter, which repaints the record pane. The toolbar navigation
                // handlers rely on this path. Any error is discarded.
                Index = index_.ToString();
                this.SelectDataGridView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 再描画で、描画クラスの独自処理を実装
        /// </summary>
        public virtual void SelectDataReDraw()
        {
        }

        #endregion
        #region 日付前後判定

        /// <summary>
        /// Asks the active MDI child of the main form, which may be a different form from this one,
        /// to validate its current date group. Messages are shown unless that child is in form
        /// validation. A true result means the caller must abandon its action.
        /// </summary>
        protected bool IsCancelValidating()
        {
            FormMain parentForm = this.ParentForm as FormMain;

            if (parentForm.ActiveMdiChild is IDateValidating)
            {
                IDateValidating mdiChild = (IDateValidating)parentForm.ActiveMdiChild;
                CancelEventArgs ce = new CancelEventArgs(false);
                mdiChild.DateValidating(ce, mdiChild.IsFormValidating == false);
                return ce.Cancel;
            }

            return false;
        }

        /// <summary>
        /// 各パラメータをリセット
        /// </summary>
        private void ResetValidatingParameters()
        {
            // Clears the refused-CellEnter flag and the pending date group once an action has
            // passed validation.
            _cellEnterCancel = false;
            _currentDateGroupNo = -1;
        }

        /// <summary>
        /// MainFormでSuspendLayoutのときはリターンします。
        /// </summary>
        /// <returns></returns>
        private bool IsLayoutSuspendedOfMainForm()
        {
            // Reads the non-public IsLayoutSuspended property of Control through reflection, on
            // the parent FormMain. If the property cannot be found, layout is treated as not
            // suspended.
            System.Reflection.PropertyInfo pi = typeof(Control).GetProperty(
                "IsLayoutSuspended",
                System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.NonPublic);
            if (pi != null)
            {
                return (bool)pi.GetValue(ParentForm as FormMain, null);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The order of steps matters. First it returns while the main form's layout is suspended.
        /// Next it stops and records _cellEnterCancel when date validation on the active form
        /// fails. Then it clears the validation state, checks CanCellEnter, commits the editor,
        /// redraws the newly selected record and refocuses the active field.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // MainFormでSuspendLayoutのときはリターンします。
            if (IsLayoutSuspendedOfMainForm()) return;

            if (IsCancelValidating())
            {
                // Records that this CellEnter was refused. ResetValidatingParameters sets the flag
                // back to false.
                _cellEnterCancel = true; 
                return;
            }

            ResetValidatingParameters();

            if (CanCellEnter == false) return; // フォーム表示時はフォーカスしない

            try
            {
                // Stays true only while the editor is committed and the new record is drawn. The
                // finally block resets it, even after an error.
                isShownMessage = true;
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る
                SelectReDraw(); // 再描画
                // After the redraw, calls MoveFieldNo with the field from GetActiveFldNo and a
                // second argument of 0.
                base.MoveFieldNo(base.GetActiveFldNo(), 0);
            }
            catch
            {
            }
            finally
            {
                isShownMessage = false;
            }
        }

        /// <summary>
        /// Returns false while the list is being rebuilt or when IsCellEnter is set, and true
        /// otherwise.
        /// </summary>
        protected bool CanCellEnter
        {
            get
            {
                // 例１：リストの初期化中
                if (IsListMake) // グリッド再描画中は無効
                {
                    return false;
                }
                // 例２：フォーム表示時はフォーカスさせない
                else if (IsCellEnter)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 一覧の配色変更
        /// </summary>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            // The base form is recoloured first. Then the grid's default and row background
            // colours are set to the same colour. Any error is discarded.
            try
            {
                base.ColorChange(color_);

                dataGridView1.DefaultCellStyle.BackColor = color_;
                dataGridView1.RowsDefaultCellStyle.BackColor = color_;
            }
            catch
            {
            }
        }

        #endregion
        #region 新規作成

        /// <summary>
        /// Called by ButtonInsert, which then treats the last row of the table as the record this
        /// method created.
        /// </summary>
        public virtual void CreateNewData()
        {
        }

        #endregion
        #region データグリッドで行う登録・削除処理

        /// <summary>
        /// 選択行に挿入する
        /// </summary>
        protected void ButtonInsert()
        {
            // Does nothing when the data is read-only.
            if (this.D.IsReadOnly) return;

            try
            {
                dataGridView1.SuspendLayout();

                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

                // newIndex is the grid position plus one. SelectReDraw(newIndex) later matches it
                // against cell 0, so it names the inserted record when VIEWIDX runs 1, 2, 3 and so
                // on down the list.
                int newIndex = dataGridView1.CurrentCell.RowIndex + 1;

                DataRow currentRow = GetActiveRow();

                CreateNewData();

                // The last row of the table is taken to be the row CreateNewData just appended.
                DataRow currentRow2 = D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1];

                // 行を入れ替える
                D.InvokeEvent = false;
                // Goes through the rows at or after the current VIEWIDX from highest to lowest and
                // swaps VIEWIDX with the new row each time. Example: with VIEWIDX 1 to 5, the new
                // row at 6 and the current row at 3, the new row passes through 6, 5, 4 and 3
                // while the old rows move up to 6, 5 and 4. The new row ends at 3 and the others
                // shift down one place.
                DataRow[] rows = D.T.Tables[TableName].Select(string.Format("VIEWIDX >= {0}", currentRow["VIEWIDX"]), "VIEWIDX DESC");
                foreach (DataRow dr in rows)
                {
                    string t = currentRow2["VIEWIDX"].ToString();
                    currentRow2["VIEWIDX"] = dr["VIEWIDX"];
                    dr["VIEWIDX"] = t;
                }
                // The swaps run with D.InvokeEvent set to false. A single ForcedInvokeCalculate
                // for the first six characters of TableName follows them.
                D.InvokeEvent = true;

                D.ForcedInvokeCalculate(TableName.Substring(0, 6));

                dataGridView1.ResumeLayout();

                // Selects the inserted position, redraws every MDI child through
                // FormMain.RedrawMDIChildren, and refocuses the active field. Any error is
                // discarded.
                this.SelectReDraw(newIndex);
                (this.MdiParent as FormMain).RedrawMDIChildren();
                MoveFieldNo(GetActiveFldNo(), 0);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 選択行を削除する
        /// </summary>
        public void ButtonDelete()
        {
            // データベースから削除, 表の更新
            if (this.D.IsReadOnly == false)
            {
                try
                {
                    if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

                    // The grid position indexes the sorted table rows directly. This is valid
                    // because SetGrid writes the grid in the same Select("", SortColumn) order.
                    int index = dataGridView1.CurrentCell.RowIndex;
                    DataRow[] rows = D.T.Tables[TableName].Select("", SortColumn);

                    // The confirmation message code depends on the form's Name. KSITYO_KIHON,
                    // KFUDOU_KIHON and any other name fall back to HOTEI001 unless a branch below
                    // replaces it.
                    string str = "HOTEI001";
                    if (this.Name == "KSYAIN_KIHON") str = "HOTEI010";
                    if (this.Name == "KJUKYU_KIHON") str = "HOTEI011";

                    // For KSITYO_KIHON, if the row's C11 is non-empty and some KSYAIN1 row has C19
                    // equal to it, the message becomes HOTEI056. Single quotes are doubled so the
                    // value stays a valid literal in the filter expression.
                    if (this.Name == "KSITYO_KIHON") // 市町村
                    {
                        // 社員利用していないか
                        if (!string.IsNullOrEmpty((string)rows[index]["C11"])
                            && D.T.Tables["KSYAIN1"].Select(string.Format("C19 = '{0}'", rows[index]["C11"].ToString().Replace("'", "''"))).Length != 0)
                        {
                            str = "HOTEI056";
                        }
                    }

                    if (this.Name == "KFUDOU_KIHON") // 扶養
                    {
                        // C1 is unboxed to int and substituted into the filters below. The cast
                        // requires C1 to hold an int.
                        int viewIndex = (int)rows[index]["C1"];

                        // When D["KKIHON_T_1_1_7"].I is 0, the delete is always offered for
                        // confirmation. The message is HOTEI169 if any of the three filters below
                        // finds a row, and HOTEI170 otherwise.
                        if (D["KKIHON_T_1_1_7"].I == 0) // 申請用
                        {
                            str = "HOTEI170";

                            // 控除対象者となっていない、かつ所得がなければ削除可
                            // 分離:   本人のC25～C65(配偶者は87)がゼロ, 又は控除対象者
                            // 金融:   本人のC30,C50,C70(配偶者97)がゼロ, 又は控除対象者
                            // 居宅:　 本人のＣ２６,Ｃ３６がゼロかつ配偶者等控除対象者ではない
                            string joukenB = "(C1 = {0} AND (C25 <> 0 OR C35 <> 0 OR C45 <> 0 OR C55 <> 0 OR C65 <> 0)) OR (C2 = {0} AND C87 <> 0)";
                            string joukenK = "(C1 = {0} AND (C30 <> 0 OR C50 <> 0 OR C70 <> 0)) OR (C2 = {0} AND C97 <> 0)";
                            string joukenI = "C1 = {0} AND (C26 <> 0 OR C36 <> 0)";

                            if (D.T.Tables["SIYORY1"].Select(string.Format(joukenB, viewIndex)).Length != 0
                                || D.T.Tables["YZRIUK1"].Select(string.Format(joukenK, viewIndex)).Length != 0
                                || D.T.Tables["ASSENN1"].Select(string.Format(joukenI, viewIndex)).Length != 0)
                            {
                                str = "HOTEI169";
                            }
                        }
                        else // 申請なし
                        {
                            // In this branch, any SIYORY1, YZRIUK1 or ASSENN1 row that refers to
                            // viewIndex in the listed columns blocks the delete. HOTEI059 is shown
                            // and the method returns without asking for confirmation.
                            string joukenB = "C1 = {0} OR C2 = {0} OR C3 = {0} OR C4 = {0}";
                            string joukenK = "C1 = {0} OR C2 = {0} OR C3 = {0} OR C4 = {0}";
                            string joukenI = "C1 = {0} OR C2 = {0}";

                            if (D.T.Tables["SIYORY1"].Select(string.Format(joukenB, viewIndex)).Length != 0
                                || D.T.Tables["YZRIUK1"].Select(string.Format(joukenK, viewIndex)).Length != 0
                                || D.T.Tables["ASSENN1"].Select(string.Format(joukenI, viewIndex)).Length != 0)
                            {
                                // Forces detail display on for this one message, then restores the
                                // previous setting.
                                bool bkup1 = D.MessageManKobetu.IsDetailMessageDisp;

                                D.MessageManKobetu.IsDetailMessageDisp = true;
                                D.MessageManKobetu.MessageShow("HOTEI059");
                                D.MessageManKobetu.IsDetailMessageDisp = bkup1;

                                return;
                            }
                        }
                    }

                    // 削除確認表示
                    string result = D.MessageManKobetu.MessageShow(str);
                    // HOTEI056 expects "Yes" as its confirming answer, and every other code
                    // expects "OK". Any other answer leaves the data unchanged.
                    if (result == (str != "HOTEI056" ? "OK" : "Yes"))
                    {
                        // BeforeButtonDelete sees the row while it still exists. The grid still
                        // has its old row count when SetGrid runs, and GridRedraw(true) below
                        // trims it.
                        BeforeButtonDelete(rows[index], D);
                        D.DBRowEdit(rows[index], DBEditType.deleteRow); // 指定の行を削除
                        SetGrid();

                        // Rows.Count here is still the count from before the delete. Example: with
                        // 5 rows, deleting position 3 passes 4 > 3, and SelectReDraw shows the
                        // record that has moved into position 3. Deleting position 4 selects
                        // position 3 through Index. Deleting the only row takes neither branch.
                        if (dataGridView1.Rows.Count - 1 > index)
                        {
                            SelectReDraw(); // 再描画
                            MoveFieldNo(GetActiveFldNo(), 0);
                        }
                        else if (index > 0)
                        {
                            Index = dataGridView1.Rows[index - 1].Cells[0].Value.ToString();
                            SubSelectReDraw(); // 再描画
                            MoveFieldNo(GetActiveFldNo(), 0);
                        }

                        // Matches the row count to the table and reselects Index, then calls the
                        // AfterButtonDelete hook.
                        this.GridRedraw(true);

                        AfterButtonDelete();

                        // KSITYO_KIHON always redraws every MDI child. For other forms, when the
                        // "タブ表示" toolbar button is checked with only one tab group, only this form
                        // is redrawn. Every other case redraws all children.
                        if (this.Name == "KSITYO_KIHON")
                        {
                            (this.MdiParent as FormMain).RedrawMDIChildren();
                            // 市町村内訳、市町村備考出力項目設定、F1帳票、労災請求書、合併特例処理 再描画
                        }
                        else
                        {
                            bool tabVisible = ((this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool).Checked;

                            if (tabVisible)
                            {
                                if ((this.MdiParent as FormMain).ultraTabbedMdiManager1.TabGroups.Count > 1) (this.MdiParent as FormMain).RedrawMDIChildren();
                                else ReDraw();
                            }
                            else
                            {
                                (this.MdiParent as FormMain).RedrawMDIChildren();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 選択行を複数選択削除する
        /// </summary>
        public void ButtonBulkDelete(List<int> selectedViewidxList_)
        {
            // Returns at once when the data is read-only or nothing is selected.
            if (this.D.IsReadOnly || selectedViewidxList_.Count == 0) return;

            try
            {
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

                // 複数の行が削除されるので最後に残るであろう行のindex
                int index = dataGridView1.CurrentCell.RowIndex;

                // Computes the position the current row will have once the deletes are done. For
                // every grid row up to and including the current one whose VIEWIDX is in the list,
                // index decreases by one. Example: with the current row at 4 and the VIEWIDX of
                // rows 1 and 4 selected, index becomes 2.
                selectedViewidxList_.Sort();
                foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                {
                    // 二重ループ回避
                    if (dgvr.Index > dataGridView1.CurrentCell.RowIndex) break;

                    if (!selectedViewidxList_.Contains(int.Parse(dgvr.Cells["VIEWIDX"].Value.ToString()))) continue;
                    index--;
                }
                selectedViewidxList_.Reverse(); // 降順にする(早送りだと指定したindex以下が消せなくなるので)
                #region プログレスバー表示処理

                // The deletion loop runs as the dialog's Worker delegate. Setting
                // dialog.DialogResult to OK at the end is what ends the modal ShowDialog.
                using (DialogProgress1 dialog = new DialogProgress1())
                {
                    dialog.Text = "削除中";
                    dialog.SetCopySize("");
                    dialog.SetCancelButtonVisible(false);
                    dialog.Worker = new ParameterizedThreadStart(delegate(object t)
                    {
                        try
                        {
                            dataGridView1.SuspendLayout();

                            dialog.SetPosition(0);

                            for (int i = 0; i < selectedViewidxList_.Count; i++)
                            {
                                try
                                {
                                    // Each row is looked up again by its VIEWIDX. If no row
                                    // matches, [0] throws, and the per-row catch skips that entry
                                    // while the rest continue.
                                    DataRow dr = this.D.T.Tables[TableName].Select(string.Format("VIEWIDX = {0}", selectedViewidxList_[i]), this.SortColumn)[0];

                                    // The status text shows C11 and a name column for the four
                                    // known forms. Any other form keeps whatever text the dialog
                                    // last had.
                                    switch (this.Name)
                                    {
                                        case "KSITYO_KIHON":
                                            dialog.SetFileName(string.Join(Environment.NewLine, new string[] { 
                                                "削除実行中・・・",
                                                string.Format("　市町村名：{0}", dr["C11"])}));
                                            break;
                                        case "KSYAIN_KIHON":
                                            dialog.SetFileName(string.Join(Environment.NewLine, new string[] { 
                                                "削除実行中・・・", 
                                                string.Format("　社員No.：{0}", dr["C11"]),
                                                string.Format("　　 氏名：{0}", dr["C14"])}));
                                            break;
                                        case "KJUKYU_KIHON":
                                            dialog.SetFileName(string.Join(Environment.NewLine, new string[] { 
                                                "削除実行中・・・",
                                                string.Format("　受給者No.：{0}", dr["C11"]),
                                                string.Format("　　　 氏名：{0}", dr["C15"])}));
                                            break;
                                        case "KFUDOU_KIHON":
                                            dialog.SetFileName(string.Join(Environment.NewLine, new string[] { 
                                                "削除実行中・・・",
                                                string.Format("　受給者No.：{0}", dr["C11"]),
                                                string.Format("　　　 氏名：{0}", dr["C16"])}));
                                            break;
                                    }
                                    // The progress value is computed before the row is deleted.
                                    // Example: with 4 rows it shows 0, 25, 50 and 75, then 100
                                    // after the loop.
                                    dialog.SetPosition((int)(((float)i / selectedViewidxList_.Count) * 100.0f));

                                    this.BeforeButtonDelete(dr, this.D);
                                    this.D.DBRowEdit(dr, DBEditType.deleteRow); // 指定の行を削除
                                }
                                catch
                                {
                                }
                            }

                            dialog.SetPosition(100);
                            dialog.DialogResult = DialogResult.OK;
                        }
                        catch
                        {
                        }
                    });
                    dialog.ShowDialog();
                }
                #endregion
                // AfterButtonDelete runs once for the whole batch, not once per row.
                AfterButtonDelete(); // 繰り返し処理が終わったら, 外でループ中に呼ぶには新規
                dataGridView1.ResumeLayout();

                SetGrid();

                // Clamped at 0 when every row above and including the current one was deleted.
                if (index < 0) index = 0;
                // If the current grid position already equals the computed index, that row is
                // redrawn. Otherwise Index is set to index + 1, which names the record when
                // VIEWIDX runs 1, 2, 3 and so on. Example: index 2 gives Index "3".
                if (dataGridView1.CurrentCell.RowIndex == index)
                {
                    SelectReDraw(); // 再描画
                    MoveFieldNo(GetActiveFldNo(), 0);
                }
                else
                {
                    Index = (index + 1).ToString();
                    SubSelectReDraw(); // 再描画
                    MoveFieldNo(GetActiveFldNo(), 0);
                }

                // Fits the grid to the table and then redraws the other forms, following the same
                // rules as ButtonDelete.
                this.GridRedraw(true);

                if (this.Name == "KSITYO_KIHON")
                {
                    (this.MdiParent as FormMain).RedrawMDIChildren();
                    // 市町村内訳、市町村備考出力項目設定、F1帳票、労災請求書、合併特例処理 再描画
                }
                else
                {
                    bool tabVisible = ((this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool).Checked;

                    if (tabVisible)
                    {
                        if ((this.MdiParent as FormMain).ultraTabbedMdiManager1.TabGroups.Count > 1) (this.MdiParent as FormMain).RedrawMDIChildren();
                        else ReDraw();
                    }
                    else
                    {
                        (this.MdiParent as FormMain).RedrawMDIChildren();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 選択行削除前に行う処理
        /// </summary>
        /// <param name="row_">処理を行う行情報</param>
        /// <param name="D_">データ管理クラスのインスタンス</param>
        public virtual void BeforeButtonDelete(DataRow row_, DataManager D_)
        {

        }

        /// <summary>
        /// 選択行削除後に行う処理
        /// </summary>
        public virtual void AfterButtonDelete()
        {

        }

        /// <summary>
        /// 1つ上の行と入れ替え
        /// </summary>
        public void ButtonUp()
        {
            if (this.D.IsReadOnly == false)
            {
                try
                {
                    if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

                    // The target is the grid row above. On the top row this is -1, Rows[-1]
                    // throws, and the catch discards the error.
                    int index = dataGridView1.CurrentCell.RowIndex - 1;
                    DataRow[] rows = D.T.Tables[TableName].Select("", SortColumn);

                    // データベースの更新
                    D.DBRowEdit(rows[dataGridView1.SelectedRows[0].Index], DBEditType.upDownRow);

                    // 再表示
                    GridRedraw(false);
                    // Refreshes the values without changing the row count, then selects the grid
                    // row one above the old position by its cell 0 value.
                    SelectReDraw(int.Parse(dataGridView1.Rows[index].Cells[0].Value.ToString())); // 再描画
                }

                catch
                {
                }
            }
        }

        /// <summary>
        /// 1つ下の行と入れ替え
        /// </summary>
        public void ButtonDown()
        {
            if (this.D.IsReadOnly == false)
            {
                try
                {
                    if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

                    // The target is the grid row below. Unlike ButtonUp, errors here are passed to
                    // HoteiUtility.DebugMessageShow instead of being discarded.
                    int index = dataGridView1.CurrentCell.RowIndex + 1;
                    DataRow[] rows = D.T.Tables[TableName].Select("", SortColumn);

                    D.DBRowEdit(rows[dataGridView1.SelectedRows[0].Index], DBEditType.downDownRow);

                    // 再表示
                    GridRedraw(false);
                    // Selects the grid row one below the old position by its cell 0 value after
                    // the values are refreshed.
                    SelectReDraw(int.Parse(dataGridView1.Rows[index].Cells[0].Value.ToString())); // 再描画
                }
                catch (Exception ex)
                {
                    HoteiUtility.DebugMessageShow(ex.ToString());
                }
            }
        }

        #endregion
        #region ツールバー共通処理

        /// <summary>
        /// 先頭データへ
        /// </summary>
        public virtual void ToolBarExecuteFirst(object sender, EventArgs e)
        {
            // Each navigation handler follows the same steps: validate, clear the validation
            // state, commit the editor, then select the first visible row that qualifies by its
            // cell 0 number. Hidden rows are skipped.
            if (IsCancelValidating()) return;

            ResetValidatingParameters();

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            if (dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Visible)
                    {
                        isShownMessage = true;
                        SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString())); // 再描画
                        break;
                    }
                }
            }
            // Reset here rather than inside the loop, so it is cleared even when no visible row
            // was found.
            isShownMessage = false;
        }

        /// <summary>
        /// 1つ前のデータへ
        /// </summary>
        public virtual void ToolBarExecutePrev(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            ResetValidatingParameters();

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            if (dataGridView1.Rows.Count > 0)
            {
                int index = dataGridView1.CurrentCell.RowIndex - 1;
                // Does nothing on the top row. Otherwise it searches upwards from the row above
                // the current one for a visible row.
                if (index < 0) // 最初のデータを表示しているのなら何もしない
                    return;

                for (int i = index; i >= 0; i--)
                {
                    if (dataGridView1.Rows[i].Visible)
                    {
                        isShownMessage = true;
                        SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString())); // 再描画
                        break;
                    }
                }
            }
            isShownMessage = false;
        }

        /// <summary>
        /// 1つ後のデータへ
        /// </summary>
        public virtual void ToolBarExecuteNext(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            ResetValidatingParameters();

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            if (dataGridView1.Rows.Count > 0)
            {
                int index = dataGridView1.CurrentCell.RowIndex + 1;
                // Does nothing on the bottom row. Otherwise it searches downwards from the row
                // below the current one for a visible row.
                if (index > dataGridView1.Rows.Count - 1) // 最後のデータを表示しているのなら何もしない
                    return;

                for (int i = index; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Visible)
                    {
                        isShownMessage = true;
                        SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString())); // 再描画
                        break;
                    }
                }
            }
            isShownMessage = false;
        }

        /// <summary>
        /// 最後のデータへ
        /// </summary>
        public virtual void ToolBarExecuteLast(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            ResetValidatingParameters();

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            if (dataGridView1.Rows.Count > 0)
            {
                // Searches from the bottom of the list for the last visible row.
                for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
                {
                    if (dataGridView1.Rows[i].Visible)
                    {
                        isShownMessage = true;
                        SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString())); // 再描画
                        break;
                    }
                }
            }
            isShownMessage = false;
        }

        /// <summary>
        /// 新規
        /// </summary>
        public virtual void ToolBarExecuteNew(object sender, EventArgs e)
        {
            if (this.D.IsReadOnly == false)
            {
                if (IsCancelValidating()) return;

                ResetValidatingParameters();

                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

                int index = D.T.Tables.IndexOf(TableName);
                // Creates the table's initial rows with a count one higher than the current one,
                // fills defaults, recalculates, and then jumps to the last row. The new row is
                // shown only if it sorts last. ToolBarExecuteLast runs IsCancelValidating again.
                D.CreateInitDBRows(index, D.T.Tables[index].Rows.Count + 1);
                this.SetDefaultValue();
                D.ForcedInvokeCalculate(TableName.Substring(0, 6));
                ReDraw();
                ToolBarExecuteLast(sender, e);
            }
        }

        /// <summary>
        /// 選択削除
        /// </summary>
        public virtual void ToolBarExecuteDelete(object sender, EventArgs e)
        {
            if (this.D.IsReadOnly == false)
            {
                if (IsCancelValidating()) return;

                ResetValidatingParameters();

                // Recalculation and the redraw below run after ButtonDelete whether or not the
                // user confirmed the delete.
                this.ButtonDelete();

                D.ForcedInvokeCalculate(TableName.Substring(0, 6));
                bool tabVisible = ((this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool).Checked;
                if (tabVisible)
                {
                    if ((this.MdiParent as FormMain).ultraTabbedMdiManager1.TabGroups.Count > 1) (this.MdiParent as FormMain).RedrawMDIChildren();
                    else ReDraw();
                }
                else (this.MdiParent as FormMain).RedrawMDIChildren();
            }
        }

        /// <summary>
        /// DataList ツールバーから新規コマンド
        /// </summary>
        public void DataListExecuteNew(object sender, EventArgs e)
        {
            if (this.D.IsReadOnly == false)
            {
                // Same sequence as ToolBarExecuteNew, without the date validation or committing
                // the editor.
                int index = D.T.Tables.IndexOf(TableName);
                D.CreateInitDBRows(index, D.T.Tables[index].Rows.Count + 1);
                this.SetDefaultValue();
                D.ForcedInvokeCalculate(TableName.Substring(0, 6));
                ReDraw();
                ToolBarExecuteLast(sender, e);
            }
        }

        /// <summary>
        /// 初期値をセット
        /// </summary>
        public virtual void SetDefaultValue()
        {

        }

        /// <summary>
        /// 一覧
        /// </summary>
        public virtual void ToolBarExecuteList(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            ResetValidatingParameters();

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            // Opens FormDataList modally with D, this form and true, and disposes it when it
            // closes.
            using (FormDataList fl = new FormDataList(D, this, true))
            {
                fl.ShowDialog();
            }
        }

        /// <summary>
        /// 受付表
        /// </summary>
        public virtual void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            // If the active row's C102 is non-empty, HOTEI064 is shown with detail display forced
            // on, and the method returns before the dialog opens.
            DataRow row = GetActiveRow();
            if (row["C102"].ToString() != "") // 控除証明書顔写真名称
            {
                bool bkup1 = D.MessageManKobetu.IsDetailMessageDisp;
                D.MessageManKobetu.IsDetailMessageDisp = true;
                D.MessageManKobetu.MessageShow("HOTEI064");
                D.MessageManKobetu.IsDetailMessageDisp = bkup1;
                return; // データを変換しないように
            }

            using (FormDataAccept fda = new FormDataAccept(D, row))
            {
                // Only an OK result recalculates, marks the data as modified, redraws and
                // refocuses, and then checks the two dates on the row.
                if (fda.ShowDialog() == DialogResult.OK)
                {
                    D.ForcedInvokeCalculate(Name.Substring(0, 6));
                    D.Modified = true;
                    this.ReDraw();
                    MoveFieldNo(GetActiveFldNo(), 0);

                    #region IF文解説
                    // <日付の判定>
                    #region IF文条件1
                    // 空白だらけ or 飛ばし入力 and 無効な日付が入っている
                    // and   !IsBlaknkDateEntered    and IsInvalidDateEntered 
                    bool date1 = (!HoteiUtility.IsBlankDateEntered(
                            row["C63"].ToString(),
                            (int)row["C64"],
                            (int)row["C65"],
                            (int)row["C66"])
                        && HoteiUtility.IsInvalidDateEntered(
                            row["C63"].ToString(),
                            (int)row["C64"],
                            (int)row["C65"],
                            (int)row["C66"]));
                    #endregion
                    #region IF文条件2
                    // 空白だらけ or 飛ばし入力 and 無効な日付が入っている
                    // and   !IsBlaknkDateEntered    and IsInvalidDateEntered 
                    bool date2 = (!HoteiUtility.IsBlankDateEntered(
                            row["C68"].ToString(),
                            (int)row["C69"],
                            (int)row["C70"],
                            (int)row["C71"])
                        && HoteiUtility.IsInvalidDateEntered(
                            row["C68"].ToString(),
                            (int)row["C69"],
                            (int)row["C70"],
                            (int)row["C71"]));
                    #endregion
                    #endregion
                    // date1 checks C63 with C64 to C66, and date2 checks C68 with C69 to C71. Each
                    // is true for a date that is not blank and is invalid. An invalid date takes
                    // priority over the order check, which runs only when neither date failed.
                    if (date1 || date2)
                    {
                        D.MessageManKobetu.MessageShow("HOTEI116"); // 不正な年月日が選択されました。
                    }
                    // <日付の前後判定>
                    else if (HoteiUtility.
                        IsEndDateBeforeStartDate(row["C63"].ToString(),
                            (int)row["C64"],
                            (int)row["C65"],
                            (int)row["C66"],
                            row["C68"].ToString(),
                            (int)row["C69"],
                            (int)row["C70"],
                            (int)row["C71"]))
                    {
                        D.MessageManKobetu.MessageShow("HOTEI117"); // 終了年月日は開始年月日より後で入力して下さい
                    }
                }
            }
        }

        /// <summary>
        /// 照会から社員検索
        /// </summary>
        public virtual void ToolBarExecuteEmployeeSerch(object sender, EventArgs e)
        {
            // Only the validation gate runs. Derived forms supply the search.
            if (IsCancelValidating()) return;
        }

        /// <summary>
        /// 提出区分設定
        /// </summary>
        public virtual void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;

            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();// セルから出る

            // Passes the shared TeisyutuSettei object, TableName and SortColumn. On OK, the form
            // recalculates and marks the data as modified only when it is writable, but it redraws
            // either way.
            using (FormPresentationDivisionSettei fpkt = new FormPresentationDivisionSettei(D, this.TeisyutuSettei, TableName, SortColumn))
            {
                if (fpkt.ShowDialog() == DialogResult.OK)
                {
                    if (this.D.IsReadOnly == false)
                    {
                        D.ForcedInvokeCalculate(Name.Substring(0, 6));
                        D.Modified = true;
                    }

                    // 再描画を行う
                    bool tabVisible = ((this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool).Checked;
                    if (tabVisible)
                    {
                        if ((this.MdiParent as FormMain).ultraTabbedMdiManager1.TabGroups.Count > 1) (this.MdiParent as FormMain).RedrawMDIChildren();
                        else ReDraw();
                    }
                    else (this.MdiParent as FormMain).RedrawMDIChildren();

                    MoveFieldNo(GetActiveFldNo(), 0);
                }
            }
        }

        /// <summary>
        /// 利用する情報
        /// </summary>
        public virtual void ToolBarExecuteSIYORY(object sender, EventArgs e)
        {
            // Like ToolBarExecuteYZRIUK and ToolBarExecuteASSENN, this runs only the validation
            // gate here.
            if (IsCancelValidating()) return;
        }

        /// <summary>
        /// 利用した情報
        /// </summary>
        public virtual void ToolBarExecuteYZRIUK(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;
        }

        /// <summary>
        /// 払いすぎた手数料
        /// </summary>
        public virtual void ToolBarExecuteASSENN(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;
        }
        #endregion
        #region EnterCellを継承

        /// <summary>
        /// フォーカス変更時, mdiBaseから読み出される
        /// </summary>
        /// <param name="fieldNo_">フィールド番号</param>
        /// <param name="rowNum_">見出し番号</param>
        protected override void AfterEnterCell(string fieldNo_, int rowNum_)
        {
            // フィールドがない場合は処理を続けない(グリッドで画面表示していると、中身を再描画したときにフィールド番号が空白となることがあるため)
            if (fieldNo_ != "")
            {
                // Moves focus only when a field number is given. An empty number means the grid
                // redraw left no field.
                MoveFieldNo(fieldNo_, 0);
            }
        }

        /// <summary>
        /// コントロールにフォーカス時に行う処理を上書き
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(Object sender)
        {
            //「最後に入力していた場所」と別の場所にフォーカスが当たった場合
            //「最後に入力していた場所の日付前後チェック」をしてエラーがあったらフォーカスを戻す
            base.FormMDIBase_EnterCell(sender);

            // When a date group is pending and focus enters a field outside it, the pending group
            // is checked. On failure, focus returns to the group's EraFieldName and the group
            // stays pending. Otherwise the new field's group, or -1, becomes current. Example:
            // with group 0 pending, entering a group 1 field checks group 0 first.
            if (!this.D.IsReadOnly)
            {
                bool validating = false;
                int result = GetDateGroupNo(GetActiveFldNo());
                if (!(_currentDateGroupNo == -1 || _currentDateGroupNo == result))
                {
                    // Messages are shown unless form validation is in progress.
                    validating = !_dateGroups[_currentDateGroupNo].Check(GetActiveRow(), MessageMan, this.Text, !this.IsFormValidating);
                    if (validating)
                    {
                        MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
                    }
                } 
                
                if(!validating)
                {
                    _currentDateGroupNo = result;
                }
            }
        }

        /// <summary>
        /// フォームを閉じるときの日付前後判定前の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A close is blocked only for writable data, when no handler has already cancelled it
            // and a date group is pending.
            if (!this.D.IsReadOnly)
            {
                if (!e.Cancel)
                {
                    if (!(_currentDateGroupNo == -1))
                    {
                        int selectedNo = 0;
                        // The value being edited is passed to Check as selectedNo. For a text box
                        // it is the text parsed as an integer, or 0. For a combo box it is
                        // Utility.GengoNo of the text. Any other editor gives 0.
                        if (Row.Editor is laTextBox)
                        {
                            if (!int.TryParse(((laTextBox)Row.Editor).Text, out selectedNo))
                            {
                                selectedNo = 0;
                            }
                        }
                        else if (Row.Editor is laComboBox)
                        {
                            selectedNo = Utility.GengoNo(((laComboBox)Row.Editor).Text);
                        }

                        // On failure, focus goes back to the group, the close is cancelled, and
                        // base.OnFormClosing is skipped, so FormClosing handlers are not raised.
                        if (!_dateGroups[_currentDateGroupNo].Check(GetActiveRow(), MessageMan, this.Text, GetActiveFldNo(), selectedNo))
                        {
                            MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Commits the editor, then checks the group of the active field with messages shown. On
        /// failure, focus returns to the group and it stays pending. A field outside every group is
        /// not checked.
        /// </summary>
        protected void DateValidatingOnLaRadioGroup()
        {
            if (Row.Editor is IInputCompo)
            {
                ((IInputCompo)Row.Editor).LeaveCell();
            }

            int result = GetDateGroupNo(GetActiveFldNo());
            if (!(result == -1))
            {
                if (!_dateGroups[result].Check(GetActiveRow(), MessageMan, this.Text, true))
                {
                    MoveFieldNo(_dateGroups[result].EraFieldName);
                    _currentDateGroupNo = result;
                }
            }
        }

        #endregion

        /// <summary>
        /// セルやdatagridからフォーカスが外れた時のcancelをセットする
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        /// <param name="isShowMessage">if set to <c>true</c> [is show message].</param>
        public void DateValidating(System.ComponentModel.CancelEventArgs e, bool isShowMessage)
        {
            // Called from IsCancelValidating on whichever form is active. Only text box and combo
            // box editors are committed before the check. On failure, Cancel is set and the group
            // stays pending. On success, _currentDateGroupNo is cleared to -1.
            int result = GetDateGroupNo(GetActiveFldNo());
            if (!(result == -1))
            {
                if ((Row.Editor is IInputCompo) && ((Row.Editor is laTextBox) || (Row.Editor is laComboBox)))
                {
                    ((IInputCompo)Row.Editor).LeaveCell();
                }

                if (!_dateGroups[result].Check(GetActiveRow(), MessageMan, this.Text, isShowMessage))
                {
                    MoveFieldNo(_dateGroups[result].EraFieldName);
                    _currentDateGroupNo = result;
                    e.Cancel = true;
                }
            }
            // Checks e.Cancel as it is now, so a caller that passes arguments already cancelled
            // leaves _currentDateGroupNo unchanged.
            if (!e.Cancel)
            {
                _currentDateGroupNo = -1;
            }
        }

        /// <summary>
        /// フィールド名を含む DateGroup のインデックスを取得
        /// </summary>
        /// <param name="fieldName">フィールド名</param>
        /// <returns>DateGroup のインデックス</returns>
        private int GetDateGroupNo(string fieldName)
        {
            // A linear search that returns the first group containing the field, or -1 when no
            // group contains it.
            for (int index = 0; index < _dateGroups.Count; index++)
            {
                if (_dateGroups[index].Contains(fieldName))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Works like DateValidating, but returns false instead of setting Cancel, always shows the
        /// message, and leaves _currentDateGroupNo unchanged on success.
        /// </summary>
        public override bool FormValidating()
        {
            int eraResult = GetDateGroupNo(GetActiveFldNo());
            if (!(eraResult == -1))
            {
                if ((Row.Editor is IInputCompo) && ((Row.Editor is laTextBox) || (Row.Editor is laComboBox)))
                {
                    ((IInputCompo)Row.Editor).LeaveCell();
                }

                if (!_dateGroups[eraResult].Check(GetActiveRow(), MessageMan, this.Text, true))
                {
                    MoveFieldNo(_dateGroups[eraResult].EraFieldName);
                    _currentDateGroupNo = eraResult;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// フォーム検証中かどうか(検証中は日付前後判定のメッセージを表示しない)
        /// </summary>
        public bool IsFormValidating { get; set; }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Disposes the designer's components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout is a read-only grid with full-row, single selection and hidden
        /// headers, its CellEnter wired to dataGridView1_CellEnter, and Load wired to
        /// FormMDIBaseHotei_Load. panel1 takes the top 38 pixels. The SetChildIndex calls give
        /// splitContainer1 child index 0, so it is docked last and fills the space below the panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 38);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1MinSize = 0;
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(501, 361);
            this.splitContainer1.SplitterDistance = 177;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.Black;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 10;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(173, 357);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(501, 38);
            this.panel1.TabIndex = 2;
            // 
            // FormMDIBaseHotei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(501, 399);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "FormMDIBaseHotei";
            this.Load += new System.EventHandler(this.FormMDIBaseHotei_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
