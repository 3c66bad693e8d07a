/*
 * Builds the print jobs for several report layouts, all drawn from the page layout library
 * "HoteiPrn37.dll". Each PrintClass subclass adds one nested DrawClass to drawClasses in its
 * constructor, passing either a DataSet or a DataManager as the data source. Each draw class sets
 * up the rows to print in DataRows[0] and a page count in MaxPageNo. It then registers a
 * JokenPrint or JyokenPrint handler on onJudgeJyoken. That handler receives each output record by
 * ref, with its field name and zero-based record number, and can change its text, font, stretch or
 * IsPrint flag before the record is drawn.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Hotei37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
    #region 給与支払報告書提出用総括表 印刷クラス
    /// <summary>
    /// 給与支払報告書提出用総括表 印刷クラス
    /// </summary>
    class PrintDATLST : PrintClass
    {
        #region アプリケーション デリゲート
        public DataSet datasetManager = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintDATLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            // The cast on the next line reads drawClasses[0], so this add must stay the first one
            // made here for the printer-only target to land on this draw class.
            drawClasses.Add(new DrawDATLST(id_, "HoteiPrn37.dll", ds_));

            //  DrawDATLST　PrintAreaは、screenPrintMgr以外のみ
            ((DrawClass)drawClasses[0]).TargetFlags = PrintTarget.TRGT_PRINTER;
        }

        #region DrawClass抽象クラスの実装
        /// <summary>
        /// Prints every row of the table named by id_, 30 rows per page, with a "current/total"
        /// page footer.
        /// </summary>
        private class DrawDATLST : DrawClass
        {
            public DrawDATLST(string id_, string printdll_, DataSet ds_) : base(id_, printdll_, ds_)
            {
                // Rows per page, used only to work out MaxPageNo.
                int lineCount = 30;
                int count = ds_.Tables[id_].Rows.Count;
                if (count > 0)
                {
                    // Integer ceiling division: 61 rows gives (61 + 29) / 30 = 3 pages. With 0
                    // rows this is skipped and MaxPageNo keeps the value the base class gave it.
                    this.MaxPageNo = (count + (lineCount - 1)) / lineCount; // 端数切上げ
                }
                // One row set at index 0; the draw base reads rows from this jagged array.
                this.DataRows = new DataRow[1][];
                // Select() with no filter returns all rows of the table in their stored order.
                this.DataRows[0] = ds_.Tables[id_].Select();
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Only the DATLST_Folder field is changed; every other record passes through
            /// untouched.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "DATLST_Folder":
                        // The configured SelectDirectory is shortened by Utility.GetEllipsisString
                        // with a limit of 100 before it is measured.
                        outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);
                        // Shift_JIS byte length counts full-width characters as 2 bytes and ASCII
                        // as 1, so 50 full-width characters measure 100.
                        int byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                        // Shorter text is stretched wider: under 300 bytes uses 1.2, 300 to 399
                        // uses 1.0, and 400 or more is squeezed to 0.85.
                        if (byteCount < 300)
                        {
                            outrec_.Stretch = 1.2f;
                        }
                        else if (byteCount < 400)
                        {
                            outrec_.Stretch = 1.0f;
                        }
                        else 
                        {
                            outrec_.Stretch = 0.85f;
                            
                        }

                        break;
                }
            }
            #region DrawClass策定メソッド
            /// <summary>
            /// Returns false for every header record and sets no text, unlike DrawFooter.
            /// </summary>
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_)
            {
                // Bitwise OR adds Center to whatever alignment value the layout already set,
                // instead of replacing it.
                outrec_.Position.Alignment = outrec_.Position.Alignment | StringAlignment.Center;
                // Writes, for example, "2/3" on the second of three pages; MaxPageNo is the value
                // the constructor worked out.
                outrec_.Text[0] = string.Format("{0}/{1}", this.CurPageNo, this.MaxPageNo);
                return true;
            }
            #endregion
        }
        #endregion

    }
    #endregion

    #region セットアップ設定 省令間違箇所印刷 印刷クラス
    /// <summary>
    /// Same structure as PrintDATLST, but with 20 rows per page and a running row number in the
    /// INDEX field.
    /// </summary>
    class PrintLOGLST : PrintClass
    {
        #region アプリケーション デリゲート
        public DataSet datasetManager = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintLOGLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            // Must stay the first add, because the next line configures drawClasses[0].
            drawClasses.Add(new DrawLOGLST(id_, "HoteiPrn37.dll", ds_));

            //  DrawDATLST　PrintAreaは、screenPrintMgr以外のみ
            ((DrawClass)drawClasses[0]).TargetFlags = PrintTarget.TRGT_PRINTER;
        }

        #region DrawClass抽象クラスの実装
        private class DrawLOGLST : DrawClass
        {
            public DrawLOGLST(string id_, string printdll_, DataSet ds_) : base(id_, printdll_, ds_)
            {
                // 20 rows per page; 41 rows gives (41 + 19) / 20 = 3 pages.
                int lineCount = 20;
                int count = ds_.Tables[id_].Rows.Count;
                if (count > 0)
                {
                    this.MaxPageNo = (count + (lineCount - 1)) / lineCount; // 端数切上げ
                }
                this.DataRows = new DataRow[1][];
                // All rows, unfiltered and unsorted, as the single row set.
                this.DataRows[0] = ds_.Tables[id_].Select();
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // This switch matches on FieldName.要素１, not on FieldName.ToString() as the other
                // handlers do.
                switch (outrec_.FieldName.要素１)
                {
                    case "INDEX":
                        // recno_ is zero-based, so the first row prints as "1".
                        outrec_.Text[0] = (recno_ + 1).ToString();
                        break;
                }
            }
            #region DrawClass策定メソッド
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_)
            {
                outrec_.Position.Alignment = outrec_.Position.Alignment | StringAlignment.Center;
                outrec_.Text[0] = string.Format("{0}/{1}", this.CurPageNo, this.MaxPageNo);
                return true;
            }
            #endregion
        }
        #endregion

    }
    #endregion
    
    #region セットアプ設定 処理結果一覧 印刷クラス
    /// <summary>
    /// Prints a filtered list of rows chosen by the print settings in InjiSetteiItemCFMLST, with
    /// masking of the number column as an option.
    /// </summary>
    class PrintCFMLST : PrintClass
    {
        #region アプリケーション デリゲート
        public DataSet datasetManager = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintCFMLST(string id_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
            : base(id_, ds_)
        {
            // The DataManager and print settings are handed to the draw class, which builds its
            // row filter from them.
            drawClasses.Add(new DrawCFMLST(id_, "HoteiPrn37.dll", ds_, dm_, item_));

            //  DrawDATLST　PrintAreaは、screenPrintMgr以外のみ
            ((DrawClass)drawClasses[0]).TargetFlags = PrintTarget.TRGT_PRINTER;
        }

        #region DrawClass抽象クラスの実装
        private class DrawCFMLST : DrawClass
        {
            /// <summary>
            /// Print settings, kept for the filter built in the constructor and for the masking
            /// choice in JokenPrint.
            /// </summary>
            private InjiSetteiItemCFMLST injiItem;

            public DrawCFMLST(string id_, string printdll_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
                : base(id_, printdll_, ds_)
            {
                // Stored on the draw class before any row selection.
                this.DataManager = dm_;
                this.injiItem = item_;
                
                this.DataRows = new DataRow[1][];
                string filter;
                // InjiTarget chooses the base filter: 1 selects rows whose Mynumber is empty, 2
                // selects error rows, and any other value leaves the filter empty so that every
                // row is selected.
                switch (injiItem.InjiTarget)
                {
                    case 1: //すべて
                        filter = "Mynumber = ''";
                        break;
                    case 2: //エラーのみ
                        // Keeps rows with a non-empty Error other than 未登録 and 無効分. The next two
                        // lines also drop 重複 and 番号誤り unless their setting flags are true.
                        filter = "Error <> '' AND Error <> '未登録' AND Error <> '無効分'";
                        // For example, with IsDuplicateError false and IsNumberError true, only "
                        // AND Error <> '重複'" is appended.
                        filter += injiItem.IsDuplicateError ? "" : " AND Error <> '重複'";
                        filter += injiItem.IsNumberError ? "" : " AND Error <> '番号誤り'";
                        break;
                    default:
                        filter = "";
                        break;
                }

                //指定税目
                if ((this.injiItem.InjiTyohyoList != null) && (this.injiItem.InjiTyohyoList.Count > 0))
                {
                    // The list items are joined with commas exactly as given, so each one must
                    // already be a valid DataTable expression literal. An empty base filter gets
                    // just "Target IN (...)".
                    filter += filter.Length > 0 ? "AND Target IN (" + string.Join(",", injiItem.InjiTyohyoList.ToArray()) + ")" : "Target IN (" + string.Join(",", injiItem.InjiTyohyoList.ToArray()) + ")";
                }
                

                // The filter is run against the table named by this.ID in the base class's
                // DataSetManager, and the result is sorted by VIEWIDX.
                this.DataRows[0] = this.DataSetManager.Tables[this.ID].Select(filter, "VIEWIDX");

                int lineCount = 20;
                // The page count comes from the filtered rows, not from the whole table.
                int count = this.DataRows[0].Length;
                if (count > 0)
                {
                    // With 20 rows per page, 25 matching rows gives (25 + 19) / 20 = 2 pages.
                    this.MaxPageNo = (count + (lineCount - 1)) / lineCount; // 端数切上げ
                }
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Adjusts the list fields, using this.DataRows[0][recno_] for per-row decisions. Every
            /// row lookup first checks recno_ against the row count, because the layout can ask for
            /// record numbers past the data.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_TYOSYUGIMUSYANM":
                        // Both header fields take their text from the DataManager passed in, not
                        // from the printed row.
                        outrec_.Text[0] = dm_["X_TYOSYUGIMUSYANM"].S;
                        break;
                    case "X_NENBUN":
                        outrec_.Text[0] = dm_["X_NENBUN"].S;
                        break;
                    case "PRINT_PageNo":
                        outrec_.Text[0] = string.Format("{0}/{1}", this.CurPageNo, this.MaxPageNo);
                        // The "n/m" page number is printed only when the list spans more than one
                        // page.
                        outrec_.IsPrint = (this.MaxPageNo > 1);
                        break;
                    case "CFMLST_Target":
                        // Text of 10 bytes or less is set to a 3.5 font at stretch 1.0; longer
                        // text keeps the layout's own font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 10)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    case "CFMLST_No":
                        // The number prints only when it is not "0", the row exists and FuyoName
                        // is empty. This makes it the exact opposite of CFMLST_FuyoName below, so
                        // each row shows one of the two.
                        outrec_.IsPrint = (outrec_.Text[0] != "0") && ((this.DataRows[0].Length > recno_)) && (this.DataRows[0][recno_]["FuyoName"].ToString() == "");
                        break;
                    case "CFMLST_FuyoName":
                        // FuyoName is hidden for rows past the data or with an empty FuyoName.
                        if ((this.DataRows[0].Length <= recno_) || (this.DataRows[0][recno_]["FuyoName"].ToString() == ""))
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            // 16 bytes or less uses a 3.5 font at stretch 1.0, 17 to 24 bytes uses
                            // 2.5 at stretch 1.4, and anything longer keeps the layout's font.
                            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 16)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                                outrec_.Stretch = 1.0f;
                            }
                            else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f);
                                outrec_.Stretch = 1.4f;
                            }
                        }

                        break;
                    case "CFMLST_Mynumber":
                        if ((outrec_.Text[0] != "") && (outrec_.IsPrint))
                        {
                            string value = outrec_.Text[0];
                            // Twelve characters are grouped 4-4-4, so "123456789012" becomes "1234
                            // 5678 9012". Any other length is grouped 1-4-4-4 and needs at least
                            // 13 characters, or Substring throws.
                            outrec_.Text[0] = (value.Length == 12) ?
                                string.Format("{0} {1} {2}", value.Substring(0, 4), value.Substring(4, 4), value.Substring(8, 4)) :
                                string.Format("{0} {1} {2} {3}", value.Substring(0, 1), value.Substring(1, 4), value.Substring(5, 4), value.Substring(9, 4));
                            
                            //印字設定に基づいて入力マイナンバーを伏字にする
                            if (!this.injiItem.IsPrintMynumber)
                            {
                                // Replaces every digit with "*" and keeps the grouping spaces, so
                                // the example becomes "**** **** ****".
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                        break;
                    case "CFMLST_DeleteDate":
                        // The delete date prints only for existing rows whose Year column is not
                        // empty.
                        if ((this.DataRows[0].Length <= recno_) || (this.DataRows[0][recno_]["Year"].ToString() == ""))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }
        }
        #endregion

    }
    #endregion




    #region 法定提出書類 給与支払報告書提出用総括表 印刷クラス
    /// <summary>
    /// 法定提出書類 給与支払報告書提出用総括表 印刷クラス
    /// </summary>
    class PrintKKIHON : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintKKIHON(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // This form is built from a DataManager, not a DataSet, and adds no row set or page
            // count.
            drawClasses.Add(new DrawKKIHON(id_, "HoteiPrn37.dll", dm_));
        }

        #region DrawClass抽象クラスの実装
        private class DrawKKIHON : DrawClass
        {
            public DrawKKIHON(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Turns stored flags into wording: the value "1" maps to the first, negative phrase
            /// and any other value, including empty, maps to the second.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_1_4":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "使用しない" : "使用する";
                        break;
                    case "KKIHON_T_1_1_5":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "行わない" : "行う";
                        break;
                    case "KKIHON_T_1_1_6":
                    case "KKIHON_T_1_1_18":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "無" : "有";
                        break;
                    case "KKIHON_T_1_1_7":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "訂正分" : "新規分";
                        break;
                    case "KKIHON_T_1_1_8":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "利用しない" : "利用する";
                        break;
                    case "KKIHON_T_1_1_19":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "使用しない" : "使用する";
                        break;
                    case "KKIHON_T_1_1_20":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "作成しない" : "作成する";
                        break;
                    case "KKIHON_T_1_1_21":
                        outrec_.Text[0] = (outrec_.Text[0] == "1") ? "行わない" : "行う";
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                    case "X_TYOSYUGIMUSYAADRKN":
                        // Both address fields are measured in bytes. 48 or less uses a 3.8 font,
                        // 49 to 64 uses 3.35, both at stretch 1.0, and longer text keeps the
                        // layout font.
                        int bc = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (bc <= 48)
                        {
                            // The Font is rebuilt with only the size changed, so style, unit, GDI
                            // charset and vertical flag carry over from the layout font.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (bc <= 64)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.35f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }

                        break;
                }
            }
        }
        #endregion

    }
    #endregion

    #region 法定提出書類 退職手当金等支給調書 印刷クラス
    /// <summary>
    /// 法定提出書類 退職手当金等支給調書 印刷クラス
    /// </summary>
    class PrintSTYORN : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintSTYORN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // When dm_["KKIHON_T_1_1_8"].I equals 0, the layout id gets a "_1" suffix, so "STYORN"
            // becomes "STYORN_1"; otherwise id_ is used unchanged.
            drawClasses.Add(new DrawSTYORN((dm_["KKIHON_T_1_1_8"].I == 0) ? id_ + "_1" : id_, "HoteiPrn37.dll", dm_));
        }

        #region DrawClass抽象クラスの実装
        /// <summary>
        /// Lists the rows of table KSITYO1 sorted by VIEWIDX, with row numbers and page numbers.
        /// </summary>
        private class DrawSTYORN : DrawClass
        {
            /// <summary>
            /// Row count of KSITYO1, kept so that PRINT_No can tell real rows from empty page
            /// slots.
            /// </summary>
            private int RowsCount = 0;
            public DrawSTYORN(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Only the exact id "STYORN" gets 20 rows per page; a suffixed id such as
                // "STYORN_1" gets 15.
                int LineCount = (id_ == "STYORN") ? 20 : 15;
                this.RowsCount = dm_.T.Tables["KSITYO1"].Rows.Count;

                if (((object)dm_ != null) && (this.RowsCount > 0))
                    this.MaxPageNo = (this.RowsCount + (LineCount - 1)) / LineCount;// 端数切上げ
                this.DataRows = new DataRow[1][];
                // An empty filter keeps all rows; VIEWIDX sets the print order.
                this.DataRows[0] = dm_.T.Tables["KSITYO1"].Select(string.Empty, "VIEWIDX");
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Fields marked 固定 are blanked once recno_ runs past the data, so padding slots on
                // the last page print nothing.
                if (outrec_.Jyoken.個別判定要素 == "固定")
                {
                    if (this.DataRows[0].Length <= recno_) // 印刷データが無い場合
                    {
                        outrec_.Text[0] = "";
                    }
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_No":

                        // RowsCount and DataRows[0].Length both cover all of KSITYO1, so only real
                        // rows get a 1-based number and the slots past them are hidden.
                        if (recno_ < this.RowsCount)
                        {
                            outrec_.Text[0] = (recno_ + 1).ToString();

                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "X_NENBUN":
                        // A year value of "1" prints as 元.
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo": // ページ番号を印刷
                        // Only the current page number is printed, with no total.
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                }
            }
        }
        #endregion

    }
    #endregion

    #region 法定提出書類 給与支払報告書（個人別明細書）印刷クラス
    /// <summary>
    /// 給与支払報告書提出（個人別明細書）印刷クラス
    /// </summary>
    class PrintKSYAIN : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintKSYAIN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The layout id suffix comes from two settings. If KKIHON_T_1_1_21 equals 1, the
            // suffix is "" when KKIHON_T_1_1_8 equals 1 and "_1" otherwise. If KKIHON_T_1_1_21 is
            // anything else, the suffix is "_2" or "_3" by the same test, so "KSYAIN" can become
            // "KSYAIN_3".
            string id = id_;
            //給与のみ
            if (dm_["KKIHON_T_1_1_21"].I == 1)
            {
                id += (dm_["KKIHON_T_1_1_8"].I == 1) ? "" : "_1";
            }
            else //賞与含む
            {
                id += (dm_["KKIHON_T_1_1_8"].I == 1) ? "_2" : "_3";
            }


            drawClasses.Add(new DrawKSYAIN(id, "HoteiPrn37.dll", dm_));
        }

        #region DrawClass抽象クラスの実装
        /// <summary>
        /// Prints the KSYAIN1 rows at 15 per page, in either VIEWIDX order or grouped after the
        /// matching KSITYO1 rows, and works out the join/leave columns per row.
        /// </summary>
        private class DrawKSYAIN : DrawClass
        {
            public DrawKSYAIN(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                int LineCount = 15;
                // The page count uses PrintUtility.RecordCount with an empty filter, not the
                // length of the selected rows.
                int count = PrintUtility.RecordCount(dm_.T.Tables["KSYAIN1"], string.Empty);

                if (((object)dm_ != null) && (count > 0))
                    this.MaxPageNo = (count + (LineCount - 1)) / LineCount;// 端数切上げ
                this.DataRows = new DataRow[1][];
                // When the SyainPrintSort setting is 0, the plain VIEWIDX order is used; any other
                // value uses the grouped order from GetDataRows.
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyainPrintSort == 0)
                {
                    this.DataRows[0] = dm_.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
                }
                else
                {
                    this.DataRows[0] = GetDataRows(dm_);
                }
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            /// <summary>
            /// Works on a copy of KSYAIN1 with two extra int columns, so the DataManager's table is
            /// left unchanged. Rows whose C2 matches a KSITYO1 row's C1 take that row's VIEWIDX as
            /// Sort. All other rows take one past the highest KSITYO1 VIEWIDX and so come last. Any
            /// exception is caught and null is returned.
            /// </summary>
            private DataRow[] GetDataRows(DataManager dm_)
            {
                DataRow[] dataRows = null;
                int startNo = 0;
                try
                {
                    DataTable dt = dm_.T.Tables["KSYAIN1"].Copy();
                    dt.Columns.Add("Count", typeof(int));
                    dt.Columns.Add("Sort", typeof(int));
                    if (dm_.T.Tables["KSITYO1"].Rows.Count > 0)
                        startNo = (int)dm_.T.Tables["KSITYO1"].Compute("Max(VIEWIDX)", "") + 1;

                    // Every copied row first gets Count 0 and the default Sort, so rows that no
                    // KSITYO1 row matches still have a sortable value.
                    DataRow[] rows = dt.Select();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i].BeginEdit();
                        rows[i]["Count"] = (object)0;
                        rows[i]["Sort"] = (object)startNo;
                        rows[i].EndEdit();
                    }
                    DataTable dtSityo = dm_.T.Tables["KSITYO1"];
                    for (int i = 0; i < dtSityo.Rows.Count; i++)
                    {
                        // Selects the copied rows whose C2 equals this KSITYO1 row's C1. If
                        // several KSITYO1 rows share one C1, the later row's VIEWIDX overwrites
                        // the earlier one's.
                        DataRow[] row = dt.Select("C2 = '" + dtSityo.Rows[i]["C1"].ToString() + "'", "");
                        for (int j = 0; j < row.Length; j++)
                        {
                            row[j].BeginEdit();
                            // Count records how many rows share this match; the sort below does
                            // not use it.
                            row[j]["Count"] = (object)row.Length;
                            row[j]["Sort"] = (object)dtSityo.Rows[i]["VIEWIDX"];
                            row[j].EndEdit();
                        }
                    }
                    // Orders by the group position and then by each row's own VIEWIDX inside the
                    // group.
                    dataRows = dt.Select("", "Sort, VIEWIDX");
                }
                catch
                {
                }
                return dataRows;
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Same blanking of 固定 fields past the data as in the other list forms.
                if (outrec_.Jyoken.個別判定要素 == "固定")
                {
                    if (this.DataRows[0].Length <= recno_) // 印刷データが無い場合
                    {
                        outrec_.Text[0] = "";
                    }
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo": // ページ番号を印刷
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                    case "KSYAIN_D_1_C20": // 役員(条件設定どおり印刷されてしまうため対応)
                        if (recno_ < this.DataRows[0].Length)
                        {
                            // The C20 value is cast to byte, so the column must hold a byte; 1
                            // prints 役員 and any other value prints nothing.
                            outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C20"] == 1) ? "役員" : "";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KSYAIN_D_1_C22":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            // Any non-empty C22 prints a ○ mark.
                            outrec_.Text[0] = (this.DataRows[0][recno_]["C22"].ToString() != "") ? "○" : "";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_Tokubetu":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            // PRINT_Tokubetu, PRINT_Taisyoku and PRINT_Oturan never mark the same
                            // row together. A non-"0" C28 marks only Taisyoku. When C28 is "0",
                            // C23 "0" marks Tokubetu and C23 "1" marks Oturan.
                            if (this.DataRows[0][recno_]["C23"].ToString() == "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                outrec_.Text[0] = "○";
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
                    case "PRINT_Taisyoku":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                outrec_.Text[0] = "○";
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
                    case "PRINT_Oturan":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C23"].ToString() == "1" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                outrec_.Text[0] = "○";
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
                    case "KSYAIN_D_1_C28":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            // The next five fields share one priority rule. C28 other than "0"
                            // takes the C28-side columns, C25 other than "0" with C28 "0" takes
                            // the C25-side columns, and both "0" prints blank. Here that is C25 or
                            // C28 itself.
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                outrec_.Text[0] = this.DataRows[0][recno_]["C25"].ToString();
                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                outrec_.Text[0] = this.DataRows[0][recno_]["C28"].ToString();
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
                    case "KSYAIN_D_1_C29":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                // On the C25 side this field shows C26; on the C28 side, on the
                                // next branch, it shows C29.
                                outrec_.Text[0] = this.DataRows[0][recno_]["C26"].ToString();

                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                outrec_.Text[0] = this.DataRows[0][recno_]["C29"].ToString();
                            }
                            else
                            {
                                outrec_.Text[0] = "";
                            }
                            // A result of "0" is shown as blank.
                            if (outrec_.Text[0] == "0") outrec_.Text[0] = "";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KSYAIN_D_1_C30":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                // On the C25 side this field shows C27; on the C28 side it shows
                                // C30.
                                outrec_.Text[0] = this.DataRows[0][recno_]["C27"].ToString();
                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                outrec_.Text[0] = this.DataRows[0][recno_]["C30"].ToString();
                            }
                            else
                            {
                                outrec_.Text[0] = "";
                            }
                            if (outrec_.Text[0] == "0") outrec_.Text[0] = "";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KSYAIN_D_1_C25":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                // Labels the row 入社 or 退職 using the same priority as the columns
                                // above.
                                outrec_.Text[0] = "入社";
                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                outrec_.Text[0] = "退職";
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

                    case "KSYAIN_D_1_C32":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" && this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                //カナが半角→全角になってしまうため
                                outrec_.Text[0] = this.DataRows[0][recno_]["C32"].ToString();
                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
                                // On the C28 side the text comes from C33 instead of C32.
                                outrec_.Text[0] = this.DataRows[0][recno_]["C33"].ToString();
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
                    case "KSYAIN_D_1_C13":
                        // Non-blank text is wrapped in full-width parentheses, so "abc" prints as
                        // "（abc）"; text of only spaces prints as empty.
                        outrec_.Text[0] = (outrec_.Text[0].Trim() != "") ? "（" + outrec_.Text[0] + "）" : "";
                        break;
                    case "KSYAIN_D_1_C14": // 市区町村
                        // 20 bytes or less uses a 3.1 font at stretch 1.0; longer text keeps the
                        // layout font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }

                        break;
                    case "KSYAIN_D_1_C42":
                    case "KSYAIN_D_1_C43":
                        // Every digit 0 becomes Ø and every lowercase l becomes ℓ, so "l0" prints
                        // as "ℓØ"; PRINT_UNICODE prints the matching legend.
                        outrec_.Text[0] = outrec_.Text[0].Replace("0", "Ø").Replace("l", "ℓ");
                        break;
                    case "PRINT_UNICODE":
                        outrec_.Text[0] = "※Øは数字の0、ℓは小文字のL";
                        break;
                    case "KSYAIN_D_1_C15":
                        // Short text of 16 bytes or less gets a size that depends on the layout
                        // id: KSYAIN_1 and KSYAIN_3 use 2.9 at stretch 1.15, and every other id
                        // uses 3.2 at stretch 1.1.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 16)
                        {
                            if ((this.ID == "KSYAIN_1") || (this.ID == "KSYAIN_3"))
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.15f;
                            }
                            else
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.1f;
                            }
                        }
                        break;
                }
            }
        }
        #endregion

    }
    #endregion
    #region 法定提出書類 退職所得の受給に関する申告書別表　印刷クラス
    /// <summary>
    /// 法定提出書類 退職所得の受給に関する申告書別表　印刷クラス
    /// </summary>
    class PrintKJUKYU : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iD_"></param>
        /// <param name="ds_"></param>
        public PrintKJUKYU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKJUKYU(id_, "HoteiPrn37.dll", dm_));
        }

        #region DrawClass抽象クラスの実装
        /// <summary>
        /// Prints the KJUKYU1 rows at 15 per page in VIEWIDX order.
        /// </summary>
        private class DrawKJUKYU : DrawClass
        {
            public DrawKJUKYU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                int LineCount = 15;
                // As in DrawKSYAIN, the page count comes from PrintUtility.RecordCount with an
                // empty filter.
                int count = PrintUtility.RecordCount(dm_.T.Tables["KJUKYU1"], string.Empty);

                if (((object)dm_ != null) && (count > 0))
                    this.MaxPageNo = (count + (LineCount - 1)) / LineCount;// 端数切上げ
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["KJUKYU1"].Select(string.Empty, "VIEWIDX");
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Blanks 固定 fields on padding slots past the last row.
                if (outrec_.Jyoken.個別判定要素 == "固定")
                {
                    if (this.DataRows[0].Length <= recno_) // 印刷データが無い場合
                    {
                        outrec_.Text[0] = "";
                    }
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo": // ページ番号を印刷
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                    case "KJUKYU_D_1_C20": // 住所(()を両側に付加)
                        // Same full-width parenthesis wrapping as KSYAIN_D_1_C13.
                        outrec_.Text[0] = (outrec_.Text[0].Trim() != "") ? "（" + outrec_.Text[0] + "）" : "";
                        break;
                    case "KJUKYU_D_1_C14": // 市区町村
                        // Text of 64 bytes or less is set to a 2.85 font at stretch 1.22; longer
                        // text keeps the layout font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 64)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.85f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.22f;
                        }

                        break;
                    case "KJUKYU_D_1_C26": // 退職年金フラグ=1の場合のみプリントする
                        // The row must be a DB.KJUKYU1Row for this cast to succeed. The record
                        // number is checked first, so padding slots past the data are never cast
                        // and always stay hidden.
                        outrec_.IsPrint = ((this.DataRows[0].Length > recno_) && ((DB.KJUKYU1Row)this.DataRows[0][recno_]).C26 == 1);
                        break;
                }
            }
        }
        #endregion

    }
    #endregion
}
