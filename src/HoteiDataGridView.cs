/*
 * A DataGridView subclass that moves the current cell only among cells IsCellEnabled accepts, and
 * toggles a checkbox in the clicked row. OnEnter, the arrow keys and Tab step cell by cell,
 * wrapping across rows, until IsCellEnabled returns true. Tab does this by sending itself a Left
 * or Right key through OnKeyDown. Up, Down and Left first jump to the checkbox column from
 * GetCheckBoxColumn unless the current column is a visible checkbox column. In single-row
 * FullRowSelect mode the selection background is hidden and a focus rectangle is drawn only while
 * the grid is focused, so focus changes and scrolling invalidate the current row.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    public class HoteiDataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// A separate grid instance that InitializeComponent creates and styles; the header, cell
        /// and row-header styles set there apply to it, not to this grid.
        /// </summary>
        private DataGridView ExdataGridView;
        private IContainer components = null;

        public HoteiDataGridView()
        {
            InitializeComponent();
        }

        //フォーカスが来たらそのセルを選択する。
        //セルが空っぽだったら次のセルにうつす。全列にセルがなかったら何もしない。
        protected override void OnEnter(EventArgs e)
        {
            // Any exception in the search below is discarded and execution falls through to the
            // row invalidation.
            try
            {
                // base.OnEnter runs only inside this guard, so an empty grid skips the base Enter
                // handling.
                if (ColumnCount > 0 && RowCount > 0)
                {
                    base.OnEnter(e);

                    int columnIndex = 0;
                    int rowIndex = FirstDisplayedScrollingRowIndex;
                    // Row-major scan from column 0 of the first displayed row. With 3 columns
                    // where only (2,5) is enabled and row 5 is first displayed, it checks (0,5),
                    // (1,5), then stops at (2,5). If no enabled cell remains, the method returns
                    // and the current cell is left unchanged.
                    while (!IsCellEnabled(columnIndex, rowIndex))
                    {
                        if (columnIndex + 1 < ColumnCount) columnIndex++;
                        else if (rowIndex + 1 < RowCount)
                        {
                            rowIndex++;
                            columnIndex = 0;
                        }
                        else return;
                    }
                    CurrentCell = this[columnIndex, rowIndex];
                    if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        Rows[rowIndex].Selected = true;
                    }
                }
            }
            catch { }
            // Repaints so OnRowPostPaint can draw the focus rectangle now that the grid has focus.
            if (CurrentRow != null) InvalidateRow(CurrentRow.Index);
        }

        //フォーカスが消えるとき
        protected override void OnLeave(EventArgs e)
        {
            // Repaints the current row so the focus rectangle from OnRowPostPaint is cleared once
            // focus is gone.
            if (CurrentRow != null) InvalidateRow(CurrentRow.Index);
            base.OnLeave(e);
        }

        // クリックした位置のRowIndexが-1の行だったら何もしない
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            try
            {
                if (CurrentCell == null || ColumnCount == 0 || RowCount == 0) return;

                // Returns 0 when no visible checkbox column exists.
                int check_idx = GetCheckBoxColumn();    // チェックボックスをクリックしたのに、別のセルが品番になってて、クリックしたチェックボックスに印がつかない可能背があったので、対策。
                int row_idx = e.RowIndex;
                // Clicks on the column header row arrive with row index -1.
                if (row_idx == -1) return;

                if (IsCellEnabled(check_idx, row_idx))
                {
                    // Toggles only when the checkbox cell is enabled and visible; the value is
                    // cast to Boolean, so a non-bool value throws and is discarded by the catch.
                    if (this[check_idx, row_idx].Visible) this[check_idx, row_idx].Value = !(Boolean)this[check_idx, row_idx].Value;
                }

                InvalidateRow(row_idx);   // 行再描画
            }
            catch { }
        }
 
        //キーが押されたとき
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // If CurrentCell is null this throws, and the catch drops the key without calling
                // base.
                int rowIndex = CurrentCell.RowIndex;
                int columnIndex = CurrentCell.ColumnIndex;

                switch (e.KeyCode)
                {
                    case Keys.Tab:
                        // Tab becomes Right, Shift+Tab becomes Left, handled by the cases below
                        // through a recursive call. Handled reports whether the current cell
                        // moved.
                        KeyEventArgs sendEvent = new KeyEventArgs((e.Shift ? Keys.Left : Keys.Right));
                        OnKeyDown(sendEvent);
                        if (sendEvent.Handled 
                            && e.Shift && rowIndex == CurrentCell.RowIndex 
                            && SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                        {       //行の選択を消すこともできず、Shiftでセンターに戻ったとき、もう一度左を送ってView右に送られないようにする
                            sendEvent.Handled = false;
                            OnKeyDown(sendEvent);
                        }
                        // Handled stays false only when the step hit the grid's first or last
                        // reachable cell, so base then handles the original Tab.
                        if (!sendEvent.Handled)
                        {
                            base.OnKeyDown(e);
                        }
                        break;
                    case Keys.Right:
                        // Example with 3 columns at (2,0): column 2 is last, so it moves to (0,1),
                        // then continues right until an enabled cell. At the last row's last
                        // column it returns without setting Handled or calling base.
                        do
                        {
                            if (columnIndex + 1 < ColumnCount) columnIndex++;   // 列が残っている
                            else
                            {   // １列も残ってない
                                if (rowIndex + 1 < Rows.Count)
                                {   // 最終行じゃない！
                                    rowIndex++;
                                    columnIndex = 0;
                                }
                                else return;
                            }
                            //編集可能になるまで右にスキップ
                        } while (!IsCellEnabled(columnIndex, rowIndex));
                        CurrentCell = this[columnIndex, rowIndex];
                        e.Handled = true;
                        break;

                    case Keys.Left:
                        // Parsed as "hidden OR (not either checkbox type)". Any such column is
                        // replaced by the checkbox column before stepping left.
                        if (!Columns[columnIndex].Visible || Columns[columnIndex].GetType() != typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn) && Columns[columnIndex].GetType() != typeof(DataGridViewCheckBoxColumn))
                        {
                            columnIndex = GetCheckBoxColumn();
                        }
                        do
                        {
                            // Example with the checkbox column at 0 and the current cell on row 2:
                            // the start column becomes 0, so the first step wraps to the last
                            // column of row 1.
                            if (columnIndex > 0) columnIndex--;
                            else
                            {
                                if (rowIndex > 0)
                                {
                                    rowIndex--;
                                    columnIndex = ColumnCount - 1;
                                }
                                else return;
                            }
                        } while (!IsCellEnabled(columnIndex, rowIndex));        //編集可能になるまで左にスキップ
                        CurrentCell = this[columnIndex, rowIndex];
                        e.Handled = true;
                        break;

                    case Keys.Up:
                        if (!Columns[columnIndex].Visible || Columns[columnIndex].GetType() != typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn) && Columns[columnIndex].GetType() != typeof(DataGridViewCheckBoxColumn))
                        {
                            columnIndex = GetCheckBoxColumn();
                        }
                        do
                        {
                            // At the top row the key is dropped: the current cell is unchanged and
                            // base is not called.
                            if (rowIndex > 0)
                            {
                                rowIndex--;
                            }
                            else
                            {
                                rowIndex = CurrentCell.RowIndex;
                                return;
                            }
                        } while (!IsCellEnabled(columnIndex, rowIndex));
                        CurrentCell = this[columnIndex, rowIndex];
                        e.Handled = true;
                        break;

                    case Keys.Down:
                        if (!Columns[columnIndex].Visible || Columns[columnIndex].GetType() != typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn) && Columns[columnIndex].GetType() != typeof(DataGridViewCheckBoxColumn))
                        {
                            columnIndex = GetCheckBoxColumn();
                        }
                        do
                        {
                            // Down mirrors Up, stepping through rows in the same column and
                            // stopping without moving at the last row.
                            if (rowIndex + 1 < RowCount)
                            {
                                rowIndex++;
                            }
                            else
                            {
                                rowIndex = CurrentCell.RowIndex;
                                return;
                            }
                        }
                        while (!IsCellEnabled(columnIndex, rowIndex));       // 編集可能になるまでスキップ
                        CurrentCell = this[columnIndex, rowIndex];
                        e.Handled = true;
                        break;

                    case Keys.Space:        // 入力可になっていないときは、space で OnCellClick を呼ぶ
                        // Only a disabled current cell triggers the simulated click, which toggles
                        // the row's checkbox through OnCellClick. Handled is set either way, so
                        // base never sees Space.
                        if (!IsCellEnabled(CurrentCell.ColumnIndex, CurrentCell.RowIndex)) //checkboxも押せない、readonly
                        {
                            OnCellClick(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));
                        }
                        e.Handled = true;
                        break;

                    default:
                        base.OnKeyDown(e);
                        break;
                }
            }
            catch { }
        }

        //行選択のとき
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Removing SelectionBackground makes base paint the selected row with normal cell
            // colours; OnRowPostPaint then draws the focus rectangle.
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && !MultiSelect)
            {   // 1行選択 なら背景を描画させない
                e.PaintParts &= ~DataGridViewPaintParts.SelectionBackground;    // ~ 反転
            }
        }

        //行選択のとき
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && !MultiSelect)
            {   // 1行選択のとき
                // Requiring Focused is why Enter, Leave and Scroll invalidate the current row.
                if (Rows[e.RowIndex].Selected && Focused)
                {
                    // Sums only visible column widths. For visible columns of 50 and 80 this gives
                    // 130, so the rectangle starts one pixel in and is 129 wide and one pixel
                    // shorter than the row.
                    int w = 0;      // 表示されている列の幅
                    foreach (DataGridViewColumn c in Columns)
                    {
                        if (!c.Visible) continue;
                        w += c.Width;
                    }
                    Rectangle rect = new Rectangle(e.RowBounds.X + 1, e.RowBounds.Y, w - 1, e.RowBounds.Height - 1);     // *RowBoundsを取得する*
                    ControlPaint.DrawFocusRectangle(e.Graphics, rect, Color.Empty, DefaultCellStyle.SelectionBackColor);
                }
            }
        }

        //フォーム上でスクロールのとき
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // Scrolling moves the row, so its focus rectangle must be redrawn at the new position.
            if (CurrentRow != null) InvalidateRow(CurrentRow.Index);
        }

        //グリッド列間領域がダブルクリックされたかどうかを通知するイベントを発生させる
        // 選択テキストやICカード打出し結果表示で、この関数を使用したいがため データグリッドビューをつくるはめになった。
        protected override void OnColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            this.SuspendLayout();   // 列のサイズ-1で、隙間ができる問題を修正。(1行目が見えない)
            base.OnColumnDividerDoubleClick(e);
            // After base resizes the column to its content, it is widened by the value
            // Utility.AdjustDPI returns for 4 on this control's handle.
            this.Columns[e.ColumnIndex].Width += Hand.Fendevio.Lambda.Utility.AdjustDPI(this.Handle, 4);  // スクロールバーのぶんの最小幅は確保する
            this.ResumeLayout();    // base.OnColumnDividerDoubleClickより下だとフリーズ

        }

        //編集可能かどうか返す
        protected bool IsCellEnabled(int col_, int row_)
        {
            // A hidden column or row is never enabled. Cell types are compared exactly, so
            // subclasses of the two Disable cell types fall through to the ReadOnly test.
            // Out-of-range indexes throw, which every caller catches.
            if (Columns[col_].Visible)
            {
                if (!Rows[row_].Visible) return false;
                else if (this[col_, row_].GetType() == typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell))
                {
                    return ((Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxCell)this[col_, row_]).EnabledCell;
                }
                else if (this[col_, row_].GetType() == typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonCell))
                {
                    return ((Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonCell)this[col_, row_]).EnabledCell;
                }
                else  return !this[col_, row_].ReadOnly;
            }
            else  return false;
        }

        private int GetCheckBoxColumn()
        {
            // Stays 0 when no visible column is exactly one of the two checkbox types.
            int idx = 0;
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.Visible && (c.GetType() == typeof(Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn) || c.GetType() == typeof(DataGridViewCheckBoxColumn)))
                {
                    idx = c.Index;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Attached to ExdataGridView's header clicks in InitializeComponent; the empty body makes
        /// those clicks do nothing.
        /// </summary>
        private void ExdataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets DataGridView release its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //デザインにあわせたコードをここにしたもの
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ExdataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ExdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ExdataGridView
            // 
            this.ExdataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExdataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExdataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ExdataGridView.GridColor = System.Drawing.Color.AliceBlue;
            this.ExdataGridView.Location = new System.Drawing.Point(0, 0);
            this.ExdataGridView.Name = "ExdataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExdataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ExdataGridView.RowTemplate.Height = 21;
            this.ExdataGridView.Size = new System.Drawing.Size(240, 150);
            this.ExdataGridView.TabIndex = 0;
            this.ExdataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ExdataGridView_ColumnHeaderMouseClick);
            // 
            // HoteiDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.RowTemplate.Height = 21;
            ((System.ComponentModel.ISupportInitialize)(this.ExdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }



    }
}
