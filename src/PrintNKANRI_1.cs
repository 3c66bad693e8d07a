/*
 * Builds the data for a printed summary of fees, charges, contract money and prize money, and
 * adjusts single fields while they are drawn. PrintNKANRI_1 registers one DrawNKANRI_1, and that
 * class's constructor does all the preparation. It turns the per-category MSYKEI_T_* values held
 * by the DataManager into up to twelve detail rows, derives the page count from three detail rows
 * per page, and builds two total tables in which only the last page carries real values. The three
 * row sets go into DataRows[0..2] and the page count into MaxPageNo, and the same constructor
 * hooks JyokenPrint and Zero into the base class events. During drawing, JyokenPrint rewrites
 * label text and layout for the category column, and Zero with ZeroCheck decides per field from
 * the amounts already placed in DataRows.
 */
namespace Hand.Fendevio.Hotei37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using System;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// 報酬、料金、契約金及び賞金の合計表出力処理
    /// </summary>
    internal class PrintNKANRI_1 : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">ナビゲートＩＤ</param>
        /// <param name="dm_">明細データマネージャ</param>
        public PrintNKANRI_1(string id_, DataManager dm_) : base(id_, dm_)
        {
            // A single draw class does all preparation and drawing for this print; it is given the
            // same ID and DataManager, so both classes read the same data.
            this.drawClasses.Add(new DrawNKANRI_1(id_, "HoteiPrn37.dll", dm_));
        }

        #region 出力定義クラス

        /// <summary>
        /// 報酬、料金、契約金及び賞金の合計表出力定義クラス
        /// </summary>
        class DrawNKANRI_1 : DrawClass
        {
            #region メンバー定義

            /// <summary>種別区分</summary>
            private string[] _Kubun = { "０１", "０２", "０３", "０４", "０５", "０６", "０７", "０８", "２１", "３１", "３２", "８１" };

            #endregion

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">ナビゲートＩＤ</param>
            /// <param name="printdll_">出力ＤＬＬ名</param>
            /// <param name="dm_">明細データマネージャ</param>
            public DrawNKANRI_1(string id_, string printdll_, DataManager dm_) :
                base(id_, printdll_, dm_)
            {
                // The steps below must run in this order: the detail rows decide the page count,
                // and the page count sizes both total tables and MaxPageNo.
                int cnt;

                // Slot 0 holds the detail rows, slot 1 the amount totals and slot 2 the payment
                // dates; ZeroCheck picks a slot from a field's element number, and also reads slot
                // 0 directly for the total fields.
                this.DataRows = new DataRow[3][];

                // 印刷用データテーブル取得
                DataTable dtable = this.GetPrintTable();
                // 印刷用データ行取得
                this.DataRows[0] = dtable.Select("", "VIEWIDX");

                // ページ数取得
                if ((this.DataRows[0].Length == 0))
                {
                    // With no detail rows the count is forced to 1 rather than 0, so MaxPageNo is
                    // never zero and the total tables still get one page of rows.
                    cnt = 1;
                }
                else if ((this.DataRows[0].Length % 3) == 0)
                {
                    // Three detail rows fit on a page, so an exact multiple needs no extra page;
                    // for example, 6 rows give 2 pages.
                    cnt = (this.DataRows[0].Length / 3);
                }
                else
                {
                    // A remainder needs one more, partly filled page: 7 rows give 7 / 3 = 2, plus
                    // 1, so 3 pages, the last holding one row.
                    cnt = ((this.DataRows[0].Length / 3) + 1);
                }

                // 印刷用合計データ取得
                DataTable SumTable = this.GetPrintsSumTable_1(cnt);
                // Both total tables are built only after the page count is known, because they pad
                // every page but the last with zero rows.
                DataTable SumTable1 = this.GetPrintsSumTable_2(cnt);
                // ビュー並べ替え
                this.DataRows[1] = SumTable.Select("", "VIEWIDX");
                // After sorting on VIEWIDX, slot 1 holds 13 rows per page and slot 2 holds 12,
                // page by page with the last page at the end, so a row's position tells which page
                // it belongs to.
                this.DataRows[2] = SumTable1.Select("", "VIEWIDX");

                // ページ数セット
                this.MaxPageNo = cnt;

                // 条件判定印刷
                this.onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);

                // 条件パターン0処理
                this.onJyokenZero += new DrawClass.JyokenZero(this.Zero);
            }

            /// <summary>
            /// 印刷用データテーブル取得
            /// </summary>
            private DataTable GetPrintTable()
            {
                // Builds one detail row for each category from 1 to 12 that has any nonzero
                // amount, in the order of _Kubun; a category with only zeros is left out, so the
                // table holds between 0 and 12 rows.
                DataTable rstable = null;  // 返信用データテーブル
                DB.NHOSYU1Row myrow;       // 対象行
                int cnt;               // カウンター

                // テーブルコピー
                rstable = this.DataManager.T.Tables["NHOSYU1"].Copy();
                // Copy is used only for its column layout; clearing the rows leaves an empty table
                // whose NewRow results can be cast to DB.NHOSYU1Row.
                rstable.Rows.Clear();

                // 件数分ループ
                for (cnt = 0; (cnt < 12); cnt++)
                {
                    // DbEnableCheck takes a 1-based category number, so cnt 0 maps to the
                    // MSYKEI_T_*_1_* items and to _Kubun[0].
                    if (!(this.DbEnableCheck(cnt + 1)))
                    {
                        // A skipped category leaves a gap in VIEWIDX (for example 1, 3, 4);
                        // sorting ignores the gap, so DataRows[0] holds only the categories in
                        // use, in category order.
                        continue;
                    }
                    // 新規行取得
                    myrow = ((DB.NHOSYU1Row)(rstable.NewRow()));
                    // 編集開始
                    myrow.BeginEdit();

                    // 値セット
                    myrow.VIEWIDX = cnt + 1;
                    // C11 gets the full-width category code, and JyokenPrint later matches that
                    // code to replace it with printed label text.
                    myrow.C11 = this._Kubun[cnt];
                    myrow.C12 = this.DataManager[string.Format("MSYKEI_T_1_{0}_1", cnt + 1)].I;
                    myrow.C13 = this.DataManager[string.Format("MSYKEI_T_2_{0}_1", cnt + 1)].C;
                    myrow.C14 = this.DataManager[string.Format("MSYKEI_T_3_{0}_1", cnt + 1)].C;
                    myrow.C22 = this.DataManager[string.Format("MSYKEI_T_1_{0}_2", cnt + 1)].I;
                    myrow.C23 = this.DataManager[string.Format("MSYKEI_T_2_{0}_2", cnt + 1)].C;
                    myrow.C24 = this.DataManager[string.Format("MSYKEI_T_3_{0}_2", cnt + 1)].C;
                    myrow.C32 = this.DataManager[string.Format("MSYKEI_T_1_{0}_3", cnt + 1)].I;
                    myrow.C33 = this.DataManager[string.Format("MSYKEI_T_2_{0}_3", cnt + 1)].C;
                    myrow.C34 = this.DataManager[string.Format("MSYKEI_T_3_{0}_3", cnt + 1)].C;
                    myrow.C42 = this.DataManager[string.Format("MSYKEI_T_1_{0}_4", cnt + 1)].I;
                    myrow.C43 = this.DataManager[string.Format("MSYKEI_T_2_{0}_4", cnt + 1)].C;
                    myrow.C44 = this.DataManager[string.Format("MSYKEI_T_3_{0}_4", cnt + 1)].C;
                    myrow.C52 = this.DataManager[string.Format("MSYKEI_T_1_{0}_5", cnt + 1)].I;
                    myrow.C53 = this.DataManager[string.Format("MSYKEI_T_2_{0}_5", cnt + 1)].C;
                    myrow.C54 = this.DataManager[string.Format("MSYKEI_T_3_{0}_5", cnt + 1)].C;
                    myrow.C62 = this.DataManager[string.Format("MSYKEI_T_1_{0}_6", cnt + 1)].I;
                    myrow.C63 = this.DataManager[string.Format("MSYKEI_T_2_{0}_6", cnt + 1)].C;
                    myrow.C64 = this.DataManager[string.Format("MSYKEI_T_3_{0}_6", cnt + 1)].C;
                    myrow.C72 = this.DataManager[string.Format("MSYKEI_T_1_{0}_7", cnt + 1)].I;
                    myrow.C73 = this.DataManager[string.Format("MSYKEI_T_2_{0}_7", cnt + 1)].C;
                    myrow.C74 = this.DataManager[string.Format("MSYKEI_T_3_{0}_7", cnt + 1)].C;
                    myrow.C82 = this.DataManager[string.Format("MSYKEI_T_1_{0}_8", cnt + 1)].I;
                    myrow.C83 = this.DataManager[string.Format("MSYKEI_T_2_{0}_8", cnt + 1)].C;
                    myrow.C84 = this.DataManager[string.Format("MSYKEI_T_3_{0}_8", cnt + 1)].C;
                    myrow.C92 = this.DataManager[string.Format("MSYKEI_T_1_{0}_9", cnt + 1)].I;
                    myrow.C93 = this.DataManager[string.Format("MSYKEI_T_2_{0}_9", cnt + 1)].C;
                    myrow.C94 = this.DataManager[string.Format("MSYKEI_T_3_{0}_9", cnt + 1)].C;
                    myrow.C102 = this.DataManager[string.Format("MSYKEI_T_1_{0}_10", cnt + 1)].I;
                    myrow.C103 = this.DataManager[string.Format("MSYKEI_T_2_{0}_10", cnt + 1)].C;
                    myrow.C104 = this.DataManager[string.Format("MSYKEI_T_3_{0}_10", cnt + 1)].C;
                    myrow.C112 = this.DataManager[string.Format("MSYKEI_T_1_{0}_11", cnt + 1)].I;
                    myrow.C113 = this.DataManager[string.Format("MSYKEI_T_2_{0}_11", cnt + 1)].C;
                    myrow.C114 = this.DataManager[string.Format("MSYKEI_T_3_{0}_11", cnt + 1)].C;
                    myrow.C122 = this.DataManager[string.Format("MSYKEI_T_1_{0}_12", cnt + 1)].I;
                    myrow.C123 = this.DataManager[string.Format("MSYKEI_T_2_{0}_12", cnt + 1)].C;
                    myrow.C124 = this.DataManager[string.Format("MSYKEI_T_3_{0}_12", cnt + 1)].C;
                    // Column 13 breaks the Ck2/Ck3/Ck4 pattern and goes into C151, C152 and C153,
                    // all through the C value; ZeroCheck reads C152 when it decides field C153.
                    myrow.C151 = this.DataManager[string.Format("MSYKEI_T_1_{0}_13", cnt + 1)].C;
                    myrow.C152 = this.DataManager[string.Format("MSYKEI_T_2_{0}_13", cnt + 1)].C;
                    myrow.C153 = this.DataManager[string.Format("MSYKEI_T_3_{0}_13", cnt + 1)].C;

                    // 編集終了
                    myrow.EndEdit();
                    // 印刷用データテーブルへ行追加
                    rstable.Rows.Add(myrow);
                }

                // 返信用データテーブルを返す
                return rstable;
            }

            /// <summary>
            /// 印刷用合計データテーブル取得
            /// </summary>
            private DataTable GetPrintsSumTable(int MaxPage_)
            {
                DataTable rstable = null;  // 返信用データテーブル
                DB.NHOSYU1Row myrow;       // 対象行
                int i;                     // カウンター
                int j;                     // カウンター

                try
                {
                    // テーブルコピー
                    rstable = this.DataManager.T.Tables["NHOSYU1"].Copy();
                    rstable.Rows.Clear();

                    // 件数分ループ
                    for (i = 1; (i <= MaxPage_); i++)
                    {
                        // 最終ページの場合
                        if ((i == MaxPage_))
                        {
                            // 13件分ループ
                            for (j = 1; (j <= 13); j++)
                            {
                                // 新規行取得
                                myrow = ((DB.NHOSYU1Row)(rstable.NewRow()));
                                // 編集開始
                                myrow.BeginEdit();
                                myrow.VIEWIDX = ((i - 1) * 13) + j;
                                myrow.C151 = this.DataManager[string.Format("MSYKEI_T_4_1_{0}", j)].C;
                                myrow.C152 = this.DataManager[string.Format("MSYKEI_T_4_2_{0}", j)].C;
                                myrow.C153 = this.DataManager[string.Format("MSYKEI_T_4_3_{0}", j)].C;
                                myrow.C162 = this.NofuDate(j)[0];
                                myrow.C163 = this.NofuDate(j)[1];
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(myrow);
                            }
                        }
                        else
                        {
                            // 13件分ループ
                            for (j = 0; (j < 13); j++)
                            {
                                // 新規行取得
                                myrow = ((DB.NHOSYU1Row)(rstable.NewRow()));
                                // 編集開始
                                myrow.BeginEdit();
                                myrow.VIEWIDX = ((i - 1) * 13) + j;
                                myrow.C151 = 0;
                                myrow.C152 = 0;
                                myrow.C153 = 0;
                                myrow.C162 = 0;
                                myrow.C163 = 0;
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(myrow);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                return rstable;
            }

            /// <summary>
            /// 印刷用合計データテーブル取得
            /// </summary>
            private DataTable GetPrintsSumTable_1(int MaxPage_)
            {
                // 返信用データテーブル
                DataTable rstable = new DataTable("NHOSYU2");
                // Builds an untyped table of total rows, 13 per page, in which only the last page
                // carries the MSYKEI_T_4 amounts; earlier pages get zero rows, so that row
                // positions line up with pages.
                int i;                     // カウンター
                int j;                     // カウンター

                rstable.Columns.Add("VIEWIDX", typeof(int));
                rstable.Columns.Add("C151", typeof(decimal));
                rstable.Columns.Add("C152", typeof(decimal));
                rstable.Columns.Add("C153", typeof(decimal));
                // These locals are reused on every pass and handed to Rows.Add in the order
                // VIEWIDX, C151, C152, C153, so the column order defined above must stay the same.
                int viewIdx = 0;
                decimal c151 = 0;
                decimal c152 = 0;
                decimal c153 = 0;
                try
                {
                    // 件数分ループ
                    for (i = 1; (i <= MaxPage_); i++)
                    {
                        // 最終ページの場合
                        if ((i == MaxPage_))
                        {
                            // 13件分ループ
                            for (j = 1; (j <= 13); j++)
                            {
                                // 新規行取得
                                DataRow myrow = rstable.NewRow();
                                // 編集開始
                                myrow.BeginEdit();
                                // VIEWIDX is (page - 1) * 13 + j, with j from 1 to 13 here but
                                // from 0 to 12 on earlier pages. With 2 pages, page 1 gets 0 to 12
                                // and page 2 gets 14 to 26, so 13 is never used, yet after sorting
                                // page 2 still starts at position 13.
                                viewIdx = ((i - 1) * 13) + j;
                                // Total row j reads MSYKEI_T_4_1_j, MSYKEI_T_4_2_j and
                                // MSYKEI_T_4_3_j into C151, C152 and C153.
                                c151 = this.DataManager[string.Format("MSYKEI_T_4_1_{0}", j)].C;
                                c152 = this.DataManager[string.Format("MSYKEI_T_4_2_{0}", j)].C;
                                c153 = this.DataManager[string.Format("MSYKEI_T_4_3_{0}", j)].C;
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(viewIdx, c151, c152, c153);
                            }
                        }
                        else
                        {
                            // 13件分ループ
                            for (j = 0; (j < 13); j++)
                            {
                                // 新規行取得
                                DataRow myrow = rstable.NewRow();
                                // 編集開始
                                myrow.BeginEdit();
                                viewIdx = ((i - 1) * 13) + j;
                                // Pages before the last get zero amounts, so nonzero totals exist
                                // only in the final page's block of rows.
                                c151 = 0;
                                c152 = 0;
                                c153 = 0;
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(viewIdx, c151, c152, c153);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                return rstable;
            }

            /// <summary>
            /// 印刷用合計データテーブル取得
            /// </summary>
            private DataTable GetPrintsSumTable_2(int MaxPage_)
            {
                // 返信用データテーブル
                DataTable rstable = new DataTable("NHOSYU3");
                // Builds the payment-date rows, 12 per page, filling only the last page from
                // NofuDate and zeroing the earlier pages; VIEWIDX still steps by 13 per page, so
                // the indexes have gaps but still sort in page order.
                int i;                     // カウンター
                int j;                     // カウンター
                // Rows are filled by position through Rows.Add(viewIdx, c162, c163), so these
                // three columns must keep this order.
                rstable.Columns.Add("VIEWIDX", typeof(int));
                rstable.Columns.Add("C162", typeof(int));
                rstable.Columns.Add("C163", typeof(int));

                try
                {
                    int viewIdx = 0;
                    int c162 = 0;
                    int c163 = 0;

                    // 件数分ループ
                    for (i = 1; (i <= MaxPage_); i++)
                    {
                        // 最終ページの場合
                        if ((i == MaxPage_))
                        {
                            // 12件分ループ
                            for (j = 1; (j <= 12); j++)
                            {
                                // 新規行取得
                                DataRow myrow = rstable.NewRow();
                                // 編集開始
                                myrow.BeginEdit();
                                // With 2 pages, page 1 gets VIEWIDX 0 to 11 and page 2 gets 14 to
                                // 25; after sorting, page 2 starts at position 12.
                                viewIdx = ((i - 1) * 13) + j;
                                // Each NofuDate call runs its own Select, so every row queries the
                                // NHOSYU1 table twice; j is matched against that table's VIEWIDX,
                                // not the detail table's.
                                c162 = this.NofuDate(j)[0];
                                c163 = this.NofuDate(j)[1];
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(viewIdx, c162, c163);
                            }
                        }
                        else
                        {
                            // 12件分ループ
                            for (j = 0; (j < 12); j++)
                            {
                                // 新規行取得
                                DataRow myrow = rstable.NewRow();
                                // 編集開始
                                myrow.BeginEdit();
                                viewIdx = ((i - 1) * 13) + j;
                                c162 = 0;
                                c163 = 0;
                                // 編集終了
                                myrow.EndEdit();
                                // 印刷用データテーブルへ行追加
                                rstable.Rows.Add(viewIdx, c162, c163);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                return rstable;
            }

            /// <summary>
            /// 納付日取得
            /// </summary>
            private int[] NofuDate(int Count_)
            {
                // Looks up the row of the DataManager's NHOSYU1 table whose VIEWIDX equals Count_
                // and returns its C166 and C167 as two ints; when no row matches, more than one
                // matches, or a read fails, the unfilled entries stay 0.
                int[] rstable = new int[2];  // 返信用データ
                DataRow[] myrows;            // 対象行配列

                try
                {
                    // 対象取得
                    myrows = this.DataManager.T.Tables["NHOSYU1"].Select("VIEWIDX = " + Count_.ToString(), "VIEWIDX");

                    // 対象が取得できた場合
                    if ((myrows.Length == 1))
                    {
                        // The casts need these columns to hold boxed ints. Any other content
                        // throws, and the empty catch swallows it, so a bad C166 yields [0, 0],
                        // and a good C166 followed by a bad C167 yields [C166, 0].
                        rstable[0] = (int)myrows[0]["C166"];
                        rstable[1] = (int)myrows[0]["C167"];
                    }
                }
                catch
                {
                }
                // 返信用データを返す
                return rstable;
            }

            /// <summary>
            /// 使用データ行判定
            /// </summary>
            private bool DbEnableCheck(int Count_)
            {
                // Returns true as soon as any of columns 1 to 12 of category Count_ has a nonzero
                // C value in group 1, 2 or 3. Column 13 is not consulted, and any exception from
                // the lookups leaves the result false.
                bool rsenabled = false;  // 返信用true=使用可能、false=使用不可

                // データ行存在チェック
                try
                {
                    int i;
                    for (i = 1; (i <= 12); i++)
                    {
                        if ((this.DataManager[string.Format("MSYKEI_T_1_{0}_{1}", Count_, i)].C != 0) ||
                            (this.DataManager[string.Format("MSYKEI_T_2_{0}_{1}", Count_, i)].C != 0) ||
                            (this.DataManager[string.Format("MSYKEI_T_3_{0}_{1}", Count_, i)].C != 0))
                        {
                            // 返信用データをセット
                            rsenabled = true;
                            // One nonzero value is enough, so the remaining columns are not read.
                            break;
                        }
                    }
                }
                catch
                {
                }
                // 返信用データを返す
                return rsenabled;
            }

            /// <summary>
            /// Handler hooked to onJudgeJyoken; it edits the passed record in place through ref,
            /// changing its text, rectangle or alignment according to the field name and the
            /// record's 個別判定要素.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // A value of exactly "1" is shown as 元, the form used for the first year
                        // of a Japanese era; any other value is left as it is.
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "NHOSYU_D_1_C11":
                        // The category code that GetPrintTable put in C11 selects the label; a
                        // code outside the twelve listed keeps its raw text.
                        switch (outrec_.Text[0])
                        {
                            case "０１":
                                // Within one category, 個別判定要素 picks which output slot is being
                                // drawn: "1" gets the category name, "2" the 号 reference and "3"
                                // empty text, so the same C11 value yields different text in each
                                // slot.
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        // For ０１ the name slot changes only its text and range, so
                                        // it keeps the alignment supplied by the layout, unlike
                                        // the name slots of the other categories.
                                        outrec_.Text[0] = "原稿料、著作権の使用料、放送謝金等";
                                        // RectangleF is a struct, so the range is replaced by a
                                        // new value that keeps X and height, moves down by 1 and
                                        // sets the width to 50.
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(1号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        // Slot 3 prints nothing for this category.
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０２":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "診療報酬";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(3号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０３":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "職業野球の選手等の報酬・料金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        // Categories ０３, ０４ and ０５ share the (4号該当) reference, and
                                        // ３１, ３２ and ８１ share (8号該当); in those groups only the
                                        // name slot differs.
                                        outrec_.Text[0] = "(4号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０４":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "職業拳闘家の報酬";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(4号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０５":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "外交員等の報酬・料金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(4号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０６":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "映画、演劇の俳優等の報酬・料金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(5号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０７":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    // Category ０７ is laid out differently: its name is split
                                    // across slots 1 and 2, and the 号 reference moves to slot 3.
                                    case "1":
                                        outrec_.Text[0] = "芸能人の役務の提供を内容とする";
                                        // Here the rectangle moves 3 to the right with its Y and
                                        // width unchanged, and the text is left-aligned, instead
                                        // of the centred form used elsewhere (Y + 1, width 50).
                                        outrec_.Range = new RectangleF(outrec_.Range.X + 3, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Near;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "事業を行う個人の報酬・料金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X + 3, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Near;
                                        break;
                                    case "3":
                                        // Slot 3 keeps the layout's own rectangle and alignment;
                                        // only its text is replaced.
                                        outrec_.Text[0] = "(5号該当)";
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "０８":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "ホステス等の報酬・料金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(6号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "２１":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "役務提供についての契約金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(7号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "３１":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "広告宣伝のための賞金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(8号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "３２":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "個人馬主が受ける競馬の賞金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(8号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "８１":
                                switch (outrec_.Jyoken.個別判定要素)
                                {
                                    case "1":
                                        outrec_.Text[0] = "法人の馬主が受ける競馬の賞金";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "2":
                                        outrec_.Text[0] = "(8号該当)";
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1, 50.0F, outrec_.Range.Height);
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                        break;
                                    case "3":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            default:
                                break;
                        }
                        // Any field name other than X_NENBUN and NHOSYU_D_1_C11 passes through
                        // unchanged.
                        break;
                }
            }

            // 条件パターン0処理
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Handler hooked to onJyokenZero; for the fifteen listed fields it returns the
                // ZeroCheck result, and for every other field it returns false.
                switch (fieldname_.ToString())
                {
                    case "NHOSYU_D_1_C14":
                    case "NHOSYU_D_1_C24":
                    case "NHOSYU_D_1_C34":
                    case "NHOSYU_D_1_C44":
                    case "NHOSYU_D_1_C54":
                    case "NHOSYU_D_1_C64":
                    case "NHOSYU_D_1_C74":
                    case "NHOSYU_D_1_C84":
                    case "NHOSYU_D_1_C94":
                    case "NHOSYU_D_1_C104":
                    case "NHOSYU_D_1_C114":
                    case "NHOSYU_D_1_C124":
                    case "NHOSYU_D_1_C153":
                    case "NHOSYU_D_2_C151":
                    case "NHOSYU_D_2_C153":
                        // 要素１ is converted to an int and reduced by one to index DataRows, so an
                        // element value of 1 selects the detail rows in slot 0 and a value of 2
                        // selects the amount totals in slot 1.
                        return (this.ZeroCheck(fieldname_.ToString(), System.Convert.ToInt32(fieldname_.要素１) - 1, recno_));
                    default:
                        break;
                }
                return false;
            }

            /// <summary>出力要素０設定</summary>
            private bool ZeroCheck(string FildName_, int Yoso1, int recno_)
            {
                // Decides each listed field from amounts already in DataRows. For a detail field
                // Ck4 it returns whether Ck3 of the same record is nonzero, and for detail C153
                // whether C152 is. For example, a record with C23 = 500 makes NHOSYU_D_1_C24
                // return true.
                bool rsret = false;
                // This guard checks that recno_ is a valid index for the lookups below.
                if ((this.DataRows[Yoso1].Length > recno_))
                {
                    switch (FildName_)
                    {
                        case "NHOSYU_D_1_C14":
                            // Unboxing to decimal throws unless the column holds a decimal, and
                            // there is no catch in this method.
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C13"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C24":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C23"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C34":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C33"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C44":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C43"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C54":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C53"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C64":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C63"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C74":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C73"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C84":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C83"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C94":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C93"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C104":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C103"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C114":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C113"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C124":
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C123"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_1_C153":
                            // Column 13 uses C152 as its reference amount, following the
                            // C151/C152/C153 naming used in GetPrintTable.
                            rsret = ((decimal)(this.DataRows[Yoso1][recno_]["C152"]) != 0) ? true : false;
                            break;
                        case "NHOSYU_D_2_C151":
                        case "NHOSYU_D_2_C153":
                            // The total fields are checked only on the last page, the only page
                            // whose total rows hold real values; on any other page the result
                            // stays false.
                            if ((this.CurPageNo == this.MaxPageNo))
                            {
                                if ((this.MaxPageNo != 1))
                                {
                                    // recno_ becomes a position within the page's 13 total rows;
                                    // for example, on page 3 of 3, record 30 becomes 30 - 26 = 4.
                                    // On a single page, CurPageNo - 1 is 0, so no shift is needed.
                                    recno_ -= (this.CurPageNo - 1) * 13;
                                }
                                // Looks across every detail row, not just those printed on this
                                // page, and stops at the first nonzero amount.
                                for (int cnt = 1; cnt <= DataRows[0].Length; cnt++)
                                {
                                    // Position 12, the 13th total row, stands for column 13, whose
                                    // reference amount is stored in C152 rather than in a Ck3
                                    // column.
                                    if (recno_ + 1 == 13)
                                    {
                                        if ((decimal)(this.DataRows[0][cnt - 1]["C152"]) != 0)
                                        {
                                            rsret = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // For other positions the column name is built as "C" +
                                        // (position + 1) + "3"; for example, position 4 reads C53
                                        // and position 10 reads C113.
                                        if ((decimal)(this.DataRows[0][cnt - 1]["C" + (recno_ + 1) + "3"]) != 0)
                                        {
                                            rsret = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                // The result is false when recno_ is past the end of the selected rows, when the
                // field is not one of those listed, or when every referenced amount is zero.
                return rsret;
            }
        }
        #endregion
    }
}
