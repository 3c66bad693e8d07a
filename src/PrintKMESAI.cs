/*
 * Builds printable pages from the KMESAI1 table. Each selected view index gets its own DrawKMESAI,
 * and setting ViewIndex is what loads that draw class's data. SetViewIndex copies the KMESAI1
 * schema and adds one row per source row in C1 order. Each row's C13xx columns come from the
 * column group chosen by the index. It then appends a totals row read from DataManager keys,
 * numbers the rows in VIEWIDX and derives the page count at eight rows per page. While printing,
 * JyokenPrint is called for each output field to rewrite the year, page number and period caption,
 * hide detail cells by zero rules and shrink short names.
 */
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
    class PrintKMESAI : PrintClass
    {
        public PrintKMESAI(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// Adds one draw class for the given index. Assigning ViewIndex runs SetViewIndex at once,
        /// so the data is built here rather than at print time.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawKMESAI dc = new DrawKMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
            dc.ViewIndex = item_;
            drawClasses.Add(dc);
        }

        /// <summary>
        /// Adds one draw class for each true entry, using the entry's position as its view index;
        /// for example {false, true, true} gives indexes 1 and 2. An array whose entries are all
        /// false adds nothing, while an empty array adds a single draw class for index 0.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        DrawKMESAI dc = new DrawKMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                        dc.ViewIndex = i;
                        drawClasses.Add(dc);
                    }
                }
            }
            else
            {
                DrawKMESAI dc = new DrawKMESAI(GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                dc.ViewIndex = 0;
                drawClasses.Add(dc);
            }
        }

        /// <summary>
        /// Chooses the layout id from the integer value of X_NENBUN: 7 or less gives "KMESAI" and
        /// anything greater gives "KMESAI_1". It is evaluated again for every draw class created.
        /// </summary>
        private string GetDrawID()
        {
            string retval = "";
            if (DataManager["X_NENBUN"].I <= 7)
            {
                retval = "KMESAI";
            }
            else
            {
                retval = "KMESAI_1";
            }

            return retval;
        }

        class DrawKMESAI : DrawClass
        {
            #region コンストラクタ

            /// <summary>
            /// Registers JyokenPrint so the base class can call it for each output field during
            /// printing.
            /// </summary>
            public DrawKMESAI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// Rows per page, used only for the page count; the totals row counts as one of these
            /// rows.
            /// </summary>
            private static readonly int _row1 = 8; //1ページ当たりの行数。

            private int _viewIndex = 0;
            /// <summary>
            /// The setter does more than store the value: it calls SetViewIndex, which rebuilds
            /// _table and DataRows for the new index.
            /// </summary>
            public int ViewIndex
            {
                get { return _viewIndex; }
                set { SetViewIndex(value); }
            }

            #endregion

            /// <summary>
            /// Working table with the KMESAI1 schema, rebuilt from nothing on every ViewIndex
            /// change.
            /// </summary>
            private DataTable _table = new DataTable();

            #region データの設定

            /// <summary>
            /// Select with an empty filter returns every row sorted by C1. Copy followed by
            /// Rows.Clear leaves an empty table with the same columns, so the rows added below can
            /// use every KMESAI1 column name, including VIEWIDX. InvokeEvent stays false during the
            /// build and is set back to true in finally, also when an exception propagates.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                _viewIndex = value_;

                try
                {
                    DataManager.InvokeEvent = false;
                    DataRow[] kArray = DataManager.T.Tables["KMESAI1"].Select("", "C1");
                    _table = DataManager.T.Tables["KMESAI1"].Copy();

                    _table.Rows.Clear();
                    for (int i = 0; i < kArray.Length; i++)
                    {
                        SetData(kArray[i], _table);
                    }
                    // The totals row is added after all detail rows, so it receives the highest
                    // VIEWIDX and comes last in DataRows[0].
                    SetData(_table, DataManager);

                    // VIEWIDX is renumbered 1..n in insertion order, overwriting any copied
                    // values. Sorting by it below therefore reproduces C1 order followed by the
                    // totals row.
                    for (int i = 0; i < _table.Rows.Count; i++)
                    {
                        _table.Rows[i]["VIEWIDX"] = i + 1;
                    }
                    int row = _table.Rows.Count;
                    if (DataManager != null && row > 0)
                    {
                        // Ceiling division by _row1: 17 rows give (17 + 7) / 8 = 3 pages and 16
                        // rows give 2. Because the totals row is always added, row is at least 1
                        // here.
                        this.MaxPageNo = (row + (_row1 - 1)) / _row1;
                    }
                    // A single group of rows; JyokenPrint looks up DataRows[0] by record number.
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
            /// Copies one source row, remapping the chosen column group to the fixed C13xx names
            /// that the layout reads. The group prefix is 13 + ViewIndex, so ViewIndex 2 reads
            /// C1501, C1502 and so on into C1301, C1302. C11 and C14 are copied as they are. C1310
            /// is forced to 0 for indexes below 13, so its source column is read only from index 13
            /// upward. The row is created from table_ but added to _table; SetViewIndex passes
            /// _table, so both are the same table.
            /// </summary>
            private void SetData(DataRow row_, DataTable table_)
            {
                int viewindex = 13 + ViewIndex;

                DataRow newrow = table_.NewRow();

                newrow.BeginEdit();
                newrow["C11"] = row_["C11"];
                newrow["C14"] = row_["C14"];
                newrow["C1301"] = row_[string.Format("C{0}01", viewindex)];
                newrow["C1302"] = row_[string.Format("C{0}02", viewindex)];
                newrow["C1303"] = row_[string.Format("C{0}03", viewindex)];
                newrow["C1304"] = row_[string.Format("C{0}04", viewindex)];
                newrow["C1319"] = row_[string.Format("C{0}19", viewindex)];
                newrow["C1320"] = row_[string.Format("C{0}20", viewindex)];
                newrow["C1305"] = row_[string.Format("C{0}05", viewindex)];
                newrow["C1306"] = row_[string.Format("C{0}06", viewindex)];
                newrow["C1307"] = row_[string.Format("C{0}07", viewindex)];
                newrow["C1308"] = row_[string.Format("C{0}08", viewindex)];
                newrow["C1309"] = row_[string.Format("C{0}09", viewindex)];
                newrow["C1310"] = ViewIndex < 13 ? 0 : row_[string.Format("C{0}10", viewindex)];
                newrow["C1311"] = row_[string.Format("C{0}11", viewindex)];
                newrow["C1312"] = row_[string.Format("C{0}12", viewindex)];
                newrow["C1313"] = row_[string.Format("C{0}13", viewindex)];
                newrow["C1314"] = row_[string.Format("C{0}14", viewindex)];
                newrow["C1315"] = row_[string.Format("C{0}15", viewindex)];
                newrow["C1316"] = row_[string.Format("C{0}16", viewindex)];
                newrow.EndEdit();
                _table.Rows.Add(newrow);
            }

            /// <summary>
            /// Builds the totals row. C14 gets a fixed label, and each C13xx column gets the C
            /// value of key KMESAI_T_1_{ViewIndex + 1}_{n}, so ViewIndex 0 reads KMESAI_T_1_1_1
            /// into C1301. C11, C1310 and C1316 are not set here and keep their column defaults.
            /// </summary>
            private void SetData(DataTable table_, DataManager D_)
            {
                int viewindex = 1 + ViewIndex;

                DataRow newrow = table_.NewRow();

                newrow.BeginEdit();
                newrow["C14"] = "　　　　合　　計　　";
                newrow["C1301"] = D_[string.Format("KMESAI_T_1_{0}_1", viewindex)].C;
                newrow["C1302"] = D_[string.Format("KMESAI_T_1_{0}_2", viewindex)].C;
                newrow["C1303"] = D_[string.Format("KMESAI_T_1_{0}_3", viewindex)].C;
                newrow["C1304"] = D_[string.Format("KMESAI_T_1_{0}_4", viewindex)].C;
                newrow["C1319"] = D_[string.Format("KMESAI_T_1_{0}_19", viewindex)].C;
                newrow["C1320"] = D_[string.Format("KMESAI_T_1_{0}_20", viewindex)].C;
                newrow["C1305"] = D_[string.Format("KMESAI_T_1_{0}_5", viewindex)].C;
                newrow["C1306"] = D_[string.Format("KMESAI_T_1_{0}_6", viewindex)].C;
                newrow["C1307"] = D_[string.Format("KMESAI_T_1_{0}_7", viewindex)].C;
                newrow["C1308"] = D_[string.Format("KMESAI_T_1_{0}_8", viewindex)].C;
                newrow["C1309"] = D_[string.Format("KMESAI_T_1_{0}_9", viewindex)].C;
                newrow["C1311"] = D_[string.Format("KMESAI_T_1_{0}_11", viewindex)].C;
                newrow["C1312"] = D_[string.Format("KMESAI_T_1_{0}_12", viewindex)].C;
                newrow["C1313"] = D_[string.Format("KMESAI_T_1_{0}_13", viewindex)].C;
                newrow["C1314"] = D_[string.Format("KMESAI_T_1_{0}_14", viewindex)].C;
                newrow["C1315"] = D_[string.Format("KMESAI_T_1_{0}_15", viewindex)].C;
                newrow.EndEdit();
                _table.Rows.Add(newrow);
            }

            #endregion

            #region 条件印刷

            /// <summary>
            /// Called for each output field and record number; fields not named in the switch pass
            /// through unchanged.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // A year value of exactly "1" is printed as 元 instead of the digit; every
                        // other value is left as it is.
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        // CurPageNo is kept by the base class, so the number reflects the page
                        // currently being drawn.
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;

                    case "PRINT_SYORITUKI":
                        // Sets the period caption from ViewIndex. Indexes 0 through 17 each have a
                        // caption, and any other index leaves the text as it came.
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

                    case "KMESAI_D_1_C1308":
                    case "KMESAI_D_1_C1311":
                    case "KMESAI_D_1_C1314":
                    case "KMESAI_D_1_C1315":
                    case "KMESAI_D_1_C1318":

                        // For these detail columns, a record number past the end of DataRows[0] is
                        // hidden. Within range, when C1301 of that row is 0, the cell prints only
                        // if its own column is nonzero; that column is named "C" plus the field
                        // name's 要素３ part. When C1301 is nonzero, IsPrint is left as it arrived.
                        if (recno_ < DataRows[0].Length)
                        {
                            //給与支払総額0
                            if ((decimal)DataRows[0][recno_]["C1301"] == 0)
                            {
                                //列Cn08、Cn11、Cn14、Cn15、Cn18の値が0でない時のみ印刷
                                if ((decimal)DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0)
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    outrec_.IsPrint = true;
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KMESAI_D_1_C1316":

                        // Same zero rule as above, except the column is read as an int. In
                        // addition, the last record, which is the totals row that SetData appends,
                        // never prints this column whatever its values.
                        if (recno_ < DataRows[0].Length)
                        {
                            //給与支払総額0
                            if ((decimal)DataRows[0][recno_]["C1301"] == 0)
                            {
                                //列Cn16：「賞与」のセルが空白でない時のみ印刷
                                if ((int)DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0)
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    outrec_.IsPrint = true;
                                }
                            }
                            //最終行には印刷されない
                            if (DataRows[0].Length == recno_ + 1)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KMESAI_D_1_C14":    //16バイト以下は３ポイント、24バイト以下は２ポイントにフォントサイズ狭める

                        // Names longer than 24 bytes keep the layout font and stretch. In the two
                        // shrinking branches only the font family is carried over into the new
                        // Font, so the layout font's style is not kept.
                        int bytecount = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                        if (bytecount <= 16)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3f);
                            outrec_.Stretch = 1f;
                        }
                        else if (bytecount <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2f);
                            outrec_.Stretch = 1.5f;
                        }
                        break;
                }
            }

            #endregion
        }
    }
}
