/*
 * Prints a list of 8 employees per page by adding one DrawNENNRN to the base print class. Its
 * constructor loads sorted KSYAIN1, KOBETU1, KOBETU2, KOBETU5 and KOBETU6 rows into DataRows. When
 * ItiranPrintTarget is 1, it keeps only employees whose KOBETU5 C1005 or C1008 is nonzero. It also
 * sets MaxPageNo and builds the filter strings. JyokenPrint and Zero are attached to onJudgeJyoken
 * and onJyokenZero. JyokenPrint sets each field's text, sign and visibility for a record number,
 * including page subtotals and last-page grand totals, and Zero decides whether a zero value may
 * print. Both read the DataRows slots and the filter the constructor prepared, so the constructor
 * must finish first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 年調年税額計算表
    /// </summary>
    class PrintNENNRN : PrintClass
    {
        /// <summary>
        /// Adds a single drawing class. Its layout ID comes from GetDrawID, not from id_, and it
        /// gets HoteiPrn37.dll as its print DLL name.
        /// </summary>
        public PrintNENNRN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawNENNRN(GetDrawID(), "HoteiPrn37.dll", dm_));
        }
        string GetDrawID()
        {
            return "NENNRN_2";
        }

        /// <summary>
        /// Holds the row sets for one layout: DataRows slot 0 is KSYAIN1, 1 is KOBETU1, 2 is
        /// KOBETU2, 3 is KOBETU5 and 4 is KOBETU6. JyokenPrint uses the same recno_ to index
        /// several slots at once, so the slots must stay aligned by position.
        /// </summary>
        class DrawNENNRN : DrawClass
        {
            /// <summary>
            /// Rows per page. MaxPageNo and the page-subtotal window in JyokenPrint both derive
            /// from it.
            /// </summary>
            private static readonly int _row1 = 8;

            /// <summary>
            /// Sum of KOBETU5 C1005 over the rows _KOBETUFilter matches, computed once at the end
            /// of the constructor.
            /// </summary>
            decimal _sikyukeiGokei = 0;
            /// <summary>
            /// Sum of KOBETU1 C326 over the rows _KOBETUFilter matches, computed at the same point
            /// as _sikyukeiGokei.
            /// </summary>
            private decimal _zensiharaiGokei = 0;

            /// <summary>
            /// DataTable filter expressions. _KOBETUFilter matches VIEWIDX in the KOBETU tables and
            /// _KSYAIN1Filter matches column C1 in KSYAIN1. Both keep their initial value unless
            /// ItiranPrintTarget is 1.
            /// </summary>
            string _KOBETUFilter = "";
            string _KSYAIN1Filter = "";

            public DrawNENNRN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Five slots. Slots 1 to 4 are filled here, and slot 0 is filled in each branch
                // below.
                DataRows = new DataRow[5][];

                DataRows[1] = HoteiUtility.GetSortKOBETU(dm_, "1");
                DataRows[2] = HoteiUtility.GetSortKOBETU(dm_, "2");
                DataRows[3] = HoteiUtility.GetSortKOBETU(dm_, "5");
                DataRows[4] = HoteiUtility.GetSortKOBETU(dm_, "6");

                // With ItiranPrintTarget 1, only employees with a nonzero C1005 or C1008 in
                // KOBETU5 are listed; otherwise every loaded row is kept.
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1)
                {
                    DataRow[] selectrows = dm_.T.Tables["KOBETU5"].Select("C1005 <> 0 OR C1008 <> 0", "VIEWIDX");

                    int cnt = selectrows.Length;
                    // Ceiling division: 17 selected rows give (17 + 7) / 8 = 3 pages. With no
                    // rows, MaxPageNo keeps its base-class value.
                    if (dm_ != null && cnt > 0)
                        MaxPageNo = (cnt + _row1 - 1) / _row1;

                    if (selectrows.Length != 0)
                    {
                        // Collects the selected VIEWIDX values as strings. The same list filters
                        // the row slots and builds both filter expressions.
                        List<string> ids = new List<string>();
                        foreach (DB.KOBETU5Row r in selectrows)
                        {
                            ids.Add(r.VIEWIDX.ToString());
                        }
                        // Joins the ids into IN lists; for example, ids 3 and 7 give VIEWIDX IN
                        // (3,7) and C1 IN (3,7).
                        _KOBETUFilter = "VIEWIDX IN (" + string.Join(",", ids.ToArray()) + ")";
                        _KSYAIN1Filter = "C1 IN (" + string.Join(",", ids.ToArray()) + ")";

                        // Drops KOBETU1, KOBETU2, KOBETU5 and KOBETU6 rows whose VIEWIDX was not
                        // selected, keeping the sorted order from GetSortKOBETU.
                        for (int i = 1; i <= 4; i++)
                        {
                            List<DataRow> rList = new List<DataRow>(DataRows[i]);
                            for (int rCount = 0; rCount < rList.Count; rCount++)
                            {
                                if (!ids.Contains(rList[rCount]["VIEWIDX"].ToString()))
                                {
                                    rList.RemoveAt(rCount);
                                    // Steps back after RemoveAt so the element that slid into this
                                    // index is still checked.
                                    rCount--;
                                }
                            }
                            DataRows[i] = rList.ToArray();
                        }
                        // KSYAIN1 rows are matched on C1 against the KOBETU VIEWIDX values and
                        // ordered by VIEWIDX.
                        DataRows[0] = dm_.T.Tables["KSYAIN1"].Select(_KSYAIN1Filter, "VIEWIDX");
                    }
                    else
                    {
                        // The filter "false" makes the Compute calls at the end match no rows, so
                        // both totals become 0 and grand totals print nothing.
                        _KOBETUFilter = "false"; // KOBETU1-6は0件にする
                        DataRows[0] = new DB.KSYAIN1Row[0];
                        DataRows[1] = new DB.KOBETU1Row[0];
                        DataRows[2] = new DB.KOBETU2Row[0];
                        DataRows[3] = new DB.KOBETU5Row[0];
                        DataRows[4] = new DB.KOBETU6Row[0];
                    }
                }
                else
                {
                    // Page count uses every KOBETU5 row, and slots 1 to 4 keep everything
                    // GetSortKOBETU returned.
                    int cnt = dm_.T.Tables["KOBETU5"].Rows.Count;
                    if (dm_ != null && cnt > 0)
                        MaxPageNo = (cnt + _row1 - 1) / _row1;

                    DataRows[0] = dm_.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                }

                // JyokenPrint adjusts each output field per record, and Zero is asked whether a
                // zero value may print.
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;

                //	毎計計算
                object o = dm_.T.Tables["KOBETU5"].Compute("Sum(C1005)", _KOBETUFilter);
                // A Sum over no matching rows yields DBNull, which is read as 0 here.
                _sikyukeiGokei = o != DBNull.Value ? (decimal)o : 0;
                o = dm_.T.Tables["KOBETU1"].Compute("Sum(C326)", _KOBETUFilter);
                _zensiharaiGokei = o != DBNull.Value ? (decimal)o : 0;
            }

            /// <summary>
            /// 年末調整分かどうか
            /// </summary>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool GetIsNenmatu(int recno_)
            {
                try
                {
                    // Returns true only when a KOBETU5 row exists at recno_ and its C1051 is 1. An
                    // index past the end, or any exception while reading, gives false.
                    if (DataRows[3].Length > recno_)
                    {
                        DB.KOBETU5Row k5r = DataRows[3][recno_] as DB.KOBETU5Row;
                        if (k5r.C1051 == 1)
                        {
                            return true;
                        }
                    }
                }
                catch { }

                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 個別判定要素 selects the mode. If it contains 頁計, the field is a page subtotal; if it
                // contains 合計, a grand total. Either may also contain 超過 or 不足. Without 頁計 or 合計,
                // only the per-field switch below applies.
                string s = outrec_.Jyoken.個別判定要素;
                decimal diff;

                diff = 0;
                // k2 and k5 are the KOBETU2 and KOBETU5 rows at recno_, or null past the end of
                // their lists.
                DB.KOBETU2Row k2 = null;
                if (DataRows[2].Length > recno_)
                    k2 = DataRows[2][recno_] as DB.KOBETU2Row;
                DB.KOBETU5Row k5 = null;
                if (DataRows[3].Length > recno_)
                    k5 = DataRows[3][recno_] as DB.KOBETU5Row;

                if (s.IndexOf("頁計") != -1)
                {	//	その頁まで
                    // 要素１ equal to "2" sums from the KOBETU1 row list; any other value sums from
                    // KOBETU5.
                    int wi = outrec_.FieldName.要素１ == "2" ? (int)Const.印刷テーブル1.KOBETU1 : (int)Const.印刷テーブル1.KOBETU5;
                    // Covers only the current page's rows; for example, page 2 at 8 rows per page
                    // sums rows 8 to 15. Indexes past the list end are skipped.
                    int startrno = (CurPageNo - 1) * _row1;
                    for (int rno = startrno; rno < CurPageNo * _row1; rno++)
                    {
                        if (DataRows[wi].Length <= rno)
                            continue;

                        if (s.IndexOf("超過") != -1)
                        {
                            // 超過 adds C1006 minus C1023 for 年末調整 rows where C1006 is larger; for
                            // example, 50000 and 42000 add 8000.
                            if ((decimal)DataRows[wi][rno]["C1006"] > (decimal)DataRows[wi][rno]["C1023"])
                            {
                                if (!GetIsNenmatu(rno))
                                    continue;

                                diff += (decimal)DataRows[wi][rno]["C1006"] - (decimal)DataRows[wi][rno]["C1023"];
                            }
                        }
                        else if (s.IndexOf("不足") != -1)
                        {
                            // 不足 mirrors this: it adds C1023 minus C1006 when C1023 is larger,
                            // again only for 年末調整 rows.
                            if ((decimal)DataRows[wi][rno]["C1006"] < (decimal)DataRows[wi][rno]["C1023"])
                            {
                                if (!GetIsNenmatu(rno))
                                    continue;

                                diff += (decimal)DataRows[wi][rno]["C1023"] - (decimal)DataRows[wi][rno]["C1006"];
                            }
                        }
                        else if (outrec_.FieldName.ToString() == "KOBETU_D_4_C1008")
                        {
                            // This field prints C1008 and C1010 together, so its subtotal adds
                            // both columns.
                            diff += (decimal)DataRows[wi][rno]["C1008"] + (decimal)DataRows[wi][rno]["C1010"];
                        }
                        else
                        {
                            // Any other field sums the column named C plus the number parsed from
                            // 要素３.
                            diff += (decimal)DataRows[wi][rno]["C" + int.Parse(outrec_.FieldName.要素３)];
                        }
                    }
                    // The magnitude is printed and the sign goes to IsMinus. A zero subtotal is
                    // hidden.
                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(diff));
                    outrec_.IsMinus = diff < 0;
                    outrec_.IsPrint = diff != 0;
                }
                else if (s.IndexOf("合計") != -1)
                {	//	総合計
                    if (s.IndexOf("超過") != -1)
                    {
                        diff = 0;
                        for (int rno = 0; rno < DataRows[(int)Const.印刷テーブル1.KOBETU5].Length; rno++)
                        {
                            if (!GetIsNenmatu(rno))
                                continue;

                            // Rows where C1006 is below C1023 are skipped; equal values add 0.
                            if ((decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1006"] < (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1023"])
                                continue;
                            diff += (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1006"] - (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1023"];
                        }
                    }
                    else if (s.IndexOf("不足") != -1)
                    {
                        diff = 0;
                        for (int rno = 0; rno < DataRows[(int)Const.印刷テーブル1.KOBETU5].Length; rno++)
                        {
                            if (!GetIsNenmatu(rno))
                                continue;

                            if ((decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1006"] > (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1023"])
                                continue;
                            diff += (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1023"] - (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][rno]["C1006"];
                        }
                    }
                    else if (outrec_.FieldName.ToString() == "KOBETU_D_4_C1008")
                    {
                        // This total is computed over the whole table with the same _KOBETUFilter,
                        // not by walking DataRows.
                        object o = dm_.T.Tables["KOBETU5"].Compute("Sum(C1008) + Sum(C1010)", _KOBETUFilter);
                        diff = o != DBNull.Value ? (decimal)o : 0;
                    }
                    else
                    {
                        // The column comes from 要素３, and the table from 要素１ just as in the page
                        // subtotal.
                        string expr = "Sum(C" + int.Parse(outrec_.FieldName.要素３) + ")";
                        object o = dm_.T.Tables[outrec_.FieldName.要素１ == "2" ? "KOBETU1" : "KOBETU5"].Compute(expr, _KOBETUFilter);
                        diff = o != DBNull.Value ? (decimal)o : 0;
                    }

                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(diff));
                    outrec_.IsMinus = diff < 0;
                    // Grand totals print only on the last page and only when nonzero.
                    outrec_.IsPrint = CurPageNo == MaxPageNo && diff != 0;
                }

                // フィールドごとの出力条件処理へ
                switch (outrec_.FieldName.ToString())
                {
                    // The switch runs after the subtotal and total logic for every field, so its
                    // cases can override the text and visibility set above. Year 1 is printed as
                    // 元.
                    case "X_NENBUN":	//	年分
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo": //ページ番号
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;
                    // Past the KOBETU2 rows the remark is hidden. Codes 0 to 3 become the labels
                    // below, and any other code leaves the text unchanged.
                    case "KOBETU_D_3_C401":	//所得金額表備考
                        if (recno_ >= DataRows[(int)Const.印刷テーブル1.KOBETU2].Length)
                            outrec_.IsPrint = false;
                        else
                        {
                            switch (DataRows[(int)Const.印刷テーブル1.KOBETU2][recno_]["C401"].ToString())
                            {
                                case "0": outrec_.Text[0] = "甲欄"; break;
                                case "1": outrec_.Text[0] = "甲欄(年調なし)"; break;
                                case "2": outrec_.Text[0] = "乙欄"; break;
                                case "3": outrec_.Text[0] = "丙欄"; break;
                            }
                        }
                        break;
                    case "KOBETU_D_3_C1925":	//特例控除額適用
                        // Prints a fixed label only when X_NENBUN is 7 or less and the employee's
                        // KOBETU2 C1925 is 1; otherwise the field is hidden.
                        if (DataManager["X_NENBUN"].I <= 7 && k2 != null && k2.C1925 == 1)
                        {
                            outrec_.Text[0] = "《改正前適用》";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_4_C1008":	//過払年調額
                        if (recno_ >= DataRows[(int)Const.印刷テーブル1.KOBETU5].Length)
                            outrec_.IsPrint = false;
                        else
                        {
                            // Only detail lines recompute the value; subtotal and total lines keep
                            // the figures set above. The detail value is C1008 plus C1010,
                            // formatted with N0 and hidden when zero.
                            if (s == "")
                            {
                                decimal val = (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C1008"] +
                                              (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C1010"];
                                outrec_.Text[0] = val.ToString("N0");
                                outrec_.IsPrint = val != 0;
                            }
                        }

                        break;
                    case "KOBETU_D_4_C1007":	//過納差引税額
                    case "KOBETU_D_4_C1048":	//不足額繰延べ分
                    case "KOBETU_D_4_C1017":
                    case "KOBETU_D_4_C1018":
                    case "KOBETU_D_4_C1023":
                    case "KOBETU_D_4_C1006":
                        // Page subtotals and last-page grand totals keep the visibility set above.
                        // A 合計 record on any other page falls through to the detail check.
                        if (s.IndexOf("頁計") != -1)
                        { //各ページの小計時、出力しない
                            break;
                        }
                        else if (s.IndexOf("合計") != -1 && CurPageNo == MaxPageNo)
                        { //最終ページの時、総合計なら出力する
                            break;
                        }

                        // Past the KOBETU5 rows the field is hidden.
                        if (recno_ >= DataRows[(int)Const.印刷テーブル1.KOBETU5].Length)
                            outrec_.IsPrint = false;
                        else
                        {
                            // A nonzero value keeps its current visibility. A zero prints only
                            // when the row's C1051 is 1 and its C1005 is positive.
                            if ((decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C" + (int.Parse(outrec_.FieldName.要素３))] == 0m)
                            {
                                outrec_.IsPrint = (byte)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C1051"] == 1 &&
                                    (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C1005"] > 0; //　人員のみフィルタ
                            }
                        }
                        break;
                    case "KOBETU_D_4_C1002":
                        if (s.IndexOf("頁計") != -1)
                        { //各ページの小計時、出力しない
                            break;
                        }
                        else if (s.IndexOf("合計") != -1 && CurPageNo == MaxPageNo)
                        { //最終ページの時、総合計なら出力する
                            break;
                        }

                        // Same rule through the typed row: a zero C1002 prints only when C1051 is
                        // 1 and C1001 is nonzero.
                        if (k5 == null)
                            outrec_.IsPrint = false;
                        else
                        {
                            if (k5.C1002 == 0)
                            {
                                outrec_.IsPrint = k5.C1051 == 1 && k5.C1001 != 0; //　人員のみフィルタ
                            }
                        }
                        break;
                    case "KOBETU_D_4_C1004":	//その不足税額
                        if (s.IndexOf("頁計") != -1)
                        { //各ページの小計時、出力しない
                            break;
                        }
                        else if (s.IndexOf("合計") != -1 && CurPageNo == MaxPageNo)
                        { //最終ページの時、総合計なら出力する
                            break;
                        }

                        if (k5 == null)
                            outrec_.IsPrint = false;
                        else
                        {
                            // Same rule again: a zero C1004 prints only when C1051 is 1 and C1003
                            // is nonzero.
                            if (k5.C1004 == 0)
                            {
                                outrec_.IsPrint = k5.C1051 == 1 && k5.C1003 != 0; //　人員のみフィルタ
                            }
                        }
                        break;
                    case "KOBETU_D_4_C1047":	//未処理分
                        // Applies only to detail lines. The field shows when the record's C1007 is
                        // nonzero and is hidden past the KOBETU5 rows.
                        if (string.IsNullOrEmpty(s))
                        {
                            if (recno_ >= DataRows[(int)Const.印刷テーブル1.KOBETU5].Length)
                                outrec_.IsPrint = false;
                            else
                            {
                                outrec_.IsPrint = (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU5][recno_]["C1007"] != 0;
                            }
                        }
                        break;
                    case "KOBETU_D_4_C1024":	//過納還付税額
                        if (k5 == null)
                            outrec_.IsPrint = false;
                        else
                        {
                            if ((k5.C1051 == 1 || s.IndexOf("頁計") != -1) || s.IndexOf("合計") != -1) // 頁計、合計は年調されていない状態でも過納額を表示する
                            {
                                // v is the absolute difference of C1006 and C1023. It replaces the
                                // text only when s is exactly 超過 or 不足, and only on the matching
                                // side. Subtotal and total lines keep the text computed earlier,
                                // because their s also contains 頁計 or 合計.
                                string v = string.Format(outrec_.OutFormat.FormatString, Math.Abs(k5.C1006 - k5.C1023));
                                if (s == "超過")
                                {
                                    outrec_.Text[0] = k5.C1006 > k5.C1023 ? v : "";
                                }
                                else if (s == "不足")
                                {
                                    outrec_.Text[0] = k5.C1006 < k5.C1023 ? v : "";
                                }
                            }
                            else
                            {
                                outrec_.Text[0] = "";
                            }
                            // The sign is never shown for this field, whichever branch ran.
                            outrec_.IsMinus = false;
                        }
                        break;
                    case "KOBETU_D_2_C328":
                    case "KOBETU_D_2_C327":
                        if (s.IndexOf("頁計") != -1)
                        { //各ページの小計時、出力しない
                            break;
                        }
                        else if (s.IndexOf("合計") != -1 && CurPageNo == MaxPageNo)
                        { //最終ページの時、総合計なら出力する
                            break;
                        }

                        // Past the KOBETU1 rows the field is hidden.
                        if (recno_ >= DataRows[(int)Const.印刷テーブル1.KOBETU1].Length)
                            outrec_.IsPrint = false;
                        else
                        {
                            // A zero in these KOBETU1 columns prints only when the row's C326 is
                            // nonzero.
                            if ((decimal)DataRows[(int)Const.印刷テーブル1.KOBETU1][recno_]["C" + (int.Parse(outrec_.FieldName.要素３))] == 0m)
                            {
                                outrec_.IsPrint = (decimal)DataRows[(int)Const.印刷テーブル1.KOBETU1][recno_]["C326"] != 0;
                            }
                        }
                        break;
                    case "KSYAIN_D_1_C14": //(14)
                        // Replaces the single text with the array HoteiUtility.mbStrSplit returns
                        // for a width of 16.
                        outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 16);
                        break;
                }

            }

            /// <summary>
            /// Decides whether a zero value prints. KOBETU_D_4_C1049 shows zero only for 年末調整 rows.
            /// A record number with no KOBETU5 row is a blank line, so KOBETU_D_4_C1049 shows no zero there.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Reads the same KOBETU5 slot as GetIsNenmatu. Every field other than
                // KOBETU_D_4_C1049 returns true.
                DB.KOBETU5Row k5 = DataRows[3].Length > recno_ ? DataRows[3][recno_] as DB.KOBETU5Row : null;

                switch (fieldname_.ToString())
                {
                    case "KOBETU_D_4_C1049":
                        return k5 != null && k5.C1051 == 1;
                    default:
                        return true;
                }
            }
        }
    }
}
