/*
 * Drives a form made of a main cell grid (row1) and a two-page tab of further grids (row2, row3),
 * all bound to the data manager D, which is indexed by field-number strings. In grid rows 9 and
 * 10, a selector (KZDAIR_T_5_9_11 or KZDAIR_T_5_10_11) decides, through SetNenbunState, which
 * year/month/day cells are editable, where they sit and what the labels beside them read. OnLoad
 * applies that layout from stored values. The drop-down, F8, cell-move and pre-calculation
 * handlers share beforeComboBoxText to spot a real change before resetting fields. MovingCell also
 * overrides arrow, Tab and Enter navigation.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Table_KZDAIA の概要の説明です。
    /// </summary>
    public class Table_KZDAIA : Hand.Fendevio.Lambda.FormMDIBase
    {
        /// <summary>月入力欄のX座標（年分あり）</summary>
        private const int locationX_month_base = 51;
        /// <summary>月入力欄のX座標（年分なし）</summary>
        private const int locationX_month_invisible = 80;
        /// <summary>日入力欄のX座標（年分あり）</summary>
        private const int locationX_day_base = 57;
        /// <summary>日入力欄のX座標（年分なし）</summary>
        private const int locationX_day_invisible = 86;

        #region 自動生成フィールド
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Main grid; InitializeComponent fills it with 79 cells and 112 fixed labels, and the
        /// NenbunPattern methods rewrite the labels whose Y equals 35 or 36.
        /// </summary>
        private Row row1;
        private laTextBox laTextBox1;
        /// <summary>
        /// Its DropDown, DropDownClosed, KeyUp and PreviewKeyDown events are wired to the
        /// laComboBox1_ handlers, which react only when the bound field is one of the two selector
        /// fields.
        /// </summary>
        private laComboBox laComboBox1;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox12;
        private laCheckBox laCheckBox11;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox8;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox13;
        private laCheckBox laCheckBox14;
        private laCheckBox laCheckBox15;
        private laCheckBox laCheckBox16;
        private laCheckBox laCheckBox17;
        /// <summary>
        /// Public, and read in MovingCell to pick which tab's grid receives focus after
        /// KZDAIR_T_6_1_1.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Grid on the first tab page; MovingCell and tabControl1_SelectedIndexChanged move focus
        /// to its KZDAIR_T_8_1_2 when that page is selected.
        /// </summary>
        private Row row2;
        private laCheckBox laCheckBox19;
        private laCheckBox laCheckBox18;
        private laComboBox laComboBox3;
        private laTextBox laTextBox3;
        /// <summary>
        /// Grid on the second tab page, the target for KZDAIR_T_8_1_2 when any page other than
        /// index 0 is selected.
        /// </summary>
        private Row row3;
        #endregion
        /// <summary>
        /// 年分コンボボックス内容変更前の値
        /// </summary>
        private string beforeComboBoxText = null;
        #region コンストラクタ、Disposeメソッド

        /// <summary>
        /// Builds the controls only; D is left as it is until the other constructor assigns it.
        /// </summary>
        public Table_KZDAIA()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs the designer constructor first, then stores the data manager that every D[...]
        /// lookup in this class reads and writes.
        /// </summary>
        public Table_KZDAIA(Hand.Fendevio.Lambda.DataManager dataManager_):this()
        {
            D = dataManager_;
        }

        /// <summary>
        /// 使用されているリソースを解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is released here; the controls added to Controls are left to
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region フォームのイベント

        /// <summary>
        /// Applies the layout for both selector rows after base loading, so the labels and editable
        /// cells match the stored values when the form first appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] fieldList = new string[] { "KZDAIR_T_5_9_11", "KZDAIR_T_5_10_11" };
            foreach (string fieldName in fieldList)
            {
                // IsLoad_ is true, so SetNenbunState only changes attributes, positions and labels
                // and writes no field values.
                SetNenbunState(fieldName, D[fieldName].S, true);
            }
        }
        public override void DPISizeChange()
        {
            // 763 is the tab control width from the designer, rescaled for the window's DPI after
            // the base class has adjusted the rest.
            base.DPISizeChange();
            //ﾀﾌﾞｺﾝﾄﾛｰﾙ
            this.tabControl1.Width = Utility.AdjustDPI(this.Handle, 763);
        }
        /// <summary>
        /// マウスイベントからセル移動
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            // In read-only mode, the check for a changed selector is skipped and
            // beforeComboBoxText is left untouched.
            if (!D.IsReadOnly)
            {
                switch (e_.FNo)
                {
                    case "KZDAIR_T_5_9_11":
                    case "KZDAIR_T_5_10_11":
                        //コンボボックスの内容が変わったかどうか調べる
                        string laComboBoxText = ((laComboBox)Row.Editor).Text;
                        // Reads the text from the active editor, Row.Editor, rather than from D. A
                        // reset happens only when a value was captured earlier, the text differs
                        // from it and the field is not Lock. For example, if the captured value is
                        // 贈与税 and the editor now shows 相続税, row 9 gets pattern 1 and its date
                        // fields are cleared.
                        if (beforeComboBoxText != null && laComboBoxText != beforeComboBoxText
                                                            && D[e_.FNo].A != FieldAttribute.Lock)
                        {
                            SetNenbunState(e_.FNo, laComboBoxText, false);
                        }
                        // Cleared on every move off a selector, so a stale captured value cannot
                        // trigger a reset later.
                        beforeComboBoxText = null;
                        break;
                }
            }
            // Any exception from the navigation below is swallowed, and e_.Handled keeps whatever
            // value it had when the throw happened.
            try
            {
                switch (e_.FNo)
                {
                    // Fields in grid row 4 handle only Down; Up from them is left to the base
                    // behaviour.
                    case "KZDAIR_T_5_4_4" :
                    case "KZDAIR_T_5_4_5" :
                    case "KZDAIR_T_5_4_106" :
                    case "KZDAIR_T_5_4_7" :
                    case "KZDAIR_T_5_4_8" :
                    case "KZDAIR_T_5_4_9" :
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Handled stays false unless a custom move was made, so other keys
                            // keep their normal navigation.
                            MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        break;
                    // Rows 9 and 10 handle both directions, because their date cells may become
                    // Guide depending on the selector and must be skipped.
                    case "KZDAIR_T_5_9_4":  //1行目 月
                    case "KZDAIR_T_5_9_5":  //1行目 日
                    case "KZDAIR_T_5_10_4":  //2行目 月
                    case "KZDAIR_T_5_10_5":  //2行目 日
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MovingCellUp(e_.FNo);
                            e_.Handled = true;
                        }
                        break;
                    // Row 11 handles only Up, because Down from here needs no skipping.
                    case "KZDAIR_T_5_11_4":
                    case "KZDAIR_T_5_11_5":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MovingCellUp(e_.FNo);
                            e_.Handled = true;
                        }
                        break;
                    // Forward keys (Down, or Tab/Enter without Shift) jump from row1 into the grid
                    // of the visible tab page.
                    case "KZDAIR_T_6_1_1": //委任ボックス
                        if (e_.KeyEventArgs.KeyCode == Keys.Down ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            //メインタブのタブコントロールが表示しているタブページの
                            //コントロールの宛先へ移動する
                            if (tabControl1.SelectedIndex == 0)
                            {
                                // Tab index 0 maps to row2; every other index maps to row3.
                                row2.MoveFieldNo("KZDAIR_T_8_1_2");
                            }
                            else
                            {
                                row3.MoveFieldNo("KZDAIR_T_8_1_2");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // Backward keys (Up, or Shift with Tab/Enter) return from the first tab field
                    // to KZDAIR_T_6_1_1 in row1, the reverse of the jump above.
                    case "KZDAIR_T_8_1_2":  //委任状 郵便番号
                        if (e_.KeyEventArgs.KeyCode == Keys.Up ||
                           (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                           (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            row1.MoveFieldNo("KZDAIR_T_6_1_1");
                            e_.Handled = true;
                        }
                        break;
                    // These two fields return to row1 on Up only, since Tab and Enter from them
                    // stay inside the tab grid.
                    case "KZDAIR_T_8_1_3":
                    case "KZDAIR_T_8_1_4":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            row1.MoveFieldNo("KZDAIR_T_6_1_1");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        #region ↓↑キーでセルを移動させる
        /// <summary>
        /// Downキーでセルを移動する
        /// </summary>
        /// <param name="fieldNo_"></param>
        private void MovingCellDown(string fieldNo_)
        {
            // Splits a name such as KZDAIR_T_5_9_4 into five parts; part 3 (9) is the starting
            // grid row and part 4 (4) is the starting column, despite the inline comments.
            string[] spFldNo = fieldNo_.Split('_');
            int colNo = int.Parse(spFldNo[3]);	//行番号
            int maxRow = int.Parse(spFldNo[4]);   //列番号
            // Caps the column at 5 so names such as KZDAIR_T_5_4_106 or _4_102 start from column 5
            // instead of a column that rows 9 and 10 do not have.
            if (maxRow > 5) maxRow = 5;
            // With the callers shown, the start row is 4, 9 or 10, so the i < 5 || i > 8 test
            // leaves only rows 9 and 10 to scan. Worked case from KZDAIR_T_5_4_106: the column
            // becomes 5, row 9 is tried at columns 5, 4, 3, then row 10.
            for (int i = colNo + 1; i <= 10; i++)
            {
                if (i < 5 || i > 8)
                {
                    for (int j = maxRow; j >= 3; j--)
                    {
                        // The first non-Guide cell wins, scanning from the start column leftwards.
                        // Example: if row 10 uses pattern 2 (month and day are Guide), coming from
                        // _9_4 checks _10_4 (Guide) and then moves to _10_3.
                        if (D[string.Format("KZDAIR_T_5_{0}_{1}", i, j)].A != FieldAttribute.Guide)
                        {
                            MoveFieldNo(string.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }
            // Reached when every candidate in rows 9 and 10 is Guide, for example when both rows
            // use pattern 5.
            MoveFieldNo("KZDAIR_T_5_11_6");
        }
        /// <summary>
        /// Upキーでセルを移動する
        /// </summary>
        /// <param name="fieldNo_"></param>
        private void MovingCellUp(string fieldNo_)
        {
            // Same name split as MovingCellDown, but the column is not capped; the callers shown
            // pass only columns 4 or 5.
            string[] spFldNo = fieldNo_.Split('_');
            int colNo = int.Parse(spFldNo[3]);	//行番号
            int maxRow = int.Parse(spFldNo[4]);   //列番号
            // Scans upwards and stops at row 4, skipping rows 5 to 8. From _11_5 it tries rows 10,
            // 9 and 4; from _9_4 it tries only row 4.
            for (int i = colNo - 1; i >= 4; i--)
            {
                if (i < 5 || i > 8)
                {
                    for (int j = maxRow; j >= 3; j--)
                    {
                        if (D[string.Format("KZDAIR_T_5_{0}_{1}", i, j)].A != FieldAttribute.Guide)
                        {
                            MoveFieldNo(string.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }
            // Fallback when no non-Guide cell is found in the scanned rows.
            MoveFieldNo("KZDAIR_T_5_4_102");
        }
        #endregion
        /// <summary>
        /// 年分コンボボックスのドロップダウン
        /// </summary>
        private void laComboBox1_DropDown(object sender, EventArgs e)
        {
            // Captures the stored value when the list opens; laComboBox1_DropDownClosed compares
            // against it.
            if (!D.IsReadOnly)
            {
                laComboBox laComboBoxEditor = sender as laComboBox;
                string fieldName = laComboBoxEditor.GetFldNo();
                if (fieldName == "KZDAIR_T_5_9_11" ||
                    fieldName == "KZDAIR_T_5_10_11")
                {
                    //ドロップダウン時の値を保持
                    beforeComboBoxText = D[fieldName].S;
                }
            }
        }
        /// <summary>
        /// 年分コンボボックスのドロップダウン終了時
        /// </summary>
        private void laComboBox1_DropDownClosed(object sender, EventArgs e)
        {
            // Unlike the KeyUp and MovingCell paths, there is no null check here, so any
            // difference from the captured value counts as a change.
            if (!D.IsReadOnly)
            {
                laComboBox laComboBoxEditor = sender as laComboBox;
                string fieldName = laComboBoxEditor.GetFldNo();
                if (fieldName == "KZDAIR_T_5_9_11" ||
                    fieldName == "KZDAIR_T_5_10_11")
                {
                    //コンボボックスの内容が変わったかどうか調べる
                    if (laComboBoxEditor.Text != beforeComboBoxText &&
                        D[fieldName].A != FieldAttribute.Lock)
                    {
                        SetNenbunState(fieldName, laComboBoxEditor.Text, false);
                    }
                    // Reset after every close on a selector field, whether or not a change was
                    // applied.
                    beforeComboBoxText = null;
                }
            }
        }
        /// <summary>
        /// F8キー押下前に年分コンボボックスの値を保持
        /// </summary>
        private void laComboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Captures the committed value before F8 acts on the combo box; laComboBox1_KeyUp then
            // compares the new text with it.
            if (D.IsReadOnly) return;
            if (e.KeyCode == Keys.F8)
            {
                //現在の値を保持
                laComboBox obj = sender as laComboBox;
                string fieldName = obj.GetFldNo();
                if (fieldName == "KZDAIR_T_5_9_11" || fieldName == "KZDAIR_T_5_10_11")
                {
                    beforeComboBoxText = D[fieldName].S;
                }
            }
        }

        private void laComboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (D.IsReadOnly) return;
            // Pairs with the PreviewKeyDown capture. Because the captured value must be non-null,
            // a KeyUp without a preceding capture does nothing.
            if (e.KeyCode == Keys.F8)
            {
                //コンボボックスの内容が変わったかどうか調べる
                laComboBox obj = sender as laComboBox;
                string fieldName = obj.GetFldNo();
                if (fieldName == "KZDAIR_T_5_9_11" ||
                    fieldName == "KZDAIR_T_5_10_11")
                {
                    if (beforeComboBoxText != null &&
                        obj.Text != beforeComboBoxText &&
                        D[fieldName].A != FieldAttribute.Lock)
                    {
                        SetNenbunState(fieldName, obj.Text, false);
                    }
                    beforeComboBoxText = null;
                }
            }
        }

        #endregion
        #region 年分の表示切替
        /// <summary>
        /// 年分で選択された税目に合わせて、年月日入力欄と表示を切り替える
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="value_"></param>
        /// <param name="IsLoad_"></param>
        private void SetNenbunState(string fieldName_, string value_, bool IsLoad_)
        {
            // 35 and 36 are the label Y positions for rows 9 and 10. Any other field name leaves
            // 0, so no fixed label matches and only the cells change.
            int locationY = 0;
            switch (fieldName_)
            {
                case "KZDAIR_T_5_9_11":
                    locationY = 35;
                    break;
                case "KZDAIR_T_5_10_11":
                    locationY = 36;
                    break;
            }
            string[] fldNoArray = fieldName_.Split('_');
            // Part 3 of the field name is the grid row: 9 or 10 for the two selectors. It picks
            // which row's _102, _3, _4 and _5 fields are reconfigured.
            int num = int.Parse(fldNoArray[3]);
            switch (value_)
            {
                case "相続税":
                    NenbunPattern1(num, locationY);
                    break;
                case "贈与税":
                    NenbunPattern2(num, locationY);
                    break;
                case "酒税(月分申告用)":
                case "揮発油税及び地方揮発油税(月分申告)":
                case "石油ガス税":
                case "たばこ税及びたばこ特別税(月分申告)":
                case "石油石炭税":
                case "航空機燃料税":
                    //月分課税について
                    NenbunPattern3(num, locationY);
                    break;
                case "酒税(その他)":
                case "揮発油税及び地方揮発油税(用途外消費)":
                case "たばこ税及びたばこ特別税(手持品課税)":
                    NenbunPattern4(num, locationY);
                    break;
				// Any value not listed, including an empty one, falls to pattern 5, which makes
				// all four date fields Guide.
				case "法定調書":
					NenbunPatternHotei(num, locationY);
					break;
                default:
                    NenbunPattern5(num, locationY);
                    break;
            }
            //初期表示時は内容が未変更であるし、SSを書き換えるわけにはいかない
            if (!IsLoad_)
            {
                string fieldName;
                fieldName = string.Format("KZDAIR_T_5_{0}_102", num);
                D[fieldName].SS = "";
                fieldName = string.Format("KZDAIR_T_5_{0}_3", num);
                D[fieldName].SS = "0";
                fieldName = string.Format("KZDAIR_T_5_{0}_4", num);
                D[fieldName].SS = "0";
                fieldName = string.Format("KZDAIR_T_5_{0}_5", num);
                D[fieldName].SS = "0";
                D[fieldName_].SC = value_;
                FormMDIBase_CalculatedCell(fieldName_);
            }
        }
        /// <summary>
        /// 年分に相続税が選択された場合、年月日と相続開始を表示する
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPattern1(int no_, int locationY_)
        {
            // Pattern 1 makes all four fields editable and puts month and day at the visible X
            // positions (51, 57).
            string tmpString;
            tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            Cell tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_month_base, locationY_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_day_base, locationY_);
            D[tmpString].A = FieldAttribute.Edit;
            // Labels are matched by Y to pick the row, then by X. The label at 63 gains
            // bottom-centre alignment; the labels at 51 and 57 are blanked because the month and
            // day input cells sit there.
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                            fixedCell.Text = "年";
                            break;
                        case 54:
                            fixedCell.Text = "月";
                            break;
                        case 60:
                            fixedCell.Text = "日";
                            break;
                        case 63:
                            //相続開始
                            fixedCell.Text = "相続開始";
                            fixedCell.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                            break;
                        case locationX_month_base:
                            fixedCell.Text = "";
                            break;
                        case locationX_day_base:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 年分に贈与税が選択された場合、年分のみを表示する
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPattern2(int no_, int locationY_)
        {
            // Pattern 2 keeps field 102 and the year editable, turns month and day into Guide and
            // moves them to X 80 and 86.
            string tmpString;
            tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            Cell tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_month_invisible, locationY_);
            D[tmpString].A = FieldAttribute.Guide;
            tmpString = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_day_invisible, locationY_);
            D[tmpString].A = FieldAttribute.Guide;
            // The labels become 年 at 48 and 分 at 51; every other slot is blanked, which also
            // clears text left by a previous pattern.
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                            fixedCell.Text = "年";
                            break;
                        case 51:
                            fixedCell.Text = "分";
                            break;
                        case 54:
                        case 57:
                        case 60:
                        case 63:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 年分に月分申告の税目が選択された場合、年月分を表示する
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPattern3(int no_, int locationY_)
        {
            // Pattern 3 keeps the year and month editable at their visible positions and hides
            // only the day, which moves to X 86 and becomes Guide.
            string tmpString;
            tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            Cell tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_month_base, locationY_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_day_invisible, locationY_);
            D[tmpString].A = FieldAttribute.Guide;
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    // The label 分 goes to 57, the slot the day cell leaves, so the row reads 年 月
                    // 分.
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                            fixedCell.Text = "年";
                            break;
                        case 54:
                            fixedCell.Text = "月";
                            break;
                        case 57:
                            fixedCell.Text = "分";
                            break;
                        case 51:
                        case 60:
                        case 63:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 年分に月分申告以外の税目（酒税等のその他）が選択された場合、年月日分を表示する
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPattern4(int no_, int locationY_)
        {
            // Pattern 4 has the same editable cells and positions as pattern 1 and differs only in
            // its labels.
            string tmpString;
            tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            Cell tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_month_base, locationY_);
            D[tmpString].A = FieldAttribute.Edit;
            tmpString = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            tmpCell = GetCell(tmpString);
            tmpCell.Location = new System.Drawing.Point(locationX_day_base, locationY_);
            D[tmpString].A = FieldAttribute.Edit;
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                            fixedCell.Text = "年";
                            break;
                        case 54:
                            fixedCell.Text = "月";
                            break;
                        case 60:
                            fixedCell.Text = "日";
                            break;
                        // Bottom-left alignment is set here, overriding the bottom-centre
                        // alignment pattern 1 may have left on the same label.
                        case 63:
                            fixedCell.Text = "分";
                            fixedCell.Alignment = System.Drawing.ContentAlignment.BottomLeft;
                            break;
                        case 51:
                        case 57:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 上記以外の税目が選択された場合、年月日の入力欄と表示を消す
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPattern5(int no_, int locationY_)
        {
            // Pattern 5 does not move the month and day cells; they keep the position set by the
            // last pattern and only become Guide.
            string tmpString;
            tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
            D[tmpString].A = FieldAttribute.Guide;
            tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
            D[tmpString].A = FieldAttribute.Guide;
            tmpString = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            D[tmpString].A = FieldAttribute.Guide;
            tmpString = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            D[tmpString].A = FieldAttribute.Guide;
            // Every label slot from 48 to 63 on this row is blanked.
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                        case 51:
                        case 54:
                        case 57:
                        case 60:
                        case 63:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 年分に法定調書が選択された場合、年分のみを表示する
        /// </summary>
        /// <param name="no_"></param>
        /// <param name="locationY_"></param>
        private void NenbunPatternHotei(int no_, int locationY_)
        {
			// Row 9 becomes Lock for field 102 and the year unless they are already Calc. Other
			// rows get Edit, as in pattern 2.
			if (no_ == 9)
			{
				if (D["KZDAIR_T_5_9_102"].A != FieldAttribute.Calc)
				{
					D["KZDAIR_T_5_9_102"].A = FieldAttribute.Lock;
				}
				if (D["KZDAIR_T_5_9_3"].A != FieldAttribute.Calc)
				{
					D["KZDAIR_T_5_9_3"].A = FieldAttribute.Lock;
				}
			}
			else
			{
				string tmpString;
				tmpString = string.Format("KZDAIR_T_5_{0}_102", no_);
				D[tmpString].A = FieldAttribute.Edit;
				tmpString = string.Format("KZDAIR_T_5_{0}_3", no_);//年
				D[tmpString].A = FieldAttribute.Edit;
			}
            // Month and day are handled exactly as in pattern 2: moved to X 80 and 86 and set to
            // Guide.
            string stringNum;
            stringNum = string.Format("KZDAIR_T_5_{0}_4", no_);//月
            Cell tmpCell = GetCell(stringNum);
            tmpCell.Location = new System.Drawing.Point(locationX_month_invisible, locationY_);
            D[stringNum].A = FieldAttribute.Guide;
            stringNum = string.Format("KZDAIR_T_5_{0}_5", no_);//日
            tmpCell = GetCell(stringNum);
            tmpCell.Location = new System.Drawing.Point(locationX_day_invisible, locationY_);
            D[stringNum].A = FieldAttribute.Guide;
            foreach (FixedCell fixedCell in row1.FixedCells)
            {
                if (fixedCell.Location.Y == locationY_)
                {
                    switch (fixedCell.Location.X)
                    {
                        case 48:
                            fixedCell.Text = "年";
                            break;
                        case 51:
                            fixedCell.Text = "分";
                            break;
                        case 54:
                        case 57:
                        case 60:
                        case 63:
                            fixedCell.Text = "";
                            break;
                    }
                }
            }
        }
        #endregion
        #region セル上のイベント
        /// <summary>
        /// 計算前
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
        {
            // Base processing runs first; then any exception in the form-specific handling below
            // is swallowed.
            base.FormMDIBase_BeforeCalculate(e);
            try
            {
                switch (e.FNo)
                {
                    case "KZDAIR_T_5_9_11":
                        //計算属性の場合は法定調書の表示に切り替える
                        if (Row.IsAtrCalc && D["KZDAIR_T_5_9_11"].A == FieldAttribute.Calc &&
                            D["KZDAIR_T_5_9_11"].S != "法定調書")
                        {
                            SetNenbunState("KZDAIR_T_5_9_11", "法定調書", false);
                        }
                        break;
                    case "KZDAIR_T_8_1_9":
                    case "KZDAIR_T_8_1_10":
                        // Only setting one of the pair to "1" acts; setting one to "0" leaves the
                        // other alone, so both can be "0" but not both "1".
                        if (e.Value == "1")
                        {
                            //どちらか一方のみチェックする
                            D.InvokeEvent = false;
                            try
                            {
                                if (e.FNo=="KZDAIR_T_8_1_9")
                                {
                                    D["KZDAIR_T_8_1_10"].SS = "0";
                                }
                                else
                                {
                                    D["KZDAIR_T_8_1_9"].SS = "0";
                                }
                            }
                            catch
                            {
                            }
                            // Restored outside the inner try, so an exception during the write
                            // cannot leave events turned off.
                            D.InvokeEvent = true;
                        }
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// 入力範囲変更時
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(Lambda.Controls.SizeChangeEventArgs e)
        {
            switch (e.FNo)
            {
                case "KZDAIR_T_8_1_6": // 氏名(フリガナ)
                    const int ftWidth = 71;
                    // 71 is the base width, scaled by the shared adjustment factor and rounded.
                    // For example, a factor of 1.25 gives 88.75, which rounds to 89. Handled marks
                    // the size as supplied here.
                    e.Width = (int)System.Math.Round((float)ftWidth * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region 委任状
        /// <summary>
        /// 委任状のタブコントロールを切り替える時、
        /// タブページのコントロールに合わせてキャレット位置を変更する
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving to KZDAIR_T_8_1_2 on the newly shown page keeps the caret on that page's
            // grid, matching the target MovingCell uses for the same index.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    //委任状_郵便番号
                    row2.MoveFieldNo("KZDAIR_T_8_1_2");
                    break;
                case 1:
                    //委任状_郵便番号
                    row3.MoveFieldNo("KZDAIR_T_8_1_2");
                    break;
            }
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAIA));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laCheckBox5 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox12 = new laCheckBox();
            this.laCheckBox11 = new laCheckBox();
            this.laCheckBox10 = new laCheckBox();
            this.laCheckBox9 = new laCheckBox();
            this.laCheckBox8 = new laCheckBox();
            this.laCheckBox7 = new laCheckBox();
            this.laCheckBox6 = new laCheckBox();
            this.laCheckBox13 = new laCheckBox();
            this.laCheckBox14 = new laCheckBox();
            this.laCheckBox15 = new laCheckBox();
            this.laCheckBox16 = new laCheckBox();
            this.laCheckBox17 = new laCheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laCheckBox19 = new laCheckBox();
            this.laCheckBox18 = new laCheckBox();
            this.laComboBox2 = new laComboBox();
            this.laTextBox2 = new laTextBox();
            this.row2 = new Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox3 = new laComboBox();
            this.laTextBox3 = new laTextBox();
            this.row3 = new Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            //
            // row1
            //
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            for (int i = 0; i < 79; i++)
            {
                this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 112; i++)
            {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString())));
            }
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(762, 1025);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            //
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(581, 23);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            //
            // laComboBox1
            //
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(605, 80);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            this.laComboBox1.DropDown += new System.EventHandler(this.laComboBox1_DropDown);
            this.laComboBox1.DropDownClosed += new System.EventHandler(this.laComboBox1_DropDownClosed);
            this.laComboBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laComboBox1_KeyUp);
            this.laComboBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.laComboBox1_PreviewKeyDown);
            //
            // laCheckBox5
            //
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(13, 403);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(684, 17);
            this.laCheckBox5.TabIndex = 46;
            this.laCheckBox5.Text = "上記の代理人に税務代理を委任した事項に関しては、当該代理人をその代表する代理人として定めます。";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            //
            // laCheckBox4
            //
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(13, 363);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox4.TabIndex = 45;
            this.laCheckBox4.Text = "調査の結果、更正決定等をすべきと認められる場合における、調査結果の内容の説明等";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            //
            // laCheckBox3
            //
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(13, 342);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox3.TabIndex = 44;
            this.laCheckBox3.Text = "調査終了時点において更正決定等をすべきと認められない場合における、その旨の通知";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            //
            // laCheckBox2
            //
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(13, 321);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox2.TabIndex = 43;
            this.laCheckBox2.Text = "調査の通知";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            //
            // laCheckBox1
            //
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(13, 243);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(586, 17);
            this.laCheckBox1.TabIndex = 42;
            this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            //
            // laCheckBox12
            //
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(266, 744);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox12.TabIndex = 53;
            this.laCheckBox12.UseVisualStyleBackColor = true;
            //
            // laCheckBox11
            //
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(266, 724);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox11.TabIndex = 52;
            this.laCheckBox11.UseVisualStyleBackColor = true;
            //
            // laCheckBox10
            //
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(266, 704);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox10.TabIndex = 51;
            this.laCheckBox10.UseVisualStyleBackColor = true;
            //
            // laCheckBox9
            //
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(266, 663);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox9.TabIndex = 50;
            this.laCheckBox9.UseVisualStyleBackColor = true;
            //
            // laCheckBox8
            //
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(266, 623);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox8.TabIndex = 49;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            //
            // laCheckBox7
            //
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(266, 583);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox7.TabIndex = 48;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            //
            // laCheckBox6
            //
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(266, 543);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox6.TabIndex = 47;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            //
            // laCheckBox13
            //
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(13, 859);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(488, 17);
            this.laCheckBox13.TabIndex = 54;
            this.laCheckBox13.Text = "更正の請求に係る更正通知・更正の請求に係る更正の理由がない旨の通知";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            //
            // laCheckBox14
            //
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(13, 880);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(698, 17);
            this.laCheckBox14.TabIndex = 54;
            this.laCheckBox14.Text = "期限後申告書・修正申告書の提出、更正の請求に係る更正があった場合に課する加算税に係る賦課決定通知";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            //
            // laCheckBox15
            //
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(12, 901);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(138, 17);
            this.laCheckBox15.TabIndex = 54;
            this.laCheckBox15.Text = "予定納税額の通知";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            //
            // laCheckBox16
            //
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(13, 922);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox16.TabIndex = 54;
            this.laCheckBox16.Text = "予定納税額の減額申請に係る承認又は却下の通知";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            //
            // laCheckBox17
            //
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(12, 943);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox17.TabIndex = 54;
            this.laCheckBox17.Text = "適格請求書発行事業者の登録通知";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 1032);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(763, 139);
            this.tabControl1.TabIndex = 55;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laCheckBox19);
            this.tabPage1.Controls.Add(this.laCheckBox18);
            this.tabPage1.Controls.Add(this.laComboBox2);
            this.tabPage1.Controls.Add(this.laTextBox2);
            this.tabPage1.Controls.Add(this.row2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(755, 112);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "委任状(印刷／e-Tax用)";
            //
            // laCheckBox19
            //
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(22, 66);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox19.TabIndex = 55;
            this.laCheckBox19.Text = "その他";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            //
            // laCheckBox18
            //
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(22, 45);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(404, 17);
            this.laCheckBox18.TabIndex = 55;
            this.laCheckBox18.Text = "納税証明書の交付請求に記載した証明書における一切の権限";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            //
            // laComboBox2
            //
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox2.ForeColor = System.Drawing.Color.Black;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(452, 33);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 20);
            this.laComboBox2.TabIndex = 2;
            this.laComboBox2.Visible = false;
            //
            // laTextBox2
            //
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(452, 6);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(106, 20);
            this.laTextBox2.TabIndex = 1;
            //
            // row2
            //
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = LaColorIndex.Blue;
            for (int i = 0; i < 8; i++)
            {
                this.row2.Cells.Add((Cell)resources.GetObject("row2.Cells" + (i == 0 ? "" : i.ToString())));
            }
            this.row2.DataManager = null;
            this.row2.Editor = null;
            for (int i = 0; i < 13; i++)
            {
                this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells" + (i == 0 ? "" : i.ToString())));
            }
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(748, 106);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            //
            // tabPage2
            //
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laComboBox3);
            this.tabPage2.Controls.Add(this.laTextBox3);
            this.tabPage2.Controls.Add(this.row3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(755, 112);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "委任状(eLTAX用)";
            //
            // laComboBox3
            //
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox3.ForeColor = System.Drawing.Color.Black;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(566, 8);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 20);
            this.laComboBox3.TabIndex = 5;
            this.laComboBox3.Visible = false;
            //
            // laTextBox3
            //
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(454, 8);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(106, 20);
            this.laTextBox3.TabIndex = 4;
            //
            // row3
            //
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = LaColorIndex.Blue;
            for (int i = 0; i < 6; i++)
            {
                this.row3.Cells.Add((Cell)resources.GetObject("row3.Cells" + (i == 0 ? "" : i.ToString())));
            }
            this.row3.DataManager = null;
            this.row3.Editor = null;
            for (int i = 0; i < 11; i++)
            {
                this.row3.FixedCells.Add((FixedCell)resources.GetObject("row3.FixedCells" + (i == 0 ? "" : i.ToString())));
            }
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(5, 5);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(748, 106);
            this.row3.TabIndex = 6;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            //
            // Table_KZDAIA
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(769, 1180);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.laCheckBox17);
            this.Controls.Add(this.laCheckBox16);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laCheckBox14);
            this.Controls.Add(this.laCheckBox13);
            this.Controls.Add(this.laCheckBox12);
            this.Controls.Add(this.laCheckBox11);
            this.Controls.Add(this.laCheckBox10);
            this.Controls.Add(this.laCheckBox9);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KZDAIA";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.Controls.SetChildIndex(this.laCheckBox9, 0);
            this.Controls.SetChildIndex(this.laCheckBox10, 0);
            this.Controls.SetChildIndex(this.laCheckBox11, 0);
            this.Controls.SetChildIndex(this.laCheckBox12, 0);
            this.Controls.SetChildIndex(this.laCheckBox13, 0);
            this.Controls.SetChildIndex(this.laCheckBox14, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.Controls.SetChildIndex(this.laCheckBox16, 0);
            this.Controls.SetChildIndex(this.laCheckBox17, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
