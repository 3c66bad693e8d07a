/*
 * Drives the entry screen for TAISYK1 rows. The DataManager constructor binds the inherited grid
 * to table TAISYK1 with VIEWIDX as the sort key, wires the toolbar, grid and radio-group events,
 * and leaves rowList_new as the only detail list on the first tab. SelectDataReDraw gives one
 * selected-row array to the top strip (rowList3), the first-tab list and rowList2, so all three
 * show the same rows. The cell-enter and moving-cell handlers redirect focus between C21, C11,
 * C80, C82, C91 and the date fields according to keys and A_ flag columns. After each calculation
 * the form checks date pairs, resets C21 when C186 or C311 changes, and recomputes whether the
 * TNONYU button is enabled. Most handlers wrap their work in empty catch blocks, so an exception
 * ends that handler without a message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using DB = Hand.Fendevio.Hotei37.DB;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Shared;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    ///     伝票テーブルクラスですわよ・・・結合するクラスが複数ならばここを継承する
    /// </summary>
    public partial class Table_TAISYK_3 : FormMDIBaseHotei, IHoteiGamen3 {
        /// <summary>
        /// データ選択コントロールを返します。
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect {
            // Returns the toolbar instance built in InitializeComponent, so callers act on the
            // live buttons.
            get { return this.toolBarDataSelect71; }
        }
        /// <summary>
        /// Builds only the controls: D, currentRow and the event hookups made by the DataManager
        /// constructor stay unset on this path.
        /// </summary>
        public Table_TAISYK_3() {
            InitializeComponent();
        }
        #region ToolBarExecuteList
        public override void ToolBarExecuteList(object sender, EventArgs e) {
            // Returns early while validation of the active field has to be cancelled, so the data
            // list dialog does not open.
            if (this.IsCancelValidating())
                return;
            // Calls LeaveCell on the active editor before the modal dialog takes focus.
            if (base.Row.Editor != null)
                (base.Row.Editor as IInputCompo).LeaveCell();

            // The using block disposes the dialog as soon as ShowDialog returns; focus then goes
            // to C11.
            using (FormDataList form = new FormDataList(this.D, this, true)) {
                form.ShowDialog();
            }
            this.MoveFieldNo("TAISYK_D_1_C11");
        }
        #endregion
        /// <summary>
        /// Detail list used by the first tab, SelectDataReDraw and the cell-enter handler; the
        /// DataManager constructor sets it to rowList_new, and no code in this class reassigns it.
        /// </summary>
        RowList currentRow = null;
        public Table_TAISYK_3(DataManager dataManager_) {
            InitializeComponent();
            this.D = dataManager_;
            // Sets up the inherited grid for table TAISYK1, passing VIEWIDX as the sort key.
            this.InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
            // Shares the toolbar setup with Table_TAISYK_2, passing this form's TeisyutuSettei and
            // the form itself.
            Table_TAISYK_2.InitializeTAISYK(this.toolBarDataSelect71, this.TeisyutuSettei, this);
            this.toolBarDataSelect71.buttonTNONYU.Click += new EventHandler(this.buttonTNONYU_Click);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // rowList_old is disposed and its panel hidden, so panel_new, which also docks Fill in
            // tabPage1, is the only visible content of the first tab.
            this.rowList_old.Dispose();
            this.panel_old.Visible = false;
            currentRow = this.rowList_new;
            laComboBox_n.IsNoChangeBeforeCalc = true;
            // Fills _dateGroups from the shared Table_TAISYK_0 definition used by the date
            // validation.
            Table_TAISYK_0.RegisteredDateGroups(this._dateGroups);
            // A mouse press on laRadioGroup2 runs the date validation through
            // ValidatingMouseDownOnLaRadioGroup.
            this.laRadioGroup2.ValidatingMouseDown += new Hand.Fendevio.Lambda.Controls.laRadioGroup.InvokeValidating(this.ValidatingMouseDownOnLaRadioGroup);
        }
        #region ValidatingMouseDownOnLaRadioGroup
        /// <summary>
        /// laRadioGroup2でMouseDown時に呼ばれる
        /// </summary>
        private void ValidatingMouseDownOnLaRadioGroup() {
            this.DateValidatingOnLaRadioGroup();
        }
        #endregion
        #region buttonTNONYU_Click
        /// <summary>
        /// Enabled is checked again because this public handler can be called directly, not only
        /// through a click on an enabled button.
        /// </summary>
        public void buttonTNONYU_Click(object sender, EventArgs e) {
            if (!this.toolBarDataSelect71.buttonTNONYU.Enabled)
                return;
            if (base.Row.Editor != null)
                (base.Row.Editor as IInputCompo).LeaveCell();

            (this.MdiParent as FormMain).MDIFormShow("TNONYU", "TYOSYO", "退職職所得の納入申告書 ※８年分以降のみ");
        }
        #endregion
        #region dataGridView1_CellEnter
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e) {
            try {
                // _cellEnterCancel skips everything below, including the focus redirection.
                if (this._cellEnterCancel)
                    return;
                // When the grid row entered is not the detail list's row while a check box is the
                // list's editor, that editor is left first; tab 0 checks currentRow and tab 1
                // checks rowList2.
                if (this.tabControl1.SelectedIndex == 0 && this.Row != this.currentRow.meisai && this.currentRow.meisai.Editor is laCheckBox) {
                    this.currentRow.ExecuteLeaveCell(false);
                }
                else if (this.tabControl1.SelectedIndex == 1 && this.Row != this.rowList2.meisai && this.rowList2.meisai.Editor is laCheckBox) {
                    this.rowList2.ExecuteLeaveCell(false);
                }
                // laRadioGroup2 is hidden whenever the active field is not C21.
                if (base.GetActiveFldNo() != "TAISYK_D_1_C21")
                    this.laRadioGroup2.Visible = false;

                // The fourth underscore-separated part is the column, e.g. TAISYK_D_1_C95 gives
                // C95 and cnum_num 95; a field number with fewer parts throws, and the catch ends
                // the handler.
                string cnum = base.GetActiveFldNo().Split('_')[3];
                int cnum_num;
                if (int.TryParse(cnum.Replace("C", ""), out cnum_num)) {
                    // A 1 in the matching A_ column sends focus back to an earlier field: C82 goes
                    // to C80; C83–C91 go to C80 if A_C82 is 1, else C82; C92–C98 go to C80 if
                    // A_C82 is 1, C82 if A_C91 is 1, else C91. Example: C95 with A_C95 = 1, A_C82
                    // = 0, A_C91 = 1 lands on C82.
                    if ((byte)this.GetActiveRow()["A_" + cnum] == 1) {
                        if (cnum_num == 82) {
                            this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                        }
                        else if (83 <= cnum_num && cnum_num <= 91) {
                            if ((byte)this.GetActiveRow()["A_C82"] == 1) {
                                this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                            }
                            else {
                                this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
                            }
                        }
                        else if (92 <= cnum_num && cnum_num <= 98) {
                            if ((byte)this.GetActiveRow()["A_C82"] == 1) {
                                this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                            }
                            else if ((byte)this.GetActiveRow()["A_C91"] == 1) {
                                this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
                            }
                            else {
                                this.MoveFieldNo("TAISYK_D_1_C91", this.GetActiveRowIndex());
                            }
                        }
                    }
                }
                // 移動前は計算しない。
                if(this.CanCellEnter)
                    this.laComboBox_n.IsNoChangeBeforeCalc = true;
                // Re-evaluates which laRadioGroup2 buttons are enabled for the row just entered,
                // using X_NENBUN; layout is suspended during the change and the form is repainted
                // after it.
                DB.TAISYK1Row row = (DB.TAISYK1Row)this.GetActiveRow();
                if (row != null) {
                    laRadioGroup2.SuspendLayout();
                    Table_TAISYK_1.ChangeIdouKubunEnable(this.D["X_NENBUN"].I, row, this.laRadioButtonTsuika, this.laRadioButtonTeisei, this.laRadioButtonMukou);
                    laRadioGroup2.ResumeLayout();
                    this.Refresh();
                }
            }
            catch { }
        }
        #endregion
        #region DBReDraw
        /// <summary>
        /// Redraws the grid, then rebinds the three row lists to the selected record.
        /// </summary>
        public override void DBReDraw() {
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }
        #endregion
        #region セットグリッド
        /// <summary>
        /// Refreshes the parent window's TYOSYO menu list after the base grid setup.
        /// </summary>
        protected override void SetGrid() {
            base.SetGrid();
            (this.MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");
        }
        #endregion
        /// <summary>
        /// 選択された行が変更されたときに
        /// 各データを取得しなおすためのメソッド
        /// </summary>
        public override void SelectDataReDraw() {
            // テーブルの初行行を取得。
            this.D.CreateInitDBRows(this.TableName, 1);
            // Keeps the rows whose Column1 value equals Index, in SortColumn order; Index goes
            // into the filter expression as text.
            this.currentRow.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
            // rowList2 and rowList3 receive the same array reference, not a copy, so all three
            // lists hold the same DataRow objects.
            this.rowList2.meisai.DataRows = this.currentRow.meisai.DataRows;
            this.rowList3.meisai.DataRows = this.currentRow.meisai.DataRows;
        }
        #region SettingColumn
        /// <summary>
        /// Hides the key column and shows C11 and C19, with C19 at HoteiUtility.SYAIN_SIMEI_SIZE
        /// width.
        /// </summary>
        protected override void SettingColumn() {
            base.SettingColumn();
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C19";
            this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;

        }
        #endregion
        #region SetDefaultValue
        public override void SetDefaultValue() {
            base.SetDefaultValue();
            // 計算や、値の入力をさせない(!!!TriState.False)
            // デフォルト値を与える。（行の削除で、表示用テーブルを再作成させない：行のデリートの内部でSetDefaultValue()を呼び出しているため)
            try {
                // Events stay off while the defaults are written and are switched on again even if
                // DefaultValueSetProc throws, because the empty catch lets control reach the next
                // statement; the flag is set to true, not restored to an earlier value.
                this.D.InvokeEvent = false;
                Table_TAISYK_0.DefaultValueSetProc(this.D);
            }
            catch { }
            this.D.InvokeEvent = true;
        }
        #endregion

        #region イベント

        #region TabControl
        #region tabControl1_SelectedIndexChanged
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // The branch is chosen by tab text, so changing tabPage2's Text in the designer
            // changes which branch runs; on that tab, focus goes to C114 on rowList2 when
            // DKIHON_T_1_1_2 is 1, otherwise to C21 on rowList3.
            if ((sender as TabControl).SelectedTab.Text == "前回提出分") {
                if (D["DKIHON_T_1_1_2"].I == 1)
                    this.rowList2.meisai.MoveFieldNo("TAISYK_D_1_C114");
                else
                    this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
            }
            else {
                this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
            }
        }
        #endregion

        #region tabControl1_Deselecting
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e) {
            // Keeps the current tab selected while validation of the active field has to be
            // cancelled.
            e.Cancel = this.IsCancelValidating();
        }
        #endregion
        #endregion

        #region FormMDIBase_MovingCell
        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            try {
                switch (e_.FNo) {
                    // The condition reduces to Tab or Enter without Shift, or Down: any of these
                    // from C21 selects the first tab and moves to C11.
                    case "TAISYK_D_1_C21":
                        // 提出区分
                        if (!((e_.KeyEventArgs.Shift || e_.KeyEventArgs.KeyCode != Keys.Tab)
                         && (e_.KeyEventArgs.Shift || e_.KeyEventArgs.KeyCode != Keys.Enter))
                         || e_.KeyEventArgs.KeyCode == Keys.Down) {
                            // 今回提出用タブへ
                            this.tabControl1.SelectedIndex = 0;

                            // 支払を受ける者の情報の
                            this.MoveFieldNo("TAISYK_D_1_C11");
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab, Shift+Enter or Up from C11 or C186 goes back to C21 on rowList3.
                    case "TAISYK_D_1_C11":
                    case "TAISYK_D_1_C186":
                        // 個人番号or氏名
                        if (((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                             || e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
                            e_.Handled = true;
                        }
                        break;
                    case "TAISYK_D_1_C115":
                        // 重複有
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
                            e_.Handled = true;
                        }
                        break;
                    // For the date fields listed below, Down jumps to C91 only while C91 is 0;
                    // otherwise the key is left to the base class.
                    case "TAISYK_D_1_C106":
                        // 開始日
                    case "TAISYK_D_1_C84":
                        // 開始日_元号
                    case "TAISYK_D_1_C85":
                        // 開始日_年
                    case "TAISYK_D_1_C86":
                        // 開始日_月
                    case "TAISYK_D_1_C107":
                        // 終了日
                    case "TAISYK_D_1_C87":
                        // 終了日_元号
                    case "TAISYK_D_1_C88":
                        // 終了日_年
                    case "TAISYK_D_1_C89":
                        // 終了日_月
                    case "TAISYK_D_1_C90":
                        // 終了日_日
                        if ((byte)this.GetActiveRow()["C91"] == 0) {
                            if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                                this.MoveFieldNo("TAISYK_D_1_C91");
                                e_.Handled = true;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
            // Keys not consumed above, including cases where reading the active row threw, fall
            // through to the base navigation.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }
        #endregion

        #region FormMDIBase_Shown
        /// <summary>
        /// このフォームが、ユーザによって初めて表示された後に発生します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_TAISYK_3_Shown(object sender, EventArgs e) {
            // メニューバーの「データ選択」から呼ばれたときはIndexを指定できないため
            // データ選択で対象データを選択するとき、開始位置を提出区分へ
            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C114");
        }
        #endregion

        #region FormMDIBase_Load
        /// <summary>
        /// Sets the initial enabled state of laCheckBox5 when the form loads.
        /// </summary>
        private void Table_TAISYK_3_Load(object sender, EventArgs e) {
            this.UpdateControls();
        }
        #endregion

        #region UpdateControls
        /// <summary>
        /// 前年分の退職所得に該当するが計算済みになったときに呼ばれる
        /// </summary>
        private void UpdateControls() {
            // laCheckBox5 is disabled only when DKIHON_T_1_1_2 is 0 and enabled for any other
            // value.
            if (this.D["DKIHON_T_1_1_2"].I == 0) {
                this.laCheckBox5.Enabled = false;

            }
            else {
                this.laCheckBox5.Enabled = true;
            }
        }
        #endregion
        #region ColorChange
        /// <summary>
        /// 背景色を変更する。
        /// </summary>
        protected override void ColorChange(Color color_) {
            // After the base recolouring, every tab page, laRadioGroup3_n and laRadioGroup2 take
            // the form's back colour.
            try {
                base.ColorChange(color_);
                // タブコントロールのページの色を統一
                foreach (TabPage tp in this.tabControl1.TabPages)
                    if (tp.BackColor != this.BackColor)
                        tp.BackColor = this.BackColor;
                if (this.tabPage1.BackColor != this.BackColor)
                    this.tabPage1.BackColor = this.BackColor;
                if (this.tabPage2.BackColor != this.BackColor)
                    this.tabPage2.BackColor = this.BackColor;
                if (this.laRadioGroup3_n.BackColor != this.BackColor)
                    this.laRadioGroup3_n.BackColor = this.BackColor;
                if (this.laRadioGroup2.BackColor != this.BackColor)
                    this.laRadioGroup2.BackColor = this.BackColor;
            }
            catch { }
        }
        #endregion
        #region FormMDIBase_BeforeCalculate
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            base.FormMDIBase_BeforeCalculate(e);
            switch (e.FNo) {
                case "TAISYK_D_1_C301":
                    // 署コードのコンボボックス
                    try {
                        int valuecode = 0;
                        DB.TAISYK1Row row = (DB.TAISYK1Row)this.GetActiveRow();
                        int value_col = row.C2;

                        // Index 0 maps to no KSITYO1 row and leaves valuecode at 0; index n above
                        // 0 maps to the (n−1)th row in VIEWIDX order, e.g. SelectedIndex 3 reads
                        // C1 of rows[2].
                        if (this.laComboBox_n.SelectedIndex > 0) {
                            DataRow[] rows = this.D.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                            valuecode = (int)rows[this.laComboBox_n.SelectedIndex - 1]["C1"];
                            // The break leaves the switch when the chosen code already equals C2,
                            // skipping the write and the redraw.
                            if (valuecode == value_col)
                                break;
                        }
                        if (valuecode != value_col) {
                            // When the event is already handled, events are switched back on
                            // before C2 is written, and afterwards either the main window's MDI
                            // children or this form alone is redrawn.
                            if (e.Handled) {
                                this.D.InvokeEvent = true;
                            }
                            row.C2 = valuecode;
                            if (e.Handled) {
                                if (this.Parent.Parent is FormMainBase) {
                                    (this.Parent.Parent as FormMainBase).RedrawMDIChildren();
                                }
                                else {
                                    // 親が最大化していなくて、サイズ変更したとき同じ画面を再描画
                                    this.ReDraw();
                                }
                            }
                        }
                    }
                    catch { }
                    break;
            }
        }
        #endregion
        #region FormMDIBase_CalculatedCell
        /// <summary>
        /// 計算後のイベントハンドラ。
        /// </summary>
        /// <param name="fno_">計算を行ったセル。</param>
        public override void FormMDIBase_CalculatedCell(string fno_) {
            DataRow dr = this.GetActiveRow();
            if (dr is DB.TAISYK1Row) {
                DB.TAISYK1Row row = (DB.TAISYK1Row)dr;
                switch (fno_) {
                    // C63–C66 (start) and C68–C71 (end) are compared; an end before the start
                    // shows HOTEI113.
                    case "TAISYK_D_1_C63":
                    case "TAISYK_D_1_C64":
                    case "TAISYK_D_1_C65":
                    case "TAISYK_D_1_C66":
                    case "TAISYK_D_1_C68":
                    case "TAISYK_D_1_C69":
                    case "TAISYK_D_1_C70":
                    case "TAISYK_D_1_C71":
                        // 開始日時終了日時入力チェック
                        if (HoteiUtility.IsEndDateBeforeStartDate(row.C63, row.C64, row.C65, row.C66, 
                                                                                  row.C68, row.C69, row.C70, row.C71))
                            this.MessageMan.MessageShow("HOTEI113");
                        break;
                    // The same check for C106/C84–C86 against C107/C87–C89 shows HOTEI114; only
                    // when the dates pass does C90 above 5 with A_C90 equal to 4 show HOTEI118.
                    case "TAISYK_D_1_C106":
                    case "TAISYK_D_1_C84":
                    case "TAISYK_D_1_C85":
                    case "TAISYK_D_1_C86":
                    case "TAISYK_D_1_C107":
                    case "TAISYK_D_1_C87":
                    case "TAISYK_D_1_C88":
                    case "TAISYK_D_1_C89":
                        // 開始日時終了日時入力チェック
                        if (HoteiUtility.IsEndDateBeforeStartDate(row.C106, row.C84, row.C85, row.C86,
                                                                               row.C107, row.C87, row.C88, row.C89))
                            this.MessageMan.MessageShow("HOTEI114");
                        else if (row.A_C90 == 4 && row.C90 > 5) {// 未取得
                            this.MessageMan.MessageShow("HOTEI118");
                        }
                        break;
                    // Re-runs just the C90 check when C90 itself was calculated.
                    case "TAISYK_D_1_C90":
                        // エラー対象チェック
                        if (row.A_C90 == 4 && row.C90 > 5) {// 未取得
                            this.MessageMan.MessageShow("HOTEI118");
                        }
                        break;

                    // The same pattern for C108/C92–C94 against C109/C95–C97, with HOTEI115, then
                    // the C98 check with HOTEI119.
                    case "TAISYK_D_1_C108":
                    case "TAISYK_D_1_C92":
                    case "TAISYK_D_1_C93":
                    case "TAISYK_D_1_C94":
                    case "TAISYK_D_1_C109":
                    case "TAISYK_D_1_C95":
                    case "TAISYK_D_1_C96":
                    case "TAISYK_D_1_C97":
                        // 開始日時終了日時入力チェック
                        if (HoteiUtility.IsEndDateBeforeStartDate(row.C108, row.C92, row.C93, row.C94,
                                                                                   row.C109, row.C95, row.C96, row.C97))
                            this.MessageMan.MessageShow("HOTEI115");
                        else if (row.A_C98 == 4 && row.C98 > 5) {// 未取得
                            this.MessageMan.MessageShow("HOTEI119");
                        }
                        break;
                    case "TAISYK_D_1_C98":
                        // エラー対象チェック
                        if (row.A_C98 == 4 && row.C98 > 5) {// 未取得
                            this.MessageMan.MessageShow("HOTEI119");
                        }
                        break;
                    // A change to C186 or C311 resets C21 to 0, re-evaluates which laRadioGroup2
                    // buttons are enabled and checks laRadioButtonIdounashi.
                    case "TAISYK_D_1_C186":
                    case "TAISYK_D_1_C311":
                        // 個人番号、氏名
                        // 異動可能項目の対象か計算し、区分の異動なしを適切にセット
                        try {
                            DB.TAISYK1Row row1 = (DB.TAISYK1Row)this.GetActiveRow();
                            row1.C21 = 0;
                            // 訂正区分が１でセットされている項目がすべて異動対象の
                            // 時もあり、初期セットでは再検査させる
                            laRadioGroup2.SuspendLayout();
                            Table_TAISYK_1.ChangeIdouKubunEnable(this.D["X_NENBUN"].I, row1, this.laRadioButtonTsuika, this.laRadioButtonTeisei, this.laRadioButtonMukou);
                            this.laRadioButtonIdounashi.Checked = true;
                            laRadioGroup2.ResumeLayout();
                            this.Refresh();
                        }
                        catch { }
                        break;
                }
                // 前年分の退職所得のチェックはすでにされているものとする
                this.UpdateControls();
            }
            (this.MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");
            // The TNONYU button is enabled only while some TSYKEI1 row has a value above 0 in any
            // of C11 to C22; an empty table disables it.
            this.toolBarDataSelect71.buttonTNONYU.Enabled = this.D.T.Tables["TSYKEI1"].Select("C11 > 0 OR C12 > 0 OR C13 > 0 OR C14 > 0" +
                                                                     " OR C15 > 0 OR C16 > 0 OR C17 > 0 OR C18 > 0" +
                                                                     " OR C19 > 0 OR C20 > 0 OR C21 > 0 OR C22 > 0", "").Length != 0;
            // The base handler runs last, after the menu list and button state are updated.
            base.FormMDIBase_CalculatedCell(fno_);
        }
        #endregion
        #region IsNoChangeBeforeCalcのセッター
        /// <summary>
        /// IsNoChangeBeforeCalcのセッター
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_) {
            // Public setter for the same flag that the constructor and the cell-enter handler set
            // on laComboBox_n.
            this.laComboBox_n.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }
        #endregion

        #region AfterComboBoxLoadCell
        /// <summary>
        /// コンボボックス読込後の処理
        /// </summary>
        public override void AfterComboBoxLoadCell(){
            // After the combo box loads, the selection is set to match the row's C2.
            base.AfterComboBoxLoadCell();
            try {
                switch (this.laComboBox_n.GetFldNo()) {
                    case "TAISYK_D_1_C301":
                        // 署コードのコンボボックス
                        DataRow[] rows = this.D.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                        int value_col = (int)this.GetActiveRow()["C2"];
                        // Reverses the BeforeCalculate mapping: the KSITYO1 row at position i
                        // whose C1 equals C2 and whose C11 equals the combo text gives
                        // SelectedIndex i + 1; if several rows match, the last wins, and with no
                        // match the loaded selection stays.
                        for (int i = 0; i < rows.Length;++i ){
                            DB.KSITYO1Row row = (DB.KSITYO1Row)rows[i];
                            if (value_col == row.C1 && this.laComboBox_n.Text == row.C11){
                                this.laComboBox_n.SelectedIndex = i + 1;
                            }
                        }
                        break;
                }
            }
            catch { }
        }
        #endregion

        #endregion
    }
}
