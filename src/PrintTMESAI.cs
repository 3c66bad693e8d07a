/*
 * Builds printable pages from the KOBETU1 table, with one DrawTMESAI per selected view index and
 * its data loaded as soon as ViewIndex is set. SetViewIndex copies the KOBETU1 schema and adds one
 * row per source row in C1 order. FieldNoList picks which source columns land in the fixed C141,
 * C161, C191, C211, C251 and C231 slots. The rows are then numbered in VIEWIDX and pages are
 * counted at twenty rows each. No totals row is added to the table; JyokenPrint reads totals from
 * DataManager keys and prints them only on the last page, and Zero answers the zero-print check
 * for several detail columns from C141.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    class PrintTMESAI : PrintClass
    {
        public PrintTMESAI(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// Assigning ViewIndex triggers SetViewIndex, so the data is built when the draw class is
        /// added.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawTMESAI dc = new DrawTMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
            dc.ViewIndex = item_;
            drawClasses.Add(dc);
        }

        /// <summary>
        /// Adds one draw class per true entry, indexed by its position. An empty array adds a
        /// single class for index 0, and an array whose entries are all false adds none.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        DrawTMESAI dc = new DrawTMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                        dc.ViewIndex = i;
                        drawClasses.Add(dc);
                    }
                }
            }
            else
            {
                DrawTMESAI dc = new DrawTMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                dc.ViewIndex = 0;
                drawClasses.Add(dc);
            }
        }

        /// <summary>
        /// The layout id is fixed, whatever the year.
        /// </summary>
        private string GetDrawID()
        {
            return "TMESAI";
        }

        class DrawTMESAI : DrawClass
        {
            #region コンストラクタ

            /// <summary>
            /// Zero answers the zero-print check and JyokenPrint rewrites individual fields; the
            /// base class calls both through these events.
            /// </summary>
            public DrawTMESAI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// Rows per page for the page count, as used in SetViewIndex.
            /// </summary>
            private static readonly int _row1 = 20;	//1ページ当たりの行数。

            private int _viewIndex = 0;
            /// <summary>
            /// The setter rebuilds the data through SetViewIndex. Valid values are 0 to 17, the row
            /// indexes of FieldNoList.
            /// </summary>
            public int ViewIndex
            {
                get { return _viewIndex; }
                set { SetViewIndex(value); }
            }

            #endregion

            /// <summary>
            /// Holds one row per ViewIndex with eight source column names each. Entry k is copied
            /// into the k-th target column in SetData: C11, C14, C141, C161, C191, C211, C251,
            /// C231. Rows 0 to 12 differ only in the numeric suffixes; rows 13 to 17 also name C251
            /// to C255 in entry 6, and several suffixes jump between rows 12 and 13 (for example
            /// C153 to C155).
            /// </summary>
            private string[,] FieldNoList = new string[,]{
			{"C11","C14","C141","C161","C191","C211","C2","C231"},  //0:給料等の１
			{"C11","C14","C142","C162","C192","C212","C2","C232"},  //1:給料等の２
			{"C11","C14","C143","C163","C193","C213","C2","C233"},  //2:給料等の３
			{"C11","C14","C144","C164","C194","C214","C2","C234"},  //3:給料等の４
			{"C11","C14","C145","C165","C195","C215","C2","C235"},  //4:給料等の５
			{"C11","C14","C146","C166","C196","C216","C2","C236"},  //5:給料等の６
			{"C11","C14","C147","C167","C197","C217","C2","C237"},  //6:給料等の７
			{"C11","C14","C148","C168","C198","C218","C2","C238"},  //7:給料等の８
			{"C11","C14","C149","C169","C199","C219","C2","C239"},  //8:給料等の９
			{"C11","C14","C150","C170","C200","C220","C2","C240"},  //9:給料等の10
			{"C11","C14","C151","C171","C201","C221","C2","C241"},  //10:給料等の11
			{"C11","C14","C152","C172","C202","C222","C2","C242"},  //11:給料等の12(１回目)
			{"C11","C14","C153","C173","C203","C223","C2","C243"},  //12:給料等の12(２回目)
			{"C11","C14","C155","C175","C205","C224","C251","C245"},//13:賞与の１回目
			{"C11","C14","C156","C176","C206","C225","C252","C246"},//14:賞与の２回目
			{"C11","C14","C157","C177","C207","C226","C253","C247"},//15:賞与の３回目
			{"C11","C14","C158","C178","C208","C227","C254","C248"},//16:賞与の４回目
			{"C11","C14","C159","C179","C209","C228","C255","C249"} //17:賞与の５回目
			};

            /// <summary>
            /// Working table with the KOBETU1 schema, replaced on each ViewIndex change.
            /// </summary>
            private DataTable _table = new DataTable();

            #region データの設定

            /// <summary>
            /// Select("", "C1") returns all KOBETU1 rows sorted by C1, and Copy followed by Clear
            /// keeps only the schema. InvokeEvent stays false during the build and is restored in
            /// finally. This also happens when FieldNoList throws IndexOutOfRangeException for a
            /// ViewIndex outside 0 to 17.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                _viewIndex = value_;

                try
                {
                    DataManager.InvokeEvent = false;
                    DataRow[] kArray = DataManager.T.Tables["KOBETU1"].Select("", "C1");
                    _table = DataManager.T.Tables["KOBETU1"].Copy();

                    _table.Rows.Clear();
                    for (int i = 0; i < kArray.Length; i++)
                    {
                        SetData(kArray[i], _table);
                    }
                    // VIEWIDX is renumbered 1..n in insertion order, so the Select below returns
                    // the rows in C1 order.
                    for (int i = 0; i < _table.Rows.Count; i++)
                    {
                        _table.Rows[i]["VIEWIDX"] = i + 1;
                    }
                    int row = _table.Rows.Count;
                    if (DataManager != null && row > 0)
                    {
                        // Ceiling division: 41 rows give (41 + 19) / 20 = 3 pages and 40 give 2.
                        // An empty KOBETU1 leaves MaxPageNo with its previous value.
                        this.MaxPageNo = (row + (_row1 - 1)) / _row1;
                    }
                    // A single group of rows; Zero and JyokenPrint both look up DataRows[0] by
                    // record number.
                    DataRows = new DataRow[1][];
                    DataRows[0] = _table.Select("", "VIEWIDX");
                }
                catch
                {
                    throw;
                }
                finally
                {
                    DataManager.InvokeEvent = true;
                }
            }

            /// <summary>
            /// Copies one source row through the FieldNoList row for ViewIndex. For example,
            /// ViewIndex 14 copies C156, C176, C206, C225, C252 and C246 into C141, C161, C191,
            /// C211, C251 and C231. C251 is forced to 0 below index 13, so entry 6 is read only for
            /// the last five rows.
            /// </summary>
            private void SetData(DataRow row_, DataTable table_)
            {
                DataRow newrow = table_.NewRow();

                newrow.BeginEdit();
                newrow["C11"] = row_[FieldNoList[ViewIndex, 0]];
                newrow["C14"] = row_[FieldNoList[ViewIndex, 1]];
                newrow["C141"] = row_[FieldNoList[ViewIndex, 2]];
                newrow["C161"] = row_[FieldNoList[ViewIndex, 3]];
                newrow["C191"] = row_[FieldNoList[ViewIndex, 4]];
                newrow["C211"] = row_[FieldNoList[ViewIndex, 5]];
                newrow["C251"] = ViewIndex < 13 ? 0 : row_[FieldNoList[ViewIndex, 6]];
                newrow["C231"] = row_[FieldNoList[ViewIndex, 7]];
                newrow.EndEdit();
                _table.Rows.Add(newrow);
            }

            #endregion

            #region ０印刷判定

            /// <summary>
            /// For the listed detail fields, the answer depends only on C141 of the record: true
            /// when it is nonzero. The field's own value is never checked. Every other field gets
            /// false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOBETU_D_1_C161":
                    case "KOBETU_D_1_C191":
                    case "KOBETU_D_1_C211":
                    case "KOBETU_D_1_C231":
                    case "KOBETU_D_1_C371":
                        return ((decimal)DataRows[0][recno_]["C141"] != 0);
                    default:
                        return false;
                }
            }

            #endregion

            #region 条件印刷

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Totals print only on the last page; last compares CurPageNo with the MaxPageNo
                // derived in SetViewIndex.
                bool last = this.CurPageNo == this.MaxPageNo;

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // A year value of exactly "1" is printed as 元 instead of the digit.
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;

                    case "PRINT_SYORITUKI":
                        // Sets the caption from ViewIndex. Indexes 0 to 17 each have one, and any
                        // other index leaves the text unchanged.
                        switch (ViewIndex.ToString())
                        {
                            case "0":  //「給料等１月分」
                                outrec_.Text[0] = "(給料等１月分)";
                                break;

                            case "1":  //「給料等２月分」
                                outrec_.Text[0] = "(給料等２月分)";
                                break;

                            case "2":  //「給料等３月分」
                                outrec_.Text[0] = "(給料等３月分)";
                                break;

                            case "3":  //「給料等４月分」
                                outrec_.Text[0] = "(給料等４月分)";
                                break;

                            case "4":  //「給料等５月分」
                                outrec_.Text[0] = "(給料等５月分)";
                                break;

                            case "5":  //「給料等６月分」
                                outrec_.Text[0] = "(給料等６月分)";
                                break;

                            case "6":  //「給料等７月分」
                                outrec_.Text[0] = "(給料等７月分)";
                                break;

                            case "7":  //「給料等８月分」
                                outrec_.Text[0] = "(給料等８月分)";
                                break;

                            case "8":  //「給料等９月分」
                                outrec_.Text[0] = "(給料等９月分)";
                                break;

                            case "9":  //「給料等10月分」
                                outrec_.Text[0] = "(給料等10月分)";
                                break;

                            case "10":  //「給料等11月分」
                                outrec_.Text[0] = "(給料等11月分)";
                                break;

                            case "11":  //「給料等12月分１回目」
                                outrec_.Text[0] = "(給料等12月分１回目)";
                                break;

                            case "12":  //「給料等12月分２回目」
                                outrec_.Text[0] = "(給料等12月分２回目)";
                                break;

                            case "13":  //「賞与１回目」
                                outrec_.Text[0] = "(賞与１回目)";
                                break;

                            case "14":  //「賞与２回目」
                                outrec_.Text[0] = "(賞与２回目)";
                                break;

                            case "15":  //「賞与３回目」
                                outrec_.Text[0] = "(賞与３回目)";
                                break;

                            case "16":  //「賞与４回目」
                                outrec_.Text[0] = "(賞与４回目)";
                                break;

                            case "17":  //「賞与５回目」
                                outrec_.Text[0] = "(賞与５回目)";
                                break;
                        }
                        break;

                    case "TMESAI_T_1_1_1":
                        // Total keys use ViewIndex + 1, so ViewIndex 13 reads TMESAI_T_1_14_1. The
                        // text holds the absolute value in the field's format, and IsMinus carries
                        // the sign. The field prints only on the last page and only when the value
                        // is nonzero.
                        decimal t1 = dm_[string.Format("TMESAI_T_1_{0}_1", ViewIndex + 1)].C;
                        outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(t1));
                        outrec_.IsMinus = (t1 < 0);
                        outrec_.IsPrint = last && dm_[string.Format("TMESAI_T_1_{0}_1", ViewIndex + 1)].C != 0;
                        break;

                    case "TMESAI_T_1_1_2":
                    case "TMESAI_T_1_1_3":
                    case "TMESAI_T_1_1_4":
                    case "TMESAI_T_1_1_6":
                        // The last part of the key comes from the field name's 要素３. On the last
                        // page these fields print even when zero, unless total 1 is also zero; on
                        // earlier pages they are hidden.
                        decimal t2 = dm_[string.Format("TMESAI_T_1_{0}_{1}", ViewIndex + 1, outrec_.FieldName.要素３)].C;
                        outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(t2));
                        outrec_.IsMinus = (t2 < 0);

                        outrec_.IsPrint = true;
                        if (last)
                        {
                            if (dm_[string.Format("TMESAI_T_1_{0}_{1}", ViewIndex + 1, outrec_.FieldName.要素３)].C == 0)
                            {
                                if (dm_[string.Format("TMESAI_T_1_{0}_1", ViewIndex + 1)].C == 0)
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "TMESAI_T_1_1_5":
                        // Formatted like the other totals from the absolute value. It is hidden
                        // when the value is zero or when the current page is not the last.
                        decimal t3 = dm_[string.Format("TMESAI_T_1_{0}_5", ViewIndex + 1)].C;
                        outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(t3));
                        outrec_.IsMinus = (t3 > 0);

                        outrec_.IsPrint = true;
                        if (last)
                        {
                            if (t3 == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_1_C14":    //10文字以下は３ポイントにフォントサイズ狭める

                        // Names of up to 20 bytes print at 3.1 points with stretch 1. The new Font
                        // keeps the layout font's style, unit, GDI charset and vertical flag.
                        // Longer names are left exactly as the layout sets them.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                }
            }

            #endregion
        }
    }
}
