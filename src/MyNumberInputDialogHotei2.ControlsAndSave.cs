/*
 * Handles record navigation, the unfilled-only filter, CSV output and the save steps of a dialog
 * that edits individual numbers across tabs, where each tab is backed by one grid. The selected
 * tab's text drives most of it: tabControl1_SelectedIndexChanged maps that text to a grid and
 * stores it in activeGrid, and the navigation buttons, the Deselecting guard and the key handler
 * all act on whatever grid activeGrid holds at that moment. The check box hides rows whose Number
 * is already filled in, then re-runs the tab and detail refresh handlers so that labels and
 * buttons follow the filtered view. Saving runs through overridden base hooks. MynumberTableSave
 * walks the eight grids in a fixed tab order with a shared counter. CalculatePreSave writes each
 * grid's teiseiKey back into the master tables, reapplies the keys kept in unityMynumberInfoList
 * and recalculates. After_MynumberTableSave then writes history in the same tab order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// <para> クラス名 : 【Hotei37.MyNumberInputDialogHotei2】 </para>
    /// <para> 説　　明 : 【マイナンバー入力ダイアログ・法定調書】 </para>
    /// </summary>
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {

        #region 宣言領域

        /// <summary>
        /// コロン
        /// </summary>
        private const string Colon = "：  ";

        /// <summary>
        /// メッセージマネージャー個別
        /// </summary>
        private MessageManager messageManagerKobetu = null;
        /// <summary>
        /// Tab-to-grid pairing used throughout: "基本情報" uses mynumberGrid3, "社員情報" uses
        /// mynumberGrid1 together with the dataGridView1 list (its "key" column identifies the
        /// employee), "退職所得" uses grid4, "報酬料金等" grid5, "不動産" grid6, "非居住者（給与等）" grid7, "非居住者（使用料）"
        /// grid8 and "配当等" grid2. The buttonInvalid* buttons are disabled together whenever the
        /// filter box is checked.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labelMei1;
        private System.Windows.Forms.Label labelFuri1;
        private System.Windows.Forms.Label labelSyozoku1;
        private System.Windows.Forms.Label labelNo1;
        private Label labelMei9;
        private Label labelNo9;
        private Label labelTaisyokuDay;
        private CheckBox checkBoxInput;
        private MynumberGrid mynumberGrid2;
        private Label labelMei;
        private Label labelNo;
        private MynumberGrid mynumberGrid3;
        private MynumberGrid mynumberGrid4;
        private Label label5;
        private Label label12;
        private Label label13;
        private MynumberGrid mynumberGrid5;
        private Label label7;
        private Label label16;
        private Label label17;
        private MynumberGrid mynumberGrid6;
        private Label label20;
        private Label label22;
        private Label label23;
        private MynumberGrid mynumberGrid7;
        private Label label26;
        private Label label27;
        private DataGridViewTextBoxColumn key;
        private MynumberGridKSYAIN mynumberGrid1;
        private Infragistics.Win.Misc.UltraButton buttonInvalidKSYAIN;
        private Infragistics.Win.Misc.UltraButton buttonInvalidKKIHON;
        private Infragistics.Win.Misc.UltraButton buttonInvalidTAISYK;
        private Infragistics.Win.Misc.UltraButton buttonInvalidKJUKYU;
        private Infragistics.Win.Misc.UltraButton buttonInvalidKFUDOU;
        private Infragistics.Win.Misc.UltraButton buttonInvalidHIKYJU;
        private Infragistics.Win.Misc.UltraButton buttonInvalidHAITOU;
        private Label label30;
        private Infragistics.Win.Misc.UltraButton buttonInvalidHIFUDO;
        private MynumberGrid mynumberGrid8;
        private Label labelHifudoName;
        private Label labelHifudoNumber;

        /// <summary>
        /// 結合マイナンバー情報リスト
        /// </summary>
        private List<UnityMynumberInfo> unityMynumberInfoList = null;

        /// <summary>
        /// 従属者情報viewindex列のDeviewindex
        /// </summary>
        /// <remarks>
        /// ※変更不可
        /// </remarks>
        private readonly string viewIndexOfDependentsInColumnD;

        #endregion

        #region ボタンイベント

        /// <summary>
        /// 前のレコード
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // When the active grid reports invalid input, the method returns here before moving,
            // so the cursor stays on the bad row and EnableControl is not called.
            if (!this.activeGrid.CheckInputData())
            {
                return;
            }
            try
            {
                // "社員情報" moves through the dataGridView1 list rather than its grid. The other
                // listed tabs ask activeGrid to move. "基本情報" and any other text fall to default
                // and do not move.
                switch (this.tabControl1.SelectedTab.Text)
                {
                    case "社員情報":
                        // At index 0 there is no row above, so nothing is selected. Selecting the
                        // cell is what moves the current row.
                        if (this.dataGridView1.CurrentRow.Index > 0)
                        {
                            dataGridView1.Rows[this.dataGridView1.CurrentRow.Index - 1].Cells[0].Selected = true;
                        }
                        break;
                    case "退職所得":
                    case "報酬料金等":
                    case "不動産":
                    case "非居住者（給与等）":
                    case "非居住者（使用料）":
                    case "配当等":
                        this.activeGrid.MoveRow(MynumberGrid.MoveType.Up);
                        break;
                    default:
                        break;
                }

            }
            catch
            { }
            // Runs after both a completed and a failed move, so button states follow the row that
            // is now current.
            this.EnableControl();
        }

        /// <summary>
        /// 次のレコード
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (!this.activeGrid.CheckInputData())
            {
                return;
            }

            try
            {
                switch (this.tabControl1.SelectedTab.Text)
                {
                    case "社員情報":
                        // Moves only while the current row is not the last one. With 5 rows and
                        // the current index at 4, 5 - 1 > 4 is false and nothing changes.
                        if (dataGridView1.Rows.Count - 1 > this.dataGridView1.CurrentRow.Index)
                        {
                            dataGridView1.Rows[this.dataGridView1.CurrentRow.Index + 1].Cells[0].Selected = true;
                        }
                        break;
                    case "退職所得":
                    case "報酬料金等":
                    case "不動産":
                    case "非居住者（給与等）":
                    case "非居住者（使用料）":
                    case "配当等":
                        this.activeGrid.MoveRow(MynumberGrid.MoveType.Down);
                        break;
                    default:
                        break;
                }

            }
            catch
            { }

            this.EnableControl();
        }

        /// <summary>
        /// 最終レコード
        /// </summary>
        private void buttonLast_Click(object sender, EventArgs e)
        {
            if (!this.activeGrid.CheckInputData())
            {
                return;
            }

            try
            {
                switch (this.tabControl1.SelectedTab.Text)
                {
                    case "社員情報":
                        // Same guard as Next, so the selection is set only when the current row is
                        // not already the last; the target is always index Rows.Count - 1.
                        if (dataGridView1.Rows.Count - 1 > this.dataGridView1.CurrentRow.Index)
                        {
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Selected = true;
                        }
                        break;
                    case "退職所得":
                    case "報酬料金等":
                    case "不動産":
                    case "非居住者（給与等）":
                    case "非居住者（使用料）":
                    case "配当等":
                        this.activeGrid.MoveRow(MynumberGrid.MoveType.Last);
                        break;
                    default:
                        break;
                }

            }
            catch
            { }
            this.EnableControl();
        }





        /// <summary>
        /// 検索
        /// </summary>
        private void buttonKensaku_Click(object sender, EventArgs e)
        {
            MessageBox.Show("未実装");
            this.EnableControl();
        }



        /// <summary>
        /// ＣＳＶアウトプット
        /// </summary>
        private void buttonCSV_Click(object sender, EventArgs e)
        {
            // A read-only CipherD means no CSV dialog is opened.
            if (dataManager.CipherD.IsReadOnly)
            {
                return;
            }

            // The dialog gets this form and is shown modally. The using block disposes it once it
            // closes.
            using (FormMyNumberIO frm = new FormMyNumberIO(this))
            {
                // メッセージマネージャの指定
                frm.MessageManKobetu = this.messageManagerKobetu;
                frm.ShowDialog();
            }



        }

        /// <summary>
        /// キー操作
        /// </summary>
        private void MyNumberInputDialogHotei2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control == true)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.K:
                            buttonFirst_Click(sender, new EventArgs());
                            break;
                        case Keys.L:
                            buttonPrev_Click(sender, new EventArgs());
                            break;
                        case Keys.M:
                            buttonNext_Click(sender, new EventArgs());
                            break;
                        case Keys.R:
                            buttonLast_Click(sender, new EventArgs());
                            break;

                        case Keys.F:
                            buttonKensaku_Click(sender, new EventArgs());
                            break;
                        case Keys.I:
                            buttonCSV_Click(sender, new EventArgs());
                            break;
                        case Keys.G:
                            break;
                        case Keys.H:
                            break;
                        case Keys.J:
                            break;

                        default:
                            break;
                    }

                }

                // Checked outside the Control block, so F1 opens help with or without Ctrl held.
                if (e.KeyCode == Keys.F1)
                {
                    buttonHelp_Click(sender, new EventArgs());
                }
            }
            catch { }

        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// CSV出力対象チェック
        /// </summary>
        /// <param name="csvTyohyo_"></param>
        /// <returns></returns>
        public bool IsOutPutData(CSVTyohyo csvTyohyo_)
        {
            bool ret = true;
            try
            {
                switch (csvTyohyo_)
                {
                    case CSVTyohyo.社員情報:

                        if (!(this.mynumberGrid1.Rows.Count > 0))
                        {
                            ret = false;
                        }
                        break;
                    case CSVTyohyo.退職所得:

                        if (!(this.mynumberGrid4.Rows.Count > 0))
                        {
                            ret = false;
                        }
                        break;
                    case CSVTyohyo.報酬料金等:
                        if (!(this.mynumberGrid5.Rows.Count > 0))
                        {
                            ret = false;
                        }
                        break;
                    case CSVTyohyo.不動産:
                        if (!(this.mynumberGrid6.Rows.Count > 0))
                        {
                            ret = false;
                        }

                        break;
                    case CSVTyohyo.非居住者_給与等:
                        if (!(this.mynumberGrid7.Rows.Count > 0))
                        {
                            ret = false;
                        }



                        break;
                    case CSVTyohyo.非居住者_使用料:
                        if (!(this.mynumberGrid8.Rows.Count > 0))
                        {
                            ret = false;
                        }

                        break;
                    case CSVTyohyo.配当等:
                        if (!(this.mynumberGrid2.Rows.Count > 0))
                        {
                            ret = false;
                        }

                        break;
                    default:
                        break;
                }

            }
            catch
            { }

            return ret;
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// 未入力情報表示チェック
        /// </summary>
        private void checkBoxInput_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The M137 message shows only when no employee is listed as unfilled and none of
                // grids 2 through 8 has an empty Number. Grid1 is covered only through
                // CreateNoInputSyainList.
                if (this.checkBoxInput.Checked)
                {
                    //通知
                    if (CreateNoInputSyainList().Count == 0 && !IsNoInputNumberRow(mynumberGrid2) && !IsNoInputNumberRow(mynumberGrid3) && !IsNoInputNumberRow(mynumberGrid4) && !IsNoInputNumberRow(mynumberGrid5) && !IsNoInputNumberRow(mynumberGrid6) && !IsNoInputNumberRow(mynumberGrid7) && !IsNoInputNumberRow(mynumberGrid8))
                    {
                        //未入力データはありません。
                        base.D.MessageMan.MessageShow("M137");
                    }
                }


                #region 社員情報の表示
                // The current employee's key is captured before SetSyainList rebuilds the list,
                // because the rebuild loses the current row. It is used below to reselect that
                // employee.
                object selectSyain = null;
                if (this.dataGridView1.CurrentRow != null)
                {
                    selectSyain = this.dataGridView1.CurrentRow.Cells["key"].Value;
                }
                SetSyainList();
                HiddenSyainSyousai();
                #endregion

                #region 結合番号の表示

                //結合済みのマイナンバーを非表示
                HiddenInputNumberRow(mynumberGrid2);
                // Each grid is re-filtered against the new check state. HiddenInputNumberRow also
                // activates the first visible row and focuses the grid.
                HiddenInputNumberRow(mynumberGrid3);
                HiddenInputNumberRow(mynumberGrid4);
                HiddenInputNumberRow(mynumberGrid5);
                HiddenInputNumberRow(mynumberGrid6);
                HiddenInputNumberRow(mynumberGrid7);
                HiddenInputNumberRow(mynumberGrid8);

                #endregion

                EnableControl();
                this.tabControl1.Focus();
                // Re-running the tab handler resets activeGrid and focus to the selected tab's
                // grid, since each HiddenInputNumberRow call above moved focus to the grid it
                // filtered.
                tabControl1_SelectedIndexChanged(this, new EventArgs());

                //フォーカスを戻す
                if (selectSyain != null && this.dataGridView1.Rows.Count > 0)
                {
                    // The rows are matched by key value rather than by index, because the filter
                    // can change row positions. If the employee is no longer listed, the current
                    // cell stays where the rebuild put it.
                    foreach (DataGridViewRow row in this.dataGridView1.Rows)
                    {
                        if (row.Cells["key"].Value.Equals(selectSyain))
                        {
                            dataGridView1.CurrentCell = row.Cells[0];
                            break;
                        }
                    }
                }

                if (this.checkBoxInput.Checked)
                {
                    // In filtered mode every detail label is reset to the bare colon and every
                    // invalidate button is disabled. The AfterRowActivate calls below then refill
                    // only the panes whose grid still shows rows.
                    this.labelNo.Text = Colon;
                    this.labelMei.Text = Colon;
                    this.labelNo1.Text = Colon;
                    this.labelSyozoku1.Text = Colon;
                    this.labelFuri1.Text = Colon;
                    this.labelMei1.Text = Colon;
                    this.labelTaisyokuDay.Text = Colon;
                    this.label13.Text = Colon;
                    this.label5.Text = Colon;
                    this.label12.Text = Colon;
                    this.label30.Text = Colon;
                    this.label17.Text = Colon;
                    this.label7.Text = Colon;
                    this.label16.Text = Colon;
                    this.label23.Text = Colon;
                    this.label20.Text = Colon;
                    this.label22.Text = Colon;
                    this.label27.Text = Colon;
                    this.label26.Text = Colon;
                    this.labelHifudoNumber.Text = Colon;
                    this.labelHifudoName.Text = Colon;
                    this.labelNo9.Text = Colon;
                    this.labelMei9.Text = Colon;

                    this.buttonInvalidKKIHON.Enabled = false;
                    this.buttonInvalidKSYAIN.Enabled = false;
                    this.buttonInvalidTAISYK.Enabled = false;
                    this.buttonInvalidKJUKYU.Enabled = false;
                    this.buttonInvalidKFUDOU.Enabled = false;
                    this.buttonInvalidHIKYJU.Enabled = false;
                    this.buttonInvalidHIFUDO.Enabled = false;
                    this.buttonInvalidHAITOU.Enabled = false;

                    // The detail refresh runs only for grids that have an unfilled row, so panes
                    // whose rows are all hidden stay blank.
                    if (IsNoInputNumberRow(mynumberGrid3))
                    {
                        this.mynumberGrid3_AfterRowActivate(this, new EventArgs());
                    }

                    if (CreateNoInputSyainList().Count > 0)
                    {
                        // Column 0, row 0 is passed as a synthetic cell-enter event to refresh the
                        // employee pane from the list.
                        this.dataGridView1_CellEnter(this, new DataGridViewCellEventArgs(0, 0));
                    }

                    if (IsNoInputNumberRow(mynumberGrid4))
                    {
                        this.mynumberGrid4_AfterRowActivate(this, new EventArgs());
                    }
                    if (IsNoInputNumberRow(mynumberGrid5))
                    {
                        this.mynumberGrid5_AfterRowActivate(this, new EventArgs());
                    }
                    if (IsNoInputNumberRow(mynumberGrid6))
                    {
                        this.mynumberGrid6_AfterRowActivate(this, new EventArgs());
                    }
                    if (IsNoInputNumberRow(mynumberGrid7))
                    {
                        this.mynumberGrid7_AfterRowActivate(this, new EventArgs());
                    }
                    if (IsNoInputNumberRow(mynumberGrid8))
                    {
                        this.mynumberGrid8_AfterRowActivate(this, new EventArgs());
                    }
                    if (IsNoInputNumberRow(mynumberGrid2))
                    {
                        this.mynumberGrid2_AfterRowActivate(this, new EventArgs());
                    }

                }
                else
                {

                    // With the filter off, every pane is refreshed unconditionally in the same
                    // order as the filtered branch.
                    this.mynumberGrid3_AfterRowActivate(this, new EventArgs());


                    this.dataGridView1_CellEnter(this, new DataGridViewCellEventArgs(0, 0));

                    this.mynumberGrid4_AfterRowActivate(this, new EventArgs());
                    this.mynumberGrid5_AfterRowActivate(this, new EventArgs());
                    this.mynumberGrid6_AfterRowActivate(this, new EventArgs());
                    this.mynumberGrid7_AfterRowActivate(this, new EventArgs());
                    this.mynumberGrid8_AfterRowActivate(this, new EventArgs());
                    this.mynumberGrid2_AfterRowActivate(this, new EventArgs());


                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// グリッドに未入力行が存在するかどうか
        /// </summary>
        /// <param name="grid_"></param>
        /// <returns></returns>
        private bool IsNoInputNumberRow(MynumberGrid grid_)
        {
            // Returns true at the first row whose Number cell text is empty; an empty grid returns
            // false. An exception while reading a cell leaves whatever was found so far, which is
            // false if no empty row had been reached.
            bool ret = false;

            try
            {
                for (int rowIndex = 0; rowIndex < grid_.Rows.Count; rowIndex++)
                {
                    if (grid_.Rows[rowIndex].Cells["Number"].Value.ToString() == "")
                    {
                        ret = true;
                        break;
                    }
                }

            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// グリッドに表示済み行を非表示にする
        /// </summary>
        private void HiddenInputNumberRow(MynumberGrid grid_)
        {
            try
            {
                // Pass one hides every row, so pass two only has to decide which rows to show
                // again.
                for (int rowIndex = 0; rowIndex < grid_.Rows.Count; rowIndex++)
                {
                    grid_.Rows[rowIndex].Hidden = true;
                }

                // Checked: only rows with an empty Number reappear. Unchecked: every row
                // reappears. Example: Numbers filled, empty, empty with the box checked leave rows
                // 1 and 2 visible.
                for (int rowIndex = 0; rowIndex < grid_.Rows.Count; rowIndex++)
                {
                    if (this.checkBoxInput.Checked)
                    {
                        if (grid_.Rows[rowIndex].Cells["Number"].Value.ToString() == "")
                        {
                            grid_.Rows[rowIndex].Hidden = false;
                        }
                    }
                    else
                    {
                        grid_.Rows[rowIndex].Hidden = false;
                    }

                }

                // Pass three activates the first visible row in the same column as the current
                // active cell and commits pending edits with Update. In the example above that is
                // row 1. If no row is visible, nothing is activated.
                for (int rowIndex = 0; rowIndex < grid_.Rows.Count; rowIndex++)
                {
                    if (!grid_.Rows[rowIndex].Hidden)
                    {
                        if (grid_.ActiveCell != null)
                        {
                            grid_.Rows[rowIndex].Cells[grid_.ActiveCell.Column.Key].Activate();
                        }
                        grid_.PerformAction(UltraGridAction.Update);
                        break;
                    }
                }

                grid_.SetFocus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// グリッドの選択が切り替わったタイミングで、対象者情報を再表示
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {

            // Cancels leaving the tab while the active grid is in error, so the user stays on the
            // tab holding the invalid entry.
            e.Cancel = this.activeGrid.IsErr;
        }
        /// <summary>
        /// 対象者情報を再表示を行ったタイミングで、メニュー制御
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // The tab text is compared with fixed strings, so renaming a tab without updating
                // these cases leaves activeGrid pointing at the previous grid.
                switch (this.tabControl1.SelectedTab.Text)
                {
                    case "基本情報":
                        this.mynumberGrid3.SetFocus();
                        this.activeGrid = mynumberGrid3;
                        break;
                    case "社員情報":
                        this.mynumberGrid1.SetFocus();
                        this.activeGrid = mynumberGrid1;
                        break;
                    case "退職所得":
                        this.mynumberGrid4.SetFocus();
                        this.activeGrid = mynumberGrid4;
                        break;
                    case "報酬料金等":
                        this.mynumberGrid5.SetFocus();
                        this.activeGrid = mynumberGrid5;
                        break;
                    case "不動産":
                        this.mynumberGrid6.SetFocus();
                        this.activeGrid = mynumberGrid6;
                        break;
                    case "非居住者（給与等）":
                        this.mynumberGrid7.SetFocus();
                        this.activeGrid = mynumberGrid7;
                        break;
                    case "非居住者（使用料）":
                        this.mynumberGrid8.SetFocus();
                        this.activeGrid = mynumberGrid8;
                        break;
                    case "配当等":
                        this.mynumberGrid2.SetFocus();
                        this.activeGrid = mynumberGrid2;
                        break;
                    default:
                        break;
                }

            }
            catch
            { }

            this.EnableControl();

        }

        /// <summary>
        /// グリッド設定
        /// </summary>
        private void SetGridSub(UltraDataRow gridRow_, DataRow masterRow_, string key_)
        {
            // With no master row, the grid row gets only the given key plus an empty Number, a
            // null DeleteDay and an empty Bikou. Otherwise the values are copied from mynumber_id,
            // mynumber, delete_date and bikou.
            try
            {
                if (masterRow_ == null)
                {
                    gridRow_["Key"] = key_;
                    gridRow_["Number"] = "";
                    gridRow_["DeleteDay"] = null;
                    gridRow_["Bikou"] = "";
                }
                else
                {
                    gridRow_["Key"] = masterRow_["mynumber_id"].ToString();
                    gridRow_["Number"] = masterRow_["mynumber"].ToString();
                    DateTime dDay;
                    // Any delete_date text that TryParse rejects becomes null. A DBNull value
                    // gives "", which also becomes null.
                    if (DateTime.TryParse(masterRow_["delete_date"].ToString(), out dDay))
                    {
                        gridRow_["DeleteDay"] = dDay;
                    }
                    else
                    {
                        gridRow_["DeleteDay"] = null;
                    }

                    gridRow_["Bikou"] = masterRow_["bikou"].ToString();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// マイナンバーの再結合
        /// </summary>
        protected override void MynumberTableSave()
        {
            // Shared counter passed by reference, so SaveSub can advance it and each later tab
            // continues from the value the earlier one left. Reordering these calls changes which
            // tab receives which values.
            int baseMasterIndex = 1;

            SaveSub(this.mynumberGrid3, "基本情報", ref baseMasterIndex);
            SaveSub(this.mynumberGrid1, "社員情報", ref baseMasterIndex);
            SaveSub(this.mynumberGrid4, "退職所得", ref baseMasterIndex);
            SaveSub(this.mynumberGrid5, "報酬料金等", ref baseMasterIndex);
            SaveSub(this.mynumberGrid6, "不動産", ref baseMasterIndex);
            SaveSub(this.mynumberGrid7, "非居住者（給与等）", ref baseMasterIndex);
            SaveSub(this.mynumberGrid8, "非居住者（使用料）", ref baseMasterIndex);
            SaveSub(this.mynumberGrid2, "配当等", ref baseMasterIndex);

        }


        /// <summary>
        /// 計算してからの修正更新について
        /// </summary>
        protected override void CalculatePreSave()
        {
            // Turned off before the bulk writes into the master tables and turned back on after
            // the recalculation.
            dataManager.InvokeEvent = false;

            #region 基本情報

            // Every row writes to the same dataManager item KKIHON_T_3_1_3, so the value assigned
            // by the last row is the one in place when the loop ends.
            for (int i = 0; i < this.mynumberGrid3.Uds.Rows.Count; i++)
            {
                dataManager["KKIHON_T_3_1_3"].SS = this.mynumberGrid3.Uds.Rows[i].GetCellValue("teiseiKey").ToString();
            }
            #endregion


            #region 社員

            for (int i = 0; i < this.mynumberGrid1.Uds.Rows.Count; i++)
            {
                // An empty SubKey means the row belongs to KSYAIN1 column C36. A non-empty SubKey
                // routes it to KOBETU2, and only when KOBETU2 has a column named by mynumColumn.
                if (this.mynumberGrid1.Uds.Rows[i].GetCellValue("ViewIndex").ToString() == viewIndexOfDependentsInColumnD)
                {
                    continue;
                }
                //社員情報マスタのC36
                if (this.mynumberGrid1.Uds.Rows[i].GetCellValue("SubKey").ToString() == "")
                {
                    DataRow[] rows = dataManager.T.Tables["KSYAIN1"].Select(
                        string.Format(
                                        "VIEWIDX = '{0}'"
                                        , this.mynumberGrid1.Uds.Rows[i].GetCellValue("srcVIEWIDX").ToString()
                                      )
                    );
                    if (rows.Length > 0)
                    {
                        rows[0].BeginEdit();
                        rows[0]["C36"] = this.mynumberGrid1.Uds.Rows[i].GetCellValue("teiseiKey").ToString();
                        rows[0].EndEdit();
                    }
                }
                else
                {
                    //個別情報マスタのC
                    if (dataManager.T.Tables["KOBETU2"].Columns.Contains(this.mynumberGrid1.Uds.Rows[i].GetCellValue("mynumColumn").ToString()))
                    {
                        DataRow[] rows = dataManager.T.Tables["KOBETU2"].Select(
                            string.Format(
                                            "VIEWIDX = '{0}'"
                                            , this.mynumberGrid1.Uds.Rows[i].GetCellValue("srcVIEWIDX").ToString()
                                          )
                        );
                        if (rows.Length > 0)
                        {
                            // The column number is mynumColumn without its first character, then
                            // shifted. "C1502" becomes 1502 and then 1506, so C1506 is written;
                            // "C1916" becomes C1917; any other number, such as "C100", gets 3
                            // added and becomes C103.
                            int cNo = Convert.ToInt32(this.mynumberGrid1.Uds.Rows[i].GetCellValue("mynumColumn").ToString().Remove(0, 1));
                            switch (cNo)
                            {
                                case 1502:
                                    cNo += 4;
                                    break;
                                case 1916:
                                    cNo += 1;
                                    break;
                                default:
                                    cNo += 3;
                                    break;
                            }
                            rows[0].BeginEdit();
                            rows[0][string.Format("C{0}", cNo)] = this.mynumberGrid1.Uds.Rows[i].GetCellValue("teiseiKey").ToString();
                            rows[0].EndEdit();

                        }
                    }
                }
            }
            #endregion

            #region 退職所得

            // The remaining tabs each write teiseiKey into one fixed column of their own master
            // table.
            this.SetTeiseiKey(this.mynumberGrid4, "TAISYK1", "C181");

            #endregion


            #region 報酬料金等

            this.SetTeiseiKey(this.mynumberGrid5, "KJUKYU1", "C23");

            #endregion

            #region 不動産

            this.SetTeiseiKey(this.mynumberGrid6, "KFUDOU1", "C19");

            #endregion

            #region 非居住者（給与等）

            this.SetTeiseiKey(this.mynumberGrid7, "HIKYJU1", "C185");

            #endregion

            #region 非居住者（使用料）

            this.SetTeiseiKey(this.mynumberGrid8, "HIFUDO1", "C176");


            #endregion

            #region 配当等

            this.SetTeiseiKey(this.mynumberGrid2, "HAITOU1", "C149");

            #endregion

            #region 結合マイナンバー情報適用

            // The first switch skips entries whose tab has no master table here, such as "基本情報".
            // The second maps each remaining tab to its table, and "社員情報" chooses between KSYAIN1
            // and KOBETU2 by SubKey just as the loop above does.
            if (this.unityMynumberInfoList.Count > 0)
            {
                DataRow[] findRow;
                //各マイナンバー情報リストを回して、退避しているキー項目を再適用する
                for (int index = 0; index < this.unityMynumberInfoList.Count; index++)
                {
                    UnityMynumberInfo info = this.unityMynumberInfoList[index];
                    //タブ名判定
                    switch (info.TableName)
                    {
                        case "社員情報":
                        case "退職所得":
                        case "報酬料金等":
                        case "不動産":
                        case "非居住者（給与等）":
                        case "非居住者（使用料）":
                        case "配当等":
                            break;
                        default:
                            //未対応タブを引き継ぎした場合何もしない
                            continue;
                    }

                    //タブ名テーブル名取得
                    string tableName = string.Empty;
                    switch (info.TableName)
                    {
                        case "社員情報":
                            tableName = info.SubKey == string.Empty ? "KSYAIN1" : "KOBETU2";
                            break;
                        case "退職所得":
                            tableName = "TAISYK1";
                            break;
                        case "報酬料金等":
                            tableName = "KJUKYU1";
                            break;
                        case "不動産":
                            tableName = "KFUDOU1";
                            break;
                        case "非居住者（給与等）":
                            tableName = "HIKYJU1";
                            break;
                        case "非居住者（使用料）":
                            tableName = "HIFUDO1";
                            break;
                        case "配当等":
                            tableName = "HAITOU1";
                            break;
                    }

                    // Rows are sorted by VIEWIDX and only the first match is updated. This step
                    // runs after the teiseiKey writes, so a FieldNo that names a column written
                    // above ends up holding info.Key.
                    findRow = dataManager.T.Tables[tableName].Select(string.Format("VIEWIDX = '{0}'", info.SrcViewIdx), "VIEWIDX");

                    if (findRow.Length > 0)
                    {
                        findRow[0].BeginEdit();
                        findRow[0][info.FieldNo] = info.Key;
                        findRow[0].EndEdit();
                    }
                }
            }

            #endregion

            //再計算
            #region 再計算

            CalculateMain.AllExecute(dataManager, new EventArgs());
            #endregion

            // Restored only after CalculateMain.AllExecute has finished over the updated tables.
            dataManager.InvokeEvent = true;
        }

        /// <summary>
        /// マイナンバー訂正情報のキー項目をマスタに適用する
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="tableName_"></param>
        /// <param name="teiseiColumn_"></param>
        private void SetTeiseiKey(MynumberGrid grid_, string tableName_, string teiseiColumn_)
        {
            // For each data-source row, the master row is found by matching VIEWIDX to the grid
            // row's srcVIEWIDX text. Only the first match is written, and grid rows with no match
            // change nothing.
            for (int rowIndex = 0; rowIndex < grid_.Uds.Rows.Count; rowIndex++)
            {
                DataRow[] rows = dataManager.T.Tables[tableName_].Select(
                   string.Format(
                                       "VIEWIDX = '{0}'"
                                       , grid_.Uds.Rows[rowIndex].GetCellValue("srcVIEWIDX").ToString()
                                 )
               );
                if (rows.Length > 0)
                {
                    rows[0].BeginEdit();
                    rows[0][teiseiColumn_] = grid_.Uds.Rows[rowIndex].GetCellValue("teiseiKey").ToString();
                    rows[0].EndEdit();
                }
            }
        }

        /// <summary>
        /// 作成後の処理
        /// </summary>
        /// <param name="BeforeSave_"></param>
        protected override void After_MynumberTableSave(DataTable BeforeSave_)
        {
            // 履歴の作成
            base.WriteLogCall(BeforeSave_, this.mynumberGrid3.Uds, "基本情報");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid1.Uds, "社員情報");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid4.Uds, "退職所得");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid5.Uds, "報酬料金等");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid6.Uds, "不動産");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid7.Uds, "非居住者（給与等）");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid8.Uds, "非居住者（使用料）");
            base.WriteLogCall(BeforeSave_, this.mynumberGrid2.Uds, "配当等");
        }

        #endregion

    }
}
