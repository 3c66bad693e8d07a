/*
 * A Windows Forms MDI sheet that lists twelve month rows in dataGridView1 and edits the selected
 * month through the cells of rowList1 and row1. SetGrid marks each month as enterable when table
 * TNONYU1 has rows whose column C(11+i)17 is positive, and those isInput flags gate redrawing,
 * toolbar navigation and cell entry. When a month row is entered, the field names and move targets
 * of every cell are rebuilt for that month: header cells become "TNONYU_T_1_{month}_x" and detail
 * cells become "TNONYU_D_1_C{month+10}xx". The mouse handlers send the selection back to the last
 * saved row whenever the target row has no month name. On Shown, ChangeViewRow closes the form
 * when TSYKEI1 has no positive month column, or steps off a month that has no data.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
#endregion

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 納入申告書データフォーム
    /// </summary>
    public class Table_TNONYU : FormMDIBaseHotei, IHoteiGamen1
    {
        #region メンバ変数
        /// <summary>
        /// 前回のセルポジション(検索を使用するときに使う)
        /// </summary>
        private int                         FormerColumnIndex;
        /// <summary>
        /// Paired with FormerColumnIndex. CellLeave sets both only for rows that have a month name,
        /// and Load sets them too. The mouse handlers use them as the place to return to. Both
        /// start at 0 until one of those sets them.
        /// </summary>
        private int                         FormerRowIndex;
        /// <summary>
        /// コンポーネント
        /// </summary>
        private ToolBarDataSelect1          toolBarDataSelect11;
        /// <summary>
        /// Holds the detail rows. SelectDataReDraw assigns their DataRows from TNONYU1, and
        /// EditDBFieldName renames its MeisaiCells.
        /// </summary>
        private RowList                     rowList1;
        private laTextBox                   laTextBox1;
        private laTextBox                   laTextBox2;
        private Panel                       panel2;
        /// <summary>
        /// The cells of this row, together with the header cells of rowList1, are renamed by
        /// EditFieldName to the "TNONYU_T_1_{month}_x" pattern.
        /// </summary>
        private Row                         row1;
        private Button                      buttonFormTNONYUOpen;
        /// <summary>
        /// 範囲外チェック用フラグ(入力する場合はtrue、しない場合はfalse
        /// </summary>
        private bool[]                      isInput = { true, true, true, true, true, true, true, true, true, true, true, true };
        /// <summary>
        /// デザイナ用コンテナ
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region プロパティ
        /// <summary>
        /// Exposes the same array that SetGrid fills, with one flag per month indexed from zero.
        /// The setter swaps the reference, so SetGrid's writes for indexes 0–11 then go to the new
        /// array.
        /// </summary>
        public bool[] IsInput
        {
            get { return isInput; }
            set { isInput = value; }
        }
        /// <summary>
        /// toolBarDataSelect1プロパティ
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return toolBarDataSelect11; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 引数無しのコンストラクタ
        /// </summary>
        public Table_TNONYU()
        {
            // Only builds the controls. D, the grid and the grid event handlers are set up only by
            // the DataManager constructor.
            InitializeComponent();
        }
        /// <summary>
        /// データマネージャを引数に持つコンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_TNONYU(DataManager dataManager_)
        {
            InitializeComponent();
            // メンバ変数に退避とグリッドの初期化
            D = dataManager_;
            // The base grid setup must run before the toolbar is initialised and before the
            // dataGridView1 events are wired below, because those handlers read D and the grid
            // rows.
            InitializeHoteiGrid("TNONYU2", "VIEWIDX", false, MDIType.Monthly);
            // ToolBarの初期化
            toolBarDataSelect11.Initialize(this);
            // Hides the toolbar buttons this sheet does not use. The TNONYU button is kept and
            // given a new purpose below.
            toolBarDataSelect11.buttonNew.Visible = false;
            toolBarDataSelect11.buttonList.Visible = false;
            toolBarDataSelect11.buttonAcceptance.Visible = false;
            toolBarDataSelect11.buttonTeisyutu.Visible = false;

            toolBarDataSelect11.buttonTNONYU.Enabled = true;
            toolBarDataSelect11.buttonTNONYU.Visible = true;
            // The caption swaps "納入申告書" for "源泉徴収票" because the click handler here opens that
            // other form instead.
            toolBarDataSelect11.buttonTNONYU.Text = toolBarDataSelect11.buttonTNONYU.Text.Replace("納入申告書", "源泉徴収票");

            // Places the button 50 pixels, scaled for DPI, to the right of buttonLast.
            toolBarDataSelect11.buttonTNONYU.Left = toolBarDataSelect11.buttonLast.Right + Utility.AdjustDPI(this.Handle, 50);
            toolBarDataSelect11.buttonTNONYU.Click += new EventHandler(buttonTNONYU_Click);
            SplitterDistance = 100;

            // These handlers exist only on instances made through this constructor. They keep the
            // selection on months that have data and rebuild the cell names on every entry.
            dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
            dataGridView1.CellLeave += new DataGridViewCellEventHandler(dataGridView1_CellLeave);
            dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick);
            dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDoubleClick);
            dataGridView1.MouseMove += new MouseEventHandler(dataGridView1_MouseMove);
        }
        #endregion
        /// <summary>
        /// 源泉徴収票Button_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        public void buttonTNONYU_Click(object sender, EventArgs e)
        {
            // 編集中の場合はデータを退避しておく
            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

            (this.MdiParent as FormMain).MDIFormShow("TAISYK", "TYOSYO", "退職職所得の源泉徴収票");
        }

        /// <summary>
        /// Runs on every grid cell entry. It renames the cells for the entered month and moves
        /// focus to the matching field of that month.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
            try
            {
                #region ■ボタンを制御する
                // Runs before the range check, so the navigation buttons reflect the new row even
                // when that month is not enterable.
                SetButtonEnable();
                #endregion

                // Index is parsed as a 1-based month number. A disabled month, or an empty grid,
                // leaves the cells untouched.
                if (dataGridView1.Rows.Count == 0 || !isInput[int.Parse(Index) - 1]) return;

                // Converts to 1-based. For example, grid row 2 gives month 3, header names
                // "TNONYU_T_1_3_x" and detail names "TNONYU_D_1_C13xx".
                int iSelectedRowIndex = dataGridView1.CurrentCell.RowIndex + 1;
                ChangeFields(iSelectedRowIndex);
                string fno = this.GetActiveFldNo();

                // Focus is not on one of this sheet's fields. It goes to detail column 05 when
                // there are detail rows, otherwise to header field 4. For month 3 the detail
                // target is "TNONYU_D_1_C1305".
                if (fno.IndexOf("TNONYU") == -1)
                {
                    if (rowList1.DataRows.Length != 0)
                    {
                        MoveFieldNo(this.rowList1, "TNONYU_D_1_C" + (iSelectedRowIndex + 10) + "05", true);
                    }
                    else
                    {
                        this.MoveFieldNo("TNONYU_T_1_" + iSelectedRowIndex + "_4");
                    }
                }
                else
                {
                    // Focus is already on a sheet field, so it keeps the same column in the new
                    // month.
                    string s = Utility.GetColumnName(fno);
                    if (string.IsNullOrEmpty(s))
                    {
                        //明細部
                        this.MoveFieldNo("TNONYU_T_1_" + iSelectedRowIndex + "_" + fno.Split('_')[4]);
                    }
                    else
                    {
                        // A detail field uses the two characters at positions 3–4 of the name
                        // returned by GetColumnName as its column.
                        this.MoveFieldNo(this.rowList1, "TNONYU_D_1_C" + (iSelectedRowIndex + 10) + s.Substring(3,2), true);
                    }
                }
                // Any exception in this handler is swallowed, so a failed rename or move leaves
                // the earlier focus in place.
                this.ReDraw();
            }
            catch
            {

            }
        }
        /// <summary>
        /// 各コントロールのフィールド名を編集し続ける
        /// </summary>
        /// <param name="rowIndex_">入力する行のインデックス</param>
        public void ChangeFields(int rowIndex_)
        {
            // Header cells of rowList1 and the cells of row1 share the "TNONYU_T_1_" prefix. The
            // detail cells are then renamed with the "TNONYU_D_1_C" prefix.
            EditFieldName(rowList1.HeaderCells, rowIndex_);
            EditFieldName(row1.Cells, rowIndex_);

            EditDBFieldName(rowIndex_);
        }
        /// <summary>
        /// Enables Next and Last when any later month is enterable, and First and Prev when any
        /// earlier one is. For example, at row 0 with flags {false, true, …} Next is on and Prev is
        /// off.
        /// </summary>
        private void SetButtonEnable()
        {
            int currentRowIndex = dataGridView1.CurrentCell.RowIndex;
            bool fisrtButtonEnable = false;
            bool nextButtonEnable = false;
            // Scans forward up to IsInput.Length and stops at the first true flag.
            for (int i = currentRowIndex + 1; i < this.IsInput.Length; i++)
            {
                if (this.IsInput[i])
                {
                    nextButtonEnable = true;
                    break;
                }
            }
            // Scans backward from the row just before the current one down to row 0.
            for (int i = currentRowIndex - 1; 0 <= i; i--)
            {
                if (this.IsInput[i])
                {
                    fisrtButtonEnable = true;
                    break;
                }
            }
            ToolBarDataSelect.buttonFirst.Enabled = fisrtButtonEnable;
            ToolBarDataSelect.buttonPrev.Enabled = fisrtButtonEnable;
            ToolBarDataSelect.buttonNext.Enabled = nextButtonEnable;
            ToolBarDataSelect.buttonLast.Enabled = nextButtonEnable;
        }

        #region dataGridView1_Event系

        /// <summary>
        /// Cells[1] holds the month name that SetGrid writes, which is empty for months without
        /// data. Clicking such a row sends the selection back to the last saved cell. Exceptions,
        /// such as a null value or a header row index, are swallowed.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // 月ごとに一時退職が存在した場合
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString() != "")
                {
                }
                // もし、月ごとに一時退職が存在しなかった場合
                else
                {
                    dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same snap-back rule as the single click, applied to double clicks.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // 月ごとに一時退職が存在した場合
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString() != "")
                {
                }
                // もし、月ごとに一時退職が存在しなかった場合
                else
                {
                    dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the current row rather than the row under the pointer. Any mouse motion over the
        /// grid therefore pulls the selection off a month that has no name.
        /// </summary>
        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // 月ごとに一時退職が存在した場合
                if (dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[1].Value.ToString() != "")
                {
                }
                // もし、月ごとに一時退職が存在しなかった場合
                else
                {
                    dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the position only when leaving a named month row. The snap-back target is
        /// therefore always a row that had a month name when it was left, or the start values of 0.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 月ごとに一時退職が存在した場合のみ位置を退避する
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString() != "")
                {
                    FormerColumnIndex = e.ColumnIndex;
                    FormerRowIndex = e.RowIndex;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 各コントロールのフィールド名を編集する処理
        /// </summary>
        /// <param name="Cells_">コントロールが格納されている配列</param>
        /// <param name="rowIndex_">入力する行のインデックス</param>
        private void EditFieldName(System.Collections.ObjectModel.Collection<Cell> Cells_, int rowIndex_)
        {
            // Keeps only the last character of each name or move target and rebuilds it for the
            // given month. For example, "TNONYU_T_1_1_4" with rowIndex_ 5 becomes
            // "TNONYU_T_1_5_4". Names of length 0 or 1 are left unchanged.
            foreach (Cell cell_ in Cells_)
            {
                if (cell_.FieldName.Length > 1)
                {
                    string column = cell_.FieldName.Substring(cell_.FieldName.Length - 1);
                    cell_.FieldName = "TNONYU_T_1_" + rowIndex_ + "_" + column;
                }
                if (cell_.MovePrev.Length > 1)
                {
                    string MovePrev = cell_.MovePrev.Substring(cell_.MovePrev.Length - 1);
                    cell_.MovePrev = "TNONYU_T_1_" + rowIndex_ + "_" + MovePrev;
                }
                if (cell_.MoveNext.Length > 1)
                {
                    string MoveNext = cell_.MoveNext.Substring(cell_.MoveNext.Length - 1);
                    cell_.MoveNext = "TNONYU_T_1_" + rowIndex_ + "_" + MoveNext;
                }
                if (cell_.MoveUp.Length > 1)
                {
                    string MoveUp = cell_.MoveUp.Substring(cell_.MoveUp.Length - 1);
                    cell_.MoveUp = "TNONYU_T_1_" + rowIndex_ + "_" + MoveUp;
                }
                if (cell_.MoveDown.Length > 1)
                {
                    string MoveDown = cell_.MoveDown.Substring(cell_.MoveDown.Length - 1);
                    cell_.MoveDown = "TNONYU_T_1_" + rowIndex_ + "_" + MoveDown;
                }
            }
        }
        /// <summary>
        /// Month n maps to column group C(n+10), so months 1–12 map to C11–C22.
        /// </summary>
        private void EditDBFieldName(int rowIndex)
        {
            int columnIndex = rowIndex + 10;
            foreach (Cell cell_ in rowList1.MeisaiCells)
            {
                // Keeps the last two characters as the column. For example, "TNONYU_D_1_C1105" for
                // month 3 becomes "TNONYU_D_1_C1305". Names of two characters or fewer are left
                // unchanged.
                if (cell_.FieldName.Length > 2)
                {
                    string column = cell_.FieldName.Substring(cell_.FieldName.Length - 2);
                    cell_.FieldName = "TNONYU_D_1_C" + columnIndex + column;
                }
                if (cell_.MovePrev.Length > 2)
                {
                    string MovePrev = cell_.MovePrev.Substring(cell_.MovePrev.Length - 2);
                    cell_.MovePrev = "TNONYU_D_1_C" + columnIndex + MovePrev;
                }
                if (cell_.MoveNext.Length > 2)
                {
                    string MoveNext = cell_.MoveNext.Substring(cell_.MoveNext.Length - 2);
                    cell_.MoveNext = "TNONYU_D_1_C" + columnIndex + MoveNext;
                }
                if (cell_.MoveUp.Length > 2)
                {
                    string MoveUp = cell_.MoveUp.Substring(cell_.MoveUp.Length - 2);
                    cell_.MoveUp = "TNONYU_D_1_C" + columnIndex + MoveUp;
                }
                if (cell_.MoveDown.Length > 2)
                {
                    string MoveDown = cell_.MoveDown.Substring(cell_.MoveDown.Length - 2);
                    cell_.MoveDown = "TNONYU_D_1_C" + columnIndex + MoveDown;
                }
            }
        }

        /// <summary>
        /// DPIに合わせて各コントロールのサイズを変更する(シートに依存)
        /// </summary>
        public override void DPISizeChange()
        {
            // Re-applies docking after the base resize so the split container and toolbar panel
            // fill the form again.
            base.DPISizeChange();

            splitContainer1.Dock = DockStyle.Fill;
            panel1.Dock = DockStyle.Top;
        }
        /// <summary>
        /// データベースの再描画
        /// </summary>
        public override void DBReDraw()
        {
            // グリッドを書き換える処理
            GridRedraw(false);
            // The grid is rewritten first so the detail redraw works on the refreshed rows.
            SelectDataReDraw();
        }
        /// <summary>
        /// 選択中のデータの再描画
        /// </summary>
        public override void SelectDataReDraw()
        {
            // Fills the detail list for the selected month. Any exception is swallowed.
            try
            {
                // 範囲外の場合は何も描画しない
                if (!isInput[int.Parse(Index) - 1]) return;

                // データが存在しない場合
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    // An empty selection clears the detail list with an empty array rather than
                    // null.
                    rowList1.meisai.DataRows =  new DataRow[0];
                    return;
                }
                // Uses the same filter as SetGrid. Grid row 0 selects rows of TNONYU1 where C1117
                // > 0, ordered by VIEWIDX.
                rowList1.meisai.DataRows = D.T.Tables["TNONYU1"].Select("C" + (dataGridView1.CurrentCell.RowIndex + 11) + "17 > 0", "VIEWIDX");
                (this.MdiParent as FormMain).MenuEnableSet();
            }
            catch
            {
            }
        }

        /// <summary>
        /// グリッドを書き換える処理
        /// </summary>
        protected override void SetGrid()
        {
            // 書き換えるデータが多い場合はDataGridViewがちらつくので,ちらつき防止処理を行う
            dataGridView1.SuspendLayout();
            // Layout is resumed in finally, so an exception partway through the loop still leaves
            // the grid drawable.
            try
            {

            // Expects at least twelve grid rows. If there are fewer, the exception ends the loop
            // and is swallowed, and the later months keep their old flags.
            for (int i = 0; i < 12; i++)
            {
                string monthName = string.Empty;
                // A month counts as present when at least one TNONYU1 row has a positive value in
                // column C(i+11)17.
                if (D.T.Tables["TNONYU1"].Select("C" + (i + 11) + "17 > 0", "VIEWIDX").Length != 0)
                {
                    switch (i)
                    {
                        case 0:
                            monthName = "１ 月 分";
                            break;
                        case 1:
                            monthName = "２ 月 分";
                            break;
                        case 2:
                            monthName = "３ 月 分";
                            break;
                        case 3:
                            monthName = "４ 月 分";
                            break;
                        case 4:
                            monthName = "５ 月 分";
                            break;
                        case 5:
                            monthName = "６ 月 分";
                            break;
                        case 6:
                            monthName = "７ 月 分";
                            break;
                        case 7:
                            monthName = "８ 月 分";
                            break;
                        case 8:
                            monthName = "９ 月 分";
                            break;
                        case 9:
                            monthName = "10 月 分";
                            break;
                        case 10:
                            monthName = "11 月 分";
                            break;
                        case 11:
                            monthName = "12 月 分";
                            break;

                    }
                    // The flag is true exactly when a month name is written. The mouse handlers
                    // rely on that pairing through Cells[1].
                    isInput[i] = true;

                }
                else
                {
                    isInput[i] = false;
                }
                // Column 0 receives the 1-based month number that the toolbar methods pass to
                // SelectReDraw. Column 1 receives the name, or empty, and column 2 is cleared.
                dataGridView1.Rows[i].SetValues
                (
                    (i + 1).ToString(),
                        monthName,
                        ""
                );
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
        /// Rowが保有するDataRowの要素数(IHoteiSheetで使用するため)
        /// </summary>
        /// <returns>DataRow配列の要素数</returns>
        public int GetMeisaiDataRowsLength()
        {
            // Returns 0 when the list, its meisai or its DataRows is null.
            if (rowList1 != null && rowList1.meisai != null && rowList1.meisai.DataRows != null)
            {
                return rowList1.meisai.DataRows.Length;
            } 
            else return 0;
        }
        #region デフォルトから変更しているメソッドなど
        /// <summary>
        /// Adds keyboard links between the last detail column (16) and header field 4 of the
        /// current month. All other moves are left to the base handler.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                #region 支払明細の最終行にいる場合は
                switch (e_.FNo)
                {
                    // Column 16 of any month's detail. Only on the final detail row do Down, Tab
                    // and Enter jump to header field 4 of that month.
                    case "TNONYU_D_1_C1116":
                    case "TNONYU_D_1_C1216":
                    case "TNONYU_D_1_C1316":
                    case "TNONYU_D_1_C1416":
                    case "TNONYU_D_1_C1516":
                    case "TNONYU_D_1_C1616":
                    case "TNONYU_D_1_C1716":
                    case "TNONYU_D_1_C1816":
                    case "TNONYU_D_1_C1916":
                    case "TNONYU_D_1_C2016":
                    case "TNONYU_D_1_C2116":
                    case "TNONYU_D_1_C2216":
                        if (GetIsFinalRow())
                        {
                            if (e_.KeyEventArgs.KeyCode == Keys.Down ||
                                (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // The month number comes from the current grid row plus one, for
                                // example row 4 gives "TNONYU_T_1_5_4".
                                this.MoveFieldNo("TNONYU_T_1_" + (dataGridView1.CurrentRow.Index + 1) + "_4");
                                e_.Handled = true;
                            }
                        }
                        break;
                    // From header field 4, Up, Shift+Tab and Shift+Enter go back to detail column
                    // 16 of the same month. Row 4 gives "TNONYU_D_1_C1516".
                    case "TNONYU_T_1_1_4":
                    case "TNONYU_T_1_2_4":
                    case "TNONYU_T_1_3_4":
                    case "TNONYU_T_1_4_4":
                    case "TNONYU_T_1_5_4":
                    case "TNONYU_T_1_6_4":
                    case "TNONYU_T_1_7_4":
                    case "TNONYU_T_1_8_4":
                    case "TNONYU_T_1_9_4":
                    case "TNONYU_T_1_10_4":
                    case "TNONYU_T_1_11_4":
                    case "TNONYU_T_1_12_4":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.MoveFieldNo(this.rowList1, "TNONYU_D_1_C" + (dataGridView1.CurrentRow.Index + 11) + "16", false);
                            e_.Handled = true;
                        }
                        break;
                }
                #endregion
            }
            catch
            {
            }
            #region デフォルト(ここから先は変更してない部分)
            // Runs even after an exception is swallowed above, as long as no case has set Handled.
            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
            #endregion

        }

        /// <summary>
        /// 編集フラグのセット処理をオーバライドする
        /// </summary>
        /// <returns>編集状態</returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            return HoteiUtility.ChangeRowEditStateEx(this);
        }
        #endregion


        /// <summary>
        /// Opens on month 1's detail column 05 when there are detail rows. Otherwise it opens on
        /// header field 4 and selects the first month row that has a name, recording that row as
        /// the snap-back target.
        /// </summary>
        private void Table_TNONYU_Load(object sender, EventArgs e)
        {
            if (rowList1.meisai.DataRows.Length != 0)
            {
                this.MoveFieldNo("TNONYU_D_1_C1105");
            }
            else
            {
                this.MoveFieldNo("TNONYU_T_1_1_4");
                for (int i = 0; i < 12; i++)
                {
                    if (dataGridView1.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        this.FormerColumnIndex = 1;
                        this.FormerRowIndex = i;
                        dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ChangeViewRow can close the form or click Next or Prev first. Focus then goes to detail
        /// column 05 of whichever month is current, if it has detail rows.
        /// </summary>
        private void Table_TNONYU_Shown(object sender, EventArgs e)
        {
            ChangeViewRow();
            if (rowList1.DataRows.Length != 0 && dataGridView1.CurrentCell != null)
            {
                this.MoveFieldNo(rowList1, "TNONYU_D_1_C" + (dataGridView1.CurrentCell.RowIndex + 11) + "05", true);
            }
        }

        /// <summary>
        /// 先頭レコードへ移動するメソッド
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        public override void ToolBarExecuteFirst(object sender, EventArgs e)
        {
            // Every toolbar move returns early when validation is cancelled. It commits an active
            // editor and ignores any error from that. It selects a row only when the row is
            // visible and its month is enterable. isShownMessage is true only around the
            // SelectReDraw call.
            if (IsCancelValidating()) return;
            _cellEnterCancel = false;
            try
            { //自データベースの編集中は遷移させない
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
            }
            catch
            {
            }
            if (dataGridView1.Rows.Count <= 0) return;

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Visible && IsInput[i])
                {
                    isShownMessage = true;
                    // Passes the 1-based month number stored in column 0, not the grid index.
                    SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()));
                    break;
                }
            }
            isShownMessage = false;
        }

        /// <summary>
        /// 前レコードへ移動するメソッド
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        public override void ToolBarExecutePrev(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;
            _cellEnterCancel = false;
            try
            { //自データベースの編集中は遷移させない
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
            }
            catch
            {
            }
            if (dataGridView1.Rows.Count <= 0) return;
            // Starts one row above the current row and searches downward to row 0.
            int nowDataRowIndex = dataGridView1.CurrentCell.RowIndex - 1;

            if (nowDataRowIndex < 0) return;
            for (int i = nowDataRowIndex; 0 <= i; i--)
            {
                if (dataGridView1.Rows[i].Visible && IsInput[i])
                {
                    isShownMessage = true;
                    SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()));
                    break;
                }
            }
            isShownMessage = false;
        }

        /// <summary>
        /// 次レコードへ移動するメソッド
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        public override void ToolBarExecuteNext(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;
            _cellEnterCancel = false;
            try
            { //自データベースの編集中は遷移させない
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
            }
            catch
            {
            }
            if (dataGridView1.Rows.Count <= 0) return;
            // Starts one row below the current row. Nothing happens when the current row is
            // already last.
            int nowDataRowIndex = dataGridView1.CurrentCell.RowIndex + 1;

            if (nowDataRowIndex > dataGridView1.Rows.Count - 1) return;
            for (int i = nowDataRowIndex; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Visible && IsInput[i])
                {
                    isShownMessage = true;
                    SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()));
                    break;
                }
            }
            isShownMessage = false;
        }


        /// <summary>
        /// 最終レコードへ移動するメソッド
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        public override void ToolBarExecuteLast(object sender, EventArgs e)
        {
            if (IsCancelValidating()) return;
            _cellEnterCancel = false;
            try
            { //自データベースの編集中は遷移させない
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
            }
            catch
            {
            }
            if (dataGridView1.Rows.Count <= 0) return;

            // Searches from the bottom row upward for the last enterable month.
            for (int i = dataGridView1.Rows.Count - 1; 0 <= i; i--)
            {
                if (dataGridView1.Rows[i].Visible && IsInput[i])
                {
                    isShownMessage = true;
                    SelectReDraw(int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()));
                    break;
                }
            }
            isShownMessage = false;
        }

        public void ChangeViewRow()
        {
            // Closes the form when no TSYKEI1 row has a positive value in any of C11–C22, which
            // cover the twelve months.
            if (D.T.Tables["TSYKEI1"].Select("C11 > 0 OR C12 > 0 OR C13 > 0 OR C14 > 0 OR C15 > 0 OR C16 > 0 OR C17 > 0 OR C18 > 0 OR C19 > 0 OR C20 > 0 OR C21 > 0 OR C22 > 0", "").Length == 0)
            {
                // 該当データが見つからない場合はフォームを閉じる
                this.Close();
            }
            else
            {
                // The current month has no qualifying TNONYU1 rows. The button states are
                // recomputed, and a click is raised on Next, or on Prev if Next is disabled.
                if (D.T.Tables["TNONYU1"].Select("C" + (dataGridView1.CurrentCell.RowIndex + 11) + "17 > 0", "VIEWIDX").Length == 0)
                {
                    SetButtonEnable();
                    // もし、まだ次のセルが見つかれば次へ移動する
                    if (ToolBarDataSelect.buttonNext.Enabled)
                    {
                        ToolBarDataSelect.buttonNext.PerformClick();
                    }
                    // もし、次のセルが見つからずに前のセルが見つかれば前へ移動する
                    else if (ToolBarDataSelect.buttonPrev.Enabled)
                    {
                        ToolBarDataSelect.buttonPrev.PerformClick();
                    }
                }
            }
        }

        private void buttonFormTNONYUOpen_Click(object sender, EventArgs e)
        {
            // Opens the list modally for the current 1-based month. The using block disposes the
            // dialog after it closes.
            using (FormTNONYUList fTNONYUList = new FormTNONYUList(this.D, dataGridView1.CurrentCell.RowIndex + 1))
            {
                fTNONYUList.ShowDialog();
            }
        }

        #region デザイナ
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TNONYU));
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.panel2 = new Panel();
            this.buttonFormTNONYUOpen = new Button();
            this.laTextBox2 = new laTextBox();
            this.row1 = new Row();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.buttonFormTNONYUOpen);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox2);
            this.splitContainer1.Panel2.Controls.Add(this.row1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(869, 419);
            this.splitContainer1.SplitterDistance = 134;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new Size(869, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = DockStyle.Fill;
            this.toolBarDataSelect11.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new Size(869, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Dock = DockStyle.Fill;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 230;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = MeisaiType.Grid;
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells1"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderHeight = 230;
            this.rowList1.HeaderWidth = 129;
            this.rowList1.Location = new Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(711, 230);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(326, 59);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laTextBox1);
            this.panel2.Controls.Add(this.rowList1);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(711, 230);
            this.panel2.TabIndex = 3;
            // 
            // buttonFormTNONYUOpen
            // 
            this.buttonFormTNONYUOpen.AutoSize = true;
            this.buttonFormTNONYUOpen.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.buttonFormTNONYUOpen.Location = new Point(2, 204);
            this.buttonFormTNONYUOpen.Name = "buttonFormTNONYUOpen";
            this.buttonFormTNONYUOpen.Size = new Size(123, 24);
            this.buttonFormTNONYUOpen.TabIndex = 2;
            this.buttonFormTNONYUOpen.Text = "特別徴収票一覧";
            this.buttonFormTNONYUOpen.UseVisualStyleBackColor = true;
            this.buttonFormTNONYUOpen.Click += new EventHandler(this.buttonFormTNONYUOpen_Click);
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(386, 259);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 5;
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Gray;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(6, 242);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(713, 160);
            this.row1.TabIndex = 6;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // Table_TNONYU
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(869, 476);
            this.DefaultFieldNo = "TNONYU_T_1_1_4";
            this.Name = "Table_TNONYU";
            this.Load += new EventHandler(this.Table_TNONYU_Load);
            this.Shown += new EventHandler(this.Table_TNONYU_Shown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
