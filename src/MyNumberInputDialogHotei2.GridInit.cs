using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using System.Drawing;
// ↓2012.09.25 個別データ入力（DataGridView→UltraGrid）プログラムの効率化
using static Hand.Fendevio.Hotei37.DB;
// ↑2012.09.25 個別データ入力（DataGridView→UltraGrid）プログラムの効率化
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// マイナンバー入力画面基本
    /// </summary>
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {
        /// <summary>
        /// 社員情報
        /// </summary>
        private void SyainInit()
        {
            List<string> filters = new List<string>();

            mynumberGrid1.SuspendLayout();

            // Any exception inside the loop stops the build with the grid partly filled and skips
            // the checks and list setup below. SetIsCorrected and ResumeLayout after the catch
            // still run.
            try
            {
                splitContainer1.SplitterDistance = Utility.AdjustDPI(Handle, splitContainer1.SplitterDistance);

                // KOBETU2 rows are tied to an employee by KOBETU2.VIEWIDX equal to KSYAIN1.C1.
                // That value is the "filter" that every grid row of the employee carries.
                DataRow[] dr = D.T.Tables["KSYAIN1"].Select("","VIEWIDX");

                DataRow[] dr2;
                this.mynumberGrid1.Uds.Rows.Clear();

                for (int i = 0; i < dr.Length; i++)
                {
                    dr2 = D.T.Tables["KOBETU2"].Select("VIEWIDX = " + dr[i]["C1"].ToString(), "VIEWIDX");

                    // An employee with no KOBETU2 row gets no grid rows at all.
                    if (dr2.Length != 0)
                    {
                        for (int j = 0; j < dr2.Length; j++)
                        {
                            string hon = "";

                            // 社員本人
                            if (dr[i]["C14"].ToString() != "")
                            {
                                Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow = null;
                                DataRow KSYAIN1row = null;
                                string filter = "";

                                // 重複でグリッドに登録していないか？
                                if (filters.IndexOf(dr[i]["C34"].ToString()) == -1)
                                {
                                    ultraDataRow = mynumberGrid1.Uds.Rows.Add();

                                    filter = "mynumber_id = '" + dr[i]["C34"].ToString() + "'";

                                    // The NUMBER1 row is looked up only when that table is present
                                    // and the id is non-empty. Otherwise SetGridSub receives null.
                                    if (IsNUMBER1Table && dr[i]["C34"].ToString() != "" && D.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
                                    {
                                        KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0];
                                    }

                                    SetGridSub(ultraDataRow, KSYAIN1row, dr[i]["C34"].ToString());

                                    ultraDataRow["shimei"] = dr[i]["C14"].ToString();
                                    ultraDataRow["zokugara"] = "本人";
                                    // hon keeps the employee row's Key so that every row added
                                    // below for this KOBETU2 row can point to it through SubKey.
                                    hon = ultraDataRow["Key"].ToString();

                                    ultraDataRow["SubKey"] = "";
                                    
                                    // "0" marks the employee's own row, and dependents get
                                    // "1".."11". CellChange and TenkiDeleteDay find the employee's
                                    // row by "0".
                                    ultraDataRow["ViewIndex"] = "0";
                                    // This is the employee's C1, which HiddenSyainSyousai matches
                                    // against the "key" cell of the employee list.
                                    ultraDataRow["filter"] = dr2[j]["VIEWIDX"].ToString();
                                    ultraDataRow["oldFuyou"] = "0";
                                    ultraDataRow["No"] = dr[i]["C11"].ToString();
                                    ultraDataRow["furigana"] = dr[i]["C13"].ToString();

                                    // mynumColumn names the source column that holds this person's
                                    // number id.
                                    ultraDataRow["mynumColumn"] = "C34";
                                    ultraDataRow["srcVIEWIDX"] = dr[i]["VIEWIDX"].ToString();

                                    ultraDataRow["teiseiKey"] = dr[i]["C36"].ToString();
                                    ultraDataRow["teiseiSrcKey"] = dr[i]["C38"].ToString();
                                    ultraDataRow["teiseiNumber"] = "";

                                    // The correction number is shown only when C36 names a NUMBER1
                                    // row.
                                    if (IsNUMBER1Table && dr[i]["C36"].ToString() != "")
                                    {
                                        DataRow[] teiseiRow = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", dr[i]["C36"].ToString()));

                                        if (teiseiRow.Length != 0)
                                        {
                                            ultraDataRow["teiseiNumber"] = teiseiRow[0]["mynumber"];
                                        }
                                    }
                                }

                                // 被扶養者
                                for (int k = 1; k < 12; k++)
                                {
                                    // For dependent k the name is C(401+20k), relation C(402+20k)
                                    // and id C(1482+20k). For k=1 that is C421, C422, C1502 and
                                    // k=11 gives C621, C622, C1702. The correction key is C1506
                                    // for k=1 and C(1485+20k) from k=2, e.g. C1525.
                                    int col_shimei = 401 + (20 * k),
                                        col_zokugara = 402 + (20 * k),

                                        key = 1482 + (20 * k),
                                        teiseiKey = (k == 1) ? 1506 : 1485 + (20 * k);

                                    // A dependent slot with an empty name adds no row.
                                    if (dr2[j]["C" + col_shimei.ToString()].ToString() != "")
                                    {
                                        // 重複でグリッドに登録していないか？
                                        if (filters.IndexOf(dr2[j]["C" + key.ToString()].ToString()) == -1)
                                        {
                                            ultraDataRow = mynumberGrid1.Uds.Rows.Add();

                                            KSYAIN1row = null;
                                            filter = "mynumber_id = '" + dr2[j]["C" + key.ToString()].ToString() + "'";

                                            if (IsNUMBER1Table && dr2[j]["C" + key.ToString()].ToString() != "" && D.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
                                            {
                                                KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0];
                                            }

                                            SetGridSub(ultraDataRow, KSYAIN1row, dr2[j]["C" + key.ToString()].ToString());

                                            // With no NUMBER1 row, the Key that SetGridSub gave
                                            // the grid row is written back into the KOBETU2 id
                                            // column. Opening the screen can therefore change
                                            // KOBETU2.
                                            if (KSYAIN1row == null) dr2[j]["C" + key.ToString()] = ultraDataRow["Key"];

                                            ultraDataRow["shimei"] = dr2[j]["C" + col_shimei.ToString()].ToString();
                                            ultraDataRow["zokugara"] = dr2[j]["C" + col_zokugara.ToString()].ToString();
                                            ultraDataRow["SubKey"] = hon;

                                            ultraDataRow["ViewIndex"] = k.ToString();
                                            ultraDataRow["filter"] = dr2[j]["VIEWIDX"].ToString();
                                            ultraDataRow["oldFuyou"] = "0";
                                            ultraDataRow["No"] = dr[i]["C11"].ToString();

                                            ultraDataRow["shimei2"] = dr[i]["C14"].ToString();
                                            ultraDataRow["mynumColumn"] = string.Format("C{0}", key);
                                            ultraDataRow["srcVIEWIDX"] = dr2[j]["VIEWIDX"].ToString();

                                            ultraDataRow["teiseiKey"] = dr2[j]["C" + teiseiKey.ToString()].ToString();
                                            // The source key column is C(1508+20(k-1)): C1508 for
                                            // k=1, C1528 for k=2.
                                            ultraDataRow["teiseiSrcKey"] = dr2[j]["C" + (1508 + 20 * (k - 1)).ToString()].ToString();

                                            ultraDataRow["teiseiNumber"] = "";

                                            if (IsNUMBER1Table && dr2[j]["C" + teiseiKey.ToString()].ToString() != "")
                                            {
                                                DataRow[] teiseiRow = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", dr2[j]["C" + teiseiKey.ToString()].ToString()));

                                                if (teiseiRow.Length != 0)
                                                {
                                                    ultraDataRow["teiseiNumber"] = teiseiRow[0]["mynumber"];
                                                }
                                            }
                                        }
                                    }
                                }

                                // This block runs only when KKIHON_T_1_1_19 is 0 and the KOBETU8
                                // row with the same VIEWIDX has C1940 set.
                                if (D["KKIHON_T_1_1_19"].I == 0)
                                {
                                DataRow[] koyf8 = D.T.Tables["KOBETU8"].Select(string.Format("VIEWIDX = '{0}'", dr2[j]["VIEWIDX"]));

                                if (koyf8.Length != 0)
                                {
                                    KOBETU8Row koyf8row = (KOBETU8Row)koyf8[0];

                                    // 特定増改築居住者等である場合
                                    if (!string.IsNullOrEmpty(koyf8row.C1940))
                                    {
                                        int index;
                                        string key, mynumber;

                                        // Only these four C1950 values add a row. Any other value
                                        // adds nothing.
                                        switch (koyf8row.C1950)
                                        {
                                            case "KOBETU_D_2_C1742":
                                            case "KOBETU_D_2_C1772":
                                            case "KOBETU_D_2_C1802":
                                            case "KOBETU_D_2_C1832":

                                                ultraDataRow = mynumberGrid1.Uds.Rows.Add();

                                                // For "KOBETU_D_2_C1772", part 3 is "C1772", so
                                                // (1772-1742)/30 gives index 1. The four cases give
                                                // index 0..3.
                                                index = (int.Parse(koyf8row.C1950.Split('_')[3].Substring(1)) - 1742) / 30;

                                                // 1回目であれば1762、2回目であれば1792、3回目であれば1822、4回目であれば1852
                                                key = string.Format("C{0}", 1762 + (30 * index));
                                                mynumber = dr2[j][key].ToString();

                                                if (IsNUMBER1Table && mynumber != "")
                                                {
                                                    KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", mynumber)).Length != 0 ? D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", mynumber))[0] : null;

                                                }
                                                else
                                                {
                                                    KSYAIN1row = null;
                                                }

                                                SetGridSub(ultraDataRow, KSYAIN1row, mynumber);

                                                if (KSYAIN1row == null)
                                                {
                                                    // The generated Key is stored in the id column, as
                                                    // for dependents, when NUMBER1 holds no row for the
                                                    // id.
                                                    dr2[j].BeginEdit();
                                                    dr2[j][key] = ultraDataRow["Key"];
                                                    dr2[j].EndEdit();
                                                }

                                                // 1回目であれば1742、2回目であれば1772、3回目であれば1802、4回目であれば1832
                                                ultraDataRow["shimei"] = dr2[j][string.Format("C{0}", 1742 + (30 * index))];
                                                // 1回目であれば1743、2回目であれば1773、3回目であれば1803、4回目であれば1833
                                                ultraDataRow["zokugara"] = dr2[j][string.Format("C{0}", 1743 + (30 * index))];
                                                ultraDataRow["SubKey"] = hon;

                                                // SkipColumnD treats a row whose ViewIndex is "12"
                                                // as one to skip.
                                                ultraDataRow["ViewIndex"] = viewIndexOfDependentsInColumnD;
                                                ultraDataRow["filter"] = dr2[j]["VIEWIDX"].ToString();
                                                ultraDataRow["oldFuyou"] = "0";
                                                ultraDataRow["No"] = dr[i]["C11"].ToString();

                                                ultraDataRow["shimei2"] = dr[i]["C14"].ToString();
                                                ultraDataRow["mynumColumn"] = key;

                                                ultraDataRow["srcVIEWIDX"] = dr2[j]["VIEWIDX"].ToString();
                                                // These rows carry no correction keys, so no
                                                // correction number is ever shown for them.
                                                ultraDataRow["teiseiKey"] = "";
                                                ultraDataRow["teiseiSrcKey"] = "";
                                                ultraDataRow["teiseiNumber"] = "";
                                                break;
                                        }
                                    }
                                }
                                }

                                // 退職所得控除額の算定対象者
                                if (Convert.ToInt32(dr2[j]["C1900"]) == 1 && dr2[j]["C1902"].ToString() != string.Empty)
                                {
                                    ultraDataRow = mynumberGrid1.Uds.Rows.Add();
                                    string key = "C1916";
                                    string mynumber = dr2[j][key].ToString();

                                    if (IsNUMBER1Table && mynumber != "")
                                    {
                                        KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", mynumber)).Length != 0 ? D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", mynumber))[0] : null;

                                    }
                                    else
                                    {
                                        KSYAIN1row = null;
                                    }

                                    SetGridSub(ultraDataRow, KSYAIN1row, mynumber);

                                    if (KSYAIN1row == null)
                                    {
                                        dr2[j].BeginEdit();
                                        dr2[j][key] = ultraDataRow["Key"];
                                        dr2[j].EndEdit();
                                    }

                                    ultraDataRow["shimei"] = dr2[j]["C1902"];
                                    ultraDataRow["zokugara"] = dr2[j]["C1903"];
                                    ultraDataRow["SubKey"] = hon;

                                    ultraDataRow["ViewIndex"] = viewIndexOfDependentsInRetirementAllowance;
                                    ultraDataRow["filter"] = dr2[j]["VIEWIDX"].ToString();
                                    ultraDataRow["oldFuyou"] = "0";
                                    ultraDataRow["No"] = dr[i]["C11"].ToString();

                                    ultraDataRow["shimei2"] = dr[i]["C14"].ToString();
                                    ultraDataRow["mynumColumn"] = key;

                                    ultraDataRow["srcVIEWIDX"] = dr2[j]["VIEWIDX"].ToString();
                                    ultraDataRow["teiseiKey"] = dr2[j]["C1917"];
                                    ultraDataRow["teiseiSrcKey"] = dr2[j]["C1918"];
                                    ultraDataRow["teiseiNumber"] = "";

                                    if (IsNUMBER1Table && dr2[j]["C1917"].ToString() != "")
                                    {
                                        DataRow[] teiseiRow = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", dr2[j]["C1917"]));

                                        if (teiseiRow.Length != 0)
                                        {
                                            ultraDataRow["teiseiNumber"] = teiseiRow[0]["mynumber"];
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // 重複チェック(||条件)
                this.mynumberGrid1.SetDoubleCheck();

                // ケタオーバーチェック
                this.mynumberGrid1.SetDigitOverCheck();

                // 個人用グリッド
                // グレー色に
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                // The name and relation columns are grey with black text to show they come from
                // the employee data.
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;
                mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.BackColor = Color.LightGray;
                mynumberGrid1.DisplayLayout.Bands[0].Columns["zokugara"].CellAppearance.ForeColor = Color.Black;

                // 社員リストのチェックボックスと選択社員から指定したグリッドの表示
                this.SetSyainList();
                // Runs after SetSyainList because it reads the employee list's current row.
                this.HiddenSyainSyousai();
            }
            catch
            {
            }

            // Outside the try, so it runs even when building the grid failed.
            SetIsCorrected(this.mynumberGrid1);

            mynumberGrid1.ResumeLayout();
        }

        /// <summary>
        /// ビュー行を別のビューよりスキップさせる判定
        /// </summary>
        /// <param name="gridRow"></param>
        /// <returns></returns>
        private bool SkipColumnD(UltraGridRow gridRow)
        {
            // Rows from the KOBETU8 block carry viewIndexOfDependentsInColumnD; this test compares
            // against "12".
            return gridRow.Cells["ViewIndex"].Value.ToString() == "12";
        }

        private void mynumberGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.mynumberGrid1.ActiveRow != null)
                {
                    // The invalidate button is enabled only when teiseiSrcKey is non-empty and
                    // equal to the row's own Key. A failure leaves the button as it was.
                    bool t_end = (string)(this.mynumberGrid1.ActiveRow.Cells["teiseiSrcKey"].Value) != "" &&
                                 (string)(this.mynumberGrid1.ActiveRow.Cells["Key"].Value) == (string)(this.mynumberGrid1.ActiveRow.Cells["teiseiSrcKey"].Value);

                    this.buttonInvalidKSYAIN.Enabled = t_end;
                }
            }
            catch
            {
            }
        }

        private void SetSyainList()
        {
            // Built from mynumberGrid1, so the grid must already be filled. The list holds the C1
            // of every employee with at least one row lacking a number.
            List<string> noInputSyains = this.CreateNoInputSyainList();

            this.dataGridView1.SuspendLayout();

            try
            {
                this.dataGridView1.Rows.Clear();
                DataRow[] dr = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");

                foreach (DataRow r in dr)
                {
                    // Nameless employees are skipped, matching SyainInit, which adds no grid rows
                    // for them.
                    if (r["C14"].ToString() == "") continue; // 社員名が無いものは省く

                    if (this.checkBoxInput.Checked == false)
                    {
                        // 全て表示する.
                        this.dataGridView1.Rows.Add(r["C11"], r["C14"], r["C1"]);
                    }
                    else
                    {
                        if (noInputSyains.IndexOf(r["C1"].ToString()) != -1)
                        {
                            // マイナンバー未入力者のみ表示する.
                            this.dataGridView1.Rows.Add(r["C11"], r["C14"], r["C1"]);
                        }
                    }
                }

                // The first listed employee is selected so that the detail grid has a row to show.
                if (dataGridView1.Rows.Count > 0) dataGridView1.Rows[0].Selected = true;
            }
            catch
            {
            }

            this.dataGridView1.ResumeLayout();
        }

        /// <summary>
        /// 社員情報のあるグリッドのみ表示
        /// 社員情報のないグリッドは非表示
        /// </summary>
        private void HiddenSyainSyousai()
        {
            try
            {
                // All rows are hidden first. If the list has no current row, they all stay hidden.
                for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                {
                    mynumberGrid1.Rows[i].Hidden = true;
                }

                if (this.dataGridView1.CurrentRow == null) return;

                for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["key"].Value.ToString() == mynumberGrid1.Rows[i].Cells["filter"].Value.ToString())
                    {
                        // With the check box on, only rows of this employee that still lack a
                        // number are shown.
                        if (this.checkBoxInput.Checked == true)
                        {
                            // マイナンバー未入力者のみ表示する.
                            if (mynumberGrid1.Rows[i].Cells["Number"].Value.ToString() == "")
                            {
                                mynumberGrid1.Rows[i].Hidden = false;
                            }
                        }
                        else
                        {
                            //すべて表示する.
                            mynumberGrid1.Rows[i].Hidden = false;
                        }
                     }
                }

                for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                {
                    if (mynumberGrid1.Rows[i].Hidden == false)
                    {
                        // Rows with oldFuyou "1" are greyed and locked. Every other visible row is
                        // reset to the default colour and made editable.
                        if (mynumberGrid1.Rows[i].Cells["oldFuyou"].Value.ToString() == "1")
                        {
                            mynumberGrid1.Rows[i].Cells["Number"].Appearance.BackColor = Color.LightGray;
                            mynumberGrid1.Rows[i].Cells["Number"].Activation = Activation.NoEdit;
                        }
                        else
                        {
                            // new Color() is Color.Empty, which drops the grey and falls back to
                            // the default appearance.
                            mynumberGrid1.Rows[i].Cells["Number"].Appearance.BackColor = new Color();
                            mynumberGrid1.Rows[i].Cells["Number"].Activation = Activation.AllowEdit;
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 選択した行の「個人情報」をラベルにセット
        /// 選択した行の「選択行」のみをグリッドビューへ表示
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Labels are reset first so that values from the previous employee never stay when
            // there is no row or no match.
            this.labelNo1.Text = Colon;
            this.labelSyozoku1.Text = Colon;
            this.labelFuri1.Text = Colon;
            this.labelMei1.Text = Colon;
            this.labelTaisyokuDay.Text = Colon;

            try
            {
                if (this.dataGridView1.CurrentRow != null)
                {
                    // 社員
                    DataRow[] dr = D.T.Tables["KSYAIN1"].Select("C1 = " + this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells["key"].Value.ToString());
                    if (dr.Length != 0)
                    {
                        // A number of "0" is shown as blank.
                        this.labelNo1.Text = Colon + (dr[0]["C11"].ToString() != "0" ? dr[0]["C11"].ToString() : "");
                        this.labelSyozoku1.Text = Colon + dr[0]["C12"].ToString();
                        this.labelFuri1.Text = Colon + dr[0]["C13"].ToString();
                        this.labelMei1.Text = Colon + dr[0]["C14"].ToString();

                        // 退職日
                        string s = dr[0]["C33"].ToString().PadLeft(1, '\u3000') +
                                   dr[0]["C28"].ToString().PadLeft(2, '0') + "年" +
                                   dr[0]["C29"].ToString().PadLeft(2, '0') + "月" +
                                   dr[0]["C30"].ToString().PadLeft(2, '0') + "日";

                        this.labelTaisyokuDay.Text = Colon + (s != "\u300000年00月00日" ? s : "");
                    }
                }

                this.HiddenSyainSyousai();

                // マイナンバーのグリッドにフォーカスをする。
                this.mynumberGrid1.Focus();

                // 表示できる個人別入力マイナンバーグリッドの先頭で入力可能なセルにフォーカスを持たせる
                for (int i = 0; i < this.mynumberGrid1.Rows.Count; i++)
                {
                    if (mynumberGrid1.Rows[i].Hidden == false)
                    {
                        mynumberGrid1.Rows[i].Cells["Number"].Activate();

                        bool t_end = (string)(this.mynumberGrid1.ActiveRow.Cells["teiseiSrcKey"].Value) != "" &&
                                     (string)(this.mynumberGrid1.ActiveRow.Cells["Key"].Value) == (string)(this.mynumberGrid1.ActiveRow.Cells["teiseiSrcKey"].Value);

                        this.buttonInvalidKSYAIN.Enabled = t_end;

                        this.mynumberGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        break;
                    }
                }
            }
            catch
            {
            }

            // Runs even when the lookup above failed.
            EnableControl();
        }

        private void mynumberGrid1_BeforeExitEditMode_1(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {

        }

        private void mynumberGrid1_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Cleared on every change and set only while DeleteDay is edited on the employee's
                // own row (ViewIndex "0"). TenkiDeleteDay fills blank days only when this is set.
                isDeleteDayTenki = false;

                if (this.mynumberGrid1.ActiveCell.Column.Key == "DeleteDay")
                {
                    if (mynumberGrid1.ActiveRow.Cells["ViewIndex"].Value.ToString() == "0")
                    {
                        isDeleteDayTenki = true;
                    }
                }

            }
            catch
            {
            }
        }

        private void mynumberGrid1_AfterExitEditMode(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// マイナンバー未入力者リスト
        /// </summary>
        /// <returns></returns>
        private List<string> CreateNoInputSyainList()
        {
            // Each employee's filter value is added once, however many of their rows lack a
            // number.
            List<string> noInputSyains = new List<string>();

            try
            {
                // マイナンバー未入力者リストの作成。
                for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                {

                    if (mynumberGrid1.Rows[i].Cells["Number"].Text == "")
                    {
                        if (noInputSyains.IndexOf(mynumberGrid1.Rows[i].Cells["filter"].Text) == -1)
                            noInputSyains.Add(mynumberGrid1.Rows[i].Cells["filter"].Text);
                    }
                }
            }
            catch
            {
            }


            return noInputSyains;
        }

        /// <summary>
        /// 退職者にて自身が退職者の場合、マスタの退職日を
        /// 同一社員、かつ自身以外の退職者の「退職日」に自動でセットする処理
        /// </summary>
        private void TenkiDeleteDay()
        {
            string v_day = "";
            string v_filter = "";

            DateTime v_dt = new DateTime();

            try
            {
                // 修了日取得
                for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                {
                    // The day comes from the first visible employee row. An empty or unparsable
                    // day throws, and the catch leaves every row unchanged.
                    if (mynumberGrid1.Rows[i].Hidden == false)
                    {
                        if (mynumberGrid1.Rows[i].Cells["ViewIndex"].Text == "0")
                        {
                            v_day = mynumberGrid1.Rows[i].Cells["DeleteDay"].Text;
                            v_dt = DateTime.Parse(v_day);
                            v_filter = mynumberGrid1.Rows[i].Cells["filter"].Text;
                            break;
                        }
                    }
                }

                if (v_day != "")
                {
                    for (int i = 0; i < mynumberGrid1.Rows.Count; i++)
                    {
                        if (mynumberGrid1.Rows[i].Cells["filter"].Text == v_filter)
                        {
                            // Only the other rows of the same employee are changed.
                            if (mynumberGrid1.Rows[i].Cells["ViewIndex"].Text != "0")
                            {
                                // A blank day is filled only after a DeleteDay edit on the
                                // employee's row.
                                if (mynumberGrid1.Rows[i].Cells["DeleteDay"].Text == "")
                                {
                                    if (isDeleteDayTenki == true)
                                    {
                                        mynumberGrid1.Rows[i].Cells["DeleteDay"].Value = v_day;
                                    }
                                }
                                else
                                {
                                    // A day later than the employee's is pulled back to it, so no
                                    // other row keeps a later day.
                                    if (DateTime.Parse(mynumberGrid1.Rows[i].Cells["DeleteDay"].Text).CompareTo(v_dt) == 1)
                                    {
                                        mynumberGrid1.Rows[i].Cells["DeleteDay"].Value = v_day;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }
        #region 退職者対応

        /// <summary>
        /// 退職者一覧
        /// </summary>
        private void TaisyokuInit()
        {
            mynumberGrid4.SuspendLayout();

            try
            {
                this.mynumberGrid4.Uds.Rows.Clear();

                // 退職者
                DataRow[] dr = D.T.Tables["TAISYK1"].Select("","VIEWIDX");
                // Only retirees with a name in C19 get a row. Their id is C102, correction key
                // C181 and source key C185.
                if (dr.Length != 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["C19"].ToString() != "")
                        {
                            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow = mynumberGrid4.Uds.Rows.Add();

                            DataRow KSYAIN1row = null;
                            string filter = "mynumber_id = '" + dr[i]["C102"].ToString() + "'";

                            if (IsNUMBER1Table && dr[i]["C102"].ToString() != "" && D.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
                            {
                                KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0];
                            }

                            SetGridSub(ultraDataRow, KSYAIN1row, dr[i]["C102"].ToString());

                            ultraDataRow["shimei"] = dr[i]["C19"].ToString();
                            ultraDataRow["yakushoku"] = dr[i]["C18"].ToString();
                            ultraDataRow["No"] = dr[i]["C11"].ToString();

                            // The era and date parts C68..C71 are kept in the row for the date
                            // label in mynumberGrid4_AfterRowActivate.
                            ultraDataRow["gengo"] = dr[i]["C68"].ToString();
                            ultraDataRow["year"] = dr[i]["C69"].ToString();
                            ultraDataRow["month"] = dr[i]["C70"].ToString();
                            ultraDataRow["day"] = dr[i]["C71"].ToString();
                            ultraDataRow["mynumColumn"] = "C102";
                            ultraDataRow["srcVIEWIDX"] = dr[i]["VIEWIDX"].ToString();

                            ultraDataRow["teiseiKey"] = dr[i]["C181"].ToString();
                            ultraDataRow["teiseiSrcKey"] = dr[i]["C185"].ToString();
                            ultraDataRow["teiseiNumber"] = "";

                            if (IsNUMBER1Table && dr[i]["C181"].ToString() != "")
                            {
                                DataRow[] teiseiRow = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", dr[i]["C181"].ToString()));

                                if (teiseiRow.Length != 0)
                                {
                                    ultraDataRow["teiseiNumber"] = teiseiRow[0]["mynumber"];
                                }
                            }
                        }
                    }
                }

                // ケタオーバーチェック
                mynumberGrid4.SetDigitOverCheck();

                mynumberGrid4.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                mynumberGrid4.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;

            }
            catch
            {
            }

            // Outside the try, so it runs even when building the grid failed.
            this.mynumberGrid4.SetKubun();
            SetIsCorrected(mynumberGrid4, null);

            mynumberGrid4.ResumeLayout();
        }

        /// <summary>
        /// 選択の退職者の情報を表示
        /// </summary>
        private void mynumberGrid4_AfterRowActivate(object sender, EventArgs e)
        {
            label13.Text = Colon;
            label5.Text = Colon;
            label12.Text = Colon;
            this.label30.Text = Colon;

            try
            {
                if (this.mynumberGrid4.ActiveRow != null)
                {
                    // "0" is shown as blank and the date is built as for employees. The invalidate
                    // button follows the same Key = teiseiSrcKey rule.
                    label13.Text = Colon + (this.mynumberGrid4.ActiveRow.Cells["No"].Text != "0" ? this.mynumberGrid4.ActiveRow.Cells["No"].Text : "");
                    label5.Text = Colon + this.mynumberGrid4.ActiveRow.Cells["yakushoku"].Text;
                    label12.Text = Colon + this.mynumberGrid4.ActiveRow.Cells["shimei"].Text;

                    string s = this.mynumberGrid4.ActiveRow.Cells["gengo"].Text.PadLeft(1, '\u3000') +
                               this.mynumberGrid4.ActiveRow.Cells["year"].Text.PadLeft(2, '0') + "年" +
                               this.mynumberGrid4.ActiveRow.Cells["month"].Text.PadLeft(2, '0') + "月" +
                               this.mynumberGrid4.ActiveRow.Cells["day"].Text.PadLeft(2, '0') + "日";

                    this.label30.Text = Colon + (s != "\u300000年00月00日" ? s : "");

                    bool t_end = (string)(this.mynumberGrid4.ActiveRow.Cells["teiseiSrcKey"].Value) != "" &&
                                 (string)(this.mynumberGrid4.ActiveRow.Cells["Key"].Value) == (string)(this.mynumberGrid4.ActiveRow.Cells["teiseiSrcKey"].Value);

                    this.buttonInvalidTAISYK.Enabled = t_end;
                }

            }
            catch
            {
            }

            EnableControl();
        }
        #endregion

        #region 給与支払者対応

        /// <summary>
        /// 支払者一覧
        /// </summary>
        private void HousyuInit()
        {
            mynumberGrid5.SuspendLayout();

            try
            {
                this.mynumberGrid5.Uds.Rows.Clear();

                // 支払者
                DataRow[] dr = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
                if (dr.Length != 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Only payers with a name in C15 get a row. Their id is C21, correction
                        // key C23 and source key C25.
                        if (dr[i]["C15"].ToString() != "")
                        {
                            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow = mynumberGrid5.Uds.Rows.Add();

                            DataRow KSYAIN1row = null;
                            string filter = "mynumber_id = '" + dr[i]["C21"].ToString() + "'";

                            if (IsNUMBER1Table && dr[i]["C21"].ToString() != "" && D.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
                            {
                                KSYAIN1row = D.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0];
                            }

                            SetGridSub(ultraDataRow, KSYAIN1row, dr[i]["C21"].ToString());

                            ultraDataRow["shimei"] = dr[i]["C15"].ToString();
                            ultraDataRow["furigana"] = dr[i]["C20"].ToString();
                            ultraDataRow["No"] = dr[i]["C11"].ToString();
                            ultraDataRow["mynumColumn"] = "C21";
                            ultraDataRow["srcVIEWIDX"] = dr[i]["VIEWIDX"].ToString();

                            ultraDataRow["teiseiKey"] = dr[i]["C23"].ToString();
                            ultraDataRow["teiseiSrcKey"] = dr[i]["C25"].ToString();
                            ultraDataRow["teiseiNumber"] = "";

                            if (IsNUMBER1Table && dr[i]["C23"].ToString() != "")
                            {
                                DataRow[] teiseiRow = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", dr[i]["C23"].ToString()));

                                if (teiseiRow.Length != 0)
                                {
                                    ultraDataRow["teiseiNumber"] = teiseiRow[0]["mynumber"];
                                }
                            }
                        }
                    }
                }

                mynumberGrid5.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                mynumberGrid5.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;

            }
            catch
            {
            }

            // Outside the try, so it runs even when building the grid failed.
            this.mynumberGrid5.SetKubun();
            this.SetIsCorrected(this.mynumberGrid5, null);

            mynumberGrid5.ResumeLayout();
        }
        #endregion
    }
}
