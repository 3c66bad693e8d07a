/*
 * Builds the print pages for one form from a selection of employee rows. PrintSHOKEN turns the
 * selection into one DrawSHOKEN per chosen row and adds each to drawClasses in print order. When
 * the affiliation sort is on, rows are grouped by C12 in the order of a list from ListManager, and
 * rows with an empty C12 come last. Each DrawSHOKEN binds to one KSYAIN1 row by VIEWIDX and to the
 * matching KOBETU4 rows. It then subscribes two handlers to the base draw class: one decides per
 * output field whether it prints and how its font, stretch and width are sized from the text's
 * byte size, and one filters the masked number text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    class PrintSHOKEN : Hand.Fendevio.Lambda.Print.PrintClass
    {
        /// <summary>
        /// Set once in the constructor. When true, SetSelectedItems(bool[]) orders pages by the C12
        /// column, following the list order, instead of by VIEWIDX.
        /// </summary>
        private bool isSortSyozoku;

        /// <summary>
        /// id_ and dm_ go to the base class. Its ID and DataManager are then handed to every
        /// DrawSHOKEN this class creates.
        /// </summary>
        public PrintSHOKEN(string id_, DataManager dm_, bool isSortSyozoku_)
            : base(id_, dm_)
        {
            this.isSortSyozoku = isSortSyozoku_;
        }

        /// <summary>
        /// item_ is used as the VIEWIDX value as it stands. The ViewIndex setter then selects the
        /// rows for the page.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawSHOKEN draw = new DrawSHOKEN(base.ID, "HoteiPrn37.dll", base.DataManager);
            draw.ViewIndex = item_;
            drawClasses.Add(draw);
        }

        /// <summary>
        /// items_[j] is the flag for rows[j], the j-th KSYAIN1 row in VIEWIDX order, so the table
        /// must hold at least items_.Length rows. An empty array yields a single page for VIEWIDX
        /// 1.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            // The empty filter selects every row. Sorting by VIEWIDX fixes the order that the
            // flags index into.
            DataRow[] rows = base.DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");

            if (items_.Length != 0)
            {
                // Example: the list codes from index 2 on are "A" then "B", and three flagged rows
                // have C12 values "B", "A" and "". Pages then come out as row 1, row 0, row 2. A
                // row whose non-empty C12 is not in the list gets no page. A code listed twice
                // adds its rows twice.
                if (this.isSortSyozoku)
                {
                    //所属順
                    string[,] list = ListManager.GetList(base.DataManager, "KSYAIN_D_1_C12", "");
                    // Starts at index 2, so the first two list entries are never compared. Column
                    // 0 holds the code matched against C12.
                    for (int i = 2, count = list.GetLength(0); i < count; i++)
                    {
                        for (int j = 0; j < items_.Length; j++)
                        {
                            if (items_[j] && rows[j]["C12"].ToString() == list[i, 0])
                            {
                                DrawSHOKEN draw = new DrawSHOKEN(base.ID, "HoteiPrn37.dll", base.DataManager);
                                // The unboxing cast needs VIEWIDX stored as Int32, or it throws
                                // InvalidCastException.
                                draw.ViewIndex = (int)rows[j]["VIEWIDX"];
                                drawClasses.Add(draw);
                            }
                        }
                    }

                    //所属なし
                    for (int j = 0; j < items_.Length; j++)
                    {
                        // Runs after all listed groups, so unaffiliated rows print last. A DBNull
                        // C12 also gives "" from ToString and lands here.
                        if (items_[j] && rows[j]["C12"].ToString() == "")
                        {
                            DrawSHOKEN draw = new DrawSHOKEN(base.ID, "HoteiPrn37.dll", base.DataManager);
                            draw.ViewIndex = (int)rows[j]["VIEWIDX"];
                            drawClasses.Add(draw);
                        }
                    }
                }
                else
                {
                    // Without the affiliation sort, selected rows print in VIEWIDX order.
                    for (int j = 0; j < items_.Length; j++)
                    {
                        if (items_[j])
                        {
                            DrawSHOKEN draw = new DrawSHOKEN(base.ID, "HoteiPrn37.dll", base.DataManager);
                            draw.ViewIndex = (int)rows[j]["VIEWIDX"];
                            drawClasses.Add(draw);
                        }
                    }
                }
            }
            else
            {
                // No flags at all still produces one page, bound to VIEWIDX 1.
                DrawSHOKEN draw = new DrawSHOKEN(base.ID, "HoteiPrn37.dll", base.DataManager);
                draw.ViewIndex = 1;
                drawClasses.Add(draw);
            }
        }

        /// <summary>
        /// One printed page. DataRows[0] holds the matched KSYAIN1 rows and DataRows[1] the KOBETU4
        /// rows, and JyokenPrint reads the latter by record number.
        /// </summary>
        private class DrawSHOKEN : Hand.Fendevio.Lambda.Print.DrawClass
        {
            /// <summary>
            /// Write-only. Setting it runs SetViewIndex, which is the only place DataRows is
            /// filled, so it must be set before JyokenPrint reads DataRows[1].
            /// </summary>
            public int ViewIndex
            {
                set { this.SetViewIndex(value); }
            }

            public DrawSHOKEN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Subscribes JyokenPrint and GetMynumber to the base class events. When they are
                // raised is up to the base class.
                base.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                base.onGetMynumber += new InvokeGetMynumber(this.GetMynumber);
            }
            public void SetViewIndex(int value_)
            {
                // MaxPageNo becomes 1 only when KSYAIN1 has rows. Otherwise it keeps the base
                // class value.
                if (this.DataManager != null)
                    if (this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
                        base.MaxPageNo = 1;

                this.DataRows = new DataRow[2][];
                // The filter is built by concatenation, e.g. value_ 5 gives "VIEWIDX = 5".
                this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");

                // With no KSYAIN1 match, KOBETU4 is looked up by the same VIEWIDX. Otherwise it is
                // looked up by the KSYAIN1 row's C1. Example: value_ 5 with C1 = 12 filters
                // KOBETU4 on "VIEWIDX = 12".
                if (this.DataRows[0].Length == 0)
                {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                }
                else
                {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                }
            }

            /// <summary>
            /// 条件に応じて印刷するかしないか、値を変更するか。
            /// </summary>
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // Receives the byte size of the field text from HoteiUtility.GetStringByteSize,
                // which is compared with the per-case limits below.
                int stringByte;
                // The typed KOBETU4 row at recno_, or null when recno_ is past the selected rows.
                // Cases that read it hide the field on null.
                DB.KOBETU4Row koberow = (this.DataRows[1].Length > recno_ ? (DB.KOBETU4Row)this.DataRows[1][recno_] : null);

                // Fields not named in any case keep whatever print, font and range settings they
                // arrive with.
                switch (outrec_.FieldName.ToString())
                {
                    #region 事業所
                    case "KSYAIN_D_1_C14":
                            // An Anatanoshimei setting of 0 hides this field. Any other value
                            // leaves IsPrint as it was.
                            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Anatanoshimei == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                        break;
                    #endregion

                    #region 個別

                    #region フリガナ系
                    case "KOBETU_D_2_C801":     // 個別/フリガナ
                    case "KOBETU_D_2_C811":     // 個別/フリガナ婦
                    case "KOBETU_D_2_C821":     // 個別/フリガナ娘
                    case "KOBETU_D_2_C1401":    // 個別/フリガナ孫・ひ
                    case "KOBETU_D_2_C1411":    // 個別/フリガナ祖父
                    case "KOBETU_D_2_C1421":    // 個別/フリガナ姑
                    case "KOBETU_D_2_C1471":    // 個別/フリガナ兄弟姉妹・その他
                    case "KOBETU_D_2_C831":     // 個別/通称フリガナ親
                    case "KOBETU_D_2_C841":     // 個別/フリガナ子
                    case "KOBETU_D_2_C1431":    // 個別/フリガナ姻族
                        // Up to 16 bytes gives font 2.7, stretch 1.0 and range width 0. From 17 to
                        // 20 bytes it gives font 2.2, stretch 1.2 and width 22.7. Longer text is
                        // left unchanged. Example: 18 bytes takes the second branch. The
                        // six-argument Font keeps the original style, unit and charset.
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 16)
                        {
                            outrec_.Stretch = 1.0f;
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y, 0.0f, outrec_.Range.Height);
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.7f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                        }
                        else if (stringByte <= 20)
                        {
                            outrec_.Stretch = 1.2f;
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y, 22.7f, outrec_.Range.Height);
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                        }
                        break;
                    case "KOBETU_D_2_C902": // 個別/氏名
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // Up to 20 bytes shrinks to 2.2 with stretch 1.15. Longer text keeps its
                        // settings.
                        if (stringByte <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.15f;
                        }
                        break;
                    case "KOBETU_D_2_C901": // 個別/フリガナ
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 16)
                        {
                            // The two-argument Font constructor uses Regular style and points as
                            // the unit. It does not copy the original style and unit as the
                            // six-argument form does.
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.1f);
                            outrec_.Stretch = 1.20f;
                        }
                        break;
                    case "KOBETU_D_2_C911": // 個別/フリガナ祖母         
                        if (koberow == null)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        // Picks one layout. If C925 is 0 and C921 is empty, only records whose
                        // Jyoken.個別判定要素 is "1行" print. Otherwise only those marked "2行" print. A
                        // record marked with neither value is hidden either way.
                        if (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921))
                        {
                            if (outrec_.Jyoken.個別判定要素 != "1行")
                                outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "2行")
                                outrec_.IsPrint = false;
                        }

                        // Resizes only if the layout test kept the field printable.
                        if (outrec_.IsPrint)
                        {
                            stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                            if (stringByte <= 16)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.1f);
                                outrec_.Stretch = 1.20f;
                            }
                        }
                        break;
                    // Same layout test as C911, without any resizing.
                    case "KOBETU_D_2_C915": // 個別/通称フリガナ祖母         
                        if (koberow == null)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        if (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921))
                        {
                            if (outrec_.Jyoken.個別判定要素 != "1行")
                                outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "2行")
                                outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C921": // 個別/フリガナ祖父         
                        // Prints only when a KOBETU4 row exists and C925 is non-zero or C921 is
                        // non-empty. There is no "1行"/"2行" check here.
                        if (koberow == null || (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921)))
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                            if (stringByte <= 16)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.1f);
                                outrec_.Stretch = 1.20f;
                            }
                        }
                        break;
                    case "KOBETU_D_2_C925": // 個別/通称フリガナ祖父         
                        // Same condition as C921, with no resizing.
                        if (koberow == null || (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921)))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C912": // 個別/氏名祖母         
                    case "KOBETU_D_2_C922": // 個別/氏名祖父         
                        // Uses the layout test of C911. The font change at the end runs whatever
                        // IsPrint ended up as.
                        if (koberow == null)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        if (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921))
                        {
                            if (outrec_.Jyoken.個別判定要素 != "1行")
                                outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "2行")
                                outrec_.IsPrint = false;
                        }

                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.15f;
                        }
                        break;
                    #endregion

                    #region 個人番号系
                    case "KOBETU_D_2_C851": //被保険者・個人番号記号/端末の表示面
                        // Non-empty text prints only if a KOBETU4 row exists at recno_ and its
                        // C852 is 99 or less, e.g. C852 = 100 hides it. Empty text leaves IsPrint
                        // unchanged. The cast needs an Int32 column.
                        if (outrec_.Text[0] != string.Empty)
                        {
                            outrec_.IsPrint = this.DataRows[1].Length > recno_ && !((int)this.DataRows[1][recno_]["C852"] > 99);
                        }
                        break;
                    case "KOBETU_D_2_C855": //被扶養者・個人番号記号/端末の表示面
                        if (outrec_.Text[0] != string.Empty)
                        {
                            // Same rule as C851, using C856.
                            outrec_.IsPrint = this.DataRows[1].Length > recno_ && !((int)this.DataRows[1][recno_]["C856"] > 99);
                        }
                        break;
                    case "KOBETU_D_2_C1441": //国外居住者の扶養親族・個人番号記号/端末の表示面
                        if (outrec_.Text[0] != string.Empty)
                        {
                            // Same rule as C851, using C1442.
                            outrec_.IsPrint = this.DataRows[1].Length > recno_ && !((int)this.DataRows[1][recno_]["C1442"] > 99);
                        }
                        break;
                    #endregion

                    #region 年度分
                    case "X_NENBUN":        // 年度分
                        // When the data manager's X_NENBUN integer is 1, the text becomes 元 at
                        // size 4.5 and the range Y is moved to 20.0. Other values are printed as
                        // they come.
                        if (dm_["X_NENBUN"].I == 1) //一桁年度
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, 20.0f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    #endregion

                    #region 被保険者氏名
                    case "KOBETU_D_2_C804": // 個別/氏名
                    case "KOBETU_D_2_C814": // 個別/氏名婦
                    case "KOBETU_D_2_C824": // 個別/氏名娘
                    case "KOBETU_D_2_C1404":    // 個別/氏名孫・ひ
                    case "KOBETU_D_2_C1414":    // 個別/氏名祖父
                    case "KOBETU_D_2_C1424":    // 個別/氏名姑
                    case "KOBETU_D_2_C1474":    // 個別/氏名兄弟姉妹・その他
                    case "KOBETU_D_2_C834":     // 個別/通称氏名親
                    case "KOBETU_D_2_C844": // 個別/氏名子
                    case "KOBETU_D_2_C1434":    // 個別/氏名姻族
                        // Three tiers. Up to 16 bytes gives 2.4/1.0, 17–20 gives 1.9/1.26, and
                        // 21–24 gives 1.6/1.5. Anything longer is untouched. Example: 22 bytes
                        // gives font 1.6 and stretch 1.5.
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 16)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (stringByte <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.9f);
                            outrec_.Stretch = 1.26f;
                        }
                        else if (stringByte <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.6f);
                            outrec_.Stretch = 1.5f;
                        }
                        break;
                    #endregion

                    #region 生年月日
                    case "KOBETU_D_2_C805": // 個別/生年月日
                    case "KOBETU_D_2_C815": // 個別/生年月日婦
                    case "KOBETU_D_2_C825": // 個別/生年月日娘
                    case "KOBETU_D_2_C1405":    // 個別/生年月日孫・ひ
                    case "KOBETU_D_2_C1415":    // 個別/生年月日祖父
                    case "KOBETU_D_2_C1425":    // 個別/生年月日姑
                    case "KOBETU_D_2_C1475":    // 個別/生年月日兄弟姉妹・その他
                    case "KOBETU_D_2_C835":     // 個別/通称生年月日親
                    case "KOBETU_D_2_C845": // 個別/生年月日子
                    case "KOBETU_D_2_C1435":    // 個別/生年月日姻族
                        // Only text of 22 bytes or fewer is set to 2.4 with stretch 1.0.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 22)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    #endregion

                    #region 電話番号
                    case "KOBETU_D_2_C803": // 個別/電話番号
                    case "KOBETU_D_2_C813": // 個別/電話番号
                    case "KOBETU_D_2_C823": // 個別/電話番号
                    case "KOBETU_D_2_C1403":    // 個別/電話番号
                    case "KOBETU_D_2_C1413":    // 個別/電話番号
                    case "KOBETU_D_2_C1423":    // 個別/電話番号
                    case "KOBETU_D_2_C1473":    // 個別/電話番号
                    case "KOBETU_D_2_C833": // 個別/電話番号
                    case "KOBETU_D_2_C843": // 個別/電話番号
                    case "KOBETU_D_2_C1433":    // 個別/電話番号
                    case "KOBETU_D_2_C873":     // 個別/電話番号
                    case "KOBETU_D_2_C883":     // 個別/電話番号
                        // Text is replaced by the array HoteiUtility.mbStrSplit returns for the
                        // first element and 4. The other cases read only Text[0].
                        outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 4);
                        break;
                    #endregion

                    #region 郵便番号
                    case "KOBETU_D_2_C874": // 個別/郵便番号
                    case "KOBETU_D_2_C884": // 個別/郵便番号
                    case "KOBETU_D_2_C875":     // 個別/郵便番号
                    case "KOBETU_D_2_C885":     // 個別/郵便番号
                        // Up to 20 bytes gives 2.1/1.19, and 21–24 bytes gives 1.7/1.47. Longer
                        // postal text keeps its settings.
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.1f);
                            outrec_.Stretch = 1.19f;
                        }
                        else if (stringByte <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f);
                            outrec_.Stretch = 1.47f;
                        }
                        break;
                    #endregion

                    #region 転記用住所
                    case "KOBETU_D_2_C903": // 個別/住所
                        // Text of 24 bytes or fewer is set to 2.5 with stretch 1.0.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.5f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    case "KOBETU_D_2_C913": // 個別/住所         
                        // Same layout test as C911, followed by resizing only while still
                        // printable.
                        if (koberow == null)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        if (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921))
                        {
                            if (outrec_.Jyoken.個別判定要素 != "1行")
                                outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "2行")
                                outrec_.IsPrint = false;
                        }

                        if (outrec_.IsPrint)
                        {
                            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.5f);
                                outrec_.Stretch = 1.0f;
                            }
                        }
                        break;
                    case "KOBETU_D_2_C923": // 個別/住所         
                        // Same condition as C921. A hidden field skips the resizing below.
                        if (koberow == null || (koberow.C925 == 0 && string.IsNullOrEmpty(koberow.C921)))
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.5f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    #endregion

                    #region 委任
                    case "PRINT_OUIN": //委任を印刷しない

                        // Prints only when the Ouin setting is exactly 1. Every other value hides
                        // the field.
                        outrec_.IsPrint = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Ouin == 1);

                        break;

                    #endregion

                    #region 事業所の対象納隻者の複数行記入のときの　その左上に設定された変数
                    case "X_TYOSYUGIMUSYAADR":
                        // Up to 48 bytes gives 2.8/1.0, and 49–64 bytes gives 2.1/1.33, both
                        // keeping the original style and unit. Longer text is left unchanged.
                        stringByte = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (stringByte <= 48)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (stringByte <= 64)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.33f;
                        }
                        break;
                        #endregion
                    #endregion
                }
            }

            /// <summary>
            /// Takes the masked text from HoteiUtility.GetMynumber. For the two KKIHON_T_3_1
            /// fields, any result not exactly 13 characters long becomes empty, so nothing is
            /// printed there. Other fields pass through unchanged.
            /// </summary>
            private string GetMynumber(ref Lambda.Print.OutRecClass outrec_, string id_, FendevioCipher.CipherDataManager cipherD_)
            {

                //マイナンバー項目の取得
                string maskNumber = HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);


                //対象項目かチェック
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_3_1_1":
                    case "KKIHON_T_3_1_2":
                        //不正なマイナンバーチェック
                        if (maskNumber.Length != 13)
                        {
                            maskNumber = "";
                        }
                        break;
                }

                return maskNumber;
            }

            /// <summary>
            /// Acts only on the two KKIHON_T_3_1 fields and returns at once for any other field.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref Lambda.Print.OutRecClass outrec_, string str_, int recno_)
            {
                string key = outrec_.FieldName.ToString();

                switch (key)
                {
                    case "KKIHON_T_3_1_1":
                    case "KKIHON_T_3_1_2":
                        break;
                    default:
                        return;
                }

                // The integer stored under HoteiUtility.PRINT13 in the data manager is passed to
                // MaskMynumberPRINT together with this page's ID.
                int koua_kanri = base.DataManager[HoteiUtility.PRINT13].I;

                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, koua_kanri);
            }
        }
    }
}
