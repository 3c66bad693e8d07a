/*
 * Prints TAISYK1 table rows ten to a page, with per-row fields, page subtotals, grand totals and
 * head counts. The outer class registers one nested draw class, whose ID depends on X_NENBUN. That
 * class's constructor builds a row filter from configuration, selects the rows sorted by VIEWIDX,
 * sets the page count and marks the pages that hold rows with C311 = 1. JyokenPrint, registered on
 * onJudgeJyoken, gets each output record and rewrites its text, sign, font, position or visibility
 * according to the record's 個別判定要素 and field name. Totals come from DataTable.Compute over either
 * the whole filter or a per-page filter from GetPageSumFilter, which builds that filter from
 * CurPageNo and caches one string per page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Imaging;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// 退職者名簿印刷クラスです
    /// </summary>
    class PrintTAISRN : PrintClass {
        /// <summary>
        /// このフォームのコンストラクタです
        /// </summary>
        /// <param name="id_">印刷クラスのID</param>
        /// <param name="dm_">データ管理クラス</param>
        public PrintTAISRN(string id_, DataManager dm_)
            : base(id_, dm_) {
            // Only one draw class is registered. Its ID comes from GetDrawID, and the constructor
            // checks that ID before it adds the C311 condition to the row filter.
            drawClasses.Add(
                new DrawTAISRN(GetDrawID(), "HoteiPrn37.dll", dm_)
                );
        }

        /// <summary>
        /// 描画クラスのIDを取得します
        /// </summary>
        /// <returns>ID</returns>
        private string GetDrawID() {
            // X_NENBUN above 7 selects "TAISRN_1" and anything else selects "TAISRN". For example,
            // 8 gives TAISRN_1 and 7 gives TAISRN.
            if (DataManager["X_NENBUN"].I > 7) {
                return "TAISRN_1";
            }
            else {
                return "TAISRN";
            }
        }

        /// <summary>
        /// 伝票画像の描画を行うクラスです
        /// </summary>
        private class DrawTAISRN : DrawClass {
            /// <summary>
            /// １ページに印刷する行数です
            /// </summary>
            private static readonly int _row1 = 10;

            /// <summary>
            /// 退職者情報テーブルの抽出条件です
            /// </summary>
            private string _TAISYK1Filter = "";

            /// <summary>
            /// 小計行の集計用フィルタです
            /// </summary>
            private List<string> _pageSumFilter = new List<string>();

            /// <summary>
            /// 前処理集計済みを印刷するページの番号です
            /// </summary>
            private List<int> _printSyukeizumiPage = new List<int>();

            /// <summary>
            /// DrawTAISRNクラスのコンストラクタです
            /// </summary>
            /// <param name="id_">帳票のID</param>
            /// <param name="printdll_">PrintクラスのDLL名</param>
            /// <param name="dm_">データ管理クラス</param>
            public DrawTAISRN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                // JyokenPrint is the only hook this class adds, and all per-record adjustments
                // below run inside it.
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);


                // A single row set is allocated, and every later access uses index 0.
                this.DataRows = new DataRow[1][];

                ConfigManager cm = ConfigManager.GetInstance();

                // With ItiranPrintTarget set to 1, only rows where C31, C41 or C51 is nonzero are
                // kept. Otherwise the filter stays empty and Select returns every row.
                if (cm.Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1) {
                    
                    // 有効
                    _TAISYK1Filter = "(C31 <> 0 OR C41 <> 0 OR C51 <> 0)";
                }

                // The " AND " joiner is added only when a first condition exists, so the filter
                // ends up empty, holding one condition, or holding both joined.
                if (this.ID == "TAISRN_1" && cm.Setting.HoteiSetting.PrintOption.TaishokuIchiran == 1) {

                    // 退職者ﾌﾗｸﾞが有効なデータのみ
                    if (!string.IsNullOrEmpty(_TAISYK1Filter)) _TAISYK1Filter += " AND ";
                    _TAISYK1Filter += "C311 = 0";
                }

                // Rows are sorted by VIEWIDX. The page assignment below, the "固定" check and
                // GetPageSumFilter all rely on this order of positions.
                this.DataRows[0] = dm_.T.Tables["TAISYK1"].Select(_TAISYK1Filter, "VIEWIDX");

                int recordCount = this.DataRows[0].Length;

                // This is ceiling division: 23 rows give (23 + 9) / 10 = 3 pages and 10 rows give
                // 1 page. With zero rows MaxPageNo is left as the base class set it.
                if (dm_ != null && recordCount > 0) this.MaxPageNo = (recordCount + (_row1 - 1)) / _row1;
                
                // 条件式集計用
                int pageh = 1;
                // cou counts rows on the current page from 0 to 9. pageh starts at 1 so that it
                // matches CurPageNo when PRINT_70 checks it.
                int cou = 0;
                foreach (DB.TAISYK1Row row in this.DataRows[0]) {

                    // Each page is added at most once, no matter how many of its rows have C311 =
                    // 1.
                    if (row.C311 == 1 && !_printSyukeizumiPage.Contains(pageh)) {
                        // 前処理集計済みはページに印をつける
                        _printSyukeizumiPage.Add(pageh);
                    }

                    cou++;
                    // After the tenth row of a page the counters move on, so array index 10 falls
                    // on page 2 and index 20 on page 3, as in GetPageSumFilter.
                    if (cou >= _row1) {
                        cou = 0;
                        pageh++;
                    }
                }
            }

            /// <summary>
            /// 条件式による印刷条件を設定します（一件ごと）
            /// </summary>
            /// <param name="outrec_">印刷予定の文字列情報</param>
            /// <param name="dm_">データ管理クラス</param>
            /// <param name="recno_">印刷対象行</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                // "頁計" is the total for the current page and "合計" is the total over all filtered
                // rows.
                if (outrec_.Jyoken.個別判定要素 == "頁計" || outrec_.Jyoken.個別判定要素 == "合計") {
                    string expr = "";
                    // The C32, C33 and C34 amounts each add three columns, matching the per-row
                    // cases further down.
                    switch (outrec_.FieldName.ToString()) {
                        case "TAISYK_D_1_C32":
                            expr = "Sum(C32) + Sum(C42) + Sum(C52)"; break;
                        case "TAISYK_D_1_C33":
                            expr = "Sum(C33) + Sum(C43) + Sum(C53)"; break;
                        case "TAISYK_D_1_C34":
                            expr = "Sum(C34) + Sum(C44) + Sum(C54)"; break;
                        default:
                            // Any other field sums the column whose number is 要素３. If 要素３ is not
                            // an integer, int.Parse throws a FormatException.
                            expr = string.Format("Sum(C{0})",int.Parse(outrec_.FieldName.要素３)); break;
                    }
                    // Both totals are always computed. When no row matches a filter, Compute
                    // returns DBNull, and the next lines turn that into 0.
                    object factifact_page = dm_.T.Tables["TAISYK1"].Compute(expr, GetPageSumFilter());
                    object factifact_sum = dm_.T.Tables["TAISYK1"].Compute(expr, _TAISYK1Filter);

                    decimal pageSum = factifact_page != DBNull.Value ? (decimal)factifact_page : 0;
                    decimal sum = factifact_sum != DBNull.Value ? (decimal)factifact_sum : 0;

                    // マイナス金額対応
                    if (outrec_.Code == DrawCode.String || outrec_.Code == DrawCode.Number) {
                        // For example, a page total of -1500 sets IsMinus to true and formats
                        // 1500, so the sign is drawn separately from the digits.
                        decimal val = outrec_.Jyoken.個別判定要素 == "頁計" ? pageSum : sum;
                        outrec_.IsMinus = val < 0;
                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(val));
                        outrec_.IsPrint = val != 0;

                        // 合計(頁計)の金額が0件だった場合は副表記の有無で印刷を判定する
                        if (val == 0) {
                            switch (outrec_.FieldName.ToString()) {
                                case "TAISYK_D_1_C32":
                                case "TAISYK_D_1_C33":
                                case "TAISYK_D_1_C34":
                                    expr = "SUM(C31) + Sum(C41) + Sum(C51)";
                                    object factifact_page2 = dm_.T.Tables["TAISYK1"].Compute(expr,
                                        (outrec_.Jyoken.個別判定要素 == "頁計" ? GetPageSumFilter() : _TAISYK1Filter));
                                    decimal pageSum2 = factifact_page2 != DBNull.Value ? (decimal)factifact_page2 : 0;
                                    outrec_.IsPrint = pageSum2 != 0 ? true : false;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else if (pageSum.ToString().Length > 10 || sum.ToString().Length > 10) {
                        // 合計対応
                        outrec_.Range = new RectangleF(new PointF(outrec_.Range.X - 3, outrec_.Range.Y), outrec_.Range.Size);
                    }

                    // This check runs after every other IsPrint setting, so the grand total
                    // appears only on the last page.
                    if (outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo != this.MaxPageNo) outrec_.IsPrint = false;
                }
                else if (outrec_.Jyoken.個別判定要素 == "頁計2" || outrec_.Jyoken.個別判定要素 == "合計2") {
                    decimal val = 0;

                    // C11 counts rows with Select rather than summing a column.
                    if (outrec_.FieldName.ToString() == "TAISYK_D_1_C11") {
                        // 資格喪失年月日対応
                        string expr = outrec_.Jyoken.個別判定要素 == "頁計2" ? GetPageSumFilter() : _TAISYK1Filter;
                        // The " AND " is skipped for an empty filter, so "" becomes just "C20 =
                        // 0".
                        if (expr != "") {
                            expr += " AND ";
                        }
                        expr += "C20 = 0";
                        var dr = dm_.T.Tables["TAISYK1"].Select(expr, "VIEWIDX");
                        val = dr.Length;
                    }
                    else {
                        // 人数対応
                        string expr = "";
                        switch (outrec_.FieldName.ToString()) {
                            case "TAISYK_D_1_C30":
                                expr = "Sum(C31) + Sum(C41) + Sum(C51)"; break;
                            case "TAISYK_D_1_C32":
                                expr = "Sum(C32) + Sum(C42) + Sum(C52)"; break;
                            default:
                                break;
                        }

                        string filter = _TAISYK1Filter;
                        if (outrec_.Jyoken.個別判定要素 == "頁計2") {
                            // GetPageSumFilter never returns an empty string (it gives a VIEWIDX
                            // range or a filter), so " AND " is appended without a check.
                            filter = GetPageSumFilter() + " AND C20 = 0";
                        }
                        else {
                            if (filter != "") {
                                filter += " AND ";
                            }
                            filter += "C20 = 0";
                        }

                        // A DBNull result, meaning no matching rows, becomes 0.
                        object factifact = dm_.T.Tables["TAISYK1"].Compute(expr, filter);
                        val = factifact != DBNull.Value ? (decimal)factifact : 0;
                    }

                    // マイナス金額対応
                    outrec_.IsMinus = val < 0;
                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(val));
                    outrec_.IsPrint = val != 0;

                    // 合計(頁計)の人数が0件だった場合は副表記も印刷しない
                    if (val == 0 && outrec_.FieldName.ToString() == "TAISYK_D_1_C32") {
                        string expr = "Sum(C31) + Sum(C41) + Sum(C51)";

                        string filter = _TAISYK1Filter;
                        if (outrec_.Jyoken.個別判定要素 == "頁計2") {
                            filter = GetPageSumFilter() + " AND C20 = 0";
                        }
                        else {
                            if (filter != "") {
                                filter += " AND ";
                            }
                            filter += "C20 = 0";
                        }

                        object factifact = dm_.T.Tables["TAISYK1"].Compute(expr, filter);
                        decimal pageSum = factifact != DBNull.Value ? (decimal)factifact : 0;
                        outrec_.IsPrint = pageSum != 0 ? true : false;
                    }

                    // Like "合計" above, "合計2" is shown only on the last page.
                    if (outrec_.Jyoken.個別判定要素 == "合計2" && this.CurPageNo != this.MaxPageNo) outrec_.IsPrint = false;
                }
                else if (outrec_.Jyoken.個別判定要素 == "固定") {
                    // 行数が少ないページの囲み線対応
                    if (!(this.DataRows[0].Length > recno_)) {
                        // Fixed elements are hidden for record indices at or past the row count.
                        // For example, with 23 rows, indices 23 to 29 on page 3 draw nothing.
                        outrec_.IsPrint = false;
                    }
                }
                else {
                    // 退職者適用内外変更対応
                    decimal val = 0;
                    DB.TAISYK1Row tRow = null;
                    // tRow stays null for indices past the end. Each row-based case below then
                    // hides the element instead of reading a row.
                    if (this.DataRows[0].Length > recno_) tRow = (DB.TAISYK1Row)this.DataRows[0][recno_];

                    switch (outrec_.FieldName.ToString()) {
                        #region 共通
                        // 年分対応
                        case "X_NENBUN":
                            // A year value of "1" is printed as "元", and other values pass through
                            // unchanged.
                            if (outrec_.Text[0] == "1") {
                                outrec_.Text[0] = "元";
                            }

                            break;

                        // ページ数対応
                        case "PRINT_PageNo":
                            outrec_.Text[0] = this.CurPageNo.ToString();

                            break;

                        // 前準備集計済み
                        case "PRINT_70":
                            // This element is shown only on pages that the constructor marked as
                            // holding a C311 = 1 row.
                            outrec_.IsPrint = _printSyukeizumiPage.Contains(this.CurPageNo);

                            break;

                        #endregion 共通

                        #region 通常シート

                        // 備考対応 TAISYK_D_1_BIKOU
                        case "TAISYK_D_1_C311":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                // Rows with C311 = 1 get a "※" mark, and all other rows get empty
                                // text.
                                outrec_.Text[0] = tRow.C311 == 1 ? "※" : "";
                            }

                            break;

                        // 氏名対応 TAISYK_D_1_C19
                        case "TAISYK_D_1_C19":
                            // Names up to 20 bytes by GetStringByteSize switch to size 3 of the
                            // same font family with Stretch 1. Longer names keep the layout's
                            // font.
                            if (!(HoteiUtility.GetStringByteSize(outrec_.Text[0]) > 20)) {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3);
                                outrec_.Stretch = 1f;
                            }
                            break;

                        // 性別区分対応 TAISYK_D_1_C18
                        case "TAISYK_D_1_C18":
                            if (!string.IsNullOrEmpty(outrec_.Text[0])) {
                                outrec_.Text[0] = "(" + outrec_.Text[0] + ")";
                            }

                            break;

                        // 納入先市町村対応
                        case "TAISYK_D_1_C301":
                            if (!string.IsNullOrEmpty(outrec_.Text[0])) {
                                outrec_.Text[0] = "(納入先市町村：" + outrec_.Text[0] + ")";
                            }

                            break;

                        // 保険料対応
                        case "TAISYK_D_1_C16":
                        case "TAISYK_D_1_C17":
                            // Several text parts are merged into one element, so {"12", "345"}
                            // becomes {"12345"}.
                            outrec_.Text = new string[] { string.Join("", outrec_.Text) };
                            break;

                        // 年金有無対応 退職者適用内外区分対応 退職者該当対応 変更対応 TAISYK_D_1_NENKIN
                        case "TAISYK_D_1_C20":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                // The mark is printed only when C20 is 0, which is the same
                                // condition the count branches filter on.
                                outrec_.Text[0] = tRow.C20 == 0 ? "○" : "";
                            }

                            break;

                        // 届出結果有無対応
                        case "TAISYK_D_1_C24":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                outrec_.Text[0] = tRow.C24 == 0 ? "有" : "";
                            }

                            break;

                        // 取扱区分対応
                        case "TAISYK_D_1_C315":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                outrec_.Text[0] = tRow.C315 == 1 ? "○" : "";
                            }

                            break;

                        // 所得高齢者区分対応
                        case "TAISYK_D_1_C25":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {

                                // Any 個別判定要素 other than "障" or "○" leaves the text as it was.
                                switch (outrec_.Jyoken.個別判定要素) {
                                    // 条件式が障の場合、データが０なら”障”
                                    case "障":
                                        outrec_.Text[0] = tRow.C25 == 0 ? "障" : "";
                                        break;
                                    // 条件式が○の場合、データが０なら”○”
                                    case "○":
                                        outrec_.Text[0] = tRow.C25 == 0 ? "○" : "";
                                        break;
                                }
                            }

                            break;

                        // 退職者適用異動年月日対応 退職者該当異動年月日対応 退職者変更異動年月日対応
                        case "TAISYK_D_1_C35":
                        case "TAISYK_D_1_C45":
                        case "TAISYK_D_1_C55":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                // The column is found by 要素３. An empty value hides the element,
                                // and so does DBNull, because its ToString gives an empty string.
                                outrec_.IsPrint = tRow["C" + outrec_.FieldName.要素３].ToString() != "";
                            }

                            break;

                        // 退職者適用金額対応
                        case "TAISYK_D_1_C32":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                // The three columns are added, and a zero sum falls back to the
                                // C31, C41 and C51 sum to decide whether to print.
                                val = tRow.C32 + tRow.C42 + tRow.C52;

                                // マイナス金額対応
                                outrec_.IsMinus = val < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(val));

                                // 0の場合は副表記の有無で印刷を判定する
                                if (val == 0) {
                                    // With val at 0, the text is a formatted zero, and it prints
                                    // only when the count columns are nonzero.
                                    outrec_.IsPrint = tRow.C31 + tRow.C41 + tRow.C51 != 0 ? true : false;
                                }
                            }

                            break;

                        // 退職者該当金額対応
                        case "TAISYK_D_1_C33":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                val = tRow.C33 + tRow.C43 + tRow.C53;

                                // マイナス金額対応
                                outrec_.IsMinus = val < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(val));

                                // 0の場合は副表記の有無で印刷を判定する
                                if (val == 0) {
                                    outrec_.IsPrint = tRow.C31 + tRow.C41 + tRow.C51 != 0 ? true : false;
                                }
                            }

                            break;

                        // 退職者変更金額対応
                        case "TAISYK_D_1_C34":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                val = tRow.C34 + tRow.C44 + tRow.C54;

                                // マイナス金額対応
                                outrec_.IsMinus = val < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(val));

                                // 0の場合は副表記の有無で印刷を判定する
                                if (val == 0) {
                                    outrec_.IsPrint = tRow.C31 + tRow.C41 + tRow.C51 != 0 ? true : false;
                                }
                            }

                            break;

                        //退職者読替対応
                        case "TAISYK_D_1_C310":
                            if (tRow == null) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                // Any nonzero C310 prints "令", and zero prints nothing.
                                outrec_.Text[0] = tRow.C310 != 0 ? "令" : "";
                            }

                            break;

                        #endregion 通常シート
                    }
                }
            }

            /// <summary>
            /// ページ単位の集計で使用する抽出条件を取得します
            /// </summary>
            /// <returns>集計用の抽出条件</returns>
            private string GetPageSumFilter() {
                // With no filter, page p covers VIEWIDX values above (p - 1) * 10 up to p * 10.
                // For example, page 2 gives "VIEWIDX > 10 AND VIEWIDX <= 20", and this path caches
                // nothing.
                if (_TAISYK1Filter == "") return string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}", base.CurPageNo * _row1 - _row1, base.CurPageNo * _row1);

                string _filter = this._TAISYK1Filter;
                // Entries are appended one per page in the order pages are requested. When the
                // count equals CurPageNo, the entry at CurPageNo - 1 is reused, so a repeated call
                // on the same page costs nothing.
                if (_pageSumFilter.Count == this.CurPageNo) {
                    return _pageSumFilter[this.CurPageNo - 1];
                }

                List<string> _idxFilter = new List<string>();
                // The loop collects positions (p - 1) * 10 to p * 10 - 1 in the filtered, sorted
                // rows and stops at the end. For example, page 3 of 23 rows takes positions 20, 21
                // and 22.
                for (int i = this.CurPageNo * _row1 - _row1, len = this.CurPageNo * _row1; i < len; i++) {
                    if (!(this.DataRows[0].Length > i)) {
                        break;
                    }
                    _idxFilter.Add(this.DataRows[0][i]["VIEWIDX"].ToString());
                }

                // When the page holds no rows, the bare row filter is cached and returned, so the
                // page sum then equals the overall sum.
                if (_idxFilter.Count == 0) {
                    _pageSumFilter.Add(_filter);
                    return _filter;
                }

                if (_filter != "") {
                    _filter += " AND ";
                }
                // For example, the result is "(C31 <> 0 OR C41 <> 0 OR C51 <> 0) AND VIEWIDX IN
                // (41, 42, 45)", which lists the actual VIEWIDX values because filtered rows need
                // not be consecutive.
                _filter += string.Format("VIEWIDX IN ({0})", string.Join(", ", _idxFilter.ToArray()));


                _pageSumFilter.Add(_filter);

                return _filter;
            }
        }		//DrawTAISRN
    }		//PrintTAISRN
}		//namespace
