/*
 * Implements a search dialog over the rows of a data table shown in the owning MDI form's grid.
 * The constructor picks the table and the list of search items from the owner's Name, and it loads
 * that table's rows sorted by VIEWIDX; each button click reloads that list. Search maps the chosen
 * item to one or more columns of a row, and Compare tests each column value against the text box.
 * The Prev, Next and Refine handlers walk grid rows by index and ask Search about the row at the
 * same index in Rows. Load and FormClosing restore and save the dialog position and the chosen
 * item and text on the FormMain object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormKFUDOUSearch : FormDialogBaseHotei
    {
        /// <summary>
        /// Owner form. Its Name selects the table and the items. Every search uses its grid, its
        /// data set and its MessageManKobetu.
        /// </summary>
        private FormMDIBaseHotei MDI;
        /// <summary>
        /// Rows of TableName sorted by VIEWIDX. Index i is treated as grid row i, so Search(i) and
        /// dataGridView1.Rows[i] must refer to the same record.
        /// </summary>
        private DataRow[] Rows;
        /// <summary>
        /// Stays empty when the owner's Name matches none of the cases. The item list is then empty
        /// too.
        /// </summary>
        String TableName = "";

        //コンストラクタ
        public FormKFUDOUSearch()
        {
            // Builds only the controls. MDI and Rows stay null, and every handler below reads MDI.
            InitializeComponent();
        }

        //コンストラクタ
        public FormKFUDOUSearch(FormMDIBaseHotei MDI_)
        {
            InitializeComponent();

            MDI = MDI_;

            // Empty by default, so AddRange adds nothing for an owner name that no case matches.
            String[] items = new String[0];
            switch (MDI.Name)
            {
                // Only this owner shows the Refine button. buttonRefine_Click casts MDI to
                // Table_KFUDOU.
                case "KFUDOU_KIHON":
                    TableName = "KFUDOU1";
                    items = new String[] { "受給者No.", "郵便番号", "住所", "フリガナ", "氏名" };
                    this.buttonRefine.Visible = true;
                    break;

                // All other owners get the narrower layout below, whether or not an inner case
                // matched.
                default:
                    switch (MDI.Name)
                    {
                        case "SIYORY_TYOSYO":
                            TableName = "SIYORY1";
                            items = new String[] { "受給者No.", "支払を受ける者(郵便番号)", "支払を受ける者(住所)", "支払を受ける者(氏名)", "支払を受ける者(フリガナ)", "提出区分：提出する",
                            "区分", "区分(地代)", "区分(家賃)", "区分(権利金)", "区分(更新料)", "区分(承諾料)",
                            "区分(名義書換料)", "区分(船舶使用料)", "区分(航空機賃料)", "区分(礼金)", 
                            "あっせんをした者(住所)", "あっせんをした者(氏名)", "あっせんをした者(フリガナ)" };
                            break;

                        case "YZRIUK_TYOSYO":
                            TableName = "YZRIUK1";
                            items = new String[] { "受給者No.", "支払を受ける者(郵便番号)", "支払を受ける者(住所)", "支払を受ける者(氏名)", "支払を受ける者(フリガナ)", "提出区分：提出する",
                            "物件の種類", "物件の種類(土地)", "物件の種類(借地権)", "物件の種類(建物)", "物件の種類(船舶)", "物件の種類(航空機)",
                            "あっせんをした者(住所)", "あっせんをした者(氏名)", "あっせんをした者(フリガナ)" };
                            break;

                        case "ASSENN_TYOSYO":
                            TableName = "ASSENN1";
                            items = new String[] { "受給者No.", "支払を受ける者(郵便番号)", "支払を受ける者(住所)", "支払を受ける者(氏名)", "支払を受ける者(フリガナ)",
                            "提出区分：提出する", "区分", "区分(譲渡)", "区分(譲受け)", "区分(貸付け)", "区分(借受け)", 
                            "物件の種類", "物件の種類(土地)", "物件の種類(借地権)", "物件の種類(地役権)", "物件の種類(建物)" };
                            break;
                    }

                    this.buttonRefine.Visible = false;

                    // Controls shift left to fit the narrower width: label1 by 18 pixels and the
                    // rest by 43. For example, comboBox1 moves from X 169 to 126.
                    label1.Location = new Point(label1.Location.X - 18, label1.Location.Y);
                    label2.Location = new Point(label2.Location.X - 43, label2.Location.Y);
                    this.comboBox1.Location = new Point(this.comboBox1.Location.X - 43, this.comboBox1.Location.Y);
                    label3.Location = new Point(label3.Location.X - 43, label3.Location.Y);
                    dialogTextBox1.Location = new Point(dialogTextBox1.Location.X - 43, dialogTextBox1.Location.Y);
                    // The width drops by 111, from the designer's 527 to 416.
                    // BeforeLoadFormSetting later sets these sizes to 406.
                    this.MinimumSize = new Size(this.MinimumSize.Width - 111, 275);
                    this.MaximumSize = new Size(this.MaximumSize.Width - 111, 275);
                    this.Size = new Size(this.Size.Width - 111, 275);
                    break;
            }

            // No item is selected yet. FormKFUDOUSearch_Load restores the saved index.
            this.comboBox1.Items.AddRange(items);

            //対象データを、D.T.Tablesより取得
            Rows = MDI.D.T.Tables[TableName].Select("", "VIEWIDX");
        }

        /// <summary>
        /// Sets the final fixed size before loading: 527 by 275 for KFUDOU_KIHON and 406 by 275
        /// otherwise. Minimum, maximum and current size are all equal, so the user cannot resize
        /// the form.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Lambda.Utility.FormMinimumSizeChange(this, new Size(MDI.Name == "KFUDOU_KIHON" ? 527 : 406, 275));
            Lambda.Utility.FormMaximumSizeChange(this, new Size(MDI.Name == "KFUDOU_KIHON" ? 527 : 406, 275));
            Lambda.Utility.FormSizeChange(this, new Size(MDI.Name == "KFUDOU_KIHON" ? 527 : 406, 275));
        }

        /// <summary>
        /// Also wired to comboBox1.Click. It sets how the text box behaves for the chosen item. The
        /// number and postal items get number-only input. Flag and category-value items, which
        /// match without any text, get a cleared, disabled box. All other items, including plain 区分
        /// and 物件の種類, get an enabled box.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset first, so only the first case below turns numeric input back on.
            this.dialogTextBox1.IsNum = false;

            switch (this.comboBox1.Text)
            {
                case "受給者No.":
                case "郵便番号":
                case "支払を受ける者(郵便番号)":
                    this.dialogTextBox1.IsNum = true;
                    this.dialogTextBox1.Enabled = true;
                    break;

                case "提出区分：提出する":
                case "区分(地代)":
                case "区分(家賃)":
                case "区分(権利金)":
                case "区分(更新料)":
                case "区分(承諾料)":
                case "区分(名義書換料)":
                case "区分(船舶使用料)":
                case "区分(航空機賃料)":
                case "区分(礼金)":
                case "物件の種類(土地)":
                case "物件の種類(借地権)":
                case "物件の種類(建物)":
                case "物件の種類(船舶)":
                case "物件の種類(航空機)":
                case "区分(譲渡)":
                case "区分(譲受け)":
                case "区分(貸付け)":
                case "区分(借受け)":
                case "物件の種類(地役権)":
                    // Cleared, so the text saved on closing is empty for these items.
                    this.dialogTextBox1.Text = "";
                    this.dialogTextBox1.Enabled = false;
                    break;

                default:
                    this.dialogTextBox1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Returns whether Rows[_index] matches the chosen item and text. Each item picks the
        /// column or columns that are passed to Compare. For items with several columns, the loop
        /// stops at the first column that matches. Any exception, such as a missing column or an
        /// index beyond Rows, is swallowed and gives false.
        /// </summary>
        private Boolean Search(int _index)
        {
            Boolean ret = false;

            try
            {
                DataRow row;

                switch (this.comboBox1.Text)
                {
                    case "受給者No.":
                        // 受給者No. is read from C11 in every table.
                        ret = Compare(Rows[_index]["C11"].ToString());
                        break;

                    case "郵便番号":
                    case "支払を受ける者(郵便番号)":
                        // The postal value is the two columns joined. For example, C12 "123" and
                        // C13 "4567" give "1234567".
                        ret = Compare(Rows[_index]["C12"].ToString() + Rows[_index]["C13"].ToString());
                        break;

                    case "住所":
                    case "支払を受ける者(住所)":
                        ret = Compare(Rows[_index]["C14"].ToString());
                        break;

                    case "フリガナ":
                        ret = Compare(Rows[_index]["C15"].ToString());
                        break;

                    case "支払を受ける者(フリガナ)":
                        // The reading comes from the KFUDOU1 row whose C1 equals this row's C1. If
                        // no such row exists, there is no match.
                        if (GetValueFromKFUDOU(Rows[_index]["C1"].ToString(), out row)) ret = Compare(row["C15"].ToString());
                        break;

                    case "氏名":
                    case "支払を受ける者(氏名)":
                        // The name is in C16 in KFUDOU1 but in C15 in the other tables.
                        ret = Compare(Rows[_index][MDI.Name == "KFUDOU_KIHON" ? "C16" : "C15"].ToString());
                        break;

                    case "提出区分：提出する":
                        ret = Compare(Rows[_index]["C16"].ToString());
                        break;

                    case "あっせんをした者(住所)":
                        // Only the SIYORY and YZRIUK owners list this item. For any other owner,
                        // ret stays false.
                        switch (MDI.Name)
                        {
                            case "SIYORY_TYOSYO":
                                ret = Compare(Rows[_index]["C81"].ToString());
                                break;

                            case "YZRIUK_TYOSYO":
                                ret = Compare(Rows[_index]["C91"].ToString());
                                break;
                        }
                        break;

                    case "あっせんをした者(氏名)":
                        switch (MDI.Name)
                        {
                            case "SIYORY_TYOSYO":
                                ret = Compare(Rows[_index]["C82"].ToString());
                                break;

                            case "YZRIUK_TYOSYO":
                                ret = Compare(Rows[_index]["C92"].ToString());
                                break;
                        }
                        break;

                    case "あっせんをした者(フリガナ)":
                        // Looked up through this row's C2 in KFUDOU1, in the same way as the payee
                        // reading above.
                        if (GetValueFromKFUDOU(Rows[_index]["C2"].ToString(), out row)) ret = Compare(row["C15"].ToString());
                        break;

                    case "区分":
                    case "区分(地代)":
                    case "区分(家賃)":
                    case "区分(権利金)":
                    case "区分(更新料)":
                    case "区分(承諾料)":
                    case "区分(名義書換料)":
                    case "区分(船舶使用料)":
                    case "区分(航空機賃料)":
                    case "区分(礼金)":
                    case "区分(譲渡)":
                    case "区分(譲受け)":
                    case "区分(貸付け)":
                    case "区分(借受け)":
                        // Several columns are tried. For SIYORY, yoyaku 0 to 4 gives C21, C31,
                        // C41, C51 and C61. For ASSENN, it gives C21 and C31.
                        switch (MDI.Name)
                        {
                            case "SIYORY_TYOSYO":
                                for (int yoyaku = 0; yoyaku <= 4; yoyaku++)
                                {
                                    ret = Compare(Rows[_index][String.Format("C{0}", yoyaku * 10 + 21)].ToString());
                                    if (ret) break;
                                }
                                break;
                            case "ASSENN_TYOSYO":
                                for (int yoyaku = 0; yoyaku <= 1; yoyaku++)
                                {
                                    ret = Compare(Rows[_index][String.Format("C{0}", yoyaku * 10 + 21)].ToString());
                                    if (ret) break;
                                }
                                break;
                        }
                        break;

                    case "物件の種類":
                    case "物件の種類(土地)":
                    case "物件の種類(借地権)":
                    case "物件の種類(建物)":
                    case "物件の種類(船舶)":
                    case "物件の種類(航空機)":
                    case "物件の種類(地役権)":
                        // YZRIUK steps by 20, giving C21, C41 and C61. ASSENN steps by 10 from 41,
                        // giving C41 and C51.
                        switch (MDI.Name)
                        {
                            case "YZRIUK_TYOSYO":
                                for (int yoyaku = 0; yoyaku <= 2; yoyaku++)
                                {
                                    ret = Compare(Rows[_index][String.Format("C{0}", yoyaku * 20 + 21)].ToString());
                                    if (ret) break;
                                }
                                break;
                            case "ASSENN_TYOSYO":
                                for (int yoyaku = 0; yoyaku <= 1; yoyaku++)
                                {
                                    ret = Compare(Rows[_index][String.Format("C{0}", yoyaku * 10 + 41)].ToString());
                                    if (ret) break;
                                }
                                break;
                        }
                        break;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Tests one column value against the text box, using the rule chosen by the item in
        /// comboBox1. Search must therefore pass the value it picked for that same item.
        /// </summary>
        private Boolean Compare(String value_)
        {
            //文字列取得用インスタンス作成
            CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;

            Boolean ret = false;

            switch (this.comboBox1.Text)
            {
                case "受給者No.":
                case "住所":
                case "支払を受ける者(住所)":
                case "フリガナ":
                case "支払を受ける者(フリガナ)":
                case "氏名":
                case "支払を受ける者(氏名)":
                case "区分":
                case "物件の種類":
                case "あっせんをした者(住所)":
                case "あっせんをした者(氏名)":
                case "あっせんをした者(フリガナ)":
                    // Non-empty text is a partial match. Both strings are converted to full-width
                    // with the Japanese locale 1041, then searched with case and width ignored. If
                    // the conversion throws, the unconverted strings are compared instead.
                    if (this.dialogTextBox1.Text.Trim() != String.Empty)
                    {
                        String targetString = value_;
                        String searchString = this.dialogTextBox1.Text;
                        try
                        {
                            targetString = Microsoft.VisualBasic.Strings.StrConv(value_, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                            searchString = Microsoft.VisualBasic.Strings.StrConv(this.dialogTextBox1.Text, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                        }
                        catch { }
                        if (ci.IndexOf(targetString, searchString, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth) != -1) ret = true;
                    }
                    else
                    {
                        // Empty text matches only empty values, or the value "0" for 受給者No.
                        ret = value_ == (this.comboBox1.Text == "受給者No." ? "0" : "");
                    }
                    break;

                case "郵便番号":
                case "支払を受ける者(郵便番号)":
                    if (this.dialogTextBox1.Text.Trim() != String.Empty)
                    {
                        // IgnoreSymbols skips punctuation such as a hyphen, so the input "123-45"
                        // finds "1234567". This text is not converted to full-width first.
                        if (ci.IndexOf(value_, dialogTextBox1.Text, CompareOptions.IgnoreCase | CompareOptions.IgnoreSymbols | CompareOptions.IgnoreWidth) != -1) ret = true;
                    }
                    else
                    {
                        ret = value_ == "";
                    }
                    break;

                case "提出区分：提出する":
                    // The text box is ignored here. The flag matches when the column holds "0".
                    if (value_ == "0")
                    {
                        ret = true;
                    }
                    break;

                case "区分(地代)":
                case "区分(家賃)":
                case "区分(権利金)":
                case "区分(更新料)":
                case "区分(承諾料)":
                case "区分(名義書換料)":
                case "区分(船舶使用料)":
                case "区分(航空機賃料)":
                case "区分(礼金)":
                case "区分(譲渡)":
                case "区分(譲受け)":
                case "区分(貸付け)":
                case "区分(借受け)":
                    // The value inside the parentheses must equal the column exactly. For example,
                    // 区分(地代) matches a column holding 地代.
                    string item1 = this.comboBox1.Text.Replace("区分(", "").Replace(")", "");
                    if (value_ == item1)
                    {
                        ret = true;
                    }
                    break;

                case "物件の種類(土地)":
                case "物件の種類(借地権)":
                case "物件の種類(建物)":
                case "物件の種類(船舶)":
                case "物件の種類(航空機)":
                case "物件の種類(地役権)":
                    // Same rule for object kinds. For example, 物件の種類(建物) matches a column holding
                    // 建物.
                    string item2 = this.comboBox1.Text.Replace("物件の種類(", "").Replace(")", "");
                    if (value_ == item2)
                    {
                        ret = true;
                    }
                    break;
            }

            return ret;
        }

        //「前を検索」ボタンのClickイベント
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is searched until an item is chosen.
                if (String.IsNullOrEmpty(this.comboBox1.Text)) return;

                // Reloaded on each click, so table changes made since the last search are seen.
                Rows = MDI.D.T.Tables[TableName].Select("", "VIEWIDX");

                //先頭に最も近い一致行を検索
                for (int i = MDI.dataGridView1.CurrentRow.Index - 1; i >= 0; i--)
                {
                    // Hidden rows, such as those hidden by Refine, are skipped.
                    if (MDI.dataGridView1.Rows[i].Visible)
                    {
                        if (Search(i))
                        {
                            // A match selects the record by its VIEWIDX, returns focus to this
                            // dialog, and ends the handler.
                            MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                            base.Activate();
                            return;
                        }
                    }
                }

                //リストの先頭に達しました。先頭に戻って検索を続けますか？
                while (MDI.D.MessageManKobetu.MessageShow("HOTEI002") == "Yes")
                {
                    // Each Yes rescans the whole grid from the last row upward. The prompt repeats
                    // while nothing matches and ends on any other answer.
                    for (int i = MDI.dataGridView1.RowCount - 1; i >= 0; i--)
                    {
                        if (MDI.dataGridView1.Rows[i].Visible)
                        {
                            if (Search(i))
                            {
                                MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                                base.Activate();
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }

            // Reached only when no match was selected, because every match returns earlier.
            // buttonOK_Click has no such step.
            MDI.D.T.Relations.Clear();
        }

        //「次を検索」ボタンのClickイベント
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(this.comboBox1.Text)) return;

                Rows = MDI.D.T.Tables[TableName].Select("", "VIEWIDX");

                //現在表示中のデータの、次の行にある一致行を検索
                for (int i = MDI.dataGridView1.CurrentRow.Index + 1; i < Rows.Length; i++)
                {
                    // Scans forward from the row after the current one to the end of Rows,
                    // skipping hidden grid rows.
                    if (MDI.dataGridView1.Rows[i].Visible)
                    {
                        if (Search(i))
                        {
                            MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                            base.Activate();
                            return;
                        }
                    }
                }

                //リストの最後です。先頭に戻って検索を続けますか？
                while (MDI.D.MessageManKobetu.MessageShow("HOTEI003") == "Yes")
                {
                    // After each Yes, the scan restarts at row 0 and covers every row. The
                    // question is asked again if nothing matches.
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        if (MDI.dataGridView1.Rows[i].Visible)
                        {
                            if (Search(i))
                            {
                                MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                                base.Activate();
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
        }

        //「絞込表示」ボタンのClickイベント
        private void buttonRefine_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(this.comboBox1.Text)) return;

                // Fresh list of rows, as in the other search handlers.
                Rows = MDI.D.T.Tables[TableName].Select("", "VIEWIDX");

                // Stays -1 until the first match, and remains -1 when nothing matches.
                int iFirstRow = -1;
                int iRow;
                int iCol;

                //現在のセル位置退避
                iRow = MDI.dataGridView1.CurrentCell.RowIndex;
                // The current cell is saved before rows are hidden, because hiding rows can leave
                // the grid with no current cell.
                iCol = MDI.dataGridView1.CurrentCell.ColumnIndex;

                // Every row is shown or hidden according to its match result. The first and last
                // matching indexes are stored on the owner, which must be a Table_KFUDOU.
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (Search(i))
                    {
                        MDI.dataGridView1.Rows[i].Visible = true;

                        if (iFirstRow == -1)
                        {
                            //初めて検索条件に該当
                            iFirstRow = i;
                            ((Table_KFUDOU)MDI).FirstIndex = i;
                        }
                        ((Table_KFUDOU)MDI).LastIndex = i;
                    }
                    else
                    {
                        MDI.dataGridView1.Rows[i].Visible = false;
                    }
                }

                // EnabledButtonRefine on the owner gets true when at least one row matched and
                // false otherwise.
                if (iFirstRow != -1)
                {
                    //1件以上該当
                    ((Table_KFUDOU)MDI).EnabledButtonRefine(true);

                    //フォーカス設定
                    if (MDI.dataGridView1.CurrentCell == null)
                    {
                        // The current cell moves to the first match, in the saved column, only
                        // when the grid lost its current cell.
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[iCol, iFirstRow];
                    }

                    //選択位置Re描画
                    MDI.SelectReDraw((int)Rows[iFirstRow]["VIEWIDX"]);
                    base.Activate();
                }
                else
                {

                    //該当なし
                    ((Table_KFUDOU)MDI).EnabledButtonRefine(false);

                    //フォーカス設定（選択していた行）
                    if (MDI.dataGridView1.CurrentCell == null)
                    {
                        // With no match, the loop above has hidden every row. The saved row is
                        // reselected and message HOTEI062 is shown.
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[iCol, iRow];
                    }

                    //選択位置Re描画
                    MDI.SelectReDraw((int)Rows[iRow]["VIEWIDX"]);

                    MDI.D.MessageManKobetu.MessageShow("HOTEI062");
                }
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
        }

        //「閉じる」ボタンのClickイベント
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //FormKFUDOUSearchのLoadイベント
        private void FormKFUDOUSearch_Load(object sender, EventArgs e)
        {
            try
            {
                // Position and saved search settings are kept on the FormMain that owns the MDI
                // form. Any exception is swallowed, leaving whatever was already set.
                FormMain m = (FormMain)MDI.MdiParentForm;

                if (m.IsFirstKFUDOUSearch)
                {
                    //初回オープン時
                    this.StartPosition = FormStartPosition.Manual;
                    Form f = (Form)MDI.MdiParent;
                    // On the first opening, the dialog goes to the bottom-right corner of the
                    // parent, clamped to 0. For example, a parent at (100, 50) sized 1200 by 800,
                    // with this form at 527 by 275, gives (773, 575).
                    int x = f.DesktopLocation.X + f.Width - this.Width;
                    int y = f.DesktopLocation.Y + f.Height - this.Height;
                    this.DesktopLocation = new Point(x > 0 ? x : 0, y > 0 ? y : 0);
                    m.IsFirstKFUDOUSearch = false;
                }
                else
                {
                    //2回目以降
                    Point pSearch = m.KFUDOUSearchLocation;
                    // Later openings reuse the position that FormClosing saved.
                    this.DesktopLocation = new Point(pSearch.X, pSearch.Y);
                }

                //位置調整
                Hand.Fendevio.FendevioCommon2.CommonUtility.FormLocationAdjust(this);

                //検索条件を復元
                int iIndex;
                // The index is set before the text, because setting it runs
                // comboBox1_SelectedIndexChanged, which may clear the box. An index that cannot be
                // parsed gives -1, meaning no item.
                this.comboBox1.SelectedIndex = Int32.TryParse(m.GetKFUDOUSearchItem(MDI.Name)[0], out iIndex) ? iIndex : -1;
                this.dialogTextBox1.Text = m.GetKFUDOUSearchItem(MDI.Name)[1];
            }
            catch { }
        }

        //FormKFUDOUSearchのFormClosingイベント
        private void FormKFUDOUSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves the position, plus the item index and text for this owner's Name.
                // FormKFUDOUSearch_Load reads them back on the next opening.
                FormMain m = (FormMain)MDI.MdiParentForm;

                //位置保存
                m.KFUDOUSearchLocation = new Point(this.DesktopLocation.X, this.DesktopLocation.Y);

                //検索条件を保存
                m.SetKFUDOUSearchItem(MDI.Name, this.comboBox1.SelectedIndex, this.dialogTextBox1.Text);
            }
            catch { }
        }

        //KFUDOU1より検索処理
        private Boolean GetValueFromKFUDOU(String value_, out DataRow row_)
        {
            // Stays null unless a row is found.
            row_ = null;

            DataRow[] rows;

            //対象データを、D.T.Tablesより取得
            rows = MDI.D.T.Tables["KFUDOU1"].Select(String.Format("C1 = '{0}'", (value_ ?? "").Replace("'", "''")));
            // The filter C1 = '...' doubles single quotes so the value stays inside the literal,
            // and a null value is searched as empty. Only the first matching row is returned.
            if (rows.Length != 0)
            {
                row_ = rows[0];
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
