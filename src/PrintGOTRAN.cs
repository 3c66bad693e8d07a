/*
 * Builds a paged payment listing from the GOTRAN1 table. DrawGOTRAN copies the rows, drops
 * trailing empty rows and, depending on a setting, rows whose C313 is not 0. It then renumbers
 * VIEWIDX in output order and inserts subtotal, unpaid-breakdown and grand-total rows, with every
 * amount accumulated in one shared SyouKei object. The constructor builds that table first,
 * derives the page count from it at 22 rows per page, and keeps its rows sorted by VIEWIDX in
 * DataRows[0]. During printing the base class calls Zero and JyokenPrint with a record index into
 * those rows, and they decide per field what text appears and whether it prints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Print job for this listing; all row building and per-field decisions happen in the nested
    /// DrawGOTRAN.
    /// </summary>
    class PrintGOTRAN : PrintClass
    {
        /// <summary>
        /// Drawer that owns the prepared rows; both handlers read DataRows[0] by record number, so
        /// they depend on it matching the table built in the constructor.
        /// </summary>
        private class DrawGOTRAN : DrawClass
        {
            // 1ページ行数
            static readonly int _row1 = 22;

            #region 小計用クラス

            /// <summary>
            /// 小計集計用クラス
            /// </summary>
            private class SyouKei
            {
                /// <summary>小計対象</summary>
                public string Key { get; set; }

                /// <summary>小計支払金額</summary>
                public decimal ShiharaiKei { get; set; }

                /// <summary>小計源泉税額</summary>
                public decimal GensenKei { get; set; }

                /// <summary>小計差引支給額</summary>
                public decimal SashihikiKei { get; set; }

                /// <summary>合計支払金額</summary>
                public decimal ShiharaiGokei { get; set; }

                /// <summary>合計源泉税額</summary>
                public decimal GensenGokei { get; set; }

                /// <summary>合計差引支給額</summary>
                public decimal SashihikiGokei { get; set; }

                /// <summary>小計前年未払支払金額</summary>
                public decimal ShiharaiKeiZenMibarai { get; set; }

                /// <summary>小計前年未払源泉税額</summary>
                public decimal GensenKeiZenMibarai { get; set; }

                /// <summary>小計前年未払差引支給額</summary>
                public decimal SashihikiKeiZenMibarai { get; set; }

                /// <summary>合計前年未払支払金額</summary>
                public decimal ShiharaiGokeiZenMibarai { get; set; }

                /// <summary>合計前年未払源泉税額</summary>
                public decimal GensenGokeiZenMibarai { get; set; }

                /// <summary>合計前年未払差引支給額</summary>
                public decimal SashihikiGokeiZenMibarai { get; set; }

                /// <summary>小計当年未払支払金額</summary>
                public decimal ShiharaiKeiTouMibarai { get; set; }

                /// <summary>小計当年未払源泉税額</summary>
                public decimal GensenKeiTouMibarai { get; set; }

                /// <summary>小計当年未払差引支給額</summary>
                public decimal SashihikiKeiTouMibarai { get; set; }

                /// <summary>合計当年未払支払金額</summary>
                public decimal ShiharaiGokeiTouMibarai { get; set; }
                /// <summary>合計当年未払源泉税額</summary>
                public decimal GensenGokeiTouMibarai { get; set; }

                /// <summary>合計当年未払差引支給額</summary>
                public decimal SashihikiGokeiTouMibarai { get; set; }

                /// <summary>印字順序</summary>
                public int ViewIDX { get; set; }

                /// <summary>集計対象列</summary>
                public string KeyColumn { get; set; }

                /// <summary>小計印字判断</summary>
                public bool IsSyoukei { get; set; }

                /// <summary>小計種別</summary>
                public SubTotal SyoukeiType { get; set; }

                /// <summary>未払金印字判断</summary>
                public bool IsMibarai { get; set; }

                /// <summary>前年未払印字判断</summary>
                public bool IsKeiZenMibarai { get; set; }

                /// <summary>当年未払印字判断</summary>
                public bool IsKeiTouMibarai { get; set; }

                /// <summary>前年未払印字判断</summary>
                public bool IsGokeiZenMibarai { get; set; }

                /// <summary>当年未払印字判断</summary>
                public bool IsGokeiTouMibarai { get; set; }

                /// <summary>
                /// 合計用クラス
                /// </summary>
                public SyouKei()
                {
                    // Starting state: all sums zero, no current key, and ViewIDX 1, which
                    // GetPrintTable reads as "no output row written yet" and which every Set
                    // method raises by one per row it adds.
                    Key = "";
                    ShiharaiKei = 0;
                    GensenKei = 0;
                    SashihikiKei = 0;
                    ShiharaiGokei = 0;
                    GensenGokei = 0;
                    SashihikiGokei = 0;
                    ShiharaiKeiZenMibarai = 0;
                    GensenKeiZenMibarai = 0;
                    SashihikiKeiZenMibarai = 0;
                    ShiharaiGokeiZenMibarai = 0;
                    GensenGokeiZenMibarai = 0;
                    SashihikiGokeiZenMibarai = 0;
                    ShiharaiKeiTouMibarai = 0;
                    GensenKeiTouMibarai = 0;
                    SashihikiKeiTouMibarai = 0;
                    ShiharaiGokeiTouMibarai = 0;
                    GensenGokeiTouMibarai = 0;
                    SashihikiGokeiTouMibarai = 0;
                    ViewIDX = 1;
                    KeyColumn = "";
                    IsSyoukei = false;
                    // The subtotal type, the key column and the on/off flags are overwritten from
                    // the data manager in GetPrintTable before any row is processed.
                    SyoukeiType = SubTotal.月;
                    IsMibarai = false;
                    IsKeiZenMibarai = false;
                    IsKeiTouMibarai = false;
                    IsGokeiZenMibarai = false;
                    IsGokeiTouMibarai = false;
                }
            }

            #endregion

            #region 小計種別

            /// <summary>
            /// 小計種別
            /// </summary>
            private enum SubTotal
            {
                /// <summary>支払月で小計</summary>
                月,
                /// <summary>受給者で小計</summary>
                受給者,
            }

            #endregion

            /// <summary>
            /// Handlers are registered first, then the print table is built once, so the page count
            /// and DataRows reflect the data as it is at construction time.
            /// </summary>
            public DrawGOTRAN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);

                // マスタを並び替えて格納する
                System.Data.DataTable pTable = GetPrintTable();

                // 最大ページ数を再計算する
                int iCount = PrintUtility.RecordCount(pTable, "");
                if (this.DataManager != null && iCount > 0)
                {
                    // Ceiling division by 22 rows per page: 45 rows give (45 + 21) / 22 = 3 pages,
                    // 44 rows give 65 / 22 = 2; with no data manager or zero counted rows the base
                    // class's page count is left as it is.
                    this.MaxPageNo = (iCount + (_row1 - 1)) / _row1;
                }

                // 先ほど作成したマスタを元にデータ行を作成しておく
                this.DataRows = new DataRow[1][];
                // GetPrintTable numbered its rows 1, 2, 3… in insertion order, so sorting by
                // VIEWIDX yields detail, subtotal and total rows in print order; this one array
                // backs the record index used by Zero and JyokenPrint.
                this.DataRows[0] = pTable.Select("", "VIEWIDX");

            }

            /// <summary>
            /// For the tax field C310 and net field C312 this returns true exactly when the row
            /// exists and its payment amount C309 is not 0; every other field, and any index past
            /// the last row, gets false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // An index at or past the row count (lines below the last row) leaves drow null.
                DB.GOTRAN1Row drow = null;
                // 印刷するレコードの数のよりしたに添字が来るなら
                if (recno_ < this.DataRows[0].Length)
                {
                    // 印刷レコードをキャスト
                    drow = (DB.GOTRAN1Row)this.DataRows[0][recno_];
                }

                switch (fieldname_.ToString())
                {
                    case "GOTRAN_D_1_C310":
                    case "GOTRAN_D_1_C312":
                        if (drow != null)
                        {
                            return drow.C309 != 0;
                        }
                        break;
                }

                return false;
            }

            /// <summary>
            /// Per-field hook: adjusts the output text or the IsPrint flag for the current record;
            /// when the index is past the last row drow stays null and the row-dependent fields are
            /// hidden.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.GOTRAN1Row drow = null;
                // 印刷するレコードの数のよりしたに添字が来るなら
                if (recno_ < this.DataRows[0].Length)
                {
                    // 印刷レコードをキャスト
                    drow = (DB.GOTRAN1Row)this.DataRows[0][recno_];
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // Only the exact text "1" is replaced, so year 1 prints as 元 and every
                        // other year passes through unchanged.
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        // The page number comes from the base class's current page, not from the
                        // record.
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;

                    case "GOTRAN_D_1_C311":
                        if (drow != null)
                        {
                            // C311 values 当年未払 and 前年未払 are shown in parentheses, any other value
                            // blanks the field, and with no row the field is not printed at all.
                            if (drow.C311 == "当年未払")
                            {
                                outrec_.Text[0] = "(当年未払)";
                            }
                            else if (drow.C311 == "前年未払")
                            {
                                outrec_.Text[0] = "(前年未払)";
                            }
                            else
                            {
                                outrec_.Text[0] = "";
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "GOTRAN_D_1_C313":
                        if (drow != null)
                        {
                            // The C313 field prints only when its value is exactly 1.
                            outrec_.IsPrint = (drow.C313 == 1);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    default:
                        // 支払総額行の括弧
                        if (outrec_.Jyoken.個別判定要素 == "支払金額括弧" ||
                            outrec_.Jyoken.個別判定要素 == "源泉税額括弧")
                        {
                            // Brackets appear only on rows whose C1 is 0 and whose C303 contains
                            // one of the "（うち…未払）" labels that SetSyoukeiMibarai and
                            // SetGoukeiMibarai write, so ordinary detail rows and plain subtotal
                            // rows get none.
                            outrec_.IsPrint = drow != null &&
                                              drow.C1 == 0 &&
                                              (drow.C303.IndexOf("（うち前年未払）") != -1 ||
                                               drow.C303.IndexOf("（うち当年未払）") != -1);
                        }
                        // 支払月日中点
                        else if (outrec_.Jyoken.個別判定要素 == "支払月日中点")
                        {
                            // A missing row, or a row with C1 of 0 and text in C303 (the shape of
                            // the summary rows built here), gets no middle dot.
                            if (drow == null || (drow.C1 == 0 && drow.C303 != ""))
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Otherwise the dot prints only if at least one listed column is
                                // non-zero or non-empty, so a row with all of them blank prints
                                // without it.
                                outrec_.IsPrint = 
                                    (drow.C301 != 0) ||
                                    (drow.C302 != 0) ||
                                    (drow.C303 != "") ||
                                    (drow.C304 != "") ||
                                    (drow.C305 != "") ||
                                    (drow.C307 != "") ||
                                    (drow.C308 != "") ||
                                    (drow.C309 != 0) ||
                                    (drow.C310 != 0) ||
                                    (drow.C311 != "");
                            }
                        }
                        break;
                }
            }


            /// <summary>
            /// 実際に印刷するテーブルを作成する。
            /// 支払調書テーブルのコピーに対して
            /// 並び替えと小計・合計行の追加を行う
            /// </summary>
            private System.Data.DataTable GetPrintTable()
            {
                //元テーブルを取ってきてそれをコピー
                System.Data.DataTable pInput = this.DataManager.T.Tables["GOTRAN1"].Copy();

                // A second copy gives an output table with the same columns and types; clearing it
                // leaves an empty table that NewRow can fill, while pInput is a separate copy
                // whose rows may be removed without touching the source table.
                System.Data.DataTable pOutput = this.DataManager.T.Tables["GOTRAN1"].Copy();
                pOutput.Rows.Clear();

                System.Data.DataRow[] dRows;

                //集計印字判断クラス
                SyouKei SyKei = new SyouKei();
                // Subtotals are produced only when GOTRAN_T_1_1_5 is exactly 1.
                SyKei.IsSyoukei
                    = (this.DataManager["GOTRAN_T_1_1_5"].I == 1) ?
                    true : false;  //小計を出力するか
                // A value of 0 groups by payment month in C301; any other value groups by C303.
                SyKei.SyoukeiType
                    = (this.DataManager["GOTRAN_T_1_1_4"].I == 0) ?
                    SubTotal.月 : SubTotal.受給者; //小計の方法
                SyKei.KeyColumn = (SyKei.SyoukeiType == SubTotal.月) ? "C301" : "C303"; //集計対象列
                // The unpaid breakdown lines are enabled only when GOTRAN_T_1_1_9 is exactly 1.
                SyKei.IsMibarai
                    = (this.DataManager["GOTRAN_T_1_1_9"].I == 1) ?
                    true : false;  //未払を出力するか

                //　不要データ削除
                dRows = pInput.Select("", "VIEWIDX");
                int iLoop = dRows.Length;
                // Walks backwards from the highest VIEWIDX, removing rows that IsGOTRANEmptyRow
                // reports as empty and stopping at the first filled one; with rows 1–3 filled and
                // 4–5 empty, only 4 and 5 go, and blank rows between filled ones stay.
                for (int i = iLoop - 1; i >= 0; --i)
                {
                    if (Table_GOTRAN_0.IsGOTRANEmptyRow(dRows[i], this.DataManager, true))
                    {
                        pInput.Rows.Remove(dRows[i]);
                    }
                    else
                    {
                        break;
                    }
                }

                //　支払調書一覧表対象外データ削除
                string strWhere;
                // With this list option set to 1 only rows whose C313 is 0 are listed; otherwise
                // no filter applies.
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ShiharaigotoIchiran == 1)
                {
                    strWhere = "C313 = 0";
                }
                else
                {
                    strWhere = "";
                }

                //VIEWIDXをソートキーにしてソートしていく
                dRows = pInput.Select(strWhere, "VIEWIDX");

                // Rows arrive sorted by VIEWIDX; every change of key value closes the current
                // group, so equal keys that are not adjacent produce separate subtotals.
                for (int i = 0; i < dRows.Length; ++i)
                {
                    DataRow drow = dRows[i];
                    if (SyKei.IsSyoukei)
                    {
                        //最初のデータであれば
                        if (SyKei.ViewIDX == 1)
                        {
                            // ViewIDX is still 1 only before the first output row is written, so
                            // this branch runs once and sets the first group's key.
                            SyKei.Key = drow[SyKei.KeyColumn].ToString();
                            SyKei.ShiharaiKei = 0;
                            SyKei.GensenKei = 0;
                            SyKei.SashihikiKei = 0;
                            SetMeisai(pOutput, drow, SyKei, true); //氏名付きで印刷

                            //最後のデータであれば小計行を追加して終わる
                            if (i == dRows.Length - 1)
                            {
                                // A list with a single row closes its only group immediately.
                                SetSyoukei(pOutput, drow, SyKei);
                                SetSyoukeiMibarai(pOutput, drow, SyKei);
                            }
                        }
                        else
                        {
                            // Same key: the row joins the current group, and it keeps its name
                            // only if it lands on the first line of a page; with 22 rows written,
                            // (22 + 1) % 22 = 1 so row 23 heads page 2 with the name, while with 5
                            // written 6 % 22 = 6 and the name is dropped in recipient mode.
                            if (SyKei.Key == drow[SyKei.KeyColumn].ToString())
                            {
                                //氏名付きで印刷するか氏名なしで印刷するか１頁の行数で判断する
                                if ((pOutput.Rows.Count + 1) % _row1 == 1)
                                {
                                    SetMeisai(pOutput, drow, SyKei, true); //氏名付きで印刷
                                }
                                else
                                {
                                    SetMeisai(pOutput, drow, SyKei, false); //氏名なしで印刷
                                }

                                //最後のデータであれば小計行を追加して終わる
                                if (i == dRows.Length - 1)
                                {
                                    SetSyoukei(pOutput, drow, SyKei);
                                    SetSyoukeiMibarai(pOutput, drow, SyKei);
                                }
                            }
                            else
                            {
                                // Key changed: the previous group's subtotal and unpaid lines are
                                // written first, and SetSyoukei switches Key to this row's value
                                // before the row is added with its name.
                                SetSyoukei(pOutput, drow, SyKei); //次の小計
                                SetSyoukeiMibarai(pOutput, drow, SyKei);
                                SetMeisai(pOutput, drow, SyKei, true); //氏名付きで印刷

                                //最後のデータであれば小計行を追加して終わる
                                if (i == dRows.Length - 1)
                                {
                                    // A last row that starts a new group gets its own subtotal
                                    // right after it.
                                    SetSyoukei(pOutput, drow, SyKei);
                                    SetSyoukeiMibarai(pOutput, drow, SyKei);
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without subtotals every row keeps its name; the group sums still grow
                        // but are never written.
                        SetMeisai(pOutput, drow, SyKei, true); //氏名付きで印刷
                    }
                }
                // The grand total is always appended, with zeros if no input row remains; the
                // unpaid totals follow only when enabled.
                SetGoukei(pOutput, SyKei);
                SetGoukeiMibarai(pOutput, SyKei);
                return pOutput;
            }

            /// <summary>
            /// 明細行を追加し、小計・合計に加算する
            /// </summary>
            private void SetMeisai(System.Data.DataTable table_, System.Data.DataRow inputRow_, SyouKei syouKei_, bool isName_)
            {
                // Copies every column of the source row, then replaces VIEWIDX with the running
                // counter so the output is numbered in insertion order.
                System.Data.DataRow preCopy = table_.NewRow();
                preCopy.ItemArray = inputRow_.ItemArray;

                preCopy["VIEWIDX"] = syouKei_.ViewIDX;
                // In recipient grouping the name in C303 is blanked on continuation rows; in month
                // grouping it is always kept.
                if (!isName_ && syouKei_.SyoukeiType == SubTotal.受給者)
                {
                    preCopy["C303"] = "";
                }
                table_.Rows.Add(preCopy);
                syouKei_.ViewIDX++;

                // Each detail adds payment C309, tax C310 and net C312 to both the group sums and
                // the grand totals; these unboxing casts throw if a cell is DBNull or not a
                // decimal.
                syouKei_.ShiharaiKei += (decimal)(inputRow_["C309"]);
                syouKei_.GensenKei += (decimal)(inputRow_["C310"]);
                syouKei_.SashihikiKei += (decimal)(inputRow_["C312"]);
                syouKei_.ShiharaiGokei += (decimal)(inputRow_["C309"]);
                syouKei_.GensenGokei += (decimal)(inputRow_["C310"]);
                syouKei_.SashihikiGokei += (decimal)(inputRow_["C312"]);
                // Rows marked 前年未払 or 当年未払 in C311 also feed the matching unpaid sums and set the
                // flags that make the breakdown lines appear; other C311 values add nothing here.
                if (preCopy["C311"].ToString() == "前年未払")
                {
                    syouKei_.IsKeiZenMibarai = true;
                    syouKei_.IsGokeiZenMibarai = true;
                    syouKei_.ShiharaiKeiZenMibarai += (decimal)(inputRow_["C309"]);
                    syouKei_.GensenKeiZenMibarai += (decimal)(inputRow_["C310"]);
                    syouKei_.SashihikiKeiZenMibarai += (decimal)(inputRow_["C312"]);
                    syouKei_.ShiharaiGokeiZenMibarai += (decimal)(inputRow_["C309"]);
                    syouKei_.GensenGokeiZenMibarai += (decimal)(inputRow_["C310"]);
                    syouKei_.SashihikiGokeiZenMibarai += (decimal)(inputRow_["C312"]);
                }
                else if (preCopy["C311"].ToString() == "当年未払")
                {
                    syouKei_.IsKeiTouMibarai = true;
                    syouKei_.IsGokeiTouMibarai = true;
                    syouKei_.ShiharaiKeiTouMibarai += (decimal)(inputRow_["C309"]);
                    syouKei_.GensenKeiTouMibarai += (decimal)(inputRow_["C310"]);
                    syouKei_.SashihikiKeiTouMibarai += (decimal)(inputRow_["C312"]);
                    syouKei_.ShiharaiGokeiTouMibarai += (decimal)(inputRow_["C309"]);
                    syouKei_.GensenGokeiTouMibarai += (decimal)(inputRow_["C310"]);
                    syouKei_.SashihikiGokeiTouMibarai += (decimal)(inputRow_["C312"]);
                }
            }

            //小計を出力する関数
            private void SetSyoukei(System.Data.DataTable table_, System.Data.DataRow inputRow_, SyouKei syouKei_)
            {
                //小計行を作成してテーブルに追加する。
                System.Data.DataRow drow = table_.NewRow();
                // Only VIEWIDX, C303 and the three amount columns are set; every other column
                // keeps the table's default.
                drow.BeginEdit();
                drow["VIEWIDX"] = syouKei_.ViewIDX;
                drow["C303"] = (syouKei_.SyoukeiType == SubTotal.受給者) ?
                    "小計" : (syouKei_.Key == "0") ? "　支払月未設定 計" : "　" + syouKei_.Key + "月計";
                drow["C309"] = syouKei_.ShiharaiKei;   //支払金額
                drow["C310"] = syouKei_.GensenKei;     //源泉税額
                drow["C312"] = syouKei_.SashihikiKei;  //差引支給額
                drow.EndEdit();
                table_.Rows.Add(drow);
                syouKei_.ViewIDX++;

                //対象キーを再登録させ、合計・小計の足し込み領域をクリアする。
                syouKei_.Key = inputRow_[syouKei_.KeyColumn].ToString();
                // Key now holds the value from inputRow_, the row that starts the next group; only
                // the three group sums are cleared, and the grand totals keep growing.
                syouKei_.ShiharaiKei = 0;
                syouKei_.GensenKei = 0;
                syouKei_.SashihikiKei = 0;
            }
            //小計(前年未払、当年未払)を出力
            private void SetSyoukeiMibarai(System.Data.DataTable table_, System.Data.DataRow inputRow_, SyouKei syouKei_)
            {
                // Writes nothing unless both unpaid output and subtotals are on; the flags were
                // set by SetMeisai for the group just closed, so a group with no unpaid rows gets
                // no breakdown, and 前年 always comes before 当年.
                if (syouKei_.IsMibarai && syouKei_.IsSyoukei)
                {
                    if (syouKei_.IsKeiZenMibarai)
                    {
                        System.Data.DataRow drow = table_.NewRow();
                        drow.BeginEdit();
                        drow["VIEWIDX"] = syouKei_.ViewIDX;
                        // Month mode indents this label with two full-width spaces and recipient
                        // mode with one, one more than the group's own subtotal label.
                        drow["C303"] = (syouKei_.SyoukeiType == SubTotal.月) ? "　　（うち前年未払）" : "　（うち前年未払）";
                        drow["C309"] = syouKei_.ShiharaiKeiZenMibarai;   //支払金額
                        drow["C310"] = syouKei_.GensenKeiZenMibarai;     //源泉税額
                        drow["C312"] = syouKei_.SashihikiKeiZenMibarai;  //差引支給額
                        drow.EndEdit();
                        table_.Rows.Add(drow);
                        syouKei_.ViewIDX++;

                        //対象キーを再登録させ、合計・小計の足し込み領域をクリアする。
                        syouKei_.Key = inputRow_[syouKei_.KeyColumn].ToString();
                        // Clearing the sums and the flag keeps this group's unpaid amounts out of
                        // the next group's line.
                        syouKei_.ShiharaiKeiZenMibarai = 0;
                        syouKei_.GensenKeiZenMibarai = 0;
                        syouKei_.SashihikiKeiZenMibarai = 0;
                        syouKei_.IsKeiZenMibarai = false;
                    }
                    if (syouKei_.IsKeiTouMibarai)
                    {
                        System.Data.DataRow drow = table_.NewRow();
                        drow.BeginEdit();
                        drow["VIEWIDX"] = syouKei_.ViewIDX;
                        drow["C303"] = (syouKei_.SyoukeiType == SubTotal.月) ? "　　（うち当年未払）" : "　（うち当年未払）";
                        drow["C309"] = syouKei_.ShiharaiKeiTouMibarai;   //支払金額
                        drow["C310"] = syouKei_.GensenKeiTouMibarai;     //源泉税額
                        drow["C312"] = syouKei_.SashihikiKeiTouMibarai;  //差引支給額
                        drow.EndEdit();
                        table_.Rows.Add(drow);
                        syouKei_.ViewIDX++;

                        //対象キーを再登録させ、合計・小計の足し込み領域をクリアする。
                        syouKei_.Key = inputRow_[syouKei_.KeyColumn].ToString();
                        syouKei_.ShiharaiKeiTouMibarai = 0;
                        syouKei_.GensenKeiTouMibarai = 0;
                        syouKei_.SashihikiKeiTouMibarai = 0;
                        syouKei_.IsKeiTouMibarai = false;
                    }
                }
            }
            //総合計を出力
            private void SetGoukei(System.Data.DataTable table_, SyouKei syouKei_)
            {
                //総合計値出力
                System.Data.DataRow drow = table_.NewRow();
                drow.BeginEdit();
                // Labelled 合計 and holding the sums of every detail row SetMeisai added, whether or
                // not subtotals were on.
                drow["VIEWIDX"] = syouKei_.ViewIDX;
                drow["C303"] = "合計";
                drow["C309"] = syouKei_.ShiharaiGokei;  //支払金額
                drow["C310"] = syouKei_.GensenGokei;    //源泉税額
                drow["C312"] = syouKei_.SashihikiGokei; //差引支給額
                drow.EndEdit();
                table_.Rows.Add(drow);
                syouKei_.ViewIDX++;
            }
            //総計(前年未払、当年未払)を出力
            private void SetGoukeiMibarai(System.Data.DataTable table_, SyouKei syouKei_)
            {
                // Gated only by IsMibarai, so these lines appear even without subtotals; their
                // flags are never cleared, so a line is written if any listed row carried that
                // C311 value.
                if (syouKei_.IsMibarai)
                {
                    if (syouKei_.IsGokeiZenMibarai)
                    {
                        System.Data.DataRow drow = table_.NewRow();
                        drow.BeginEdit();
                        drow["VIEWIDX"] = syouKei_.ViewIDX;
                        drow["C303"] = (syouKei_.SyoukeiType == SubTotal.月) ? "　　（うち前年未払）" : "　（うち前年未払）";
                        drow["C309"] = syouKei_.ShiharaiGokeiZenMibarai;   //支払金額
                        drow["C310"] = syouKei_.GensenGokeiZenMibarai;     //源泉税額
                        drow["C312"] = syouKei_.SashihikiGokeiZenMibarai;  //差引支給額
                        drow.EndEdit();
                        table_.Rows.Add(drow);
                        syouKei_.ViewIDX++;
                    }
                    if (syouKei_.IsGokeiTouMibarai)
                    {
                        System.Data.DataRow drow = table_.NewRow();
                        drow.BeginEdit();
                        drow["VIEWIDX"] = syouKei_.ViewIDX;
                        drow["C303"] = (syouKei_.SyoukeiType == SubTotal.月) ? "　　（うち当年未払）" : "　（うち当年未払）";
                        drow["C309"] = syouKei_.ShiharaiGokeiTouMibarai;   //支払金額
                        drow["C310"] = syouKei_.GensenGokeiTouMibarai;     //源泉税額
                        drow["C312"] = syouKei_.SashihikiGokeiTouMibarai;  //差引支給額
                        drow.EndEdit();
                        table_.Rows.Add(drow);
                        syouKei_.ViewIDX++;
                    }
                }
            }
        }

        public PrintGOTRAN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The only drawer for this print job, given HoteiPrn37.dll as its print library name.
            this.drawClasses.Add(new PrintGOTRAN.DrawGOTRAN(id_, "HoteiPrn37.dll", dm_));
        }
    }
}
