/*
 * This is a search dialog for the recipient grid on the MDI form that opens it. It can step to the
 * next or previous matching row, or hide every row that does not match. On each search press with
 * an item chosen, it re-reads the KJUKYU1 table sorted by VIEWIDX into Rows and links it to
 * HOUSYU1 through a temporary R_HOUSYU1 relation. It then calls Serch for each index; Serch picks
 * the column or columns for the chosen item and passes each value to Compare. Serch and Compare
 * both switch on comboBox1.Text, so their case strings must stay identical to each other and to
 * the combo list. Each index i is used on both Rows and MDI.dataGridView1.Rows, so the grid rows
 * must be in the same VIEWIDX order as the sorted table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hotei37 {
    public class FormRecipientSerch : FormDialogBaseHotei {

        /// <summary>
        /// 受給者一覧フォーム参照変数
        /// </summary>
        private FormMDIBaseHotei MDI;

        /// <summary>
        /// テーブル行
        /// </summary>
        private DataRow[] Rows;

        private System.Windows.Forms.Panel panel3;
        private DialogTextBox dialogTextBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton buttonPrev;
        private Infragistics.Win.Misc.UltraButton buttonRefine;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FormRecipientSerch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 受給者一覧からの呼び出しコンストラクタ
        /// </summary>
        public FormRecipientSerch(FormMDIBaseHotei MDI_)
        {
            InitializeComponent();
            MDI = MDI_;

            // 表示条件絞込表示ボタンの可否
            switch (MDI.Name)
            {
                case "KJUKYU_KIHON":  // 受給者の基本情報
                    buttonRefine.Visible = true;
                    break;
                default:
                    buttonRefine.Visible = false;

                    // label1 moves 18 px left, while the other four controls move 43 px, so the
                    // label keeps its own indent relative to the input row.
                    label1.Location = new Point(label1.Location.X - 18, label1.Location.Y);
                    label2.Location = new Point(label2.Location.X - 43, label2.Location.Y);
                    comboBox1.Location = new Point(comboBox1.Location.X - 43, comboBox1.Location.Y);
                    label3.Location = new Point(label3.Location.X - 43, label3.Location.Y);
                    dialogTextBox1.Location = new Point(dialogTextBox1.Location.X - 43, dialogTextBox1.Location.Y);

                    // Min and max are both set to one size, so the user cannot resize the form.
                    // The height is fixed at 275 in every case.
                    this.MinimumSize = new Size(this.MinimumSize.Width - 111, 275);
                    this.MaximumSize = new Size(this.MaximumSize.Width - 111, 275);

                    this.Size = new Size(this.Size.Width - 111, 275);

                    break;
            }

            // An empty filter selects every row, and the rows are sorted by VIEWIDX. The search
            // handlers take this snapshot again before each search, so later edits to the table
            // are picked up.
            Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
        }


        #region オーバーライド

        // 処理前
        protected override void BeforeLoadFormSetting()
        {
            // The base settings run first, and then the size is overridden below.
            base.BeforeLoadFormSetting();

            // フォームのサイズを変更する。
            Utility.FormMinimumSizeChange(this, new Size(((MDI.Name == "KJUKYU_KIHON") ? 527 : 406), 275));
            // The width is 527 for the KJUKYU_KIHON caller, which leaves room for the refine
            // button, and 406 for other callers. Setting min, max and current size to the same
            // value keeps the dialog a fixed size.
            Utility.FormMaximumSizeChange(this, new Size(((MDI.Name == "KJUKYU_KIHON") ? 527 : 406), 275));
            Utility.FormSizeChange(this, new Size(((MDI.Name == "KJUKYU_KIHON") ? 527 : 406), 275));
        }
        #endregion

        #region イベント処理
        #region FormRecipientSerch_初期化関連

        /// <summary>
        /// 検索項目の選択の可否
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // N桁項目チェックのフラグ
            dialogTextBox1.IsNum = false;

            // IsNum is reset to false above, so only the number and postal code items turn numeric
            // input on. Name, address and kana searches fall to the default case as free text.
            switch (comboBox1.Text) 
            {
                case "受給者No.":
                case "郵便番号":
                    dialogTextBox1.IsNum = true;
                    dialogTextBox1.Enabled = true;
                    break;

                // These items match on a fixed value and never read the typed condition. The text
                // is cleared and the box disabled so that a stale condition is not shown or saved
                // on close.
                case "支払調書提出する":
                case "受給者区分(個人)":
                case "受給者区分(法人)":
                case "１号該当":
                case "２号該当":
                case "３号該当":
                case "４号該当":
                case "５号該当":
                case "６号該当":
                case "７号該当":
                case "８号該当":
                case "未払報酬あり":
                    dialogTextBox1.Text = "";
                    dialogTextBox1.Enabled = false;
                    break;

                default:
                    dialogTextBox1.Enabled = true;
                    break;
            }
        }
        #endregion

        #region FormRecipientSerch_ボタン処理

        /// <summary>
        /// 検索条件チェック
        /// </summary>
        private bool Serch(int _index)
        {
            // The result starts false, so an item with no case here, or an exception, counts as no
            // match.
            bool retChk = false;

            // The catch swallows errors such as a missing column. It also catches the case where a
            // row has no parent through R_HOUSYU1: GetParentRow then returns null and indexing it
            // throws. Either way the row counts as a non-match.
            try {
                switch (comboBox1.Text) {
                    case "受給者No.":
                        retChk = Compare(Rows[_index]["C11"].ToString());
                        break;
                    case "郵便番号":
                        // The two postal code parts are joined with nothing between them. Compare
                        // can then find a typed code with or without a separator, because it
                        // ignores symbols.
                        retChk = Compare(Rows[_index]["C12"] + Rows[_index]["C13"].ToString());
                        break;
                    case "住所":
                        retChk = Compare(Rows[_index]["C14"].ToString());
                        break;
                    case "フリガナ":
                        retChk = Compare(Rows[_index]["C20"].ToString());
                        break;
                    case "氏名":
                        retChk = Compare(Rows[_index]["C15"].ToString());
                        break;
                    case "支払調書提出する":
                        // The following items read from the parent HOUSYU1 row. They need
                        // SetRelations to have created R_HOUSYU1 before the call.
                        retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C103"].ToString());
                        break;
                    case "受給者区分(個人)":
                        retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C104"].ToString());
                        break;
                    case "受給者区分(法人)":
                        retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C104"].ToString());
                        break;
                    case "１号該当":
                    case "２号該当":
                    case "３号該当":
                    case "４号該当":
                    case "５号該当":
                    case "６号該当":
                    case "７号該当":
                    case "８号該当":
                        // Any of the numbered items checks six parent columns in turn and stops at
                        // the first one whose value equals that item's label.
                        retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C111"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C121"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C131"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C141"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C151"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C161"].ToString());
                        break;
                    case "未払報酬あり":
                        // This item checks twelve parent columns and stops at the first match.
                        // Compare counts any value other than "0" as a match, so an empty value
                        // counts too.
                        retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C114"].ToString());   // 未払報酬額
                        if (!retChk) 
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C124"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C134"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C144"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C154"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C164"].ToString());

                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C116"].ToString());   // 未払区分
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C126"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C136"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C146"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C156"].ToString());
                        if (!retChk)
                            retChk = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C166"].ToString());
                        break;

                }
            } catch {
            }

            return retChk;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="value_">比較対象</param>
        /// <returns></returns>
        private bool Compare(string value_)
        { 
            // The comparison uses the current culture's rules for the substring searches below.
            System.Globalization.CompareInfo CmpInfo = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            bool ret = false;

            switch (comboBox1.Text) 
            {
                case "受給者No.":
                case "住所":
                case "フリガナ":
                case "氏名":

                    // A condition made only of spaces counts as blank and takes the else branch.
                    if (dialogTextBox1.Text.Trim() != string.Empty) {
                        string strD = value_;
                        string strS = dialogTextBox1.Text;

                        try {
                            // Both sides are converted to full-width with the given locale id. If
                            // the conversion throws, the original strings stay in use. IgnoreWidth
                            // then also treats half-width and full-width forms as equal.
                            strD = Microsoft.VisualBasic.Strings.StrConv(value_, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                            strS = Microsoft.VisualBasic.Strings.StrConv(dialogTextBox1.Text, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                        } catch {
                        }

                        // This is a substring test that ignores case. For example, typing "山"
                        // matches any name that contains it.
                        if (CmpInfo.IndexOf(strD, strS, System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreWidth) == -1) {
                        } else {

                            ret = true;
                        }
                    } else {

                        // A blank condition looks for empty fields. For the recipient number it
                        // looks for "0" instead of an empty string, so a blank search finds rows
                        // with no number.
                        ret = (value_ == ((comboBox1.Text == "受給者No.") ? "0" : ""));
                    }
                    
                    break;
                case "郵便番号":

                    if (dialogTextBox1.Text.Trim() != string.Empty) {
                        // IgnoreSymbols skips hyphens and similar marks. So "123-4567" typed in
                        // matches the joined value "1234567".
                        if (CmpInfo.IndexOf(value_, dialogTextBox1.Text, System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreSymbols | System.Globalization.CompareOptions.IgnoreWidth) == -1) {
                        } else {
                            ret = true;
                        }
                    } else {
                        // As with the text items, a blank postal code condition matches only rows
                        // whose joined code is empty.
                        ret = (value_ == "");
                    }
                    
                    break;
                case "支払調書提出する":
                    // The submit flag and individual type match "0", and the corporate type
                    // matches "1". These are exact string comparisons, so no trimming or width
                    // folding is applied.
                    if (value_ == "0") {
                        ret = true;
                    }
                    break;
                case "受給者区分(個人)":
                    if (value_ == "0") {
                        ret = true;
                    }
                    break;
                case "受給者区分(法人)":
                    if (value_ == "1") {
                        ret = true;
                    }
                    break;
                case "１号該当":
                    // The stored value must equal the whole label exactly, including the
                    // full-width digit and the space after it.
                    if (value_ == "１ 原稿料・作曲料等") {
                        ret = true;
                    }
                    break;
                case "２号該当":
                    if (value_ == "２ 弁護士・税理士等") {
                        ret = true;
                    }
                    break;
                case "３号該当":
                    if (value_ == "３ 社会保険診療報酬") {
                        ret = true;
                    }
                    break;
                case "４号該当":
                    if (value_ == "４ 野球選手・外交員等") {
                        ret = true;
                    }
                    break;
                case "５号該当":
                    if (value_ == "５ 芸能等の出演等") {
                        ret = true;
                    }
                    break;
                case "６号該当":
                    if (value_ == "６ ホステス等") {
                        ret = true;
                    }
                    break;
                case "７号該当":
                    if (value_ == "７ 契約金") {
                        ret = true;
                    }
                    break;
                case "８号該当":
                    if (value_ == "８ 賞金") {
                        ret = true;
                    }
                    break;
                case "未払報酬あり":
                    // Only the exact string "0" is rejected. Empty, null-converted or any other
                    // text counts as unpaid.
                    if (value_ != "0") {
                        ret = true;
                    }
                    break;
                
            }

            return ret;
        }

        /// <summary>
        /// 親子関係を設定
        /// </summary>
        private void SetRelations()
        {
            // Clearing first removes every relation on the shared dataset, so the Add below cannot
            // fail on a duplicate name. Each handler clears again when it finishes.
            MDI.D.T.Relations.Clear();

            // HOUSYU1.VIEWIDX is the parent key and KJUKYU1.C1 the child key. Passing false adds
            // no unique or foreign-key constraints, so unmatched keys just give a null parent.
            MDI.D.T.Relations.Add("R_HOUSYU1",
                MDI.D.T.Tables["HOUSYU1"].Columns["VIEWIDX"],
                MDI.D.T.Tables["KJUKYU1"].Columns["C1"],
                false);
        }

        /// <summary>
        /// 前へ検索ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            try {
                // 未入力
                if (string.IsNullOrEmpty(comboBox1.Text)) return;

                // The relation must exist before Serch reads any parent columns.
                SetRelations();

                Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");

                // The search starts one row above the current row. Only rows still visible in the
                // grid are tested, so a refine limits later steps to the rows it kept.
                var intRowIndex = MDI.dataGridView1.CurrentRow.Index - 1;
                for (var i = intRowIndex; i >= 0; i--) {
                    if (MDI.dataGridView1.Rows[i].Visible) {
                        if (Serch(i)) {
                            // The match is selected by its VIEWIDX, and Activate brings the dialog
                            // back in front of the MDI form.
                            MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                            Activate();
                            MDI.D.T.Relations.Clear();

                            return;
                        }
                    }
                }

                // When nothing matches above, message HOTEI002 asks whether to wrap. Each "Yes"
                // scans the whole grid from the bottom, including the current row. The loop ends
                // on a match or on any answer other than "Yes".
                while (MDI.D.MessageManKobetu.MessageShow("HOTEI002") == "Yes") {
                    var intRowCount = MDI.dataGridView1.RowCount - 1;
                    for (var i = intRowCount; i >= 0; i--) {
                        if (MDI.dataGridView1.Rows[i].Visible) {
                            if (Serch(i)) {
                                MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                                Activate();
                                MDI.D.T.Relations.Clear();
                                return;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Errors, such as the grid having no current row, go to the debug message. The
                // finally block always clears the relation.
                HoteiUtility.DebugMessageShow(ex.ToString());
            } finally {
                MDI.D.T.Relations.Clear();
            }
        }

        /// <summary>
        /// 次へ検索ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try {
                // 未入力
                if (string.IsNullOrEmpty(comboBox1.Text)) return;

                SetRelations();

                Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");

                // The forward scan starts below the current row and runs to the end of Rows. It
                // uses the same index on the grid, so both must have the same count.
                for (int i = MDI.dataGridView1.CurrentRow.Index + 1; i < Rows.Length; i++) {
                    if (MDI.dataGridView1.Rows[i].Visible) {
                        if (Serch(i)) {
                            MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                            Activate();
                            MDI.D.T.Relations.Clear();
                            return;
                        }
                    }
                }

                // When nothing matches below, message HOTEI003 offers to wrap from the top. It
                // repeats while the answer is "Yes".
                while (MDI.D.MessageManKobetu.MessageShow("HOTEI003") == "Yes") {
                    for (int i = 0; i < Rows.Length; i++) {
                        if (MDI.dataGridView1.Rows[i].Visible) {
                            if (Serch(i)) {
                                MDI.SelectReDraw((int)Rows[i]["VIEWIDX"]);
                                Activate();
                                MDI.D.T.Relations.Clear();
                                return;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                HoteiUtility.DebugMessageShow(ex.ToString());
            } finally {
                MDI.D.T.Relations.Clear();
            }
        }

        /// <summary>
        /// 絞込表示ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRefine_Click(object sender, EventArgs e)
        {
            try {
                // 未入力
                if (string.IsNullOrEmpty(comboBox1.Text)) return;

                SetRelations();

                Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");

                // intRefine1 holds the first matching index, or -1 if none. The current cell's row
                // and column are saved before any row is hidden.
                int intRefine1 = -1;
                int intRefine5 = MDI.dataGridView1.CurrentCell.RowIndex;
                int intRefine6 = MDI.dataGridView1.CurrentCell.ColumnIndex;

                // Every row is tested again, including rows an earlier refine hid, so each refine
                // starts from the full table.
                for (int i = 0; i < Rows.Length; i++) {
                    if (Serch(i)) {
                        // FirstIndex and LastIndex record the first and last matches on the
                        // caller. The cast to Table_KJUKYU throws for any other form type, and the
                        // catch below handles it.
                        MDI.dataGridView1.Rows[i].Visible = true;

                        if (intRefine1 == -1) {
                            intRefine1 = i;

                            ((Table_KJUKYU)MDI).FirstIndex = i;
                        }
                        ((Table_KJUKYU)MDI).LastIndex = i;
                    } else {
                        MDI.dataGridView1.Rows[i].Visible = false;
                    }
                }

                if (intRefine1 != -1) {
                    ((Table_KJUKYU)MDI).EnabledButtonRefine(true);

                    // If the grid is left with no current cell, it is placed on the first match in
                    // the saved column.
                    if (MDI.dataGridView1.CurrentCell == null) {
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[intRefine6, intRefine1];
                    }

                    MDI.SelectReDraw((int)Rows[intRefine1]["VIEWIDX"]);
                    Activate();
                } else {
                    ((Table_KJUKYU)MDI).EnabledButtonRefine(false);

                    // When nothing matches, every row has been hidden. The refine button state is
                    // turned off, the saved cell is restored, and message HOTEI062 is shown.
                    if (MDI.dataGridView1.CurrentCell == null) {
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[intRefine6, intRefine5];
                    }

                    MDI.SelectReDraw((int)Rows[intRefine5]["VIEWIDX"]);
                    MDI.D.MessageManKobetu.MessageShow("HOTEI062");
                }
            } catch (Exception ex) {
                HoteiUtility.DebugMessageShow(ex.ToString());
            } finally {
                MDI.D.T.Relations.Clear();
            }
        }

        /// <summary>
        /// 閉じるのボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FormRecipientSerch_FormClosing
        /// </summary>
        private void FormRecipientSerch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try {
                // The dialog's position, chosen item and condition are kept on the FormMain parent
                // for the next time it opens. If the parent is not a FormMain, the cast gives null
                // and the catch skips saving.
                var frm = MDI.MdiParentForm as FormMain;
                frm.RecipientSerchLocation = new Point(DesktopLocation.X, DesktopLocation.Y);
                frm.RecipientSerchItem = comboBox1.SelectedIndex;
                frm.RecipientSerchJyoken = dialogTextBox1.Text;
            } catch { } 
        }

        /// <summary>
        /// FormRecipientSerch_Load
        /// </summary>
        private void FormRecipientSerch_Load(object sender, EventArgs e)
        {
            try {
                var frm = MDI.MdiParentForm as FormMain;

                // On the first open, the dialog goes to the bottom-right corner of the MDI parent,
                // clamped at 0. For example, a parent at (100,50) sized 1000x700 with a 527x275
                // dialog gives (573,475).
                if (frm.IsFirstRecipientSerch) {
                    StartPosition = System.Windows.Forms.FormStartPosition.Manual;

                    var form = MDI.MdiParent;

                    int x = form.DesktopLocation.X + form.Width - Width;
                    int y = form.DesktopLocation.Y + form.Height - Height;
                    DesktopLocation = new Point((x > 0) ? x : 0, (y > 0) ? y : 0);

                    // The flag is cleared so that later opens use the location saved on close.
                    frm.IsFirstRecipientSerch = false;
                } else {
                    var p = frm.RecipientSerchLocation;
                    DesktopLocation = new Point(p.X, p.Y);
                }

                // The common helper adjusts the final position before the dialog is shown.
                CommonUtility.FormLocationAdjust(this);

                // The item is restored before the text. Setting SelectedIndex raises the change
                // handler, which sets IsNum and Enabled and may clear the box. The text is then
                // assigned. An out-of-range index throws, and the text restore is then skipped.
                comboBox1.SelectedIndex = frm.RecipientSerchItem;
                dialogTextBox1.Text = frm.RecipientSerchJyoken;

            } catch { }
        }

        #endregion
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, and then the base
            // form releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.dialogTextBox1 = new DialogTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPrev = new Infragistics.Win.Misc.UltraButton();
            this.buttonRefine = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(511, 149);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Location = new System.Drawing.Point(394, 12);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "閉じる(&C)";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(283, 12);
            this.buttonOK.Text = "次へ検索(&Z)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.TabIndex = 4;
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(511, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "受給者検索";
            this.titleLabel.Visible = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonPrev);
            this.ultraGroupBox7.Controls.Add(this.buttonRefine);
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 187);
            this.ultraGroupBox7.Size = new System.Drawing.Size(511, 50);
            this.ultraGroupBox7.TabIndex = 1;
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonHelp, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonRefine, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonPrev, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonOK, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonCancel, 0);
            // 
            // dialogTextBox1
            // 
            this.dialogTextBox1.InputSize = 28;
            this.dialogTextBox1.IsNum = false;
            this.dialogTextBox1.Location = new System.Drawing.Point(169, 12);
            this.dialogTextBox1.Name = "dialogTextBox1";
            this.dialogTextBox1.Size = new System.Drawing.Size(237, 27);
            this.dialogTextBox1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.dialogTextBox1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(509, 22);
            this.panel3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "検索条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "受給者を検索します。\r\n検索項目を設定して、検索条件を入力してください。\r\n※検索条件は対象となる検索項目についてのみ入力可";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "検索項目";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(509, 49);
            this.panel2.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "受給者No.",
            "郵便番号",
            "住所",
            "フリガナ",
            "氏名",
            "支払調書提出する",
            "受給者区分(個人)",
            "受給者区分(法人)",
            "１号該当",
            "２号該当",
            "３号該当",
            "４号該当",
            "５号該当",
            "６号該当",
            "７号該当",
            "８号該当",
            "未払報酬あり"});
            this.comboBox1.Location = new System.Drawing.Point(169, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(169, 28);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 77);
            this.panel1.TabIndex = 0;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev.Location = new System.Drawing.Point(172, 12);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(105, 30);
            this.buttonPrev.TabIndex = 1;
            this.buttonPrev.Text = "前へ検索(&K)";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonRefine
            // 
            this.buttonRefine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefine.Location = new System.Drawing.Point(61, 12);
            this.buttonRefine.Name = "buttonRefine";
            this.buttonRefine.Size = new System.Drawing.Size(105, 30);
            this.buttonRefine.TabIndex = 2;
            this.buttonRefine.Text = "絞込表示(&R)";
            this.buttonRefine.Click += new System.EventHandler(this.buttonRefine_Click);
            // 
            // FormRecipientSerch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(511, 237);
            this.MaximumSize = new System.Drawing.Size(527, 275);
            this.MinimumSize = new System.Drawing.Size(527, 275);
            this.Name = "FormRecipientSerch";
            this.Text = "受給者(報酬料金等)の検索";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRecipientSerch_FormClosing);
            this.Load += new System.EventHandler(this.FormRecipientSerch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
