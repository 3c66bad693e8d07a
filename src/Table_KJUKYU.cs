/*
 * Shows the recipient rows of the KJUKYU1 table as an MDI grid screen, with buttons to add,
 * insert, delete, bulk-delete, move, sort and search rows, and toolbar buttons that open other
 * screens. Each new KJUKYU1 row is created together with a HOUSYU1 row; the KJUKYU1 row's C1 and
 * the HOUSYU1 row's VIEWIDX hold the same unused number, which links them. Deleting a recipient
 * also removes its GOTRAN1 rows and that HOUSYU1 row, then renumbers the GOTRAN1 VIEWIDX values.
 * Most data changes turn D.InvokeEvent off and back on, so calculation events do not fire partway
 * through. Filtered display is tracked by whether buttonSearchCancel is enabled and by _firstIndex
 * and _lastIndex, and ChangeButtonEnabled reads that state to decide which editing buttons are
 * usable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Also implements IHoteiGamen1; the constructor that takes a DataManager is the one that binds
    /// data and builds the grid.
    /// </summary>
    public class Table_KJUKYU : FormMDIBaseHotei, IHoteiGamen1
    {
        /// <summary>
        /// Prefix for the field numbers compared in the switch statements, so a case such as
        /// TitleID + "_D_1_C15" matches the string "KJUKYU_D_1_C15".
        /// </summary>
        private const string TitleID = "KJUKYU";

        /// <summary>一人別入力画面へ渡す番号(先頭行)</summary>
        private int _firstIndex; public int FirstIndex { get { return _firstIndex; } set { _firstIndex = value; } }
        /// <summary>一人別入力画面へ渡す番号(最終行)</summary>
        private int _lastIndex; public int LastIndex { get { return _lastIndex; } set { _lastIndex = value; } }

        /// <summary>受給者登録」参照画面</summary>
        private FormRecipientSerch _formRecipientSerch = null;

        /// <summary>
        /// Non-null only while the per-person dialog from ToolBarExecuteAcceptance is shown; the
        /// finally block there sets it back to null.
        /// </summary>
        public Table_GOTRAN_1 GOTRAN1 = null;
        public ToolBarDataSelect1 ToolBarDataSelect { get { return this.toolBarDataSelect11; } }

        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KJUKYU()
        {
            // This constructor only builds the controls; it sets no D and does not initialize the
            // grid.
            InitializeComponent();
        }


        /// <summary>
        /// 支払調書登録アプリ用のコンストラクタです
        /// </summary>
        public Table_KJUKYU(DataManager dataManager_)
        {
            InitializeComponent();

            // D has to be assigned first, because the grid setup and the D["..."] lookups below
            // read it.
            this.D = dataManager_;

            this.InitializeHoteiGrid("KJUKYU1", "VIEWIDX",false,MDIType.Normal);

            // The toolbar is initialized before its buttons are relabeled and resized below.
            this.toolBarDataSelect11.Initialize(this);

            // 新規ボタンを非表示
            this.toolBarDataSelect11.buttonNew.Visible = false;

            // 一括削除
            this.buttonBulkDeletion.Enabled = (this.D["KKIHON_T_1_1_7"].I == 0);

            // 支払毎入力
            this.toolBarDataSelect11.buttonList.Text = "支払毎入力" + System.Environment.NewLine + "(Ctrl+B)";
            // The list button and the per-person button are both disabled when KKIHON_T_1_1_5
            // equals 1; CreateNewData also copies this same item into C105 of each new HOUSYU1
            // row.
            this.toolBarDataSelect11.buttonList.Enabled = (this.D["KKIHON_T_1_1_5"].I != 1);

            // 支払調書
            this.toolBarDataSelect11.buttonTeisyutu.Text = "支払調書" + System.Environment.NewLine + "(Ctrl+E)";
            // 一人別入力
            this.toolBarDataSelect11.buttonAcceptance.Text = "一人別入力" + System.Environment.NewLine + "(Ctrl+I)";
            this.toolBarDataSelect11.buttonAcceptance.Enabled = (this.D["KKIHON_T_1_1_5"].I != 1);
            // The per-person button takes the list button's size and is then shifted 20 pixels to
            // the right of where it was placed.
            this.toolBarDataSelect11.buttonAcceptance.Size = new System.Drawing.Size(this.toolBarDataSelect11.buttonList.Size.Width,this.toolBarDataSelect11.buttonList.Size.Height);
            this.toolBarDataSelect11.buttonAcceptance.Location = new Point(this.toolBarDataSelect11.buttonAcceptance.Location.X+20,this.toolBarDataSelect11.buttonAcceptance.Location.Y);

            // 1件以上レコードを作る
            this.CreateNewData(1);

            // 絞込表示初期化
            this._firstIndex = 0;
            // Runs after CreateNewData(1), so the table normally holds at least one row here and
            // the last index is 0 or more.
            this._lastIndex = this.D.T.Tables[this.TableName].Rows.Count - 1;

        }


        /// <summary>
        /// DPI設定によるサイズ変更によるコントロールサイズ調整
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // The list's design width of 690 is scaled for the window's DPI, and every side button
            // is then placed 10 pixels to the right of the list's new right edge.
            this.rowList1.Width = Utility.AdjustDPI(this.Handle, 690);


            // ボタン位置調整
            buttonSearch.Left = buttonSearchCancel.Left = buttonSort.Left = buttonDown.Left = buttonUp.Left = buttonBulkDeletion.Left = buttonDelete.Left = buttonInsert.Left = buttonAdd.Left = rowList1.Right + 10;
        }


        /// <summary>
        /// データベース再描画
        /// </summary>
        public override void DBReDraw()
        {
            // The grid is redrawn first, then the detail list is refilled from the table.
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }
        public override void SelectDataReDraw()
        {
            // Builds a DataTable.Select filter of the form "<Column1 column> = <Index>" and sorts
            // by SortColumn, then refreshes button states for the new rows.
            this.rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        /// 制御コントロール列の設定
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Column1 is kept but hidden; columns 2 and 3 show C11 and C15, with column 3 given
            // its own width.
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C15";
            this.Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;
        }



        private void ChangeButtonEnabled()
        {
            try
            {

                // While the table is read-only, or while filtered display is active (cancel button
                // enabled), every row-editing button is turned off.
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
                    // With no current cell, the delete, move and sort buttons keep whatever state
                    // they had before.
                    if (this.dataGridView1.CurrentCell != null)
                    {
                        int nowRow = this.dataGridView1.CurrentCell.RowIndex;

                        // Delete needs more than one grid row, so the last remaining row cannot be
                        // deleted; with 3 rows and the current row at 0, Up is off (0 > 0 is
                        // false) and Down is on (0 < 2).
                        this.buttonDelete.Enabled = this.dataGridView1.Rows.Count > 1;
                        // Bulk delete additionally requires KKIHON_T_1_1_7 to be 0, the same check
                        // the constructor applies.
                        this.buttonBulkDeletion.Enabled = this.buttonDelete.Enabled && (this.D["KKIHON_T_1_1_7"].I == 0);
                        this.buttonUp.Enabled = nowRow > 0;
                        this.buttonDown.Enabled = nowRow < (this.dataGridView1.Rows.Count - 1);
                        this.buttonSort.Enabled = this.dataGridView1.Rows.Count > 1;
                    }
                }
            }
            catch
            {
            }
        }




        #region 行操作（ボタン）
        /// <summary>
        /// (+1)行の新規データを作る
        /// </summary>
        public override void CreateNewData()
        {
            // Asks for one more row than the table holds, so exactly one row is added.
            this.CreateNewData(this.D.T.Tables[this.TableName].Rows.Count + 1);
        }
        /// <summary>
        /// (count)行の新規データを作る
        /// </summary>
        private void CreateNewData(int count_)
        {
            try
            {
                // Nothing is created when the table already has count_ rows or more; this return
                // happens before InvokeEvent is turned off, so it needs no restore.
                if (this.D.T.Tables[this.TableName].Rows.Count >= count_)  return; // 行数が適当

                // いろんな処理を回避する
                this.D.InvokeEvent = false;

                // Table indexes are looked up once and reused inside the loop.
                int ii = this.D.T.Tables.IndexOf(this.TableName);
                int i2 = this.D.T.Tables.IndexOf("HOUSYU1");

                DataRow row1;
                int unUsedNo;
                int maxViewIdx;

                // Adds rows from the current count up to count_ - 1; with 2 rows and count_ 3 the
                // loop runs once. VIEWIDX becomes the current maximum plus one, so a max of 4
                // gives 5, and an empty table gives 1.
                for (int i = this.D.T.Tables[ii].Rows.Count; i < count_; i++)
                {
                    //未使用の番号取得
                    unUsedNo = HoteiUtility.GetUnUsedNo(this.D.T.Tables[ii].Select("", "C1"), "C1");

                    // 表示用連番 見やすく、最大値＋１にします
                    maxViewIdx = (this.D.T.Tables[ii].Rows.Count == 0) ? 1 : (int)this.D.T.Tables[ii].Compute("Max(VIEWIDX)", null) + 1;

                    // 報酬者等の帳票プリント
                    DataRow row2 = this.D.T.Tables[i2].NewRow(); row2.BeginEdit();
                    // The HOUSYU1 VIEWIDX takes the same unused number as the recipient's C1;
                    // BeforeButtonDelete finds this row through VIEWIDX = C1.
                    row2["VIEWIDX"] = unUsedNo;
                    row2["C103"] = 1;	// 「帳票出力いいえ」で初期表示
                    //ファイリング番号印刷区分、余白
                    row2["C105"] = this.D["KKIHON_T_1_1_5"].I;
                    // C105 and C106 copy the current KKIHON_T_1_1_5 and KKIHON_T_1_1_17 values at
                    // the time the row is created.
                    row2["C106"] = this.D["KKIHON_T_1_1_17"].I;
                    row2.EndEdit();

                    // 受給者欄列挙
                    row1 = this.D.T.Tables[ii].NewRow(); row1.BeginEdit();
                    row1["VIEWIDX"] = maxViewIdx;
                    row1["C1"] = unUsedNo;
                    row1.EndEdit();

                    // 追加
                    this.D.T.Tables[i2].Rows.Add(row2);
                    // The HOUSYU1 row is added before its KJUKYU1 row, while events are still off.
                    this.D.T.Tables[ii].Rows.Add(row1);
                }
            }
            catch
            {
            }


            // いろんな処理を回避する
            this.D.InvokeEvent = true;
        }








        /// <summary>
        ///「新規」ボタンの処理
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {

            // In read-only mode the click does nothing, not even the button start/end calls.
            if (this.D.IsReadOnly) return;


            try
            {
                // StartButtonClick and EndButtonClick are paired; any exception is caught inside
                // the try, so the end call below always runs.
                HoteiUtility.StartButtonClick(sender as Button);


                // 入力中断
                if (this.Row.Editor != null)   ((this.Row.Editor) as IInputCompo).LeaveCell();

                // データを一行追加する
                this.CreateNewData();

                // イベントが処理されないので強制的に手動
                this.D.ForcedInvokeCalculate(TableName.Substring(0, 6));

                ((this.MdiParent) as FormMain).RedrawMDIChildren();


                // ツールバーボタンに次へ移動
                this.ToolBarExecuteLast(sender, e);
            }
            catch
            {
            }

            // Button states are refreshed after the end call, because the row count may have
            // changed.
            HoteiUtility.EndButtonClick(sender as Button);

            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }




        /// <summary>
        ///「挿入」ボタンの処理
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {

            // Insert is refused in read-only mode; the actual insertion is done by the base
            // ButtonInsert.
            if (this.D.IsReadOnly) return;

            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // The base class performs the insertion.
                this.ButtonInsert();
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);

            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }














        /// <summary>
        ///「削除」ボタンの処理
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // There is no read-only check here; ChangeButtonEnabled disables this button in
                // read-only mode.
                this.ButtonDelete();
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);

            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }


        /// <summary>
        ///「一括削除」ボタンの処理
        /// </summary>
        private void buttonBulkDeletion_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // 入力中断
                if (this.Row.Editor != null) ((this.Row.Editor) as IInputCompo).LeaveCell();


                // The bulk-delete dialog is modal and receives this form; it is disposed when the
                // using block ends.
                using (FormKJUKYUDelete frmDel = new FormKJUKYUDelete(this))
                {
                    frmDel.ShowDialog(this);
                }
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);

            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }













        /// <summary>
        /// 「削除」後処理
        /// </summary>
        public override void AfterButtonDelete()
        {
            // After a delete, the table is topped back up to at least one row.
            this.CreateNewData(1);
        }
        

        #endregion












        #region イベント

        /// <summary>
        /// flexPro計算前のイベント
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base handler runs first, before events are turned off.
            base.FormMDIBase_BeforeCalculate(e);


            try
            {
                // 無駄に計算するのを避ける
                this.D.InvokeEvent = false;

                int tableIdx;
                DataRow[] rows1;
                // Only the C15 field is handled: its new value is copied into C303 of every
                // GOTRAN1 row linked to the active recipient.
                switch (e.FNo)
                {
                    // 支払金額・消費税
                    case (TitleID + "_D_1_C15"):

                        tableIdx = this.D.T.Tables.IndexOf("GOTRAN1");
                        // Linked rows are found by C1; an active row whose C1 is 7 gives the
                        // filter "C1 = 7".
                        rows1 = this.D.T.Tables[tableIdx].Select("C1 = " + base.GetActiveRow()["C1"].ToString(), "");
                        
                        // 子レコードがない
                        if (rows1.Length == 0)  break;

                        foreach (DataRow row1 in rows1)
                        {
                            row1["C303"] = e.Value;
                        }
                        break;
                }
            }
            catch
            {
            }

            // 計算イベントを再び入続けていいよ
            this.D.InvokeEvent = true;
        }




        /// <summary>
        /// ボタン：削除
        /// 前処理
        /// </summary>
        public override void BeforeButtonDelete(System.Data.DataRow row_, DataManager D_)
        {
            try
            {
                // いろんな処理を回避する
                this.D.InvokeEvent = false;

                // The base handler receives this.D, not the D_ argument.
                base.BeforeButtonDelete(row_,this.D);

                //支払者記憶レコードを削除
                int i = this.D.T.Tables.IndexOf("GOTRAN1");
                // Every GOTRAN1 row with the deleted recipient's C1 is removed.
                DataRow[] rows1 = this.D.T.Tables[i].Select("C1 = " + row_["C1"].ToString(), "");
                if (rows1.Length != 0)
                {
                    foreach (DataRow row in rows1)
                    {
                        this.D.T.Tables[i].Rows.Remove(row);
                    }

                    // 表示用連番
                    rows1 = this.D.T.Tables[i].Select("", "VIEWIDX");
                    // Renumbering happens only when something was removed; remaining VIEWIDX
                    // values 1, 3, 4 become 1, 2, 3 in their sorted order.
                    int viewidx = 1;
                    foreach (DataRow row in rows1)
                    {
                        row["VIEWIDX"] = viewidx;
                        viewidx++;
                    }
                }

                // 報酬者等の帳票出力削除
                HoteiUtility.DeleteRows(this.D.T.Tables["HOUSYU1"], this.D.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString(), ""));
            }
            catch
            {
            }

            // いろんな処理を回避する
            this.D.InvokeEvent = true;
        }





        /// <summary>
        /// 計算済みセル
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Events stay off while C18 is cleared, and are turned back on before the base handler
            // runs.
            this.D.InvokeEvent = false;

            try
            {
                // When field C16 has been calculated, C18 of the active row is reset to an empty
                // string.
                switch (fno_)
                {
                    // 個人番号
                    case (TitleID + "_D_1_C16"):
                        // 「法人番号」を初期化
                        this.GetActiveRow()["C18"] = String.Empty;
                        break;

                }
            }
            catch
            {
            }


            this.D.InvokeEvent = true;

            // 基底処理
            base.FormMDIBase_CalculatedCell(fno_);
        }


        /// <summary>
        /// ボタン：上へ移動
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Movement is done by the base ButtonUp; ChangeButtonEnabled afterwards updates
                // Up/Down for the new position.
                this.ButtonUp();
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);


            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }



        /// <summary>
        /// ボタン：下へ移動
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Movement is done by the base ButtonDown, and button states are refreshed after
                // it.
                this.ButtonDown();
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);

            // ボタン状態を整える
            this.ChangeButtonEnabled();
        }




        /// <summary>
        /// ボタン：並べ替え」
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // 入力中断
                if (this.Row.Editor != null) ((this.Row.Editor) as IInputCompo).LeaveCell();

                //表示
                using (FormSort1 formSort1 = new FormSort1(this, FormSort1.SortID.JUKYU))
                {
                    // The sort dialog is modal; unlike the other handlers, button states are not
                    // refreshed here.
                    formSort1.ShowDialog();
                }
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);
        }




        private void buttonSearch_Click(object sender, EventArgs e)
        {

            try
            {
                // 入力中断
                if (this.Row.Editor != null) ((this.Row.Editor) as IInputCompo).LeaveCell();

                // 検索画面が未表示の場合
                if (this._formRecipientSerch == null)
                {
                    //表示
                    FormRecipientSerch _form = new FormRecipientSerch(this);
                    // The close handler clears _formRecipientSerch, which lets the next click open
                    // a new window.
                    _form.FormClosed += new FormClosedEventHandler(this._form_FormClosed);
                    _form.TopMost = false;
                    // The window is owned by this form and shown modeless, so this form stays
                    // usable while it is open.
                    this.AddOwnedForm(_form);

                    // メンバー変数のフォームは_formに対して更新
                    this._formRecipientSerch = _form;
                    _form.Show();
                }
                else
                {
                    // A window that is already open is activated instead of being opened a second
                    // time.
                    this._formRecipientSerch.Activate();
                }
            }
            catch
            {
            }
        }

        private void buttonSearchCancel_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Clearing the filter shows every row again and resets the index range.
                this.EnabledButtonRefine(false);
            }
            catch
            {
            }

            HoteiUtility.EndButtonClick(sender as Button);
        }


        /// <summary>
        /// 「データ絞込」ボタン
        /// </summary>
        public void EnabledButtonRefine(bool _enabled)
        {
            // Passing true does not hide any rows here; it only enables the cancel button and the
            // label.
            if (!_enabled)
            {
                // グリッドを全部表示
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    this.dataGridView1.Rows[i].Visible = true;
                }

                // 先頭行、最終行を再設定
                this._firstIndex = 0;
                // Uses the grid's row count, while the constructor uses the table's row count.
                this._lastIndex = this.dataGridView1.RowCount - 1;
            }

            // The cancel button's enabled state is also the filter flag read by
            // ChangeButtonEnabled and IsEnabledButtonResetRefine.
            this.buttonSearchCancel.Enabled = _enabled;
            this.labelRefine.Visible = _enabled;

            // ボタンを整える
            this.ChangeButtonEnabled();
        }
        /// <summary>
        /// True while filtered display is active.
        /// </summary>
        public bool IsEnabledButtonResetRefine { get { return this.buttonSearchCancel.Enabled; } }


        /// <summary>
        /// 受給者登録画面のクローズ
        /// </summary>
        void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the reference so buttonSearch_Click creates a new window next time.
            this._formRecipientSerch = null;
        }



        /// <summary>
        /// 画面を非表示の時
        /// </summary>
        private void Table_KJUKYU_Deactivate(object sender, EventArgs e)
        {
            // The search window is closed whenever this form loses activation, and its FormClosed
            // handler then clears the field.
            if (this._formRecipientSerch != null)   this._formRecipientSerch.Close();
        }







        #endregion

        // 必要なコードではあるが、オーバーライドしなければならない
        // 定位置に配置される
        #region 必須コード
        /// <summary>
        /// 入力エリアのサイズ変更
        /// </summary>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            // Widths for C14, C16 and C18 are the size constants scaled by AdjustmentWidth and
            // rounded; a size of 200 with a factor of 1.25 gives 250. Every other field falls
            // through to the base.
            switch (e.FNo)
            {
                // 報酬・料金等の支払者の所在地
                case (TitleID + "_D_1_C14"):
                    e.Width = (int)Math.Round(HoteiUtility.ADDRESS_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;

                case (TitleID + "_D_1_C16"):
                    e.Width = (int)Math.Round(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;

                case (TitleID + "_D_1_C18"):
                    e.Width = (int)Math.Round(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;


                default:
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }




        /// <summary>
        /// 画面表示時のメニューの文字変更
        /// </summary>
        private void Table_KJUKYU_Load(object sender, EventArgs e)
        {
            // 調書を置き換え
            (this.MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");
            (this.MdiParent as FormMain).SetMenuList("NOFU", "納付書");
        }


        #endregion

        #region ツールバー処理

        /// <summary>
        /// ツールバー「一覧」をクリックした時の操作
        /// </summary>
        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            // 入力中断
            if (this.Row.Editor != null) ((this.Row.Editor) as IInputCompo).LeaveCell();

            ((this.MdiParent) as FormMain).MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
        }


        /// <summary>
        /// ツールバー「支払調書」をクリックした時の操作
        /// </summary>
        public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            // 入力中断
            if (this.Row.Editor != null) ((this.Row.Editor) as IInputCompo).LeaveCell();

            ((this.MdiParent) as FormMain).MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
        }


        /// <summary>
        /// ツールバー「一人別入力」をクリックした時の操作
        /// </summary>
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {

            // An open cell edit is ended only when the data is writable.
            if (!this.D.IsReadOnly)
            {
                if (Row.Editor != null)   ((Row.Editor) as IInputCompo).LeaveCell();
            }

            // Recipients are read in VIEWIDX order; each pair in the array is (C1, C15). If there
            // are no rows, nothing opens.
            DataRow[] rows = this.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
            if (rows.Length != 0)
            {
                string[,] _jukyusya_C1_C15 = new string[rows.Length, 2];
                for (int i = 0; i < rows.Length; i++)
                {
                    _jukyusya_C1_C15[i, 0] = rows[i]["C1"].ToString();
                    _jukyusya_C1_C15[i, 1] = rows[i]["C15"].ToString();
                }
                // The dialog is created per click and disposed when the using block ends.
                using (Table_GOTRAN_1 _GOTRAN1 = new Table_GOTRAN_1(this.D, _jukyusya_C1_C15))
                {
                    // If no grid row is selected, SelectedRows[0] throws, the catch swallows it,
                    // and the finally still clears GOTRAN1.
                    try{

                        // モードレス表示用の関連付けと設定
                        this.GOTRAN1 = _GOTRAN1;
                        (this.MdiParent as FormMain).SettingMdiDialog(_GOTRAN1, "GOTRAN1", "TYOSYO", "報酬料金等・支払毎入力（一人別入力）");

                        // GOTRAN1 で参照する選択肢が他にないので
                        _GOTRAN1.MainForm = this.MdiParent as FormMain;

                        // 選択行
                        _GOTRAN1.SelectedIndex = dataGridView1.SelectedRows[0].Index;

                        // 表示
                        _GOTRAN1.ShowDialog();


                        // 空行削除
                        Table_GOTRAN_0.AdjustDelRows(false,this.D);

                        // 行の位置が変わるかもしれないので
                        if (!this.D.IsReadOnly)   this.D.CreateInitDBRows("GOTRAN1", this.D.T.Tables["GOTRAN1"].Rows.Count + 1);


                        // 更新しました
                        bool old = this.D.Modified;
                        // The recalculation is forced while the Modified flag is saved and
                        // restored, so the recalculation itself does not leave the data marked as
                        // modified.
                        this.D.ForcedInvokeCalculate("GOTRAN");
                        this.D.Modified = old;

                        // 再描画
                        (this.MdiParent as FormMain).RedrawMDIChildren();
                    }catch{
                    }finally{
                        // Cleared whether the dialog succeeded or threw.
                        this.GOTRAN1 = null;
                    }
                }
            }
        }
        #endregion








        /// <summary>
        /// クローズ
        /// </summary>
        private void Table_KJUKYU_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form always clears the filter state.
            this.EnabledButtonRefine(false);
        }



        #region IDisposableはVisual Studioが作ったものなのであまり変更しない方がよい
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the base handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KJUKYU));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonSort = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.buttonSearchCancel = new System.Windows.Forms.Button();
            this.labelRefine = new Infragistics.Win.Misc.UltraLabel();
            this.buttonBulkDeletion = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSearchCancel);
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
            this.splitContainer1.Size = new System.Drawing.Size(994, 337);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRefine);
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(994, 57);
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
            this.rowList1.FooterWidth = 695;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.普通列挙;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 695;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(695, 262);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearch.Location = new System.Drawing.Point(704, 218);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(89, 24);
            this.buttonSearch.TabIndex = 19;
            this.buttonSearch.Text = "検索(&R)";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonSort
            // 
            this.buttonSort.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSort.Location = new System.Drawing.Point(704, 188);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(89, 24);
            this.buttonSort.TabIndex = 18;
            this.buttonSort.Text = "並べ替え(&L)";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDown.Location = new System.Drawing.Point(704, 158);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(89, 24);
            this.buttonDown.TabIndex = 17;
            this.buttonDown.Text = "下へ移動(&B)";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUp.Location = new System.Drawing.Point(704, 128);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(89, 24);
            this.buttonUp.TabIndex = 16;
            this.buttonUp.Text = "上へ移動(&U)";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.Location = new System.Drawing.Point(704, 68);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(89, 24);
            this.buttonDelete.TabIndex = 14;
            this.buttonDelete.Text = "削除(&D)";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Location = new System.Drawing.Point(704, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(89, 24);
            this.buttonAdd.TabIndex = 12;
            this.buttonAdd.Text = "新規(&I)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(188, 59);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(104, 20);
            this.laTextBox1.TabIndex = 20;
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
            this.laComboBox1.Location = new System.Drawing.Point(186, 98);
            this.laComboBox1.MaxDropDownItems = 9;
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(106, 20);
            this.laComboBox1.TabIndex = 21;
            this.laComboBox1.Visible = false;
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(994, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // buttonSearchCancel
            // 
            this.buttonSearchCancel.Enabled = false;
            this.buttonSearchCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearchCancel.Location = new System.Drawing.Point(704, 248);
            this.buttonSearchCancel.Name = "buttonSearchCancel";
            this.buttonSearchCancel.Size = new System.Drawing.Size(89, 24);
            this.buttonSearchCancel.TabIndex = 22;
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
            this.labelRefine.Location = new System.Drawing.Point(808, 13);
            this.labelRefine.Name = "labelRefine";
            this.labelRefine.Size = new System.Drawing.Size(102, 30);
            this.labelRefine.TabIndex = 3;
            this.labelRefine.Text = "絞込表示中";
            this.labelRefine.UseAppStyling = false;
            this.labelRefine.Visible = false;
            // 
            // buttonBulkDeletion
            // 
            this.buttonBulkDeletion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBulkDeletion.Location = new System.Drawing.Point(704, 98);
            this.buttonBulkDeletion.Name = "buttonBulkDeletion";
            this.buttonBulkDeletion.Size = new System.Drawing.Size(89, 24);
            this.buttonBulkDeletion.TabIndex = 15;
            this.buttonBulkDeletion.Text = "一括削除(&X)";
            this.buttonBulkDeletion.UseVisualStyleBackColor = true;
            this.buttonBulkDeletion.Click += new System.EventHandler(this.buttonBulkDeletion_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInsert.Location = new System.Drawing.Point(704, 38);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(89, 24);
            this.buttonInsert.TabIndex = 13;
            this.buttonInsert.Text = "挿入(&A)";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton3);
            this.laRadioGroup1.Controls.Add(this.laRadioButton4);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(124, 224);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup1.Size = new System.Drawing.Size(200, 19);
            this.laRadioGroup1.TabIndex = 23;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "集計する";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(95, 1);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "集計しない";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // Table_KJUKYU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(994, 394);
            this.Name = "Table_KJUKYU";
            this.Deactivate += new System.EventHandler(this.Table_KJUKYU_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Table_KJUKYU_FormClosed);
            this.Load += new System.EventHandler(this.Table_KJUKYU_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Its DataRows are set in SelectDataReDraw, and its width is adjusted in DPISizeChange.
        /// </summary>
        private RowList rowList1;
        private Button buttonSearch;
        private Button buttonSort;
        private Button buttonDown;
        private Button buttonUp;
        private Button buttonDelete;
        private Button buttonAdd;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private ToolBarDataSelect1 toolBarDataSelect11;
        /// <summary>
        /// Besides cancelling a filter, this button's Enabled value is the flag for filtered
        /// display.
        /// </summary>
        private Button buttonSearchCancel;
        private Infragistics.Win.Misc.UltraLabel labelRefine;
        private Button buttonBulkDeletion;
        private Button buttonInsert;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
    }
}
