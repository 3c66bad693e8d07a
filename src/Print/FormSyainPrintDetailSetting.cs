/*
 * A dialog that narrows which rows of a grid are marked for printing or file output, using an
 * employee-number range, whether number-0 rows may pass, whether only rows with an empty
 * retirement-date cell count, and which affiliations are checked. Load sizes the form for the
 * screen DPI and builds the affiliation list from the shared PrintRangeDetailSetting. Shown then
 * copies that object's saved choices into the controls. OK tests every grid row against the
 * controls, writes the outcome into the grid's SelectCheck column and the choices back into the
 * same setting object, then closes. Cancel closes without writing anything.
 */
namespace Hand.Fendevio.Hotei37.Print
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.Lambda.Print;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class FormSyainPrintDetailSetting : FormDialogBaseHotei
    {
        /// <summary>
        /// Used here only to show messages by code. Like the next three fields, it is set only by
        /// the four-argument constructor.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Each row needs a bool DefaultCheck cell, a DataGridViewDisableCheckBoxCell named
        /// SelectCheck, and the number, retirement-date and affiliation columns named by
        /// printRangeDetailSetting.
        /// </summary>
        private HoteiDataGridView dgvTarget;
        /// <summary>
        /// Shared with the caller: read on Load and Shown, written on OK, so a later dialog given
        /// the same object starts from the last accepted choices.
        /// </summary>
        private PrintRangeDetailSetting printRangeDetailSetting;
        /// <summary>
        /// When PrintToFile, Load swaps the word 印刷 for 出力 in four captions.
        /// </summary>
        private PrintAction printAction;
        /// <summary>
        /// Base size at 96 DPI. Load removes the hidden title label's height from it before it is
        /// applied.
        /// </summary>
        private Size DefaultWindowSize = new Size(530, 640);
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton radioButtonPrint2;
        private RadioButton radioButtonPrint1;
        private Panel panel1;
        private CheckBox checkBoxSyain0;
        private Label label1;
        private Label label6;
        private TextBox textBoxSyainNoMax;
        private TextBox textBoxSyainNoMin;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label7;
        private Label label5;
        private Panel panel3;
        private Panel panel2;
        private GroupBox groupBox4;
        private CheckBox checkBoxSelectAll;
        private CheckedListBox checkedListBoxSyozoku;

        /// <summary>
        /// Builds the controls only. Load and OK read printRangeDetailSetting, so showing the
        /// dialog needs the other constructor.
        /// </summary>
        public FormSyainPrintDetailSetting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps references, not copies: OK changes the caller's grid and setting object directly.
        /// </summary>
        public FormSyainPrintDetailSetting(DataManager dataManager_, HoteiDataGridView dgvTarget_, PrintRangeDetailSetting printRangeDetailSetting_, PrintAction printAction_)
        {
            this.InitializeComponent();
            this.dataManager = dataManager_;
            this.dgvTarget = dgvTarget_;
            this.printRangeDetailSetting = printRangeDetailSetting_;
            this.printAction = printAction_;
        }

        private void FormSyainPrintDetailSetting_Load(object sender, EventArgs e)
        {
            // titleLabel is made invisible in InitializeComponent, so its height is taken out of
            // the window size.
            this.DefaultWindowSize.Height -= this.titleLabel.Height;
            this.radioButtonPrint1.Checked = true;
            this.buttonOK.Anchor = this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // フォームサイズ取得
            int dpi = (int)Graphics.FromHwnd(this.Handle).DpiX;
            // Worked example: 120 DPI gives 1.25 and 144 DPI gives 1.5.
            float magnification = (float)dpi / 96;

            // At 96 DPI the size is applied directly. At any other DPI it is passed to the Utility
            // helpers instead.
            if (dpi == 96)
            {// 100%
                this.MinimumSize = this.DefaultWindowSize;
                this.Size = this.DefaultWindowSize;
            }
            else
            {// 125% or 150%
                this.checkBoxSelectAll.Top += 1;

                // 小数点以下に端数が出ている場合は全選択チェックボックスのレイアウト調整
                if (magnification % 1 > 0)
                {
                    // The shift is 20 times the missing fraction. At 1.25 the box moves 20 * 0.75
                    // = 15 px right; at 1.5 it moves 10 px. A whole factor such as 2.0 leaves it
                    // in place.
                    this.checkBoxSelectAll.Left = (int)(this.checkBoxSelectAll.Left + (20 * (1 - (magnification % 1))));
                }

                Utility.FormMinimumSizeChange(this, this.DefaultWindowSize);
                Utility.FormSizeChange(this, this.DefaultWindowSize);
            }

            // 所属リストを作成
            this.checkedListBoxSyozoku.Items.Clear();
            // Items follow the dictionary's enumeration order with their saved check state. Shown
            // sets checks by index in that same order, and OK uses the last item for rows whose
            // affiliation cell is empty.
            foreach (KeyValuePair<string, bool> kvp in this.printRangeDetailSetting.SyozokuList)
            {
                this.checkedListBoxSyozoku.Items.Add(kvp.Key, kvp.Value);
            }

            // 印刷(出力)によって「印刷」という文字を置きかえ
            if (this.printAction == PrintAction.PrintToFile)
            {
                this.label1.Text = this.label1.Text.Replace("印刷", "出力");
                this.checkBoxSyain0.Text = this.checkBoxSyain0.Text.Replace("印刷", "出力");
                this.label5.Text = this.label5.Text.Replace("印刷", "出力");
                this.groupBox4.Text = this.groupBox4.Text.Replace("印刷", "出力");
            }

            // フォーカス移動
            this.ActiveControl = textBoxSyainNoMin;
        }

        /// <summary>
        /// Bad input and a result with no matching row both return from inside the try, so finally
        /// restores the cursor and the dialog stays open. An exception is shown to the user and
        /// the dialog also stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // NULLの場合はとくにはじく必要なし。
            // テキストを入力して以下のエラーになる場合、
            // 予期せぬエラー。

            try
            {
                // Leading zeros are stripped before the digit test, so "0042" passes, while "000"
                // becomes empty, fails the pattern and shows HOTEI186.
                if (!string.IsNullOrEmpty(this.textBoxSyainNoMin.Text))
                {
                    string strMin = textBoxSyainNoMin.Text.TrimStart('0');
                    if (!Regex.IsMatch(strMin, "^[0-9]+$"))
                    {//数値のみ入力可能
                        dataManager.MessageManKobetu.MessageShow("HOTEI186");
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(this.textBoxSyainNoMax.Text))
                {
                    string strMax = textBoxSyainNoMax.Text.TrimStart('0');
                    if (!Regex.IsMatch(strMax, "^[0-9]+$"))
                    {//数値のみ入力可能
                        dataManager.MessageManKobetu.MessageShow("HOTEI186");
                        return;
                    }
                }

                // Set only after both text checks pass. The finally block restores it on every
                // later exit.
                this.Cursor = Cursors.WaitCursor;

                #region 要求された条件の抽出
                // 条件チェック用の作業データ作成
                List<bool> listDataSelectCheck = new List<bool>();

                // 抽出データをチェック
                int countSelectedRow = 0;
                // Exactly one entry is added to listDataSelectCheck per row, in row order, so
                // index i matches row i in the write-back loop below. A number cell that int.Parse
                // rejects throws, which lands in the catch below.
                for (int i = 0; i < dgvTarget.RowCount; i++)
                {
                    // チェック作業用データ
                    bool selectRow = (bool)dgvTarget["DefaultCheck", i].Value;

                    // 検索開始番号
                    int cellValuePrintNoMin = int.Parse(this.dgvTarget[this.printRangeDetailSetting.syainNoColumn, i].Value.ToString());
                    // 社員番号0のデータはこの条件ではじかれないようにする
                    if (selectRow && cellValuePrintNoMin > 0)
                    {
                        // チェックしているかどうか
                        if (selectRow)
                        {
                            int textBoxValuePrintNoMin;
                            // An empty or unparsable box leaves that bound open. Example: with min
                            // 100 and max 200, rows 150 and 200 stay selected while 99 and 201 are
                            // dropped. Rows numbered 0 skip this range test.
                            if (int.TryParse(this.textBoxSyainNoMin.Text, out textBoxValuePrintNoMin))
                            {
                                if (cellValuePrintNoMin < textBoxValuePrintNoMin)
                                {
                                    selectRow = false;
                                }
                            }
                        }
                        // 検索終了番号
                        if (selectRow)
                        {
                            int textBoxValuePrintNoMax;
                            if (int.TryParse(this.textBoxSyainNoMax.Text, out textBoxValuePrintNoMax))
                            {
                                if (cellValuePrintNoMin > textBoxValuePrintNoMax)
                                {
                                    selectRow = false;
                                }
                            }
                        }
                    }
                    // 社員No.0番のデータの抽出
                    if (selectRow && cellValuePrintNoMin == 0)
                    {
                        // A number-0 row passes when its checkbox is ticked or when both boxes are
                        // empty. With min "5" and the box unticked, row 0 is dropped.
                        selectRow = this.checkBoxSyain0.Checked || (string.IsNullOrEmpty(this.textBoxSyainNoMin.Text) && string.IsNullOrEmpty(this.textBoxSyainNoMax.Text));
                    }
                    // 在籍者のみ
                    if (selectRow && this.radioButtonPrint2.Checked)
                    {
                        // Any non-empty text in the retirement-date cell excludes the row when the
                        // second radio button is chosen.
                        if (!string.IsNullOrEmpty(this.dgvTarget[this.printRangeDetailSetting.taisyokuDateColumn, i].Value.ToString()))
                        {
                            selectRow = false;
                        }
                    }
                    // 所属リストの印刷チェック
                    if (selectRow && this.panel2.Visible)
                    {
                        string dgvValue = this.dgvTarget[this.printRangeDetailSetting.syozokuColumn, i].Value.ToString();
                        if (!string.IsNullOrEmpty(dgvValue))
                        {
                            // The row starts as excluded. It takes the check state of the first
                            // item whose text equals the cell, so a value missing from the list
                            // stays excluded.
                            selectRow = false;
                            for (int j = 0, count = this.checkedListBoxSyozoku.Items.Count; j < count; j++)
                            {
                                if (dgvValue == this.checkedListBoxSyozoku.Items[j].ToString())
                                {
                                    selectRow = this.checkedListBoxSyozoku.GetItemChecked(j);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // An empty affiliation cell follows the last item's check state.
                            selectRow = this.checkedListBoxSyozoku.GetItemChecked(this.checkedListBoxSyozoku.Items.Count - 1);
                        }
                    }

                    // 選択条件チェック結果を一覧データにセット
                    if (((DataGridViewDisableCheckBoxCell)this.dgvTarget["SelectCheck", i]).EnabledCell)
                    {
                        listDataSelectCheck.Add(selectRow);

                        if (selectRow) countSelectedRow++;
                    }
                    else
                    {
                        listDataSelectCheck.Add(false);
                    }
                }
                // Returns before anything is written, so the grid and setting object keep their
                // previous values and the dialog stays open.
                if (countSelectedRow == 0)
                {// すべて条件に該当しない場合は、メッセージ表示。
                    dataManager.MessageManKobetu.MessageShow("HOTEI180");
                    return;
                }
                #endregion

                #region 抽出結果を印刷範囲詳細設定クラスに反映する
                // 印刷範囲詳細設定クラスに設定値を反映
                printRangeDetailSetting.SyainNoMin = this.textBoxSyainNoMin.Text;
                // The box texts are stored as typed, including empty strings, and Shown restores
                // them verbatim.
                printRangeDetailSetting.SyainNoMax = this.textBoxSyainNoMax.Text;
                printRangeDetailSetting.IsPrintSyainNoZero = this.checkBoxSyain0.Checked;
                printRangeDetailSetting.IsPrintZaisekiSyainOnly = this.radioButtonPrint2.Checked;
                // 所在部署を印刷範囲詳細設定クラスに反映
                for (int i = 0, count = this.checkedListBoxSyozoku.Items.Count; i < count; i++)
                {
                    // Assigns by item text, so each key is overwritten, or added if absent.
                    printRangeDetailSetting.SyozokuList[this.checkedListBoxSyozoku.Items[i].ToString()] = this.checkedListBoxSyozoku.GetItemChecked(i);
                }

                // 抽出結果を反映（デフォルトチェックがはずれているデータは除外）
                for (int i = 0, count = dgvTarget.RowCount; i < count; i++)
                {
                    // A row whose DefaultCheck is false is always cleared, whatever the filters
                    // decided.
                    if ((bool)dgvTarget.Rows[i].Cells["DefaultCheck"].Value)
                    {
                        dgvTarget["SelectCheck", i].Value = listDataSelectCheck[i];
                    }
                    else
                    {
                        dgvTarget["SelectCheck", i].Value = false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is shown with the dialog's caption. Returning here skips Close,
                // and finally still restores the cursor.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // 画面を閉じる
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after Load, so the list items already exist when checks are set by index. This
        /// relies on SyozokuList keeping the same order and count as at Load.
        /// </summary>
        private void FormSyainPrintDetailSetting_Shown(object sender, EventArgs e)
        {
            // 値のセット
            this.textBoxSyainNoMin.Text = printRangeDetailSetting.SyainNoMin;
            this.textBoxSyainNoMax.Text = printRangeDetailSetting.SyainNoMax;
            // Setting the texts above raises TextChanged, which may clear the checkbox. The saved
            // value is therefore applied afterwards, and the block below disables it again if both
            // boxes are empty.
            this.checkBoxSyain0.Checked = printRangeDetailSetting.IsPrintSyainNoZero;
            if (string.IsNullOrEmpty(this.textBoxSyainNoMin.Text) && string.IsNullOrEmpty(this.textBoxSyainNoMax.Text))
            {
                this.checkBoxSyain0.Checked = false;
                this.checkBoxSyain0.Enabled = false;
            }
            else
            {
                this.checkBoxSyain0.Enabled = true;
            }
            if (!printRangeDetailSetting.IsPrintZaisekiSyainOnly)
            {
                this.radioButtonPrint1.Checked = true;
            }
            else
            {
                this.radioButtonPrint2.Checked = true;
            }
            int i = 0;
            foreach (KeyValuePair<string, bool> kvp in printRangeDetailSetting.SyozokuList)
            {
                // i walks the dictionary in the same order Load used to add the items.
                this.checkedListBoxSyozoku.SetItemChecked(i, kvp.Value);
                i++;
            }

            // 全選択状態を取得
            this.setCheckBoxSelectAllValue(false);
        }

        /// <summary>
        /// Shared by both number boxes. e.Cancel keeps focus in the box until the text is fixed.
        /// </summary>
        private void textBoxSyainNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;

            // Skips the check for an empty box, when Cancel is the active control, or when the box
            // itself is still active.
            if (string.IsNullOrEmpty(tb.Text) || this.ActiveControl.Equals(this.buttonCancel) || this.ActiveControl.Equals(tb))
            {
                return;
            }

            string strMinMax = tb.Text.TrimStart('0');
            if (!Regex.IsMatch(strMinMax, "^[0-9]+$"))
            {//数値のみ入力可能
                dataManager.MessageManKobetu.MessageShow("HOTEI186");
                e.Cancel = true;
            }
            else
            {
                // Writes the stripped form back, so "0042" becomes "42".
                tb.Text = strMinMax;
            }
        }

        /// <summary>
        /// With CheckOnClick, the item is already toggled by mouse-up, so the marks are read
        /// without reversal.
        /// </summary>
        private void checkedListBoxSyozoku_MouseUp(object sender, MouseEventArgs e)
        {
            // 全選択状態を取得
            this.setCheckBoxSelectAllValue(false);
        }

        /// <summary>
        /// On Space the item has not toggled yet, so the selected item's mark is reversed when
        /// testing for all-checked.
        /// </summary>
        private void checkedListBoxSyozoku_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // 全選択状態を取得
            if (e.KeyCode == Keys.Space)
            {
                this.setCheckBoxSelectAllValue(true);
            }
        }

        /// <summary>
        /// 全選択状態（ON/OFF）を取得して、該当するチェックボックスの初期値をセット。
        /// </summary>
        /// <param name="reverseCurrentValue_"></param>
        private void setCheckBoxSelectAllValue(bool reverseCurrentValue_)
        {
            bool isCheckAll = true;
            for (int i = 0, count = this.checkedListBoxSyozoku.Items.Count; i < count; i++)
            {
                if (i != this.checkedListBoxSyozoku.SelectedIndex)
                {
                    // 選択中のアイテム以外が1つでもチェックされていなかったら
                    if (!this.checkedListBoxSyozoku.GetItemChecked(i))
                    {
                        isCheckAll = false;
                        break;
                    }
                }
                else
                {
                    // 選択中のアイテムはイベント発生時点だとチェックマークがONになっていないので。。
                    bool itemChecked = this.checkedListBoxSyozoku.GetItemChecked(i);

                    // アイテムクリック時に呼ばれる場合は状態を逆転
                    if (reverseCurrentValue_)
                    {
                        itemChecked = !itemChecked;
                    }

                    // 選択中のアイテムがチェックされていなかったら
                    if (!itemChecked)
                    {
                        isCheckAll = false;
                        break;
                    }
                }
            }
            this.checkBoxSelectAll.Checked = isCheckAll;
        }

        /// <summary>
        /// By the time Click is raised the checkbox has already changed state, and that new state
        /// is copied to every item.
        /// </summary>
        private void checkBoxSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0, count = this.checkedListBoxSyozoku.Items.Count; i < count; i++)
            {
                this.checkedListBoxSyozoku.SetItemChecked(i, this.checkBoxSelectAll.Checked);
            }
        }

        /// <summary>
        /// Ctrl+A selects all text in either number box. Handled stops further processing of that
        /// key.
        /// </summary>
        private void textBoxSyainNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;

                switch (e.KeyCode)
                {
                    case Keys.A:
                        if (e.Control)
                        {
                            tb.SelectAll();
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Digits pass. Any other character is blocked unless it is one of the listed control
        /// codes.
        /// </summary>
        private void textBoxSyainNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;

                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    // 入力文字が数字だった場合

                    if (tb.SelectedText.Length != tb.Text.Length)
                    {
                        string workText = tb.Text;
                        // ダブルクッォーテーション以外の記号をはずす
                        workText = workText.Replace(",", string.Empty);
                        workText = workText.Replace("-", string.Empty);
                        // A digit is blocked only when the text, with commas and hyphens removed,
                        // holds a '.' whose integer part already reaches MaxLength.
                        if (tb.MaxLength > 0)
                        {
                            int pointIndex;
                            pointIndex = workText.IndexOf(".");
                            if (pointIndex != -1 && workText.Substring(0, pointIndex).Length >= tb.MaxLength)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
                else
                {
                    // 入力文字が数字だった場合以外の場合
                    e.Handled = true;
                    switch (e.KeyChar)
                    {
                        case '\u0003':  // Ctrl+C
                        case '\u0008':  // Backspace(BS)
                        case '\u0016':  // Ctrl+V
                        case '\u0018':  // Ctrl+X
                        case '\u001a':  // Ctrl+Z
                            e.Handled = false;
                            break;
                        case '\u0017':
                        case '\u0019':
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every change is passed through Row.GetDisplayValue as an integer capped by the box's
        /// MaxLength (7). Assigning Text raises this handler again whenever the value differs.
        /// </summary>
        private void textBoxSyainNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;

                // 社員NoのMinとMaxのテキストボックス値が空の場合は初期化して入力不可に。
                Cell cell = new Cell();
                cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.INTEGER;
                cell.HalfNum = true;
                cell.MaxInt = (short)tb.MaxLength;

                // 入力値の補正
                tb.Text = Row.GetDisplayValue(cell, tb.Text);


                // The number-0 option makes sense only with a range, so it is cleared and disabled
                // when both boxes are empty. OK already keeps 0 rows in that case.
                if (string.IsNullOrEmpty(this.textBoxSyainNoMin.Text) && string.IsNullOrEmpty(this.textBoxSyainNoMax.Text))
                {
                    this.checkBoxSyain0.Checked = false;
                    this.checkBoxSyain0.Enabled = false;
                }
                else
                {
                    this.checkBoxSyain0.Enabled = true;
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the min box moves forward, and Shift+Enter in the max box moves back.
        /// IsInputKey keeps the form from treating Return as a dialog key.
        /// </summary>
        private void textBoxSyainNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;

                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (tb.Equals(this.textBoxSyainNoMin) && !e.Shift)
                        {
                            this.SelectNextControl(tb, true, true, true, true);
                        }
                        else if (tb.Equals(this.textBoxSyainNoMax) && e.Shift)
                        {
                            this.SelectNextControl(tb, false, true, true, true);
                        }
                        // 参考：http://www.atmarkit.co.jp/fdotnet/special/windowsform_tips2/windowsform_tips2_05.html
                        e.IsInputKey = true;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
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
        /// Designer layout. ultraGroupBox1, ultraGroupBox7, the buttons and titleLabel come from
        /// the base form. Both number boxes share the same five handlers, and MaxLength 7 matches
        /// the 1–9999999 hint. Load later re-anchors OK and Cancel to the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSyainNoMax = new System.Windows.Forms.TextBox();
            this.textBoxSyainNoMin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxSyain0 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonPrint2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPrint1 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.checkedListBoxSyozoku = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(514, 428);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Location = new System.Drawing.Point(397, 12);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(286, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            toolTipInfo1.ToolTipText = "ヘルプを表示します";
            toolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, toolTipInfo1);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(514, 38);
            this.titleLabel.Text = "詳細設定";
            this.titleLabel.Visible = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 466);
            this.ultraGroupBox7.Size = new System.Drawing.Size(514, 50);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxSyainNoMax);
            this.groupBox1.Controls.Add(this.textBoxSyainNoMin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxSyain0);
            this.groupBox1.Location = new System.Drawing.Point(9, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 91);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(131, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "：";
            // 
            // textBoxSyainNoMax
            // 
            this.textBoxSyainNoMax.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxSyainNoMax.Location = new System.Drawing.Point(290, 20);
            this.textBoxSyainNoMax.MaxLength = 7;
            this.textBoxSyainNoMax.Name = "textBoxSyainNoMax";
            this.textBoxSyainNoMax.Size = new System.Drawing.Size(100, 27);
            this.textBoxSyainNoMax.TabIndex = 4;
            this.textBoxSyainNoMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSyainNoMax.TextChanged += new System.EventHandler(this.textBoxSyainNo_TextChanged);
            this.textBoxSyainNoMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSyainNo_KeyDown);
            this.textBoxSyainNoMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSyainNo_KeyPress);
            this.textBoxSyainNoMax.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxSyainNo_PreviewKeyDown);
            this.textBoxSyainNoMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSyainNo_Validating);
            // 
            // textBoxSyainNoMin
            // 
            this.textBoxSyainNoMin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxSyainNoMin.Location = new System.Drawing.Point(158, 20);
            this.textBoxSyainNoMin.MaxLength = 7;
            this.textBoxSyainNoMin.Name = "textBoxSyainNoMin";
            this.textBoxSyainNoMin.Size = new System.Drawing.Size(100, 27);
            this.textBoxSyainNoMin.TabIndex = 3;
            this.textBoxSyainNoMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSyainNoMin.TextChanged += new System.EventHandler(this.textBoxSyainNo_TextChanged);
            this.textBoxSyainNoMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSyainNo_KeyDown);
            this.textBoxSyainNoMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSyainNo_KeyPress);
            this.textBoxSyainNoMin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxSyainNo_PreviewKeyDown);
            this.textBoxSyainNoMin.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSyainNo_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "～";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "(1～9999999)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "範囲指定(社員No.)";
            // 
            // checkBoxSyain0
            // 
            this.checkBoxSyain0.AutoSize = true;
            this.checkBoxSyain0.Location = new System.Drawing.Point(165, 53);
            this.checkBoxSyain0.Name = "checkBoxSyain0";
            this.checkBoxSyain0.Size = new System.Drawing.Size(319, 24);
            this.checkBoxSyain0.TabIndex = 5;
            this.checkBoxSyain0.Text = "社員No.が未登録（0番）の者もあわせて印刷する";
            this.checkBoxSyain0.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.radioButtonPrint2);
            this.groupBox2.Controls.Add(this.radioButtonPrint1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(9, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 58);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(131, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 20);
            this.label7.TabIndex = 9;
            this.label7.Text = "：";
            // 
            // radioButtonPrint2
            // 
            this.radioButtonPrint2.AutoSize = true;
            this.radioButtonPrint2.Location = new System.Drawing.Point(290, 21);
            this.radioButtonPrint2.Name = "radioButtonPrint2";
            this.radioButtonPrint2.Size = new System.Drawing.Size(92, 24);
            this.radioButtonPrint2.TabIndex = 7;
            this.radioButtonPrint2.Text = "在籍者のみ";
            this.radioButtonPrint2.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrint1
            // 
            this.radioButtonPrint1.AutoSize = true;
            this.radioButtonPrint1.Checked = true;
            this.radioButtonPrint1.Location = new System.Drawing.Point(158, 21);
            this.radioButtonPrint1.Name = "radioButtonPrint1";
            this.radioButtonPrint1.Size = new System.Drawing.Size(66, 24);
            this.radioButtonPrint1.TabIndex = 6;
            this.radioButtonPrint1.TabStop = true;
            this.radioButtonPrint1.Text = "すべて";
            this.radioButtonPrint1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "印刷対象";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 129);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(243, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "印刷する者の条件を指定してください。";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(512, 74);
            this.panel2.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 203);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(512, 224);
            this.panel3.TabIndex = 11;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.checkBoxSelectAll);
            this.groupBox4.Controls.Add(this.checkedListBoxSyozoku);
            this.groupBox4.Location = new System.Drawing.Point(9, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupBox4.Size = new System.Drawing.Size(493, 206);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "印刷対象とする所属の選択（\u3000\u3000\u3000\u3000\u3000\u3000）";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Checked = true;
            this.checkBoxSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(186, -1);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(67, 24);
            this.checkBoxSelectAll.TabIndex = 8;
            this.checkBoxSelectAll.Text = "全選択";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.Click += new System.EventHandler(this.checkBoxSelectAll_Click);
            // 
            // checkedListBoxSyozoku
            // 
            this.checkedListBoxSyozoku.CheckOnClick = true;
            this.checkedListBoxSyozoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxSyozoku.FormattingEnabled = true;
            this.checkedListBoxSyozoku.Location = new System.Drawing.Point(3, 26);
            this.checkedListBoxSyozoku.Name = "checkedListBoxSyozoku";
            this.checkedListBoxSyozoku.Size = new System.Drawing.Size(487, 177);
            this.checkedListBoxSyozoku.TabIndex = 9;
            this.checkedListBoxSyozoku.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxSyozoku_MouseUp);
            this.checkedListBoxSyozoku.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.checkedListBoxSyozoku_PreviewKeyDown);
            // 
            // FormSyainPrintDetailSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(514, 516);
            this.MinimumSize = new System.Drawing.Size(375, 360);
            this.Name = "FormSyainPrintDetailSetting";
            this.Text = "条件選択";
            this.Load += new System.EventHandler(this.FormSyainPrintDetailSetting_Load);
            this.Shown += new System.EventHandler(this.FormSyainPrintDetailSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
